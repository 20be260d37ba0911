/*
 * Hosts two diagnosis views, an overview and a configuration page, inside one control that a host
 * loads through the DTM ActiveX interface, and keeps it in step with the host through applet items
 * and sequences. The host first calls Init. Init registers the view, starts the form and runs
 * InitDiagnosis on the UI thread. SetAppletItemManagRef creates the item wrapper, the sequence
 * manager and the handles that Release and the About handler write to. NotifyChanged reacts to the
 * connect and release items and forwards calculated items to sequences, while Apply downloads
 * edited data through a sequence whose state events are acknowledged here. Closing runs through
 * CloseControlHelper and CloseGUI and ends in Cleanup, with _blnPrepareFlg and the static
 * BlnConnected shared across these paths.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Diagnostics.CodeAnalysis;
using QUADAZO.Src;
using Telerik.WinControls.UI;

#endregion

namespace CALREREL.Src.Diagnosis
{
    #region Public Class
    
    /// <summary>
    /// A COM-registered user control that serves as the DTM ActiveX view, the applet-item view, the
    /// resource provider and the context-help source all at once. Most members only work after Init
    /// and SetAppletItemManagRef have filled the manager, item and dialog fields. Before that,
    /// handlers that touch those fields fail with NullReferenceException, and most paths catch and
    /// log it.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724")]
    public sealed class Diagnosis : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp 
    {
        #region "Constants"

        #endregion

        #region "Public Variables"        
        
        /// <summary>
        /// Static, so every instance in the process shares it. NotifyChanged sets it from the
        /// connect item, and InitDiagnosis calls Connect only while it is false.
        /// </summary>
        public static bool BlnConnected;
        /// <summary>
        /// The tree node that last switched the view. InitDiagnosis seeds it with the first child
        /// node, and RadTreeView1NodeMouseUp uses it to ignore repeated clicks and to restore the
        /// selection when the root is clicked.
        /// </summary>
        private RadTreeNode _lastSelectedNode;
        /// <summary>
        /// Created once in the constructor and used by the help handler, which serves the
        /// header-bar help button, the help menu item and the F1 HelpRequested event.
        /// </summary>
        readonly IDlgHelp _objHelp;

        #endregion

        #region "Private Variables"
        /// <summary>
        /// Used both as the resource key for the window title and tree, and as the component name
        /// in debug and trace messages.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Diagnosis";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set by Apply. It is cleared when the configuration download's Force returns AI_OK, or
        /// when the overview raises EnableDisableGUIEvent. The simulation download handler clears
        /// CommunicationActive on EXIT only while this flag is set.
        /// </summary>
        private bool _blnApplyPressed;
        /// <summary>
        /// True until OK, Cancel or Close is pressed. CloseControlHelper uses it to pick the
        /// simulation message box, and PrepareToRelease runs CloseControlHelper only while it is
        /// still true.
        /// </summary>
        private bool _blncloseCalledFromFrame = true;
        /// <summary>
        /// Makes the unregister and unsubscribe part of Cleanup run once. The finally block in
        /// Cleanup does not depend on it.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedfromMDI. When it is true, several paths reset the
        /// cursor of the grandparent control to the default.
        /// </summary>
        private bool _blnFromMdi;
        /// <summary>
        /// Set at the start of PrepareToRelease. From then on every close path skips CloseActivex.
        /// </summary>
        private bool _blnPrepareFlg;
        /// <summary>
        /// Records that the simulation download reached STATE_WRITE_OK. It is reset when that
        /// sequence later reports STATE_EXIT.
        /// </summary>
        private bool _blnWriteActive;
        /// <summary>
        /// Set by OK, Cancel and Close. diagnosisOverview1_OnSimulationSwitchOver reads and clears
        /// it, and PrepareToRelease reads it to decide whether the release came from the frame.
        /// </summary>
        internal bool BlnokClicked;
        /// <summary>
        /// This handle and the next two start at -1. SetAppletItemManagRef fills them by ref when
        /// it registers the view at the host's private FDT items. Release and the About handler
        /// then write strings to them.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        private int _intHelpId;
        private int _intViewHandle;
        /// <summary>
        /// Obtained in Init from the FDT manager callback. Most of this control's calls into the
        /// host go through it: language, resources, user level, communication state and sequences.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Fetched from the FDT manager in Init. Used to start the form, register the child views
        /// and write the host handles.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Passed in by the host through SetAppletItemManagRef. It backs _objSvItems and is the
        /// manager given to dtgCtrlItemHandler1.Register.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// Built from the host's country code. NotifyChanged uses it to convert item values to
        /// numbers and booleans.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed and set to null in Cleanup's finally
        /// block, so any later use of it finds null.
        /// </summary>
        private DTGSVItems _objSvItems;

        private string _strDisplay;
        /// <summary>
        /// Stored only at the end of a successful Init. Release, the About handler and every
        /// CloseActivex call send it to the host.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Set when the configuration download reaches STATE_WRITE_OK. It decides whether
        /// STATE_EXIT releases communication and unregisters the sequence.
        /// </summary>
        private bool _blnWriteConfigActive;
        /// <summary>
        /// Read from the locked item on every user-level update. It decides whether the editing
        /// buttons are offered.
        /// </summary>
        private bool _blnFdtLocked;
        /// <summary>
        /// The sequences registered by SaveChanges. Their handlers call DOAction on them to
        /// acknowledge states.
        /// </summary>
        DTGSequence _objdiagConfDownload;
        DTGSequence _objdiagnosisDownload;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Builds the controls, wires the header-bar menus and the overview events, and leaves the
        /// control hidden and the navigation panel collapsed. No host or item state exists yet, so
        /// nothing here touches the applet item manager.
        /// </summary>
        public Diagnosis()
        {
            // Must run first, because every following line uses controls created in it.
            InitializeComponent();

            // The identification and navigation menu items start checked, and the navigation
            // header button is set to match.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
            //To show Navigation Default on The UI
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;

            //Set the display arrow on for Navigation
            dtgHeaderBar1.CheckNavigationButton = true;
            //Hide The HeaderBar Toolbar Buttons
            DTMHelper.HideToolbarITems(ref dtgHeaderBar1);
            // Navigation stays collapsed until InitDiagnosis finds child nodes in the tree.
            splitContainer1.Panel1Collapsed = true;

            // Print and help each have a toolbar button and a menu item routed to the same
            // handler, so both behave the same way.
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            _objHelp = new DlgHelp();
            HelpRequested += DtgHeaderBar1HelpButtonClick;


            // Raised by the overview when switching off simulation finishes. The handler may then
            // close the control.
            diagnosisOverview1.OnSimulationSwitchOver +=
                new SimulationSwitchOver(diagnosisOverview1_OnSimulationSwitchOver);

            // Any enable or disable notice from the overview clears the Apply flag.
            diagnosisOverview1.EnableDisableGUIEvent +=
                new EnableDisableGUI(DiagnosisOverview1EnableDisableGUIEvent);

            // Close from the menu sends a close request to the host through Release. The About
            // item asks the host to open another control.
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;


            //to hide the page until the loading is finished.
            Visible = false;
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Called during COM registration with the class type. It adds subkeys under the class's
        /// CLSID key: Control, an implemented category, MiscStatus, TypeLib and Version.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught and ignored. Any other exception reaches the
            // registration tool.
            try
            {
                // Opened for writing. The "B" format gives the GUID in braces, as CLSID subkey
                // names use. When the key does not exist, hklm is null and no values are written.
                RegistryKey hklm = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);


                if (hklm != null)
                {
                    hklm.CreateSubKey("Control");

                    hklm.CreateSubKey
                        ("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Set MiscStatus (persistence manager, insert ability)
                    RegistryKey misc = hklm.CreateSubKey("MiscStatus");
                    if (misc != null)
                        misc.SetValue("", "131457");

                    // The TypeLib default value is the type library GUID that the interop
                    // marshaller reports for this assembly, also in braced form.
                    RegistryKey typelib = hklm.CreateSubKey("TypeLib");
                    if (typelib != null)
                        typelib.SetValue("",
                                         // typelib ID - should match AssemblyGuidAttribute
                                         Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo ci = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;

                if (hklm != null)
                {
                    RegistryKey version = hklm.CreateSubKey("Version");
                    if (version != null)
                        version.SetValue("", ver.Major.ToString(ci) + "." + ver.Minor.ToString(ci));
                    // The key is closed only when it was opened. The subkeys created above are not
                    // closed here.
                    hklm.Close();
                }
            }
                //Register unsuccessful due to Insufficient permissions
            catch (SecurityException)
            {
            }
        }

        /// <summary>
        /// Called during COM unregistration. It deletes the whole CLSID subtree of the class.
        /// </summary>
        [ComVisible(false)]
        [ComUnregisterFunction]
        static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree throws ArgumentException when the key does not exist. That case,
            // and missing permissions, are both ignored.
            try
            {
                //Delete the ControlName CLSID Key.  
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
                // UnRegister unsuccessful due to Insufficient permissions
            catch (SecurityException)
            {
            } // Key doesn't exist anyway
            catch (ArgumentException)
            {
            }        
        }

        /// <summary>
        /// Sets the header and button states in two passes. The first pass follows the FDT lock
        /// flag. The second overrides it for end users and guests. For example, an unlocked end
        /// user first gets buttons 1 to 3, then the end-user case hides 1 and 3 and relabels button
        /// 2 as Close. Any other user level keeps the lock-based result.
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // The locked item's value goes through Convert.ToBoolean, so "True"/"False" strings or
            // nonzero numbers give true. This needs _objSvItems and _objAlwaysView to be set.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                              _objAlwaysView.CurrentFrameCulture.NumberFormat);

            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked;
            dtgHeaderBar1.EnableButtonDevice = !_blnFdtLocked;
            dtgHeaderBar1.EnableToDeviceButton = !_blnFdtLocked;
            diagnosisOverview1.chkSimOffOn.Enabled = !_blnFdtLocked;

            // When locked, only button 2 stays, labelled Close. When unlocked, OK, Cancel and
            // Apply are shown and button 4 is hidden.
            if (_blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;

                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;

                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            switch (_objAlwaysView.UserLevel)
            {
                // End users may use the device button even when the FDT is not locked, but cannot
                // send data to the device, save to the database or toggle simulation.
                case SV4USER.SV4_END_USER:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    diagnosisOverview1.chkSimOffOn.Enabled = false;

                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;

                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;

                // Guests additionally lose printing. Every editing control is off and only the
                // Close button remains.
                case SV4USER.SV4_GUEST:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    diagnosisOverview1.chkSimOffOn.Enabled = false;

                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;

                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
        }

        /// <summary>
        /// Subscribes one handler to both user-level and lock-status changes, then applies the
        /// current state once, so the UI is right before either event fires. Only
        /// ThreadAbortException is caught here.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
                UpdateGuiForUserLevel();
            }
            catch (ThreadAbortException exp)
            {
                _objDebugger.DTGDebugMessage("Parameterize->RegisterEvent", Severity.Error, exp.Message);
            }
        }

        /// <summary>
        /// The event arguments are ignored. The whole button layout is rebuilt from the current
        /// values.
        /// </summary>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Raise Event for user level changed Notification
            UpdateGuiForUserLevel();
        }

        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            Release();
        }

        /// <summary>
        /// Asks the host to close this control. It writes the invoke id first and the close
        /// operation second to the host handles. A failed write is only logged and does not stop
        /// the next write. With no applet item manager, only an error message is shown.
        /// </summary>
        private void Release()
        {
            try
            {
                if (_objAppManager != null)
                {
                    // inform the host about the invoke id
                    GeneralCodes result = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
                    if (result != GeneralCodes.AI_OK)
                    {
                        _objDlg.DTGErrorMsg(Name, SeverityLevel.SV_DEBUG1,
                                            "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
                    }

                    // send close command to the host
                    result = _objAppManager.fncPutStringValue(_intFDTOperationHdl,
                                                              "IFdtActiveX::CloseActiveXControlRequest");
                    if (result != GeneralCodes.AI_OK)
                        _objDlg.DTGErrorMsg(Name, SeverityLevel.SV_DEBUG1,
                                            "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
                }
                else
                    _objDlg.DTGErrorMsg(Name, SeverityLevel.SV_DEBUG1, "myAppleytitem manger is nothing ");
            }
            catch (NullReferenceException ex)
            {
                // Catches, for example, a null _objDlg while a failure is being reported. Other
                // exception types are not caught here.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Asks the host to open the About control. It writes three handles in order: the invoke
        /// id, the view name to open and the open operation. Each failure is logged and the next
        /// write still runs.
        /// </summary>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            GeneralCodes result = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (result != GeneralCodes.AI_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.SV_DEBUG1,
                                    "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }

            result = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (result != GeneralCodes.AI_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.SV_DEBUG1,
                                    "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }

            result = _objAppManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (result != GeneralCodes.AI_OK)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.SV_DEBUG1,
                                    "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        /// <summary>
        /// Prints through the applet item manager of the item wrapper, so SetAppletItemManagRef
        /// must have run.
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.Print(_objSvItems.AppletItemManager);
        }

        /// <summary>
        /// Switches the visible child view, the help id and the title for a tag. A null or unknown
        /// tag changes nothing. For example, "Diagnosis_Configuration" sets help id 1014, shows the
        /// configuration docked to fill and sets the title to the component text, " / ", and the
        /// FEX_DgnConfig text.
        /// </summary>
        private void ShowControl(string strTagValue)
        {
            if (strTagValue != null)
            {
                // Scrolls the container back to the top first, so the newly shown view does not
                // open at the old view's scroll offset.
                panel3.AutoScrollPosition = new Point(0, 0);
                switch (strTagValue)
                {
                    case "DiagnosisOverview":
                        // This value is what IContextHelp.ContextHelpID returns to the host.
                        _intHelpId = 1012;
                        
                        diagnosisOverview1.Visible = true;
                        diagnosis_Configuration1.Visible = false;
                        _strDisplay = DTMHelper.GetTextFromResource(STR_COMPONENT_NAME) + @" / " +
                                      DTMHelper.GetTextFromResource("FEX_DgnOverview");
                        lblWindowName.Text = _strDisplay;
                        break;

                    case "Diagnosis_Configuration":
                        _intHelpId = 1014;
                        
                        diagnosis_Configuration1.Visible = true;
                        diagnosis_Configuration1.Dock = DockStyle.Fill;
                        diagnosisOverview1.Visible = false;                        
                        _strDisplay = DTMHelper.GetTextFromResource(STR_COMPONENT_NAME) + @" / " +
                                      DTMHelper.GetTextFromResource("FEX_DgnConfig");
                                lblWindowName.Text = _strDisplay;
                        break;
                }
            }
        }

        /// <summary>
        ///   Updates the User Interface
        /// </summary>
        private void RefreshUI()
        {
            // Sets the title to the plain component text and rebuilds the culture and the
            // navigation tree from the host. InitDiagnosis calls ShowControl right after this,
            // which replaces the title with the view-specific one.
            try
            {
                _strDisplay = _objAlwaysView.LoadResString(STR_COMPONENT_NAME);
                lblWindowName.Text = _strDisplay;
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Fills radTreeView1 for this component. InitDiagnosis then reads the tree's root
                // and its children to set up navigation.
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);

                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This method is invoked when the user clicks 'Yes', 'OK' or 'Apply' button.
        /// </summary>
        private void SaveChanges()
        {
            bool blnDiagMsg = false;

            // DataState will contain the information about whether there are any Invalid data and the data is modified or not.
            DataState eDiscard = DataState.DATASTATE_VALID;
            // Without the item handler, the state stays DATASTATE_VALID and nothing is saved.
            if (dtgCtrlItemHandler1 != null)
                eDiscard = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            
            // Invalid data asks whether to discard. Modified data is committed and downloaded when
            // connected. Unchanged valid data does nothing.
            switch (eDiscard)
            {
                // There are some invalid data present in the input controls.
                case DataState.DATASTATE_INVALID:
                    // Diaplay a message box to confirm whether user wants to discard the changes.
                    if (_objDlg.DTGMessageBox("There are some invalid data in the DTM. Do you wish to discard your changes?", 
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.DefaultDesktopOnly, 
                                               "Invalid Data", "", 0L)
                        == DialogResult.Yes)
                    {
                        // On Yes the changes are discarded. On No the invalid input stays in the
                        // controls. Either way communication is then marked inactive.
                        if (dtgCtrlItemHandler1 != null)
                            dtgCtrlItemHandler1.DiscardDataChanges();
                    }

                    // Communication is over, So need to disable the communication related controls.
                    _objAlwaysView.CommunicationActive = false;
                    break;

                // Valid data are present in the input controls.
                case DataState.DATASTATE_MODIFIED:
                {
                        // Check the connection status of the device.
                        if (_objAlwaysView.IsConnected)
                        {
                            // Commits edits before downloading, so the sequence sends the
                            // committed values. The connection is checked again after the commit,
                            // so a connection lost meanwhile skips the download.
                            if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.CommitDataChanges();

                            // Check the connection status of the device.
                            if (_objAlwaysView.IsConnected)
                            {
                                // Download the Diagnosis data for Device / Simulation.
                                if (diagnosisOverview1.Visible && diagnosisOverview1.IsSimulation)
                                {
                                    // The device connected is a HART Interface and the user is in Simulation mode.
                                    _objdiagnosisDownload = _objSequenceManager.RegisterSequence("DiagnosisSimulationDownload", 0);
                                     // The handler is attached before Force, so state changes
                                     // raised once the sequence runs are not missed. The
                                     // simulation branch is taken only when the overview is
                                     // visible and in simulation mode.
                                     _objdiagnosisDownload.SequenceStateChanged += diagnosisDownload_OnSequenceStateChanged;
                                    _objdiagnosisDownload.Force();
                                }

                                // Download the Diagnosis Configuration
                                else if (diagnosis_Configuration1.Visible)
                                {
                                    // The device connected is a HART Interface and the user wants to save the diagnosis configuration data (not simulation).
                                    _objdiagConfDownload = _objSequenceManager.RegisterSequence
                                        ("Download_DiagConfiguration", 0);
                                    // Used when the configuration view is visible. If the overview
                                    // is visible but not in simulation, neither branch runs, and
                                    // the committed data is not downloaded.
                                    _objdiagConfDownload.SequenceStateChanged += diagConfDownload_OnSequenceStateChanged;
                                    // The Apply flag is cleared only when Force reports AI_OK.
                                    if (_objdiagConfDownload.Force() == GeneralCodes.AI_OK)
                                    {
                                        //Reset Apply Button Press
                                        _blnApplyPressed = false;
                                    }
                                }
                            }
                        }
                        else
                            _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.SV_INFORMATION, 
                                "Device is not connected!");
                    }                 
                    break;
                // The data are valid and there are no modifications.
                case DataState.DATASTATE_VALID:
                    break;
            }
        }

        /// <summary>
        /// Drives the configuration download. WRITE_OK records the write, EXIT releases
        /// communication and unregisters the sequence if a write happened, and every other state is
        /// acknowledged with ACTION_OK so the sequence continues. If handling fails, the state is
        /// still acknowledged unless it is EXIT.
        /// </summary>
        private void diagConfDownload_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.STATE_WRITE_OK:
                        _blnWriteConfigActive = true;
                        break;

                    case Sequence.STATE_EXIT:
                        if (_blnWriteConfigActive)
                        {
                            _objAlwaysView.CommunicationActive = false;
                            _objSequenceManager.UnRegisterSequence("Download_DiagConfiguration");
                        }
                        break;

                    default:
                        if ((e.SeqState != Sequence.STATE_EXIT) && (_objdiagConfDownload != null))
                            _objdiagConfDownload.DOAction(Sequence.ACTION_OK);
                        break;
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.STATE_EXIT) && (_objdiagConfDownload != null))
                    _objdiagConfDownload.DOAction(Sequence.ACTION_OK);
            }
        }

        /// <summary>
        /// Sequence for Download Diagnosis Data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void diagnosisDownload_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Drives the simulation download. Every state is logged and every non-EXIT state is
            // acknowledged, including WRITE_OK, which also sets the write flag. For example,
            // states A, WRITE_OK, EXIT give: A acknowledged; flag set and acknowledged; then
            // communication cleared if Apply was pressed, and the flag reset. An EXIT with no
            // earlier WRITE_OK does nothing.
            try
            {
                _objDebugger.DTGDebugMessage("Diagnosis    ", Severity.Error, "Sequence State is " + e.SeqState);
                if (e.SeqState == Sequence.STATE_WRITE_OK) _blnWriteActive = true;
                if (_blnWriteActive && (e.SeqState == Sequence.STATE_EXIT))
                {
                    // Only an Apply-started download clears communication here.
                    if (_blnApplyPressed) _objAlwaysView.CommunicationActive = false;
                    _blnWriteActive = false;
                }
                else
                {
                    if (e.SeqState != Sequence.STATE_EXIT && _objdiagnosisDownload != null)
                    {
                        _objdiagnosisDownload.DOAction(Sequence.ACTION_OK);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.STATE_EXIT && _objdiagnosisDownload != null)
                    _objdiagnosisDownload.DOAction(Sequence.ACTION_OK);
            }
        }

        /// <summary>
        /// The menu item's check state has already changed. ShowHeaderBar reads it to lay out the
        /// header.
        /// </summary>
        private void DTmToolBarToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            ShowHeaderBar();
        }

        //to handle the case from header bar
        private void DTmIdentficationToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Copies the menu's check state to the identification header button, then recomputes
            // the header layout.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Maps the four combinations of toolbar and identification check states to a header mode.
        /// Both checked sets ShowMenuAndIdent false. Only the toolbar sets ShowMenuAndTool. Neither
        /// sets ShowOnlyMenuBar. Only identification sets ShowMenuAndIdent true. An indeterminate
        /// check state matches no branch and changes nothing.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// The reverse of the menu handler. It copies the header button state into the
        /// identification menu item, then recomputes the layout.
        /// </summary>
        private void DtgHeaderBar1HeaderClick(object sender, System.EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Menu "Show Navigation" is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Keeps the header navigation button in step with the menu and shows or collapses the
            // tree panel to match.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// The help file name comes from the items, and the country code is passed as an integer
        /// language id. It must therefore convert with Convert.ToInt32, and _objSvItems must still
        /// exist.
        /// </summary>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        /// <summary>
        /// Releases host links in a fixed order. Communication is cleared on every call.
        /// Unregistering the item handler and unsubscribing events happen once, guarded by
        /// _blnDisposed. The finally block, which also runs after the early return, unregisters the
        /// child views and this view and disposes the item wrapper, which is then set to null so it
        /// happens once.
        /// </summary>
        private void Cleanup() 
        {
            try
            {
                //To Unlock the device when HI device is connected
                _objAlwaysView.CommunicationActive = false;

                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Clean Up Called");
                if (_blnDisposed)
                    return;

                // The item handler is unregistered before its field is set to null. After this the
                // control no longer tracks data changes.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();

                // Unsubscribing stops further user-level or lock events from reaching
                // UpdateGuiForUserLevel, which would read _objAlwaysView after it is set to null
                // below.
                _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // Unregistering needs the applet item manager owned by _objSvItems, so it runs
                // before Dispose.
                if (_objSvItems != null)
                {
                    diagnosisOverview1.Cleanup();                
                    _objSvItems.AppletItemManager.fncUnRegisterView(diagnosisOverview1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(diagnosis_Configuration1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Collapsing Panel1 hides the tree and gives its space to the view panel.
        /// </summary>
        private void ShowNavigation(bool show)
        {
            if (!show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Holds 0 until ShowControl runs and then the id of the current view. For example, it is
        /// 1012 after InitDiagnosis shows the overview.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return _intHelpId; }
        }

        /// <summary>
        /// Function to Close Control per User Actions.
        /// </summary>
        private void CloseControlHelper()
        {
            // Outside simulation, the control closes at once unless a release is already in
            // progress. In simulation there are two cases. A close from the frame shows an
            // information box and calls CloseGUI on OK. Otherwise, or if that box does not return
            // OK, a Yes/No warning is shown and Yes calls CloseGUI.
            diagnosisOverview1.BlnOkPressed = true;
            if (!diagnosisOverview1.IsSimulation)
            {
                if (!_blnPrepareFlg) _objSvItems.CloseActivex(_strInvokeID);
            }
            else if (_blncloseCalledFromFrame &&
            _objDlg.DTGMessageBox(DTMHelper.GetTextFromResource("DTM_ACT_TRM_SIMULATION"),
                                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly,
                                              DTMHelper.GetTextFromResource("DTM_Information"), "",
                                              0L) == DialogResult.OK) CloseGUI();
            else if (_objDlg.DTGMessageBox(DTMHelper.GetTextFromResource("FEX_DgnWaringMessage"),
                                                                          MessageBoxButtons.YesNo,
                                                                          MessageBoxIcon.Question,
                                                                          MessageBoxDefaultButton.Button1,
                                                                          MessageBoxOptions.DefaultDesktopOnly,
                                                                          DTMHelper.GetTextFromResource("FEX_DgnWaring"), "",
                                                                          0L) == DialogResult.Yes) CloseGUI();
         }

        /// <summary>
        /// Leaves simulation before closing. Communication is turned back on, edits are discarded,
        /// and the overview is asked to switch simulation off. When SwitchOffSimulation returns
        /// true, the close is left to diagnosisOverview1_OnSimulationSwitchOver, which closes only
        /// while BlnokClicked is set.
        /// </summary>
        private void CloseGUI()  // Function Close GUI
        {
            // since we are in simulation mode return normal mode if return to device was pressed
            _objAlwaysView.CommunicationActive = true;
            if (dtgCtrlItemHandler1 != null)
                dtgCtrlItemHandler1.DiscardDataChanges();
            if (!diagnosisOverview1.SwitchOffSimulation())
                if (!_blnPrepareFlg) _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Handles both the Cancel button and button 4. Marking the close as user-started makes
        /// CloseControlHelper skip the frame message and stops PrepareToRelease from running the
        /// helper again.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            BlnokClicked = true;
            XMLHelper.BReleaseOrderedFromFrame = false;
            _blncloseCalledFromFrame = false;
            CloseControlHelper();
        }

        /// <summary>
        /// Same steps as Cancel. OK does not call SaveChanges; only Apply downloads data.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            BlnokClicked = true;
            XMLHelper.BReleaseOrderedFromFrame = false;
            _blncloseCalledFromFrame = false;
            CloseControlHelper();
        }

        /// <summary>
        /// The enable argument is ignored. Every notice only clears the Apply flag.
        /// </summary>
        private void DiagnosisOverview1EnableDisableGUIEvent(bool enable)
        {
            _blnApplyPressed = false;
        }

        /// <summary>
        /// A failed switch-off is reported, but the close still goes ahead. When OK, Cancel or
        /// Close started this path, the flag is cleared and the control closes unless a release is
        /// already in progress.
        /// </summary>
        private void diagnosisOverview1_OnSimulationSwitchOver(bool blnSuccess)
        {
            if (!blnSuccess) _objDlg.DTGMessageBox("Not Able to SwitchOFF Simulation",
                                              MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly,
                                              "Error", "", 0L);

            // if OkButton of the Control was clicked disable communication and send
            // close control request
            if (BlnokClicked)
            {
                // reset the flag BlnOkClicked
                BlnokClicked = false;
                // close control
                if (!_blnPrepareFlg) _objSvItems.CloseActivex(_strInvokeID);
            }
        }

        /// <summary>
        /// Sets the flag before SaveChanges, so the download handlers can tell that this download
        /// came from Apply.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            _blnApplyPressed = true;
            SaveChanges();
        }

        /// <summary>
        /// Copies the header navigation button state into the menu item and shows or collapses the
        /// tree panel.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// To Show the Selected Node Control
        /// handles the Mouse Up event from treeview control
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void RadTreeView1NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Chooses a view from the clicked node. The node's text, or its parent's text, is
            // compared case-insensitively in the frame culture with the overview and configuration
            // resource texts. Clicking the root restores the previous selection. Clicking the same
            // node, or a child of it, again is ignored.
            try
            {
                if (e.Node.Text == _objAlwaysView.LoadResString(STR_COMPONENT_NAME))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // GetParentByDepth(Level - 1) gives the ancestor one level up. For example, a
                // level-2 node under the last selected level-1 node returns here.
                if (e.Node == _lastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                {
                    return;
                }
                if (String.Compare(e.Node.Text, _objAlwaysView.LoadResString("FEX_DgnOverview"),
                                   true, _objAlwaysView.CurrentFrameCulture) == 0 ||
                    e.Node.GetParentByDepth(e.Node.Level - 1) != null &&
                    String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text,
                                   _objAlwaysView.LoadResString("FEX_DgnOverview"),
                                   true, _objAlwaysView.CurrentFrameCulture) == 0)
                {
                    ShowControl("DiagnosisOverview");
                }

                else if (String.Compare(e.Node.Text, _objAlwaysView.LoadResString("FEX_DgnConfig"),
                                        true, _objAlwaysView.CurrentFrameCulture) == 0 ||
                         e.Node.GetParentByDepth(e.Node.Level - 1) != null &&
                         String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text,
                                        _objAlwaysView.LoadResString("FEX_DgnConfig"),
                                        true, _objAlwaysView.CurrentFrameCulture) == 0)
                {
                    ShowControl("Diagnosis_Configuration");
                }
                // The node is remembered even when it matched neither view, so the next click
                // compares against it.
                _lastSelectedNode = e.Node;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, ex.ToString());
            }
        }

        #endregion

        #region Public Members method

        // Get the reference to the FDTManager implementation
        bool IDtmActiveXControl.Init
            (String invokeId, String functionCall, IDtm dtm)
        {
            // Connects the control to the host. It gets the FDT manager callback, its always-view
            // and applet item manager, and registers this view. It then publishes shared
            // references to DTMHelper, starts the form, sets up the UI and item handler, and makes
            // the control visible. A false return means the host did not accept the control.
            try
            {
                if (dtm == null)
                    return false;
                // A dtm that is not an IFDTManagerCallback gives null here. blnRegistered then
                // stays false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                XMLHelper.DTM = _objFDTManagerRef;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback alwView =  _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)alwView;
                }
                _objIView = this;
                bool blnRegistered = false;
                if (_objFDTManagerRef != null)
                {
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                    blnRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!blnRegistered)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                // Static DTMHelper members are shared by every user of the helper in the process,
                // so the latest Init decides what they hold. _objDlg and _objSvItems are only
                // non-null here if SetAppletItemManagRef has already run.
                DTMHelper._objAlwaysView = _objAlwaysView;
                DTMHelper.objDlg = _objDlg;
                DTMHelper.objSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                // Starts the form under this class's full type name. Any result other than AI_OK
                // ends Init before the UI is set up.
                GeneralCodes iRetStatus = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                                  "CALREREL.Src.Diagnosis.Diagnosis");
                if (iRetStatus !=
                    GeneralCodes.AI_OK)
                {
                    return false;
                }
                // With BeginInvoke, InitDiagnosis runs later on the UI thread. It may then finish
                // after Init has already returned true.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InitDiagnosis));
                else
                    InitDiagnosis();

                // Registers with the manager received in SetAppletItemManagRef, not with the one
                // fetched from the FDT manager above.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.Register(_objAppletItemManager, this);
                _strInvokeID = invokeId;
                // Set it as Visible=True to shof the control in the host                 
                Visible = true;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Reports a fatal error and runs the Cancel path, then restores the MDI cursor.
                // Only NullReferenceException is handled this way.
                CloseOnError(ex);
                if (_blnFromMdi)
                    if (Parent != null)
                        if (Parent.Parent != null)
                            Parent.Parent.Cursor = Cursors.Default;

                return false;
            }
        }

        // Close the device activex control. To be more efficient, a value can be used to "close" the form or control until
        // the close() will called by the FDTManager implementation.
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Set first, so CloseControlHelper, CloseGUI and the release notifications no longer
            // call CloseActivex while the release runs.
            _blnPrepareFlg = true;
            // After OK, Cancel or Close the flag is false. Only Cleanup then runs, because the
            // user-started close already went through CloseControlHelper.
            if (_blncloseCalledFromFrame)
            {
                // check whether the call has from frame or dtm itself
                if (!BlnokClicked) XMLHelper.BReleaseOrderedFromFrame = true;
                // When the helper is run with Invoke it finishes before the Cleanup call below
                // starts.
                if (InvokeRequired)
                    Invoke(new MethodInvoker(CloseControlHelper));
                else
                    CloseControlHelper();
            }
            // Runs after the helper on every call. The method always reports true.
            Cleanup();

            // Clean the resources
            return true;
        }

        #endregion

        #region IResources Implementation

        /// <summary>
        /// Before Init the resource id itself is returned. For example, "FEX_DgnConfig" comes back
        /// unchanged.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return resourceId;
             return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Only true has an effect: it hides the status bar and the MDI-only header buttons and
        /// records the MDI launch. Setting false does not undo an earlier true.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    DTMHelper.HideButtonsInCaseOfMdiView(ref dtgHeaderBar1);
                    _blnFromMdi = true;
                }
            }
        }

        /// <summary>
        /// Forwards the change to the FDT manager callback, so Init must have set it.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(String parameterName, String changedFrom, String changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter state changes are ignored by this view.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Returns null before Init. Otherwise the host's resource object is cast to Icon.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
             return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Returns null before Init. Otherwise the host's resource object is cast to Image.
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
             return (Image)_objAlwaysView.LoadResImage(resourceId);
        }
        /// <summary>
        /// Easy setup is not supported here. This and the next member leave their ref arguments
        /// unchanged.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion

        #region IView Implementation

        /// <summary>
        /// Runs the same Cleanup as PrepareToRelease and always reports VIEW_OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();            
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Nothing is hidden here. Visibility is controlled through Visible in the constructor and
        /// Init.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles a change of a registered item. A state info of 0 is ignored. The connect
            // item updates the connection flag, the diagnosis status and Enabled. Either release
            // item may close the control. Calculated items are passed on to the sequence with the
            // same identifier.
            try
            {
                if (lStateInfo == 0)
                    return ViewResult.VIEW_OK;
                if (_objSvItems == null)
                    return ViewResult.VIEW_ERROR;
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.VIEW_ERROR;
                object value = _objSvItems.GetItemCurrentValue(objItem);
                if (objItem.ItemName == "&&private&&Connect")
                {
                    // Only a value equal to 2, within double.Epsilon, sets connected. Any other
                    // value, for example 0 or 1, sets disconnected and the out-of-service status.
                    if (Math.Abs(Convert.ToDouble(value, _objCurrentCulture.NumberFormat) - 2) < double.Epsilon)
                    {
                        BlnConnected = true;
                        _objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DIAGONOSIS_STATUS_DETAILCONFIG_DOWNLOAD);
                    }
                    else
                    {
                        BlnConnected = false;
                        _objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DIAGONOSIS_STATUS_OUT_OF_SERVICE);
                    }
                    // The whole control, including its buttons, is disabled while disconnected.
                    if (BlnConnected)
                    {
                        Enabled = true;
                    }
                    else
                    {
                        Enabled = false;
                    }
                }
                // The connect item also reaches this switch and takes the default branch.
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                    {
                        // Both release items behave the same. A true value closes the control
                        // unless PrepareToRelease is already running.
                        var blnPrepare = Convert.ToBoolean(value, _objCurrentCulture.NumberFormat);
                        if (blnPrepare)
                            if (!_blnPrepareFlg)
                                _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    }
                    default:
                    {
                        // Only calculated items are forwarded. A name with no matching sequence is
                        // ignored.
                        if (objItem.ItemType == DTGSVItemType.CalculatedItem)
                        {
                            DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                            if (objSequence != null)
                                objSequence.RaiseEvent(objItem.ItemName, value, lStateInfo, bShadowValue);
                        }
                        break;
                    }
                }
                return ViewResult.VIEW_OK;
            }
            catch (Exception ex)
            {
                // Errors are logged as warnings and VIEW_OK is still returned, so the host sees no
                // failure.
                _objDebugger.DTGTraceMessage("Diagnosis - Notify Change", Severity.Warning,
                    "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.VIEW_OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Binds the control to the host's item manager. It creates the item wrapper and
            // sequence manager, registers the FDT items and the three host handles, and registers
            // the four private items. It then starts the upload sequence. Early failures return
            // VIEW_ERROR. Handle registration failures are only reported.
            try
            {
                // Stays VIEW_ERROR and is returned when FDT item registration or one of the first
                // three private items fails.
                var viewResult = ViewResult.VIEW_ERROR;
                _intViewHandle = lViewHandle;
                _objAppletItemManager = clsAppletItemManager;
                // Reads the country code from _objAlwaysView, so Init must already have set it.
                // Otherwise the NullReferenceException handler returns VIEW_ERROR.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // A new wrapper and sequence manager are built on every call over the given
                // manager. The dialog singleton is fetched here, so error reporting works only
                // after this point.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objSequenceManager = new DTGSequenceManager(_objSvItems);
                _objDlg = Dlg.GetInstance;
                DTMHelper.objSvItems = _objSvItems;
                if (!_objSvItems.RegisterFDTItems())
                    return viewResult;
                // Each handle registration fills its handle by ref. A failure is shown as fatal,
                // but the method goes on to the next registration.
                GeneralCodes intResult = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                                                                                           false, _intViewHandle,
                                                                                           ref _intFDTInvokeIdHdl);
                // Check the return value of the call to fncRegisterAppletItem
                if (intResult != GeneralCodes.AI_OK)
                {
                    // OnError
                    _objDlg.DTGErrorMsg
                        (STR_COMPONENT_NAME, SeverityLevel.DTM_FATAL_ERROR,
                         "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
                }
                intResult = _objAppletItemManager.fncRegisterViewAtAppletItem
                    ("&&private_FDT&&ActiveX_Viewname", false, _intViewHandle, ref _intFDTActiveXViewNameHdl);


                // Check the return value of the call to fncRegisterAppletItem
                if (intResult != GeneralCodes.AI_OK)
                {
                    // OnError
                    _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.DTM_FATAL_ERROR,
                                        "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
                }

                intResult = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                                                                              false, _intViewHandle,
                                                                              ref _intFDTOperationHdl);


                // Check the return value of the call to fncRegisterAppletItem
                if (intResult != GeneralCodes.AI_OK)
                {
                    // OnError
                    _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.DTM_FATAL_ERROR,
                                        "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
                }
                
                // The two release items are UINT8 and the connect and status items are FLOAT.
                // NotifyChanged converts their values with the stored culture.
                if (_objSvItems.Register(DataTypeId.DTV_UINT8, "&&private&&PreparetoRelease", false,
                                         DTGSVItemType.InternalSimpleItem) == null)
                    return viewResult;
                
                if (_objSvItems.Register(DataTypeId.DTV_UINT8, "&&private&&PreparetoReleaseComm", false,
                                         DTGSVItemType.InternalSimpleItem) == null)
                    return viewResult;
                
                if (_objSvItems.Register(DataTypeId.DTV_FLOAT, "&&private&&Connect", false,
                                         DTGSVItemType.InternalSimpleItem) == null)
                    return viewResult;
                
                // Unlike the three items above, a null result here does not end the method while
                // _objSvItems is set.
                if (_objSvItems.Register(DataTypeId.DTV_FLOAT, "&&private&&DiagnosisStatus", false,
                                         DTGSVItemType.InternalSimpleItem) == null)
                {
                    if (_objSvItems == null)
                    {
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to register &&private&&DiagnosisStatus");
                        return ViewResult.VIEW_ERROR;
                    }
                }
                // The upload runs through the host's always-view. A failure is only logged and the
                // method still returns VIEW_OK.
                intResult = _objAlwaysView.StartSequence("DiagnosisUpload");
                if (intResult != GeneralCodes.AI_OK)
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to start Diagnosis Upload Sequence " + intResult);
                if (_blnFromMdi)
                    if (Parent != null)
                        if (Parent.Parent != null)
                            Parent.Parent.Cursor = Cursors.Default;


                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is handled. It is traced, the MDI cursor is
                // restored, and VIEW_ERROR is returned.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                if (_blnFromMdi)
                    if (Parent != null)
                        if (Parent.Parent != null)
                            Parent.Parent.Cursor = Cursors.Default;


                return ViewResult.VIEW_ERROR;
            }
        }

        /// <summary>
        /// Nothing is shown here. Init makes the control visible after it has registered.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1806")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public ViewResult Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion

        #region Private Members

        private void InitDiagnosis()
        {
            // Sets up the UI on the UI thread. It gives both child views the always-view and
            // registers them, subscribes to user-level changes, and connects if needed. It then
            // builds the title and tree, shows the overview and enables navigation only when the
            // tree's root has children.
            try
            {
                diagnosisOverview1.SetStartAlwView(_objAlwaysView);
                _objAppManager.fncRegisterView(diagnosisOverview1);

                diagnosis_Configuration1.SetStartAlwView(_objAlwaysView);
                _objAppManager.fncRegisterView(diagnosis_Configuration1);

                RegisterEvent();
                // Connect runs only while the shared connection flag is false, so an instance
                // opened while already connected does not connect again.
                if (!BlnConnected) _objSvItems.Connect("");

                lblWindowName.Font = new Font(Font, FontStyle.Bold);
                RefreshUI();
                // The overview is the starting view, with help id 1012 and its own title.
                ShowControl("DiagnosisOverview");
                // Navigation starts disabled and is enabled only when the root node has children.
                dtgHeaderBar1.EnableNavigationButton = false;
                dtgHeaderBar1.VisibleButtonDevice = false;
                dtgHeaderBar1.VisibleButtonDataBase = false;
                // With an empty tree the method returns here and skips the size setting and the
                // cursor reset.
                if (radTreeView1.Nodes.Count == 0) return;

                if (radTreeView1.Nodes[0].Nodes.Count > 0) dtgHeaderBar1.EnableNavigationButton = true;

                if (radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    // The first child counts as already selected, so clicking it first does not
                    // reload the overview.
                    _lastSelectedNode = radTreeView1.Nodes[0].Nodes[0];
                    radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);

                    dtgHeaderBar1.EnableNavigationButton = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                //set size so that the document get formed properly
                Size = new Size(760, 560);
                // Resets the grandparent's cursor once the UI is ready when launched from MDI.
                if (_blnFromMdi)
                    if (Parent != null)
                        if (Parent.Parent != null)
                            Parent.Parent.Cursor = Cursors.Default;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reports a fatal error through the host's resource texts, logs the message and stack
        /// trace, then runs the Cancel path. This needs _objDlg and _objAlwaysView to be set.
        /// </summary>
        private void CloseOnError(NullReferenceException ex)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString
                                    ("DTM_DIAGNOSIS"), SeverityLevel.SV_ERROR,
                                _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            // A new sender and empty arguments are passed, because the Cancel handler ignores
            // both.
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

    

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. Host unregistration happens in Cleanup,
            // through IView.Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.diagnosisOverview1 = new CALREREL.Src.Diagnosis.DiagnosisOverview();
            this.diagnosis_Configuration1 = new CALREREL.Src.Diagnosis.DiagnosisConfiguration();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(897, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.FDT_DISCONNECT;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.DATASOURCE_DEVICE;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.DIAGONOSIS_STATUS_OUT_OF_SERVICE;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.INSTANCEDATASET_CONFIG_AND_DEVICE;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 832);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(897, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(897, 715);
            this.splitContainer1.SplitterDistance = 190;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 711);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(188, 714);
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 677);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = true;
            this.dtgButtonControl1.Size = new System.Drawing.Size(703, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.diagnosisOverview1);
            this.panel3.Controls.Add(this.diagnosis_Configuration1);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(703, 644);
            this.panel3.TabIndex = 2;
            // 
            // diagnosisOverview1
            // 
            this.diagnosisOverview1.AutoScroll = true;
            this.diagnosisOverview1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagnosisOverview1.Location = new System.Drawing.Point(-1, 2);
            this.diagnosisOverview1.MinimumSize = new System.Drawing.Size(581, 551);
            this.diagnosisOverview1.Name = "diagnosisOverview1";
            this.diagnosisOverview1.Size = new System.Drawing.Size(699, 784);
            this.diagnosisOverview1.TabIndex = 1;
            // 
            // diagnosis_Configuration1
            // 
            this.diagnosis_Configuration1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagnosis_Configuration1.Location = new System.Drawing.Point(3, 3);
            this.diagnosis_Configuration1.Name = "diagnosis_Configuration1";
            this.diagnosis_Configuration1.Size = new System.Drawing.Size(567, 213);
            this.diagnosis_Configuration1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(703, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(18, 4);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 13);
            this.lblWindowName.TabIndex = 0;
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Diagnosis";
            this.Size = new System.Drawing.Size(897, 854);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden control that tracks whether input data is valid or modified, and commits or
        /// discards it. Cleanup sets it to null, after which SaveChanges and CloseGUI skip it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private Label lblWindowName;
        private DTGButtonControl dtgButtonControl1;
        private RadTreeView radTreeView1;
        /// <summary>
        /// Both views sit in panel3. ShowControl makes exactly one of them visible, and Cleanup
        /// unregisters both from the item manager.
        /// </summary>
        private DiagnosisOverview diagnosisOverview1;
        private DiagnosisConfiguration diagnosis_Configuration1;
    }
    #endregion
}
