using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The property settings the screens' designer code makes on the library's controls, as the
    /// screens make them (Calibration, Simulation, Diagnosis).
    /// </summary>
    public class ControlsDesignerTests
    {
        private const int COMBO_WIDTH = 100;

        [Fact]
        public void DataBoundControls_TakeTheScreensDesignerSettings()
        {
            DTGLabelTextUnit txtBxLiqKFctr6 = new DTGLabelTextUnit();
            txtBxLiqKFctr6.AcceptsReturn = false;
            txtBxLiqKFctr6.AlignmentLabel = ContentAlignment.BottomLeft;
            txtBxLiqKFctr6.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtBxLiqKFctr6.AutoCompleteMode = AutoCompleteMode.None;
            txtBxLiqKFctr6.AutoCompleteSource = AutoCompleteSource.None;
            txtBxLiqKFctr6.AutoSize = true;
            txtBxLiqKFctr6.BackColorControl = SystemColors.Window;
            txtBxLiqKFctr6.BorderStyle = BorderStyle.Fixed3D;
            txtBxLiqKFctr6.CaptionLabel = "KFactor 6";
            txtBxLiqKFctr6.CaptionUnit = "1/m3";
            txtBxLiqKFctr6.CharacterCasing = CharacterCasing.Normal;
            txtBxLiqKFctr6.CycleTimeText = ((short)(0));
            txtBxLiqKFctr6.CycleTimeUnit = ((short)(0));
            txtBxLiqKFctr6.HideSelection = true;
            txtBxLiqKFctr6.ImeMode = ImeMode.NoControl;
            txtBxLiqKFctr6.LabelTextId = "KFactor 6";
            txtBxLiqKFctr6.LeftLabel = 0;
            txtBxLiqKFctr6.LeftText = 130;
            txtBxLiqKFctr6.LeftUnit = 236;
            txtBxLiqKFctr6.Lines = new string[0];
            txtBxLiqKFctr6.Location = new Point(302, 29);
            txtBxLiqKFctr6.Margin = new Padding(4);
            txtBxLiqKFctr6.MaxLength = 32767;
            txtBxLiqKFctr6.MaxLimt = "";
            txtBxLiqKFctr6.MinLimt = "";
            txtBxLiqKFctr6.Multiline = false;
            txtBxLiqKFctr6.Name = "txtBxLiqKFctr6";
            txtBxLiqKFctr6.ObjectNameDispVal = "";
            txtBxLiqKFctr6.ObjectNameText = "KLiquid6";
            txtBxLiqKFctr6.ObjectNameUnit = "";
            txtBxLiqKFctr6.PasswordChar = '\0';
            txtBxLiqKFctr6.ReadOnly = false;
            txtBxLiqKFctr6.RegisterStatusText = false;
            txtBxLiqKFctr6.RegisterStatusUnit = false;
            txtBxLiqKFctr6.ScrollBars = ScrollBars.None;
            txtBxLiqKFctr6.SetIcon = ParameterIcon.Set;
            txtBxLiqKFctr6.SetPrecision = 5;
            txtBxLiqKFctr6.ShowIcon = true;
            txtBxLiqKFctr6.Size = new Size(272, 20);
            txtBxLiqKFctr6.SuppressResize = true;
            txtBxLiqKFctr6.TabIndex = 43;
            txtBxLiqKFctr6.Tag = "1";
            txtBxLiqKFctr6.TextAlign = HorizontalAlignment.Right;
            txtBxLiqKFctr6.TextWidth = COMBO_WIDTH;
            txtBxLiqKFctr6.ToolTipIcon = null;
            txtBxLiqKFctr6.ToolTipText = "10.00 ..... 800000.00";
            txtBxLiqKFctr6.UnitTextId = "";
            txtBxLiqKFctr6.UseSystemPasswordChar = false;
            txtBxLiqKFctr6.VisibleLabel = true;
            txtBxLiqKFctr6.VisibleUnit = true;
            txtBxLiqKFctr6.WidthLabel = COMBO_WIDTH;
            txtBxLiqKFctr6.WidthUnit = 35;
            txtBxLiqKFctr6.WordWrap = true;
            ((DTGIntermediateTextBox.DTGIntermediateTextBox)txtBxLiqKFctr6).SuppressResize = true;

            Assert.Equal(new Size(272, 20), txtBxLiqKFctr6.Size);
            Assert.Equal(130, ControlsInput.Part<TextBox>(txtBxLiqKFctr6).Left);
            Assert.Equal(COMBO_WIDTH, ControlsInput.Part<TextBox>(txtBxLiqKFctr6).Width);
            Assert.Equal(HorizontalAlignment.Right, ControlsInput.Part<TextBox>(txtBxLiqKFctr6).TextAlign);

            DTGLblCmbUnit cboKLinearization = new DTGLblCmbUnit();
            cboKLinearization.AlignmentLabel = ContentAlignment.MiddleLeft;
            cboKLinearization.AlignmentUnit = ContentAlignment.MiddleLeft;
            cboKLinearization.AutoCompleteMode = AutoCompleteMode.None;
            cboKLinearization.AutoCompleteSource = AutoCompleteSource.None;
            cboKLinearization.BackColorControl = SystemColors.Window;
            cboKLinearization.CaptionLabel = "K-Linearization";
            cboKLinearization.CaptionUnit = null;
            cboKLinearization.ComboWidth = 200;
            cboKLinearization.CycleTimeCombo = 0;
            cboKLinearization.DataSource = null;
            cboKLinearization.DrawMode = DrawMode.Normal;
            cboKLinearization.DropDownHeight = 106;
            cboKLinearization.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKLinearization.DropDownWidth = COMBO_WIDTH;
            cboKLinearization.Editable = true;
            cboKLinearization.FlatStyle = FlatStyle.Standard;
            cboKLinearization.FormatInfo = null;
            cboKLinearization.FormattingEnabled = true;
            cboKLinearization.IntegralHeight = true;
            cboKLinearization.ItemHeight = 13;
            cboKLinearization.LabelTextId = "K-Linearization";
            cboKLinearization.LeftCombo = 130;
            cboKLinearization.LeftLabel = 0;
            cboKLinearization.LeftUnit = 336;
            cboKLinearization.Location = new Point(338, 47);
            cboKLinearization.MaxDropDownItems = 10;
            cboKLinearization.MaxLength = 0;
            cboKLinearization.Name = "cboKLinearization";
            cboKLinearization.ObjectNameCombo = "KLinearisation_New";
            cboKLinearization.ObjectNameUnit = "";
            cboKLinearization.RegisterStatusCombo = false;
            cboKLinearization.RegisterStatusUnit = false;
            cboKLinearization.SelectedIndex = -1;
            cboKLinearization.SelectedItem = null;
            cboKLinearization.SelectedValue = null;
            cboKLinearization.SetIcon = ComboParameterIcon.Set;
            cboKLinearization.ShowIcon = true;
            cboKLinearization.Size = new Size(330, 21);
            cboKLinearization.Sorted = false;
            cboKLinearization.SuppressResize = true;
            cboKLinearization.TabIndex = 10;
            cboKLinearization.ToolTipIcon = null;
            cboKLinearization.ToolTipText = "K-Linearization";
            cboKLinearization.UnitTextId = "";
            cboKLinearization.VisibleLabel = true;
            cboKLinearization.VisibleUnit = false;
            cboKLinearization.WidthLabel = COMBO_WIDTH;
            cboKLinearization.WidthUnit = 29;
            ((DTGIntermediateComboBox)cboKLinearization).ComboWidth = 160;

            Assert.Equal(new Size(330, 21), cboKLinearization.Size);
            Assert.Equal(160, ControlsInput.Part<ComboBox>(cboKLinearization).Width);
            Assert.Equal(-1, cboKLinearization.SelectedIndex);
        }

        [Fact]
        public void FrameworkControls_TakeTheScreensDesignerSettings()
        {
            DTGHeaderBar dtgHeaderBar1 = new DTGHeaderBar();
            dtgHeaderBar1.BackColor = SystemColors.Control;
            dtgHeaderBar1.CheckDataBase = false;
            dtgHeaderBar1.CheckDevice = false;
            dtgHeaderBar1.CheckFromDevice = false;
            dtgHeaderBar1.CheckIdentificationButton = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.CheckToDevice = false;
            dtgHeaderBar1.Dock = DockStyle.Top;
            dtgHeaderBar1.EnableButtonDevice = true;
            dtgHeaderBar1.EnableEditMenus = true;
            dtgHeaderBar1.EnableToDeviceButton = true;
            dtgHeaderBar1.ShowMenuAndIdent = false;
            dtgHeaderBar1.ShowMenuAndTool = false;
            dtgHeaderBar1.ShowOnlyMenuBar = false;
            dtgHeaderBar1.ShowOnlyToolBar = false;
            dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            dtgHeaderBar1.VisibleButtonTrend = false;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            Assert.Equal("DTM_Tooltip_Device", dtgHeaderBar1.ToolTipTextDevice);
            Assert.True(dtgHeaderBar1.CheckNavigationButton);
            int all = dtgHeaderBar1.Height;
            dtgHeaderBar1.ShowOnlyToolBar = true;
            Assert.True(dtgHeaderBar1.ShowOnlyToolBar);
            Assert.True(dtgHeaderBar1.Height < all);
            Assert.False(dtgHeaderBar1.VisibleButtonTrend);
            Assert.True(dtgHeaderBar1.VisibleButtonDevice);
            DTGButtonControl dtgButtonControl1 = new DTGButtonControl();
            dtgButtonControl1.ShowButton1 = true;
            dtgButtonControl1.ShowButton4 = false;
            Assert.True(dtgButtonControl1.ShowButton1);
            Assert.False(dtgButtonControl1.ShowButton4);
            dtgButtonControl1.Button1Text = "OK";
            dtgButtonControl1.Button2Enabled = false;
            Assert.Equal("OK", dtgButtonControl1.Button1Text);
            Assert.False(dtgButtonControl1.Button2Enabled);

            DTGStatusBar dtgStatusBar1 = new DTGStatusBar();
            dtgStatusBar1.ChangeDirectOnDevice = false;
            dtgStatusBar1.CommunicationActive = false;
            dtgStatusBar1.CommunicationInProgress = false;
            dtgStatusBar1.ConnectionState = ConnectionState.CONNECTED_TO_DEVICE;
            dtgStatusBar1.CustomSequenceRegiser = false;
            dtgStatusBar1.DataSetSource = DataSource.LOCAL_DEVICE;
            dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.NO_INFORMATION;
            dtgStatusBar1.DirectMode = false;
            dtgStatusBar1.InstanceDataSet = InstanceDataSet.SM_OPERATE;
            dtgStatusBar1.IsCommunicationSet = false;
            dtgStatusBar1.ProgressBarMaximum = 100;
            dtgStatusBar1.ProgressBarMinimum = 0;
            dtgStatusBar1.ProgressBarValue = 0;
            dtgStatusBar1.SequenceObjects = new string[0];
            dtgStatusBar1.UserRole = "";
            Assert.Equal(ConnectionState.Connected, dtgStatusBar1.ConnectionState);

            DTGTrend dtgTrend1 = new DTGTrend();
            dtgTrend1.AreaColor = Color.Empty;
            dtgTrend1.ConfigFilename = "DRAVEVIO VT5-HART Trend.xml";
            dtgTrend1.ObjectNameTrend = "TrendViewParameterize";
            dtgTrend1.StatusType = enmStatusType.None;
            dtgTrend1.TimeBase = "0";
            dtgTrend1.TimeScopeInSeconds = 60D;
            dtgTrend1.XAxisIntervals = 5;
            dtgTrend1.YAxisIntervals = 0;

            DTGCtrlItemHandler dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            dtgCtrlItemHandler1.RegisterStatus = false;
            Assert.Equal(DataState.Unchanged, dtgCtrlItemHandler1.ControlDataModifiedStatus());
        }
    }
}
