/*
 * Prints the parameter grid as a three-column table and releases the control's components. The
 * PrintPage handler draws a gray header row from the column header texts, then one bordered row
 * per grid row. It keeps the next row index in the member counter i between calls, and the print
 * document calls it once per page for as long as HasMorePages is set. Dispose follows the designer
 * pattern for the component container.
 */
namespace CALREREL.Src.Parameterize {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;
    using Telerik.WinControls.UI;

    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp {
        /// <summary>
        /// Cell widths are reused: the first two cells both take column 0's width and the third
        /// takes column 1's. With widths 150 and 200, the cells start at x = 100, 250 and 400 and
        /// are 150, 150 and 200 wide. The header reads Rows[0], Rows[1] and Columns[2], so the grid
        /// needs at least two rows and three columns.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            Int32 top = 0;
            Int32 left = 0;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            Pen p = new Pen(Color.Black, 2.5f);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(100, 100, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height));
            e.Graphics.DrawRectangle(Pens.Black, 100, 100, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height);
            e.Graphics.DrawString(this.dataGridView1.Columns[0].HeaderText, this.dataGridView1.Font, Brushes.Black, new RectangleF(100, 100, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height), (StringFormat)format);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(100 + this.dataGridView1.Columns[0].Width, 100, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height));
            e.Graphics.DrawRectangle(Pens.Black, 100 + this.dataGridView1.Columns[0].Width, 100, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height);
            e.Graphics.DrawString(this.dataGridView1.Columns[1].HeaderText, this.dataGridView1.Font, Brushes.Black, new RectangleF(100 + this.dataGridView1.Columns[0].Width, 100, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height), (StringFormat)format);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(100 + this.dataGridView1.Columns[0].Width + this.dataGridView1.Columns[1].Width, 100, this.dataGridView1.Columns[1].Width, this.dataGridView1.Rows[1].Height));
            e.Graphics.DrawRectangle(Pens.Black, 100 + this.dataGridView1.Columns[0].Width + this.dataGridView1.Columns[1].Width, 100, this.dataGridView1.Columns[1].Width, this.dataGridView1.Rows[1].Height);
            e.Graphics.DrawString(this.dataGridView1.Columns[2].HeaderText, this.dataGridView1.Font, Brushes.Black, new RectangleF(100 + this.dataGridView1.Columns[0].Width + this.dataGridView1.Columns[1].Width, 100, this.dataGridView1.Columns[1].Width, this.dataGridView1.Rows[1].Height), (StringFormat)format);
            left = 100 + this.dataGridView1.Columns[0].Width;
            top = 100;
            // i is not reset at a page break, so the next PrintPage call resumes at the first row
            // not yet drawn.
            while (i < (dataGridView1.Rows.Count)) {
                // The check runs before a row is drawn, and top is measured from zero against
                // MarginBounds.Height. top starts again at 100 on each new page.
                if (top > e.MarginBounds.Height) {
                    top = 100;
                    left = 100;
                    e.HasMorePages = true;
                    return;
                }
                else {
                    // top moves down by this row's height before drawing, which puts the first
                    // data row directly under the header drawn at y = 100.
                    top = top + (int)this.dataGridView1.Rows[i].Height;
                    e.Graphics.DrawRectangle(Pens.Black, 100, top, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height);
                    e.Graphics.DrawString(this.dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), this.dataGridView1.Font, Brushes.Black, new RectangleF(100, top, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height), (StringFormat)format);
                    e.Graphics.DrawRectangle(Pens.Black, 100 + this.dataGridView1.Columns[0].Width, top, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height);
                    // Columns 1 and 2 print the raw Value text, while column 0 prints
                    // FormattedValue.
                    e.Graphics.DrawString((this.dataGridView1.Rows[i]).Cells[1].Value.ToString(), this.dataGridView1.Font, Brushes.Black, new RectangleF(100 + this.dataGridView1.Columns[0].Width, top, this.dataGridView1.Columns[0].Width, this.dataGridView1.Rows[0].Height), (StringFormat)format);
                    e.Graphics.DrawRectangle(Pens.Black, 100 + this.dataGridView1.Columns[0].Width + this.dataGridView1.Columns[1].Width, top, this.dataGridView1.Columns[1].Width, this.dataGridView1.Rows[1].Height);
                    e.Graphics.DrawString((this.dataGridView1.Rows[i]).Cells[2].Value.ToString(), this.dataGridView1.Font, Brushes.Black, new RectangleF(100 + this.dataGridView1.Columns[0].Width + this.dataGridView1.Columns[1].Width, top, this.dataGridView1.Columns[1].Width, this.dataGridView1.Rows[1].Height), (StringFormat)format);
                    left = left + this.dataGridView1.Columns[0].Width;
                    i++;
                }
            }
            // This runs only after the last row is drawn, so a later print job starts again from
            // row 0.
            i = 0;
        }

        /// <summary>
        /// Nothing is prepared here; the row counter is reset at the end of PrintPage instead.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
