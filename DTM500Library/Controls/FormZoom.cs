/*
 * Asks for the upper and lower ends of the bar graph's zoomed scale and applies them only if they
 * are valid. OK runs ApplyRange: on success the dialog closes with OK; otherwise the error
 * provider marks the wrong box and the dialog stays open. Cancel and Esc close it through the
 * Cancel button's DialogResult. Numbers are parsed and written in the bar graph's culture.
 * SetControlRef has to be set before OK for the range to reach the bar graph; without it, valid
 * input only closes the dialog.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Dialog of the bar graph's zoom: the upper and lower end of the zoomed scale. OK with two
    /// numbers, the lower below the upper, sets the bar graph's zoom range and turns the zoom on.
    /// </summary>
    public sealed class FormZoom : Form
    {
        internal readonly Label lblHiScale = new Label();
        internal readonly Label lblLoScale = new Label();
        internal readonly TextBox txtHiScale = new TextBox();
        internal readonly TextBox txtLoScale = new TextBox();
        internal readonly Button cmdOK = new Button();
        internal readonly Button cmdCancel = new Button();
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        private DTGBarGraph objBarGraph;

        public FormZoom()
        {
            this.SuspendLayout();
            this.Text = "Range";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(260, 105);

            this.lblHiScale.Text = "Upper range";
            this.lblHiScale.SetBounds(10, 12, 110, 20);
            this.txtHiScale.SetBounds(125, 10, 120, 20);
            this.txtHiScale.Name = "txtHiScale";
            this.lblLoScale.Text = "Lower range";
            this.lblLoScale.SetBounds(10, 40, 110, 20);
            this.txtLoScale.SetBounds(125, 38, 120, 20);
            this.txtLoScale.Name = "txtLoScale";
            this.cmdOK.Text = "OK";
            this.cmdOK.SetBounds(89, 70, 75, 25);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.SetBounds(170, 70, 75, 25);
            // A button with a DialogResult closes a modal dialog without needing a click handler.
            this.cmdCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { this.lblHiScale, this.txtHiScale, this.lblLoScale, this.txtLoScale, this.cmdOK, this.cmdCancel });
            // Enter goes through cmdOK_Click, so the values are validated the same way as with a
            // click.
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The bar graph the dialog zooms.
        /// </summary>
        internal DTGBarGraph SetControlRef
        {
            set { this.objBarGraph = value; }
        }

        private CultureInfo Culture
        {
            // The bar graph's culture lets "1,5" mean 1.5 when the graph uses a decimal comma.
            get { return this.objBarGraph != null ? this.objBarGraph.objCurrentCulInfo : CultureInfo.CurrentCulture; }
        }

        /// <summary>
        /// Applies the range when both ends are numbers and the lower is below the upper; otherwise
        /// marks the wrong field and keeps the dialog open.
        /// </summary>
        internal bool ApplyRange()
        {
            double hi, lo;
            this.errorProvider.Clear();
            // NumberStyles.Any also accepts group separators, currency symbols and exponents, such
            // as "1e3".
            if (!double.TryParse(this.txtHiScale.Text, NumberStyles.Any, this.Culture, out hi))
            {
                this.errorProvider.SetError(this.txtHiScale, "?");
                return false;
            }
            // Equal ends are rejected too: 10 and 10 mark the lower box.
            if (!double.TryParse(this.txtLoScale.Text, NumberStyles.Any, this.Culture, out lo) || lo >= hi)
            {
                this.errorProvider.SetError(this.txtLoScale, "?");
                return false;
            }
            if (this.objBarGraph != null)
            {
                // Both ends go back as text in the same culture, and the zoom is switched on only
                // after both are set.
                this.objBarGraph.ZoomMaxValue = hi.ToString(this.Culture);
                this.objBarGraph.ZoomMinValue = lo.ToString(this.Culture);
                this.objBarGraph.ZoomState = true;
            }
            return true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (this.ApplyRange())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
