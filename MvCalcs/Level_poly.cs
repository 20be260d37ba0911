/*
 * Holds device configuration values in MvDbClass and checks them with checkConfig, and offers
 * static getters and a reference-condition correction in MvCalcsClass. checkConfig runs a fixed
 * sequence over MvDbClass's public fields: unit-code conversion, range setup, variable assignment,
 * unit conversion through Module1, spline and business-rule checks, range calculation and
 * readback. Any nonzero step code stops the later steps, but readback still runs. MvCalcsClass
 * keeps its results in static fields shared by every caller. referenceConditionCorrection rescales
 * a standard density and an optional calorific value using per-condition constants.
 */
using System;
using System.Runtime.InteropServices;

namespace MvCalcs
{
	public partial class MvDbClass : IDisposable
	{
		/// <summary>
		/// checkConfig resets both result fields to 0 before every check, so their values describe
		/// only the most recent call.
		/// </summary>
		public ushort gpd_configuration_result;
		public ushort gpd_warning_result;
		public byte gpd_communication_type;
		public byte gpd_calculation_type;
		public byte gpd_medium_selection;
		public ushort gpd_p_dp_unit;
		private ushort gpd_p_dp_unit_internal;
		public float gpd_p_dp_sensor_high_limit_value;
		public float gpd_p_dp_sensor_low_limit_value;
		public float gpd_p_dp_sensor_min_span_value;
		public ushort gpd_static_pressure_unit;
		private ushort gpd_static_pressure_unit_internal;
		public float gpd_static_pressure_sensor_high_limit_value;
		public float gpd_static_pressure_sensor_low_limit_value;
		public float gpd_static_pressure_sensor_min_span_value;
		public byte gpd_temperature_selection;
		public ushort gpd_temperature_unit;
		private ushort gpd_temperature_unit_internal;
		public float gpd_temperature_sensor_high_limit_value;
		public float gpd_temperature_sensor_low_limit_value;
		public float gpd_temperature_sensor_min_span_value;
		public ushort gpd_density_unit;
		private ushort gpd_density_unit_internal;
		public float gpd_p_dp_range_high_limit_value;
		public float gpd_p_dp_range_low_limit_value;
		public float gpd_static_pressure_range_high_limit_value;
		public float gpd_static_pressure_range_low_limit_value;
		public float gpd_temperature_range_high_limit_value;
		public float gpd_temperature_range_low_limit_value;
		public byte gpd_p_dp_substitute_selection;
		public float gpd_p_dp_substitute_value;
		public byte gpd_static_pressure_substitute_selection;
		public float gpd_static_pressure_substitute_value;
		public byte gpd_temperature_substitute_selection;
		public float gpd_temperature_substitute_value;
		public float gpd_gas_density_standard_condition_value;
		public byte gpd_gas_density_selection;
		public float gpd_gas_compr_factor_normal_condition;
		/// <summary>
		/// This and the other ValueType[] tables get fixed lengths in the constructor; each element
		/// starts as null until a value is boxed into it.
		/// </summary>
		public ValueType[] gpd_spline_liquid_density_table_values;
		public ValueType[] gpd_spline_liquid_density_temperature_table_values;
		public byte gpd_spline_liquid_table_number_of_points;
		public ValueType[] gpd_spline_gas_static_pressure_table_values;
		public ValueType[] gpd_spline_gas_temperature_table_values;
		public ValueType[] gpd_spline_gas_compr_factor_table_values;
		public ValueType[] gpd_mole_fractions_table_values;
		public byte gpd_temperature_reference_condition_for_gerg_selection;
		public byte fcd_viscosity_enable;
		public ushort fcd_mass_flow_unit;
		private ushort fcd_mass_flow_unit_internal;
		public ushort fcd_volume_flow_unit;
		private ushort fcd_volume_flow_unit_internal;
		public ushort fcd_diameter_unit;
		private ushort fcd_diameter_unit_internal;
		public ushort fcd_viscosity_unit;
		private ushort fcd_viscosity_unit_internal;
		public ushort fcd_heat_transfer_rate_unit;
		private ushort fcd_heat_transfer_rate_unit_internal;
		public float fcd_p_dp_base_condition_value;
		public float fcd_static_pressure_base_condition_value;
		public float fcd_temperature_base_condition_value;
		public float fcd_density_base_condition_value;
		public float fcd_mass_flow_range_high_limit_value;
		public float fcd_mass_flow_range_low_limit_value;
		public float fcd_volume_flow_range_high_limit_value;
		public float fcd_volume_flow_range_low_limit_value;
		public float fcd_heat_transfer_rate_range_high_limit_value;
		public float fcd_heat_transfer_rate_range_low_limit_value;
		public float fcd_mass_flow_100_percent_base_condition_value;
		public float fcd_mass_flow_percentage_base_condition_value;
		public byte fcd_mass_flow_gas_selection;
		public float fcd_isentropic_exponent_base_condition_value;
		public ValueType[] fcd_isentropic_exponent_gas_constant_table_values;
		public byte fcd_primary_element;
		public byte fcd_primary_element_material;
		public byte fcd_tube_material;
		public float fcd_tube_diameter_base_condition_value;
		public float fcd_diamter_ratio_value;
		public float fcd_reynolds_number_base_condition_value;
		public float fcd_primary_element_material_custom_thermal_coeff_a_value;
		public float fcd_primary_element_material_custom_thermal_coeff_b_value;
		public float fcd_tube_material_custom_thermal_coeff_a_value;
		public float fcd_tube_material_custom_thermal_coeff_b_value;
		public float fcd_k_expansion_factor_at_average_meter_value;
		public float fcd_cut_off_point_value;
		public float fcd_linearization_point_value;
		public byte fcd_square_root_direction_selection;
		public byte fcd_gas_viscosity_selection;
		public byte fcd_liquid_viscosity_selection;
		public float fcd_calorific_value;
		public byte fcd_heat_transfer_rate_enable;
		public ValueType[] fcd_liquid_viscosity_table_values;
		public ValueType[] fcd_spline_gas_viscosity_temperature_table_values;
		public ValueType[] fcd_spline_gas_viscosity_table_values;
		public ValueType[] fcd_gas_viscosity_aiche_constant_table_values;
		public float fcd_volume_flow_base_condition_calculated_value;
		private float fcd_heat_transfer_rate_base_condition_calculated_value;
		public ValueType[] fcd_spline_specific_heat_temperature_table_values;
		public ValueType[] fcd_spline_specific_heat_transfer_rate_table_values;
		public ushort lcd_level_unit;
		private ushort lcd_level_unit_internal;
		public ushort lcd_volume_unit;
		private ushort lcd_volume_unit_internal;
		public ushort lcd_mass_unit;
		private ushort lcd_mass_unit_internal;
		public ushort lcd_leg_temperature_unit;
		private ushort lcd_leg_temperature_unit_internal;
		public float lcd_level_range_high_limit_value;
		public float lcd_level_range_low_limit_value;
		public float lcd_volume_range_high_limit_value;
		public float lcd_volume_range_low_limit_value;
		public float lcd_mass_range_high_limit_value;
		public float lcd_mass_range_low_limit_value;
		public byte lcd_level_calculation_type;
		public byte lcd_top_tank_medium_selection;
		public float lcd_top_tank_static_pressure_base_condition_value;
		public float lcd_top_tank_temperature_base_condition_value;
		public float lcd_top_tank_density_base_condition_value;
		public byte lcd_leg_temperature_substitute_selection;
		public float lcd_leg_temperature_substitute_value;
		public byte lcd_leg_temperature_selection;
		public float lcd_offset_value;
		public float lcd_leg_height_value;
		public float lcd_mounting_position_value;
		public byte lcd_remote_seal_fill_fluid_selection;

