using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The button row at the bottom of a screen: four buttons, right-aligned, Button1 leftmost.
    /// A hidden button gives its place to the others. Registered by the screen's item handler, it
    /// shows the text of each button's resource id.
    /// </summary>
    public sealed class DTGButtonControl : UserControl, IRegUnregister
    {
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        private readonly Button btn1 = new Button();
        private readonly Button btn2 = new Button();
        private readonly Button btn3 = new Button();
        private readonly Button btn4 = new Button();
        private bool blnShow1 = true;
        private bool blnShow2 = true;
        private bool blnShow3 = true;
        private bool blnShow4 = true;

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        public DTGButtonControl()
        {
            this.SuspendLayout();
            this.pnlButtons.Dock = DockStyle.Fill;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.WrapContents = false;
            this.pnlButtons.Padding = new Padding(2);
            Button[] buttons = { this.btn4, this.btn3, this.btn2, this.btn1 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Name = "btnButton" + (4 - i);
                buttons[i].Size = new Size(85, 25);
                buttons[i].UseVisualStyleBackColor = true;
                this.pnlButtons.Controls.Add(buttons[i]);
            }
            this.btn1.Click += delegate(object sender, EventArgs e) { if (this.Button1Click != null) this.Button1Click(this, e); };
            this.btn2.Click += delegate(object sender, EventArgs e) { if (this.Button2Click != null) this.Button2Click(this, e); };
            this.btn3.Click += delegate(object sender, EventArgs e) { if (this.Button3Click != null) this.Button3Click(this, e); };
            this.btn4.Click += delegate(object sender, EventArgs e) { if (this.Button4Click != null) this.Button4Click(this, e); };
            this.Controls.Add(this.pnlButtons);
            this.Size = new Size(380, 33);
            this.ResumeLayout(false);
        }

        [Category("DTM")]
        public bool ShowButton1 { get { return this.blnShow1; } set { this.blnShow1 = value; this.btn1.Visible = value; } }
        [Category("DTM")]
        public bool ShowButton2 { get { return this.blnShow2; } set { this.blnShow2 = value; this.btn2.Visible = value; } }
        [Category("DTM")]
        public bool ShowButton3 { get { return this.blnShow3; } set { this.blnShow3 = value; this.btn3.Visible = value; } }
        [Category("DTM")]
        public bool ShowButton4 { get { return this.blnShow4; } set { this.blnShow4 = value; this.btn4.Visible = value; } }

        [Category("DTM")]
        public string Button1Text { get { return this.btn1.Text; } set { this.btn1.Text = value; } }
        [Category("DTM")]
        public string Button2Text { get { return this.btn2.Text; } set { this.btn2.Text = value; } }
        [Category("DTM")]
        public string Button3Text { get { return this.btn3.Text; } set { this.btn3.Text = value; } }
        [Category("DTM")]
        public string Button4Text { get { return this.btn4.Text; } set { this.btn4.Text = value; } }

        [Category("DTM")]
        public bool Button1Enabled { get { return this.btn1.Enabled; } set { this.btn1.Enabled = value; } }
        [Category("DTM")]
        public bool Button2Enabled { get { return this.btn2.Enabled; } set { this.btn2.Enabled = value; } }
        [Category("DTM")]
        public bool Button3Enabled { get { return this.btn3.Enabled; } set { this.btn3.Enabled = value; } }
        [Category("DTM")]
        public bool Button4Enabled { get { return this.btn4.Enabled; } set { this.btn4.Enabled = value; } }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (Parent != null)
            {
                foreach (Button button in new[] { this.btn1, this.btn2, this.btn3, this.btn4 })
                    button.Text = Parent.GetTextFromResource(button.Text);
            }
            return GeneralCodes.OK;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            return GeneralCodes.OK;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Unchanged;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }
    }
}
