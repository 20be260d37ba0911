/*
 * Part of a Windows Forms user control for device setup. It shows or hides parameter input
 * controls to match the device's operating mode, keeps min/max limit tooltips on input fields
 * current, and reads or writes single device parameters. OperateModeChanged reads "operatingMode"
 * through DTMHelper, resets the affected controls, then calls one mode helper or sets visibility
 * inline. Tooltips are all filled by UpdateToolTipsOnLoad and then refreshed one at a time when
 * the unit-change event arrives. GetObjectValue and PutObjectValue share _objAppItems, registering
 * an item when it is missing and unregistering it after each access.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Telerik.WinControls;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// Summary description for DeviceSetup.
    /// </summary>
    public sealed partial class DeviceSetup : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Enable Disable controls based on various parameters
        /// <summary>
        /// Helper method to Enable Controls For Gas Power
        /// </summary>
        private void EnableControlsForGasPower()
        {
            // Gas power needs both the power range (txtQmaxQpower) and the normal volume range
            // (txtQmaxQn), plus calorific energy and energy units, so both groups are shown
            // together.
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            txtQmaxQpower.Visible = true;
            txtCalorificEnergy.Visible = true;
            cboUnitEnergy.Visible = true;
            cboEnergyFlow.Visible = true;
            txtDampingQp.Visible = true;
            cboGasRef.Visible = true;
            cboGasCalculation.Visible = true;
            txtQmaxQn.Visible = true;
            cboUnitQn.Visible = true;
            cboNormTotalizer.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For BioGas Standard Volume 
        /// </summary>
        private void EnableControlsForBioGasStandardVolume()
        {
            // Standard volume shows the partial normal range txtQmaxQnp and hides the two other
            // ranges that share its purpose, so only one maximum flow field is visible for this
            // mode.
            txtQmaxQnp.Visible = true;
            txtQmaxQvp.Visible = false;
            txtQmaxQn.Visible = false;
            cboGasRef.Visible = true;
            cboGasCalculation.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            cboNormTotalizer.Visible = true;
            txtDampingQnPartial.Visible = true;
            txtActualGasContentValue.Visible = true;
            cboUnitQn.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For BioGas Actual Volume
        /// </summary>
        private void EnableControlsForBioGasActVolume()
        {
            // Mirrors the standard volume helper but shows txtQmaxQvp instead of txtQmaxQnp. It
            // does not touch txtQmaxQnp, so that field keeps whatever visibility it had before
            // this call.
            txtQmaxQvp.Visible = true;
            txtQmaxQn.Visible = false;
            cboGasRef.Visible = true;
            cboGasCalculation.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            cboNormTotalizer.Visible = true;
            txtDampingQnPartial.Visible = true;
            txtActualGasContentValue.Visible = true;
            cboUnitQn.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For Steam mass
        /// </summary>
        private void EnableControlsForSteamMass()
        {
            // The reference density field is hidden for steam, while the actual density field and
            // its selection combo are shown further down.
            txtRefDensityValue.Visible = false;
            txtQmaxQm.Visible = true;
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            cboWaterSteamType.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            cboUnitMassTotalizer.Visible = true;
            txtActualDensityValue.Visible = true;
            txtDampingQm.Visible = true;
            cboActualDensitySelection.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For Steam Power
        /// </summary>
        private void EnableControlsForSteamPower()
        {
            // Differs from the steam mass helper by showing the power range and damping, energy
            // units and calculation method, and the external temperature value, instead of the
            // mass range txtQmaxQm.
            txtRefDensityValue.Visible = false;
            txtQmaxQpower.Visible = true;
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            cboEnergyFlow.Visible = true;
            cboUnitMassTotalizer.Visible = true;
            cboUnitEnergy.Visible = true;
            txtActualDensityValue.Visible = true;
            txtDampingQp.Visible = true;
            txtActExtTempValue.Visible = true;
            cboWaterSteamType.Visible = true;
            cboActualDensitySelection.Visible = true;
            cboEnergyCalcMethod.Visible = true;
        }

        /// <summary>
        /// Operating modes update
        /// </summary>
        private void OperateModeChanged()
        {
            // Any exception from reading the mode or setting visibility is caught and ignored
            // below, so a failed read leaves the controls as far as they got.
            try
            {
                // operating mode
                int intValue = DTMHelper.GetUIntObjectValue("operatingMode", false);
                // Called before the switch because the helpers and cases below only set the
                // visibility of the controls they name and leave all others as they were.
                DisableAllAffectedControls();

                // A value with no matching case shows nothing after the reset. Cases 0, 4 and 10
                // show the same plain volume damping and range fields and hide the compensation
                // group.
                switch (intValue)
                {
                    case 0: // Std Vol
                        txtDampingQv.Visible = true;
                        txtQmaxQV.Visible = true;
                        grpCompensationSetting.Visible = false;
                        break;
                    case 1: // Neq
                        EnableControlForLiquidNormVolume();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 2: // Mass
                        EnableControlsForLiquidMass();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 3: //Power
                        EnableControlsForLiquidPower();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 4: // Gas Vol at Ref. Condition
                        txtDampingQv.Visible = true;
                        txtQmaxQV.Visible = true;
                        grpCompensationSetting.Visible = false;
                        break;
                    case 5: // Gas Standard Volume
                        EnableControlsForGasStandardVolume();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 6: //Gas Mass
                        EnableControlsForGasMass();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 7: // Gas Power
                        EnableControlsForGasPower();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 8: // Vg at Applied Cond.
                        // For example, operatingMode 8 shows txtDampingQvPartial and hides the
                        // compensation group. The helper then shows txtQmaxQvp and hides
                        // txtQmaxQn. This is the only helper-based case that keeps
                        // grpCompensationSetting hidden.
                        txtDampingQvPartial.Visible = true;
                        grpCompensationSetting.Visible = false;
                        EnableControlsForBioGasActVolume();
                        break;
                    case 9: // N Parte
                        EnableControlsForBioGasStandardVolume();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 10: // Std Vol
                        txtDampingQv.Visible = true;
                        txtQmaxQV.Visible = true;
                        grpCompensationSetting.Visible = false;
                        break;
                    case 11: // Steam Mass
                        EnableControlsForSteamMass();
                        grpCompensationSetting.Visible = true;
                        break;
                    case 12: // Steam Power
                        EnableControlsForSteamPower();
                        grpCompensationSetting.Visible = true;
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Forwards only the name of the object whose unit changed, so just that one field's
        /// tooltip is rebuilt instead of all of them.
        /// </summary>
        private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }

        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            // Limits are read under the object name with a fixed prefix and formatted with the
            // invariant culture, so the decimal separator is always a point whatever the user's
            // locale.
            string strMinLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
            string strMaxLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);

            // For example, with limits of 0.5 and 2000 the tooltip reads "Min Limit : 0.5 ... Max
            // Limit : 2000".
            string strToolTipString = "Min Limit : " + strMinLimit + " ... Max Limit : " + strMaxLimit;
            // A name that matches no case still causes both limit reads but sets no tooltip. The
            // labels must match the caller's names character for character, including the
            // "UOM_PF_value_0" spelling used for the temperature offset correction.
            switch (affectedObjectName)
            {
                case "refTemperatureObj.UOM_PF_value0":
                    txtRefTemperatureValue.ToolTipText = strToolTipString;
                    break;
                case "QmUpperRangeObj.UOM_PF_value0":
                    txtQmaxQm.ToolTipText = strToolTipString;
                    break;
                case "QpUpperRangeObj.UOM_PF_value0":
                    txtQmaxQpower.ToolTipText = strToolTipString;
                    break;
                case "QnUpperRangeObj.UOM_PF_value0":
                    txtQmaxQn.ToolTipText = strToolTipString;
                    break;
                case "QvpUpperRangeObj.UOM_PF_value0":
                    txtQmaxQvp.ToolTipText = strToolTipString;
                    break;
                case "QnpUpperRangeObj.UOM_PF_value0":
                    txtQmaxQnp.ToolTipText = strToolTipString;
                    break;
                case "QvUpperRangeObj.UOM_PF_value0":
                    txtQmaxQV.ToolTipText = strToolTipString;
                    break;
                case "QvMaxDN":
                    txtQmaxDN.ToolTipText = strToolTipString;
                    break;
                case "temperaturePreset_Obj.UOM_PF_value0":
                    txtActualTemperatureValue.ToolTipText = strToolTipString;
                    break;
                case "dvTExtPresetObj.UOM_PF_value0":
                    txtActExtTempValue.ToolTipText = strToolTipString;
                    break;
                case "temperatureOffsetCorrect_Obj.UOM_PF_value_0":
                    txtTempoffsetcorrection.ToolTipText = strToolTipString;
                    break;
                case "densityRef":
                    txtRefDensityValue.ToolTipText = strToolTipString;
                    break;
                case "dvDensityPresetObj.UOM_PF_value0":
                    txtActualDensityValue.ToolTipText = strToolTipString;
                    break;
                case "dvPressurePresetObj.UOM_PF_value0":
                    txtActualPressureValue.ToolTipText = strToolTipString;
                    break;
            }
        }

        private void UpdateToolTipsOnLoad()
        {
            // Each name here matches one switch label in UpdateToolTipsAfterUnitsChange, so every
            // one of the fourteen fields gets a tooltip at load. Each call does two limit reads
            // through DTMHelper.
            UpdateToolTipsAfterUnitsChange("refTemperatureObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QmUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QpUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QnUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QnpUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QvpUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QvUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("temperaturePreset_Obj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("dvTExtPresetObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("temperatureOffsetCorrect_Obj.UOM_PF_value_0");
            UpdateToolTipsAfterUnitsChange("densityRef");
            UpdateToolTipsAfterUnitsChange("dvDensityPresetObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("dvPressurePresetObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitsChange("QvMaxDN");
        }
        #endregion Enable Disable controls based on various parameters

        /// <summary>
        /// To refresh the UI
        /// </summary>
        /// <param name="objAlwaysView"></param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // With a null view nothing is changed and the group captions keep their current text.
            if (objAlwaysView != null)
            {
                // Each of the six group box captions is loaded by resource key, so a language
                // change is shown by calling this method again.
                grpCompensationSetting.Text = objAlwaysView.LoadResString("COMPENSATIONSETTING");
                grpFieldOptimization.Text = objAlwaysView.LoadResString("FIELDOPTIMIZATION");
                grpLowFlowCutOff.Text = objAlwaysView.LoadResString("LOWFLOWCUTOFF");
                grpOperatingMode.Text = objAlwaysView.LoadResString("OPERATINGMODE");
                grpSensor.Text = objAlwaysView.LoadResString("SENSOR");
                grpTransmitterUnits.Text = objAlwaysView.LoadResString("TRANSMITTERUNITS");
            }
        }

        private void tableLayoutPanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        #region GetObjectValue and PutObjectValue
        /// <summary>
        /// GetObjectValue
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="blnShadow"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // A plain new object is returned when the name is null or empty, when _objAppItems is
            // null, or when a NullReferenceException is caught. Callers cannot tell any of these
            // cases from a real value by null checks alone.
            object value = new object();

            try
            {
                // Initialize shadow
                if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
                {
                    // The item is registered only when it is not known yet, using the given data
                    // type and shadow flag as a parameter item.
                    if (_objAppItems.GetItemByName(objectName) == null)
                    {
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }

                    value = _objAppItems.GetItemCurrentValue(objectName);
                    // The item is unregistered after the read, including when it was already
                    // registered before this call, so no registration made elsewhere survives a
                    // read through here.
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is traced under STR_COMPONENT_NAME. Any other
                // exception from registering, reading or unregistering goes to the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message);
            }

            return value;
        }

        /// <summary>
        /// PutObjectValue
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        /// <param name="blnShadow"></param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                // Initialize shadow
                if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
                {
                    if (_objAppItems.GetItemByName(objectName) == null)
                    {
                        // Registration follows the same rule as in GetObjectValue, so a write can
                        // target an item that was never read.
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }
                    // A null value skips the write, but the item is still registered and then
                    // unregistered.
                    if (value != null)
                        _objAppItems.PutItemValue(objectName, value);

                }

                // Unregistering sits outside the name check and runs whenever _objAppItems exists,
                // including when objectName is null or empty.
                if(_objAppItems != null)
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                // As in GetObjectValue, only NullReferenceException is traced here, so a failed
                // write of any other kind reaches the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message);
            }
        } 
        #endregion

        private void txtQmaxQpower_Load(object sender, EventArgs e)
        {

        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call, not during
            // finalization, and base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
