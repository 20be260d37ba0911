/*
 * Checks the label, bar graph, item handler, status bar, header bar and trend on a screen against
 * the item server. The assertions show the server's starting values: flowMax 12.5, flow 50, flowLo
 * 10, flowHi 150, flowTop 200, unit m3/h. NewBarGraph only builds the bar graph and adds it, so
 * each test decides whether to register it. The bar graph's values and limits arrive only after
 * the connection item is set to Connected. The handler tests go through the handler's Register,
 * UnRegister, commit and discard, and check each state through ControlDataModifiedStatus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// DTGLabel (011), DTGBarGraph (005) and DTGCtrlItemHandler on a screen, through the item server.
    /// </summary>
    public class ControlsScreenTests : IDisposable
    {
        private readonly ControlsTestServer server = new ControlsTestServer();
        private readonly ControlsTestScreen screen = new ControlsTestScreen();

        public ControlsScreenTests()
        {
            screen.Texts["MODE_GAS"] = "Gas";
            screen.Texts["MODE_STEAM"] = "Steam";
        }

        public void Dispose()
        {
            screen.Dispose();
            server.Dispose();
        }

        private DTGBarGraph NewBarGraph()
        {
            DTGBarGraph bar = new DTGBarGraph();
            bar.Name = "barFlow";
            bar.ObjectNameValue = "flow";
            bar.ObjectNameUnit = "flowUnit";
            bar.ObjectNameMin = "flowMin";
            bar.ObjectNameMax = "flowTop";
            bar.ObjectNameLoLim = "flowLo";
            bar.ObjectNameHiLim = "flowHi";
            bar.CycleTimeValue = 1000;
            screen.Controls.Add(bar);
            return bar;
        }

        [Fact]
        public void Label_ShowsValue_AndEnumerationText()
        {
            DTGLabel value = new DTGLabel();
            value.ObjectNameLabel = "flowMax";
            DTGLabel mode = new DTGLabel();
            mode.ObjectNameLabel = "mode";
            screen.Controls.Add(value);
            screen.Controls.Add(mode);

            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)value).Register(server.Manager, screen));
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)mode).Register(server.Manager, screen));

            // Parsed with the invariant culture so the test machine's decimal separator cannot
            // change the result.
            Assert.Equal(12.5, double.Parse(value.Text, System.Globalization.CultureInfo.InvariantCulture));
            server.SetUInt("mode", 2);
            // A write after registration reaches the label, which shows the enumeration text for
            // 2.
            Assert.Equal("Steam", mode.Text);
        }

        [Fact]
        public void BarGraph_OpensWithZoomImages()
        {
            DTGBarGraph bar = NewBarGraph();
            PictureBox zoom = ControlsInput.Find<PictureBox>(bar);
            int images = 0;
            foreach (Control child in zoom.Parent.Controls)
            {
                PictureBox picture = child as PictureBox;
                if (picture != null && picture.Image != null)
                    images++;
            }
            // Counts the picture boxes beside the first one found that carry an image; the bar
            // graph has its two zoom images before any registration.
            Assert.Equal(2, images);
        }

        [Fact]
        public void BarGraph_ShowsValueWithLimitsWhenConnected()
        {
            DTGBarGraph bar = NewBarGraph();
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(server.Manager, screen));
            // Before the connection item is set, the limits are still empty.
            Assert.True(string.IsNullOrEmpty(bar.HiValue));

            server.SetUInt("&&private&&Connect", (int)ConnectionState.Connected);

            Assert.Equal(50, double.Parse(bar.Value, System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(10, double.Parse(bar.LoValue, System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(150, double.Parse(bar.HiValue, System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(200, double.Parse(bar.DevMaxValue, System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("m3/h", bar.Unit);
        }

        [Fact]
        public void BarGraph_PrecisionIsKeptAndReachesTheValueText()
        {
            DTGBarGraph bar = NewBarGraph();

            bar.Precision = 3;

            Assert.Equal(3, bar.Precision);
            // The precision set on the bar graph is passed on to its inner DTGLabelTextUnit.
            Assert.Equal(3, ControlsInput.Find<DTGLabelTextUnit>(bar).SetPrecision);
        }

        [Fact]
        public void BarGraph_RegisteredAgain_ItsStatusStillFollowsTheObject()
        {
            DTGBarGraph bar = NewBarGraph();
            bar.ObjectNameStatus = "mode";
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(server.Manager, screen));
            // Registering a second time must not cut the status part off from mode; the later
            // write of 2 still reaches it.
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(server.Manager, screen));

            server.SetUInt("mode", 2);
            Assert.Equal(2, ControlsInput.Find<DTGStatus>(bar).StatusValue);
        }

        [Fact]
        public void BarGraph_PaintsWhenSmall()
        {
            DTGBarGraph bar = NewBarGraph();
            bar.Height = 60;
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(server.Manager, screen));
            Control main = ControlsInput.AllControls(bar).First(control => control.Name == "pbxMain");
            // A height of 60 leaves pbxMain between 1 and 34 pixels tall. The test passes as long
            // as the paint below does not throw.
            Assert.InRange(main.Height, 1, 34);

            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(main.Width, main.Height))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
                ControlsInput.Raise(main, "OnPaint", new PaintEventArgs(graphics, main.ClientRectangle));
        }

        [Fact]
        public void BarGraph_OutOfRangeArrowEndsInsideTheEndItPointsTo()
        {
            DTGBarGraph bar = NewBarGraph();
            bar.Width = 300;
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(server.Manager, screen));
            server.SetUInt("&&private&&Connect", (int)ConnectionState.Connected);
            Control main = ControlsInput.AllControls(bar).First(control => control.Name == "pbxMain");
            // The test takes the bar to end 30 pixels from each side of pbxMain. A main width of
            // 280, for example, gives right = 250.
            int right = main.Width - 30;

            // 250 lies above flowTop of 200, so the arrow sits 20 to 40 pixels inside the right
            // end; with right = 250 that is 210 to 230. -50 below the minimum puts it 50 to 70
            // from the left edge.
            bar.Value = "250";
            AssertArrowSpan(main, right - 40, right - 20);
            bar.Value = "-50";
            AssertArrowSpan(main, 30 + 20, 30 + 40);
        }

        /// <summary>The black columns across the middle row of the bar run from first to last, to a pixel.</summary>
        private static void AssertArrowSpan(Control main, int first, int last)
        {
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(main.Width, main.Height))
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
                    ControlsInput.Raise(main, "OnPaint", new PaintEventArgs(graphics, main.ClientRectangle));
                // Taken as the bar's middle row, 10 pixels down plus half of half the height; a
                // height of 40 gives 10 + 20 / 2 = 20.
                int row = 10 + (int)(main.Height * 0.5) / 2;
                // A pixel counts as black when it is opaque and its red value is below 20.
                int[] black = Enumerable.Range(0, image.Width).Where(x => image.GetPixel(x, row).A == 255 && image.GetPixel(x, row).R < 20).ToArray();
                Assert.InRange(black.First(), first - 1, first + 1);
                // The last black column plus one gives an exclusive end; both ends allow one pixel
                // either way.
                Assert.InRange(black.Last() + 1, last - 1, last + 1);
            }
        }

        [Fact]
        public void CtrlItemHandler_CombinesStates_CommitAndDiscardReachEveryChild()
        {
            DTGCtrlItemHandler handler = new DTGCtrlItemHandler();
            screen.Controls.Add(handler);
            GroupBox group = new GroupBox();
            screen.Controls.Add(group);
            DTGLabelTextUnit first = new DTGLabelTextUnit();
            first.ObjectNameText = "flowMax";
            DTGLabelTextUnit second = new DTGLabelTextUnit();
            second.ObjectNameText = "damping";
            screen.Controls.Add(first);
            // The second field sits inside a GroupBox, so the handler must also reach nested
            // children.
            group.Controls.Add(second);

            Assert.Equal(GeneralCodes.OK, handler.Register(server.Manager, screen));
            Assert.True(handler.RegisterStatus);
            Assert.Equal(DataState.Unchanged, handler.ControlDataModifiedStatus());

            ControlsInput.TypeAndLeave(second, "7");
            // Typing and leaving makes the handler report Modified until CommitDataChanges writes
            // 7 to damping.
            Assert.Equal(DataState.Modified, handler.ControlDataModifiedStatus());
            Assert.True(handler.CommitDataChanges());
            Assert.Equal(DataState.Unchanged, handler.ControlDataModifiedStatus());
            Assert.Equal("7", server.Value("damping"));

            ControlsInput.TypeAndLeave(first, "8");
            // After leaving the first field, flowMax already reads 8 on the server.
            Assert.Equal("8", server.Value("flowMax"));
            ControlsInput.Type(second, "1x");
            // An unparsable entry in any child makes the combined state Invalid.
            Assert.Equal(DataState.Invalid, handler.ControlDataModifiedStatus());
            Assert.True(handler.DiscardDataChanges());
            Assert.Equal(DataState.Unchanged, handler.ControlDataModifiedStatus());
            // Discarding also brings flowMax back from the 8 written earlier to 12.5.
            Assert.Equal("12.5", server.Value("flowMax"));

            handler.UnRegister();
            Assert.False(handler.RegisterStatus);
        }

        [Fact]
        public void StatusBarHeaderBarAndTrend_FollowTheirItems()
        {
            screen.Texts["TIP_DEV"] = "Device data";
            DTGHeaderBar header = new DTGHeaderBar();
            header.ToolTipTextDevice = "TIP_DEV";
            DTGStatusBar status = new DTGStatusBar();
            DTGTrend trend = new DTGTrend();
            DTGCtrlItemHandler handler = new DTGCtrlItemHandler();
            screen.Controls.Add(header);
            screen.Controls.Add(status);
            screen.Controls.Add(trend);
            screen.Controls.Add(handler);

            Assert.Equal(GeneralCodes.OK, handler.Register(server.Manager, screen));
            // These items are set after the handler registers, and the status bar and header bar
            // follow them.
            server.SetUInt("&&private&&Connect", (int)ConnectionState.Connected);
            server.SetUInt("&&private&&DiagnosisStatus", (int)DeviceDiagnosisStatus.Failure);
            server.SetString("&&private_PM&&TagName", "FT-101");

            Assert.Equal(ConnectionState.Connected, status.ConnectionState);
            Assert.Equal(DeviceDiagnosisStatus.Failure, status.DeviceDiagnosisStatus);
            ToolStrip toolbar = null;
            foreach (Control part in header.Controls)
            {
                if (part is ToolStrip && !(part is MenuStrip))
                    toolbar = (ToolStrip)part;
            }
            Assert.Equal("Device data", toolbar.Items[0].ToolTipText);
            // The tag name shows up in some control one level below the header's own children.
            Assert.Contains(header.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()), c => c.Text == "FT-101");
            Assert.Equal(DataState.Unchanged, handler.ControlDataModifiedStatus());

            handler.UnRegister();
            server.SetUInt("&&private&&Connect", (int)ConnectionState.Disconnected);
            // After UnRegister, the disconnect no longer reaches the status bar, so it still shows
            // Connected.
            Assert.Equal(ConnectionState.Connected, status.ConnectionState);
        }
    }
}
