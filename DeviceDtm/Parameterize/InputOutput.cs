/*
 * Keeps part of the Parameterize input/output screen in step with the device's stored items. It
 * switches which alarm and Qmax fields are visible based on the alarm, current-source and
 * operating-mode values, and it builds "Min Limit … Max Limit" tooltips for the range fields,
 * converting some limits between numeric unit codes. It also loads the group-box captions from the
 * resource strings. Reads and writes go through `_objAppletItemManager`, and failures are logged
 * through `_objDebugger`. `UpdateToolTipsOnLoad` fills every tooltip once, and after that the
 * unit-change handler refreshes only the field whose item changed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// This class represents the UI for Parameterize->InputOutput
    /// </summary>
    public sealed partial class InputOutput : UserControl, IView
    {
        /// <summary>
        /// This method handles the alarm drop down selection
        /// </summary>
        private void alarmSelectionChange()
        {
            // The static `DTMHelper` reader is used here, not the private `GetUIntObjectValue`
            // further down, so failures are not logged through this control's debugger.
            int intAlarmSelection = DTMHelper.GetUIntObjectValue("alarmSelection");

            // A value of 0 shows only the high-alarm box and 1 shows only the low-alarm box. Any
            // other value leaves both boxes as they were.
            switch (intAlarmSelection)
            {
                case 0:
                    txtLowAlarmValue.Visible = false;
                    txtHighAlarmValue.Visible = true;
                    break;
                case 1:
                    txtLowAlarmValue.Visible = true;
                    txtHighAlarmValue.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// This method will be called when a property related to unint is changed
        /// </summary>
        private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            // Only the one item named in the event args is refreshed. Other tooltips keep the text
            // they had until their own item raises the event.
            UpdateToolTipsAfterUnitChange(e.AffectedObjectName);
        }

        /// <summary>
        /// This method will be called when a unit property has been changed to update the tool top
        /// </summary>
        /// <param name="affectedObjectName"></param>
        private void UpdateToolTipsAfterUnitChange(string affectedObjectName)
        {
            // These two reads build the default text, which most cases use as is. The lookup key
            // is the item name with the `&&CurrentLimitMin&&` or `&&CurrentLimitMax&&` prefix, and
            // the result is formatted with the invariant culture. The reads happen even for names
            // that match no case.
            string minLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName).
                ToString(CultureInfo.InvariantCulture);

            string maxLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName).
                ToString(CultureInfo.InvariantCulture);

            // With limits 0 and 150, for example, the text is "Min Limit : 0 ... Max Limit : 150".
            string toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;

            // Each case writes to exactly one control. A name that matches no case changes nothing
            // on screen.
            switch (affectedObjectName)
            {
                case "temperature_UpperRange_Obj.UOM_PF_value_0":
                    this.txtTempHundred.ToolTipText = toolTipText;
                    break;

                case "temperature_LowerRange_Obj.UOM_PF_value_0":
                    this.txtTempZero.ToolTipText = toolTipText;
                    break;

                // This range is shown as a label's text in parentheses rather than as a tooltip,
                // so it stays visible without hovering.
                case "dvTExtUpperRangeObj_value_0":

                    this.label1.Text = "(" + toolTipText + ")";
                    break;

                // The maximum is not read from the device; it is whatever is currently typed in
                // the upper-range box. If the user edits that box, this tooltip becomes out of
                // date until the method runs again for this item.
                case "dvTExtLowerRangeObj_value_0":

                    minLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName).
                                    ToString(CultureInfo.InvariantCulture);

                    int outputPresentunitID = GetUIntObjectValue("temperature_Obj.unit");
                    float outputUpperRange = DTMHelper.GetFloatObjectValue("dvTExtUpperRangeObj_value_0");

                    // This box's text is used exactly as entered, so no number formatting or unit
                    // conversion is applied to it.
                    maxLimit = this.txtTempUpperRange.Text;
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtTempLowerRange.ToolTipText = toolTipText;

                    break;
                // Both limits are read as stored and converted from unit code 92 into the density
                // unit currently selected on the device. If the unit read fails and returns -1,
                // the conversion takes its default path and the stored numbers are shown
                // unchanged.
                case "dvDensityUpperRangeObj_value_1":
                    int densityPresentunitID = GetUIntObjectValue("dvDensityObj.unit");
                    float densityTempValue = DTMHelper.GetFloatObjectValue("dvDensityMinDN");
                    // Worked case: if the current unit is also 92, the first switch multiplies by
                    // 1 (default) and the second divides by 1 (default), so the value passes
                    // through as read.
                    densityTempValue = (float)CalculateUnitConversion(densityTempValue, densityPresentunitID, 92);

                    // Unlike the default text, this value is formatted with the current culture,
                    // so the decimal separator follows the user's regional settings.
                    minLimit = densityTempValue.ToString();

                    densityTempValue = DTMHelper.GetFloatObjectValue("dvDensityMaxDN");
                    densityTempValue = (float)CalculateUnitConversion(densityTempValue, densityPresentunitID, 92);

                    maxLimit = densityTempValue.ToString();
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtDensityUpperRange.ToolTipText = toolTipText;
                    break;

                // The minimum is the stored density minimum, converted from code 92. The maximum
                // is the current upper-range setting, so a lower range cannot be offered above it.
                case "dvDensityLowerRangeObj_value_0":
                    int densityPresentUnitForDensityLowerRange = GetUIntObjectValue("dvDensityObj.unit");
                    float densityTempValueForLowerRange = DTMHelper.GetFloatObjectValue("dvDensityMinDN");
                    densityTempValueForLowerRange = (float)CalculateUnitConversion(densityTempValueForLowerRange, densityPresentUnitForDensityLowerRange, 92);

                    minLimit = densityTempValueForLowerRange.ToString();

                    // The upper-range item is converted from the unit code held in
                    // `AlwaysView.intOldDensityUnitsCodeSend`, not from 92. That static value must
                    // already hold the unit the item was stored in before this runs.
                    densityTempValueForLowerRange = DTMHelper.GetFloatObjectValue("dvDensityUpperRangeObj_value_1");
                    densityTempValueForLowerRange = (float)CalculateUnitConversion(densityTempValueForLowerRange, densityPresentUnitForDensityLowerRange, AlwaysView.intOldDensityUnitsCodeSend);

                    maxLimit = densityTempValueForLowerRange.ToString();
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtDensityLowRange.ToolTipText = toolTipText;
                    break;

                // This follows the same pattern as the density upper range, but the stored
                // relative-pressure limits are converted from unit code 12 into the pressure unit
                // currently selected.
                case "dvPressureUpperRangeObj_value_1":
                    int presentUnitIDForPressureUpperRange = GetUIntObjectValue("dvPressureObj.unit");
                    float valueInKpa = DTMHelper.GetFloatObjectValue("dvPressureRelativeMinDN");
                    valueInKpa = (float)CalculateUnitConversion(valueInKpa, presentUnitIDForPressureUpperRange, 12);

                    minLimit = valueInKpa.ToString();

                    valueInKpa = DTMHelper.GetFloatObjectValue("dvPressureRelativeMaxDN");
                    valueInKpa = (float)CalculateUnitConversion(valueInKpa, presentUnitIDForPressureUpperRange, 12);

                    maxLimit = valueInKpa.ToString();
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtPressureUpperRange.ToolTipText = toolTipText;
                    break;

                case "dvPressureLowerRangeObj_value_0":
                    int presentUnitIDForPressureLowerRange = GetUIntObjectValue("dvPressureObj.unit");
                    float valueInKpaForPressureLowerRange = DTMHelper.GetFloatObjectValue("dvPressureRelativeMinDN");
                    valueInKpaForPressureLowerRange = (float)CalculateUnitConversion(valueInKpaForPressureLowerRange, presentUnitIDForPressureLowerRange, 12);
                    minLimit = valueInKpaForPressureLowerRange.ToString();
                    valueInKpaForPressureLowerRange = DTMHelper.GetFloatObjectValue("dvPressureUpperRangeObj_value_1");

                    // The maximum for the lower range is the upper-range item, converted from the
                    // unit code held in `AlwaysView.intOldPressureUnitsCodeSend`.
                    valueInKpaForPressureLowerRange = (float)CalculateUnitConversion(valueInKpaForPressureLowerRange, presentUnitIDForPressureLowerRange, AlwaysView.intOldPressureUnitsCodeSend);

                    maxLimit = valueInKpaForPressureLowerRange.ToString();
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtPressureLowRange.ToolTipText = toolTipText;
                    break;
                // The absolute-pressure upper range uses the non-relative stored limits, still
                // converting from code 12 into the current pressure unit.
                case "dvPressureAbsUpperRangeObj_value_1":
                    int presentUnitIDForPressureAbsUpperRange = GetUIntObjectValue("dvPressureObj.unit");
                    float valueInKpaForPressureAbsUpperRange = DTMHelper.GetFloatObjectValue("dvPressureMinDN");
                    valueInKpaForPressureAbsUpperRange = (float)CalculateUnitConversion(valueInKpaForPressureAbsUpperRange, presentUnitIDForPressureAbsUpperRange, 12);

                    minLimit = valueInKpaForPressureAbsUpperRange.ToString();
                    valueInKpaForPressureAbsUpperRange = DTMHelper.GetFloatObjectValue("dvPressureMaxDN");

                    valueInKpaForPressureAbsUpperRange = (float)CalculateUnitConversion(valueInKpaForPressureAbsUpperRange, presentUnitIDForPressureAbsUpperRange, 12);

                    maxLimit = valueInKpaForPressureAbsUpperRange.ToString();
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtPressureAbsUpperRange.ToolTipText = toolTipText;
                    break;

                case "dvPressureAbsLowerRangeObj_value_0":
                    int presentUnitIDForPressureAbsLowerRange = GetUIntObjectValue("dvPressureObj.unit");

                    float valueInKpaForPressureAbsLowerRange = DTMHelper.GetFloatObjectValue("dvPressureMinDN");
                    valueInKpaForPressureAbsLowerRange = (float)CalculateUnitConversion(valueInKpaForPressureAbsLowerRange, presentUnitIDForPressureAbsLowerRange, 12);

                    minLimit = valueInKpaForPressureAbsLowerRange.ToString();

                    // The lower range's maximum is the absolute upper-range item, again converted
                    // from the previous pressure unit code kept in `AlwaysView`.
                    valueInKpaForPressureAbsLowerRange = DTMHelper.GetFloatObjectValue("dvPressureAbsUpperRangeObj_value_1");
                    valueInKpaForPressureAbsLowerRange = (float)CalculateUnitConversion(valueInKpaForPressureAbsLowerRange, presentUnitIDForPressureAbsLowerRange, AlwaysView.intOldPressureUnitsCodeSend);

                    maxLimit = valueInKpaForPressureAbsLowerRange.ToString();
                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtPressureAbsLowRange.ToolTipText = toolTipText;
                    break;
                // The six flow-maximum cases use the default text built from the prefixed limit
                // items, with no extra conversion.
                case "QmUpperRangeObj.UOM_PF_value0":
                    this.txtQmaxQm.ToolTipText = toolTipText;
                    break;
                case "QpUpperRangeObj.UOM_PF_value0":
                    this.txtQmaxQpower.ToolTipText = toolTipText;
                    break;
                case "QnpUpperRangeObj.UOM_PF_value0":
                    this.txtQmaxQnp.ToolTipText = toolTipText;
                    break;
                case "QvpUpperRangeObj.UOM_PF_value0":
                    this.txtQmaxQvp.ToolTipText = toolTipText;
                    break;
                case "QnUpperRangeObj.UOM_PF_value0":
                    this.txtQmaxQn.ToolTipText = toolTipText;
                    break;
                case "QvUpperRangeObj.UOM_PF_value0":
                    this.txtQmaxQV.ToolTipText = toolTipText;
                    break;
                // For the content lower range, the maximum is the current content upper-range
                // value, shown without any unit conversion.
                case "dvContentLowerRange":

                    minLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName).
                                    ToString(CultureInfo.InvariantCulture);

                    // This read goes through the static `DTMHelper`, so a failed read is handled
                    // there, not by this control's logging.
                    float valueInPercentage = DTMHelper.GetFloatObjectValue("dvContentUpperRange");
                    maxLimit = valueInPercentage.ToString();

                    toolTipText = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;
                    this.txtGasContentLowRange.ToolTipText = toolTipText;
                    break;
            }
        }

        /// <summary>
        /// This method will be called when the screen is loaded
        /// </summary>
        private void UpdateToolTipsOnLoad()
        {
            // The calls pass every item name handled by the switch exactly once, so all range
            // tooltips and the label are filled when the screen loads.
            UpdateToolTipsAfterUnitChange("temperature_UpperRange_Obj.UOM_PF_value_0");
            UpdateToolTipsAfterUnitChange("temperature_LowerRange_Obj.UOM_PF_value_0");
            UpdateToolTipsAfterUnitChange("dvTExtUpperRangeObj_value_0");
            UpdateToolTipsAfterUnitChange("dvTExtLowerRangeObj_value_0");
            UpdateToolTipsAfterUnitChange("dvDensityUpperRangeObj_value_1");
            UpdateToolTipsAfterUnitChange("dvDensityLowerRangeObj_value_0");
            UpdateToolTipsAfterUnitChange("dvPressureUpperRangeObj_value_1");
            UpdateToolTipsAfterUnitChange("dvPressureLowerRangeObj_value_0");
            UpdateToolTipsAfterUnitChange("QmUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitChange("QpUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitChange("QnUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitChange("QvUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitChange("QnpUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitChange("QvpUpperRangeObj.UOM_PF_value0");
            UpdateToolTipsAfterUnitChange("dvPressureAbsUpperRangeObj_value_1");
            UpdateToolTipsAfterUnitChange("dvPressureAbsLowerRangeObj_value_0");
            UpdateToolTipsAfterUnitChange("dvContentLowerRange");
        }

        /// <summary>
        /// This method handles the operation mode change
        /// </summary>
        private void OperateModeChanged()
        {
            // The Qmax fields are only adjusted when `currentOutSrc` is 0. For any other source,
            // every field keeps its current visibility.
            int intCCSrc = DTMHelper.GetUIntObjectValue("currentOutSrc");

            if (intCCSrc == 0) //Selects the hardware current source
            {
                //Update the operating mode
                int intOperateMode = DTMHelper.GetUIntObjectValue("operatingMode");
                int intRtdSelection = DTMHelper.GetUIntObjectValue("int_Rtd_Selection");

                // These hides reset the flow-maximum boxes, except `txtQmaxQV`, before the mode
                // switch turns one on. Without them, a box shown for a previous mode would stay
                // visible. Every case from 0 to 12 sets `txtQmaxQV` itself.
                cmbQVAssignment.Visible = false;
                txtQmaxQn.Visible = false;
                txtQmaxQm.Visible = false;
                txtQmaxQpower.Visible = false;
                txtQmaxQvp.Visible = false;
                txtQmaxQnp.Visible = false;

                int[] intInputMode = new int[] {1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1};

                // Modes 0, 4 and 10 show `txtQmaxQV` and hide the assignment combo. Every other
                // listed mode hides `txtQmaxQV` and shows the combo. For a mode outside 0–12, all
                // the reset fields stay hidden and `txtQmaxQV` keeps its previous state.
                switch (intOperateMode)
                {
                    case 0: // Qv
                        txtQmaxQV.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = false;
                        break;

                    case 1: // Qn
                        txtQmaxQn.Visible = true;
                        txtQmaxQV.Visible = false;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;

                    case 2: // Qm
                        txtQmaxQm.Visible = true;
                        txtQmaxQV.Visible = false;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    case 3: // Qpower
                        txtQmaxQV.Visible = false;
                        txtQmaxQm.Visible = false;
                        txtQmaxQpower.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    // This case has the same visibility result as mode 0.
                    case 4: // Qvp
                        txtQmaxQV.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = false;
                        break;
                    case 5: // Qnp
                        txtQmaxQV.Visible = false;
                        txtQmaxQn.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    case 6: // Qmp
                        txtQmaxQm.Visible = true;
                        txtQmaxQn.Visible = false;
                        txtQmaxQV.Visible = false;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    case 7: //QpowerP
                        txtQmaxQV.Visible = false;
                        txtQmaxQpower.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    case 8: // QvpP
                        txtQmaxQV.Visible = false;
                        txtQmaxQnp.Visible = false;
                        txtQmaxQvp.Visible = true;
                        cmbQVAssignment.Visible = true;
                        break;
                    case 9: //QnpP
                        txtQmaxQV.Visible = false;
                        txtQmaxQnp.Visible = true;
                        txtQmaxQvp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    // This case also has the same visibility result as mode 0.
                    case 10: // Qvg
                        txtQmaxQV.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = false;
                        break;
                    case 11: // Qmg
                        txtQmaxQV.Visible = false;
                        txtQmaxQm.Visible = true;
                        txtQmaxQvp.Visible = false;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                    case 12: //QpowerG
                        txtQmaxQV.Visible = false;
                        txtQmaxQm.Visible = false;
                        txtQmaxQpower.Visible = true;
                        txtQmaxQnp.Visible = false;
                        cmbQVAssignment.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// This method updates the UI language
        /// </summary>
        /// <param name="objAlwaysView">Object of AlwaysView</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // If null is passed, nothing is done and the captions keep their current text.
            if (objAlwaysView != null)
            {
                // Each caption comes from a resource key, so the text follows whatever language
                // `LoadResString` is serving when this is called.
                this.grpAlarmConfig.Text = objAlwaysView.LoadResString("ALARM_CONFIG");
                this.grpCurrentOutput.Text = objAlwaysView.LoadResString("CURRENT_OUTPUT");
                this.grpDigitalOutput.Text = objAlwaysView.LoadResString("DIGITAL_OUTPUT");
                this.grpFieldInput.Text = objAlwaysView.LoadResString("FIELD_INPUT");
                this.grpRanges.Text = objAlwaysView.LoadResString("RANGES");
                this.grpSetupFreqOutput.Text = objAlwaysView.LoadResString("SETUP_FREQUENCY_OUTPUT");
                this.grpSetupLogicOutput.Text = objAlwaysView.LoadResString("SETUP_LOGIC_OUTPUT");
                this.grpSetupPulseOutput.Text = objAlwaysView.LoadResString("SETUP_PULSE_OUTPUT");
            }
        }


        #region Private Helper methods

        /// <summary>
        /// Updates the Floatvalue given the object key name and the value to be updated
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="value">value to be updated</param>
        private void UpdateFloatSVDObject(string objectName, float value)
        {
            // The write takes two steps, each of which can fail: resolve the item name to a
            // handle, then store the float under that handle. A failed first step is logged and
            // the write is skipped.
            try
            {
                int objectID;
                // The handle is only valid when `RS_OK` is returned, which is why the early return
                // comes before any use of `objectID`.
                GeneralCodes returnResult = _objAppletItemManager.GetItemHandle(objectName, out objectID);
                if (returnResult != GeneralCodes.RS_OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MAJOR,
                                                 "Failed to get the Item Handle for " + objectName);
                    return;
                }

                ////Update the float value
                returnResult = _objAppletItemManager.fncPutFloatValue(objectID, value);
                // A failed write is only logged. The caller is not told, because the method
                // returns void.
                if (returnResult != GeneralCodes.RS_OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MAJOR,
                                                 "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException objException)
            {
                // Only `NullReferenceException` is caught and logged here; any other exception
                // passes to the caller.
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.MAJOR,
                                             objException.Message + "           " + objException.StackTrace);
            }
        }

        /// <summary>
        /// This function performs the unit conversions
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="newUnit">to Unit</param>
        /// <param name="oldUnit">from Unit</param>
        /// <returns>returns the unit conversion in double</returns>
        private double CalculateUnitConversion(float value, int newUnit, int oldUnit)
        {
            // The value is first scaled into a common base (`d`) by the source-code factor, then
            // divided by the target-code factor. So `oldUnit` is the unit the value is in, and
            // `newUnit` is the unit wanted. Worked case: value 2 from code 7 to code 91 gives d =
            // 200, then 200 / 1000 = 0.2.
            double d;
            double num1;
            // Codes with no case, including -1 from a failed unit read, fall to the default and go
            // into the base unchanged.
            switch (oldUnit)
            {
                case 6:
                    d = (double)value * 6.89475727;
                    break;
                case 7:
                    d = value * 100f;
                    break;
                case 8:
                    d = (double)value * 0.100000001490116;
                    break;
                case 10:
                    d = (double)value * 98.0664978027344;
                    break;
                case 11:
                    d = (double)value * 0.00100000004749745;
                    break;
                // For code 32 an offset is added rather than a factor applied, and it is
                // subtracted again when converting out to 32. So converting 32 to 32 returns the
                // input.
                case 32:  //The temp value here is stored in C
                    d = value + CELCIUS_COEFFICNET; break;
                // For code 33 the conversion is affine. Worked case: a value of 32 gives (32 +
                // 459.67) / 1.8 = 273.15, and converting back gives 273.15 × 1.8 − 459.67 = 32.
                case 33:   //The temp value here is stored in F
                    d = ((value + 459.67) / 1.8);  break; 
                case 91:
                    d = value * 1000f;
                    break;
                case 94:
                    d = (double)value * 16.0184631347656;
                    break;
                case 95:
                    d = value * 1000f;
                    break;
                case 96:
                    d = value * 1000f;
                    break;
                case 97:
                    d = value;
                    break;
                case 98:
                    d = (double)value * 27679.9042968750;
                    break;
                case 237:
                    d = value * 1000f;
                    break;
                // Because of this default, a pair of codes that are both unlisted returns the
                // value unchanged.
                default:
                    d = (double)value;
                    break;
            }
            // Each factor here is the reverse of the matching case above. The same code in and out
            // returns the input, apart from floating-point rounding.
            switch (newUnit)
            {
                case 6:
                    num1 = (double)d / 6.89475727;
                    break;
                case 7:
                    num1 = (double)d / 100.0;
                    break;
                case 8:
                    num1 = (double)d / 0.100000001490116;
                    break;
                case 10:
                    num1 = (double)d / 98.0664978027344;
                    break;
                case 11:
                    num1 = d / 0.00100000004749745;
                    break;
                // This reverses the offset added for code 32 in the first switch.
                case 32:
                    num1 = d - CELCIUS_COEFFICNET;  break;
                // This is the inverse of the code-33 formula above.
                case 33:
                    num1 = (d * 1.8 - 459.67);  break;
                case 91:
                    num1 = d / 1000.0;
                    break;
                case 94:
                    num1 = d / 16.0184631347656;
                    break;
                case 95:
                    num1 = d / 1000.0;
                    break;
                case 96:
                    num1 = d / 1000.0;
                    break;
                case 97:
                    num1 = d;
                    break;
                case 98:
                    num1 = d / 27679.9042968750;
                    break;
                case 237:
                    num1 = d / 1000.0;
                    break;
                default:
                    num1 = d;
                    break;
            }
            // The result is a double. Callers here cast it to float before formatting it for a
            // tooltip.
            return num1;
        }


        /// <summary>
        /// Reads the unsigned integer value given the object key name
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="shadow">shadow</param>
        /// <returns>unit enum value</returns>
        private int GetUIntObjectValue(string objectName, bool shadow = false)
        {
            // This starts at -1, which is returned when no handle can be found. Callers that pass
            // the result as a unit code then take the default, no-conversion path.
            int objValue = -1;
            try
            {
                int objectID;
                // A failed handle lookup is logged and returns -1 without attempting the read.
                GeneralCodes res = _objAppletItemManager.GetItemHandle(objectName, out objectID);
                if (res != GeneralCodes.RS_OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MAJOR,
                                                 "Failed to get the Item Handle for " + objectName);
                    return objValue;
                }

                //Read the unit value
                res = _objAppletItemManager.GetUInt(objectID, ref objValue, shadow);
                // On a failed read the result is still returned, holding whatever `GetUInt` left
                // in the ref variable. The caller gets no separate failure signal.
                if (res != GeneralCodes.RS_OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MAJOR,
                                                 "Failed to update the value for " + objectName);
                }

                // `shadow` defaults to false and is passed through to `GetUInt` unchanged, so
                // callers that omit it read with shadow set to false.
                return objValue;
            }
            catch (NullReferenceException objException)
            {
                // As in the write helper, only `NullReferenceException` is caught. The logged
                // message combines the exception message and stack trace, and the method returns
                // -1.
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.MAJOR,
                                             objException.Message + "           " + objException.StackTrace);
                return objValue;
            }
        }

        #endregion

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// This method handles the cleanup of the components
        /// </summary>
        /// <param name="disposing">bool value </param>
        protected override void Dispose(bool disposing)
        {
            // The container's components are disposed only for an explicit dispose, not when
            // called from finalization, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, so the control's own window and child controls are
            // released in both paths.
            base.Dispose(disposing);
        }
    }
}
