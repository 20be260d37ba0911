using System;
using GasStandards;

namespace MvCalcs
{
	/// <summary>
	/// The gas calculations. Each one returns 0 on success or an error code, and leaves the
	/// compressibility factor and the density for getCompFactor and getDensity; after an error both
	/// are 0. Pressure and temperature are absolute, in the given HART unit codes.
	/// </summary>
	public partial class MvCalcsClass
	{
		private const int UnknownPressureUnit = 1;

		private const int UnknownTemperatureUnit = 2;

		private const int UnknownDensityUnit = 3;

		private const int UnknownCalorificUnit = 4;

		/// <summary>
		/// Pressure, temperature, standard density or calorific value not above zero.
		/// </summary>
		private const int ValueOutOfRange = 5;

		/// <summary>
		/// A mole fraction outside 0 to 1, or fractions that do not add up.
		/// </summary>
		private const int CompositionOutOfRange = 6;

		/// <summary>
		/// The inputs give no possible gas.
		/// </summary>
		private const int NoResult = 7;

		/// <summary>
		/// Detailed composition, mole fractions (0 to 1) of the 21 components, which must add up to
		/// 1. The density is in kg/m3. CalculationType is not used here.
		/// </summary>
		public static int aga3Calc(byte CalculationType, double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit, double Methane, double Nitrogen, double CarbonDioxide, double Ethane, double Propane, double Water, double HydrogenSulfide, double Hydrogen, double CarbonMonoxide, double Oxygen, double IsoButane, double NormalButane, double IsoPentane, double NormalPentane, double Hexane, double Heptane, double Octane, double Nonane, double Decane, double Helium, double Argon)
		{
			int result = MvCalcsClass.processConditions(Pressure, PressureUnit, Temperature, TemperatureUnit);
			if (result != 0)
			{
				return result;
			}
			double[] fractions = new double[] { Methane, Nitrogen, CarbonDioxide, Ethane, Propane, Water, HydrogenSulfide, Hydrogen, CarbonMonoxide, Oxygen, IsoButane, NormalButane, IsoPentane, NormalPentane, Hexane, Heptane, Octane, Nonane, Decane, Helium, Argon };
			double sum = 0;
			foreach (double fraction in fractions)
			{
				if (!(fraction >= 0 && fraction <= 1))
				{
					return MvCalcsClass.CompositionOutOfRange;
				}
				sum += fraction;
			}
			// Rounded inputs may miss 1 slightly; they are scaled to add up exactly.
			if (Math.Abs(sum - 1) > 0.001)
			{
				return MvCalcsClass.CompositionOutOfRange;
			}
			for (int index = 0; index < fractions.Length; index++)
			{
				fractions[index] = fractions[index] / sum;
			}
			double compressibilityFactor;
			double density;
			if (!GasProperties.Detail(fractions, MvCalcsClass.ConvertedPressure, MvCalcsClass.ConvertedTemperature, out compressibilityFactor, out density))
			{
				return MvCalcsClass.NoResult;
			}
			MvCalcsClass.CompFactor = compressibilityFactor;
			MvCalcsClass.Density = density;
			return 0;
		}

		/// <summary>
		/// Gas fractions in mole percent; nitrogen is derived from the calorific value. The density
		/// is in DensityUnit.
		/// </summary>
		public static int gerg88Calc(byte CalculationType, double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit, byte ReferenceCondition, double StandardDensity, ushort DensityUnit, double CalorificValue, ushort CalorificUnit, double CarbonDioxide, double Hydrogen)
		{
			return MvCalcsClass.grossCalc(CalculationType, Pressure, PressureUnit, Temperature, TemperatureUnit, ReferenceCondition, StandardDensity, DensityUnit, CalorificValue, CalorificUnit, double.NaN, CarbonDioxide, Hydrogen, 0);
		}

		/// <summary>
		/// Gas fractions in mole percent; nitrogen is derived from the calorific value. The density
		/// is in DensityUnit.
		/// </summary>
		public static int aga8GrossMethod1Calc(byte CalculationType, double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit, byte ReferenceCondition, double CalorificValue, ushort CalorificUnit, double StandardDensity, ushort DensityUnit, double CarbonDioxide, double Hydrogen, double CarbonMonoxide)
		{
			return MvCalcsClass.grossCalc(CalculationType, Pressure, PressureUnit, Temperature, TemperatureUnit, ReferenceCondition, StandardDensity, DensityUnit, CalorificValue, CalorificUnit, double.NaN, CarbonDioxide, Hydrogen, CarbonMonoxide);
		}

		/// <summary>
		/// Gas fractions in mole percent. The density is in DensityUnit.
		/// </summary>
		public static int aga8GrossMethod2Calc(byte CalculationType, double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit, byte ReferenceCondition, double StandardDensity, ushort DensityUnit, double Nitrogen, double CarbonDioxide, double Hydrogen, double CarbonMonoxide)
		{
			return MvCalcsClass.grossCalc(CalculationType, Pressure, PressureUnit, Temperature, TemperatureUnit, ReferenceCondition, StandardDensity, DensityUnit, double.NaN, 0, Nitrogen, CarbonDioxide, Hydrogen, CarbonMonoxide);
		}

