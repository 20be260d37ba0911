using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Print preview: shows the transformed print document page by page.
    /// </summary>
    public class XMLView : Form
    {
        private readonly WebBrowser browser = new WebBrowser();
        private readonly Button btnPrev = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnPrint = new Button();

        public event EventHandler PrevButtonClick;
        public event EventHandler NextButtonClick;

        public XMLView()
        {
            this.Text = "Print";
            this.Size = new System.Drawing.Size(800, 600);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 35;
            this.btnPrev.Text = "<<";
            this.btnNext.Text = ">>";
            this.btnPrint.Text = "Print";
            this.btnPrev.Click += delegate(object sender, EventArgs e) { if (this.PrevButtonClick != null) this.PrevButtonClick(sender, e); };
            this.btnNext.Click += delegate(object sender, EventArgs e) { if (this.NextButtonClick != null) this.NextButtonClick(sender, e); };
            this.btnPrint.Click += delegate { this.browser.Print(); };
            buttons.Controls.AddRange(new Control[] { this.btnPrev, this.btnNext, this.btnPrint });
            this.browser.Dock = DockStyle.Fill;
            this.Controls.Add(this.browser);
            this.Controls.Add(buttons);
        }

        public IResourceServer ResourceServer { get; set; }
        public string ResourceServerNameSpace { get; set; }
        public string StringPrint { get; set; }
        public string docString { get; set; }

        public bool NextButton
        {
            get { return this.btnNext.Enabled; }
            set { this.btnNext.Enabled = value; }
        }

        public bool PreviousButton
        {
            get { return this.btnPrev.Enabled; }
            set { this.btnPrev.Enabled = value; }
        }

        /// <summary>
        /// Shows the current document.
        /// </summary>
        public void showBrowser()
        {
            this.browser.DocumentText = this.docString ?? string.Empty;
        }
    }
}
