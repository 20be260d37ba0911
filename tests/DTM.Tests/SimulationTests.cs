/*
 * Tests the Simulation screen through SimulationOpened, which sets the device's operating mode
 * with command 131, and optionally a simulation mode with 146, before the DTM connects, then waits
 * until the screen's upload is shown. Most tests pick a mode in cboSimulationMode, type into the
 * field that mode enables and press a row button. They then check what the device received through
 * LastWrite and what its command 3 reports afterwards. Questions from the screen are answered OK
 * and recorded in Dlg, and close requests reach the test frame, so both can be asserted.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Simulation screen: the mode read from the device (HART 145), the field each mode
    /// enables, Apply downloading the simulated value (211, 146) and the device simulating it, and
    /// OK ending the simulation.
    /// </summary>
    [Collection("Screens")]
    public class SimulationTests
    {
        /// <summary>
        /// Command 146 carries the simulation mode byte followed by the simulated value as a
        /// big-endian float.
        /// </summary>
        private const int WRITE_MODE = 146;
        /// <summary>
        /// Command 211 carries the simulated values of other modes; the medium temperature is at
        /// byte offset 8.
        /// </summary>
        private const int WRITE_VALUES = 211;

        /// <summary>The Simulation screen as the frame opens it, once its upload has shown.</summary>
        private sealed class SimulationOpened : ScreenOpened
        {
            /// <summary>
            /// Assigned only after the upload, so questions raised while opening are not recorded
            /// here.
            /// </summary>
            public readonly AnsweringDlg Dlg;

            public SimulationOpened(int[] modeData = null, int operatingMode = 2)
                : base("Simulation", "simulation-1", SV4USER.USER_LEVEL_EXPERT, prepareDevice: opened =>
                {
                    // The operating mode goes in the first byte with seven zero bytes after it;
                    // MassFields_ShownOnlyForAMassOperatingMode shows it decides which flow fields
                    // are visible.
                    opened.Transact(131, new[] { operatingMode, 0, 0, 0, 0, 0, 0, 0 });
                    if (modeData != null)
                        opened.Transact(WRITE_MODE, modeData);
                })
            {
                // The upload is done when aiSimulationData reads 12 within 1e-6; only after that
                // does the combo box follow the device's simulationMode.
                WaitFor(() => Math.Abs(GetFloat("aiSimulationData") - 12f) < 1e-6, "the simulation upload");
                WaitFor(() => Mode.SelectedIndex == GetUInt("simulationMode"), "the simulation mode shown");
                // Answering OK is what lets OK on the screen go on to end the simulation and
                // close.
                Dlg = Answer(Screen, DialogResult.OK);
            }

            public DTGLblCmbUnit Mode
            {
                get { return Find<DTGLblCmbUnit>("cboSimulationMode"); }
            }

            /// <summary>Chooses the simulation mode and returns the field, once it is enabled.</summary>
            public DTGLabelTextUnit Choose(int mode, string fieldName)
            {
                // The field may be enabled only once posted work has run, so the wait below is
                // needed.
                Mode.SelectedIndex = mode;
                DTGLabelTextUnit field = Find<DTGLabelTextUnit>(fieldName);
                WaitFor(() => field.Enabled, fieldName + " enabled");
                return field;
            }
        }


        /// <summary>Simulation mode 1 (Qv in units) with a simulated Qv of 250.</summary>
        private static readonly int[] QV_SIMULATED = { 1, 67, 122, 0, 0, 0, 0, 0, 0 };

        [Fact]
        public void Opens_WithTheDevicesMode_OnlyItsFieldEnabled()
        {
            // After mode byte 1, the bytes 67, 122, 0, 0 are 0x437A0000, the big-endian float 250,
            // which the screen shows as QvSim.
            using (SimulationOpened opened = new SimulationOpened(QV_SIMULATED))
            {
                Assert.Equal(1, opened.Mode.SelectedIndex);
                Assert.Equal("Volume flow [units]", opened.Mode.Text);
                Assert.Equal("Simulation", opened.Find<Label>("lblWindowName").Text);
                Assert.True(opened.Find<DTGLabelTextUnit>("txtVolumeFlowUnits").Enabled);
                Assert.Equal(250f, opened.GetFloat("QvSim"));
                Assert.False(opened.Find<DTGLabelTextUnit>("tempLOut").Enabled);
                Assert.True(opened.Screen.Enabled);
                // On this screen row buttons 1 to 3 read OK, Cancel and Apply.
                Assert.Equal(new[] { "OK", "Cancel", "Apply" }, new[] { opened.RowButton(1).Text, opened.RowButton(2).Text, opened.RowButton(3).Text });
            }
        }

        [Fact]
        public void MassFields_ShownOnlyForAMassOperatingMode()
        {
            // Operating mode 3 shows the mass flow field, and mode 0 hides both mass fields while
            // keeping the volume field.
            using (SimulationOpened opened = new SimulationOpened(operatingMode: 3))
            {
                Assert.True(opened.Find<DTGLabelTextUnit>("txtMassFlowUnits").Visible);
            }
            using (SimulationOpened opened = new SimulationOpened(operatingMode: 0))
            {
                Assert.False(opened.Find<DTGLabelTextUnit>("txtMassFlowUnits").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtMassFlowPercentage").Visible);
                Assert.True(opened.Find<DTGLabelTextUnit>("txtVolumeFlowUnits").Visible);
            }
        }

        [Fact]
        public void ChoosingAMode_EnablesItsFieldOnly()
        {
            using (SimulationOpened opened = new SimulationOpened())
            {
                // Without mode data the device reports simulation mode 0, and the current output
                // field stays disabled.
                Assert.Equal(0, opened.Mode.SelectedIndex);
                Assert.False(opened.Find<DTGLabelTextUnit>("tempLOut").Enabled);

                // Index 7 enables tempLOut and disables the fields of the other modes.
                opened.Mode.SelectedIndex = 7;

                ScreenOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("tempLOut").Enabled, "the current output field enabled");
                Assert.False(opened.Find<DTGLabelTextUnit>("txtVolumeFlowUnits").Enabled);
                Assert.False(opened.Find<DTGLblCmbUnit>("cboLogicDO").Enabled);
            }
        }

        [Fact]
        public void Apply_DownloadsTheSimulatedQv_TheDeviceAnswersWithIt()
        {
            using (SimulationOpened opened = new SimulationOpened())
            {
                DTGLabelTextUnit qv = opened.Choose(1, "txtVolumeFlowUnits");
                Assert.False(ControlsInput.Part<TextBox>(qv).ReadOnly);
                ControlsInput.TypeAndLeave(qv, "123.5");

                // Apply, row button 3, downloads with 146 and 211 while the screen stays open.
                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_MODE) != null, "the simulation download");
                int[] written = opened.Device.LastWrite(WRITE_MODE);
                Assert.Equal(1, written[0]);
                // FloatOf reads bytes 1 to 4 big-endian, after the mode byte 1.
                Assert.Equal(123.5f, ScreenOpened.FloatOf(written, 1));
                Assert.NotNull(opened.Device.LastWrite(WRITE_VALUES));
                // The device's primary variable (Qv) follows the simulated value.
                Assert.Equal(123.5f, opened.DeviceFloat(3, 5));
                // Apply neither asks a question nor asks the frame to close the screen.
                Assert.Empty(opened.Dlg.Questions);
                Assert.Empty(opened.Frame.CloseRequests);
            }
        }

        /// <summary>A medium temperature outside its limits (-200...450 °C) is refused and the field goes back.</summary>
        [Fact]
        public void Apply_AMediumTemperatureOutsideItsLimits_IsRefused_OneWithinGoesOut()
        {
            using (SimulationOpened opened = new SimulationOpened())
            {
                DTGLabelTextUnit temperature = opened.Choose(5, "txtTempMedium");
                // Kept so the text can be compared after the refusal.
                string shown = temperature.DigitalText;

                ControlsInput.TypeAndLeave(temperature, "500");

                // 500 lies above the 450 °C limit, so the field shows its earlier text again and
                // its item never takes 500.
                Assert.Equal(shown, temperature.DigitalText);
                Assert.NotEqual(500f, opened.GetFloat("temperatureSim_Obj.UOM_PF_value0"));
                ControlsInput.TypeAndLeave(temperature, "85.5");
                opened.RowButton(3).PerformClick();
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_VALUES) != null, "the simulation download");
                // 85.5 is within the limits and goes out in command 211 as a big-endian float at
                // byte offset 8.
                Assert.Equal(85.5f, ScreenOpened.FloatOf(opened.Device.LastWrite(WRITE_VALUES), 8));
            }
        }

        [Fact]
        public void Ok_WithAModeOn_Tells_EndsTheSimulation_AndCloses()
        {
            using (SimulationOpened opened = new SimulationOpened(QV_SIMULATED))
            {
                // The device is already simulating the 250 written before connecting.
                Assert.Equal(250f, opened.DeviceFloat(3, 5));

                // OK with a mode on first informs through Dlg, then writes mode 0 and asks the
                // frame to close.
                opened.RowButton(1).PerformClick();

                Assert.Equal(new[] { "Information: The simulation is ended when this window closes." }, opened.Dlg.Questions.ToArray());
                // LastWrite(146) is not null here, because the mode data was written before
                // connecting; the wait ends when its mode byte becomes 0.
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_MODE)[0] == 0, "the simulation terminated");
                // Command 211 was never written, neither while opening nor when ending the
                // simulation.
                Assert.Null(opened.Device.LastWrite(WRITE_VALUES));
                Assert.NotEqual(250f, opened.DeviceFloat(3, 5));
                // The frame is asked once to close, with the invoke id the screen was opened with.
                Assert.Equal(new[] { "simulation-1" }, opened.Frame.CloseRequests.ToArray());
            }
        }
    }
}