		/// <summary>
		/// Gas fractions in mole percent. The density is in DensityUnit.
		/// </summary>
		public static int agaNx19Calc(byte CalculationType, double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit, byte ReferenceCondition, double StandardDensity, ushort DensityUnit, double Nitrogen, double CarbonDioxide)
		{
			return MvCalcsClass.grossCalc(CalculationType, Pressure, PressureUnit, Temperature, TemperatureUnit, ReferenceCondition, StandardDensity, DensityUnit, double.NaN, 0, Nitrogen, CarbonDioxide, 0, 0);
		}

		/// <summary>
		/// Clears the results and converts pressure and temperature to Pa and K.
		/// </summary>
		private static int processConditions(double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit)
		{
			MvCalcsClass.CompFactor = 0;
			MvCalcsClass.Density = 0;
			double pressure;
			double temperature;
			if (!Module1.ToSI(Module1.Pressure, PressureUnit, Pressure, out pressure))
			{
				return MvCalcsClass.UnknownPressureUnit;
			}
			if (!Module1.ToSI(Module1.Temperature, TemperatureUnit, Temperature, out temperature))
			{
				return MvCalcsClass.UnknownTemperatureUnit;
			}
			MvCalcsClass.PressureUnitInt = PressureUnit;
			MvCalcsClass.TemperatureUnitInt = TemperatureUnit;
			MvCalcsClass.ConvertedPressure = pressure;
			MvCalcsClass.ConvertedTemperature = temperature;
			if (!(pressure > 0 && temperature > 0))
			{
				return MvCalcsClass.ValueOutOfRange;
			}
			return 0;
		}

		/// <summary>
		/// The gross methods. The standard density and the calorific value are given on the basis
		/// CalculationType selects in referenceConditionCorrection. A NaN CalorificValue means none
		/// is given; a NaN Nitrogen means it is derived from the calorific value.
		/// </summary>
		private unsafe static int grossCalc(byte CalculationType, double Pressure, ushort PressureUnit, double Temperature, ushort TemperatureUnit, byte ReferenceCondition, double StandardDensity, ushort DensityUnit, double CalorificValue, ushort CalorificUnit, double Nitrogen, double CarbonDioxide, double Hydrogen, double CarbonMonoxide)
		{
			int result = MvCalcsClass.processConditions(Pressure, PressureUnit, Temperature, TemperatureUnit);
			if (result != 0)
			{
				return result;
			}
			double standardDensity;
			if (!Module1.ToSI(Module1.Density, DensityUnit, StandardDensity, out standardDensity))
			{
				return MvCalcsClass.UnknownDensityUnit;
			}
			MvCalcsClass.DensityUnitInt = DensityUnit;
			double calorificValue = double.NaN;
			if (!double.IsNaN(CalorificValue))
			{
				if (!Module1.ToSI(Module1.CalorificValue, CalorificUnit, CalorificValue, out calorificValue))
				{
					return MvCalcsClass.UnknownCalorificUnit;
				}
				MvCalcsClass.CalorificUnitInt = CalorificUnit;
				if (!(calorificValue > 0))
				{
					return MvCalcsClass.ValueOutOfRange;
				}
			}
			if (!(standardDensity > 0))
			{
				return MvCalcsClass.ValueOutOfRange;
			}
			double sum = 0;
			foreach (double percent in new double[] { double.IsNaN(Nitrogen) ? 0 : Nitrogen, CarbonDioxide, Hydrogen, CarbonMonoxide })
			{
				if (!(percent >= 0 && percent <= 100))
				{
					return MvCalcsClass.CompositionOutOfRange;
				}
				sum += percent;
			}
			if (sum > 100)
			{
				return MvCalcsClass.CompositionOutOfRange;
			}
			double relativeDensity;
			result = MvCalcsClass.referenceConditionCorrection(ReferenceCondition, CalculationType, standardDensity, &relativeDensity, double.IsNaN(calorificValue) ? null : &calorificValue);
			if (result != 0)
			{
				return result;
			}
			// The calorific value per volume at the basis becomes a molar value in kJ/mol.
			double basisTemperature = 288.15;
			double basisPressure = 101325;
			if (CalculationType == 1)
			{
				basisTemperature = 273.15;
			}
			else if (CalculationType == 0)
			{
				basisTemperature = 288.7056;
				basisPressure = 101560;
			}
			double molarHeatingValue = calorificValue / 1000 * GasProperties.GasConstant * basisTemperature / basisPressure;
			double compressibilityFactor;
			double density;
			if (!GasProperties.Gross(relativeDensity, molarHeatingValue, Nitrogen / 100, CarbonDioxide / 100, Hydrogen / 100, CarbonMonoxide / 100, MvCalcsClass.ConvertedPressure, MvCalcsClass.ConvertedTemperature, out compressibilityFactor, out density))
			{
				return MvCalcsClass.NoResult;
			}
			Module1.FromSI(Module1.Density, DensityUnit, density, out density);
			MvCalcsClass.CompFactor = compressibilityFactor;
			MvCalcsClass.Density = density;
			return 0;
		}
	}
}
