/*
 * Holds ParameterizeOpened, the helper the Parameterize test classes use to open and drive the
 * screen, and tests of the screen's tree, button row, header buttons, help and data source.
 * ParameterizeOpened's constructor waits until the overview group is visible, so each test starts
 * on the overview page. Click calls the screen's private tree MouseUp handler with a node found by
 * its text, and ShownPages reports which children of pnlMain are visible. Tests edit Qmax DN,
 * press row buttons and check the device's recorded writes and the frame's close and open
 * requests, waiting wherever the screen works in the background.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Parameterize screen as the frame opens it, once its first page is shown.
    /// </summary>
    public sealed class ParameterizeOpened : ScreenOpened
    {
        /// <summary>
        /// Passed to the base as the invoke id; OK and Cancel are expected to send exactly this id
        /// as a close request.
        /// </summary>
        public const string INVOKE_ID = "parameterize-1";

        /// <summary>
        /// Hands its arguments to ScreenOpened, then waits for the overview group to turn visible,
        /// so the screen shows its first page before the constructor returns.
        /// </summary>
        public ParameterizeOpened(Action<ScreenOpened> prepareDevice = null, SV4USER userLevel = SV4USER.USER_LEVEL_MAINTENANCE, bool locked = false)
            : base("Parameterize", INVOKE_ID, userLevel, locked, prepareDevice)
        {
            WaitFor(() => Find<GroupBox>("grpOverview").Visible, "the overview");
        }

        /// <summary>
        /// Searches only two levels: the root's children and their direct children. Single throws
        /// if no node or more than one node carries the text.
        /// </summary>
        public RadTreeNode Node(string text)
        {
            return Find<RadTreeView>("radTreeView1").Nodes[0].Nodes.Cast<RadTreeNode>()
                .SelectMany(node => new[] { node }.Concat(node.Nodes.Cast<RadTreeNode>()))
                .Single(node => node.Text == text);
        }

        /// <summary>Releases the mouse on the tree node, as a click on it does.</summary>
        public void Click(string nodeText)
        {
            // The private MouseUp handler is invoked directly with a null sender and a left-button
            // event for the node, since code cannot raise the tree's own mouse event.
            MethodInfo handler = Screen.GetType().GetMethod("RadTreeView1MouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            handler.Invoke(Screen, new object[] { null, new RadTreeViewMouseEventArgs(Node(nodeText), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            // Runs the UI work the handler queued, so the caller sees the page it switched to.
            Application.DoEvents();
        }

        /// <summary>Clicks the header's tool button with the text.</summary>
        public void ClickHeader(string text)
        {
            // Finds the ToolStrip inside the header bar. Single throws if no item or several items
            // carry the text.
            ToolStrip strip = ControlsInput.Find<ToolStrip>(Find<DTGHeaderBar>("dtgHeaderBar1"));
            strip.Items.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();
        }

        /// <summary>The pages of pnlMain that are shown.</summary>
        public string[] ShownPages()
        {
            // Visible children of pnlMain, by control name.
            return Find<Panel>("pnlMain").Controls.Cast<Control>().Where(page => page.Visible).Select(page => page.Name).ToArray();
        }

        /// <summary>The control of the page (pages may hold controls of the same name).</summary>
        public T FindOn<T>(string page, string name) where T : Control
        {
            // Searches every descendant of the named page only, so a control of the same name on
            // another page is not found; Single throws if the page holds two.
            return (T)Find<Control>(page).Controls.Find(name, true).Single();
        }

        public string Caption
        {
            get { return Find<Label>("lblCaption").Text; }
        }
    }

    /// <summary>
    /// The Parameterize screen: its tree and pages, the button row, the header's device and data
    /// source buttons.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizeTests
    {
        [Fact]
        public void Tree_EachNodeShowsItsPage()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                // Starts with only the overview shown and an Online caption.
                Assert.Equal(new[] { "grpOverview" }, opened.ShownPages());
                Assert.StartsWith("Parameterize", opened.Caption);
                Assert.EndsWith("Overview - Online", opened.Caption);
                string[][] pages =
                {
                    new[] { "Sensor", "devInfo_Sensor1" }, new[] { "Transmitter", "devInfo_Transmitter1" },
                    new[] { "Device Setup", "deviceSetup1" }, new[] { "Compressibility Factors", "medium_CompressibilityFactor1" },
                    new[] { "AGA/GERG Calculations", "medium1" }, new[] { "Input / Output", "input_Output1" },
                    new[] { "Diagnostics", "diagnostics1" }, new[] { "Totalizer", "totalizer1" }, new[] { "Display", "display1" },
                    new[] { "Factory Settings", "extras1" }, new[] { "Overview", "grpOverview" }
                };
                // Each node must show exactly its own page and put its text into the caption.
                // Overview is clicked last to check the way back.
                foreach (string[] page in pages)
                {
                    opened.Click(page[0]);
                    Assert.Equal(new[] { page[1] }, opened.ShownPages());
                    Assert.Contains(page[0], opened.Caption);
                }
                // Switching through all the pages leaves the screen undisposed.
                Assert.False(opened.Screen.IsDisposed);
            }
        }

        [Fact]
        public void OverviewButtons_LeadToTheirPages()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                // An overview button opens its page without the tree being used.
                opened.Find<Button>("btnTransInfo").PerformClick();
                Assert.Equal(new[] { "devInfo_Transmitter1" }, opened.ShownPages());
            }
        }

        /// <summary>
        /// Changes Qmax DN as an edit of the device setup page does. (Its object is not protected, so
        /// the page shows it read-only: the edit is marked on the box as an editable one marks it.)
        /// </summary>
        private static void EditQmaxDN(ParameterizeOpened opened, string value)
        {
            DTGLabelTextUnit box = opened.FindOn<DTGLabelTextUnit>("deviceSetup1", "txtQmaxDN");
            ControlsInput.TypeAndLeave(box, value);
            box.SetIcon = ParameterIcon.ShadowRed;
            // The item handler must report MODIFIED, or Apply and OK would have no change to
            // download.
            Assert.Equal(DataState.MODIFIED, opened.Find<DTGCtrlItemHandler>("dtgCtrlItemHandler1").ControlDataModifiedStatus());
        }

        [Fact]
        public void Apply_DownloadsTheChangedValuesWithParameterizeDownLoad()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                opened.Click("Device Setup");
                EditQmaxDN(opened, "1400");

                // RowButton(3) is Apply: it downloads and leaves the screen open, so no close
                // request is expected.
                opened.RowButton(3).PerformClick();

                // Parameterize_DownLoad ends with command 150 after 135, which carries Qmax DN.
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(150) != null, "the download");
                // Qmax DN is the float at offset 8 of the write under 135.
                Assert.Equal(1400f, ScreenOpened.FloatOf(opened.Device.LastWrite(135), 8));
                Assert.Empty(opened.Frame.CloseRequests);
            }
        }


        [Fact]
        public void Ok_DownloadsTheChangedValuesAndCloses()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                // The synchronize question that OK asks is answered No, yet the changed value is
                // still downloaded.
                AnsweringDlg dlg = ScreenOpened.Answer(opened.Screen, DialogResult.No);
                opened.Click("Device Setup");
                EditQmaxDN(opened, "1300");

                // RowButton(1) is OK.
                opened.RowButton(1).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(150) != null, "the download");
                Assert.Equal(1300f, ScreenOpened.FloatOf(opened.Device.LastWrite(135), 8));
                Assert.Equal(new[] { "Synchronize: Synchronize the data set with the device?" }, dlg.Questions.ToArray());
                Assert.Equal(new[] { ParameterizeOpened.INVOKE_ID }, opened.Frame.CloseRequests.ToArray());
            }
        }

        [Fact]
        public void Cancel_ClosesWithoutDownloading()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                opened.Click("Device Setup");
                EditQmaxDN(opened, "1300");

                // RowButton(2) is Cancel: it requests the close at once and nothing is written
                // under 135.
                opened.RowButton(2).PerformClick();

                Assert.Equal(new[] { ParameterizeOpened.INVOKE_ID }, opened.Frame.CloseRequests.ToArray());
                Assert.Null(opened.Device.LastWrite(135));
                // The changed value goes back; an untouched one stays as held, not as shown (1.013).
                Assert.Equal(1200f, opened.GetFloat("QvMaxDN"));
                Assert.Equal(1.01325f, opened.GetFloat("dvPressurePresetObj.UOM_PF_value0"));
            }
        }

        [Theory]
        [InlineData(SV4USER.USER_LEVEL_EXPERT, true, "Close")]
        [InlineData(SV4USER.Operator, false, "Close")]
        [InlineData(SV4USER.USER_LEVEL_EXPERT, false, "Cancel")]
        public void ButtonRow_FollowsTheUserLevelAndTheLock(SV4USER userLevel, bool locked, string secondButton)
        {
            // Editable only at the expert level without the lock. Then OK and Apply are visible
            // and the second button reads Cancel; in the other two cases it reads Close and OK and
            // Apply are hidden.
            using (ParameterizeOpened opened = new ParameterizeOpened(userLevel: userLevel, locked: locked))
            {
                bool editable = secondButton == "Cancel";
                Assert.Equal(editable, opened.RowButton(1).Visible);
                Assert.Equal(editable, opened.RowButton(3).Visible);
                Assert.Equal(secondButton, opened.RowButton(2).Text);
            }
        }

        [Fact]
        public void ToDevice_AtTheOperatorLevel_StaysDisabledAfterAConnect()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened(userLevel: SV4USER.Operator))
            {
                DTGHeaderBar header = opened.Find<DTGHeaderBar>("dtgHeaderBar1");
                // A disconnect followed by a connect: the From device button follows the
                // connection both ways, while To device stays disabled for the operator.
                Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "Disconnect"));
                ScreenOpened.WaitFor(() => !header.EnableFromDeviceButton, "the disconnect");

                Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "Connect"));
                ScreenOpened.WaitFor(() => header.EnableFromDeviceButton, "the connect");

                Assert.False(header.EnableToDeviceButton);
            }
        }

        /// <summary>Records the help the screen asks for.</summary>
        private sealed class RecordingHelp : IDlgHelp
        {
            public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

            public void ShowHelp(Control parent, int countryCode, string helpFile)
            {
                // For example, country code 1033 with the file gives "1033 \Data\VT5Help.chm".
                Shown.Add(countryCode + " " + helpFile);
            }
        }

        [Fact]
        public void HelpAndAbout_AskForTheHelpFileAndTheAboutView()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                RecordingHelp help = new RecordingHelp();
                // Replaces the private help object, so the help request is recorded instead of
                // opened.
                opened.Screen.GetType().GetField("_objHelp", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(opened.Screen, help);
                DTGHeaderBar header = opened.Find<DTGHeaderBar>("dtgHeaderBar1");

                header.HelpDTMToolStripMenuItem.PerformClick();
                header.AboutToolStripMenuItem.PerformClick();

                Assert.Equal(new[] { @"1033 \Data\VT5Help.chm" }, help.Shown.ToArray());
                // The About view is asked of the frame after the click returns, so the request is
                // awaited before the list is compared.
                ScreenOpened.WaitFor(() => opened.Frame.OpenRequests.Count > 0, "the open request");
                Assert.Equal(new[] { "About" }, opened.Frame.OpenRequests.ToArray());
            }
        }

        [Fact]
        public void FromDevice_FillsTheInformationPages()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                opened.Click("Sensor");
                // The sensor id is empty before any read, so the later value must come from the
                // device.
                Assert.Equal(string.Empty, opened.FindOn<DTGLabelTextUnit>("devInfo_Sensor1", "txtSensorID").DigitalText.Trim());

                opened.ClickHeader("From device");

                ScreenOpened.WaitFor(() => opened.FindOn<DTGLabelTextUnit>("devInfo_Sensor1", "txtSensorID").DigitalText.Trim() == "SN-4711-0815", "the sensor id");
                opened.Click("Transmitter");
                ScreenOpened.WaitFor(() => opened.FindOn<DTGLabelTextUnit>("devInfo_Transmitter1", "txtFirmwareVersion").DigitalText.Trim() == "01.04.02", "the firmware version");
            }
        }

        [Fact]
        public void LoadFromDevice_FillsTheInformationPages()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                // LoadFromDevice, sent as a DTM function request, fills the pages without the
                // header button.
                Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "LoadFromDevice"));
                opened.Click("Sensor");

                ScreenOpened.WaitFor(() => opened.FindOn<DTGLabelTextUnit>("devInfo_Sensor1", "txtSensorID").DigitalText.Trim() == "SN-4711-0815", "the sensor id");
            }
        }

        [Fact]
        public void DataSource_TheDatabaseKeepsApplyFromTheDevice()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                ScreenOpened.Answer(opened.Screen, DialogResult.No);
                opened.Click("Device Setup");
                // The database as the data source, as the header's database button sets it once the
                // data set is loaded.
                opened.Server.fncPutFloatValue(opened.Handle("&&private&&CurrentSource"), 1f);
                // A CurrentSource of 1 makes the caption end in Offline, and 2 turns it back to
                // Online.
                ScreenOpened.WaitFor(() => opened.Caption.EndsWith("Offline"), "the database source: " + opened.Caption);
                EditQmaxDN(opened, "1400");

                // With the database as the source, Apply writes nothing under 135. DoEvents lets
                // Apply's work run before that check, since there is no write to wait for.
                opened.RowButton(3).PerformClick();
                Application.DoEvents();
                Assert.Null(opened.Device.LastWrite(135));

                opened.Server.fncPutFloatValue(opened.Handle("&&private&&CurrentSource"), 2f);
                ScreenOpened.WaitFor(() => opened.Caption.EndsWith("Online"), "the device source: " + opened.Caption);
            }
        }

        [Fact]
        public void DataSource_TheDatabaseButtonLoadsTheDatasetTheDtmSaved()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                ScreenOpened.Answer(opened.Screen, DialogResult.No);
                // The data set is saved while Qmax DN is 1200 and changed to 1400 after the save,
                // so the 1200 after the Database button shows the saved set was loaded.
                Assert.True(((IDtm)opened.Dtm).InvokeFunctionRequest(Guid.NewGuid().ToString(), "SaveToDataBase"));
                opened.Server.fncPutFloatValue(opened.Handle("QvMaxDN"), 1400f);

                opened.ClickHeader("Database");

                ScreenOpened.WaitFor(() => opened.Caption.EndsWith("Offline"), "the database source: " + opened.Caption);
                Assert.Equal(1200f, opened.GetFloat("QvMaxDN"));
            }
        }

        [Fact]
        public void Tree_InAGasMode_TheGasComputeTypeSwitchesTheCompressibilityFactors()
        {
            // Gas standard volume (mode 5) with gas compute type 1 (ideal gas).
            using (ParameterizeOpened opened = new ParameterizeOpened(device => device.Transact(131, new[] { 5, 1, 0, 0, 0, 0, 0, 0 })))
            {
                // The fifth child of the root. Its first child is the node that the gas compute
                // type disables.
                RadTreeNode gas = opened.Find<RadTreeView>("radTreeView1").Nodes[0].Nodes[4];
                opened.ClickHeader("From device");
                ScreenOpened.WaitFor(() => gas.Enabled && gas.Nodes[0].Enabled, "the gas nodes enabled");

                // Gas compute type 0 (none).
                opened.Transact(131, new[] { 5, 0, 0, 0, 0, 0, 0, 0 });
                // Read again from the device, so the screen sees the new compute type; the gas
                // node itself stays enabled.
                opened.ClickHeader("From device");
                ScreenOpened.WaitFor(() => !gas.Nodes[0].Enabled, "the compressibility factors disabled");

                Assert.True(gas.Enabled);
            }
        }

        [Fact]
        public void Tree_InLiquidMass_InputOutputIsEnabled()
        {
            using (ParameterizeOpened opened = new ParameterizeOpened())
            {
                opened.ClickHeader("From device");
                // The device's operating mode: 2, Liquid Mass.
                ScreenOpened.WaitFor(() => opened.GetUInt("operatingMode") == 2 && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the operating mode loaded");

                // The wait above also requires communication to have ended, so the tree's enabling
                // is up to date when checked.
                Assert.True(opened.Node("Input / Output").Enabled);
            }
        }
    }
}
