using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Parameterize's print page: the grid of the device's values that btnPrint fills and prints.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizePrintTests
    {
        /// <summary>Runs the screen's Load, as btnPrint does before its preview, and returns the grid's rows.</summary>
        private static string[][] LoadGrid(ParameterizeOpened opened)
        {
            opened.Screen.GetType().GetMethod("Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(opened.Screen, null);
            DataGridView grid = opened.Find<DataGridView>("dataGridView1");
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray()).ToArray();
        }

        private static string Value(string[][] rows, string parameter)
        {
            return rows.First(row => row[1] == parameter)[2];
        }

        /// <summary>The screen, after a load from the device has ended.</summary>
        private static ParameterizeOpened OpenLoadedFromDevice(Action<ScreenOpened> prepareDevice = null)
        {
            ParameterizeOpened opened = new ParameterizeOpened(prepareDevice);
            ScreenOpened.Answer(opened.Screen, DialogResult.No);
            Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "LoadFromDevice"));
            string tag = string.Empty;
            ScreenOpened.WaitFor(() => opened.Server.fncGetAsString(opened.Handle("tag"), ref tag) == GeneralCodes.OK && tag.Trim() == "FT-101" && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the device loaded");
            return opened;
        }


        [Fact]
        public void Load_ListsTheLoadedDevicesValuesWithTheirEnumerationTexts()
        {
            using (ParameterizeOpened opened = OpenLoadedFromDevice())
            {

                string[][] rows = LoadGrid(opened);

                Assert.Equal("FT-101", Value(rows, "Tag").Trim());
                // The device's operating mode and maximum flow (their defaults: Liquid Normal Volume, 1200).
                Assert.Equal(new[] { "Device Setup", "Operating Mode", "Liquid Mass" }, rows.Single(row => row[1] == "Operating Mode"));
                Assert.Equal("1500 m3/h", Value(rows, "Qmax DN"));
                Assert.Equal("Volume flow", Value(rows, "PV assignment"));
            }
        }

        /// <summary>
        /// The identity, contact, current output, display and internal RTD rows read the objects the
        /// device's records and the pages hold, and show the display's codes as the Display page does.
        /// </summary>
        [Fact]
        public void Load_ListsTheRevisionsSerialNumberContactAlarmDisplayAndRtdRows()
        {
            using (ParameterizeOpened opened = OpenLoadedFromDevice())
            {
                // The manufacturer as typed on the Factory Settings page, in the object its field binds.
                string manufacturer = opened.FindOn<DTGLabelTextUnit>("extras1", "dtgLabelTextUnit5").ObjectNameText;
                Assert.Equal(GeneralCodes.OK, opened.Server.fncPutStringValue(opened.Handle(manufacturer), "Flow Works"));

                string[][] rows = LoadGrid(opened);

                Assert.Equal(new[] { "4711", "1", "1", "Flow Works" },
                    new[] { "Device Serial no.", "Hardware Revision", "Software Revision", "Manufacturer Name" }.Select(name => Value(rows, name).Trim()));
                Assert.Equal("High alarm", Value(rows, "Iout at Alarm"));
                // Page 1 of the display: 1 line, volume flow; the flow rate with three decimals.
                Assert.Equal(new[] { "Off", "X.XXX", "DD-MM-YYYY", "1 line", "Volume flow", "Volume flow" },
                    new[] { "Autoscroll", "Flowrate Format", "Date/Time Format", "Display Mode", "1st Line", "Bargraph" }.Select(name => Value(rows, name)));
                Assert.Equal("Pt100", Value(rows, "Internal RTD Type"));
            }
        }

        /// <summary>
        /// A device measuring gas standard volume with the gas composition (AGA): the device's
        /// message, the temperature offset, hydrogen and carbon monoxide as the gas page binds
        /// them, and each compressibility factor, a number, under its temperature point.
        /// </summary>
        [Fact]
        public void Load_GasDevice_ListsMessageOffsetCompositionAndFactorsUnderTheirTemperatures()
        {
            using (ParameterizeOpened opened = OpenLoadedFromDevice(device => device.Transact(131, new[] { 5, 1, 0, 0, 0, 0, 0, 0 })))
            {
                string[][] rows = LoadGrid(opened);

                Assert.Equal("FLOW LINE 3 INLET", Value(rows, "Message").Trim());
                Assert.Equal("0 °C", Value(rows, "Temperature Offset Correction"));
                Assert.Equal(new[] { "0.5 %", "0 %" }, new[] { "Hydrogen", "Carbon monoxide" }.Select(name => Value(rows, name)));
                string[][] factors = rows.SkipWhile(row => row[1] != "Pressure 1").Skip(1).Take(7).ToArray();
                Assert.Equal(Enumerable.Range(1, 7).Select(point => "Temperature " + point), factors.Select(row => row[1]));
                Assert.All(factors, row => Assert.Equal("1", row[2]));
            }
        }

        /// <summary>
        /// Every print draws each name and value whole, in the widths the grid gives its columns,
        /// and the table stays on the page.
        /// </summary>
        [Fact]
        public void Load_EachPrintGivesTheNamesAndValuesTheirWholeWidth()
        {
            using (ParameterizeOpened opened = OpenLoadedFromDevice())
            {
                DataGridView grid = opened.Find<DataGridView>("dataGridView1");
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    for (int print = 0; print < 2; print++)
                    {
                        string[][] rows = LoadGrid(opened);
                        // The print draws the first two columns in the first one's width.
                        int[] widths = { grid.Columns[0].Width, grid.Columns[0].Width, grid.Columns[1].Width };
                        Assert.All(rows, row => Assert.All(Enumerable.Range(0, 3), column =>
                            Assert.True(graphics.MeasureString(row[column], grid.Font).Width <= widths[column], row[column] + " in " + widths[column])));
                        Assert.True(100 + widths.Sum() <= page.Width);
                    }
                }
            }
        }

        /// <summary>
        /// The print handler draws each row of the grid, page by page, and ends after its last row
        /// (a row the user could add would have no values to print).
        /// </summary>
        [Fact]
        public void PrintPage_PrintsEveryRowOverPagesAndEnds()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                int rows = LoadGrid(opened).Length;
                MethodInfo printPage = opened.Screen.GetType().GetMethod("printDocument1_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
                int pages = 0;
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    PrintPageEventArgs e;
                    do
                    {
                        e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                        printPage.Invoke(opened.Screen, new object[] { null, e });
                        pages++;
                    }
                    while (e.HasMorePages && pages < 100);
                }

                int perPage = 800 / opened.Find<DataGridView>("dataGridView1").Rows[0].Height + 1;
                Assert.Equal((rows + perPage - 1) / perPage, pages);
            }
        }
    }
}
