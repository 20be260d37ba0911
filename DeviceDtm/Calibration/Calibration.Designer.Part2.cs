using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

namespace CALREREL.Src.Calibration
{
    /// <summary>
    /// This functional group can be used for calibration
    /// of sensor, the environment and the analog output.
    /// </summary>
    public sealed partial class Calibration: System.Windows.Forms.UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    
    {

        #region Component Initialization (Part 2)

        /// <summary>
        /// Continues the layout of the gas and liquid calibration controls.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // txtGasKAvg
            // 
            this.txtGasKAvg.LeftLabel = 0;
            this.txtGasKAvg.LeftText = 160;
            this.txtGasKAvg.LeftUnit = 266;
            this.txtGasKAvg.Lines = new string[0];
            this.txtGasKAvg.Location = new Point(3, 3);
            this.txtGasKAvg.MaxLength = 32767;
            this.txtGasKAvg.MaxLimt = "";
            this.txtGasKAvg.MinLimt = "";
            this.txtGasKAvg.Multiline = false;
            this.txtGasKAvg.Name = "txtGasKAvg";
            this.txtGasKAvg.ObjectNameDispVal = "";
            this.txtGasKAvg.ObjectNameText = "KAverageGas";
            this.txtGasKAvg.ObjectNameUnit = "";
            this.txtGasKAvg.PasswordChar = '\0';
            this.txtGasKAvg.ReadOnly = false;
            this.txtGasKAvg.RegisterStatusText = false;
            this.txtGasKAvg.RegisterStatusUnit = false;
            this.txtGasKAvg.ScrollBars = ScrollBars.None;
            this.txtGasKAvg.SetIcon = ParameterIcon.ReadWrite;
            this.txtGasKAvg.SetPrecision = 5;
            this.txtGasKAvg.ShowIcon = true;
            this.txtGasKAvg.Size = new Size(302, 20);
            this.txtGasKAvg.SuppressResize = true;
            this.txtGasKAvg.TabIndex = 12;
            this.txtGasKAvg.TextAlign = HorizontalAlignment.Right;
            this.txtGasKAvg.TextWidth = COMBO_WIDTH;
            this.txtGasKAvg.ToolTipIcon = null;
            this.txtGasKAvg.ToolTipText = "";
            this.txtGasKAvg.UnitTextId = "";
            this.txtGasKAvg.UseSystemPasswordChar = false;
            this.txtGasKAvg.VisibleLabel = true;
            this.txtGasKAvg.VisibleUnit = true;
            this.txtGasKAvg.WidthLabel = 130;
            this.txtGasKAvg.WidthUnit = 35;
            this.txtGasKAvg.WordWrap = true;
            // 
            // grpBxGasKFactor
            // 
            this.grpBxGasKFactor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpBxGasKFactor.AutoSize = true;
            this.grpBxGasKFactor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.grpBxGasKFactor.Controls.Add(this.tblLytPnlGasKFctrSet);
            this.grpBxGasKFactor.Location = new Point(3, 165);
            this.grpBxGasKFactor.MaximumSize = new Size(606, 130);
            this.grpBxGasKFactor.Name = "grpBxGasKFactor";
            this.grpBxGasKFactor.Size = new Size(606, 130);
            this.grpBxGasKFactor.TabIndex = 22;
            this.grpBxGasKFactor.TabStop = false;
            this.grpBxGasKFactor.Text = "KFactor Set";
            // 
            // tblLytPnlGasKFctrSet
            // 
            this.tblLytPnlGasKFctrSet.AutoSize = true;
            this.tblLytPnlGasKFctrSet.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tblLytPnlGasKFctrSet.ColumnCount = 2;
            this.tblLytPnlGasKFctrSet.ColumnStyles.Add(new ColumnStyle());
            this.tblLytPnlGasKFctrSet.ColumnStyles.Add(new ColumnStyle());
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr8, 1, 3);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr5, 1, 0);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr7, 1, 2);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr2, 0, 1);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr6, 1, 1);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr1, 0, 0);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr4, 0, 3);
            this.tblLytPnlGasKFctrSet.Controls.Add(this.txtBxGasKFctr3, 0, 2);
            this.tblLytPnlGasKFctrSet.Location = new Point(6, 15);
            this.tblLytPnlGasKFctrSet.Name = "tblLytPnlGasKFctrSet";
            this.tblLytPnlGasKFctrSet.RowCount = 4;
            this.tblLytPnlGasKFctrSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlGasKFctrSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlGasKFctrSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlGasKFctrSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlGasKFctrSet.Size = new Size(577, 104);
            this.tblLytPnlGasKFctrSet.TabIndex = 23;
            // 
            // txtBxGasKFctr8
            // 
            this.txtBxGasKFctr8.AcceptsReturn = false;
            this.txtBxGasKFctr8.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr8.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr8.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr8.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr8.AutoSize = true;
            this.txtBxGasKFctr8.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr8.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr8.CaptionLabel = "KFactor 8";
            this.txtBxGasKFctr8.CaptionUnit = "1/m3";
            this.txtBxGasKFctr8.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr8.CycleTimeText = 0;
            this.txtBxGasKFctr8.CycleTimeUnit = 0;
            this.txtBxGasKFctr8.HideSelection = true;
            this.txtBxGasKFctr8.LabelTextId = "KFactor 8";
            this.txtBxGasKFctr8.LeftLabel = 0;
            this.txtBxGasKFctr8.LeftText = 130;
            this.txtBxGasKFctr8.LeftUnit = 236;
            this.txtBxGasKFctr8.Lines = new string[0];
            this.txtBxGasKFctr8.Location = new Point(302, 81);
            this.txtBxGasKFctr8.MaxLength = 32767;
            this.txtBxGasKFctr8.MaxLimt = "";
            this.txtBxGasKFctr8.MinLimt = "";
            this.txtBxGasKFctr8.Multiline = false;
            this.txtBxGasKFctr8.Name = "txtBxGasKFctr8";
            this.txtBxGasKFctr8.ObjectNameDispVal = "";
            this.txtBxGasKFctr8.ObjectNameText = "KGas8";
            this.txtBxGasKFctr8.ObjectNameUnit = "";
            this.txtBxGasKFctr8.PasswordChar = '\0';
            this.txtBxGasKFctr8.ReadOnly = false;
            this.txtBxGasKFctr8.RegisterStatusText = false;
            this.txtBxGasKFctr8.RegisterStatusUnit = false;
            this.txtBxGasKFctr8.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr8.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr8.SetPrecision = 5;
            this.txtBxGasKFctr8.ShowIcon = true;
            this.txtBxGasKFctr8.Size = new Size(272, 20);
            this.txtBxGasKFctr8.SuppressResize = true;
            this.txtBxGasKFctr8.TabIndex = 28;
            this.txtBxGasKFctr8.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr8.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr8.ToolTipIcon = null;
            this.txtBxGasKFctr8.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr8.UnitTextId = "";
            this.txtBxGasKFctr8.UseSystemPasswordChar = false;
            this.txtBxGasKFctr8.VisibleLabel = true;
            this.txtBxGasKFctr8.VisibleUnit = true;
            this.txtBxGasKFctr8.WidthLabel = COMBO_WIDTH;
            this.txtBxGasKFctr8.WidthUnit = 35;
            this.txtBxGasKFctr8.WordWrap = true;
            // 
            // txtBxGasKFctr5
            // 
            this.txtBxGasKFctr5.AcceptsReturn = false;
            this.txtBxGasKFctr5.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr5.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr5.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr5.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr5.AutoSize = true;
            this.txtBxGasKFctr5.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr5.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr5.CaptionLabel = "KFactor 5";
            this.txtBxGasKFctr5.CaptionUnit = "1/m3";
            this.txtBxGasKFctr5.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr5.CycleTimeText = 0;
            this.txtBxGasKFctr5.CycleTimeUnit = 0;
            this.txtBxGasKFctr5.HideSelection = true;
            this.txtBxGasKFctr5.LabelTextId = "KFactor 5";
            this.txtBxGasKFctr5.LeftLabel = 0;
            this.txtBxGasKFctr5.LeftText = 130;
            this.txtBxGasKFctr5.LeftUnit = 236;
            this.txtBxGasKFctr5.Lines = new string[0];
            this.txtBxGasKFctr5.Location = new Point(302, 3);
            this.txtBxGasKFctr5.MaxLength = 32767;
            this.txtBxGasKFctr5.MaxLimt = "";
            this.txtBxGasKFctr5.MinLimt = "";
            this.txtBxGasKFctr5.Multiline = false;
            this.txtBxGasKFctr5.Name = "txtBxGasKFctr5";
            this.txtBxGasKFctr5.ObjectNameDispVal = "";
            this.txtBxGasKFctr5.ObjectNameText = "KGas5";
            this.txtBxGasKFctr5.ObjectNameUnit = "";
            this.txtBxGasKFctr5.PasswordChar = '\0';
            this.txtBxGasKFctr5.ReadOnly = false;
            this.txtBxGasKFctr5.RegisterStatusText = false;
            this.txtBxGasKFctr5.RegisterStatusUnit = false;
            this.txtBxGasKFctr5.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr5.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr5.SetPrecision = 5;
            this.txtBxGasKFctr5.ShowIcon = true;
            this.txtBxGasKFctr5.Size = new Size(272, 20);
            this.txtBxGasKFctr5.SuppressResize = true;
            this.txtBxGasKFctr5.TabIndex = 25;
            this.txtBxGasKFctr5.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr5.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr5.ToolTipIcon = null;
            this.txtBxGasKFctr5.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr5.UnitTextId = "";
            this.txtBxGasKFctr5.UseSystemPasswordChar = false;
            this.txtBxGasKFctr5.VisibleLabel = true;
            this.txtBxGasKFctr5.VisibleUnit = true;
            this.txtBxGasKFctr5.WidthLabel = COMBO_WIDTH;
            this.txtBxGasKFctr5.WidthUnit = 35;
            this.txtBxGasKFctr5.WordWrap = true;
            // 
            // txtBxGasKFctr7
            // 
            this.txtBxGasKFctr7.AcceptsReturn = false;
            this.txtBxGasKFctr7.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr7.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr7.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr7.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr7.AutoSize = true;
            this.txtBxGasKFctr7.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr7.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr7.CaptionLabel = "KFactor 7";
            this.txtBxGasKFctr7.CaptionUnit = "1/m3";
            this.txtBxGasKFctr7.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr7.CycleTimeText = 0;
            this.txtBxGasKFctr7.CycleTimeUnit = 0;
            this.txtBxGasKFctr7.HideSelection = true;
            this.txtBxGasKFctr7.LabelTextId = "KFactor 7";
            this.txtBxGasKFctr7.LeftLabel = 0;
            this.txtBxGasKFctr7.LeftText = 130;
            this.txtBxGasKFctr7.LeftUnit = 236;
            this.txtBxGasKFctr7.Lines = new string[0];
            this.txtBxGasKFctr7.Location = new Point(302, 55);
            this.txtBxGasKFctr7.MaxLength = 32767;
            this.txtBxGasKFctr7.MaxLimt = "";
            this.txtBxGasKFctr7.MinLimt = "";
            this.txtBxGasKFctr7.Multiline = false;
            this.txtBxGasKFctr7.Name = "txtBxGasKFctr7";
            this.txtBxGasKFctr7.ObjectNameDispVal = "";
            this.txtBxGasKFctr7.ObjectNameText = "KGas7";
            this.txtBxGasKFctr7.ObjectNameUnit = "";
            this.txtBxGasKFctr7.PasswordChar = '\0';
            this.txtBxGasKFctr7.ReadOnly = false;
            this.txtBxGasKFctr7.RegisterStatusText = false;
            this.txtBxGasKFctr7.RegisterStatusUnit = false;
            this.txtBxGasKFctr7.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr7.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr7.SetPrecision = 5;
            this.txtBxGasKFctr7.ShowIcon = true;
            this.txtBxGasKFctr7.Size = new Size(272, 20);
            this.txtBxGasKFctr7.SuppressResize = true;
            this.txtBxGasKFctr7.TabIndex = 27;
            this.txtBxGasKFctr7.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr7.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr7.ToolTipIcon = null;
            this.txtBxGasKFctr7.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr7.UnitTextId = "";
            this.txtBxGasKFctr7.UseSystemPasswordChar = false;
            this.txtBxGasKFctr7.VisibleLabel = true;
            this.txtBxGasKFctr7.VisibleUnit = true;
            this.txtBxGasKFctr7.WidthLabel = COMBO_WIDTH;
            this.txtBxGasKFctr7.WidthUnit = 35;
            this.txtBxGasKFctr7.WordWrap = true;
            // 
            // txtBxGasKFctr2
            // 
            this.txtBxGasKFctr2.AcceptsReturn = false;
            this.txtBxGasKFctr2.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr2.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr2.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr2.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr2.AutoSize = true;
            this.txtBxGasKFctr2.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr2.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr2.CaptionLabel = "KFactor 2";
            this.txtBxGasKFctr2.CaptionUnit = "1/m3";
            this.txtBxGasKFctr2.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr2.CycleTimeText = 0;
            this.txtBxGasKFctr2.CycleTimeUnit = 0;
            this.txtBxGasKFctr2.HideSelection = true;
            this.txtBxGasKFctr2.LabelTextId = "KFactor 2";
            this.txtBxGasKFctr2.LeftLabel = 0;
            this.txtBxGasKFctr2.LeftText = 150;
            this.txtBxGasKFctr2.LeftUnit = 256;
            this.txtBxGasKFctr2.Lines = new string[0];
            this.txtBxGasKFctr2.Location = new Point(3, 29);
            this.txtBxGasKFctr2.MaxLength = 32767;
            this.txtBxGasKFctr2.MaxLimt = "";
            this.txtBxGasKFctr2.MinLimt = "";
            this.txtBxGasKFctr2.Multiline = false;
            this.txtBxGasKFctr2.Name = "txtBxGasKFctr2";
            this.txtBxGasKFctr2.ObjectNameDispVal = "";
            this.txtBxGasKFctr2.ObjectNameText = "KGas2";
            this.txtBxGasKFctr2.ObjectNameUnit = "";
            this.txtBxGasKFctr2.PasswordChar = '\0';
            this.txtBxGasKFctr2.ReadOnly = false;
            this.txtBxGasKFctr2.RegisterStatusText = false;
            this.txtBxGasKFctr2.RegisterStatusUnit = false;
            this.txtBxGasKFctr2.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr2.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr2.SetPrecision = 5;
            this.txtBxGasKFctr2.ShowIcon = true;
            this.txtBxGasKFctr2.Size = new Size(293, 20);
            this.txtBxGasKFctr2.SuppressResize = true;
            this.txtBxGasKFctr2.TabIndex = 22;
            this.txtBxGasKFctr2.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr2.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr2.ToolTipIcon = null;
            this.txtBxGasKFctr2.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr2.UnitTextId = "";
            this.txtBxGasKFctr2.UseSystemPasswordChar = false;
            this.txtBxGasKFctr2.VisibleLabel = true;
            this.txtBxGasKFctr2.VisibleUnit = true;
            this.txtBxGasKFctr2.WidthLabel = 120;
            this.txtBxGasKFctr2.WidthUnit = 35;
            this.txtBxGasKFctr2.WordWrap = true;
            // 
            // txtBxGasKFctr6
            // 
            this.txtBxGasKFctr6.AcceptsReturn = false;
            this.txtBxGasKFctr6.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr6.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr6.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr6.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr6.AutoSize = true;
            this.txtBxGasKFctr6.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr6.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr6.CaptionLabel = "KFactor 6";
            this.txtBxGasKFctr6.CaptionUnit = "1/m3";
            this.txtBxGasKFctr6.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr6.CycleTimeText = 0;
            this.txtBxGasKFctr6.CycleTimeUnit = 0;
            this.txtBxGasKFctr6.HideSelection = true;
            this.txtBxGasKFctr6.LabelTextId = "KFactor 6";
            this.txtBxGasKFctr6.LeftLabel = 0;
            this.txtBxGasKFctr6.LeftText = 130;
            this.txtBxGasKFctr6.LeftUnit = 236;
            this.txtBxGasKFctr6.Lines = new string[0];
            this.txtBxGasKFctr6.Location = new Point(302, 29);
            this.txtBxGasKFctr6.MaxLength = 32767;
            this.txtBxGasKFctr6.MaxLimt = "";
            this.txtBxGasKFctr6.MinLimt = "";
            this.txtBxGasKFctr6.Multiline = false;
            this.txtBxGasKFctr6.Name = "txtBxGasKFctr6";
            this.txtBxGasKFctr6.ObjectNameDispVal = "";
            this.txtBxGasKFctr6.ObjectNameText = "KGas6";
            this.txtBxGasKFctr6.ObjectNameUnit = "";
            this.txtBxGasKFctr6.PasswordChar = '\0';
            this.txtBxGasKFctr6.ReadOnly = false;
            this.txtBxGasKFctr6.RegisterStatusText = false;
            this.txtBxGasKFctr6.RegisterStatusUnit = false;
            this.txtBxGasKFctr6.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr6.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr6.SetPrecision = 5;
            this.txtBxGasKFctr6.ShowIcon = true;
            this.txtBxGasKFctr6.Size = new Size(272, 20);
            this.txtBxGasKFctr6.SuppressResize = true;
            this.txtBxGasKFctr6.TabIndex = 26;
            this.txtBxGasKFctr6.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr6.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr6.ToolTipIcon = null;
            this.txtBxGasKFctr6.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr6.UnitTextId = "";
            this.txtBxGasKFctr6.UseSystemPasswordChar = false;
            this.txtBxGasKFctr6.VisibleLabel = true;
            this.txtBxGasKFctr6.VisibleUnit = true;
            this.txtBxGasKFctr6.WidthLabel = COMBO_WIDTH;
            this.txtBxGasKFctr6.WidthUnit = 35;
            this.txtBxGasKFctr6.WordWrap = true;
            // 
            // txtBxGasKFctr1
            // 
            this.txtBxGasKFctr1.AcceptsReturn = false;
            this.txtBxGasKFctr1.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr1.AutoSize = true;
            this.txtBxGasKFctr1.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr1.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr1.CaptionLabel = "KFactor 1";
            this.txtBxGasKFctr1.CaptionUnit = "1/m3";
            this.txtBxGasKFctr1.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr1.CycleTimeText = 0;
            this.txtBxGasKFctr1.CycleTimeUnit = 0;
            this.txtBxGasKFctr1.HideSelection = true;
            this.txtBxGasKFctr1.LabelTextId = "KFactor 1";
            this.txtBxGasKFctr1.LeftLabel = 0;
            this.txtBxGasKFctr1.LeftText = 150;
            this.txtBxGasKFctr1.LeftUnit = 256;
            this.txtBxGasKFctr1.Lines = new string[0];
            this.txtBxGasKFctr1.Location = new Point(3, 3);
            this.txtBxGasKFctr1.MaxLength = 32767;
            this.txtBxGasKFctr1.MaxLimt = "";
            this.txtBxGasKFctr1.MinLimt = "";
            this.txtBxGasKFctr1.Multiline = false;
            this.txtBxGasKFctr1.Name = "txtBxGasKFctr1";
            this.txtBxGasKFctr1.ObjectNameDispVal = "";
            this.txtBxGasKFctr1.ObjectNameText = "KGas1";
            this.txtBxGasKFctr1.ObjectNameUnit = "";
            this.txtBxGasKFctr1.PasswordChar = '\0';
            this.txtBxGasKFctr1.ReadOnly = false;
            this.txtBxGasKFctr1.RegisterStatusText = false;
            this.txtBxGasKFctr1.RegisterStatusUnit = false;
            this.txtBxGasKFctr1.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr1.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr1.SetPrecision = 5;
            this.txtBxGasKFctr1.ShowIcon = true;
            this.txtBxGasKFctr1.Size = new Size(293, 20);
            this.txtBxGasKFctr1.SuppressResize = true;
            this.txtBxGasKFctr1.TabIndex = 21;
            this.txtBxGasKFctr1.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr1.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr1.ToolTipIcon = null;
            this.txtBxGasKFctr1.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr1.UnitTextId = "";
            this.txtBxGasKFctr1.UseSystemPasswordChar = false;
            this.txtBxGasKFctr1.VisibleLabel = true;
            this.txtBxGasKFctr1.VisibleUnit = true;
            this.txtBxGasKFctr1.WidthLabel = 120;
            this.txtBxGasKFctr1.WidthUnit = 35;
            this.txtBxGasKFctr1.WordWrap = true;
            // 
            // txtBxGasKFctr4
            // 
            this.txtBxGasKFctr4.AcceptsReturn = false;
            this.txtBxGasKFctr4.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr4.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr4.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr4.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr4.AutoSize = true;
            this.txtBxGasKFctr4.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr4.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr4.CaptionLabel = "KFactor 4";
            this.txtBxGasKFctr4.CaptionUnit = "1/m3";
            this.txtBxGasKFctr4.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr4.CycleTimeText = 0;
            this.txtBxGasKFctr4.CycleTimeUnit = 0;
            this.txtBxGasKFctr4.HideSelection = true;
            this.txtBxGasKFctr4.LabelTextId = "KFactor 4";
            this.txtBxGasKFctr4.LeftLabel = 0;
            this.txtBxGasKFctr4.LeftText = 150;
            this.txtBxGasKFctr4.LeftUnit = 256;
            this.txtBxGasKFctr4.Lines = new string[0];
            this.txtBxGasKFctr4.Location = new Point(3, 81);
            this.txtBxGasKFctr4.MaxLength = 32767;
            this.txtBxGasKFctr4.MaxLimt = "";
            this.txtBxGasKFctr4.MinLimt = "";
            this.txtBxGasKFctr4.Multiline = false;
            this.txtBxGasKFctr4.Name = "txtBxGasKFctr4";
            this.txtBxGasKFctr4.ObjectNameDispVal = "";
            this.txtBxGasKFctr4.ObjectNameText = "KGas4";
            this.txtBxGasKFctr4.ObjectNameUnit = "";
            this.txtBxGasKFctr4.PasswordChar = '\0';
            this.txtBxGasKFctr4.ReadOnly = false;
            this.txtBxGasKFctr4.RegisterStatusText = false;
            this.txtBxGasKFctr4.RegisterStatusUnit = false;
            this.txtBxGasKFctr4.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr4.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr4.SetPrecision = 5;
            this.txtBxGasKFctr4.ShowIcon = true;
            this.txtBxGasKFctr4.Size = new Size(293, 20);
            this.txtBxGasKFctr4.SuppressResize = true;
            this.txtBxGasKFctr4.TabIndex = 24;
            this.txtBxGasKFctr4.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr4.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr4.ToolTipIcon = null;
            this.txtBxGasKFctr4.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr4.UnitTextId = "";
            this.txtBxGasKFctr4.UseSystemPasswordChar = false;
            this.txtBxGasKFctr4.VisibleLabel = true;
            this.txtBxGasKFctr4.VisibleUnit = true;
            this.txtBxGasKFctr4.WidthLabel = 120;
            this.txtBxGasKFctr4.WidthUnit = 35;
            this.txtBxGasKFctr4.WordWrap = true;
            // 
            // txtBxGasKFctr3
            // 
            this.txtBxGasKFctr3.AcceptsReturn = false;
            this.txtBxGasKFctr3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxGasKFctr3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxGasKFctr3.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxGasKFctr3.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxGasKFctr3.AutoSize = true;
            this.txtBxGasKFctr3.BackColorControl = SystemColors.Window;
            this.txtBxGasKFctr3.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxGasKFctr3.CaptionLabel = "KFactor 3";
            this.txtBxGasKFctr3.CaptionUnit = "1/m3";
            this.txtBxGasKFctr3.CharacterCasing = CharacterCasing.Normal;
            this.txtBxGasKFctr3.CycleTimeText = 0;
            this.txtBxGasKFctr3.CycleTimeUnit = 0;
            this.txtBxGasKFctr3.HideSelection = true;
            this.txtBxGasKFctr3.LabelTextId = "KFactor 3";
            this.txtBxGasKFctr3.LeftLabel = 0;
            this.txtBxGasKFctr3.LeftText = 150;
            this.txtBxGasKFctr3.LeftUnit = 256;
            this.txtBxGasKFctr3.Lines = new string[0];
            this.txtBxGasKFctr3.Location = new Point(3, 55);
            this.txtBxGasKFctr3.MaxLength = 32767;
            this.txtBxGasKFctr3.MaxLimt = "";
            this.txtBxGasKFctr3.MinLimt = "";
            this.txtBxGasKFctr3.Multiline = false;
            this.txtBxGasKFctr3.Name = "txtBxGasKFctr3";
            this.txtBxGasKFctr3.ObjectNameDispVal = "";
            this.txtBxGasKFctr3.ObjectNameText = "KGas3";
            this.txtBxGasKFctr3.ObjectNameUnit = "";
            this.txtBxGasKFctr3.PasswordChar = '\0';
            this.txtBxGasKFctr3.ReadOnly = false;
            this.txtBxGasKFctr3.RegisterStatusText = false;
            this.txtBxGasKFctr3.RegisterStatusUnit = false;
            this.txtBxGasKFctr3.ScrollBars = ScrollBars.None;
            this.txtBxGasKFctr3.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxGasKFctr3.SetPrecision = 5;
            this.txtBxGasKFctr3.ShowIcon = true;
            this.txtBxGasKFctr3.Size = new Size(293, 20);
            this.txtBxGasKFctr3.SuppressResize = true;
            this.txtBxGasKFctr3.TabIndex = 23;
            this.txtBxGasKFctr3.TextAlign = HorizontalAlignment.Right;
            this.txtBxGasKFctr3.TextWidth = COMBO_WIDTH;
            this.txtBxGasKFctr3.ToolTipIcon = null;
            this.txtBxGasKFctr3.ToolTipText = "10.00 ..... 800000.00";
            this.txtBxGasKFctr3.UnitTextId = "";
            this.txtBxGasKFctr3.UseSystemPasswordChar = false;
            this.txtBxGasKFctr3.VisibleLabel = true;
            this.txtBxGasKFctr3.VisibleUnit = true;
            this.txtBxGasKFctr3.WidthLabel = 120;
            this.txtBxGasKFctr3.WidthUnit = 35;
            this.txtBxGasKFctr3.WordWrap = true;
            // 
            // grpLiquidData
            // 
            this.grpLiquidData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpLiquidData.AutoSize = true;
            this.grpLiquidData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.grpLiquidData.Controls.Add(this.tblLytPnlLiqData);
            this.grpLiquidData.Location = new Point(3, 334);
            this.grpLiquidData.MaximumSize = new Size(628, 325);
            this.grpLiquidData.Name = "grpLiquidData";
            this.grpLiquidData.Size = new Size(628, 325);
            this.grpLiquidData.TabIndex = 16;
            this.grpLiquidData.TabStop = false;
            this.grpLiquidData.Text = "Liquid Data";
            // 
            // tblLytPnlLiqData
            // 
            this.tblLytPnlLiqData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tblLytPnlLiqData.ColumnCount = 1;
            this.tblLytPnlLiqData.ColumnStyles.Add(new ColumnStyle());
            this.tblLytPnlLiqData.Controls.Add(this.grpBxLiqFreqSet, 0, 1);
            this.tblLytPnlLiqData.Controls.Add(this.txtLiqKAvg, 0, 0);
            this.tblLytPnlLiqData.Controls.Add(this.grpBxLiqKFactor, 0, 2);
            this.tblLytPnlLiqData.Location = new Point(6, 18);
            this.tblLytPnlLiqData.Name = "tblLytPnlLiqData";
            this.tblLytPnlLiqData.RowCount = 3;
            this.tblLytPnlLiqData.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqData.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqData.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqData.Size = new Size(616, 298);
            this.tblLytPnlLiqData.TabIndex = 23;
            // 
            // grpBxLiqFreqSet
            // 
            this.grpBxLiqFreqSet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpBxLiqFreqSet.AutoSize = true;
            this.grpBxLiqFreqSet.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.grpBxLiqFreqSet.Controls.Add(this.tblLytPnlLiqFreqSet);
            this.grpBxLiqFreqSet.Location = new Point(3, 29);
            this.grpBxLiqFreqSet.MaximumSize = new Size(0, 130);
            this.grpBxLiqFreqSet.Name = "grpBxLiqFreqSet";
            this.grpBxLiqFreqSet.Size = new Size(610, 130);
            this.grpBxLiqFreqSet.TabIndex = 21;
            this.grpBxLiqFreqSet.TabStop = false;
            this.grpBxLiqFreqSet.Text = "Frequence Set";
            // 
            // tblLytPnlLiqFreqSet
            // 
            this.tblLytPnlLiqFreqSet.AutoSize = true;
            this.tblLytPnlLiqFreqSet.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tblLytPnlLiqFreqSet.ColumnCount = 2;
            this.tblLytPnlLiqFreqSet.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.78876F));
            this.tblLytPnlLiqFreqSet.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.21124F));
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq8, 1, 3);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq7, 1, 2);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq6, 1, 1);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq5, 1, 0);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq4, 0, 3);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq1, 0, 0);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq2, 0, 1);
            this.tblLytPnlLiqFreqSet.Controls.Add(this.txtBxLiqFreq3, 0, 2);
            this.tblLytPnlLiqFreqSet.Location = new Point(6, 15);
            this.tblLytPnlLiqFreqSet.Name = "tblLytPnlLiqFreqSet";
            this.tblLytPnlLiqFreqSet.RowCount = 4;
            this.tblLytPnlLiqFreqSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqFreqSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqFreqSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqFreqSet.RowStyles.Add(new RowStyle());
            this.tblLytPnlLiqFreqSet.Size = new Size(577, 104);
            this.tblLytPnlLiqFreqSet.TabIndex = 23;
            // 
            // txtBxLiqFreq8
            // 
            this.txtBxLiqFreq8.AcceptsReturn = false;
            this.txtBxLiqFreq8.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxLiqFreq8.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxLiqFreq8.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxLiqFreq8.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxLiqFreq8.AutoSize = true;
            this.txtBxLiqFreq8.BackColorControl = SystemColors.Window;
            this.txtBxLiqFreq8.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxLiqFreq8.CaptionLabel = "Frequence 8";
            this.txtBxLiqFreq8.CaptionUnit = "Hz";
            this.txtBxLiqFreq8.CharacterCasing = CharacterCasing.Normal;
            this.txtBxLiqFreq8.CycleTimeText = 0;
            this.txtBxLiqFreq8.CycleTimeUnit = 0;
            this.txtBxLiqFreq8.HideSelection = true;
            this.txtBxLiqFreq8.LabelTextId = "Frequence 8";
            this.txtBxLiqFreq8.LeftLabel = 0;
            this.txtBxLiqFreq8.LeftText = 130;
            this.txtBxLiqFreq8.LeftUnit = 236;
            this.txtBxLiqFreq8.Lines = new string[0];
            this.txtBxLiqFreq8.Location = new Point(301, 81);
            this.txtBxLiqFreq8.MaxLength = 32767;
            this.txtBxLiqFreq8.MaxLimt = "";
            this.txtBxLiqFreq8.MinLimt = "";
            this.txtBxLiqFreq8.Multiline = false;
            this.txtBxLiqFreq8.Name = "txtBxLiqFreq8";
            this.txtBxLiqFreq8.ObjectNameDispVal = "";
            this.txtBxLiqFreq8.ObjectNameText = "KLiquidFreQ8";
            this.txtBxLiqFreq8.ObjectNameUnit = "";
            this.txtBxLiqFreq8.PasswordChar = '\0';
            this.txtBxLiqFreq8.ReadOnly = false;
            this.txtBxLiqFreq8.RegisterStatusText = false;
            this.txtBxLiqFreq8.RegisterStatusUnit = false;
            this.txtBxLiqFreq8.ScrollBars = ScrollBars.None;
            this.txtBxLiqFreq8.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxLiqFreq8.SetPrecision = 5;
            this.txtBxLiqFreq8.ShowIcon = true;
            this.txtBxLiqFreq8.Size = new Size(272, 20);
            this.txtBxLiqFreq8.SuppressResize = true;
            this.txtBxLiqFreq8.TabIndex = 37;
            this.txtBxLiqFreq8.TextAlign = HorizontalAlignment.Right;
            this.txtBxLiqFreq8.TextWidth = COMBO_WIDTH;
            this.txtBxLiqFreq8.ToolTipIcon = null;
            this.txtBxLiqFreq8.ToolTipText = "";
            this.txtBxLiqFreq8.UnitTextId = "";
            this.txtBxLiqFreq8.UseSystemPasswordChar = false;
            this.txtBxLiqFreq8.VisibleLabel = true;
            this.txtBxLiqFreq8.VisibleUnit = true;
            this.txtBxLiqFreq8.WidthLabel = COMBO_WIDTH;
            this.txtBxLiqFreq8.WidthUnit = 35;
            this.txtBxLiqFreq8.WordWrap = true;
            // 
            // txtBxLiqFreq7
            // 
            this.txtBxLiqFreq7.AcceptsReturn = false;
            this.txtBxLiqFreq7.AlignmentLabel = ContentAlignment.BottomLeft;
            this.txtBxLiqFreq7.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBxLiqFreq7.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBxLiqFreq7.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBxLiqFreq7.AutoSize = true;
            this.txtBxLiqFreq7.BackColorControl = SystemColors.Window;
            this.txtBxLiqFreq7.BorderStyle = BorderStyle.Fixed3D;
            this.txtBxLiqFreq7.CaptionLabel = "Frequence 7";
            this.txtBxLiqFreq7.CaptionUnit = "Hz";
            this.txtBxLiqFreq7.CharacterCasing = CharacterCasing.Normal;
            this.txtBxLiqFreq7.CycleTimeText = 0;
            this.txtBxLiqFreq7.CycleTimeUnit = 0;
            this.txtBxLiqFreq7.HideSelection = true;
            this.txtBxLiqFreq7.LabelTextId = "Frequence 7";
            this.txtBxLiqFreq7.LeftLabel = 0;
            this.txtBxLiqFreq7.LeftText = 130;
            this.txtBxLiqFreq7.LeftUnit = 236;
            this.txtBxLiqFreq7.Lines = new string[0];
            this.txtBxLiqFreq7.Location = new Point(301, 55);
            this.txtBxLiqFreq7.MaxLength = 32767;
            this.txtBxLiqFreq7.MaxLimt = "";
            this.txtBxLiqFreq7.MinLimt = "";
            this.txtBxLiqFreq7.Multiline = false;
            this.txtBxLiqFreq7.Name = "txtBxLiqFreq7";
            this.txtBxLiqFreq7.ObjectNameDispVal = "";
            this.txtBxLiqFreq7.ObjectNameText = "KLiquidFreQ7";
            this.txtBxLiqFreq7.ObjectNameUnit = "";
            this.txtBxLiqFreq7.PasswordChar = '\0';
            this.txtBxLiqFreq7.ReadOnly = false;
            this.txtBxLiqFreq7.RegisterStatusText = false;
            this.txtBxLiqFreq7.RegisterStatusUnit = false;
            this.txtBxLiqFreq7.ScrollBars = ScrollBars.None;
            this.txtBxLiqFreq7.SetIcon = ParameterIcon.ReadWrite;
            this.txtBxLiqFreq7.SetPrecision = 5;
            this.txtBxLiqFreq7.ShowIcon = true;
            this.txtBxLiqFreq7.Size = new Size(272, 20);
        }

        #endregion Component Initialization (Part 2)
    }
}
