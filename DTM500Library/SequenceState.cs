using System.Xml.Serialization;


namespace DRAVEVIO.DTM500.Library
{
    ///<summary>
    ///This enum represents the state of the sequences in RTU devices
    ///</summary>
    public enum SequenceState
    {
        /// <summary>
        /// These are not single-bit flags: 0x0101 shares a bit with 0x0100. Compare them for
        /// equality rather than with bit tests.
        /// </summary>
        EnmReady = 	0x0000,             // Sequence is ready 
        EnmWriting = 0x0020,		    // Sequence is writing
        EnmReading = 0x0040,			// Sequence is reading
        EnmInitialisationFailed = 0x0100,   // Sequence initialisation failed
        EnmConnectionFailed = 0x0101,       // Sequence connection failed
        EnmDynamic = 0x0400				// Sequence is dynamic
    }
}
