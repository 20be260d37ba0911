namespace DRAVEVIO.DTM500.Library
{
    ///<summary>
    /// This enum Provides information about the various levels of trace
    ///</summary>
    internal enum enmTraceLevel
    {
		/// <summary>
		/// Levels 1 to 4 are the general levels, where lower means more severe. Levels 10 and 11
		/// are for communication tracing.
		/// </summary>
		TRC_ERROR = 1,              // Error messages
		TRC_WARNING = 2,            // Warnings
		TRC_INFO = 3,               // Information messages
        TRC_INFO_DB = 4,            // Database information messages
		TRC_TF_COMMUNICATION = 10,  // Telegram and file IO, MD HW
		TRC_TF_CHANNEL_ASSIGNMENT = 11  // trace level for debug set_trace sequences (MD)        


    }
}
