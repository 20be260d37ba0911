/*
 * Builds its own line list from the report's HTML and draws it with GDI+, both on screen and on
 * paper. `ReportLines` turns the HTML into string arrays, and `DrawLines` lays them out into a
 * rectangle. The screen list is rebuilt by `showBrowser` from `docString`. The print list is
 * rebuilt on each Print click from `StringPrint`, or from `docString` when `StringPrint` is null.
 * `printIndex` carries the position from one printed page to the next. Page navigation is left to
 * whoever handles the two button events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Print preview: shows the transformed print document page by page and prints all pages. The
    /// report's HTML (headings, paragraphs, table rows) is drawn as lines, on the screen and on paper.
    /// </summary>
    public class XMLView : Form
    {
        private readonly Panel page = new Panel();
        private readonly Button btnPrev = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnPrint = new Button();
        private readonly PrintDocument printDocument = new PrintDocument();
        /// <summary>
        /// Lines shown on screen; the print list is kept apart so printing does not disturb the
        /// view.
        /// </summary>
        private List<string[]> lines = new List<string[]>();
        private List<string[]> printLines;
        /// <summary>
        /// Index of the first line the next printed page starts with.
        /// </summary>
        private int printIndex;

        /// <summary>Raised by the button that shows the following page (xmlProcess moves up).</summary>
        public event EventHandler PrevButtonClick;
        /// <summary>Raised by the button that shows the page before (xmlProcess moves down).</summary>
        public event EventHandler NextButtonClick;

        public XMLView()
        {
            this.Text = "Print";
            this.Size = new Size(800, 600);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 35;
            this.btnNext.Text = "<<";
            this.btnPrev.Text = ">>";
            this.btnPrint.Text = "Print";
            this.btnPrev.Click += delegate(object sender, EventArgs e) { if (this.PrevButtonClick != null) this.PrevButtonClick(sender, e); };
            this.btnNext.Click += delegate(object sender, EventArgs e) { if (this.NextButtonClick != null) this.NextButtonClick(sender, e); };
            this.btnPrint.Click += delegate
            {
                // Prints `StringPrint` when it is set and otherwise the page shown. Resetting
                // `printIndex` makes every print start again at the first line.
                this.printLines = ReportLines(this.StringPrint ?? this.docString);
                this.printIndex = 0;
                try
                {
                    this.printDocument.Print();
                }
                catch (InvalidPrinterException exception)
                {
                    // Raised when the print settings name no valid printer; the message is shown
                    // instead of letting the exception escape the click.
                    MessageBox.Show(this, exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            };
            this.printDocument.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                // Each page draws from where the last one stopped; an empty list gives one blank
                // page with no more pages.
                this.printIndex = this.DrawLines(e.Graphics, this.printLines, this.printIndex, e.MarginBounds);
                e.HasMorePages = this.printIndex < this.printLines.Count;
            };
            buttons.Controls.AddRange(new Control[] { this.btnNext, this.btnPrev, this.btnPrint });
            this.page.Dock = DockStyle.Fill;
            this.page.AutoScroll = true;
            this.page.BackColor = Color.White;
            this.page.Paint += delegate(object sender, PaintEventArgs e)
            {
                // Shifts drawing by the (negative) scroll position so the scrolled part of the
                // list appears in the panel.
                e.Graphics.TranslateTransform(this.page.AutoScrollPosition.X, this.page.AutoScrollPosition.Y);
                // The area is nearly unbounded in height so every line is drawn on screen. Using
                // `int.MaxValue / 2` keeps `Top + Height` from overflowing.
                this.DrawLines(e.Graphics, this.lines, 0, new Rectangle(10, 10, this.page.ClientSize.Width - 20, int.MaxValue / 2));
            };
            this.Controls.Add(this.page);
            this.Controls.Add(buttons);
        }

        public IResourceServer ResourceServer { get; set; }
        public string ResourceServerNameSpace { get; set; }
        /// <summary>All pages joined, as printed.</summary>
        public string StringPrint { get; set; }
        /// <summary>The page shown.</summary>
        public string docString { get; set; }

        /// <summary>The button to the page before is enabled.</summary>
        public bool NextButton
        {
            get { return this.btnNext.Enabled; }
            set { this.btnNext.Enabled = value; }
        }

        /// <summary>The button to the following page is enabled.</summary>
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
            // Captions come from the resource server only when one is set; otherwise "Print"
            // stays.
            if (this.ResourceServer != null)
            {
                this.Text = this.ResourceServer.GetString("DTM_PRN_DevRep");
                this.btnPrint.Text = this.ResourceServer.GetString("DTGTrend_Print");
            }
            this.lines = ReportLines(this.docString);
            // 20 covers the 10-pixel margin above and below the lines drawn in Paint.
            int height = 20;
            using (Graphics graphics = this.page.CreateGraphics())
            {
                foreach (string[] line in this.lines)
                    height += this.LineHeight(graphics, line);
            }
            // Width 0 leaves only vertical scrolling; the height is the sum of the line heights,
            // so the scroll range fits the list exactly.
            this.page.AutoScrollMinSize = new Size(0, height);
            this.page.AutoScrollPosition = Point.Empty;
            this.page.Invalidate();
        }

        /// <summary>
        /// The headings, paragraphs and table rows of an HTML document, in their order, with their
        /// text decoded: a heading line starts with "h1".."h6", every other line with "", then
        /// its cells.
        /// </summary>
        private static List<string[]> ReportLines(string html)
        {
            List<string[]> result = new List<string[]>();
            // Removes the head first so nothing inside it is taken as a line.
            html = Regex.Replace(html ?? string.Empty, "<head>.*?</head>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Turns self-closing cells into empty pairs, e.g. "<td/>" into "<td></td>". The cell
            // pattern needs a closing tag, so an empty cell would otherwise be lost and shift the
            // later cells one column left.
            html = Regex.Replace(html, "<(td|th)([^>]*)/>", "<$1$2></$1>", RegexOptions.IgnoreCase);
            // The closing tag must match the opening one. Matches do not overlap, so a paragraph
            // inside a table row stays part of its cell's text.
            foreach (Match block in Regex.Matches(html, "<(h[1-6]|p|tr)\\b[^>]*>(.*?)</\\1>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                string kind = block.Groups[1].Value.ToLowerInvariant();
                List<string> line = new List<string>();
                // Element 0 marks the kind: "h1".."h6" for headings and "" for paragraphs and
                // rows. The text starts at element 1.
                line.Add(kind.StartsWith("h") ? kind : string.Empty);
                if (kind == "tr")
                {
                    foreach (Match cell in Regex.Matches(block.Groups[2].Value, "<(td|th)\\b[^>]*>(.*?)</\\1>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                        line.Add(PlainText(cell.Groups[2].Value));
                }
                else
                    line.Add(PlainText(block.Groups[2].Value));
                result.Add(line.ToArray());
            }
            return result;
        }

        private static string PlainText(string html)
        {
            // Tags are replaced by a space before decoding, so words on both sides of a tag stay
            // apart. A decoded "&lt;" is not stripped as a tag. Example: "a<br>b&amp;c" becomes "a
            // b&c".
            string text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " "));
            return Regex.Replace(text, "\\s+", " ").Trim();
        }

        /// <summary>
        /// Returns a new font the caller must dispose: h1 at 1.6 times the form's size, bold; other
        /// headings at 1.25 times, bold; everything else regular.
        /// </summary>
        private Font LineFont(string[] line)
        {
            if (line[0] == "h1")
                return new Font(this.Font.FontFamily, this.Font.Size * 1.6f, FontStyle.Bold);
            if (line[0].Length > 0)
                return new Font(this.Font.FontFamily, this.Font.Size * 1.25f, FontStyle.Bold);
            return new Font(this.Font, FontStyle.Regular);
        }

        private int LineHeight(Graphics graphics, string[] line)
        {
            using (Font font = this.LineFont(line))
                return (int)Math.Ceiling(font.GetHeight(graphics)) + (line[0].Length > 0 ? 12 : 4);
        }

        /// <summary>
        /// Draws the lines from the first given into the area, table cells in columns as wide as
        /// their widest cell; returns the first line that did not fit.
        /// </summary>
        private int DrawLines(Graphics graphics, List<string[]> drawn, int first, Rectangle area)
        {
            // Column widths are measured over the whole list, not just from `first`, so columns
            // stay aligned across printed pages.
            List<float> widths = new List<float>();
            using (Font font = new Font(this.Font, FontStyle.Regular))
            {
                foreach (string[] line in drawn)
                {
                    // Only non-heading lines with at least two cells count toward column widths;
                    // single-cell paragraphs would otherwise widen the first column.
                    for (int cell = 1; line[0].Length == 0 && line.Length > 2 && cell < line.Length; cell++)
                    {
                        if (widths.Count < cell)
                            widths.Add(0);
                        widths[cell - 1] = Math.Max(widths[cell - 1], graphics.MeasureString(line[cell], font).Width);
                    }
                }
            }

            float y = area.Top;
            for (int index = first; index < drawn.Count; index++)
            {
                string[] line = drawn[index];
                int height = this.LineHeight(graphics, line);
                // At least one line is always drawn per call, even if taller than the area.
                // Without `index > first`, such a line would produce empty pages forever.
                if (index > first && y + height > area.Bottom)
                    return index;
                float x = area.Left;
                using (Font font = this.LineFont(line))
                {
                    for (int cell = 1; cell < line.Length; cell++)
                    {
                        // Headings are drawn 8 pixels lower, inside their 12 extra pixels of
                        // height.
                        graphics.DrawString(line[cell], font, Brushes.Black, x, y + (line[0].Length > 0 ? 8 : 0));
                        // Multi-cell lines advance by the column's width plus a 20-pixel gap; a
                        // single-cell line has nothing after its text.
                        x += (line.Length > 2 ? widths[cell - 1] : 0) + 20;
                    }
                }
                y += height;
            }
            return drawn.Count;
        }
    }
}
