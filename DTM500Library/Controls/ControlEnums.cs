using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Status icon of a label-text-unit control. Spellings of one meaning share one value:
    /// the initial icons the screens' designer code picks all mean "no state yet".
    /// </summary>
    public enum ParameterIcon
    {
        Normal = 0, UMDynGreen = 0, NONE = 0, _NONE = 0, NoIcon = 0, Symbol_Null = 0, EXCLAMATION = 0,
        Set = 0, ReadWrite = 0, Edit = 0, Editable = 0, FaultyVariables = 0,
        Modified = 1, ShadowRed = 1,
        Invalid = 2, UMDynRed = 2,
        Insecure = 3,
        DynamRed = 4,
        ReadOnly = 5, Read = 5,
    }

    /// <summary>
    /// Status icon of a label-combo-unit control. The combo view counts NONE as the modified icon
    /// (it raises the modified count) and STATUS_MODIFIED as the settled one, so they share the
    /// values of FirmModified and CyclicUpdate.
    /// </summary>
    public enum ComboParameterIcon
    {
        CyclicUpdate = 0, STATUS_MODIFIED = 0, Normal = 0, NoIcon = 0, _NONE = 0, Set = 0, VARIABLE = 0,
        FirmModified = 1, NONE = 1,
        BadData = 2, STATUS_INVALID = 2,
        STATUS_INSECURE = 3,
        NoUpdate = 4,
    }

    /// <summary>
    /// Status icon of a check box control.
    /// </summary>
    public enum ChkParameterIcon
    {
        NONE = 0, NoValidation = 0,
        MODIFIED = 1, Modified = 1,
        INVALID = 2, Invalid = 2,
        INSECURE = 3, Insecure = 3,
        DISCONNECTED = 4,
    }

    /// <summary>
    /// Value of the HART_READ_ONLY_MODE item: 0 lets the user edit, 1 makes the device read-only.
    /// </summary>
    public enum ReadOnlyMode
    {
        Disabled = 0, NotSet = 0, NONE = 0, ewNormal = 0, UserReadOnlyModeOff = 0,
        Enabled = 1, Enable = 1, READ_ONLY_FLAG_GENERIC_DEVICE = 1,
    }

    /// <summary>
    /// How a status control shows the device status: not at all, or as the status icon.
    /// </summary>
    public enum enmStatusType
    {
        None = 0,
        Normal = 1,
    }

    /// <summary>
    /// Value of the &amp;&amp;private&amp;&amp;CurrentSource item as the controls read it.
    /// </summary>
    public enum DataSetSelected
    {
        SelectedFactoryDataset = 1,
        SelectedModifydataset = 2,
    }

    /// <summary>
    /// Update interval of a registration.
    /// </summary>
    public enum AsType
    {
        /// <summary>Notified at registration and on every change, without cyclic reading.</summary>
        RegistrationTime = 0,
    }

    /// <summary>
    /// Bits of the stateInfo that NotifyChanged hands to the controls' views.
    /// </summary>
    public static class StatusFlags
    {
        [Flags]
        public enum StatusParmAffects
        {
            /// <summary>The item's value differs from its shadow value.</summary>
            APPLETITEMSTATE_FLAG_VIEW_DIRTY = AppletItemState.State_IsDirty,
            /// <summary>The first notification a view gets after it registered at the item.</summary>
            APPLETITEMSTATE_FLAG_VIEW_INITIAL_UPDATE = AppletItemState.State_FirstNotify,
            /// <summary>The item is not to be shown.</summary>
            APPLETITEMSTATE_FLAG_INVISIBLE = 128,
        }
    }

    /// <summary>
    /// Value of the &amp;&amp;private&amp;&amp;Connect item.
    /// </summary>
    public enum ConnectionState
    {
        Disconnected = 0, FDT_DISCONNECT = 0,
        Connected = 2, CONNECTED_TO_DEVICE = 2,
    }

    /// <summary>
    /// Where the data shown on a screen come from (status bar).
    /// </summary>
    public enum DataSource
    {
        Database = 1,
        Device = 2, DATASOURCE_DEVICE = 2, LOCAL_DEVICE = 2,
    }

    /// <summary>
    /// Value of the &amp;&amp;private&amp;&amp;DiagnosisStatus item: the device status by NAMUR NE 107.
    /// </summary>
    public enum DeviceDiagnosisStatus
    {
        OK = 0, Normal = 0,
        Failure = 1,
        FunctionCheck = 2,
        OutOfSpecification = 3,
        MaintenanceRequest = 4,
        NO_INFORMATION = 5, DIAGONOSIS_STATUS_DETAILCONFIG_DOWNLOAD = 5,
        DIAGONOSIS_STATUS_OUT_OF_SERVICE = 6,
    }

    /// <summary>
    /// State of the instance data set (status bar): not valid yet, or holding configuration and
    /// device data to operate on.
    /// </summary>
    public enum InstanceDataSet
    {
        NotValid = 0,
        INSTANCEDATASET_CONFIG_AND_DEVICE = 1, SM_OPERATE = 1,
    }

    /// <summary>
    /// Bits of the stateInfo that NotifyChanged hands to the check box view.
    /// </summary>
    [Flags]
    public enum CIT
    {
        /// <summary>The notification carries a value that can be read.</summary>
        StateInfo_Send_Val = AppletItemState.State_IsGettable,
        /// <summary>The item's value differs from its shadow value.</summary>
        StateInfo_Direty = AppletItemState.State_IsDirty,
        /// <summary>The value was just transferred from or to the device.</summary>
        StateInfo_Transfer_XL = AppletItemState.State_ChangeSource,
    }

    /// <summary>
    /// Small helpers of the controls.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// True when the object is null, or a DBNull.
        /// </summary>
        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }
    }
}
