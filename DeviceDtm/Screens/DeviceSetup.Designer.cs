using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// The device setup page of Parameterize: operating mode, sensor, transmitter units,
    /// compensation, low flow cut-off and field optimization.
    /// </summary>
    public sealed partial class DeviceSetup
    {
        private const string STR_COMPONENT_NAME = "Parameterize-DeviceSetup";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppletItemManager;
        private DTGSVItems _objAppItems;
        private System.ComponentModel.IContainer components = null;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboGasRef;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboGasCalculation;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboWaterSteamType;
        private System.Windows.Forms.GroupBox grpOperatingMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxDN;
        private System.Windows.Forms.GroupBox grpSensor;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQV;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQvp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQn;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQnp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitQn;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitQm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitPressure;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitDensity;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitEnergy;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboEnergyFlow;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboNormTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitMassTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDampingQv;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDampingQvPartial;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDampingQnPartial;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDampingQm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDampingQp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQpower;
        private System.Windows.Forms.GroupBox grpTransmitterUnits;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualTemperatureValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualPressureValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualDensityValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualDensitySelection;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRefDensityValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRefTemperatureValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActExtTempValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualGasContentValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalorificEnergy;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboEnergyCalcMethod;
        private System.Windows.Forms.GroupBox grpCompensationSetting;
        private System.Windows.Forms.GroupBox grpLowFlowCutOff;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTempoffsetcorrection;
        private System.Windows.Forms.GroupBox grpFieldOptimization;

        public DeviceSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The always-view shared by the pages of Parameterize.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        #region IView Members
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppletItemManager = clsAppletItemManager;
            _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            bool status = _objAppItems.RegisterFDTItems();
            // The items that decide which fields show; their changes come in NotifyChanged.
            foreach (string itemName in new[] { "operatingMode" })
                status &= _objAppItems.Register(DataTypeId.CHARACTER, itemName, false, DTGSVItemType.SVITEM_WRITE) != null;
            if (_objAlwaysView != null)
                _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            OnPageThread(ShowFieldsAndLimits);
            return status ? ViewResult.OK : ViewResult.Failed;
        }

        /// <summary>
        /// Shows the fields of the device's values and the limits in the tooltips.
        /// </summary>
        private void ShowFieldsAndLimits()
        {
            OperateModeChanged();
            UpdateToolTipsOnLoad();
        }

        private void OnPageThread(MethodInvoker handler)
        {
            if (InvokeRequired)
                BeginInvoke(handler);
            else
                handler();
        }

        /// <summary>
        /// The limits follow the device's values, so they are shown again as the page is shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && _objAppItems != null)
                UpdateToolTipsOnLoad();
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _objAppItems == null ? null : _objAppItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.OK;
            MethodInvoker handler = null;
            switch (item.ItemName)
            {
                case "operatingMode":
                    handler = OperateModeChanged;
                    break;
            }
            if (handler != null)
                OnPageThread(handler);
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            if (_objAlwaysView != null)
                _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return ViewResult.OK;
        }
        #endregion
    
        #region Enable Disable controls based on the operating mode
        /// <summary>
        /// Hides every control that depends on the operating mode, before the mode's helper shows
        /// its own.
        /// </summary>
        private void DisableAllAffectedControls()
        {
            foreach (Control control in new Control[] { txtQmaxQV, txtQmaxQvp, txtQmaxQn, txtQmaxQnp, txtQmaxQm, txtQmaxQpower,
                cboUnitQn, cboUnitQm, cboUnitPressure, cboUnitDensity, cboUnitEnergy, cboEnergyFlow, cboNormTotalizer, cboUnitMassTotalizer,
                txtDampingQv, txtDampingQvPartial, txtDampingQnPartial, txtDampingQm, txtDampingQp, cboGasRef, cboGasCalculation, cboWaterSteamType,
                txtActualTemperatureValue, txtActualPressureValue, txtActualDensityValue, cboActualDensitySelection, txtRefDensityValue,
                txtActExtTempValue, txtActualGasContentValue, txtCalorificEnergy, cboEnergyCalcMethod })
                control.Visible = false;
        }

        /// <summary>
        /// Helper method to Enable Controls For Liquid Norm Volume
        /// </summary>
        private void EnableControlForLiquidNormVolume()
        {
            txtQmaxQn.Visible = true;
            cboUnitQn.Visible = true;
            cboNormTotalizer.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtRefDensityValue.Visible = true;
            cboUnitDensity.Visible = true;
            txtDampingQv.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For Liquid Mass
        /// </summary>
        private void EnableControlsForLiquidMass()
        {
            txtQmaxQm.Visible = true;
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            cboUnitMassTotalizer.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtRefDensityValue.Visible = true;
            txtDampingQm.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For Liquid Power
        /// </summary>
        private void EnableControlsForLiquidPower()
        {
            txtQmaxQpower.Visible = true;
            cboUnitEnergy.Visible = true;
            cboEnergyFlow.Visible = true;
            cboUnitDensity.Visible = true;
            cboUnitMassTotalizer.Visible = true;
            txtActualTemperatureValue.Visible = true;
            txtActExtTempValue.Visible = true;
            txtRefDensityValue.Visible = true;
            txtDampingQp.Visible = true;
            cboEnergyCalcMethod.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For Gas Standard Volume
        /// </summary>
        private void EnableControlsForGasStandardVolume()
        {
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            cboGasRef.Visible = true;
            cboGasCalculation.Visible = true;
            txtQmaxQn.Visible = true;
            cboUnitQn.Visible = true;
            cboNormTotalizer.Visible = true;
        }

        /// <summary>
        /// Helper method to Enable Controls For Gas Mass
        /// </summary>
        private void EnableControlsForGasMass()
        {
            txtActualTemperatureValue.Visible = true;
            txtActualPressureValue.Visible = true;
            cboUnitPressure.Visible = true;
            cboGasRef.Visible = true;
            cboGasCalculation.Visible = true;
            txtQmaxQm.Visible = true;
            cboUnitQm.Visible = true;
            cboUnitDensity.Visible = true;
            cboUnitMassTotalizer.Visible = true;
            txtDampingQm.Visible = true;
        }
        #endregion

        private void InitializeComponent()
        {
            this.cboGasRef = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboGasCalculation = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboWaterSteamType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOperatingMode = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtQmaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSensor = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtQmaxQV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQvp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQn = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQnp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitQn = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitQm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitPressure = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitDensity = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitEnergy = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboEnergyFlow = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboNormTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitMassTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDampingQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDampingQvPartial = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDampingQnPartial = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDampingQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDampingQp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQpower = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTransmitterUnits = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtActualTemperatureValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtActualPressureValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtActualDensityValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboActualDensitySelection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtRefDensityValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtRefTemperatureValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtActExtTempValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtActualGasContentValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCalorificEnergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboEnergyCalcMethod = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpCompensationSetting = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow4 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpLowFlowCutOff = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow5 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTempoffsetcorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpFieldOptimization = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow6 = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel flow7 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // cboGasRef
            this.cboGasRef.Name = "cboGasRef";
            this.cboGasRef.CaptionLabel = "Gas Ref";
            this.cboGasRef.ObjectNameCombo = "gasRef";
            this.cboGasRef.WidthLabel = 215;
            this.cboGasRef.LeftCombo = 235;
            this.cboGasRef.Size = new System.Drawing.Size(420, 22);
            // cboGasCalculation
            this.cboGasCalculation.Name = "cboGasCalculation";
            this.cboGasCalculation.CaptionLabel = "Gas Calculation";
            this.cboGasCalculation.ObjectNameCombo = "GasComputeType";
            this.cboGasCalculation.WidthLabel = 215;
            this.cboGasCalculation.LeftCombo = 235;
            this.cboGasCalculation.Size = new System.Drawing.Size(420, 22);
            // cboWaterSteamType
            this.cboWaterSteamType.Name = "cboWaterSteamType";
            this.cboWaterSteamType.CaptionLabel = "Water Steam Type";
            this.cboWaterSteamType.ObjectNameCombo = "steamType";
            this.cboWaterSteamType.WidthLabel = 215;
            this.cboWaterSteamType.LeftCombo = 235;
            this.cboWaterSteamType.Size = new System.Drawing.Size(420, 22);
            // grpOperatingMode
            this.grpOperatingMode.Name = "grpOperatingMode";
            this.grpOperatingMode.Text = "OPERATINGMODE";
            this.grpOperatingMode.Size = new System.Drawing.Size(460, 120);
            flow1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow1.WrapContents = false;
            flow1.Dock = System.Windows.Forms.DockStyle.Fill;
            DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOperatingMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cboOperatingMode.Name = "cboOperatingMode";
            cboOperatingMode.CaptionLabel = "Operating mode";
            cboOperatingMode.ObjectNameCombo = "operatingMode";
            cboOperatingMode.WidthLabel = 215;
            cboOperatingMode.LeftCombo = 235;
            cboOperatingMode.Size = new System.Drawing.Size(420, 22);
            flow1.Controls.Add(cboOperatingMode);
            flow1.Controls.Add(this.cboGasRef);
            flow1.Controls.Add(this.cboGasCalculation);
            flow1.Controls.Add(this.cboWaterSteamType);
            this.grpOperatingMode.Controls.Add(flow1);
            // txtQmaxDN
            this.txtQmaxDN.Name = "txtQmaxDN";
            this.txtQmaxDN.CaptionLabel = "Qmax DN";
            this.txtQmaxDN.ObjectNameText = "QvMaxDN";
            this.txtQmaxDN.WidthLabel = 215;
            this.txtQmaxDN.LeftText = 235;
            this.txtQmaxDN.Size = new System.Drawing.Size(420, 22);
            // grpSensor
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.Text = "SENSOR";
            this.grpSensor.Size = new System.Drawing.Size(460, 60);
            flow2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow2.WrapContents = false;
            flow2.Dock = System.Windows.Forms.DockStyle.Fill;
            flow2.Controls.Add(this.txtQmaxDN);
            this.grpSensor.Controls.Add(flow2);
            // txtQmaxQV
            this.txtQmaxQV.Name = "txtQmaxQV";
            this.txtQmaxQV.CaptionLabel = "Qmax Qv";
            this.txtQmaxQV.ObjectNameText = "QvUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQV.WidthLabel = 215;
            this.txtQmaxQV.LeftText = 235;
            this.txtQmaxQV.Size = new System.Drawing.Size(420, 22);
            // txtQmaxQvp
            this.txtQmaxQvp.Name = "txtQmaxQvp";
            this.txtQmaxQvp.CaptionLabel = "Qmax Qv partial";
            this.txtQmaxQvp.ObjectNameText = "QvpUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQvp.WidthLabel = 215;
            this.txtQmaxQvp.LeftText = 235;
            this.txtQmaxQvp.Size = new System.Drawing.Size(420, 22);
            // txtQmaxQn
            this.txtQmaxQn.Name = "txtQmaxQn";
            this.txtQmaxQn.CaptionLabel = "Qmax Qn";
            this.txtQmaxQn.ObjectNameText = "QnUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQn.WidthLabel = 215;
            this.txtQmaxQn.LeftText = 235;
            this.txtQmaxQn.Size = new System.Drawing.Size(420, 22);
            // txtQmaxQnp
            this.txtQmaxQnp.Name = "txtQmaxQnp";
            this.txtQmaxQnp.CaptionLabel = "Qmax Qn partial";
            this.txtQmaxQnp.ObjectNameText = "QnpUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQnp.WidthLabel = 215;
            this.txtQmaxQnp.LeftText = 235;
            this.txtQmaxQnp.Size = new System.Drawing.Size(420, 22);
            // txtQmaxQm
            this.txtQmaxQm.Name = "txtQmaxQm";
            this.txtQmaxQm.CaptionLabel = "Qmax Qm";
            this.txtQmaxQm.ObjectNameText = "QmUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQm.WidthLabel = 215;
            this.txtQmaxQm.LeftText = 235;
            this.txtQmaxQm.Size = new System.Drawing.Size(420, 22);
            // cboUnitQn
            this.cboUnitQn.Name = "cboUnitQn";
            this.cboUnitQn.CaptionLabel = "Unit Qn";
            this.cboUnitQn.ObjectNameCombo = "QnObj.unit";
            this.cboUnitQn.WidthLabel = 215;
            this.cboUnitQn.LeftCombo = 235;
            this.cboUnitQn.Size = new System.Drawing.Size(420, 22);
            // cboUnitQm
            this.cboUnitQm.Name = "cboUnitQm";
            this.cboUnitQm.CaptionLabel = "Unit Qm";
            this.cboUnitQm.ObjectNameCombo = "QmObj.unit";
            this.cboUnitQm.WidthLabel = 215;
            this.cboUnitQm.LeftCombo = 235;
            this.cboUnitQm.Size = new System.Drawing.Size(420, 22);
            // cboUnitPressure
            this.cboUnitPressure.Name = "cboUnitPressure";
            this.cboUnitPressure.CaptionLabel = "Unit Pressure";
            this.cboUnitPressure.ObjectNameCombo = "dvPressureObj.unit";
            this.cboUnitPressure.WidthLabel = 215;
            this.cboUnitPressure.LeftCombo = 235;
            this.cboUnitPressure.Size = new System.Drawing.Size(420, 22);
            // cboUnitDensity
            this.cboUnitDensity.Name = "cboUnitDensity";
            this.cboUnitDensity.CaptionLabel = "Unit Density";
            this.cboUnitDensity.ObjectNameCombo = "dvDensityObj.unit";
            this.cboUnitDensity.WidthLabel = 215;
            this.cboUnitDensity.LeftCombo = 235;
            this.cboUnitDensity.Size = new System.Drawing.Size(420, 22);
            // cboUnitEnergy
            this.cboUnitEnergy.Name = "cboUnitEnergy";
            this.cboUnitEnergy.CaptionLabel = "Unit Energy";
            this.cboUnitEnergy.ObjectNameCombo = "totEnergyUnit.TOTDISPUNITS_code";
            this.cboUnitEnergy.WidthLabel = 215;
            this.cboUnitEnergy.LeftCombo = 235;
            this.cboUnitEnergy.Size = new System.Drawing.Size(420, 22);
            // cboEnergyFlow
            this.cboEnergyFlow.Name = "cboEnergyFlow";
            this.cboEnergyFlow.CaptionLabel = "Energy Flow";
            this.cboEnergyFlow.ObjectNameCombo = "QpObj.unit";
            this.cboEnergyFlow.WidthLabel = 215;
            this.cboEnergyFlow.LeftCombo = 235;
            this.cboEnergyFlow.Size = new System.Drawing.Size(420, 22);
            // cboNormTotalizer
            this.cboNormTotalizer.Name = "cboNormTotalizer";
            this.cboNormTotalizer.CaptionLabel = "Norm Totalizer";
            this.cboNormTotalizer.ObjectNameCombo = "totQnUnit.TOTDISPUNITS_code";
            this.cboNormTotalizer.WidthLabel = 215;
            this.cboNormTotalizer.LeftCombo = 235;
            this.cboNormTotalizer.Size = new System.Drawing.Size(420, 22);
            // cboUnitMassTotalizer
            this.cboUnitMassTotalizer.Name = "cboUnitMassTotalizer";
            this.cboUnitMassTotalizer.CaptionLabel = "Unit Mass Totalizer";
            this.cboUnitMassTotalizer.ObjectNameCombo = "totQmUnit.TOTDISPUNITS_code";
            this.cboUnitMassTotalizer.WidthLabel = 215;
            this.cboUnitMassTotalizer.LeftCombo = 235;
            this.cboUnitMassTotalizer.Size = new System.Drawing.Size(420, 22);
            // txtDampingQv
            this.txtDampingQv.Name = "txtDampingQv";
            this.txtDampingQv.CaptionLabel = "Damping Qv";
            this.txtDampingQv.ObjectNameText = "QvDampingTime";
            this.txtDampingQv.WidthLabel = 215;
            this.txtDampingQv.LeftText = 235;
            this.txtDampingQv.Size = new System.Drawing.Size(420, 22);
            // txtDampingQvPartial
            this.txtDampingQvPartial.Name = "txtDampingQvPartial";
            this.txtDampingQvPartial.CaptionLabel = "Damping Qv Partial";
            this.txtDampingQvPartial.ObjectNameText = "QvPartialDampingTime";
            this.txtDampingQvPartial.WidthLabel = 215;
            this.txtDampingQvPartial.LeftText = 235;
            this.txtDampingQvPartial.Size = new System.Drawing.Size(420, 22);
            // txtDampingQnPartial
            this.txtDampingQnPartial.Name = "txtDampingQnPartial";
            this.txtDampingQnPartial.CaptionLabel = "Damping Qn Partial";
            this.txtDampingQnPartial.ObjectNameText = "QnPartialDampingTime";
            this.txtDampingQnPartial.WidthLabel = 215;
            this.txtDampingQnPartial.LeftText = 235;
            this.txtDampingQnPartial.Size = new System.Drawing.Size(420, 22);
            // txtDampingQm
            this.txtDampingQm.Name = "txtDampingQm";
            this.txtDampingQm.CaptionLabel = "Damping Qm";
            this.txtDampingQm.ObjectNameText = "QmDampingTime";
            this.txtDampingQm.WidthLabel = 215;
            this.txtDampingQm.LeftText = 235;
            this.txtDampingQm.Size = new System.Drawing.Size(420, 22);
            // txtDampingQp
            this.txtDampingQp.Name = "txtDampingQp";
            this.txtDampingQp.CaptionLabel = "Damping Qp";
            this.txtDampingQp.ObjectNameText = "QpDampingTime";
            this.txtDampingQp.WidthLabel = 215;
            this.txtDampingQp.LeftText = 235;
            this.txtDampingQp.Size = new System.Drawing.Size(420, 22);
            // txtQmaxQpower
            this.txtQmaxQpower.Name = "txtQmaxQpower";
            this.txtQmaxQpower.CaptionLabel = "Qmax Qpower";
            this.txtQmaxQpower.ObjectNameText = "QpUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQpower.WidthLabel = 215;
            this.txtQmaxQpower.LeftText = 235;
            this.txtQmaxQpower.Size = new System.Drawing.Size(420, 22);
            this.txtQmaxQpower.Load += new System.EventHandler(this.txtQmaxQpower_Load);
            // grpTransmitterUnits
            this.grpTransmitterUnits.Name = "grpTransmitterUnits";
            this.grpTransmitterUnits.Text = "TRANSMITTERUNITS";
            this.grpTransmitterUnits.Size = new System.Drawing.Size(460, 600);
            flow3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow3.WrapContents = false;
            flow3.Dock = System.Windows.Forms.DockStyle.Fill;
            flow3.Controls.Add(this.txtQmaxQV);
            flow3.Controls.Add(this.txtQmaxQvp);
            flow3.Controls.Add(this.txtQmaxQn);
            flow3.Controls.Add(this.txtQmaxQnp);
            flow3.Controls.Add(this.txtQmaxQm);
            flow3.Controls.Add(this.txtQmaxQpower);
            flow3.Controls.Add(this.cboUnitQn);
            flow3.Controls.Add(this.cboUnitQm);
            flow3.Controls.Add(this.cboUnitPressure);
            flow3.Controls.Add(this.cboUnitDensity);
            flow3.Controls.Add(this.cboUnitEnergy);
            flow3.Controls.Add(this.cboEnergyFlow);
            flow3.Controls.Add(this.cboNormTotalizer);
            flow3.Controls.Add(this.cboUnitMassTotalizer);
            flow3.Controls.Add(this.txtDampingQv);
            flow3.Controls.Add(this.txtDampingQvPartial);
            flow3.Controls.Add(this.txtDampingQnPartial);
            flow3.Controls.Add(this.txtDampingQm);
            flow3.Controls.Add(this.txtDampingQp);
            this.grpTransmitterUnits.Controls.Add(flow3);
            // txtActualTemperatureValue
            this.txtActualTemperatureValue.Name = "txtActualTemperatureValue";
            this.txtActualTemperatureValue.CaptionLabel = "Actual temperature";
            this.txtActualTemperatureValue.ObjectNameText = "temperaturePreset_Obj.UOM_PF_value0";
            this.txtActualTemperatureValue.WidthLabel = 215;
            this.txtActualTemperatureValue.LeftText = 235;
            this.txtActualTemperatureValue.Size = new System.Drawing.Size(420, 22);
            // txtActualPressureValue
            this.txtActualPressureValue.Name = "txtActualPressureValue";
            this.txtActualPressureValue.CaptionLabel = "Actual pressure";
            this.txtActualPressureValue.ObjectNameText = "dvPressurePresetObj.UOM_PF_value0";
            this.txtActualPressureValue.WidthLabel = 215;
            this.txtActualPressureValue.LeftText = 235;
            this.txtActualPressureValue.Size = new System.Drawing.Size(420, 22);
            // txtActualDensityValue
            this.txtActualDensityValue.Name = "txtActualDensityValue";
            this.txtActualDensityValue.CaptionLabel = "Actual density";
            this.txtActualDensityValue.ObjectNameText = "dvDensityPresetObj.UOM_PF_value0";
            this.txtActualDensityValue.WidthLabel = 215;
            this.txtActualDensityValue.LeftText = 235;
            this.txtActualDensityValue.Size = new System.Drawing.Size(420, 22);
            // cboActualDensitySelection
            this.cboActualDensitySelection.Name = "cboActualDensitySelection";
            this.cboActualDensitySelection.CaptionLabel = "Actual Density Selection";
            this.cboActualDensitySelection.ObjectNameCombo = "actualDensitySelection";
            this.cboActualDensitySelection.WidthLabel = 215;
            this.cboActualDensitySelection.LeftCombo = 235;
            this.cboActualDensitySelection.Size = new System.Drawing.Size(420, 22);
            // txtRefDensityValue
            this.txtRefDensityValue.Name = "txtRefDensityValue";
            this.txtRefDensityValue.CaptionLabel = "Reference density";
            this.txtRefDensityValue.ObjectNameText = "densityRef";
            this.txtRefDensityValue.WidthLabel = 215;
            this.txtRefDensityValue.LeftText = 235;
            this.txtRefDensityValue.Size = new System.Drawing.Size(420, 22);
            // txtRefTemperatureValue
            this.txtRefTemperatureValue.Name = "txtRefTemperatureValue";
            this.txtRefTemperatureValue.CaptionLabel = "Reference temperature";
            this.txtRefTemperatureValue.ObjectNameText = "refTemperatureObj.UOM_PF_value0";
            this.txtRefTemperatureValue.WidthLabel = 215;
            this.txtRefTemperatureValue.LeftText = 235;
            this.txtRefTemperatureValue.Size = new System.Drawing.Size(420, 22);
            // txtActExtTempValue
            this.txtActExtTempValue.Name = "txtActExtTempValue";
            this.txtActExtTempValue.CaptionLabel = "Actual external temperature";
            this.txtActExtTempValue.ObjectNameText = "dvTExtPresetObj.UOM_PF_value0";
            this.txtActExtTempValue.WidthLabel = 215;
            this.txtActExtTempValue.LeftText = 235;
            this.txtActExtTempValue.Size = new System.Drawing.Size(420, 22);
            // txtActualGasContentValue
            this.txtActualGasContentValue.Name = "txtActualGasContentValue";
            this.txtActualGasContentValue.CaptionLabel = "Actual gas content";
            this.txtActualGasContentValue.ObjectNameText = "dvContentPreset";
            this.txtActualGasContentValue.WidthLabel = 215;
            this.txtActualGasContentValue.LeftText = 235;
            this.txtActualGasContentValue.Size = new System.Drawing.Size(420, 22);
            // txtCalorificEnergy
            this.txtCalorificEnergy.Name = "txtCalorificEnergy";
            this.txtCalorificEnergy.CaptionLabel = "Calorific Energy";
            this.txtCalorificEnergy.ObjectNameText = "calorificEnergy";
            this.txtCalorificEnergy.WidthLabel = 215;
            this.txtCalorificEnergy.LeftText = 235;
            this.txtCalorificEnergy.Size = new System.Drawing.Size(420, 22);
            // cboEnergyCalcMethod
            this.cboEnergyCalcMethod.Name = "cboEnergyCalcMethod";
            this.cboEnergyCalcMethod.CaptionLabel = "Energy Calc Method";
            this.cboEnergyCalcMethod.ObjectNameCombo = "steamPwrrFR";
            this.cboEnergyCalcMethod.WidthLabel = 215;
            this.cboEnergyCalcMethod.LeftCombo = 235;
            this.cboEnergyCalcMethod.Size = new System.Drawing.Size(420, 22);
            // grpCompensationSetting
            this.grpCompensationSetting.Name = "grpCompensationSetting";
            this.grpCompensationSetting.Text = "COMPENSATIONSETTING";
            this.grpCompensationSetting.Size = new System.Drawing.Size(460, 330);
            flow4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow4.WrapContents = false;
            flow4.Dock = System.Windows.Forms.DockStyle.Fill;
            flow4.Controls.Add(this.txtActualTemperatureValue);
            flow4.Controls.Add(this.txtActualPressureValue);
            flow4.Controls.Add(this.txtActualDensityValue);
            flow4.Controls.Add(this.cboActualDensitySelection);
            flow4.Controls.Add(this.txtRefDensityValue);
            flow4.Controls.Add(this.txtRefTemperatureValue);
            flow4.Controls.Add(this.txtActExtTempValue);
            flow4.Controls.Add(this.txtActualGasContentValue);
            flow4.Controls.Add(this.txtCalorificEnergy);
            flow4.Controls.Add(this.cboEnergyCalcMethod);
            this.grpCompensationSetting.Controls.Add(flow4);
            // grpLowFlowCutOff
            this.grpLowFlowCutOff.Name = "grpLowFlowCutOff";
            this.grpLowFlowCutOff.Text = "LOWFLOWCUTOFF";
            this.grpLowFlowCutOff.Size = new System.Drawing.Size(460, 30);
            flow5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow5.WrapContents = false;
            flow5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLowFlowCutOff.Controls.Add(flow5);
            // txtTempoffsetcorrection
            this.txtTempoffsetcorrection.Name = "txtTempoffsetcorrection";
            this.txtTempoffsetcorrection.CaptionLabel = "Temperature offset correction";
            this.txtTempoffsetcorrection.ObjectNameText = "temperatureOffsetCorrect_Obj.UOM_PF_value_0";
            this.txtTempoffsetcorrection.WidthLabel = 215;
            this.txtTempoffsetcorrection.LeftText = 235;
            this.txtTempoffsetcorrection.Size = new System.Drawing.Size(420, 22);
            // grpFieldOptimization
            this.grpFieldOptimization.Name = "grpFieldOptimization";
            this.grpFieldOptimization.Text = "FIELDOPTIMIZATION";
            this.grpFieldOptimization.Size = new System.Drawing.Size(460, 60);
            flow6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow6.WrapContents = false;
            flow6.Dock = System.Windows.Forms.DockStyle.Fill;
            flow6.Controls.Add(this.txtTempoffsetcorrection);
            this.grpFieldOptimization.Controls.Add(flow6);
            flow7.Dock = System.Windows.Forms.DockStyle.Fill;
            flow7.AutoScroll = true;
            flow7.Controls.Add(this.grpOperatingMode);
            flow7.Controls.Add(this.grpSensor);
            flow7.Controls.Add(this.grpTransmitterUnits);
            flow7.Controls.Add(this.grpCompensationSetting);
            flow7.Controls.Add(this.grpLowFlowCutOff);
            flow7.Controls.Add(this.grpFieldOptimization);
            this.Controls.Add(flow7);
            this.Name = "DeviceSetup";
            this.Size = new System.Drawing.Size(567, 390);
            this.ResumeLayout(false);
        }
    }
}
