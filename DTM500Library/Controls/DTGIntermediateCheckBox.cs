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
    public class DTGIntermediateCheckBox : UserControl
    {
        private const int ICON_GAP = 4;

        private readonly CheckBox chkBox = new CheckBox();
        private readonly PictureBox pbxIcon = new PictureBox();
        private readonly ToolTip toolTip = new ToolTip();

        private ChkParameterIcon enmIcon = ChkParameterIcon.NONE;
        private bool blnShowIcon = true;
        private string strToolTipText = string.Empty;
        private string strToolTipIcon = string.Empty;

        public event EventHandler CheckedChanged;

        public DTGIntermediateCheckBox()
        {
            this.SuspendLayout();
            this.pbxIcon.Size = new Size(StatusIcons.Size, StatusIcons.Size);
            this.pbxIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbxIcon.TabStop = false;
            this.pbxIcon.Name = "pbxIcon";
            this.chkBox.Name = "chkBox";
            this.chkBox.AutoSize = false;

            this.chkBox.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (this.CheckedChanged != null)
                    this.CheckedChanged(this, e);
            };
            this.chkBox.Click += delegate(object sender, EventArgs e) { this.OnClick(e); };
            this.chkBox.KeyDown += delegate(object sender, KeyEventArgs e) { this.OnKeyDown(e); };
            this.chkBox.KeyUp += delegate(object sender, KeyEventArgs e) { this.OnKeyUp(e); };
            this.chkBox.KeyPress += delegate(object sender, KeyPressEventArgs e) { this.OnKeyPress(e); };
            this.chkBox.Leave += delegate(object sender, EventArgs e) { base.OnLeave(e); };

            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(this.chkBox);
            this.Size = new Size(150, 20);
            this.ResumeLayout(false);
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
        /// The control's own Leave is raised for the check box's leave, so the container's leave
        /// is not raised a second time.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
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

        [Category("DTM")]
        public bool ShowIcon
        {
            get { return this.blnShowIcon; }
            set
            {
                this.blnShowIcon = value;
                this.pbxIcon.Visible = value;
                this.LayoutParts();
            }
        }

        /// <summary>
        /// Text shown when the pointer rests on the check box.
        /// </summary>
        [Category("DTM")]
        public string ToolTipText
        {
            get { return this.strToolTipText; }
            set
            {
                this.strToolTipText = value ?? string.Empty;
                this.toolTip.SetToolTip(this.chkBox, this.strToolTipText);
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

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.LayoutParts();
        }

        private void LayoutParts()
        {
            int left = this.blnShowIcon ? StatusIcons.Size + ICON_GAP : 0;
            this.pbxIcon.Location = new Point(0, Math.Max(0, (this.Height - StatusIcons.Size) / 2));
            this.chkBox.SetBounds(left, 0, Math.Max(10, this.Width - left), this.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
