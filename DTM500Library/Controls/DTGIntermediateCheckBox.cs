/*
 * Puts a check box beside a status icon and maps its text, checked state, check state and icon
 * choice onto them. CheckedChanged is raised again with this control as the sender. Positions are
 * worked out again on every resize and, because the base is built with layoutOnShowIcon true,
 * whenever the icon is shown or hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DTGIntermediateCheckBox
{
    /// <summary>
    /// Composite of a status icon and a check box. Click, key and leave events of the check box
    /// are raised as this control's own, with the same event args object.
    /// </summary>
    public class DTGIntermediateCheckBox : DTGIntermediateBase
    {
        private readonly CheckBox chkBox = new CheckBox();

        private ChkParameterIcon enmIcon = ChkParameterIcon.NONE;

        public event EventHandler CheckedChanged;

        public DTGIntermediateCheckBox() : base(layoutOnShowIcon: true)
        {
            this.SuspendLayout();
            this.chkBox.Name = "chkBox";
            this.chkBox.AutoSize = false;

            // The event is raised with this control as the sender instead of the inner check box,
            // and the check box's own event args are passed on.
            this.chkBox.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (this.CheckedChanged != null)
                    this.CheckedChanged(this, e);
            };
            this.AddParts(null, this.chkBox, null);
            this.Size = new Size(150, 20);
            this.ResumeLayout(false);
            // ResumeLayout(false) runs no layout pass, so the parts are placed here explicitly
            // once the size is set.
            this.LayoutParts();
        }

        /// <summary>
        /// The caption beside the check box.
        /// </summary>
        [Category("DTM")]
        public string CheckBoxText
        {
            get { return this.chkBox.Text; }
            set { this.chkBox.Text = value ?? string.Empty; }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return this.chkBox.Text; }
            set { this.chkBox.Text = value ?? string.Empty; }
        }

        public bool Checked
        {
            get { return this.chkBox.Checked; }
            set { this.chkBox.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return this.chkBox.CheckState; }
            set { this.chkBox.CheckState = value; }
        }

        /// <summary>
        /// The status icon shown left of the check box.
        /// </summary>
        [Category("DTM")]
        public ChkParameterIcon SetIcon
        {
            get { return this.enmIcon; }
            set
            {
                this.enmIcon = value;
                this.pbxIcon.Image = StatusIcons.Get(StatusIcons.FromCheckIcon(value));
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.LayoutParts();
        }

        private protected override void LayoutParts()
        {
            // With the icon hidden, the check box starts at the left edge; with it shown, it
            // starts after the icon width plus the gap.
            int left = this.blnShowIcon ? StatusIcons.Size + ICON_GAP : 0;
            // Centres the icon vertically; Math.Max keeps it at the top when the control is
            // shorter than the icon.
            this.pbxIcon.Location = new Point(0, Math.Max(0, (this.Height - StatusIcons.Size) / 2));
            // The width has a floor of 10 px: for a 12 px wide control with left at 20,
            // Math.Max(10, -8) still gives 10.
            this.chkBox.SetBounds(left, 0, Math.Max(10, this.Width - left), this.Height);
        }
    }
}
