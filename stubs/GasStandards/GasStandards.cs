// Stand-in for the gas-property standards behind MvCalcsClass (AGA8 detail and gross methods,
// GERG-88, NX-19). It does not follow any of those standards. It computes the compressibility
// factor Z with the generalized second-virial correlation of Pitzer, using pseudo-critical
// temperature, pseudo-critical pressure and acentric factor of the mixture by Kay's rule (mole
// fraction weighted means of the 21 AGA8 components), and the density as p M / (Z R T). The gross
// methods build a composition from relative density, calorific value and the given inert fractions:
// the hydrocarbons become a pair of neighbouring normal alkanes (methane to n-pentane) matching
// their molar mass, and nitrogen, when not given, is what closes the calorific value balance.
using System;

namespace GasStandards
{
	internal static class GasProperties
	{
		internal const double GasConstant = 8.314462618;

		/// <summary>
		/// Molar mass of dry air, g/mol.
		/// </summary>
		internal const double AirMolarMass = 28.9626;

		internal const int Methane = 0;
		internal const int Nitrogen = 1;
		internal const int CarbonDioxide = 2;
		internal const int Ethane = 3;
		internal const int Hydrogen = 7;
		internal const int CarbonMonoxide = 8;
		internal const int ComponentCount = 21;

		// Per component in AGA8 order: molar mass g/mol, critical temperature K, critical pressure
		// MPa, acentric factor.
		private static readonly double[] MolarMass = new double[]
		{
			16.043, 28.0135, 44.010, 30.070, 44.097, 18.0153, 34.082, 2.0159, 28.010, 31.9988, 58.123,
			58.123, 72.150, 72.150, 86.177, 100.204, 114.231, 128.258, 142.285, 4.0026, 39.948
		};

		private static readonly double[] CriticalTemperature = new double[]
		{
			190.56, 126.20, 304.13, 305.32, 369.83, 647.10, 373.10, 33.19, 132.85, 154.58, 407.80,
			425.12, 460.40, 469.70, 507.60, 540.20, 568.70, 594.60, 617.70, 5.19, 150.86
		};

		private static readonly double[] CriticalPressure = new double[]
		{
			4.599, 3.398, 7.377, 4.872, 4.248, 22.064, 8.963, 1.313, 3.494, 5.043, 3.640,
			3.796, 3.380, 3.370, 3.025, 2.740, 2.490, 2.290, 2.110, 0.227, 4.898
		};

		private static readonly double[] AcentricFactor = new double[]
		{
			0.011, 0.037, 0.224, 0.099, 0.152, 0.344, 0.090, -0.216, 0.045, 0.022, 0.184,
			0.200, 0.227, 0.252, 0.301, 0.350, 0.399, 0.445, 0.490, -0.390, -0.002
		};

		// The normal alkanes that stand for the hydrocarbon part in the gross methods, as indices
		// into the component tables: methane, ethane, propane, n-butane, n-pentane.
		private static readonly int[] Alkanes = new int[] { 0, 3, 4, 11, 13 };

		// Gross molar heating values, kJ/mol: methane, ethane, hydrogen, carbon monoxide. The
		// hydrocarbon heating value is taken as linear in molar mass through methane and ethane.
		private const double MethaneHeat = 890.6;
		private const double EthaneHeat = 1560.7;
		private const double HydrogenHeat = 285.8;
		private const double CarbonMonoxideHeat = 283.0;

		/// <summary>
		/// Z and density in kg/m3 of a mixture at Pressure in Pa and Temperature in K. Fractions are
		/// mole fractions in AGA8 order summing to 1. Returns false when Z does not come out
		/// positive.
		/// </summary>
		internal static bool Detail(double[] Fractions, double Pressure, double Temperature, out double Z, out double Density)
		{
			double molarMass = 0;
			double pseudoCriticalTemperature = 0;
			double pseudoCriticalPressure = 0;
			double acentricFactor = 0;
			for (int index = 0; index < GasProperties.ComponentCount; index++)
			{
				molarMass += Fractions[index] * GasProperties.MolarMass[index];
				pseudoCriticalTemperature += Fractions[index] * GasProperties.CriticalTemperature[index];
				pseudoCriticalPressure += Fractions[index] * GasProperties.CriticalPressure[index] * 1000000;
				acentricFactor += Fractions[index] * GasProperties.AcentricFactor[index];
			}
			double reducedTemperature = Temperature / pseudoCriticalTemperature;
			double reducedPressure = Pressure / pseudoCriticalPressure;
			double b0 = 0.083 - 0.422 / Math.Pow(reducedTemperature, 1.6);
			double b1 = 0.139 - 0.172 / Math.Pow(reducedTemperature, 4.2);
			Z = 1 + (b0 + acentricFactor * b1) * reducedPressure / reducedTemperature;
			Density = 0;
			if (!(Z > 0))
			{
				return false;
			}
			Density = Pressure * molarMass / 1000 / (Z * GasProperties.GasConstant * Temperature);
			return true;
		}

