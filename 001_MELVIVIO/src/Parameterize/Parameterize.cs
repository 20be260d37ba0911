/*
 * Hosts the Parameterize view of a device DTM as a COM-registered Windows Forms control. A
 * navigation tree and an overview panel of buttons choose which one of several child pages is
 * visible, and the header bar is wired to help, print, close and about actions. ShowControl is the
 * hub: it hides every page, shows the named one, sets the F1 help index, highlights the matching
 * tree node and calls UpdateDisplay, which rebuilds the caption and refreshes that page's
 * localized text. InvokeRequiredCheckNeededMethods runs setup in a fixed order: child pages
 * receive the shared IAlwaysView and are registered with the applet manager before MakeTree builds
 * the tree and shows the first page. SaveChanges and ConditionalClose use the item handler's
 * modified state, the caller and the data-set mode in _dblDataSet to decide whether to commit,
 * discard, start a device sequence and close the ActiveX instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace MELVIVIO.Src.Parameterize
{
    /// <summary>
    /// DRAVEVIO Parameterize UserControl which shows the usercontrol depending on users selection
    /// </summary>
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Help dialog object.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// bool to indicate whether Device is Connected or not?
        /// </summary>
        private bool _blnConnected;

        /// <summary>
        /// bool to indicate whether Device or Off-Line
        /// </summary>
        private bool _blnDevice;

        /// <summary>
        /// bool to indicate whether Resource are disposed or not?
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// bool to indicate whether save data dialog should be displayed in CloseGUI Method or not.
        /// </summary>
        private bool _blnDontSave;

        /// <summary>
        /// value to indicate whether save should happen to device and database or only database
        /// </summary>
        private double _dblDataSet;

        /// <summary>
        /// Variable to indicate the current context help id of this Device Setup control which on pressing F1 key
        /// will provide the help related to current GUI.
        /// </summary>
        private int _intHelpIndex;

        /// <summary>
        /// Item of type RadTreeNode to store last selected node
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        /// <summary>
        /// IAlwaysView reference
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// IAppletItemManager reference
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// System culture
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;

        /// <summary>
        /// IDlg reference object
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// IFDTManagerCallback reference object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// variable to indicate whether object is view or not
        /// </summary>
        private IView _objIView;

        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Component name used as the log source in every debug message here, and as the tree name
        /// handed to DTMHelper.MakeTree.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize";
        /// <summary>
        /// Invoke id of this ActiveX instance; it is passed to CloseActivex when the view closes
        /// and to DTMHelper.CloseOnError on failure.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Data access object used here to close the ActiveX instance, compare device and instance
        /// data sets, save to the database and start sequences.
        /// </summary>
        private DTGSVItems _svItems;
        /// <summary>
        /// Reports whether the pages' data is invalid, dirty or saved, and commits or discards
        /// pending changes for SaveChanges and ConditionalClose.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;

        /// <summary>
        /// Header bar whose buttons and menu items the constructor wires to this control's
        /// handlers.
        /// </summary>
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private RadTreeView radTreeView1;
        private DTGButtonControl dtgButtonControl1;
        private Label lblCaption;
        private ImageList imageListCurrent;
        private ImageList imageListPV;
        private Panel pnlMain;

        #region private members

        /// <summary>
        /// Child pages switched by ShowControl; after each switch at most one of them is visible.
        /// </summary>
        private DevInfoSensor devInfo_Sensor1;
        private DevInfoTransmitter devInfo_Transmitter1;
        private DeviceSetup deviceSetup1;
        private Diagnostics diagnostics1;
        private InputOutput input_Output1;
        private Totalizer totalizer1;
        private Display display1;
        /// <summary>
        /// Group box shown only for the "Overview" page.
        /// </summary>
        private GroupBox grpOverview;
        private Button btnSensorInfo;
        private Button btnTransSetup;
        private Button btnTransInfo;
        private Button btnDiagnostics;
        private PictureBox pictureBox4;
        private Button btnInputOutput;
        private Button btnDisplay;
        /// <summary>
        /// Enabled only while the device is connected; see HideShowControlsBaseOnConnectState.
        /// </summary>
        private Button btnTotalizer;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox13;
        private PictureBox pictureBox12;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private Medium medium1;
        private MediumCompressibilityFactor medium_CompressibilityFactor1;
        private Extras extras1;
        private Print print;
        private Button btnPrint;
        private PrintDialog printDialog1;
        internal System.Drawing.Printing.PrintDocument printDocument1;
        internal PrintPreviewDialog printPreviewDialog1;
        internal DataGridView dataGridView1;

        #endregion

        private int _intFDTActiveXViewNameHdl = -1;

        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Name of the page MakeTree shows first. It must equal one of the literal names tested in
        /// ShowControl, otherwise every page stays hidden.
        /// </summary>
        private string _paraOverview = string.Empty;

        /// <summary>
        /// Name of the page now shown; ShowControl writes it and UpdateDisplay switches on it to
        /// build the caption.
        /// </summary>
        private string _strControlName = string.Empty;
        /// <summary>
        /// Shared debugger helper instance used for the fatal-severity trace and debug messages in
        /// this class.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private int i = 0;

        private IContainer components = null;

        /// <summary>
        /// Creates the designer controls and then wires the header bar. The navigation tree panel
        /// starts collapsed, and only MakeTree opens it, and only when the tree has more than one
        /// page node.
        /// </summary>
        public Parameterize()
        {
            InitializeComponent();

            dtgCtrlItemHandler1.Parent = this;
            dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;
            dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            // The help button, the help menu item and the F1 HelpRequested event all route to one
            // handler; IContextHelp.ContextHelpID reports the index that ShowControl last set.
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            _objHelp = new DlgHelp();

            HelpRequested += HelpDTMToolStripMenuItemClick;
            // Kept collapsed until MakeTree finds more than one page node.
            splitContainer1.Panel1Collapsed = true;

            // The print button and the print menu item share one handler.
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;

            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
        }

        /// <summary>
        /// COM registration hook. Under HKCR\CLSID\{guid} it adds a Control key, an implemented
        /// category, MiscStatus, the assembly's type library id and a Major.Minor version; the "B"
        /// format writes GUIDs with braces.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opened writable. If the CLSID key does not exist, the result is null and no
                // subkeys are written.
                RegistryKey objKey =
                    Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objKey != null)
                {
                    objKey.CreateSubKey("Control");
                    objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey oMiscStatus = objKey.CreateSubKey("MiscStatus");
                    // An empty value name sets the key's default value.
                    if (oMiscStatus != null) oMiscStatus.SetValue("", "131457");
                    // The TypeLib default value is the assembly's type library GUID in braced
                    // form.
                    RegistryKey objTypeLib = objKey.CreateSubKey("TypeLib");
                    if (objTypeLib != null)
                        objTypeLib.SetValue("", 
                            Marshal.GetTypeLibGuidForAssembly(
                                type.Assembly).ToString("B"));
                }

                CultureInfo objInvariantCulture = CultureInfo.InvariantCulture;
                Version oVer = type.Assembly.GetName().Version;
                if (objKey != null)
                {
                    RegistryKey oVersion = objKey.CreateSubKey("Version");
                    if (oVersion != null)
                        oVersion.SetValue("",
                            oVer.Major.ToString(objInvariantCulture) + "." +
                            oVer.Minor.ToString(objInvariantCulture));
                    objKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Missing rights are logged instead of rethrown, so the registering caller sees no
                // exception.
                DebugTrace.LogError(STR_COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        ///   Method called when the control is unregistered.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree written by RegisterFunction. A missing key raises
            // ArgumentException, which is only logged.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }

        #region IDTM

        /// <summary>
        ///   Gets ContextHelpID.
        /// </summary>
        /// <value> The context help ID. </value>
        int IContextHelp.ContextHelpID
        {
            // Returns the help id from the last ShowControl call that set one; it is 0 until then.
            get { return _intHelpIndex; }
        }

        #endregion

        /// <summary>
        /// This method will register all the sub-GUIs (like Device Setup, Display etc.) with the Application Manager which is responsible for
        /// to manage the sub-GUIs
        /// </summary>
        private void RegisterChildGUIs()
        {
            // Six pages receive the shared IAlwaysView; the sensor info and display pages are not
            // given it here. _objAlwaysView and _objAppManager must already be assigned, because
            // _objAppManager is dereferenced directly.
            deviceSetup1.SetAlwaysView = _objAlwaysView;
            totalizer1.SetAlwaysView = _objAlwaysView;
            diagnostics1.SetAlwaysView = _objAlwaysView;
            input_Output1.SetAlwaysView = _objAlwaysView;
            medium1.SetAlwaysView = _objAlwaysView;
            extras1.SetAlwaysView = _objAlwaysView;

            // Eight pages are registered with the applet manager; the transmitter info and
            // compressibility-factor pages are not registered here.
            _objAppManager.fncRegisterView(devInfo_Sensor1);
            _objAppManager.fncRegisterView(display1);
            _objAppManager.fncRegisterView(totalizer1);
            _objAppManager.fncRegisterView(input_Output1);
            _objAppManager.fncRegisterView(deviceSetup1);
            _objAppManager.fncRegisterView(diagnostics1);
            _objAppManager.fncRegisterView(medium1);
            _objAppManager.fncRegisterView(extras1);
        }

        /// <summary>
        /// Make the treeview in the usercontrol
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // DTMHelper fills the tree by ref for this component. Navigation stays disabled if
                // no nodes result.
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);
                dtgHeaderBar1.EnableNavigationButton = false;
                // With no root node the method returns early, so no page is shown and
                // UpdateDisplay is not called.
                if (radTreeView1.Nodes.Count == 0) return;
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                // With more than one page node, the first is bolded and selected, navigation is
                // enabled and the tree panel opens. With zero or one child, the panel stays
                // collapsed and navigation stays disabled.
                if (radTreeView1.Nodes[0].Nodes.Count > 1)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }
                // Shows the start page named by _paraOverview. ShowControl already refreshes the
                // caption, and the UpdateDisplay call after it repeats that refresh.
                ShowControl(_paraOverview);
                UpdateDisplay();
            }
            catch (IndexOutOfRangeException overViewEx)
            {
                // Index and null-reference errors are logged at fatal severity and swallowed, so
                // the caller's setup sequence continues after a failed tree build.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                             "Exception Occured in Input Output configuration : " +
                                             overViewEx.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                             "Stack Trace :" + overViewEx.StackTrace);
            }
            catch (NullReferenceException nullReferenceExp)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                             "Exception Occured in Input Output configuration : " +
                                             nullReferenceExp.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                             "Stack Trace :" + nullReferenceExp.StackTrace);
            }
        }

        /// <summary>
        /// Method to Hide all the Controls which are used.
        /// </summary>
        private void HideAllUserControls()
        {
            // Every page, including the overview group box, is hidden so that ShowControl can then
            // show exactly one.
            deviceSetup1.Visible = false;
            devInfo_Sensor1.Visible = false;
            devInfo_Transmitter1.Visible = false;
            diagnostics1.Visible = false;
            display1.Visible = false;
            input_Output1.Visible = false;
            totalizer1.Visible = false;

            grpOverview.Visible = false;
            medium1.Visible = false;
            medium_CompressibilityFactor1.Visible = false;
            extras1.Visible = false;
        }

        /// <summary>
        /// Method to show the usercontrol depending upon the Control Name passed.
        /// </summary>
        /// <param name="controlName">string.</param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // Stored first, so UpdateDisplay at the end builds the caption for this name even
                // when no branch below matches it.
                _strControlName = controlName;
                HideAllUserControls();
                // Names are compared by exact, case-sensitive match: "Display" matches nothing,
                // while "DISPLAY" shows display1. An unknown name leaves every page hidden and the
                // help index unchanged.
                if (controlName.Equals("Overview"))
                {
                    grpOverview.Visible = true;
                    // The overview group is sized and placed explicitly; the other pages are
                    // docked to fill instead.
                    grpOverview.Size = new Size(567, 390);
                    grpOverview.Location = new Point(18, 18);
                   
                    // The help ids set in these branches are what IContextHelp.ContextHelpID
                    // reports for F1.
                    _intHelpIndex = 1051;
                }
                else if (controlName.Equals("Sensor"))
                {
                    devInfo_Sensor1.Visible = true;
                    devInfo_Sensor1.Location = new Point(18, 18);
                    devInfo_Sensor1.Dock = DockStyle.Fill;
                  
                    _intHelpIndex = 1053;
                }
                else if (controlName.Equals("Transmitter"))
                {
                    devInfo_Transmitter1.Visible = true;
                    devInfo_Transmitter1.Location = new Point(18, 18);
                    devInfo_Transmitter1.Dock = DockStyle.Fill;
                   
                    _intHelpIndex = 1056;
                }
                else if (controlName.Equals("Device Setup"))
                {
                    deviceSetup1.Visible = true;
                    deviceSetup1.Dock = DockStyle.Fill;
                    deviceSetup1.Location = new Point(18, 18);
                    
                    _intHelpIndex = 1060;
                }
                else if (controlName.Equals("Input / Output"))
                {
                    input_Output1.Visible = true;
                    input_Output1.Dock = DockStyle.Fill;
                    input_Output1.Location = new Point(18, 18);
                   
                    _intHelpIndex = 1069;
                }
                else if (controlName.Equals("Diagnostics"))
                {
                    diagnostics1.Visible = true;
                    diagnostics1.Dock = DockStyle.Fill;
                    diagnostics1.Location = new Point(18, 18);
                
                    _intHelpIndex = 1078;
                }
                else if (controlName.Equals("TOTALIZER"))
                {
                    totalizer1.Visible = true;
                    totalizer1.Dock = DockStyle.Fill;
                    totalizer1.Location = new Point(18, 18);
                 
                    _intHelpIndex = 1082;
                }
                else if (controlName.Equals("DISPLAY"))
                {
                    display1.Visible = true;
                    display1.Dock = DockStyle.Fill;
                    display1.Location = new Point(18, 18);
                   
                    _intHelpIndex = 1084;
                }
                else if (controlName.Equals("AGAGERGCALCULATIONS"))
                {
                    medium1.Visible = true;
                    medium1.Dock = DockStyle.Fill;
                    medium1.Location = new Point(18, 18);
              
                    // The AGAGERGCALCULATIONS and COMPRESSIBILITY_FACTORS pages share help id
                    // 1068.
                    _intHelpIndex = 1068;
                }
                else if (controlName.Equals("COMPRESSIBILITY_FACTORS"))
                {
                    medium_CompressibilityFactor1.Visible = true;
                    medium_CompressibilityFactor1.Dock = DockStyle.Fill;
                    medium_CompressibilityFactor1.Location = new Point(18, 18);
                   
                    _intHelpIndex = 1068;
                }
                else if (controlName.Equals("FACTORYSETTINGS"))
                {
                    // FACTORYSETTINGS sets no help id, so F1 keeps the id of the page shown before
                    // it.
                    extras1.Visible = true;
                    extras1.Dock = DockStyle.Fill;
                    extras1.Location = new Point(18, 18);
                }
                // Syncs the tree with the page. A child of the root matches when its text equals
                // the localized resource string looked up with the page name as key, so node texts
                // must be those localized strings.
                foreach (RadTreeNode treeNode in radTreeView1.Nodes[0].Nodes)
                {
                    if (treeNode.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        // The previous node's font goes back to regular before the new node is
                        // stored and bolded, so only one child is bold at a time.
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = treeNode;
                        BoldNode();
                        if (radTreeView1.Nodes.Count > 0)
                        {
                            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        radTreeView1.InvalidateLayout();
                        // Stops at the first matching node. If none matches, the highlighted node
                        // stays as it was.
                        break;
                    }
                }
                UpdateDisplay();
            }
            catch (NullReferenceException nullEx)
            {
                // Each of these four exception types is passed to DTMHelper.CloseOnError with the
                // invoke id; any other exception type propagates to the caller.
                DTMHelper.CloseOnError(_svItems, nullEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException argumentEx)
            {
                DTMHelper.CloseOnError(_svItems, argumentEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException overFlowEx)
            {
                DTMHelper.CloseOnError(_svItems, overFlowEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException formatExp)
            {
                DTMHelper.CloseOnError(_svItems, formatExp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Enables the totalizer button in Overview only when the device is connected, else disables it.
        /// </summary>
        private void HideShowControlsBaseOnConnectState()
        {
            // Asks MethodHelper for the connection state, passing _blnConnected by reference so
            // the helper can update the stored flag.
            ConnectState cState = MethodHelper.SetConnectState(_svItems, ref _blnConnected, ObjCurrentCultureInfo);
            if (cState == ConnectState.CONNECTED)
            {
                // When called off the UI thread, BeginInvoke queues the change on the control's
                // thread without waiting; on the UI thread the change is applied directly.
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate
                    {
                        btnTotalizer.Enabled = true;
                    };
                    BeginInvoke(method);
                }
                else
                {
                    btnTotalizer.Enabled = true;
                }
            }
            else
            {
                // Any state other than CONNECTED disables the totalizer button.
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate
                    {
                        btnTotalizer.Enabled = false;
                    };
                    BeginInvoke(method);
                }
                else
                {
                    btnTotalizer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each overview button passes a literal page name. It must equal the name ShowControl
        /// tests, including case and spacing, as in "Input / Output".
        /// </summary>
        private void BtnTotalizerClick(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }

        private void BtnDisplayClick(object sender, EventArgs e)
        {
            ShowControl("DISPLAY");
        }

        private void BtnSensorInfoClick(object sender, EventArgs e)
        {
            ShowControl("Sensor");
        }

        private void BtnTransInfoClick(object sender, EventArgs e)
        {
            ShowControl("Transmitter");
        }

        private void BtnTransSetupClick(object sender, EventArgs e)
        {
            ShowControl("Device Setup");
        }

        private void BtnInputOutputClick(object sender, EventArgs e)
        {
            ShowControl("Input / Output");
        }

        private void BtnDiagnosticsClick(object sender, EventArgs e)
        {
            ShowControl("Diagnostics");
        }

        /// <summary>
        /// Fixed size of 758 by 644 pixels, applied during setup.
        /// </summary>
        private void ReSize()
        {
            Size = new Size(758, 644);
        }

        /// <summary>
        /// Order matters here. Pages receive the IAlwaysView and are registered before MakeTree
        /// shows and refreshes the first page. User access and node disabling run after the tree is
        /// built, and the control is made visible last.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            RegisterChildGUIs();
            MakeTree();

            ApplyUserAccess();
            ReSize();

            DisableAgagergNodes();
            Visible = true;
        }

        /// <summary>
        /// Method to update the display with the current language
        /// </summary>
        private void UpdateDisplay()
        {
            {
                // The caption is rebuilt from the base string on every call, so repeated calls do
                // not pile up suffixes.
                lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                string strOnOfflineMsg;
                // _blnDevice chooses the suffix: true gives " - " plus the ONLINE string, false
                // gives " - " plus the OFFLINE string.
                if (_blnDevice)
                    strOnOfflineMsg = " - " + _objAlwaysView.LoadResString("ONLINE");
                else
                    strOnOfflineMsg = " - " + _objAlwaysView.LoadResString("OFFLINE");

                // With no page name the caption is only the PARAMETERIZE string. An unmatched name
                // also falls through the switch and adds no suffix.
                if (_strControlName == null) return;
                // The caption is PARAMETERIZE + DTM_SEPERATOR + page title + suffix. For example,
                // "Sensor" with _blnDevice false gives LoadResString("PARAMETERIZE") +
                // LoadResString("DTM_SEPERATOR") + LoadResString("DEVICEINFOSENSOR") + " - " +
                // LoadResString("OFFLINE").
                switch (_strControlName)
                {
                    case "Overview":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("OVERVIEW") + strOnOfflineMsg;
                        // Only the overview relabels its buttons here, and both info buttons
                        // receive the same INFO string.
                        btnDiagnostics.Text = _objAlwaysView.LoadResString("DIAGNOSTICS");
                        btnDisplay.Text = _objAlwaysView.LoadResString("DISPLAY");
                        btnInputOutput.Text = _objAlwaysView.LoadResString("INPUT_OUTPUT");
                        btnSensorInfo.Text = _objAlwaysView.LoadResString("INFO");
                        btnTotalizer.Text = _objAlwaysView.LoadResString("TOTALIZERGROUP");
                        btnTransInfo.Text = _objAlwaysView.LoadResString("INFO");
                        btnTransSetup.Text = _objAlwaysView.LoadResString("SETUP");
                        grpOverview.Text = _objAlwaysView.LoadResString("OVERVIEW");
                        break;
                    case "Sensor":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("DEVICEINFOSENSOR") + strOnOfflineMsg;
                        // Only the page being shown is refreshed with the current IAlwaysView.
                        // Hidden pages are refreshed when ShowControl next shows them.
                        devInfo_Sensor1.RefreshUI(_objAlwaysView);
                        break;
                    case "Transmitter":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("DEVICEINFOTRANSMITTER") + strOnOfflineMsg;
                        devInfo_Transmitter1.RefreshUI(_objAlwaysView);
                        break;
                    case "Device Setup":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("DEVICE_SETUP") + strOnOfflineMsg;
                        deviceSetup1.RefreshUI(_objAlwaysView);
                        break;

                    case "Input / Output":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("INPUT_OUTPUT") + strOnOfflineMsg;
                        input_Output1.RefreshUI(_objAlwaysView);
                        break;
                    case "Diagnostics":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("DIAGNOSTICS") + strOnOfflineMsg;
                        diagnostics1.RefreshUI(_objAlwaysView);
                        break;
                    case "TOTALIZER":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("TOTALIZERGROUP") + strOnOfflineMsg;
                        totalizer1.RefreshUI(_objAlwaysView);
                        break;
                    case "DISPLAY":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("DISPLAY") + strOnOfflineMsg;
                        display1.RefreshUI(_objAlwaysView);
                        break;
                    case "AGAGERGCALCULATIONS":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("AGAGERGCALCULATIONS") + strOnOfflineMsg;
                        // The two medium pages refresh through RefreshStrings instead of
                        // RefreshUI.
                        medium1.RefreshStrings(_objAlwaysView);
                        break;
                    case "COMPRESSIBILITY_FACTORS":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("COMPRESSIBILITY_FACTORS") + strOnOfflineMsg;
                        medium_CompressibilityFactor1.RefreshStrings(_objAlwaysView);
                        break;
                    case "FACTORYSETTINGS":
                        lblCaption.Text += _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                           _objAlwaysView.LoadResString("FACTORYSETTINGS") + strOnOfflineMsg;
                        extras1.RefreshUI(_objAlwaysView);
                        break;
                }
            }
        }

        /// <summary>
        /// Method to save data
        /// </summary>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            try
            {
                // Branches on the item handler's overall state. Invalid data goes to
                // DTMHelper.SaveInValidDataModified, dirty data depends on the caller, and saved
                // or any other state leads straight to closing.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.DS_INVALID:
                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1, _svItems,
                                                          _strInvokeID, caller, ref _blnDontSave);
                        break;
                    case DataState.DS_DIRTY:
                        switch (caller)
                        {
                            // Closing with dirty data asks whether to save. Yes runs
                            // ConditionalClose, which commits and may sync but does not close the
                            // ActiveX for this caller; No discards the pending changes.
                            case EnumCaller.Close_gui:
                                DialogResult result =
                                    _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                          _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                                if (result == DialogResult.Yes)
                                    ConditionalClose(caller, sequenceName);
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                                break;

                            // Apply commits without closing. An exact value of 1 in _dblDataSet
                            // compares device and instance data sets; an exact value of 2 starts
                            // the sequence, but only while connected. The Epsilon tests hold only
                            // for exact values, so 1.5 triggers neither.
                            case EnumCaller.Apply:
                                dtgCtrlItemHandler1.CommitDataChanges();
                                if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                                    _svItems.CompareDeviceAndInstanceDataset();
                                if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - 2) < double.Epsilon)
                                {
                                    GeneralCodes returnSeqStatus = _objAlwaysView.StartSequence(sequenceName);
                                    // The sequence start result is only logged; a failure leaves
                                    // the committed changes in place.
                                    if (returnSeqStatus != GeneralCodes.SUCCESS)
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                                     " Error starting Sequence " + sequenceName + "\nReason: " + returnSeqStatus);
                                    else
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                                     "Started Sequence " + sequenceName +
                                                                     " succesfully");
                                }
                                break;
                            // OK with dirty data goes straight to ConditionalClose, which closes
                            // the ActiveX unless the sync dialog is cancelled.
                            case EnumCaller.OK:
                                ConditionalClose(caller, sequenceName);
                                break;
                        }
                        break;
                    // Nothing to save: _blnDontSave is set before closing, and the ActiveX is
                    // closed unless the caller is Apply, which keeps the view open.
                    case DataState.DS_SAVED:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;

                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nullEx)
            {
                // A null reference anywhere in this method closes the view through CloseOnError
                // with the DTM_UPDATE_FAILED message key.
                DTMHelper.CloseOnError(_svItems, nullEx, _objDlg, _objAlwaysView, _strInvokeID,"DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Method to save changed data for devie and database
        /// </summary>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Starts as None, so when no dialog is shown the final check still closes for OK.
            DialogResult dialogResult = DialogResult.None;
            // Changes are committed before any prompt, so they stay committed even if the user
            // later cancels.
            dtgCtrlItemHandler1.CommitDataChanges();

            // With mode exactly 1, instance data is compared with the device data set right after
            // the commit.
            if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();
            if (_objAlwaysView.IsConnected)
            {
                // While connected, OK offers Yes/No/Cancel and Close_gui offers Yes/No; any other
                // caller leaves the result None.
                if (caller == EnumCaller.OK)
                    dialogResult =
                        _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                              _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                else if (caller == EnumCaller.Close_gui)
                    dialogResult =
                        _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                              _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                // Yes with mode 1 requests a normal sequence from the FDT manager under a new GUID
                // id. Yes with mode 2 first saves to the database and then starts the sequence
                // through _svItems.
                if (dialogResult == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                    {
                        bool startSequenceStatus =
                            _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                        if (!startSequenceStatus)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                    else if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                    {
                        _svItems.SaveToDatabase("");
                        GeneralCodes returnSeqStatus = _svItems.StartSequence(sequanceName);
                        if (returnSeqStatus != GeneralCodes.SUCCESS)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         " Error starting Sequence " + sequanceName + "\nReason: " + returnSeqStatus);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
                else
                {
                    // For No, Cancel or no dialog, mode 2 still starts the sequence but skips the
                    // database save; mode 1 does nothing further.
                    if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                    {
                        GeneralCodes returnSeqStatus = _svItems.StartSequence(sequanceName);
                        if (returnSeqStatus != GeneralCodes.SUCCESS)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
            }
            else
            {
                // Offline, a prompt appears only when communication is configured, and Yes starts
                // the sequence through the IAlwaysView whatever _dblDataSet holds.
                dialogResult = DialogResult.None;
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                        dialogResult =
                            _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.DefaultDesktopOnly,
                                                  _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    else if (caller == EnumCaller.Close_gui)
                        dialogResult =
                            _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.DefaultDesktopOnly,
                                                  _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                    if (dialogResult == DialogResult.Yes)
                    {
                        GeneralCodes returnSeqStatus = _objAlwaysView.StartSequence(sequanceName);
                        if (returnSeqStatus != GeneralCodes.SUCCESS)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         " Error starting Sequence " + sequanceName + returnSeqStatus);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
            }
            // Only OK closes here, and not after Cancel. For example, OK then Cancel leaves the
            // view open with the changes committed, and Close_gui never closes in this method.
            if (caller == EnumCaller.OK&&dialogResult!=DialogResult.Cancel)
            {
                _blnDontSave = true;
                _svItems.CloseActivex(_strInvokeID);
            }
        }

        /// <summary>
        /// Subscribes to culture changes, user-level updates and FDT lock status, with the last two
        /// sharing one handler. Each call adds the handlers again, so it should run once per
        /// IAlwaysView.
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged +=
                objAlwaysView_OnCultureChanged;

            _objAlwaysView.UserLevelUpdate +=
                ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus +=
                ObjAlwaysViewUserLevelUpdate;
        }
    }
}
