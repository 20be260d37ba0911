using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace CALREREL.Src.EasySetup
{
    /// <summary>
    /// Designer part of the Easy Setup screen: one page of groups (process mode, sensor Qmax,
    /// units, compensation, input/output, ranges, language), each field bound to its object.
    /// </summary>
    public sealed partial class EasySetup
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            panel1 = new Panel();
            panel2 = new Panel();
            lblWindowName = new Label();
            tableLayoutPanel1 = NewTable();
            tableLayoutPanel2 = NewTable();
            tableLayoutPanel3 = NewTable();
            tableLayoutPanel4 = NewTable();
            tableLayoutPanel5 = NewTable();
            tableLayoutPanel6 = NewTable();
            tableLayoutPanel7 = NewTable();
            tableLayoutPanel8 = NewTable();
            tableLayoutPanel9 = NewTable();

            cboProcessMode = NewCombo("cboProcessMode", "OPERATINGMODE", "operatingMode");

            txtQmaxQV = NewText("txtQmaxQV", "QMAX_QV", "QvUpperRangeObj.UOM_PF_value0", "QvObj.unit");
            txtQmaxQn = NewText("txtQmaxQn", "QMAX_QN", "QnUpperRangeObj.UOM_PF_value0", "QnObj.unit");
            txtQmaxQm = NewText("txtQmaxQm", "QMAX_QM", "QmUpperRangeObj.UOM_PF_value0", "QmObj.unit");
            txtQmaxQpower = NewText("txtQmaxQpower", "QMAX_QPOWER", "QpUpperRangeObj.UOM_PF_value0", "QpObj.unit");
            txtQmaxQvp = NewText("txtQmaxQvp", "QMAX_QVP", "QvpUpperRangeObj.UOM_PF_value0", "");
            txtQmaxQnp = NewText("txtQmaxQnp", "QMAX_QNP", "QnpUpperRangeObj.UOM_PF_value0", "");

            cboUnitQv = NewCombo("cboUnitQv", "UNIT_QV", "QvObj.unit");
            cboUnitQm = NewCombo("cboUnitQm", "UNIT_QM", "QmObj.unit");
            cboUnitTemperature = NewCombo("cboUnitTemperature", "UNIT_TEMPERATURE", "temperature_Obj.unit");
            cboUnitPressure = NewCombo("cboUnitPressure", "UNIT_PRESSURE", "dvPressureObj.unit");
            cboUnitDensity = NewCombo("cboUnitDensity", "UNIT_DENSITY", "dvDensityObj.unit");

            cboGasCalculation = NewCombo("cboGasCalculation", "GAS_CALCULATION", "GasComputeType");
            cboGasRef = NewCombo("cboGasRef", "GAS_REF", "gasRef");
            cboLiquidTemp = NewCombo("cboLiquidTemp", "LIQUID_TEMP_CORRECTION", "liquidCorrection");
            cboWaterSteamType = NewCombo("cboWaterSteamType", "WATER_STEAM_TYPE", "steamType");
            cboEnergyCalcMethod = NewCombo("cboEnergyCalcMethod", "ENERGY_CALC_METHOD", "steamPwrrFR");
            cboActualDensitySelection = NewCombo("cboActualDensitySelection", "DENSITY_SELECTION", "actualDensitySelection");
            txtRefTemperatureValue = NewText("txtRefTemperatureValue", "REF_TEMPERATURE", "refTemperatureObj.UOM_PF_value0", "temperature_Obj.unit");
            txtActualTemperatureValue = NewText("txtActualTemperatureValue", "ACTUAL_TEMPERATURE", "temperaturePreset_Obj.UOM_PF_value0", "temperature_Obj.unit");
            txtActualPressureValue = NewText("txtActualPressureValue", "ACTUAL_PRESSURE", "dvPressurePresetObj.UOM_PF_value0", "dvPressureObj.unit");
            txtRefDensityValue = NewText("txtRefDensityValue", "REF_DENSITY", "densityRef", "dvDensityObj.unit");
            txtActualDensityValue = NewText("txtActualDensityValue", "ACTUAL_DENSITY", "dvDensityPresetObj.UOM_PF_value0", "dvDensityObj.unit");
            txtVolExtCoEfficients = NewText("txtVolExtCoEfficients", "VOLUME_EXPANSION", "volumeExpandBeta1", "");
            txtDensityExtCoefficients = NewText("txtDensityExtCoefficients", "DENSITY_EXPANSION", "densityExpandBeta2", "");
            txtVolExtCoEfficients.SetPrecision = 6;
            txtDensityExtCoefficients.SetPrecision = 6;
            txtActualPressureValue.SetPrecision = 5;

            cboHartInValue = NewCombo("cboHartInValue", "HART_IN_VALUE", "burstUpTxSelection");
            cboAnalogInValue = NewCombo("cboAnalogInValue", "ANALOG_IN_VALUE", "aiSelection");
            cboOutputValue = NewCombo("cboOutputValue", "OUTPUT_VALUE", "currentOutSrc");
            txtFlowCutOffLevel = NewText("txtFlowCutOffLevel", "FLOW_CUTOFF_LEVEL", "QvLowCutOff", "");
            cboDoFunction = NewCombo("cboDoFunction", "DO_FUNCTION", "outputMode");
            txtPulsesPerUnit = NewText("txtPulsesPerUnit", "PULSES_PER_UNIT", "pulseFactor.value", "");
            txtPulseWidth = NewText("txtPulseWidth", "PULSE_WIDTH", "pulseWidth.value", "");
            txtUpperFrequency = NewText("txtUpperFrequency", "UPPER_FREQUENCY", "maxFrequency.value", "");

            txtTempUpperRange = NewText("txtTempUpperRange", "TEMP_UPPER_RANGE", "dvTExtUpperRangeObj_value_0", "temperature_Obj.unit");
            label1 = new Label();
            txtTempLowRange = NewText("txtTempLowRange", "TEMP_LOW_RANGE", "dvTExtLowerRangeObj_value_0", "temperature_Obj.unit");
            label2 = new Label();
            txtPressureUpperRange = NewText("txtPressureUpperRange", "PRESSURE_UPPER_RANGE", "dvPressureUpperRangeObj_value_1", "dvPressureObj.unit");
            txtPressureLowRange = NewText("txtPressureLowRange", "PRESSURE_LOW_RANGE", "dvPressureLowerRangeObj_value_0", "dvPressureObj.unit");
            txtPressureAbsUpperRange = NewText("txtPressureAbsUpperRange", "PRESSURE_ABS_UPPER_RANGE", "dvPressureAbsUpperRangeObj_value_1", "dvPressureObj.unit");
            txtPressureAbsLowRange = NewText("txtPressureAbsLowRange", "PRESSURE_ABS_LOW_RANGE", "dvPressureAbsLowerRangeObj_value_0", "dvPressureObj.unit");
            txtDensityUpperRange = NewText("txtDensityUpperRange", "DENSITY_UPPER_RANGE", "dvDensityUpperRangeObj_value_1", "dvDensityObj.unit");
            txtDensityLowRange = NewText("txtDensityLowRange", "DENSITY_LOW_RANGE", "dvDensityLowerRangeObj_value_0", "dvDensityObj.unit");
            txtGasContentUpperRange = NewText("txtGasContentUpperRange", "GAS_CONTENT_UPPER_RANGE", "dvContentUpperRange", "");
            txtGasContentLowRange = NewText("txtGasContentLowRange", "GAS_CONTENT_LOW_RANGE", "dvContentLowerRange", "");
            cboAIExtCutoff = NewCombo("cboAIExtCutoff", "AI_EXT_CUTOFF", "aiExtCutoff");

            cboLanguage = NewCombo("cboLanguage", "LANGUAGE", "language");

            SuspendLayout();
            // Header: the window name.
            lblWindowName.AutoSize = true;
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Text = "Easy Setup";
            tableLayoutPanel3.Controls.Add(lblWindowName);
            panel2.Name = "panel2";
            panel2.Dock = DockStyle.Top;
            panel2.Height = 28;
            panel2.Controls.Add(tableLayoutPanel3);

            // The limits of the external temperature ranges, under their fields.
            label1.AutoSize = true;
            label1.Name = "label1";
            label2.AutoSize = true;
            label2.Name = "label2";

            grpProcessMode = NewGroup("grpProcessMode", "Process Mode", tableLayoutPanel1, cboProcessMode);
            grpSensor = NewGroup("grpSensor", "Sensor", tableLayoutPanel5, txtQmaxQV, txtQmaxQn, txtQmaxQm, txtQmaxQpower, txtQmaxQvp, txtQmaxQnp);
            grpUnits = NewGroup("grpUnits", "Units", tableLayoutPanel6, cboUnitQv, cboUnitQm, cboUnitTemperature, cboUnitPressure, cboUnitDensity);
            grpCompensationSettings = NewGroup("grpCompensationSettings", "Compensation Settings", tableLayoutPanel7, cboGasCalculation, cboGasRef,
                cboLiquidTemp, cboWaterSteamType, cboEnergyCalcMethod, cboActualDensitySelection, txtRefTemperatureValue, txtActualTemperatureValue,
                txtActualPressureValue, txtRefDensityValue, txtActualDensityValue, txtVolExtCoEfficients, txtDensityExtCoefficients);
            grpInputOutput = NewGroup("grpInputOutput", "Input/Output", tableLayoutPanel8, cboHartInValue, cboAnalogInValue, cboOutputValue,
                txtFlowCutOffLevel, cboDoFunction, txtPulsesPerUnit, txtPulseWidth, txtUpperFrequency);
            grpRanges = NewGroup("grpRanges", "Ranges", tableLayoutPanel9, txtTempUpperRange, label1, txtTempLowRange, label2,
                txtPressureUpperRange, txtPressureLowRange, txtPressureAbsUpperRange, txtPressureAbsLowRange, txtDensityUpperRange,
                txtDensityLowRange, txtGasContentUpperRange, txtGasContentLowRange, cboAIExtCutoff);
            groupBox1 = NewGroup("groupBox1", "Language", tableLayoutPanel2, cboLanguage);

            grpEasySetup = NewGroup("grpEasySetup", "Easy Setup", tableLayoutPanel4, grpProcessMode, grpSensor, grpUnits,
                grpCompensationSettings, grpInputOutput, grpRanges, groupBox1);
            grpEasySetup.Size = new Size(750, 1520);
            grpEasySetup.Dock = DockStyle.Top;

            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.Visible = false;
            panel1.Name = "panel1";
            panel1.Dock = DockStyle.Fill;
            panel1.AutoScroll = true;
            panel1.Controls.Add(grpEasySetup);
            panel1.Controls.Add(dtgCtrlItemHandler1);

            Name = "EasySetup";
            Size = new Size(760, 640);
            Controls.Add(panel1);
            Controls.Add(panel2);
            HelpRequested += onHelpRequested;
            ResumeLayout(false);
        }

        private static TableLayoutPanel NewTable()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 1;
            table.Dock = DockStyle.Fill;
            return table;
        }

        /// <summary>A group showing its controls one under the other in its table.</summary>
        private static GroupBox NewGroup(string name, string text, TableLayoutPanel table, params Control[] controls)
        {
            GroupBox group = new GroupBox();
            group.Name = name;
            group.Text = text;
            group.Size = new Size(730, 27 * controls.Length + 24);
            table.Name = "tbl" + name;
            table.Controls.AddRange(controls);
            group.Controls.Add(table);
            return group;
        }

        private static DTGLblCmbUnit NewCombo(string name, string labelTextId, string objectName)
        {
            DTGLblCmbUnit combo = new DTGLblCmbUnit();
            combo.Name = name;
            combo.LabelTextId = labelTextId;
            combo.ObjectNameCombo = objectName;
            combo.ObjectNameUnit = "";
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.WidthLabel = 220;
            combo.LeftCombo = 240;
            combo.VisibleUnit = false;
            combo.Size = new Size(400, 21);
            return combo;
        }

        private static DTGLabelTextUnit NewText(string name, string labelTextId, string objectName, string unitObjectName)
        {
            DTGLabelTextUnit text = new DTGLabelTextUnit();
            text.Name = name;
            text.LabelTextId = labelTextId;
            text.ObjectNameText = objectName;
            text.ObjectNameUnit = unitObjectName;
            text.SetPrecision = 3;
            text.WidthLabel = 220;
            text.LeftText = 240;
            text.TextWidth = 110;
            text.LeftUnit = 355;
            text.WidthUnit = 70;
            text.TextAlign = HorizontalAlignment.Right;
            text.Size = new Size(430, 20);
            return text;
        }
    }
}
