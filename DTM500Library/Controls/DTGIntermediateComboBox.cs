using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Composite of a label, a combo box, a unit label and a status icon. The icon sits in the
    /// gap between the label and the combo box. Key, click, leave, text and selection events of the
    /// combo box are raised as this control's own, with the same event args object.
    /// </summary>
    public class DTGIntermediateComboBox : UserControl
    {
        private const int ICON_GAP = 4;

        private readonly Label lblLabel = new Label();
        private readonly ComboBox cboCombo = new ComboBox();
        private readonly Label lblUnit = new Label();
        private readonly PictureBox pbxIcon = new PictureBox();
        private readonly ToolTip toolTip = new ToolTip();

        private ComboParameterIcon enmIcon = ComboParameterIcon.CyclicUpdate;
        private bool blnShowIcon = true;
        private bool blnVisibleLabel = true;
        private bool blnVisibleUnit = true;
        private bool blnEditable = true;
        private bool blnSuppressResize;
        private int intLeftLabel;
        private int intWidthLabel = 100;
        private int intLeftCombo = 130;
        private int intComboWidth = 120;
        private int intLeftUnit = 255;
        private int intWidthUnit = 50;
        private string strToolTipText = string.Empty;
        private string strToolTipIcon = string.Empty;

        public event EventHandler VisibleLabelChanged;
        public event EventHandler VisibleUnitChanged;
        public event EventHandler SelectedIndexChanged;

        public DTGIntermediateComboBox()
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
            this.cboCombo.Name = "cboCombo";
            this.lblUnit.Name = "lblUnit";
            this.pbxIcon.Name = "pbxIcon";
            this.cboCombo.DropDownStyle = ComboBoxStyle.DropDownList;

            this.cboCombo.TextChanged += delegate(object sender, EventArgs e) { this.OnTextChanged(e); };
            this.cboCombo.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                if (this.SelectedIndexChanged != null)
                    this.SelectedIndexChanged(this, e);
            };
            this.cboCombo.KeyPress += delegate(object sender, KeyPressEventArgs e) { this.OnKeyPress(e); };
            this.cboCombo.KeyDown += delegate(object sender, KeyEventArgs e) { this.OnKeyDown(e); };
            this.cboCombo.KeyUp += delegate(object sender, KeyEventArgs e) { this.OnKeyUp(e); };
            this.cboCombo.Click += delegate(object sender, EventArgs e) { this.OnClick(e); };
            this.cboCombo.Leave += delegate(object sender, EventArgs e) { base.OnLeave(e); };

            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(this.cboCombo);
            this.Controls.Add(this.lblUnit);
            this.Size = new Size(310, 21);
            this.ResumeLayout(false);
            this.LayoutParts();
        }

        #region Text, list and events

        /// <summary>
        /// The text of the combo box.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return this.cboCombo.Text; }
            set { this.cboCombo.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// The control's own Leave is raised for the combo box's leave, so the container's leave
        /// is not raised a second time.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
        }

        [Browsable(false)]
        public ComboBox.ObjectCollection Items
        {
            get { return this.cboCombo.Items; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return this.cboCombo.SelectedIndex; }
            set
            {
                if (value < this.cboCombo.Items.Count)
                    this.cboCombo.SelectedIndex = value;
            }
        }

        [Browsable(false)]
        public object SelectedItem
        {
            get { return this.cboCombo.SelectedItem; }
            set
            {
                if (value != null || this.cboCombo.Items.Count > 0)
                    this.cboCombo.SelectedItem = value;
            }
        }

        [Browsable(false)]
        public object SelectedValue
        {
            get { return this.cboCombo.SelectedValue; }
            set
            {
                if (this.cboCombo.DataSource != null)
                    this.cboCombo.SelectedValue = value;
            }
        }

        public object DataSource
        {
            get { return this.cboCombo.DataSource; }
            set
            {
                if (value != null || this.cboCombo.DataSource != null)
                    this.cboCombo.DataSource = value;
            }
        }

        public int FindStringExact(string text)
        {
            return this.cboCombo.FindStringExact(text);
        }

        #endregion

        #region Status icon and tooltips

        /// <summary>
        /// The status icon shown between label and combo box.
        /// </summary>
        [Category("DTM")]
        public ComboParameterIcon SetIcon
        {
            get { return this.enmIcon; }
            set
            {
                this.enmIcon = value;
                this.pbxIcon.Image = StatusIcons.Get(StatusIcons.FromComboIcon(value));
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

        [Category("DTM")]
        public string ToolTipText
        {
            get { return this.strToolTipText; }
            set
            {
                this.strToolTipText = value ?? string.Empty;
                this.toolTip.SetToolTip(this.cboCombo, this.strToolTipText);
                this.toolTip.SetToolTip(this.lblLabel, this.strToolTipText);
            }
        }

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

        #region Combo box properties

        /// <summary>
        /// False keeps the user from changing the selection; the list is shown but cannot drop down.
        /// </summary>
        [Category("DTM-Combo")]
        public bool Editable
        {
            get { return this.blnEditable; }
            set
            {
                this.blnEditable = value;
                this.cboCombo.Enabled = value;
            }
        }

        public Color BackColorControl
        {
            get { return this.cboCombo.BackColor; }
            set { this.cboCombo.BackColor = value; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return this.cboCombo.AutoCompleteMode; }
            set { this.cboCombo.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return this.cboCombo.AutoCompleteSource; }
            set { this.cboCombo.AutoCompleteSource = value; }
        }

        public DrawMode DrawMode
        {
            get { return this.cboCombo.DrawMode; }
            set { this.cboCombo.DrawMode = value; }
        }

        public int DropDownHeight
        {
            get { return this.cboCombo.DropDownHeight; }
            set { this.cboCombo.DropDownHeight = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return this.cboCombo.DropDownStyle; }
            set { this.cboCombo.DropDownStyle = value; }
        }

        public int DropDownWidth
        {
            get { return this.cboCombo.DropDownWidth; }
            set { this.cboCombo.DropDownWidth = value; }
        }

        public FlatStyle FlatStyle
        {
            get { return this.cboCombo.FlatStyle; }
            set { this.cboCombo.FlatStyle = value; }
        }

        public IFormatProvider FormatInfo
        {
            get { return this.cboCombo.FormatInfo; }
            set { this.cboCombo.FormatInfo = value; }
        }

        public bool FormattingEnabled
        {
            get { return this.cboCombo.FormattingEnabled; }
            set { this.cboCombo.FormattingEnabled = value; }
        }

        public bool IntegralHeight
        {
            get { return this.cboCombo.IntegralHeight; }
            set { this.cboCombo.IntegralHeight = value; }
        }

        public int ItemHeight
        {
            get { return this.cboCombo.ItemHeight; }
            set { this.cboCombo.ItemHeight = value; }
        }

        public int MaxDropDownItems
        {
            get { return this.cboCombo.MaxDropDownItems; }
            set { this.cboCombo.MaxDropDownItems = value; }
        }

        public int MaxLength
        {
            get { return this.cboCombo.MaxLength; }
            set { this.cboCombo.MaxLength = value; }
        }

        public bool Sorted
        {
            get { return this.cboCombo.Sorted; }
            set { this.cboCombo.Sorted = value; }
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

        public int LeftCombo
        {
            get { return this.intLeftCombo; }
            set { this.intLeftCombo = value; this.LayoutParts(); }
        }

        public int ComboWidth
        {
            get { return this.intComboWidth; }
            set { this.intComboWidth = value; this.LayoutParts(); }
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

        private void LayoutParts()
        {
            int height = this.cboCombo.Height;
            this.lblLabel.SetBounds(this.intLeftLabel, 0, this.intWidthLabel, height);
            this.pbxIcon.Location = new Point(Math.Max(0, this.intLeftCombo - StatusIcons.Size - ICON_GAP), (height - StatusIcons.Size) / 2);
            this.cboCombo.SetBounds(this.intLeftCombo, 0, this.intComboWidth, height);
            this.lblUnit.SetBounds(this.intLeftUnit, 0, this.intWidthUnit, height);
            if (!this.blnSuppressResize)
            {
                int right = this.blnVisibleUnit ? this.intLeftUnit + this.intWidthUnit : this.intLeftCombo + this.intComboWidth;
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
