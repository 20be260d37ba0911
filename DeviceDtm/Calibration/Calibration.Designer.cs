using DRAVEVIO.DTM500.Library;

namespace CALREREL.Src.Calibration
{
    public sealed partial class Calibration : System.Windows.Forms.UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Component Designer generated code

        /// <summary>
        /// The required method for the designer support. 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvwCalibrationTree = new Telerik.WinControls.UI.RadTreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpGasData = new System.Windows.Forms.GroupBox();
            this.tblLytPnlGasData = new System.Windows.Forms.TableLayoutPanel();
            this.grpBxGasFreqSet = new System.Windows.Forms.GroupBox();
            this.tblLytPnlFreqSet = new System.Windows.Forms.TableLayoutPanel();
            this.txtBxGasFreq8 = new DTGLabelTextUnit();
            this.txtBxGasFreq7 = new DTGLabelTextUnit();
            this.txtBxGasFreq6 = new DTGLabelTextUnit();
            this.txtBxGasFreq5 = new DTGLabelTextUnit();
            this.txtBxGasFreq4 = new DTGLabelTextUnit();
            this.txtBxGasFreq1 = new DTGLabelTextUnit();
            this.txtBxGasFreq2 = new DTGLabelTextUnit();
            this.txtBxGasFreq3 = new DTGLabelTextUnit();
            this.txtGasKAvg = new DTGLabelTextUnit();
            this.grpBxGasKFactor = new System.Windows.Forms.GroupBox();
            this.tblLytPnlGasKFctrSet = new System.Windows.Forms.TableLayoutPanel();
            this.txtBxGasKFctr8 = new DTGLabelTextUnit();
            this.txtBxGasKFctr5 = new DTGLabelTextUnit();
            this.txtBxGasKFctr7 = new DTGLabelTextUnit();
            this.txtBxGasKFctr2 = new DTGLabelTextUnit();
            this.txtBxGasKFctr6 = new DTGLabelTextUnit();
            this.txtBxGasKFctr1 = new DTGLabelTextUnit();
            this.txtBxGasKFctr4 = new DTGLabelTextUnit();
            this.txtBxGasKFctr3 = new DTGLabelTextUnit();
            this.grpLiquidData = new System.Windows.Forms.GroupBox();
            this.tblLytPnlLiqData = new System.Windows.Forms.TableLayoutPanel();
            this.grpBxLiqFreqSet = new System.Windows.Forms.GroupBox();
            this.tblLytPnlLiqFreqSet = new System.Windows.Forms.TableLayoutPanel();
            this.txtBxLiqFreq8 = new DTGLabelTextUnit();
            this.txtBxLiqFreq7 = new DTGLabelTextUnit();
            this.txtBxLiqFreq6 = new DTGLabelTextUnit();
            this.txtBxLiqFreq5 = new DTGLabelTextUnit();
            this.txtBxLiqFreq4 = new DTGLabelTextUnit();
            this.txtBxLiqFreq1 = new DTGLabelTextUnit();
            this.txtBxLiqFreq2 = new DTGLabelTextUnit();
            this.txtBxLiqFreq3 = new DTGLabelTextUnit();
            this.txtLiqKAvg = new DTGLabelTextUnit();
            this.grpBxLiqKFactor = new System.Windows.Forms.GroupBox();
            this.tblLytPnlLiqKFctrSet = new System.Windows.Forms.TableLayoutPanel();
            this.txtBxLiqKFctr8 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr5 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr7 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr2 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr6 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr1 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr4 = new DTGLabelTextUnit();
            this.txtBxLiqKFctr3 = new DTGLabelTextUnit();
            this.grpCurrentOutCalibration = new System.Windows.Forms.GroupBox();
            this.grpMeasuredCurrent = new System.Windows.Forms.GroupBox();
            this.txtCurrOutput = new DTGLabelTextUnit();
            this.grpBalancePoints = new System.Windows.Forms.GroupBox();
            this.btnTrim = new System.Windows.Forms.Button();
            this.txtMeasCurrent_1 = new DTGLabelTextUnit();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.rbtAdjustment20mA = new System.Windows.Forms.RadioButton();
            this.rbtAdjustment4mA = new System.Windows.Forms.RadioButton();
            this.grbRangeValues = new System.Windows.Forms.GroupBox();
            this.cboKLinearization = new DTGLblCmbUnit();
            this.cboKSet = new DTGLblCmbUnit();
            this.cboSwirl = new DTGLblCmbUnit();
            this.cboGasKProtection = new DTGLblCmbUnit();
            this.cboConverter = new DTGLblCmbUnit();
            this.cboVortex = new DTGLblCmbUnit();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dtglblWindowName = new DTGLabel();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwCalibrationTree)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpGasData.SuspendLayout();
            this.tblLytPnlGasData.SuspendLayout();
            this.grpBxGasFreqSet.SuspendLayout();
            this.tblLytPnlFreqSet.SuspendLayout();
            this.grpBxGasKFactor.SuspendLayout();
            this.tblLytPnlGasKFctrSet.SuspendLayout();
            this.grpLiquidData.SuspendLayout();
            this.tblLytPnlLiqData.SuspendLayout();
            this.grpBxLiqFreqSet.SuspendLayout();
            this.tblLytPnlLiqFreqSet.SuspendLayout();
            this.grpBxLiqKFactor.SuspendLayout();
            this.tblLytPnlLiqKFctrSet.SuspendLayout();
            this.grpCurrentOutCalibration.SuspendLayout();
            this.grpMeasuredCurrent.SuspendLayout();
            this.grpBalancePoints.SuspendLayout();
            this.grbRangeValues.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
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
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tvwCalibrationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // tvwCalibrationTree
            // 
            this.tvwCalibrationTree.AccessibleName = "RadTreeView";
            this.tvwCalibrationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.tvwCalibrationTree.AllowDefaultContextMenu = false;
            this.tvwCalibrationTree.BackColor = System.Drawing.Color.Transparent;
            this.tvwCalibrationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwCalibrationTree.BackgroundImage")));
            this.tvwCalibrationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwCalibrationTree.EnableKeyMap = true;
            this.tvwCalibrationTree.Font = new System.Drawing.Font("Tahoma", 8.6f);
            this.tvwCalibrationTree.Location = new System.Drawing.Point(0, 0);
            this.tvwCalibrationTree.Margin = new System.Windows.Forms.Padding(0);
            this.tvwCalibrationTree.Name = "tvwCalibrationTree";
            this.tvwCalibrationTree.Padding = new System.Windows.Forms.Padding(4);
            this.tvwCalibrationTree.ShowLines = true;
            this.tvwCalibrationTree.Size = new System.Drawing.Size(159, 477);
            this.tvwCalibrationTree.TabIndex = 7;
            this.tvwCalibrationTree.Text = "radTreeView1";
            this.tvwCalibrationTree.ThemeName = "ApplicationDefault";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnlControls);
            this.panel3.Location = new System.Drawing.Point(0, 35);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 412);
            this.panel3.TabIndex = 6;
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.pnlControls.AutoSize = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.tableLayoutPanel1);
            this.pnlControls.Controls.Add(this.grpCurrentOutCalibration);
            this.pnlControls.Controls.Add(this.grbRangeValues);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(591, 410);
            this.pnlControls.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.grpGasData, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpLiquidData, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 328);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 665);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // grpGasData
            // 
            this.grpGasData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGasData.AutoSize = true;
            this.grpGasData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpGasData.Controls.Add(this.tblLytPnlGasData);
            this.grpGasData.Location = new System.Drawing.Point(3, 3);
            this.grpGasData.MaximumSize = new System.Drawing.Size(628, 325);
            this.grpGasData.Name = "grpGasData";
            this.grpGasData.Size = new System.Drawing.Size(628, 325);
            this.grpGasData.TabIndex = 15;
            this.grpGasData.TabStop = false;
            this.grpGasData.Text = "GAS Data";
            // 
            // tblLytPnlGasData
            // 
            this.tblLytPnlGasData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblLytPnlGasData.ColumnCount = 1;
            this.tblLytPnlGasData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLytPnlGasData.Controls.Add(this.grpBxGasFreqSet, 0, 1);
            this.tblLytPnlGasData.Controls.Add(this.txtGasKAvg, 0, 0);
            this.tblLytPnlGasData.Controls.Add(this.grpBxGasKFactor, 0, 2);
            this.tblLytPnlGasData.Location = new System.Drawing.Point(6, 19);
            this.tblLytPnlGasData.Name = "tblLytPnlGasData";
            this.tblLytPnlGasData.RowCount = 3;
            this.tblLytPnlGasData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlGasData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlGasData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlGasData.Size = new System.Drawing.Size(616, 298);
            this.tblLytPnlGasData.TabIndex = 24;
            // 
            // grpBxGasFreqSet
            // 
            this.grpBxGasFreqSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxGasFreqSet.AutoSize = true;
            this.grpBxGasFreqSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpBxGasFreqSet.Controls.Add(this.tblLytPnlFreqSet);
            this.grpBxGasFreqSet.Location = new System.Drawing.Point(3, 29);
            this.grpBxGasFreqSet.MaximumSize = new System.Drawing.Size(606, 130);
            this.grpBxGasFreqSet.Name = "grpBxGasFreqSet";
            this.grpBxGasFreqSet.Size = new System.Drawing.Size(606, 130);
            this.grpBxGasFreqSet.TabIndex = 21;
            this.grpBxGasFreqSet.TabStop = false;
            this.grpBxGasFreqSet.Text = "Frequence Set";
            // 
            // tblLytPnlFreqSet
            // 
            this.tblLytPnlFreqSet.AutoSize = true;
            this.tblLytPnlFreqSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblLytPnlFreqSet.ColumnCount = 2;
            this.tblLytPnlFreqSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLytPnlFreqSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq8, 1, 3);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq7, 1, 2);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq6, 1, 1);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq5, 1, 0);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq4, 0, 3);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq1, 0, 0);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq2, 0, 1);
            this.tblLytPnlFreqSet.Controls.Add(this.txtBxGasFreq3, 0, 2);
            this.tblLytPnlFreqSet.Location = new System.Drawing.Point(6, 15);
            this.tblLytPnlFreqSet.Name = "tblLytPnlFreqSet";
            this.tblLytPnlFreqSet.RowCount = 4;
            this.tblLytPnlFreqSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlFreqSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlFreqSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlFreqSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLytPnlFreqSet.Size = new System.Drawing.Size(577, 104);
            this.tblLytPnlFreqSet.TabIndex = 23;
            // 
            // txtBxGasFreq8
            // 
            this.txtBxGasFreq8.AcceptsReturn = false;
            this.txtBxGasFreq8.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq8.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq8.AutoSize = true;
            this.txtBxGasFreq8.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq8.CaptionLabel = "Frequence 8";
            this.txtBxGasFreq8.CaptionUnit = "Hz";
            this.txtBxGasFreq8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq8.CycleTimeText = ((short)(0));
            this.txtBxGasFreq8.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq8.HideSelection = true;
            this.txtBxGasFreq8.LabelTextId = "Frequence 8";
            this.txtBxGasFreq8.LeftLabel = 0;
            this.txtBxGasFreq8.LeftText = 130;
            this.txtBxGasFreq8.LeftUnit = 236;
            this.txtBxGasFreq8.Lines = new string[0];
            this.txtBxGasFreq8.Location = new System.Drawing.Point(302, 81);
            this.txtBxGasFreq8.MaxLength = 32767;
            this.txtBxGasFreq8.MaxLimt = "";
            this.txtBxGasFreq8.MinLimt = "";
            this.txtBxGasFreq8.Multiline = false;
            this.txtBxGasFreq8.Name = "txtBxGasFreq8";
            this.txtBxGasFreq8.ObjectNameDispVal = "";
            this.txtBxGasFreq8.ObjectNameText = "KGasFreQ8";
            this.txtBxGasFreq8.ObjectNameUnit = "";
            this.txtBxGasFreq8.PasswordChar = '\0';
            this.txtBxGasFreq8.ReadOnly = false;
            this.txtBxGasFreq8.RegisterStatusText = false;
            this.txtBxGasFreq8.RegisterStatusUnit = false;
            this.txtBxGasFreq8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq8.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq8.SetPrecision = 5;
            this.txtBxGasFreq8.ShowIcon = true;
            this.txtBxGasFreq8.Size = new System.Drawing.Size(272, 20);
            this.txtBxGasFreq8.SuppressResize = true;
            this.txtBxGasFreq8.TabIndex = 20;
            this.txtBxGasFreq8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq8.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq8.ToolTipIcon = null;
            this.txtBxGasFreq8.ToolTipText = "";
            this.txtBxGasFreq8.UnitTextId = "";
            this.txtBxGasFreq8.UseSystemPasswordChar = false;
            this.txtBxGasFreq8.VisibleLabel = true;
            this.txtBxGasFreq8.VisibleUnit = true;
            this.txtBxGasFreq8.WidthLabel = COMBO_WIDTH;
            this.txtBxGasFreq8.WidthUnit = 35;
            this.txtBxGasFreq8.WordWrap = true;
            // 
            // txtBxGasFreq7
            // 
            this.txtBxGasFreq7.AcceptsReturn = false;
            this.txtBxGasFreq7.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq7.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq7.AutoSize = true;
            this.txtBxGasFreq7.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq7.CaptionLabel = "Frequence 7";
            this.txtBxGasFreq7.CaptionUnit = "Hz";
            this.txtBxGasFreq7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq7.CycleTimeText = ((short)(0));
            this.txtBxGasFreq7.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq7.HideSelection = true;
            this.txtBxGasFreq7.LabelTextId = "Frequence 7";
            this.txtBxGasFreq7.LeftLabel = 0;
            this.txtBxGasFreq7.LeftText = 130;
            this.txtBxGasFreq7.LeftUnit = 236;
            this.txtBxGasFreq7.Lines = new string[0];
            this.txtBxGasFreq7.Location = new System.Drawing.Point(302, 55);
            this.txtBxGasFreq7.MaxLength = 32767;
            this.txtBxGasFreq7.MaxLimt = "";
            this.txtBxGasFreq7.MinLimt = "";
            this.txtBxGasFreq7.Multiline = false;
            this.txtBxGasFreq7.Name = "txtBxGasFreq7";
            this.txtBxGasFreq7.ObjectNameDispVal = "";
            this.txtBxGasFreq7.ObjectNameText = "KGasFreQ7";
            this.txtBxGasFreq7.ObjectNameUnit = "";
            this.txtBxGasFreq7.PasswordChar = '\0';
            this.txtBxGasFreq7.ReadOnly = false;
            this.txtBxGasFreq7.RegisterStatusText = false;
            this.txtBxGasFreq7.RegisterStatusUnit = false;
            this.txtBxGasFreq7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq7.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq7.SetPrecision = 5;
            this.txtBxGasFreq7.ShowIcon = true;
            this.txtBxGasFreq7.Size = new System.Drawing.Size(272, 20);
            this.txtBxGasFreq7.SuppressResize = true;
            this.txtBxGasFreq7.TabIndex = 19;
            this.txtBxGasFreq7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq7.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq7.ToolTipIcon = null;
            this.txtBxGasFreq7.ToolTipText = "";
            this.txtBxGasFreq7.UnitTextId = "";
            this.txtBxGasFreq7.UseSystemPasswordChar = false;
            this.txtBxGasFreq7.VisibleLabel = true;
            this.txtBxGasFreq7.VisibleUnit = true;
            this.txtBxGasFreq7.WidthLabel = COMBO_WIDTH;
            this.txtBxGasFreq7.WidthUnit = 35;
            this.txtBxGasFreq7.WordWrap = true;
            // 
            // txtBxGasFreq6
            // 
            this.txtBxGasFreq6.AcceptsReturn = false;
            this.txtBxGasFreq6.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq6.AutoSize = true;
            this.txtBxGasFreq6.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq6.CaptionLabel = "Frequence 6";
            this.txtBxGasFreq6.CaptionUnit = "Hz";
            this.txtBxGasFreq6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq6.CycleTimeText = ((short)(0));
            this.txtBxGasFreq6.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq6.HideSelection = true;
            this.txtBxGasFreq6.LabelTextId = "Frequence 6";
            this.txtBxGasFreq6.LeftLabel = 0;
            this.txtBxGasFreq6.LeftText = 130;
            this.txtBxGasFreq6.LeftUnit = 236;
            this.txtBxGasFreq6.Lines = new string[0];
            this.txtBxGasFreq6.Location = new System.Drawing.Point(302, 29);
            this.txtBxGasFreq6.MaxLength = 32767;
            this.txtBxGasFreq6.MaxLimt = "";
            this.txtBxGasFreq6.MinLimt = "";
            this.txtBxGasFreq6.Multiline = false;
            this.txtBxGasFreq6.Name = "txtBxGasFreq6";
            this.txtBxGasFreq6.ObjectNameDispVal = "";
            this.txtBxGasFreq6.ObjectNameText = "KGasFreQ6";
            this.txtBxGasFreq6.ObjectNameUnit = "";
            this.txtBxGasFreq6.PasswordChar = '\0';
            this.txtBxGasFreq6.ReadOnly = false;
            this.txtBxGasFreq6.RegisterStatusText = false;
            this.txtBxGasFreq6.RegisterStatusUnit = false;
            this.txtBxGasFreq6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq6.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq6.SetPrecision = 5;
            this.txtBxGasFreq6.ShowIcon = true;
            this.txtBxGasFreq6.Size = new System.Drawing.Size(272, 20);
            this.txtBxGasFreq6.SuppressResize = true;
            this.txtBxGasFreq6.TabIndex = 18;
            this.txtBxGasFreq6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq6.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq6.ToolTipIcon = null;
            this.txtBxGasFreq6.ToolTipText = "";
            this.txtBxGasFreq6.UnitTextId = "";
            this.txtBxGasFreq6.UseSystemPasswordChar = false;
            this.txtBxGasFreq6.VisibleLabel = true;
            this.txtBxGasFreq6.VisibleUnit = true;
            this.txtBxGasFreq6.WidthLabel = COMBO_WIDTH;
            this.txtBxGasFreq6.WidthUnit = 35;
            this.txtBxGasFreq6.WordWrap = true;
            // 
            // txtBxGasFreq5
            // 
            this.txtBxGasFreq5.AcceptsReturn = false;
            this.txtBxGasFreq5.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq5.AutoSize = true;
            this.txtBxGasFreq5.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq5.CaptionLabel = "Frequence 5";
            this.txtBxGasFreq5.CaptionUnit = "Hz";
            this.txtBxGasFreq5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq5.CycleTimeText = ((short)(0));
            this.txtBxGasFreq5.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq5.HideSelection = true;
            this.txtBxGasFreq5.LabelTextId = "Frequence 5";
            this.txtBxGasFreq5.LeftLabel = 0;
            this.txtBxGasFreq5.LeftText = 130;
            this.txtBxGasFreq5.LeftUnit = 236;
            this.txtBxGasFreq5.Lines = new string[0];
            this.txtBxGasFreq5.Location = new System.Drawing.Point(302, 3);
            this.txtBxGasFreq5.MaxLength = 32767;
            this.txtBxGasFreq5.MaxLimt = "";
            this.txtBxGasFreq5.MinLimt = "";
            this.txtBxGasFreq5.Multiline = false;
            this.txtBxGasFreq5.Name = "txtBxGasFreq5";
            this.txtBxGasFreq5.ObjectNameDispVal = "";
            this.txtBxGasFreq5.ObjectNameText = "KGasFreQ5";
            this.txtBxGasFreq5.ObjectNameUnit = "";
            this.txtBxGasFreq5.PasswordChar = '\0';
            this.txtBxGasFreq5.ReadOnly = false;
            this.txtBxGasFreq5.RegisterStatusText = false;
            this.txtBxGasFreq5.RegisterStatusUnit = false;
            this.txtBxGasFreq5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq5.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq5.SetPrecision = 5;
            this.txtBxGasFreq5.ShowIcon = true;
            this.txtBxGasFreq5.Size = new System.Drawing.Size(272, 20);
            this.txtBxGasFreq5.SuppressResize = true;
            this.txtBxGasFreq5.TabIndex = 17;
            this.txtBxGasFreq5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq5.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq5.ToolTipIcon = null;
            this.txtBxGasFreq5.ToolTipText = "";
            this.txtBxGasFreq5.UnitTextId = "";
            this.txtBxGasFreq5.UseSystemPasswordChar = false;
            this.txtBxGasFreq5.VisibleLabel = true;
            this.txtBxGasFreq5.VisibleUnit = true;
            this.txtBxGasFreq5.WidthLabel = COMBO_WIDTH;
            this.txtBxGasFreq5.WidthUnit = 35;
            this.txtBxGasFreq5.WordWrap = true;
            // 
            // txtBxGasFreq4
            // 
            this.txtBxGasFreq4.AcceptsReturn = false;
            this.txtBxGasFreq4.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq4.AutoSize = true;
            this.txtBxGasFreq4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq4.CaptionLabel = "Frequence 4";
            this.txtBxGasFreq4.CaptionUnit = "Hz";
            this.txtBxGasFreq4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq4.CycleTimeText = ((short)(0));
            this.txtBxGasFreq4.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq4.HideSelection = true;
            this.txtBxGasFreq4.LabelTextId = "Frequence 4";
            this.txtBxGasFreq4.LeftLabel = 0;
            this.txtBxGasFreq4.LeftText = 150;
            this.txtBxGasFreq4.LeftUnit = 256;
            this.txtBxGasFreq4.Lines = new string[0];
            this.txtBxGasFreq4.Location = new System.Drawing.Point(3, 81);
            this.txtBxGasFreq4.MaxLength = 32767;
            this.txtBxGasFreq4.MaxLimt = "";
            this.txtBxGasFreq4.MinLimt = "";
            this.txtBxGasFreq4.Multiline = false;
            this.txtBxGasFreq4.Name = "txtBxGasFreq4";
            this.txtBxGasFreq4.ObjectNameDispVal = "";
            this.txtBxGasFreq4.ObjectNameText = "KGasFreQ4";
            this.txtBxGasFreq4.ObjectNameUnit = "";
            this.txtBxGasFreq4.PasswordChar = '\0';
            this.txtBxGasFreq4.ReadOnly = false;
            this.txtBxGasFreq4.RegisterStatusText = false;
            this.txtBxGasFreq4.RegisterStatusUnit = false;
            this.txtBxGasFreq4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq4.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq4.SetPrecision = 5;
            this.txtBxGasFreq4.ShowIcon = true;
            this.txtBxGasFreq4.Size = new System.Drawing.Size(293, 20);
            this.txtBxGasFreq4.SuppressResize = true;
            this.txtBxGasFreq4.TabIndex = 16;
            this.txtBxGasFreq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq4.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq4.ToolTipIcon = null;
            this.txtBxGasFreq4.ToolTipText = "";
            this.txtBxGasFreq4.UnitTextId = "";
            this.txtBxGasFreq4.UseSystemPasswordChar = false;
            this.txtBxGasFreq4.VisibleLabel = true;
            this.txtBxGasFreq4.VisibleUnit = true;
            this.txtBxGasFreq4.WidthLabel = 120;
            this.txtBxGasFreq4.WidthUnit = 35;
            this.txtBxGasFreq4.WordWrap = true;
            // 
            // txtBxGasFreq1
            // 
            this.txtBxGasFreq1.AcceptsReturn = false;
            this.txtBxGasFreq1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq1.AutoSize = true;
            this.txtBxGasFreq1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq1.CaptionLabel = "Frequence 1";
            this.txtBxGasFreq1.CaptionUnit = "Hz";
            this.txtBxGasFreq1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq1.CycleTimeText = ((short)(0));
            this.txtBxGasFreq1.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq1.HideSelection = true;
            this.txtBxGasFreq1.LabelTextId = "Frequence 1";
            this.txtBxGasFreq1.LeftLabel = 0;
            this.txtBxGasFreq1.LeftText = 150;
            this.txtBxGasFreq1.LeftUnit = 256;
            this.txtBxGasFreq1.Lines = new string[0];
            this.txtBxGasFreq1.Location = new System.Drawing.Point(3, 3);
            this.txtBxGasFreq1.MaxLength = 32767;
            this.txtBxGasFreq1.MaxLimt = "";
            this.txtBxGasFreq1.MinLimt = "";
            this.txtBxGasFreq1.Multiline = false;
            this.txtBxGasFreq1.Name = "txtBxGasFreq1";
            this.txtBxGasFreq1.ObjectNameDispVal = "";
            this.txtBxGasFreq1.ObjectNameText = "KGasFreQ1";
            this.txtBxGasFreq1.ObjectNameUnit = "";
            this.txtBxGasFreq1.PasswordChar = '\0';
            this.txtBxGasFreq1.ReadOnly = false;
            this.txtBxGasFreq1.RegisterStatusText = false;
            this.txtBxGasFreq1.RegisterStatusUnit = false;
            this.txtBxGasFreq1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq1.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq1.SetPrecision = 5;
            this.txtBxGasFreq1.ShowIcon = true;
            this.txtBxGasFreq1.Size = new System.Drawing.Size(293, 20);
            this.txtBxGasFreq1.SuppressResize = true;
            this.txtBxGasFreq1.TabIndex = 13;
            this.txtBxGasFreq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq1.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq1.ToolTipIcon = null;
            this.txtBxGasFreq1.ToolTipText = "";
            this.txtBxGasFreq1.UnitTextId = "";
            this.txtBxGasFreq1.UseSystemPasswordChar = false;
            this.txtBxGasFreq1.VisibleLabel = true;
            this.txtBxGasFreq1.VisibleUnit = true;
            this.txtBxGasFreq1.WidthLabel = 120;
            this.txtBxGasFreq1.WidthUnit = 35;
            this.txtBxGasFreq1.WordWrap = true;
            // 
            // txtBxGasFreq2
            // 
            this.txtBxGasFreq2.AcceptsReturn = false;
            this.txtBxGasFreq2.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq2.AutoSize = true;
            this.txtBxGasFreq2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq2.CaptionLabel = "Frequence 2";
            this.txtBxGasFreq2.CaptionUnit = "Hz";
            this.txtBxGasFreq2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq2.CycleTimeText = ((short)(0));
            this.txtBxGasFreq2.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq2.HideSelection = true;
            this.txtBxGasFreq2.LabelTextId = "Frequence 2";
            this.txtBxGasFreq2.LeftLabel = 0;
            this.txtBxGasFreq2.LeftText = 150;
            this.txtBxGasFreq2.LeftUnit = 256;
            this.txtBxGasFreq2.Lines = new string[0];
            this.txtBxGasFreq2.Location = new System.Drawing.Point(3, 29);
            this.txtBxGasFreq2.MaxLength = 32767;
            this.txtBxGasFreq2.MaxLimt = "";
            this.txtBxGasFreq2.MinLimt = "";
            this.txtBxGasFreq2.Multiline = false;
            this.txtBxGasFreq2.Name = "txtBxGasFreq2";
            this.txtBxGasFreq2.ObjectNameDispVal = "";
            this.txtBxGasFreq2.ObjectNameText = "KGasFreQ2";
            this.txtBxGasFreq2.ObjectNameUnit = "";
            this.txtBxGasFreq2.PasswordChar = '\0';
            this.txtBxGasFreq2.ReadOnly = false;
            this.txtBxGasFreq2.RegisterStatusText = false;
            this.txtBxGasFreq2.RegisterStatusUnit = false;
            this.txtBxGasFreq2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq2.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq2.SetPrecision = 5;
            this.txtBxGasFreq2.ShowIcon = true;
            this.txtBxGasFreq2.Size = new System.Drawing.Size(293, 20);
            this.txtBxGasFreq2.SuppressResize = true;
            this.txtBxGasFreq2.TabIndex = 14;
            this.txtBxGasFreq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq2.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq2.ToolTipIcon = null;
            this.txtBxGasFreq2.ToolTipText = "";
            this.txtBxGasFreq2.UnitTextId = "";
            this.txtBxGasFreq2.UseSystemPasswordChar = false;
            this.txtBxGasFreq2.VisibleLabel = true;
            this.txtBxGasFreq2.VisibleUnit = true;
            this.txtBxGasFreq2.WidthLabel = 120;
            this.txtBxGasFreq2.WidthUnit = 35;
            this.txtBxGasFreq2.WordWrap = true;
            // 
            // txtBxGasFreq3
            // 
            this.txtBxGasFreq3.AcceptsReturn = false;
            this.txtBxGasFreq3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtBxGasFreq3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBxGasFreq3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBxGasFreq3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBxGasFreq3.AutoSize = true;
            this.txtBxGasFreq3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBxGasFreq3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBxGasFreq3.CaptionLabel = "Frequence 3";
            this.txtBxGasFreq3.CaptionUnit = "Hz";
            this.txtBxGasFreq3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBxGasFreq3.CycleTimeText = ((short)(0));
            this.txtBxGasFreq3.CycleTimeUnit = ((short)(0));
            this.txtBxGasFreq3.HideSelection = true;
            this.txtBxGasFreq3.LabelTextId = "Frequence 3";
            this.txtBxGasFreq3.LeftLabel = 0;
            this.txtBxGasFreq3.LeftText = 150;
            this.txtBxGasFreq3.LeftUnit = 256;
            this.txtBxGasFreq3.Lines = new string[0];
            this.txtBxGasFreq3.Location = new System.Drawing.Point(3, 55);
            this.txtBxGasFreq3.MaxLength = 32767;
            this.txtBxGasFreq3.MaxLimt = "";
            this.txtBxGasFreq3.MinLimt = "";
            this.txtBxGasFreq3.Multiline = false;
            this.txtBxGasFreq3.Name = "txtBxGasFreq3";
            this.txtBxGasFreq3.ObjectNameDispVal = "";
            this.txtBxGasFreq3.ObjectNameText = "KGasFreQ3";
            this.txtBxGasFreq3.ObjectNameUnit = "";
            this.txtBxGasFreq3.PasswordChar = '\0';
            this.txtBxGasFreq3.ReadOnly = false;
            this.txtBxGasFreq3.RegisterStatusText = false;
            this.txtBxGasFreq3.RegisterStatusUnit = false;
            this.txtBxGasFreq3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBxGasFreq3.SetIcon = ParameterIcon.Read;
            this.txtBxGasFreq3.SetPrecision = 5;
            this.txtBxGasFreq3.ShowIcon = true;
            this.txtBxGasFreq3.Size = new System.Drawing.Size(293, 20);
            this.txtBxGasFreq3.SuppressResize = true;
            this.txtBxGasFreq3.TabIndex = 15;
            this.txtBxGasFreq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBxGasFreq3.TextWidth = COMBO_WIDTH;
            this.txtBxGasFreq3.ToolTipIcon = null;
            this.txtBxGasFreq3.ToolTipText = "";
            this.txtBxGasFreq3.UnitTextId = "";
            this.txtBxGasFreq3.UseSystemPasswordChar = false;
            this.txtBxGasFreq3.VisibleLabel = true;
            this.txtBxGasFreq3.VisibleUnit = true;
            this.txtBxGasFreq3.WidthLabel = 120;
            this.txtBxGasFreq3.WidthUnit = 35;
            this.txtBxGasFreq3.WordWrap = true;
            // 
            // txtGasKAvg
            // 
            this.txtGasKAvg.AcceptsReturn = false;
            this.txtGasKAvg.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtGasKAvg.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtGasKAvg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtGasKAvg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtGasKAvg.AutoSize = true;
            this.txtGasKAvg.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtGasKAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGasKAvg.CaptionLabel = "K-Average";
            this.txtGasKAvg.CaptionUnit = "1/m3";
            this.txtGasKAvg.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtGasKAvg.CycleTimeText = ((short)(0));
            this.txtGasKAvg.CycleTimeUnit = ((short)(0));
            this.txtGasKAvg.HideSelection = true;
            this.txtGasKAvg.LabelTextId = "K-Average";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