		/// <summary>
		/// Allocates the table arrays with fixed lengths so later code can index them without null
		/// checks on the arrays themselves.
		/// </summary>
		public MvDbClass()
		{
			this.gpd_spline_liquid_density_table_values = new System.ValueType[6];
			this.gpd_spline_liquid_density_temperature_table_values = new System.ValueType[6];
			this.gpd_spline_gas_static_pressure_table_values = new System.ValueType[9];
			this.gpd_spline_gas_temperature_table_values = new System.ValueType[7];
			// 63 equals 9 × 7, the product of the gas static pressure and gas temperature table
			// lengths above.
			this.gpd_spline_gas_compr_factor_table_values = new System.ValueType[63];
			this.fcd_spline_gas_viscosity_temperature_table_values = new System.ValueType[3];
			this.fcd_spline_gas_viscosity_table_values = new System.ValueType[3];
			this.fcd_spline_specific_heat_temperature_table_values = new System.ValueType[5];
			this.fcd_spline_specific_heat_transfer_rate_table_values = new System.ValueType[5];
			this.fcd_isentropic_exponent_gas_constant_table_values = new System.ValueType[5];
			this.fcd_liquid_viscosity_table_values = new System.ValueType[5];
			this.fcd_gas_viscosity_aiche_constant_table_values = new System.ValueType[4];
			this.gpd_mole_fractions_table_values = new System.ValueType[21];
		}

