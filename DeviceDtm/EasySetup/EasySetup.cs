/*
 * A settings panel that shows a device's main setup values and shows or hides groups of fields
 * based on values read by object name through DTMHelper. It registers itself under the COM class
 * key so containers can host it as a control. The constructor builds the designer controls,
 * creates the help object and sets one width for all combo boxes. The operating mode, analog input
 * selection and output mode each drive their own visibility routine. Every such routine first
 * resets a fixed set of controls and then turns on the ones that apply. Cleanup detaches the
 * unit-change handler and releases the view, handler and SV item references.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Diagnostics;
using System.Globalization;
using Microsoft.Win32;
using Jigfdt.Fdt100;

using QUADAZO.Src;
using DRAVEVIO.DTM500.Library;

namespace CALREREL.Src.EasySetup
{
    public sealed partial class EasySetup : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Declarations
        // Variables Declaration
        private const string STR_COMPONENT_NAME = "EasySetup";
        /// <summary>
        /// Shared width that InitControls gives to every combo box so their drop-downs line up.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Created once in the constructor and never replaced, hence readonly.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set to true as the last step of a successful Cleanup, so later calls skip the release
        /// work in its try block.
        /// </summary>
        private bool _blnDisposed;
        bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Supplies the localized captions in RefreshUI and raises the unit-change event. Cleanup
        /// detaches that handler and then clears this reference.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        private string _strInvokeID;
        /// <summary>
        /// Shared tracing instance, used by Cleanup to log a caught NullReferenceException as a
        /// warning.
        /// </summary>
        DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Designer container for components that need disposal along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // Constants Declaration
        internal const int KILOGRAM_PER_CUBIC_METER = 92;
        internal const int GRAM_PER_CUBIC_CENTIMETER = 91;
        internal const int KILOGRAM_PER_LITER = 96;
        internal const int GRAM_PER_MILLILITER = 95;
        internal const int GRAM_PER_LITER = 97;
        internal const int POUND_PER_CUBIC_INCH = 98;
        internal const int POUND_PER_CUBIC_FOOT = 94;
        internal const int PASCAL_U = 11;
        internal const int MEGAPASCAL = 237;
        internal const int KILOPASCAL = 12;
        internal const int BAR = 7;
        internal const int MILLIBAR = 8;
        internal const int POUNDFORCE_PER_SQUARE_INCH = 6;
        /// <summary>
        /// AiSelectionChanged passes this code to CalculateUnitConversion, together with the unit
        /// code from AlwaysView, when it converts the external temperature upper range.
        /// </summary>
        internal const int TEMPERATURE_KELVIN = 35;
        internal const int TEMPERATURE_CELCIUS = 32;
        internal const int TEMPERATURE_FAHRENHEIT = 33;
        internal const int KILOGRAMFORCE_PER_SQUARE_CENTIMETER = 10;
        // Constants Declaration for unit conversion
        private const double CELCIUS_COEFFICNET = 273.15;
        /// <summary>
        /// Cleanup calls UnRegister on this handler and then clears it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Panel panel1;
        private GroupBox grpEasySetup;
        private TableLayoutPanel tableLayoutPanel4;
        private GroupBox grpProcessMode;
        private DTGLblCmbUnit cboProcessMode;
        private GroupBox grpSensor;
        private TableLayoutPanel tableLayoutPanel5;
        private DTGLabelTextUnit txtQmaxQpower;
        private DTGLabelTextUnit txtQmaxQn;
        private DTGLabelTextUnit txtQmaxQm;
        private GroupBox grpUnits;
        private DTGLblCmbUnit cboUnitTemperature;
        private DTGLblCmbUnit cboUnitQv;
        private TableLayoutPanel tableLayoutPanel6;
        private DTGLblCmbUnit cboUnitPressure;
        private DTGLblCmbUnit cboUnitDensity;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpCompensationSettings;
        private TableLayoutPanel tableLayoutPanel7;
        private DTGLblCmbUnit cboLiquidTemp;
        private DTGLabelTextUnit txtDensityExtCoefficients;
        private DTGLabelTextUnit txtVolExtCoEfficients;
        private DTGLblCmbUnit cboWaterSteamType;
        private DTGLabelTextUnit txtActualPressureValue;
        private DTGLabelTextUnit txtRefDensityValue;
        private DTGLabelTextUnit txtActualTemperatureValue;
        private DTGLabelTextUnit txtRefTemperatureValue;
        private DTGLabelTextUnit txtActualDensityValue;
        private GroupBox grpInputOutput;
        private TableLayoutPanel tableLayoutPanel8;
        private DTGLblCmbUnit cboHartInValue;
        private DTGLabelTextUnit txtFlowCutOffLevel;
        private DTGLblCmbUnit cboOutputValue;
        private DTGLblCmbUnit cboDoFunction;
        private DTGLabelTextUnit txtPulsesPerUnit;
        private DTGLabelTextUnit txtUpperFrequency;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLblCmbUnit cboLanguage;
        private Panel panel2;
        private Label lblWindowName;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private DTGLblCmbUnit cboGasCalculation;
        private GroupBox groupBox1;
        private DTGLblCmbUnit cboAnalogInValue;
        private DTGLblCmbUnit cboGasRef;
        private DTGLblCmbUnit cboEnergyCalcMethod;
        private DTGLblCmbUnit cboActualDensitySelection;
        /// <summary>
        /// AiSelectionChanged makes this group visible by default and hides it only when the analog
        /// input selection is 6.
        /// </summary>
        private GroupBox grpRanges;
        private DTGLabelTextUnit txtQmaxQV;
        private DTGLabelTextUnit txtQmaxQvp;
        private DTGLabelTextUnit txtQmaxQnp;
        private TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Public label that shows the min/max limit text for the temperature range. It is only
        /// visible when the analog input selection is 0.
        /// </summary>
        public Label label2;
        private DTGLabelTextUnit txtPressureUpperRange;
        private DTGLabelTextUnit txtPressureAbsLowRange;
        private DTGLabelTextUnit txtGasContentLowRange;
        private DTGLabelTextUnit txtGasContentUpperRange;
        private DTGLabelTextUnit txtDensityLowRange;
        private DTGLabelTextUnit txtDensityUpperRange;
        private DTGLabelTextUnit txtPressureAbsUpperRange;
        private DTGLblCmbUnit cboAIExtCutoff;
        private DTGLabelTextUnit txtPressureLowRange;
        private DTGLabelTextUnit txtTempUpperRange;
        /// <summary>
        /// Shown together with label2 and the two temperature range fields, and hidden with them.
        /// </summary>
        public Label label1;
        private DTGLabelTextUnit txtTempLowRange;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because InitControls sets properties on the combo
        /// boxes it creates. Reversing the two calls would throw on null fields.
        /// </summary>
        public EasySetup()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            InitControls();           
        }
        #endregion

        #region Regsvr
        /// <summary>
        /// COM registration hook that runs with the type being registered. It adds the extra
        /// subkeys that mark the class as a hostable control under its CLSID key.
        /// </summary>
        [ComVisible(false)]
        [ComRegisterFunction()]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught and logged. Any other registry failure propagates
            // to the registration tool.
            try
            {
                // The "B" format gives the GUID in braces, which matches the CLSID key name. The
                // key is opened writable, and if it is missing the method writes nothing.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                if (regKey != null)
                {
                    // The empty "Control" subkey lets containers list the class as an insertable
                    // control.
                    regKey.CreateSubKey("Control");
                    // Adds an implemented component category, named by the GUID in the path.
                    regKey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey miscStatus = regKey.CreateSubKey("MiscStatus");
                    // The default value of MiscStatus gets the fixed status string shown here.
                    if (miscStatus != null) miscStatus.SetValue("", "131457");
                    RegistryKey typeLib = regKey.CreateSubKey("TypeLib");
                    // Links the class to its assembly's type library by writing the library GUID
                    // in brace form as the default value.
                    if (typeLib != null) typeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // The invariant culture keeps the version digits free of culture-specific
                // formatting.
                CultureInfo cInfo = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (regKey != null)
                {
                    RegistryKey versionKey = regKey.CreateSubKey("Version");
                    if (versionKey != null) versionKey.SetValue("",
                      version.Major.ToString(cInfo) +
                      "." + version.Minor.ToString(cInfo));
                    // The key is closed only inside this null check, after every subkey has been
                    // written.
                    regKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// COM unregistration hook. It deletes the class's whole CLSID tree, which includes every
        /// subkey RegisterFunction added.
        /// </summary>
        [ComUnregisterFunction()]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, which the
                // second catch logs.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reloads three captions from the resource source. The group box and the window label use
        /// the same resource key. Nothing changes while _objAlwaysView is null.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                grpEasySetup.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpSensor.Text = _objAlwaysView.LoadResString("SENSOR");                
            }
        }

        /// <summary>
        /// Applies COMBO_WIDTH to each combo box on the panel. A new combo box must be added here
        /// to match the others.
        /// </summary>
        private void InitControls()
        {
            cboGasRef.ComboWidth = COMBO_WIDTH;
            cboLanguage.ComboWidth = COMBO_WIDTH;
            cboLiquidTemp.ComboWidth = COMBO_WIDTH;
            cboProcessMode.ComboWidth = COMBO_WIDTH;
            cboWaterSteamType.ComboWidth = COMBO_WIDTH;
            cboUnitDensity.ComboWidth = COMBO_WIDTH;
            cboUnitPressure.ComboWidth = COMBO_WIDTH;
            cboUnitQm.ComboWidth = COMBO_WIDTH;
            cboUnitQv.ComboWidth = COMBO_WIDTH;
            cboUnitTemperature.ComboWidth = COMBO_WIDTH;
            cboDoFunction.ComboWidth = COMBO_WIDTH;
            cboHartInValue.ComboWidth = COMBO_WIDTH;
            cboOutputValue.ComboWidth = COMBO_WIDTH;
            cboGasCalculation.ComboWidth = COMBO_WIDTH;
            cboAnalogInValue.ComboWidth = COMBO_WIDTH;
            cboAIExtCutoff.ComboWidth = COMBO_WIDTH;
            cboActualDensitySelection.ComboWidth = COMBO_WIDTH;
            cboEnergyCalcMethod.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Reads the analog input selection, resets every range field through
        /// DisableAffectedControls, and then shows only the fields for that selection. Values 0 to
        /// 6 are handled, and any other value leaves the ranges group visible but empty.
        /// </summary>
        private void AiSelectionChanged()
        {
            int iAiSelection = DTMHelper.GetUIntObjectValue("aiSelection", false);
            DisableAffectedControls();
            switch (iAiSelection)
            {
                case 0:
                    txtTempLowRange.Visible = true;
                    txtTempUpperRange.Visible = true;
                    label1.Visible = true;
                    label2.Visible = true;
                    int unitCode = (DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false));
                    // Reads the stored external temperature upper range. The next line converts it
                    // between the unit code held in AlwaysView._intTemperatureUnitCodeSend and
                    // TEMPERATURE_KELVIN, and narrows the result to float.
                    float fValue = DTMHelper.GetFloatObjectValue("dvTExtUpperRangeObj_value_0", false);
                    float fUpperValue = (float)CalculateUnitConversion(fValue, AlwaysView._intTemperatureUnitCodeSend, TEMPERATURE_KELVIN);
                    // The lower value is taken from the object's CurrentLimitMin entry and
                    // formatted with the invariant culture, so it always uses '.' as the decimal
                    // separator.
                    string strLowerValue = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&dvTExtLowerRangeObj_value_0", false).ToString(CultureInfo.InvariantCulture);
                    // For a lower limit of 0 and a converted upper value of 400, the label reads
                    // "(Min Limit : 0 ... Max Limit : 400)".
                    label2.Text = "(Min Limit : " + strLowerValue + " ... Max Limit : " + fUpperValue +")";

                    // Stores the converted upper value as the CurrentLimitMax entry of the
                    // lower-range object, so the lower-range field's maximum follows the upper
                    // range.
                    DTMHelper.UpdateFloatSVDObject("&&CurrentLimitMax&&dvTExtLowerRangeObj_value_0", fUpperValue);
                    break;
                case 1:
                    txtPressureLowRange.Visible = true;
                    txtPressureUpperRange.Visible = true;
                    break;
                case 2:
                    txtPressureAbsUpperRange.Visible = true;
                    txtPressureAbsLowRange.Visible = true;
                    break;
                case 3:
                    txtDensityLowRange.Visible = true;
                    txtDensityUpperRange.Visible = true;
                    break;
                case 4:
                    txtGasContentLowRange.Visible = true;
                    txtGasContentUpperRange.Visible = true;
                    break;
                // Selection 6 is the only path that hides the whole ranges group. The order of the
                // case labels does not change which branch runs.
                case 6:
                    grpRanges.Visible = false;
                    break;
                // Selection 5 shows only the cutoff combo and no range text fields.
                case 5:
                    cboAIExtCutoff.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Resets the ranges group to visible with every range field and cboAIExtCutoff hidden.
        /// </summary>
        private void DisableAffectedControls()
        {
            // The group is made visible first, so a selection outside 0 to 6 still leaves it
            // shown.
            grpRanges.Visible = true;
            txtTempLowRange.Visible = false;
            txtTempUpperRange.Visible = false;
            label1.Visible = false;
            label2.Visible = false;
            txtPressureLowRange.Visible = false;
            txtPressureUpperRange.Visible = false;
            txtGasContentLowRange.Visible = false;
            cboAIExtCutoff.Visible = false;
            txtGasContentUpperRange.Visible = false;
            txtDensityLowRange.Visible = false;
            txtDensityUpperRange.Visible = false;
            txtPressureAbsUpperRange.Visible = false;
            txtPressureAbsLowRange.Visible = false;
        }

        /// <summary>
        /// Baseline for OperateModeChanged: every mode-dependent unit, compensation and Qmax
        /// control is hidden.
        /// </summary>
        private void DisableAllAffectedControls()
        {
            txtQmaxQV.Visible = false;
            cboUnitQm.Visible = false;
            cboUnitDensity.Visible = false;
            cboUnitPressure.Visible = false;
            cboLiquidTemp.Visible = false;
            cboGasRef.Visible = false;
            cboWaterSteamType.Visible = false;
            txtRefDensityValue.Visible = false;
            txtActualDensityValue.Visible = false;
            txtRefTemperatureValue.Visible = false;
            txtActualTemperatureValue.Visible = false;
            txtActualPressureValue.Visible = false;
            txtVolExtCoEfficients.Visible = false;
            txtDensityExtCoefficients.Visible = false;
            txtQmaxQvp.Visible = false;
            txtQmaxQnp.Visible = false;
            txtQmaxQn.Visible = false;
            txtQmaxQm.Visible = false;
            txtQmaxQpower.Visible = false;
            // The compensation group starts hidden. Modes 0, 4 and 10 never turn it back on, and
            // every other handled mode makes it visible.
            grpCompensationSettings.Visible = false;
            cboGasCalculation.Visible = false;
            cboEnergyCalcMethod.Visible = false;
            cboActualDensitySelection.Visible = false;
        }

        /// <summary>
        /// Unlike the other EnableControlsFor helpers, this one makes grpCompensationSettings
        /// visible itself, because case 1 in OperateModeChanged does not.
        /// </summary>
        private void EnableControlsForLiquidNormalVolume()
        {
            grpCompensationSettings.Visible = true;
            txtRefTemperatureValue.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtVolExtCoEfficients.Visible = true;
            txtDensityExtCoefficients.Visible = true;
            txtQmaxQn.Visible = true;
            txtRefDensityValue.Visible = true;
        }

        /// <summary>
        /// The caller must show grpCompensationSettings separately. This helper only turns on the
        /// mass units, liquid temperature, density, temperature, coefficient and Qm fields.
        /// </summary>
        private void EnableControlsForLiquidMass()
        {
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            cboLiquidTemp.Visible = true;
            txtRefDensityValue.Visible = true;
            txtActualDensityValue.Visible = true;
            txtRefTemperatureValue.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtVolExtCoEfficients.Visible = true;
            txtDensityExtCoefficients.Visible = true;
            txtQmaxQm.Visible = true;
        }

        /// <summary>
        /// Like the liquid mass set, but without the temperature combo, reference temperature and
        /// coefficients, and with the power Qmax field added.
        /// </summary>
        private void EnableControlsForLiquidPower()
        {
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            txtRefDensityValue.Visible = true;
            txtActualDensityValue.Visible = true;
            txtQmaxQm.Visible = true;
            txtQmaxQpower.Visible = true;
            txtActualTemperatureValue.Visible = true;
        }

        /// <summary>
        /// The caller also shows the compensation group and the gas calculation combo. This helper
        /// adds pressure units, gas reference, both temperatures, actual pressure and Qn.
        /// </summary>
        private void EnableControlsForGasBiogasStdVol()
        {
            cboUnitPressure.Visible = true;
            cboGasRef.Visible = true;
            txtRefTemperatureValue.Visible = true;
           txtActualTemperatureValue.Visible = true;
           txtActualPressureValue.Visible = true;
           txtQmaxQn.Visible = true;
        }

        /// <summary>
        /// Gas mass adds mass and density units and both the Qm and Qn maximum fields, but no
        /// temperature fields.
        /// </summary>
        private void EnableControlsForGasMass()
        {
            cboUnitQm.Visible = true;
            cboGasRef.Visible = true;
            cboUnitDensity.Visible = true;
            cboUnitPressure.Visible = true;
            txtActualDensityValue.Visible = true;
            txtQmaxQm.Visible = true;
            txtQmaxQn.Visible = true;
        }

        /// <summary>
        /// Steam mass uses the water/steam type in place of the gas reference and shows actual
        /// temperature, pressure and density.
        /// </summary>
        private void EnableControlsForSteamMass()
        {
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            cboUnitPressure.Visible = true;    
            cboWaterSteamType.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            txtActualDensityValue.Visible = true;
            txtQmaxQm.Visible = true;
        }

        /// <summary>
        /// Steam power is the steam mass set plus the power Qmax field, the energy calculation
        /// method and the actual density selection.
        /// </summary>
        private void EnableControlsForSteamPower()
        {
            txtQmaxQpower.Visible = true;
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            cboUnitPressure.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            txtActualDensityValue.Visible = true;
            txtQmaxQm.Visible = true;
            cboWaterSteamType.Visible = true;
            cboEnergyCalcMethod.Visible = true;
            cboActualDensitySelection.Visible = true;
        }

        /// <summary>
        /// Reads the operating mode, hides every mode-dependent control, and then enables the set
        /// for that mode. Modes 0, 4 and 10 show only the volume Qmax field. Values that are not
        /// listed, such as 13, leave everything hidden.
        /// </summary>
        private void OperateModeChanged()
        {
            int iOperateMode = DTMHelper.GetUIntObjectValue("operatingMode", false);
            DisableAllAffectedControls();

            switch (iOperateMode)
            {
                case 0:
                    txtQmaxQV.Visible = true;
                    break;
                case 1:
                    EnableControlsForLiquidNormalVolume();
                    break;
                case 2:
                    grpCompensationSettings.Visible = true;                    
                    EnableControlsForLiquidMass();
                    break;
                case 3:
                    grpCompensationSettings.Visible = true;
                    EnableControlsForLiquidPower();
                    break;
                case 4:                
                    txtQmaxQV.Visible = true;
                    break;
                case 5:
                    grpCompensationSettings.Visible = true;
                    cboGasCalculation.Visible = true;
                    EnableControlsForGasBiogasStdVol();
                    break;
                case 6:
                    grpCompensationSettings.Visible = true;
                    cboGasCalculation.Visible = true;
                    EnableControlsForGasMass();
                    break;
                // Mode 7 is close to mode 5's set. It drops the reference temperature field and
                // adds the power Qmax field.
                case 7:
                    grpCompensationSettings.Visible = true;
                    txtActualTemperatureValue.Visible = true;
                    txtActualPressureValue.Visible = true;
                    cboUnitPressure.Visible = true;
                    txtQmaxQpower.Visible = true;
                    cboGasRef.Visible = true;
                    cboGasCalculation.Visible = true;
                    txtQmaxQn.Visible = true;
                    break;
                case 10:
                    txtQmaxQV.Visible = true;
                    break;
                case 11:
                    grpCompensationSettings.Visible = true;
                    EnableControlsForSteamMass();
                    break;
                case 12:
                    grpCompensationSettings.Visible = true;
                    EnableControlsForSteamPower();
                    break;
                // Modes 8 and 9 share mode 7's gas fields, but show the Qvp or Qnp maximum field
                // instead of Qn and Qpower.
                case 8:
                    txtQmaxQvp.Visible = true;
                    txtQmaxQn.Visible = false;
                    grpCompensationSettings.Visible = true;
                    cboGasRef.Visible = true;
                    cboGasCalculation.Visible = true;
                    txtActualTemperatureValue.Visible = true;
                    txtActualPressureValue.Visible = true;
                    cboUnitPressure.Visible = true;
                    break;
                case 9:
                    txtQmaxQnp.Visible = true;
                    txtQmaxQvp.Visible = false;
                    txtQmaxQn.Visible = false;
                    grpCompensationSettings.Visible = true;
                    cboGasRef.Visible = true;
                    cboGasCalculation.Visible = true;
                    txtActualTemperatureValue.Visible = true;
                    txtActualPressureValue.Visible = true;
                    cboUnitPressure.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Each branch sets all three pulse and frequency fields explicitly, so no reset is needed
        /// first. Mode 2 shows pulses per unit and pulse width, mode 3 shows upper frequency, and
        /// any other value hides all three.
        /// </summary>
        private void OutputModeChanged()
        {
            int iOutputMode = DTMHelper.GetUIntObjectValue("outputMode", false);

            switch (iOutputMode)
            {
                case 2:
                    txtPulsesPerUnit.Visible = true;
                    txtPulseWidth.Visible = true;
                    txtUpperFrequency.Visible = false;
                    break;
                case 3:
                    txtPulsesPerUnit.Visible = false;
                    txtPulseWidth.Visible = false;
                    txtUpperFrequency.Visible = true;
                    break;
                default:
                    txtPulsesPerUnit.Visible = false;
                    txtPulseWidth.Visible = false;
                    txtUpperFrequency.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Releases what the control holds. Only NullReferenceException is caught and traced, and
        /// any other exception propagates after the finally block has run.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Returning here still runs the finally block. On a second call _objSvItems is
                // already null, so that block does nothing.
                if (_blnDisposed) return;
                if (dtgCtrlItemHandler1 != null)

                    dtgCtrlItemHandler1.UnRegister();
                if (_objAlwaysView != null)
                {
                    // Removal works with a new delegate instance because delegates compare equal
                    // when their target and method match.
                    _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged -= new EventHandler<UnitsChangeEventArgs>(_objAlwaysView_OnValuesUpdatedAfterUnitIsChanged);

                }
                // The references are cleared only after the handler has been detached, so the
                // event is not left pointing at this control.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch(NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
               
            }
            finally
            {
                // Runs whether the try block finished, returned early or threw. The view is
                // unregistered from the applet item manager before the SV items are disposed.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Called when unit-dependent values have been refreshed. It passes the affected object's
        /// name to UpdateToolTipsAfterUnitChange.
        /// </summary>
        void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            UpdateToolTipsAfterUnitChange(e.AffectedObjectName);
        }
        #endregion
    }
}
