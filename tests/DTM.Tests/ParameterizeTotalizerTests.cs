/*
 * Drives the Totalizer page of the Parameterize screen and checks both sides: what its buttons and
 * preset box write to the device, and what the device's totals read back with command 137. Each
 * test gets a ParameterizeOpened from OpenedOnTheTotalizerPage and works inside a using block, so
 * the screen and the DTM are released at the end. Before a written command is checked,
 * ScreenOpened.WaitFor is used until the command has arrived.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Parameterize's Totalizer page: its buttons write the totalizer commands 182-185 to the
    /// device stand-in, and the preset box reads the preset back.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizeTotalizerTests
    {
        /// <summary>
        /// DeviceFloat decodes big-endian floats from this command's answer: the one at offset 0 is
        /// cleared by the actual-volume reset, and the one at offset 4 is left alone by it.
        /// </summary>
        private const int TOTALS_READ = 137;
        private const int TOTALIZER_RESET = 182;
        private const int TOTALIZER_PRESET = 185;

        [Fact]
        public void ResetOfTheActualVolume_WritesItsCommand_AndTheDeviceTotalIsZero()
        {
            using (ParameterizeOpened opened = OpenedOnTheTotalizerPage())
            {
                // Before the click the first total is about 10235, so its later drop into 0..1
                // shows that the reset acted.
                Assert.InRange(opened.DeviceFloat(TOTALS_READ, 0), 10234.5, 10236);

                opened.FindOn<Button>("totalizer1", "btnResetTotActVol").PerformClick();

                // The click writes through the DTM off the calling path; WaitFor pumps the
                // window's messages until the write has reached the device.
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(TOTALIZER_RESET) != null, "the reset command");
                // The reset command carries a single data byte of 0.
                Assert.Equal(new[] { 0 }, opened.Device.LastWrite(TOTALIZER_RESET));
                Assert.InRange(opened.DeviceFloat(TOTALS_READ, 0), 0, 1);
                // The second total, about 9200, is unchanged, so only the first total was reset.
                Assert.InRange(opened.DeviceFloat(TOTALS_READ, 4), 9200.25, 9210);
            }
        }

        /// <summary>
        /// The typed preset goes out with command 185 (its bytes reversed by the page, so the
        /// device reads the double least significant byte first), the box reads it back after the
        /// preset, and the device's total is the preset.
        /// </summary>
        [Fact]
        public void PresetOfTheActualVolume_SendsTheTypedValue_AndReadsItBack()
        {
            using (ParameterizeOpened opened = OpenedOnTheTotalizerPage())
            {
                DTGLabelTextUnit box = opened.FindOn<DTGLabelTextUnit>("totalizer1", "txtTotalizerActualVolume");
                // The box must be editable, or the typed text would never reach its item.
                Assert.False(ControlsInput.Part<TextBox>(box).ReadOnly);
                ControlsInput.TypeAndLeave(box, "5000");
                Assert.Equal(5000, double.Parse(box.DigitalText));

                opened.FindOn<Button>("totalizer1", "btnPresetTotActVol").PerformClick();

                // Waiting for CommunicationActive to drop as well lets the read-back after the
                // preset finish before the box is checked.
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(TOTALIZER_PRESET) != null && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the preset command");
                int[] written = opened.Device.LastWrite(TOTALIZER_PRESET);
                // Data byte 0 is 0, and bytes 1 to 8 hold the double least significant byte first,
                // which BitConverter reads directly on a little-endian machine.
                Assert.Equal(0, written[0]);
                Assert.Equal(5000.0, BitConverter.ToDouble(Array.ConvertAll(written, b => (byte)b), 1));
                Assert.Equal(5000, double.Parse(box.DigitalText));
                // The device's first total now reads the preset, 5000.
                Assert.InRange(opened.DeviceFloat(TOTALS_READ, 0), 5000, 5001);
            }
        }

        [Fact]
        public void PresetText_ThatIsNoNumber_IsRefused_TheTypedPresetStays()
        {
            using (ParameterizeOpened opened = OpenedOnTheTotalizerPage())
            {
                DTGLabelTextUnit box = opened.FindOn<DTGLabelTextUnit>("totalizer1", "txtTotalizerActualVolume");
                ControlsInput.TypeAndLeave(box, "5000");

                // "abc" is no number, so the box refuses it when focus leaves.
                ControlsInput.TypeAndLeave(box, "abc");

                Assert.Equal(5000, double.Parse(box.DigitalText));
                // GetFloat reads the box's bound item from the item server, which shows the
                // refused text did not reach the data either.
                Assert.Equal(5000f, opened.GetFloat(box.ObjectNameText));
            }
        }

        /// <summary>
        /// Opens Parameterize, has its questions answered with No so that no message box blocks the
        /// test, and switches to the Totalizer page; the caller disposes the result.
        /// </summary>
        private static ParameterizeOpened OpenedOnTheTotalizerPage()
        {
            ParameterizeOpened opened = new ParameterizeOpened();
            // This is set before the click, so a question raised by switching pages is answered
            // instead of shown.
            ScreenOpened.Answer(opened.Screen, DialogResult.No);
            opened.Click("Totalizer");
            return opened;
        }

    }
}
