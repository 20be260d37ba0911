/*
 * Wraps a combo box with a caption label, a unit label and a status icon, and exposes the combo
 * box's text, list, selection and display settings as this control's own. The constructor hands
 * the parts to AddParts and then lays them out, and the layout setters lay them out again each
 * time they change. TextChanged and SelectedIndexChanged of the combo box are forwarded here.
 * Editable and DropDownStyle share one stored style, so a style chosen while the control is not
 * editable waits until it becomes editable again.
 */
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
    public class DTGIntermediateComboBox : DTGIntermediateLabelBase
    {
        private readonly ComboBox cboCombo = new ComboBox();

        private ComboParameterIcon enmIcon = ComboParameterIcon.CyclicUpdate;
        private bool blnEditable = true;
        /// <summary>
        /// The style asked for through DropDownStyle; it is kept even while Editable is false, when
        /// the combo box itself is forced to DropDown.
        /// </summary>
        private ComboBoxStyle enmDropDownStyle = ComboBoxStyle.DropDownList;
        /// <summary>
        /// Pixel positions. With these defaults the combo box spans 130 to 250, leaving a 5 pixel
        /// gap before the unit label at 255.
        /// </summary>
        private int intLeftCombo = 130;
        private int intComboWidth = 120;

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Passes 255 as leftUnit, which lines the unit label up with the default combo box end of
        /// 250 plus that gap.
        /// </summary>
        public DTGIntermediateComboBox() : base(leftUnit: 255, layoutOnVisibleLabel: false)
        {
            this.SuspendLayout();
            this.cboCombo.Name = "cboCombo";
            this.cboCombo.DropDownStyle = ComboBoxStyle.DropDownList;

            // OnTextChanged raises this control's TextChanged with the combo box's event args.
            this.cboCombo.TextChanged += delegate(object sender, EventArgs e) { this.OnTextChanged(e); };
            this.cboCombo.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                // Raised with this control as sender but with the combo box's own args; the null
                // check covers the case where nothing has subscribed.
                if (this.SelectedIndexChanged != null)
                    this.SelectedIndexChanged(this, e);
            };
            // Must come after the combo box is set up, because the editor's key, click and leave
            // events are forwarded from here on.
            this.AddParts(this.lblLabel, this.cboCombo, this.lblUnit);
            this.Size = new Size(310, 21);
            // ResumeLayout(false) skips a pending layout pass, since LayoutParts places every part
            // explicitly on the next line.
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
                // Indexes at or past the item count are ignored; with 3 items, 3 does nothing and
                // 2 selects the last. Values below zero are passed through unchanged.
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
                // Setting null on an empty list is skipped; a non-null item is always passed on.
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
                // A selected value only has meaning for a bound list, so the value is dropped
                // while DataSource is null.
                if (this.cboCombo.DataSource != null)
                    this.cboCombo.SelectedValue = value;
            }
        }

        public object DataSource
        {
            get { return this.cboCombo.DataSource; }
            set
            {
                // Null is passed on only to clear an existing binding; setting null on an unbound
                // list changes nothing.
                if (value != null || this.cboCombo.DataSource != null)
                    this.cboCombo.DataSource = value;
            }
        }

        public int FindStringExact(string text)
        {
            return this.cboCombo.FindStringExact(text);
        }

        #endregion

        #region Status icon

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
                // The icon image is looked up from the enum each time, so the stored value and the
                // shown image stay in step.
                this.pbxIcon.Image = StatusIcons.Get(StatusIcons.FromComboIcon(value));
            }
        }

        #endregion

        #region Combo box properties

        /// <summary>
        /// False keeps the user from changing the selection: the list cannot drop down, and as the
        /// list of a control that is not editable holds no entries, its value is shown as text.
        /// </summary>
        [Category("DTM-Combo")]
        public bool Editable
        {
            get { return this.blnEditable; }
            set
            {
                this.blnEditable = value;
                // Disabling the combo box stops both the drop-down and keyboard changes to the
                // selection.
                this.cboCombo.Enabled = value;
                // Turning Editable back on restores the stored style, so a DropDownList chosen
                // earlier returns.
                this.cboCombo.DropDownStyle = value ? this.enmDropDownStyle : ComboBoxStyle.DropDown;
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
            get { return this.enmDropDownStyle; }
            set
            {
                this.enmDropDownStyle = value;
                // While not editable, the new style is only stored and is applied by the next
                // Editable = true.
                if (this.blnEditable)
                    this.cboCombo.DropDownStyle = value;
            }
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

        /// <summary>
        /// Applies to owner-drawn lists only; a normal list's rows keep the height of its font.
        /// </summary>
        public int ItemHeight
        {
            get { return this.cboCombo.ItemHeight; }
            set { if (this.cboCombo.DrawMode != DrawMode.Normal) this.cboCombo.ItemHeight = value; }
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

        public int LeftCombo
        {
            get { return this.intLeftCombo; }
            // Each layout setter lays out again at once, so the parts move as soon as the value
            // changes.
            set { this.intLeftCombo = value; this.LayoutParts(); }
        }

        public int ComboWidth
        {
            get { return this.intComboWidth; }
            set { this.intComboWidth = value; this.LayoutParts(); }
        }

        private protected override void LayoutParts()
        {
            // All parts take the combo box's height, which follows its font, so one row stays
            // aligned.
            int height = this.cboCombo.Height;
            this.lblLabel.SetBounds(this.intLeftLabel, 0, this.intWidthLabel, height);
            // The icon sits left of the combo box with ICON_GAP to spare: with LeftCombo 130 its
            // right edge is at 126. It is clamped at 0 when LeftCombo is too small, and centred
            // vertically.
            this.pbxIcon.Location = new Point(Math.Max(0, this.intLeftCombo - StatusIcons.Size - ICON_GAP), (height - StatusIcons.Size) / 2);
            this.cboCombo.SetBounds(this.intLeftCombo, 0, this.intComboWidth, height);
            this.lblUnit.SetBounds(this.intLeftUnit, 0, this.intWidthUnit, height);
            // When resizing is not suppressed, the control only grows to fit its parts and never
            // shrinks.
            if (!this.blnSuppressResize)
            {
                // The right edge is the end of the unit label if it is visible, else the end of
                // the combo box. With defaults and no unit that gives 250, below the width of 310,
                // so nothing changes; ComboWidth 200 gives 330 and widens the control to 330.
                int right = this.blnVisibleUnit ? this.intLeftUnit + this.intWidthUnit : this.intLeftCombo + this.intComboWidth;
                if (right > this.Width)
                    this.Width = right;
                if (height > this.Height)
                    this.Height = height;
            }
        }

        #endregion
    }
}
