using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace QUADAZO.Src
{
    /// <summary>
    /// The DTM of the flow meter: the object the frame creates. It holds the item server over the
    /// device description and the always-view, serves the screens the frame opens, and carries out
    /// what the screens ask of the frame.
    /// </summary>
    public sealed class FlowMeterDtm : IDtm, IFDTManagerCallback, IView, IDisposable
    {
        #region FIELDS DECLARATION

        /// <summary>
        /// String value of component name
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM VT5 HART Dtm";

        /// <summary>
        /// The device description in the DTM's Data folder
        /// </summary>
        private const string DEVICE_DESCRIPTION_FILE = "DeviceDescription.xml";

        private const string FDT_OPERATION = "&&private_FDT&&FDT_Operation";
        private const string FDT_INVOKEID = "&&private_FDT&&FDT_InvokeId";
        private const string FDT_VIEWNAME = "&&private_FDT&&ActiveX_Viewname";
        private const string COUNTRYCODE = "&&private&&CountryCode";
        private const string USERLEVEL = "&&private&&UserLevel";
        private const string FDT_LOCKED = "&&private_Fdt&&Locked";

        private const string OPEN_REQUEST = "IFdtActiveX::OpenActiveXControlRequest";
        private const string CLOSE_REQUEST = "IFdtActiveX::CloseActiveXControlRequest";

        /// <summary>
        /// The functions in the order the frame offers them
        /// </summary>
        private static readonly string[] FUNCTIONS =
        {
            "Connect", "Disconnect", "LoadFromDevice", "SaveToDevice", "LoadFromDataBase", "SaveToDataBase",
            "Parameterize", "EasySetUp", "Diagnosis", "Operate", "Simulation", "Calibration", "Print", "About"
        };

        /// <summary>
        /// The control that shows each screen function
        /// </summary>
        private static readonly Dictionary<string, string> SCREENS = new Dictionary<string, string>
        {
            { "Parameterize", "CALREREL.Src.Parameterize.Parameterize" },
            { "EasySetUp", "CALREREL.Src.EasySetup.EasySetup" },
            { "Diagnosis", "CALREREL.Src.Diagnosis.Diagnosis" },
            { "Operate", "CALREREL.Src.Operate.Operate" },
            { "Simulation", "CALREREL.Src.Simulation.Simulation" },
            { "Calibration", "CALREREL.Src.Calibration.Calibration" },
            { "About", "DRAVEVIO.DTM500.Library.DTGAbout" }
        };

        /// <summary>
        /// Item server: items, device description and applet
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// The always-view
        /// </summary>
        private AlwaysView _objAlwaysView;

        /// <summary>
        /// Items the DTM itself watches and writes
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Watches the sequences' progress and passes it on to the frame
        /// </summary>
        private ShowProgressInFrame _objShowProgress;

        /// <summary>
        /// The frame, once it gave its environment
        /// </summary>
        private IFdtContainer _objFrame;

        /// <summary>
        /// Tag of the DTM in the frame's project
        /// </summary>
        private string _strSystemTag = string.Empty;

        /// <summary>
        /// Screens open, by invoke id
        /// </summary>
        private readonly Dictionary<string, IView> _colInvokes = new Dictionary<string, IView>();

        private bool _blnIsDisposed;

        /// <summary>
        /// Using DebugHelper class to write and trace out the messages
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Creates the DTM over the device description installed beside it.
        /// </summary>
        public FlowMeterDtm()
            : this(CreateItemServer(Path.Combine(Path.Combine(InstallationFolder, "Data"), DEVICE_DESCRIPTION_FILE)))
        {
        }

        /// <summary>
        /// Creates the DTM over the given item server: creates the always-view, hands it this DTM
        /// and registers it, the DTM and the progress shown in the frame as views at the item server.
        /// </summary>
        /// <param name="appletItemManager">The item server</param>
        public FlowMeterDtm(IAppletItemManager appletItemManager)
        {
            _objAppletItemManager = appletItemManager;
            _objAlwaysView = new AlwaysView();
            ((IDTMStartAlwaysCallback)_objAlwaysView).Initialize(this);
            if (_objAppletItemManager.fncRegisterView(_objAlwaysView) != GeneralCodes.Success)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register the always-view");
            if (_objAppletItemManager.fncRegisterView(this) != GeneralCodes.Success)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register the DTM view");
            _objShowProgress = new ShowProgressInFrame(FrameDialogsEnabled, PassProgressToFrame);
            if (_objAppletItemManager.fncRegisterView(_objShowProgress) != GeneralCodes.Success)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register the progress view");
        }

        #endregion

        #region PROPERTIES DECLARATION

        /// <summary>
        /// The folder the DTM is installed in (where it was loaded from, also when the host runs a
        /// shadow copy of it)
        /// </summary>
        public static string InstallationFolder
        {
            get { return Path.GetDirectoryName(new Uri(typeof(FlowMeterDtm).Assembly.CodeBase).LocalPath); }
        }

        /// <summary>
        /// The always-view as the screens use it
        /// </summary>
        public IAlwaysView ObjAlwaysView
        {
            get { return _objAlwaysView; }
        }

        /// <summary>
        /// Invoke ids of the screens open
        /// </summary>
        public ICollection<string> OpenInvokes
        {
            get { return _colInvokes.Keys; }
        }

        #endregion

        #region IDtm Methods

        bool IDtm.Environment(string systemTag, IFdtContainer container)
        {
            _strSystemTag = systemTag ?? string.Empty;
            _objFrame = container;
            return true;
        }

        string[] IDtm.GetFunctions()
        {
            return (string[])FUNCTIONS.Clone();
        }

        /// <summary>
        /// Carries out a function that has no screen.
        /// </summary>
        /// <returns>true when the function was started</returns>
        bool IDtm.InvokeFunctionRequest(string invokeId, string functionCall)
        {
            if (_objAppletItemManager == null)
                return false;
            IApplet objApplet = _objAppletItemManager.prpApplet;
            GeneralCodes result;
            switch (functionCall)
            {
                case "Connect":
                    result = objApplet.Connect();
                    break;
                case "Disconnect":
                    result = objApplet.Disconnect();
                    break;
                case "LoadFromDevice":
                    result = objApplet.LoadFromDevice();
                    break;
                case "SaveToDevice":
                    // Refused by the always-view while the device is not connected.
                    result = ((IAlwaysView)_objAlwaysView).StartSequence("Download");
                    break;
                case "LoadFromDataBase":
                    result = objApplet.LoadFromDatabase(string.Empty);
                    break;
                case "SaveToDataBase":
                    result = objApplet.SaveToDatabase(string.Empty);
                    break;
                case "Print":
                    // The device report: page selection, preview and print, as the screens' Print button.
                    IView objPrintView = new DTMPrintView();
                    result = _objAppletItemManager.fncRegisterView(objPrintView);
                    if (result == GeneralCodes.Success && objPrintView.Show() != ViewResult.AR_OK)
                        result = GeneralCodes.NOT_OK;
                    break;
                default:
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Information, "No function without screen: " + functionCall);
                    return false;
            }
            if (result != GeneralCodes.Success)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, functionCall + " failed: " + result);
            return result == GeneralCodes.Success;
        }

        /// <summary>
        /// The control type of a screen function, or of a control named by its type.
        /// </summary>
        string IDtm.GetActiveXProgId(string functionCall)
        {
            if (string.IsNullOrEmpty(functionCall))
                return null;
            string typeName;
            if (!SCREENS.TryGetValue(functionCall, out typeName))
                typeName = functionCall;
            Type controlType = FindType(typeName);
            return controlType == null ? null : controlType.AssemblyQualifiedName;
        }

        bool IDtm.SetLanguage(int languageId)
        {
            return PutUIntItem(COUNTRYCODE, languageId);
        }

        bool IDtm.Config(int userLevel)
        {
            return PutUIntItem(USERLEVEL, userLevel);
        }

        bool IDtm.SetLocked(bool locked)
        {
            return PutUIntItem(FDT_LOCKED, locked ? 1 : 0);
        }

        bool IDtm.PrepareToRelease()
        {
            Dispose();
            return true;
        }

        #endregion

        #region IFDTManagerCallback Methods

        IDTMStartAlwaysCallback IFDTManagerCallback.FetchStartAlwaysView()
        {
            return _objAlwaysView;
        }

        IAppletItemManager IFDTManagerCallback.FetchAppletItemmanager()
        {
            return _objAppletItemManager;
        }

        /// <summary>
        /// Registers a screen under the invoke the frame opened it with.
        /// </summary>
        /// <returns>false when that invoke is already open</returns>
        bool IFDTManagerCallback.InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            if (view == null || invokeId == null || _colInvokes.ContainsKey(invokeId))
                return false;
            _colInvokes.Add(invokeId, view);
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Information, "Screen registered: " + functionCall + " " + invokeId);
            return true;
        }

        bool IFDTManagerCallback.NormalSequenceRequest(string invokeId, string sequenceName)
        {
            if (_objAlwaysView == null)
                return false;
            return ((IAlwaysView)_objAlwaysView).StartSequence(sequenceName) == GeneralCodes.Success;
        }

        void IFDTManagerCallback.ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            if (_objFrame != null)
                _objFrame.OnAuditTrailEvent(_strSystemTag, parameterName, changedFrom, changedTo);
        }

        void IFDTManagerCallback.OnItemListChanged(ItemListtype type)
        {
            if (_objFrame != null)
                _objFrame.OnParameterChanged(_strSystemTag);
        }

        void IFDTManagerCallback.ReleaseStartAlwaysViewRef()
        {
            _objAlwaysView = null;
        }

        #endregion

        #region IView Methods

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            bool blnStatus = _objDtgItems.RegisterFDTItems();
            blnStatus &= _objDtgItems.Register(DataTypeId.STRING, FDT_VIEWNAME, false, DTGSVItemType.OBJECT) != null;
            blnStatus &= _objDtgItems.Register(DataTypeId.UInt, COUNTRYCODE, false, DTGSVItemType.OBJECT) != null;
            blnStatus &= _objDtgItems.Register(DataTypeId.UInt, USERLEVEL, false, DTGSVItemType.OBJECT) != null;
            blnStatus &= _objDtgItems.Register(DataTypeId.UInt, FDT_LOCKED, false, DTGSVItemType.OBJECT) != null;
            if (!blnStatus)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register the DTM's items");
            return blnStatus ? ViewResult.VIEW_OK : ViewResult.VIEW_ERROR;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (_objDtgItems == null)
                return ViewResult.VIEW_ERROR;
            DTGSVItem objSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objSvItem == null)
                return ViewResult.VIEW_ERROR;
            if ((lStateInfo & (int)RequestStates.Init_only) != 0)
                return ViewResult.VIEW_OK;
            if (objSvItem.ItemName == FDT_OPERATION)
                return FdtOperation() ? ViewResult.VIEW_OK : ViewResult.VIEW_ERROR;
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Destroy()
        {
            Dispose();
            return ViewResult.VIEW_OK;
        }

        #endregion

        #region CLASS METHODS

        /// <summary>
        /// Carries out the request a screen wrote into FDT_Operation by asking the frame, then
        /// empties FDT_Operation so that the same request can come again.
        /// </summary>
        private bool FdtOperation()
        {
            string strOperation = string.Empty;
            string strInvokeId = string.Empty;
            _objDtgItems.GetItemCurrentStringValue(FDT_OPERATION, ref strOperation);
            if (string.IsNullOrEmpty(strOperation))
                return true;
            _objDtgItems.GetItemCurrentStringValue(FDT_INVOKEID, ref strInvokeId);
            _objDtgItems.PutItemStringValue(FDT_OPERATION, string.Empty);

            bool blnStatus = false;
            switch (strOperation)
            {
                case OPEN_REQUEST:
                    string strViewName = string.Empty;
                    _objDtgItems.GetItemCurrentStringValue(FDT_VIEWNAME, ref strViewName);
                    if (_objFrame != null && !string.IsNullOrEmpty(strViewName))
                        blnStatus = _objFrame.OpenActiveXControlRequest(_strSystemTag, Guid.NewGuid().ToString(), FunctionOfView(strViewName));
                    break;

                case CLOSE_REQUEST:
                    _colInvokes.Remove(strInvokeId ?? string.Empty);
                    if (_objFrame != null)
                        blnStatus = _objFrame.CloseActiveXControlRequest(strInvokeId);
                    break;

                default:
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Warning, "Unknown FDT operation " + strOperation);
                    break;
            }
            return blnStatus;
        }

        /// <summary>
        /// The frame takes the DTM's progress once it gave its environment.
        /// </summary>
        private ViewResult FrameDialogsEnabled()
        {
            return _objFrame != null ? ViewResult.VIEW_OK : ViewResult.VIEW_ERROR;
        }

        /// <summary>
        /// Passes a sequence's progress on to the frame.
        /// </summary>
        private void PassProgressToFrame(int value)
        {
            IFdtContainer objFrame = _objFrame;
            if (objFrame != null)
                objFrame.OnProgress(_strSystemTag, value);
        }

        /// <summary>
        /// The function a control type shows, or the type name itself when no function does.
        /// </summary>
        private static string FunctionOfView(string viewName)
        {
            foreach (KeyValuePair<string, string> objScreen in SCREENS)
            {
                if (objScreen.Value == viewName)
                    return objScreen.Key;
            }
            return viewName;
        }

        /// <summary>
        /// Writes an unsigned item of the DTM.
        /// </summary>
        private bool PutUIntItem(string itemName, int value)
        {
            if (_objDtgItems == null)
                return false;
            DTGSVItem objSvItem = _objDtgItems.GetItemByName(itemName);
            if (objSvItem == null)
                return false;
            return _objAppletItemManager.fncPutUIntValue(objSvItem.ItemHandle, value) == GeneralCodes.Success;
        }

        /// <summary>
        /// Finds a type among the assemblies loaded and those installed beside the DTM.
        /// </summary>
        private static Type FindType(string typeName)
        {
            foreach (Assembly objAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type objType = objAssembly.GetType(typeName, false);
                if (objType != null)
                    return objType;
            }
            foreach (string strFile in Directory.GetFiles(InstallationFolder, "*.dll"))
            {
                try
                {
                    Type objType = Assembly.LoadFrom(strFile).GetType(typeName, false);
                    if (objType != null)
                        return objType;
                }
                catch (BadImageFormatException)
                {
                }
                catch (FileLoadException)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the item server over a device description, with the device and the instance
        /// data set its settings name.
        /// </summary>
        private static IAppletItemManager CreateItemServer(string deviceDescriptionFile)
        {
            return new AppletItemManager(deviceDescriptionFile);
        }

        /// <summary>
        /// Releases the always-view and the DTM's registration at the item server.
        /// </summary>
        public void Dispose()
        {
            if (_blnIsDisposed)
                return;
            _blnIsDisposed = true;
            _colInvokes.Clear();
            if (_objShowProgress != null)
                _objShowProgress.Instance_Destroy();
            _objShowProgress = null;
            if (_objAlwaysView != null)
                _objAlwaysView.Dispose();
            _objAlwaysView = null;
            if (_objDtgItems != null)
                _objDtgItems.Dispose();
            _objDtgItems = null;
            if (_objAppletItemManager != null)
                _objAppletItemManager.fncUnRegisterView(this);
            _objAppletItemManager = null;
            _objFrame = null;
        }

        #endregion
    }
}
