using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Base of the intermediate controls: an editor part with a status icon and tooltips, with an
    /// optional label before and unit label after it. Key, click and leave events of the editor
    /// are raised as this control's own, with the same event args object.
    /// </summary>
    public abstract class DTGIntermediateBase : UserControl
    {
        private protected const int ICON_GAP = 4;

        private protected readonly PictureBox pbxIcon = new PictureBox();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly bool blnLayoutOnShowIcon;

        private protected bool blnShowIcon = true;
        private Control ctlEditor;
        private Label lblCaption;
        private string strToolTipText = string.Empty;
        private string strToolTipIcon = string.Empty;

        /// <param name="layoutOnShowIcon">True lays the parts out again when the icon is shown or hidden.</param>
        internal DTGIntermediateBase(bool layoutOnShowIcon)
        {
            this.blnLayoutOnShowIcon = layoutOnShowIcon;
            this.pbxIcon.Size = new Size(StatusIcons.Size, StatusIcons.Size);
            this.pbxIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbxIcon.TabStop = false;
            this.pbxIcon.Name = "pbxIcon";
        }

        /// <summary>
        /// Raises the key, click and leave events of the editor as this control's own, and adds
        /// the label (if any), the icon, the editor and the unit label (if any) in this order.
        /// </summary>
        private protected void AddParts(Label label, Control editor, Label unit)
        {
            this.lblCaption = label;
            this.ctlEditor = editor;
            editor.KeyPress += delegate(object sender, KeyPressEventArgs e) { this.OnKeyPress(e); };
            editor.KeyDown += delegate(object sender, KeyEventArgs e) { this.OnKeyDown(e); };
            editor.KeyUp += delegate(object sender, KeyEventArgs e) { this.OnKeyUp(e); };
            editor.Click += delegate(object sender, EventArgs e) { this.OnClick(e); };
            editor.Leave += delegate(object sender, EventArgs e) { base.OnLeave(e); };

            if (label != null)
                this.Controls.Add(label);
            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(editor);
            if (unit != null)
                this.Controls.Add(unit);
        }

        /// <summary>
        /// The control's own Leave is raised for the editor's leave (the only part that takes the
        /// focus), so the container's leave is not raised a second time.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
        }

        #region Status icon and tooltips

        [Category("DTM")]
        public bool ShowIcon
        {
            get { return this.blnShowIcon; }
            set
            {
                this.blnShowIcon = value;
                this.pbxIcon.Visible = value;
                if (this.blnLayoutOnShowIcon)
                    this.LayoutParts();
            }
        }

        /// <summary>
        /// Text shown when the pointer rests on the editor or the label.
        /// </summary>
        [Category("DTM")]
        public string ToolTipText
        {
            get { return this.strToolTipText; }
            set
            {
                this.strToolTipText = value ?? string.Empty;
                this.toolTip.SetToolTip(this.ctlEditor, this.strToolTipText);
                if (this.lblCaption != null)
                    this.toolTip.SetToolTip(this.lblCaption, this.strToolTipText);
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

        private protected abstract void LayoutParts();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
