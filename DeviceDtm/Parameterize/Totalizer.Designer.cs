namespace CALREREL.Src.Parameterize
{
    public sealed partial class Totalizer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnStopTotStdVol = new System.Windows.Forms.Button();
            this.btnStopAllTotalizer = new System.Windows.Forms.Button();
            this.btnStopTotNetStdVolFlow = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnStopTotNetActVolFlow = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEnterPresetValue = new System.Windows.Forms.Label();
            this.btnStopTotEnergy = new System.Windows.Forms.Button();
            this.lblPresetTotalizer = new System.Windows.Forms.Label();
            this.btnStopTotMassFlow = new System.Windows.Forms.Button();
            this.lblTotalizerActualVolume = new System.Windows.Forms.Label();
            this.lblTotalizerStandardVolume = new System.Windows.Forms.Label();
            this.lblTotalizerMassFlow = new System.Windows.Forms.Label();
            this.lblTotalizerEnergy = new System.Windows.Forms.Label();
            this.lblTotalizerActVolumeFlow = new System.Windows.Forms.Label();
            this.lblTotalizerStdVolumeflow = new System.Windows.Forms.Label();
            this.lblAllTotalizers = new System.Windows.Forms.Label();
            this.btnStopTotActVol = new System.Windows.Forms.Button();
            this.txtTotalizerActualVolume = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalizerStandardVolume = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnStartTotMassFlow = new System.Windows.Forms.Button();
            this.btnStartAllTotalizer = new System.Windows.Forms.Button();
            this.btnStartTotNetStdVolFlow = new System.Windows.Forms.Button();
            this.btnStartTotNetActVolFlow = new System.Windows.Forms.Button();
            this.btnStartTotEnergy = new System.Windows.Forms.Button();
            this.btnStartTotStdVol = new System.Windows.Forms.Button();
            this.txtTotalizerMassFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalizerEnergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalizerActVolFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalizerStdVolFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnPresetTotActVol = new System.Windows.Forms.Button();
            this.btnPresetTotStdVol = new System.Windows.Forms.Button();
            this.btnPresetTotMassFlow = new System.Windows.Forms.Button();
            this.btnStartTotActVol = new System.Windows.Forms.Button();
            this.btnPresetTotEnergy = new System.Windows.Forms.Button();
            this.btnPresetTotNetActVolFlow = new System.Windows.Forms.Button();
            this.btnResetTotStdVol = new System.Windows.Forms.Button();
            this.btnResetAllTotalizer = new System.Windows.Forms.Button();
            this.btnResetTotNetStdVolFlow = new System.Windows.Forms.Button();
            this.btnResetTotNetActVolFlow = new System.Windows.Forms.Button();
            this.btnResetTotEnergy = new System.Windows.Forms.Button();
            this.btnResetTotMassFlow = new System.Windows.Forms.Button();
            this.btnPresetTotNetStdVolFlow = new System.Windows.Forms.Button();
            this.btnPresetAllTotalizer = new System.Windows.Forms.Button();
            this.btnResetTotActVol = new System.Windows.Forms.Button();
            this.grpOverflow = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpTotNetStdVolFlow = new System.Windows.Forms.GroupBox();
            this.txtThreshNetStdVolFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCountNetStdVolFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotNetActVolFlow = new System.Windows.Forms.GroupBox();
            this.txtThreshNetActVolFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCountNetActVolFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotalizerEnergy = new System.Windows.Forms.GroupBox();
            this.txtThreshEnergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCountEnergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotMassFlow = new System.Windows.Forms.GroupBox();
            this.txtThreshMassFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCountMassFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotalizerStdVol = new System.Windows.Forms.GroupBox();
            this.txtThreshStdVol = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCountActStdVol = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotalizerActualVolume = new System.Windows.Forms.GroupBox();
            this.txtThreshActVolume = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCountActVolume = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grpTotalizer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOverflow.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpTotNetStdVolFlow.SuspendLayout();
            this.grpTotNetActVolFlow.SuspendLayout();
            this.grpTotalizerEnergy.SuspendLayout();
            this.grpTotMassFlow.SuspendLayout();
            this.grpTotalizerStdVol.SuspendLayout();
            this.grpTotalizerActualVolume.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.AutoSize = true;
            this.grpTotalizer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTotalizer.Controls.Add(this.tableLayoutPanel1);
            this.grpTotalizer.Location = new System.Drawing.Point(3, 3);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(676, 254);
            this.grpTotalizer.TabIndex = 14;
            this.grpTotalizer.TabStop = false;
            this.grpTotalizer.Text = "Totalizer";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnStopTotStdVol, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnStopAllTotalizer, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnStopTotNetStdVolFlow, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.label3, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStopTotNetActVolFlow, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.label2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEnterPresetValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStopTotEnergy, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPresetTotalizer, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStopTotMassFlow, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalizerActualVolume, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalizerStandardVolume, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalizerMassFlow, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalizerEnergy, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalizerActVolumeFlow, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalizerStdVolumeflow, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAllTotalizers, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnStopTotActVol, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalizerActualVolume, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalizerStandardVolume, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnStartTotMassFlow, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnStartAllTotalizer, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnStartTotNetStdVolFlow, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnStartTotNetActVolFlow, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnStartTotEnergy, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnStartTotStdVol, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalizerMassFlow, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalizerEnergy, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalizerActVolFlow, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalizerStdVolFlow, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetTotActVol, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetTotStdVol, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetTotMassFlow, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnStartTotActVol, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetTotEnergy, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetTotNetActVolFlow, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnResetTotStdVol, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnResetAllTotalizer, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnResetTotNetStdVolFlow, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnResetTotNetActVolFlow, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnResetTotEnergy, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnResetTotMassFlow, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetTotNetStdVolFlow, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnPresetAllTotalizer, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnResetTotActVol, 3, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(661, 216);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnStopTotStdVol
            // 
            this.btnStopTotStdVol.Location = new System.Drawing.Point(578, 45);
            this.btnStopTotStdVol.Name = "btnStopTotStdVol";
            this.btnStopTotStdVol.Size = new System.Drawing.Size(75, 23);
            this.btnStopTotStdVol.TabIndex = 46;
            this.btnStopTotStdVol.Text = "Stop";
            this.btnStopTotStdVol.UseVisualStyleBackColor = true;
            this.btnStopTotStdVol.Click += new System.EventHandler(this.BtnStopTotStdVolClick);
            // 
            // btnStopAllTotalizer
            // 
            this.btnStopAllTotalizer.Location = new System.Drawing.Point(578, 190);
            this.btnStopAllTotalizer.Name = "btnStopAllTotalizer";
            this.btnStopAllTotalizer.Size = new System.Drawing.Size(75, 23);
            this.btnStopAllTotalizer.TabIndex = 41;
            this.btnStopAllTotalizer.Text = "Stop";
            this.btnStopAllTotalizer.UseVisualStyleBackColor = true;
            this.btnStopAllTotalizer.Click += new System.EventHandler(this.BtnStopAllTotalizerClick);
            // 
            // btnStopTotNetStdVolFlow
            // 
            this.btnStopTotNetStdVolFlow.Location = new System.Drawing.Point(578, 161);
            this.btnStopTotNetStdVolFlow.Name = "btnStopTotNetStdVolFlow";
            this.btnStopTotNetStdVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnStopTotNetStdVolFlow.TabIndex = 42;
            this.btnStopTotNetStdVolFlow.Text = "Stop";
            this.btnStopTotNetStdVolFlow.UseVisualStyleBackColor = true;
            this.btnStopTotNetStdVolFlow.Click += new System.EventHandler(this.BtnStopTotNetStdVolFlowClick);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(578, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Stop Totalizer";
            // 
            // btnStopTotNetActVolFlow
            // 
            this.btnStopTotNetActVolFlow.Location = new System.Drawing.Point(578, 132);
            this.btnStopTotNetActVolFlow.Name = "btnStopTotNetActVolFlow";
            this.btnStopTotNetActVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnStopTotNetActVolFlow.TabIndex = 43;
            this.btnStopTotNetActVolFlow.Text = "Stop";
            this.btnStopTotNetActVolFlow.UseVisualStyleBackColor = true;
            this.btnStopTotNetActVolFlow.Click += new System.EventHandler(this.BtnStopTotNetActVolFlowClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(492, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Start Totalizer";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(406, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Reset Totalizer";
            // 
            // lblEnterPresetValue
            // 
            this.lblEnterPresetValue.AutoSize = true;
            this.lblEnterPresetValue.Location = new System.Drawing.Point(161, 0);
            this.lblEnterPresetValue.Name = "lblEnterPresetValue";
            this.lblEnterPresetValue.Size = new System.Drawing.Size(95, 13);
            this.lblEnterPresetValue.TabIndex = 8;
            this.lblEnterPresetValue.Text = "Enter Preset Value";
            // 
            // btnStopTotEnergy
            // 
            this.btnStopTotEnergy.Location = new System.Drawing.Point(578, 103);
            this.btnStopTotEnergy.Name = "btnStopTotEnergy";
            this.btnStopTotEnergy.Size = new System.Drawing.Size(75, 23);
            this.btnStopTotEnergy.TabIndex = 44;
            this.btnStopTotEnergy.Text = "Stop";
            this.btnStopTotEnergy.UseVisualStyleBackColor = true;
            this.btnStopTotEnergy.Click += new System.EventHandler(this.BtnStopTotEnergyClick);
            // 
            // lblPresetTotalizer
            // 
            this.lblPresetTotalizer.AutoSize = true;
            this.lblPresetTotalizer.Location = new System.Drawing.Point(320, 0);
            this.lblPresetTotalizer.Name = "lblPresetTotalizer";
            this.lblPresetTotalizer.Size = new System.Drawing.Size(80, 13);
            this.lblPresetTotalizer.TabIndex = 15;
            this.lblPresetTotalizer.Text = "Preset Totalizer";
            // 
            // btnStopTotMassFlow
            // 
            this.btnStopTotMassFlow.Location = new System.Drawing.Point(578, 74);
            this.btnStopTotMassFlow.Name = "btnStopTotMassFlow";
            this.btnStopTotMassFlow.Size = new System.Drawing.Size(75, 23);
            this.btnStopTotMassFlow.TabIndex = 45;
            this.btnStopTotMassFlow.Text = "Stop";
            this.btnStopTotMassFlow.UseVisualStyleBackColor = true;
            this.btnStopTotMassFlow.Click += new System.EventHandler(this.BtnStopTotMassFlowClick);
            // 
            // lblTotalizerActualVolume
            // 
            this.lblTotalizerActualVolume.AutoSize = true;
            this.lblTotalizerActualVolume.Location = new System.Drawing.Point(3, 13);
            this.lblTotalizerActualVolume.Name = "lblTotalizerActualVolume";
            this.lblTotalizerActualVolume.Size = new System.Drawing.Size(118, 13);
            this.lblTotalizerActualVolume.TabIndex = 0;
            this.lblTotalizerActualVolume.Text = "Totalizer Actual Volume";
            // 
            // lblTotalizerStandardVolume
            // 
            this.lblTotalizerStandardVolume.AutoSize = true;
            this.lblTotalizerStandardVolume.Location = new System.Drawing.Point(3, 42);
            this.lblTotalizerStandardVolume.Name = "lblTotalizerStandardVolume";
            this.lblTotalizerStandardVolume.Size = new System.Drawing.Size(131, 13);
            this.lblTotalizerStandardVolume.TabIndex = 1;
            this.lblTotalizerStandardVolume.Text = "Totalizer Standard Volume";
            // 
            // lblTotalizerMassFlow
            // 
            this.lblTotalizerMassFlow.AutoSize = true;
            this.lblTotalizerMassFlow.Location = new System.Drawing.Point(3, 71);
            this.lblTotalizerMassFlow.Name = "lblTotalizerMassFlow";
            this.lblTotalizerMassFlow.Size = new System.Drawing.Size(100, 13);
            this.lblTotalizerMassFlow.TabIndex = 2;
            this.lblTotalizerMassFlow.Text = "Totalizer Mass Flow";
            // 
            // lblTotalizerEnergy
            // 
            this.lblTotalizerEnergy.AutoSize = true;
            this.lblTotalizerEnergy.Location = new System.Drawing.Point(3, 100);
            this.lblTotalizerEnergy.Name = "lblTotalizerEnergy";
            this.lblTotalizerEnergy.Size = new System.Drawing.Size(83, 13);
            this.lblTotalizerEnergy.TabIndex = 3;
            this.lblTotalizerEnergy.Text = "Totalizer Energy";
            // 
            // lblTotalizerActVolumeFlow
            // 
            this.lblTotalizerActVolumeFlow.AutoSize = true;
            this.lblTotalizerActVolumeFlow.Location = new System.Drawing.Point(3, 129);
            this.lblTotalizerActVolumeFlow.Name = "lblTotalizerActVolumeFlow";
            this.lblTotalizerActVolumeFlow.Size = new System.Drawing.Size(152, 13);
            this.lblTotalizerActVolumeFlow.TabIndex = 4;
            this.lblTotalizerActVolumeFlow.Text = "Totalizer Net Act. Volume Flow";
            // 
            // lblTotalizerStdVolumeflow
            // 
            this.lblTotalizerStdVolumeflow.AutoSize = true;
            this.lblTotalizerStdVolumeflow.Location = new System.Drawing.Point(3, 158);
            this.lblTotalizerStdVolumeflow.Name = "lblTotalizerStdVolumeflow";
            this.lblTotalizerStdVolumeflow.Size = new System.Drawing.Size(152, 13);
            this.lblTotalizerStdVolumeflow.TabIndex = 5;
            this.lblTotalizerStdVolumeflow.Text = "Totalizer Net Std. Volume Flow";
            // 
            // lblAllTotalizers
            // 
            this.lblAllTotalizers.AutoSize = true;
            this.lblAllTotalizers.Location = new System.Drawing.Point(3, 187);
            this.lblAllTotalizers.Name = "lblAllTotalizers";
            this.lblAllTotalizers.Size = new System.Drawing.Size(66, 13);
            this.lblAllTotalizers.TabIndex = 6;
            this.lblAllTotalizers.Text = "All Totalizers";
            // 
            // btnStopTotActVol
            // 
            this.btnStopTotActVol.Location = new System.Drawing.Point(578, 16);
            this.btnStopTotActVol.Name = "btnStopTotActVol";
            this.btnStopTotActVol.Size = new System.Drawing.Size(75, 23);
            this.btnStopTotActVol.TabIndex = 40;
            this.btnStopTotActVol.Text = "Stop";
            this.btnStopTotActVol.UseVisualStyleBackColor = true;
            this.btnStopTotActVol.Click += new System.EventHandler(this.BtnStopTotActVolClick);
            // 
            // txtTotalizerActualVolume
            // 
            this.txtTotalizerActualVolume.AcceptsReturn = false;
            this.txtTotalizerActualVolume.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerActualVolume.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerActualVolume.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalizerActualVolume.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalizerActualVolume.AutoSize = true;
            this.txtTotalizerActualVolume.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalizerActualVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalizerActualVolume.CaptionLabel = "";
            this.txtTotalizerActualVolume.CaptionUnit = "";
            this.txtTotalizerActualVolume.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalizerActualVolume.CycleTimeText = 0;
            this.txtTotalizerActualVolume.CycleTimeUnit = 0;
            this.txtTotalizerActualVolume.HideSelection = true;
            this.txtTotalizerActualVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTotalizerActualVolume.LabelTextId = "";
            this.txtTotalizerActualVolume.LeftLabel = 0;
            this.txtTotalizerActualVolume.LeftText = 32;
            this.txtTotalizerActualVolume.LeftUnit = 98;
            this.txtTotalizerActualVolume.Lines = new string[0];
            this.txtTotalizerActualVolume.Location = new System.Drawing.Point(158, 13);
            this.txtTotalizerActualVolume.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalizerActualVolume.MaxLength = 32767;
            this.txtTotalizerActualVolume.MaxLimt = "";
            this.txtTotalizerActualVolume.MinLimt = "";
            this.txtTotalizerActualVolume.Multiline = false;
            this.txtTotalizerActualVolume.Name = "txtTotalizerActualVolume";
            this.txtTotalizerActualVolume.ObjectNameDispVal = "";
            this.txtTotalizerActualVolume.ObjectNameText = "DummyTotQvPresetValue";
            this.txtTotalizerActualVolume.ObjectNameUnit = "totQvUnit.TOTDISPUNITS_code";
            this.txtTotalizerActualVolume.PasswordChar = '\0';
            this.txtTotalizerActualVolume.ReadOnly = false;
            this.txtTotalizerActualVolume.RegisterStatusText = false;
            this.txtTotalizerActualVolume.RegisterStatusUnit = false;
            this.txtTotalizerActualVolume.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalizerActualVolume.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTotalizerActualVolume.SetPrecision = 5;
            this.txtTotalizerActualVolume.ShowIcon = false;
            this.txtTotalizerActualVolume.Size = new System.Drawing.Size(159, 20);
            this.txtTotalizerActualVolume.SuppressResize = true;
            this.txtTotalizerActualVolume.TabIndex = 7;
            this.txtTotalizerActualVolume.Tag = "1";
            this.txtTotalizerActualVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizerActualVolume.TextWidth = 60;
            this.txtTotalizerActualVolume.ToolTipIcon = null;
            this.txtTotalizerActualVolume.ToolTipText = "Min Limit : 0 ... Max Limit : 18446744073709551615 ";
            this.txtTotalizerActualVolume.UnitTextId = "";
            this.txtTotalizerActualVolume.UseSystemPasswordChar = false;
            this.txtTotalizerActualVolume.VisibleLabel = true;
            this.txtTotalizerActualVolume.VisibleUnit = true;
            this.txtTotalizerActualVolume.WidthLabel = 2;
            this.txtTotalizerActualVolume.WidthUnit = 60;
            this.txtTotalizerActualVolume.WordWrap = true;
            // 
            // txtTotalizerStandardVolume
            // 
            this.txtTotalizerStandardVolume.AcceptsReturn = false;
            this.txtTotalizerStandardVolume.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerStandardVolume.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerStandardVolume.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalizerStandardVolume.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalizerStandardVolume.AutoSize = true;
            this.txtTotalizerStandardVolume.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalizerStandardVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalizerStandardVolume.CaptionLabel = "";
            this.txtTotalizerStandardVolume.CaptionUnit = "";
            this.txtTotalizerStandardVolume.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalizerStandardVolume.CycleTimeText = 0;
            this.txtTotalizerStandardVolume.CycleTimeUnit = 0;
            this.txtTotalizerStandardVolume.HideSelection = true;
            this.txtTotalizerStandardVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTotalizerStandardVolume.LabelTextId = "";
            this.txtTotalizerStandardVolume.LeftLabel = 0;
            this.txtTotalizerStandardVolume.LeftText = 32;
            this.txtTotalizerStandardVolume.LeftUnit = 98;
            this.txtTotalizerStandardVolume.Lines = new string[0];
            this.txtTotalizerStandardVolume.Location = new System.Drawing.Point(158, 42);
            this.txtTotalizerStandardVolume.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalizerStandardVolume.MaxLength = 32767;
            this.txtTotalizerStandardVolume.MaxLimt = "";
            this.txtTotalizerStandardVolume.MinLimt = "";
            this.txtTotalizerStandardVolume.Multiline = false;
            this.txtTotalizerStandardVolume.Name = "txtTotalizerStandardVolume";
            this.txtTotalizerStandardVolume.ObjectNameDispVal = "";
            this.txtTotalizerStandardVolume.ObjectNameText = "DummyTotQnPresetValue";
            this.txtTotalizerStandardVolume.ObjectNameUnit = "totQnUnit.TOTDISPUNITS_code";
            this.txtTotalizerStandardVolume.PasswordChar = '\0';
            this.txtTotalizerStandardVolume.ReadOnly = false;
            this.txtTotalizerStandardVolume.RegisterStatusText = false;
            this.txtTotalizerStandardVolume.RegisterStatusUnit = false;
            this.txtTotalizerStandardVolume.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalizerStandardVolume.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTotalizerStandardVolume.SetPrecision = 5;
            this.txtTotalizerStandardVolume.ShowIcon = false;
            this.txtTotalizerStandardVolume.Size = new System.Drawing.Size(159, 20);
            this.txtTotalizerStandardVolume.SuppressResize = true;
            this.txtTotalizerStandardVolume.TabIndex = 14;
            this.txtTotalizerStandardVolume.Tag = "1";
            this.txtTotalizerStandardVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizerStandardVolume.TextWidth = 60;
            this.txtTotalizerStandardVolume.ToolTipIcon = null;
            this.txtTotalizerStandardVolume.ToolTipText = "Min Limit : 0 ... Max Limit : 18446744073709551615 ";
            this.txtTotalizerStandardVolume.UnitTextId = "";
            this.txtTotalizerStandardVolume.UseSystemPasswordChar = false;
            this.txtTotalizerStandardVolume.VisibleLabel = true;
            this.txtTotalizerStandardVolume.VisibleUnit = true;
            this.txtTotalizerStandardVolume.WidthLabel = 2;
            this.txtTotalizerStandardVolume.WidthUnit = 60;
            this.txtTotalizerStandardVolume.WordWrap = true;
            // 
            // btnStartTotMassFlow
            // 
            this.btnStartTotMassFlow.Location = new System.Drawing.Point(492, 74);
            this.btnStartTotMassFlow.Name = "btnStartTotMassFlow";
            this.btnStartTotMassFlow.Size = new System.Drawing.Size(75, 23);
            this.btnStartTotMassFlow.TabIndex = 37;
            this.btnStartTotMassFlow.Text = "Start";
            this.btnStartTotMassFlow.UseVisualStyleBackColor = true;
            this.btnStartTotMassFlow.Click += new System.EventHandler(this.BtnStartTotMassFlowClick);
            // 
            // btnStartAllTotalizer
            // 
            this.btnStartAllTotalizer.Location = new System.Drawing.Point(492, 190);
            this.btnStartAllTotalizer.Name = "btnStartAllTotalizer";
            this.btnStartAllTotalizer.Size = new System.Drawing.Size(75, 23);
            this.btnStartAllTotalizer.TabIndex = 33;
            this.btnStartAllTotalizer.Text = "Start";
            this.btnStartAllTotalizer.UseVisualStyleBackColor = true;
            this.btnStartAllTotalizer.Click += new System.EventHandler(this.BtnStartAllTotalizerClick);
            // 
            // btnStartTotNetStdVolFlow
            // 
            this.btnStartTotNetStdVolFlow.Location = new System.Drawing.Point(492, 161);
            this.btnStartTotNetStdVolFlow.Name = "btnStartTotNetStdVolFlow";
            this.btnStartTotNetStdVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnStartTotNetStdVolFlow.TabIndex = 34;
            this.btnStartTotNetStdVolFlow.Text = "Start";
            this.btnStartTotNetStdVolFlow.UseVisualStyleBackColor = true;
            this.btnStartTotNetStdVolFlow.Click += new System.EventHandler(this.BtnStartTotNetStdVolFlowClick);
            // 
            // btnStartTotNetActVolFlow
            // 
            this.btnStartTotNetActVolFlow.Location = new System.Drawing.Point(492, 132);
            this.btnStartTotNetActVolFlow.Name = "btnStartTotNetActVolFlow";
            this.btnStartTotNetActVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnStartTotNetActVolFlow.TabIndex = 35;
            this.btnStartTotNetActVolFlow.Text = "Start";
            this.btnStartTotNetActVolFlow.UseVisualStyleBackColor = true;
            this.btnStartTotNetActVolFlow.Click += new System.EventHandler(this.BtnStartTotNetActVolFlowClick);
            // 
            // btnStartTotEnergy
            // 
            this.btnStartTotEnergy.Location = new System.Drawing.Point(492, 103);
            this.btnStartTotEnergy.Name = "btnStartTotEnergy";
            this.btnStartTotEnergy.Size = new System.Drawing.Size(75, 23);
            this.btnStartTotEnergy.TabIndex = 36;
            this.btnStartTotEnergy.Text = "Start";
            this.btnStartTotEnergy.UseVisualStyleBackColor = true;
            this.btnStartTotEnergy.Click += new System.EventHandler(this.BtnStartTotEnergyClick);
            // 
            // btnStartTotStdVol
            // 
            this.btnStartTotStdVol.Location = new System.Drawing.Point(492, 45);
            this.btnStartTotStdVol.Name = "btnStartTotStdVol";
            this.btnStartTotStdVol.Size = new System.Drawing.Size(75, 23);
            this.btnStartTotStdVol.TabIndex = 38;
            this.btnStartTotStdVol.Text = "Start";
            this.btnStartTotStdVol.UseVisualStyleBackColor = true;
            this.btnStartTotStdVol.Click += new System.EventHandler(this.BtnStartTotStdVolClick);
            // 
            // txtTotalizerMassFlow
            // 
            this.txtTotalizerMassFlow.AcceptsReturn = false;
            this.txtTotalizerMassFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerMassFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerMassFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalizerMassFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalizerMassFlow.AutoSize = true;
            this.txtTotalizerMassFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalizerMassFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalizerMassFlow.CaptionLabel = "";
            this.txtTotalizerMassFlow.CaptionUnit = "";
            this.txtTotalizerMassFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalizerMassFlow.CycleTimeText = 0;
            this.txtTotalizerMassFlow.CycleTimeUnit = 0;
            this.txtTotalizerMassFlow.HideSelection = true;
            this.txtTotalizerMassFlow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTotalizerMassFlow.LabelTextId = "";
            this.txtTotalizerMassFlow.LeftLabel = 0;
            this.txtTotalizerMassFlow.LeftText = 32;
            this.txtTotalizerMassFlow.LeftUnit = 98;
            this.txtTotalizerMassFlow.Lines = new string[0];
            this.txtTotalizerMassFlow.Location = new System.Drawing.Point(158, 71);
            this.txtTotalizerMassFlow.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalizerMassFlow.MaxLength = 32767;
            this.txtTotalizerMassFlow.MaxLimt = "";
            this.txtTotalizerMassFlow.MinLimt = "";
            this.txtTotalizerMassFlow.Multiline = false;
            this.txtTotalizerMassFlow.Name = "txtTotalizerMassFlow";
            this.txtTotalizerMassFlow.ObjectNameDispVal = "";
            this.txtTotalizerMassFlow.ObjectNameText = "DummyTotQmPresetValue";
            this.txtTotalizerMassFlow.ObjectNameUnit = "totQmUnit.TOTDISPUNITS_code";
            this.txtTotalizerMassFlow.PasswordChar = '\0';
            this.txtTotalizerMassFlow.ReadOnly = false;
            this.txtTotalizerMassFlow.RegisterStatusText = false;
            this.txtTotalizerMassFlow.RegisterStatusUnit = false;
            this.txtTotalizerMassFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalizerMassFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTotalizerMassFlow.SetPrecision = 5;
            this.txtTotalizerMassFlow.ShowIcon = false;
            this.txtTotalizerMassFlow.Size = new System.Drawing.Size(159, 20);
            this.txtTotalizerMassFlow.SuppressResize = true;
            this.txtTotalizerMassFlow.TabIndex = 13;
            this.txtTotalizerMassFlow.Tag = "1";
            this.txtTotalizerMassFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizerMassFlow.TextWidth = 60;
            this.txtTotalizerMassFlow.ToolTipIcon = null;
            this.txtTotalizerMassFlow.ToolTipText = "Min Limit : 0 ... Max Limit : 18446744073709551615 ";
            this.txtTotalizerMassFlow.UnitTextId = "";
            this.txtTotalizerMassFlow.UseSystemPasswordChar = false;
            this.txtTotalizerMassFlow.VisibleLabel = true;
            this.txtTotalizerMassFlow.VisibleUnit = true;
            this.txtTotalizerMassFlow.WidthLabel = 2;
            this.txtTotalizerMassFlow.WidthUnit = 60;
            this.txtTotalizerMassFlow.WordWrap = true;
            // 
            // txtTotalizerEnergy
            // 
            this.txtTotalizerEnergy.AcceptsReturn = false;
            this.txtTotalizerEnergy.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerEnergy.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerEnergy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalizerEnergy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalizerEnergy.AutoSize = true;
            this.txtTotalizerEnergy.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalizerEnergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalizerEnergy.CaptionLabel = "";
            this.txtTotalizerEnergy.CaptionUnit = "";
            this.txtTotalizerEnergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalizerEnergy.CycleTimeText = 0;
            this.txtTotalizerEnergy.CycleTimeUnit = 0;
            this.txtTotalizerEnergy.HideSelection = true;
            this.txtTotalizerEnergy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTotalizerEnergy.LabelTextId = "";
            this.txtTotalizerEnergy.LeftLabel = 0;
            this.txtTotalizerEnergy.LeftText = 32;
            this.txtTotalizerEnergy.LeftUnit = 98;
            this.txtTotalizerEnergy.Lines = new string[0];
            this.txtTotalizerEnergy.Location = new System.Drawing.Point(158, 100);
            this.txtTotalizerEnergy.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalizerEnergy.MaxLength = 32767;
            this.txtTotalizerEnergy.MaxLimt = "";
            this.txtTotalizerEnergy.MinLimt = "";
            this.txtTotalizerEnergy.Multiline = false;
            this.txtTotalizerEnergy.Name = "txtTotalizerEnergy";
            this.txtTotalizerEnergy.ObjectNameDispVal = "";
            this.txtTotalizerEnergy.ObjectNameText = "DummyTotEnergyPresetValue";
            this.txtTotalizerEnergy.ObjectNameUnit = "totEnergyUnit.TOTDISPUNITS_code";
            this.txtTotalizerEnergy.PasswordChar = '\0';
            this.txtTotalizerEnergy.ReadOnly = false;
            this.txtTotalizerEnergy.RegisterStatusText = false;
            this.txtTotalizerEnergy.RegisterStatusUnit = false;
            this.txtTotalizerEnergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalizerEnergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTotalizerEnergy.SetPrecision = 5;
            this.txtTotalizerEnergy.ShowIcon = false;
            this.txtTotalizerEnergy.Size = new System.Drawing.Size(159, 20);
            this.txtTotalizerEnergy.SuppressResize = true;
            this.txtTotalizerEnergy.TabIndex = 12;
            this.txtTotalizerEnergy.Tag = "1";
            this.txtTotalizerEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizerEnergy.TextWidth = 60;
            this.txtTotalizerEnergy.ToolTipIcon = null;
            this.txtTotalizerEnergy.ToolTipText = "Min Limit : 0 ... Max Limit : 18446744073709551615 ";
            this.txtTotalizerEnergy.UnitTextId = "";
            this.txtTotalizerEnergy.UseSystemPasswordChar = false;
            this.txtTotalizerEnergy.VisibleLabel = true;
            this.txtTotalizerEnergy.VisibleUnit = true;
            this.txtTotalizerEnergy.WidthLabel = 2;
            this.txtTotalizerEnergy.WidthUnit = 60;
            this.txtTotalizerEnergy.WordWrap = true;
            // 
            // txtTotalizerActVolFlow
            // 
            this.txtTotalizerActVolFlow.AcceptsReturn = false;
            this.txtTotalizerActVolFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerActVolFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerActVolFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalizerActVolFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalizerActVolFlow.AutoSize = true;
            this.txtTotalizerActVolFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalizerActVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalizerActVolFlow.CaptionLabel = "";
            this.txtTotalizerActVolFlow.CaptionUnit = "";
            this.txtTotalizerActVolFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalizerActVolFlow.CycleTimeText = 0;
            this.txtTotalizerActVolFlow.CycleTimeUnit = 0;
            this.txtTotalizerActVolFlow.HideSelection = true;
            this.txtTotalizerActVolFlow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTotalizerActVolFlow.LabelTextId = "";
            this.txtTotalizerActVolFlow.LeftLabel = 0;
            this.txtTotalizerActVolFlow.LeftText = 32;
            this.txtTotalizerActVolFlow.LeftUnit = 98;
            this.txtTotalizerActVolFlow.Lines = new string[0];
            this.txtTotalizerActVolFlow.Location = new System.Drawing.Point(158, 129);
            this.txtTotalizerActVolFlow.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalizerActVolFlow.MaxLength = 32767;
            this.txtTotalizerActVolFlow.MaxLimt = "";
            this.txtTotalizerActVolFlow.MinLimt = "";
            this.txtTotalizerActVolFlow.Multiline = false;
            this.txtTotalizerActVolFlow.Name = "txtTotalizerActVolFlow";
            this.txtTotalizerActVolFlow.ObjectNameDispVal = "";
            this.txtTotalizerActVolFlow.ObjectNameText = "DummyTotQvPartialPresetValue";
            this.txtTotalizerActVolFlow.ObjectNameUnit = "totQvUnit.TOTDISPUNITS_code";
            this.txtTotalizerActVolFlow.PasswordChar = '\0';
            this.txtTotalizerActVolFlow.ReadOnly = false;
            this.txtTotalizerActVolFlow.RegisterStatusText = false;
            this.txtTotalizerActVolFlow.RegisterStatusUnit = false;
            this.txtTotalizerActVolFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalizerActVolFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTotalizerActVolFlow.SetPrecision = 5;
            this.txtTotalizerActVolFlow.ShowIcon = false;
            this.txtTotalizerActVolFlow.Size = new System.Drawing.Size(159, 20);
            this.txtTotalizerActVolFlow.SuppressResize = true;
            this.txtTotalizerActVolFlow.TabIndex = 11;
            this.txtTotalizerActVolFlow.Tag = "1";
            this.txtTotalizerActVolFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizerActVolFlow.TextWidth = 60;
            this.txtTotalizerActVolFlow.ToolTipIcon = null;
            this.txtTotalizerActVolFlow.ToolTipText = "Min Limit : 0 ... Max Limit : 18446744073709551615 ";
            this.txtTotalizerActVolFlow.UnitTextId = "";
            this.txtTotalizerActVolFlow.UseSystemPasswordChar = false;
            this.txtTotalizerActVolFlow.VisibleLabel = true;
            this.txtTotalizerActVolFlow.VisibleUnit = true;
            this.txtTotalizerActVolFlow.WidthLabel = 2;
            this.txtTotalizerActVolFlow.WidthUnit = 60;
            this.txtTotalizerActVolFlow.WordWrap = true;
            // 
            // txtTotalizerStdVolFlow
            // 
            this.txtTotalizerStdVolFlow.AcceptsReturn = false;
            this.txtTotalizerStdVolFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerStdVolFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalizerStdVolFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalizerStdVolFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalizerStdVolFlow.AutoSize = true;
            this.txtTotalizerStdVolFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalizerStdVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalizerStdVolFlow.CaptionLabel = "";
            this.txtTotalizerStdVolFlow.CaptionUnit = "";
            this.txtTotalizerStdVolFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalizerStdVolFlow.CycleTimeText = 0;
            this.txtTotalizerStdVolFlow.CycleTimeUnit = 0;
            this.txtTotalizerStdVolFlow.HideSelection = true;
            this.txtTotalizerStdVolFlow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTotalizerStdVolFlow.LabelTextId = "";
            this.txtTotalizerStdVolFlow.LeftLabel = 0;
            this.txtTotalizerStdVolFlow.LeftText = 32;
            this.txtTotalizerStdVolFlow.LeftUnit = 98;
            this.txtTotalizerStdVolFlow.Lines = new string[0];
            this.txtTotalizerStdVolFlow.Location = new System.Drawing.Point(158, 158);
            this.txtTotalizerStdVolFlow.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalizerStdVolFlow.MaxLength = 32767;
            this.txtTotalizerStdVolFlow.MaxLimt = "";
            this.txtTotalizerStdVolFlow.MinLimt = "";
            this.txtTotalizerStdVolFlow.Multiline = false;
            this.txtTotalizerStdVolFlow.Name = "txtTotalizerStdVolFlow";
            this.txtTotalizerStdVolFlow.ObjectNameDispVal = "";
            this.txtTotalizerStdVolFlow.ObjectNameText = "DummyTotQnPartialPresetValue";
            this.txtTotalizerStdVolFlow.ObjectNameUnit = "totQnUnit.TOTDISPUNITS_code";
            this.txtTotalizerStdVolFlow.PasswordChar = '\0';
            this.txtTotalizerStdVolFlow.ReadOnly = false;
            this.txtTotalizerStdVolFlow.RegisterStatusText = false;
            this.txtTotalizerStdVolFlow.RegisterStatusUnit = false;
            this.txtTotalizerStdVolFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalizerStdVolFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTotalizerStdVolFlow.SetPrecision = 5;
            this.txtTotalizerStdVolFlow.ShowIcon = false;
            this.txtTotalizerStdVolFlow.Size = new System.Drawing.Size(159, 20);
            this.txtTotalizerStdVolFlow.SuppressResize = true;
            this.txtTotalizerStdVolFlow.TabIndex = 10;
            this.txtTotalizerStdVolFlow.Tag = "1";
            this.txtTotalizerStdVolFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizerStdVolFlow.TextWidth = 60;
            this.txtTotalizerStdVolFlow.ToolTipIcon = null;
            this.txtTotalizerStdVolFlow.ToolTipText = "Min Limit : 0 ... Max Limit : 18446744073709551615 ";
            this.txtTotalizerStdVolFlow.UnitTextId = "";
            this.txtTotalizerStdVolFlow.UseSystemPasswordChar = false;
            this.txtTotalizerStdVolFlow.VisibleLabel = true;
            this.txtTotalizerStdVolFlow.VisibleUnit = true;
            this.txtTotalizerStdVolFlow.WidthLabel = 2;
            this.txtTotalizerStdVolFlow.WidthUnit = 60;
            this.txtTotalizerStdVolFlow.WordWrap = true;
            // 
            // btnPresetTotActVol
            // 
            this.btnPresetTotActVol.Location = new System.Drawing.Point(320, 16);
            this.btnPresetTotActVol.Name = "btnPresetTotActVol";
            this.btnPresetTotActVol.Size = new System.Drawing.Size(75, 23);
            this.btnPresetTotActVol.TabIndex = 16;
            this.btnPresetTotActVol.Text = "Preset";
            this.btnPresetTotActVol.UseVisualStyleBackColor = true;
            this.btnPresetTotActVol.Click += new System.EventHandler(this.BtnPresetTotActVolClick);
            // 
            // btnPresetTotStdVol
            // 
            this.btnPresetTotStdVol.Location = new System.Drawing.Point(320, 45);
            this.btnPresetTotStdVol.Name = "btnPresetTotStdVol";
            this.btnPresetTotStdVol.Size = new System.Drawing.Size(75, 23);
            this.btnPresetTotStdVol.TabIndex = 22;
            this.btnPresetTotStdVol.Text = "Preset";
            this.btnPresetTotStdVol.UseVisualStyleBackColor = true;
            this.btnPresetTotStdVol.Click += new System.EventHandler(this.BtnPresetTotStdVolClick);
            // 
            // btnPresetTotMassFlow
            // 
            this.btnPresetTotMassFlow.Location = new System.Drawing.Point(320, 74);
            this.btnPresetTotMassFlow.Name = "btnPresetTotMassFlow";
            this.btnPresetTotMassFlow.Size = new System.Drawing.Size(75, 23);
            this.btnPresetTotMassFlow.TabIndex = 21;
            this.btnPresetTotMassFlow.Text = "Preset";
            this.btnPresetTotMassFlow.UseVisualStyleBackColor = true;
            this.btnPresetTotMassFlow.Click += new System.EventHandler(this.BtnPresetTotMassFlowClick);
            // 
            // btnStartTotActVol
            // 
            this.btnStartTotActVol.Location = new System.Drawing.Point(492, 16);
            this.btnStartTotActVol.Name = "btnStartTotActVol";
            this.btnStartTotActVol.Size = new System.Drawing.Size(75, 23);
            this.btnStartTotActVol.TabIndex = 32;
            this.btnStartTotActVol.Text = "Start";
            this.btnStartTotActVol.UseVisualStyleBackColor = true;
            this.btnStartTotActVol.Click += new System.EventHandler(this.BtnStartTotActVolClick);
            // 
            // btnPresetTotEnergy
            // 
            this.btnPresetTotEnergy.Location = new System.Drawing.Point(320, 103);
            this.btnPresetTotEnergy.Name = "btnPresetTotEnergy";
            this.btnPresetTotEnergy.Size = new System.Drawing.Size(75, 23);
            this.btnPresetTotEnergy.TabIndex = 20;
            this.btnPresetTotEnergy.Text = "Preset";
            this.btnPresetTotEnergy.UseVisualStyleBackColor = true;
            this.btnPresetTotEnergy.Click += new System.EventHandler(this.BtnPresetTotEnergyClick);
            // 
            // btnPresetTotNetActVolFlow
            // 
            this.btnPresetTotNetActVolFlow.Location = new System.Drawing.Point(320, 132);
            this.btnPresetTotNetActVolFlow.Name = "btnPresetTotNetActVolFlow";
            this.btnPresetTotNetActVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnPresetTotNetActVolFlow.TabIndex = 19;
            this.btnPresetTotNetActVolFlow.Text = "Preset";
            this.btnPresetTotNetActVolFlow.UseVisualStyleBackColor = true;
            this.btnPresetTotNetActVolFlow.Click += new System.EventHandler(this.BtnPresetTotNetActVolFlowClick);
            // 
            // btnResetTotStdVol
            // 
            this.btnResetTotStdVol.Location = new System.Drawing.Point(406, 45);
            this.btnResetTotStdVol.Name = "btnResetTotStdVol";
            this.btnResetTotStdVol.Size = new System.Drawing.Size(75, 23);
            this.btnResetTotStdVol.TabIndex = 30;
            this.btnResetTotStdVol.Text = "Reset";
            this.btnResetTotStdVol.UseVisualStyleBackColor = true;
            this.btnResetTotStdVol.Click += new System.EventHandler(this.BtnResetTotStdVolClick);
            // 
            // btnResetAllTotalizer
            // 
            this.btnResetAllTotalizer.Location = new System.Drawing.Point(406, 190);
            this.btnResetAllTotalizer.Name = "btnResetAllTotalizer";
            this.btnResetAllTotalizer.Size = new System.Drawing.Size(75, 23);
            this.btnResetAllTotalizer.TabIndex = 25;
            this.btnResetAllTotalizer.Text = "Reset";
            this.btnResetAllTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllTotalizer.Click += new System.EventHandler(this.BtnResetAllTotalizerClick);
            // 
            // btnResetTotNetStdVolFlow
            // 
            this.btnResetTotNetStdVolFlow.Location = new System.Drawing.Point(406, 161);
            this.btnResetTotNetStdVolFlow.Name = "btnResetTotNetStdVolFlow";
            this.btnResetTotNetStdVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnResetTotNetStdVolFlow.TabIndex = 26;
            this.btnResetTotNetStdVolFlow.Text = "Reset";
            this.btnResetTotNetStdVolFlow.UseVisualStyleBackColor = true;
            this.btnResetTotNetStdVolFlow.Click += new System.EventHandler(this.BtnResetTotNetStdVolFlowClick);
            // 
            // btnResetTotNetActVolFlow
            // 
            this.btnResetTotNetActVolFlow.Location = new System.Drawing.Point(406, 132);
            this.btnResetTotNetActVolFlow.Name = "btnResetTotNetActVolFlow";
            this.btnResetTotNetActVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnResetTotNetActVolFlow.TabIndex = 27;
            this.btnResetTotNetActVolFlow.Text = "Reset";
            this.btnResetTotNetActVolFlow.UseVisualStyleBackColor = true;
            this.btnResetTotNetActVolFlow.Click += new System.EventHandler(this.BtnResetTotNetActVolFlowClick);
            // 
            // btnResetTotEnergy
            // 
            this.btnResetTotEnergy.Location = new System.Drawing.Point(406, 103);
            this.btnResetTotEnergy.Name = "btnResetTotEnergy";
            this.btnResetTotEnergy.Size = new System.Drawing.Size(75, 23);
            this.btnResetTotEnergy.TabIndex = 28;
            this.btnResetTotEnergy.Text = "Reset";
            this.btnResetTotEnergy.UseVisualStyleBackColor = true;
            this.btnResetTotEnergy.Click += new System.EventHandler(this.BtnResetTotEnergyClick);
            // 
            // btnResetTotMassFlow
            // 
            this.btnResetTotMassFlow.Location = new System.Drawing.Point(406, 74);
            this.btnResetTotMassFlow.Name = "btnResetTotMassFlow";
            this.btnResetTotMassFlow.Size = new System.Drawing.Size(75, 23);
            this.btnResetTotMassFlow.TabIndex = 29;
            this.btnResetTotMassFlow.Text = "Reset";
            this.btnResetTotMassFlow.UseVisualStyleBackColor = true;
            this.btnResetTotMassFlow.Click += new System.EventHandler(this.BtnResetTotMassFlowClick);
            // 
            // btnPresetTotNetStdVolFlow
            // 
            this.btnPresetTotNetStdVolFlow.Location = new System.Drawing.Point(320, 161);
            this.btnPresetTotNetStdVolFlow.Name = "btnPresetTotNetStdVolFlow";
            this.btnPresetTotNetStdVolFlow.Size = new System.Drawing.Size(75, 23);
            this.btnPresetTotNetStdVolFlow.TabIndex = 18;
            this.btnPresetTotNetStdVolFlow.Text = "Preset";
            this.btnPresetTotNetStdVolFlow.UseVisualStyleBackColor = true;
            this.btnPresetTotNetStdVolFlow.Click += new System.EventHandler(this.BtnPresetTotNetStdVolFlowClick);
            // 
            // btnPresetAllTotalizer
            // 
            this.btnPresetAllTotalizer.Location = new System.Drawing.Point(320, 190);
            this.btnPresetAllTotalizer.Name = "btnPresetAllTotalizer";
            this.btnPresetAllTotalizer.Size = new System.Drawing.Size(75, 23);
            this.btnPresetAllTotalizer.TabIndex = 17;
            this.btnPresetAllTotalizer.Text = "Preset";
            this.btnPresetAllTotalizer.UseVisualStyleBackColor = true;
            this.btnPresetAllTotalizer.Click += new System.EventHandler(this.BtnPresetAllTotalizerClick);
            // 
            // btnResetTotActVol
            // 
            this.btnResetTotActVol.Location = new System.Drawing.Point(406, 16);
            this.btnResetTotActVol.Name = "btnResetTotActVol";
            this.btnResetTotActVol.Size = new System.Drawing.Size(75, 23);
            this.btnResetTotActVol.TabIndex = 24;
            this.btnResetTotActVol.Text = "Reset";
            this.btnResetTotActVol.UseVisualStyleBackColor = true;
            this.btnResetTotActVol.Click += new System.EventHandler(this.BtnResetTotActVolClick);
            // 
            // grpOverflow
            // 
            this.grpOverflow.AutoSize = true;
            this.grpOverflow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOverflow.Controls.Add(this.tableLayoutPanel2);
            this.grpOverflow.Location = new System.Drawing.Point(3, 263);
            this.grpOverflow.Name = "grpOverflow";
            this.grpOverflow.Size = new System.Drawing.Size(676, 392);
            this.grpOverflow.TabIndex = 15;
            this.grpOverflow.TabStop = false;
            this.grpOverflow.Text = "Overflow";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.grpTotNetStdVolFlow, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.grpTotNetActVolFlow, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.grpTotalizerEnergy, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.grpTotMassFlow, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grpTotalizerStdVol, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpTotalizerActualVolume, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(663, 351);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // grpTotNetStdVolFlow
            // 
            this.grpTotNetStdVolFlow.Controls.Add(this.txtThreshNetStdVolFlow);
            this.grpTotNetStdVolFlow.Controls.Add(this.txtCountNetStdVolFlow);
            this.grpTotNetStdVolFlow.Location = new System.Drawing.Point(3, 296);
            this.grpTotNetStdVolFlow.Name = "grpTotNetStdVolFlow";
            this.grpTotNetStdVolFlow.Size = new System.Drawing.Size(657, 52);
            this.grpTotNetStdVolFlow.TabIndex = 4;
            this.grpTotNetStdVolFlow.TabStop = false;
            this.grpTotNetStdVolFlow.Text = "Totalizer Net Std. Volume flow";
            // 
            // txtThreshNetStdVolFlow
            // 
            this.txtThreshNetStdVolFlow.AcceptsReturn = false;
            this.txtThreshNetStdVolFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshNetStdVolFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshNetStdVolFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtThreshNetStdVolFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtThreshNetStdVolFlow.AutoSize = true;
            this.txtThreshNetStdVolFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtThreshNetStdVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtThreshNetStdVolFlow.CaptionLabel = "Overflow Thresh";
            this.txtThreshNetStdVolFlow.CaptionUnit = null;
            this.txtThreshNetStdVolFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtThreshNetStdVolFlow.CycleTimeText = 30;
            this.txtThreshNetStdVolFlow.CycleTimeUnit = 30;
            this.txtThreshNetStdVolFlow.HideSelection = true;
            this.txtThreshNetStdVolFlow.LabelTextId = "OVERFLOWTHRESH";
            this.txtThreshNetStdVolFlow.LeftLabel = 0;
            this.txtThreshNetStdVolFlow.LeftText = 145;
            this.txtThreshNetStdVolFlow.LeftUnit = 251;
            this.txtThreshNetStdVolFlow.Lines = new string[0];
            this.txtThreshNetStdVolFlow.Location = new System.Drawing.Point(314, 19);
            this.txtThreshNetStdVolFlow.MaxLength = 32767;
            this.txtThreshNetStdVolFlow.MaxLimt = "";
            this.txtThreshNetStdVolFlow.MinLimt = "";
            this.txtThreshNetStdVolFlow.Multiline = false;
            this.txtThreshNetStdVolFlow.Name = "txtThreshNetStdVolFlow";
            this.txtThreshNetStdVolFlow.ObjectNameDispVal = "";
            this.txtThreshNetStdVolFlow.ObjectNameText = "totQnPartialOverrollBase";
            this.txtThreshNetStdVolFlow.ObjectNameUnit = "totQnUnit.TOTDISPUNITS_code";
            this.txtThreshNetStdVolFlow.PasswordChar = '\0';
            this.txtThreshNetStdVolFlow.ReadOnly = false;
            this.txtThreshNetStdVolFlow.RegisterStatusText = false;
            this.txtThreshNetStdVolFlow.RegisterStatusUnit = false;
            this.txtThreshNetStdVolFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtThreshNetStdVolFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtThreshNetStdVolFlow.SetPrecision = 0;
            this.txtThreshNetStdVolFlow.ShowIcon = true;
            this.txtThreshNetStdVolFlow.Size = new System.Drawing.Size(331, 20);
            this.txtThreshNetStdVolFlow.SuppressResize = true;
            this.txtThreshNetStdVolFlow.TabIndex = 4;
            this.txtThreshNetStdVolFlow.Tag = "0";
            this.txtThreshNetStdVolFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtThreshNetStdVolFlow.TextWidth = 100;
            this.txtThreshNetStdVolFlow.ToolTipIcon = null;
            this.txtThreshNetStdVolFlow.ToolTipText = "";
            this.txtThreshNetStdVolFlow.UnitTextId = "";
            this.txtThreshNetStdVolFlow.UseSystemPasswordChar = false;
            this.txtThreshNetStdVolFlow.VisibleLabel = true;
            this.txtThreshNetStdVolFlow.VisibleUnit = true;
            this.txtThreshNetStdVolFlow.WidthLabel = 115;
            this.txtThreshNetStdVolFlow.WidthUnit = 80;
            this.txtThreshNetStdVolFlow.WordWrap = true;
            // 
            // txtCountNetStdVolFlow
            // 
            this.txtCountNetStdVolFlow.AcceptsReturn = false;
            this.txtCountNetStdVolFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountNetStdVolFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountNetStdVolFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCountNetStdVolFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCountNetStdVolFlow.AutoSize = true;
            this.txtCountNetStdVolFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCountNetStdVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCountNetStdVolFlow.CaptionLabel = "Overflow Count";
            this.txtCountNetStdVolFlow.CaptionUnit = null;
            this.txtCountNetStdVolFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCountNetStdVolFlow.CycleTimeText = 30;
            this.txtCountNetStdVolFlow.CycleTimeUnit = 0;
            this.txtCountNetStdVolFlow.HideSelection = true;
            this.txtCountNetStdVolFlow.LabelTextId = "OVERFLOWCOUNT";
            this.txtCountNetStdVolFlow.LeftLabel = 0;
            this.txtCountNetStdVolFlow.LeftText = 145;
            this.txtCountNetStdVolFlow.LeftUnit = 251;
            this.txtCountNetStdVolFlow.Lines = new string[0];
            this.txtCountNetStdVolFlow.Location = new System.Drawing.Point(6, 19);
            this.txtCountNetStdVolFlow.MaxLength = 32767;
            this.txtCountNetStdVolFlow.MaxLimt = "";
            this.txtCountNetStdVolFlow.MinLimt = "";
            this.txtCountNetStdVolFlow.Multiline = false;
            this.txtCountNetStdVolFlow.Name = "txtCountNetStdVolFlow";
            this.txtCountNetStdVolFlow.ObjectNameDispVal = "";
            this.txtCountNetStdVolFlow.ObjectNameText = "totQnPartialOverrollCnt";
            this.txtCountNetStdVolFlow.ObjectNameUnit = "";
            this.txtCountNetStdVolFlow.PasswordChar = '\0';
            this.txtCountNetStdVolFlow.ReadOnly = false;
            this.txtCountNetStdVolFlow.RegisterStatusText = false;
            this.txtCountNetStdVolFlow.RegisterStatusUnit = false;
            this.txtCountNetStdVolFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountNetStdVolFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCountNetStdVolFlow.SetPrecision = 0;
            this.txtCountNetStdVolFlow.ShowIcon = true;
            this.txtCountNetStdVolFlow.Size = new System.Drawing.Size(268, 20);
            this.txtCountNetStdVolFlow.SuppressResize = true;
            this.txtCountNetStdVolFlow.TabIndex = 3;
            this.txtCountNetStdVolFlow.Tag = "0";
            this.txtCountNetStdVolFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCountNetStdVolFlow.TextWidth = 100;
            this.txtCountNetStdVolFlow.ToolTipIcon = null;
            this.txtCountNetStdVolFlow.ToolTipText = "";
            this.txtCountNetStdVolFlow.UnitTextId = "";
            this.txtCountNetStdVolFlow.UseSystemPasswordChar = false;
            this.txtCountNetStdVolFlow.VisibleLabel = true;
            this.txtCountNetStdVolFlow.VisibleUnit = true;
            this.txtCountNetStdVolFlow.WidthLabel = 115;
            this.txtCountNetStdVolFlow.WidthUnit = 15;
            this.txtCountNetStdVolFlow.WordWrap = true;
            // 
            // grpTotNetActVolFlow
            // 
            this.grpTotNetActVolFlow.Controls.Add(this.txtThreshNetActVolFlow);
            this.grpTotNetActVolFlow.Controls.Add(this.txtCountNetActVolFlow);
            this.grpTotNetActVolFlow.Location = new System.Drawing.Point(3, 238);
            this.grpTotNetActVolFlow.Name = "grpTotNetActVolFlow";
            this.grpTotNetActVolFlow.Size = new System.Drawing.Size(657, 52);
            this.grpTotNetActVolFlow.TabIndex = 3;
            this.grpTotNetActVolFlow.TabStop = false;
            this.grpTotNetActVolFlow.Text = "Totalizer Net Act. Volume flow";
            // 
            // txtThreshNetActVolFlow
            // 
            this.txtThreshNetActVolFlow.AcceptsReturn = false;
            this.txtThreshNetActVolFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshNetActVolFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshNetActVolFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtThreshNetActVolFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtThreshNetActVolFlow.AutoSize = true;
            this.txtThreshNetActVolFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtThreshNetActVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtThreshNetActVolFlow.CaptionLabel = "Overflow Thresh";
            this.txtThreshNetActVolFlow.CaptionUnit = null;
            this.txtThreshNetActVolFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtThreshNetActVolFlow.CycleTimeText = 30;
            this.txtThreshNetActVolFlow.CycleTimeUnit = 30;
            this.txtThreshNetActVolFlow.HideSelection = true;
            this.txtThreshNetActVolFlow.LabelTextId = "OVERFLOWTHRESH";
            this.txtThreshNetActVolFlow.LeftLabel = 0;
            this.txtThreshNetActVolFlow.LeftText = 145;
            this.txtThreshNetActVolFlow.LeftUnit = 251;
            this.txtThreshNetActVolFlow.Lines = new string[0];
            this.txtThreshNetActVolFlow.Location = new System.Drawing.Point(314, 19);
            this.txtThreshNetActVolFlow.MaxLength = 32767;
            this.txtThreshNetActVolFlow.MaxLimt = "";
            this.txtThreshNetActVolFlow.MinLimt = "";
            this.txtThreshNetActVolFlow.Multiline = false;
            this.txtThreshNetActVolFlow.Name = "txtThreshNetActVolFlow";
            this.txtThreshNetActVolFlow.ObjectNameDispVal = "";
            this.txtThreshNetActVolFlow.ObjectNameText = "totQvPartialOverrollBase";
            this.txtThreshNetActVolFlow.ObjectNameUnit = "totQvUnit.TOTDISPUNITS_code";
            this.txtThreshNetActVolFlow.PasswordChar = '\0';
            this.txtThreshNetActVolFlow.ReadOnly = false;
            this.txtThreshNetActVolFlow.RegisterStatusText = false;
            this.txtThreshNetActVolFlow.RegisterStatusUnit = false;
            this.txtThreshNetActVolFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtThreshNetActVolFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtThreshNetActVolFlow.SetPrecision = 0;
            this.txtThreshNetActVolFlow.ShowIcon = true;
            this.txtThreshNetActVolFlow.Size = new System.Drawing.Size(331, 20);
            this.txtThreshNetActVolFlow.SuppressResize = true;
            this.txtThreshNetActVolFlow.TabIndex = 4;
            this.txtThreshNetActVolFlow.Tag = "0";
            this.txtThreshNetActVolFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtThreshNetActVolFlow.TextWidth = 100;
            this.txtThreshNetActVolFlow.ToolTipIcon = null;
            this.txtThreshNetActVolFlow.ToolTipText = "";
            this.txtThreshNetActVolFlow.UnitTextId = "";
            this.txtThreshNetActVolFlow.UseSystemPasswordChar = false;
            this.txtThreshNetActVolFlow.VisibleLabel = true;
            this.txtThreshNetActVolFlow.VisibleUnit = true;
            this.txtThreshNetActVolFlow.WidthLabel = 115;
            this.txtThreshNetActVolFlow.WidthUnit = 80;
            this.txtThreshNetActVolFlow.WordWrap = true;
            // 
            // txtCountNetActVolFlow
            // 
            this.txtCountNetActVolFlow.AcceptsReturn = false;
            this.txtCountNetActVolFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountNetActVolFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountNetActVolFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCountNetActVolFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCountNetActVolFlow.AutoSize = true;
            this.txtCountNetActVolFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCountNetActVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCountNetActVolFlow.CaptionLabel = "Overflow Count";
            this.txtCountNetActVolFlow.CaptionUnit = null;
            this.txtCountNetActVolFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCountNetActVolFlow.CycleTimeText = 30;
            this.txtCountNetActVolFlow.CycleTimeUnit = 0;
            this.txtCountNetActVolFlow.HideSelection = true;
            this.txtCountNetActVolFlow.LabelTextId = "OVERFLOWCOUNT";
            this.txtCountNetActVolFlow.LeftLabel = 0;
            this.txtCountNetActVolFlow.LeftText = 145;
            this.txtCountNetActVolFlow.LeftUnit = 251;
            this.txtCountNetActVolFlow.Lines = new string[0];
            this.txtCountNetActVolFlow.Location = new System.Drawing.Point(6, 19);
            this.txtCountNetActVolFlow.MaxLength = 32767;
            this.txtCountNetActVolFlow.MaxLimt = "";
            this.txtCountNetActVolFlow.MinLimt = "";
            this.txtCountNetActVolFlow.Multiline = false;
            this.txtCountNetActVolFlow.Name = "txtCountNetActVolFlow";
            this.txtCountNetActVolFlow.ObjectNameDispVal = "";
            this.txtCountNetActVolFlow.ObjectNameText = "totQvPartialOverrollCnt";
            this.txtCountNetActVolFlow.ObjectNameUnit = "";
            this.txtCountNetActVolFlow.PasswordChar = '\0';
            this.txtCountNetActVolFlow.ReadOnly = false;
            this.txtCountNetActVolFlow.RegisterStatusText = false;
            this.txtCountNetActVolFlow.RegisterStatusUnit = false;
            this.txtCountNetActVolFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountNetActVolFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCountNetActVolFlow.SetPrecision = 0;
            this.txtCountNetActVolFlow.ShowIcon = true;
            this.txtCountNetActVolFlow.Size = new System.Drawing.Size(268, 20);
            this.txtCountNetActVolFlow.SuppressResize = true;
            this.txtCountNetActVolFlow.TabIndex = 3;
            this.txtCountNetActVolFlow.Tag = "0";
            this.txtCountNetActVolFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCountNetActVolFlow.TextWidth = 100;
            this.txtCountNetActVolFlow.ToolTipIcon = null;
            this.txtCountNetActVolFlow.ToolTipText = "";
            this.txtCountNetActVolFlow.UnitTextId = "";
            this.txtCountNetActVolFlow.UseSystemPasswordChar = false;
            this.txtCountNetActVolFlow.VisibleLabel = true;
            this.txtCountNetActVolFlow.VisibleUnit = true;
            this.txtCountNetActVolFlow.WidthLabel = 115;
            this.txtCountNetActVolFlow.WidthUnit = 15;
            this.txtCountNetActVolFlow.WordWrap = true;
            // 
            // grpTotalizerEnergy
            // 
            this.grpTotalizerEnergy.Controls.Add(this.txtThreshEnergy);
            this.grpTotalizerEnergy.Controls.Add(this.txtCountEnergy);
            this.grpTotalizerEnergy.Location = new System.Drawing.Point(3, 180);
            this.grpTotalizerEnergy.Name = "grpTotalizerEnergy";
            this.grpTotalizerEnergy.Size = new System.Drawing.Size(657, 52);
            this.grpTotalizerEnergy.TabIndex = 2;
            this.grpTotalizerEnergy.TabStop = false;
            this.grpTotalizerEnergy.Text = "Totalizer Energy";
            // 
            // txtThreshEnergy
            // 
            this.txtThreshEnergy.AcceptsReturn = false;
            this.txtThreshEnergy.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshEnergy.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshEnergy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtThreshEnergy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtThreshEnergy.AutoSize = true;
            this.txtThreshEnergy.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtThreshEnergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtThreshEnergy.CaptionLabel = "Overflow Thresh";
            this.txtThreshEnergy.CaptionUnit = null;
            this.txtThreshEnergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtThreshEnergy.CycleTimeText = 30;
            this.txtThreshEnergy.CycleTimeUnit = 30;
            this.txtThreshEnergy.HideSelection = true;
            this.txtThreshEnergy.LabelTextId = "OVERFLOWTHRESH";
            this.txtThreshEnergy.LeftLabel = 0;
            this.txtThreshEnergy.LeftText = 145;
            this.txtThreshEnergy.LeftUnit = 251;
            this.txtThreshEnergy.Lines = new string[0];
            this.txtThreshEnergy.Location = new System.Drawing.Point(314, 19);
            this.txtThreshEnergy.MaxLength = 32767;
            this.txtThreshEnergy.MaxLimt = "";
            this.txtThreshEnergy.MinLimt = "";
            this.txtThreshEnergy.Multiline = false;
            this.txtThreshEnergy.Name = "txtThreshEnergy";
            this.txtThreshEnergy.ObjectNameDispVal = "";
            this.txtThreshEnergy.ObjectNameText = "totEnergyOverrollBase";
            this.txtThreshEnergy.ObjectNameUnit = "totEnergyUnit.TOTDISPUNITS_code";
            this.txtThreshEnergy.PasswordChar = '\0';
            this.txtThreshEnergy.ReadOnly = false;
            this.txtThreshEnergy.RegisterStatusText = false;
            this.txtThreshEnergy.RegisterStatusUnit = false;
            this.txtThreshEnergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtThreshEnergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtThreshEnergy.SetPrecision = 0;
            this.txtThreshEnergy.ShowIcon = true;
            this.txtThreshEnergy.Size = new System.Drawing.Size(331, 20);
            this.txtThreshEnergy.SuppressResize = true;
            this.txtThreshEnergy.TabIndex = 4;
            this.txtThreshEnergy.Tag = "0";
            this.txtThreshEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtThreshEnergy.TextWidth = 100;
            this.txtThreshEnergy.ToolTipIcon = null;
            this.txtThreshEnergy.ToolTipText = "";
            this.txtThreshEnergy.UnitTextId = "";
            this.txtThreshEnergy.UseSystemPasswordChar = false;
            this.txtThreshEnergy.VisibleLabel = true;
            this.txtThreshEnergy.VisibleUnit = true;
            this.txtThreshEnergy.WidthLabel = 115;
            this.txtThreshEnergy.WidthUnit = 80;
            this.txtThreshEnergy.WordWrap = true;
            // 
            // txtCountEnergy
            // 
            this.txtCountEnergy.AcceptsReturn = false;
            this.txtCountEnergy.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountEnergy.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountEnergy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCountEnergy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCountEnergy.AutoSize = true;
            this.txtCountEnergy.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCountEnergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCountEnergy.CaptionLabel = "Overflow Count";
            this.txtCountEnergy.CaptionUnit = null;
            this.txtCountEnergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCountEnergy.CycleTimeText = 30;
            this.txtCountEnergy.CycleTimeUnit = 0;
            this.txtCountEnergy.HideSelection = true;
            this.txtCountEnergy.LabelTextId = "OVERFLOWCOUNT";
            this.txtCountEnergy.LeftLabel = 0;
            this.txtCountEnergy.LeftText = 145;
            this.txtCountEnergy.LeftUnit = 251;
            this.txtCountEnergy.Lines = new string[0];
            this.txtCountEnergy.Location = new System.Drawing.Point(6, 19);
            this.txtCountEnergy.MaxLength = 32767;
            this.txtCountEnergy.MaxLimt = "";
            this.txtCountEnergy.MinLimt = "";
            this.txtCountEnergy.Multiline = false;
            this.txtCountEnergy.Name = "txtCountEnergy";
            this.txtCountEnergy.ObjectNameDispVal = "";
            this.txtCountEnergy.ObjectNameText = "totEnergyOverrollCnt";
            this.txtCountEnergy.ObjectNameUnit = "";
            this.txtCountEnergy.PasswordChar = '\0';
            this.txtCountEnergy.ReadOnly = false;
            this.txtCountEnergy.RegisterStatusText = false;
            this.txtCountEnergy.RegisterStatusUnit = false;
            this.txtCountEnergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountEnergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCountEnergy.SetPrecision = 0;
            this.txtCountEnergy.ShowIcon = true;
            this.txtCountEnergy.Size = new System.Drawing.Size(268, 20);
            this.txtCountEnergy.SuppressResize = true;
            this.txtCountEnergy.TabIndex = 3;
            this.txtCountEnergy.Tag = "0";
            this.txtCountEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCountEnergy.TextWidth = 100;
            this.txtCountEnergy.ToolTipIcon = null;
            this.txtCountEnergy.ToolTipText = "";
            this.txtCountEnergy.UnitTextId = "";
            this.txtCountEnergy.UseSystemPasswordChar = false;
            this.txtCountEnergy.VisibleLabel = true;
            this.txtCountEnergy.VisibleUnit = true;
            this.txtCountEnergy.WidthLabel = 115;
            this.txtCountEnergy.WidthUnit = 15;
            this.txtCountEnergy.WordWrap = true;
            // 
            // grpTotMassFlow
            // 
            this.grpTotMassFlow.Controls.Add(this.txtThreshMassFlow);
            this.grpTotMassFlow.Controls.Add(this.txtCountMassFlow);
            this.grpTotMassFlow.Location = new System.Drawing.Point(3, 122);
            this.grpTotMassFlow.Name = "grpTotMassFlow";
            this.grpTotMassFlow.Size = new System.Drawing.Size(657, 52);
            this.grpTotMassFlow.TabIndex = 2;
            this.grpTotMassFlow.TabStop = false;
            this.grpTotMassFlow.Text = "Totalizer Mass flow";
            // 
            // txtThreshMassFlow
            // 
            this.txtThreshMassFlow.AcceptsReturn = false;
            this.txtThreshMassFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshMassFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshMassFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtThreshMassFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtThreshMassFlow.AutoSize = true;
            this.txtThreshMassFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtThreshMassFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtThreshMassFlow.CaptionLabel = "Overflow Thresh";
            this.txtThreshMassFlow.CaptionUnit = null;
            this.txtThreshMassFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtThreshMassFlow.CycleTimeText = 30;
            this.txtThreshMassFlow.CycleTimeUnit = 30;
            this.txtThreshMassFlow.HideSelection = true;
            this.txtThreshMassFlow.LabelTextId = "OVERFLOWTHRESH";
            this.txtThreshMassFlow.LeftLabel = 0;
            this.txtThreshMassFlow.LeftText = 145;
            this.txtThreshMassFlow.LeftUnit = 251;
            this.txtThreshMassFlow.Lines = new string[0];
            this.txtThreshMassFlow.Location = new System.Drawing.Point(314, 19);
            this.txtThreshMassFlow.MaxLength = 32767;
            this.txtThreshMassFlow.MaxLimt = "";
            this.txtThreshMassFlow.MinLimt = "";
            this.txtThreshMassFlow.Multiline = false;
            this.txtThreshMassFlow.Name = "txtThreshMassFlow";
            this.txtThreshMassFlow.ObjectNameDispVal = "";
            this.txtThreshMassFlow.ObjectNameText = "totQmOverrollBase";
            this.txtThreshMassFlow.ObjectNameUnit = "totQmUnit.TOTDISPUNITS_code";
            this.txtThreshMassFlow.PasswordChar = '\0';
            this.txtThreshMassFlow.ReadOnly = false;
            this.txtThreshMassFlow.RegisterStatusText = false;
            this.txtThreshMassFlow.RegisterStatusUnit = false;
            this.txtThreshMassFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtThreshMassFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtThreshMassFlow.SetPrecision = 0;
            this.txtThreshMassFlow.ShowIcon = true;
            this.txtThreshMassFlow.Size = new System.Drawing.Size(331, 20);
            this.txtThreshMassFlow.SuppressResize = true;
            this.txtThreshMassFlow.TabIndex = 4;
            this.txtThreshMassFlow.Tag = "0";
            this.txtThreshMassFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtThreshMassFlow.TextWidth = 100;
            this.txtThreshMassFlow.ToolTipIcon = null;
            this.txtThreshMassFlow.ToolTipText = "";
            this.txtThreshMassFlow.UnitTextId = "";
            this.txtThreshMassFlow.UseSystemPasswordChar = false;
            this.txtThreshMassFlow.VisibleLabel = true;
            this.txtThreshMassFlow.VisibleUnit = true;
            this.txtThreshMassFlow.WidthLabel = 115;
            this.txtThreshMassFlow.WidthUnit = 80;
            this.txtThreshMassFlow.WordWrap = true;
            // 
            // txtCountMassFlow
            // 
            this.txtCountMassFlow.AcceptsReturn = false;
            this.txtCountMassFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountMassFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountMassFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCountMassFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCountMassFlow.AutoSize = true;
            this.txtCountMassFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCountMassFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCountMassFlow.CaptionLabel = "Overflow Count";
            this.txtCountMassFlow.CaptionUnit = null;
            this.txtCountMassFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCountMassFlow.CycleTimeText = 30;
            this.txtCountMassFlow.CycleTimeUnit = 0;
            this.txtCountMassFlow.HideSelection = true;
            this.txtCountMassFlow.LabelTextId = "OVERFLOWCOUNT";
            this.txtCountMassFlow.LeftLabel = 0;
            this.txtCountMassFlow.LeftText = 145;
            this.txtCountMassFlow.LeftUnit = 251;
            this.txtCountMassFlow.Lines = new string[0];
            this.txtCountMassFlow.Location = new System.Drawing.Point(6, 19);
            this.txtCountMassFlow.MaxLength = 32767;
            this.txtCountMassFlow.MaxLimt = "";
            this.txtCountMassFlow.MinLimt = "";
            this.txtCountMassFlow.Multiline = false;
            this.txtCountMassFlow.Name = "txtCountMassFlow";
            this.txtCountMassFlow.ObjectNameDispVal = "";
            this.txtCountMassFlow.ObjectNameText = "totQmOverrollCnt";
            this.txtCountMassFlow.ObjectNameUnit = "";
            this.txtCountMassFlow.PasswordChar = '\0';
            this.txtCountMassFlow.ReadOnly = false;
            this.txtCountMassFlow.RegisterStatusText = false;
            this.txtCountMassFlow.RegisterStatusUnit = false;
            this.txtCountMassFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountMassFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCountMassFlow.SetPrecision = 0;
            this.txtCountMassFlow.ShowIcon = true;
            this.txtCountMassFlow.Size = new System.Drawing.Size(268, 20);
            this.txtCountMassFlow.SuppressResize = true;
            this.txtCountMassFlow.TabIndex = 3;
            this.txtCountMassFlow.Tag = "0";
            this.txtCountMassFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCountMassFlow.TextWidth = 100;
            this.txtCountMassFlow.ToolTipIcon = null;
            this.txtCountMassFlow.ToolTipText = "";
            this.txtCountMassFlow.UnitTextId = "";
            this.txtCountMassFlow.UseSystemPasswordChar = false;
            this.txtCountMassFlow.VisibleLabel = true;
            this.txtCountMassFlow.VisibleUnit = true;
            this.txtCountMassFlow.WidthLabel = 115;
            this.txtCountMassFlow.WidthUnit = 15;
            this.txtCountMassFlow.WordWrap = true;
            // 
            // grpTotalizerStdVol
            // 
            this.grpTotalizerStdVol.Controls.Add(this.txtThreshStdVol);
            this.grpTotalizerStdVol.Controls.Add(this.txtCountActStdVol);
            this.grpTotalizerStdVol.Location = new System.Drawing.Point(3, 64);
            this.grpTotalizerStdVol.Name = "grpTotalizerStdVol";
            this.grpTotalizerStdVol.Size = new System.Drawing.Size(657, 52);
            this.grpTotalizerStdVol.TabIndex = 1;
            this.grpTotalizerStdVol.TabStop = false;
            this.grpTotalizerStdVol.Text = "Totalizer Standard Volume";
            // 
            // txtThreshStdVol
            // 
            this.txtThreshStdVol.AcceptsReturn = false;
            this.txtThreshStdVol.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshStdVol.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshStdVol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtThreshStdVol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtThreshStdVol.AutoSize = true;
            this.txtThreshStdVol.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtThreshStdVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtThreshStdVol.CaptionLabel = "Overflow Thresh";
            this.txtThreshStdVol.CaptionUnit = null;
            this.txtThreshStdVol.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtThreshStdVol.CycleTimeText = 30;
            this.txtThreshStdVol.CycleTimeUnit = 30;
            this.txtThreshStdVol.HideSelection = true;
            this.txtThreshStdVol.LabelTextId = "OVERFLOWTHRESH";
            this.txtThreshStdVol.LeftLabel = 0;
            this.txtThreshStdVol.LeftText = 145;
            this.txtThreshStdVol.LeftUnit = 251;
            this.txtThreshStdVol.Lines = new string[0];
            this.txtThreshStdVol.Location = new System.Drawing.Point(314, 19);
            this.txtThreshStdVol.MaxLength = 32767;
            this.txtThreshStdVol.MaxLimt = "";
            this.txtThreshStdVol.MinLimt = "";
            this.txtThreshStdVol.Multiline = false;
            this.txtThreshStdVol.Name = "txtThreshStdVol";
            this.txtThreshStdVol.ObjectNameDispVal = "";
            this.txtThreshStdVol.ObjectNameText = "totQnOverrollBase";
            this.txtThreshStdVol.ObjectNameUnit = "totQnUnit.TOTDISPUNITS_code";
            this.txtThreshStdVol.PasswordChar = '\0';
            this.txtThreshStdVol.ReadOnly = false;
            this.txtThreshStdVol.RegisterStatusText = false;
            this.txtThreshStdVol.RegisterStatusUnit = false;
            this.txtThreshStdVol.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtThreshStdVol.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtThreshStdVol.SetPrecision = 0;
            this.txtThreshStdVol.ShowIcon = true;
            this.txtThreshStdVol.Size = new System.Drawing.Size(333, 20);
            this.txtThreshStdVol.SuppressResize = true;
            this.txtThreshStdVol.TabIndex = 4;
            this.txtThreshStdVol.Tag = "0";
            this.txtThreshStdVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtThreshStdVol.TextWidth = 100;
            this.txtThreshStdVol.ToolTipIcon = null;
            this.txtThreshStdVol.ToolTipText = "";
            this.txtThreshStdVol.UnitTextId = "";
            this.txtThreshStdVol.UseSystemPasswordChar = false;
            this.txtThreshStdVol.VisibleLabel = true;
            this.txtThreshStdVol.VisibleUnit = true;
            this.txtThreshStdVol.WidthLabel = 115;
            this.txtThreshStdVol.WidthUnit = 80;
            this.txtThreshStdVol.WordWrap = true;
            // 
            // txtCountActStdVol
            // 
            this.txtCountActStdVol.AcceptsReturn = false;
            this.txtCountActStdVol.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountActStdVol.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountActStdVol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCountActStdVol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCountActStdVol.AutoSize = true;
            this.txtCountActStdVol.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCountActStdVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCountActStdVol.CaptionLabel = "Overflow Count";
            this.txtCountActStdVol.CaptionUnit = null;
            this.txtCountActStdVol.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCountActStdVol.CycleTimeText = 30;
            this.txtCountActStdVol.CycleTimeUnit = 0;
            this.txtCountActStdVol.HideSelection = true;
            this.txtCountActStdVol.LabelTextId = "OVERFLOWCOUNT";
            this.txtCountActStdVol.LeftLabel = 0;
            this.txtCountActStdVol.LeftText = 145;
            this.txtCountActStdVol.LeftUnit = 251;
            this.txtCountActStdVol.Lines = new string[0];
            this.txtCountActStdVol.Location = new System.Drawing.Point(6, 19);
            this.txtCountActStdVol.MaxLength = 32767;
            this.txtCountActStdVol.MaxLimt = "";
            this.txtCountActStdVol.MinLimt = "";
            this.txtCountActStdVol.Multiline = false;
            this.txtCountActStdVol.Name = "txtCountActStdVol";
            this.txtCountActStdVol.ObjectNameDispVal = "";
            this.txtCountActStdVol.ObjectNameText = "totQnOverrollCnt";
            this.txtCountActStdVol.ObjectNameUnit = "";
            this.txtCountActStdVol.PasswordChar = '\0';
            this.txtCountActStdVol.ReadOnly = false;
            this.txtCountActStdVol.RegisterStatusText = false;
            this.txtCountActStdVol.RegisterStatusUnit = false;
            this.txtCountActStdVol.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountActStdVol.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCountActStdVol.SetPrecision = 0;
            this.txtCountActStdVol.ShowIcon = true;
            this.txtCountActStdVol.Size = new System.Drawing.Size(267, 20);
            this.txtCountActStdVol.SuppressResize = true;
            this.txtCountActStdVol.TabIndex = 3;
            this.txtCountActStdVol.Tag = "0";
            this.txtCountActStdVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCountActStdVol.TextWidth = 100;
            this.txtCountActStdVol.ToolTipIcon = null;
            this.txtCountActStdVol.ToolTipText = "";
            this.txtCountActStdVol.UnitTextId = "";
            this.txtCountActStdVol.UseSystemPasswordChar = false;
            this.txtCountActStdVol.VisibleLabel = true;
            this.txtCountActStdVol.VisibleUnit = true;
            this.txtCountActStdVol.WidthLabel = 115;
            this.txtCountActStdVol.WidthUnit = 15;
            this.txtCountActStdVol.WordWrap = true;
            // 
            // grpTotalizerActualVolume
            // 
            this.grpTotalizerActualVolume.Controls.Add(this.txtThreshActVolume);
            this.grpTotalizerActualVolume.Controls.Add(this.txtCountActVolume);
            this.grpTotalizerActualVolume.Location = new System.Drawing.Point(3, 3);
            this.grpTotalizerActualVolume.Name = "grpTotalizerActualVolume";
            this.grpTotalizerActualVolume.Size = new System.Drawing.Size(657, 55);
            this.grpTotalizerActualVolume.TabIndex = 0;
            this.grpTotalizerActualVolume.TabStop = false;
            this.grpTotalizerActualVolume.Text = "Totalizer Actual Volume";
            // 
            // txtThreshActVolume
            // 
            this.txtThreshActVolume.AcceptsReturn = false;
            this.txtThreshActVolume.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshActVolume.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtThreshActVolume.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtThreshActVolume.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtThreshActVolume.AutoSize = true;
            this.txtThreshActVolume.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtThreshActVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtThreshActVolume.CaptionLabel = "Overflow Thresh";
            this.txtThreshActVolume.CaptionUnit = null;
            this.txtThreshActVolume.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtThreshActVolume.CycleTimeText = 30;
            this.txtThreshActVolume.CycleTimeUnit = 30;
            this.txtThreshActVolume.HideSelection = true;
            this.txtThreshActVolume.LabelTextId = "OVERFLOWTHRESH";
            this.txtThreshActVolume.LeftLabel = 0;
            this.txtThreshActVolume.LeftText = 145;
            this.txtThreshActVolume.LeftUnit = 251;
            this.txtThreshActVolume.Lines = new string[0];
            this.txtThreshActVolume.Location = new System.Drawing.Point(314, 19);
            this.txtThreshActVolume.MaxLength = 32767;
            this.txtThreshActVolume.MaxLimt = "";
            this.txtThreshActVolume.MinLimt = "";
            this.txtThreshActVolume.Multiline = false;
            this.txtThreshActVolume.Name = "txtThreshActVolume";
            this.txtThreshActVolume.ObjectNameDispVal = "";
            this.txtThreshActVolume.ObjectNameText = "totQvOverrollBase";
            this.txtThreshActVolume.ObjectNameUnit = "totQvUnit.TOTDISPUNITS_code";
            this.txtThreshActVolume.PasswordChar = '\0';
            this.txtThreshActVolume.ReadOnly = false;
            this.txtThreshActVolume.RegisterStatusText = false;
            this.txtThreshActVolume.RegisterStatusUnit = false;
            this.txtThreshActVolume.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtThreshActVolume.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtThreshActVolume.SetPrecision = 0;
            this.txtThreshActVolume.ShowIcon = true;
            this.txtThreshActVolume.Size = new System.Drawing.Size(332, 20);
            this.txtThreshActVolume.SuppressResize = true;
            this.txtThreshActVolume.TabIndex = 4;
            this.txtThreshActVolume.Tag = "0";
            this.txtThreshActVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtThreshActVolume.TextWidth = 100;
            this.txtThreshActVolume.ToolTipIcon = null;
            this.txtThreshActVolume.ToolTipText = "";
            this.txtThreshActVolume.UnitTextId = "";
            this.txtThreshActVolume.UseSystemPasswordChar = false;
            this.txtThreshActVolume.VisibleLabel = true;
            this.txtThreshActVolume.VisibleUnit = true;
            this.txtThreshActVolume.WidthLabel = 115;
            this.txtThreshActVolume.WidthUnit = 80;
            this.txtThreshActVolume.WordWrap = true;
            // 
            // txtCountActVolume
            // 
            this.txtCountActVolume.AcceptsReturn = false;
            this.txtCountActVolume.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountActVolume.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCountActVolume.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCountActVolume.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCountActVolume.AutoSize = true;
            this.txtCountActVolume.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCountActVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCountActVolume.CaptionLabel = "Overflow Count";
            this.txtCountActVolume.CaptionUnit = null;
            this.txtCountActVolume.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCountActVolume.CycleTimeText = 30;
            this.txtCountActVolume.CycleTimeUnit = 0;
            this.txtCountActVolume.HideSelection = true;
            this.txtCountActVolume.LabelTextId = "OVERFLOWCOUNT";
            this.txtCountActVolume.LeftLabel = 0;
            this.txtCountActVolume.LeftText = 145;
            this.txtCountActVolume.LeftUnit = 251;
            this.txtCountActVolume.Lines = new string[0];
            this.txtCountActVolume.Location = new System.Drawing.Point(6, 19);
            this.txtCountActVolume.MaxLength = 32767;
            this.txtCountActVolume.MaxLimt = "";
            this.txtCountActVolume.MinLimt = "";
            this.txtCountActVolume.Multiline = false;
            this.txtCountActVolume.Name = "txtCountActVolume";
            this.txtCountActVolume.ObjectNameDispVal = "";
            this.txtCountActVolume.ObjectNameText = "totQvOverrollCnt";
            this.txtCountActVolume.ObjectNameUnit = "";
            this.txtCountActVolume.PasswordChar = '\0';
            this.txtCountActVolume.ReadOnly = false;
            this.txtCountActVolume.RegisterStatusText = false;
            this.txtCountActVolume.RegisterStatusUnit = false;
            this.txtCountActVolume.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountActVolume.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCountActVolume.SetPrecision = 0;
            this.txtCountActVolume.ShowIcon = true;
            this.txtCountActVolume.Size = new System.Drawing.Size(266, 20);
            this.txtCountActVolume.SuppressResize = true;
            this.txtCountActVolume.TabIndex = 3;
            this.txtCountActVolume.Tag = "0";
            this.txtCountActVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCountActVolume.TextWidth = 100;
            this.txtCountActVolume.ToolTipIcon = null;
            this.txtCountActVolume.ToolTipText = "";
            this.txtCountActVolume.UnitTextId = "";
            this.txtCountActVolume.UseSystemPasswordChar = false;
            this.txtCountActVolume.VisibleLabel = true;
            this.txtCountActVolume.VisibleUnit = true;
            this.txtCountActVolume.WidthLabel = 115;
            this.txtCountActVolume.WidthUnit = 15;
            this.txtCountActVolume.WordWrap = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.grpTotalizer, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.grpOverflow, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(13, 12);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(682, 658);
            this.tableLayoutPanel3.TabIndex = 16;
            // 
            // Totalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "Totalizer";
            this.Size = new System.Drawing.Size(681, 656);
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpOverflow.ResumeLayout(false);
            this.grpOverflow.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.grpTotNetStdVolFlow.ResumeLayout(false);
            this.grpTotNetStdVolFlow.PerformLayout();
            this.grpTotNetActVolFlow.ResumeLayout(false);
            this.grpTotNetActVolFlow.PerformLayout();
            this.grpTotalizerEnergy.ResumeLayout(false);
            this.grpTotalizerEnergy.PerformLayout();
            this.grpTotMassFlow.ResumeLayout(false);
            this.grpTotMassFlow.PerformLayout();
            this.grpTotalizerStdVol.ResumeLayout(false);
            this.grpTotalizerStdVol.PerformLayout();
            this.grpTotalizerActualVolume.ResumeLayout(false);
            this.grpTotalizerActualVolume.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTotalizer;
        private System.Windows.Forms.Label lblTotalizerActualVolume;
        private System.Windows.Forms.Label lblTotalizerStdVolumeflow;
        private System.Windows.Forms.Label lblTotalizerActVolumeFlow;
        private System.Windows.Forms.Label lblTotalizerEnergy;
        private System.Windows.Forms.Label lblTotalizerMassFlow;
        private System.Windows.Forms.Label lblTotalizerStandardVolume;
        private System.Windows.Forms.Label lblEnterPresetValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalizerActualVolume;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalizerStandardVolume;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalizerMassFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalizerEnergy;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalizerActVolFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalizerStdVolFlow;
        private System.Windows.Forms.Button btnPresetTotStdVol;
        private System.Windows.Forms.Button btnPresetTotMassFlow;
        private System.Windows.Forms.Button btnPresetTotEnergy;
        private System.Windows.Forms.Button btnPresetTotNetActVolFlow;
        private System.Windows.Forms.Button btnPresetTotNetStdVolFlow;
        private System.Windows.Forms.Button btnPresetTotActVol;
        private System.Windows.Forms.Label lblPresetTotalizer;
        private System.Windows.Forms.Button btnStopTotStdVol;
        private System.Windows.Forms.Button btnStopTotMassFlow;
        private System.Windows.Forms.Button btnStopTotEnergy;
        private System.Windows.Forms.Button btnStopTotNetActVolFlow;
        private System.Windows.Forms.Button btnStopTotNetStdVolFlow;
        private System.Windows.Forms.Button btnStopTotActVol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnStartTotStdVol;
        private System.Windows.Forms.Button btnStartTotMassFlow;
        private System.Windows.Forms.Button btnStartTotEnergy;
        private System.Windows.Forms.Button btnStartTotNetActVolFlow;
        private System.Windows.Forms.Button btnStartTotNetStdVolFlow;
        private System.Windows.Forms.Button btnStartTotActVol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnResetTotStdVol;
        private System.Windows.Forms.Button btnResetTotMassFlow;
        private System.Windows.Forms.Button btnResetTotEnergy;
        private System.Windows.Forms.Button btnResetTotNetActVolFlow;
        private System.Windows.Forms.Button btnResetTotNetStdVolFlow;
        private System.Windows.Forms.Button btnResetTotActVol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpOverflow;
        private System.Windows.Forms.GroupBox grpTotalizerActualVolume;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtThreshActVolume;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCountActVolume;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox grpTotNetStdVolFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtThreshNetStdVolFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCountNetStdVolFlow;
        private System.Windows.Forms.GroupBox grpTotNetActVolFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtThreshNetActVolFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCountNetActVolFlow;
        private System.Windows.Forms.GroupBox grpTotalizerEnergy;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtThreshEnergy;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCountEnergy;
        private System.Windows.Forms.GroupBox grpTotMassFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtThreshMassFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCountMassFlow;
        private System.Windows.Forms.GroupBox grpTotalizerStdVol;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtThreshStdVol;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCountActStdVol;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnStopAllTotalizer;
        private System.Windows.Forms.Label lblAllTotalizers;
        private System.Windows.Forms.Button btnStartAllTotalizer;
        private System.Windows.Forms.Button btnResetAllTotalizer;
        private System.Windows.Forms.Button btnPresetAllTotalizer;
    }
}
