/*
 * Hosts a parameterization view as a COM-visible WinForms user control. It registers itself in the
 * registry as an ActiveX control, wires header-bar menus and buttons to handlers, and switches
 * among embedded section panels. ShowControl is the central switch: it hides every panel, shows
 * the one matching a fixed section name, records a context-help index, bolds the matching tree
 * node and calls UpdateDisplay. UpdateDisplay rebuilds the localized caption and refreshes the
 * panel being shown. The shared IAlwaysView supplies resource strings and connection state, so it
 * and the applet manager must be set before RegisterChildGUIs, MakeTree or ShowControl run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// This Class Will Be used Towards The Implementation Of The Parameterization Component
    /// </summary>
    public sealed partial class Parameterize : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Declaration Section
        #region Local Variable Declaration
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Created once in the constructor, which is the only place a readonly field can be
        /// assigned outside its declaration.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Section name passed to ShowControl when the tree is built; if it matches none of the
        /// names ShowControl checks, every panel stays hidden after MakeTree.
        /// </summary>
        private string _paraOverview = string.Empty;
        /// <summary>
        /// Name of the section currently shown: written by ShowControl and read by UpdateDisplay to
        /// pick the caption text and which panel to refresh.
        /// </summary>
        private string _strControlName = string.Empty;
        private bool _blnConnected;
        private bool _blnDevice;
        /// <summary>
        /// Set by SaveChanges to true when the handler reports no changed data, so it records that
        /// nothing needs saving.
        /// </summary>
        private bool _blnDisposed;
        private bool _blnDontSave;
        /// <summary>
        /// SaveChanges compares this against 1 and 2 with a tolerance of double.Epsilon, which in
        /// practice means an exact match; 1 triggers a dataset comparison and 2 a sequence start.
        /// </summary>
        private double _dblDataSet;
        /// <summary>
        /// Context-help index returned through IContextHelp.ContextHelpID; ShowControl overwrites
        /// it for each section it shows.
        /// </summary>
        private int _intHelpIndex;
        /// <summary>
        /// Tree node that was bolded last; ShowControl sets its font back to regular before bolding
        /// the newly matched node, so only one child node stays bold.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeNode _lastSelectedNode;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        internal System.Globalization.CultureInfo ObjCurrentCultureInfo;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Obtained from DTGDebuggerHelper.GetInstance when the control is constructed and used for
        /// every debug and trace message below.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private DTGSequenceManager _sequenceManager;
        private string _strInvokeID;
        private DTGSVItems _svItems;
        /// <summary>
        /// Used as the log source name and also handed to DTMHelper.MakeTree as the key for
        /// building the tree.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize";
        private int i = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Global Declarations

        private  DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DTGButtonControl dtgButtonControl1;
        private Label lblCaption;
        private ImageList imageListCurrent;
        private ImageList imageListPV;
        private Panel pnlMain;
        private DevInfoSensor devInfo_Sensor1;
        private DevInfoTransmitter devInfo_Transmitter1;
        private DeviceSetup deviceSetup1;
        private Diagnostics diagnostics1;
        private InputOutput input_Output1;
        private Totalizer totalizer1;
        private Display display1;
        private GroupBox grpOverview;
        private Button btnSensorInfo;
        private Button btnTransSetup;
        private Button btnTransInfo;
        private Button btnDiagnostics;
        private PictureBox pictureBox4;
        private Button btnInputOutput;
        private Button btnDisplay;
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
    #endregion

        /// <summary>
        /// Class Constructor
        /// </summary>
        public Parameterize()
        {
            // InitializeComponent must run first because every designer field used below is null
            // until it has created the controls.
            InitializeComponent();
            // Gives the item handler this control as its parent before any data handling starts.
            dtgCtrlItemHandler1.Parent = this;
            #region Event Mapping

            dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;
            dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            // The Identification and Navigation menu entries start out checked.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            // The help menu item, the help button and the control's own HelpRequested event all go
            // to the same handler, so every help request is served in one place.
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;
            // The navigation panel starts collapsed; MakeTree expands it only when the tree has
            // more than one section.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            // Runs after the menu handlers above are attached and before the About handler is
            // attached.
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
            #endregion

        }

        #region Register \ Unregister COM Server
        /// <summary>
        /// Name: RegisterFunction
        /// Description: Associate the GUID of the User Control into the Registry Database
        /// This will be used to associate the GUID of the UserControl with the Registry
        /// This Method Takes Type as input.
        /// </summary>
        /// 
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            Microsoft.Win32.RegistryKey objRegistryKey,
                                         objPrevRegistryKey,
                                         objRegistryKeyForVersion;
            try
            {
                // Open the CLSID of this COM object (or subkey therefor).
                objRegistryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                    @"CLSID\" + type.GUID.ToString("B"), true);
                //set new sub keys
                if (objRegistryKey != null)
                {
                    objRegistryKey.CreateSubKey("Control");
                    objRegistryKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    objPrevRegistryKey = objRegistryKey.CreateSubKey("MiscStatus");
                    // The empty value name sets the key's default value.
                    if (objPrevRegistryKey != null)
                        objPrevRegistryKey.SetValue("", "131457");
                    objPrevRegistryKey = objRegistryKey.CreateSubKey("TypeLib");
                    if (objPrevRegistryKey != null)
                        objPrevRegistryKey.SetValue("",
                                                    System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(
                                                        type.Assembly).ToString("B"));
                }
                // The invariant culture keeps the version digits free of culture-specific
                // formatting.
                System.Globalization.CultureInfo invariant =
                    System.Globalization.CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                if (objRegistryKey != null)
                {
                    objRegistryKeyForVersion = objRegistryKey.CreateSubKey("Version");
                    if (objRegistryKeyForVersion != null)
                        objRegistryKeyForVersion.SetValue("",
                                                          objVersion.Major.ToString(invariant) + "." +
                                                          objVersion.Minor.ToString(invariant));
                    // The key is closed only inside this branch, and only when the writes before
                    // it finished without an exception.
                    objRegistryKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Name: UnregisterFunction
        /// Description: Disassociate the GUID of the User Control from the Registry Database
        /// This will be used to Disassociate the GUID of the UserControl with the Registry
        /// This Method Takes Type as Input
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Called during COM unregistration. It removes the whole CLSID key tree for this type,
            // including every subkey RegisterFunction created.
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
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
        #endregion
       
        #region Implementation of IContexHelp

        /// <summary>
        /// Reports the help index of the section most recently shown by ShowControl.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return _intHelpIndex;
            }
        }
       
        #endregion
       
        #region Private member functions
       
        /// <summary>
        /// RegisterChildGUIs
        /// Register the GUI
        /// </summary>
        private void RegisterChildGUIs()
        {
            deviceSetup1.SetAlwaysView = _objAlwaysView;
            totalizer1.SetAlwaysView = _objAlwaysView;
            diagnostics1.SetAlwaysView = _objAlwaysView;
            input_Output1.SetAlwaysView = _objAlwaysView;
            medium1.SetAlwaysView = _objAlwaysView;
            extras1.SetAlwaysView = _objAlwaysView;
            
            _objAppManager.fncRegisterView(devInfo_Sensor1);
            _objAppManager.fncRegisterView(devInfo_Transmitter1);
            _objAppManager.fncRegisterView(display1);
            _objAppManager.fncRegisterView(totalizer1);
            _objAppManager.fncRegisterView(input_Output1);
            _objAppManager.fncRegisterView(deviceSetup1);
            _objAppManager.fncRegisterView(diagnostics1);
            _objAppManager.fncRegisterView(medium1);
            _objAppManager.fncRegisterView(extras1);
        }
      
        /// <summary>
        /// This Method Will 
        /// Create The Tree
        /// </summary>
        private void MakeTree()
        {
            try
            {
                DTMHelper.MakeTree(ref radTreeView1,STR_COMPONENT_NAME);
                // Navigation starts disabled so that an empty tree returns early with the
                // navigation button off.
                dtgHeaderBar1.EnableNavigationButton = false;
                if (radTreeView1.Nodes.Count == 0)
                    return;
              
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                #region Assign ActiveX Link to Tree Node
                // More than one child section is needed to show navigation: the first child is
                // bolded and selected, the button is enabled and the tree pane opens fully
                // expanded. With one or no child the pane stays collapsed.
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
                ShowControl(_paraOverview);
                #endregion
                UpdateDisplay();
            }
            catch (IndexOutOfRangeException index)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + index.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + index.StackTrace);
            }
            catch (NullReferenceException nullRef)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullRef.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullRef.StackTrace);
            }
        }
        /// <summary>
        /// This Method Is Used To Hide All The Controls
        /// </summary>
        private void HideAllUserControls()
        {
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
        /// Hides all panels, then shows the one whose name matches controlName exactly, including
        /// case, for example "TOTALIZER" but not "Totalizer". It sets that section's help index,
        /// bolds the matching tree node and refreshes the caption. Null, argument, overflow and
        /// format failures are routed to DTMHelper.CloseOnError with the invoke ID.
        /// </summary>
        internal void ShowControl(string controlName)
        {
            try
            {
                // Stored before anything else so that UpdateDisplay, called at the end, captions
                // and refreshes this section.
                _strControlName = controlName;
                HideAllUserControls();
                #region Show the Specific Control and apply the Properties related to it
                // The tests are separate ifs rather than else-ifs, but the names differ, so at
                // most one panel becomes visible; an unknown name leaves every panel hidden.
                if (controlName.Equals("Overview"))
                {
                    grpOverview.Visible = true;
                    // The overview group gets a fixed size and position, while every other panel
                    // is docked to fill; with DockStyle.Fill the Location set beside it has no
                    // visible effect.
                    grpOverview.Size = new Size(567, 390);
                    grpOverview.Location = new Point(18, 18);
                    _intHelpIndex = 1051;
                }
                if (controlName.Equals("Sensor"))
                {
                    devInfo_Sensor1.Visible = true;
                    devInfo_Sensor1.Location = new Point(18, 18);
                    devInfo_Sensor1.Dock = DockStyle.Fill;
                    _intHelpIndex = 1053;
                }
                if (controlName.Equals("Transmitter"))
                {
                    devInfo_Transmitter1.Visible = true;
                    devInfo_Transmitter1.Location = new Point(18, 18);
                    devInfo_Transmitter1.Dock = DockStyle.Fill;
                    _intHelpIndex = 1056;
                }
                if (controlName.Equals("Device Setup"))
                {
                    deviceSetup1.Visible = true;
                    deviceSetup1.Dock = DockStyle.Fill;
                    deviceSetup1.Location = new Point(18, 18);
                    _intHelpIndex = 1060;
                }
                if (controlName.Equals("Input / Output"))
                {
                    input_Output1.Visible = true;
                    input_Output1.Dock = DockStyle.Fill;
                    input_Output1.Location = new Point(18, 18);
                    _intHelpIndex = 1069;
                }
                if (controlName.Equals("Diagnostics"))
                {
                    diagnostics1.Visible = true;
                    diagnostics1.Dock = DockStyle.Fill;
                    diagnostics1.Location = new Point(18, 18);
                    _intHelpIndex = 1078;
                }
                if (controlName.Equals("TOTALIZER"))
                {
                    totalizer1.Visible = true;
                    totalizer1.Dock = DockStyle.Fill;
                    totalizer1.Location = new Point(18, 18);
                    _intHelpIndex = 1082;
                }
                if (controlName.Equals("DISPLAY"))
                {
                    display1.Visible = true;
                    display1.Dock = DockStyle.Fill;
                    display1.Location = new Point(18, 18);
                    _intHelpIndex = 1084;
                }
                if (controlName.Equals("AGAGERGCALCULATIONS"))
                {
                    medium1.Visible = true;
                    medium1.Dock = DockStyle.Fill;
                    medium1.Location = new Point(18, 18);
                    _intHelpIndex = 1068;
                }
                if (controlName.Equals("COMPRESSIBILITY_FACTORS"))
                {
                    medium_CompressibilityFactor1.Visible = true;
                    medium_CompressibilityFactor1.Dock = DockStyle.Fill;
                    medium_CompressibilityFactor1.Location = new Point(18, 18);
                    _intHelpIndex = 1068;
                }
                if (controlName.Equals("FACTORYSETTINGS"))
                {
                    extras1.Visible = true;
                    extras1.Dock = DockStyle.Fill;
                    extras1.Location = new Point(18, 18);
                }
                #endregion
                // Tree node texts are localized, so the match compares against the resource string
                // for controlName rather than the raw name; the loop stops at the first match, and
                // if none matches the bold state stays as it was.
                foreach (Telerik.WinControls.UI.RadTreeNode radTreeNode in radTreeView1.Nodes[0].Nodes)
                if (radTreeNode.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                {
                    // Creates a regular-style copy of the previous node's font so the earlier
                    // selection no longer looks active.
                    if (_lastSelectedNode != null)
                        _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                    _lastSelectedNode = radTreeNode;
                    BoldNode();
                    if (radTreeView1.Nodes.Count > 0)
                    {
                        // The root is bolded again because changing a child's font can affect how
                        // the root is drawn.
                        radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    }
                    // Forces the tree to lay out again so the changed fonts show at once.
                    radTreeView1.InvalidateLayout();
                    break;
                }
                UpdateDisplay();
            }
            catch (NullReferenceException nrerr)
            {
                DTMHelper.CloseOnError(_svItems, nrerr, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException argexp)
            {              
                DTMHelper.CloseOnError(_svItems, argexp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException ovlexp)
            {
                DTMHelper.CloseOnError(_svItems, ovlexp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException ferr)
            {               
                DTMHelper.CloseOnError(_svItems, ferr, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// This Method Is Used To Hide The Show the controls
        /// Based On The Connect State
        /// </summary>
        private void HideShowControlsBaseOnConnectState()
        {
            ConnectState state = MethodHelper.SetConnectState(_svItems,ref _blnConnected,ObjCurrentCultureInfo);
            if (state == ConnectState.Connected)
            {
                // The state can be checked off the UI thread; BeginInvoke posts the button change
                // to the control's thread without waiting, whereas setting Enabled directly from
                // another thread would raise a cross-thread error.
                if (InvokeRequired)
                {
                    MethodInvoker invoker = delegate
                    {
                        btnTotalizer.Enabled = true;
                    };
                    BeginInvoke(invoker);
                }
                else
                {
                    btnTotalizer.Enabled = true;
                }
            }
            else
            {
                if (InvokeRequired)
                {
                    MethodInvoker invoker = delegate
                    {
                        btnTotalizer.Enabled = false;
                    };
                    BeginInvoke(invoker);
                }
                else
                {
                    btnTotalizer.Enabled = false;
                }
            }
        }

        #region Overview Controls
        /// <summary>
        /// The overview buttons pass the exact section strings that ShowControl and UpdateDisplay
        /// compare against; a different spelling or case would show no section and leave the
        /// caption without a section name.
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
        #endregion
        /// <summary>
        /// Description:This method resizes the DTM
        /// </summary>
        private void ReSize()
        {
            Size = new Size(758, 644);
        }

        /// <summary>
        /// Runs RegisterChildGUIs, MakeTree, ApplyUserAccess, ReSize and DisableAgagergNodes, then shows the control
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
        /// This Method Is Used To Update The Heading When Connected\ DisConnected
        /// </summary>
        private void UpdateDisplay()
        {
            lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE");
            string sConnectState;
            // The online or offline suffix follows _blnDevice, not _blnConnected.
            if (_blnDevice)
                sConnectState = " - " + _objAlwaysView.LoadResString("ONLINE");
            else
                sConnectState = " - " + _objAlwaysView.LoadResString("OFFLINE");
            // With no section name, or a name the switch does not list, the caption keeps only the
            // base title set above.
            if (_strControlName == null) return;
            switch (_strControlName)
            {
                #region Overview
                // Only the overview case also relabels the overview buttons and group box, because
                // those controls are visible only in that section.
                case "Overview":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("OVERVIEW") + sConnectState;
                    btnDiagnostics.Text = _objAlwaysView.LoadResString("DIAGNOSTICS");
                    btnDisplay.Text = _objAlwaysView.LoadResString("DISPLAY");
                    btnInputOutput.Text = _objAlwaysView.LoadResString("INPUT_OUTPUT");
                    btnSensorInfo.Text = _objAlwaysView.LoadResString("INFO");
                    btnTotalizer.Text = _objAlwaysView.LoadResString("TOTALIZERGROUP");
                    // Both info buttons use the same INFO resource; they are told apart only by
                    // their position in the overview.
                    btnTransInfo.Text = _objAlwaysView.LoadResString("INFO");
                    btnTransSetup.Text = _objAlwaysView.LoadResString("SETUP");
                    grpOverview.Text = _objAlwaysView.LoadResString("OVERVIEW");
                    break;
                #endregion
                #region Sensor
                case "Sensor":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICEINFOSENSOR") + sConnectState;
                    devInfo_Sensor1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Transmitter
                case "Transmitter":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICEINFOTRANSMITTER") + sConnectState;
                    devInfo_Transmitter1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Device Setup
                case "Device Setup":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_SETUP") + sConnectState;
                    deviceSetup1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Input / Output
                case "Input / Output":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("INPUT_OUTPUT") + sConnectState;
                    input_Output1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Diagnositcs
                case "Diagnostics":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DIAGNOSTICS") + sConnectState;
                    diagnostics1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Totalizer
                case "TOTALIZER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("TOTALIZERGROUP") + sConnectState;
                    totalizer1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Display
                case "DISPLAY":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DISPLAY") +
                                      sConnectState;
                    display1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
                #region Medium
                // The two medium sections call RefreshStrings, while the other panels call
                // RefreshUI.
                case "AGAGERGCALCULATIONS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("AGAGERGCALCULATIONS") +
                                      sConnectState;
                    medium1.RefreshStrings(_objAlwaysView);
                    break;
                case "COMPRESSIBILITY_FACTORS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("COMPRESSIBILITY_FACTORS") +
                                      sConnectState;
                    medium_CompressibilityFactor1.RefreshStrings(_objAlwaysView);
                    break;
                #endregion
                #region Factory Settings
                case "FACTORYSETTINGS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("FACTORYSETTINGS") + sConnectState;
                    extras1.RefreshUI(_objAlwaysView);
                    break;
                #endregion
            }
        }
        /// <summary>
        /// This method save changes when exit
        /// </summary>
        private void SaveChanges( EnumCaller caller, string sequenceName)
        {
            try
            {
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.Invalid:
                        DTMHelper.SaveInValidDataModified(_objDlg,_objAlwaysView, dtgCtrlItemHandler1,_svItems,_strInvokeID,caller,ref _blnDontSave);
                        break;
                    case DataState.Modified:
                        switch (caller)
                        {
                            case EnumCaller.Close_gui:
                                // On GUI close the user is asked whether to save: Yes passes
                                // control to ConditionalClose, and No discards the pending
                                // changes.
                                DialogResult saveValues = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.DefaultDesktopOnly,
                                                      _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                                if (saveValues == DialogResult.Yes)
                                    ConditionalClose(caller,sequenceName);
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                                break;
                            case EnumCaller.Apply:
                                // Apply commits the changes at once and does not close the
                                // control.
                                dtgCtrlItemHandler1.CommitDataChanges();
                                // A dataset value of exactly 1 triggers a comparison between
                                // device and instance datasets after the commit.
                                if (Math.Abs(_dblDataSet - 1d) < double.Epsilon)
                                    _svItems.CompareDeviceAndInstanceDataset();
                                // Start the Sequence if connected to Transmitter
                                if (_objAlwaysView.IsConnected)
                                    if (Math.Abs(_dblDataSet-2d) < double.Epsilon)
                                    {
                                        GeneralCodes rc = _objAlwaysView.StartSequence(sequenceName);
                                        if (rc != GeneralCodes.OK)
                                            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                                                         " Error starting Sequence " + sequenceName +
                                                                         "\nReason: " + rc);
                                        else
                                            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                                                         "Started Sequence " + sequenceName + " succesfully");
                                    }
                                break;
                            case EnumCaller.OK:
                                ConditionalClose(caller,sequenceName);
                                break;
                        }
                        break;
                    // With no pending changes the save flag is set and the ActiveX is closed by
                    // invoke ID; Apply keeps it open.
                    case DataState.NoChanged:
                        _blnDontSave = true;
                        if (caller!=EnumCaller.Apply)
                        _svItems.CloseActivex(_strInvokeID);
                        break;
                    // Any other state is treated the same as unchanged data.
                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                        _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nRef)
            {
                DTMHelper.CloseOnError(_svItems, nRef, _objDlg,_objAlwaysView, _strInvokeID,"DTM_UPDATE_FAILED");                
            }
        }
        #endregion
    }
}
