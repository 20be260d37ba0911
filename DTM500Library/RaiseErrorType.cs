using System.Xml.Serialization;


namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This enum represents the various possible initialisation errors 
    /// </summary>
    public enum RaiseErrorType
    {
        /// <summary>
        /// With no explicit values, RecordInitialisationFailed is 0 and
        /// SequenceInitialisationFailed is 1.
        /// </summary>
        RecordInitialisationFailed,
        SequenceInitialisationFailed
    }
}
