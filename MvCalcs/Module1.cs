using System;

namespace MvCalcs
{
	/// <summary>
	/// Working variables of the configuration check and the unit code conversions. Unit codes are
	/// the HART codes. UnitConvertions brings the working variables to SI: Pa, K, kg/m3, J/m3,
	/// kg/s, m3/s and W.
	/// </summary>
	internal static class Module1
	{
		internal const byte Pressure = 0;
		internal const byte Temperature = 1;
		internal const byte Density = 2;
		internal const byte CalorificValue = 3;
		internal const byte MassFlow = 4;
		internal const byte VolumeFlow = 5;
		internal const byte HeatTransferRate = 6;

		/// <summary>
		/// The calorific value has no unit field; it is always given in MJ/m3, code 0.
		/// </summary>
		internal const ushort CalorificMegajoulePerCubicMeter = 0;

		internal const int PDpSensorHigh = 0;
		internal const int PDpSensorLow = 1;
		internal const int PDpMinSpan = 2;
		internal const int PDpRangeHigh = 3;
		internal const int PDpRangeLow = 4;
		internal const int StaticPressureSensorHigh = 5;
		internal const int StaticPressureSensorLow = 6;
		internal const int StaticPressureMinSpan = 7;
		internal const int StaticPressureRangeHigh = 8;
		internal const int StaticPressureRangeLow = 9;
		internal const int TemperatureSensorHigh = 10;
		internal const int TemperatureSensorLow = 11;
		internal const int TemperatureMinSpan = 12;
		internal const int TemperatureRangeHigh = 13;
		internal const int TemperatureRangeLow = 14;
		internal const int DensityBase = 15;
		internal const int MassFlow100Percent = 16;
		internal const int CalorificValueBase = 17;
		internal const int VolumeFlowBase = 18;
		internal const int HeatTransferRateBase = 19;
		internal const int Count = 20;

		private static readonly byte[] Quantities = new byte[]
		{
			Module1.Pressure, Module1.Pressure, Module1.Pressure, Module1.Pressure, Module1.Pressure,
			Module1.Pressure, Module1.Pressure, Module1.Pressure, Module1.Pressure, Module1.Pressure,
			Module1.Temperature, Module1.Temperature, Module1.Temperature, Module1.Temperature, Module1.Temperature,
			Module1.Density, Module1.MassFlow, Module1.CalorificValue, Module1.VolumeFlow, Module1.HeatTransferRate
		};

		/// <summary>
		/// Differences are converted without the offset of the unit.
		/// </summary>
		private static readonly bool[] Spans = new bool[]
		{
			false, false, true, false, false,
			false, false, true, false, false,
			false, false, true, false, false,
			false, false, false, false, false
		};

		internal static double[] Value = new double[Module1.Count];

		internal static ushort[] Unit = new ushort[Module1.Count];

		/// <summary>
		/// Only assigned variables are converted.
		/// </summary>
		internal static bool[] Assigned = new bool[Module1.Count];

		/// <summary>
		/// Set by UnitConvertions when every assigned variable is in SI.
		/// </summary>
		internal static bool InSI;

		/// <summary>
		/// Set when VolumeFlowBase and HeatTransferRateBase hold calculated values.
		/// </summary>
		internal static bool Calculated;

		internal static void Clear()
		{
			Module1.Value = new double[Module1.Count];
			Module1.Unit = new ushort[Module1.Count];
			Module1.Assigned = new bool[Module1.Count];
			Module1.InSI = false;
			Module1.Calculated = false;
		}

		internal static void Assign(int Index, double AssignedValue, ushort AssignedUnit)
		{
			Module1.Value[Index] = AssignedValue;
			Module1.Unit[Index] = AssignedUnit;
			Module1.Assigned[Index] = true;
		}

		/// <summary>
		/// Converts every assigned variable to SI. Returns 0, or 1 when a unit does not belong to
		/// the quantity of its variable; then no variable is changed.
		/// </summary>
		internal static int UnitConvertions()
		{
			double[] converted = new double[Module1.Count];
			for (int index = 0; index < Module1.Count; index++)
			{
				if (!Module1.Assigned[index])
				{
					continue;
				}
				double factor;
				double offset;
				if (!Module1.unitFactor(Module1.Quantities[index], Module1.Unit[index], out factor, out offset))
				{
					return 1;
				}
				converted[index] = Module1.Value[index] * factor + (Module1.Spans[index] ? 0 : offset);
			}
			Module1.Value = converted;
			Module1.InSI = true;
			return 0;
		}

		/// <summary>
		/// The value of one variable in its own unit. Before UnitConvertions it is the assigned value.
		/// </summary>
		internal static double ValueInUnit(int Index)
		{
			double factor;
			double offset;
			if (!Module1.InSI || !Module1.unitFactor(Module1.Quantities[Index], Module1.Unit[Index], out factor, out offset))
			{
				return Module1.Value[Index];
			}
			return (Module1.Value[Index] - (Module1.Spans[Index] ? 0 : offset)) / factor;
		}

		internal static bool ToSI(byte Quantity, uint Unit, double Value, out double Result)
		{
			double factor;
			double offset;
			Result = Value;
			if (!Module1.unitFactor(Quantity, Unit, out factor, out offset))
			{
				return false;
			}
			Result = Value * factor + offset;
			return true;
		}

