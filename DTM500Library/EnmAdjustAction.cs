using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This enum represents the various adjusting actions for RTU devices.
    /// </summary>
    public enum EnmAdjustAction
    {
        /// <summary>
        /// Zero is the default value of the type and means no adjust action.
        /// </summary>
        EnmNone = 0,
        EnmStartAdjust = 1,
        EnmAbortAdjust = 2
    }
}
