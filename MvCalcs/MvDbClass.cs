using System;

namespace MvCalcs
{
	public partial class MvDbClass
	{
		/// <summary>
		/// An external unit code without an internal code, or an unknown communication type.
		/// </summary>
		private const ushort UnknownUnitCode = 141;

		/// <summary>
		/// Communication type 0 is HART, whose one-byte unit codes are the internal codes. Returns 0
		/// and writes result, or UnknownUnitCode and leaves result as it is.
		/// </summary>
		private unsafe ushort communicationUnitCodeConvertion(byte communicationType, ushort externCode, ushort* result)
		{
			if (communicationType != 0 || externCode > 255)
			{
				return MvDbClass.UnknownUnitCode;
			}
			*result = externCode;
			return 0;
		}

		/// <summary>
		/// Sets every *_internal unit code from its public field. On the first unknown code it
		/// returns that error and no internal code is changed.
		/// </summary>
		private unsafe ushort checkCommunicationUnitCodesConvertion()
		{
			ushort[] codes = new ushort[]
			{
				this.gpd_p_dp_unit, this.gpd_static_pressure_unit, this.gpd_temperature_unit, this.gpd_density_unit,
				this.fcd_mass_flow_unit, this.fcd_volume_flow_unit, this.fcd_diameter_unit, this.fcd_viscosity_unit,
				this.fcd_heat_transfer_rate_unit, this.lcd_level_unit, this.lcd_volume_unit, this.lcd_mass_unit,
				this.lcd_leg_temperature_unit
			};
			for (int index = 0; index < codes.Length; index++)
			{
				ushort code = 0;
				ushort result = this.communicationUnitCodeConvertion(codes[index], &code);
				if (result != 0)
				{
					return result;
				}
				codes[index] = code;
			}
			this.gpd_p_dp_unit_internal = codes[0];
			this.gpd_static_pressure_unit_internal = codes[1];
			this.gpd_temperature_unit_internal = codes[2];
			this.gpd_density_unit_internal = codes[3];
			this.fcd_mass_flow_unit_internal = codes[4];
			this.fcd_volume_flow_unit_internal = codes[5];
			this.fcd_diameter_unit_internal = codes[6];
			this.fcd_viscosity_unit_internal = codes[7];
			this.fcd_heat_transfer_rate_unit_internal = codes[8];
			this.lcd_level_unit_internal = codes[9];
			this.lcd_volume_unit_internal = codes[10];
			this.lcd_mass_unit_internal = codes[11];
			this.lcd_leg_temperature_unit_internal = codes[12];
			return 0;
		}