		internal static bool FromSI(byte Quantity, uint Unit, double Value, out double Result)
		{
			double factor;
			double offset;
			Result = Value;
			if (!Module1.unitFactor(Quantity, Unit, out factor, out offset))
			{
				return false;
			}
			Result = (Value - offset) / factor;
			return true;
		}

		/// <summary>
		/// SI value = value * factor + offset. Returns false for a code that is not a unit of the
		/// quantity.
		/// </summary>
		private static bool unitFactor(byte Quantity, uint Unit, out double Factor, out double Offset)
		{
			const double pound = 0.45359237;
			const double shortTon = 907.18474;
			const double cubicFoot = 0.028316846592;
			const double usGallon = 0.003785411784;
			const double imperialGallon = 0.00454609;
			const double barrel = 0.158987294928;
			Factor = 0;
			Offset = 0;
			switch (Quantity)
			{
				case Module1.Pressure:
				{
					switch (Unit)
					{
						case 6: Factor = 6894.757293168; break; // psi
						case 7: Factor = 100000; break; // bar
						case 8: Factor = 100; break; // mbar
						case 10: Factor = 98066.5; break; // kgf/cm2
						case 11: Factor = 1; break; // Pa
						case 12: Factor = 1000; break; // kPa
						case 237: Factor = 1000000; break; // MPa
					}
					break;
				}
				case Module1.Temperature:
				{
					switch (Unit)
					{
						case 32: Factor = 1; Offset = 273.15; break; // degree Celsius
						case 33: Factor = 5.0 / 9.0; Offset = 459.67 * 5.0 / 9.0; break; // degree Fahrenheit
						case 35: Factor = 1; break; // Kelvin
					}
					break;
				}
				case Module1.Density:
				{
					switch (Unit)
					{
						case 91: Factor = 1000; break; // g/cm3
						case 92: Factor = 1; break; // kg/m3
						case 94: Factor = pound / cubicFoot; break; // lb/ft3
						case 95: Factor = 1000; break; // g/ml
						case 96: Factor = 1000; break; // kg/l
						case 97: Factor = 1; break; // g/l
						case 98: Factor = pound / 0.000016387064; break; // lb/in3
					}
					break;
				}
				case Module1.CalorificValue:
				{
					if (Unit == Module1.CalorificMegajoulePerCubicMeter)
					{
						Factor = 1000000;
					}
					break;
				}
				case Module1.MassFlow:
				{
					switch (Unit)
					{
						case 70: Factor = 0.001; break; // g/s
						case 71: Factor = 0.001 / 60; break; // g/min
						case 72: Factor = 0.001 / 3600; break; // g/h
						case 73: Factor = 1; break; // kg/s
						case 74: Factor = 1.0 / 60; break; // kg/min
						case 75: Factor = 1.0 / 3600; break; // kg/h
						case 76: Factor = 1.0 / 86400; break; // kg/d
						case 77: Factor = 1000.0 / 60; break; // t/min
						case 78: Factor = 1000.0 / 3600; break; // t/h
						case 79: Factor = 1000.0 / 86400; break; // t/d
						case 80: Factor = pound; break; // lb/s
						case 81: Factor = pound / 60; break; // lb/min
						case 82: Factor = pound / 3600; break; // lb/h
						case 83: Factor = pound / 86400; break; // lb/d
						case 84: Factor = shortTon / 60; break; // short ton/min
						case 85: Factor = shortTon / 3600; break; // short ton/h
						case 86: Factor = shortTon / 86400; break; // short ton/d
					}
					break;
				}
				case Module1.VolumeFlow:
				{
					switch (Unit)
					{
						case 24: Factor = 0.001; break; // l/s
						case 17: Factor = 0.001 / 60; break; // l/min
						case 138: Factor = 0.001 / 3600; break; // l/h
						case 28: Factor = 1; break; // m3/s
						case 131: Factor = 1.0 / 60; break; // m3/min
						case 19: Factor = 1.0 / 3600; break; // m3/h
						case 29: Factor = 1.0 / 86400; break; // m3/d
						case 26: Factor = cubicFoot; break; // ft3/s
						case 15: Factor = cubicFoot / 60; break; // ft3/min
						case 130: Factor = cubicFoot / 3600; break; // ft3/h
						case 27: Factor = cubicFoot / 86400; break; // ft3/d
						case 22: Factor = usGallon; break; // US gal/s
						case 16: Factor = usGallon / 60; break; // US gal/min
						case 136: Factor = usGallon / 3600; break; // US gal/h
						case 235: Factor = usGallon / 86400; break; // US gal/d
						case 137: Factor = imperialGallon; break; // imperial gal/s
						case 18: Factor = imperialGallon / 60; break; // imperial gal/min
						case 30: Factor = imperialGallon / 3600; break; // imperial gal/h
						case 31: Factor = imperialGallon / 86400; break; // imperial gal/d
						case 132: Factor = barrel; break; // bbl/s
						case 133: Factor = barrel / 60; break; // bbl/min
						case 134: Factor = barrel / 3600; break; // bbl/h
						case 135: Factor = barrel / 86400; break; // bbl/d
					}
					break;
				}
				case Module1.HeatTransferRate:
				{
					switch (Unit)
					{
						case 127: Factor = 1000; break; // kWh/h
						case 141: Factor = 1000000.0 / 3600; break; // MJ/h
					}
					break;
				}
			}
			return Factor != 0;
		}
	}
}
