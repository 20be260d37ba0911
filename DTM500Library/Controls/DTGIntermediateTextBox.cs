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
    public class DTGIntermediateTextBox : DTGIntermediateLabelBase
    {
        private readonly TextBox txtText = new TextBox();

        /// <summary>Decimals shown for numeric values.</summary>
        protected int intPrecision;
        /// <summary>True once the bound value was seen to be a float or double.</summary>
        protected bool blnNonInteger;
        /// <summary>The culture numbers are shown in.</summary>
        protected CultureInfo objCurrentCulture = CultureInfo.CurrentCulture;

        private ParameterIcon enmIcon = ParameterIcon.Normal;
        private bool blnSpaceConstraint;
        private bool blnOutputCurrent;
        private int intLeftText = 130;
        private int intTextWidth = 100;

        public DTGIntermediateTextBox() : base(leftUnit: 235, layoutOnVisibleLabel: true)
        {
            this.SuspendLayout();
            this.txtText.Name = "txtText";

            this.txtText.TextChanged += delegate(object sender, EventArgs e) { this.OnTextChanged(e); };
            this.AddParts(this.lblLabel, this.txtText, this.lblUnit);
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

        #region Status icon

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

        private protected override void LayoutParts()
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
    }
}
