using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DTGIntermediateTextBox
{
    /// <summary>
    /// Composite of a label, a text box, a unit label and a status icon. The icon sits in the gap
    /// between the label and the text box. Key, leave and text events of the text box are raised
    /// as this control's own, with the same event args object, so a handler can change or handle
    /// the key.
    /// </summary>
    public class DTGIntermediateTextBox : UserControl
    {
        private const int ICON_GAP = 4;

        private readonly Label lblLabel = new Label();
        private readonly TextBox txtText = new TextBox();
        private readonly Label lblUnit = new Label();
        private readonly PictureBox pbxIcon = new PictureBox();
        private readonly ToolTip toolTip = new ToolTip();

        /// <summary>Decimals shown for numeric values.</summary>
        protected int intPrecision;
        /// <summary>True once the bound value was seen to be a float or double.</summary>
        protected bool blnNonInteger;
        /// <summary>The culture numbers are shown in.</summary>
        protected CultureInfo objCurrentCulture = CultureInfo.CurrentCulture;

        private ParameterIcon enmIcon = ParameterIcon.Normal;
        private bool blnShowIcon = true;
        private bool blnVisibleLabel = true;
        private bool blnVisibleUnit = true;
        private bool blnSuppressResize;
        private bool blnSpaceConstraint;
        private bool blnOutputCurrent;
        private int intLeftLabel;
        private int intWidthLabel = 100;
        private int intLeftText = 130;
        private int intTextWidth = 100;
        private int intLeftUnit = 235;
        private int intWidthUnit = 50;
        private string strToolTipText = string.Empty;
        private string strToolTipIcon = string.Empty;

        public event EventHandler VisibleLabelChanged;
        public event EventHandler VisibleUnitChanged;

        public DTGIntermediateTextBox()
        {
            this.SuspendLayout();
            this.lblLabel.AutoSize = false;
            this.lblLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUnit.AutoSize = false;
            this.lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.pbxIcon.Size = new Size(StatusIcons.Size, StatusIcons.Size);
            this.pbxIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbxIcon.TabStop = false;
            this.lblLabel.Name = "lblLabel";
            this.txtText.Name = "txtText";
            this.lblUnit.Name = "lblUnit";
            this.pbxIcon.Name = "pbxIcon";

            this.txtText.TextChanged += delegate(object sender, EventArgs e) { this.OnTextChanged(e); };
            this.txtText.KeyPress += delegate(object sender, KeyPressEventArgs e) { this.OnKeyPress(e); };
            this.txtText.KeyDown += delegate(object sender, KeyEventArgs e) { this.OnKeyDown(e); };
            this.txtText.KeyUp += delegate(object sender, KeyEventArgs e) { this.OnKeyUp(e); };
            this.txtText.Leave += delegate(object sender, EventArgs e) { base.OnLeave(e); };
            this.txtText.Click += delegate(object sender, EventArgs e) { this.OnClick(e); };

            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblUnit);
            this.Size = new Size(290, 20);
            this.ResumeLayout(false);
            this.LayoutParts();
        }

        #region Text and events

        /// <summary>
        /// The text of the text box.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return this.txtText.Text; }
            set { this.txtText.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// The control's own Leave is raised for the text box's leave (the only part that takes
        /// the focus), so the container's leave is not raised a second time.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
        }

        public int SelectionStart
        {
            get { return this.txtText.SelectionStart; }
            set { this.txtText.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return this.txtText.SelectionLength; }
            set { this.txtText.SelectionLength = value; }
        }

        #endregion

        #region Status icon and tooltips

        /// <summary>
        /// The status icon shown between label and text box.
        /// </summary>
        [Category("DTM")]
        public ParameterIcon SetIcon
        {
            get { return this.enmIcon; }
            set
            {
                this.enmIcon = value;
                this.pbxIcon.Image = StatusIcons.Get(StatusIcons.FromParameterIcon(value));
            }
        }

        [Category("DTM")]
        public bool ShowIcon
        {
            get { return this.blnShowIcon; }
            set
            {
                this.blnShowIcon = value;
                this.pbxIcon.Visible = value;
            }
        }

        /// <summary>
        /// Text shown when the pointer rests on the label or the text box.
        /// </summary>
        [Category("DTM")]
        public string ToolTipText
        {
            get { return this.strToolTipText; }
            set
            {
                this.strToolTipText = value ?? string.Empty;
                this.toolTip.SetToolTip(this.txtText, this.strToolTipText);
                this.toolTip.SetToolTip(this.lblLabel, this.strToolTipText);
            }
        }

        /// <summary>
        /// Text shown when the pointer rests on the status icon.
        /// </summary>
        [Category("DTM")]
        public string ToolTipIcon
        {
            get { return this.strToolTipIcon; }
            set
            {
                this.strToolTipIcon = value ?? string.Empty;
                this.toolTip.SetToolTip(this.pbxIcon, this.strToolTipIcon);
            }
        }

        #endregion

        #region Captions

        [Category("DTM-Label")]
        public string CaptionLabel
        {
            get { return this.lblLabel.Text; }
            set { this.lblLabel.Text = value ?? string.Empty; }
        }

        [Category("DTM-Unit")]
        public string CaptionUnit
        {
            get { return this.lblUnit.Text; }
            set { this.lblUnit.Text = value ?? string.Empty; }
        }

        [Category("DTM-Label")]
        public ContentAlignment AlignmentLabel
        {
            get { return this.lblLabel.TextAlign; }
            set { this.lblLabel.TextAlign = value; }
        }

        [Category("DTM-Unit")]
        public ContentAlignment AlignmentUnit
        {
            get { return this.lblUnit.TextAlign; }
            set { this.lblUnit.TextAlign = value; }
        }

        [Category("DTM-Label")]
        public bool VisibleLabel
        {
            get { return this.blnVisibleLabel; }
            set
            {
                if (this.blnVisibleLabel == value)
                    return;
                this.blnVisibleLabel = value;
                this.lblLabel.Visible = value;
                this.LayoutParts();
                if (this.VisibleLabelChanged != null)
                    this.VisibleLabelChanged(this, EventArgs.Empty);
            }
        }

        [Category("DTM-Unit")]
        public bool VisibleUnit
        {
            get { return this.blnVisibleUnit; }
            set
            {
                if (this.blnVisibleUnit == value)
                    return;
                this.blnVisibleUnit = value;
                this.lblUnit.Visible = value;
                this.LayoutParts();
                if (this.VisibleUnitChanged != null)
                    this.VisibleUnitChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Culture and precision

        /// <summary>
        /// Decimals shown for numeric values.
        /// </summary>
        [Category("DTM-Text")]
        public int SetPrecision
        {
            get { return this.intPrecision; }
            set { this.intPrecision = value < 0 ? 0 : value; }
        }

        /// <summary>
        /// Sets the culture numbers are shown in.
        /// </summary>
        public void SetCurrentCulture(CultureInfo culture)
        {
            if (culture != null)
                this.objCurrentCulture = culture;
        }

        /// <summary>
        /// The value is an output current. Such a value is kept right-aligned, as a number.
        /// </summary>
        [Browsable(false)]
        public bool OutputCurrent
        {
            get { return this.blnOutputCurrent; }
            set
            {
                this.blnOutputCurrent = value;
                if (value)
                    this.txtText.TextAlign = HorizontalAlignment.Right;
            }
        }

        #endregion

        #region Text box properties

        public bool ReadOnly
        {
            get { return this.txtText.ReadOnly; }
            set { this.txtText.ReadOnly = value; }
        }

        public Color BackColorControl
        {
            get { return this.txtText.BackColor; }
            set { this.txtText.BackColor = value; }
        }

        public new BorderStyle BorderStyle
        {
            get { return this.txtText.BorderStyle; }
            set { this.txtText.BorderStyle = value; }
        }

        public bool AcceptsReturn
        {
            get { return this.txtText.AcceptsReturn; }
            set { this.txtText.AcceptsReturn = value; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return this.txtText.AutoCompleteMode; }
            set { this.txtText.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return this.txtText.AutoCompleteSource; }
            set { this.txtText.AutoCompleteSource = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return this.txtText.CharacterCasing; }
            set { this.txtText.CharacterCasing = value; }
        }

        public bool HideSelection
        {
            get { return this.txtText.HideSelection; }
            set { this.txtText.HideSelection = value; }
        }

        public string[] Lines
        {
            get { return this.txtText.Lines; }
            set { this.txtText.Lines = value ?? new string[0]; }
        }

        public int MaxLength
        {
            get { return this.txtText.MaxLength; }
            set { this.txtText.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return this.txtText.Multiline; }
            set { this.txtText.Multiline = value; }
        }

        public char PasswordChar
        {
            get { return this.txtText.PasswordChar; }
            set { this.txtText.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return this.txtText.UseSystemPasswordChar; }
            set { this.txtText.UseSystemPasswordChar = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return this.txtText.ScrollBars; }
            set { this.txtText.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return this.txtText.TextAlign; }
            set { this.txtText.TextAlign = value; }
        }

        public bool WordWrap
        {
            get { return this.txtText.WordWrap; }
            set { this.txtText.WordWrap = value; }
        }

        #endregion

        #region Layout

        public int LeftLabel
        {
            get { return this.intLeftLabel; }
            set { this.intLeftLabel = value; this.LayoutParts(); }
        }

        public int WidthLabel
        {
            get { return this.intWidthLabel; }
            set { this.intWidthLabel = value; this.LayoutParts(); }
        }

        public int LeftText
        {
            get { return this.intLeftText; }
            set { this.intLeftText = value; this.LayoutParts(); }
        }

        public int TextWidth
        {
            get { return this.intTextWidth; }
            set { this.intTextWidth = value; this.LayoutParts(); }
        }

        public int LeftUnit
        {
            get { return this.intLeftUnit; }
            set { this.intLeftUnit = value; this.LayoutParts(); }
        }

        public int WidthUnit
        {
            get { return this.intWidthUnit; }
            set { this.intWidthUnit = value; this.LayoutParts(); }
        }

        /// <summary>
        /// True keeps the control's size when the parts move; false grows it to hold them.
        /// </summary>
        public bool SuppressResize
        {
            get { return this.blnSuppressResize; }
            set { this.blnSuppressResize = value; this.LayoutParts(); }
        }

        /// <summary>
        /// True fits the text box and unit into the control's width: the text box takes what is
        /// left after the label and the unit.
        /// </summary>
        public void UseSpaceConstraint(bool constraint)
        {
            this.blnSpaceConstraint = constraint;
            this.LayoutParts();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.blnSpaceConstraint)
                this.LayoutParts();
        }

        private void LayoutParts()
        {
            int height = this.txtText.PreferredHeight;
            int textWidth = this.intTextWidth;
            int leftUnit = this.intLeftUnit;
            if (this.blnSpaceConstraint)
            {
                int unitWidth = this.blnVisibleUnit ? this.intWidthUnit + ICON_GAP : 0;
                textWidth = Math.Max(10, Math.Min(this.intTextWidth, this.Width - this.intLeftText - unitWidth));
                leftUnit = this.intLeftText + textWidth + ICON_GAP;
            }
            this.lblLabel.SetBounds(this.intLeftLabel, 0, this.intWidthLabel, height);
            this.pbxIcon.Location = new Point(Math.Max(0, this.intLeftText - StatusIcons.Size - ICON_GAP), (height - StatusIcons.Size) / 2);
            this.txtText.SetBounds(this.intLeftText, 0, textWidth, height);
            this.lblUnit.SetBounds(leftUnit, 0, this.intWidthUnit, height);
            if (!this.blnSuppressResize && !this.blnSpaceConstraint)
            {
                int right = this.blnVisibleUnit ? leftUnit + this.intWidthUnit : this.intLeftText + textWidth;
                if (right > this.Width)
                    this.Width = right;
                if (height > this.Height)
                    this.Height = height;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
