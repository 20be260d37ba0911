using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This enum represents the types of sequence possible for RTU devices
    /// </summary>
    public enum DoActionSequence
    {
        /// <summary>
        /// DoNothing is zero, so a default-initialised field means no action.
        /// </summary>
        DoNothing = 0,
        DoActionStart = 1,
        DoActionAbort = 2,
        DoActionAdjust = 3,
        DoActionReady = 4,
        DoActionReadActive = 5,
        DoActionWriteActive = 6,
        DoActionDynamicActive = 7,
        DoActionStopCycle = 8,
        DoActionStartCycle = 9
    }
}
