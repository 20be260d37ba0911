/*
 * Tests the device setup and input/output pages of Parameterize against the test's device. Open
 * shows a page with the screen's questions answered No, Put changes a server item and pumps the
 * message loop so the pages react, and On looks a control up on the first shown page. Tests change
 * the operating mode, the alarm selection or a unit and wait for field visibility or tool tips to
 * follow, or type values and find them at fixed offsets of the write under SETUP_WRITE after
 * Apply. A last test measures each field caption on three pages against its label width and its
 * status icon.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The device setup and input/output pages of Parameterize: filled from the device, their
    /// fields shown by operating mode and alarm selection, the limits recalculated with a unit,
    /// a changed value written with Apply.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizeSetupTests
    {
        /// <summary>Alarm and RTD selection, alarm currents, dampings, presets and temperature ranges (240).</summary>
        private const int SETUP_WRITE = 241;

        /// <summary>Parameterize with the setup or input/output page shown; its questions are answered No.</summary>
        private static ParameterizeOpened Open(string page)
        {
            ParameterizeOpened opened = new ParameterizeOpened();
            // Answered before the page is clicked, so any question the screen raises is declined
            // instead of blocking.
            ScreenOpened.Answer(opened.Screen, DialogResult.No);
            opened.Click(page);
            return opened;
        }

        /// <summary>
        /// Fails the test unless the server accepts the value. Application.DoEvents then runs
        /// queued UI work so the page's handlers have seen the value before the caller's checks.
        /// </summary>
        private static void Put(ScreenOpened opened, string itemName, int value)
        {
            Assert.Equal(GeneralCodes.OK, opened.Server.PutUIntValue(opened.Handle(itemName), value, false));
            Application.DoEvents();
        }

        /// <summary>
        /// Looks only on the first entry of ShownPages; with no page shown, the index throws.
        /// </summary>
        private static T On<T>(ParameterizeOpened opened, string name) where T : Control
        {
            return opened.FindOn<T>(opened.ShownPages()[0], name);
        }

        [Fact]
        public void FromDevice_ShowsTheDevicesOperatingModeAndItsValues()
        {
            using (ParameterizeOpened opened = Open("Device Setup"))
            {
                opened.ClickHeader("From device");

                // From device reads in the background, so the mode text read from the device is
                // awaited, and then the fields that mode shows.
                ScreenOpened.WaitFor(() => On<DTGLblCmbUnit>(opened, "cboOperatingMode").Text == "Liquid Mass", "the device's operating mode");
                ScreenOpened.WaitFor(() => On<DTGLabelTextUnit>(opened, "txtDampingQm").Visible, "the liquid mass fields");
                // The damping value of 2 comes from the device read.
                Assert.Equal("2", On<DTGLabelTextUnit>(opened, "txtDampingQm").DigitalText);
                Assert.False(On<DTGLabelTextUnit>(opened, "txtQmaxQn").Visible);
            }
        }

        [Fact]
        public void DeviceSetup_OperatingModeShowsItsControls()
        {
            using (ParameterizeOpened opened = Open("Device Setup"))
            {
                // Mode 11 shows the steam type, the compensation group and the mass range, and
                // hides the reference density and gas reference fields.
                Put(opened, "operatingMode", 11);
                ScreenOpened.WaitFor(() => On<DTGLblCmbUnit>(opened, "cboWaterSteamType").Visible, "steam mass shown");
                Assert.True(On<GroupBox>(opened, "grpCompensationSetting").Visible);
                Assert.True(On<DTGLabelTextUnit>(opened, "txtQmaxQm").Visible);
                Assert.False(On<DTGLabelTextUnit>(opened, "txtRefDensityValue").Visible);
                Assert.False(On<DTGLblCmbUnit>(opened, "cboGasRef").Visible);

                // Mode 0 shows the volume range and hides the compensation group and steam type
                // again, so the visibility follows each change.
                Put(opened, "operatingMode", 0);
                ScreenOpened.WaitFor(() => On<DTGLabelTextUnit>(opened, "txtQmaxQV").Visible, "liquid volume shown");
                Assert.False(On<GroupBox>(opened, "grpCompensationSetting").Visible);
                Assert.False(On<DTGLblCmbUnit>(opened, "cboWaterSteamType").Visible);
            }
        }

        [Fact]
        public void InputOutput_OperatingModeAndAlarmSelectionShowTheirFields()
        {
            using (ParameterizeOpened opened = Open("Input / Output"))
            {
                Assert.True(On<DTGLabelTextUnit>(opened, "txtHighAlarmValue").Visible);
                // Alarm selection 1 swaps the high alarm field for the low alarm field.
                Put(opened, "alarmSelection", 1);
                ScreenOpened.WaitFor(() => On<DTGLabelTextUnit>(opened, "txtLowAlarmValue").Visible, "the low alarm value");
                Assert.False(On<DTGLabelTextUnit>(opened, "txtHighAlarmValue").Visible);

                Assert.True(On<DTGLblCmbUnit>(opened, "cmbQVAssignment").Visible);
                // The same page also follows the operating mode: mode 0 hides the volume
                // assignment and the normal volume range.
                Put(opened, "operatingMode", 0);
                ScreenOpened.WaitFor(() => On<DTGLabelTextUnit>(opened, "txtQmaxQV").Visible, "the Qv range");
                Assert.False(On<DTGLblCmbUnit>(opened, "cmbQVAssignment").Visible);
                Assert.False(On<DTGLabelTextUnit>(opened, "txtQmaxQn").Visible);
            }
        }

        [Fact]
        public void InputOutput_LimitsOnLoadAndAfterAPressureUnitChange()
        {
            using (ParameterizeOpened opened = Open("Input / Output"))
            {
                // The lower ranges go up to their upper ranges, in the unit shown (bar).
                Assert.Equal("Min Limit : -1 ... Max Limit : 39", On<DTGLabelTextUnit>(opened, "txtPressureUpperRange").ToolTipText);
                Assert.Equal("Min Limit : 0 ... Max Limit : 17", On<DTGLabelTextUnit>(opened, "txtPressureAbsLowRange").ToolTipText);
                Assert.Equal("Min Limit : -200 ... Max Limit : 150", On<DTGLabelTextUnit>(opened, "txtTempLowerRange").ToolTipText);
                Assert.Equal("Min Limit : 0 ... Max Limit : 100", On<DTGLabelTextUnit>(opened, "txtGasContentLowRange").ToolTipText);

                // The expected limits are a hundred times those in bar, the bar-to-kPa factor: -1
                // becomes -100 and 39 becomes 3900.
                Put(opened, "dvPressureObj.unit", 12);

                // The sensor's limits (kPa) are shown in the new unit.
                ScreenOpened.WaitFor(() => On<DTGLabelTextUnit>(opened, "txtPressureUpperRange").ToolTipText == "Min Limit : -100 ... Max Limit : 3900", "the limits in kPa");
            }
        }

        [Fact]
        public void Apply_WritesTheChangedDampingAndAlarmValueToTheDevice()
        {
            using (ParameterizeOpened opened = Open("Device Setup"))
            {
                // The damping is typed on Device Setup and the alarm value on Input / Output
                // before a single Apply, so both land in the same write.
                ControlsInput.TypeAndLeave(On<DTGLabelTextUnit>(opened, "txtDampingQv"), "2.5");
                opened.Click("Input / Output");
                ControlsInput.TypeAndLeave(On<DTGLabelTextUnit>(opened, "txtHighAlarmValue"), "22.5");

                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(SETUP_WRITE) != null, "the download");
                // In that write the float at offset 2 is the alarm value and the float at offset
                // 10 is the volume damping.
                Assert.Equal(22.5f, ScreenOpened.FloatOf(opened.Device.LastWrite(SETUP_WRITE), 2));
                Assert.Equal(2.5f, ScreenOpened.FloatOf(opened.Device.LastWrite(SETUP_WRITE), 10));
            }
        }

        [Fact]
        public void Captions_OfTheSetupInputOutputAndFactoryPages_ReadWholeBeforeTheirStatusIcon()
        {
            using (ParameterizeOpened opened = Open("Device Setup"))
            {
                // Walks every DTGIntermediateLabelBase at any depth on the three pages, whichever
                // page is shown.
                foreach (string page in new[] { "deviceSetup1", "input_Output1", "extras1" })
                    foreach (DTGIntermediateLabelBase field in ControlsInput.AllControls(opened.Find<Control>(page)).OfType<DTGIntermediateLabelBase>())
                    {
                        Label caption = (Label)field.Controls["lblLabel"];
                        // The caption must fit its own label width and must end left of the
                        // field's PictureBox icon; each failure message names the page and the
                        // caption.
                        Assert.True(TextRenderer.MeasureText(caption.Text, caption.Font).Width <= caption.Width, page + ": " + caption.Text);
                        Assert.True(caption.Right <= ControlsInput.Part<PictureBox>(field).Left, page + ": " + caption.Text);
                    }
            }
        }
    }
}
