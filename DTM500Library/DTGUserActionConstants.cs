namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
    /// Constants used for the user action log
    /// </summary>
    public static class DTGUserActionConstants
    {
        /// <summary>
        /// Caption No of Logs
        /// </summary>
        public const string CaptionNoOfLogs = "NoOfLogs";

        /// <summary>
        /// Caption Export Log To File
        /// </summary>
        public const string CaptionSaveLogToFile = "ExportLog";

        /// <summary>
        /// Caption Clear Log
        /// </summary>
        public const string CaptionClearLog = "ClearLog";

        /// <summary>
        /// Caption to Logtime information
        /// </summary>
        public const string CaptionLogInformation = "LogInformation";

        /// <summary>
        /// Caption to logtime
        /// </summary>
        public const string CaptionLoggedTime = "LoggedTime";

        /// <summary>
        /// Caption to Log time format
        /// </summary>
        public const string CaptionGetLogTimeFormat = "GetLogTimeFormat";

        /// <summary>
        /// Start constant to denote start of user action
        /// </summary>
        public const string Start = "Start";

        /// <summary>
        /// End constants to denote end of user action
        /// </summary>
        public const string End = "End";

        /// <summary>
        /// Abort constants is used mainly during actions on device
        /// </summary>
        public const string Abort = "Abort";

        /// <summary>
        /// Constant to check if the user has selected
        /// </summary>
        public const string Selected = "Selected";

        /// <summary>
        /// Apply constant is strApply
        /// </summary>
        public const string Apply = "strApply";

        /// <summary>
        /// Data Not Modified constant is mainly used in the save and discard changes functionality
        /// </summary>
        public const string DataNotModified = "DataNotModified";

        /// <summary>
        /// Discard the changes constant is mainly used in the save and discard changes functionality
        /// </summary>
        public const string DiscardChanges = "DiscardChanges";

        /// <summary>
        /// cancel constant
        /// </summary>
        public const string Cancel = "Cancel";

        /// <summary>
        /// OK constant
        /// </summary>
        public const string OK = "OK";

        /// <summary>
        /// Failed constant is used at various places where generally a call to function return false
        /// </summary>
        public const string Failed = "Failed";

        /// <summary>
        /// Tool tip for load from database
        /// </summary>
        public const string DTM_Tooltip_LoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";

        /// <summary>
        /// Tool tip for save to database
        /// </summary>
        public const string DTM_Tooltip_SaveToDatabase = "DTM_Tooltip_SaveToDatabase";

        /// <summary>
        /// Tool tip for export file
        /// </summary>
        public const string DTM_ExpFile = "DTM_ExpFile";

        /// <summary>
        /// Tool tip for import file
        /// </summary>
        public const string DTM_ImpFile = "DTM_ImpFile";

        /// <summary>
        /// Tool tip for to device
        /// </summary>
        public const string DTM_Tooltip_ToDevice = "DTM_Tooltip_ToDevice";

        /// <summary>
        /// Tool tip from device
        /// </summary>
        public static string DTM_Tooltip_FromDevice = "DTM_Tooltip_FromDevice";

        /// <summary>
        /// Data from device text composite constant
        /// </summary>
        public const string DTM_Tooltip_DataSource_Device = "DTM_Tooltip_DataSource_Device";

        /// <summary>
        /// Data from database compositie constant
        /// </summary>
        public const string DTM_Tooltip_DataSource_Database = "DTM_Tooltip_DataSource_Database";

        /// <summary>
        /// Constants used when sequence opted for cancel is done
        /// </summary>
        public const string DTM_will_close_after_the_sequence_complete = "DTM_will_close_after_the_sequence_complete";

        /// <summary>
        /// Constant read only mode menu
        /// </summary>
        public const string HART_READ_ONLY_MODE = "MENU_HART_READ_ONLY";

        /// <summary>
        /// Constant read only mode enabled
        /// </summary>
        public const string HART_READ_ONLY_MODE_ENABLED = "MENU_HART_READ_ONLY_ENABLED";

        /// <summary>
        /// Constant read only mode disabled 
        /// </summary>
        public const string HART_READ_ONLY_MODE_DISABLED = "MENU_HART_READ_ONLY_DISABLED";
    }
}
