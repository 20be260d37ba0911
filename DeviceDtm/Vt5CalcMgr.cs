/*
 * Wraps static calculations in MvCalcsClass: AGA3, GERG88, AGA8 gross methods 1 and 2, and AGA
 * NX19. Each method passes 0 as the first argument and narrows unit codes to UInt16 and reference
 * conditions to byte. It then reads compFactor and the density through static getters that take no
 * arguments, so those values depend on the calculation call made just before them. The library's
 * integer result is returned unchanged.
 */
using System;
using MvCalcs;

namespace QUADAZO.Src
{
    public class Vt5CalcMgr
    {
        public Vt5CalcMgr()
        {
            if (Helper.AlwaysView != null)
            {
            }
        }

        public static int AGA3Calc(double pressure, int pressureUnit, double temperature, int tempUnit, double[] moleFract, ref double compFactor, ref double density)
        {
            // With null fractions the method returns 0 and leaves compFactor and density as they
            // were passed in. The array needs indices 0 to 20: a shorter array throws
            // IndexOutOfRangeException, and any further elements are ignored.
            if (moleFract == null) return 0;
            int results = MvCalcsClass.aga3Calc(0, pressure, (UInt16) pressureUnit, temperature,
                (UInt16)tempUnit, moleFract[0], moleFract[1], moleFract[2], moleFract[3], moleFract[4], moleFract[5], moleFract[6], moleFract[7], moleFract[8], moleFract[9], moleFract[10], moleFract[11], moleFract[12], moleFract[13], moleFract[14], moleFract[15], moleFract[16], moleFract[17], moleFract[18], moleFract[19], moleFract[20]);

            compFactor = MvCalcsClass.getCompFactor();
            density = MvCalcsClass.getDensity();
            return results;
        }

        public static int GERG88Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double calorificVal, int calorificUnit, double gasMCO2, double gasMH2, ref double compFactor, ref double massDensity)
        {
            // In the default unchecked context the byte cast keeps only the low eight bits, so a
            // refCond of 300 becomes 44.
            int results = MvCalcsClass.gerg88Calc(0, pressure, (UInt16)pressureUnit, temperature,
                (UInt16)tempUnit, (byte)refCond, stdDens, (UInt16)densityUnit, calorificVal, (UInt16)calorificUnit, gasMCO2, gasMH2);

            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return results;
        }

        public static int AGA8GrossMethod1Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double calorificVal, int calorificUnit, double gasMCO2, double gasMH2, double gasMCO, ref double compFactor, ref double massDensity)
        {
            // Unlike GERG88Calc, this call passes calorificVal and its unit before stdDens and its
            // unit.
            int results = MvCalcsClass.aga8GrossMethod1Calc(0, pressure, (UInt16)pressureUnit, temperature,
                (UInt16)tempUnit, (byte)refCond, calorificVal, (UInt16)calorificUnit, stdDens, (UInt16)densityUnit, gasMCO2, gasMH2, gasMCO);

            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return results;
        }

        public static int AGA8GrossMethod2Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double gasMN2, double gasMCO2, double gasMH2, double gasMCO, ref double compFactor, ref double massDensity)
        {
            // Passes gasMN2 instead of a calorific value, followed by gasMCO2, gasMH2 and gasMCO.
            int results = MvCalcsClass.aga8GrossMethod2Calc(0, pressure, (UInt16)pressureUnit, temperature,
                (UInt16)tempUnit, (byte)refCond, stdDens, (UInt16)densityUnit, gasMN2, gasMCO2, gasMH2, gasMCO);

            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return results;
        }

        public static int AGANX19Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int referenceCond, double stdDens, int densityUnit, double gasMN2, double gasMCO2, ref double compFactor, ref double massDensity)
        {
            // Only gasMN2 and gasMCO2 follow the density here; no calorific value, gasMH2 or
            // gasMCO is passed.
            int results = MvCalcsClass.agaNx19Calc(0, pressure, (UInt16)pressureUnit, temperature,
                (UInt16)tempUnit, (byte)referenceCond, stdDens, (UInt16)densityUnit, gasMN2, gasMCO2);
            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return results;
        }
    }
}
