/*
 * Keeps a device view in step with a live item store. The host passes in an item manager through
 * SetAppletItemManagRef, and from then on every item change arrives in NotifyChanged, which
 * dispatches on the item name. A unit-code change converts the dependent values and their min/max
 * limits from the remembered old code to the new one. Flow parameters recompute range limits for
 * the active operating mode and clamp the stored upper-range and simulation values into those
 * limits. Sequence and record items go to their managers, whose state callbacks drive the
 * read-then-adjust flow, response-code prompts, aborts and completion events. DisposeInternal
 * undoes the registrations and needs SetAppletItemManagRef to have created the managers first.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;


namespace DALTADEX.Src
{
    /// <summary>
    /// One object implements the view, start-always callback, always-view and resource interfaces.
    /// Most interface members are explicit, so callers reach them only through the interface type.
    /// Inside the class, a simple call such as LoadResString(name) binds to the private overload,
    /// not to the explicit interface member of the same name.
    /// </summary>
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView,
        IResource, IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Source tag for most debugger messages in this class. The value helpers log a
        /// NullReferenceException under their own tag instead, and the one-argument float reader
        /// logs its failures under a different tag.
        /// </summary>
        private const string COMPONENT_NAME = "Vendor DTM VT5 HART StartAlwaysView";
        /// <summary>
        /// Offset between the code-32 scale, which NotifyChanged labels "/°C", and the code-35
        /// scale, labelled "/k". Adding it turns 25 on code 32 into 298.15 on code 35. It also
        /// serves as the reference temperature when gasRef is 2.
        /// </summary>
        private const double CELCIUS_COEFFICNET = 273.15;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Identifier of the sequence last routed through DefaultSequenceRecordHandle.
        /// SeqSequenceStateChanged uses it as the source tag of its trace message.
        /// </summary>
        private string _currentSequenceName;
        /// <summary>
        /// Dialog object taken in the constructor. SetAppletItemManagRef reads the installation
        /// root from it, and DisposeInternal calls CleanUp on it.
        /// </summary>
        private readonly IDlg _objDlg;
        /// <summary>
        /// Second dialog reference, assigned only in SetAppletItemManagRef. DoRecordAction shows
        /// its response-code prompts through this field, so a prompt needs that setup to have run.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 92 mass/volume density
        /// </summary>
        private int _intDensityOldSavedCode = 92;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 92 mass/volume density
        /// </summary>
        public static int _intDensityOldSavedCodeSend = 92;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 92 mass/volume density
        /// </summary>
        private int _intDensityUnitCode = 92;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 92 mass/volume density
        /// </summary>
        public static int _intDensityUnitCodeSend = 92;
        /// <summary>
        /// Energy totalizer unit pair. Every Old/Unit field pair in this class follows the same
        /// pattern: NotifyChanged copies the current code into the old one, reads the new code from
        /// the device, and converts the stored values from old to new. The initial numbers are the
        /// codes assumed before the first unit notification arrives.
        /// </summary>
        private int _intEnergyOldSavedCode = 164;
        private int _intEnergyUnitCode = 164;
        /// <summary>
        /// Public static copies of earlier unit codes, published for code outside this class.
        /// Because they are static, every instance shares and overwrites the same values.
        /// </summary>
        public static int intOldDensityUnitsCodeSend;
        public static int intOldPressureUnitsCodeSend;
        public static int intOldTemperatureUnitsCode;
        /// <summary>
        /// Operating mode shared by all instances. NotifyChanged and DoRecordAction refresh it from
        /// the operatingMode item. Each limit method compares it with its own mode number (1, 3, 5,
        /// 7, 8, 9 or 12) to decide whether it computes anything.
        /// </summary>
        public static int _intOperateMode;
        public static string maxlim = "";
        public static string outval = "";
        /// <summary>
        /// Unit suffix text set when the temperature unit changes. A code other than 35, 32 or 33
        /// leaves the previous text in place.
        /// </summary>
        public static string unit = "";
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 12 bar AKA absolute or PSI
        /// </summary>
        private int _intPressureOldSavedCode = 12;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 12 bar AKA absolute or PSI
        /// </summary>
        public static int _intPressureOldSavedCodeSend = 12;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 12 bar AKA absolute or PSI
        /// </summary>
        private int _intPressureUnitCode = 12;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 12 bar AKA absolute or PSI
        /// </summary>
        public static int _intPressureUnitCodeSend = 12;
        /// <summary>
        /// Mass-flow unit pair. When QmObj.unit changes, it drives the conversion of the Qm upper
        /// range and the Qm simulation value.
        /// </summary>
        private int _intQMassOldSavedCode = 75;
        private int _intQMassUnitCode = 75;
        /// <summary>
        /// Power unit pair. When QpObj.unit changes, it drives the conversion of the Qp upper range
        /// and its limits.
        /// </summary>
        private int _intQPowerOldSavedCode = 127;
        private int _intQPowerUnitCode = 127;
        /// <summary>
        /// Volume-flow unit pair. When QvObj.unit changes, it drives the conversion of the Qv and
        /// Qvp ranges, QvMaxDN and QvSim.
        /// </summary>
        private int _intQVolumeOldSavedCode = 19;
        private int _intQVolumeUnitCode = 19;
        /// <summary>
        /// Unit pair for the Qn items. It drives the conversion of both the Qn and the Qnp upper
        /// ranges.
        /// </summary>
        private int _intQnOldSavedCode = 19;
        private int _intQnCode = 19;
        private int _intQnpOldSavedCode = 19;
        private int _intQnpCode = 19;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 35 K
        /// </summary>
        private int _intTemperatureOldSavedCode = 35;
        /// <summary>
        /// Has no initializer, so it is 0 until the first temperature unit change copies
        /// _intTemperatureUnitCodeSend into it.
        /// </summary>
        public static int _intTemperatureOldSavedCodeSend;
        /// <summary>
        /// active: FX10 : VT5 New DIA Def. without Res.2: 35 K
        /// </summary>
        private int _intTemperatureUnitCode = 35;
        public static int _intTemperatureUnitCodeSend = 35;
        /// <summary>
        /// Mass totalizer pair, used only for the TotQmPresetValue conversion.
        /// </summary>
        private int _intTotMassOldSavedCode = 61;
        private int _intTotMassUnitCode = 61;
        /// <summary>
        /// Two volume totalizer tracks are kept apart. The _intTotVolume pair follows totQnUnit and
        /// the _intTotVolumeQv pair follows totQvUnit, so each keeps its own old code.
        /// </summary>
        private int _intTotVolumeOldSavedCode = 43;
        private int _intTotVolumeQvOldSavedCode = 43;

        private int _intTotVolumeQvUnitCode = 43;

        private int _intTotVolumeUnitCode = 43;
        /// <summary>
        /// Bool value for CommunicationActive value
        /// </summary>
        private bool _blnCommunicationActive;
        /// <summary>
        /// Bool value stores FDT Lock value
        /// </summary>
        private bool _blnFDTLock;
        /// <summary>
        /// Stores Connect Value
        /// </summary>
        private bool _blnIsConnected;
        /// <summary>
        /// To check whether if its disposed already.
        /// </summary>
        private bool _blnIsDisposed;
        /// <summary>
        /// To indicate weather read has been tinitiated
        /// </summary>
        private bool _blnReadActive;
        /// <summary>
        /// To indicate the Adjust Has been started
        /// </summary>
        private bool _blnAdjustActive;
        /// <summary>
        /// Ture, if sequences and records are registered
        /// </summary>
        private bool _blnSeqRecRegistered;
        /// <summary>
        /// Stores ItemListtype type enum value
        /// </summary>
        private ItemListtype _enumType;
        /// <summary>
        /// Int value for country code
        /// </summary>
        private int _intCountrycode;
        /// <summary>
        /// object of IAppletItemManager
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// object for current sequence
        /// </summary>
        private DTGSequence _objCurrentSequence;
        /// <summary>
        /// _objDtgItems stores the DTGSVItems object
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Object to store the Interface object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerCallback;
        /// <summary>
        /// object for menu manager
        /// </summary>
        private DTGMenuManager _objMenuManager;
        /// <summary>
        /// object for record manager
        /// </summary>
        private DTGRecordManager _objRecordManager;
        /// <summary>
        /// Created in SetAppletItemManagRef from the help file path and exposed through
        /// IAlwaysView.ResCodeReader. It is null until that setup has run.
        /// </summary>
        private ResponseCodesReader _objResCodeReader;
        /// <summary>
        /// Object for ResourceServer
        /// </summary>
        private IResourceServer _objResourseServer;
        /// <summary>
        /// object for sequence manager
        /// </summary>
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Stores SV4User type value
        /// </summary>
        private SV4USER _objUserLevel;
        /// <summary>
        /// Stores the record name
        /// </summary>
        private string _strRecordName;

        /// <summary>
        /// Stores Culture.
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCulture = new System.Globalization.CultureInfo(1033);

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AlwaysView()
        {
            // Item list type that NotifyChanged reports to the host when an item in the UI-lock
            // group changes.
            _enumType = ItemListtype.SVITEM;
            _objDlg = Dlg.GetInstance;
            // The resource server starts in en-US. UpdateCountryCode switches it later to the
            // country code that the host sends.
            _objResourseServer = new ResourceServer();
            _objResourseServer.SetCulture("en-US");
            // Replaces the culture from the field initializer. Every Convert and ToString call in
            // this class uses this culture's number format. For example, the string "1,5" reads as
            // 15 under en-US, but as 1.5 under a culture whose decimal separator is a comma.
            _objCurrentCulture = new CultureInfo("en-US");
        }

        #endregion Private Fields

        #region Public

        #region Enums

        /// <summary>
        /// FX10 (80015672): Same enum VIEWSTATUS_VISIBLE defined in Resource server is defined here locally.
        /// Changed the old code to use this local enum.
        /// </summary>
        public enum MenuStatusMasks
        {
            /// <summary>
            /// The members are bit flags and are tested with &amp; against menu-state values. A
            /// state of 3 means visible and active; a state of 5 means visible and checked.
            /// </summary>
            Is_visible = 0x1,
            Is_active = 0x2,
            Is_checked = 0x4
        }

        #endregion Enums

        #endregion Public

        #region Events

        /// <summary>
        /// Calls whenever there is a change in the FDT Lock Status
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// This event handler will provide the details about which sequence /record needs to be aborted.
        /// This handler is required by the AbortButton Control , so that it can show required data in the Tool Tip.
        /// In Migration there was no such proper handler.
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Calls whenever there is a change in the User Level
        /// </summary>
        public event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Calls whenever there is a change in the Service Password Status
        /// </summary>
        public event EventHandler<CustomEventArgs> ServicePasswordStatus;

        /// <summary>
        /// Calls whenever there is a change in the RTD Password Status
        /// </summary>
        public event EventHandler<CustomEventArgs> RTDPasswordStatus;

        /// <summary>
        /// Calls when the Adjust Ends
        /// </summary>
        public event EventHandler<CustomEventArgs> AdjustSetValueCompleted;

        /// <summary>
        /// Raised from SeqSequenceStateChanged when SEQ_OPERATEUPLOAD finishes its read phase,
        /// right after Adjust has been requested on it.
        /// </summary>
        public event EventHandler<CustomEventArgs> OperateUploadCompleted;

        /// <summary>
        /// Calls when the Write Invokes the V2Adjust on the device
        /// </summary>
        public event EventHandler<CustomEventArgs> WriteForSetpointCompleted;

        /// <summary>
        /// Calls when the Self Check Completes
        /// </summary>
        public event EventHandler<CustomEventArgs> SensorSelfCheckCompleted;

        /// <summary>
        /// Calls when the Adjust INvokes
        /// </summary>
        public event EventHandler<CustomEventArgs> UserAdjustCompleted;

        /// <summary>
        /// Calls whenever there is a change in the Culture, this event is registerd in all forms and controls.
        /// language is also changed after the notification of this event.
        /// </summary>
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// This event is raised to notify the view that values are updated in new units and controls can
        /// update the values.
        /// </summary>
        public event EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;
        #endregion Events

        #region Public Methods

        /// <summary>
        /// To get the Menu objects
        /// </summary>
        /// <param name="menuIdentifier"></param>
        /// <returns></returns>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            // Dereferences the menu manager without a null check, so a call before
            // SetAppletItemManagRef throws NullReferenceException.
            return _objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// Get the Resoue
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        object IAlwaysView.LoadResIcon(string resourceId)
        {
            // Unlike the private LoadResIcon, this member does not test the resource server for
            // null. After DisposeInternal has cleared it, the call throws NullReferenceException.
            object obj = _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM VT5 HART Resources");
            return obj;
        }

        /// <summary>
        /// To get the Image
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        object IAlwaysView.LoadResImage(string resourceId)
        {
            object obj = _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM VT5 HART Resources");
            return obj;
        }

        string IAlwaysView.LoadResString(string resourceName)
        {
            string result = _objResourseServer.GetString(resourceName);

            // There are three outcomes. A translation that differs from the name is returned as
            // is. A result equal to the name is treated as "no translation", and the private
            // LoadResString reads the resource file instead. A null result returns the name
            // itself.
            if ((result != null) && (result.Equals(resourceName)))
                return LoadResString(resourceName);
            else if (result == null)
                return resourceName;
            else
                return result;
        }

        /// <summary>
        /// Return the country code of the selected language
        /// </summary>
        int IAlwaysView.GetCountryCode
        {
            get
            {
                return _intCountrycode;
            }
        }

        /// <summary>
        /// To know the Connection of the device
        /// </summary>
        bool IAlwaysView.IsConnected
        {
            get
            {
                return _blnIsConnected;
            }
        }

        /// <summary>
        /// To know whether the communication is set
        /// </summary>
        /// <returns></returns>
        bool IAlwaysView.IsCommunicationSet()
        {
            // The menu state is read as a double using the current culture and truncated to int
            // before masking. For example, 3.0 becomes 3, and 3 & 2 = 2 gives true, while 1 & 2 =
            // 0 gives false. The call throws if the items do not exist yet.
            var dMenuStatus = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), this._objCurrentCulture.NumberFormat);

            if ((((int)dMenuStatus & (int)MenuStatusMasks.Is_active)) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// To Start Sequence
        /// </summary>
        /// <param name="sequenceName"></param>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            // DTM_S_FALSE is returned only when the view is not connected, so a refused start can
            // be told apart from a code returned by the item library.
            var errGeneral = GeneralCodes.DTM_S_FALSE;
            if (!_blnIsConnected)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Can't Start Sequence : Device State is not connected");
                return errGeneral;
            }
            // Any code other than DTM_S_OK is logged together with the sequence name and passed
            // back unchanged.
            errGeneral = _objDtgItems.StartSequence(sequenceName);
            if (errGeneral != GeneralCodes.DTM_S_OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " + sequenceName + errGeneral);
                return errGeneral;
            }
            else
            {
                // Success is also logged at error severity, so it shows up wherever error messages
                // are collected.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Sequence Started Successfully " + sequenceName);
                return errGeneral;
            }
        }

        /// <summary>
        /// Start Sequence
        /// </summary>
        /// <param name="sequenceName"></param>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
        {
            // Same connection guard and result handling as StartSequence; only the item call
            // differs. Its log texts are identical to StartSequence's, so the log does not show
            // which of the two was used.
            var errGeneral = GeneralCodes.DTM_S_FALSE;
            if (!_blnIsConnected)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Can't Start Sequence : Device State is not connected");
                return errGeneral;
            }
            errGeneral = _objDtgItems.ForceSequence(sequenceName);
            if (errGeneral != GeneralCodes.DTM_S_OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " + sequenceName + errGeneral);
                return errGeneral;
            }
            else
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Sequence Started Successfully " + sequenceName);
                return errGeneral;
            }
        }

        /// <summary>
        /// To Register Culture Change event in the implemented interface
        /// </summary>
        event EventHandler<CultureArgsEventArgs> IAlwaysView.OnCultureChanged
        {
            add
            {
                OnCultureChanged += value;
            }
            remove
            {
                OnCultureChanged -= value;
            }
        }

        /// <summary>
        /// Set or Get CommunicationActive Value.
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return _blnCommunicationActive;
            }
            set
            {
                // The item is written only on a real change, so setting the same value twice
                // results in one write.
                if (_blnCommunicationActive != value)
                {
                    _blnCommunicationActive = value;
                    _objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// Get the UserLevel Value
        /// </summary>
        SV4USER IAlwaysView.UserLevel
        {
            get
            {
                return _objUserLevel;
            }
        }

        /// <summary>
        /// Get FDT Lock Value
        /// </summary>
        bool IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return _blnFDTLock;
            }
        }

        /// <summary>
        /// Returns the frame Culture
        /// </summary>
        System.Globalization.CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                return _objCurrentCulture;
            }
        }

        /// <summary>
        /// Instance of ResponseCodesReader
        /// </summary>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                return _objResCodeReader;
            }
        }

        /// <summary>
        /// FX10: To Indicate MODECONTROL is reset/Not
        /// </summary>
        private bool _blnParameterizeDownloadFinish;
        bool IAlwaysView.ParameterizeDownloadFinish
        {
            get => _blnParameterizeDownloadFinish;
            set => _blnParameterizeDownloadFinish = value;
        }

        /// <summary>
        /// Get IAppletItemManager reference
        /// </summary>
        IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            get
            {
                return _objAppletItemManager;
            }
        }

        /// <summary>
        /// Releases the view resources
        /// </summary>
        public void Dispose()
        {
            // Shares DisposeInternal with IView.Destroy. The disposed flag turns any second call
            // into a no-op.
            DisposeInternal();
            GC.SuppressFinalize(this);
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Fetches the dataset to be stored in the Dianogis file
        /// </summary>
        /// <returns></returns>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus,
            ref DatasetItem[] dataset,
            ref int intCount, bool shadow, int groupName)
        {
            // Makes sure the item is registered with the requested shadow flag. A missing item is
            // registered, and an existing item whose Shadow flag differs is registered again with
            // the requested one, so the read below comes from the intended copy.
            var objItem = _objDtgItems.GetItemByName(svdObject);
            if (objItem == null)
            {
                objItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.Value);
            }
            else if (objItem.Shadow != shadow)
            {
                objItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.Value);
            }

            // If registration failed, only bStatus is cleared. intCount and the dataset stay
            // unchanged, so the next successful entry fills the same index.
            if (objItem != null)
            {
                string convertedValue = string.Empty;
                // Packed ASCII is decoded by the item manager through the item handle. Byte arrays
                // become one char per element. Every other type is formatted with the current
                // culture, reading the shadow copy when shadow is true.
                if (enmDataTypeId == DataTypeId.PACKED_ASCII)
                {
                    var temp = _objDtgItems.GetItemByName(svdObject).ItemHandle;
                    _objAppletItemManager.fncGetAsString(temp, ref convertedValue, false);
                }
                else if (enmDataTypeId == DataTypeId.BYTE_ARRAY)
                {
                    // Byte arrays are always read from the non-shadow copy. The stored value must
                    // be an int[], or the cast throws InvalidCastException.
                    var data = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                    convertedValue = ConvertToString(data);
                }
                else
                    convertedValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow), _objCurrentCulture);

                // The caller must have sized dataset to include index intCount. Each stored entry
                // advances intCount by one, so three successful calls fill indexes 0, 1 and 2.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = convertedValue;
                intCount = intCount + 1;
            }
            else
                bStatus = false;
        }

        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, out bool bStatus,
            ref DatasetItem[] dataset,
            ref int intCount, bool bRegistered)
        {
            // Starts true and becomes false only when the item can be neither found nor
            // registered.
            bStatus = true;
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            string convertedValue = string.Empty;

            // A missing item is registered on the spot as a non-shadow value, and marked so that
            // it is unregistered once its value has been copied.
            var objItem = _objDtgItems.GetItemByName(svdObject);
            if (objItem == null)
            {
                objItem = _objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.Value);
                bRegistered = true;
            }
            if (objItem == null)
            {
                bStatus = false;
            }
            else
            {
                if (enmDataTypeId == DataTypeId.PACKED_ASCII)
                {
                    var temp = _objDtgItems.GetItemByName(svdObject).ItemHandle;
                    _objAppletItemManager.fncGetAsString(temp, ref convertedValue, false);
                }
                else if (enmDataTypeId == DataTypeId.BYTE_ARRAY)
                {
                    var data = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                    convertedValue = ConvertToString(data);
                }
                else
                    convertedValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentCulture);
                // Unlike the shadow-aware variant above, the general case reads the current
                // non-shadow value.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = convertedValue;

                // bRegistered is a value parameter. A true passed in by the caller also triggers
                // UnRegister, even for an item that existed before this call.
                if (bRegistered)
                    _objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));

                // The index advances only after the entry is written and any temporary
                // registration is removed.
                intCount = intCount + 1;

                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// This method registers all the sequences
        /// </summary>
        private void RegisterSequences()
        {
            //Register Online sequences
            _objSequenceManager.RegisterSequence("Upload", 0);
            // Every name is registered with 0 as its second argument. The names must match the
            // identifiers compared in SeqSequenceStateChanged, such as SEQ_OPERATEUPLOAD and
            // StartingAdjustSetValue, or the matching completion events will not be raised.
            _objSequenceManager.RegisterSequence("Parameterize_Upload", 0);
            _objSequenceManager.RegisterSequence("Identify_Upload", 0);
            _objSequenceManager.RegisterSequence("EasySetup_Upload", 0);
            _objSequenceManager.RegisterSequence("Simulation_Upload", 0);

            // Register Operate and Calibrate sequences
            _objSequenceManager.RegisterSequence("SEQ_OPERATEUPLOAD", 0);
            _objSequenceManager.RegisterSequence("SEQ_R_CAL_UPLOAD", 0);
            _objSequenceManager.RegisterSequence("DiagnosisUpload", 0);
            // StartingAdjustSetValue is the sequence whose read-phase completion raises
            // AdjustSetValueCompleted.
            _objSequenceManager.RegisterSequence("StartingAdjustSetValue", 0);
            //Register Offline sequences
            _objSequenceManager.RegisterSequence("Download", 0);
            _objSequenceManager.RegisterSequence("Identify_Download", 0);
            _objSequenceManager.RegisterSequence("EasySetup_Download", 0);
            _objSequenceManager.RegisterSequence("Parameterize_DownLoad", 0);

            /******************** version 5.0.1 **********************/
            _objSequenceManager.RegisterSequence("StartingSensorSelfCheck", 0);
            // StartingSensorSelfCheck, StartUserAdjust and ManualSetvaluePoint each map to a
            // completion event raised in SeqSequenceStateChanged.
            _objSequenceManager.RegisterSequence("StartUserAdjust", 0);
            _objSequenceManager.RegisterSequence("ManualSetvaluePoint", 0);
            _objSequenceManager.RegisterSequence("SEQ_READ_ALLVALUESSP", 0);
            _objSequenceManager.RegisterSequence("ReadPVSVTVQVAssignment", 0);
            /********************version 5.0.1**********************/
        }

        /// <summary>
        /// This method registers the state change events of all the sequences
        /// </summary>
        private void RegisterSequenceEvents()
        {
            // Hooks SeqSequenceStateChanged to each sequence the manager returns, so it must run
            // after RegisterSequences. Sequences registered afterwards are not hooked.
            List<DTGSequence> objSequences = _objSequenceManager.FetchAllRegisteredSequences();
            if (objSequences == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "No Sequence is Registered");
                return;
            }
            foreach (DTGSequence objSequence in objSequences)
            {
                objSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(SeqSequenceStateChanged);
            }
        }

        /// <summary>
        /// This method unregisters the state change events of all the sequences
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            // Removal works because C# compares delegates by target and method, so this new
            // delegate matches the one added in RegisterSequenceEvents.
            List<DTGSequence> objSequences = _objSequenceManager.FetchAllRegisteredSequences();
            if (objSequences == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "No Sequence is Registered");
                return;
            }
            foreach (DTGSequence objSequence in objSequences)
            {
                objSequence.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(SeqSequenceStateChanged);
            }
        }

        /// <summary>
        /// Invoked when there is a state change in sequence
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The argument providing sequence state</param>
        private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Acts on _objCurrentSequence, the sequence last routed by
            // DefaultSequenceRecordHandle, not on the sender. A state change from another sequence
            // therefore drives the current one.
            var sequenceState = e.SeqState;
            // With no current sequence, the method returns before any DOAction call, so that state
            // change gets no continue.
            if (_objCurrentSequence == null) return; // May be parameter been changed due to another online parameter.

            _objDebugger.DTGTraceMessage(_currentSequenceName, Severity.Warning,
                "seq_SequenceStateChanged  " + sequenceState);
            try
            {
                //FX10: VT5 Code migration join for Feedback and Direct Read Sequence
                //The Read Sequence calls seq.Adjust() to transfer Parameterize related Commands

                switch (e.SeqState)
                {
                    // A read phase has started. The adjust flag is cleared so that the next
                    // completion counts as the end of the read.
                    case Sequence.SEQ_READ_MODE:
                        _blnReadActive = true;
                        _blnAdjustActive = false;
                        break;
                    case Sequence.SEQ_SEQUENCE_COMPLETED:

                        /*****************Version 5.0.1*****************/
                        if (_blnReadActive && !_blnAdjustActive)
                        {
                            // The end of a read phase starts the adjust phase on the same
                            // sequence. A failed start is only logged; the completion events below
                            // fire either way.
                            var errGeneral = _objCurrentSequence.Adjust();
                            if (errGeneral != GeneralCodes.DTM_S_OK)
                                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                    "Failed to start Adjust for Parametrize_Upload. reason :" + errGeneral.ToString());
                            else
                                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Started Adjust for Parametrize_Upload Sequence");

                            /*****************Version 5.0.1*****************/
                            if (_objCurrentSequence.Identifier == "StartingAdjustSetValue")
                            {
                                // AdjustSetValueCompleted and OperateUploadCompleted fire here,
                                // right after Adjust is requested, not when the adjust phase later
                                // completes.
                                if (AdjustSetValueCompleted != null)
                                    AdjustSetValueCompleted(this, new CustomEventArgs());
                            }

                            else if (_objCurrentSequence.Identifier == "SEQ_OPERATEUPLOAD")
                            {
                                if (OperateUploadCompleted != null)
                                    OperateUploadCompleted(this, new CustomEventArgs());
                            }

                            // Clearing the read flag sends the next completion, the one that ends
                            // the adjust phase, into the branch below.
                            _blnReadActive = false;
                        }
                        else if (_blnAdjustActive)
                        {
                            // End of the adjust phase. Only the flag is cleared and no Adjust is
                            // requested; the identifier checks below still run.
                            _blnAdjustActive = false;
                        }
                        /*****************Version 5.0.1*****************/

                        /*****************Version 5.0.1 TFS- 5168*****************/                        
                        if(_objCurrentSequence.Identifier == "StartingSensorSelfCheck")
                        {
                            // These three identifier checks run on every SEQ_SEQUENCE_COMPLETED of
                            // the current sequence. A sequence with both a read and an adjust
                            // phase therefore raises its event at each of the two completions.
                            if (SensorSelfCheckCompleted != null)
                                SensorSelfCheckCompleted(this, new CustomEventArgs());
                        }

                        else if(_objCurrentSequence.Identifier == "StartUserAdjust")
                        {
                            if (UserAdjustCompleted != null)
                                UserAdjustCompleted(this, new CustomEventArgs());
                        }

                        else if (_objCurrentSequence.Identifier == "ManualSetvaluePoint")
                        {
                            if (WriteForSetpointCompleted != null)
                                WriteForSetpointCompleted(this, new CustomEventArgs());
                        }
                        /*****************Version 5.0.1*****************/
                        break;
                    case Sequence.SEQ_ADJUST_MODE:
                        // Set when the adjust phase begins. NotifyChanged tests this flag and,
                        // while it is true, rescales only limits and leaves stored values
                        // unconverted.
                        _blnAdjustActive = true;

                        break;
                }

                //NO ACTION to be Performed while Complete
                if (sequenceState != Sequence.SEQ_SEQUENCE_COMPLETED && _objCurrentSequence != null)
                    _objCurrentSequence.DOAction(Sequence.SEQ_CONTINUE);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in Seq handling" + ex.Message + ex.StackTrace);
                // The catch sends the same continue, so an exception in the handling above still
                // answers the state change.
                if (sequenceState != Sequence.SEQ_SEQUENCE_COMPLETED && _objCurrentSequence != null)
                    _objCurrentSequence.DOAction(Sequence.SEQ_CONTINUE);
            }
        }

        /// <summary>
        /// The update to be done on change in the Device Connection status
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // MethodHelper updates _blnIsConnected by reference before the menus are adjusted, so
            // the test below sees the fresh state.
            MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
            MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);
            if (_blnIsConnected)
            {
                // For the service and operator user levels, the firmware-update menu loses its
                // active bit and keeps its other bits. For example, 7 & ~2 = 5, so the menu stays
                // visible and checked but inactive.
                if (_objUserLevel == SV4USER.V_USER_SERVICE || _objUserLevel == SV4USER.V_USER_OPERATOR)
                {
                    // This is a direct unboxing cast, so the stored value must be a boxed double;
                    // any other type throws InvalidCastException.
                    var dwMenuState = (double)_objDtgItems.GetItemCurrentValue("&&Menu_State&&FirmwareUpdate");
                    if (((int)dwMenuState & (int)MenuStatusMasks.Is_active) > 0)
                    {
                        dwMenuState = (int)dwMenuState & ~(int)MenuStatusMasks.Is_active;
                        // Written back as a boxed double, the same type the read above expects.
                        _objDtgItems.PutItemValue("&&Menu_State&&FirmwareUpdate", (object)dwMenuState);
                    }
                }
                _blnIsConnected = true;
            }
            else
            {
                _blnIsConnected = false;
            }
        }

        /// <summary>
        /// Handle all except the Private params : EZACC, EZPW and EZSETUP
        /// </summary>
        /// <param name="objSvItem"></param>
        /// <param name="objValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="bShadowValue"></param>
        private void DefaultSequenceRecordHandle(DTGSVItem objSvItem, object objValue, int lStateInfo, bool bShadowValue)
        {
            switch (objSvItem.ItemType)
            {
                //===============================Sequence Operation=============================
                case DTGSVItemType.Sequence:
                    // An item name with no registered sequence sets _objCurrentSequence to null.
                    // SeqSequenceStateChanged and AbortSequence then ignore events until another
                    // sequence item arrives.
                    _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                    if (_objCurrentSequence != null)
                    {
                        _currentSequenceName = _objCurrentSequence.Identifier;
                        _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                    break;
                //======================== Record Operations ===============
                case DTGSVItemType.Record:
                    DTGRecord objRecord;
                    objRecord = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                    if (objRecord != null)
                    {
                        // DoRecordAction compares record names against Helper.CurrentRecordName,
                        // so the name is set before RaiseEvent hands the change to the record.
                        Helper.CurrentRecordName = objRecord.Identifier;
                        objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// A common func to log error messages.
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        private ViewResult ErrorMessage(string errMessage)
        {
            // Every exception caught in NotifyChanged ends up here: its message is logged, and
            // Failed goes back to the host.
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.NotifyChanged :" + errMessage);
            return ViewResult.Failed;
        }

        /// <summary>
        /// Update the Device ID in DEVICE_ID_DISPLAY variable when the MFR ID and Device ID is changed
        /// </summary>
        private void UpdateDeviceID()
        {
            GeneralCodes errGeneral;
            string strDisplayVal = string.Empty;
            // Both ids are converted to integers with the current culture's number format.
            int intMFR = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrId"), _objCurrentCulture.NumberFormat);
            int intMFRType = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrDeviceType"), _objCurrentCulture.NumberFormat);
            string strMFR = intMFR.ToString("x", _objCurrentCulture);

            // Hex text is padded to two digits. For example, 10 gives "a", which becomes "0a",
            // while 171 gives "ab" unchanged.
            if (strMFR.Length == 1)
                strMFR = "0" + strMFR;

            string strMFRType = intMFRType.ToString("x", _objCurrentCulture);

            if (strMFRType.Length == 1)
                strMFRType = "0" + strMFRType;

            strDisplayVal = "0x1A9F";
            errGeneral = _objDtgItems.PutItemValue("DEVICE_ID_DISPLAY", strDisplayVal);

        }

        /// <summary>
        /// To handle the Country Code update
        /// </summary>
        /// <param name="objValue"></param>
        private void UpdateCountryCode(object objValue)
        {
            // The value passes through double first, so both 1033.0 and "1033" end up as 1033.
            // Convert.ToInt32(double) rounds to the nearest integer, ties to even, so 1032.5
            // becomes 1032.
            double doubleCountryCode = Convert.ToDouble(objValue, _objCurrentCulture.NumberFormat);
            int intCountryCode = Convert.ToInt32(doubleCountryCode, _objCurrentCulture.NumberFormat);
            // An unchanged code does nothing, so repeated notifications do not raise
            // OnCultureChanged again.
            if (_intCountrycode != intCountryCode)
            {
                _intCountrycode = intCountryCode;
                _objResourseServer.SetCulture(_intCountrycode);
                // The code is used as a culture identifier. An unknown one makes this constructor
                // throw CultureNotFoundException, which is an ArgumentException. By then
                // _intCountrycode and the resource server have already changed, and NotifyChanged
                // returns Failed.
                _objCurrentCulture = new CultureInfo(_intCountrycode);
                if (OnCultureChanged != null)
                {
                    OnCultureChanged(this, new CultureArgsEventArgs());
                }
            }
        }

        /// <summary>
        /// To handle the FDT Lock update
        /// </summary>
        /// <param name="objValue"></param>
        private void FDTLockUpdate(object objValue)
        {
            // Convert.ToBoolean accepts a bool, a number (nonzero is true), or the strings "True"
            // and "False".
            bool value = Convert.ToBoolean(objValue, _objCurrentCulture);
            if (_blnFDTLock != value)
            {
                _blnFDTLock = value;
                // Subscribers receive 1 for locked and 0 for unlocked, and only when the state
                // actually changes.
                if (_blnFDTLock)
                {
                    if (FDTLockStatus != null)
                        FDTLockStatus(this, new CustomEventArgs(1));
                }
                else
                {
                    if (FDTLockStatus != null)
                        FDTLockStatus(this, new CustomEventArgs(0));
                }
            }
        }

        /// <summary>
        /// Gets the UInt value from appletIManager for the objectName
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private int GetUIntObjectValue(string objectName, bool shadow)
        {
            // -1 is returned when the item handle cannot be found. If GetUInt itself fails,
            // whatever it left in retValue is returned after logging.
            int retValue = -1;
            try
            {
                int intItemHandle;
                GeneralCodes errGeneral;
                // The handle is looked up by name on every call; no handle is cached between
                // calls.
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.GetUInt(intItemHandle, ref retValue, shadow);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                            "Failed to update the value for " + objectName);
                }
                return retValue;
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
                return retValue;
            }
        }

        /// <summary>
        /// Float counterpart of GetUIntObjectValue, with the same -1 default and logging. It passes
        /// shadow through to GetFloat, and every limit method reads its inputs through this
        /// overload.
        /// </summary>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            float retValue = -1;
            try
            {
                int intItemHandle;
                GeneralCodes errGeneral;
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.GetFloat(intItemHandle, ref retValue, shadow);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                            "Failed to update the value for " + objectName);
                }
                return retValue;
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
                return retValue;
            }
        }

        /// <summary>
        /// Writes through PutDoubleValueEx with true as the third argument. Failures are logged and
        /// not reported to the caller.
        /// </summary>
        private void UpdateDoubleSVDObject(string objectName, double value)
        {
            try
            {
                int intItemHandle = -1;
                var errGeneral = GeneralCodes.DTM_E_FAIL;
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.PutDoubleValueEx(intItemHandle, value, true);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                            "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
            }
        }

        /// <summary>
        /// Double counterpart of the readers above. retValue starts at -1 and is returned unchanged
        /// when the handle lookup fails.
        /// </summary>
        private double GetDoubleObjectValue(string objectName, bool shadow)
        {
            int intItemHandle = -1;
            double retValue = -1;
            GeneralCodes errGeneral = GeneralCodes.DTM_E_FAIL;
            try
            {
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.GetDouble(intItemHandle, ref retValue, shadow);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                            "Failed to update the value for " + objectName);
                }
                return retValue;
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
                return retValue;
            }
        }

        /// <summary>
        /// Every converted value and limit in this class is written through this method. A failed
        /// handle lookup or write is only logged, so the caller moves on to the next item.
        /// </summary>
        private void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int intItemHandle;
                GeneralCodes errGeneral;
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.fncPutFloatValue(intItemHandle, value);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                            "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
            }
        }

        /// <summary>
        /// Writes an integer through PutUIntValue with false as the third argument. As with the
        /// other writers, errors are only logged.
        /// </summary>
        private void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                int intItemHandle = -1;
                GeneralCodes errGeneral;
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.PutUIntValue(intItemHandle, value, false);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                            "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
            }
        }

        private void UpdateTempOffset()
        {
            // Copies the temperature preset into the offset correction item without any unit
            // conversion.
            float xx = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
            this.UpdateFloatSVDObject("temperatureOffsetCorrect_Obj.UOM_PF_value_0", xx);
        }

        private void CalculateValuesWhenUnitChange(string affectedParameterObject, int newUnit, int oldUnit)
        {
            // Reads the stored value, converts it from oldUnit to newUnit, and writes it back. For
            // example, 25 with oldUnit 32 and newUnit 33 becomes 25 + 273.15 = 298.15, then 298.15
            // × 1.8 − 459.67 = 77.
            var val = GetFloatObjectValue(affectedParameterObject, false);
            val = (float)CalculateUnitConversion(val, newUnit, oldUnit);
            // There is no check for equal codes. Converting 32 to 32 goes 25 → 298.15 → 25, so the
            // value comes back the same apart from float rounding.
            UpdateFloatSVDObject(affectedParameterObject, val);
        }

        private void CalculateLimitsOfValuesWhenUnitChange(string affectedParameterObject, int newUnit, int oldUnit)
        {
            // Limits live in companion items whose names add the prefix &&CurrentLimitMin&& or
            // &&CurrentLimitMax&& to the parameter name. Both limits are converted with the same
            // old/new pair.
            double val = GetFloatObjectValue("&&CurrentLimitMin&&" + affectedParameterObject, false);
            val = (float)CalculateUnitConversion((float)val, newUnit, oldUnit);
            UpdateFloatSVDObject("&&CurrentLimitMin&&" + affectedParameterObject, (float)val);
            val = GetFloatObjectValue("&&CurrentLimitMax&&" + affectedParameterObject, false);
            val = (float)CalculateUnitConversion((float)val, newUnit, oldUnit);
            UpdateFloatSVDObject("&&CurrentLimitMax&&" + affectedParameterObject, (float)val);

            // Raised once per parameter, after both limits are written, so a listener sees a
            // consistent pair.
            if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs(affectedParameterObject));
        }

        private void CalculateValuesWhenUnitChangeTempOffset(string affectedParameterObject, int newUnit, int oldUnit)
        {
            // Temperature-difference variant. CalculateUnitConversionTempOffset scales the value
            // without the 273.15 or 459.67 shift. The event below is invoked without a null test,
            // so this method needs at least one subscriber on OnValuesUpdatedAfterUnitIsChanged.
            var val = GetFloatObjectValue(affectedParameterObject, false);
            val = (float)CalculateUnitConversionTempOffset(val, newUnit, oldUnit);
            UpdateFloatSVDObject(affectedParameterObject, val);
            OnValuesUpdatedAfterUnitIsChanged.Invoke(this, new UnitsChangeEventArgs(affectedParameterObject));
        }

        private double CalculateBaseValueForUnits(double value, int newUnit)
        {
            double baseConvertedValue;
            // Converts a value given in unit code newUnit into the common base by multiplying by
            // that code's factor. CalculateValueForLimits divides by the same factor for the same
            // code, so the pair round-trips: code 128 turns 2 into 7200 here, and 7200 back into 2
            // there.
            switch (newUnit)
            {
                // Code 32, shown as "/°C" by NotifyChanged, is shifted onto the code-35 scale: 25
                // becomes 298.15.
                case 32:
                    baseConvertedValue = value + CELCIUS_COEFFICNET;
                    break;

                // Code 33, shown as "/°F", is mapped onto the same scale: 77 becomes (77 + 459.67)
                // / 1.8 = 298.15.
                case 33:
                    baseConvertedValue = (value + 459.67) / 1.8;
                    break;

                // Codes that share a factor convert alike. For example, 128, 127, 73 and 28 all
                // multiply by 3600.
                case 128:
                    baseConvertedValue = (value * 3600);
                    break;

                case 164:
                    baseConvertedValue = (value * 1000);
                    break;

                case 127:
                    baseConvertedValue = (value * 3600);
                    break;

                case 141:
                    baseConvertedValue = (value * 1000);
                    break;

                // Codes 60, 41, 72, 138 and 11 share the factor 0.00100000005, so 5 becomes
                // 0.00500000025 for each of them.
                case 60:
                    baseConvertedValue = (value * 0.00100000005);
                    break;

                case 64:
                    baseConvertedValue = (value * 907.184753);
                    break;

                case 63:
                    baseConvertedValue = (value * 0.45359236);
                    break;

                case 65:
                    baseConvertedValue = (value * 1016.04694);
                    break;

                case 125:
                    baseConvertedValue = (value * 0.0283495225);
                    break;

                case 41:
                    baseConvertedValue = (value * 0.00100000005);
                    break;

                case 112:
                    baseConvertedValue = (value * 0.0283168461);
                    break;

                case 236:
                    baseConvertedValue = (value * 0.100000001);
                    break;

                case 42:
                    baseConvertedValue = (value * 0.00454609003);
                    break;

                case 40:
                    baseConvertedValue = (value * 0.00378541183);
                    break;

                // Codes 246, 248 and 97 have the factor 1, so they leave the value unchanged, just
                // like codes without a case.
                case 246:
                    baseConvertedValue = (value * 1);
                    break;

                case 247:
                    baseConvertedValue = (value * 1000);
                    break;

                case 248:
                    baseConvertedValue = (value * 1);
                    break;

                case 70:
                    baseConvertedValue = (value * 3.5999999);
                    break;

                case 71:
                    baseConvertedValue = (value * 0.0599999987);
                    break;

                case 72:
                    baseConvertedValue = (value * 0.00100000005);
                    break;

                case 73:
                    baseConvertedValue = (value * 3600);
                    break;

                case 74:
                    baseConvertedValue = (value * 60);
                    break;

                case 76:
                    baseConvertedValue = (value * 0.0416666679);
                    break;

                case 77:
                    baseConvertedValue = (value * 60000);
                    break;

                case 78:
                    baseConvertedValue = (value * 1000);
                    break;

                case 79:
                    baseConvertedValue = (value * 41.6666679);
                    break;

                case 80:
                    baseConvertedValue = (value * 1632.9325);
                    break;

                case 81:
                    baseConvertedValue = (value * 27.2155418);
                    break;

                case 82:
                    baseConvertedValue = (value * 0.45359236);
                    break;

                case 83:
                    baseConvertedValue = (value * 0.0188996829);
                    break;

                case 84:
                    baseConvertedValue = (value * 54431.0859);
                    break;

                case 85:
                    baseConvertedValue = (value * 907.184753);
                    break;

                case 86:
                    baseConvertedValue = (value * 37.799366);
                    break;

                case 24:
                    baseConvertedValue = (value * 3.5999999);
                    break;

                case 17:
                    baseConvertedValue = (value * 0.0599999987);
                    break;

                case 138:
                    baseConvertedValue = (value * 0.00100000005);
                    break;

                case 28:
                    baseConvertedValue = (value * 3600);
                    break;

                case 131:
                    baseConvertedValue = (value * 60);
                    break;

                case 29:
                    baseConvertedValue = (value * 0.0416666679);
                    break;

                case 26:
                    baseConvertedValue = (value * 101.940651);
                    break;

                case 15:
                    baseConvertedValue = (value * 1.69901085);
                    break;

                case 130:
                    baseConvertedValue = (value * 0.0283168461);
                    break;

                case 27:
                    baseConvertedValue = (value * 0.00117986859);
                    break;

                case 22:
                    baseConvertedValue = (value * 13.6274824);
                    break;

                case 16:
                    baseConvertedValue = (value * 0.227124706);
                    break;

                case 136:
                    baseConvertedValue = (value * 0.00378541183);
                    break;

                case 235:
                    baseConvertedValue = (value * 0.000157725488);
                    break;

                case 137:
                    baseConvertedValue = (value * 16.3659248);
                    break;

                case 18:
                    baseConvertedValue = (value * 0.272765398);
                    break;

                case 30:
                    baseConvertedValue = (value * 0.00454609003);
                    break;

                case 31:
                    baseConvertedValue = (value * 0.000189420418);
                    break;
                // Codes 132 to 135 use factors written with more digits than the other cases, but
                // they follow the same multiply rule.
                case 132:
                    baseConvertedValue = (value * 572.3540457639072);
                    break;
                case 133:
                    baseConvertedValue = (value * 9.53923409606512);
                    break;
                case 134:
                    baseConvertedValue = (value * 0.1589872349344187);
                    break;
                case 135:
                    baseConvertedValue = (value * 0.0066244696857944);
                    break;

                case 91:
                    baseConvertedValue = (value * 1000);
                    break;

                case 96:
                    baseConvertedValue = (value * 1000);
                    break;

                case 95:
                    baseConvertedValue = (value * 1000);
                    break;

                case 97:
                    baseConvertedValue = (value * 1);
                    break;

                case 98:
                    baseConvertedValue = (value * 27679.9043);
                    break;

                case 94:
                    baseConvertedValue = (value * 16.0184631);
                    break;

                case 11:
                    baseConvertedValue = (value * 0.00100000005);
                    break;

                case 237:
                    baseConvertedValue = (value * 1000);
                    break;

                case 7:
                    baseConvertedValue = (value * 100);
                    break;

                case 8:
                    baseConvertedValue = (value * 0.100000001);
                    break;

                case 6:
                    baseConvertedValue = (value * 6.89475727);
                    break;

                case 10:
                    baseConvertedValue = (value * 98.0664978);
                    break;

                // Codes without a case, including the defaults 35, 12, 19, 92, 43, 61 and 75 found
                // in the unit fields, are treated as already in base, so their values pass through
                // unchanged.
                default:
                    baseConvertedValue = value;
                    break;
            }
            return baseConvertedValue;
        }

        private double CalculateValueForLimits(double baseValue, int newUnit)
        {
            double ConvertedValue;
            // Inverse of CalculateBaseValueForUnits: takes a base value and expresses it in code
            // newUnit. The limit methods call it last, after all their arithmetic has been done in
            // base.
            switch (newUnit)
            {
                case 32:
                    // Base to code 32: 298.15 becomes 25.
                    ConvertedValue = baseValue - CELCIUS_COEFFICNET;
                    break;

                case 33:
                    // Base to code 33: 298.15 × 1.8 − 459.67 = 77.
                    ConvertedValue = (baseValue * 1.8) - 459.67;
                    break;

                case 128:
                    // Dividing by 3600 undoes the multiplication for code 128: 7200 becomes 2.
                    ConvertedValue = (baseValue / 3600);
                    break;

                case 164:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 127:
                    ConvertedValue = (baseValue / 3600);
                    break;

                case 141:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 60:
                    ConvertedValue = (baseValue / 0.00100000005);
                    break;

                case 64:
                    ConvertedValue = (baseValue / 907.184753);
                    break;

                case 63:
                    ConvertedValue = (baseValue / 0.45359236);
                    break;

                case 65:
                    ConvertedValue = (baseValue / 1016.04694);
                    break;

                case 125:
                    ConvertedValue = (baseValue / 0.0283495225);
                    break;

                case 41:
                    ConvertedValue = (baseValue / 0.00100000005);
                    break;

                case 112:
                    ConvertedValue = (baseValue / 0.0283168461);
                    break;

                case 236:
                    ConvertedValue = (baseValue / 0.100000001);
                    break;

                case 42:
                    ConvertedValue = (baseValue / 0.00454609003);
                    break;

                case 40:
                    ConvertedValue = (baseValue / 0.00378541183);
                    break;

                case 246:
                    ConvertedValue = (baseValue / 1);
                    break;

                case 247:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 248:
                    ConvertedValue = (baseValue / 1);
                    break;

                case 70:
                    ConvertedValue = (baseValue / 3.5999999);
                    break;

                case 71:
                    ConvertedValue = (baseValue / 0.0599999987);
                    break;

                case 72:
                    ConvertedValue = (baseValue / 0.00100000005);
                    break;

                case 73:
                    ConvertedValue = (baseValue / 3600);
                    break;

                case 74:
                    ConvertedValue = (baseValue / 60);
                    break;

                case 76:
                    ConvertedValue = (baseValue / 0.0416666679);
                    break;

                case 77:
                    ConvertedValue = (baseValue / 60000);
                    break;

                case 78:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 79:
                    ConvertedValue = (baseValue / 41.6666679);
                    break;

                case 80:
                    ConvertedValue = (baseValue / 1632.9325);
                    break;

                case 81:
                    ConvertedValue = (baseValue / 27.2155418);
                    break;

                case 82:
                    ConvertedValue = (baseValue / 0.45359236);
                    break;

                case 83:
                    ConvertedValue = (baseValue / 0.0188996829);
                    break;

                case 84:
                    ConvertedValue = (baseValue / 54431.0859);
                    break;

                case 85:
                    ConvertedValue = (baseValue / 907.184753);
                    break;

                case 86:
                    ConvertedValue = (baseValue / 37.799366);
                    break;

                case 24:
                    ConvertedValue = (baseValue / 3.5999999);
                    break;

                case 17:
                    ConvertedValue = (baseValue / 0.0599999987);
                    break;

                case 138:
                    ConvertedValue = (baseValue / 0.00100000005);
                    break;

                case 28:
                    ConvertedValue = (baseValue / 3600);
                    break;

                case 131:
                    ConvertedValue = (baseValue / 60);
                    break;

                case 29:
                    ConvertedValue = (baseValue / 0.0416666679);
                    break;

                case 26:
                    ConvertedValue = (baseValue / 101.940651);
                    break;

                case 15:
                    ConvertedValue = (baseValue / 1.69901085);
                    break;

                case 130:
                    ConvertedValue = (baseValue / 0.0283168461);
                    break;

                case 27:
                    ConvertedValue = (baseValue / 0.00117986859);
                    break;

                case 22:
                    ConvertedValue = (baseValue / 13.6274824);
                    break;

                case 16:
                    ConvertedValue = (baseValue / 0.227124706);
                    break;

                case 136:
                    ConvertedValue = (baseValue / 0.00378541183);
                    break;

                case 235:
                    ConvertedValue = (baseValue / 0.000157725488);
                    break;

                case 137:
                    ConvertedValue = (baseValue / 16.3659248);
                    break;

                case 18:
                    ConvertedValue = (baseValue / 0.272765398);
                    break;

                case 30:
                    ConvertedValue = (baseValue / 0.00454609003);
                    break;

                case 31:
                    ConvertedValue = (baseValue / 0.000189420418);
                    break;
                case 132:
                    ConvertedValue = (baseValue / 572.3540457639072);
                    break;
                case 133:
                    ConvertedValue = (baseValue / 9.53923409606512);
                    break;
                case 134:
                    ConvertedValue = (baseValue / 0.1589872349344187);
                    break;
                case 135:
                    ConvertedValue = (baseValue / 0.0066244696857944);
                    break;

                case 91:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 96:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 95:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 97:
                    ConvertedValue = (baseValue / 1);
                    break;

                case 98:
                    ConvertedValue = (baseValue / 27679.9043);
                    break;

                case 94:
                    ConvertedValue = (baseValue / 16.0184631);
                    break;

                case 11:
                    ConvertedValue = (baseValue / 0.00100000005);
                    break;

                case 237:
                    ConvertedValue = (baseValue / 1000);
                    break;

                case 7:
                    ConvertedValue = (baseValue / 100);
                    break;

                case 8:
                    ConvertedValue = (baseValue / 0.100000001);
                    break;

                case 6:
                    ConvertedValue = (baseValue / 6.89475727);
                    break;

                case 10:
                    ConvertedValue = (baseValue / 98.0664978);
                    break;

                // An unlisted target code returns the base value, so the computed limit is written
                // as is.
                default:
                    ConvertedValue = baseValue;
                    break;
            }
            return ConvertedValue;
        }

        private double CalculateUnitConversion(float value, int newUnit, int oldUnit)
        {
            double tempValue;
            // Two-step conversion. The first switch brings the value from oldUnit into base, and
            // the second expresses that base in newUnit. This gives the same result as
            // CalculateValueForLimits applied to CalculateBaseValueForUnits for a float input. For
            // example, oldUnit 164 and newUnit 128 turn 2 into 2000 and then 0.5556.
            switch (oldUnit)
            {
                // The float input is widened to double here, so float precision carries into the
                // arithmetic.
                case 32:
                    tempValue = value + CELCIUS_COEFFICNET;
                    break;

                case 33:
                    tempValue = (value + 459.67) / 1.8;
                    break;

                case 128:
                    tempValue = (value * 3600);
                    break;

                case 164:
                    tempValue = (value * 1000);
                    break;

                case 127:
                    tempValue = (value * 3600);
                    break;

                case 141:
                    tempValue = (value * 1000);
                    break;

                case 60:
                    tempValue = (value * 0.00100000005);
                    break;

                case 64:
                    tempValue = (value * 907.184753);
                    break;

                case 63:
                    tempValue = (value * 0.45359236);
                    break;

                case 65:
                    tempValue = (value * 1016.04694);
                    break;

                case 125:
                    tempValue = (value * 0.0283495225);
                    break;

                case 41:
                    tempValue = (value * 0.00100000005);
                    break;

                case 112:
                    tempValue = (value * 0.0283168461);
                    break;

                case 236:
                    tempValue = (value * 0.100000001);
                    break;

                case 42:
                    tempValue = (value * 0.00454609003);
                    break;

                case 40:
                    tempValue = (value * 0.00378541183);
                    break;

                case 246:
                    tempValue = (value * 1);
                    break;

                case 247:
                    tempValue = (value * 1000);
                    break;

                case 248:
                    tempValue = (value * 1);
                    break;

                case 70:
                    tempValue = (value * 3.5999999);
                    break;

                case 71:
                    tempValue = (value * 0.0599999987);
                    break;

                case 72:
                    tempValue = (value * 0.00100000005);
                    break;

                case 73:
                    tempValue = (value * 3600);
                    break;

                case 74:
                    tempValue = (value * 60);
                    break;

                case 76:
                    tempValue = (value * 0.0416666679);
                    break;

                case 77:
                    tempValue = (value * 60000);
                    break;

                case 78:
                    tempValue = (value * 1000);
                    break;

                case 79:
                    tempValue = (value * 41.6666679);
                    break;

                case 80:
                    tempValue = (value * 1632.9325);
                    break;

                case 81:
                    tempValue = (value * 27.2155418);
                    break;

                case 82:
                    tempValue = (value * 0.45359236);
                    break;

                case 83:
                    tempValue = (value * 0.0188996829);
                    break;

                case 84:
                    tempValue = (value * 54431.0859);
                    break;

                case 85:
                    tempValue = (value * 907.184753);
                    break;

                case 86:
                    tempValue = (value * 37.799366);
                    break;

                case 24:
                    tempValue = (value * 3.5999999);
                    break;

                case 17:
                    tempValue = (value * 0.0599999987);
                    break;

                case 138:
                    tempValue = (value * 0.00100000005);
                    break;

                case 28:
                    tempValue = (value * 3600);
                    break;

                case 131:
                    tempValue = (value * 60);
                    break;

                case 29:
                    tempValue = (value * 0.0416666679);
                    break;

                case 26:
                    tempValue = (value * 101.940651);
                    break;

                case 15:
                    tempValue = (value * 1.69901085);
                    break;

                case 130:
                    tempValue = (value * 0.0283168461);
                    break;

                case 27:
                    tempValue = (value * 0.00117986859);
                    break;

                case 22:
                    tempValue = (value * 13.6274824);
                    break;

                case 16:
                    tempValue = (value * 0.227124706);
                    break;

                case 136:
                    tempValue = (value * 0.00378541183);
                    break;

                case 235:
                    tempValue = (value * 0.000157725488);
                    break;

                case 137:
                    tempValue = (value * 16.3659248);
                    break;

                case 18:
                    tempValue = (value * 0.272765398);
                    break;

                case 30:
                    tempValue = (value * 0.00454609003);
                    break;

                case 31:
                    tempValue = (value * 0.000189420418);
                    break;
                case 132:
                    tempValue = (value * 572.3540457639072);
                    break;
                case 133:
                    tempValue = (value * 9.53923409606512);
                    break;
                case 134:
                    tempValue = (value * 0.1589872349344187);
                    break;
                case 135:
                    tempValue = (value * 0.0066244696857944);
                    break;

                case 91:
                    tempValue = (value * 1000);
                    break;

                case 96:
                    tempValue = (value * 1000);
                    break;

                case 95:
                    tempValue = (value * 1000);
                    break;

                case 97:
                    tempValue = (value * 1);
                    break;

                case 98:
                    tempValue = (value * 27679.9043);
                    break;

                case 94:
                    tempValue = (value * 16.0184631);
                    break;

                case 11:
                    tempValue = (value * 0.00100000005);
                    break;

                case 237:
                    tempValue = (value * 1000);
                    break;

                case 7:
                    tempValue = (value * 100);
                    break;

                case 8:
                    tempValue = (value * 0.100000001);
                    break;

                case 6:
                    tempValue = (value * 6.89475727);
                    break;

                case 10:
                    tempValue = (value * 98.0664978);
                    break;

                default:
                    tempValue = value;
                    break;
            }

            double convertedTempValue;
            // Passing 19 as newUnit, as the limit methods do, reaches this switch's default, so
            // the result is simply the base value.
            switch (newUnit)
            {
                case 32:
                    convertedTempValue = tempValue - CELCIUS_COEFFICNET;
                    break;

                case 33:
                    convertedTempValue = (tempValue * 1.8) - 459.67;
                    break;

                case 128:
                    convertedTempValue = (tempValue / 3600);
                    break;

                case 164:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 127:
                    convertedTempValue = (tempValue / 3600);
                    break;

                case 141:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 60:
                    convertedTempValue = (tempValue / 0.00100000005);
                    break;

                case 64:
                    convertedTempValue = (tempValue / 907.184753);
                    break;

                case 63:
                    convertedTempValue = (tempValue / 0.45359236);
                    break;

                case 65:
                    convertedTempValue = (tempValue / 1016.04694);
                    break;

                case 125:
                    convertedTempValue = (tempValue / 0.0283495225);
                    break;

                case 41:
                    convertedTempValue = (tempValue / 0.00100000005);
                    break;

                case 112:
                    convertedTempValue = (tempValue / 0.0283168461);
                    break;

                case 236:
                    convertedTempValue = (tempValue / 0.100000001);
                    break;

                case 42:
                    convertedTempValue = (tempValue / 0.00454609003);
                    break;

                case 40:
                    convertedTempValue = (tempValue / 0.00378541183);
                    break;

                case 246:
                    convertedTempValue = (tempValue / 1);
                    break;

                case 247:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 248:
                    convertedTempValue = (tempValue / 1);
                    break;

                case 70:
                    convertedTempValue = (tempValue / 3.5999999);
                    break;

                case 71:
                    convertedTempValue = (tempValue / 0.0599999987);
                    break;

                case 72:
                    convertedTempValue = (tempValue / 0.00100000005);
                    break;

                case 77:
                    convertedTempValue = (tempValue / 60000);
                    break;

                case 78:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 79:
                    convertedTempValue = (tempValue / 41.6666679);
                    break;

                case 80:
                    convertedTempValue = (tempValue / 1632.9325);
                    break;

                case 81:
                    convertedTempValue = (tempValue / 27.2155418);
                    break;

                case 82:
                    convertedTempValue = (tempValue / 0.45359236);
                    break;

                case 83:
                    convertedTempValue = (tempValue / 0.0188996829);
                    break;

                case 84:
                    convertedTempValue = (tempValue / 54431.0859);
                    break;

                case 85:
                    convertedTempValue = (tempValue / 907.184753);
                    break;

                case 86:
                    convertedTempValue = (tempValue / 37.799366);
                    break;

                case 73:
                    convertedTempValue = (tempValue / 3600);
                    break;

                case 74:
                    convertedTempValue = (tempValue / 60);
                    break;

                case 76:
                    convertedTempValue = (tempValue / 0.0416666679);
                    break;

                case 24:
                    convertedTempValue = (tempValue / 3.5999999);
                    break;

                case 17:
                    convertedTempValue = (tempValue / 0.0599999987);
                    break;

                case 138:
                    convertedTempValue = (tempValue / 0.00100000005);
                    break;

                case 28:
                    convertedTempValue = (tempValue / 3600);
                    break;

                case 131:
                    convertedTempValue = (tempValue / 60);
                    break;

                case 29:
                    convertedTempValue = (tempValue / 0.0416666679);
                    break;

                case 26:
                    convertedTempValue = (tempValue / 101.940651);
                    break;

                case 15:
                    convertedTempValue = (tempValue / 1.69901085);
                    break;

                case 130:
                    convertedTempValue = (tempValue / 0.0283168461);
                    break;

                case 27:
                    convertedTempValue = (tempValue / 0.00117986859);
                    break;

                case 22:
                    convertedTempValue = (tempValue / 13.6274824);
                    break;

                case 16:
                    convertedTempValue = (tempValue / 0.227124706);
                    break;

                case 136:
                    convertedTempValue = (tempValue / 0.00378541183);
                    break;

                case 235:
                    convertedTempValue = (tempValue / 0.000157725488);
                    break;

                case 137:
                    convertedTempValue = (tempValue / 16.3659248);
                    break;

                case 18:
                    convertedTempValue = (tempValue / 0.272765398);
                    break;

                case 30:
                    convertedTempValue = (tempValue / 0.00454609003);
                    break;

                case 31:
                    convertedTempValue = (tempValue / 0.000189420418);
                    break;
                case 132:
                    convertedTempValue = (tempValue / 572.3540457639072);
                    break;
                case 133:
                    convertedTempValue = (tempValue / 9.53923409606512);
                    break;
                case 134:
                    convertedTempValue = (tempValue / 0.1589872349344187);
                    break;
                case 135:
                    convertedTempValue = (tempValue / 0.0066244696857944);
                    break;

                case 91:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 96:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 95:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 97:
                    convertedTempValue = (tempValue / 1);
                    break;

                case 98:
                    convertedTempValue = (tempValue / 27679.9043);
                    break;

                case 94:
                    convertedTempValue = (tempValue / 16.0184631);
                    break;

                case 11:
                    convertedTempValue = (tempValue / 0.00100000005);
                    break;

                case 237:
                    convertedTempValue = (tempValue / 1000);
                    break;

                case 7:
                    convertedTempValue = (tempValue / 100);
                    break;

                case 8:
                    convertedTempValue = (tempValue / 0.100000001);
                    break;

                case 6:
                    convertedTempValue = (tempValue / 6.89475727);
                    break;

                case 10:
                    convertedTempValue = (tempValue / 98.0664978);
                    break;

                default:
                    convertedTempValue = tempValue;
                    break;
            }
            // The second switch lists the same codes as CalculateValueForLimits in a slightly
            // different order, so both give the same result for any code.
            return convertedTempValue;
        }

        private double CalculateUnitConversionTempOffset(float value, int newUnit, int oldUnit)
        {
            // Converts a temperature difference rather than a temperature. Only the 1.8 factor
            // between code 33 and codes 32 or 35 is applied, with no 273.15 or 459.67 shift.
            // Traced results: 9 from 33 to 32 gives 5, 5 from 32 to 33 gives 9, 5 from 32 to 35
            // stays 5, and equal codes return the input.
            double tempValue = value, convertedTemValue;
            tempValue = value;
            // convertedTemValue starts as the raw input. The second switch overwrites it except
            // where a case leaves it alone, which is how equal codes come back unchanged.
            convertedTemValue = tempValue;
            switch (oldUnit)
            {
                case 32:
                    if (newUnit == 35 || oldUnit == 32)
                    {
                        tempValue = value;
                    }
                    break;

                case 33:
                    // Code 33 is divided by 1.8 into the step size of codes 32 and 35, so 9
                    // becomes 5.
                    if (oldUnit == 33)
                    {
                        // fahrenheit to k
                        tempValue = value / 1.8;
                    }
                    break;

                default:
                    tempValue = value;
                    break;
            }

            switch (newUnit)
            {
                case 32:
                    // A code-32 target takes the first step's result: 9 on code 33 becomes 5, and
                    // a value on code 35 passes as is.
                    if (oldUnit == 33 || oldUnit == 35)
                    {
                        convertedTemValue = tempValue;
                    }
                    break;

                case 33:
                    // Scaling to code 33 multiplies the raw input, not tempValue, so 5 on code 32
                    // or 35 becomes 9.
                    if (oldUnit == 35 || oldUnit == 32)
                    {
                        // k to fahrenheit
                        convertedTemValue *= 1.8;
                    }
                    break;

                default:
                    // Other targets, code 35 among them, take tempValue, so a change from 33 to 35
                    // gives value / 1.8.
                    convertedTemValue = tempValue;
                    break;
            }

            return convertedTemValue;
        }

        /// <summary>
        /// One-argument overload that reads through fncGetFloatValue with no shadow argument. The
        /// clamp steps use it to read back stored values and mole fractions, and it logs under its
        /// own tag.
        /// </summary>
        private float GetFloatObjectValue(string objectName)
        {
            float retValue = -1;
            try
            {
                int intItemHandle;
                GeneralCodes errGeneral;
                errGeneral = _objAppletItemManager.GetItemHandle(objectName, out intItemHandle);
                if (errGeneral != GeneralCodes.DTM_S_OK)
                    _objDebugger.DTGDebugMessage("Always View", Severity.Error,
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    errGeneral = _objAppletItemManager.fncGetFloatValue(intItemHandle, ref retValue);
                    if (errGeneral != GeneralCodes.DTM_S_OK)
                        _objDebugger.DTGDebugMessage("Always View", Severity.Error,
                            "Failed to update the value for " + objectName);
                }
                return retValue;
            }
            catch (NullReferenceException nulex)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, nulex.Message + "           " + nulex.StackTrace);
                return retValue;
            }
        }

        /// <summary>
        /// Recomputes the allowed range of the Qv upper range and Qv simulation items from QvMaxDN:
        /// 15 % of it as minimum and 100 % as maximum. It then clamps both stored values into that
        /// range. For example, with Qv in code 128 and QvMaxDN 1, the base is 3600, the limits are
        /// 540 and 3600, and back in code 128 they are 0.15 and 1.
        /// </summary>
        private void DynamicLimitCalculationWhenQvMaxDnChanges()
        {
            double xx = this.GetFloatObjectValue("QvMaxDN", false);
            int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);

            float val = GetFloatObjectValue("QvMaxDN", false);
            // newUnit 19 has no case, so this yields QvMaxDN in base. The same idiom recurs in
            // every limit method below.
            xx = CalculateUnitConversion(val, 19, intQvObjUnit);                            /* value in  maxu  */
            double minVal, maxVal;

            minVal = 0.15 * xx;
            maxVal = xx;

            // Limits are converted back into the Qv item's own code so that they compare directly
            // with the stored values.
            minVal = this.CalculateValueForLimits(minVal, intQvObjUnit);
            maxVal = this.CalculateValueForLimits(maxVal, intQvObjUnit);

            // Limits are written and announced before the clamp, so listeners see the new range
            // even when the stored value already lies inside it.
            UpdateFloatSVDObject("&&CurrentLimitMin&&QvUpperRangeObj.UOM_PF_value0", (float)minVal);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QvUpperRangeObj.UOM_PF_value0", (float)maxVal);
            if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QvUpperRangeObj.UOM_PF_value0"));
            double upperRngVal = GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0");
            // A value at or below the minimum becomes the minimum, and one at or above the maximum
            // becomes the maximum. With limits 0.15 and 1, a value of 2 becomes 1 and 0.1 becomes
            // 0.15.
            if (upperRngVal <= minVal)
            {
                upperRngVal = minVal;
            }
            else if (upperRngVal >= maxVal)
            {
                upperRngVal = maxVal;
            }
            // The value is written back unconditionally, including when the clamp left it
            // unchanged.
            UpdateFloatSVDObject("QvUpperRangeObj.UOM_PF_value0", (float)upperRngVal);

            // QvSim receives the same limits, the same announcement and the same clamp as the Qv
            // upper range.
            UpdateFloatSVDObject("&&CurrentLimitMin&&QvSim", (float)minVal);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QvSim", (float)maxVal);
            if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QvSim"));

            upperRngVal = GetFloatObjectValue("QvSim");
            if (upperRngVal <= minVal)
            {
                upperRngVal = minVal;
            }
            else if (upperRngVal >= maxVal)
            {
                upperRngVal = maxVal;
            }
            UpdateFloatSVDObject("QvSim", (float)upperRngVal);
        }

        /// <summary>
        /// Derives the Qm range from the density preset times QvMaxDN, both in base. For example,
        /// density base 2 and QvMaxDN base 10 give a minimum of 0.15 × 2 × 10 = 3 and a maximum of
        /// 20; in a QmObj code of 74 these become 0.05 and 0.3333. Limits are written for
        /// QmUpperRange and QmSim, and both values are clamped.
        /// </summary>
        private void CalculateLimitsWhenDensityPresetChanges()
        {
            double xx = this.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false);
            double yyQV = this.GetFloatObjectValue("QvMaxDN", false);

            int intDensityObjUnit = this.GetUIntObjectValue("dvDensityObj.unit", false);

            // The density preset is converted into base using the density item's current code.
            xx = CalculateBaseValueForUnits(xx, intDensityObjUnit);

            int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
            float val = GetFloatObjectValue("QvMaxDN", false);
            yyQV = CalculateUnitConversion(val, 19, intQvObjUnit);                            /* value in  maxu  */

            double minQmVal, maxQmVal;

            minQmVal = 0.15 * xx * yyQV;
            maxQmVal = xx * yyQV;

            int intQmObjUnit = this.GetUIntObjectValue("QmObj.unit", false);

            // The range is expressed in the Qm item's code, the same code the stored Qm values
            // use.
            minQmVal = this.CalculateValueForLimits(minQmVal, intQmObjUnit);
            maxQmVal = this.CalculateValueForLimits(maxQmVal, intQmObjUnit);

            UpdateFloatSVDObject("&&CurrentLimitMin&&QmUpperRangeObj.UOM_PF_value0", (float)minQmVal);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QmUpperRangeObj.UOM_PF_value0", (float)maxQmVal);
            if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QmUpperRangeObj.UOM_PF_value0"));
            double upperRngVal = GetFloatObjectValue("QmUpperRangeObj.UOM_PF_value0");
            if (upperRngVal <= minQmVal)
            {
                upperRngVal = minQmVal;
            }
            else if (upperRngVal >= maxQmVal)
            {
                upperRngVal = maxQmVal;
            }
            UpdateFloatSVDObject("QmUpperRangeObj.UOM_PF_value0", (float)upperRngVal);

            UpdateFloatSVDObject("&&CurrentLimitMin&&QmSim", (float)minQmVal);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QmSim", (float)maxQmVal);
            if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QmSim"));

            upperRngVal = GetFloatObjectValue("QmSim");
            if (upperRngVal <= minQmVal)
            {
                upperRngVal = minQmVal;
            }
            else if (upperRngVal >= maxQmVal)
            {
                upperRngVal = maxQmVal;
            }
            UpdateFloatSVDObject("QmSim", (float)upperRngVal);
        }

        /// <summary>
        /// Computes the Qp range for gas power. QvMaxDN is scaled to reference conditions by Tref ×
        /// P / (T × Pref), multiplied by calorificEnergy and by 1000, and then written and clamped
        /// into QpUpperRange.
        /// </summary>
        private void CalculateLimitsOfQmaxQpowerForGasPower()
        {
            if (_intOperateMode == 7) // this works only for Gas Power as mode, refer IOCBR 4250, TFS ITT-2656
            {
                double dCalorificEnergy = GetFloatObjectValue("calorificEnergy", false);
                double dProcessTemp = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double dProcessPR = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);

                int intGasreferenceCondition = GetUIntObjectValue("gasRef", false);
                int intGasComputeType = GetUIntObjectValue("GasComputeType", false);
                int intDvPressureUnit = GetUIntObjectValue("dvPressureObj.unit", false);
                int intTemperatureObjUnit = GetUIntObjectValue("temperature_Obj.unit", false);
                int intRefCondUnit = GetUIntObjectValue("refCond", false);
                double dFlowGasDensityStd = GetFloatObjectValue("flowGasDensityStd", false);
                int intFlowGasDensityStdUnit = GetUIntObjectValue("dvDensityObj.unit", false);
                double dCalorificVal = GetFloatObjectValue("flowCalorificVal", false);
                double dMolFracsCO2 = GetFloatObjectValue("flowMoleFractions_2", false);
                double dMolFracsN2 = GetFloatObjectValue("flowMoleFractions_7", false);

                double dRefTemp = 0.0, dRefPress = 0.0;

                double dPhysPropAt60F = 0d, dPhysPropAtProcessCond = 0d, dZ = 0d;
                // gasRef values 0 to 3 select a fixed pair of reference temperature and pressure.
                // Any other value leaves both at 0, so the formulas below compute 0 / 0 and the
                // limits become NaN.
                switch (intGasreferenceCondition)
                {
                    case 0:
                        dRefTemp = 288.7055555556;
                        dRefPress = 101.352825;
                        break;
                    case 1:
                        dRefTemp = 294.2611111111;
                        dRefPress = 101.352825;
                        break;
                    case 2:
                        dRefTemp = CELCIUS_COEFFICNET;
                        dRefPress = 101.325;
                        break;
                    case 3:
                        dRefTemp = 293.15;
                        dRefPress = 101.325;
                        break;
                    default:
                        break;
                }

                // Compute type 1 reads all 21 mole fractions and passes them to AGA3Calc; type 2
                // passes the individual inputs to GERG88Calc. Both calls receive temperature and
                // pressure still in their display codes, together with those codes, because the
                // base conversion happens only afterwards.
                if (intGasComputeType == 1)
                {
                    double[] dMolecularFractions = new double[21];
                    for (int index = 0; index < 21; index++)
                    {
                        // Each fraction is divided by 100 and rounded to 7 decimals, so 12.5
                        // becomes 0.125. The culture argument has no effect when converting a
                        // float.
                        var temp = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + index), _objCurrentCulture.NumberFormat) / 100;
                        dMolecularFractions[index] = Math.Round(temp, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.AGA3Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAtProcessCond, ref dZ);
                }
                else if (intGasComputeType == 2)
                {
                    Vt5CalcMgr.GERG88Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.GERG88Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAtProcessCond, ref dZ);
                }

                // Temperature and pressure are converted into base only after the calculator
                // calls, so only the formula below uses base values.
                dProcessTemp = CalculateBaseValueForUnits(dProcessTemp, intTemperatureObjUnit);
                dProcessPR = CalculateBaseValueForUnits(dProcessPR, intDvPressureUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                float val = GetFloatObjectValue("QvMaxDN", false);
                dQvMaxDN = CalculateUnitConversion(val, 19, intQvObjUnit);  /* value in maxu  */

                double dMinQp, dMaxQp;
                // Example with gasRef 2, QvMaxDN base 10, pressure base 202.65, and temperature 0
                // on code 32 (base 273.15): the maximum is 10 × 273.15 × 202.65 / (273.15 ×
                // 101.325) = 20, and the minimum is 3.
                dMinQp = (0.15 * dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                dMaxQp = (dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);

                // With calorificEnergy 2, these become 40000 and 6000. A Qp code of 127 then gives
                // 11.11 and 1.667.
                var dFinalMinQp = dCalorificEnergy * dMinQp * 1000;
                var dFinalMaxQp = dCalorificEnergy * dMaxQp * 1000;

                int intQpObjUnit = this.GetUIntObjectValue("QpObj.unit", false);
                dFinalMinQp = this.CalculateValueForLimits(dFinalMinQp, intQpObjUnit);
                dFinalMaxQp = this.CalculateValueForLimits(dFinalMaxQp, intQpObjUnit);

                // Limits are written and announced before the stored Qp upper range is clamped
                // between them.
                UpdateFloatSVDObject("&&CurrentLimitMin&&QpUpperRangeObj.UOM_PF_value0", (float)dFinalMinQp);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QpUpperRangeObj.UOM_PF_value0", (float)dFinalMaxQp);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QpUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dFinalMinQp)
                {
                    upperRngVal = dFinalMinQp;
                }
                else if (upperRngVal >= dFinalMaxQp)
                {
                    upperRngVal = dFinalMaxQp;
                }
                UpdateFloatSVDObject("QpUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }
        }

        /// <summary>
        /// Qp range for liquid power, computed only in operating mode 3 from density, heat capacity
        /// and QvMaxDN. It is written and clamped like the other ranges.
        /// </summary>
        private void CalculateLimitsOfQmaxQpowerForLiquidPower()
        {
            if (_intOperateMode == 3)
            {
                double dHeatCapacity = GetFloatObjectValue("heatCapacity", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);
                // The density preset is read in its display code and converted into base just
                // below; heatCapacity is used as read.
                double dDensityPreset = GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false);

                int intDensityObjUnit = this.GetUIntObjectValue("dvDensityObj.unit", false);

                dDensityPreset = CalculateBaseValueForUnits(dDensityPreset, intDensityObjUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                dQvMaxDN = CalculateUnitConversion((float)dQvMaxDN, 19, intQvObjUnit);  /* value in maxu  */

                double dMinQp, dMaxQp;
                // Power limit = density × heatCapacity × QvMaxDN × 80, and the minimum is 15 % of
                // that. QvMaxDN here is the value converted into unit code 19.
                dMinQp = 0.15 * dDensityPreset * dHeatCapacity * dQvMaxDN * 80;
                dMaxQp = dDensityPreset * dHeatCapacity * dQvMaxDN * 80;

                int intQpObjUnit = this.GetUIntObjectValue("QpObj.unit", false);
                // Example: density base 1, heat capacity 2 and QvMaxDN base 5 give a maximum of
                // 800 and a minimum of 120. A Qp code of 127 turns these into 0.2222 and 0.0333.
                dMinQp = this.CalculateValueForLimits(dMinQp, intQpObjUnit);
                dMaxQp = this.CalculateValueForLimits(dMaxQp, intQpObjUnit);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QpUpperRangeObj.UOM_PF_value0", (float)dMinQp);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QpUpperRangeObj.UOM_PF_value0", (float)dMaxQp);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QpUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dMinQp)
                {
                    upperRngVal = dMinQp;
                }
                else if (upperRngVal >= dMaxQp)
                {
                    upperRngVal = dMaxQp;
                }
                UpdateFloatSVDObject("QpUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }
        }

        /// <summary>
        /// Qp range for steam power, computed only in operating mode 12.
        /// </summary>
        private void CalculateLimitsOfQmaxQpowerForSteamPower()
        {
            if (_intOperateMode == 12)
            {
                double dHwPreset = GetFloatObjectValue("HwPreset", false);
                double dHcPreset = GetFloatObjectValue("HcPreset", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);
                double dDensityPreset = GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false);

                int intDensityObjUnit = this.GetUIntObjectValue("dvDensityObj.unit", false);
                int intAiSelection = this.GetUIntObjectValue("aiSelection", false);
                int intSteamPower = this.GetUIntObjectValue("steamPwrrFR", false);
                int intBurstUpTx = this.GetUIntObjectValue("burstUpTxSelection", false);
                double dMinQp = 0.0;
                double dMaxQp = 0.0;

                dDensityPreset = CalculateBaseValueForUnits(dDensityPreset, intDensityObjUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                float val = GetFloatObjectValue("QvMaxDN", false);
                dQvMaxDN = CalculateUnitConversion(val, 19, intQvObjUnit);                            /* value in  maxu  */

                // If steamPwrrFR is 1, the difference of the Hw and Hc presets is used; any other
                // value uses Hw alone. Math.Abs keeps both limits non-negative. For example, Hw
                // 100 and Hc 150 with density base 1 and QvMaxDN base 2 give a maximum of 100 and
                // a minimum of 15.
                if (intSteamPower == 1)
                {
                    dMinQp = Math.Abs(0.15 * dDensityPreset * dQvMaxDN * (dHwPreset - dHcPreset));
                    dMaxQp = Math.Abs(dDensityPreset * dQvMaxDN * (dHwPreset - dHcPreset));
                }
                else
                {
                    dMinQp = Math.Abs(0.15 * dDensityPreset * dQvMaxDN * dHwPreset);
                    dMaxQp = Math.Abs(dDensityPreset * dQvMaxDN * dHwPreset);
                }

                int intQpObjUnit = this.GetUIntObjectValue("QpObj.unit", false);
                dMinQp = this.CalculateValueForLimits(dMinQp, intQpObjUnit);
                dMaxQp = this.CalculateValueForLimits(dMaxQp, intQpObjUnit);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QpUpperRangeObj.UOM_PF_value0", (float)dMinQp);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QpUpperRangeObj.UOM_PF_value0", (float)dMaxQp);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QpUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dMinQp)
                {
                    upperRngVal = dMinQp;
                }
                else if (upperRngVal >= dMaxQp)
                {
                    upperRngVal = dMaxQp;
                }
                UpdateFloatSVDObject("QpUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }
        }

        /// <summary>
        /// Qn range for liquid volume, computed only in operating mode 1. QvMaxDN is divided by 1 +
        /// (T − Tref) × β, and the result is expressed in the Qn item's code.
        /// </summary>
        private void CalculateLimitsOfQmaxQnForLiquidVolume()
        {
            if (_intOperateMode == 1)
            {
                double dProcessTemp = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double dProcessRefTemp = GetFloatObjectValue("refTemperatureObj.UOM_PF_value0", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);
                double dVolExpBeta1 = GetFloatObjectValue("volumeExpandBeta1", false);

                int intTemperatureObjUnit = this.GetUIntObjectValue("temperature_Obj.unit", false);

                // Both temperatures are converted into base with the same code. For code 32 the
                // 273.15 cancels in T − Tref; for code 33 the difference ends up divided by 1.8.
                dProcessTemp = CalculateBaseValueForUnits(dProcessTemp, intTemperatureObjUnit);
                dProcessRefTemp = CalculateBaseValueForUnits(dProcessRefTemp, intTemperatureObjUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                float val = GetFloatObjectValue("QvMaxDN", false);
                dQvMaxDN = CalculateUnitConversion(val, 19, intQvObjUnit);                            /* value in  maxu  */

                double dMinQn, dMaxQn;

                // Example: QvMaxDN base 10, T − Tref of 20 and β 0.001 give 10 / 1.02 = 9.804 as
                // the maximum and 1.471 as the minimum.
                dMinQn = 0.15 * dQvMaxDN / (1 + ((dProcessTemp - dProcessRefTemp) * dVolExpBeta1));
                dMaxQn = dQvMaxDN / (1 + ((dProcessTemp - dProcessRefTemp) * dVolExpBeta1));

                int val1 = this.GetUIntObjectValue("QnObj.unit", false);
                dMinQn = this.CalculateValueForLimits(dMinQn, val1);
                dMaxQn = this.CalculateValueForLimits(dMaxQn, val1);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QnUpperRangeObj.UOM_PF_value0", (float)dMinQn);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QnUpperRangeObj.UOM_PF_value0", (float)dMaxQn);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QnUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dMinQn)
                {
                    upperRngVal = dMinQn;
                }
                else if (upperRngVal >= dMaxQn)
                {
                    upperRngVal = dMaxQn;
                }
                UpdateFloatSVDObject("QnUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }
        }

        /// <summary>
        /// Handles operating modes 5, 9 and 8 in three blocks that each test _intOperateMode. Each
        /// block derives a gas range at reference conditions and writes it to its own target: the
        /// Qn upper range for mode 5, Qnp for mode 9, and Qvp for mode 8.
        /// </summary>
        private void CalculateLimitsOfQmaxQnForStandardVolume()
        {
            if (_intOperateMode == 5)
            {
                double dProcessTemp = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double dProcessPR = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);

                int intGasreferenceCondition = GetUIntObjectValue("gasRef", false);
                int intGasComputeType = GetUIntObjectValue("GasComputeType", false);
                int intDvPressureUnit = GetUIntObjectValue("dvPressureObj.unit", false);
                int intTemperatureObjUnit = GetUIntObjectValue("temperature_Obj.unit", false);
                int intRefCondUnit = GetUIntObjectValue("refCond", false);
                double dFlowGasDensityStd = GetFloatObjectValue("flowGasDensityStd", false);
                int intFlowGasDensityStdUnit = GetUIntObjectValue("dvDensityObj.unit", false);
                double dCalorificVal = GetFloatObjectValue("flowCalorificVal", false);
                double dMolFracsCO2 = GetFloatObjectValue("flowMoleFractions_2", false);
                double dMolFracsN2 = GetFloatObjectValue("flowMoleFractions_7", false);

                double dRefTemp = 0.0, dRefPress = 0.0;

                double dPhysPropAt60F = 0d, dPhysPropAtProcessCond = 0d, dZ = 0d;
                // Same reference pairs as in the gas-power method. A gasRef outside 0 to 3 leaves
                // both values at 0.
                switch (intGasreferenceCondition)
                {
                    case 0:
                        dRefTemp = 288.7055555556;
                        dRefPress = 101.352825;
                        break;
                    case 1:
                        dRefTemp = 294.2611111111;
                        dRefPress = 101.352825;
                        break;
                    case 2:
                        dRefTemp = CELCIUS_COEFFICNET;
                        dRefPress = 101.325;
                        break;
                    case 3:
                        dRefTemp = 293.15;
                        dRefPress = 101.325;
                        break;
                    default:
                        break;
                }

                if (intGasComputeType == 1)
                {
                    double[] dMolecularFractions = new double[21];
                    for (int index = 0; index < 21; index++)
                    {
                        var temp = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + index), _objCurrentCulture.NumberFormat) / 100;
                        dMolecularFractions[index] = Math.Round(temp, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.AGA3Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAtProcessCond, ref dZ);
                }
                else if (intGasComputeType == 2)
                {
                    Vt5CalcMgr.GERG88Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.GERG88Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAtProcessCond, ref dZ);
                }

                dProcessTemp = CalculateBaseValueForUnits(dProcessTemp, intTemperatureObjUnit);
                dProcessPR = CalculateBaseValueForUnits(dProcessPR, intDvPressureUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                float val = GetFloatObjectValue("QvMaxDN", false);
                dQvMaxDN = CalculateUnitConversion(val, 19, intQvObjUnit);  /* value in maxu  */

                double dMinQn, dMaxQn;

                // Compute type 0 uses only the temperature and pressure ratio. Every other type
                // also multiplies by the ratio of the two physical-property values passed by
                // reference to the calculators. A type other than 1 or 2 calls neither calculator,
                // leaving those values at 0, so the second formula gives 0 / 0 = NaN.
                if (intGasComputeType == 0)
                {
                    // Example with gasRef 3 (293.15 and 101.325), pressure base 101.325 and
                    // temperature base 293.15: the ratio is 1, so the range runs from 15 % to 100
                    // % of QvMaxDN in base.
                    dMinQn = (0.15 * dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                    dMaxQn = (dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                }
                else
                {
                    dMinQn = (0.15 * dQvMaxDN * dRefTemp * dProcessPR * dPhysPropAt60F) / (dProcessTemp * dRefPress * dPhysPropAtProcessCond);
                    dMaxQn = (dQvMaxDN * dRefTemp * dProcessPR * dPhysPropAt60F) / (dProcessTemp * dRefPress * dPhysPropAtProcessCond);
                }

                // Mode 5 expresses the range in the Qn item's code.
                int val1 = this.GetUIntObjectValue("QnObj.unit", false);
                dMinQn = this.CalculateValueForLimits(dMinQn, val1);
                dMaxQn = this.CalculateValueForLimits(dMaxQn, val1);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QnUpperRangeObj.UOM_PF_value0", (float)dMinQn);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QnUpperRangeObj.UOM_PF_value0", (float)dMaxQn);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QnUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dMinQn)
                {
                    upperRngVal = dMinQn;
                }
                else if (upperRngVal >= dMaxQn)
                {
                    upperRngVal = dMaxQn;
                }
                UpdateFloatSVDObject("QnUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }

            // Mode 9 repeats the mode 5 computation but writes to the Qnp items.
            if (_intOperateMode == 9)
            {
                double dProcessTemp = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double dProcessPR = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);

                int intGasreferenceCondition = GetUIntObjectValue("gasRef", false);
                int intGasComputeType = GetUIntObjectValue("GasComputeType", false);
                int intDvPressureUnit = GetUIntObjectValue("dvPressureObj.unit", false);
                int intTemperatureObjUnit = GetUIntObjectValue("temperature_Obj.unit", false);
                int intRefCondUnit = GetUIntObjectValue("refCond", false);
                double dFlowGasDensityStd = GetFloatObjectValue("flowGasDensityStd", false);
                int intFlowGasDensityStdUnit = GetUIntObjectValue("dvDensityObj.unit", false);
                double dCalorificVal = GetFloatObjectValue("flowCalorificVal", false);
                double dMolFracsCO2 = GetFloatObjectValue("flowMoleFractions_2", false);
                double dMolFracsN2 = GetFloatObjectValue("flowMoleFractions_7", false);

                double dRefTemp = 0.0, dRefPress = 0.0;

                double dPhysPropAt60F = 0d, dPhysPropAtProcessCond = 0d, dZ = 0d;
                switch (intGasreferenceCondition)
                {
                    case 0:
                        dRefTemp = 288.7055555556;
                        dRefPress = 101.352825;
                        break;
                    case 1:
                        dRefTemp = 294.2611111111;
                        dRefPress = 101.352825;
                        break;
                    case 2:
                        dRefTemp = CELCIUS_COEFFICNET;
                        dRefPress = 101.325;
                        break;
                    case 3:
                        dRefTemp = 293.15;
                        dRefPress = 101.325;
                        break;
                    default:
                        break;
                }

                if (intGasComputeType == 1)
                {
                    double[] dMolecularFractions = new double[21];
                    for (int index = 0; index < 21; index++)
                    {
                        var temp = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + index), _objCurrentCulture.NumberFormat) / 100;
                        dMolecularFractions[index] = Math.Round(temp, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.AGA3Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAtProcessCond, ref dZ);
                }
                else if (intGasComputeType == 2)
                {
                    Vt5CalcMgr.GERG88Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.GERG88Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAtProcessCond, ref dZ);
                }

                dProcessTemp = CalculateBaseValueForUnits(dProcessTemp, intTemperatureObjUnit);
                dProcessPR = CalculateBaseValueForUnits(dProcessPR, intDvPressureUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                float val = GetFloatObjectValue("QvMaxDN", false);
                dQvMaxDN = CalculateUnitConversion(val, 19, intQvObjUnit);  /* value in maxu  */

                double dMinQn, dMaxQn;
                if (intGasComputeType == 0)
                {
                    dMinQn = (0.15 * dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                    dMaxQn = (dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                }
                else
                {
                    dMinQn = (0.15 * dQvMaxDN * dRefTemp * dProcessPR * dPhysPropAt60F) / (dProcessTemp * dRefPress * dPhysPropAtProcessCond);
                    dMaxQn = (dQvMaxDN * dRefTemp * dProcessPR * dPhysPropAt60F) / (dProcessTemp * dRefPress * dPhysPropAtProcessCond);
                }

                int val1 = this.GetUIntObjectValue("QnObj.unit", false);
                dMinQn = this.CalculateValueForLimits(dMinQn, val1);
                dMaxQn = this.CalculateValueForLimits(dMaxQn, val1);

                // The clamp below compares the stored value with the limits just written.
                dMinQn = (float)dMinQn / 100f;
                // Both limits are divided by 100 after conversion, passing through float first, so
                // a converted maximum of 250 becomes 2.5 before it is written.
                dMaxQn = (float)dMaxQn / 100f;
                UpdateFloatSVDObject("&&CurrentLimitMin&&QnpUpperRangeObj.UOM_PF_value0", (float)dMinQn);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QnpUpperRangeObj.UOM_PF_value0", (float)dMaxQn);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QnpUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QnpUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dMinQn)
                {
                    upperRngVal = dMinQn;
                }
                else if (upperRngVal >= dMaxQn)
                {
                    upperRngVal = dMaxQn;
                }
                UpdateFloatSVDObject("QnpUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }

            // Mode 8 repeats the computation once more, with its own code and divisor.
            if (_intOperateMode == 8)
            {
                double dProcessTemp = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double dProcessPR = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double dQvMaxDN = GetFloatObjectValue("QvMaxDN", false);

                int intGasreferenceCondition = GetUIntObjectValue("gasRef", false);
                int intGasComputeType = GetUIntObjectValue("GasComputeType", false);
                int intDvPressureUnit = GetUIntObjectValue("dvPressureObj.unit", false);
                int intTemperatureObjUnit = GetUIntObjectValue("temperature_Obj.unit", false);
                int intRefCondUnit = GetUIntObjectValue("refCond", false);
                double dFlowGasDensityStd = GetFloatObjectValue("flowGasDensityStd", false);
                int intFlowGasDensityStdUnit = GetUIntObjectValue("dvDensityObj.unit", false);
                double dCalorificVal = GetFloatObjectValue("flowCalorificVal", false);
                double dMolFracsCO2 = GetFloatObjectValue("flowMoleFractions_2", false);
                double dMolFracsN2 = GetFloatObjectValue("flowMoleFractions_7", false);

                double dRefTemp = 0.0, dRefPress = 0.0;

                double dPhysPropAt60F = 0d, dPhysPropAtProcessCond = 0d, dZ = 0d;
                switch (intGasreferenceCondition)
                {
                    case 0:
                        dRefTemp = 288.7055555556;
                        dRefPress = 101.352825;
                        break;
                    case 1:
                        dRefTemp = 294.2611111111;
                        dRefPress = 101.352825;
                        break;
                    case 2:
                        dRefTemp = CELCIUS_COEFFICNET;
                        dRefPress = 101.325;
                        break;
                    case 3:
                        dRefTemp = 293.15;
                        dRefPress = 101.325;
                        break;
                    default:
                        break;
                }

                if (intGasComputeType == 1)
                {
                    double[] dMolecularFractions = new double[21];
                    for (int index = 0; index < 21; index++)
                    {
                        var temp = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + index), _objCurrentCulture.NumberFormat) / 100;
                        dMolecularFractions[index] = Math.Round(temp, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.AGA3Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, dMolecularFractions, ref dPhysPropAtProcessCond, ref dZ);
                }
                else if (intGasComputeType == 2)
                {
                    Vt5CalcMgr.GERG88Calc(dRefPress, intDvPressureUnit, dRefTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAt60F, ref dZ);
                    Vt5CalcMgr.GERG88Calc(dProcessPR, intDvPressureUnit, dProcessTemp, intTemperatureObjUnit, intRefCondUnit, dFlowGasDensityStd, intFlowGasDensityStdUnit, dCalorificVal, 0, dMolFracsCO2, dMolFracsN2, ref dPhysPropAtProcessCond, ref dZ);
                }

                dProcessTemp = CalculateBaseValueForUnits(dProcessTemp, intTemperatureObjUnit);
                dProcessPR = CalculateBaseValueForUnits(dProcessPR, intDvPressureUnit);

                int intQvObjUnit = this.GetUIntObjectValue("QvObj.unit", false);
                float val = GetFloatObjectValue("QvMaxDN", false);
                dQvMaxDN = CalculateUnitConversion(val, 19, intQvObjUnit);  /* value in maxu  */

                double dMinQn, dMaxQn;
                if (intGasComputeType == 0)
                {
                    dMinQn = (0.15 * dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                    dMaxQn = (dQvMaxDN * dRefTemp * dProcessPR) / (dProcessTemp * dRefPress);
                }
                else
                {
                    dMinQn = (0.15 * dQvMaxDN * dRefTemp * dProcessPR * dPhysPropAt60F) / (dProcessTemp * dRefPress * dPhysPropAtProcessCond);
                    dMaxQn = (dQvMaxDN * dRefTemp * dProcessPR * dPhysPropAt60F) / (dProcessTemp * dRefPress * dPhysPropAtProcessCond);
                }

                // Unlike modes 5 and 9, mode 8 converts the range with the Qv item's code.
                int val1 = this.GetUIntObjectValue("QvObj.unit", false);
                dMinQn = this.CalculateValueForLimits(dMinQn, val1);
                dMaxQn = this.CalculateValueForLimits(dMaxQn, val1);

                // Both limits are then divided by 1300 in float, so a maximum of 2600 becomes 2.
                dMinQn = (float)dMinQn / 1300f;
                dMaxQn = (float)dMaxQn / 1300f;
                UpdateFloatSVDObject("&&CurrentLimitMin&&QvpUpperRangeObj.UOM_PF_value0", (float)dMinQn);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QvpUpperRangeObj.UOM_PF_value0", (float)dMaxQn);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                    OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QvpUpperRangeObj.UOM_PF_value0"));
                double upperRngVal = GetFloatObjectValue("QvpUpperRangeObj.UOM_PF_value0");
                if (upperRngVal <= dMinQn)
                {
                    upperRngVal = dMinQn;
                }
                else if (upperRngVal >= dMaxQn)
                {
                    upperRngVal = dMaxQn;
                }
                UpdateFloatSVDObject("QvpUpperRangeObj.UOM_PF_value0", (float)upperRngVal);
            }
        }

        private void RegisterSequencesAndRecords()
        {
            // Runs once per view. The flag is set at the end even if a manager is null, so later
            // calls do nothing.
            if (_blnSeqRecRegistered)
                return;
            if (_objSequenceManager != null)
            {
                // Sequences are registered before their events are hooked, because
                // RegisterSequenceEvents hooks only what is already registered.
                RegisterSequences();

                RegisterSequenceEvents();
            }

            // The two cyclic records are unregistered before RegisterRecordEvents runs, so they
            // get no RecordStateChanged handler here.
            if (_objRecordManager != null)
            {
                // Register all the records
                _objRecordManager.RegisterAllRecords();

                // Unregister the cyclic registrations that are done during the requests.
                UnRegisterCyclicRecords();

                // Register record state changes to perform actions.
                RegisterRecordEvents();
                DebugTrace.LogError("objRecordManager", "Records are registered");
            }
            _blnSeqRecRegistered = true;
        }

        /// <summary>
        /// This are requests 013 and 018 are dynamically registered on command.
        /// </summary>
        private void UnRegisterCyclicRecords()
        {
            // The names must match the identifiers the records were registered under. The
            // unregister results are not checked.
            _objRecordManager.UnRegisterRecord("HART_COMMAND_013_Read_018_Write");

            _objRecordManager.UnRegisterRecord("HART_COMMAND_Diag_48_Read");
        }

        /// <summary>
        /// This method registers the state change events of all the records
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Hooks RecRecordStateChanged to each registered record and traces each identifier. A
            // null list is traced, and no record is hooked.
            List<DTGRecord> objRecords = _objRecordManager.FetchAllRegisteredRecords();
            if (objRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord objRecord in objRecords)
            {
                DebugTrace.LogError("RecordManager", objRecord.Identifier);
                objRecord.RecordStateChanged += new EventHandler<RecordStateEventArgs>(RecRecordStateChanged);
            }
        }

        /// <summary>
        /// Record State change event receipient Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The sender is cast to DTGRecord. A sender of any other type throws
            // InvalidCastException here, outside DoRecordAction's catch.
            DoRecordAction((DTGRecord)sender);
        }

        /// <summary>
        /// Perform action based on the record state.
        /// </summary>
        /// <param name="objRecord"></param>
        private void DoRecordAction(DTGRecord objRecord)
        {
            if (objRecord == null)
                return;

            //in the migration project the number of Response values were 256.
            int[] dwResponseCodes = new int[256];
            try
            {
                // The response array is indexed below at 0, shown as the command number, and at 1,
                // shown as the response code. Index 2 is read only when index 1 is 0. An array too
                // short for these reads throws, and the catch marks the record parameterised.
                RecordState recordState = objRecord.FetchRecordState();
                dwResponseCodes = objRecord.GetRecordResponseCode();

                _strRecordName = objRecord.Identifier;
                // VB DTM Notes 4.2.10. Step 11(d)
                DialogResult dlgResult = DialogResult.Ignore;
                // Every path below ends in a DoAction call, except when the dialog returns
                // something other than Abort, Retry or Ignore.
                switch (recordState)
                {
                    // Communication Error.
                    case RecordState.DTM_RECORD_FAILED:
                    // VB DTM Notes 4.2.11. Step 15
                    case RecordState.DTM_RESPONSE_RECEIVED_COMMUNICATION_FAILED:
                        {
                            // A communication failure aborts the current sequence first and then
                            // stops the record.
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, _strRecordName + "Read/Write request fail-Aborting sequence");
                            AbortSequence();
                            objRecord.DoAction(RecordState.DTM_STOP);
                        }
                        break;
                    // Response Code Error
                    case RecordState.DTM_RECORD_COMPLETED:
                    // VB DTM Notes 4.2.11. Step 15
                    case RecordState.DTM_RESPONSE_RECEIVED_COMMUNICATION_SUCCESS:

                        // These checks use Helper.CurrentRecordName, which
                        // DefaultSequenceRecordHandle set for the record most recently routed, not
                        // objRecord.Identifier.
                        if (Helper.CurrentRecordName == "HARTACCESSLEVEL_WRITE")
                        {
                            // The response code at index 1 goes to the password-status listeners.
                            // The record is marked parameterised without going through the
                            // response-code checks below.
                            if (ServicePasswordStatus != null)
                                ServicePasswordStatus(this, new CustomEventArgs(dwResponseCodes[1]));
                            objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
                            /*********Version 5.0.1*********/
                            return;
                        }
                        else
                        if (Helper.CurrentRecordName == "INTERNALRTDPASSWORD_WRITE")
                        {
                            if (RTDPasswordStatus != null)
                                RTDPasswordStatus(this, new CustomEventArgs(dwResponseCodes[1]));

                            objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
                            return;
                        }

                        // && binds tighter than ||, so the record stops when indexes 1 and 2 are
                        // both 0, or when index 1 is 255. For example, [x, 0, 0] and [x, 255, y]
                        // stop, while [x, 0, 4] reaches the final else and is parameterised.
                        // Unlike a communication failure, this stop does not abort the sequence.
                        if (dwResponseCodes[1] == 0 && dwResponseCodes[2] == 0 || dwResponseCodes[1] == 255)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, _strRecordName + "Read/Write request response fail-Aborting sequence");
                            objRecord.DoAction(RecordState.DTM_STOP);
                        }
                        else if (dwResponseCodes[1] == 2 || dwResponseCodes[1] == 3 || dwResponseCodes[1] == 4 || dwResponseCodes[1] == 5 || dwResponseCodes[1] == 6 || dwResponseCodes[1] == 7 || dwResponseCodes[1] == 16 || dwResponseCodes[1] == 32 || dwResponseCodes[1] == 64)
                        {
                            // fx10 join from VT5: code if to nested if
                            if (Helper.CurrentRecordName != "INTERNALTEMPERATURESELECTION_READ_WRITE"
                                && Helper.CurrentRecordName != "QVDAMPINGTIME_WRITE"
                                && Helper.CurrentRecordName != "QNDAMPINGTIME_WRITE"
                                && Helper.CurrentRecordName != "QMDAMPINGTIME_WRITE"
                                && Helper.CurrentRecordName != "QPDAMPINGTIME_WRITE"
                                && Helper.CurrentRecordName != "QVPARTIALDAMPINGTIME_WRITE"
                                && Helper.CurrentRecordName != "QNPARTIALDAMPINGTIME_WRITE")
                            {
                                // Reached for response codes 2 to 7, 16, 32 and 64 when the record
                                // is not one of the seven excluded writes above; those go straight
                                // to parameterised.
                                if (Helper.CurrentRecordName == "FLOWTEMPGASTABLE_READ_WRITE")
                                {
                                    _intOperateMode = GetUIntObjectValue("operatingMode", false);
                                    // The operating mode is refreshed from the device into the
                                    // shared field. Only modes 5, 6 and 9 prompt; in any other
                                    // mode dlgResult keeps its Ignore default and the record is
                                    // parameterised.
                                    if (_intOperateMode == 5 || _intOperateMode == 6 || _intOperateMode == 9)
                                    {
                                        // The prompt shows the response code, the command number
                                        // and the record name. It also shows the text that the
                                        // private LoadResString reads from the resource file,
                                        // keyed by the code's string, such as "16".
                                        dlgResult = objDlg.DTGMessageBox(
                                        "Response Code : " + dwResponseCodes[1].ToString(_objCurrentCulture) + "\nCommand Number : " + dwResponseCodes[0].ToString(_objCurrentCulture) + "\nRecord Name : " + Helper.CurrentRecordName + "\nResponse : " + LoadResString(dwResponseCodes[1].ToString(_objCurrentCulture)),
                                                                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Response Code", "", 0);
                                    }
                                }
                                else
                                    dlgResult = objDlg.DTGMessageBox(
                                        "Response Code : " + dwResponseCodes[1].ToString(_objCurrentCulture) + "\nCommand Number : " + dwResponseCodes[0].ToString(_objCurrentCulture) + "\nRecord Name : " + Helper.CurrentRecordName + "\nResponse : " + LoadResString(dwResponseCodes[1].ToString(_objCurrentCulture)),
                                                                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Response Code", "", 0);

                                // Abort aborts the sequence and stops the record, Retry starts the
                                // record again, and Ignore accepts it as parameterised.
                                if (dlgResult == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.DTM_STOP);
                                }
                                else if (dlgResult == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.DTM_RECORD_START);
                                }
                                else if (dlgResult == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
                                }
                            }
                            else
                                objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
                        }
                        else
                            objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
                        break;
                    // Any other record state is acknowledged as parameterised.
                    default:
                        objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message + ex.StackTrace);
                // After any exception, the record still moves on as parameterised.
                objRecord.DoAction(RecordState.DTM_RECORD_PARAMETERISED);
            }
        }

        /// <summary>
        /// Abort the current sequence.
        /// </summary>
        private void AbortSequence()
        {
            try
            {
                // Does nothing when there is no current sequence. The abort goes to
                // _objCurrentSequence, the sequence most recently routed, which need not be the
                // one that issued the failing record.
                if (_objCurrentSequence != null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" + _objCurrentSequence.Identifier);
                    _objCurrentSequence.DOAction(Sequence.SEQ_ABORT_SEQUENCE);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + ex.Message);
            }
        }

        private object LoadResIcon(string ResourceID)
        {
            // Returns null once DisposeInternal has cleared the resource server.
            if (_objResourseServer == null)
                return null;
            else
                return _objResourseServer.GetIconFromFile(ResourceID, "DRAVEVIO DTM VT5 HART Resources");
        }

        private object LoadResImage(string ResourceID)
        {
            if (_objResourseServer == null)
                return null;
            else
                return _objResourseServer.GetImageFromFile(ResourceID, "DRAVEVIO DTM VT5 HART Resources");
        }

        private string LoadResString(string ResourceName)
        {
            // Reads the resource file directly and serves as the fallback for both public string
            // lookups. Unlike the icon and image helpers, it does not test the resource server for
            // null.
            return _objResourseServer.GetStringFromFile(ResourceName, "DRAVEVIO DTM VT5 HART Resources");
        }

        private void CultureChanged(object sender, CultureArgsEventArgs e)
        {
            // Raises OnCultureChanged again with new arguments, dropping the sender and arguments
            // it received.
            if (OnCultureChanged != null)
            {
                OnCultureChanged(this, new CultureArgsEventArgs());
            }
        }

        private void DisposeInternal()
        {
            if (!_blnIsDisposed)
            {
                // Runs first because it needs _objSequenceManager, which is cleared below. Both
                // this call and _objDtgItems.Dispose need SetAppletItemManagRef to have created
                // those objects.
                UnRegisterSequenceEvents();
                if (_objAppletItemManager != null)
                    _objAppletItemManager.fncUnRegisterView(this);
                _objAppletItemManager = null;
                // Asks the host callback to release its reference to this view before the field is
                // cleared.
                if (_objFDTManagerCallback != null)
                    _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                _objFDTManagerCallback = null;
                _objDtgItems.Dispose();
                _objRecordManager = null;
                _objResourseServer = null;
                _objMenuManager = null;
                _objSequenceManager = null;
                _objDlg.CleanUp();
            }
            // Set outside the guard. An exception above leaves the flag false, so a later call
            // tries the whole release again.
            _blnIsDisposed = true;
        }
        #endregion Private Methods
        #region IView Implements

        /// <summary>
        /// Destroy the view
        /// </summary>
        /// <returns>The result of the Action</returns>
        ViewResult IView.Destroy()
        {
            DisposeInternal();
            // Reports Success unless DisposeInternal throws, including when it had already run
            // before.
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide the View
        /// </summary>
        /// <returns>The result of Hide action</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// This method calls after success full initialization of LCPlugin interface.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Before SetAppletItemManagRef there is no item collection, so every notification
                // fails.
                if (_objDtgItems == null)
                    return ViewResult.Failed;

                //To handle blank notification calls created due to end of Transaction.
                DTGSVItem objSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                // An unknown handle returns Failed before any value is read or any state changes.
                if (objSvItem == null)
                    return ViewResult.Failed;

                // The value is read by name through the item collection before the ItemUpdated
                // test below.
                object objValue = _objDtgItems.GetItemCurrentValue(objSvItem.ItemName);
                // A notification carrying the ItemUpdated bit returns Success here, whatever other
                // bits it carries. Only notifications without that bit reach the handlers.
                if ((lStateInfo & (int)ItemStateTypes.ItemUpdated) == (int)ItemStateTypes.ItemUpdated)
                    return ViewResult.Success;
                // Dispatch is on the exact item name. Names without a case go to
                // DefaultSequenceRecordHandle, which serves sequence and record items.
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        FDTLockUpdate(objValue);
                        break;
                    case "tag":
                        // Tag and descriptor changes, and their private counterparts, go to
                        // MethodHelper together with the state bits, the items, the culture and
                        // the item manager.
                        MethodHelper.UpdateSVDTag(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case "&&private_PM&&TagName":
                        MethodHelper.UpdateAppletItemTagName(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case "descriptor":
                        MethodHelper.UpdateDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case "&&private_PM&&Descriptor":
                        MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case "&&private&&UserLevel":
                        if (_objCurrentCulture != null)
                        {
                            // The level arrives as a number and is truncated to int before the
                            // cast to SV4USER, so 2.0 becomes 2. UserLevelUpdate fires on each
                            // such notification, even when the level has not changed.
                            double dblVar = Convert.ToDouble(objValue, _objCurrentCulture);
                            _objUserLevel = (SV4USER)(int)dblVar;
                            if (UserLevelUpdate != null)
                                UserLevelUpdate(this, new CustomEventArgs());
                        }
                        break;
                    case "DEVICE_ID_DISPLAY":
                        UpdateDeviceID();
                        break;
                    case "&&Menu_State&&Connect":
                        // The menu state is reread from the device as an integer instead of using
                        // objValue. When the active bit is set, sequences and records are
                        // registered, once per view.
                        int dMenuStatus = GetUIntObjectValue("&&Menu_State&&Connect", false);

                        if ((dMenuStatus & (int)MenuStatusMasks.Is_active) > 0)
                        {
                            RegisterSequencesAndRecords();
                        }
                        break;
                    case "&&private&&Connect":
                        // SetConnectionStateMenus refreshes the connection flag and the menu
                        // states, and may clear the firmware-update active bit.
                        SetConnectionStateMenus();
                        break;
                    case "&&private&&CountryCode":
                        UpdateCountryCode(objValue);
                        break;
                    //##### FX10: 5.0.1 Add : Number of units and bounds are updated for the value change
                    case "temperature_Obj.unit":
                        // Reads the new temperature code and sets the static unit suffix for codes
                        // 35, 32 and 33.
                        int unitTemp = GetUIntObjectValue("temperature_Obj.unit", false);
                        if (unitTemp == 35)
                        {
                            unit = "/k";
                        }
                        else if (unitTemp == 32)
                        {
                            unit = "/°C";
                        }
                        else if (unitTemp == 33)
                        {
                            unit = "/°F";
                        }
                        // The old and new codes shift before any conversion. For example, if the
                        // view held 35 and the device now reports 32, conversions run from 35 to
                        // 32 and turn 298.15 into 25.
                        _intTemperatureOldSavedCode = _intTemperatureUnitCode;
                        _intTemperatureOldSavedCodeSend = _intTemperatureUnitCodeSend;
                        _intTemperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);

                        intOldTemperatureUnitsCode = _intTemperatureOldSavedCode;

                        // Limits are converted first, for every temperature item. Values follow
                        // only when no adjust is active.
                        CalculateLimitsOfValuesWhenUnitChange("refTemperatureObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperaturePreset_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvTExtPresetObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_UpperRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_LowerRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        // The offset-correction limits use the difference conversion, so a span of
                        // 9 on code 33 becomes 5 on code 32.
                        UpdateFloatSVDObject("&&CurrentLimitMin&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", (float)CalculateUnitConversionTempOffset(GetFloatObjectValue("&&CurrentLimitMin&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", false), _intTemperatureUnitCode, intOldTemperatureUnitsCode));
                        UpdateFloatSVDObject("&&CurrentLimitMax&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", (float)CalculateUnitConversionTempOffset(GetFloatObjectValue("&&CurrentLimitMax&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", false), _intTemperatureUnitCode, intOldTemperatureUnitsCode));
                        CalculateLimitsOfValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_1", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvTExtLowerRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvTExtUpperRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("elettronicTemperatureSimulation_Obj", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("elettronicTemperatureDTM", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperatureAlmRange.RANGFIT_holim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperatureSim_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinTempMedia_loLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinTempMedia_hiLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        // During an adjust, the stored temperature values stay unconverted and
                        // only their limits are rescaled.
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_1", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowMaxMinTempMedia_loLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowMaxMinTempMedia_hiLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_1", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_2", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_3", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_4", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_5", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_6", _intTemperatureUnitCode, intOldTemperatureUnitsCode);

                            CalculateValuesWhenUnitChange("refTemperatureObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            
                            CalculateValuesWhenUnitChange("temperaturePreset_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("dvTExtPresetObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                           
                            // The offset-correction value uses the difference conversion, like its
                            // limits above.
                            UpdateFloatSVDObject("temperatureOffsetCorrect_Obj.UOM_PF_value_0", (float)CalculateUnitConversionTempOffset(GetFloatObjectValue("temperatureOffsetCorrect_Obj.UOM_PF_value_0", false), _intTemperatureUnitCode, intOldTemperatureUnitsCode));
                            CalculateValuesWhenUnitChange("temperature_UpperRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperature_LowerRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                           
                            CalculateValuesWhenUnitChange("dvTExtLowerRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("dvTExtUpperRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperature_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("elettronicTemperatureSimulation_Obj", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("elettronicTemperatureDTM", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperatureAlmRange.RANGFIT_holim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperatureSim_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);

                        }
                        break;
                    // Totalizer codes are tracked only when no adjust is active. A change notified
                    // during an adjust leaves the stored code as it was, and the next change
                    // converts from that older code.
                    case "totEnergyUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            _intEnergyOldSavedCode = _intEnergyUnitCode;
                            _intEnergyUnitCode = GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false);
                            int intOldTotDispEnUnit = _intEnergyOldSavedCode;

                            CalculateValuesWhenUnitChange("TotEnergyPresetValue", _intEnergyUnitCode, intOldTotDispEnUnit);
                        }
                        break;
                    case "totQmUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            _intTotMassOldSavedCode = _intTotMassUnitCode;
                            _intTotMassUnitCode = GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false);
                            int intOldTotDispMassUnit = _intTotMassOldSavedCode;

                            CalculateValuesWhenUnitChange("TotQmPresetValue", _intTotMassUnitCode, intOldTotDispMassUnit);
                        }
                        break;
                    case "totQnUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            _intTotVolumeOldSavedCode = _intTotVolumeUnitCode;
                            _intTotVolumeUnitCode = GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false);
                            int intOldTotDispVolumeQnUnit = _intTotVolumeOldSavedCode;

                            CalculateValuesWhenUnitChange("TotQnPresetValue", _intTotVolumeUnitCode, intOldTotDispVolumeQnUnit);
                            CalculateValuesWhenUnitChange("TotQnPartialPresetValue", _intTotVolumeUnitCode, intOldTotDispVolumeQnUnit);
                        }
                        break;
                    case "totQvUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            _intTotVolumeQvOldSavedCode = _intTotVolumeQvUnitCode;
                            _intTotVolumeQvUnitCode = GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false);
                            int intOldTotDispVolumeQvUnit = _intTotVolumeQvOldSavedCode;

                            CalculateValuesWhenUnitChange("TotQvPartialPresetValue", _intTotVolumeQvUnitCode, intOldTotDispVolumeQvUnit);
                            CalculateValuesWhenUnitChange("TotQvPresetValue", _intTotVolumeQvUnitCode, intOldTotDispVolumeQvUnit);
                        }
                        break;
                    case "QpObj.unit":
                        // Flow unit changes always track the code and rescale the limits. The
                        // stored value follows only outside an adjust.
                        _intQPowerOldSavedCode = _intQPowerUnitCode;
                        _intQPowerUnitCode = GetUIntObjectValue("QpObj.unit", false);
                        int intQpOldUnit = _intQPowerOldSavedCode;

                        CalculateLimitsOfValuesWhenUnitChange("QpUpperRangeObj.UOM_PF_value0", _intQPowerUnitCode, intQpOldUnit);

                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QpUpperRangeObj.UOM_PF_value0", _intQPowerUnitCode, intQpOldUnit);
                        }

                        break;
                    case "QmObj.unit":
                        _intQMassOldSavedCode = _intQMassUnitCode;
                        _intQMassUnitCode = GetUIntObjectValue("QmObj.unit", false);
                        int intQmOldUnit = _intQMassOldSavedCode;

                        CalculateLimitsOfValuesWhenUnitChange("QmUpperRangeObj.UOM_PF_value0", _intQMassUnitCode, intQmOldUnit);
                        // QmSim is rescaled with the same old/new pair as the Qm upper range.
                        CalculateLimitsOfValuesWhenUnitChange("QmSim", _intQMassUnitCode, intQmOldUnit);

                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QmUpperRangeObj.UOM_PF_value0", _intQMassUnitCode, intQmOldUnit);
                            CalculateValuesWhenUnitChange("QmSim", _intQMassUnitCode, intQmOldUnit);
                        }
                        break;
                    case "QvObj.unit":
                        _intQVolumeOldSavedCode = _intQVolumeUnitCode;
                        _intQVolumeUnitCode = GetUIntObjectValue("QvObj.unit", false);
                        int intQvOldUnit = _intQVolumeOldSavedCode;

                        // QvMaxDN is rescaled together with the Qv ranges and the simulation
                        // value, so the limit methods keep reading it in the current Qv code.
                        CalculateLimitsOfValuesWhenUnitChange("QvpUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("QvUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("QvMaxDN", _intQVolumeUnitCode, intQvOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("QvSim", _intQVolumeUnitCode, intQvOldUnit);

                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QvpUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvOldUnit);
                            CalculateValuesWhenUnitChange("QvUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvOldUnit);
                            CalculateValuesWhenUnitChange("QvMaxDN", _intQVolumeUnitCode, intQvOldUnit);
                            CalculateValuesWhenUnitChange("QvSim", _intQVolumeUnitCode, intQvOldUnit);
                        }
                        break;
                    case "QnObj.unit":
                        _intQnOldSavedCode = _intQnCode;
                        _intQnCode = GetUIntObjectValue("QnObj.unit", false);
                        int intQnOldUnit = _intQnOldSavedCode;

                        CalculateLimitsOfValuesWhenUnitChange("QnUpperRangeObj.UOM_PF_value0", _intQnCode, intQnOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("QnpUpperRangeObj.UOM_PF_value0", _intQnCode, intQnOldUnit);

                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QnUpperRangeObj.UOM_PF_value0", _intQnCode, intQnOldUnit);
                            CalculateValuesWhenUnitChange("QnpUpperRangeObj.UOM_PF_value0", _intQnCode, intQnOldUnit);
                        }
                        break;

                    case "dvDensityObj.unit":
                        // Density also updates the static Send copies and
                        // intOldDensityUnitsCodeSend, which hold the previous and current density
                        // codes for code outside this class.
                        _intDensityOldSavedCode = _intDensityUnitCode;
                        _intDensityOldSavedCodeSend = _intDensityUnitCodeSend;
                        _intDensityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
                        // The code is read from the device twice, once for the instance field and
                        // once for the static copy.
                        _intDensityUnitCodeSend = GetUIntObjectValue("dvDensityObj.unit", false);
                        int intDensityOldUnit = _intDensityOldSavedCode;
                        intOldDensityUnitsCodeSend = _intDensityOldSavedCodeSend;


                        CalculateLimitsOfValuesWhenUnitChange("densityRef", _intDensityUnitCode, intDensityOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityPresetObj.UOM_PF_value0", _intDensityUnitCode, intDensityOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityUpperRangeObj_value_1", _intDensityUnitCode, intDensityOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityLowerRangeObj_value_0", _intDensityUnitCode, intDensityOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityObj.UOM_PF_value_0", _intDensityUnitCode, intDensityOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("flowGasDensityStd", _intDensityUnitCode, intDensityOldUnit);

                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("densityRef", _intDensityUnitCode, intDensityOldUnit);
                            CalculateValuesWhenUnitChange("dvDensityPresetObj.UOM_PF_value0", _intDensityUnitCode, intDensityOldUnit);
                            CalculateValuesWhenUnitChange("dvDensityUpperRangeObj_value_1", _intDensityUnitCode, intDensityOldUnit);
                            CalculateValuesWhenUnitChange("dvDensityLowerRangeObj_value_0", _intDensityUnitCode, intDensityOldUnit);
                            CalculateValuesWhenUnitChange("dvDensityObj.UOM_PF_value_0", _intDensityUnitCode, intDensityOldUnit);
                            CalculateValuesWhenUnitChange("flowGasDensityStd", _intDensityUnitCode, intDensityOldUnit);
                        }
                        break;
                    case "dvPressureObj.unit":
                        // Pressure follows the same pattern as density, including the static Send
                        // copies and intOldPressureUnitsCodeSend.
                        _intPressureOldSavedCode = _intPressureUnitCode;
                        _intPressureOldSavedCodeSend = _intPressureUnitCodeSend;
                        _intPressureUnitCode = GetUIntObjectValue("dvPressureObj.unit", false);
                        _intPressureUnitCodeSend = GetUIntObjectValue("dvPressureObj.unit", false);
                        int intPressureOldUnit = _intPressureOldSavedCode;
                        intOldPressureUnitsCodeSend = _intPressureOldSavedCodeSend;

                        CalculateLimitsOfValuesWhenUnitChange("dvPressurePresetObj.UOM_PF_value0", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureUpperRangeObj_value_1", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureLowerRangeObj_value_0", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAbsUpperRangeObj_value_1", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAbsLowerRangeObj_value_0", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureObj.UOM_PF_value_0", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_lolim", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_hilim", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinSPMedia_loLim", _intPressureUnitCode, intPressureOldUnit);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinSPMedia_hiLim", _intPressureUnitCode, intPressureOldUnit);

                        if (!_blnAdjustActive)
                        {
                            // Gas pressure table entries are converted only as values; their
                            // limits are not rescaled here.
                            CalculateValuesWhenUnitChange("flowPressGasTable_0", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_1", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_2", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_3", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_4", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_5", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_6", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_7", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowPressGasTable_8", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressurePresetObj.UOM_PF_value0", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureUpperRangeObj_value_1", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureLowerRangeObj_value_0", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureAbsUpperRangeObj_value_1", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureAbsLowerRangeObj_value_0", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureObj.UOM_PF_value_0", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_lolim", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_hilim", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowMaxMinSPMedia_loLim", _intPressureUnitCode, intPressureOldUnit);
                            CalculateValuesWhenUnitChange("flowMaxMinSPMedia_hiLim", _intPressureUnitCode, intPressureOldUnit);
                        }
                        break;
                    case "steamPwrrFR":
                        // Handled outside the group below, so _intOperateMode is not refreshed
                        // first and the steam computation uses the last stored mode.
                        CalculateLimitsOfQmaxQpowerForSteamPower();
                        break;

                    case "dvDensityPresetObj.UOM_PF_value0":
                    case "calorificEnergy":
                    case "QvMaxDN":
                    case "heatCapacity":
                    case "operatingMode":
                    case "temperaturePreset_Obj.UOM_PF_value0":
                    case "refTemperatureObj.UOM_PF_value0":
                    case "volumeExpandBeta1":
                    case "dvPressurePresetObj.UOM_PF_value0":
                    case "gasRef":
                    case "GasComputeType":
                    case "refCond":
                    case "flowGasDensityStd":
                    case "flowCalorificVal":
                    case "flowMoleFractions_2":
                    case "flowMoleFractions_7":
                    case "aiSelection":
                    case "burstUpTxSelection":
                        // The operating mode is refreshed before any limit method runs, because
                        // each method tests it. Names listed here without an inner case, such as
                        // temperaturePreset_Obj.UOM_PF_value0, only refresh the mode.
                        _intOperateMode = GetUIntObjectValue("operatingMode", false);
                        switch (objSvItem.ItemName)
                        {
                            case "QvMaxDN":
                                // QvMaxDN feeds every range, so all limit methods run. Those whose
                                // mode does not match return without computing anything.
                                DynamicLimitCalculationWhenQvMaxDnChanges();
                                CalculateLimitsWhenDensityPresetChanges();

                                CalculateLimitsOfQmaxQpowerForGasPower();
                                CalculateLimitsOfQmaxQpowerForLiquidPower();
                                CalculateLimitsOfQmaxQpowerForSteamPower();

                                CalculateLimitsOfQmaxQnForLiquidVolume();
                                CalculateLimitsOfQmaxQnForStandardVolume();
                                break;

                            case "dvDensityPresetObj.UOM_PF_value0":
                                // A density preset change affects the Qm range and the liquid and
                                // steam power ranges.
                                CalculateLimitsWhenDensityPresetChanges();

                                // ####### FX10: Join - Fix for Liquid power and Steam power for update
                                CalculateLimitsOfQmaxQpowerForLiquidPower();
                                CalculateLimitsOfQmaxQpowerForSteamPower();

                                break;

                            case "calorificEnergy":
                                CalculateLimitsOfQmaxQpowerForGasPower();
                                break;

                            case "operatingMode":
                                // A mode change reruns every mode-dependent method, so the method
                                // for the new mode recomputes its range.
                                CalculateLimitsOfQmaxQpowerForGasPower();
                                CalculateLimitsOfQmaxQpowerForLiquidPower();
                                CalculateLimitsOfQmaxQpowerForSteamPower();

                                CalculateLimitsOfQmaxQnForLiquidVolume();
                                CalculateLimitsOfQmaxQnForStandardVolume();
                                break;

                            case "heatCapacity":
                                CalculateLimitsOfQmaxQpowerForLiquidPower();
                                break;

                            case "HwPreset":
                            case "HcPreset":

                            case "aiSelection":
                            case "burstUpTxSelection":
                                CalculateLimitsOfQmaxQpowerForSteamPower();
                                break;

                            case "refTemperatureObj.UOM_PF_value0":
                            case "volumeExpandBeta1":
                                CalculateLimitsOfQmaxQnForLiquidVolume();
                                break;

                            case "dvPressurePresetObj.UOM_PF_value0":
                            case "GasComputeType":
                            case "flowGasDensityStd":
                            case "gasRef":
                            case "refCond":
                            case "flowCalorificVal":
                            case "flowMoleFractions_2":
                            case "flowMoleFractions_7":
                                // Pressure and gas composition inputs affect both the
                                // standard-volume range and the gas-power range.
                                CalculateLimitsOfQmaxQnForStandardVolume();
                                CalculateLimitsOfQmaxQpowerForGasPower();
                                break;
                        }
                        break;

                    default:
                        {
                            // Sequence and record items are routed here with their value, state
                            // bits and shadow flag.
                            DefaultSequenceRecordHandle(objSvItem, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                }

                // Unless the notification reports a shadow transfer, a change to an item in the
                // UI-lock group tells the host that its item list changed.
                if ((lStateInfo & (int)ItemStateTypes.ShadowTransfered) != (int)ItemStateTypes.ShadowTransfered)
                {
                    if (objSvItem.GroupHandle == (int)SAV4Handles.EvSvGroupUILock)
                    {
                        if (_objFDTManagerCallback != null)
                            _objFDTManagerCallback.OnItemListChanged(_enumType);
                    }
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                // Every exception type is logged the same way and returns Failed; the final
                // Exception catch covers all remaining types.
                return ErrorMessage(ex.Message);
            }
            catch (InvalidCastException ex)
            {
                return ErrorMessage(ex.Message);
            }
            catch (OverflowException ex)
            {
                return ErrorMessage(ex.Message);
            }
            catch (FormatException ex)
            {
                return ErrorMessage(ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return ErrorMessage(ex.Message);
            }
            catch (ArgumentException ex)
            {
                return ErrorMessage(ex.Message);
            }
            catch (Exception ex)
            {
                return ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// This method calls after success full initialization of LCPlugin interface.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Must run before anything that reads items, because the item collection and all
                // three managers are created here.
                _objAppletItemManager = clsAppletItemManager;
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
                    _objDebugger.DTGDebugMessage("  record start alwaysview", Severity.Error, "!");
                    return ViewResult.Success;
                }
                // All the GetInstances are defined for IDisposable classes.
                _objMenuManager = new DTGMenuManager(_objDtgItems);
                // The menu, record and sequence managers all share the one item collection.
                _objRecordManager = new DTGRecordManager(_objDtgItems);
                _objSequenceManager = new DTGSequenceManager(_objDtgItems);
                // objDlg, which the response-code prompts use, gets its reference here.
                objDlg = Dlg.GetInstance;

                // Menus are registered for their associated parameters
                MethodHelper.RegisterMenus(_objMenuManager, _objDtgItems);

                // To create Private Items in Always View that are required to pass data to the Applet
                MethodHelper.RegisterPrivAppletItem(_objDtgItems);

                // Connection state and menu states are initialised here. Later changes arrive
                // through the &&private&&Connect notification.
                MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                ViewResult dwResult;
                // Both registrations run even if the first one fails. The result is Failed if
                // either returns false, but setup continues in both cases.
                bool flag = true;
                if (!MethodHelper.RegisterIdentifySvdObjects(_objDtgItems))
                    flag = false;

                if (!MethodHelper.RegisterDTMSvdobjects(_objDtgItems))
                    flag = false;

                if (flag)
                    dwResult = ViewResult.Success;
                else
                    dwResult = ViewResult.Failed;


                // Publishes this view through Helper. DisposeInternal does not clear this
                // reference.
                Helper.AlwaysView = this;

                // The help file path is the installation root joined directly to the file name
                // from the items, with no separator added.
                string pstrHelpFileName = _objDlg.GetInstallationRoot + _objDtgItems.FetchHelpFileName();

                _objResCodeReader = new ResponseCodesReader(pstrHelpFileName, this);

                // Registers a string item after the reader is created; the registration result is
                // not checked.
                _objDtgItems.Register(DataTypeId.STRING, "&&private&&PRINT_FILE", false, DTGSVItemType.Value);
                _objDebugger.DTGDebugMessage("  record END SETAPP alwaysview", Severity.Error, "!");
                return dwResult;
            }
            catch (NullReferenceException ex)
            {
                // An exception leaves setup partly done and returns Failed. Fields assigned before
                // the exception keep their values.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Show the View
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Showing needs no work here; the view has no window of its own to display.
            return ViewResult.Success;
        }
        #endregion IView Implements

        #region IDTMStartAlwaysView Implements

        /// <summary>
        /// This method is called to compare the online diagnosis data set and the last
        ///  archived diagnosis data set.
        /// </summary>
        /// <param name="status">The dataset comparison status flag</param>
        /// <param name="statusInfo">The status information</param>
        /// <returns>The result describes if the data set was successful</returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Reports success without touching status or statusInfo.
            return true;
        }

        /// <summary>
        /// Turns each integer into one UTF-16 char, so [72, 105] gives "Hi". A value outside 0 to
        /// 65535 makes Convert.ToChar throw OverflowException.
        /// </summary>
        private static string ConvertToString(IEnumerable<int> value)
        {
            var sb = new StringBuilder();
            foreach (var i in value)
            {
                sb.Append(Convert.ToChar(i).ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// This method is called to fetch the diagnosis data set.
        /// </summary>
        /// <param name="dataset">The dataset that should be pass to the FDT to archieve</param>
        /// <returns>The result, that describes by 'true' or 'false' if the dataset fetch was successful</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            // Reports success and leaves the dataset array as it was passed in.
            return true;
        }

        /// <summary>
        /// This method is used to fetch the (single data access) dataset of a device
        /// </summary>
        /// <param name="dataset">The dataset that should be pass to the FDT to archieve</param>
        /// <returns>The result, that describes by 'true' or 'false' if the dataset fetch was successful</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            return true;
        }

        /// <summary>
        /// This method is called to get the online device status
        /// </summary>
        /// <param name="status">The device status flag</param>
        /// <param name="statusInfo">The status information</param>
        /// <returns>Return 'true' if the task is finished without errors</returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            return true;
        }

        /// <summary>
        /// This method is called to initialize the interface between the DTM and the FDT
        /// </summary>
        /// <param name="fDtManagerCallback">'FDTManagerCallback' is a reference to object that implements 'IFDTManagerCallback' </param>
        /// <returns>Return 'true' if the task is finished without errors</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            // Keeps the host callback for the UI-lock notification and for DisposeInternal, and
            // shares it through Helper.
            _objFDTManagerCallback = fDtManagerCallback;

            Helper.FDTManagerCallback = _objFDTManagerCallback;
            return true;
        }

        /// <summary>
        /// This method is called to verify the dataset for archiving,importing and exporting
        /// </summary>
        /// <returns>Returns true.</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            try
            {
                // Returns true whether or not items exist; the null case is only logged.
                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This method is called to verify the dataset for archiving,importing and exporting.This is for single data access.
        /// </summary>
        /// <returns>Returns true.</returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // As in VerifyDataset, a missing item collection is logged and still reported as
            // success.
            if (_objDtgItems == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess");
                return true;
            }
            try
            {
                bool blnReturn = true;

                return blnReturn;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }
        #endregion IDTMStartAlwaysView Implements

        #region IResource Implements

        /// <summary>
        /// To get the Resources without language selection
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // A null from the private helper, as after disposal, passes through the cast. A
            // non-Icon result throws InvalidCastException.
            return (Icon)LoadResIcon(resourceId);
        }

        /// <summary>
        /// To get the Resources without language selection
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // The same null pass-through applies to images; a non-Image result throws
            // InvalidCastException.
            return (Image)LoadResImage(resourceId);
        }

        /// <summary>
        /// Get the text attributes depending on the current language selection
        /// </summary>
        /// <param name="resourceId">GUID of the requested resource e.g. source constant IDT_MODULS_STRING</param>
        /// <returns>String in the current language</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Falls back to the resource file only when the lookup returns the id unchanged.
            // Unlike IAlwaysView.LoadResString, a null result is returned as null.
            var strBuffer = _objResourseServer.GetString(resourceId);
            if (strBuffer == resourceId)
                strBuffer = LoadResString(resourceId);
            return strBuffer;
        }

        /// <summary>
        /// To set the calling of this class from DD Dialog in the same IDTM
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is discarded.
            set
            {
            }
        }

        /// <summary>
        /// To Record Audit trail information
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {

        }

        /// <summary>
        /// Update Parameter in error in EasySetup Wizard
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// To indicate that easy setup wizard is opened
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// To notify when next clicked in easy setup wizard
        /// </summary>
        /// <param name="nextControlIndex"></param>
        /// <param name="isLastControl"></param>
        /// <param name="isError"></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion
    }
}