		/// <summary>
		/// Returns 0 on success or the first nonzero code. A failure from the unit-code step skips
		/// everything up to readback. A nonzero Module1.UnitConvertions result becomes 140 and
		/// skips the spline and rule checks. rangesCalculation runs only when
		/// businessRulesValidation returns 0.
		/// </summary>
		public ushort checkConfig()
		{
			this.gpd_configuration_result = 0;
			this.gpd_warning_result = 0;
			ushort result = this.checkCommunicationUnitCodesConvertion();
			if (result == 0)
			{
				// Runs before variablesAssignment and unit conversion, so the default ranges it
				// sets go through the same later steps.
				this.rangesInitialization();
				this.variablesAssignment();
				if (Module1.UnitConvertions() != 0)
				{
					result = 140;
				}
				else
				{
					// Its result is not kept; only businessRulesValidation decides whether
					// rangesCalculation runs.
					this.splineValidation();
					result = this.businessRulesValidation();
					if (result == 0)
					{
						this.rangesCalculation();
					}
				}
			}
			// Runs on every path, including failures, so the public fields are refreshed whatever
			// result is returned.
			this.readbackParamenters();
			return result;
		}

		/// <summary>
		/// The two branches are exclusive. Calculation type 2 sets the flow and heat-rate ranges
		/// and returns early, leaving the level mass range unchanged. Any other type sets only the
		/// level mass range to 0–100.
		/// </summary>
		private void rangesInitialization()
		{
			if (this.gpd_calculation_type == 2)
			{
				// The mass-flow high limit comes from the configured 100-percent value, not a
				// fixed 100; for example, 250 gives a 0–250 range.
				this.fcd_mass_flow_range_high_limit_value = this.fcd_mass_flow_100_percent_base_condition_value;
				this.fcd_mass_flow_range_low_limit_value = 0f;
				this.fcd_volume_flow_range_high_limit_value = 100f;
				this.fcd_volume_flow_range_low_limit_value = 0f;
				this.fcd_heat_transfer_rate_range_high_limit_value = 100f;
				this.fcd_heat_transfer_rate_range_low_limit_value = 0f;
				return;
			}
			this.lcd_mass_range_high_limit_value = 100f;
			this.lcd_mass_range_low_limit_value = 0f;
		}

		/// <summary>
		/// Forwards to the three-argument overload with the current gpd_communication_type. The
		/// caller must pass a valid pointer for the result to be written through.
		/// </summary>
		private unsafe ushort communicationUnitCodeConvertion(ushort externCode, ushort* result)
		{
			return this.communicationUnitCodeConvertion(this.gpd_communication_type, externCode, result);
		}

