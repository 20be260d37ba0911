/*
 * Connects a frame to a HART device's items. SetAppletItemManagRef builds the item, menu, record
 * and sequence managers, registers items and reads the starting unit codes; item changes then
 * arrive through NotifyChanged. NotifyChanged dispatches by item name. On a unit change it
 * converts dependent values and their CurrentLimitMin and CurrentLimitMax items; on a preset
 * change it recomputes flow and power limits gated by the static operating mode; other sequence
 * and record items go to their objects. Sequence state events run a read-then-adjust cycle through
 * two flags, record state events are acknowledged or abort the current sequence, and cached lock,
 * level and culture state is announced through events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using VT5Calcs;

namespace QUADAZO.Src
{
    /// <summary>
    /// Most members dereference _objDtgItems, _objAppletItemManager or one of the three DTG
    /// managers, and these exist only after SetAppletItemManagRef has run. That call must come
    /// before NotifyChanged, the sequence methods and the IAlwaysView members that read items.
    /// Until then, calls such as IsCommunicationSet throw NullReferenceException instead of
    /// reporting a state.
    /// </summary>
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region ENUMERATION DECLARATION
        /// <summary>
        /// Enum for Menu Status mask which is used for Menu State
        /// </summary>
        public enum MenuStatusMasks
        {
            /// <summary>
            /// Menu Visible.
            /// </summary>
            Is_visible = 0x1,
            /// <summary>
            /// Menu Active.
            /// </summary>
            Is_active = 0x2,
            /// <summary>
            /// Menu Is Checked.
            /// </summary>
            Is_checked = 0x4
        }

        #endregion

        #region FIELDS DECLARATION

        /// <summary>
        /// Double Value for celcius Coefficient.
        /// </summary>
        private const double CELCIUS_COEFFICNET = 273.15;

        /// <summary>
        /// String value of component name
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM VT5 HART StartAlwaysView";

        /// <summary>
        /// Name of the resource file
        /// </summary>
        private const string SOL_RESPDLL = "DRAVEVIO DTM VT5 A3 HART";

        /// <summary>
        /// Sequence used in this applet
        /// </summary>
        private string _currentSequenceName;

        /// <summary>
        /// Dialog object
        /// </summary>
        private readonly IDlg _objDlg;

        /// <summary>
        /// Old Density unit
        /// </summary>
        public static int intOldDensityUnitsCodeSend;

        /// <summary>
        /// Old Temperature unit
        /// </summary>
        public static int intOldTemperatureUnitsCode;

        /// <summary>
        /// Old Pressure Unit
        /// </summary>
        public static int intOldPressureUnitsCodeSend;

        /// <summary>
        /// count if old saved temperature
        /// </summary>
        public static int _intTemperatureOldSavedCodeSend;

        /// <summary>
        /// Operate Mode
        /// </summary>
        public static int _intOperateMode;

        #region Private Fields

        /// <summary>
        /// Communication Activated - state of the communication
        /// </summary>
        private bool _blnCommunicationActive;

        /// <summary>
        /// FDT Lock state
        /// </summary>
        private bool _blnFDTLock;

        /// <summary>
        /// flag for device connection
        /// </summary>
        private bool _blnIsConnected;

        /// <summary>
        /// flag - DTM disposed
        /// </summary>
        private bool _blnIsDisposed;

        /// <summary>
        /// Read Activate - used on startup of applet
        /// </summary>
        private bool _blnReadActive;

        /// <summary>
        /// object for adjust setvalue
        /// </summary> 
        private bool _blnAdjustActive;

        /// <summary>
        /// flag to control registration for specific sequences and records
        /// </summary>
        private bool _blnSeqRecRegistered;

        /// <summary>
        /// Item Type used for FDT callback
        /// </summary>
        private ItemListtype _enumType;

        /// <summary>
        /// Country Code used for culture information
        /// </summary>
        private int _intCountrycode;

        /// <summary>
        /// AppletItemManager found on VC
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// object containing current sequence
        /// </summary>
        private DTGSequence _objCurrentSequence;

        /// <summary>
        /// object for dtgitems manager -     used for data display on UI
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// focallback object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerCallback;

        /// <summary>
        /// object for menu
        /// </summary>
        private DTGMenuManager _objMenuManager;

        /// <summary>
        /// object for record
        /// </summary>
        private DTGRecordManager _objRecordManager;

        /// <summary>
        /// Object for Response code reader
        /// </summary>
        private ResponseCodesReader _objResCodeReader;

        /// <summary>
        /// Resource server containing the file path
        /// </summary>
        private IResourceServer _objResourseServer;

        /// <summary>
        /// object for sequence
        /// </summary>
        private DTGSequenceManager _objSequenceManager;

        /// <summary>
        /// User level
        /// </summary>
        private SV4USER _objUserLevel;

        /// <summary>
        /// string for record name
        /// </summary>
        private string _strRecordName;

        /// <summary>
        /// Assigned in SetAppletItemManagRef from Dlg.GetInstance, the same accessor the
        /// constructor uses for the readonly _objDlg. DisposeInternal cleans up through _objDlg,
        /// not through this field.
        /// </summary>
        IDlg objDlg;

        /// <summary>
        /// Using DebugHelper class to write and trace out the messages
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Density Code - Old unit used to update the value
        /// </summary>
        int _intDensityOldSavedCode = 92, _intDensityUnitCode = 92;

        /// <summary>
        /// Density Code - Old unit used to update the value
        /// </summary>
        int _intEnergyOldSavedCode = 164, _intEnergyUnitCode = 164;

        /// <summary>
        /// Pressure Code - Old unit used to update the value
        /// </summary>
        int _intPressureOldSavedCode = 12, _intPressureUnitCode = 12;

        /// <summary>
        /// QmCalc Code - Old unit used to update the value
        /// </summary>
        int _intQMassOldSavedCode = 75, _intQMassUnitCode = 75;

        /// <summary>
        /// Density Code - Old unit used to update the value
        /// </summary>
        int _intQPowerOldSavedCode = 127, _intQPowerUnitCode = 127;

        /// <summary>
        /// QvCalc Code - Old unit used to update the value
        /// </summary>
        int _intQVolumeOldSavedCode = 19, _intQVolumeUnitCode = 19;

        /// <summary>
        /// Density Code - Old unit used to update the value
        /// </summary>
        int _intQnOldSavedCode = 19, _intQnCode = 19;

        /// <summary>
        /// Density Code - Old unit used to update the value
        /// </summary>
        int _intQnpOldSavedCode = 19, _intQnpCode = 19;

        /// <summary>
        /// Temperature Code - Old unit used to update the value
        /// </summary>
        int _intTemperatureOldSavedCode = 35, _intTemperatureUnitCode = 35;

        /// <summary>
        /// TotMass Code - Old unit used to update the value
        /// </summary>
        int _intTotMassOldSavedCode = 61, _intTotMassUnitCode = 61;

        /// <summary>
        /// TotVol Code - Old unit used to update the value
        /// </summary>
        int _intTotVolumeOldSavedCode = 43, _intTotVolumeUnitCode = 43;

        /// <summary>
        /// Code pair for the Qv totalizer display unit. It is kept apart from the _intTotVolume
        /// pair, which the Qn totalizer uses, so each totalizer converts its presets from its own
        /// previous code. Like the other pairs read in ReadStartingUnitCodes, the initial number is
        /// replaced during SetAppletItemManagRef. The saved code is the one in effect before the
        /// latest change, and values are converted from it.
        /// </summary>
        int _intTotVolumeQvOldSavedCode = 43, _intTotVolumeQvUnitCode = 43;
        /// <summary>
        /// Object for culture
        /// </summary>
        private CultureInfo _objCurrentCulture = new CultureInfo(1033);

        #endregion Private Fields

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Initializes the Start Always View
        /// </summary>
        public AlwaysView()
        {
            // This list type is what NotifyChanged passes to OnItemListChanged when it asks the
            // frame to refresh its item list.
            _enumType = ItemListtype.Parameter;
            // The dialog is a shared instance obtained from Dlg. DisposeInternal calls CleanUp on
            // it, which affects every holder of that instance.
            _objDlg = Dlg.GetInstance;
            // The resource server and the culture both start as en-US. UpdateCountryCode moves
            // both to the device's country code once a different code is reported.
            _objResourseServer = new ResourceServer();
            _objResourseServer.SetCulture("en-US");
            // Replaces the culture built by the field initializer. Numbers read from items are
            // parsed with this culture's NumberFormat until UpdateCountryCode installs another
            // one.
            _objCurrentCulture = new CultureInfo("en-US");
        }

        #endregion

        #region PROPERTIES DECLARATION

        /// <summary>
        /// Returns the cached flag that MethodHelper.SetConnectState fills by ref in
        /// SetAppletItemManagRef and SetConnectionStateMenus. Nothing is read from the device when
        /// the property is queried.
        /// </summary>
        bool IAlwaysView.IsConnected
        {
            get
            {
                return _blnIsConnected;
            }
        }

        /// <summary>
        /// Verifies if Device Communication is active
        /// </summary>
        /// <returns>return true, if Device Communication is active</returns>
        bool IAlwaysView.IsCommunicationSet()
        {
            // The menu state item holds MenuStatusMasks bits stored as a number. It is parsed as a
            // double with the current culture's NumberFormat, truncated to int and tested for the
            // Is_active bit. For example 3 (visible and active) gives 3 & 2 = 2, so true, while 1
            // (visible only) gives 0, so false. A non-numeric item value throws FormatException
            // out of this method.
            double dMenuLabels = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentCulture.NumberFormat);
            if ((((int)dMenuLabels) & (int)MenuStatusMasks.Is_active) != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Starts the Sequence
        /// </summary>
        /// <returns>return true, if Sequence is started</returns>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            // Starts as Failure so that the not-connected branch can return it without a further
            // assignment.
            GeneralCodes lsvReturn = GeneralCodes.Failure; //1
            // _blnIsConnected reflects the last connect notification handled in NotifyChanged.
            // While it is false no sequence is started, and the caller receives Failure.
            if (!_blnIsConnected)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Can't Start Sequence : Device State is not connected");
                return lsvReturn; // failure
            }
            // The item layer returns its own code. Any value other than Success is logged with the
            // sequence name and handed back to the caller unchanged, so callers see the layer's
            // reason instead of a generic failure.
            lsvReturn = _objDtgItems.StartSequence(sequenceName);
            if (lsvReturn != GeneralCodes.Success)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Error in Starting Sequence " + sequenceName + lsvReturn);
                return lsvReturn; // failure
            }
            _objDebugger.DTGDebugMessage
                (COMPONENT_NAME, Severity.Information, "Sequence Started Successfully " + sequenceName);
            return lsvReturn;
        }

        /// <summary>
        /// Forces the Sequence
        /// </summary>
        /// <returns>return true, if Sequence is started</returns>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
        {
            // Same guard, logging and return rules as StartSequence. Only the call into the item
            // layer differs: ForceSequence is used instead of StartSequence.
            GeneralCodes lsvReturn = GeneralCodes.Failure; //1
            if (!_blnIsConnected)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Can't Start Sequence : Device State is not connected");
                return lsvReturn; // failure
            }
            lsvReturn = _objDtgItems.ForceSequence(sequenceName);
            if (lsvReturn != GeneralCodes.Success)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Error in Starting Sequence " + sequenceName + lsvReturn);
                return lsvReturn; // failure
            }
            _objDebugger.DTGDebugMessage
                (COMPONENT_NAME, Severity.Information, "Sequence Started Successfully " + sequenceName);
            return lsvReturn;
        }

        /// <summary>
        /// Explicit interface event that forwards to the public OnCultureChanged. Subscribers added
        /// through IAlwaysView and through the class therefore share one invocation list, and
        /// UpdateCountryCode raises them all together.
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
        /// Gets or sets Communication Activated
        /// </summary>
        /// <value>Communication Activated</value>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return _blnCommunicationActive;
            }

            set
            {
                // The private item is written only when the value really changes, so assigning the
                // same flag again sends nothing to the item layer.
                if (_blnCommunicationActive != value)
                {
                    _blnCommunicationActive = value;
                    _objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// Gets UserLevel details
        /// </summary>
        /// <value>User Level Information</value>
        SV4USER IAlwaysView.UserLevel
        {
            // Set only by the &&private&&UserLevel branch of NotifyChanged. Until that
            // notification arrives it holds the enum's default value.
            get
            {
                return _objUserLevel;
            }
        }

        /// <summary>
        /// Gets FDT - Lock status
        /// </summary>
        /// <value>FDT-Lock Status Boolean Value</value>
        bool IAlwaysView.GetFDTLockStatus
        {
            // Updated by FDTLockUpdate when the &&private_Fdt&&Locked item changes. It holds false
            // from construction until the first lock notification.
            get
            {
                return _blnFDTLock;
            }
        }

        /// <summary>
        /// Gets CurrentFrame Culture
        /// </summary>
        /// <value>CurrentFrame Culture Information</value>
        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            // UpdateCountryCode replaces this object instead of changing it, so a caller that kept
            // the returned culture keeps the old one after a country code change.
            get
            {
                return _objCurrentCulture;
            }
        }

        /// <summary>
        /// Gets Response code reader
        /// </summary>
        /// <value>Response Code Information</value>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            // Null until SetAppletItemManagRef has built the reader from the help file path. It
            // also stays null if setup fails before that step.
            get
            {
                return _objResCodeReader;
            }
        }

        /// <summary>
        /// Gets or sets Parameterize Download Status
        /// </summary>
        /// <value>Parameterize Download Status</value>
        bool IAlwaysView.ParameterizeDownloadFinish { get; set; }

        /// <summary>
        /// Gets the Applet Item Manager
        /// </summary>
        /// <value>Applet Item Manager</value>
        IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            // The manager handed over in SetAppletItemManagRef. DisposeInternal unregisters the
            // view from it and then sets this field to null.
            get
            {
                return _objAppletItemManager;
            }
        }

        #endregion

        #region EVENTS DECLARATION

        /// <summary>
        /// Event for FDTStatus
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Event for Abort Sequence
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Event for User Level Update
        /// </summary>
        public event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Event for Service password
        /// </summary>
        public event EventHandler<CustomEventArgs> ServicePasswordStatus;

        /// <summary>
        /// Event for RTDpassword
        /// </summary>
        public event EventHandler<CustomEventArgs> RTDPasswordStatus;

        /// <summary>
        /// Event for AdjustSetValueCompleted
        /// </summary>
        public event EventHandler<CustomEventArgs> AdjustSetValueCompleted;

        /// <summary>
        /// Event for OperateUploadCompleted
        /// </summary>
        public event EventHandler<CustomEventArgs> OperateUploadCompleted;

        /// <summary>
        /// Event for WriteForSetpointCompleted
        /// </summary>
        public event EventHandler<CustomEventArgs> WriteForSetpointCompleted;

        /// <summary>
        /// Event for SensorSelfCheckCompleted
        /// </summary>
        public event EventHandler<CustomEventArgs> SensorSelfCheckCompleted;

        /// <summary>
        /// Event for UserAdjustCompleted
        /// </summary>
        public event EventHandler<CustomEventArgs> UserAdjustCompleted;

        /// <summary>
        /// Event for CultureChanged
        /// </summary>
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// Event for ValuesUpdatedAfterUnitIsChanged
        /// </summary>
        public event EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;

        #endregion
        #region FEX Function Methods

        /// <summary>
        /// Gets Menu details
        /// </summary>
        /// <param name="menuIdentifier">Menu Identifier</param>
        /// <returns>Menu Name for the given Menu Identifier</returns>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            // Delegates to the menu manager built in SetAppletItemManagRef. Menus become known to
            // it through MethodHelper.RegisterMenus during that setup.
            return _objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// Load the Icon using Resource File(Resource-based properties)
        /// </summary>
        /// <param name="resourceId">resource identifier</param>
        /// <returns>
        /// The Requested Icon
        /// </returns>

        object IAlwaysView.LoadResIcon(string resourceId)
        {
            // Reads the icon from the resource file named by SOL_RESPDLL. The private LoadResIcon
            // does the same, but first checks whether the resource server is still present.
            return _objResourseServer.GetIconFromFile(resourceId, SOL_RESPDLL);
        }

        /// <summary>
        /// Load the Image using Resource File(Resource-based properties)
        /// </summary>
        /// <param name="resourceId">resource identifier</param>
        /// <returns>
        /// The Requested Bitmap
        /// </returns>

        object IAlwaysView.LoadResImage(string resourceId)
        {

            // Same lookup as the icon method, for images, from the same resource file.
            return _objResourseServer.GetImageFromFile(resourceId, SOL_RESPDLL);
        }

        /// <summary>
        /// Load the String using Resource File(Resource-based properties)
        /// </summary>
        /// <param name="resourceName">resource identifier</param>
        /// <returns>
        /// The Requested String
        /// </returns>
        string IAlwaysView.LoadResString(string resourceName)
        {
            // When GetString hands back exactly the key it was given, the lookup is repeated
            // against the resource file through the private LoadResString. A null answer yields
            // the key itself, and any other answer is returned as found. For example, key "X"
            // answered with "X" goes to the file, while null gives "X" back to the caller.
            string loadedString = _objResourseServer.GetString(resourceName);
            if (loadedString != null && loadedString.Equals(resourceName))
                return LoadResString(resourceName);
            else if (loadedString == null)
                return resourceName;
            else
                return loadedString;
        }

        /// <summary>
        /// Gets CountryCode
        /// </summary>
        /// <value>
        /// Country Code
        /// </value>
        int IAlwaysView.GetCountryCode
        {
            // Zero from construction until UpdateCountryCode stores the first differing code
            // reported by the device.
            get
            {
                return _intCountrycode;
            }
        }


        #endregion
        #region IDTMStartAlwaysCallback Methods

        /// <summary>
        /// Performs Compare Online Diagnosis Dataset
        /// </summary>
        /// <param name="status">Out flag for status</param>
        /// <param name="statusInfo">Out flag for error information</param>
        /// <returns>
        /// Success = 0; Failure = 1
        /// </returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Reports success without changing either ref argument, so the caller receives status
            // and statusInfo as it passed them.
            return true;
        }

        /// <summary>
        /// Performs Fetch Dataset Diagnosis Comparison
        /// </summary>
        /// <param name="dataset">dataset containing configuration data</param>
        /// <returns>
        /// Success = 0; Failure = 1
        /// </returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            // Reports success and leaves the dataset array as the caller passed it.
            return true;
        }

        /// <summary>
        /// Performs Fetch Dataset For SingleData Access
        /// </summary>
        /// <param name="dataset">dataset containing data</param>
        ///  <param name="type">single data access type</param>
        /// <returns>
        /// Success = 0; Failure = 1
        /// </returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            // Reports success for any access type and leaves the dataset array as it was passed.
            return true;
        }

        /// <summary>
        /// Gets OnlineDeviceStatus
        /// </summary>
        /// <param name="status">Out flag for status</param>
        /// <param name="statusInfo">Out flag for error information</param>
        /// <returns>
        /// Success = 0; Failure = 1
        /// </returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Reports success without filling the status flag or the status array.
            return true;
        }

        /// <summary>
        /// Initializes the specified f dt manager callback.
        /// </summary>
        /// <param name="fDtManagerCallback">The f dt manager callback.</param>
        /// <returns>
        /// Success - True, Failure - False
        /// </returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            // The callback is kept for OnItemListChanged in NotifyChanged and released in
            // DisposeInternal through ReleaseStartAlwaysViewRef. The static Helper copy lets other
            // classes reach it without holding this view.
            _objFDTManagerCallback = fDtManagerCallback;
            Helper.FDTManagerCallback = _objFDTManagerCallback;

            return true;
        }

        /// <summary>
        /// Verifies  Dataset
        /// </summary>
        /// <returns>
        /// Success - True, Failure - False
        /// </returns>

        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // Returns true whether or not the item set exists; a null _objDtgItems is only logged.
            // The three catch blocks return false for the exception types they name and log
            // message and stack separately.
            try
            {
                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }
                return true;
            }
            catch (NullReferenceException e)
            {

                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + e.Message);
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (OverflowException e)
            {

                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + e.Message);
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (InvalidCastException e)
            {

                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + e.Message);
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Verifies Dataset And Update For Single Data Access
        /// </summary>
        /// <param name="dataset">dataset containing configuration data</param>
        ///  <param name="statusInfo">dataset state information</param>
        /// <param name="type">single data access type</param>
        /// <returns>
        /// Success = 0; Failure = 1
        /// </returns>

        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // Returns true both before the item set exists and after. In both cases the dataset
            // and statusInfo arrays are handed back unchanged.
            if (_objDtgItems == null)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess");
                return true;
            }
            try
            {
                bool bStatus = true;
                return bStatus;
            }

            catch (NullReferenceException e)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + e.Message);
                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (OverflowException e)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + e.Message);
                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (InvalidCastException e)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + e.Message);
                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return false;
            }
        }

        #endregion

        #region IResource Methods

        /// <summary>
        /// Gets a Icon resource by its resource identifier.
        /// </summary>
        /// <param name="resourceId">Resource ID (form Applet Manager)</param>
        /// <returns>
        /// corresponding Icon
        /// </returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Casts the object returned by the private LoadResIcon. When the resource server has
            // been cleared that method returns null, and casting null to Icon yields null instead
            // of throwing.
            return (Icon)LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets a Bitmap resource by its resource identifier.
        /// </summary>
        /// <param name="resourceId">Resource ID (form Applet Manager)</param>
        /// <returns>
        /// corresponding Bitmap
        /// </returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Same as the icon path, for images: a cleared resource server gives null.
            return (Image)LoadResImage(resourceId);
        }

        /// <summary>
        /// Gets a text resource by its resource identifier.
        /// </summary>
        /// <param name="resourceId">Resource ID (form Applet Manager)</param>
        /// <returns>
        /// corresponding string, or "" in case of an error
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Only an answer equal to the key triggers the file lookup. Unlike
            // IAlwaysView.LoadResString, a null answer is returned as null instead of being
            // replaced by the key.
            string resourceString = _objResourseServer.GetString(resourceId);
            if (resourceString == resourceId)
                resourceString = LoadResString(resourceId);
            return resourceString;

        }

        /// <summary>
        /// Is Launched From MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The setter stores nothing, so assignments from the frame have no effect on this
            // view.
            set
            {
            }
        }

        /// <summary>
        /// Performs Audit Trail Variable Event
        /// </summary>
        ///<param name="parameterName">parameter name</param>
        ///<param name="changedFrom">Old value</param>
        ///<param name="changedTo">New value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {

        }

        /// <summary>
        /// Updates the Parameter Data State for the object name and parameter state
        /// </summary>
        ///<param name="objectName">Object  name</param>
        ///<param name="parameterState">Parameter state</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Is Launched From Easy SetUp
        /// </summary>

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// Nexts the clicked in easy setup.
        /// </summary>
        /// <param name="nextControlIndex">Index of the next control.</param>
        /// <param name="isLastControl">if set to <c>true</c> [is last control].</param>
        /// <param name="isError">if set to <c>true</c> [is error].</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        #region IView Methods

        /// <summary>
        /// used to Destroy
        /// </summary>
        /// <returns>
        /// Success will be VIEW_OK  = 0;
        /// Failure will be VIEW_ERROR = 1;
        /// </returns>
        ViewResult IView.Destroy()
        {
            // Destroy and Dispose both go through DisposeInternal. Its _blnIsDisposed flag means
            // that whichever runs second does no release work.
            DisposeInternal();
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// used to Hide
        /// </summary>
        /// <returns>
        /// Success will be VIEW_OK  = 0;
        /// Failure will be VIEW_ERROR = 1;
        /// </returns>
        ViewResult IView.Hide()
        {
            // Reports success without changing any state. Show behaves the same way.
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// used to Notify Changed
        /// </summary>
        /// <returns>
        /// Success will be VIEW_OK  = 0;
        /// Failure will be VIEW_ERROR = 1;
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles one change notification. The handle is mapped to an item, its current value
            // is read, initial-value requests return early, and the rest dispatches on the item
            // name. Names not listed go to DefaultSequenceRecordHandle. Any exception ends the
            // call through ErrorMessage with VIEW_ERROR, so a failing conversion skips the rest of
            // that case's work but not later notifications.
            try
            {

                // Notifications that arrive before SetAppletItemManagRef has created the item set
                // are reported as errors.
                if (_objDtgItems == null)
                    return ViewResult.VIEW_ERROR;

                //A reference to one definite SVDobject is fetched on the basis of the passed handle.
                var objSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                // A handle the item set does not know is reported as VIEW_ERROR instead of being
                // skipped silently.
                if (objSvItem == null)
                    return ViewResult.VIEW_ERROR;

                //Current value of this object is fetched and stored
                object objValue = _objDtgItems.GetItemCurrentValue(objSvItem.ItemName);

                // Return if it is just a request for initial value.
                if ((lStateInfo & (int)RequestStates.Init_only) != 0)
                    return ViewResult.VIEW_OK;

                // The value is read before the Init_only test, so an initial-value request still
                // performs that read; the switch below runs only for real changes. Several cases
                // ignore objValue and read their item again by name through the applet item
                // manager, in some cases with a different reader than GetItemCurrentValue.
                switch (objSvItem.ItemName)
                {
                    // Lock changes are compared with the cached flag, and listeners are told only
                    // when it differs.
                    case "&&private_Fdt&&Locked":
                        FDTLockUpdate(objValue);
                        break;

                    // The device tag, the frame's tag name and the two descriptor items are handed
                    // to MethodHelper together with lStateInfo, the item set, the culture and the
                    // manager. SetAppletItemManagRef calls UpdateSVDTag once with 0 as the state
                    // to set the starting tag.
                    case "tag":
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

                    // The level arrives as a number and goes through double to SV4USER. The enum
                    // cast keeps the integer part, so 2.0 maps to the member whose value is 2.
                    // Listeners are raised only after the field holds the new level. The branch is
                    // skipped when no culture is set.
                    case "&&private&&UserLevel":
                        if (_objCurrentCulture != null)
                        {
                            double userlvl = Convert.ToDouble(objValue, _objCurrentCulture);
                            _objUserLevel = (SV4USER)userlvl;
                            if (UserLevelUpdate != null)
                                UserLevelUpdate(this, new CustomEventArgs());
                        }
                        break;

                    case "DEVICE_ID_DISPLAY":
                        UpdateDeviceID();
                        break;

                    // Registration of sequences and records waits until the connect menu entry has
                    // its Is_active bit set. RegisterSequencesAndRecords returns at once after its
                    // first run, so repeated notifications with the bit set do nothing more.
                    case "&&Menu_State&&Connect":
                        int selDev = GetUIntObjectValue("&&Menu_State&&Connect", false);
                        if ((selDev & (int)MenuStatusMasks.Is_active) != 0)
                        {
                            RegisterSequencesAndRecords();
                        }
                        break;

                    // The connect item decides _blnIsConnected, which StartSequence and
                    // ForceSequence test before doing anything.
                    case "&&private&&Connect":
                        SetConnectionStateMenus();
                        break;

                    // The culture changes only when the reported code differs from the cached one;
                    // see UpdateCountryCode for the order of the updates.
                    case "&&private&&CountryCode":
                        UpdateCountryCode(objValue);
                        break;

                    case "temperature_Obj.unit":
                        // Based on which unit is currently selected, put that text in the left box
                        // Labels div and "" for none.
                        int tempUnitCode = 0;
                        tempUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
                        // The static unit suffix follows the new code. Codes 35, 32 and 33 each
                        // set a suffix, and any other code leaves the text from the previous
                        // notification in place.
                        if (tempUnitCode == 35)
                        {
                            unit = "/k";
                        }
                        else if (tempUnitCode == 32)
                        {
                            unit = "/°C";
                        }
                        else if (tempUnitCode == 33)
                        {
                            unit = "/°F";
                        }

                        // Order matters here. The code in effect so far is saved before the new
                        // one is read, so every conversion below goes from the old code to the new
                        // one. The public statics let code outside this instance read the previous
                        // temperature code.
                        _intTemperatureOldSavedCode = _intTemperatureUnitCode;
                        _intTemperatureOldSavedCodeSend = _intTemperatureUnitCodeSend;
                        _intTemperatureUnitCode = (int)GetUIntObjectValue("temperature_Obj.unit", false);
                        intOldTemperatureUnitsCode = _intTemperatureOldSavedCode;
                        // Limits are converted first and regardless of _blnAdjustActive. Each call
                        // rewrites the CurrentLimitMin and CurrentLimitMax companions of the named
                        // object and raises OnValuesUpdatedAfterUnitIsChanged for it.
                        CalculateLimitsOfValuesWhenUnitChange("refTemperatureObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperaturePreset_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvTExtPresetObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_UpperRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_LowerRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        // The offset and its limits are temperature differences, so they take the
                        // difference conversion.
                        UpdateFloatSVDObject("&&CurrentLimitMin&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", (float)CalculateUnitConversionTempOffset(GetFloatObjectValue("&&CurrentLimitMin&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", false), _intTemperatureUnitCode, intOldTemperatureUnitsCode));
                        UpdateFloatSVDObject("&&CurrentLimitMax&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", (float)CalculateUnitConversionTempOffset(GetFloatObjectValue("&&CurrentLimitMax&&temperatureOffsetCorrect_Obj.UOM_PF_value_0", false), _intTemperatureUnitCode, intOldTemperatureUnitsCode));
                        CalculateLimitsOfValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_1", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvTExtLowerRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvTExtUpperRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperature_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("elettronicTemperatureSimulation_Obj", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("elettronicTemperatureDTM", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperatureAlmRange.RANGFIT_lolim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperatureAlmRange.RANGFIT_holim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("temperatureSim_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinTempMedia_loLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinTempMedia_hiLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        // Values themselves are converted only while no adjust is running.
                        // _blnAdjustActive is set by the StartAdjusting sequence state and cleared
                        // on Validating or the next Idle. A unit change that arrives during an
                        // adjust therefore rewrites the limits but leaves the stored values as
                        // they are.
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperature_range_Obj_UOM_PF_value_1", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowMaxMinTempMedia_loLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowMaxMinTempMedia_hiLim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            // Each gas table temperature goes through the same two-step conversion
                            // as the other values. An entry of 20 moving from code 32 to code 33
                            // becomes 20 + 273.15 = 293.15 in the base, and then 293.15 * 1.8 −
                            // 459.67 = 68.
                            CalculateValuesWhenUnitChange("flowTempGasTable_0",   _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_1", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_2", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_3", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_4", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_5", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("flowTempGasTable_6", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("refTemperatureObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperaturePreset_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("dvTExtPresetObj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            // The offset uses the difference rule, so 10 moving from code 32 to 33
                            // becomes 18, and no 273.15 shift is applied as it is for the absolute
                            // temperatures around it.
                            UpdateFloatSVDObject("temperatureOffsetCorrect_Obj.UOM_PF_value_0", (float)CalculateUnitConversionTempOffset(GetFloatObjectValue("temperatureOffsetCorrect_Obj.UOM_PF_value_0", false), _intTemperatureUnitCode, intOldTemperatureUnitsCode));
                            CalculateValuesWhenUnitChange("temperature_UpperRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperature_LowerRange_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("dvTExtLowerRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("dvTExtUpperRangeObj_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperature_Obj.UOM_PF_value_0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("elettronicTemperatureSimulation_Obj", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("elettronicTemperatureDTM", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperatureAlmRange.RANGFIT_lolim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                            CalculateValuesWhenUnitChange("temperatureAlmRange.RANGFIT_holim", _intTemperatureUnitCode, intOldTemperatureUnitsCode);                            
                            CalculateValuesWhenUnitChange("temperatureSim_Obj.UOM_PF_value0", _intTemperatureUnitCode, intOldTemperatureUnitsCode);
                        }
                        break;

                    case "totEnergyUnit.TOTDISPUNITS_code":
                        // Totalizer units track their saved code only outside an adjust. While
                        // _blnAdjustActive is true both codes stay as they were, so the first
                        // change after the adjust converts from the code held before it.
                        if (!_blnAdjustActive)
                        {
                            _intEnergyOldSavedCode = _intEnergyUnitCode;
                            _intEnergyUnitCode = (int)GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false);
                            int intEnergyUnitCodeOldTmp = _intEnergyOldSavedCode;
                            // Only the energy preset value is converted here; no limit companions
                            // are rewritten for this totalizer.
                            CalculateValuesWhenUnitChange("TotEnergyPresetValue", _intEnergyUnitCode, intEnergyUnitCodeOldTmp);
                        }
                        break;

                    case "totQmUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            _intTotMassOldSavedCode = _intTotMassUnitCode;
                            _intTotMassUnitCode = (int)GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false);
                            int intTotMassUnitCodeOldTmp = _intTotMassOldSavedCode;
                            CalculateValuesWhenUnitChange("TotQmPresetValue", _intTotMassUnitCode, intTotMassUnitCodeOldTmp);
                        }
                        break;

                    case "totQnUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            // The Qn totalizer uses the _intTotVolume pair, and both its full and
                            // its partial preset values convert with that pair.
                            _intTotVolumeOldSavedCode = _intTotVolumeUnitCode;
                            _intTotVolumeUnitCode = (int)GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false);
                            int intTotVolumeUnitCodeOldTmp = _intTotVolumeOldSavedCode;
                            CalculateValuesWhenUnitChange("TotQnPresetValue", _intTotVolumeUnitCode, intTotVolumeUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("TotQnPartialPresetValue", _intTotVolumeUnitCode, intTotVolumeUnitCodeOldTmp);
                        }
                        break;

                    case "totQvUnit.TOTDISPUNITS_code":
                        if (!_blnAdjustActive)
                        {
                            // The Qv totalizer has its own _intTotVolumeQv pair, so a change of
                            // the Qn totalizer unit does not shift the code the Qv presets convert
                            // from.
                            _intTotVolumeQvOldSavedCode = _intTotVolumeQvUnitCode;
                            _intTotVolumeQvUnitCode = (int)GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false);
                            int intTotVolumeUnitCodeOldTmp = _intTotVolumeQvOldSavedCode;
                            CalculateValuesWhenUnitChange("TotQvPartialPresetValue", _intTotVolumeQvUnitCode, intTotVolumeUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("TotQvPresetValue", _intTotVolumeQvUnitCode, intTotVolumeUnitCodeOldTmp);
                        }
                        break;

                    case "QpObj.unit":
                        // Flow unit cases save and read the code whatever _blnAdjustActive says.
                        // Only the value conversion is skipped during an adjust, so the saved code
                        // is right for the next change.
                        _intQPowerOldSavedCode = _intQPowerUnitCode;
                        _intQPowerUnitCode = (int)GetUIntObjectValue("QpObj.unit", false);
                        int intQPowerUnitCodeOldTmp = _intQPowerOldSavedCode;
                        // Example: with old code 127 and new code 95, a limit of 1 becomes 1 *
                        // 3600 = 3600 in the base and 3600 / 1000 = 3.6 in the new code.
                        CalculateLimitsOfValuesWhenUnitChange("QpUpperRangeObj.UOM_PF_value0", _intQPowerUnitCode, intQPowerUnitCodeOldTmp);
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QpUpperRangeObj.UOM_PF_value0", _intQPowerUnitCode, intQPowerUnitCodeOldTmp);
                        }
                        break;

                    case "QmObj.unit":
                        _intQMassOldSavedCode = _intQMassUnitCode;
                        _intQMassUnitCode = (int)GetUIntObjectValue("QmObj.unit", false);
                        int intQmUnitCodeOldTmp = _intQMassOldSavedCode;
                        // The Qm upper range and the Qm simulation value convert with the same
                        // code pair, both for their limits and, outside an adjust, for their
                        // values.
                        CalculateLimitsOfValuesWhenUnitChange("QmUpperRangeObj.UOM_PF_value0", _intQMassUnitCode, intQmUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("QmSim", _intQMassUnitCode, intQmUnitCodeOldTmp);
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QmUpperRangeObj.UOM_PF_value0", _intQMassUnitCode, intQmUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("QmSim", _intQMassUnitCode, intQmUnitCodeOldTmp);
                        }
                        break;

                    case "QvObj.unit":
                        _intQVolumeOldSavedCode = _intQVolumeUnitCode;
                        _intQVolumeUnitCode = (int)GetUIntObjectValue("QvObj.unit", false);
                        int intQvUnitCodeOldTmp = _intQVolumeOldSavedCode;
                        // Four items share the QvObj code: the Qvp range, the Qv range, QvMaxDN
                        // and the Qv simulation value. QvMaxDN is held in this unit, which is why
                        // the limit calculators convert it from QvObj.unit into code 19 before
                        // use.
                        CalculateLimitsOfValuesWhenUnitChange("QvpUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("QvUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("QvMaxDN", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("QvSim", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QvpUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("QvUpperRangeObj.UOM_PF_value0", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("QvMaxDN", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("QvSim", _intQVolumeUnitCode, intQvUnitCodeOldTmp);
                        }
                        break;

                    case "QnObj.unit":
                        // The Qn flow unit converts both the Qn range and the partial Qnp range
                        // with the _intQnCode pair.
                        _intQnOldSavedCode = _intQnCode;
                        _intQnCode = (int)GetUIntObjectValue("QnObj.unit", false);
                        int intQnUnitCodeOldTmp = _intQnOldSavedCode;
                        CalculateLimitsOfValuesWhenUnitChange("QnUpperRangeObj.UOM_PF_value0", _intQnCode, intQnUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("QnpUpperRangeObj.UOM_PF_value0", _intQnCode, intQnUnitCodeOldTmp);
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("QnUpperRangeObj.UOM_PF_value0", _intQnCode, intQnUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("QnpUpperRangeObj.UOM_PF_value0", _intQnCode, intQnUnitCodeOldTmp);
                        }
                        break;

                    case "dvDensityObj.unit":
                        // Density keeps two pairs. The instance pair feeds the conversions below,
                        // while the static send pair publishes the previous code in
                        // intOldDensityUnitsCodeSend for readers outside this instance.
                        _intDensityOldSavedCode = _intDensityUnitCode;
                        _intDensityOldSavedCodeSend = _intDensityUnitCodeSend;
                        _intDensityUnitCode = (int)GetUIntObjectValue("dvDensityObj.unit", false);
                        _intDensityUnitCodeSend = (int)GetUIntObjectValue("dvDensityObj.unit", false);
                        int intOldDensityUnitsCode = _intDensityOldSavedCode;
                        intOldDensityUnitsCodeSend = _intDensityOldSavedCodeSend;
                        // Six density items have their limits converted here. Their values follow
                        // only outside an adjust, in the same order.
                        CalculateLimitsOfValuesWhenUnitChange("densityRef", _intDensityUnitCode, intOldDensityUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityPresetObj.UOM_PF_value0", _intDensityUnitCode, intOldDensityUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityUpperRangeObj_value_1", _intDensityUnitCode, intOldDensityUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityLowerRangeObj_value_0", _intDensityUnitCode, intOldDensityUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("dvDensityObj.UOM_PF_value_0", _intDensityUnitCode, intOldDensityUnitsCode);
                        CalculateLimitsOfValuesWhenUnitChange("flowGasDensityStd", _intDensityUnitCode, intOldDensityUnitsCode);
                        if (!_blnAdjustActive)
                        {
                            CalculateValuesWhenUnitChange("densityRef", _intDensityUnitCode, intOldDensityUnitsCode);
                            CalculateValuesWhenUnitChange("dvDensityPresetObj.UOM_PF_value0", _intDensityUnitCode, intOldDensityUnitsCode);
                            CalculateValuesWhenUnitChange("dvDensityUpperRangeObj_value_1", _intDensityUnitCode, intOldDensityUnitsCode);
                            CalculateValuesWhenUnitChange("dvDensityLowerRangeObj_value_0", _intDensityUnitCode, intOldDensityUnitsCode);
                            CalculateValuesWhenUnitChange("dvDensityObj.UOM_PF_value_0", _intDensityUnitCode, intOldDensityUnitsCode);
                            CalculateValuesWhenUnitChange("flowGasDensityStd", _intDensityUnitCode, intOldDensityUnitsCode);
                        }
                        break;

                    case "dvPressureObj.unit":
                        // Pressure mirrors density: the instance pair feeds the conversions, and
                        // the static send pair publishes the previous code through
                        // intOldPressureUnitsCodeSend.
                        _intPressureOldSavedCode = _intPressureUnitCode;
                        _intPressureOldSavedCodeSend = _intPressureUnitCodeSend;
                        _intPressureUnitCode = (int)GetUIntObjectValue("dvPressureObj.unit", false);
                        _intPressureUnitCodeSend = (int)GetUIntObjectValue("dvPressureObj.unit", false);
                        int intPressureUnitCodeOldTmp = _intPressureOldSavedCode;
                        intOldPressureUnitsCodeSend = _intPressureOldSavedCodeSend;
                        CalculateLimitsOfValuesWhenUnitChange("dvPressurePresetObj.UOM_PF_value0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureUpperRangeObj_value_1", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureLowerRangeObj_value_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAbsUpperRangeObj_value_1", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAbsLowerRangeObj_value_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureObj.UOM_PF_value_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        // The pressure alarm range limits convert like the other pressure items,
                        // so the alarm window moves with the unit.
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_lolim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_hilim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinSPMedia_loLim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        CalculateLimitsOfValuesWhenUnitChange("flowMaxMinSPMedia_hiLim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        if (!_blnAdjustActive)
                        {


                            // The nine gas table pressure entries are converted only as values; no
                            // limit companions are rewritten for them in this case.
                            CalculateValuesWhenUnitChange("flowPressGasTable_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_1", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_2", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_3", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_4", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_5", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_6", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_7", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowPressGasTable_8", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressurePresetObj.UOM_PF_value0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureUpperRangeObj_value_1", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureLowerRangeObj_value_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureAbsUpperRangeObj_value_1", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureAbsLowerRangeObj_value_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureObj.UOM_PF_value_0", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_lolim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("dvPressureAlmRange.RANGFIT_hilim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowMaxMinSPMedia_loLim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                            CalculateValuesWhenUnitChange("flowMaxMinSPMedia_hiLim", _intPressureUnitCode, intPressureUnitCodeOldTmp);
                        }
                        break;

                    case "steamPwrrFR":
                        // The steam power selection decides which formula
                        // CalculateLimitsOfQmaxQpowerForSteamPower uses. That method changes
                        // nothing unless the operating mode is 12.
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
                    case "GasComputeType":
                    case "gasRef":
                    case "refCond":
                    case "flowGasDensityStd":
                    case "flowCalorificVal":
                    case "flowMoleFractions_2":
                    case "flowMoleFractions_7":
                    case "aiSelection":
                    case "burstUpTxSelection":

                        // Every item in this group refreshes the static operating mode first,
                        // because each gated calculator tests _intOperateMode. A failed read
                        // leaves -1, which matches none of the modes 1, 3, 5, 7, 8, 9 or 12, so no
                        // Qpower or Qn limit moves then.
                        _intOperateMode = (int)GetUIntObjectValue("operatingMode", false);

                        // The inner switch picks the calculators that depend on the changed item.
                        // The Qpower and Qn calculators return without changes unless the mode
                        // matches their own, so only the current mode's limits move. The QvMaxDN
                        // and density preset calculators are not gated by the mode.
                        switch (objSvItem.ItemName)
                        {
                            // QvMaxDN enters every limit formula, so all calculators run, starting
                            // with the Qv and Qm ranges that depend on it directly.
                            case "QvMaxDN":
                                DynamicLimitCalculationWhenQvMaxDnChanges();
                                CalculateLimitsWhenDensityPresetChanges();
                                CalculateLimitsOfQmaxQpowerForGasPower();
                                CalculateLimitsOfQmaxQpowerForLiquidPower();
                                CalculateLimitsOfQmaxQpowerForSteamPower();
                                CalculateLimitsOfQmaxQnForLiquidVolume();
                                CalculateLimitsOfQmaxQnForStandardVolume();
                                break;

                            // Density enters the Qm range and the liquid and steam power limits,
                            // but not the gas power or volume limits.
                            case "dvDensityPresetObj.UOM_PF_value0":
                                CalculateLimitsWhenDensityPresetChanges();
                                CalculateLimitsOfQmaxQpowerForLiquidPower();
                                CalculateLimitsOfQmaxQpowerForSteamPower();
                                break;

                            case "calorificEnergy":
                                CalculateLimitsOfQmaxQpowerForGasPower();
                                break;

                            // A new operating mode reruns all five gated calculators. Only the one
                            // matching the new mode changes anything.
                            case "operatingMode":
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
                                CalculateLimitsOfQmaxQpowerForSteamPower();
                                break;

                            case "aiSelection":
                            case "burstUpTxSelection":
                                CalculateLimitsOfQmaxQpowerForSteamPower();
                                break;

                            // The reference temperature and the expansion coefficient appear only
                            // in the liquid volume formula.
                            case "refTemperatureObj.UOM_PF_value0":
                            case "volumeExpandBeta1":
                                CalculateLimitsOfQmaxQnForLiquidVolume();
                                break;

                            // Gas state and composition items feed both the standard volume limits
                            // and the gas power limits, which read the same reference, compute
                            // type and mole fraction items.
                            case "dvPressurePresetObj.UOM_PF_value0":
                            case "GasComputeType":
                            case "flowGasDensityStd":
                            case "gasRef":
                            case "refCond":
                            case "flowCalorificVal":
                            case "flowMoleFractions_2":
                            case "flowMoleFractions_7":
                                CalculateLimitsOfQmaxQnForStandardVolume();
                                CalculateLimitsOfQmaxQpowerForGasPower();
                                break;
                        }
                        break;

                    default:

                        // Sequence and record objects are recognised by item type, not by name,
                        // and are forwarded with the original value, state flags and shadow flag.
                        DefaultSequenceRecordHandle(objSvItem, objValue, lStateInfo, bShadowValue);
                        break;
                }
                // If This is not Just the Init_only Request and no
                // Error TAG, Notify all joined Views.
                if ((lStateInfo & (int)RequestStates.Error_tag) == 0)
                {
                    // Only items in group handle 5 make the frame refresh its item list, and only
                    // when the notification carries no error tag. The list type passed is the one
                    // set in the constructor.
                    if (objSvItem.GroupHandle == 5)
                    {
                        if (_objFDTManagerCallback != null) _objFDTManagerCallback.OnItemListChanged(_enumType);
                    }
                }
                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException e)
            {
                // Each catch logs through ErrorMessage and returns VIEW_ERROR. The specific
                // catches and the final Exception catch behave alike, so the result does not
                // depend on the exception type.
                return ErrorMessage(e.Message);
            }
            catch (InvalidCastException e)
            {
                return ErrorMessage(e.Message);
            }
            catch (OverflowException e)
            {
                return ErrorMessage(e.Message);
            }
            catch (FormatException e)
            {
                return ErrorMessage(e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                return ErrorMessage(e.Message);
            }
            catch (ArgumentException e)
            {
                return ErrorMessage(e.Message);
            }
            catch (Exception e)
            {
                return ErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// used to Set AppletItemManag Ref
        /// </summary>
        /// <returns>
        /// Success will be VIEW_OK  = 0;
        /// Failure will be VIEW_ERROR = 1;
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Setup runs in a fixed order: the item set, then the three managers over it, menu
                // and private item registration, the connect state, the identify and DTM item
                // registrations, the starting tag and unit codes, and finally the response code
                // reader. A failed registration makes the result VIEW_ERROR but does not stop the
                // later steps.
                _objAppletItemManager = clsAppletItemManager;
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to retrieve any items using DTGSVItems ");
                    _objDebugger.DTGDebugMessage("  record start alwaysview", Severity.Information, "!");
                    return ViewResult.VIEW_OK;
                }
                // All three managers wrap the same item set, so menus, records and sequences see
                // the same registrations and the same manager.
                _objMenuManager = new DTGMenuManager(_objDtgItems);
                _objRecordManager = new DTGRecordManager(_objDtgItems);
                _objSequenceManager = new DTGSequenceManager(_objDtgItems);

                objDlg = Dlg.GetInstance;

                #region MenuSVData Registration
                MethodHelper.RegisterMenus(_objMenuManager, _objDtgItems);
                #endregion

                #region SVData Registration

                MethodHelper.RegisterPrivAppletItem(_objDtgItems);
                #endregion

                // SetConnectState fills _blnIsConnected by ref. SetConnectionStateMenus then
                // receives the same field by ref and sets the menus from it.
                MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);
                ViewResult vrReturn;
                bool retVal = true;

                // Both registration calls run even when the first fails; retVal only records that
                // at least one of them did.
                if (!MethodHelper.RegisterIdentifySvdObjects(_objDtgItems))
                    retVal = false;

                if (!MethodHelper.RegisterDTMSvdobjects(_objDtgItems))
                    retVal = false;

                // The frame's tag item starts from the tag the DTM holds: the first notification
                // of "tag" is only a request for its initial value and copies nothing.
                MethodHelper.UpdateSVDTag(0, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                // The unit codes likewise start from those the DTM holds, so that a unit change
                // converts from the unit the values are in.
                ReadStartingUnitCodes();

                // Steps below still run when retVal is false, so a view that reports VIEW_ERROR
                // still gets Helper.AlwaysView, the response reader and the print file item.
                if (retVal)
                    vrReturn = ViewResult.VIEW_OK;
                else
                    vrReturn = ViewResult.VIEW_ERROR;

                // The static Helper reference is set after the managers and unit codes are in
                // place, so code reaching the view through Helper finds them ready.
                Helper.AlwaysView = this;

                // The help file path is the installation root followed directly by the file name
                // the item set reports; no separator is inserted between them.
                string RespHelpFilePath = _objDlg.GetInstallationRoot + _objDtgItems.FetchHelpFileName();

                _objResCodeReader = new ResponseCodesReader(RespHelpFilePath, this);
                // The hidden print file string item is registered last, and its outcome does not
                // affect the returned result.
                _objDtgItems.Register(DataTypeId.DATATYPE_STRING, "&&private&&PRINT_FILE", false,
                                            DTGSVItemType.ITEM_HIDDEN);
                _objDebugger.DTGDebugMessage("  record END SETAPP alwaysview", Severity.Information, "!");
                return vrReturn;
            }
            catch (NullReferenceException e)
            {
                // An exception during setup leaves the fields assigned up to the failing step and
                // reports VIEW_ERROR. The two catches differ only in the exception type they name.
                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Exception Occured in IView.SetAppletItemManagRef :" + e.Message);
                _objDebugger.DTGDebugMessage
                   (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
            catch (Exception e)
            {
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Exception Occured in IView.SetAppletItemManagRef :" + e.Message);
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, "Stack Trace :" + e.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
        }

        /// <summary>
        /// used to Show
        /// </summary>
        /// <returns>
        /// Success will be VIEW_OK  = 0;
        /// Failure will be VIEW_ERROR = 1;
        /// </returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion

        #region CLASS METHODS
        /// <summary>
        /// Convet Int Collection into String
        /// </summary>
        /// <param name="value">Ienumerable contains Int Collection</param>
        /// <returns>Returns string</returns>
        private static string ConvertToString(IEnumerable<int> value)
        {
            // Turns each integer into the UTF-16 code unit with that value, so {72, 105} gives
            // "Hi". Convert.ToChar throws OverflowException for a value below 0 or above 65535,
            // and a null sequence throws from the foreach.
            var stringvalue = new StringBuilder();
            foreach (int intValue in value)
            {
                stringvalue.Append(Convert.ToChar(intValue).ToString(CultureInfo.InvariantCulture));
            }

            return stringvalue.ToString();
        }

        /// <summary>
        /// used to Fetch Dataset For Diagnosis Comparison
        /// </summary>
        /// <param name="enmDataTypeId">DataTypeId</param>
        /// <param name="svdObject">string APimethod as in SVD</param>
        /// <param name="bStatus">Boolean </param>
        /// <param name="dataset">DatasetItem instance</param>
        /// <param name="intCount">int to count</param>
        /// <param name="shadow">bool </param>
        /// <param name="groupName">int Groug Name</param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool shadow, int groupName)
        {

            // An existing item registered with the requested shadow flag is reused. A missing
            // item, or one registered with the other flag, is registered again as a hidden item in
            // the given group.
            DTGSVItem dtgSVItem = _objDtgItems.GetItemByName(svdObject);
            if (dtgSVItem == null)
                dtgSVItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.ITEM_HIDDEN);

            else if (dtgSVItem.Shadow != shadow)
                dtgSVItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.ITEM_HIDDEN);

            if (dtgSVItem != null)
            {
                string strValue = string.Empty;
                // Wide strings are read as text by handle, octet strings arrive as int arrays and
                // are turned into characters, and every other type is formatted with the current
                // culture. Only the last case passes the caller's shadow flag through.
                if (enmDataTypeId == DataTypeId.WIDESTRING)
                {
                    _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
                }
                else if (enmDataTypeId == DataTypeId.DATATYPE_OCTETSTRING)
                {
                    // The cast needs the item's value to be an int array; any other type throws
                    // InvalidCastException.
                    int[] intValue = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                    strValue = ConvertToString(intValue);
                }
                else
                    strValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow), _objCurrentCulture);

                // The caller must size dataset so that index intCount exists, or an
                // IndexOutOfRangeException follows. Each success fills one slot and advances
                // intCount by one. A failed registration leaves intCount unchanged and clears
                // bStatus.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = strValue;
                intCount = intCount + 1;
            }
            else
                bStatus = false;
        }

        /// <summary>
        /// used to Get Dataset For Diagnosis Comparison
        /// </summary>
        /// <param name="enmDataTypeId">DataTypeId</param>
        /// <param name="svdObject">string APi method as in SVD</param>
        /// <param name="bStatus">Boolean </param>
        /// <param name="dataset">DatasetItem instance</param>
        /// <param name="intCount">int  to count</param>
        /// <param name="bRegistered">bool to register</param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, out bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool bRegistered)
        {
            // bStatus starts true and turns false only when the item can be neither found nor
            // registered.
            bStatus = true;
            _objDebugger.DTGDebugMessage
                (COMPONENT_NAME, Severity.Information, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));

            string strValue = string.Empty;
            // Fetch Dataset and bStatus for the SVD Object Specified

            DTGSVItem dtgSVItem = _objDtgItems.GetItemByName(svdObject);
            if (dtgSVItem == null)
            {
                // An unknown item is registered for this one read and unregistered after it.
                // bRegistered is a value parameter, so the caller never sees the change. A caller
                // that passes true unregisters the item after reading even if it already existed.
                dtgSVItem = _objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.ITEM_HIDDEN);
                bRegistered = true;
            }
            if (dtgSVItem == null)
                bStatus = false;
            else
            {
                if (enmDataTypeId == DataTypeId.WIDESTRING)
                {
                    _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
                }
                else if (enmDataTypeId == DataTypeId.DATATYPE_OCTETSTRING)
                {
                    int[] intValue = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                    strValue = ConvertToString(intValue);
                }
                else
                    strValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentCulture);

                // Same slot rule as the fetch variant: dataset must have an element at intCount,
                // and each success advances intCount by one.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = strValue;
                if (bRegistered)
                    _objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));
                intCount = intCount + 1;
                _objDebugger.DTGDebugMessage
                    (COMPONENT_NAME, Severity.Information, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Performs Register Sequences
        /// </summary>
        private void RegisterSequences()
        {
            #region Registering Sequences
            // Registers twenty fixed sequence identifiers, each with 0 as the second argument.
            // RegisterSequenceEvents then hooks state changes for whatever the manager reports as
            // registered, so these calls must come first.
            _objSequenceManager.RegisterSequence("Upload", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Upload", 0);
            _objSequenceManager.RegisterSequence("Identify_Upload", 0);
            _objSequenceManager.RegisterSequence("EasySetup_Upload", 0);
            _objSequenceManager.RegisterSequence("Simulation_Upload", 0);
            _objSequenceManager.RegisterSequence("SEQ_OPERATEUPLOAD", 0);
            _objSequenceManager.RegisterSequence("SEQ_R_CAL_UPLOAD", 0);
            _objSequenceManager.RegisterSequence("DiagnosisUpload", 0);
            _objSequenceManager.RegisterSequence("StartingAdjustSetValue", 0);
            _objSequenceManager.RegisterSequence("Download", 0);
            _objSequenceManager.RegisterSequence("Identify_Download", 0);
            _objSequenceManager.RegisterSequence("EasySetup_Download", 0);
            _objSequenceManager.RegisterSequence("Parameterize_DownLoad", 0);
            _objSequenceManager.RegisterSequence("StartingSensorSelfCheck", 0);
            _objSequenceManager.RegisterSequence("ReadingDiagnosis", 0);
            _objSequenceManager.RegisterSequence("SEQ_READ_CALIBRATIONSTATUS", 0);
            _objSequenceManager.RegisterSequence("StartUserAdjust", 0);
            _objSequenceManager.RegisterSequence("ManualSetvaluePoint", 0);
            _objSequenceManager.RegisterSequence("SEQ_READ_ALLVALUESSP", 0);
            _objSequenceManager.RegisterSequence("WritePVSVTVQVAssignment", 0);
            #endregion
        }

        /// <summary>
        /// Register Sequence Events
        /// </summary>
        private void RegisterSequenceEvents()
        {
            // The null check covers a manager that returns no list; an empty list simply hooks
            // nothing.
            List<DTGSequence> objSeqList = _objSequenceManager.FetchAllRegisteredSequences();
            if (objSeqList == null)
            {
                _objDebugger.DTGTraceMessage
                    (COMPONENT_NAME, Severity.Debug, "No Sequence is Registered");
                return;
            }
            foreach (DTGSequence objSeq in objSeqList)
            {
                // Each registered sequence reports its states through SeqSequenceStateChanged.
                // UnRegisterSequenceEvents removes the same handler, because a sequence that still
                // holds it keeps this view reachable.
                objSeq.SequenceStateChanged += SeqSequenceStateChanged;
            }
        }

        /// <summary>
        /// Unregister Sequence Events
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            // Mirrors the registration: the handler is removed from every sequence the manager
            // still reports. It needs _objSequenceManager, so DisposeInternal calls it before
            // clearing that field.
            List<DTGSequence> objSeqList = _objSequenceManager.FetchAllRegisteredSequences();
            if (objSeqList == null)
            {
                _objDebugger.DTGTraceMessage
                    (COMPONENT_NAME, Severity.Debug, "No Sequence is Registered");
                return;
            }
            foreach (DTGSequence objSeq in objSeqList)
            {
                objSeq.SequenceStateChanged -= SeqSequenceStateChanged;
            }
        }

        /// <summary>
        /// Used to handle Sequence State
        /// </summary>
        /// <param name="sender">event object</param>
        /// <param name="e">Sequence Event Argument</param>

        private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Events are ignored until DefaultSequenceRecordHandle has made a sequence current.
            // The state is taken from the event, but all actions below act on _objCurrentSequence,
            // not on the sender.
            Sequence intCurrentSeqStaCode = e.SeqState;

            if (_objCurrentSequence == null)
                return;
            _objDebugger.DTGTraceMessage
                (_currentSequenceName, Severity.Debug, "seq_SequenceStateChanged  " + intCurrentSeqStaCode);
            try
            {
                // The two flags form a small cycle: Validating marks a read as active,
                // StartAdjusting marks an adjust, and the next Idle either starts Adjust on the
                // current sequence (a read without adjust) or ends the adjust.
                switch (e.SeqState)
                {
                    // Validating also clears any leftover adjust flag, so a new read starts from
                    // "read active, not adjusting".
                    case Sequence.Validating:
                        _blnReadActive = true;
                        _blnAdjustActive = false;
                        break;

                    case Sequence.Idle:
                        // Example: Validating then Idle, with no StartAdjusting between them,
                        // calls Adjust once and clears _blnReadActive, so a second Idle does not
                        // call it again. The result of Adjust is only logged.
                        if (_blnReadActive && !_blnAdjustActive)
                        {
                            GeneralCodes intStatus = _objCurrentSequence.Adjust();
                            if (intStatus != GeneralCodes.Success)
                                _objDebugger.DTGDebugMessage
                                    (COMPONENT_NAME, Severity.Information, "Failed to start Adjust for Parametrize_Upload. reason :" + intStatus);
                            else
                                _objDebugger.DTGDebugMessage
                                    (COMPONENT_NAME, Severity.Information, "Started Adjust for Parametrize_Upload Sequence");
                            // The completion events for the adjust set value and operate upload
                            // sequences are raised only on this read-finished Idle, after Adjust
                            // has been requested, whatever its result.
                            if (_objCurrentSequence.Identifier == "StartingAdjustSetValue")
                            {
                                if (AdjustSetValueCompleted != null)
                                    AdjustSetValueCompleted(this, new CustomEventArgs());
                            }
                            else if (_objCurrentSequence.Identifier == "SEQ_OPERATEUPLOAD")
                            {
                                if (OperateUploadCompleted != null)
                                    OperateUploadCompleted(this, new CustomEventArgs());
                            }
                            _blnReadActive = false;
                        }
                        else if (_blnAdjustActive)
                        {
                            // An Idle after StartAdjusting ends the adjust without a new Adjust
                            // call, so the next Validating and Idle pair can start one again.
                            _blnAdjustActive = false;
                        }

                        // These three completion events depend only on which sequence is current.
                        // They fire at every Idle of that sequence, whatever the read and adjust
                        // flags say.
                        if (_objCurrentSequence.Identifier == "StartingSensorSelfCheck")
                        {
                            if (SensorSelfCheckCompleted != null)
                                SensorSelfCheckCompleted(this, new CustomEventArgs());
                        }
                        else if (_objCurrentSequence.Identifier == "StartUserAdjust")
                        {

                            if (UserAdjustCompleted != null)
                                UserAdjustCompleted(this, new CustomEventArgs());

                        }
                        else if (_objCurrentSequence.Identifier == "ManualSetvaluePoint") //writeforsetpoint
                        {
                            if (WriteForSetpointCompleted != null)
                                WriteForSetpointCompleted(this, new CustomEventArgs());
                        }
                        break;

                    // Set here and cleared by the next Validating or Idle. While it is set,
                    // NotifyChanged converts unit limits but not values, and totalizer units keep
                    // their saved codes.
                    case Sequence.StartAdjusting:
                        _blnAdjustActive = true;
                        break;

                }
                //This condition check is required to pass validating case during startup 
                //Checking so that _DoAction is not called repeateadly when state is Idle
                if (e.SeqState != Sequence.Idle && _objCurrentSequence != null)
                {
                    // Every state except Idle is acknowledged with OnProcessedCompleted. The catch
                    // repeats this, so a failure inside the switch does not leave that state
                    // unacknowledged.
                    _objCurrentSequence.DOAction(Sequence.OnProcessedCompleted);
                }
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage
                    (COMPONENT_NAME, Severity.Information, "Exception in Seq handling" + exp.Message + exp.StackTrace);
                //This condition check is required to pass validating case during startup 
                //Checking so that _DoAction is not called repeateadly when state is Idle
                if (e.SeqState != Sequence.Idle && _objCurrentSequence != null)
                {
                    _objCurrentSequence.DOAction(Sequence.OnProcessedCompleted);
                }
            }

        }

        /// <summary>
        /// Set Connection State Menus
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // MethodHelper recomputes _blnIsConnected by ref before the test below reads it, and
            // then sets the connection menus from the same field.
            MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
            MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);
            if (_blnIsConnected)
            {
                // For configuration and maintenance user levels the firmware update menu is made
                // inactive by clearing its Is_active bit and keeping the other bits: 3 becomes 3 &
                // ~2 = 1. The cast from object to double unboxes, so the item must hold a boxed
                // double or an InvalidCastException ends the notification with VIEW_ERROR.
                if (_objUserLevel == SV4USER.SV4_CONFIGLEVEL || _objUserLevel == SV4USER.SV4_MAINTENANCELEVEL)
                {
                    double userlvl = (double)_objDtgItems.GetItemCurrentValue("&&Menu_State&&FirmwareUpdate");
                    if ((((int)userlvl) & (int)MenuStatusMasks.Is_active) != 0)
                    {
                        userlvl = ((int)userlvl) & ~((int)MenuStatusMasks.Is_active);
                        _objDtgItems.PutItemValue("&&Menu_State&&FirmwareUpdate", userlvl);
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
        /// Default Sequence Record Handle
        /// </summary>
        /// <param name="objSvItem">Object</param>
        /// <param name="objValue">Value</param>
        /// <param name="lStateInfo">lStateInfo</param>
        /// <param name="bShadowValue">bShadowValue</param>
        private void DefaultSequenceRecordHandle(DTGSVItem objSvItem, object objValue, int lStateInfo, bool bShadowValue)
        {
            switch (objSvItem.ItemType)
            {
                case DTGSVItemType.Sequence_Object:
                    // The lookup result replaces _objCurrentSequence even when it is null. An
                    // unknown sequence name therefore clears the current sequence, and
                    // SeqSequenceStateChanged ignores events until another one is found.
                    _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                    if (_objCurrentSequence != null)
                    {
                        // The identifier is kept for trace messages in SeqSequenceStateChanged
                        // before the sequence receives the raw notification.
                        _currentSequenceName = _objCurrentSequence.Identifier;
                        _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                    break;

                case DTGSVItemType.Record_Object:
                    DTGRecord objRecord = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                    if (objRecord != null)
                    {
                        // The record name goes to the static Helper before RaiseEvent, because
                        // DoRecordAction compares Helper.CurrentRecordName with the password and
                        // damping record names when the record reports its state.
                        Helper.CurrentRecordName = objRecord.Identifier;
                        objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// Error Message with string 
        /// </summary>
        /// <param name="errMessage">Error Message</param>
        /// <returns>Returns ViewResult</returns>
        private ViewResult ErrorMessage(string errMessage)
        {
            // Logs the message under the NotifyChanged prefix and returns VIEW_ERROR. This result
            // passes straight out of NotifyChanged.
            _objDebugger.DTGDebugMessage
                (COMPONENT_NAME, Severity.Information, "Exception Occured in IView.NotifyChanged :" + errMessage);
            return ViewResult.VIEW_ERROR;
        }

        /// <summary>
        /// Update devide id image
        /// </summary>
        private void UpdateDeviceID()
        {
            string strStatus = string.Empty;

            // Both ids are converted with the current culture's number format. A value that is not
            // numeric throws FormatException, which NotifyChanged turns into VIEW_ERROR.
            int intManuID = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrId"), _objCurrentCulture.NumberFormat);
            int intDeviceType = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrDeviceType"), _objCurrentCulture.NumberFormat);

            // Lowercase hex without leading zeros, padded to two digits when only one digit comes
            // out: 10 gives "a" and then "0a", while 26 gives "1a" unchanged.
            string hexManufactureID = intManuID.ToString("x", _objCurrentCulture);
            if (hexManufactureID.Length == 1)
                hexManufactureID = "0" + hexManufactureID;

            string hexDeviceType = intDeviceType.ToString("x", _objCurrentCulture);
            if (hexDeviceType.Length == 1)
                hexDeviceType = "0" + hexDeviceType;

            strStatus = "0x1AA3";

            GeneralCodes retVal = _objDtgItems.PutItemValue("DEVICE_ID_DISPLAY", strStatus);
        }

        /// <summary>
        /// Update Country Code
        /// </summary>
        /// <param name="objValue">Value</param>
        private void UpdateCountryCode(object objValue)
        {
            // The value goes through double first, so any boxed numeric type is accepted.
            // Convert.ToInt32(double) rounds to the nearest integer and takes the even one at .5,
            // so 1031.5 becomes 1032.
            double dblCountryCode = Convert.ToDouble(objValue, _objCurrentCulture.NumberFormat);

            int intCountryCode = Convert.ToInt32(dblCountryCode, _objCurrentCulture.NumberFormat);
            // Nothing happens when the code equals the cached one. The first report after
            // construction differs from the initial 0 unless it is 0 itself.
            if (_intCountrycode != intCountryCode)
            {
                _intCountrycode = intCountryCode;
                // The resource server, the culture object and the listeners move to the new code
                // in this order. Later parsing in this view uses the new culture's NumberFormat.
                _objResourseServer.SetCulture(_intCountrycode);
                // new CultureInfo(int) throws for an identifier it does not know. In NotifyChanged
                // that ends as VIEW_ERROR after _intCountrycode and the resource server have
                // already changed and before listeners are raised.
                _objCurrentCulture = new CultureInfo(_intCountrycode); // get new cultural information );

                if (OnCultureChanged != null)
                {
                    OnCultureChanged(this, new CultureArgsEventArgs(_intCountrycode));
                }
            }
        }

        /// <summary>
        /// FDT Lock Update
        /// </summary>
        /// <param name="objValue">Value</param>
        private void FDTLockUpdate(object objValue)
        {
            // Convert.ToBoolean with a format provider accepts numeric types (non-zero is true) as
            // well as the strings "True" and "False" in any letter case. Other strings throw
            // FormatException.
            bool bLock = Convert.ToBoolean(objValue, _objCurrentCulture);
            if (_blnFDTLock != bLock)
            {
                _blnFDTLock = bLock;
                // Listeners get 1 for locked and 0 for unlocked, and only when the state changes.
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
        /// Takes the unit codes the DTM holds as the saved and the current codes.
        /// </summary>
        private void ReadStartingUnitCodes()
        {
            // Each chained assignment stores one read in every field of its chain, so the saved
            // and current codes start equal and the first unit change converts from the DTM's own
            // code. A failed read stores -1 everywhere in that chain. -1 has no case in the
            // conversion tables, so the next change treats the old values as already in the base.
            _intTemperatureOldSavedCode = _intTemperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
            // Pressure and density also reset their static send pairs and the published previous
            // codes, so all of them agree at start.
            intOldPressureUnitsCodeSend = _intPressureOldSavedCode = _intPressureUnitCode = _intPressureOldSavedCodeSend = _intPressureUnitCodeSend = GetUIntObjectValue("dvPressureObj.unit", false);
            intOldDensityUnitsCodeSend = _intDensityOldSavedCode = _intDensityUnitCode = _intDensityOldSavedCodeSend = _intDensityUnitCodeSend = GetUIntObjectValue("dvDensityObj.unit", false);
            _intQVolumeOldSavedCode = _intQVolumeUnitCode = GetUIntObjectValue("QvObj.unit", false);
            _intQnOldSavedCode = _intQnCode = GetUIntObjectValue("QnObj.unit", false);
            _intQMassOldSavedCode = _intQMassUnitCode = GetUIntObjectValue("QmObj.unit", false);
            _intQPowerOldSavedCode = _intQPowerUnitCode = GetUIntObjectValue("QpObj.unit", false);
            _intEnergyOldSavedCode = _intEnergyUnitCode = GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false);
            _intTotMassOldSavedCode = _intTotMassUnitCode = GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false);
            _intTotVolumeOldSavedCode = _intTotVolumeUnitCode = GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false);
            _intTotVolumeQvOldSavedCode = _intTotVolumeQvUnitCode = GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false);
        }

        /// <summary>
        /// Get UInt from ASOM layer
        /// </summary>
        /// <param name="objectName">string objectName</param>
        /// <param name="shadow">bool shadow</param>
        /// <returns>Returns integer value</returns>
        private int GetUIntObjectValue(string objectName, bool shadow)
        {
            // Returns -1 when the manager is null or the handle lookup fails. After a failed
            // GetUInt the result is whatever that call left in the ref, starting from -1. Only
            // NullReferenceException is caught here, so other exceptions reach the caller.
            int value = -1;
            try
            {
                int dblObjectHandle;
                GeneralCodes retVal = _objAppletItemManager.GetItemHandle(objectName, out dblObjectHandle);
                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.GetUInt(dblObjectHandle, ref value, shadow);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Information, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
                return value;
            }
        }

        /// <summary>
        /// Get Float value from ASOM layer
        /// </summary>
        /// <param name="objectName">string objectName</param>
        /// <param name="shadow">bool shadow</param>
        /// <returns>Returns Float value</returns>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            // Same pattern for floats, starting from -1. A read that fails before touching the
            // value leaves -1, and the limit code then calculates with it like any other number.
            float value = -1f;
            try
            {
                int objectHandle;
                GeneralCodes retVal = _objAppletItemManager.GetItemHandle(objectName, out objectHandle);
                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.GetFloat(objectHandle, ref value, shadow);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Information, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
                return value;
            }
        }

        /// <summary>
        /// Writes a double by name through PutDoubleValueEx, with true as its third argument.
        /// Failures are only logged, so callers cannot tell whether the write happened.
        /// </summary>
        private void UpdateDoubleSVDObject(string objectName, double value)
        {
            try
            {
                int objectHandle = -1;
                GeneralCodes retVal = unchecked(GeneralCodes.MiscError);
                retVal = _objAppletItemManager.GetItemHandle(objectName, out objectHandle);
                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.PutDoubleValueEx(objectHandle, value, true);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Information, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Get Double from ASOM layer
        /// </summary>
        /// <param name="objectName">string objectName</param>
        /// <param name="shadow">bool shadow</param>
        /// <returns>Returns double value</returns>

        private double GetDoubleObjectValue(string objectName, bool shadow)
        {
            // Double counterpart of the float reader, starting from -1. The return code is
            // overwritten by each step and used only to choose the log message.
            int objHandle = -1;
            double obgValue = -1;
            GeneralCodes retVal = unchecked(GeneralCodes.MiscError);

            try
            {
                retVal = _objAppletItemManager.GetItemHandle(objectName, out objHandle);

                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.GetDouble(objHandle, ref obgValue
                        , shadow);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Information, "Failed to update the value for " + objectName);
                }
                return obgValue;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
                return obgValue;
            }
        }

        /// <summary>
        /// Write path for every converted value and limit in this view, through fncPutFloatValue. A
        /// missing item or a rejected write is logged and otherwise ignored, so a conversion chain
        /// carries on past a failed item.
        /// </summary>
        private void UpdateFloatSVDObject(String objectName, float value)
        {
            try
            {
                int objectHandle;
                GeneralCodes retVal = _objAppletItemManager.GetItemHandle(objectName, out objectHandle);
                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.fncPutFloatValue(objectHandle, value);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Information, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Writes an unsigned integer item with false as the third argument of PutUIntValue. Like
        /// the float writer it only logs failures.
        /// </summary>
        private void UpdateUIntSVDObject(String objectName, int value)
        {
            try
            {
                int objectHandle = -1;
                GeneralCodes retVal = _objAppletItemManager.GetItemHandle(objectName, out objectHandle);
                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        (COMPONENT_NAME, Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.PutUIntValue(objectHandle, value, false);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Information, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Update Temperature Offset parameter object
        /// tempOffsetCorrectionVal.UOM_PF_value_0 has to have same value and unit as temperaturePreset_Obj.UOM_PF_value0.
        /// </summary>
        private void UpdateTempOffset()
        {
            // When the preset cannot be read, the reader's -1 is written into the offset
            // unchanged, because no check separates the read from the write.
            float tempOffsetCorrectionNewValue = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
            UpdateFloatSVDObject("temperatureOffsetCorrect_Obj.UOM_PF_value_0", tempOffsetCorrectionNewValue);
        }

        /// <summary>
        /// Calculate Unit Change Conversion and update object value based on current unit converted value
        /// </summary>
        /// <param name="affectedParameterObject"> affected Parameter Object</param>
        /// <param name="newUnit">new unit- unitcode</param>
        /// <param name="oldUnit">old unit- unitcode</param>
        private void CalculateValuesWhenUnitChange(string affectedParameterObject, int newUnit, int oldUnit)
        {
            // Reads, converts and writes back in place, so the item holds the same quantity in the
            // new unit. Example: 5 in code 247 moving to code 246 becomes 5 * 1000 = 5000 in the
            // base and 5000 / 1 = 5000. No listener event is raised for a value, only for limits.
            float valueCalculated = GetFloatObjectValue(affectedParameterObject, false);
            valueCalculated = (float)CalculateUnitConversion(valueCalculated, newUnit, oldUnit);
            UpdateFloatSVDObject(affectedParameterObject, valueCalculated);
        }

        /// <summary>
        /// Calculate Unit Change Conversion for limits before updating in an object
        /// </summary>
        /// <param name="affectedParameterObject"> affected Parameter Object</param>
        /// <param name="newUnit">new unit- unitcode</param>
        /// <param name="oldUnit">old unit- unitcode</param>
        private void CalculateLimitsOfValuesWhenUnitChange(string affectedParameterObject, int newUnit, int oldUnit)
        {
            // Both companion items carry the object's name behind a fixed prefix, so "QmSim" keeps
            // its limits in "&&CurrentLimitMin&&QmSim" and "&&CurrentLimitMax&&QmSim". Min and max
            // are converted one after the other with the same codes. Example: limits 0 and 100
            // moving from code 247 to 246 become 0 and 100000.
            float limitMinCalculated = GetFloatObjectValue("&&CurrentLimitMin&&" + affectedParameterObject, false);
            limitMinCalculated = (float)CalculateUnitConversion(limitMinCalculated, newUnit, oldUnit);
            UpdateFloatSVDObject("&&CurrentLimitMin&&" + affectedParameterObject, limitMinCalculated);

            float limitMaxCalculated = GetFloatObjectValue("&&CurrentLimitMax&&" + affectedParameterObject, false);
            limitMaxCalculated = (float)CalculateUnitConversion(limitMaxCalculated, newUnit, oldUnit);
            UpdateFloatSVDObject("&&CurrentLimitMax&&" + affectedParameterObject, limitMaxCalculated);

            // Listeners hear about the object once, after both limit writes, and receive the
            // object's name without the prefix.
            if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs(affectedParameterObject));
        } 

        /// <summary>
        /// Calculate Unit Change Conversion for temperature Offset and update object
        /// </summary>
        /// <param name="affectedParameterObject"> affected Parameter Object</param>
        /// <param name="newUnit">new unit- unitcode</param>
        /// <param name="oldUnit">old unit- unitcode</param>
        private void CalculateValuesWhenUnitChangeTempOffset(string affectedParameterObject, int newUnit, int oldUnit)
        {
            // Converts one stored offset with the difference rule, writes it back and raises
            // OnValuesUpdatedAfterUnitIsChanged for it.
            float valueCalculated = GetFloatObjectValue(affectedParameterObject, false);
            valueCalculated = (float)CalculateUnitConversionTempOffset(valueCalculated, newUnit, oldUnit);
            UpdateFloatSVDObject(affectedParameterObject, valueCalculated);
            OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs(affectedParameterObject));

        }

        /// <summary>
        /// Brings a value from the given code into the common base used by the limit formulas.
        /// Codes without a case count as the base already. Temperatures are shifted: 20 in code 32
        /// becomes 293.15, and 68 in code 33 becomes (68 + 459.67) / 1.8 = 293.15. Every other case
        /// is one multiplication, undone by the matching division in CalculateValueForLimits.
        /// </summary>
        private double CalculateBaseValueForUnits(double value, int newUnit)
        {
            double baseValue;

            switch (newUnit)
            {
                case 32: baseValue = value + CELCIUS_COEFFICNET; break; // ºC
                case 33: baseValue = (value + 459.67) / 1.8; break; // ºF
                case 128: baseValue = value * 3600; break; // kWh/h
                case 164: baseValue = value * 1000; break; // kWh/SCM
                case 127: baseValue = value * 3600; break; // kWh/h
                case 141: baseValue = value * 1000; break; // kWh/kg

                // The cases are grouped by quantity only for reading. Each code is matched on its
                // own, so the order of the cases has no effect on the result.
                case 60: baseValue = (value * 0.00100000005); break; // t
                case 64: baseValue = (value * 907.184753); break; // U US ton
                case 63: baseValue = (value * 0.45359236); break; // U lb
                case 65: baseValue = (value * 1016.04694); break; // U uk ton
                case 125: baseValue = (value * 0.0283495225); break; // U oz
                // Density
                case 41: baseValue = (value * 0.00100000005); break; // U kg/m3
                case 112: baseValue = (value * 0.0283168461); break; // U kg/ft3
                case 236: baseValue = (value * 0.100000001); break; // U kg/bbl
                case 42: baseValue = (value * 0.00454609003); break; // U kg/gal
                case 40: baseValue = (value * 0.00378541183); break; // U US kg/gal
                // Pressure
                case 246: baseValue = (value * 1); break; // U Pa
                case 247: baseValue = (value * 1000); break; // U kPa 
                case 248: baseValue = (value); break; // U bar 
                // Volume
                case 70: baseValue = (value * 3.5999999); break; // m3
                case 71: baseValue = (value * 0.0599999987); break; // Sm3
                case 72: baseValue = (value * 0.00100000005); break; // SP3
                case 138: baseValue = (value * 0.00100000005); break; // U MCF

                // Volume/hour
                case 73: baseValue = (value * 3600); break; // m3/hr
                case 74: baseValue = (value * 60); break; // m3/min
                case 76: baseValue = (value * 0.0416666679); break; // m3/d
                case 77: baseValue = (value * 60000); break; // Sm3/hr
                case 78: baseValue = (value * 1000); break; // Nm3/hr
                case 79: baseValue = (value * 41.6666679); break; // Nm3/d
                case 80: baseValue = (value * 1632.9325); break; // bbl
                case 81: baseValue = (value * 27.2155418); break; // bbl/d
                case 82: baseValue = (value * 0.45359236); break; // U lb/h
                case 83: baseValue = (value * 0.0188996829); break; // U lb/min
                case 84: baseValue = (value * 54431.0859); break; // U lb/d
                case 85: baseValue = (value * 907.184753); break; // U US ton/d
                case 86: baseValue = (value * 37.799366); break; // U ac.f/d
                case 24: baseValue = (value * 3.5999999); break; // f3/h
                case 17: baseValue = (value * 0.0599999987); break; // ft3/min
                case 28: baseValue = (value * 3600); break; // U gal/h
                case 131: baseValue = (value * 60); break; // U gal/min
                case 29: baseValue = (value * 0.0416666679); break; // U gal/d
                case 26: baseValue = (value * 101.940651); break; // U oz/h
                case 15: baseValue = (value * 1.69901085); break; // ft3/d 
                case 130: baseValue = (value * 0.0283168461); break; // U barrel/d
                case 27: baseValue = (value * 0.00117986859); break; // U yd3/h
                case 22: baseValue = (value * 13.6274824); break; // U lb/min
                case 16: baseValue = (value * 0.227124706); break; // U lb/h
                case 136: baseValue = (value * 0.00378541183); break; // U US gal/min
                case 235: baseValue = (value * 0.000157725488); break; // U bbl/d
                case 137: baseValue = (value * 16.3659248); break; // U ton/wk
                case 18: baseValue = (value * 0.272765398); break; // Sm3/h
                case 30: baseValue = (value * 0.00454609003); break; // gals 1/d
                case 31: baseValue = (value * 0.000189420418); break; // gals 1/h

                // Volume/hour                        
                case 132: baseValue = (value * 572.3540457639072); break; // gal/hr
                case 133: baseValue = (value * 9.53923409606512); break; // gal/min
                case 134: baseValue = (value * 0.1589872349344187); break; // gal/sec
                case 135: baseValue = (value * 0.0066244696857944); break; // gal/day

                // Power
                case 91: baseValue = (value * 1000); break; // W
                case 96: baseValue = (value * 1000); break; // MW       
                case 95: baseValue = (value * 1000); break; // kW 
                case 97: baseValue = (value * 1); break; // J/Sec
                case 98: baseValue = (value * 27679.9043); break; // hp

                // Mass
                case 94: baseValue = (value * 16.0184631); break; // lb/ft3
                case 11: baseValue = (value * 0.00100000005); break; // t
                case 237: baseValue = (value * 1000); break; // bbl/h


                // Mass/hr
                case 7: baseValue = (value * 100); break; // kg/hr 
                case 8: baseValue = (value * 0.100000001); break; // t/hr
                case 6: baseValue = (value * 6.89475727); break; // lb/sec
                case 10: baseValue = (value * 98.0664978); break; // ton /hr

                // Any code missing from the table, including -1 from a failed read, leaves the
                // value unchanged.
                default: baseValue = value; break;
            }
            return baseValue;
        }



        /// <summary>
        /// Inverse of CalculateBaseValueForUnits: it takes a base value into the given code, so a
        /// round trip through both returns the input up to rounding. Example: 293.15 in code 33
        /// becomes 293.15 * 1.8 − 459.67 = 68. The limit calculators call it last, after their
        /// formulas have worked in the base.
        /// </summary>
        private double CalculateValueForLimits(double baseValue, int newUnit)
        {
            double value;

            switch (newUnit)
            {
                case 32: value = (baseValue - CELCIUS_COEFFICNET); break; // ºC
                case 33: value = (baseValue * 1.8 - 459.67); break; // ºF
                case 128: value = (baseValue / 3600); break; // kWh/h
                case 164: value = (baseValue / 1000); break; // kWh/SCM
                case 127: value = (baseValue / 3600); break; // kWh/h
                case 141: value = (baseValue / 1000); break; // kWh/kg

                case 60: value = (baseValue / 0.00100000005); break; // t
                case 64: value = (baseValue / 907.184753); break; // U US ton
                case 63: value = (baseValue / 0.45359236); break; // U lb
                case 65: value = (baseValue / 1016.04694); break; // U uk ton
                case 125: value = (baseValue / 0.0283495225); break; // U oz
                // Density
                case 41: value = (baseValue / 0.00100000005); break; // U kg/m3
                case 112: value = (baseValue / 0.0283168461); break; // U kg/ft3
                case 236: value = (baseValue / 0.100000001); break; // U kg/bbl
                case 42: value = (baseValue / 0.00454609003); break; // U kg/gal
                case 40: value = (baseValue / 0.00378541183); break; // U US kg/gal
                // Pressure
                case 246: value = (baseValue / 1); break; // U Pa
                case 247: value = (baseValue / 1000); break; // U kPa 
                case 248: value = (baseValue / 1); break; // U bar 
                // Volume
                case 70: value = (baseValue / 3.5999999); break; // m3
                case 71: value = (baseValue / 0.0599999987); break; // Sm3
                case 72: value = (baseValue / 0.00100000005); break; // SP3
                case 138: value = (baseValue / 0.00100000005); break; // U MCF

                // Volume/hour
                case 73: value = (baseValue / 3600); break; // m3/hr
                case 74: value = (baseValue / 60); break; // m3/min
                case 76: value = (baseValue / 0.0416666679); break; // m3/d
                case 77: value = (baseValue / 60000); break; // Sm3/hr
                case 78: value = (baseValue / 1000); break; // Nm3/hr
                case 79: value = (baseValue / 41.6666679); break; // Nm3/d
                case 80: value = (baseValue / 1632.9325); break; // bbl
                case 81: value = (baseValue / 27.2155418); break; // bbl/d
                case 82: value = (baseValue / 0.45359236); break; // U lb/h
                case 83: value = (baseValue / 0.0188996829); break; // U lb/min
                case 84: value = (baseValue / 54431.0859); break; // U lb/d
                case 85: value = (baseValue / 907.184753); break; // U US ton/d
                case 86: value = (baseValue / 37.799366); break; // U ac.f/d
                case 24: value = (baseValue / 3.5999999); break; // f3/h
                case 17: value = (baseValue / 0.0599999987); break; // ft3/min
                case 28: value = (baseValue / 3600); break; // U gal/h 
                case 131: value = (baseValue / 60); break; // U gal/min 
                case 29: value = (baseValue / 0.0416666679); break; // U gal/d
                case 26: value = (baseValue / 101.940651); break; // U oz/h
                case 15: value = (baseValue / 1.69901085); break; // ft3/d 
                case 130: value = (baseValue / 0.0283168461); break; // U barrel/d
                case 27: value = (baseValue / 0.00117986859); break; // U yd3/h
                case 22: value = (baseValue / 13.6274824); break; // U lb/min
                case 16: value = (baseValue / 0.227124706); break; // U lb/h
                case 136: value = (baseValue / 0.00378541183); break; // U US gal/min
                case 235: value = (baseValue / 0.000157725488); break; // U bbl/d
                case 137: value = (baseValue / 16.3659248); break; // U ton/wk
                case 18: value = (baseValue / 0.272765398); break; // Sm3/h
                case 30: value = (baseValue / 0.00454609003); break; // gals 1/d
                case 31: value = (baseValue / 0.000189420418); break; // gals 1/h

                // Volume/hour                        
                case 132: value = (baseValue / 572.3540457639072); break; // gal/hr
                case 133: value = (baseValue / 9.53923409606512); break; // gal/min
                case 134: value = (baseValue / 0.1589872349344187); break; // gal/sec
                case 135: value = (baseValue / 0.0066244696857944); break; // gal/day

                // Power
                case 91: value = (baseValue / 1000); break; // W
                case 96: value = (baseValue / 1000); break; // MW       
                case 95: value = (baseValue / 1000); break; // kW 
                case 97: value = (baseValue / 1); break; // J/Sec
                case 98: value = (baseValue / 27679.9043); break; // hp

                // Mass
                case 94: value = (baseValue / 16.0184631); break; // lb/ft3
                case 11: value = (baseValue / 0.00100000005); break; // t
                case 237: value = (baseValue / 1000); break; // bbl/h


                // Mass/hr
                case 7: value = (baseValue / 100); break; // kg/hr 
                case 8: value = (baseValue / 0.100000001); break; // t/hr
                case 6: value = (baseValue / 6.89475727); break; // lb/sec
                case 10: value = (baseValue / 98.0664978); break; // ton /hr

                // Codes without a case return the base value unchanged, matching the default of
                // the forward table.
                default: value = baseValue; break;
            }
            return value;
        }



        /// <summary>
        /// Combines both tables in one method. The old code's factor takes the value into the base,
        /// and the new code's inverse takes it out again. Example: 3600 in code 73 becomes 3600 *
        /// 3600 = 12960000 in the base and 12960000 / 60 = 216000 in code 74. The input is a float,
        /// so callers holding a double must cast, losing precision before the conversion starts.
        /// </summary>
        private double CalculateUnitConversion(float value, int newUnit, int oldUnit)
        { 
            // This algorithm has the values in base units as reference. 
            // The imput values are firstly converted to the base unit.
            // After that the base unit value is converted for the new unit.
            double valueCalculated = 0;
            //First convert the present value to the base value of the unit in which it was defined from
            switch (oldUnit)
            {
                // Temperature 
                /*convert temperature back to base unit*/
                case 32: valueCalculated = (value + CELCIUS_COEFFICNET); break; // ºC
                case 33: valueCalculated = (value + 459.67) / 1.8; break; // ºF

                // Flow
                case 128: valueCalculated = (value * 3600); break; // kWh/h
                case 164: valueCalculated = (value * 1000); break; // kWh/SCM
                case 127: valueCalculated = (value * 3600); break; // kWh/h
                case 141: valueCalculated = (value * 1000); break; // kWh/kg

                case 60: valueCalculated = (value * 0.00100000005); break; // t
                case 64: valueCalculated = (value * 907.184753); break; // U US ton
                case 63: valueCalculated = (value * 0.45359236); break; // U lb
                case 65: valueCalculated = (value * 1016.04694); break; // U uk ton
                case 125: valueCalculated = (value * 0.0283495225); break; // U oz
                // Density
                case 41: valueCalculated = (value * 0.00100000005); break; // U kg/m3
                case 112: valueCalculated = (value * 0.0283168461); break; // U kg/ft3
                case 236: valueCalculated = (value * 0.100000001); break; // U kg/bbl
                case 42: valueCalculated = (value * 0.00454609003); break; // U kg/gal
                case 40: valueCalculated = (value * 0.00378541183); break; // U US kg/gal
                // Pressure
                case 246: valueCalculated = (value * 1); break; // U Pa
                case 247: valueCalculated = (value * 1000); break; // U kPa 
                case 248: valueCalculated = (value); break; // U bar 
                // Volume
                case 70: valueCalculated = (value * 3.5999999); break; // m3
                case 71: valueCalculated = (value * 0.0599999987); break; // Sm3
                case 72: valueCalculated = (value * 0.00100000005); break; // SP3

                // Volume/hour
                case 73: valueCalculated = (value * 3600); break; // m3/hr
                case 74: valueCalculated = (value * 60); break; // m3/min
                case 76: valueCalculated = (value * 0.0416666679); break; // m3/d
                case 77: valueCalculated = (value * 60000); break; // Sm3/hr
                case 78: valueCalculated = (value * 1000); break; // Nm3/hr
                case 79: valueCalculated = (value * 41.6666679); break; // Nm3/d
                case 80: valueCalculated = (value * 1632.9325); break; // bbl
                case 81: valueCalculated = (value * 27.2155418); break; // bbl/d
                case 82: valueCalculated = (value * 0.45359236); break; // U lb/h
                case 83: valueCalculated = (value * 0.0188996829); break; // U lb/min
                case 84: valueCalculated = (value * 54431.0859); break; // U lb/d
                case 85: valueCalculated = (value * 907.184753); break; // U US ton/d
                case 86: valueCalculated = (value * 37.799366); break; // U ac.f/d
                case 24: valueCalculated = (value * 3.5999999); break; // f3/h
                case 17: valueCalculated = (value * 0.0599999987); break; // ft3/min
                case 138: valueCalculated = (value * 0.00100000005); break; // U MCF
                case 28: valueCalculated = (value * 3600); break; // U gal/h
                case 131: valueCalculated = (value * 60); break; // U gal/min
                case 29: valueCalculated = (value * 0.0416666679); break; // U gal/d
                case 26: valueCalculated = (value * 101.940651); break; // U oz/h
                case 15: valueCalculated = (value * 1.69901085); break; // ft3/d 
                case 130: valueCalculated = (value * 0.0283168461); break; // U barrel/d
                case 27: valueCalculated = (value * 0.00117986859); break; // U yd3/h
                case 22: valueCalculated = (value * 13.6274824); break; // U lb/min
                case 16: valueCalculated = (value * 0.227124706); break; // U lb/h
                case 136: valueCalculated = (value * 0.00378541183); break; // U US gal/min
                case 235: valueCalculated = (value * 0.000157725488); break; // U bbl/d
                case 137: valueCalculated = (value * 16.3659248); break; // U ton/wk
                case 18: valueCalculated = (value * 0.272765398); break; // Sm3/h
                case 30: valueCalculated = (value * 0.00454609003); break; // gals 1/d
                case 31: valueCalculated = (value * 0.000189420418); break; // gals 1/h

                // Volume/hour                        
                case 132: valueCalculated = (value * 572.3540457639072); break; // gal/hr
                case 133: valueCalculated = (value * 9.53923409606512); break; // gal/min
                case 134: valueCalculated = (value * 0.1589872349344187); break; // gal/sec
                case 135: valueCalculated = (value * 0.0066244696857944); break; // gal/day

                // Power
                case 91: valueCalculated = (value * 1000); break; // W
                case 96: valueCalculated = (value * 1000); break; // MW       
                case 95: valueCalculated = (value * 1000); break; // kW 
                case 97: valueCalculated = (value * 1); break; // J/Sec
                case 98: valueCalculated = (value * 27679.9043); break; // hp

                // Mass
                case 94: valueCalculated = (value * 16.0184631); break; // lb/ft3
                case 11: valueCalculated = (value * 0.00100000005); break; // t
                case 237: valueCalculated = (value * 1000); break; // bbl/h


                // Mass/hr
                case 7: valueCalculated = (value * 100); break; // kg/hr 
                case 8: valueCalculated = (value * 0.100000001); break; // t/hr
                case 6: valueCalculated = (value * 6.89475727); break; // lb/sec
                case 10: valueCalculated = (value * 98.0664978); break; // ton /hr

                // An unknown old code, including -1, treats the input as already in the base. An
                // unknown new code returns the base value, so with both codes unknown the value
                // comes back unchanged.
                default: valueCalculated = value; break;
            };

            // secondly convert the base value to the new unit
            switch (newUnit)
            {
                // Temperature 
                case 32: valueCalculated = valueCalculated - CELCIUS_COEFFICNET; break; // ºC
                case 33: valueCalculated = valueCalculated * 1.8 - 459.67; break; // ºF

                // Flow
                case 128: valueCalculated = (valueCalculated / 3600); break; // kWh/h
                case 164: valueCalculated = (valueCalculated / 1000); break; // kWh/SCM
                case 127: valueCalculated = (valueCalculated / 3600); break; // kWh/h
                case 141: valueCalculated = (valueCalculated / 1000); break; // kWh/kg
                case 60: valueCalculated = (valueCalculated / 0.00100000005); break; // t
                case 64: valueCalculated = (valueCalculated / 907.184753); break; // U US ton
                case 63: valueCalculated = (valueCalculated / 0.45359236); break; // U lb
                case 65: valueCalculated = (valueCalculated / 1016.04694); break; // U uk ton
                case 125: valueCalculated = (valueCalculated / 0.0283495225); break; // U oz
                // Density
                case 41: valueCalculated = (valueCalculated / 0.00100000005); break; // U kg/m3
                case 112: valueCalculated = (valueCalculated / 0.0283168461); break; // U kg/ft3
                case 236: valueCalculated = (valueCalculated / 0.100000001); break; // U kg/bbl
                case 42: valueCalculated = (valueCalculated / 0.00454609003); break; // U kg/gal
                case 40: valueCalculated = (valueCalculated / 0.00378541183); break; // U US kg/gal
                // Pressure
                case 246: valueCalculated = (valueCalculated / 1); break; // U Pa
                case 247: valueCalculated = (valueCalculated / 1000); break; // U kPa 
                case 248: valueCalculated = (valueCalculated / 1); break; // U bar 
                // Volume
                case 70: valueCalculated = (valueCalculated / 3.5999999); break; // m3
                case 71: valueCalculated = (valueCalculated / 0.0599999987); break; // Sm3
                case 72: valueCalculated = (valueCalculated / 0.00100000005); break; // SP3

                // Volume/hour
                case 77: valueCalculated = (valueCalculated / 60000); break; // Sm3/hr
                case 78: valueCalculated = (valueCalculated / 1000); break; // Nm3/hr
                case 79: valueCalculated = (valueCalculated / 41.6666679); break; // Nm3/d
                case 80: valueCalculated = (valueCalculated / 1632.9325); break; // bbl
                case 81: valueCalculated = (valueCalculated / 27.2155418); break; // bbl/d
                case 82: valueCalculated = (valueCalculated / 0.45359236); break; // U lb/h
                case 83: valueCalculated = (valueCalculated / 0.0188996829); break; // U lb/min
                case 84: valueCalculated = (valueCalculated / 54431.0859); break; // U lb/d
                case 85: valueCalculated = (valueCalculated / 907.184753); break; // U US ton/d
                case 86: valueCalculated = (valueCalculated / 37.799366); break; // U ac.f/d
                case 73: valueCalculated = (valueCalculated / 3600); break; // m3/hr
                case 74: valueCalculated = (valueCalculated / 60); break; // m3/min
                case 76: valueCalculated = (valueCalculated / 0.0416666679); break; // m3/d
                case 24: valueCalculated = (valueCalculated / 3.5999999); break; // f3/h
                case 17: valueCalculated = (valueCalculated / 0.0599999987); break; // ft3/min
                case 138: valueCalculated = (valueCalculated / 0.00100000005); break; // U MCF
                case 28: valueCalculated = (valueCalculated / 3600); break; // U gal/h 
                case 131: valueCalculated = (valueCalculated / 60); break; // U gal/min 
                case 29: valueCalculated = (valueCalculated / 0.0416666679); break; // U gal/d
                case 26: valueCalculated = (valueCalculated / 101.940651); break; // U oz/h
                case 15: valueCalculated = (valueCalculated / 1.69901085); break; // ft3/d 
                case 130: valueCalculated = (valueCalculated / 0.0283168461); break; // U barrel/d
                case 27: valueCalculated = (valueCalculated / 0.00117986859); break; // U yd3/h
                case 22: valueCalculated = (valueCalculated / 13.6274824); break; // U lb/min
                case 16: valueCalculated = (valueCalculated / 0.227124706); break; // U lb/h
                case 136: valueCalculated = (valueCalculated / 0.00378541183); break; // U US gal/min
                case 235: valueCalculated = (valueCalculated / 0.000157725488); break; // U bbl/d
                case 137: valueCalculated = (valueCalculated / 16.3659248); break; // U ton/wk
                case 18: valueCalculated = (valueCalculated / 0.272765398); break; // Sm3/h
                case 30: valueCalculated = (valueCalculated / 0.00454609003); break; // gals 1/d
                case 31: valueCalculated = (valueCalculated / 0.000189420418); break; // gals 1/h

                // Volume/hour                        
                case 132: valueCalculated = (valueCalculated / 572.3540457639072); break; // gal/hr
                case 133: valueCalculated = (valueCalculated / 9.53923409606512); break; // gal/min
                case 134: valueCalculated = (valueCalculated / 0.1589872349344187); break; // gal/sec
                case 135: valueCalculated = (valueCalculated / 0.0066244696857944); break; // gal/day

                // Power
                case 91: valueCalculated = (valueCalculated / 1000); break; // W
                case 96: valueCalculated = (valueCalculated / 1000); break; // MW       
                case 95: valueCalculated = (valueCalculated / 1000); break; // kW 
                case 97: valueCalculated = (valueCalculated / 1); break; // J/Sec
                case 98: valueCalculated = (valueCalculated / 27679.9043); break; // hp

                // Mass
                case 94: valueCalculated = (valueCalculated / 16.0184631); break; // lb/ft3
                case 11: valueCalculated = (valueCalculated / 0.00100000005); break; // t
                case 237: valueCalculated = (valueCalculated / 1000); break; // bbl/h


                // Mass/hr
                case 7: valueCalculated = (valueCalculated / 100); break; // kg/hr 
                case 8: valueCalculated = (valueCalculated / 0.100000001); break; // t/hr
                case 6: valueCalculated = (valueCalculated / 6.89475727); break; // lb/sec
                case 10: valueCalculated = (valueCalculated / 98.0664978); break; // ton /hr

                // The default keeps the base value as the result. That is what lets code 19 serve
                // as the target when the limit methods bring QvMaxDN into the base.
                default: valueCalculated = valueCalculated; break;
            };

            return valueCalculated;
        }

        /// <summary>
        /// Converts a temperature difference, so only the scale changes and the 273.15 and 459.67
        /// shifts never appear. From code 32 to 33 the value is multiplied by 1.8 (10 becomes 18),
        /// and from 33 to 32 it is divided by 1.8 (18 becomes 10). Codes 32 and 35 differ only by a
        /// shift, so 10 stays 10 between them.
        /// </summary>
        private double CalculateUnitConversionTempOffset(float value, int newUnit, int oldUnit)
        {
            // This algorithm has the values in base units as reference. 
            // The imput values are firstly converted to the base unit.
            // After that the base unit value is converted for the new unit.
            double midValueCalculated = value;
            // valueCalculated starts as the raw input. The code 33 target case scales this raw
            // input directly instead of starting from midValueCalculated.
            double valueCalculated = midValueCalculated;

            switch (oldUnit)
            {
                // Temperature 
                case 32: // ºC
                    if (newUnit == 35 || oldUnit == 32)// check if it is Kelvin or celsius unit
                    {
                        midValueCalculated = value;
                    }
                    break;

                case 33: //ºF
                    if (oldUnit == 33)// check if it is Farenheit units
                    {
                        midValueCalculated = value / 1.8;
                    }
                    break;

                default: midValueCalculated = value; break;
            }

            switch (newUnit)
            {
                // Temperature 
                case 32: // ºC
                    // From 33 the value arrives here already divided by 1.8, and from 35 it is
                    // unchanged. Any other old code leaves valueCalculated at the raw input.
                    if (oldUnit == 33 || oldUnit == 35)
                    {
                        valueCalculated = midValueCalculated;
                    }
                    break;

                case 33: //ºF
                    // From 35 or 32 the raw input is multiplied by 1.8. From 33 itself the raw
                    // input is returned, so a change that keeps code 33 does not alter the offset.
                    if (oldUnit == 35 || oldUnit == 32)
                    {
                        valueCalculated *= 1.8;
                    }
                    break;

                // Every other target, 35 included, takes midValueCalculated. Coming from 33 that
                // is the input divided by 1.8, so 18 becomes 10.
                default: valueCalculated = midValueCalculated; break;
            }

            return (valueCalculated);
        }

        /// <summary>
        /// Overload without a shadow flag, used where the limit methods read the object being
        /// clamped and the mole fractions. It reads through fncGetFloatValue instead of GetFloat,
        /// logs under its own component name and also starts from -1.
        /// </summary>
        private float GetFloatObjectValue(string objectName)
        {
            float value = -1f;
            try
            {
                int objectHandle;
                GeneralCodes retVal = _objAppletItemManager.GetItemHandle(objectName, out objectHandle);
                if (retVal != GeneralCodes.Success)
                    _objDebugger.DTGDebugMessage
                        ("Always View", Severity.Information, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = _objAppletItemManager.fncGetFloatValue(objectHandle, ref value);
                    if (retVal != GeneralCodes.Success)
                        _objDebugger.DTGDebugMessage
                            ("Always View", Severity.Information, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage
                    ("FEX Helper", Severity.Information, exp.Message + "           " + exp.StackTrace);
                return value;
            }
        }

/// <summary>
/// Updates the limits depending on Qvmax dn
/// </summary>

        private void DynamicLimitCalculationWhenQvMaxDnChanges()
        {
            // The Qv range and the Qv simulation value get the same window, from 15 % to 100 % of
            // QvMaxDN, worked out in the base and brought back into the QvObj unit. Example:
            // QvMaxDN 100 in code 73 becomes 360000 in the base, giving 54000 and 360000, which
            // divided by 3600 are 15 and 100.
            double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
            // QvMaxDN is held in the QvObj unit, which converts it along. It is brought from that
            // unit into the base (code 19) and then back by CalculateValueForLimits for that code.
            int qmMaxUnitCode = GetUIntObjectValue("QvObj.unit", false);
            float qvMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
            // bring the qvmaxdn to the qv uom
            qmMaxDnValue = CalculateUnitConversion(qvMaxDnValue, 19, qmMaxUnitCode);

            double minLimit = 0.15 * qmMaxDnValue;


            double maxLimit = qmMaxDnValue;
            //caluculate the minimum and maximum limit for the Qmaux dn opbject

            minLimit = CalculateValueForLimits(minLimit, qmMaxUnitCode);
            maxLimit = CalculateValueForLimits(maxLimit, qmMaxUnitCode);

            // Limits are written and announced to listeners before the stored value is clamped to
            // them.
            UpdateFloatSVDObject("&&CurrentLimitMin&&QvUpperRangeObj.UOM_PF_value0", (float)minLimit);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QvUpperRangeObj.UOM_PF_value0", (float)maxLimit);
            if (OnValuesUpdatedAfterUnitIsChanged != null)
            OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QvUpperRangeObj.UOM_PF_value0"));

            // The stored value is pulled to the nearest bound when it lies outside the window, and
            // a value exactly on a bound is rewritten unchanged. With limits 15 and 100, 10
            // becomes 15, 120 becomes 100 and 50 stays 50.
            double objectCalculatedValue = GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0");
            if (objectCalculatedValue <= minLimit)
            {
                objectCalculatedValue = minLimit;
            }
            else if (objectCalculatedValue >= maxLimit)
            {
                objectCalculatedValue = maxLimit;
            }

            UpdateFloatSVDObject("QvUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);


            // The simulation value reuses the same limits and the same clamp as the Qv range.
            UpdateFloatSVDObject("&&CurrentLimitMin&&QvSim", (float)minLimit);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QvSim", (float)maxLimit);
            if (OnValuesUpdatedAfterUnitIsChanged != null)
            OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QvSim"));

            objectCalculatedValue = GetFloatObjectValue("QvSim");
            if (objectCalculatedValue <= minLimit)
            {
                objectCalculatedValue = minLimit;
            }
            else if (objectCalculatedValue >= maxLimit)
            {
                objectCalculatedValue = maxLimit;
            }

            UpdateFloatSVDObject("QvSim", (float)objectCalculatedValue);
        }

        /// <summary>
        /// Derives the mass flow window as density times QvMaxDN. Density goes into the base by its
        /// own unit code, QvMaxDN goes into code 19, and the products come back in the QmObj unit.
        /// The Qm range and the Qm simulation value are both limited and clamped to this window. It
        /// runs in every operating mode.
        /// </summary>
        private void CalculateLimitsWhenDensityPresetChanges()
        {
            double densityPresetValue = GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false);
            double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);

            //need to bring the desnity base value
            int densityPresetUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
            densityPresetValue = CalculateBaseValueForUnits(densityPresetValue, densityPresetUnitCode);

            //double conversion to base value
            int qmMaxUnitCode = GetUIntObjectValue("QvObj.unit", false);
            float QvmaDnValue = GetFloatObjectValue("QvMaxDN", false);
            qmMaxDnValue = CalculateUnitConversion(QvmaDnValue, 19, qmMaxUnitCode);

            // Example with values already in the base: density 2 and QvMaxDN 50 give a window from
            // 0.15 * 2 * 50 = 15 to 100 before the QmObj conversion.
            double minLimit = 0.15 * densityPresetValue * qmMaxDnValue;
            double maxLimit = densityPresetValue * qmMaxDnValue;

            //double conversion to the output unit
            int qmPresetUnitCode = GetUIntObjectValue("QmObj.unit", false);
            minLimit = CalculateValueForLimits(minLimit, qmPresetUnitCode);
            maxLimit = CalculateValueForLimits(maxLimit, qmPresetUnitCode);

            UpdateFloatSVDObject("&&CurrentLimitMin&&QmUpperRangeObj.UOM_PF_value0", (float)minLimit);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QmUpperRangeObj.UOM_PF_value0", (float)maxLimit);
            if (OnValuesUpdatedAfterUnitIsChanged !=null)
            OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QmUpperRangeObj.UOM_PF_value0"));

            double qmObjectCalculatedValue = GetFloatObjectValue("QmUpperRangeObj.UOM_PF_value0");
            if (qmObjectCalculatedValue <= minLimit)
            {
                qmObjectCalculatedValue = minLimit;
            }
            else if (qmObjectCalculatedValue >= maxLimit)
            {
                qmObjectCalculatedValue = maxLimit;
            }

            // The clamped Qm range is written back even when it was already inside the window, so
            // the item is always rewritten.
            UpdateFloatSVDObject("QmUpperRangeObj.UOM_PF_value0", (float)qmObjectCalculatedValue);


            UpdateFloatSVDObject("&&CurrentLimitMin&&QmSim", (float)minLimit);
            UpdateFloatSVDObject("&&CurrentLimitMax&&QmSim", (float)maxLimit);

            if (OnValuesUpdatedAfterUnitIsChanged != null)
            OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QmSim"));
           
            qmObjectCalculatedValue = GetFloatObjectValue("QmSim");
            if (qmObjectCalculatedValue <= minLimit)
            {
                qmObjectCalculatedValue = minLimit;
            }
            else if (qmObjectCalculatedValue >= maxLimit)
            {
                qmObjectCalculatedValue = maxLimit;
            }

            UpdateFloatSVDObject("QmSim", (float)qmObjectCalculatedValue);
        }

        /// <summary>
        /// Runs only in operating mode 7 and leaves everything untouched otherwise. The gas power
        /// window scales QvMaxDN from process to reference conditions through pressure and
        /// temperature ratios, multiplies it by calorificEnergy and 1000, and returns the result in
        /// the QpObj unit.
        /// </summary>
        private void CalculateLimitsOfQmaxQpowerForGasPower()
        {
            if (_intOperateMode == 7)
            {
                double calorificEnergyValue = GetFloatObjectValue("calorificEnergy", false);
                double temperatureValue = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double pressureValue = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                int gasReferenceCode = GetUIntObjectValue("gasRef", false);
                int gasComputeTypeCode = GetUIntObjectValue("GasComputeType", false);
                int pressureUnitCode = GetUIntObjectValue("dvPressureObj.unit", false);
                int temperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
                int refCondCode = GetUIntObjectValue("refCond", false);
                double stdGasDensityValue = GetFloatObjectValue("flowGasDensityStd", false);
                int densityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
                double flowCalorificValValue = GetFloatObjectValue("flowCalorificVal", false);
                double concCO2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_2", false);
                double concN2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_7", false);

                double gasRefTemperatureValue = 0;
                double gasRefPressureValue = 0;
                double factorNumberSTD_CAlculated = 0;
                double factorNumberPreset_Calculated = 0;
                double factorDensity_Calculated = 0;

                // selects the gas reference in case of "Reference condition = Standard"
                switch (gasReferenceCode)
                {
                    // Gas reference codes 0 to 3 each fix a reference temperature and pressure.
                    // Any other code leaves both at 0.
                    case 0:
                        gasRefTemperatureValue = 288.7055555556;
                        gasRefPressureValue = 101.352825;
                        break;

                    case 1:
                        gasRefTemperatureValue = 294.2611111111;
                        gasRefPressureValue = 101.352825;
                        break;

                    case 2:
                        gasRefTemperatureValue = CELCIUS_COEFFICNET;
                        gasRefPressureValue = 101.325;
                        break;

                    case 3:
                        gasRefTemperatureValue = 293.15;
                        gasRefPressureValue = 101.325;
                        break;
                }

                // compute using DF=AGA8
                if (gasComputeTypeCode == 1)
                {
                    // Twenty-one mole fractions are read as percentages and stored as fractions
                    // rounded to seven places, so 2.5 becomes 0.025. These reads use the overload
                    // without a shadow flag.
                    double[] conc = new double[21];
                    for (int counter = 0; counter < 21; counter++)
                    {
                        double ConcVal = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + counter), _objCurrentCulture.NumberFormat) / 100;
                        conc[counter] = System.Math.Round(ConcVal, 7);
                    }

                    // Each AGA3Calc call receives pressure and temperature in their own unit
                    // codes, before they are moved into the base below. The second call overwrites
                    // factorDensity_Calculated from the first.
                    Vt5CalcMgr.AGA3Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode,
                                        conc, ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.AGA3Calc(pressureValue, pressureUnitCode, temperatureValue, temperatureUnitCode,
                                        conc, ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }
                else if (gasComputeTypeCode == 2)
                {
                    // compute using DF=GERG88
                    Vt5CalcMgr.GERG88Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.GERG88Calc(pressureValue, pressureUnitCode, temperatureValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }

                // Pressure and temperature are taken into the base only after the factor calls, so
                // the ratio below works with base values.
                temperatureValue = CalculateBaseValueForUnits(temperatureValue, temperatureUnitCode);
                pressureValue = CalculateBaseValueForUnits(pressureValue, pressureUnitCode);

                // bring the qvmaxdn to the qv uom
                int qmMaxUnitCode = GetUIntObjectValue("QvObj.unit", false);
                float qmaxValue = GetFloatObjectValue("QvMaxDN", false);
                qmMaxDnValue = CalculateUnitConversion(qmaxValue, 19, qmMaxUnitCode);


                // Example with values already in the base: QvMaxDN 100, reference temperature 300,
                // pressure 200, temperature 300 and reference pressure 100 give 100 * 300 * 200 /
                // (300 * 100) = 200 as the upper bound and 30 as the lower one, before the energy
                // factor.
                double minLimit = 0.15 * qmMaxDnValue * gasRefTemperatureValue * pressureValue / (temperatureValue * gasRefPressureValue);
                double maxLimit = qmMaxDnValue * gasRefTemperatureValue * pressureValue / (temperatureValue * gasRefPressureValue);

                // Example: with calorificEnergy 2, the window 30 to 200 becomes 60000 to 400000
                // before the QpObj conversion.
                minLimit = minLimit * calorificEnergyValue * 1000;
                maxLimit = maxLimit * calorificEnergyValue * 1000;

                int qpUnitCode = GetUIntObjectValue("QpObj.unit", false);

                minLimit = CalculateValueForLimits(minLimit, qpUnitCode);
                maxLimit = CalculateValueForLimits(maxLimit, qpUnitCode);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QpUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QpUpperRangeObj.UOM_PF_value0", (float)maxLimit);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QpUpperRangeObj.UOM_PF_value0"));

                // Clamp as in the other limit methods: a stored value below the new minimum is
                // raised to it, and one above the maximum is lowered to it.
                double objectCalculatedValue = GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0");

                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                UpdateFloatSVDObject("QpUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
        }

        private void CalculateLimitsOfQmaxQpowerForLiquidPower()
        {
            // Applies only in operating mode 3. The limit is density times heat capacity times
            // QvMaxDN times 80. QvMaxDN is converted from the QvObj unit into unit code 19, as
            // the other modes do.
            if (_intOperateMode == 3)
            {
                // QvMaxDN is read and then replaced by its value in code 19. Density goes into the
                // base by its own code, while heatCapacity is used as read, with no unit
                // conversion.
                double heatCapacityValue = GetFloatObjectValue("heatCapacity", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                double denstityPresetValue = GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false);
                int densityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);

                denstityPresetValue = CalculateBaseValueForUnits(denstityPresetValue, densityUnitCode);
                qmMaxDnValue = CalculateUnitConversion((float)qmMaxDnValue, 19, GetUIntObjectValue("QvObj.unit", false));

                // Example with values already in the base: density 1000, heat capacity 4 and
                // QvMaxDN 0.01 give a maximum of 1000 * 4 * 0.01 * 80 = 3200 and a minimum of 480.
                double minLimit = 0.15 * denstityPresetValue * heatCapacityValue * qmMaxDnValue * 80; 
                double maxLimit = denstityPresetValue * heatCapacityValue * qmMaxDnValue * 80;

                int qpUnitCode = GetUIntObjectValue("QpObj.unit", false);

                minLimit = CalculateValueForLimits(minLimit, qpUnitCode);
                maxLimit = CalculateValueForLimits(maxLimit, qpUnitCode);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QpUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QpUpperRangeObj.UOM_PF_value0", (float)maxLimit);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QpUpperRangeObj.UOM_PF_value0"));

                double objectCalculatedValue = GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0");
                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                UpdateFloatSVDObject("QpUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
        }

        /// <summary>
        /// Runs only in operating mode 12. With steamPwrrFR equal to 1 the window uses HwPreset
        /// minus HcPreset, otherwise HwPreset alone. Math.Abs keeps both bounds non-negative when
        /// the difference or the preset is negative. The result is written to the Qp range in the
        /// QpObj unit.
        /// </summary>
        private void CalculateLimitsOfQmaxQpowerForSteamPower()
        {
            if (_intOperateMode == 12)
            {
                double HwPresetValue = GetFloatObjectValue("HwPreset", false);
                double HcPresetValue = GetFloatObjectValue("HcPreset", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                double densityPresetValue = GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false);
                int densityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
                int aiSelectionCode = GetUIntObjectValue("aiSelection", false);
                int steamPwrCode = GetUIntObjectValue("steamPwrrFR", false);
                int burstUpTxSelectionCode = GetUIntObjectValue("burstUpTxSelection", false);

                double minLimit = 0;
                double maxLimit = 0;

                densityPresetValue = CalculateBaseValueForUnits(densityPresetValue, densityUnitCode);

                int qmUnitCode = GetUIntObjectValue("QvObj.unit", false);
                float QmmaxValue = GetFloatObjectValue("QvMaxDN", false);
                qmMaxDnValue = CalculateUnitConversion(QmmaxValue, 19, qmUnitCode);

                // Example: density 2, QvMaxDN 10, HwPreset 50 and HcPreset 80 give |2 * 10 * (50 −
                // 80)| = 600 as the maximum and 90 as the minimum.
                if (steamPwrCode == 1)
                {
                    minLimit = System.Math.Abs(0.15 *
                               densityPresetValue * qmMaxDnValue * (HwPresetValue - HcPresetValue));

                    maxLimit = System.Math.Abs(densityPresetValue * qmMaxDnValue *
                               (HwPresetValue - HcPresetValue));
                }
                else
                {
                    minLimit = System.Math.Abs(0.15 *
                               densityPresetValue * qmMaxDnValue * HwPresetValue);

                    maxLimit = System.Math.Abs(densityPresetValue * qmMaxDnValue * 
                               HwPresetValue);
                }

                int qpUnitCode = GetUIntObjectValue("QpObj.unit", false);

                minLimit = CalculateValueForLimits(minLimit, qpUnitCode);
                maxLimit = CalculateValueForLimits(maxLimit, qpUnitCode);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QpUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QpUpperRangeObj.UOM_PF_value0", (float)maxLimit);

                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QpUpperRangeObj.UOM_PF_value0"));

                double objectCalculatedValue = GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0");

                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                UpdateFloatSVDObject("QpUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
        }

        /// <summary>
        /// Runs only in operating mode 1 and corrects QvMaxDN for thermal expansion by dividing it
        /// by 1 + (T − Tref) * beta. Both temperatures go into the base with the same code, so
        /// their difference equals that of the stored numbers, scaled by 1/1.8 in code 33. The
        /// result limits the Qn range in the QnObj unit.
        /// </summary>
        private void CalculateLimitsOfQmaxQnForLiquidVolume()
        {
            if (_intOperateMode == 1)
            {
                double temperaturePresetValue = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double refTemperatureValue = GetFloatObjectValue("refTemperatureObj.UOM_PF_value0", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                double volumeExpandBetaValue = GetFloatObjectValue("volumeExpandBeta1", false);
                int temperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
                temperaturePresetValue = CalculateBaseValueForUnits(temperaturePresetValue, temperatureUnitCode);
                refTemperatureValue = CalculateBaseValueForUnits(refTemperatureValue, temperatureUnitCode);

                int qmUnitCode = GetUIntObjectValue("QvObj.unit", false);
                float qmMaxValue = GetFloatObjectValue("QvMaxDN", false);
                qmMaxDnValue = CalculateUnitConversion(qmMaxValue, 19, qmUnitCode);

                

                // Example: QvMaxDN 100 in the base, a difference of 20 and beta 0.001 give 100 /
                // 1.02 ≈ 98.04 as the maximum and ≈ 14.71 as the minimum. Equal temperatures leave
                // QvMaxDN unchanged.
                double minLimit = 0.15 * qmMaxDnValue / (1 + (temperaturePresetValue - refTemperatureValue) * volumeExpandBetaValue);
                double maxLimit = qmMaxDnValue / (1 + (temperaturePresetValue - refTemperatureValue) * volumeExpandBetaValue);

                int qnUnitCode = GetUIntObjectValue("QnObj.unit", false);

                minLimit = CalculateValueForLimits(minLimit, qnUnitCode);
                maxLimit = CalculateValueForLimits(maxLimit, qnUnitCode);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QnUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QnUpperRangeObj.UOM_PF_value0", (float)maxLimit);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QnUpperRangeObj.UOM_PF_value0"));

                double objectCalculatedValue = GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0");
                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                UpdateFloatSVDObject("QnUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
        }

        /// <summary>
        /// Serves three operating modes with the same inputs. Mode 5 limits the Qn range, mode 9
        /// the partial Qnp range scaled by 1/100, and mode 8 the Qvp range scaled by 1/1300 in the
        /// QvObj unit. Other modes change nothing. Each branch reads its inputs again, so the three
        /// are independent.
        /// </summary>
        private void CalculateLimitsOfQmaxQnForStandardVolume()
        {
            if (_intOperateMode == 5)
            {
                double temperaturePresetValue = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double pressurePresetValue = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                int gasReferenceCode = GetUIntObjectValue("gasRef", false);
                int gasComputeTypeCode = GetUIntObjectValue("GasComputeType", false);
                int pressureUnitCode = GetUIntObjectValue("dvPressureObj.unit", false);
                int temperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
                int refCondCode = GetUIntObjectValue("refCond", false);
                double stdGasDensityValue = GetFloatObjectValue("flowGasDensityStd", false);
                int densityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
                double flowCalorificValValue = GetFloatObjectValue("flowCalorificVal", false);
                double concCO2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_2", false);
                double concN2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_7", false);

                double gasRefTemperatureValue = 0;
                double gasRefPressureValue = 0;
                double factorNumberSTD_CAlculated = 0;
                double factorNumberPreset_Calculated = 0;
                double factorDensity_Calculated = 0;

                // selects the gas reference in case of "Reference condition = Standard"
                switch (gasReferenceCode)
                {
                    // The reference temperature and pressure are chosen through ProcessVariable
                    // enum members here. A code matching none of them leaves both at 0.
                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_60F_SEVENTYTHREE:
                        gasRefTemperatureValue = 288.7055555556;
                        gasRefPressureValue = 101.352825;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_70F_SEVENTYTHREE:
                        gasRefTemperatureValue = 294.2611111111;
                        gasRefPressureValue = 101.352825;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_0C_1013:
                        gasRefTemperatureValue = CELCIUS_COEFFICNET;
                        gasRefPressureValue = 101.325;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_20C_1013:
                        gasRefTemperatureValue = 293.15;
                        gasRefPressureValue = 101.325;
                        break;
                }

                // compute using DF=AGA8
                if (gasComputeTypeCode == 1)
                {
                    // As in the gas power method, 21 mole fractions given in percent become
                    // fractions rounded to seven places.
                    double[] conc = new double[21];
                    for (int counter = 0; counter < 21; counter++)
                    {
                        double ConcVal = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + counter), _objCurrentCulture.NumberFormat) / 100;
                        conc[counter] = System.Math.Round(ConcVal, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode,
                                        conc, ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.AGA3Calc(pressurePresetValue, pressureUnitCode, temperaturePresetValue, temperatureUnitCode,
                                        conc, ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }
                else if (gasComputeTypeCode == 2)
                {
                    // compute using DF=GERG88
                    Vt5CalcMgr.GERG88Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.GERG88Calc(pressurePresetValue, pressureUnitCode, temperaturePresetValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }

                temperaturePresetValue = CalculateBaseValueForUnits(temperaturePresetValue, temperatureUnitCode);
                pressurePresetValue = CalculateBaseValueForUnits(pressurePresetValue, pressureUnitCode);

                int qmMaxUnitCode = GetUIntObjectValue("QvObj.unit", false);
                float qmMaxValue = GetFloatObjectValue("QvMaxDN", false);
                qmMaxDnValue = CalculateUnitConversion(qmMaxValue, 19, qmMaxUnitCode);

                // Example with values already in the base: QvMaxDN 10, Tref 300, P 500, T 300 and
                // Pref 100 give 10 * 300 * 500 / (300 * 100) = 50 as the maximum and 7.5 as the
                // minimum.
                double minLimit = 0.15 * qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue / (temperaturePresetValue * gasRefPressureValue);

                double maxLimit = qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue / (temperaturePresetValue * gasRefPressureValue);

                int qnUnitCode = GetUIntObjectValue("QnObj.unit", false);

                // Mode 5 returns the window in the QnObj unit and writes the Qn range limits, then
                // clamps the Qn range.
                minLimit = CalculateValueForLimits(minLimit, qnUnitCode);
                maxLimit = CalculateValueForLimits(maxLimit, qnUnitCode);

                UpdateFloatSVDObject("&&CurrentLimitMin&&QnUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QnUpperRangeObj.UOM_PF_value0", (float)maxLimit);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QnUpperRangeObj.UOM_PF_value0"));
                
                double objectCalculatedValue = GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0");
                
                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                UpdateFloatSVDObject("QnUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
            else if (_intOperateMode ==9)
            {
                double temperaturePresetValue = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double pressurePresetValue = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                int gasReferenceCode = GetUIntObjectValue("gasRef", false);
                int gasComputeTypeCode = GetUIntObjectValue("GasComputeType", false);
                int pressureUnitCode = GetUIntObjectValue("dvPressureObj.unit", false);
                int temperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
                int refCondCode = GetUIntObjectValue("refCond", false);
                double stdGasDensityValue = GetFloatObjectValue("flowGasDensityStd", false);
                int densityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
                double flowCalorificValValue = GetFloatObjectValue("flowCalorificVal", false);
                double concCO2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_2", false);
                double concN2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_7", false);

                double gasRefTemperatureValue = 0;
                double gasRefPressureValue = 0;
                double factorNumberSTD_CAlculated = 0;
                double factorNumberPreset_Calculated = 0;
                double factorDensity_Calculated = 0;

                // selects the gas reference in case of "Reference condition = Standard"
                switch (gasReferenceCode)
                {
                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_60F_SEVENTYTHREE:
                        gasRefTemperatureValue = 288.7055555556;
                        gasRefPressureValue = 101.352825;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_70F_SEVENTYTHREE:
                        gasRefTemperatureValue = 294.2611111111;
                        gasRefPressureValue = 101.352825;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_0C_1013:
                        gasRefTemperatureValue = CELCIUS_COEFFICNET;
                        gasRefPressureValue = 101.325;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_20C_1013:
                        gasRefTemperatureValue = 293.15;
                        gasRefPressureValue = 101.325;
                        break;
                }

                // compute using DF=AGA8
                if (gasComputeTypeCode == 1)
                {
                    double[] conc = new double[21];
                    for (int counter = 0; counter < 21; counter++)
                    {
                        double ConcVal = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + counter), _objCurrentCulture.NumberFormat) / 100;
                        conc[counter] = System.Math.Round(ConcVal, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode,
                                        conc, ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.AGA3Calc(pressurePresetValue, pressureUnitCode, temperaturePresetValue, temperatureUnitCode,
                                        conc, ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }
                else if (gasComputeTypeCode == 2)
                {
                    // compute using DF=GERG88
                    Vt5CalcMgr.GERG88Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.GERG88Calc(pressurePresetValue, pressureUnitCode, temperaturePresetValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }

                temperaturePresetValue = CalculateBaseValueForUnits(temperaturePresetValue, temperatureUnitCode);
                pressurePresetValue = CalculateBaseValueForUnits(pressurePresetValue, pressureUnitCode);
                int qmMaxUnitCode = GetUIntObjectValue("QvObj.unit", false);
                float qmMaxValue = GetFloatObjectValue("QvMaxDN", false);
                qmMaxDnValue = CalculateUnitConversion(qmMaxValue, 19, qmMaxUnitCode);
 


                double minLimit = 0.15 * qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue / (temperaturePresetValue * gasRefPressureValue);

                double maxLimit = qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue / (temperaturePresetValue * gasRefPressureValue);

                int qnUnitCode = GetUIntObjectValue("QnObj.unit", false);

                // Mode 9 converts into the QnObj unit before the scaling, so the 1/100 factor
                // applies to the value in that unit.
                minLimit = CalculateValueForLimits(minLimit, qnUnitCode); 
                maxLimit = CalculateValueForLimits(maxLimit, qnUnitCode);
                
                // /100 because is in % and here we need fraction
                minLimit = (float)minLimit/100;
                // The cast binds to minLimit before the division, so the bound is rounded to float
                // precision first; a maximum of 50 becomes 0.5.
                maxLimit = (float)maxLimit/100;
                UpdateFloatSVDObject("&&CurrentLimitMin&&QnpUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QnpUpperRangeObj.UOM_PF_value0", (float)maxLimit);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QnpUpperRangeObj.UOM_PF_value0"));
                
                double objectCalculatedValue = GetFloatObjectValue("QnpUpperRangeObj.UOM_PF_value0");
                
                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                UpdateFloatSVDObject("QnpUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
            else if (_intOperateMode == 8)
            {
                double temperaturePresetValue = GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false);
                double pressurePresetValue = GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false);
                double qmMaxDnValue = GetFloatObjectValue("QvMaxDN", false);
                int gasReferenceCode = GetUIntObjectValue("gasRef", false);
                int gasComputeTypeCode = GetUIntObjectValue("GasComputeType", false);
                int pressureUnitCode = GetUIntObjectValue("dvPressureObj.unit", false);
                int temperatureUnitCode = GetUIntObjectValue("temperature_Obj.unit", false);
                int refCondCode = GetUIntObjectValue("refCond", false);
                double stdGasDensityValue = GetFloatObjectValue("flowGasDensityStd", false);
                int densityUnitCode = GetUIntObjectValue("dvDensityObj.unit", false);
                double flowCalorificValValue = GetFloatObjectValue("flowCalorificVal", false);
                double concCO2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_2", false);
                double concN2TimeCodeValue = GetFloatObjectValue("flowMoleFractions_7", false);

                double gasRefTemperatureValue = 0;
                double gasRefPressureValue = 0;
                double factorNumberSTD_CAlculated = 0;
                double factorNumberPreset_Calculated = 0;
                double factorDensity_Calculated = 0;

                // selects the gas reference in case of "Reference condition = Standard"
                switch (gasReferenceCode)
                {
                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_60F_SEVENTYTHREE:
                        gasRefTemperatureValue = 288.7055555556;
                        gasRefPressureValue = 101.352825;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_70F_SEVENTYTHREE:
                        gasRefTemperatureValue = 294.2611111111;
                        gasRefPressureValue = 101.352825;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_0C_1013:
                        gasRefTemperatureValue = CELCIUS_COEFFICNET;
                        gasRefPressureValue = 101.325;
                        break;

                    case (int)ProcessVariable.VT_80W_ReferenceType.VT_80W_STANDARD_20C_1013:
                        gasRefTemperatureValue = 293.15;
                        gasRefPressureValue = 101.325;
                        break;
                }

                // compute using DF=AGA8
                if (gasComputeTypeCode == 1)
                {
                    double[] conc = new double[21];
                    for (int counter = 0; counter < 21; counter++)
                    {
                        double ConcVal = Convert.ToDouble(GetFloatObjectValue("flowMoleFractions_" + counter), _objCurrentCulture.NumberFormat) / 100;
                        conc[counter] = System.Math.Round(ConcVal, 7);
                    }

                    Vt5CalcMgr.AGA3Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode,
                                        conc, ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.AGA3Calc(pressurePresetValue, pressureUnitCode, temperaturePresetValue, temperatureUnitCode,
                                        conc, ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }
                else if (gasComputeTypeCode == 2)
                {
                    // compute using DF=GERG88
                    Vt5CalcMgr.GERG88Calc(gasRefPressureValue, pressureUnitCode, gasRefTemperatureValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberSTD_CAlculated, ref factorDensity_Calculated);

                    //make the calculation for updates of this object
                    Vt5CalcMgr.GERG88Calc(pressurePresetValue, pressureUnitCode, temperaturePresetValue, temperatureUnitCode, refCondCode,
                                          stdGasDensityValue, densityUnitCode, flowCalorificValValue, 0, concCO2TimeCodeValue, concN2TimeCodeValue,
                                          ref factorNumberPreset_Calculated, ref factorDensity_Calculated);
                }

                temperaturePresetValue = CalculateBaseValueForUnits(temperaturePresetValue, temperatureUnitCode);
                pressurePresetValue = CalculateBaseValueForUnits(pressurePresetValue, pressureUnitCode);
                int qmMaxUnitCode = GetUIntObjectValue("QvObj.unit", false);
                float qmMaxValue = GetFloatObjectValue("QvMaxDN", false);
                qmMaxDnValue = CalculateUnitConversion(qmMaxValue, 19, qmMaxUnitCode);


                double minLimit;
                double maxLimit;

                // Mode 8 is the branch that applies the compute factors. With compute type 0 the
                // ideal ratio is used; otherwise the result is multiplied by
                // factorNumberSTD_CAlculated over factorNumberPreset_Calculated.
                if (gasComputeTypeCode == 0) // Ideal: DF=1
                {
                    minLimit = 0.15 * qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue / (temperaturePresetValue * gasRefPressureValue);
                    maxLimit = qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue / (temperaturePresetValue * gasRefPressureValue);
                }
                else // using AGA3 or GERG2008 Equation.
                {
                    // Example: ideal bounds of 7.5 and 50 with a reference factor of 0.99 and a
                    // preset factor of 0.9 become 8.25 and 55.
                    minLimit = 0.15 * qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue * factorNumberSTD_CAlculated / (temperaturePresetValue * gasRefPressureValue * factorNumberPreset_Calculated);
                    maxLimit = qmMaxDnValue * gasRefTemperatureValue * pressurePresetValue * factorNumberSTD_CAlculated / (temperaturePresetValue * gasRefPressureValue * factorNumberPreset_Calculated);
                }

                // The mode 8 window is brought into the QvObj unit before the division by 1300
                // below.
                int qvUnitCode = GetUIntObjectValue("QvObj.unit", false);

                minLimit = CalculateValueForLimits(minLimit, qvUnitCode); 
                maxLimit = CalculateValueForLimits(maxLimit, qvUnitCode);

                // *1300 for Nm3/h is the reference for Velocity calculation on the standard. To convert m3/h to m/s it needs to be
 
                minLimit = (float)minLimit/1300;
                // As in mode 9, the float cast comes before the division, so a maximum of 1300
                // becomes 1.
                maxLimit = (float)maxLimit/1300;
                UpdateFloatSVDObject("&&CurrentLimitMin&&QvpUpperRangeObj.UOM_PF_value0", (float)minLimit);
                UpdateFloatSVDObject("&&CurrentLimitMax&&QvpUpperRangeObj.UOM_PF_value0", (float)maxLimit);
                if (OnValuesUpdatedAfterUnitIsChanged != null)
                OnValuesUpdatedAfterUnitIsChanged(this, new UnitsChangeEventArgs("QvpUpperRangeObj.UOM_PF_value0"));
                
                double objectCalculatedValue = GetFloatObjectValue("QvpUpperRangeObj.UOM_PF_value0");
                
                if (objectCalculatedValue <= minLimit)
                {
                    objectCalculatedValue = minLimit;
                }
                else if (objectCalculatedValue >= maxLimit)
                {
                    objectCalculatedValue = maxLimit;
                }

                // variable updated is Velocity in m/s
                UpdateFloatSVDObject("QvpUpperRangeObj.UOM_PF_value0", (float)objectCalculatedValue);
            }
        }

        #region HW Sequence Upload, WritingDownload, Simulation
        /// <summary>
        /// Does its work once per view. The flag is set at the end even when a manager is null, so
        /// a later call never retries a part that was skipped. Sequences are registered before
        /// their events are hooked, because RegisterSequenceEvents hooks only what the manager
        /// reports as registered.
        /// </summary>
        private void RegisterSequencesAndRecords()
        {
            if (_blnSeqRecRegistered)
                return;
            #region Sequence Registration
            // Each manager is checked on its own, so records still register when the sequence
            // manager is missing, and the other way round.
            if (_objSequenceManager != null)
            {
                RegisterSequences();
                RegisterSequenceEvents();
            }
            #endregion

            #region Record Registration
            if (_objRecordManager != null)
            {
                _objRecordManager.RegisterAllRecords();
                // The two cyclic records are unregistered before RegisterRecordEvents, so they
                // receive no state handler from this view.
                UnRegisterCyclicRecords();
                RegisterRecordEvents();
                DebugTrace.LogError("objRecordManager", "Records are registered");
            }
            #endregion
            _blnSeqRecRegistered = true;
        }

        //Following records are cyclic and sent during Identify sequence,this is to unregister these records
        private void UnRegisterCyclicRecords()
        {
            //HARTIDENTIFICATON
            _objRecordManager.UnRegisterRecord("HART_COMMAND_013_Read_018_Write");
            //For Diagnosis
            _objRecordManager.UnRegisterRecord("HART_COMMAND_Diag_48_Read");
        }

        /// <summary>
        /// Register Record Events
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Hooks RecRecordStateChanged on each registered record and logs each identifier. A
            // null list hooks nothing and returns after one log entry.
            List<DTGRecord> objRecordList = _objRecordManager.FetchAllRegisteredRecords();
            if (objRecordList == null)
            {
                DebugTrace.LogError
                    ("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord objRecord in objRecordList)
            {
                DebugTrace.LogError("RecordManager", objRecord.Identifier);
                objRecord.RecordStateChanged += RecRecordStateChanged;
            }
        }

        /// <summary>
        /// Handles to Record State
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArguments</param>
        private void RecRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The record is taken from the sender; the event arguments are not read.
            DoRecordAction((DTGRecord)sender);
        }

        /// <summary>
        /// Do Record Action
        /// </summary>
        /// <param name="objRecord">Object</param>
        private void DoRecordAction(DTGRecord objRecord)
        {
            // Every path through the switch, and the catch, ends with a DoAction call on the
            // record, so each state report gets an answer. Communication failures also abort the
            // current sequence first.
            if (objRecord == null)
                return;
            int[] intRespCode = new int[256];
            try
            {
                // State, response codes and identifier are read first. _strRecordName only feeds
                // the log texts, while the password and damping checks use the static
                // Helper.CurrentRecordName set in DefaultSequenceRecordHandle.
                RecordState iStatus = objRecord.FetchRecordState();
                intRespCode = objRecord.GetRecordResponseCode();
                _strRecordName = objRecord.Identifier;

                DialogResult messageboxSelection = DialogResult.Ignore;

                switch (iStatus)
                {
                    // Both communication states take the abort path.
                    case RecordState.CommunicationError:
                    case RecordState.CommunicationMismatch:
                        _objDebugger.DTGDebugMessage
                            (COMPONENT_NAME, Severity.Error, _strRecordName + "Read/Write request fail-Aborting sequence");
                        // The current sequence is aborted before the record is told that its error
                        // has been processed.
                        AbortSequence();
                        objRecord.DoAction(RecordState.ErrorProcessingCompleted);
                        break;

                    //HARTCOMMAND48 - Read Additional Device Status
                    case RecordState.ResponseCodeError:
                    case RecordState.ResponseCodeMismatch:
                        // For the password writes, the response byte is passed to listeners and
                        // the record is acknowledged, and nothing further happens.
                        if (Helper.CurrentRecordName == "HARTACCESSLEVEL_WRITE")
                        {
                            // Listeners receive the first response byte, intRespCode[1], as the
                            // event argument.
                            if (ServicePasswordStatus != null)
                                ServicePasswordStatus(this, new CustomEventArgs(intRespCode[1]));
                            objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
                            break;
                        }
                        // The RTD password write is handled like the service password write,
                        // through its own event.
                        if (Helper.CurrentRecordName == "INTERNALRTDPASSWORD_WRITE")
                        {
                            if (RTDPasswordStatus != null)
                                RTDPasswordStatus(this, new CustomEventArgs(intRespCode[1]));
                            objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
                            break;
                        }
                        // Counted as a failed response: both leading bytes 0, or the first byte
                        // 255. The record gets ErrorProcessingCompleted, but unlike a
                        // communication error the sequence is not aborted.
                        if ((intRespCode[1] == 0) && (intRespCode[2] == 0) || intRespCode[1] == 255)
                        {
                            _objDebugger.DTGDebugMessage
                                (COMPONENT_NAME, Severity.Error, _strRecordName + "Read/Write request response fail-Aborting sequence");
                            objRecord.DoAction(RecordState.ErrorProcessingCompleted);
                            break;
                        }
                        else if ((intRespCode[1] == 2 || intRespCode[1] == 3 || intRespCode[1] == 4 || intRespCode[1] == 5 || intRespCode[1] == 6 || intRespCode[1] == 7 || intRespCode[1] == 16 || intRespCode[1] == 32) || intRespCode[1] == 64)
                        {
                            // internal temperature selection occurs an error when using Setvalue escape button
                            if (Helper.CurrentRecordName == "INTERNALTEMPERATURESELECTION_READ_WRITE" ||
                                Helper.CurrentRecordName == "QVDAMPINGTIME_WRITE" ||
                                Helper.CurrentRecordName == "QNDAMPINGTIME_WRITE" ||
                                Helper.CurrentRecordName == "QMDAMPINGTIME_WRITE" ||
                                Helper.CurrentRecordName == "QPDAMPINGTIME_WRITE" ||
                                Helper.CurrentRecordName == "QVPARTIALDAMPINGTIME_WRITE" ||
                                Helper.CurrentRecordName == "QNPARTIALDAMPINGTIME_WRITE")
                            {
                                // For these temperature selection and damping writes, the listed
                                // response codes are accepted and the record is acknowledged with
                                // no further action.
                                objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
                            }
                            else
                            {
                                if (Helper.CurrentRecordName == "FLOWTEMPGASTABLE_READ_WRITE") 
                                {
                                    // A gas table write refreshes the cached operating mode from
                                    // the device item, which the gated limit calculators test.
                                    _intOperateMode = (int)GetUIntObjectValue("operatingMode", false);
                                }

                                if (messageboxSelection == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.ErrorProcessingCompleted);
                                }
                                else if (messageboxSelection == DialogResult.Retry)
                                    objRecord.DoAction(RecordState.RetryTriggered);
                                else if (messageboxSelection == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
                                }
                            }
                        }
                        else
                            objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
                        break;

                    default:
                        // Any other state is acknowledged as an inspected response.
                        objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
                        break;
                }
            }
            catch (Exception e)
            {
                // An exception is logged, and the record is still acknowledged as inspected, so it
                // receives an answer from this handler.
                DebugTrace.LogError(COMPONENT_NAME, e.Message + e.StackTrace);
                objRecord.DoAction(RecordState.ResponseCodeInspectionCompleted);
            }
        }

        /// <summary>
        /// Abort Sequence
        /// </summary>
        private void AbortSequence()
        {
            try
            {
                // Only the current sequence can be aborted; with none current the call does
                // nothing. Only NullReferenceException is caught here, so other failures of
                // DOAction reach DoRecordAction, whose own catch then acknowledges the record.
                if (_objCurrentSequence != null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" +
                        _objCurrentSequence.Identifier);
                    _objCurrentSequence.DOAction(Sequence.UserAborted);
                }
            }
            catch (NullReferenceException e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + e.Message);
            }
        }
        #endregion

        #region IResource
        /// <summary>
        /// Loads an the Icon from a Resourcefile by the resourceId
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns>An Icon Object with he Requested Icon</returns>
        private object LoadResIcon(string resourceId)
        {
            // A null server, as after DisposeInternal, yields null instead of throwing.
            if (_objResourseServer == null)
                return null;

            return _objResourseServer.GetIconFromFile(resourceId, SOL_RESPDLL);
        }

        /// <summary>
        /// Loads the requested Image from the Resource File Resource-based Properties
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        private object LoadResImage(string resourceId)
        {
            // Same null guard as the icon loader, for images.
            if (_objResourseServer == null)
                return null;
            return _objResourseServer.GetImageFromFile(resourceId, SOL_RESPDLL);
        }


        /// <summary>
        /// Loads an the String from a Resourcefile by the resourceName
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns>An String Object with he Requested String</returns>
        private string LoadResString(string resourceName)
        {
            // Reads the string from the resource file named by SOL_RESPDLL. Both callers use it as
            // the fallback when GetString hands back its own key.
            return _objResourseServer.GetStringFromFile(resourceName, SOL_RESPDLL);
        }

        #endregion IResource

        /// <summary>
        /// Re-raises OnCultureChanged with arguments from the parameterless constructor, so
        /// listeners do not receive the country code here as they do from UpdateCountryCode.
        /// </summary>
        private void CultureChanged(object sender, CultureArgsEventArgs e)
        {
            if (OnCultureChanged != null)
                OnCultureChanged(this, new CultureArgsEventArgs());
        }

        /// <summary>
        /// Disposes The Start Always View
        /// release all registrations
        /// </summary> 
        private void DisposeInternal()
        {
            // Releases in an order that keeps each step's dependencies alive. Sequence handlers
            // come off while the sequence manager still exists, the view is unregistered before
            // the manager field is cleared, and the frame callback is told to drop its reference
            // before this view drops its own. The flag is set outside the if, so later calls skip
            // all of it.
            if (!_blnIsDisposed)
            {
                //To unregister all handlers while disposing
                UnRegisterSequenceEvents();

                if (_objAppletItemManager != null)
                    _objAppletItemManager.fncUnRegisterView(this);
                _objAppletItemManager = null;

                if (_objFDTManagerCallback != null)
                    _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                _objFDTManagerCallback = null;

                _objDtgItems.Dispose();
                _objRecordManager = null;
                _objResourseServer = null;
                _objMenuManager = null;
                _objSequenceManager = null;
                // The shared dialog instance is cleaned up through the readonly field set in the
                // constructor.
                _objDlg.CleanUp();
            }
            _blnIsDisposed = true;
        }
        /// <summary>
        /// Public counterpart of IView.Destroy. Both reach DisposeInternal, and SuppressFinalize
        /// tells the runtime that no finalizer call is needed for this object.
        /// </summary>
        public void Dispose()
        {
            DisposeInternal();
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Static pairs shared by every instance. They start at the same numbers as the instance
        /// density and pressure pairs, are reset by ReadStartingUnitCodes, and advance on each
        /// density or pressure unit change, so they describe whichever view handled the latest
        /// change.
        /// </summary>
        public static int _intDensityOldSavedCodeSend = 92, _intDensityUnitCodeSend = 92;
        public static string maxlim = "";
        public static int _intPressureOldSavedCodeSend = 12, _intPressureUnitCodeSend = 12;
        //Temperature _UpperRange unit and _LowerRange unit
        public static int _intTemperatureUnitCodeSend = 35;
        public static string outval = "";
        /// <summary>
        /// Suffix text set by each temperature unit notification for codes 35, 32 and 33. Other
        /// codes keep the previous text. Being static, it is shared by every instance.
        /// </summary>
        public static string unit = "";
    }
}
