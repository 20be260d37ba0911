using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This enum provides the the disconection status of sequence and records
    /// </summary>
    public enum DisconnectAction
    {
        EnmSequence,            // Disconnect only active sequence and turn
        // CM_State back from active state to 'waiting' state.
        EnmSequenceAndRecor	    // Disconnect active sequence AND all 
        // checked records in curr. sequence; set CM_State back 
        // from active state to 'waiting' state.
    }
}