		/// <summary>
		/// Maps Module1.UnitConvertions to the same codes that checkConfig uses: 0 stays 0, and any
		/// nonzero value becomes 140.
		/// </summary>
		private ushort variablesUnitConvertion()
		{
			if (Module1.UnitConvertions() == 0)
			{
				return 0;
			}
			return 140;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Follows the standard dispose pattern. Dispose(true) does nothing here, and
		/// SuppressFinalize stops any finalizer from running later.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public partial class MvCalcsClass : IDisposable
	{
		/// <summary>
		/// Static, so one value is shared by all MvCalcsClass instances and all threads;
		/// getCompFactor reads it directly.
		/// </summary>
		private static double CompFactor;

		private static double Density;

		private static uint PressureUnitInt;

		private static uint TemperatureUnitInt;

		private static uint DensityUnitInt;

		private static uint CalorificUnitInt;

		private static double ConvertedPressure;

		private static double ConvertedTemperature;

		public MvCalcsClass()
		{
		}

		public static double getCompFactor()
		{
			return MvCalcsClass.CompFactor;
		}

		public static double getDensity()
		{
			return MvCalcsClass.Density;
		}

		/// <summary>
		/// Convert.ToInt16(2) yields the short 2, which widens to the int result 2.
		/// </summary>
		public static int getRevision()
		{
			return System.Convert.ToInt16(2);
		}

		/// <summary>
		/// Returns 0 after writing *RelativeDensity, or 42 for a ReferenceCondition above 4, in
		/// which case neither output is written. RelativeDensity must point to writable memory.
		/// CalorificValue may be null, and the calorific scaling is then skipped.
		/// </summary>
		private unsafe static int referenceConditionCorrection(byte ReferenceCondition, byte CalculationType, double StandardDensity, double* RelativeDensity, double* CalorificValue)
		{
			double compressibilityFactor;
			double referencePressure;
			double referenceTemperature;
			double calorificFactor;
			// Cases 2, 3 and 4 share one constant set. Cases 0 and 1 differ only in the calorific
			// factor, 1 versus 0.9974.
			switch (ReferenceCondition)
			{
				case 0:
				{
					referenceTemperature = 273.15;
					referencePressure = 1.01325;
					compressibilityFactor = 1;
					calorificFactor = 1;
					break;
				}
				case 1:
				{
					referenceTemperature = 273.15;
					referencePressure = 1.01325;
					compressibilityFactor = 1;
					calorificFactor = 0.9974;
					break;
				}
				case 2:
				case 3:
				case 4:
				{
					referenceTemperature = 288.7056;
					referencePressure = 1.0156;
					compressibilityFactor = 1.0002;
					calorificFactor = 1.0539;
					break;
				}
				default:
				{
					return 42;
				}
			}
			// Each calculation type divides by its own base density and normalizes the
			// temperature, pressure and compressibility to its own base values. Any type other
			// than 0 or 1 changes only the density and leaves the calorific value untouched. For
			// example, condition 0, type 1 and density 1.292923 give 1 × 273.15/273.15 ×
			// 1.01325/1.01325 × 1 = 1.0.
			if (CalculationType == 1)
			{
				*RelativeDensity = StandardDensity / 1.292923 * referenceTemperature / 273.15 * 1.01325 / referencePressure * compressibilityFactor;
				// With condition 1 and type 1, a calorific value of 100 becomes 100 × 0.9974 =
				// 99.74.
				if (CalorificValue != null)
				{
					*CalorificValue = *CalorificValue * calorificFactor;
				}
			}
			else if (CalculationType == 0)
			{
				*RelativeDensity = StandardDensity / 1.2261 * referenceTemperature / 288.7056 * 1.0156 / referencePressure * compressibilityFactor / 1.0002;
				// Divides by 1.0539, so condition 2, 3 or 4 leaves the value unchanged
				// (1.0539/1.0539 = 1), and condition 0 turns 100 into about 94.89.
				if (CalorificValue != null)
				{
					*CalorificValue = *CalorificValue * calorificFactor / 1.0539;
				}
			}
			else
			{
				*RelativeDensity = StandardDensity / 1.225515 * referenceTemperature / 288.15 * 1.01325 / referencePressure * compressibilityFactor / 1.0002;
			}
			// Reached only after one of the three branches has written *RelativeDensity.
			return 0;
		}

		public static double getConvertedPressure()
		{
			return MvCalcsClass.ConvertedPressure;
		}

		public static double getConvertedTemperature()
		{
			return MvCalcsClass.ConvertedTemperature;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Same pattern as MvDbClass.Dispose: the virtual overload is empty, and finalization is
		/// suppressed.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
