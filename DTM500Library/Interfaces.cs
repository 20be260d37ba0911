using System;
using System.Collections.Generic;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A view registered at the item server.
    /// </summary>
    public interface IView
    {
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult Show();
        ViewResult Hide();
        ViewResult Destroy();
    }

    /// <summary>
    /// What a screen offers its controls: texts, images, icons and data-state updates.
    /// </summary>
    public interface IResource
    {
        string GetTextFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        Icon GetIconFromResource(string resourceId);
        void UpdateParameterDataState(string objectName, DataState parameterState);
        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
        void IsLaunchedFromEasySetUp();
        bool IsLaunchedfromMDI { set; }
    }

    /// <summary>
    /// A data-bound control that registers its items at the item server.
    /// </summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent);
        GeneralCodes UnRegister();
        DataState ControlDataChanged();
        bool CommitParameterChange();
        bool DiscardParameterChange();
        bool RefreshResourceString();
    }

    /// <summary>
    /// The item server: views register at it, read and write items, and are notified of every change.
    /// </summary>
    public partial interface IAppletItemManager
    {
        IDDManager DDManagInst { get; }
        IApplet prpApplet { get; }

        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes fncStartFormbyRef(ref IView view, string typeName);
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong = 0, int updateInterval = 0);
        GeneralCodes fncRegisterViewAtAppletItemEx(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int updateInterval);
        GeneralCodes fncRegisterViewAtAppletItemWithPriority(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int updateInterval, CommunicationPriority priority);
        int fncUnRegisterViewAtAppletItem(object viewHandle, int itemHandle, bool shadow = false);
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);
        GeneralCodes GetItemName(int itemHandle, out string itemName);
        GeneralCodes fncSaveParameterToDataBase(int itemHandle);

        GeneralCodes fncGetUInt(int itemHandle, ref double value, bool shadow);
        GeneralCodes fncGetUIntValue(int itemHandle, ref double value);
        GeneralCodes fncGetUIntOldValue(int itemHandle, ref double value);
        GeneralCodes fncPutUIntValue(int itemHandle, double value);
        GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow);
        GeneralCodes GetUIntValue(int itemHandle, ref int value);
        GeneralCodes GetUIntOldValue(int itemHandle, ref int value);
        GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow);
        GeneralCodes fncGetInt(int itemHandle, ref int value, bool shadow);
        GeneralCodes fncGetIntValue(int itemHandle, ref int value);
        GeneralCodes fncGetIntOldValue(int itemHandle, ref int value);
        GeneralCodes fncPutIntValue(int itemHandle, int value);
        GeneralCodes fncIncrementIntValue(int itemHandle, ref int value);
        GeneralCodes fncDecrementIntValue(int itemHandle, ref int value);
        GeneralCodes fncGetFloat(int itemHandle, ref float value, bool shadow);
        GeneralCodes fncGetFloatValue(int itemHandle, ref float value);
        GeneralCodes fncGetFloatOldValue(int itemHandle, ref float value);
        GeneralCodes fncPutFloatValue(int itemHandle, float value);
        GeneralCodes fncGetString(int itemHandle, ref string value, bool shadow);
        GeneralCodes fncGetStringValue(int itemHandle, ref string value);
        GeneralCodes fncGetStringOldValue(int itemHandle, ref string value);
        GeneralCodes fncPutStringValue(int itemHandle, string value);
        GeneralCodes fncGetBoolean(int itemHandle, ref bool value, bool shadow);
        GeneralCodes fncGetBooleanValue(int itemHandle, ref bool value);
        GeneralCodes fncGetBooleanOldValue(int itemHandle, ref bool value);
        GeneralCodes fncPutBooleanValue(int itemHandle, bool value);
        GeneralCodes fncGetBCD(int itemHandle, ref int value, bool shadow);
        GeneralCodes fncGetBCDValue(int itemHandle, ref int value);
        GeneralCodes fncGetBCDOldValue(int itemHandle, ref int value);
        GeneralCodes fncPutBCDValue(int itemHandle, int value);
        GeneralCodes fncGetOctets(int itemHandle, ref int[] value, bool shadow);
        GeneralCodes fncGetOctetsValue(int itemHandle, ref int[] value);
        GeneralCodes fncGetOctetsOldValue(int itemHandle, ref int[] value);
        GeneralCodes fncPutOctetsValue(int itemHandle, ref int[] value);
        GeneralCodes fncGetPCA(int itemHandle, ref int[] value, bool shadow);
        GeneralCodes fncGetPCAValue(int itemHandle, ref int[] value);
        GeneralCodes fncGetPCAOldValue(int itemHandle, ref int[] value);
        GeneralCodes fncPutPCAValue(int itemHandle, ref int[] value);
        GeneralCodes fncGetHartDate(int itemHandle, ref int[] value, bool shadow);
        GeneralCodes fncGetHartDateValue(int itemHandle, ref int[] value);
        GeneralCodes fncGetHartDateOldValue(int itemHandle, ref int[] value);
        GeneralCodes fncPutHartDateValue(int itemHandle, ref int[] value);
        GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow = false);
        GeneralCodes fncGetAsStringOldValue(int itemHandle, ref string value);
        GeneralCodes fncPutValueAsString(int itemHandle, string value);
    }

    /// <summary>
    /// The device description: objects, enumerations, records, sequences, menus and general strings.
    /// </summary>
    public partial interface IDDManager
    {
        GeneralCodes NumberOfEntries(string category, out int count);
        GeneralCodes GetFirstEntryHandle(string category, out int handle);
        GeneralCodes GetNextEntryHandle(ref int handle);
        GeneralCodes GetEntryName(int handle, out string name);
        GeneralCodes GetEntryHandleByName(string category, string name, out int handle);
        GeneralCodes GetObjectDataTypeInfo(int handle, out string typeName, out DataTypeId dataType, out int length, out FormatId format, out string formatData);
        GeneralCodes GetObjectDataTypeInfo(string objectName, out string typeName, out DataTypeId dataType, out int length, out FormatId format, out string formatData);
        GeneralCodes GetObjectDataRest(int handle, out Flags flags, out double scalingFactor, out double cycleTime, out string outputCompatibility, out string[] classNames, out string description);
        GeneralCodes GetObjectDataRest(string objectName, out Flags flags, out double scalingFactor, out double cycleTime, out string outputCompatibility, out string[] classNames, out string description);
        GeneralCodes GetObjectDataLimits(int handle, out Limit limitFlags, out double min, out double max, out double nominal, out int posMinAberration, out int posMaxAberration, out int posNominalAberration, out int[] positions, out double[] aberrations, out bool sorted, out uint minValidity, out uint maxValidity, out uint nominalValidity, out uint[] validities);
        GeneralCodes GetEnumerationData(string enumeration, out string name, out Dictionary<int, string> values);
        GeneralCodes GetSequenceObjects(int handle, out string name, out DirectionTypeId direction, out string[] records);
        GeneralCodes GetSequenceObjects(string sequenceName, out string name, out DirectionTypeId direction, out string[] records);
        GeneralCodes GetStaticRecordData(int handle, out string identifier, out int dataLength, out int[] readRequest, out int[] writeRequest1, out int[] writeRequest2, out List<RecordStructureField> fields);
        GeneralCodes GetMenuItemData(string menuName, out string caption, out string help, out string type, out string parent, out Flags flags, out string sections);
        GeneralCodes GetGeneralString(string name, out string value);
        GeneralCodes GetGeneralFilename(string name, out string fileName);
        GeneralCodes GetObserveObjects(out List<ObserveObjects> observeObjects);
        bool IsDeviceObject(string objectName);
    }

    /// <summary>
    /// The applet: starts device transfers and keeps the dataset.
    /// </summary>
    public partial interface IApplet
    {
        GeneralCodes StartSequence(string sequenceName);
        GeneralCodes ForceSequence(string sequenceName);
        GeneralCodes StartAdjust(string sequenceName);
        GeneralCodes Connect();
        GeneralCodes Disconnect();
        GeneralCodes LoadFromDevice();
        GeneralCodes SaveToDatabase(string name);
        GeneralCodes LoadFromDatabase(string name);
        GeneralCodes CompareDeviceAndInstanceDatasetStatus();
    }

    public interface IFrameProgress
    {
        ViewResult Show(int value, string title);
    }

    public interface IShowProgressInFrame
    {
    }

    public interface IExposed
    {
        string UploadDownloadResponsibilities();
        IUserActionLog GetUserActionLog();
        object UploadDownloadHandlingByDriver();
    }

    public interface IUserActionLog
    {
        void Log(string loggedInfo, string suffixLog);
    }

    public interface IExposedProvider
    {
        IExposed Exposed();
    }
}