		/// <summary>
		/// Hands the limits of pressure, static pressure and temperature to Module1, and for
		/// calculation type 2 the flow values and the units of the calculated flow values.
		/// </summary>
		private void variablesAssignment()
		{
			Module1.Clear();
			Module1.Assign(Module1.PDpSensorHigh, this.gpd_p_dp_sensor_high_limit_value, this.gpd_p_dp_unit_internal);
			Module1.Assign(Module1.PDpSensorLow, this.gpd_p_dp_sensor_low_limit_value, this.gpd_p_dp_unit_internal);
			Module1.Assign(Module1.PDpMinSpan, this.gpd_p_dp_sensor_min_span_value, this.gpd_p_dp_unit_internal);
			Module1.Assign(Module1.PDpRangeHigh, this.gpd_p_dp_range_high_limit_value, this.gpd_p_dp_unit_internal);
			Module1.Assign(Module1.PDpRangeLow, this.gpd_p_dp_range_low_limit_value, this.gpd_p_dp_unit_internal);
			Module1.Assign(Module1.StaticPressureSensorHigh, this.gpd_static_pressure_sensor_high_limit_value, this.gpd_static_pressure_unit_internal);
			Module1.Assign(Module1.StaticPressureSensorLow, this.gpd_static_pressure_sensor_low_limit_value, this.gpd_static_pressure_unit_internal);
			Module1.Assign(Module1.StaticPressureMinSpan, this.gpd_static_pressure_sensor_min_span_value, this.gpd_static_pressure_unit_internal);
			Module1.Assign(Module1.StaticPressureRangeHigh, this.gpd_static_pressure_range_high_limit_value, this.gpd_static_pressure_unit_internal);
			Module1.Assign(Module1.StaticPressureRangeLow, this.gpd_static_pressure_range_low_limit_value, this.gpd_static_pressure_unit_internal);
			Module1.Assign(Module1.TemperatureSensorHigh, this.gpd_temperature_sensor_high_limit_value, this.gpd_temperature_unit_internal);
			Module1.Assign(Module1.TemperatureSensorLow, this.gpd_temperature_sensor_low_limit_value, this.gpd_temperature_unit_internal);
			Module1.Assign(Module1.TemperatureMinSpan, this.gpd_temperature_sensor_min_span_value, this.gpd_temperature_unit_internal);
			Module1.Assign(Module1.TemperatureRangeHigh, this.gpd_temperature_range_high_limit_value, this.gpd_temperature_unit_internal);
			Module1.Assign(Module1.TemperatureRangeLow, this.gpd_temperature_range_low_limit_value, this.gpd_temperature_unit_internal);
			if (this.gpd_calculation_type == 2)
			{
				Module1.Assign(Module1.DensityBase, this.fcd_density_base_condition_value, this.gpd_density_unit_internal);
				Module1.Assign(Module1.MassFlow100Percent, this.fcd_mass_flow_100_percent_base_condition_value, this.fcd_mass_flow_unit_internal);
				Module1.Assign(Module1.VolumeFlowBase, 0, this.fcd_volume_flow_unit_internal);
				if (this.fcd_heat_transfer_rate_enable != 0)
				{
					Module1.Assign(Module1.CalorificValueBase, this.fcd_calorific_value, Module1.CalorificMegajoulePerCubicMeter);
					Module1.Assign(Module1.HeatTransferRateBase, 0, this.fcd_heat_transfer_rate_unit_internal);
				}
			}
		}

		/// <summary>
		/// Only sets warnings: bit 0 of gpd_warning_result when the liquid density table is in use
		/// (its number of points is not 0) and has too few or too many points or temperatures that
		/// do not rise; bit 1 when the gas table is in use (any pressure or temperature entry is
		/// not 0) and its pressures or temperatures do not rise or a compressibility factor is not
		/// above 0.
		/// </summary>
		private void splineValidation()
		{
			int points = this.gpd_spline_liquid_table_number_of_points;
			if (points != 0 && (points < 2 || points > this.gpd_spline_liquid_density_temperature_table_values.Length || !MvDbClass.rising(this.gpd_spline_liquid_density_temperature_table_values, points)))
			{
				this.gpd_warning_result |= 1;
			}
			ValueType[] pressures = this.gpd_spline_gas_static_pressure_table_values;
			ValueType[] temperatures = this.gpd_spline_gas_temperature_table_values;
			if (Array.Exists(pressures, value => Convert.ToDouble(value) != 0) || Array.Exists(temperatures, value => Convert.ToDouble(value) != 0))
			{
				if (!MvDbClass.rising(pressures, pressures.Length) || !MvDbClass.rising(temperatures, temperatures.Length) || Array.Exists(this.gpd_spline_gas_compr_factor_table_values, value => !(Convert.ToDouble(value) > 0)))
				{
					this.gpd_warning_result |= 2;
				}
			}
		}

