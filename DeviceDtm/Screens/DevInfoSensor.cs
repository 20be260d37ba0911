/*
 * Shows a sensor information page: a docked group box holding a one-column table of ten rows,
 * three disabled lists and seven read-only text boxes. Each row is built by a static factory of
 * DevInfoTransmitter from a control name, a device object name and a label text id. The IView
 * calls do nothing but return OK, and RefreshUI swaps the group's placeholder caption for a
 * localized text.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// The sensor information page of Parameterize: the sensor's identification values the device
    /// holds, shown read-only.
    /// </summary>
    public sealed class DevInfoSensor : UserControl, IView
    {
        private GroupBox grpSensor;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLblCmbUnit cboSensorType;
        private DTGLblCmbUnit cboMeterSizeVortex;
        private DTGLblCmbUnit cboMeterSizeSwirl;
        private DTGLabelTextUnit txtQmaxDN;
        private DTGLabelTextUnit txtSensorID;
        private DTGLabelTextUnit txtSapErpNo;
        private DTGLabelTextUnit txtCalDate;
        private DTGLabelTextUnit txtCalCertNo;
        private DTGLabelTextUnit txtCalLocation;
        private DTGLabelTextUnit txtRunHours;

        public DevInfoSensor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the page's texts in the frame's language.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // Without an always-view, the caption stays the resource key set in
            // InitializeComponent.
            if (objAlwaysView != null)
                grpSensor.Text = objAlwaysView.LoadResString("DEVICEINFOSENSOR");
        }

        #region IView Members
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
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
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// The rows are added while layout is suspended, so the order in AddRange is the
        /// top-to-bottom order on screen.
        /// </summary>
        private void InitializeComponent()
        {
            grpSensor = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            cboSensorType = DevInfoTransmitter.NewCombo("cboSensorType", "ConverterType", "SENSOR_TYPE");
            cboMeterSizeVortex = DevInfoTransmitter.NewCombo("cboMeterSizeVortex", "vortexmeterSize", "METER_SIZE_VORTEX");
            cboMeterSizeSwirl = DevInfoTransmitter.NewCombo("cboMeterSizeSwirl", "SwirlMeterSize", "METER_SIZE_SWIRL");
            txtQmaxDN = DevInfoTransmitter.NewText("txtQmaxDN", "QvMaxDN", "QMAX_DN");
            txtSensorID = DevInfoTransmitter.NewText("txtSensorID", "sensorID", "SENSOR_ID");
            txtSapErpNo = DevInfoTransmitter.NewText("txtSapErpNo", "sensorSapErpNo", "SAP_ERP_NO");
            txtCalDate = DevInfoTransmitter.NewText("txtCalDate", "sensorCalDate", "FIRST_CAL_DATE");
            txtCalCertNo = DevInfoTransmitter.NewText("txtCalCertNo", "sensorCalCertNo", "CAL_CERT_NO");
            txtCalLocation = DevInfoTransmitter.NewText("txtCalLocation", "sensorCalLocation", "FIRST_CAL_LOCATION");
            txtRunHours = DevInfoTransmitter.NewText("txtRunHours", "frontendOperationHour", "SENSOR_RUN_HOURS");
            grpSensor.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Controls.AddRange(new Control[] { cboSensorType, cboMeterSizeVortex, cboMeterSizeSwirl, txtQmaxDN, txtSensorID, txtSapErpNo, txtCalDate, txtCalCertNo, txtCalLocation, txtRunHours });
            grpSensor.Controls.Add(tableLayoutPanel1);
            grpSensor.Dock = DockStyle.Fill;
            grpSensor.Name = "grpSensor";
            grpSensor.Text = "DEVICEINFOSENSOR";
            Controls.Add(grpSensor);
            Name = "DevInfoSensor";
            Size = new System.Drawing.Size(567, 390);
            grpSensor.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
