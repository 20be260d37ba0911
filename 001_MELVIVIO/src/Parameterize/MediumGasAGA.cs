/*
 * A user control that shows 21 mole-fraction entry fields in a group box and a button that fills a
 * compressibility-factor table from them. The host first calls SetAppletItemManagRef, which builds
 * the item collections, localizes the field tooltips with their min/max limits, and registers the
 * pressure and temperature unit items. A button click runs BeginAGACalculation, which reads the
 * fractions and calls AGA3Calc for each of 9 pressures and 7 temperatures. Each result is written
 * back as a table entry. GetObjectValue and PutObjectValue access one named item at a time: they
 * register it if needed, read or write it, then unregister it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace MELVIVIO.Src.Parameterize
{
    /// <summary>
    /// AGA3 Method
    /// </summary>
    public sealed class MediumGasAGA : UserControl, IView
    {
        #region Private Properties

        // DTGSVItem Private variable declerations
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Used only for the short-lived register/access/unregister cycles in GetObjectValue and
        /// PutObjectValue, while _dtgItems keeps the unit items registered in SetAppletItemManagRef
        /// and serves NotifyChanged lookups.
        /// </summary>
        private DTGSVItems _objAppItems;
        /// <summary>
        /// Both response strings are loaded by ApplyResources; until then they stay empty, so an
        /// error box shown earlier has no code or message prefix.
        /// </summary>
        private string _strResponseCode = String.Empty;
        private string _strResponseMessage = String.Empty;

        // VT5 Hart Always View reference
        private IAlwaysView _objAlwaysView;

        // Helper class reference
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        const string STR_COMPONENT_NAME = "Parameterize-Medium AGA";
        /// <summary>
        /// Assigned in SetAppletItemManagRef and used only to show AGA3Calc errors, so a click
        /// before that call has no dialog to show them.
        /// </summary>
        private Dlg _objDlg;

        #endregion

        #region Private Control Declarations

        private IContainer components = null;
        private GroupBox gbGasAGA;
        private DTGLabelTextUnit dtgLTUMethane;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLTUNitrogen;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit14;
        private DTGLabelTextUnit dtgLabelTextUnit13;
        private DTGLabelTextUnit dtgLabelTextUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit dtgLabelTextUnit19;
        private DTGLabelTextUnit dtgLabelTextUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit17;
        private DTGLabelTextUnit dtgLabelTextUnit16;
        private DTGLabelTextUnit dtgLabelTextUnit15;
        private Button btnGenerateCompressibilityFactors;

        #endregion

        #region Private Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component
        /// </summary>
        private void InitializeComponent()
        {
            gbGasAGA = new GroupBox();
            btnGenerateCompressibilityFactors = new Button();
            dtgLabelTextUnit19 = new DTGLabelTextUnit();
            dtgLabelTextUnit18 = new DTGLabelTextUnit();
            dtgLabelTextUnit17 = new DTGLabelTextUnit();
            dtgLabelTextUnit16 = new DTGLabelTextUnit();
            dtgLabelTextUnit15 = new DTGLabelTextUnit();
            dtgLabelTextUnit14 = new DTGLabelTextUnit();
            dtgLabelTextUnit13 = new DTGLabelTextUnit();
            dtgLabelTextUnit12 = new DTGLabelTextUnit();
            dtgLabelTextUnit11 = new DTGLabelTextUnit();
            dtgLabelTextUnit10 = new DTGLabelTextUnit();
            dtgLabelTextUnit9 = new DTGLabelTextUnit();
            dtgLabelTextUnit8 = new DTGLabelTextUnit();
            dtgLabelTextUnit7 = new DTGLabelTextUnit();
            dtgLabelTextUnit6 = new DTGLabelTextUnit();
            dtgLabelTextUnit5 = new DTGLabelTextUnit();
            dtgLabelTextUnit4 = new DTGLabelTextUnit();
            dtgLabelTextUnit3 = new DTGLabelTextUnit();
            dtgLabelTextUnit2 = new DTGLabelTextUnit();
            dtgLabelTextUnit1 = new DTGLabelTextUnit();
            dtgLTUNitrogen = new DTGLabelTextUnit();
            dtgLTUMethane = new DTGLabelTextUnit();
            gbGasAGA.SuspendLayout();
            SuspendLayout();
            // 
            // gbGasAGA
            // 
            gbGasAGA.Controls.Add(btnGenerateCompressibilityFactors);
            gbGasAGA.Controls.Add(dtgLabelTextUnit19);
            gbGasAGA.Controls.Add(dtgLabelTextUnit18);
            gbGasAGA.Controls.Add(dtgLabelTextUnit17);
            gbGasAGA.Controls.Add(dtgLabelTextUnit16);
            gbGasAGA.Controls.Add(dtgLabelTextUnit15);
            gbGasAGA.Controls.Add(dtgLabelTextUnit14);
            gbGasAGA.Controls.Add(dtgLabelTextUnit13);
            gbGasAGA.Controls.Add(dtgLabelTextUnit12);
            gbGasAGA.Controls.Add(dtgLabelTextUnit11);
            gbGasAGA.Controls.Add(dtgLabelTextUnit10);
            gbGasAGA.Controls.Add(dtgLabelTextUnit9);
            gbGasAGA.Controls.Add(dtgLabelTextUnit8);
            gbGasAGA.Controls.Add(dtgLabelTextUnit7);
            gbGasAGA.Controls.Add(dtgLabelTextUnit6);
            gbGasAGA.Controls.Add(dtgLabelTextUnit5);
            gbGasAGA.Controls.Add(dtgLabelTextUnit4);
            gbGasAGA.Controls.Add(dtgLabelTextUnit3);
            gbGasAGA.Controls.Add(dtgLabelTextUnit2);
            gbGasAGA.Controls.Add(dtgLabelTextUnit1);
            gbGasAGA.Controls.Add(dtgLTUNitrogen);
            gbGasAGA.Controls.Add(dtgLTUMethane);
            gbGasAGA.Dock = DockStyle.Fill;
            gbGasAGA.Location = new Point(0, 0);
            gbGasAGA.Name = "gbGasAGA";
            gbGasAGA.Size = new Size(784, 375);
            gbGasAGA.TabIndex = 0;
            gbGasAGA.TabStop = false;
            gbGasAGA.Text = "DTM_GAS_AGA";
            // 
            // btnGenerateCompressibilityFactors
            // 
            btnGenerateCompressibilityFactors.Location = new Point(359, 320);
            btnGenerateCompressibilityFactors.Name = "btnGenerateCompressibilityFactors";
            btnGenerateCompressibilityFactors.Size = new Size(200, 23);
            btnGenerateCompressibilityFactors.TabIndex = 44;
            btnGenerateCompressibilityFactors.Text = "GENERATE_COMPFACTORS";
            btnGenerateCompressibilityFactors.UseVisualStyleBackColor = true;
            btnGenerateCompressibilityFactors.Click += BtnGenerateCompressibilityFactorsClick1;
            // 
            // dtgLabelTextUnit19
            // 
            dtgLabelTextUnit19.AcceptsReturn = false;
            dtgLabelTextUnit19.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit19.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit19.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit19.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit19.AutoSize = true;
            dtgLabelTextUnit19.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit19.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit19.CaptionLabel = "DTM_ARGON";
            dtgLabelTextUnit19.CaptionUnit = null;
            dtgLabelTextUnit19.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit19.CycleTimeText = 0;
            dtgLabelTextUnit19.CycleTimeUnit = 0;
            dtgLabelTextUnit19.HideSelection = true;
            dtgLabelTextUnit19.LabelTextId = "DTM_ARGON";
            dtgLabelTextUnit19.LeftLabel = 0;
            dtgLabelTextUnit19.LeftText = 155;
            dtgLabelTextUnit19.LeftUnit = 261;
            dtgLabelTextUnit19.Lines = new string[0];
            dtgLabelTextUnit19.Location = new Point(319, 149);
            dtgLabelTextUnit19.MaxLength = 32767;
            dtgLabelTextUnit19.MaxLimt = "";
            dtgLabelTextUnit19.MinLimt = "";
            dtgLabelTextUnit19.Multiline = false;
            dtgLabelTextUnit19.Name = "dtgLabelTextUnit19";
            dtgLabelTextUnit19.ObjectNameDispVal = "";
            dtgLabelTextUnit19.ObjectNameText = "flowMoleFractions_18";
            dtgLabelTextUnit19.ObjectNameUnit = "";
            dtgLabelTextUnit19.PasswordChar = '\0';
            dtgLabelTextUnit19.ReadOnly = false;
            dtgLabelTextUnit19.RegisterStatusText = false;
            dtgLabelTextUnit19.RegisterStatusUnit = false;
            dtgLabelTextUnit19.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit19.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit19.SetPrecision = 5;
            dtgLabelTextUnit19.ShowIcon = true;
            dtgLabelTextUnit19.Size = new Size(283, 20);
            dtgLabelTextUnit19.SuppressResize = true;
            dtgLabelTextUnit19.TabIndex = 21;
            dtgLabelTextUnit19.Tag = "1";
            dtgLabelTextUnit19.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit19.TextWidth = 100;
            dtgLabelTextUnit19.ToolTipIcon = null;
            dtgLabelTextUnit19.ToolTipText = "TOOLTIP_MOLAR_ARGON";
            dtgLabelTextUnit19.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit19.UseSystemPasswordChar = false;
            dtgLabelTextUnit19.VisibleLabel = true;
            dtgLabelTextUnit19.VisibleUnit = true;
            dtgLabelTextUnit19.WidthLabel = 125;
            dtgLabelTextUnit19.WidthUnit = 20;
            dtgLabelTextUnit19.WordWrap = true;
            // 
            // dtgLabelTextUnit18
            // 
            dtgLabelTextUnit18.AcceptsReturn = false;
            dtgLabelTextUnit18.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit18.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit18.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit18.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit18.AutoSize = true;
            dtgLabelTextUnit18.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit18.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit18.CaptionLabel = "DTM_HELIUM";
            dtgLabelTextUnit18.CaptionUnit = null;
            dtgLabelTextUnit18.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit18.CycleTimeText = 0;
            dtgLabelTextUnit18.CycleTimeUnit = 0;
            dtgLabelTextUnit18.HideSelection = true;
            dtgLabelTextUnit18.LabelTextId = "DTM_HELIUM";
            dtgLabelTextUnit18.LeftLabel = 0;
            dtgLabelTextUnit18.LeftText = 155;
            dtgLabelTextUnit18.LeftUnit = 261;
            dtgLabelTextUnit18.Lines = new string[0];
            dtgLabelTextUnit18.Location = new Point(319, 71);
            dtgLabelTextUnit18.MaxLength = 32767;
            dtgLabelTextUnit18.MaxLimt = "";
            dtgLabelTextUnit18.MinLimt = "";
            dtgLabelTextUnit18.Multiline = false;
            dtgLabelTextUnit18.Name = "dtgLabelTextUnit18";
            dtgLabelTextUnit18.ObjectNameDispVal = "";
            dtgLabelTextUnit18.ObjectNameText = "flowMoleFractions_15";
            dtgLabelTextUnit18.ObjectNameUnit = "";
            dtgLabelTextUnit18.PasswordChar = '\0';
            dtgLabelTextUnit18.ReadOnly = false;
            dtgLabelTextUnit18.RegisterStatusText = false;
            dtgLabelTextUnit18.RegisterStatusUnit = false;
            dtgLabelTextUnit18.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit18.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit18.SetPrecision = 5;
            dtgLabelTextUnit18.ShowIcon = true;
            dtgLabelTextUnit18.Size = new Size(282, 20);
            dtgLabelTextUnit18.SuppressResize = true;
            dtgLabelTextUnit18.TabIndex = 20;
            dtgLabelTextUnit18.Tag = "1";
            dtgLabelTextUnit18.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit18.TextWidth = 100;
            dtgLabelTextUnit18.ToolTipIcon = null;
            dtgLabelTextUnit18.ToolTipText = "TOOLTIP_MOLAR_HELIUM";
            dtgLabelTextUnit18.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit18.UseSystemPasswordChar = false;
            dtgLabelTextUnit18.VisibleLabel = true;
            dtgLabelTextUnit18.VisibleUnit = true;
            dtgLabelTextUnit18.WidthLabel = 125;
            dtgLabelTextUnit18.WidthUnit = 20;
            dtgLabelTextUnit18.WordWrap = true;
            // 
            // dtgLabelTextUnit17
            // 
            dtgLabelTextUnit17.AcceptsReturn = false;
            dtgLabelTextUnit17.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit17.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit17.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit17.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit17.AutoSize = true;
            dtgLabelTextUnit17.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit17.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit17.CaptionLabel = "DTM_N_DECANE";
            dtgLabelTextUnit17.CaptionUnit = null;
            dtgLabelTextUnit17.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit17.CycleTimeText = 0;
            dtgLabelTextUnit17.CycleTimeUnit = 0;
            dtgLabelTextUnit17.HideSelection = true;
            dtgLabelTextUnit17.LabelTextId = "DTM_N_DECANE";
            dtgLabelTextUnit17.LeftLabel = 0;
            dtgLabelTextUnit17.LeftText = 155;
            dtgLabelTextUnit17.LeftUnit = 261;
            dtgLabelTextUnit17.Lines = new string[0];
            dtgLabelTextUnit17.Location = new Point(8, 305);
            dtgLabelTextUnit17.MaxLength = 32767;
            dtgLabelTextUnit17.MaxLimt = "";
            dtgLabelTextUnit17.MinLimt = "";
            dtgLabelTextUnit17.Multiline = false;
            dtgLabelTextUnit17.Name = "dtgLabelTextUnit17";
            dtgLabelTextUnit17.ObjectNameDispVal = "";
            dtgLabelTextUnit17.ObjectNameText = "flowMoleFractions_11";
            dtgLabelTextUnit17.ObjectNameUnit = "";
            dtgLabelTextUnit17.PasswordChar = '\0';
            dtgLabelTextUnit17.ReadOnly = false;
            dtgLabelTextUnit17.RegisterStatusText = false;
            dtgLabelTextUnit17.RegisterStatusUnit = false;
            dtgLabelTextUnit17.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit17.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit17.SetPrecision = 5;
            dtgLabelTextUnit17.ShowIcon = true;
            dtgLabelTextUnit17.Size = new Size(283, 20);
            dtgLabelTextUnit17.SuppressResize = true;
            dtgLabelTextUnit17.TabIndex = 19;
            dtgLabelTextUnit17.Tag = "1";
            dtgLabelTextUnit17.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit17.TextWidth = 100;
            dtgLabelTextUnit17.ToolTipIcon = null;
            dtgLabelTextUnit17.ToolTipText = "TOOLTIP_MOLAR_NDECANE";
            dtgLabelTextUnit17.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit17.UseSystemPasswordChar = false;
            dtgLabelTextUnit17.VisibleLabel = true;
            dtgLabelTextUnit17.VisibleUnit = true;
            dtgLabelTextUnit17.WidthLabel = 125;
            dtgLabelTextUnit17.WidthUnit = 20;
            dtgLabelTextUnit17.WordWrap = true;
            // 
            // dtgLabelTextUnit16
            // 
            dtgLabelTextUnit16.AcceptsReturn = false;
            dtgLabelTextUnit16.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit16.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit16.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit16.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit16.AutoSize = true;
            dtgLabelTextUnit16.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit16.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit16.CaptionLabel = "DTM_N_NONANE";
            dtgLabelTextUnit16.CaptionUnit = null;
            dtgLabelTextUnit16.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit16.CycleTimeText = 0;
            dtgLabelTextUnit16.CycleTimeUnit = 0;
            dtgLabelTextUnit16.HideSelection = true;
            dtgLabelTextUnit16.LabelTextId = "DTM_N_NONANE";
            dtgLabelTextUnit16.LeftLabel = 0;
            dtgLabelTextUnit16.LeftText = 155;
            dtgLabelTextUnit16.LeftUnit = 261;
            dtgLabelTextUnit16.Lines = new string[0];
            dtgLabelTextUnit16.Location = new Point(8, 279);
            dtgLabelTextUnit16.MaxLength = 32767;
            dtgLabelTextUnit16.MaxLimt = "";
            dtgLabelTextUnit16.MinLimt = "";
            dtgLabelTextUnit16.Multiline = false;
            dtgLabelTextUnit16.Name = "dtgLabelTextUnit16";
            dtgLabelTextUnit16.ObjectNameDispVal = "";
            dtgLabelTextUnit16.ObjectNameText = "flowMoleFractions_10";
            dtgLabelTextUnit16.ObjectNameUnit = "";
            dtgLabelTextUnit16.PasswordChar = '\0';
            dtgLabelTextUnit16.ReadOnly = false;
            dtgLabelTextUnit16.RegisterStatusText = false;
            dtgLabelTextUnit16.RegisterStatusUnit = false;
            dtgLabelTextUnit16.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit16.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit16.SetPrecision = 5;
            dtgLabelTextUnit16.ShowIcon = true;
            dtgLabelTextUnit16.Size = new Size(283, 20);
            dtgLabelTextUnit16.SuppressResize = true;
            dtgLabelTextUnit16.TabIndex = 18;
            dtgLabelTextUnit16.Tag = "1";
            dtgLabelTextUnit16.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit16.TextWidth = 100;
            dtgLabelTextUnit16.ToolTipIcon = null;
            dtgLabelTextUnit16.ToolTipText = "TOOLTIP_MOLAR_NNONANE";
            dtgLabelTextUnit16.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit16.UseSystemPasswordChar = false;
            dtgLabelTextUnit16.VisibleLabel = true;
            dtgLabelTextUnit16.VisibleUnit = true;
            dtgLabelTextUnit16.WidthLabel = 125;
            dtgLabelTextUnit16.WidthUnit = 20;
            dtgLabelTextUnit16.WordWrap = true;
            // 
            // dtgLabelTextUnit15
            // 
            dtgLabelTextUnit15.AcceptsReturn = false;
            dtgLabelTextUnit15.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit15.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit15.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit15.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit15.AutoSize = true;
            dtgLabelTextUnit15.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit15.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit15.CaptionLabel = "DTM_N_OCTANE";
            dtgLabelTextUnit15.CaptionUnit = null;
            dtgLabelTextUnit15.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit15.CycleTimeText = 0;
            dtgLabelTextUnit15.CycleTimeUnit = 0;
            dtgLabelTextUnit15.HideSelection = true;
            dtgLabelTextUnit15.LabelTextId = "DTM_N_OCTANE";
            dtgLabelTextUnit15.LeftLabel = 0;
            dtgLabelTextUnit15.LeftText = 155;
            dtgLabelTextUnit15.LeftUnit = 261;
            dtgLabelTextUnit15.Lines = new string[0];
            dtgLabelTextUnit15.Location = new Point(8, 253);
            dtgLabelTextUnit15.MaxLength = 32767;
            dtgLabelTextUnit15.MaxLimt = "";
            dtgLabelTextUnit15.MinLimt = "";
            dtgLabelTextUnit15.Multiline = false;
            dtgLabelTextUnit15.Name = "dtgLabelTextUnit15";
            dtgLabelTextUnit15.ObjectNameDispVal = "";
            dtgLabelTextUnit15.ObjectNameText = "flowMoleFractions_9";
            dtgLabelTextUnit15.ObjectNameUnit = "";
            dtgLabelTextUnit15.PasswordChar = '\0';
            dtgLabelTextUnit15.ReadOnly = false;
            dtgLabelTextUnit15.RegisterStatusText = false;
            dtgLabelTextUnit15.RegisterStatusUnit = false;
            dtgLabelTextUnit15.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit15.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit15.SetPrecision = 5;
            dtgLabelTextUnit15.ShowIcon = true;
            dtgLabelTextUnit15.Size = new Size(282, 20);
            dtgLabelTextUnit15.SuppressResize = true;
            dtgLabelTextUnit15.TabIndex = 17;
            dtgLabelTextUnit15.Tag = "1";
            dtgLabelTextUnit15.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit15.TextWidth = 100;
            dtgLabelTextUnit15.ToolTipIcon = null;
            dtgLabelTextUnit15.ToolTipText = "TOOLTIP_MOLAR_NOCTANE";
            dtgLabelTextUnit15.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit15.UseSystemPasswordChar = false;
            dtgLabelTextUnit15.VisibleLabel = true;
            dtgLabelTextUnit15.VisibleUnit = true;
            dtgLabelTextUnit15.WidthLabel = 125;
            dtgLabelTextUnit15.WidthUnit = 20;
            dtgLabelTextUnit15.WordWrap = true;
            // 
            // dtgLabelTextUnit14
            // 
            dtgLabelTextUnit14.AcceptsReturn = false;
            dtgLabelTextUnit14.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit14.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit14.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit14.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit14.AutoSize = true;
            dtgLabelTextUnit14.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit14.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit14.CaptionLabel = "DTM_N_HEPTANE";
            dtgLabelTextUnit14.CaptionUnit = null;
            dtgLabelTextUnit14.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit14.CycleTimeText = 0;
            dtgLabelTextUnit14.CycleTimeUnit = 0;
            dtgLabelTextUnit14.HideSelection = true;
            dtgLabelTextUnit14.LabelTextId = "DTM_N_HEPTANE";
            dtgLabelTextUnit14.LeftLabel = 0;
            dtgLabelTextUnit14.LeftText = 155;
            dtgLabelTextUnit14.LeftUnit = 261;
            dtgLabelTextUnit14.Lines = new string[0];
            dtgLabelTextUnit14.Location = new Point(8, 227);
            dtgLabelTextUnit14.MaxLength = 32767;
            dtgLabelTextUnit14.MaxLimt = "";
            dtgLabelTextUnit14.MinLimt = "";
            dtgLabelTextUnit14.Multiline = false;
            dtgLabelTextUnit14.Name = "dtgLabelTextUnit14";
            dtgLabelTextUnit14.ObjectNameDispVal = "";
            dtgLabelTextUnit14.ObjectNameText = "flowMoleFractions_8";
            dtgLabelTextUnit14.ObjectNameUnit = "";
            dtgLabelTextUnit14.PasswordChar = '\0';
            dtgLabelTextUnit14.ReadOnly = false;
            dtgLabelTextUnit14.RegisterStatusText = false;
            dtgLabelTextUnit14.RegisterStatusUnit = false;
            dtgLabelTextUnit14.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit14.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit14.SetPrecision = 5;
            dtgLabelTextUnit14.ShowIcon = true;
            dtgLabelTextUnit14.Size = new Size(283, 20);
            dtgLabelTextUnit14.SuppressResize = true;
            dtgLabelTextUnit14.TabIndex = 16;
            dtgLabelTextUnit14.Tag = "1";
            dtgLabelTextUnit14.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit14.TextWidth = 100;
            dtgLabelTextUnit14.ToolTipIcon = null;
            dtgLabelTextUnit14.ToolTipText = "TOOLTIP_MOLAR_NHEPTANE";
            dtgLabelTextUnit14.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit14.UseSystemPasswordChar = false;
            dtgLabelTextUnit14.VisibleLabel = true;
            dtgLabelTextUnit14.VisibleUnit = true;
            dtgLabelTextUnit14.WidthLabel = 125;
            dtgLabelTextUnit14.WidthUnit = 20;
            dtgLabelTextUnit14.WordWrap = true;
            // 
            // dtgLabelTextUnit13
            // 
            dtgLabelTextUnit13.AcceptsReturn = false;
            dtgLabelTextUnit13.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit13.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit13.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit13.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit13.AutoSize = true;
            dtgLabelTextUnit13.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit13.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit13.CaptionLabel = "DTM_N_HEXANE";
            dtgLabelTextUnit13.CaptionUnit = null;
            dtgLabelTextUnit13.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit13.CycleTimeText = 0;
            dtgLabelTextUnit13.CycleTimeUnit = 0;
            dtgLabelTextUnit13.HideSelection = true;
            dtgLabelTextUnit13.LabelTextId = "DTM_N_HEXANE";
            dtgLabelTextUnit13.LeftLabel = 0;
            dtgLabelTextUnit13.LeftText = 155;
            dtgLabelTextUnit13.LeftUnit = 261;
            dtgLabelTextUnit13.Lines = new string[0];
            dtgLabelTextUnit13.Location = new Point(8, 201);
            dtgLabelTextUnit13.MaxLength = 32767;
            dtgLabelTextUnit13.MaxLimt = "";
            dtgLabelTextUnit13.MinLimt = "";
            dtgLabelTextUnit13.Multiline = false;
            dtgLabelTextUnit13.Name = "dtgLabelTextUnit13";
            dtgLabelTextUnit13.ObjectNameDispVal = "";
            dtgLabelTextUnit13.ObjectNameText = "flowMoleFractions_7";
            dtgLabelTextUnit13.ObjectNameUnit = "";
            dtgLabelTextUnit13.PasswordChar = '\0';
            dtgLabelTextUnit13.ReadOnly = false;
            dtgLabelTextUnit13.RegisterStatusText = false;
            dtgLabelTextUnit13.RegisterStatusUnit = false;
            dtgLabelTextUnit13.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit13.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit13.SetPrecision = 5;
            dtgLabelTextUnit13.ShowIcon = true;
            dtgLabelTextUnit13.Size = new Size(283, 20);
            dtgLabelTextUnit13.SuppressResize = true;
            dtgLabelTextUnit13.TabIndex = 15;
            dtgLabelTextUnit13.Tag = "1";
            dtgLabelTextUnit13.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit13.TextWidth = 100;
            dtgLabelTextUnit13.ToolTipIcon = null;
            dtgLabelTextUnit13.ToolTipText = "TOOLTIP_MOLAR_NHEXANE";
            dtgLabelTextUnit13.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit13.UseSystemPasswordChar = false;
            dtgLabelTextUnit13.VisibleLabel = true;
            dtgLabelTextUnit13.VisibleUnit = true;
            dtgLabelTextUnit13.WidthLabel = 125;
            dtgLabelTextUnit13.WidthUnit = 20;
            dtgLabelTextUnit13.WordWrap = true;
            // 
            // dtgLabelTextUnit12
            // 
            dtgLabelTextUnit12.AcceptsReturn = false;
            dtgLabelTextUnit12.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit12.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit12.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit12.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit12.AutoSize = true;
            dtgLabelTextUnit12.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit12.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit12.CaptionLabel = "DTM_N_PENTANE";
            dtgLabelTextUnit12.CaptionUnit = null;
            dtgLabelTextUnit12.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit12.CycleTimeText = 0;
            dtgLabelTextUnit12.CycleTimeUnit = 0;
            dtgLabelTextUnit12.HideSelection = true;
            dtgLabelTextUnit12.LabelTextId = "DTM_N_PENTANE";
            dtgLabelTextUnit12.LeftLabel = 0;
            dtgLabelTextUnit12.LeftText = 155;
            dtgLabelTextUnit12.LeftUnit = 261;
            dtgLabelTextUnit12.Lines = new string[0];
            dtgLabelTextUnit12.Location = new Point(8, 175);
            dtgLabelTextUnit12.MaxLength = 32767;
            dtgLabelTextUnit12.MaxLimt = "";
            dtgLabelTextUnit12.MinLimt = "";
            dtgLabelTextUnit12.Multiline = false;
            dtgLabelTextUnit12.Name = "dtgLabelTextUnit12";
            dtgLabelTextUnit12.ObjectNameDispVal = "";
            dtgLabelTextUnit12.ObjectNameText = "flowMoleFractions_6";
            dtgLabelTextUnit12.ObjectNameUnit = "";
            dtgLabelTextUnit12.PasswordChar = '\0';
            dtgLabelTextUnit12.ReadOnly = false;
            dtgLabelTextUnit12.RegisterStatusText = false;
            dtgLabelTextUnit12.RegisterStatusUnit = false;
            dtgLabelTextUnit12.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit12.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit12.SetPrecision = 5;
            dtgLabelTextUnit12.ShowIcon = true;
            dtgLabelTextUnit12.Size = new Size(282, 20);
            dtgLabelTextUnit12.SuppressResize = true;
            dtgLabelTextUnit12.TabIndex = 14;
            dtgLabelTextUnit12.Tag = "1";
            dtgLabelTextUnit12.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit12.TextWidth = 100;
            dtgLabelTextUnit12.ToolTipIcon = null;
            dtgLabelTextUnit12.ToolTipText = "TOOLTIP_MOLAR_NPENTANE";
            dtgLabelTextUnit12.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit12.UseSystemPasswordChar = false;
            dtgLabelTextUnit12.VisibleLabel = true;
            dtgLabelTextUnit12.VisibleUnit = true;
            dtgLabelTextUnit12.WidthLabel = 125;
            dtgLabelTextUnit12.WidthUnit = 20;
            dtgLabelTextUnit12.WordWrap = true;
            // 
            // dtgLabelTextUnit11
            // 
            dtgLabelTextUnit11.AcceptsReturn = false;
            dtgLabelTextUnit11.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit11.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit11.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit11.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit11.AutoSize = true;
            dtgLabelTextUnit11.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit11.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit11.CaptionLabel = "DTM_ISOPENTANE";
            dtgLabelTextUnit11.CaptionUnit = null;
            dtgLabelTextUnit11.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit11.CycleTimeText = 0;
            dtgLabelTextUnit11.CycleTimeUnit = 0;
            dtgLabelTextUnit11.HideSelection = true;
            dtgLabelTextUnit11.LabelTextId = "DTM_ISOPENTANE";
            dtgLabelTextUnit11.LeftLabel = 0;
            dtgLabelTextUnit11.LeftText = 155;
            dtgLabelTextUnit11.LeftUnit = 261;
            dtgLabelTextUnit11.Lines = new string[0];
            dtgLabelTextUnit11.Location = new Point(8, 149);
            dtgLabelTextUnit11.MaxLength = 32767;
            dtgLabelTextUnit11.MaxLimt = "";
            dtgLabelTextUnit11.MinLimt = "";
            dtgLabelTextUnit11.Multiline = false;
            dtgLabelTextUnit11.Name = "dtgLabelTextUnit11";
            dtgLabelTextUnit11.ObjectNameDispVal = "";
            dtgLabelTextUnit11.ObjectNameText = "flowMoleFractions_5";
            dtgLabelTextUnit11.ObjectNameUnit = "";
            dtgLabelTextUnit11.PasswordChar = '\0';
            dtgLabelTextUnit11.ReadOnly = false;
            dtgLabelTextUnit11.RegisterStatusText = false;
            dtgLabelTextUnit11.RegisterStatusUnit = false;
            dtgLabelTextUnit11.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit11.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit11.SetPrecision = 5;
            dtgLabelTextUnit11.ShowIcon = true;
            dtgLabelTextUnit11.Size = new Size(283, 20);
            dtgLabelTextUnit11.SuppressResize = true;
            dtgLabelTextUnit11.TabIndex = 13;
            dtgLabelTextUnit11.Tag = "1";
            dtgLabelTextUnit11.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit11.TextWidth = 100;
            dtgLabelTextUnit11.ToolTipIcon = null;
            dtgLabelTextUnit11.ToolTipText = "TOOLTIP_MOLAR_ISOPENTANE";
            dtgLabelTextUnit11.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit11.UseSystemPasswordChar = false;
            dtgLabelTextUnit11.VisibleLabel = true;
            dtgLabelTextUnit11.VisibleUnit = true;
            dtgLabelTextUnit11.WidthLabel = 125;
            dtgLabelTextUnit11.WidthUnit = 20;
            dtgLabelTextUnit11.WordWrap = true;
            // 
            // dtgLabelTextUnit10
            // 
            dtgLabelTextUnit10.AcceptsReturn = false;
            dtgLabelTextUnit10.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit10.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit10.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit10.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit10.AutoSize = true;
            dtgLabelTextUnit10.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit10.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit10.CaptionLabel = "DTM_N_BUTANE";
            dtgLabelTextUnit10.CaptionUnit = null;
            dtgLabelTextUnit10.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit10.CycleTimeText = 0;
            dtgLabelTextUnit10.CycleTimeUnit = 0;
            dtgLabelTextUnit10.HideSelection = true;
            dtgLabelTextUnit10.LabelTextId = "DTM_N_BUTANE";
            dtgLabelTextUnit10.LeftLabel = 0;
            dtgLabelTextUnit10.LeftText = 155;
            dtgLabelTextUnit10.LeftUnit = 261;
            dtgLabelTextUnit10.Lines = new string[0];
            dtgLabelTextUnit10.Location = new Point(8, 123);
            dtgLabelTextUnit10.MaxLength = 32767;
            dtgLabelTextUnit10.MaxLimt = "";
            dtgLabelTextUnit10.MinLimt = "";
            dtgLabelTextUnit10.Multiline = false;
            dtgLabelTextUnit10.Name = "dtgLabelTextUnit10";
            dtgLabelTextUnit10.ObjectNameDispVal = "";
            dtgLabelTextUnit10.ObjectNameText = "flowMoleFractions_4";
            dtgLabelTextUnit10.ObjectNameUnit = "";
            dtgLabelTextUnit10.PasswordChar = '\0';
            dtgLabelTextUnit10.ReadOnly = false;
            dtgLabelTextUnit10.RegisterStatusText = false;
            dtgLabelTextUnit10.RegisterStatusUnit = false;
            dtgLabelTextUnit10.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit10.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit10.SetPrecision = 5;
            dtgLabelTextUnit10.ShowIcon = true;
            dtgLabelTextUnit10.Size = new Size(283, 20);
            dtgLabelTextUnit10.SuppressResize = true;
            dtgLabelTextUnit10.TabIndex = 12;
            dtgLabelTextUnit10.Tag = "1";
            dtgLabelTextUnit10.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit10.TextWidth = 100;
            dtgLabelTextUnit10.ToolTipIcon = null;
            dtgLabelTextUnit10.ToolTipText = "TOOLTIP_MOLAR_NBUTANE";
            dtgLabelTextUnit10.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit10.UseSystemPasswordChar = false;
            dtgLabelTextUnit10.VisibleLabel = true;
            dtgLabelTextUnit10.VisibleUnit = true;
            dtgLabelTextUnit10.WidthLabel = 125;
            dtgLabelTextUnit10.WidthUnit = 20;
            dtgLabelTextUnit10.WordWrap = true;
            // 
            // dtgLabelTextUnit9
            // 
            dtgLabelTextUnit9.AcceptsReturn = false;
            dtgLabelTextUnit9.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit9.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit9.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit9.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit9.AutoSize = true;
            dtgLabelTextUnit9.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit9.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit9.CaptionLabel = "DTM_ISOBUTANE";
            dtgLabelTextUnit9.CaptionUnit = null;
            dtgLabelTextUnit9.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit9.CycleTimeText = 0;
            dtgLabelTextUnit9.CycleTimeUnit = 0;
            dtgLabelTextUnit9.HideSelection = true;
            dtgLabelTextUnit9.LabelTextId = "DTM_ISOBUTANE";
            dtgLabelTextUnit9.LeftLabel = 0;
            dtgLabelTextUnit9.LeftText = 155;
            dtgLabelTextUnit9.LeftUnit = 261;
            dtgLabelTextUnit9.Lines = new string[0];
            dtgLabelTextUnit9.Location = new Point(8, 97);
            dtgLabelTextUnit9.MaxLength = 32767;
            dtgLabelTextUnit9.MaxLimt = "";
            dtgLabelTextUnit9.MinLimt = "";
            dtgLabelTextUnit9.Multiline = false;
            dtgLabelTextUnit9.Name = "dtgLabelTextUnit9";
            dtgLabelTextUnit9.ObjectNameDispVal = "";
            dtgLabelTextUnit9.ObjectNameText = "flowMoleFractions_3";
            dtgLabelTextUnit9.ObjectNameUnit = "";
            dtgLabelTextUnit9.PasswordChar = '\0';
            dtgLabelTextUnit9.ReadOnly = false;
            dtgLabelTextUnit9.RegisterStatusText = false;
            dtgLabelTextUnit9.RegisterStatusUnit = false;
            dtgLabelTextUnit9.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit9.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit9.SetPrecision = 5;
            dtgLabelTextUnit9.ShowIcon = true;
            dtgLabelTextUnit9.Size = new Size(283, 20);
            dtgLabelTextUnit9.SuppressResize = true;
            dtgLabelTextUnit9.TabIndex = 11;
            dtgLabelTextUnit9.Tag = "1";
            dtgLabelTextUnit9.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit9.TextWidth = 100;
            dtgLabelTextUnit9.ToolTipIcon = null;
            dtgLabelTextUnit9.ToolTipText = "TOOLTIP_MOLAR_ISOBUTANE";
            dtgLabelTextUnit9.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit9.UseSystemPasswordChar = false;
            dtgLabelTextUnit9.VisibleLabel = true;
            dtgLabelTextUnit9.VisibleUnit = true;
            dtgLabelTextUnit9.WidthLabel = 125;
            dtgLabelTextUnit9.WidthUnit = 20;
            dtgLabelTextUnit9.WordWrap = true;
            // 
            // dtgLabelTextUnit8
            // 
            dtgLabelTextUnit8.AcceptsReturn = false;
            dtgLabelTextUnit8.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit8.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit8.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit8.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit8.AutoSize = true;
            dtgLabelTextUnit8.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit8.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit8.CaptionLabel = "DTM_OXYGEN";
            dtgLabelTextUnit8.CaptionUnit = null;
            dtgLabelTextUnit8.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit8.CycleTimeText = 0;
            dtgLabelTextUnit8.CycleTimeUnit = 0;
            dtgLabelTextUnit8.HideSelection = true;
            dtgLabelTextUnit8.LabelTextId = "DTM_OXYGEN";
            dtgLabelTextUnit8.LeftLabel = 0;
            dtgLabelTextUnit8.LeftText = 155;
            dtgLabelTextUnit8.LeftUnit = 261;
            dtgLabelTextUnit8.Lines = new string[0];
            dtgLabelTextUnit8.Location = new Point(319, 123);
            dtgLabelTextUnit8.MaxLength = 32767;
            dtgLabelTextUnit8.MaxLimt = "";
            dtgLabelTextUnit8.MinLimt = "";
            dtgLabelTextUnit8.Multiline = false;
            dtgLabelTextUnit8.Name = "dtgLabelTextUnit8";
            dtgLabelTextUnit8.ObjectNameDispVal = "";
            dtgLabelTextUnit8.ObjectNameText = "flowMoleFractions_17";
            dtgLabelTextUnit8.ObjectNameUnit = "";
            dtgLabelTextUnit8.PasswordChar = '\0';
            dtgLabelTextUnit8.ReadOnly = false;
            dtgLabelTextUnit8.RegisterStatusText = false;
            dtgLabelTextUnit8.RegisterStatusUnit = false;
            dtgLabelTextUnit8.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit8.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit8.SetPrecision = 5;
            dtgLabelTextUnit8.ShowIcon = true;
            dtgLabelTextUnit8.Size = new Size(282, 20);
            dtgLabelTextUnit8.SuppressResize = true;
            dtgLabelTextUnit8.TabIndex = 10;
            dtgLabelTextUnit8.Tag = "1";
            dtgLabelTextUnit8.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit8.TextWidth = 100;
            dtgLabelTextUnit8.ToolTipIcon = null;
            dtgLabelTextUnit8.ToolTipText = "TOOLTIP_MOLAR_OXYGEN";
            dtgLabelTextUnit8.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit8.UseSystemPasswordChar = false;
            dtgLabelTextUnit8.VisibleLabel = true;
            dtgLabelTextUnit8.VisibleUnit = true;
            dtgLabelTextUnit8.WidthLabel = 125;
            dtgLabelTextUnit8.WidthUnit = 20;
            dtgLabelTextUnit8.WordWrap = true;
            // 
            // dtgLabelTextUnit7
            // 
            dtgLabelTextUnit7.AcceptsReturn = false;
            dtgLabelTextUnit7.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit7.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit7.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit7.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit7.AutoSize = true;
            dtgLabelTextUnit7.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit7.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit7.CaptionLabel = "DTM_CARBON_MONOXIDE";
            dtgLabelTextUnit7.CaptionUnit = null;
            dtgLabelTextUnit7.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit7.CycleTimeText = 0;
            dtgLabelTextUnit7.CycleTimeUnit = 0;
            dtgLabelTextUnit7.HideSelection = true;
            dtgLabelTextUnit7.LabelTextId = "DTM_CARBON_MONOXIDE";
            dtgLabelTextUnit7.LeftLabel = 0;
            dtgLabelTextUnit7.LeftText = 155;
            dtgLabelTextUnit7.LeftUnit = 261;
            dtgLabelTextUnit7.Lines = new string[0];
            dtgLabelTextUnit7.Location = new Point(319, 200);
            dtgLabelTextUnit7.MaxLength = 32767;
            dtgLabelTextUnit7.MaxLimt = "";
            dtgLabelTextUnit7.MinLimt = "";
            dtgLabelTextUnit7.Multiline = false;
            dtgLabelTextUnit7.Name = "dtgLabelTextUnit7";
            dtgLabelTextUnit7.ObjectNameDispVal = "";
            dtgLabelTextUnit7.ObjectNameText = "flowMoleFractions_20";
            dtgLabelTextUnit7.ObjectNameUnit = "";
            dtgLabelTextUnit7.PasswordChar = '\0';
            dtgLabelTextUnit7.ReadOnly = false;
            dtgLabelTextUnit7.RegisterStatusText = false;
            dtgLabelTextUnit7.RegisterStatusUnit = false;
            dtgLabelTextUnit7.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit7.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit7.SetPrecision = 5;
            dtgLabelTextUnit7.ShowIcon = true;
            dtgLabelTextUnit7.Size = new Size(283, 20);
            dtgLabelTextUnit7.SuppressResize = true;
            dtgLabelTextUnit7.TabIndex = 8;
            dtgLabelTextUnit7.Tag = "1";
            dtgLabelTextUnit7.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit7.TextWidth = 100;
            dtgLabelTextUnit7.ToolTipIcon = null;
            dtgLabelTextUnit7.ToolTipText = "TOOLTIP_MOLAR_CARBON_MONOXIDE";
            dtgLabelTextUnit7.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit7.UseSystemPasswordChar = false;
            dtgLabelTextUnit7.VisibleLabel = true;
            dtgLabelTextUnit7.VisibleUnit = true;
            dtgLabelTextUnit7.WidthLabel = 125;
            dtgLabelTextUnit7.WidthUnit = 20;
            dtgLabelTextUnit7.WordWrap = true;
            // 
            // dtgLabelTextUnit6
            // 
            dtgLabelTextUnit6.AcceptsReturn = false;
            dtgLabelTextUnit6.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit6.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit6.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit6.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit6.AutoSize = true;
            dtgLabelTextUnit6.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit6.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit6.CaptionLabel = "DTM_HYDROGEN";
            dtgLabelTextUnit6.CaptionUnit = null;
            dtgLabelTextUnit6.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit6.CycleTimeText = 0;
            dtgLabelTextUnit6.CycleTimeUnit = 0;
            dtgLabelTextUnit6.HideSelection = true;
            dtgLabelTextUnit6.LabelTextId = "DTM_HYDROGEN";
            dtgLabelTextUnit6.LeftLabel = 0;
            dtgLabelTextUnit6.LeftText = 155;
            dtgLabelTextUnit6.LeftUnit = 261;
            dtgLabelTextUnit6.Lines = new string[0];
            dtgLabelTextUnit6.Location = new Point(319, 175);
            dtgLabelTextUnit6.MaxLength = 32767;
            dtgLabelTextUnit6.MaxLimt = "";
            dtgLabelTextUnit6.MinLimt = "";
            dtgLabelTextUnit6.Multiline = false;
            dtgLabelTextUnit6.Name = "dtgLabelTextUnit6";
            dtgLabelTextUnit6.ObjectNameDispVal = "";
            dtgLabelTextUnit6.ObjectNameText = "flowMoleFractions_19";
            dtgLabelTextUnit6.ObjectNameUnit = "";
            dtgLabelTextUnit6.PasswordChar = '\0';
            dtgLabelTextUnit6.ReadOnly = false;
            dtgLabelTextUnit6.RegisterStatusText = false;
            dtgLabelTextUnit6.RegisterStatusUnit = false;
            dtgLabelTextUnit6.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit6.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit6.SetPrecision = 5;
            dtgLabelTextUnit6.ShowIcon = true;
            dtgLabelTextUnit6.Size = new Size(283, 20);
            dtgLabelTextUnit6.SuppressResize = true;
            dtgLabelTextUnit6.TabIndex = 9;
            dtgLabelTextUnit6.Tag = "1";
            dtgLabelTextUnit6.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit6.TextWidth = 100;
            dtgLabelTextUnit6.ToolTipIcon = null;
            dtgLabelTextUnit6.ToolTipText = "TOOLTIP_MOLAR_HYDROGEN";
            dtgLabelTextUnit6.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit6.UseSystemPasswordChar = false;
            dtgLabelTextUnit6.VisibleLabel = true;
            dtgLabelTextUnit6.VisibleUnit = true;
            dtgLabelTextUnit6.WidthLabel = 125;
            dtgLabelTextUnit6.WidthUnit = 20;
            dtgLabelTextUnit6.WordWrap = true;
            // 
            // dtgLabelTextUnit5
            // 
            dtgLabelTextUnit5.AcceptsReturn = false;
            dtgLabelTextUnit5.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit5.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit5.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit5.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit5.AutoSize = true;
            dtgLabelTextUnit5.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit5.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit5.CaptionLabel = "DTM_HDG_SULFIDE";
            dtgLabelTextUnit5.CaptionUnit = null;
            dtgLabelTextUnit5.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit5.CycleTimeText = 0;
            dtgLabelTextUnit5.CycleTimeUnit = 0;
            dtgLabelTextUnit5.HideSelection = true;
            dtgLabelTextUnit5.LabelTextId = "DTM_HDG_SULFIDE";
            dtgLabelTextUnit5.LeftLabel = 0;
            dtgLabelTextUnit5.LeftText = 155;
            dtgLabelTextUnit5.LeftUnit = 261;
            dtgLabelTextUnit5.Lines = new string[0];
            dtgLabelTextUnit5.Location = new Point(319, 47);
            dtgLabelTextUnit5.MaxLength = 32767;
            dtgLabelTextUnit5.MaxLimt = "";
            dtgLabelTextUnit5.MinLimt = "";
            dtgLabelTextUnit5.Multiline = false;
            dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            dtgLabelTextUnit5.ObjectNameDispVal = "";
            dtgLabelTextUnit5.ObjectNameText = "flowMoleFractions_14";
            dtgLabelTextUnit5.ObjectNameUnit = "";
            dtgLabelTextUnit5.PasswordChar = '\0';
            dtgLabelTextUnit5.ReadOnly = false;
            dtgLabelTextUnit5.RegisterStatusText = false;
            dtgLabelTextUnit5.RegisterStatusUnit = false;
            dtgLabelTextUnit5.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit5.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit5.SetPrecision = 5;
            dtgLabelTextUnit5.ShowIcon = true;
            dtgLabelTextUnit5.Size = new Size(283, 20);
            dtgLabelTextUnit5.SuppressResize = true;
            dtgLabelTextUnit5.TabIndex = 7;
            dtgLabelTextUnit5.Tag = "1";
            dtgLabelTextUnit5.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit5.TextWidth = 100;
            dtgLabelTextUnit5.ToolTipIcon = null;
            dtgLabelTextUnit5.ToolTipText = "TOOLTIP_MOLAR_HYDROGEN_SULFIDE";
            dtgLabelTextUnit5.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit5.UseSystemPasswordChar = false;
            dtgLabelTextUnit5.VisibleLabel = true;
            dtgLabelTextUnit5.VisibleUnit = true;
            dtgLabelTextUnit5.WidthLabel = 125;
            dtgLabelTextUnit5.WidthUnit = 20;
            dtgLabelTextUnit5.WordWrap = true;
            // 
            // dtgLabelTextUnit4
            // 
            dtgLabelTextUnit4.AcceptsReturn = false;
            dtgLabelTextUnit4.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit4.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit4.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit4.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit4.AutoSize = true;
            dtgLabelTextUnit4.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit4.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit4.CaptionLabel = "DTM_WATER";
            dtgLabelTextUnit4.CaptionUnit = null;
            dtgLabelTextUnit4.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit4.CycleTimeText = 0;
            dtgLabelTextUnit4.CycleTimeUnit = 0;
            dtgLabelTextUnit4.HideSelection = true;
            dtgLabelTextUnit4.LabelTextId = "DTM_WATER";
            dtgLabelTextUnit4.LeftLabel = 0;
            dtgLabelTextUnit4.LeftText = 155;
            dtgLabelTextUnit4.LeftUnit = 261;
            dtgLabelTextUnit4.Lines = new string[0];
            dtgLabelTextUnit4.Location = new Point(319, 97);
            dtgLabelTextUnit4.MaxLength = 32767;
            dtgLabelTextUnit4.MaxLimt = "";
            dtgLabelTextUnit4.MinLimt = "";
            dtgLabelTextUnit4.Multiline = false;
            dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            dtgLabelTextUnit4.ObjectNameDispVal = "";
            dtgLabelTextUnit4.ObjectNameText = "flowMoleFractions_16";
            dtgLabelTextUnit4.ObjectNameUnit = "";
            dtgLabelTextUnit4.PasswordChar = '\0';
            dtgLabelTextUnit4.ReadOnly = false;
            dtgLabelTextUnit4.RegisterStatusText = false;
            dtgLabelTextUnit4.RegisterStatusUnit = false;
            dtgLabelTextUnit4.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit4.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit4.SetPrecision = 5;
            dtgLabelTextUnit4.ShowIcon = true;
            dtgLabelTextUnit4.Size = new Size(282, 20);
            dtgLabelTextUnit4.SuppressResize = true;
            dtgLabelTextUnit4.TabIndex = 6;
            dtgLabelTextUnit4.Tag = "1";
            dtgLabelTextUnit4.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit4.TextWidth = 100;
            dtgLabelTextUnit4.ToolTipIcon = null;
            dtgLabelTextUnit4.ToolTipText = "TOOLTIP_MOLAR_WATER";
            dtgLabelTextUnit4.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit4.UseSystemPasswordChar = false;
            dtgLabelTextUnit4.VisibleLabel = true;
            dtgLabelTextUnit4.VisibleUnit = true;
            dtgLabelTextUnit4.WidthLabel = 125;
            dtgLabelTextUnit4.WidthUnit = 20;
            dtgLabelTextUnit4.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            dtgLabelTextUnit3.AcceptsReturn = false;
            dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit3.AutoSize = true;
            dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit3.CaptionLabel = "DTM_PROPAN";
            dtgLabelTextUnit3.CaptionUnit = null;
            dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit3.CycleTimeText = 0;
            dtgLabelTextUnit3.CycleTimeUnit = 0;
            dtgLabelTextUnit3.HideSelection = true;
            dtgLabelTextUnit3.LabelTextId = "DTM_PROPAN";
            dtgLabelTextUnit3.LeftLabel = 0;
            dtgLabelTextUnit3.LeftText = 155;
            dtgLabelTextUnit3.LeftUnit = 261;
            dtgLabelTextUnit3.Lines = new string[0];
            dtgLabelTextUnit3.Location = new Point(8, 71);
            dtgLabelTextUnit3.MaxLength = 32767;
            dtgLabelTextUnit3.MaxLimt = "";
            dtgLabelTextUnit3.MinLimt = "";
            dtgLabelTextUnit3.Multiline = false;
            dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            dtgLabelTextUnit3.ObjectNameDispVal = "";
            dtgLabelTextUnit3.ObjectNameText = "flowMoleFractions_2";
            dtgLabelTextUnit3.ObjectNameUnit = "";
            dtgLabelTextUnit3.PasswordChar = '\0';
            dtgLabelTextUnit3.ReadOnly = false;
            dtgLabelTextUnit3.RegisterStatusText = false;
            dtgLabelTextUnit3.RegisterStatusUnit = false;
            dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit3.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit3.SetPrecision = 5;
            dtgLabelTextUnit3.ShowIcon = true;
            dtgLabelTextUnit3.Size = new Size(283, 20);
            dtgLabelTextUnit3.SuppressResize = true;
            dtgLabelTextUnit3.TabIndex = 5;
            dtgLabelTextUnit3.Tag = "1";
            dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit3.TextWidth = 100;
            dtgLabelTextUnit3.ToolTipIcon = null;
            dtgLabelTextUnit3.ToolTipText = "TOOLTIP_MOLAR_PROPANE";
            dtgLabelTextUnit3.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit3.UseSystemPasswordChar = false;
            dtgLabelTextUnit3.VisibleLabel = true;
            dtgLabelTextUnit3.VisibleUnit = true;
            dtgLabelTextUnit3.WidthLabel = 125;
            dtgLabelTextUnit3.WidthUnit = 20;
            dtgLabelTextUnit3.WordWrap = true;
            // 
            // dtgLabelTextUnit2
            // 
            dtgLabelTextUnit2.AcceptsReturn = false;
            dtgLabelTextUnit2.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit2.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit2.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit2.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit2.AutoSize = true;
            dtgLabelTextUnit2.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit2.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit2.CaptionLabel = "DTM_ETHANE";
            dtgLabelTextUnit2.CaptionUnit = null;
            dtgLabelTextUnit2.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit2.CycleTimeText = 0;
            dtgLabelTextUnit2.CycleTimeUnit = 0;
            dtgLabelTextUnit2.HideSelection = true;
            dtgLabelTextUnit2.LabelTextId = "DTM_ETHANE";
            dtgLabelTextUnit2.LeftLabel = 0;
            dtgLabelTextUnit2.LeftText = 155;
            dtgLabelTextUnit2.LeftUnit = 261;
            dtgLabelTextUnit2.Lines = new string[0];
            dtgLabelTextUnit2.Location = new Point(8, 47);
            dtgLabelTextUnit2.MaxLength = 32767;
            dtgLabelTextUnit2.MaxLimt = "";
            dtgLabelTextUnit2.MinLimt = "";
            dtgLabelTextUnit2.Multiline = false;
            dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            dtgLabelTextUnit2.ObjectNameDispVal = "";
            dtgLabelTextUnit2.ObjectNameText = "flowMoleFractions_1";
            dtgLabelTextUnit2.ObjectNameUnit = "";
            dtgLabelTextUnit2.PasswordChar = '\0';
            dtgLabelTextUnit2.ReadOnly = false;
            dtgLabelTextUnit2.RegisterStatusText = false;
            dtgLabelTextUnit2.RegisterStatusUnit = false;
            dtgLabelTextUnit2.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit2.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit2.SetPrecision = 5;
            dtgLabelTextUnit2.ShowIcon = true;
            dtgLabelTextUnit2.Size = new Size(283, 20);
            dtgLabelTextUnit2.SuppressResize = true;
            dtgLabelTextUnit2.TabIndex = 4;
            dtgLabelTextUnit2.Tag = "1";
            dtgLabelTextUnit2.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit2.TextWidth = 100;
            dtgLabelTextUnit2.ToolTipIcon = null;
            dtgLabelTextUnit2.ToolTipText = "TOOLTIP_MOLAR_ETHANE";
            dtgLabelTextUnit2.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit2.UseSystemPasswordChar = false;
            dtgLabelTextUnit2.VisibleLabel = true;
            dtgLabelTextUnit2.VisibleUnit = true;
            dtgLabelTextUnit2.WidthLabel = 125;
            dtgLabelTextUnit2.WidthUnit = 20;
            dtgLabelTextUnit2.WordWrap = true;
            // 
            // dtgLabelTextUnit1
            // 
            dtgLabelTextUnit1.AcceptsReturn = false;
            dtgLabelTextUnit1.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit1.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit1.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit1.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit1.AutoSize = true;
            dtgLabelTextUnit1.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit1.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit1.CaptionLabel = "DTM_CARBON_DIOXIDEE";
            dtgLabelTextUnit1.CaptionUnit = null;
            dtgLabelTextUnit1.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit1.CycleTimeText = 0;
            dtgLabelTextUnit1.CycleTimeUnit = 0;
            dtgLabelTextUnit1.HideSelection = true;
            dtgLabelTextUnit1.LabelTextId = "DTM_CARBON_DIOXIDEE";
            dtgLabelTextUnit1.LeftLabel = 0;
            dtgLabelTextUnit1.LeftText = 155;
            dtgLabelTextUnit1.LeftUnit = 261;
            dtgLabelTextUnit1.Lines = new string[0];
            dtgLabelTextUnit1.Location = new Point(8, 330);
            dtgLabelTextUnit1.MaxLength = 32767;
            dtgLabelTextUnit1.MaxLimt = "";
            dtgLabelTextUnit1.MinLimt = "";
            dtgLabelTextUnit1.Multiline = false;
            dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            dtgLabelTextUnit1.ObjectNameDispVal = "";
            dtgLabelTextUnit1.ObjectNameText = "flowMoleFractions_12";
            dtgLabelTextUnit1.ObjectNameUnit = "";
            dtgLabelTextUnit1.PasswordChar = '\0';
            dtgLabelTextUnit1.ReadOnly = false;
            dtgLabelTextUnit1.RegisterStatusText = false;
            dtgLabelTextUnit1.RegisterStatusUnit = false;
            dtgLabelTextUnit1.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit1.SetIcon = ParameterIcon.Edit;
            dtgLabelTextUnit1.SetPrecision = 5;
            dtgLabelTextUnit1.ShowIcon = true;
            dtgLabelTextUnit1.Size = new Size(282, 20);
            dtgLabelTextUnit1.SuppressResize = true;
            dtgLabelTextUnit1.TabIndex = 3;
            dtgLabelTextUnit1.Tag = "1";
            dtgLabelTextUnit1.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit1.TextWidth = 100;
            dtgLabelTextUnit1.ToolTipIcon = null;
            dtgLabelTextUnit1.ToolTipText = "TOOLTIP_MOLAR_CARBON_DIOXIDE";
            dtgLabelTextUnit1.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit1.UseSystemPasswordChar = false;
            dtgLabelTextUnit1.VisibleLabel = true;
            dtgLabelTextUnit1.VisibleUnit = true;
            dtgLabelTextUnit1.WidthLabel = 125;
            dtgLabelTextUnit1.WidthUnit = 20;
            dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLTUNitrogen
            // 
            dtgLTUNitrogen.AcceptsReturn = false;
            dtgLTUNitrogen.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUNitrogen.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUNitrogen.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUNitrogen.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUNitrogen.AutoSize = true;
            dtgLTUNitrogen.BackColorControl = SystemColors.Window;
            dtgLTUNitrogen.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUNitrogen.CaptionLabel = "DTM_NITROGEN";
            dtgLTUNitrogen.CaptionUnit = null;
            dtgLTUNitrogen.CharacterCasing = CharacterCasing.Normal;
            dtgLTUNitrogen.CycleTimeText = 0;
            dtgLTUNitrogen.CycleTimeUnit = 0;
            dtgLTUNitrogen.HideSelection = true;
            dtgLTUNitrogen.LabelTextId = "DTM_NITROGEN";
            dtgLTUNitrogen.LeftLabel = 0;
            dtgLTUNitrogen.LeftText = 155;
            dtgLTUNitrogen.LeftUnit = 261;
            dtgLTUNitrogen.Lines = new string[0];
            dtgLTUNitrogen.Location = new Point(319, 21);
            dtgLTUNitrogen.MaxLength = 32767;
            dtgLTUNitrogen.MaxLimt = "";
            dtgLTUNitrogen.MinLimt = "";
            dtgLTUNitrogen.Multiline = false;
            dtgLTUNitrogen.Name = "dtgLTUNitrogen";
            dtgLTUNitrogen.ObjectNameDispVal = "";
            dtgLTUNitrogen.ObjectNameText = "flowMoleFractions_13";
            dtgLTUNitrogen.ObjectNameUnit = "";
            dtgLTUNitrogen.PasswordChar = '\0';
            dtgLTUNitrogen.ReadOnly = false;
            dtgLTUNitrogen.RegisterStatusText = false;
            dtgLTUNitrogen.RegisterStatusUnit = false;
            dtgLTUNitrogen.ScrollBars = ScrollBars.None;
            dtgLTUNitrogen.SetIcon = ParameterIcon.Edit;
            dtgLTUNitrogen.SetPrecision = 5;
            dtgLTUNitrogen.ShowIcon = true;
            dtgLTUNitrogen.Size = new Size(283, 20);
            dtgLTUNitrogen.SuppressResize = true;
            dtgLTUNitrogen.TabIndex = 2;
            dtgLTUNitrogen.Tag = "1";
            dtgLTUNitrogen.TextAlign = HorizontalAlignment.Right;
            dtgLTUNitrogen.TextWidth = 100;
            dtgLTUNitrogen.ToolTipIcon = null;
            dtgLTUNitrogen.ToolTipText = "TOOLTIP_MOLAR_NITROGEN";
            dtgLTUNitrogen.UnitTextId = "PERCENTAGE";
            dtgLTUNitrogen.UseSystemPasswordChar = false;
            dtgLTUNitrogen.VisibleLabel = true;
            dtgLTUNitrogen.VisibleUnit = true;
            dtgLTUNitrogen.WidthLabel = 125;
            dtgLTUNitrogen.WidthUnit = 20;
            dtgLTUNitrogen.WordWrap = true;
            // 
            // dtgLTUMethane
            // 
            dtgLTUMethane.AcceptsReturn = false;
            dtgLTUMethane.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUMethane.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUMethane.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUMethane.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUMethane.AutoSize = true;
            dtgLTUMethane.BackColorControl = SystemColors.Window;
            dtgLTUMethane.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUMethane.CaptionLabel = "DTM_METHANE";
            dtgLTUMethane.CaptionUnit = null;
            dtgLTUMethane.CharacterCasing = CharacterCasing.Normal;
            dtgLTUMethane.CycleTimeText = 0;
            dtgLTUMethane.CycleTimeUnit = 0;
            dtgLTUMethane.HideSelection = true;
            dtgLTUMethane.LabelTextId = "DTM_METHANE";
            dtgLTUMethane.LeftLabel = 0;
            dtgLTUMethane.LeftText = 155;
            dtgLTUMethane.LeftUnit = 261;
            dtgLTUMethane.Lines = new string[0];
            dtgLTUMethane.Location = new Point(8, 21);
            dtgLTUMethane.MaxLength = 32767;
            dtgLTUMethane.MaxLimt = "";
            dtgLTUMethane.MinLimt = "";
            dtgLTUMethane.Multiline = false;
            dtgLTUMethane.Name = "dtgLTUMethane";
            dtgLTUMethane.ObjectNameDispVal = "";
            dtgLTUMethane.ObjectNameText = "flowMoleFractions_0";
            dtgLTUMethane.ObjectNameUnit = "";
            dtgLTUMethane.PasswordChar = '\0';
            dtgLTUMethane.ReadOnly = false;
            dtgLTUMethane.RegisterStatusText = false;
            dtgLTUMethane.RegisterStatusUnit = false;
            dtgLTUMethane.ScrollBars = ScrollBars.None;
            dtgLTUMethane.SetIcon = ParameterIcon.Edit;
            dtgLTUMethane.SetPrecision = 5;
            dtgLTUMethane.ShowIcon = true;
            dtgLTUMethane.Size = new Size(283, 20);
            dtgLTUMethane.SuppressResize = true;
            dtgLTUMethane.TabIndex = 1;
            dtgLTUMethane.Tag = "1";
            dtgLTUMethane.TextAlign = HorizontalAlignment.Right;
            dtgLTUMethane.TextWidth = 100;
            dtgLTUMethane.ToolTipIcon = null;
            dtgLTUMethane.ToolTipText = "TOOLTIP_MOLAR_METHANE";
            dtgLTUMethane.UnitTextId = "PERCENTAGE";
            dtgLTUMethane.UseSystemPasswordChar = false;
            dtgLTUMethane.VisibleLabel = true;
            dtgLTUMethane.VisibleUnit = true;
            dtgLTUMethane.WidthLabel = 125;
            dtgLTUMethane.WidthUnit = 20;
            dtgLTUMethane.WordWrap = true;
            // 
            // MediumGasAGA
            // 
            AutoScroll = true;
            BackColor = Color.FromArgb(((Int32)(((Byte)(240)))), ((Int32)(((Byte)(240)))), ((Int32)(((Byte)(240)))));
            Controls.Add(gbGasAGA);
            Name = "MediumGasAGA";
            Size = new Size(784, 375);
            gbGasAGA.ResumeLayout(false);
            gbGasAGA.PerformLayout();
            ResumeLayout(false);
        }

        public MediumGasAGA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Should be set before SetAppletItemManagRef runs, because ApplyResources does nothing
        /// while this reference is null and BeginAGACalculation reads its culture without a null
        /// check.
        /// </summary>
        internal IAlwaysView SetAlwaysView { set { _objAlwaysView = value; } }

        /// <summary>
        /// Only the group box title and button caption are relocalized here; field tooltips are
        /// built once by ApplyResources.
        /// </summary>
        internal void RefreshStrings(IAlwaysView alwaysView)
        {
            if (alwaysView != null)
            {
                gbGasAGA.Text = alwaysView.LoadResString("DTM_GAS_AGA");
                btnGenerateCompressibilityFactors.Text = alwaysView.LoadResString("GENERATE_COMPFACTORS");
            }
        }

        /// <summary>
        /// Rewrites the tooltip of each mole-fraction field, treating the current ToolTipText as a
        /// resource key and appending a line with the field's current min and max limits.
        /// </summary>
        private void ApplyResources()
        {
            if(_objAlwaysView!=null)
            {
                string strMin = _objAlwaysView.LoadResString("DTM_MIN");
                string strMax = _objAlwaysView.LoadResString("DTM_MAX");
                _strResponseCode = _objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = _objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                foreach (Control ctrl in gbGasAGA.Controls)
                {
                    DTGLabelTextUnit dtgLTU = ctrl as DTGLabelTextUnit;
                if (dtgLTU != null)
                {

                    // The button in the same container is not a DTGLabelTextUnit, so the cast
                    // above yields null and it is skipped.
                    if (dtgLTU.ObjectNameText.Contains("flowMoleFractions_"))
                    {
                        // Limit names are built by prefixing the object name, e.g.
                        // "&&CurrentLimitMin&&flowMoleFractions_0", and formatted with the frame
                        // culture.
                        string strMinLimit = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + dtgLTU.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
                        string strMaxLimit = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + dtgLTU.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
                        dtgLTU.ToolTipText = _objAlwaysView.LoadResString(dtgLTU.ToolTipText) + "\n" + strMin + " " + strMinLimit + " / " + strMax + " " + strMaxLimit;
                    }
                }
            }
            }

        }

        /// <summary>
        /// Builds the 21-component composition and fills a 9×7 table of compressibility factors. It
        /// stops at the first calculation that reports an error.
        /// </summary>
        private void BeginAGACalculation()
        {
            double dblZ = 0.0;
            double dblGCV = 0.0;
            // Index 0..20 matches the field object names flowMoleFractions_0 to
            // flowMoleFractions_20.
            double[] dblXi = new double[21];
            int pressUnit;
            int tempUnit;
            int resCode;
            for (int flowIndex = 0; flowIndex < 21; flowIndex++)
            {
                // Entered values are percentages: 85.5 becomes 0.855, then is rounded to seven
                // decimals before the calculation.
                double dblMoleValue = Convert.ToDouble(GetObjectValue("flowMoleFractions_" + flowIndex, DataTypeId.Float,false), _objAlwaysView.CurrentFrameCulture) / 100;
                dblXi[flowIndex] = Math.Round(dblMoleValue, 7);
            }
            pressUnit = Helper.GetUIntObjectValue("dvPressureObj.unit",false);
            tempUnit = Helper.GetUIntObjectValue("temperature_Obj.unit",false);
            resCode = 0;
            // Runs before any pressure or temperature table entry is read below.
            Helper.CalculatePressureTemperatureRange();
            // Pressure entries flowPressGasTable_0..8 and temperature entries
            // flowTempGasTable_0..6 give 63 calls. For example, pressIndex 2 and flowTempIndex 4
            // write "flowComprFactGasTable_2_4".
            for (int index = 1; index <= 9; index++)
            {
                int pressIndex = index - 1;
                var pressValue =
                        Helper.GetFloatObjectValue("flowPressGasTable_" + pressIndex,false);
                for (int iIndex = 1; iIndex <= 7; iIndex++)
                {
                    int flowTempIndex = iIndex - 1;
                    var tempValue =
                        Helper.GetFloatObjectValue("flowTempGasTable_" + flowTempIndex,false);
                    // dblZ and dblGCV are passed by reference and reused across iterations; only
                    // dblZ is stored.
                    resCode = QUADAZO.Src.Vt5CalcMgr.AGA3Calc(pressValue, pressUnit, tempValue, tempUnit, dblXi, ref dblZ, ref dblGCV);
                    // A positive code shows the code and its description from group 2600, then
                    // leaves the temperature loop. The check after this loop also stops the
                    // pressure loop, so entries written before the failure keep their new values
                    // and later ones are left as they were.
                    if (resCode > 0)
                    {
                        _objDlg.DTGMessageBox(_strResponseCode + " "
                                                + resCode.ToString(Helper.AlwaysView.CurrentFrameCulture) 
                                                + "\n"
                                                + _strResponseMessage
                                                + _objAlwaysView.ResCodeReader.GetDescription(2600, resCode), 
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    PutObjectValue("flowComprFactGasTable_" + pressIndex + "_" + flowTempIndex, (object)dblZ,DataTypeId.Float, false);
                }
                if (resCode>0)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Registers the item if it is not known, reads its current value, then unregisters it
        /// whether or not this call registered it. If the name is empty or no collection exists, it
        /// returns a plain placeholder object rather than a value.
        /// </summary>
        private Object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            Object itemValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && (_objAppItems != null))
                {
                    if (_objAppItems.GetItemByName(objectName) == null)
                    {
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ApplicationItem);
                    }

                    itemValue = _objAppItems.GetItemCurrentValue(objectName);
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException objNEx)
            {
                // Only null references are caught; they are traced at Info level and the
                // placeholder is returned.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, objNEx.Message);
            }
            return itemValue;
        }

        /// <summary>
        /// Follows the same register, write and unregister pattern as GetObjectValue; a null value
        /// skips the write but still unregisters.
        /// </summary>
        private void PutObjectValue(string objectName, Object value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                if (!string.IsNullOrEmpty(objectName) && (_objAppItems != null))
                {
                    if (_objAppItems.GetItemByName(objectName) == null)
                    {
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ApplicationItem);
                    }
                    if (value != null) _objAppItems.PutItemValue(objectName, value);
                }
                if (_objAppItems != null) _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
            }
            catch (NullReferenceException objNEx)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, objNEx.Message);
            }
        }
        #endregion //Private Methods

        /// <summary>
        /// Destroy, Hide and Show do no work and report success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Only checks that the handle belongs to _dtgItems; a known item gives success with no
        /// other reaction.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem appItem = _dtgItems.GetItemByHandle(lAppletItemHandle);

            if (appItem == null) return ViewResult.Fail;
            return ViewResult.Success;
        }

        /// <summary>
        /// Both collections are built from the same manager and view handle, but hold different
        /// registrations.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objDlg = Dlg.GetInstance;

                // ApplyResources changes controls, so off the UI thread it is queued with
                // BeginInvoke. That call is asynchronous and may run after the registrations
                // below.
                if (this.InvokeRequired)
                    BeginInvoke(new MethodInvoker(ApplyResources));
                else
                    ApplyResources();

                // If either unit registration fails the view reports Fail, and a registration that
                // already succeeded stays in _dtgItems.
                DTGSVItem IChannelType = _dtgItems.Register(DataTypeId.Enum, "temperature_Obj.unit", false,
                                                                     DTGSVItemType.ApplicationItem);
                if (IChannelType == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warn, "Failed to Registertemperature_Obj.unit");
                    return ViewResult.Fail;
                }

                DTGSVItem IValveType = _dtgItems.Register(DataTypeId.Enum, "dvPressureObj.unit", false,
                                                                    DTGSVItemType.ApplicationItem);
                if (IValveType == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warn, "Failed to RegisterdvPressureObj.unit");
                    return ViewResult.Fail;
                }
                return ViewResult.Success;
            }
            catch (ArgumentException objAEx)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warn, objAEx.Message + objAEx.StackTrace);
                return ViewResult.Fail;
            }

            catch (NullReferenceException objNEx)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warn, objNEx.Message + objNEx.StackTrace);
                return ViewResult.Fail;
            }

            catch (Exception objEx)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warn, objEx.Message + objEx.StackTrace);
                return ViewResult.Fail;
            }

        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// On the UI thread the calculation runs synchronously, so the window waits for all 63
        /// calls or the first error.
        /// </summary>
        private void BtnGenerateCompressibilityFactorsClick1(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
                BeginInvoke(new MethodInvoker(BeginAGACalculation));
            else
                BeginAGACalculation();
        }
    }
}
