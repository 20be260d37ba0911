using System;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Operate function's running totals, as the DTM hosts them over the device stand-in,
    /// whose totals count up on each read and are reset and preset by its totalizer commands.
    /// </summary>
    [Collection("Screens")]
    public class OperateTests
    {
        private const int TOTALIZER_RESET = 182;
        private const int TOTALIZER_PRESET = 185;

        [Fact]
        public void Opens_ShowsTheTotalsTheDeviceHolds_ForTheOperatingMode()
        {
            using (ScreenOpened opened = new ScreenOpened("Operate", "invoke-1"))
            {
                // The screen's upload reads the device's operating mode, Liquid Mass: Qv and Qm totals.
                DTGLabelTextUnit actualVolume = opened.Find<DTGLabelTextUnit>("txtTotalalizerActualVolume");
                DTGLabelTextUnit mass = opened.Find<DTGLabelTextUnit>("txtTotalMassFlow");

                // The upload fills the labels asynchronously, so both totals are waited for; the
                // lower bounds also exclude the NaN of an unparsed label.
                ScreenOpened.WaitFor(() => Total(actualVolume) >= 10234.5 && Total(mass) >= 12281.5, "the uploaded totals");
                Assert.InRange(Total(actualVolume), 10234.5, 10235.5);
                Assert.Equal("m3 kg", actualVolume.CaptionUnit + " " + mass.CaptionUnit);
                Assert.InRange(opened.GetFloat("Dummy_totDispQm.simpleValue"), 12281.5, 12282.5);
                Assert.True(actualVolume.Visible && mass.Visible);
                // Only the actual volume and mass totals belong to this mode; standard volume,
                // energy and both net totals stay hidden.
                Assert.False(opened.Find<DTGLabelTextUnit>("txtTotalalizerStdVol").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtTotalEnergy").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtTotalNetActVol").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtTotalNetStd").Visible);
            }
        }

        [Fact]
        public void ResetAndPresetOfTheActualVolume_AreReadBackInTheRunningTotal()
        {
            using (ScreenOpened opened = new ScreenOpened("Operate", "invoke-1"))
            {
                DTGLabelTextUnit actualVolume = opened.Find<DTGLabelTextUnit>("txtTotalalizerActualVolume");
                ScreenOpened.WaitFor(() => Total(actualVolume) >= 10234.5, "the uploaded total");

                Assert.Equal(GeneralCodes.OK, opened.Dtm.ObjAlwaysView.ForceSequence("TOTRESETQVTOTALIZER"));
                // Once the reset reaches the device, the next read shows a total below one.
                ScreenOpened.WaitFor(() => Total(actualVolume) < 1, "the reset total read back: " + actualVolume.Text);
                Assert.Equal(new[] { 0 }, opened.Device.LastWrite(TOTALIZER_RESET));

                // The preset value goes out as the Totalizer page keeps it: the double with its bytes reversed.
                byte[] bytes = BitConverter.GetBytes(5000.0);
                Array.Reverse(bytes);
                Assert.Equal(GeneralCodes.OK, opened.Server.PutDoubleValueEx(opened.Handle("TotQvPresetValue"), BitConverter.ToDouble(bytes, 0), false));
                Assert.Equal(GeneralCodes.OK, opened.Dtm.ObjAlwaysView.ForceSequence("TOTPPRESETQVTOTALIZER"));
                ScreenOpened.WaitFor(() => Total(actualVolume) >= 5000 && Total(actualVolume) < 5001, "the preset total read back: " + actualVolume.Text);
                Assert.Equal(0, opened.Device.LastWrite(TOTALIZER_PRESET)[0]);
                // The standard volume total was neither reset nor preset, so it still holds its
                // own count.
                Assert.InRange(Total(opened.Find<DTGLabelTextUnit>("txtTotalalizerStdVol")), 9200.25, 9210);
            }
        }

        private static double Total(DTGLabelTextUnit total)
        {
            double value;
            // An unparsable label gives NaN, and every comparison with NaN is false, so the waits
            // keep polling until a number appears.
            return double.TryParse(total.Text, out value) ? value : double.NaN;
        }
    }
}
