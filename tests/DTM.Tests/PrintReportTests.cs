/*
 * Tests the DTM's Print function: the function request opens the SelectPages form, the wanted
 * pages are ticked in its tree, Print is pressed, and the XMLView preview is read page by page.
 * PrintPages does the driving. Pressing Print returns only after the preview has closed, so the
 * preview is read from a WinForms timer that ticks inside the message loop running meanwhile. The
 * pages are compared against the device loaded over HART, against the DTM's own data set when
 * offline, and the Calibration screen's print button is checked for the page list it offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The DTM's Print function: the device report through DTMPrintView, its page selection and
    /// its preview.
    /// </summary>
    [Collection("Screens")]
    public class PrintReportTests
    {
        /// <summary>
        /// Starts the DTM's Print function, checks the pages named in the page selection, presses its
        /// Print button and returns the pages the preview shows, from the first on, and all pages
        /// joined as printed.
        /// </summary>
        private static List<string> PrintPages(ScreenOpened opened, string[] pages, out string printed)
        {
            // The selection form must already be open when this returns, since the next line looks
            // it up at once.
            Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "Print"));
            Form selection = Application.OpenForms.Cast<Form>().Single(form => form.Name == "SelectPages");
            TreeView tree = (TreeView)selection.Controls.Find("treeView1", true).Single();
            // Only the named pages stay checked; every other child of the report node is
            // unchecked, so a preselected page cannot slip in.
            foreach (TreeNode node in tree.Nodes[0].Nodes)
                node.Checked = pages.Contains(node.Text);

            List<string> shown = new List<string>();
            string joined = null;
            // A WinForms timer ticks on this thread every 100 ms, including inside the loop that
            // runs while the preview is open.
            Timer preview = new Timer();
            preview.Interval = 100;
            preview.Tick += delegate
            {
                XMLView view = Application.OpenForms.OfType<XMLView>().SingleOrDefault();
                // Ticks before the preview appears, or after it is hidden, do nothing.
                if (view == null || !view.Visible)
                    return;
                // StringPrint is taken on every visible tick, so the value kept is the last one
                // seen.
                joined = view.StringPrint;
                shown.Add(view.docString);
                // The >> button pages forward; once it is disabled the last page has been
                // recorded, so the timer stops and closing the preview lets the Print click
                // return.
                Button forward = ControlsInput.AllControls(view).OfType<Button>().First(button => button.Text == ">>");
                if (forward.Enabled)
                    forward.PerformClick();
                else
                {
                    preview.Stop();
                    view.Close();
                }
            };
            preview.Start();
            ((Button)selection.Controls.Find("btnPrint", true).Single()).PerformClick();
            // By this point the preview has closed and no further tick is needed.
            preview.Dispose();
            printed = joined;
            return shown;
        }

        [Fact]
        public void Print_OfTheLoadedDevice_PreviewsTheChosenPagesWithItsTagAndSetupValues()
        {
            using (ScreenOpened opened = new ScreenOpened("Calibration", "calibration-1"))
            {
                Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "LoadFromDevice"));
                string tag = string.Empty;
                // Loading is complete once the tag item reads FT-101 after trimming and
                // communication has stopped.
                ScreenOpened.WaitFor(() => opened.Server.fncGetAsString(opened.Handle("tag"), ref tag) == GeneralCodes.OK && tag.Trim() == "FT-101" && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the device loaded");

                string printed;
                List<string> pages = PrintPages(opened, new[] { "Identification", "Setup" }, out printed);

                // Only the two checked pages are previewed, Identification first.
                Assert.Equal(2, pages.Count);
                Assert.Contains("<h2>Identification</h2>", pages[0]);
                Assert.Contains("<td>FT-101</td>", pages[0]);
                Assert.Contains("Data from device", pages[0]);
                Assert.Contains("<h2>Setup</h2>", pages[1]);
                // The maximum flow the device holds (its default is 1200), and the operating mode's text.
                Assert.Contains("<td>Maximum flow of the meter size</td><td>1500</td><td>m3/h</td>", pages[1]);
                Assert.Contains("<td>Liquid Mass</td>", pages[1]);
                // The printed text has no # at all and carries the same tag and maximum flow as
                // the preview.
                Assert.DoesNotContain("#", printed);
                Assert.Contains("<td>FT-101</td>", printed);
                Assert.Contains("<td>1500</td>", printed);
                // Calibration was left unchecked, so its page heading must not be printed.
                Assert.DoesNotContain("Calibration</h2>", printed);
            }
        }

        [Fact]
        public void Print_Offline_ReportsTheDataSetTheDtmHolds()
        {
            // connect: false opens the screen without running Connect, so nothing has been read
            // from the device.
            using (ScreenOpened opened = new ScreenOpened("Calibration", "calibration-1", connect: false))
            {
                string printed;
                List<string> pages = PrintPages(opened, new[] { "Identification" }, out printed);

                // Offline the report comes from the DTM's own data set, not from the device.
                Assert.Single(pages);
                // The tag VT5 differs from the device's FT-101, so the page was filled without the
                // device.
                Assert.Contains("<td>Tag</td><td>VT5</td>", pages[0]);
                Assert.Contains("Data from database", pages[0]);
            }
        }

        [Fact]
        public void CalibrationPrintButton_OpensThePageSelectionOfTheReport()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                // The header bar's print button opens the same page selection that the Print
                // function opens.
                opened.Find<DTGHeaderBar>("dtgHeaderBar1").HeaderBarToolStripPrintButton.PerformClick();

                Form selection = Application.OpenForms.Cast<Form>().Single(form => form.Name == "SelectPages");
                TreeView tree = (TreeView)selection.Controls.Find("treeView1", true).Single();
                Assert.Equal("Device report", tree.Nodes[0].Text);
                // The report node offers exactly these three pages, in this order.
                Assert.Equal(new[] { "Identification", "Setup", "Calibration" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray());
                // The selection is closed without Print, so no preview opens.
                selection.Close();
            }
        }
    }
}
