using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This enum represents various types of sequence .
    /// </summary>
    public enum SequenceAction
    {
        None = 0,
        StartSequence = 1,
        /// <summary>
        /// AbortSequence takes the next value after StartSequence, which is 2.
        /// </summary>
        AbortSequence	
    }
}