		private static bool rising(ValueType[] Values, int Count)
		{
			for (int index = 1; index < Count; index++)
			{
				if (!(Convert.ToDouble(Values[index]) > Convert.ToDouble(Values[index - 1])))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Checks the SI values in Module1 and returns the first rule broken, also kept in
		/// gpd_configuration_result. 1 to 4 are pressure, 5 to 8 static pressure and 9 to 12
		/// temperature, see limitRules. For calculation type 2: 13 base density not above 0, 14
		/// 100 percent mass flow not above 0, 15 calorific value not above 0 with the heat transfer
		/// rate enabled.
		/// </summary>
		private ushort businessRulesValidation()
		{
			ushort result = MvDbClass.limitRules(Module1.PDpSensorHigh, 1);
			if (result == 0)
			{
				result = MvDbClass.limitRules(Module1.StaticPressureSensorHigh, 5);
			}
			if (result == 0)
			{
				result = MvDbClass.limitRules(Module1.TemperatureSensorHigh, 9);
			}
			if (result == 0 && this.gpd_calculation_type == 2)
			{
				if (!(Module1.Value[Module1.DensityBase] > 0))
				{
					result = 13;
				}
				else if (!(Module1.Value[Module1.MassFlow100Percent] > 0))
				{
					result = 14;
				}
				else if (this.fcd_heat_transfer_rate_enable != 0 && !(Module1.Value[Module1.CalorificValueBase] > 0))
				{
					result = 15;
				}
			}
			this.gpd_configuration_result = result;
			return result;
		}

		/// <summary>
		/// The five variables of one quantity follow each other in Module1 from SensorHigh: sensor
		/// high, sensor low, minimum span, range high, range low. Returns FirstCode when the sensor
		/// low limit is not below the high one, FirstCode + 1 when the range low limit is not below
		/// the high one, FirstCode + 2 when the range lies outside the sensor limits and
		/// FirstCode + 3 when the range is narrower than the minimum span.
		/// </summary>
		private static ushort limitRules(int SensorHigh, ushort FirstCode)
		{
			double sensorHigh = Module1.Value[SensorHigh];
			double sensorLow = Module1.Value[SensorHigh + 1];
			double minSpan = Module1.Value[SensorHigh + 2];
			double rangeHigh = Module1.Value[SensorHigh + 3];
			double rangeLow = Module1.Value[SensorHigh + 4];
			if (!(sensorLow < sensorHigh))
			{
				return FirstCode;
			}
			if (!(rangeLow < rangeHigh))
			{
				return (ushort)(FirstCode + 1);
			}
			if (rangeLow < sensorLow || rangeHigh > sensorHigh)
			{
				return (ushort)(FirstCode + 2);
			}
			if (rangeHigh - rangeLow < minSpan)
			{
				return (ushort)(FirstCode + 3);
			}
			return 0;
		}

		/// <summary>
		/// For calculation type 2 the volume flow at base condition is the 100 percent mass flow
		/// over the base density, and the heat transfer rate, when enabled, that volume flow times
		/// the calorific value.
		/// </summary>
		private void rangesCalculation()
		{
			if (this.gpd_calculation_type != 2)
			{
				return;
			}
			Module1.Value[Module1.VolumeFlowBase] = Module1.Value[Module1.MassFlow100Percent] / Module1.Value[Module1.DensityBase];
			if (this.fcd_heat_transfer_rate_enable != 0)
			{
				Module1.Value[Module1.HeatTransferRateBase] = Module1.Value[Module1.VolumeFlowBase] * Module1.Value[Module1.CalorificValueBase];
			}
			Module1.Calculated = true;
		}

		/// <summary>
		/// Writes the calculated values back in the units of their fields, as the calculated value
		/// and as the high limit of the range. Module1 is cleared afterwards.
		/// </summary>
		private void readbackParamenters()
		{
			if (Module1.Calculated)
			{
				this.fcd_volume_flow_base_condition_calculated_value = (float)Module1.ValueInUnit(Module1.VolumeFlowBase);
				this.fcd_volume_flow_range_high_limit_value = this.fcd_volume_flow_base_condition_calculated_value;
				if (this.fcd_heat_transfer_rate_enable != 0)
				{
					this.fcd_heat_transfer_rate_base_condition_calculated_value = (float)Module1.ValueInUnit(Module1.HeatTransferRateBase);
					this.fcd_heat_transfer_rate_range_high_limit_value = this.fcd_heat_transfer_rate_base_condition_calculated_value;
				}
			}
			Module1.Clear();
		}
	}
}
