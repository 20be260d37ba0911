/*
 * Walks the Calibration screen's current output trim through its HART writes. Choosing the 4 mA or
 * 20 mA radio button fixes the output, Adjust sends the typed measured current to the command for
 * that end, and Trim ends trimming. Each step is confirmed by polling what the device last
 * received for a command number rather than asserting right after the click.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Calibration screen's current output trim: the fixed output current (HART command 40),
    /// the measured current at 4 mA (45) and at 20 mA (46), and the end of trimming.
    /// </summary>
    [Collection("Screens")]
    public class CalibrationTrimTests
    {
        private const int FIXED_CURRENT = 40;
        private const int TRIM_ZERO = 45;
        private const int TRIM_GAIN = 46;

        [Fact]
        public void Trim4mA_FixesTheOutput_AdjustSendsTheMeasuredCurrent_EndTrimmingReturnsToNormal()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                DTGLabelTextUnit measured = opened.Find<DTGLabelTextUnit>("txtMeasCurrent_1");
                // The measured-current field is disabled until an end is chosen.
                Assert.False(measured.Enabled);

                opened.Find<RadioButton>("rbtAdjustment4mA").PerformClick();

                CalibrationOpened.WaitFor(() => opened.Written(FIXED_CURRENT) == 4.0f, "the output fixed at 4 mA");
                Assert.True(measured.Enabled);
                Assert.False(measured.ReadOnly);
                Assert.True(opened.Find<Button>("btnAdjust").Enabled);
                // The field is bound to the lower endpoint item while the 4 mA end is chosen; the
                // 20 mA test checks the upper one.
                Assert.Equal("trimDacLowerEndpoint", measured.ObjectNameText);

                ControlsInput.TypeAndLeave(measured, "4.021");
                opened.Find<Button>("btnAdjust").PerformClick();

                CalibrationOpened.WaitFor(() => opened.Written(TRIM_ZERO) != null, "the measured 4 mA current");
                Assert.Equal(4.021f, opened.Written(TRIM_ZERO));
                // Only the zero command goes out; the gain command stays unwritten.
                Assert.Null(opened.Written(TRIM_GAIN));

                opened.Find<Button>("btnTrim").PerformClick();

                // Trim writes 0 to the fixed current command, and the screen returns to having no
                // end selected.
                CalibrationOpened.WaitFor(() => opened.Written(FIXED_CURRENT) == 0f, "the output back to normal");
                Assert.False(opened.Find<RadioButton>("rbtAdjustment4mA").Checked);
                Assert.False(measured.Enabled);
                Assert.False(opened.Find<Button>("btnAdjust").Enabled);
            }
        }

        [Fact]
        public void Trim20mA_FixesTheOutput_AdjustSendsTheMeasuredCurrent()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                DTGLabelTextUnit measured = opened.Find<DTGLabelTextUnit>("txtMeasCurrent_1");

                opened.Find<RadioButton>("rbtAdjustment20mA").PerformClick();

                CalibrationOpened.WaitFor(() => opened.Written(FIXED_CURRENT) == 20.0f, "the output fixed at 20 mA");
                Assert.Equal("trimDacUpperEndpoint", measured.ObjectNameText);

                ControlsInput.TypeAndLeave(measured, "19.968");
                opened.Find<Button>("btnAdjust").PerformClick();

                CalibrationOpened.WaitFor(() => opened.Written(TRIM_GAIN) != null, "the measured 20 mA current");
                Assert.Equal(19.968f, opened.Written(TRIM_GAIN));
                // This mirrors the 4 mA case: only the gain command is written.
                Assert.Null(opened.Written(TRIM_ZERO));
            }
        }
    }
}
