using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// The input/output page of Parameterize: ranges, current, digital and field inputs/outputs
    /// and the alarm.
    /// </summary>
    public sealed partial class InputOutput
    {
        private const string STR_COMPONENT_NAME = "Parameterize-InputOutput";
        // Kelvin of 0 degrees Celsius: the offset between the two temperature scales.
        private const double CELCIUS_COEFFICNET = 273.15;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppletItemManager;
        private DTGSVItems _objAppItems;
        private System.ComponentModel.IContainer components = null;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQV;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQvp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQn;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQnp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmaxQpower;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbQVAssignment;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTempHundred;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTempZero;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTempUpperRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTempLowerRange;
        private System.Windows.Forms.Label label1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDensityUpperRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDensityLowRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressureUpperRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressureLowRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressureAbsUpperRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressureAbsLowRange;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtGasContentLowRange;
        private System.Windows.Forms.GroupBox grpRanges;
        private System.Windows.Forms.GroupBox grpCurrentOutput;
        private System.Windows.Forms.GroupBox grpDigitalOutput;
        private System.Windows.Forms.GroupBox grpSetupFreqOutput;
        private System.Windows.Forms.GroupBox grpSetupPulseOutput;
        private System.Windows.Forms.GroupBox grpSetupLogicOutput;
        private System.Windows.Forms.GroupBox grpFieldInput;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHighAlarmValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowAlarmValue;
        private System.Windows.Forms.GroupBox grpAlarmConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        public InputOutput()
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
            foreach (string itemName in new[] { "operatingMode", "currentOutSrc", "alarmSelection" })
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
            alarmSelectionChange();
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
                case "currentOutSrc":
                    handler = OperateModeChanged;
                    break;
                case "alarmSelection":
                    handler = alarmSelectionChange;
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
    
        private void InitializeComponent()
        {
            this.txtQmaxQV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQvp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQn = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQnp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxQpower = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbQVAssignment = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTempHundred = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTempZero = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTempUpperRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTempLowerRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDensityUpperRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityLowRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureUpperRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureLowRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureAbsUpperRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureAbsLowRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtGasContentLowRange = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpRanges = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow1 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpCurrentOutput = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow2 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpDigitalOutput = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow3 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpSetupFreqOutput = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow4 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpSetupPulseOutput = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow5 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpSetupLogicOutput = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow6 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpFieldInput = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow7 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtHighAlarmValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowAlarmValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlarmConfig = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow8 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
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
            // txtQmaxQpower
            this.txtQmaxQpower.Name = "txtQmaxQpower";
            this.txtQmaxQpower.CaptionLabel = "Qmax Qpower";
            this.txtQmaxQpower.ObjectNameText = "QpUpperRangeObj.UOM_PF_value0";
            this.txtQmaxQpower.WidthLabel = 215;
            this.txtQmaxQpower.LeftText = 235;
            this.txtQmaxQpower.Size = new System.Drawing.Size(420, 22);
            // cmbQVAssignment
            this.cmbQVAssignment.Name = "cmbQVAssignment";
            this.cmbQVAssignment.CaptionLabel = "Qv assignment";
            this.cmbQVAssignment.ObjectNameCombo = "qvAssignment";
            this.cmbQVAssignment.WidthLabel = 215;
            this.cmbQVAssignment.LeftCombo = 235;
            this.cmbQVAssignment.Size = new System.Drawing.Size(420, 22);
            // txtTempHundred
            this.txtTempHundred.Name = "txtTempHundred";
            this.txtTempHundred.CaptionLabel = "Temperature 100 %";
            this.txtTempHundred.ObjectNameText = "temperature_UpperRange_Obj.UOM_PF_value_0";
            this.txtTempHundred.WidthLabel = 215;
            this.txtTempHundred.LeftText = 235;
            this.txtTempHundred.Size = new System.Drawing.Size(420, 22);
            // txtTempZero
            this.txtTempZero.Name = "txtTempZero";
            this.txtTempZero.CaptionLabel = "Temperature 0 %";
            this.txtTempZero.ObjectNameText = "temperature_LowerRange_Obj.UOM_PF_value_0";
            this.txtTempZero.WidthLabel = 215;
            this.txtTempZero.LeftText = 235;
            this.txtTempZero.Size = new System.Drawing.Size(420, 22);
            // txtTempUpperRange
            this.txtTempUpperRange.Name = "txtTempUpperRange";
            this.txtTempUpperRange.CaptionLabel = "External temperature upper range";
            this.txtTempUpperRange.ObjectNameText = "dvTExtUpperRangeObj_value_0";
            this.txtTempUpperRange.WidthLabel = 215;
            this.txtTempUpperRange.LeftText = 235;
            this.txtTempUpperRange.Size = new System.Drawing.Size(420, 22);
            // label1
            // txtTempLowerRange
            this.txtTempLowerRange.Name = "txtTempLowerRange";
            this.txtTempLowerRange.CaptionLabel = "Ext. temperature lower range";
            this.txtTempLowerRange.ObjectNameText = "dvTExtLowerRangeObj_value_0";
            this.txtTempLowerRange.WidthLabel = 215;
            this.txtTempLowerRange.LeftText = 235;
            this.txtTempLowerRange.Size = new System.Drawing.Size(420, 22);
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.label1.AutoSize = true;
            // txtDensityUpperRange
            this.txtDensityUpperRange.Name = "txtDensityUpperRange";
            this.txtDensityUpperRange.CaptionLabel = "Density upper range";
            this.txtDensityUpperRange.ObjectNameText = "dvDensityUpperRangeObj_value_1";
            this.txtDensityUpperRange.WidthLabel = 215;
            this.txtDensityUpperRange.LeftText = 235;
            this.txtDensityUpperRange.Size = new System.Drawing.Size(420, 22);
            // txtDensityLowRange
            this.txtDensityLowRange.Name = "txtDensityLowRange";
            this.txtDensityLowRange.CaptionLabel = "Density lower range";
            this.txtDensityLowRange.ObjectNameText = "dvDensityLowerRangeObj_value_0";
            this.txtDensityLowRange.WidthLabel = 215;
            this.txtDensityLowRange.LeftText = 235;
            this.txtDensityLowRange.Size = new System.Drawing.Size(420, 22);
            // txtPressureUpperRange
            this.txtPressureUpperRange.Name = "txtPressureUpperRange";
            this.txtPressureUpperRange.CaptionLabel = "Pressure upper range";
            this.txtPressureUpperRange.ObjectNameText = "dvPressureUpperRangeObj_value_1";
            this.txtPressureUpperRange.WidthLabel = 215;
            this.txtPressureUpperRange.LeftText = 235;
            this.txtPressureUpperRange.Size = new System.Drawing.Size(420, 22);
            // txtPressureLowRange
            this.txtPressureLowRange.Name = "txtPressureLowRange";
            this.txtPressureLowRange.CaptionLabel = "Pressure lower range";
            this.txtPressureLowRange.ObjectNameText = "dvPressureLowerRangeObj_value_0";
            this.txtPressureLowRange.WidthLabel = 215;
            this.txtPressureLowRange.LeftText = 235;
            this.txtPressureLowRange.Size = new System.Drawing.Size(420, 22);
            // txtPressureAbsUpperRange
            this.txtPressureAbsUpperRange.Name = "txtPressureAbsUpperRange";
            this.txtPressureAbsUpperRange.CaptionLabel = "Absolute pressure upper range";
            this.txtPressureAbsUpperRange.ObjectNameText = "dvPressureAbsUpperRangeObj_value_1";
            this.txtPressureAbsUpperRange.WidthLabel = 215;
            this.txtPressureAbsUpperRange.LeftText = 235;
            this.txtPressureAbsUpperRange.Size = new System.Drawing.Size(420, 22);
            // txtPressureAbsLowRange
            this.txtPressureAbsLowRange.Name = "txtPressureAbsLowRange";
            this.txtPressureAbsLowRange.CaptionLabel = "Absolute pressure lower range";
            this.txtPressureAbsLowRange.ObjectNameText = "dvPressureAbsLowerRangeObj_value_0";
            this.txtPressureAbsLowRange.WidthLabel = 215;
            this.txtPressureAbsLowRange.LeftText = 235;
            this.txtPressureAbsLowRange.Size = new System.Drawing.Size(420, 22);
            // txtGasContentLowRange
            this.txtGasContentLowRange.Name = "txtGasContentLowRange";
            this.txtGasContentLowRange.CaptionLabel = "Gas content lower range";
            this.txtGasContentLowRange.ObjectNameText = "dvContentLowerRange";
            this.txtGasContentLowRange.WidthLabel = 215;
            this.txtGasContentLowRange.LeftText = 235;
            this.txtGasContentLowRange.Size = new System.Drawing.Size(420, 22);
            // grpRanges
            this.grpRanges.Name = "grpRanges";
            this.grpRanges.Text = "RANGES";
            this.grpRanges.Size = new System.Drawing.Size(460, 600);
            flow1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow1.WrapContents = false;
            flow1.Dock = System.Windows.Forms.DockStyle.Fill;
            flow1.Controls.Add(this.txtQmaxQV);
            flow1.Controls.Add(this.txtQmaxQvp);
            flow1.Controls.Add(this.txtQmaxQn);
            flow1.Controls.Add(this.txtQmaxQnp);
            flow1.Controls.Add(this.txtQmaxQm);
            flow1.Controls.Add(this.txtQmaxQpower);
            flow1.Controls.Add(this.cmbQVAssignment);
            flow1.Controls.Add(this.txtTempHundred);
            flow1.Controls.Add(this.txtTempZero);
            flow1.Controls.Add(this.txtTempUpperRange);
            flow1.Controls.Add(this.label1);
            flow1.Controls.Add(this.txtTempLowerRange);
            flow1.Controls.Add(this.txtDensityUpperRange);
            flow1.Controls.Add(this.txtDensityLowRange);
            flow1.Controls.Add(this.txtPressureUpperRange);
            flow1.Controls.Add(this.txtPressureLowRange);
            flow1.Controls.Add(this.txtPressureAbsUpperRange);
            flow1.Controls.Add(this.txtPressureAbsLowRange);
            flow1.Controls.Add(this.txtGasContentLowRange);
            this.grpRanges.Controls.Add(flow1);
            // grpCurrentOutput
            this.grpCurrentOutput.Name = "grpCurrentOutput";
            this.grpCurrentOutput.Text = "CURRENT_OUTPUT";
            this.grpCurrentOutput.Size = new System.Drawing.Size(460, 50);
            flow2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow2.WrapContents = false;
            flow2.Dock = System.Windows.Forms.DockStyle.Fill;
            DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbCurrentOutSrc = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbCurrentOutSrc.Name = "cmbCurrentOutSrc";
            cmbCurrentOutSrc.CaptionLabel = "Current output source";
            cmbCurrentOutSrc.ObjectNameCombo = "currentOutSrc";
            cmbCurrentOutSrc.WidthLabel = 215;
            cmbCurrentOutSrc.LeftCombo = 235;
            cmbCurrentOutSrc.Size = new System.Drawing.Size(420, 22);
            flow2.Controls.Add(cmbCurrentOutSrc);
            this.grpCurrentOutput.Controls.Add(flow2);
            // grpDigitalOutput
            this.grpDigitalOutput.Name = "grpDigitalOutput";
            this.grpDigitalOutput.Text = "DIGITAL_OUTPUT";
            this.grpDigitalOutput.Size = new System.Drawing.Size(460, 30);
            flow3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow3.WrapContents = false;
            flow3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDigitalOutput.Controls.Add(flow3);
            // grpSetupFreqOutput
            this.grpSetupFreqOutput.Name = "grpSetupFreqOutput";
            this.grpSetupFreqOutput.Text = "SETUP_FREQUENCY_OUTPUT";
            this.grpSetupFreqOutput.Size = new System.Drawing.Size(460, 30);
            flow4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow4.WrapContents = false;
            flow4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetupFreqOutput.Controls.Add(flow4);
            // grpSetupPulseOutput
            this.grpSetupPulseOutput.Name = "grpSetupPulseOutput";
            this.grpSetupPulseOutput.Text = "SETUP_PULSE_OUTPUT";
            this.grpSetupPulseOutput.Size = new System.Drawing.Size(460, 30);
            flow5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow5.WrapContents = false;
            flow5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetupPulseOutput.Controls.Add(flow5);
            // grpSetupLogicOutput
            this.grpSetupLogicOutput.Name = "grpSetupLogicOutput";
            this.grpSetupLogicOutput.Text = "SETUP_LOGIC_OUTPUT";
            this.grpSetupLogicOutput.Size = new System.Drawing.Size(460, 30);
            flow6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow6.WrapContents = false;
            flow6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetupLogicOutput.Controls.Add(flow6);
            // grpFieldInput
            this.grpFieldInput.Name = "grpFieldInput";
            this.grpFieldInput.Text = "FIELD_INPUT";
            this.grpFieldInput.Size = new System.Drawing.Size(460, 50);
            flow7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow7.WrapContents = false;
            flow7.Dock = System.Windows.Forms.DockStyle.Fill;
            DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbRtdSelection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbRtdSelection.Name = "cmbRtdSelection";
            cmbRtdSelection.CaptionLabel = "Internal RTD type";
            cmbRtdSelection.ObjectNameCombo = "int_Rtd_Selection";
            cmbRtdSelection.WidthLabel = 215;
            cmbRtdSelection.LeftCombo = 235;
            cmbRtdSelection.Size = new System.Drawing.Size(420, 22);
            flow7.Controls.Add(cmbRtdSelection);
            this.grpFieldInput.Controls.Add(flow7);
            // txtHighAlarmValue
            this.txtHighAlarmValue.Name = "txtHighAlarmValue";
            this.txtHighAlarmValue.CaptionLabel = "High Alarm Value";
            this.txtHighAlarmValue.ObjectNameText = "alarmHighValue";
            this.txtHighAlarmValue.WidthLabel = 215;
            this.txtHighAlarmValue.LeftText = 235;
            this.txtHighAlarmValue.Size = new System.Drawing.Size(420, 22);
            // txtLowAlarmValue
            this.txtLowAlarmValue.Name = "txtLowAlarmValue";
            this.txtLowAlarmValue.CaptionLabel = "Low Alarm Value";
            this.txtLowAlarmValue.ObjectNameText = "alarmLowValue";
            this.txtLowAlarmValue.WidthLabel = 215;
            this.txtLowAlarmValue.LeftText = 235;
            this.txtLowAlarmValue.Size = new System.Drawing.Size(420, 22);
            // grpAlarmConfig
            this.grpAlarmConfig.Name = "grpAlarmConfig";
            this.grpAlarmConfig.Text = "ALARM_CONFIG";
            this.grpAlarmConfig.Size = new System.Drawing.Size(460, 100);
            flow8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow8.WrapContents = false;
            flow8.Dock = System.Windows.Forms.DockStyle.Fill;
            DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbAlarmSelection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbAlarmSelection.Name = "cmbAlarmSelection";
            cmbAlarmSelection.CaptionLabel = "Iout at alarm";
            cmbAlarmSelection.ObjectNameCombo = "alarmSelection";
            cmbAlarmSelection.WidthLabel = 215;
            cmbAlarmSelection.LeftCombo = 235;
            cmbAlarmSelection.Size = new System.Drawing.Size(420, 22);
            flow8.Controls.Add(cmbAlarmSelection);
            flow8.Controls.Add(this.txtHighAlarmValue);
            flow8.Controls.Add(this.txtLowAlarmValue);
            this.grpAlarmConfig.Controls.Add(flow8);
            // tableLayoutPanel2
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            this.tableLayoutPanel2.Controls.Add(this.grpRanges);
            this.tableLayoutPanel2.Controls.Add(this.grpCurrentOutput);
            this.tableLayoutPanel2.Controls.Add(this.grpDigitalOutput);
            this.tableLayoutPanel2.Controls.Add(this.grpSetupFreqOutput);
            this.tableLayoutPanel2.Controls.Add(this.grpSetupPulseOutput);
            this.tableLayoutPanel2.Controls.Add(this.grpSetupLogicOutput);
            this.tableLayoutPanel2.Controls.Add(this.grpFieldInput);
            this.tableLayoutPanel2.Controls.Add(this.grpAlarmConfig);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "InputOutput";
            this.Size = new System.Drawing.Size(567, 390);
            this.ResumeLayout(false);
        }
    }
}
