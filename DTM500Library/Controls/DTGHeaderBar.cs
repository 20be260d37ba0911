/*
 * Builds the head of a screen from a menu strip, a toolbar and a tag/descriptor line, and shows
 * one of five combinations of them through a single mode field set by the four Show properties.
 * Tooltips are stored as resource ids in two dictionaries and shown as the IResource's text;
 * Register and RefreshResourceString resolve them again. As an IView, the bar registers at the tag
 * and descriptor items, re-reads both on each notification for either one, and writes them to bold
 * labels on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The head of a screen: a menu strip (File, View, Help), a toolbar and an identification line
    /// with the device's tag and descriptor. Which of the three show is set by ShowMenuAndTool,
    /// ShowMenuAndIdent, ShowOnlyMenuBar and ShowOnlyToolBar; setting any of them to false shows
    /// all three. Tooltips are resource ids; registered, the bar shows their texts and follows the
    /// tag and descriptor items.
    /// </summary>
    public sealed class DTGHeaderBar : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// Item names the bar registers at in Register. Their handles come back into intTagHandle
        /// and intDescHandle.
        /// </summary>
        private const string ITEM_TAG = "&&private_PM&&TagName";
        private const string ITEM_DESCRIPTOR = "&&private_PM&&Descriptor";

        /// <summary>
        /// Only one mode is active at a time, so the Show properties exclude each other rather than
        /// acting as independent flags.
        /// </summary>
        private enum BarMode
        {
            All,
            MenuAndTool,
            MenuAndIdent,
            OnlyMenu,
            OnlyTool,
        }

        /// <summary>
        /// The three stacked parts. ApplyMode shows or hides each one as a whole.
        /// </summary>
        private readonly MenuStrip mnuStrip = new MenuStrip();
        private readonly ToolStrip tlsStrip = new ToolStrip();
        private readonly FlowLayoutPanel pnlIdent = new FlowLayoutPanel();
        private readonly Label lblTag = new Label();
        private readonly Label lblTagValue = new Label();
        private readonly Label lblDesc = new Label();
        private readonly Label lblDescValue = new Label();
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Resource id per toolbar item. It is kept so the id reads back from the tooltip
        /// properties and can be resolved again when the IResource changes; only items whose
        /// tooltip property was set appear here.
        /// </summary>
        private readonly Dictionary<ToolStripItem, string> toolTipIds = new Dictionary<ToolStripItem, string>();
        /// <summary>
        /// The same for the identification labels. Their tooltips go through the toolTip component
        /// because a Label has no ToolTipText of its own.
        /// </summary>
        private readonly Dictionary<Control, string> labelToolTipIds = new Dictionary<Control, string>();

        /// <summary>
        /// Menu captions are literal texts with &amp; access keys, and they are never resolved
        /// through the IResource.
        /// </summary>
        private readonly ToolStripMenuItem mnuFile = new ToolStripMenuItem("&File");
        private readonly ToolStripMenuItem mnuView = new ToolStripMenuItem("&View");
        private readonly ToolStripMenuItem mnuHelp = new ToolStripMenuItem("&Help");
        private readonly ToolStripMenuItem mnuNew = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem mnuLoadFromDatabase = new ToolStripMenuItem("Load from database");
        private readonly ToolStripMenuItem mnuSaveToDatabase = new ToolStripMenuItem("Save to database");
        private readonly ToolStripMenuItem mnuImpFile = new ToolStripMenuItem("Import file...");
        private readonly ToolStripMenuItem mnuExpFile = new ToolStripMenuItem("Export file...");
        private readonly ToolStripMenuItem mnuPrint = new ToolStripMenuItem("Print");
        private readonly ToolStripMenuItem mnuClose = new ToolStripMenuItem("Close");
        private readonly ToolStripMenuItem mnuToolBar = new ToolStripMenuItem("Toolbar");
        private readonly ToolStripMenuItem mnuIdentification = new ToolStripMenuItem("Identification");
        private readonly ToolStripMenuItem mnuNavigation = new ToolStripMenuItem("Navigation");
        private readonly ToolStripMenuItem mnuViewSetting = new ToolStripMenuItem("View settings");
        private readonly ToolStripMenuItem mnuUs = new ToolStripMenuItem("User settings");
        private readonly ToolStripMenuItem mnuUsDftStng = new ToolStripMenuItem("Use default settings");
        private readonly ToolStripMenuItem mnuUsCrtnStngAll = new ToolStripMenuItem("Use current settings for all");
        private readonly ToolStripMenuItem mnuHelpDTM = new ToolStripMenuItem("Help");
        private readonly ToolStripMenuItem mnuAbout = new ToolStripMenuItem("About");

        /// <summary>
        /// Toolbar buttons, shown in the order they are added below. sepFirst and sepSecond split
        /// them into groups and have their own Enable and Visible properties.
        /// </summary>
        private readonly ToolStripButton btnDevice = new ToolStripButton("Device");
        private readonly ToolStripButton btnDataBase = new ToolStripButton("Database");
        private readonly ToolStripButton btnFromDevice = new ToolStripButton("From device");
        private readonly ToolStripButton btnToDevice = new ToolStripButton("To device");
        private readonly ToolStripSeparator sepFirst = new ToolStripSeparator();
        private readonly ToolStripButton btnIdentification = new ToolStripButton("Identification");
        private readonly ToolStripButton btnNavigation = new ToolStripButton("Navigation");
        private readonly ToolStripButton btnNew = new ToolStripButton("New");
        private readonly ToolStripButton btnLoadFromDatabase = new ToolStripButton("Load");
        private readonly ToolStripButton btnSaveToDatabase = new ToolStripButton("Save");
        private readonly ToolStripSeparator sepSecond = new ToolStripSeparator();
        private readonly ToolStripButton btnOptions = new ToolStripButton("Easy setup");
        private readonly ToolStripButton btnDiagnosis = new ToolStripButton("Diagnosis");
        private readonly ToolStripButton btnSimulation = new ToolStripButton("Simulation");
        private readonly ToolStripButton btnTrend = new ToolStripButton("Trend");
        private readonly ToolStripButton btnObserve = new ToolStripButton("Observe");
        private readonly ToolStripButton btnCalibration = new ToolStripButton("Calibration");
        private readonly ToolStripButton btnAdjustSetValue = new ToolStripButton("Adjust");
        private readonly ToolStripButton btnDevReset = new ToolStripButton("Reset");
        private readonly ToolStripSeparator sep4 = new ToolStripSeparator();
        private readonly ToolStripButton btnPrint = new ToolStripButton("Print");
        private readonly ToolStripButton btnHelp = new ToolStripButton("Help");

        /// <summary>
        /// Starts as All, so a bar whose Show properties are never set to true shows all three
        /// parts.
        /// </summary>
        private BarMode enmMode = BarMode.All;
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        /// <summary>
        /// The view handle passed to SetAppletItemManagRef. Register and UnRegister pass it for
        /// both item registrations.
        /// </summary>
        private int intViewHandle;
        /// <summary>
        /// Item handles of the tag and descriptor. 0 means not registered; ReadIdentification and
        /// UnRegister then skip that item, and its label stays empty.
        /// </summary>
        private int intTagHandle;
        private int intDescHandle;

        /// <summary>
        /// Only these eight toolbar buttons raise events of the bar, each with the bar as sender.
        /// The other buttons and every menu item are reached through their properties.
        /// </summary>
        public event EventHandler DeviceButtonClick;
        public event EventHandler DataBaseButtonClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler HideNavClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HelpButtonClick;
        public event EventHandler FromDeviceButtonClick;
        public event EventHandler ToDeviceButtonClick;

        public DTGHeaderBar()
        {
            this.SuspendLayout();
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] { this.mnuNew, this.mnuLoadFromDatabase, this.mnuSaveToDatabase, new ToolStripSeparator(), this.mnuImpFile, this.mnuExpFile, new ToolStripSeparator(), this.mnuPrint, new ToolStripSeparator(), this.mnuClose });
            this.mnuUs.DropDownItems.AddRange(new ToolStripItem[] { this.mnuUsDftStng, this.mnuUsCrtnStngAll });
            this.mnuView.DropDownItems.AddRange(new ToolStripItem[] { this.mnuToolBar, this.mnuIdentification, this.mnuNavigation, new ToolStripSeparator(), this.mnuViewSetting, this.mnuUs });
            this.mnuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.mnuHelpDTM, this.mnuAbout });
            this.mnuStrip.Items.AddRange(new ToolStripItem[] { this.mnuFile, this.mnuView, this.mnuHelp });
            // The three View entries start checked and flip their own check when clicked. The bar
            // hides nothing in response, so the screen handles them through the ToolStripMenuItem
            // properties.
            this.mnuToolBar.CheckOnClick = true;
            this.mnuToolBar.CheckState = CheckState.Checked;
            this.mnuIdentification.CheckOnClick = true;
            this.mnuIdentification.CheckState = CheckState.Checked;
            this.mnuNavigation.CheckOnClick = true;
            this.mnuNavigation.CheckState = CheckState.Checked;

            this.tlsStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.tlsStrip.Items.AddRange(new ToolStripItem[] { this.btnDevice, this.btnDataBase, this.btnFromDevice, this.btnToDevice, this.sepFirst, this.btnIdentification, this.btnNavigation, this.btnNew, this.btnLoadFromDatabase, this.btnSaveToDatabase, this.sepSecond, this.btnOptions, this.btnDiagnosis, this.btnSimulation, this.btnTrend, this.btnObserve, this.btnCalibration, this.btnAdjustSetValue, this.btnDevReset, this.sep4, this.btnPrint, this.btnHelp });
            // Only these two toolbar buttons flip their check on click. Their Click raises
            // HideIdentificationClick and HideNavClick, and the check can also be set through
            // CheckIdentificationButton and CheckNavigationButton.
            this.btnIdentification.CheckOnClick = true;
            this.btnNavigation.CheckOnClick = true;
            this.btnDevice.Click += delegate(object sender, EventArgs e) { if (this.DeviceButtonClick != null) this.DeviceButtonClick(this, e); };
            this.btnDataBase.Click += delegate(object sender, EventArgs e) { if (this.DataBaseButtonClick != null) this.DataBaseButtonClick(this, e); };
            this.btnIdentification.Click += delegate(object sender, EventArgs e) { if (this.HideIdentificationClick != null) this.HideIdentificationClick(this, e); };
            this.btnNavigation.Click += delegate(object sender, EventArgs e) { if (this.HideNavClick != null) this.HideNavClick(this, e); };
            this.btnPrint.Click += delegate(object sender, EventArgs e) { if (this.PrintButtonClick != null) this.PrintButtonClick(this, e); };
            this.btnHelp.Click += delegate(object sender, EventArgs e) { if (this.HelpButtonClick != null) this.HelpButtonClick(this, e); };
            this.btnFromDevice.Click += delegate(object sender, EventArgs e) { if (this.FromDeviceButtonClick != null) this.FromDeviceButtonClick(this, e); };
            this.btnToDevice.Click += delegate(object sender, EventArgs e) { if (this.ToDeviceButtonClick != null) this.ToDeviceButtonClick(this, e); };

            this.lblTag.Text = "Tag:";
            this.lblDesc.Text = "Descriptor:";
            foreach (Label label in new Label[] { this.lblTag, this.lblTagValue, this.lblDesc, this.lblDescValue })
            {
                // Autosized, with a 4-pixel top margin that places the text within the 24-pixel
                // identification line.
                label.AutoSize = true;
                label.Margin = new Padding(3, 4, 3, 0);
            }
            // Only the two value labels are bold; the caption labels keep the control's font.
            this.lblTagValue.Font = new Font(this.Font, FontStyle.Bold);
            this.lblDescValue.Font = new Font(this.Font, FontStyle.Bold);
            this.pnlIdent.Height = 24;
            // A fixed height of 24 with no wrapping keeps the identification line to one row.
            // ApplyMode adds exactly this height when the line is shown.
            this.pnlIdent.WrapContents = false;
            this.pnlIdent.Controls.AddRange(new Control[] { this.lblTag, this.lblTagValue, this.lblDesc, this.lblDescValue });

            // All three dock to the top. Docking places the control added last first, so adding
            // pnlIdent, tlsStrip and mnuStrip in this order stacks menu, toolbar and
            // identification line from the top down.
            this.mnuStrip.Dock = DockStyle.Top;
            this.tlsStrip.Dock = DockStyle.Top;
            this.pnlIdent.Dock = DockStyle.Top;
            this.Controls.Add(this.pnlIdent);
            this.Controls.Add(this.tlsStrip);
            this.Controls.Add(this.mnuStrip);
            // Only the width of this size lasts. ApplyMode right below replaces the height with
            // the sum of the parts shown in mode All.
            this.Size = new Size(600, 74);
            this.ResumeLayout(false);
            this.ApplyMode();
        }

        #region Menu strip and its items

        /// <summary>
        /// The strip and its items are handed out so the screen can attach its own Click handlers
        /// and change their states.
        /// </summary>
        [Browsable(false)]
        public MenuStrip HeaderBarMenuStrip { get { return this.mnuStrip; } }
        [Browsable(false)]
        public ToolStripMenuItem NewToolStripMenuItem { get { return this.mnuNew; } }
        [Browsable(false)]
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get { return this.mnuLoadFromDatabase; } }
        [Browsable(false)]
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get { return this.mnuSaveToDatabase; } }
        [Browsable(false)]
        public ToolStripMenuItem ImpFileToolStripMenuItem { get { return this.mnuImpFile; } }
        [Browsable(false)]
        public ToolStripMenuItem ExpFileToolStripMenuItem { get { return this.mnuExpFile; } }
        [Browsable(false)]
        public ToolStripMenuItem PrintToolStripMenuItem { get { return this.mnuPrint; } }
        [Browsable(false)]
        public ToolStripMenuItem CloseToolStripMenuItem { get { return this.mnuClose; } }
        [Browsable(false)]
        public ToolStripMenuItem ToolBarToolStripMenuItem { get { return this.mnuToolBar; } }
        [Browsable(false)]
        public ToolStripMenuItem IdentficationToolStripMenuItem { get { return this.mnuIdentification; } }
        [Browsable(false)]
        public ToolStripMenuItem NavigationToolStripMenuItem { get { return this.mnuNavigation; } }
        [Browsable(false)]
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get { return this.mnuViewSetting; } }
        [Browsable(false)]
        public ToolStripMenuItem UsToolStripMenuItem { get { return this.mnuUs; } }
        [Browsable(false)]
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get { return this.mnuUsDftStng; } }
        [Browsable(false)]
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get { return this.mnuUsCrtnStngAll; } }
        [Browsable(false)]
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get { return this.mnuHelpDTM; } }
        [Browsable(false)]
        public ToolStripMenuItem AboutToolStripMenuItem { get { return this.mnuAbout; } }

        /// <summary>False disables the File menu's editing entries (new, load, save, import).</summary>
        [Category("DTM")]
        public bool EnableEditMenus
        {
            // Reports mnuNew's state only. The four entries stay equal as long as they are changed
            // only through this property; Export, Print and Close are never touched here.
            get { return this.mnuNew.Enabled; }
            set
            {
                this.mnuNew.Enabled = value;
                this.mnuLoadFromDatabase.Enabled = value;
                this.mnuSaveToDatabase.Enabled = value;
                this.mnuImpFile.Enabled = value;
            }
        }

        #endregion

        #region What shows

        /// <summary>
        /// Setting a mode to true selects it, and setting any mode to false returns to All,
        /// whatever mode was active. Example: ShowOnlyMenuBar = true followed by ShowMenuAndTool =
        /// false ends in All, not OnlyMenu, so the order in which these properties are set matters.
        /// </summary>
        private void SetMode(BarMode mode, bool value)
        {
            this.enmMode = value ? mode : BarMode.All;
            this.ApplyMode();
        }

        private void ApplyMode()
        {
            // The menu strip shows in every mode except OnlyTool. The toolbar shows in All,
            // MenuAndTool and OnlyTool. The identification line shows in All and MenuAndIdent.
            bool menu = this.enmMode != BarMode.OnlyTool;
            bool tool = this.enmMode == BarMode.All || this.enmMode == BarMode.MenuAndTool || this.enmMode == BarMode.OnlyTool;
            bool ident = this.enmMode == BarMode.All || this.enmMode == BarMode.MenuAndIdent;
            this.mnuStrip.Visible = menu;
            this.tlsStrip.Visible = tool;
            this.pnlIdent.Visible = ident;
            // Example: in MenuAndIdent the height is mnuStrip.Height plus 24 for pnlIdent, and the
            // toolbar adds nothing. Math.Max keeps the height at 1 or more even when the shown
            // parts report zero height.
            int height = (menu ? this.mnuStrip.Height : 0) + (tool ? this.tlsStrip.Height : 0) + (ident ? this.pnlIdent.Height : 0);
            this.Height = Math.Max(height, 1);
        }

        /// <summary>Menu strip and identification line (false: all three).</summary>
        [Category("DTM")]
        public bool ShowMenuAndIdent
        {
            // True only while this exact mode is active. Setting another Show property to true
            // makes this one read false.
            get { return this.enmMode == BarMode.MenuAndIdent; }
            set { this.SetMode(BarMode.MenuAndIdent, value); }
        }

        /// <summary>Menu strip and toolbar (false: all three).</summary>
        [Category("DTM")]
        public bool ShowMenuAndTool
        {
            get { return this.enmMode == BarMode.MenuAndTool; }
            set { this.SetMode(BarMode.MenuAndTool, value); }
        }

        /// <summary>The menu strip only (false: all three).</summary>
        [Category("DTM")]
        public bool ShowOnlyMenuBar
        {
            get { return this.enmMode == BarMode.OnlyMenu; }
            set { this.SetMode(BarMode.OnlyMenu, value); }
        }

        /// <summary>The toolbar only (false: all three).</summary>
        [Category("DTM")]
        public bool ShowOnlyToolBar
        {
            get { return this.enmMode == BarMode.OnlyTool; }
            set { this.SetMode(BarMode.OnlyTool, value); }
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// Handed out so the screen can change the print and help buttons and the separator before
        /// them directly.
        /// </summary>
        [Browsable(false)]
        public ToolStripButton HeaderBarToolStripPrintButton { get { return this.btnPrint; } }
        [Browsable(false)]
        public ToolStripButton HeaderBarToolStripHelpButton { get { return this.btnHelp; } }
        [Browsable(false)]
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get { return this.sep4; } }

        /// <summary>
        /// Checked states set by the screen. Clicking the Device, Database and transfer buttons
        /// does not change their check, because only Identification and Navigation are
        /// check-on-click.
        /// </summary>
        [Category("DTM")]
        public bool CheckDevice { get { return this.btnDevice.Checked; } set { this.btnDevice.Checked = value; } }
        [Category("DTM")]
        public bool CheckDataBase { get { return this.btnDataBase.Checked; } set { this.btnDataBase.Checked = value; } }
        [Category("DTM")]
        public bool CheckFromDevice { get { return this.btnFromDevice.Checked; } set { this.btnFromDevice.Checked = value; } }
        [Category("DTM")]
        public bool CheckToDevice { get { return this.btnToDevice.Checked; } set { this.btnToDevice.Checked = value; } }
        [Category("DTM")]
        public bool CheckIdentificationButton { get { return this.btnIdentification.Checked; } set { this.btnIdentification.Checked = value; } }
        [Category("DTM")]
        public bool CheckNavigationButton { get { return this.btnNavigation.Checked; } set { this.btnNavigation.Checked = value; } }

        [Category("DTM")]
        public bool EnableButtonDevice { get { return this.btnDevice.Enabled; } set { this.btnDevice.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonDataBase { get { return this.btnDataBase.Enabled; } set { this.btnDataBase.Enabled = value; } }
        [Category("DTM")]
        public bool EnableFromDeviceButton { get { return this.btnFromDevice.Enabled; } set { this.btnFromDevice.Enabled = value; } }
        [Category("DTM")]
        public bool EnableToDeviceButton { get { return this.btnToDevice.Enabled; } set { this.btnToDevice.Enabled = value; } }
        [Category("DTM")]
        public bool EnableIdentificationButton { get { return this.btnIdentification.Enabled; } set { this.btnIdentification.Enabled = value; } }
        [Category("DTM")]
        public bool EnableNavigationButton { get { return this.btnNavigation.Enabled; } set { this.btnNavigation.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonNew { get { return this.btnNew.Enabled; } set { this.btnNew.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonLoadFromDatabase { get { return this.btnLoadFromDatabase.Enabled; } set { this.btnLoadFromDatabase.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonSaveToDatabase { get { return this.btnSaveToDatabase.Enabled; } set { this.btnSaveToDatabase.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonOptions { get { return this.btnOptions.Enabled; } set { this.btnOptions.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonDiagnosis { get { return this.btnDiagnosis.Enabled; } set { this.btnDiagnosis.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonSimulation { get { return this.btnSimulation.Enabled; } set { this.btnSimulation.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonTrend { get { return this.btnTrend.Enabled; } set { this.btnTrend.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonObserve { get { return this.btnObserve.Enabled; } set { this.btnObserve.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonCalibration { get { return this.btnCalibration.Enabled; } set { this.btnCalibration.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonAdjustSetValue { get { return this.btnAdjustSetValue.Enabled; } set { this.btnAdjustSetValue.Enabled = value; } }
        [Category("DTM")]
        public bool EnableButtonDevReset { get { return this.btnDevReset.Enabled; } set { this.btnDevReset.Enabled = value; } }
        [Category("DTM")]
        public bool EnableSepratorFirst { get { return this.sepFirst.Enabled; } set { this.sepFirst.Enabled = value; } }
        [Category("DTM")]
        public bool EnableSepratorSecond { get { return this.sepSecond.Enabled; } set { this.sepSecond.Enabled = value; } }

        /// <summary>
        /// The getter reads Available, the item's own visibility setting, because
        /// ToolStripItem.Visible reads false while the toolbar itself is hidden, as in MenuAndIdent
        /// or OnlyMenu. The setter writes Visible, which changes that same setting.
        /// </summary>
        [Category("DTM")]
        public bool VisibleButtonDevice { get { return this.btnDevice.Available; } set { this.btnDevice.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonDataBase { get { return this.btnDataBase.Available; } set { this.btnDataBase.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonFromDevice { get { return this.btnFromDevice.Available; } set { this.btnFromDevice.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonToDevice { get { return this.btnToDevice.Available; } set { this.btnToDevice.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonNew { get { return this.btnNew.Available; } set { this.btnNew.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonLoadFromDatabase { get { return this.btnLoadFromDatabase.Available; } set { this.btnLoadFromDatabase.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonSaveToDatabase { get { return this.btnSaveToDatabase.Available; } set { this.btnSaveToDatabase.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonOptions { get { return this.btnOptions.Available; } set { this.btnOptions.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonDiagnosis { get { return this.btnDiagnosis.Available; } set { this.btnDiagnosis.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonSimulation { get { return this.btnSimulation.Available; } set { this.btnSimulation.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonTrend { get { return this.btnTrend.Available; } set { this.btnTrend.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonObserve { get { return this.btnObserve.Available; } set { this.btnObserve.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonCalibration { get { return this.btnCalibration.Available; } set { this.btnCalibration.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonAdjustSetValue { get { return this.btnAdjustSetValue.Available; } set { this.btnAdjustSetValue.Visible = value; } }
        [Category("DTM")]
        public bool VisibleButtonDevReset { get { return this.btnDevReset.Available; } set { this.btnDevReset.Visible = value; } }
        [Category("DTM")]
        public bool VisibleSepratorFirst { get { return this.sepFirst.Available; } set { this.sepFirst.Visible = value; } }
        [Category("DTM")]
        public bool VisibleSepratorSecond { get { return this.sepSecond.Available; } set { this.sepSecond.Visible = value; } }

        #endregion

        #region Tooltips (resource ids)

        /// <summary>
        /// Stores the id, with null as empty, and shows its resolved text at once. Before Register,
        /// TextFromResource returns the id itself, so the raw id is the tooltip until
        /// RefreshToolTips runs.
        /// </summary>
        private void SetToolTipId(ToolStripItem item, string id)
        {
            this.toolTipIds[item] = id ?? string.Empty;
            item.ToolTipText = this.TextFromResource(id);
        }

        /// <summary>
        /// Returns the stored id, not the shown text, so a property reads back what was set. An
        /// item never set reads as empty.
        /// </summary>
        private string GetToolTipId(ToolStripItem item)
        {
            string id;
            return this.toolTipIds.TryGetValue(item, out id) ? id : string.Empty;
        }

        /// <summary>
        /// Label tooltips go through the shared ToolTip component. The id is stored the same way as
        /// for toolbar items, so RefreshToolTips can resolve it again.
        /// </summary>
        private void SetLabelToolTipId(Control label, string id)
        {
            this.labelToolTipIds[label] = id ?? string.Empty;
            this.toolTip.SetToolTip(label, this.TextFromResource(id));
        }

        private string GetLabelToolTipId(Control label)
        {
            string id;
            return this.labelToolTipIds.TryGetValue(label, out id) ? id : string.Empty;
        }

        /// <summary>
        /// The text of a resource id; the id itself while no resource is known or it has no text.
        /// </summary>
        private string TextFromResource(string id)
        {
            // An empty or null id gives an empty tooltip. With no IResource, or a resource that
            // returns null or empty for the id, the id itself is shown.
            if (string.IsNullOrEmpty(id))
                return string.Empty;
            if (this.objParent != null)
            {
                string text = this.objParent.GetTextFromResource(id);
                if (!string.IsNullOrEmpty(text))
                    return text;
            }
            return id;
        }

        [Category("DTM")]
        public string ToolTipTextDevice { get { return this.GetToolTipId(this.btnDevice); } set { this.SetToolTipId(this.btnDevice, value); } }
        [Category("DTM")]
        public string ToolTipTextDataBase { get { return this.GetToolTipId(this.btnDataBase); } set { this.SetToolTipId(this.btnDataBase, value); } }
        [Category("DTM")]
        public string ToolTipFromDevice { get { return this.GetToolTipId(this.btnFromDevice); } set { this.SetToolTipId(this.btnFromDevice, value); } }
        [Category("DTM")]
        public string ToolTipToDevice { get { return this.GetToolTipId(this.btnToDevice); } set { this.SetToolTipId(this.btnToDevice, value); } }
        [Category("DTM")]
        public string ToolTipHideIdentification { get { return this.GetToolTipId(this.btnIdentification); } set { this.SetToolTipId(this.btnIdentification, value); } }
        [Category("DTM")]
        public string ToolTipHideNavigation { get { return this.GetToolTipId(this.btnNavigation); } set { this.SetToolTipId(this.btnNavigation, value); } }
        [Category("DTM")]
        public string ToolTipNew { get { return this.GetToolTipId(this.btnNew); } set { this.SetToolTipId(this.btnNew, value); } }
        [Category("DTM")]
        public string ToolTipLoadFromDatabase { get { return this.GetToolTipId(this.btnLoadFromDatabase); } set { this.SetToolTipId(this.btnLoadFromDatabase, value); } }
        [Category("DTM")]
        public string ToolTipSaveToDatabase { get { return this.GetToolTipId(this.btnSaveToDatabase); } set { this.SetToolTipId(this.btnSaveToDatabase, value); } }
        [Category("DTM")]
        public string ToolTipTextOptionButton { get { return this.GetToolTipId(this.btnOptions); } set { this.SetToolTipId(this.btnOptions, value); } }
        [Category("DTM")]
        public string ToolTipTextDiagnosis { get { return this.GetToolTipId(this.btnDiagnosis); } set { this.SetToolTipId(this.btnDiagnosis, value); } }
        [Category("DTM")]
        public string ToolTipTextSimulation { get { return this.GetToolTipId(this.btnSimulation); } set { this.SetToolTipId(this.btnSimulation, value); } }
        [Category("DTM")]
        public string ToolTipTextTrend { get { return this.GetToolTipId(this.btnTrend); } set { this.SetToolTipId(this.btnTrend, value); } }
        [Category("DTM")]
        public string ToolTipTextObserve { get { return this.GetToolTipId(this.btnObserve); } set { this.SetToolTipId(this.btnObserve, value); } }
        [Category("DTM")]
        public string ToolTipTextCalibration { get { return this.GetToolTipId(this.btnCalibration); } set { this.SetToolTipId(this.btnCalibration, value); } }
        [Category("DTM")]
        public string ToolTipTextAdjustSetVal { get { return this.GetToolTipId(this.btnAdjustSetValue); } set { this.SetToolTipId(this.btnAdjustSetValue, value); } }
        [Category("DTM")]
        public string ToolTipTextDeviceReset { get { return this.GetToolTipId(this.btnDevReset); } set { this.SetToolTipId(this.btnDevReset, value); } }
        [Category("DTM")]
        public string ToolTipPrintButton { get { return this.GetToolTipId(this.btnPrint); } set { this.SetToolTipId(this.btnPrint, value); } }
        [Category("DTM")]
        public string ToolTipHelpButton { get { return this.GetToolTipId(this.btnHelp); } set { this.SetToolTipId(this.btnHelp, value); } }
        [Category("DTM")]
        public string ToolTipTextTag { get { return this.GetLabelToolTipId(this.lblTag); } set { this.SetLabelToolTipId(this.lblTag, value); } }
        [Category("DTM")]
        public string ToolTipTextTagValue { get { return this.GetLabelToolTipId(this.lblTagValue); } set { this.SetLabelToolTipId(this.lblTagValue, value); } }
        [Category("DTM")]
        public string ToolTipTextDesc { get { return this.GetLabelToolTipId(this.lblDesc); } set { this.SetLabelToolTipId(this.lblDesc, value); } }
        [Category("DTM")]
        public string ToolTipTextDescValue { get { return this.GetLabelToolTipId(this.lblDescValue); } set { this.SetLabelToolTipId(this.lblDescValue, value); } }
        /// <summary>Tooltip of the Device button while the device data set is shown.</summary>
        [Category("DTM")]
        public string ToolTipTextDeviceDataSet { get; set; }
        /// <summary>Tooltip of the Device button while the device values are shown.</summary>
        [Category("DTM")]
        public string ToolTipTextDeviceValue { get; set; }

        /// <summary>
        /// Resolves every stored id against the current IResource. Register and
        /// RefreshResourceString call it, so tooltips set before registration switch from ids to
        /// texts there.
        /// </summary>
        private void RefreshToolTips()
        {
            foreach (KeyValuePair<ToolStripItem, string> pair in this.toolTipIds)
                pair.Key.ToolTipText = this.TextFromResource(pair.Value);
            foreach (KeyValuePair<Control, string> pair in this.labelToolTipIds)
                this.toolTip.SetToolTip(pair.Key, this.TextFromResource(pair.Value));
        }

        #endregion

        #region Identification items

        /// <summary>
        /// Reads the tag and descriptor values on the calling thread and hands only the label
        /// update to the UI thread.
        /// </summary>
        private void ReadIdentification()
        {
            // Before Register or after UnRegister there is no manager, and the labels keep their
            // last text.
            if (this.objAppletItemManager == null)
                return;
            string tag = string.Empty, desc = string.Empty;
            // A handle of 0 skips the read, so that label gets an empty text.
            if (this.intTagHandle != 0)
                this.objAppletItemManager.fncGetAsString(this.intTagHandle, ref tag, false);
            if (this.intDescHandle != 0)
                this.objAppletItemManager.fncGetAsString(this.intDescHandle, ref desc, false);
            MethodInvoker show = delegate
            {
                // Whitespace is trimmed first and NUL characters second. A value ending in "\0\0"
                // loses the NULs, but " abc \0" becomes "abc " because its space only reaches the
                // end after the NUL is gone.
                this.lblTagValue.Text = (tag ?? string.Empty).Trim().Trim('\0');
                this.lblDescValue.Text = (desc ?? string.Empty).Trim().Trim('\0');
            };
            // Called from a thread other than the control's own, the update is posted with
            // BeginInvoke and this method returns without waiting; otherwise the labels are set at
            // once.
            if (this.InvokeRequired)
                this.BeginInvoke(show);
            else
                show();
        }

        /// <summary>
        /// Unregisters first, so calling Register twice leaves no earlier item or view registration
        /// behind. The IResource and tooltips are set even without an item manager, and a null
        /// manager returns OK after updating only the tooltips.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            ((IRegUnregister)this).UnRegister();
            this.objParent = Parent;
            this.RefreshToolTips();
            if (clsAppletItemManager == null)
                return GeneralCodes.OK;
            // Stored before fncRegisterView, so the manager stays set even when that call does not
            // return OK, and a later UnRegister still calls fncUnRegisterView.
            this.objAppletItemManager = clsAppletItemManager;
            GeneralCodes result = clsAppletItemManager.fncRegisterView(this);
            if (result == GeneralCodes.OK)
            {
                // Passes the handle set by SetAppletItemManagRef. The result codes of these two
                // calls are not used, and a handle left at 0 makes ReadIdentification and
                // UnRegister skip that item.
                clsAppletItemManager.fncRegisterViewAtAppletItem(ITEM_TAG, false, this.intViewHandle, ref this.intTagHandle, 0, 0);
                clsAppletItemManager.fncRegisterViewAtAppletItem(ITEM_DESCRIPTOR, false, this.intViewHandle, ref this.intDescHandle, 0, 0);
                // Reads both values once, so the labels are filled without waiting for a first
                // notification.
                this.ReadIdentification();
            }
            return result;
        }

        /// <summary>
        /// Unregisters at each item whose handle is not 0, then unregisters the view, and clears
        /// the handles and the manager. The IResource is kept, so tooltips keep their texts;
        /// without a manager this returns OK at once.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            if (this.objAppletItemManager == null)
                return GeneralCodes.OK;
            if (this.intTagHandle != 0)
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, this.intTagHandle, false);
            if (this.intDescHandle != 0)
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, this.intDescHandle, false);
            GeneralCodes result = this.objAppletItemManager.fncUnRegisterView(this);
            this.intTagHandle = 0;
            this.intDescHandle = 0;
            this.objAppletItemManager = null;
            return result;
        }

        /// <summary>
        /// Always Unchanged: the bar holds no editable data, so DTGCtrlItemHandler never counts it
        /// as modified and never calls its commit or discard.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Unchanged;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Only the tooltips are resource ids here. Menu and button captions are fixed texts and
        /// are not resolved again.
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            this.RefreshToolTips();
            return true;
        }

        /// <summary>
        /// Keeps the view handle and manager passed in. Register and UnRegister use this handle for
        /// the two item registrations.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this.intViewHandle = lViewHandle;
            this.objAppletItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        /// <summary>
        /// A notification for either handle re-reads both values. State bits, shadow flag and user
        /// value are ignored, and other handles get OK with no action.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (lAppletItemHandle == this.intTagHandle || lAppletItemHandle == this.intDescHandle)
                this.ReadIdentification();
            return ViewResult.OK;
        }

        /// <summary>
        /// Show, Hide and Destroy do nothing. What the bar shows is set only by the Show properties
        /// through ApplyMode.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// The ToolTip is a component, not a child control, so disposing the control's Controls
        /// does not reach it. It is disposed here instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
