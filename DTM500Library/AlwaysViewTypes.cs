using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// What the DTM offers the always-view and the screens: the always-view, the item server, view
    /// registration, sequence requests and the frame's audit trail.
    /// </summary>
    public interface IFDTManagerCallback
    {
        /// <summary>
        /// The always-view of the DTM.
        /// </summary>
        IDTMStartAlwaysCallback FetchStartAlwaysView();

        /// <summary>
        /// The item server of the DTM.
        /// </summary>
        IAppletItemManager FetchAppletItemmanager();

        /// <summary>
        /// Registers a screen opened by the frame under its invoke id.
        /// </summary>
        /// <returns>true when registered; false when that invoke is already open or the view cannot be registered</returns>
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);

        /// <summary>
        /// Starts a sequence for a screen.
        /// </summary>
        /// <returns>true when the sequence was started</returns>
        bool NormalSequenceRequest(string invokeId, string sequenceName);

        /// <summary>
        /// Passes a parameter change to the frame's audit trail.
        /// </summary>
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);

        /// <summary>
        /// Tells the frame that the DTM's item list changed.
        /// </summary>
        void OnItemListChanged(ItemListtype type);

        /// <summary>
        /// The always-view gives its reference to the DTM back.
        /// </summary>
        void ReleaseStartAlwaysViewRef();
    }

    /// <summary>
    /// The always-view as the DTM sees it.
    /// </summary>
    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDtManagerCallback);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset);
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo);
    }

    /// <summary>
    /// A screen's help topic.
    /// </summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>
    /// Bits of the stateInfo that NotifyChanged hands to a view, as the always-view tests them:
    /// the first notification after a registration, and a value in error.
    /// </summary>
    [Flags]
    public enum RequestStates
    {
        Init_only = AppletItemState.State_FirstNotify,
        Error_tag = AppletItemState.State_IsInvalid,
    }

    /// <summary>
    /// Which item list of the DTM changed.
    /// </summary>
    public enum ItemListtype
    {
        Parameter = 0, SVITEM = 0,
    }

    /// <summary>
    /// State of the device as an online status request finds it.
    /// </summary>
    public enum DeviceStatusFlag
    {
        DeviceOk = 0,
        DeviceError = 1,
        NotConnected = 2,
    }

    /// <summary>
    /// Result of comparing the device's data set with the DTM's.
    /// </summary>
    public enum DatasetComparisonStatusFlag
    {
        Equal = 0,
        NotEqual = 1,
        NotCompared = 2,
    }

    /// <summary>
    /// Direction of a single data access.
    /// </summary>
    public enum SingleDataAccessType
    {
        Read = 0,
        Write = 1,
    }

    /// <summary>
    /// One finding of a data set verification or device status request.
    /// </summary>
    public struct StatusInformation
    {
        public int index;
        public string name;
        public string description;
    }

    /// <summary>
    /// One parameter of a data set and its value as text.
    /// </summary>
    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }
}
