/*
 * Hosts a calibration view inside an FDT frame as a WinForms control. It shows a navigation tree,
 * gas and liquid frequency and K-factor fields, sensor combos, and buttons for current-output
 * adjustment. Init connects the control to the frame: it fetches the always-view and the applet
 * item manager, registers and starts the view, and shares those references through DTMHelper. It
 * then builds the GUI on the UI thread, reads KSET and subscribes to culture, user-level and lock
 * events. After that, NotifyChanged sends each changed item by name to a handler, mostly through
 * BeginInvoke, and ApplyUserAccess combines the lock flag with the user level to decide which
 * controls are usable. PrepareToRelease and Destroy both end in Cleanup, which detaches everything
 * and only does its work once.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Telerik.WinControls.UI;

#endregion

namespace CALREREL.Src.Calibration
{
    public sealed partial class Calibration : UserControl,
                                              IDtmActiveXControl,
                                              IView,
                                              IResource,
                                              IContextHelp
    {
        /// <summary>
        /// Width given to each of the six label-combo controls in InitSize, so their drop-downs
        /// line up at one width.
        /// </summary>
        private const int COMBO_WIDTH = 100;
        #region constants
        private const int INT_FDT_OPERATION_HDL = -1;
        private const int INT_FDT_ACTIVE_X_VIEW_NAME_HDL = -1;
        /// <summary>
        /// Passed to DTMHelper.MakeTree to choose which tree to build, and used as the source tag
        /// in debug logs and in the fatal-error dialog.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration";
        #endregion

        #region Protected variables

        /// <summary>
        /// Help dialog created once in the constructor; readonly, so it lives as long as the
        /// control.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Starts at the same value as INT_FDT_ACTIVE_X_VIEW_NAME_HDL.
        /// </summary>
        private int _intFDTInvokeIdHdl = INT_FDT_ACTIVE_X_VIEW_NAME_HDL;
        private DTGSVItems _objSvItems;
        #endregion

        #region Private variables

        /// <summary>
        /// Shared debug logger obtained from the GetInstance property; every catch block and
        /// Cleanup write to it.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set by Cleanup when it finishes; once true, later Cleanup calls return at once, so
        /// PrepareToRelease and Destroy can both call it.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Read from the "&amp;&amp;private_Fdt&amp;&amp;Locked" item in ApplyUserAccess and in
        /// NotifyChanged; true puts the view into a read-only, close-only state.
        /// </summary>
        private bool _blnFdtLocked;
        private readonly int _intHelpIndex;

        /// <summary>
        /// Frame-side view that supplies culture, user level, resource strings and the events
        /// hooked in RegisterEvent; set in Init by casting the start-always callback, and cleared
        /// in Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Set in Init; used to start this form and to register the print view.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// Rebuilt from the frame's country code on each culture change; NotifyChanged uses it to
        /// parse the release flags.
        /// </summary>
        private CultureInfo _objCurrentFrameCulture;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Looked up in NotifyChanged's default branch to forward variable changes to a sequence.
        /// </summary>
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Invoke id kept from Init so a release request can close this control with CloseActivex.
        /// </summary>
        private string _strInvokeID;
        private GeneralCodes _rc;

        /// <summary>
        /// Fixed context help id reported to the frame.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1055;
            }
        }

        /// <summary>
        /// Filled by ref from the KSET item during Init, just before KFactorSetChanged runs.
        /// </summary>
        private int _kSetValue;
        #endregion

        #region Designer variables

        private SplitContainer splitContainer1;
        private Panel panel1;
        private DTGButtonControl dtgButtonControl1;
        private Panel panel2;
        private DTGStatusBar dtgStatusBar1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGLabel dtglblWindowName;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private RadTreeView tvwCalibrationTree;
        private Label lblCaption;
        private Panel panel3;
        private Panel pnlControls;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox grpGasData;
        private TableLayoutPanel tblLytPnlGasData;
        private GroupBox grpBxGasFreqSet;
        private TableLayoutPanel tblLytPnlFreqSet;
        private DTGLabelTextUnit txtBxGasFreq8;
        private DTGLabelTextUnit txtBxGasFreq7;
        private DTGLabelTextUnit txtBxGasFreq6;
        private DTGLabelTextUnit txtBxGasFreq5;
        private DTGLabelTextUnit txtBxGasFreq4;
        private DTGLabelTextUnit txtBxGasFreq1;
        private DTGLabelTextUnit txtBxGasFreq2;
        private DTGLabelTextUnit txtBxGasFreq3;
        private DTGLabelTextUnit txtGasKAvg;
        private GroupBox grpBxGasKFactor;
        private TableLayoutPanel tblLytPnlGasKFctrSet;
        private DTGLabelTextUnit txtBxGasKFctr8;
        private DTGLabelTextUnit txtBxGasKFctr5;
        private DTGLabelTextUnit txtBxGasKFctr7;
        private DTGLabelTextUnit txtBxGasKFctr2;
        private DTGLabelTextUnit txtBxGasKFctr6;
        private DTGLabelTextUnit txtBxGasKFctr1;
        private DTGLabelTextUnit txtBxGasKFctr4;
        private DTGLabelTextUnit txtBxGasKFctr3;
        private GroupBox grpLiquidData;
        private TableLayoutPanel tblLytPnlLiqData;
        private GroupBox grpBxLiqFreqSet;
        private TableLayoutPanel tblLytPnlLiqFreqSet;
        private DTGLabelTextUnit txtBxLiqFreq8;
        private DTGLabelTextUnit txtBxLiqFreq7;
        private DTGLabelTextUnit txtBxLiqFreq6;
        private DTGLabelTextUnit txtBxLiqFreq5;
        private DTGLabelTextUnit txtBxLiqFreq4;
        private DTGLabelTextUnit txtBxLiqFreq1;
        private DTGLabelTextUnit txtBxLiqFreq2;
        private DTGLabelTextUnit txtBxLiqFreq3;
        private DTGLabelTextUnit txtLiqKAvg;
        private GroupBox grpBxLiqKFactor;
        private TableLayoutPanel tblLytPnlLiqKFctrSet;
        private DTGLabelTextUnit txtBxLiqKFctr8;
        private DTGLabelTextUnit txtBxLiqKFctr5;
        private DTGLabelTextUnit txtBxLiqKFctr7;
        private DTGLabelTextUnit txtBxLiqKFctr2;
        private DTGLabelTextUnit txtBxLiqKFctr6;
        private DTGLabelTextUnit txtBxLiqKFctr1;
        private DTGLabelTextUnit txtBxLiqKFctr4;
        private DTGLabelTextUnit txtBxLiqKFctr3;
        private GroupBox grpCurrentOutCalibration;
        private GroupBox grpMeasuredCurrent;
        private DTGLabelTextUnit txtCurrOutput;
        private GroupBox grpBalancePoints;
        private Button btnTrim;
        private DTGLabelTextUnit txtMeasCurrent_1;
        private Button btnAdjust;
        private RadioButton rbtAdjustment20mA;
        private RadioButton rbtAdjustment4mA;
        private GroupBox grbRangeValues;
        private DTGLblCmbUnit cboKLinearization;
        private DTGLblCmbUnit cboKSet;
        private DTGLblCmbUnit cboSwirl;
        private DTGLblCmbUnit cboGasKProtection;
        private DTGLblCmbUnit cboConverter;
        private DTGLblCmbUnit cboVortex;
        /// <summary>
        /// Designer container for the components that need disposal.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region constructor

        /// <summary>
        /// Builds the designer controls, then wires the header-bar menu and help events. It
        /// collapses the navigation pane and hides the file, database, settings and device items,
        /// and finally fixes the combo widths.
        /// </summary>
        public Calibration()
        {
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click +=  HelpDTMToolStripMenuItemClick;
            // The help button, the help menu item and the control's HelpRequested event (F1) all
            // go to the same handler.
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;

            // The tree pane stays collapsed until LoadTreeNodes finds child nodes under the first
            // root.
            splitContainer1.Panel1Collapsed = true;

            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonToDevice = false;
            dtgHeaderBar1.VisibleButtonFromDevice = false;
            



            dtgHeaderBar1.AboutToolStripMenuItem.Click +=   AboutToolStripMenuItemClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click +=   CloseToolStripMenuItemClick;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click +=  DtgHeaderBar1PrintButtonClick;

            // Must run after InitializeComponent, because the combo controls are created there.
            InitSize();
        }

        private void InitSize()
        {
            cboSwirl.ComboWidth = COMBO_WIDTH;
            cboVortex.ComboWidth = COMBO_WIDTH;
            cboConverter.ComboWidth = COMBO_WIDTH;
            cboGasKProtection.ComboWidth = COMBO_WIDTH;
            cboKLinearization.ComboWidth = COMBO_WIDTH;
            cboKSet.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Creates a print view and registers it with the applet item manager; it is shown only
        /// when registration returns OK. Depends on _objAppletItemManager, which Init sets.
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            IView objIView = new DTMPrintView();
            GeneralCodes returnCode = _objAppletItemManager.fncRegisterView(objIView);
            if (returnCode == GeneralCodes.OK)
                objIView.Show();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Called last in Init, after registration and GUI setup; Cleanup removes the same three
        /// handlers. Both user-level and lock events go to one handler, because ApplyUserAccess
        /// recomputes the state from both sources each time.
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        /// <summary>
        /// The frame may raise this on another thread; BeginInvoke queues ApplyUserAccess on the UI
        /// thread without blocking the caller.
        /// </summary>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)ApplyUserAccess);

            else
                ApplyUserAccess();
        }

        /// <summary>
        /// Method to get the changed culture for the frame
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="ca">ca.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is stored before the refresh is queued, so NotifyChanged sees the new
            // culture even if RefreshStrings runs later.
            _objCurrentFrameCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)RefreshStrings);

            else
                RefreshStrings();
        }

        /// <summary>
        /// The lock flag sets a baseline for buttons and adjust controls, then the user level
        /// overrides it. Example: unlocked with a COMMIS user, the baseline shows buttons 1–3 with
        /// "Cancel". COMMIS then hides buttons 1 and 3, relabels button 2 as "Close", disables
        /// adjust and trim, but keeps the device button enabled. Other user levels keep the
        /// baseline.
        /// </summary>
        private void ApplyUserAccess()
        {
            // The lock value is parsed with the frame culture's number format.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),_objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Printing is re-enabled on each pass, so a level change away from MONTR restores it.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked;
            dtgHeaderBar1.EnableButtonDevice = !_blnFdtLocked;
            dtgHeaderBar1.EnableToDeviceButton = !_blnFdtLocked;

            rbtAdjustment20mA.Enabled = !_blnFdtLocked;
            rbtAdjustment4mA.Enabled = !_blnFdtLocked;
            btnAdjust.Enabled        = !_blnFdtLocked;
            btnTrim.Enabled          = !_blnFdtLocked;

            // Locked: only button 2 stays, labelled Close; unlocked: buttons 1–3 are shown with
            // Cancel.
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
            // Runs after the lock baseline, so restrictive user levels win whether or not the view
            // is locked.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.COMMIS:
                    {
                        dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.EnableButtonDevice = true;
                        dtgHeaderBar1.EnableToDeviceButton = false;
                        dtgButtonControl1.ShowButton1 = false;
                        dtgButtonControl1.ShowButton2 = true;
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.ShowButton4 = false;
                        dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");

                        rbtAdjustment20mA.Enabled = false;
                        rbtAdjustment4mA.Enabled = false;
                        btnAdjust.Enabled        = false;
                        btnTrim.Enabled          = false;
                    }
                    break;
                // MONTR also disables printing, which the baseline had enabled.
                case SV4USER.MONTR:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");

                    rbtAdjustment20mA.Enabled = false;
                    rbtAdjustment4mA.Enabled = false;
                    btnAdjust.Enabled = false;
                    btnTrim.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The tree is built first, because it makes the control visible and sets the navigation
        /// state. Strings and access rights follow, then the fixed size.
        /// </summary>
        private void PerformGUIOperations()
        {
            LoadTreeNodes();
            RefreshStrings();
            ApplyUserAccess();
            ReSize();
        }

        /// <summary>
        /// Reloads visible texts by resource key from the frame, so a culture change only needs
        /// this method.
        /// </summary>
        private void RefreshStrings()
        {
            dtglblWindowName.Text = _objAlwaysView.LoadResString("DTM_CALIBRATION");
            grpCurrentOutCalibration.Text = _objAlwaysView.LoadResString("CURRENTCALIBRATION");
            grbRangeValues.Text = _objAlwaysView.LoadResString("SENSORDATA");
            grpGasData.Text = _objAlwaysView.LoadResString("GASDATA");
            grpLiquidData.Text = _objAlwaysView.LoadResString("LIQUIDDATA");

            rbtAdjustment4mA.Text = _objAlwaysView.LoadResString("ADJUSTEMENT4A");
            rbtAdjustment20mA.Text = _objAlwaysView.LoadResString("ADJUSTEMENT20A");
            btnAdjust.Text = _objAlwaysView.LoadResString("ADJUST");
            btnTrim.Text = _objAlwaysView.LoadResString("ENDTRIMMING");
        }

        /// <summary>
        /// When the toolbar item is checked, the layout depends on the identification item: checked
        /// clears ShowMenuAndIdent, unchecked sets ShowMenuAndTool. When the toolbar is unchecked,
        /// ShowOnlyMenuBar is used without identification and ShowMenuAndIdent with it.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

   


        private void Cleanup()
        {
            try
            {
                // Returning here still runs finally, but after a completed Cleanup _objSvItems is
                // already null, so it does nothing.
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView = null;
                }
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;
                // The flag is set only after every step succeeds, so a failed run can be retried
                // by a later call.
                _blnDisposed = true;
                _objDebugger.DTGDebugMessage(" CleanUp", Severity.WRITE_EXTENSIVE_LOG, _blnDisposed.ToString(CultureInfo.InvariantCulture));
            }
            catch (NullReferenceException nrException)
            {
                _objDebugger.DTGDebugMessage(" CleanUp", Severity.WRITE_EXTENSIVE_LOG, nrException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG, nrException.Message);
            }
            finally
            {
                // Covers the exception path: items left alive because of an earlier failure are
                // unregistered and disposed here.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Builds the tree through DTMHelper by ref and disables navigation first. Only when the
        /// first root has children does it bold the root, select its first child, re-enable
        /// navigation, open the tree pane and expand all. Every path sets Visible to true, which
        /// undoes the hiding done in Init.
        /// </summary>
        private void LoadTreeNodes()
        {
            DTMHelper.MakeTree(ref tvwCalibrationTree, STR_COMPONENT_NAME);
            dtgHeaderBar1.EnableNavigationButton = false;
            // An empty tree returns early, after making the control visible.
            if (tvwCalibrationTree.Nodes.Count == 0)
            {
                Visible = true;
                return;
            }
            if (tvwCalibrationTree.Nodes[0].Nodes.Count > 0)
            {
                tvwCalibrationTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                tvwCalibrationTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                tvwCalibrationTree.ExpandAll();
            }
            Visible = true;
        }
        #endregion

        /// <summary>
        /// Shows a fatal-error dialog, closes the view by running the cancel-button handler, then
        /// logs the message and stack trace. Needs _objDlg and _objAlwaysView to be set.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Medium, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            // The cancel handler is called directly with placeholder sender and args.
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                         "NullReferenceException:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                         "Stack Trace :" + ex.StackTrace);
        }

        #region implemented members

        /// <summary>
        /// Method to initialize the User control and have irratadive updations based on the Applets
        /// </summary>
        /// <param name="invokeId">Applet invoker</param>
        /// <param name="functionCall">function Call</param>
        /// <param name="dtm">IDTM environment</param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm returns false before any state is touched.
                if (dtm == null) return false;
                // Hidden until LoadTreeNodes makes it visible, so the view is not seen half-built.
                Visible = false;
                // If dtm does not implement IFDTManagerCallback, bInvokeSuccess stays false and
                // Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var bInvokeSuccess = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback _objFDTAlwaysViewRef = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)_objFDTAlwaysViewRef;
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                    bInvokeSuccess = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                // Registration fails when the frame invokes the applet while switching views, or
                // when the view is already open.
                if (!bInvokeSuccess)
                {
                    // There will be no else condition since It will come to this condition only when FDT frame is invoiking the appplet while switching or the view is aleady invoked.
                    _objDebugger.DTGDebugMessage("CALREREL - Calibration", Severity.WRITE_EXTENSIVE_LOG, "Returning since not registered.");
                    return false;
                }
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Starts the form by its full type name; any result other than OK returns false
                // before any GUI work.
                GeneralCodes intReturn = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "CALREREL.Src.Calibration.Calibration");

                if (intReturn != GeneralCodes.OK) return false;
                _strInvokeID = invokeId;
                // Publishes the shared references on DTMHelper before PerformGUIOperations, whose
                // tree building goes through DTMHelper.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.AppletItemManager = _objAppletItemManager;
                // Off the UI thread, the GUI setup is only queued and can run after the rest of
                // Init, including RegisterEvent.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)PerformGUIOperations);
                
                else
                    PerformGUIOperations();
                // KSET is read into _kSetValue, then KFactorSetChanged is called on Init's own
                // thread.
                _objSvItems.GetItemCurrentIntValue("KSET", ref _kSetValue);
                KFactorSetChanged();
                // Subscribed only after registration and form start succeed, so every early return
                // leaves no frame handlers attached.
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException nrException)
            {
                CloseOnError(nrException);
                return false;
            }
            catch (Exception exception)
            {
                CloseOnError(exception);
                return false;
            }
        }

        /// <summary>
        /// Fixed size of 758 by 644 pixels, applied at the end of the GUI setup.
        /// </summary>
        private void ReSize()
        {
            Size = new Size(758, 644);
        }

        /// <summary>
        /// Method to perform cleanup operations on closing the FDT frame
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Returns true even when Cleanup caught and logged an exception.
            Cleanup();
            return true;
        }

        /// <summary>
        /// Resource lookups go to the always-view cast to IResource; null is returned before Init
        /// sets it and after Cleanup clears it.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Setter only. True strips the menu, identification, status bar, help and print buttons
        /// and leaves just the toolbar; false changes nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
                                                      string changedTo)
        {
            // Forwards audit-trail changes to the FDT manager reference set in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// No action is taken for data-state updates.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }
        /// <summary>
        /// The easy-setup callbacks do nothing, and the ref arguments are left as passed.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }


        /// <summary>
        /// Shares Cleanup with PrepareToRelease; the disposed flag turns the second call into a
        /// no-op.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.DTG_OK;
        }

        /// <summary>
        /// Hide takes no action and reports OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.DTG_OK;
        }

        /// <summary>
        /// Method for handling interaction between the user control on change of the any values from other User controls
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Returns DTG_ERROR for a zero state, missing items or an unknown handle. Otherwise it
            // sends the change to a handler chosen by item name. Exceptions are logged with
            // message and stack trace and swallowed, so the result is then DTG_OK.
            try
            {
                // A state value of 0 is rejected before the item lookup.
                if ((lStateInfo == 0) || (_objSvItems == null)) return ViewResult.DTG_ERROR;
                var item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null) return ViewResult.DTG_ERROR;
                var varValue = _objSvItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    // The lock flag is parsed here and again inside ApplyUserAccess, which then
                    // reapplies the access rules.
                    case "&&private_Fdt&&Locked":
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),_objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)ApplyUserAccess);
                        
                        else
                            ApplyUserAccess();
                        break;
                    // Both release items act alike: when the value parses as true, the items close
                    // this control by its stored invoke id.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        var booldata = Convert.ToBoolean(varValue, _objCurrentFrameCulture);
                        if (booldata) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    // Handlers that touch controls are queued on the UI thread when the
                    // notification arrives from another thread.
                    case "ConverterType":
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)ConverterTypeChanged);
                        
                        else
                            ConverterTypeChanged();
                        break;
                    case "operatingMode":
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)OperateModeChanged);
                        
                        else
                            OperateModeChanged();
                        break;


                    case "KSET":
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)KFactorSetChanged);
                        
                        else
                            KFactorSetChanged();
                        break;

                    // Called directly on the notifying thread, without BeginInvoke.
                    case "KLinearisation_New":
                        OnKlinearizationChanged();
                        break;
                    // Connection changes re-evaluate the enabled state on the UI thread.
                    case "&&private&&Connect":
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)EnableDisableGUIBasedOnConnectState);
                        
                        else
                            EnableDisableGUIBasedOnConnectState();
                        break;

                    // Other variable items go to the sequence registered under the same name, with
                    // value, state and shadow flag; items with no sequence, or that are not
                    // variables, are ignored.
                    default:
                        if (item.ItemType == DTGSVItemType.DTG_VARIABLE)
                        {
                            DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                            if (objSequence != null)
                                objSequence.RaiseEvent(item.ItemName, varValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
            }
            catch (NullReferenceException nrException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                             "NullReferenceException:" + nrException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                             "Stack Trace :" + nrException.StackTrace);
            }
            catch (ArgumentException argException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                             "NullReferenceException:" + argException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                             "Stack Trace :" + argException.StackTrace);
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                             "NullReferenceException:" + exception.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.WRITE_EXTENSIVE_LOG,
                                             "Stack Trace :" + exception.StackTrace);
            }
            // Also reached after a caught exception, so callers see OK in that case too.
            return ViewResult.DTG_OK;
        }
        #endregion
    }
}
