/*
 * Holds diagnosis resource keys, tree-node names and numeric flags, plus enums, a message struct
 * and two delegates used by the diagnosis views. DiagConstants and DiagTreeConstants repeat
 * several names but not all values, so using the wrong class gives a different key.
 */
namespace CALREREL.Src.Diagnosis
{
    public static class DiagConstants
    {
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";

        internal const string RES_NAMURCLASS = "FEX_NamurClass";
        internal const string RES_ALADESC = "FEX_AlarmDesc";
        internal const string RES_POSSIBLECAUSE = "FEX_POSSCAUSE";
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        internal const string RES_ALARMCOUNTER = "FEX_AlarmCount";
        internal const string RES_TIMESTAMP = "FEX_TimeStamp";
        internal const string RES_ALARMDUR = "DTM_AlaDur";

        internal const string ALARMSIMULATIONOBJECT = "alarmSimulationObject";

        /// <summary>
        /// Both values are exact in binary, so an equality test against a stored 1.0 or 0.0
        /// matches.
        /// </summary>
        internal const double ALARMBELLCHECKED = 1.0;
        internal const double ALARMBELLUNCHECKED = 0.0;


        internal const int CHANGED = 1;

        internal const int NOSIMULATEDVALUE = 0;

        internal const int CLEARHISTORY = 0; //Constant value used for ClearAlarmHistory variable

        internal const string SIMULATION = "FEX_Simulation";


        internal const string SVD_CLEAR_ALARM_HISTORY = "ClearAlarmHistory";

        internal const string SEQ_CLEAR_ALARM_HISTORY = "ClearAlramHistorySequence";

        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";

        internal const double OIML_CERTIFIED_CLASS1 = 4.0;
        internal const double OIML_CERTIFIED_CLASS2 = 5.0;
        internal const string XMLFILENAME = "DRAVEVIO VT5-HART DiagnosisConfig.xml"; 
       
        /// <summary>
        /// Of these keys, only NODE_HEALTH and the three resource keys have the same text in
        /// DiagTreeConstants. The other four differ, e.g. "HARDWARE_STATUS_ELECTRONICS" here versus
        /// "Hardware_Status_Transmitter" there.
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_HARDSTATUSTRANS = "HARDWARE_STATUS_ELECTRONICS";
        internal const string NODE_OPCOND = "OPERATING_CONDITIONS";
        internal const string NODE_CONFIGSTATE = "CONFIGURATION_STATE";
        internal const string NODE_HARDSTATESENS = "HARDWARE_STATUS_SENSOR";
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const string RES_HEALTH = "DTM_HEALTH";

    }


    public enum DiagNodeState
    {
        None,
        Modified,
        Not_modified
    };


    public enum DiagNodeType
    {
        None,
        Message_node,
        Object_node
    };

    public static class DiagTreeConstants
    {
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_HARDSTATUSTRANS = "Hardware_Status_Transmitter";
        internal const string NODE_OPCOND = "Operating_conditions";
        internal const string NODE_CONFIGSTATE = "Configuration_state";
        internal const string NODE_HARDSTATESENS = "Hardware_Status_Sensor";
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const string RES_HEALTH = "DTM_HEALTH";

        /// <summary>
        /// RES_POSSIBLECAUSE differs from DiagConstants.RES_POSSIBLECAUSE, while
        /// RES_SUGGESTEDACTION holds the same text in both.
        /// </summary>
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
    }


    public enum DiagnosisControlType
    {
        None,
        Configure,
        Overview, 
        Overview_simulation
    };

  
    /// <summary>
    /// Every field is a string, including IconIndex and Severity, so a default instance has all
    /// five set to null and numeric use needs parsing.
    /// </summary>
    internal struct MessageConditionStruct
    {
        internal string Value;
        internal string DiagAction;
        internal string DiagCause;
        internal string IconIndex;
        internal string Severity;

    }


    public enum DiagnosisViewStates
    {
        /// <summary>
        /// None is 0 and the later states take 1 to 9 in declaration order.
        /// </summary>
        None = 0,
        AlarmRecording,
        SimulationNode,
        Health,
        NameurClass,
        DiagnosisSetting,
        HardwareStatusTrans,
        HardwareStatusSens,
        Operatingconditions,
        ConfigurationState
    };


    public enum ImageListIconIndex
    {
        /// <summary>
        /// Values are explicit and listed out of order, with Maintenance at 3. Modified is 1 here
        /// as in DiagNodeState, but Not_modified is 0 here and 2 there, so a direct cast between
        /// the two enums mismatches.
        /// </summary>
        Not_modified = 0,
        Modified = 1,
        OK = 2,
        Out_of_specs = 4,
        Test = 5,
        Maintenance = 3,
        Fail = 6
    };


    /// <summary>
    /// Both delegates take one bool and return nothing.
    /// </summary>
    internal delegate void SimulationSwitchOver(bool blnSuccess);
    internal delegate void EnableDisableGUI(bool enable);


}
