/*
 * Checks what the Calibration screen lets the user change. Each test opens it at a given user
 * level, optionally under the FDT lock, and asserts the state of the trim controls, the row
 * buttons and the gas K-factor field. Two helpers bundle the trim and save checks, so each test
 * states the expected outcome as one flag.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// What the FDT lock and the user level leave editable on the Calibration screen.
    /// </summary>
    [Collection("Screens")]
    public class CalibrationAccessTests
    {
        /// <summary>
        /// The two adjustment radio buttons and the trim button are expected to share one enabled
        /// state.
        /// </summary>
        private static void AssertTrimEnabled(CalibrationOpened opened, bool enabled)
        {
            Assert.Equal(enabled, opened.Find<RadioButton>("rbtAdjustment4mA").Enabled);
            Assert.Equal(enabled, opened.Find<RadioButton>("rbtAdjustment20mA").Enabled);
            Assert.Equal(enabled, opened.Find<Button>("btnTrim").Enabled);
        }

        /// <summary>OK and Apply shown, or only the second button, then named Close.</summary>
        private static void AssertCanSave(CalibrationOpened opened, bool canSave)
        {
            Assert.Equal(canSave, opened.RowButton(1).Visible);
            Assert.Equal(canSave, opened.RowButton(3).Visible);
            Assert.True(opened.RowButton(2).Visible);
            Assert.Equal(canSave ? "Cancel" : "Close", opened.RowButton(2).Text);
        }

        [Fact]
        public void Expert_CanTrimAndEditTheSensorData()
        {
            using (CalibrationOpened opened = new CalibrationOpened(SV4USER.USER_LEVEL_EXPERT))
            {
                AssertTrimEnabled(opened, true);
                AssertCanSave(opened, true);
                // At expert level the sensor data field accepts input.
                Assert.False(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr1").ReadOnly);
            }
        }

        [Fact]
        public void Operator_CanNeitherTrimNorEditTheSensorData_ButReadsAndPrints()
        {
            using (CalibrationOpened opened = new CalibrationOpened(SV4USER.USER_LEVEL_BEGINNER))
            {
                AssertTrimEnabled(opened, false);
                AssertCanSave(opened, false);
                // For a beginner the field stays enabled but read-only, while the print menu item
                // and the device button remain usable.
                Assert.True(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr1").ReadOnly);
                Assert.True(opened.Find<DTGHeaderBar>("dtgHeaderBar1").PrintToolStripMenuItem.Enabled);
                Assert.True(opened.Find<DTGHeaderBar>("dtgHeaderBar1").EnableButtonDevice);
            }
        }

        [Fact]
        public void FdtLock_DisablesEditing_UnlockEnablesItAgain()
        {
            using (CalibrationOpened opened = new CalibrationOpened(SV4USER.USER_LEVEL_MAINTENANCE, locked: true))
            {
                AssertTrimEnabled(opened, false);
                AssertCanSave(opened, false);
                // Under the lock the field is disabled outright, unlike the read-only state a low
                // user level gives.
                Assert.False(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr1").Enabled);

                ((IDtm)opened.Dtm).SetLocked(false);

                // The unlock is not asserted at once. The test polls until row button 1 is visible
                // again, since the screen may refresh after SetLocked returns.
                CalibrationOpened.WaitFor(() => opened.RowButton(1).Visible, "the unlocked screen");
                AssertTrimEnabled(opened, true);
                AssertCanSave(opened, true);
                Assert.True(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr1").Enabled);
            }
        }
    }
}