		/// <summary>
		/// Z and density in kg/m3 from the relative density (to air), the inert mole fractions and
		/// either the nitrogen fraction or, when NitrogenFraction is NaN, the gross molar heating
		/// value in kJ/mol. Returns false when the inputs give no possible composition.
		/// </summary>
		internal static bool Gross(double RelativeDensity, double MolarHeatingValue, double NitrogenFraction, double CarbonDioxideFraction, double HydrogenFraction, double CarbonMonoxideFraction, double Pressure, double Temperature, out double Z, out double Density)
		{
			Z = 0;
			Density = 0;
			double molarMass = RelativeDensity * GasProperties.AirMolarMass;
			double rest = 1 - CarbonDioxideFraction - HydrogenFraction - CarbonMonoxideFraction;
			double knownMass = CarbonDioxideFraction * GasProperties.MolarMass[GasProperties.CarbonDioxide]
				+ HydrogenFraction * GasProperties.MolarMass[GasProperties.Hydrogen]
				+ CarbonMonoxideFraction * GasProperties.MolarMass[GasProperties.CarbonMonoxide];
			double nitrogenMass = GasProperties.MolarMass[GasProperties.Nitrogen];
			double slope = (GasProperties.EthaneHeat - GasProperties.MethaneHeat) / (GasProperties.MolarMass[GasProperties.Ethane] - GasProperties.MolarMass[GasProperties.Methane]);
			double intercept = GasProperties.MethaneHeat - slope * GasProperties.MolarMass[GasProperties.Methane];
			double hydrocarbonFraction;
			if (double.IsNaN(NitrogenFraction))
			{
				// Heating value: xHC (a + b MHC) + hydrogen and carbon monoxide parts. Molar mass:
				// xHC MHC + xN2 MN2 + known parts, with xN2 = rest - xHC. Both are linear in xHC
				// and xHC MHC.
				double hydrocarbonHeat = MolarHeatingValue - HydrogenFraction * GasProperties.HydrogenHeat - CarbonMonoxideFraction * GasProperties.CarbonMonoxideHeat;
				hydrocarbonFraction = (hydrocarbonHeat - slope * (molarMass - knownMass - nitrogenMass * rest)) / (intercept + slope * nitrogenMass);
				// A small negative nitrogen share comes from rounded inputs and is taken as none.
				if (hydrocarbonFraction > rest && hydrocarbonFraction < rest + 0.01)
				{
					hydrocarbonFraction = rest;
				}
				NitrogenFraction = rest - hydrocarbonFraction;
			}
			else
			{
				hydrocarbonFraction = rest - NitrogenFraction;
			}
			if (!(hydrocarbonFraction > 0) || NitrogenFraction < 0)
			{
				return false;
			}
			double hydrocarbonMolarMass = (molarMass - knownMass - NitrogenFraction * nitrogenMass) / hydrocarbonFraction;
			double[] fractions = new double[GasProperties.ComponentCount];
			fractions[GasProperties.Nitrogen] = NitrogenFraction;
			fractions[GasProperties.CarbonDioxide] = CarbonDioxideFraction;
			fractions[GasProperties.Hydrogen] = HydrogenFraction;
			fractions[GasProperties.CarbonMonoxide] = CarbonMonoxideFraction;
			// The hydrocarbons are split between the two neighbouring alkanes whose molar masses
			// enclose theirs, held at the ends of the series.
			int lower = 0;
			while (lower < GasProperties.Alkanes.Length - 2 && hydrocarbonMolarMass > GasProperties.MolarMass[GasProperties.Alkanes[lower + 1]])
			{
				lower++;
			}
			double lowerMass = GasProperties.MolarMass[GasProperties.Alkanes[lower]];
			double upperMass = GasProperties.MolarMass[GasProperties.Alkanes[lower + 1]];
			double upperShare = Math.Max(0, Math.Min(1, (hydrocarbonMolarMass - lowerMass) / (upperMass - lowerMass)));
			fractions[GasProperties.Alkanes[lower]] = hydrocarbonFraction * (1 - upperShare);
			fractions[GasProperties.Alkanes[lower + 1]] = hydrocarbonFraction * upperShare;
			return GasProperties.Detail(fractions, Pressure, Temperature, out Z, out Density);
		}
	}
}
