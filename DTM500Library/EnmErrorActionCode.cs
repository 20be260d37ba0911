using System.Xml.Serialization;


namespace DRAVEVIO.DTM500.Library
{
    ///<summary>
    /// This enum represents the various actions that can be performed on receiving error code from RTU devices.
    ///</summary>
    public enum EnmErrorActionCode
    {
        /// <summary>
        /// EnmNone is zero, the default when no action has been chosen for an error code.
        /// </summary>
        EnmNone = 0,
        EnmRepeat = 1,
        EnmIgnore = 2,
        EnmSequenceAbort = 3,
        EnmError = 4

    }

}
