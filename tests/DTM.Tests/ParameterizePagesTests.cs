/*
 * Drives the Diagnostics, Display and Factory Settings pages of an opened Parameterize screen and
 * checks what they show and what they write to the test's device. Opened swaps the screen's
 * private dialog field for an AnsweringDlg, so prompts are recorded rather than shown. AnswerOn
 * does the same for a dialog field held by one page; the tests call it after clicking that page.
 * Each test then presses page buttons or sets control values and polls with ScreenOpened.WaitFor
 * until background communication has ended. It then inspects the device's last write recorded
 * under a command number, or the page's controls and held values, reaching private fields by
 * reflection where needed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using HartDevice;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Diagnostics, Display and Factory Settings pages of the Parameterize screen.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizePagesTests
    {
        /// <summary>
        /// Implements IDlg so that message boxes are recorded instead of shown. Each DTGMessageBox
        /// call appends "caption: text" to Messages and returns an answer; the other members do
        /// nothing or return empty values.
        /// </summary>
        private sealed class AnsweringDlg : IDlg
        {
            /// <summary>
            /// Kept in call order. Tests compare it whole with an array, so an extra or a missing
            /// prompt fails the assertion.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public IAppletItemManager AppletItemMngRef { get; set; }

            public string GetInstallationRoot { get { return string.Empty; } }

            public void DTGErrorMsg(string source, SeverityLevel severity, string message) { }

            public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId)
            {
                Messages.Add(caption + ": " + text);
                // Only MessageBoxButtons.OK is answered OK; any other set, such as YesNo or
                // YesNoCancel, gets No, which declines a question like saving changes on closing.
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.No;
            }

            public void CleanUp() { }
        }

        /// <summary>
        /// The screen opened, its questions (save the changes on closing) answered No.
        /// </summary>
        private static ParameterizeOpened Opened(SV4USER userLevel = SV4USER.USER_LEVEL_MAINTENANCE)
        {
            ParameterizeOpened opened = new ParameterizeOpened(userLevel: userLevel);
            // If the private field is renamed, GetField returns null and SetValue throws
            // NullReferenceException, so every test that opens the screen this way fails at once.
            opened.Screen.GetType().GetField("_objDlg", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(opened.Screen, new AnsweringDlg());
            return opened;
        }

        /// <summary>
        /// Puts a fresh AnsweringDlg into the named private field of a page control found by name
        /// and returns it, so only that page's prompts land in it. The field name differs by page:
        /// _objDlg on diagnostics1, objDlg on extras1.
        /// </summary>
        private static AnsweringDlg AnswerOn(ParameterizeOpened opened, string page, string field)
        {
            AnsweringDlg dlg = new AnsweringDlg();
            Control control = opened.Find<Control>(page);
            control.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, dlg);
            return dlg;
        }

        [Fact]
        public void Diagnostics_SelfCheck_StartsTheCheckThenReadsTheDiagnosisValues()
        {
            // Opens at the expert level rather than Opened's default maintenance level.
            using (ParameterizeOpened opened = Opened(SV4USER.USER_LEVEL_EXPERT))
            {
                opened.Click("Diagnostics");
                AnsweringDlg dlg = AnswerOn(opened, "diagnostics1", "_objDlg");
                Button start = opened.FindOn<Button>("diagnostics1", "btnStartSensorSelfCheck");
                Assert.True(start.Enabled);
                // SNR is 0 before the check, so the later wait for 42.5 can only pass once values
                // have been read after the check.
                Assert.Equal(0f, opened.GetFloat("SNR"));

                start.PerformClick();

                // The check runs in the background and its message box comes only at its end, so
                // waiting for the message orders the assertions that follow.
                ScreenOpened.WaitFor(() => dlg.Messages.Count > 0, "the self-check's message");
                // A write recorded under command 140 shows that the check reached the device.
                Assert.NotNull(opened.Device.LastWrite(140));
                Assert.Equal(new[] { "Sensor Self Check: Sensor Self Check completed, please check Diagnosis Conditions" }, dlg.Messages.ToArray());
                // The held value and then the text box are polled separately, because the box is
                // updated after the value arrives.
                ScreenOpened.WaitFor(() => opened.GetFloat("SNR") == 42.5f, "the diagnosis values read");
                ScreenOpened.WaitFor(() => opened.FindOn<DTGLabelTextUnit>("diagnostics1", "txtSNR").Text.StartsWith("42.5"), "the SNR shown");
            }
        }

        [Fact]
        public void Diagnostics_Trend_DrawsTheObservedValuesOfTheOperatingMode()
        {
            using (ParameterizeOpened opened = Opened())
            {
                opened.Click("Diagnostics");
                DTGTrend trend = opened.FindOn<DTGTrend>("diagnostics1", "dtgTrend1");
                Assert.True(trend.Visible);
                // Operating mode 1 (liquid normal volume) shows Qv, Qn, the temperature and the vortex frequency.
                Assert.Equal("1;2;7;8", Text(opened, "TREND_FILTER_DUMMY"));
                // channels is a private list of DTGTrend; its count must reach 4, one per entry of
                // the filter "1;2;7;8", before channel 0 is read.
                FieldInfo channelsField = typeof(DTGTrend).GetField("channels", BindingFlags.Instance | BindingFlags.NonPublic);
                ScreenOpened.WaitFor(() => ((IList)channelsField.GetValue(trend)).Count == 4 && ChannelValue(trend, 0) == 12.5, "the volume flow on the trend");
                // Compared to three decimal places because the channel value is a double.
                Assert.Equal(87.3, ChannelValue(trend, 3), 3);
            }
        }

        /// <summary>
        /// The server's return code is ignored, so the result stays null if the server never sets
        /// the text.
        /// </summary>
        private static string Text(ScreenOpened opened, string item)
        {
            string text = null;
            opened.Server.fncGetAsString(opened.Handle(item), ref text, false);
            return text;
        }

        /// <summary>
        /// Reads the private Value field of one channel by reflection. The cast throws
        /// InvalidCastException if the field holds anything but a double, and an index past the
        /// list's end throws.
        /// </summary>
        private static double ChannelValue(DTGTrend trend, int index)
        {
            object channel = ((IList)typeof(DTGTrend).GetField("channels", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(trend))[index];
            return (double)channel.GetType().GetField("Value", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(channel);
        }

        [Fact]
        public void Display_ModeEnablesItsLines_ApplyWritesIt()
        {
            using (ParameterizeOpened opened = Opened())
            {
                opened.Click("Display");
                DTGLblCmbUnit mode = opened.FindOn<DTGLblCmbUnit>("display1", "cboDisplayModeOP1");
                // The second line starts disabled, so the assertion after the mode change shows
                // the change enabled it.
                Assert.False(opened.FindOn<DTGLblCmbUnit>("display1", "cbo2ndLineOP1").Enabled);

                // Index 2 enables the second and third lines but not the bargraph. The page's
                // handlers do the enabling, so the third line is awaited before the other two are
                // checked.
                mode.SelectedIndex = 2;

                ScreenOpened.WaitFor(() => opened.FindOn<DTGLblCmbUnit>("display1", "cbo3rdLineOP1").Enabled, "the 3rd line enabled");
                Assert.True(opened.FindOn<DTGLblCmbUnit>("display1", "cbo2ndLineOP1").Enabled);
                Assert.False(opened.FindOn<DTGLblCmbUnit>("display1", "cboBargraphOP1").Enabled);

                // RowButton(3) is Apply. The wait also requires communication to have ended, so
                // the write under 255 is complete before its bytes are read.
                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(255) != null && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the display settings written");
                // Byte 0 of the display write carries the selected mode index, 2.
                Assert.Equal(2, opened.Device.LastWrite(255)[0]);
            }

        }

        [Fact]
        public void Display_ContrastCanBeTyped_AFractionGoesBack_ApplyWritesIt()
        {
            using (ParameterizeOpened opened = Opened())
            {
                opened.Click("Display");
                DTGLabelTextUnit contrast = opened.FindOn<DTGLabelTextUnit>("display1", "txtContrast");
                // The text part must be editable for the typed input below to reach the control.
                Assert.False(ControlsInput.Part<TextBox>(contrast).ReadOnly);
                // Kept so the field can be checked for having gone back after the rejected
                // fraction.
                string shown = contrast.DigitalText;

                // The whole-number contrast takes no fraction: the field goes back.
                ControlsInput.TypeAndLeave(contrast, "6.5");
                Assert.Equal(shown, contrast.DigitalText);
                // Typing a valid whole number without leaving the field is enough to mark it
                // modified with the red shadow icon.
                ControlsInput.Type(contrast, "60");
                Assert.Equal(ParameterIcon.ShadowRed, contrast.SetIcon);
                // OnLeave is raised by hand to commit the typed 60 before Apply.
                ControlsInput.Raise(ControlsInput.Part<TextBox>(contrast), "OnLeave", System.EventArgs.Empty);
                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(255) != null && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the display settings written");
                // Byte 20 of the display write holds the contrast, 60.
                Assert.Equal(60, opened.Device.LastWrite(255)[20]);
            }
        }

        /// <summary>
        /// Enters service mode, which the test then checks has enabled the validate button, types
        /// the password and validates it. CommitParameterChange is called explicitly so the typed
        /// text is in its object before validation reads it.
        /// </summary>
        private static void EnterPassword(ParameterizeOpened opened, string password)
        {
            opened.FindOn<Button>("extras1", "btnEnterServiceMode").PerformClick();
            Button validate = opened.FindOn<Button>("extras1", "btnValidatePassword");
            Assert.True(validate.Enabled);
            DTGLabelTextUnit box = opened.FindOn<DTGLabelTextUnit>("extras1", "txtPassword");
            ControlsInput.TypeAndLeave(box, password);
            ((IRegUnregister)box).CommitParameterChange();
            validate.PerformClick();
        }

        [Fact]
        public void FactorySettings_WrongServicePasswordKeepsTheGroupsLocked_TheRightOneUnlocksThemAndQmaxIsWritten()
        {
            using (ParameterizeOpened opened = Opened())
            {
                opened.Click("Factory Settings");
                // On this page the dialog field is objDlg, without the underscore.
                AnsweringDlg dlg = AnswerOn(opened, "extras1", "objDlg");
                Button download = opened.FindOn<Button>("extras1", "btnDownloadQmax");
                Assert.False(opened.FindOn<Button>("extras1", "btnValidatePassword").Enabled);

                // A wrong password gives exactly one refusal message and leaves both the download
                // button and groupBox3 disabled.
                EnterPassword(opened, "WRONG");

                ScreenOpened.WaitFor(() => dlg.Messages.Count > 0, "the password refused");
                Assert.Equal(new[] { "Writing QMax DN: Password entered is incorrect" }, dlg.Messages.ToArray());
                Assert.False(download.Enabled);
                Assert.False(opened.FindOn<GroupBox>("extras1", "groupBox3").Enabled);

                // The device's service code unlocks both. Assert.Single below then proves that no
                // second message was shown.
                EnterPassword(opened, HartDeviceStandIn.SERVICE_CODE);

                ScreenOpened.WaitFor(() => download.Enabled, "the Qmax download unlocked");
                Assert.True(opened.FindOn<GroupBox>("extras1", "groupBox3").Enabled);
                Assert.Single(dlg.Messages);
                DTGLabelTextUnit qmax = opened.FindOn<DTGLabelTextUnit>("extras1", "txtQmaxDN");
                // Qmax DN is typed only after the unlock, since the download button is disabled
                // until then.
                ControlsInput.TypeAndLeave(qmax, "1500");

                download.PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(135) != null && !opened.Dtm.ObjAlwaysView.CommunicationActive, "Qmax DN written");
                // The float at offset 8 of the write under 135 carries Qmax DN. The download
                // button turns disabled again after the write.
                Assert.Equal(1500f, ScreenOpened.FloatOf(opened.Device.LastWrite(135), 8));
                Assert.False(download.Enabled);
            }
        }
    }
}
