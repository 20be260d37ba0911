namespace CALREREL.Src.Parameterize
{
    public sealed partial class Extras
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEnterServiceMode = new System.Windows.Forms.Button();
            this.txtPassword = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnValidatePassword = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtQmaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnDownloadQmax = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboSensorType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMeterSizeVortex = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMeterSizeSwirl = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtChangeSensor = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnChangeSensorType = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSensorID = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCalCertNo = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit9 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit11 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit12 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow4 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTransmitterID = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFirstCalDate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFirstCalLocation = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow5 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtgLabelTextUnit5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit6 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit7 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit8 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnUpdateContactDetails = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow6 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtgLblCmbUnit2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnReadCalibrationStatus = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow7 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboSelectForceReplacement = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnForceReplacement = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow8 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboInternalRTDType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtInternalRTD = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnInternalRTD = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow9 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtAnalogInput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnAnalogInput = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow10 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtEnergyRow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnEnergyFlow = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow11 = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.FlowLayoutPanel flow12 = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel flow13 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // label1
            this.label1.Name = "label1";
            this.label1.Text = "Enter the service password to change the settings below.";
            this.label1.AutoSize = true;
            // btnEnterServiceMode
            this.btnEnterServiceMode.Name = "btnEnterServiceMode";
            this.btnEnterServiceMode.Text = "Enter service mode";
            this.btnEnterServiceMode.AutoSize = true;
            this.btnEnterServiceMode.Click += new System.EventHandler(this.btnEnterServiceMode_Click);
            // txtPassword
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.CaptionLabel = "Password";
            this.txtPassword.ObjectNameText = "ServiceCode";
            this.txtPassword.WidthLabel = 215;
            this.txtPassword.LeftText = 235;
            this.txtPassword.Size = new System.Drawing.Size(420, 22);
            this.txtPassword.Enabled = false;
            // btnValidatePassword
            this.btnValidatePassword.Name = "btnValidatePassword";
            this.btnValidatePassword.Text = "Validate password";
            this.btnValidatePassword.AutoSize = true;
            this.btnValidatePassword.Enabled = false;
            this.btnValidatePassword.Click += new System.EventHandler(this.btnValidatePassword_Click);
            // groupBox1
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Service mode";
            this.groupBox1.Size = new System.Drawing.Size(460, 150);
            flow1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow1.WrapContents = false;
            flow1.Dock = System.Windows.Forms.DockStyle.Fill;
            flow1.Controls.Add(this.label1);
            flow1.Controls.Add(this.btnEnterServiceMode);
            flow1.Controls.Add(this.txtPassword);
            flow1.Controls.Add(this.btnValidatePassword);
            this.groupBox1.Controls.Add(flow1);
            // txtQmaxDN
            this.txtQmaxDN.Name = "txtQmaxDN";
            this.txtQmaxDN.CaptionLabel = "Qmax DN";
            this.txtQmaxDN.ObjectNameText = "QvMaxDN";
            this.txtQmaxDN.WidthLabel = 215;
            this.txtQmaxDN.LeftText = 235;
            this.txtQmaxDN.Size = new System.Drawing.Size(420, 22);
            this.txtQmaxDN.Enabled = false;
            // btnDownloadQmax
            this.btnDownloadQmax.Name = "btnDownloadQmax";
            this.btnDownloadQmax.Text = "Download Qmax DN";
            this.btnDownloadQmax.AutoSize = true;
            this.btnDownloadQmax.Enabled = false;
            this.btnDownloadQmax.Click += new System.EventHandler(this.btnDownloadQmax_Click);
            // groupBox2
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Qmax DN";
            this.groupBox2.Size = new System.Drawing.Size(460, 90);
            flow2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow2.WrapContents = false;
            flow2.Dock = System.Windows.Forms.DockStyle.Fill;
            flow2.Controls.Add(this.txtQmaxDN);
            flow2.Controls.Add(this.btnDownloadQmax);
            this.groupBox2.Controls.Add(flow2);
            // cboSensorType
            this.cboSensorType.Name = "cboSensorType";
            this.cboSensorType.CaptionLabel = "Sensor type";
            this.cboSensorType.ObjectNameCombo = "ConverterType_SP";
            this.cboSensorType.WidthLabel = 215;
            this.cboSensorType.LeftCombo = 235;
            this.cboSensorType.Size = new System.Drawing.Size(420, 22);
            // cboMeterSizeVortex
            this.cboMeterSizeVortex.Name = "cboMeterSizeVortex";
            this.cboMeterSizeVortex.CaptionLabel = "Meter size (vortex)";
            this.cboMeterSizeVortex.ObjectNameCombo = "vortexmeterSize";
            this.cboMeterSizeVortex.WidthLabel = 215;
            this.cboMeterSizeVortex.LeftCombo = 235;
            this.cboMeterSizeVortex.Size = new System.Drawing.Size(420, 22);
            // cboMeterSizeSwirl
            this.cboMeterSizeSwirl.Name = "cboMeterSizeSwirl";
            this.cboMeterSizeSwirl.CaptionLabel = "Meter size (swirl)";
            this.cboMeterSizeSwirl.ObjectNameCombo = "SwirlMeterSize";
            this.cboMeterSizeSwirl.WidthLabel = 215;
            this.cboMeterSizeSwirl.LeftCombo = 235;
            this.cboMeterSizeSwirl.Size = new System.Drawing.Size(420, 22);
            // txtChangeSensor
            this.txtChangeSensor.Name = "txtChangeSensor";
            this.txtChangeSensor.CaptionLabel = "Password";
            this.txtChangeSensor.ObjectNameText = "";
            this.txtChangeSensor.WidthLabel = 215;
            this.txtChangeSensor.LeftText = 235;
            this.txtChangeSensor.Size = new System.Drawing.Size(420, 22);
            // btnChangeSensorType
            this.btnChangeSensorType.Name = "btnChangeSensorType";
            this.btnChangeSensorType.Text = "Change sensor type";
            this.btnChangeSensorType.AutoSize = true;
            this.btnChangeSensorType.Click += new System.EventHandler(this.button1_Click_1);
            // groupBox3
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Sensor type";
            this.groupBox3.Size = new System.Drawing.Size(460, 180);
            this.groupBox3.Enabled = false;
            flow3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow3.WrapContents = false;
            flow3.Dock = System.Windows.Forms.DockStyle.Fill;
            flow3.Controls.Add(this.cboSensorType);
            flow3.Controls.Add(this.cboMeterSizeVortex);
            flow3.Controls.Add(this.cboMeterSizeSwirl);
            flow3.Controls.Add(this.txtChangeSensor);
            flow3.Controls.Add(this.btnChangeSensorType);
            this.groupBox3.Controls.Add(flow3);
            // txtSensorID
            this.txtSensorID.Name = "txtSensorID";
            this.txtSensorID.CaptionLabel = "Sensor ID";
            this.txtSensorID.ObjectNameText = "sensorID";
            this.txtSensorID.WidthLabel = 215;
            this.txtSensorID.LeftText = 235;
            this.txtSensorID.Size = new System.Drawing.Size(420, 22);
            // txtCalCertNo
            this.txtCalCertNo.Name = "txtCalCertNo";
            this.txtCalCertNo.CaptionLabel = "Cal. cert. no.";
            this.txtCalCertNo.ObjectNameText = "sensorCalCertNo";
            this.txtCalCertNo.WidthLabel = 215;
            this.txtCalCertNo.LeftText = 235;
            this.txtCalCertNo.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit9
            this.dtgLabelTextUnit9.Name = "dtgLabelTextUnit9";
            this.dtgLabelTextUnit9.CaptionLabel = "SAP/ERP no.";
            this.dtgLabelTextUnit9.ObjectNameText = "sensorSapErpNo";
            this.dtgLabelTextUnit9.WidthLabel = 215;
            this.dtgLabelTextUnit9.LeftText = 235;
            this.dtgLabelTextUnit9.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit11
            this.dtgLabelTextUnit11.Name = "dtgLabelTextUnit11";
            this.dtgLabelTextUnit11.CaptionLabel = "First cal. date";
            this.dtgLabelTextUnit11.ObjectNameText = "sensorCalDate";
            this.dtgLabelTextUnit11.WidthLabel = 215;
            this.dtgLabelTextUnit11.LeftText = 235;
            this.dtgLabelTextUnit11.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit12
            this.dtgLabelTextUnit12.Name = "dtgLabelTextUnit12";
            this.dtgLabelTextUnit12.CaptionLabel = "First cal. location";
            this.dtgLabelTextUnit12.ObjectNameText = "sensorCalLocation";
            this.dtgLabelTextUnit12.WidthLabel = 215;
            this.dtgLabelTextUnit12.LeftText = 235;
            this.dtgLabelTextUnit12.Size = new System.Drawing.Size(420, 22);
            // groupBox11
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Text = "Sensor";
            this.groupBox11.Size = new System.Drawing.Size(460, 180);
            this.groupBox11.Enabled = false;
            flow4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow4.WrapContents = false;
            flow4.Dock = System.Windows.Forms.DockStyle.Fill;
            flow4.Controls.Add(this.txtSensorID);
            flow4.Controls.Add(this.txtCalCertNo);
            flow4.Controls.Add(this.dtgLabelTextUnit9);
            flow4.Controls.Add(this.dtgLabelTextUnit11);
            flow4.Controls.Add(this.dtgLabelTextUnit12);
            this.groupBox11.Controls.Add(flow4);
            // txtTransmitterID
            this.txtTransmitterID.Name = "txtTransmitterID";
            this.txtTransmitterID.CaptionLabel = "Transmitter ID";
            this.txtTransmitterID.ObjectNameText = "tranID";
            this.txtTransmitterID.WidthLabel = 215;
            this.txtTransmitterID.LeftText = 235;
            this.txtTransmitterID.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit1
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.CaptionLabel = "SAP/ERP no.";
            this.dtgLabelTextUnit1.ObjectNameText = "tranSapErpNo";
            this.dtgLabelTextUnit1.WidthLabel = 215;
            this.dtgLabelTextUnit1.LeftText = 235;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(420, 22);
            // txtFirstCalDate
            this.txtFirstCalDate.Name = "txtFirstCalDate";
            this.txtFirstCalDate.CaptionLabel = "First cal. date";
            this.txtFirstCalDate.ObjectNameText = "TranCalDate";
            this.txtFirstCalDate.WidthLabel = 215;
            this.txtFirstCalDate.LeftText = 235;
            this.txtFirstCalDate.Size = new System.Drawing.Size(420, 22);
            // txtFirstCalLocation
            this.txtFirstCalLocation.Name = "txtFirstCalLocation";
            this.txtFirstCalLocation.CaptionLabel = "First cal. location";
            this.txtFirstCalLocation.ObjectNameText = "TranCalLocation";
            this.txtFirstCalLocation.WidthLabel = 215;
            this.txtFirstCalLocation.LeftText = 235;
            this.txtFirstCalLocation.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit10
            this.dtgLabelTextUnit10.Name = "dtgLabelTextUnit10";
            this.dtgLabelTextUnit10.CaptionLabel = "Cal. cert. no.";
            this.dtgLabelTextUnit10.ObjectNameText = "TranCalCertNo";
            this.dtgLabelTextUnit10.WidthLabel = 215;
            this.dtgLabelTextUnit10.LeftText = 235;
            this.dtgLabelTextUnit10.Size = new System.Drawing.Size(420, 22);
            // button1
            this.button1.Name = "button1";
            this.button1.Text = "Change transmitter type";
            this.button1.AutoSize = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // groupBox4
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "Transmitter";
            this.groupBox4.Size = new System.Drawing.Size(460, 210);
            flow5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow5.WrapContents = false;
            flow5.Dock = System.Windows.Forms.DockStyle.Fill;
            flow5.Controls.Add(this.txtTransmitterID);
            flow5.Controls.Add(this.dtgLabelTextUnit1);
            flow5.Controls.Add(this.txtFirstCalDate);
            flow5.Controls.Add(this.txtFirstCalLocation);
            flow5.Controls.Add(this.dtgLabelTextUnit10);
            flow5.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(flow5);
            // dtgLabelTextUnit5
            this.dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            this.dtgLabelTextUnit5.CaptionLabel = "Manufacturer";
            this.dtgLabelTextUnit5.ObjectNameText = "manufacturer";
            this.dtgLabelTextUnit5.WidthLabel = 215;
            this.dtgLabelTextUnit5.LeftText = 235;
            this.dtgLabelTextUnit5.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit6
            this.dtgLabelTextUnit6.Name = "dtgLabelTextUnit6";
            this.dtgLabelTextUnit6.CaptionLabel = "Address 1";
            this.dtgLabelTextUnit6.ObjectNameText = "street";
            this.dtgLabelTextUnit6.WidthLabel = 215;
            this.dtgLabelTextUnit6.LeftText = 235;
            this.dtgLabelTextUnit6.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit7
            this.dtgLabelTextUnit7.Name = "dtgLabelTextUnit7";
            this.dtgLabelTextUnit7.CaptionLabel = "Address 2";
            this.dtgLabelTextUnit7.ObjectNameText = "city";
            this.dtgLabelTextUnit7.WidthLabel = 215;
            this.dtgLabelTextUnit7.LeftText = 235;
            this.dtgLabelTextUnit7.Size = new System.Drawing.Size(420, 22);
            // dtgLabelTextUnit8
            this.dtgLabelTextUnit8.Name = "dtgLabelTextUnit8";
            this.dtgLabelTextUnit8.CaptionLabel = "Phone";
            this.dtgLabelTextUnit8.ObjectNameText = "phone";
            this.dtgLabelTextUnit8.WidthLabel = 215;
            this.dtgLabelTextUnit8.LeftText = 235;
            this.dtgLabelTextUnit8.Size = new System.Drawing.Size(420, 22);
            // btnUpdateContactDetails
            this.btnUpdateContactDetails.Name = "btnUpdateContactDetails";
            this.btnUpdateContactDetails.Text = "Update contact details";
            this.btnUpdateContactDetails.AutoSize = true;
            this.btnUpdateContactDetails.Click += new System.EventHandler(this.button7_Click);
            // groupBox10
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Text = "Contact details";
            this.groupBox10.Size = new System.Drawing.Size(460, 180);
            this.groupBox10.Enabled = false;
            flow6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow6.WrapContents = false;
            flow6.Dock = System.Windows.Forms.DockStyle.Fill;
            flow6.Controls.Add(this.dtgLabelTextUnit5);
            flow6.Controls.Add(this.dtgLabelTextUnit6);
            flow6.Controls.Add(this.dtgLabelTextUnit7);
            flow6.Controls.Add(this.dtgLabelTextUnit8);
            flow6.Controls.Add(this.btnUpdateContactDetails);
            this.groupBox10.Controls.Add(flow6);
            // dtgLblCmbUnit2
            this.dtgLblCmbUnit2.Name = "dtgLblCmbUnit2";
            this.dtgLblCmbUnit2.CaptionLabel = "Calibration status";
            this.dtgLblCmbUnit2.ObjectNameCombo = "calibrationStatus";
            this.dtgLblCmbUnit2.WidthLabel = 215;
            this.dtgLblCmbUnit2.LeftCombo = 235;
            this.dtgLblCmbUnit2.Size = new System.Drawing.Size(420, 22);
            // btnReadCalibrationStatus
            this.btnReadCalibrationStatus.Name = "btnReadCalibrationStatus";
            this.btnReadCalibrationStatus.Text = "Read calibration status";
            this.btnReadCalibrationStatus.AutoSize = true;
            this.btnReadCalibrationStatus.Click += new System.EventHandler(this.button5_Click);
            // groupBox8
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "Calibration status";
            this.groupBox8.Size = new System.Drawing.Size(460, 90);
            this.groupBox8.Enabled = false;
            flow7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow7.WrapContents = false;
            flow7.Dock = System.Windows.Forms.DockStyle.Fill;
            flow7.Controls.Add(this.dtgLblCmbUnit2);
            flow7.Controls.Add(this.btnReadCalibrationStatus);
            this.groupBox8.Controls.Add(flow7);
            // cboSelectForceReplacement
            this.cboSelectForceReplacement.Name = "cboSelectForceReplacement";
            this.cboSelectForceReplacement.CaptionLabel = "Replace";
            this.cboSelectForceReplacement.ObjectNameCombo = "forceReplacement";
            this.cboSelectForceReplacement.WidthLabel = 215;
            this.cboSelectForceReplacement.LeftCombo = 235;
            this.cboSelectForceReplacement.Size = new System.Drawing.Size(420, 22);
            // btnForceReplacement
            this.btnForceReplacement.Name = "btnForceReplacement";
            this.btnForceReplacement.Text = "Force replacement";
            this.btnForceReplacement.AutoSize = true;
            this.btnForceReplacement.Click += new System.EventHandler(this.button6_Click);
            // groupBox9
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Text = "Force replacement";
            this.groupBox9.Size = new System.Drawing.Size(460, 90);
            this.groupBox9.Enabled = false;
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            flow8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow8.WrapContents = false;
            flow8.Dock = System.Windows.Forms.DockStyle.Fill;
            flow8.Controls.Add(this.cboSelectForceReplacement);
            flow8.Controls.Add(this.btnForceReplacement);
            this.groupBox9.Controls.Add(flow8);
            // cboInternalRTDType
            this.cboInternalRTDType.Name = "cboInternalRTDType";
            this.cboInternalRTDType.CaptionLabel = "Internal RTD type";
            this.cboInternalRTDType.ObjectNameCombo = "internalRTDType";
            this.cboInternalRTDType.WidthLabel = 215;
            this.cboInternalRTDType.LeftCombo = 235;
            this.cboInternalRTDType.Size = new System.Drawing.Size(420, 22);
            // dtgLblCmbUnit1
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.CaptionLabel = "RTD";
            this.dtgLblCmbUnit1.ObjectNameCombo = "";
            this.dtgLblCmbUnit1.WidthLabel = 215;
            this.dtgLblCmbUnit1.LeftCombo = 235;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(420, 22);
            // txtInternalRTD
            this.txtInternalRTD.Name = "txtInternalRTD";
            this.txtInternalRTD.CaptionLabel = "Password";
            this.txtInternalRTD.ObjectNameText = "internalRTDPassword";
            this.txtInternalRTD.WidthLabel = 215;
            this.txtInternalRTD.LeftText = 235;
            this.txtInternalRTD.Size = new System.Drawing.Size(420, 22);
            // btnInternalRTD
            this.btnInternalRTD.Name = "btnInternalRTD";
            this.btnInternalRTD.Text = "Enable internal RTD";
            this.btnInternalRTD.AutoSize = true;
            this.btnInternalRTD.Click += new System.EventHandler(this.button4_Click);
            // groupBox7
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "Internal RTD";
            this.groupBox7.Size = new System.Drawing.Size(460, 150);
            flow9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow9.WrapContents = false;
            flow9.Dock = System.Windows.Forms.DockStyle.Fill;
            flow9.Controls.Add(this.cboInternalRTDType);
            flow9.Controls.Add(this.txtInternalRTD);
            flow9.Controls.Add(this.btnInternalRTD);
            this.groupBox7.Controls.Add(flow9);
            // txtAnalogInput
            this.txtAnalogInput.Name = "txtAnalogInput";
            this.txtAnalogInput.CaptionLabel = "Password";
            this.txtAnalogInput.ObjectNameText = "analogInputPassword";
            this.txtAnalogInput.WidthLabel = 215;
            this.txtAnalogInput.LeftText = 235;
            this.txtAnalogInput.Size = new System.Drawing.Size(420, 22);
            // btnAnalogInput
            this.btnAnalogInput.Name = "btnAnalogInput";
            this.btnAnalogInput.Text = "Enable analog input";
            this.btnAnalogInput.AutoSize = true;
            this.btnAnalogInput.Click += new System.EventHandler(this.button2_Click);
            // groupBox5
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "Analog input";
            this.groupBox5.Size = new System.Drawing.Size(460, 90);
            flow10.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow10.WrapContents = false;
            flow10.Dock = System.Windows.Forms.DockStyle.Fill;
            flow10.Controls.Add(this.txtAnalogInput);
            flow10.Controls.Add(this.btnAnalogInput);
            this.groupBox5.Controls.Add(flow10);
            // txtEnergyRow
            this.txtEnergyRow.Name = "txtEnergyRow";
            this.txtEnergyRow.CaptionLabel = "Password";
            this.txtEnergyRow.ObjectNameText = "energyFlowPassword";
            this.txtEnergyRow.WidthLabel = 215;
            this.txtEnergyRow.LeftText = 235;
            this.txtEnergyRow.Size = new System.Drawing.Size(420, 22);
            // btnEnergyFlow
            this.btnEnergyFlow.Name = "btnEnergyFlow";
            this.btnEnergyFlow.Text = "Enable energy flow";
            this.btnEnergyFlow.AutoSize = true;
            this.btnEnergyFlow.Click += new System.EventHandler(this.button3_Click);
            // groupBox6
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Text = "Energy flow";
            this.groupBox6.Size = new System.Drawing.Size(460, 90);
            flow11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow11.WrapContents = false;
            flow11.Dock = System.Windows.Forms.DockStyle.Fill;
            flow11.Controls.Add(this.txtEnergyRow);
            flow11.Controls.Add(this.btnEnergyFlow);
            this.groupBox6.Controls.Add(flow11);
            // button2
            this.button2.Name = "button2";
            this.button2.Text = "Read all values";
            this.button2.AutoSize = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // groupBox12
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Text = "Sensor values";
            this.groupBox12.Size = new System.Drawing.Size(460, 60);
            flow12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flow12.WrapContents = false;
            flow12.Dock = System.Windows.Forms.DockStyle.Fill;
            flow12.Controls.Add(this.button2);
            this.groupBox12.Controls.Add(flow12);
            flow13.Dock = System.Windows.Forms.DockStyle.Fill;
            flow13.AutoScroll = true;
            flow13.Controls.Add(this.groupBox1);
            flow13.Controls.Add(this.groupBox2);
            flow13.Controls.Add(this.groupBox3);
            flow13.Controls.Add(this.groupBox11);
            flow13.Controls.Add(this.groupBox4);
            flow13.Controls.Add(this.groupBox10);
            flow13.Controls.Add(this.groupBox8);
            flow13.Controls.Add(this.groupBox9);
            flow13.Controls.Add(this.groupBox7);
            flow13.Controls.Add(this.groupBox5);
            flow13.Controls.Add(this.groupBox6);
            flow13.Controls.Add(this.groupBox12);
            this.Controls.Add(flow13);
            this.Name = "Extras";
            this.Size = new System.Drawing.Size(567, 390);
            this.ResumeLayout(false);
        }
    }
}
