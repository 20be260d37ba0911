using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Result of the item server and helper calls. Every success spelling is 0, so results can be OR-ed.
    /// </summary>
    public enum GeneralCodes
    {
        OK = 0, Ok = 0, E_OK = 0, S_OK = 0, s_ok = 0, Success = 0, SUCCESS = 0, NoError = 0, noErr = 0, GC_Ok = 0,
        General_Ok = 0, OK_V_NONE = 0, AI_OK = 0, clngOK = 0, RS_OK = 0, DTG_NO_ERROR = 0, ITEM_EXECUTED_OK = 0, DTM_S_OK = 0,
        E_FAIL = 1, e_fail = 1, FAIL = 1, Failure = 1, NotOK = 1, NOT_OK = 1, NOK = 1, ERROR = 1, DTM_E_FAIL = 1, DTM_S_FALSE = 1,
        OutOfMemory = 2, MemoryAllocationError = 2,
        ARGUMENT = 4, InvalidParameter = 4,
        InternalError = 8, INT_ERROR = 8, UnExpectedError = 8, MiscError = 8,
        VAL_ERROR1 = 16,
        INTGR_RANGE = 32,
        BCD_RANGE = 64,
        BITCPYERR = 128,
        E_OBJECTNOTREADY = 256, notAvailable = 256, InvalidState = 256,
        DllTypeMismatch = 512,
        TransferError = 1024,
        clngInvalidObject = 2048, ItemNotRegistered = 2048, DTG_INVALID_SVITEM_NAME = 2048,
        File_Not_Found = 4096,
    }

    /// <summary>
    /// Result of the view calls. Every success spelling is 0.
    /// </summary>
    public enum ViewResult
    {
        OK = 0, Ok = 0, ok = 0, _OK = 0, E_OK = 0, VIEW_OK = 0, View_OK = 0, ViewOK = 0, VIEW_R_OK = 0, VIEW_EXECUTED_OK = 0,
        Success = 0, Succeeded = 0, AR_OK = 0, DtgOK = 0, DTG_OK = 0, ACK = 0, vrViewSuccess = 0,
        Failed = 1, Failure = 1, Fail = 1, Error = 1, NOk = 1, NOK = 1, NOT_OK = 1, NG = 1, NACK = 1, VIEW_ERROR = 1, ViewFailed = 1,
        VIEW_R_FAIL = 1, VIEW_EXECUTED_NOTOK = 1, DtgFailed = 1, DTG_ERROR = 1, Error_returned = 1, vrViewFailure = 1,
        _ERROR_UNKNOWN = 2, View_OTHER_ERR = 2, AR_INTERNAL = 2,
        VIEW_ERROR_ITEM_HANDLE = 4, Viewhandle_unknown = 4,
    }

    /// <summary>
    /// Data type of a device-description object.
    /// </summary>
    public enum DataTypeId
    {
        undefined = 0,
        UInt = 1, UNSIGNED = 1, unsigned = 1, DUnsigned = 1, UnsignedInteger = 1, VT_UI1 = 1, DTV_UINT8 = 1, UINT8 = 1, UINT16 = 1,
        DATATYPEID_UNSIGNED8 = 1, DATATYPEID_UNSIGNED16 = 1, DATATYPEID_UNSIGNED32 = 1, DTG_UINT = 1, DScreenFormatByte = 1,
        INTEGER = 2, Integer = 2, integer = 2, INT = 2, Int = 2, Int32 = 2, SHORT = 2, _FDT_DATATYPE_INT32 = 2, a_E_INT8 = 2,
        a_E_INT16 = 2, a_E_INT32 = 2, a_E_INT64 = 2, DATATYPEID_INTEGER = 2,
        FLOAT = 3, Float = 3, DFloat = 3, REAL = 3, single = 3, DTV_FLOAT = 3, DScreenFormatFloat = 3, DATATYPEID_FLOAT = 3,
        DOUBLE = 4, UnitDouble = 4,
        STRING = 5, String = 5, CHARACTER = 5, CHAR = 5, DAscii = 5, ASCII_STRING = 5, eASCII = 5,
        WIDESTRING = 5, ExpandedAscii = 5, DATATYPE_STRING = 5, DATATYPEID_ASCII = 5, DATATYPEID_GENERAL_STRING = 5,
        PCA = 6, PACKED_ASCII = 6,
        BOOLEAN = 7, Boolean = 7, Bool = 7, DT_BOOL = 7, VT_BOOL = 7,
        OCTETS = 8, BYTE_ARRAY = 8, DATATYPE_OCTETSTRING = 8, DATATYPEID_OCTETSTRING = 8, a_E_BA8 = 8,
        HART_DATE = 9, HartDate = 9, DATATYPEID_HARTDATE = 9, time_value = 9,
        BCD = 10,
        ENUMERATED = 1, Enumerated = 1, Enum = 1, DT_ENUM = 1, a_E_ENUM = 1, ENUM8 = 1,
        OBJECT = 12,
        PascalString = 13,
        AsciiString = 14,
    }

    /// <summary>
    /// How an object's value is shown.
    /// </summary>
    public enum FormatId
    {
        NoLogic = 0, NO_CONVERSION = 0, FMT_DEFAULT = 0,
        NumericalLogic = 1,
        TextualEnumLogic = 2, ENUM = 2, ENUM2 = 2, edfEnum = 2, EnumStr = 2, FMT_ENUMERATED = 2,
        TextualDateLogic = 3, DATE_AND_TIME = 3, TIME = 3,
        BINARY = 4, BIN = 4,
        HEX = 5,
        TextualLogic = 6, FMT_ASCII = 6,
        INVALID_FORMAT = 7,
        FORMAT = 8,
        TextualIntegralLogic = 9,
        TextualRealLogic = 10,
    }

    /// <summary>
    /// State of the data a control or screen holds.
    /// </summary>
    public enum DataState
    {
        Unchanged = 0, UNMODIFIED = 0, NotDirty = 0, NoChanged = 0, NOT_CHANGED = 0, NOTMODIFIED = 0, ValuesUnchanged = 0,
        DATASTATE_VALID = 0, CommitComplete = 0, FALSE = 0, DS_SAVED = 0,
        Modified = 1, MODIFIED = 1, Changed = 1, INTERFACE = 1, DirtyValid = 1, NeedsCommit = 1, DATASTATE_MODIFIED = 1, DS_DIRTY = 1,
        Invalid = 2, INVALIDDATA = 2, DirtyInvalid = 2, DATASTATE_INVALID = 2, DS_INVALID = 2,
        CancelPending = 3,
    }

    /// <summary>
    /// Severity of a log entry, ordered from the least to the most severe.
    /// </summary>
    public enum Severity
    {
        VERBOSE = 0, TRACE = 0, WRITE_EXTENSIVE_LOG = 0, Level4IndicationOfNormalProcessing = 0,
        Debug = 1, DEBUG = 1, SEVERITY_DEBUG = 1, FormerTraceLevelLow = 1, Level3SymptomsOfSubBehaviorInternal = 1, DTMInternal = 1, INTERNAL = 1,
        Info = 2, Information = 2, INFORMATION = 2, Informational = 2, INFORM = 2, BasicInfo = 2, Note = 2, Success = 2, Actions = 2, Low = 2,
        Warning = 3, WARNING = 3, Warn = 3, ENM_WARN = 3, severDiagnostic = 3,
        Error = 4, ERROR = 4, _ERROR = 4, ERR = 4, severError = 4, Exception = 4, High = 4, sdtgSeverityHigh = 4, MAJOR = 4,
        VALUE_VERIFYING_ERRORS = 4, Level0Symptoms = 4,
        MESSAGE_SEVERE = 5, Critical = 5, CRITICAL = 5, FATAL = 5, Fatal = 5,
    }

    /// <summary>
    /// Severity of a message box or error message.
    /// </summary>
    public enum SeverityLevel
    {
        SV_DEBUG1 = 0,
        Success = 1, Information = 1, Informational = 1, INFO = 1, SV_INFORMATION = 1,
        Warning = 2, WARNING = 2, Medium = 2,
        Error = 3, ERROR = 3, ErrLvl = 3, DLG_ERROR = 3, SV_ERROR = 3, LogError = 3, ErrInternal = 3, High = 3,
        DLG_FATAL = 4, DTM_FATAL_ERROR = 4, ErrFatal = 4,
    }

    /// <summary>
    /// User level of the frame.
    /// </summary>
    public enum SV4USER
    {
        SV4USER_OPERATOR = 0, Operator = 0, SV4_Operator = 0, V_USER_OPERATOR = 0, DTGOperator = 0, USER_LEVEL_BEGINNER = 0,
        SV4_END_USER = 0, COMMIS = 0, Basic = 0,
        // A level below the operator: screens that switch on it and on the operator give it no actions.
        SV4_GUEST = -1, SV4_Client = -1, MONTR = -1,
        USER_LEVEL_MAINTENANCE = 1, Maintenance = 1, DTGMaintenance = 1, SV4_MAINTENANCELEVEL = 1, SV4USER_CURRENTLOOPCONTROL = 1,
        USER_LEVEL_EXPERT = 2, SV4USER_SERVICE = 2, SV4USER_SERVICE_EXPERT = 2, V_USER_SERVICE = 2, DTGExpert = 2, DTGEngineer = 2,
        SV4_CONFIGLEVEL = 2, SV4USER_EDIT_FREELY_UNPROTECTED = 2, SV4USER_CALIBRATE_MASTERCODE_OPEN = 2,
        USER_LEVEL_OEM = 3, SV4USER_OEM = 3, SV4USER_EDIT_FREELY_OEM = 3,
    }

    /// <summary>
    /// Access flags of a device-description object.
    /// </summary>
    [Flags]
    public enum Flags
    {
        None = 0, FlagNone = 0, Off = 0,
        READ_ONLY = 1,
        READ_WRITE = 2, ItemEnabled = 2,
        OPERATOR = 4, OperatorFlag = 4, FlagOperatorAllowed = 4, FlagUserAllowed = 4,
        SERVICE = 8, ServiceFlag = 8, FlagServiceAllowed = 8, FlagSCureAllowed = 8, ONLY_READ_IN_RUN_MODE = 8,
        OEMFlag = 16, OEMAllowFlag = 16, FlagOEMAllowed = 16, ExpertOEMFlag = 16,
        ONLY_WRITE_TO_FILE = 32,
        MEM_RAM = 128,
        HART_Controlled = 256,
        FlagNoSpecialCmdAccess = 512,
        FlagINHIBIT_OVERWRITE = 1024,
        FUNCTION_CHECK = 2048,
        FDT_LOCKED = 4096,
        FlagProtected = 8192,
        BEGINNER = 16384,
    }

    /// <summary>
    /// Values of the &amp;&amp;Sequence_State&amp;&amp; and &amp;&amp;Sequence_Control&amp;&amp; items.
    /// </summary>
    public enum Sequence
    {
        Idle = 0, SEQ_IDLE = 0, T_Sequence_Ready = 0, STATE_EXIT = 0,
        T_Sequence_Read_Request = 1, SEQ_READ_MODE = 1,
        T_Sequence_Write_Request = 2,
        T_Sequence_Dynamic_Request = 3,
        T_Sequence_Read_Active = 4,
        T_Sequence_Write_Active = 5,
        T_Sequence_Dynamic_Active = 6,
        T_Sequence_Adjust_Active = 7, StartAdjusting = 7, SEQ_ADJUST_MODE = 7,
        T_Cyclic_Stop_4Read = 8,
        T_Cyclic_Stop_4Write = 9,
        T_Cyclic_Stop_4Dynamic = 10,
        T_Cyclic_Stop_4Adjust = 11,
        Validating = 12,
        OnProcessedCompleted = 13, SEQ_SEQUENCE_COMPLETED = 13, ACTION_OK = 13, SEQ_CONTINUE = 13,
        Abort = 14, UserAborted = 14, SEQ_ABORT_SEQUENCE = 14, HALTED = 14,
        STATE_WRITE_OK = 16,
    }

    /// <summary>
    /// Values of the &amp;&amp;Record_State&amp;&amp; items.
    /// </summary>
    public enum RecordState
    {
        None = 0,
        RetryTriggered = 1,
        ResponseCodeInspectionCompleted = 2,
        ErrorProcessingCompleted = 4,
        DTM_RECORD_START = 8,
        DTM_RECORD_PARAMETERISED = 9,
        DTM_RESPONSE_RECEIVED_COMMUNICATION_SUCCESS = 10,
        DTM_RECORD_COMPLETED = 11,
        DTM_RECORD_FAILED = 12,
        DTM_STOP = 13,
        ResponseCodeError = 0x10,
        DTM_RESPONSE_RECEIVED_COMMUNICATION_FAILED = 0x11, CommunicationError = 0x11,
        ReadDecodingError = 0x12,
        ResponseCodeMismatch = 0x20,
        CommunicationMismatch = 0x21,
        WriteDecodingError = 0x22,
    }

    /// <summary>
    /// Priority of an item registration's cyclic reading.
    /// </summary>
    public enum CommunicationPriority
    {
        Normal = 0,
        High = 1,
    }

    /// <summary>
    /// Direction of a sequence or record.
    /// </summary>
    public enum DirectionTypeId
    {
        Read = 0,
        Write = 1,
        ReadWrite = 2,
    }

    /// <summary>
    /// Progress state of the applet's device transfer.
    /// </summary>
    public enum AppletProgress
    {
        Idle = 0,
        Running = 1,
        Finished = 2,
    }

    /// <summary>
    /// Requests whose upload/download the driver can take over.
    /// </summary>
    public enum OnlineParameterizeRequest
    {
        RequestedTestCurrents,
        RequestedTestFactorCurve,
        RequestedCTMatchingCoef,
    }

    /// <summary>
    /// Who handles an upload/download request.
    /// </summary>
    public enum ResponsibleForUploadDownload
    {
        PluginCanHandle,
        DeviceCanHandle,
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Which limits an object has.
    /// </summary>
    [Flags]
    public enum Limit
    {
        None = 0,
        Min = 1,
        Max = 2,
        Nominal = 4,
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Bits of the stateInfo that NotifyChanged hands to a view.
    /// </summary>
    [Flags]
    public enum AppletItemState
    {
        State_IsDirty = 1,
        State_IsGettable = 2,
        State_IsModified = 4, State_ValueChanged = 4,
        State_ChangeSource = 8,
        State_FirstNotify = 16,
        State_IsShadow = 32,
        State_IsInvalid = 64,
    }

    /// <summary>
    /// Where the data set shown comes from (&amp;&amp;private&amp;&amp;CurrentSource).
    /// </summary>
    public enum DataSetId
    {
        PropertySettings = 0,
        DatabaseSettings = 1,
        ShadowSettings = 2,
    }
}
