/*
 * Checks AGA3Calc and GERG88Calc by calling each one and reading the compressibility factor and
 * density that come back through ref arguments. For each calculation, two calls with different
 * gases must return zero, give results in plausible ranges, and give results that differ. One
 * further call with 300 in a unit position must return nonzero and zero both outputs.
 */
using QUADAZO.Src;
using Xunit;

namespace DTM.Tests
{
    // The gas calculation keeps its last result in static fields: one test at a time.
    [Collection("MvCalcs")]
    public class Vt5CalcMgrTests
    {
        /// <summary>
        /// Unit codes for the calls that must succeed; the error tests replace one of them with
        /// 300.
        /// </summary>
        private const int Bar = 7;
        private const int DegreeCelsius = 32;
        private const int KilogramPerCubicMeter = 92;
        private const int MegajoulePerCubicMeter = 0;

        /// <summary>
        /// Mole fractions of the 21 detail components in the order aga3Calc takes them: methane,
        /// nitrogen, carbon dioxide, ethane, propane, ...
        /// </summary>
        private static double[] Composition(double methane, double nitrogen, double carbonDioxide, double ethane)
        {
            // Only the first four slots are set and the other 17 stay zero, so the fractions add
            // up to whatever the caller passes: 1.0 for both gases here (0.85 + 0.05 + 0.02 +
            // 0.08).
            double[] fractions = new double[21];
            fractions[0] = methane;
            fractions[1] = nitrogen;
            fractions[2] = carbonDioxide;
            fractions[3] = ethane;
            return fractions;
        }

        [Fact]
        public void AGA3Calc_TwoCompositions_GiveTwoResultsThroughMvCalcs()
        {
            double methaneZ = 0, methaneDensity = 0, richZ = 0, richDensity = 0;

            int methaneResult = Vt5CalcMgr.AGA3Calc(50, Bar, 20, DegreeCelsius, Composition(1, 0, 0, 0), ref methaneZ, ref methaneDensity);
            int richResult = Vt5CalcMgr.AGA3Calc(50, Bar, 20, DegreeCelsius, Composition(0.85, 0.05, 0.02, 0.08), ref richZ, ref richDensity);

            Assert.Equal(0, methaneResult);
            Assert.Equal(0, richResult);
            // Methane at 50 bar, 20 degC: real gas, below the ideal-gas factor, about 34 kg/m3.
            Assert.InRange(methaneZ, 0.85, 0.99);
            Assert.InRange(methaneDensity, 30, 40);
            Assert.InRange(richZ, 0.8, 0.99);
            // Different factors show that the second call computed its own result instead of
            // returning the one the first call left in the static fields.
            Assert.NotEqual(methaneZ, richZ);
            // The heavier gas is the denser one.
            Assert.True(richDensity > methaneDensity);
        }

        [Fact]
        public void AGA3Calc_UnknownPressureUnit_GivesTheErrorPath()
        {
            // Seeded with -1 so the zero checks below prove that the failing call overwrote both
            // outputs.
            double compFactor = -1, density = -1;

            int result = Vt5CalcMgr.AGA3Calc(50, 300, 20, DegreeCelsius, Composition(1, 0, 0, 0), ref compFactor, ref density);

            Assert.NotEqual(0, result);
            Assert.Equal(0, compFactor);
            Assert.Equal(0, density);
        }

        [Fact]
        public void GERG88Calc_TwoGases_GiveTwoResultsThroughMvCalcs()
        {
            double leanZ = 0, leanDensity = 0, richZ = 0, richDensity = 0;

            // The two calls differ only in the sixth and eighth arguments (0.75 against 0.83, 38
            // against 43), and the second set must give the higher density.
            int leanResult = Vt5CalcMgr.GERG88Calc(50, Bar, 20, DegreeCelsius, 0, 0.75, KilogramPerCubicMeter, 38, MegajoulePerCubicMeter, 1, 0, ref leanZ, ref leanDensity);
            int richResult = Vt5CalcMgr.GERG88Calc(50, Bar, 20, DegreeCelsius, 0, 0.83, KilogramPerCubicMeter, 43, MegajoulePerCubicMeter, 1, 0, ref richZ, ref richDensity);

            Assert.Equal(0, leanResult);
            Assert.Equal(0, richResult);
            Assert.InRange(leanZ, 0.8, 0.99);
            Assert.InRange(richZ, 0.8, 0.99);
            Assert.NotEqual(leanZ, richZ);
            Assert.True(leanDensity > 0);
            Assert.True(richDensity > leanDensity);
        }

        [Fact]
        public void GERG88Calc_UnknownTemperatureUnit_GivesTheErrorPath()
        {
            double compFactor = -1, density = -1;

            // 300 takes the place of DegreeCelsius, which the other calls pass here.
            int result = Vt5CalcMgr.GERG88Calc(50, Bar, 20, 300, 0, 0.75, KilogramPerCubicMeter, 38, MegajoulePerCubicMeter, 1, 0, ref compFactor, ref density);

            Assert.NotEqual(0, result);
            Assert.Equal(0, compFactor);
            Assert.Equal(0, density);
        }
    }
}
