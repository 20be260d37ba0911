namespace CALREREL.Src.Parameterize
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using QUADAZO.Src;

    /// <summary>
    /// Summary for Diagnostics
    /// </summary>
    public sealed class Diagnostics : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        /// <summary>
        ///  The debugger helper instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Name of the file
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize-Diagnostics";

        private IContainer components = null;

        /// <summary>
        /// Collection of DTGSVItem
        /// </summary>
        private DTGSVItems _dtgItems;

        private IAlwaysView _objAlwaysView;

        private IAppletItemManager _objAppManager;

        internal CultureInfo ObjCultureInfo;

        private IDlg _objDlg;

        private System.Windows.Forms.GroupBox grpDiagnosisControl;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAutoSelfChecktime;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaintenanceCycleTime;
        private System.Windows.Forms.GroupBox grpOutputReadings;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrent;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDOFrequency;
        private System.Windows.Forms.Button btnStartSensorSelfCheck;
        private System.Windows.Forms.GroupBox grpDiagnosisValues;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDensity;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTubeFrequency;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSNR;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressure;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTemperatureHousing;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPipeTemperature;
        private System.Windows.Forms.GroupBox grpAlarmLimits;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxTempFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMinTempFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxMassFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMinMassFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxPressureFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMinPressureFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDOState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DRAVEVIO.DTM500.Library.DTGTrend dtgTrend1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxVolumeFlowrateAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMinVolumeFlowrateAlarm;

        /// <summary>
        /// Initializes a new instance of the Diagnostics class
        /// </summary>
        public Diagnostics()
        {
            // Constructor for Designer support
            this.InitializeComponent();
            this.InitSize();
        }

        /// <summary>
        /// Sets the reference to Always view
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this._objAlwaysView = value;
            }
        }

        /// <summary>
        ///  Update GUI buttons as per the user level
        /// </summary>
        internal void UpdateGuiForUserLevel()
        {
            if ((_objAlwaysView.UserLevel == SV4USER.DTGMaintenance ||
                 _objAlwaysView.UserLevel == SV4USER.DTGExpert) &&
                !_objAlwaysView.GetFDTLockStatus)
            {
                btnStartSensorSelfCheck.Enabled = true;
            }
            else
                btnStartSensorSelfCheck.Enabled = false;
        }

        /// <summary>
        /// Gets the icon from the *.rc file, based on resource ID
        /// </summary>
        /// <param name="resourceId">resource ID</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return this._objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// Gets the bitmap from the *.rc file, based on resource ID
        /// </summary>
        /// <param name="resourceId">resource ID</param>
        /// <returns>Bitmap</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return this._objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Gets the text from the *.rc file, based on resource ID
        /// </summary>
        /// <param name="resourceId">resource ID</param>
        /// <returns>Text</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            return this._objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Used to perform the actions specific for easy setup feature
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Sets the value 
        /// true - launched from MDI
        /// false - launched from FDT Frame
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// Used to perform the actions specific for easy setup feature
        /// Enter data to next field, display next control and also check max/min limits
        /// </summary>
        /// <param name="nextControlIndex">next control index</param>
        /// <param name="isLastControl">checks for last control</param>
        /// <param name="isError">is last control in error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Used to perform the actions specific for Audit Trail feature
        /// </summary>
        /// <param name="parameterName">Parameter Name</param>
        /// <param name="changedFrom">changedFrom</param>
        /// <param name="changedTo">changedTo</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        /// <summary>
        /// Used to update the data state of parameters
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="parameterState">Object which holds the parameter's data state</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Destroy the view instance
        /// </summary>
        /// <returns>View Result</returns>
        ViewResult IView.Destroy()
        {
            this.dtgTrend1?.Dispose();
            this._objDlg = null;
            _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged -=
                                            _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            _objAlwaysView.SensorSelfCheckCompleted -= ObjAlwaysViewOnSensorSelfCheckCompleted;
            return ViewResult.DtgOK;
        }

        /// <summary>
        /// Hide the view instance
        /// </summary>.
        /// <returns>View Result</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.DtgOK;
        }

        /// <summary>
        /// Procedure used to update the GUI parameter
        /// </summary>
        /// <param name="lAppletItemHandle">Unique Id through which view data store manager identifies the object</param>
        /// <param name="bShadowValue">Indicate where the change occurred in the shadow database or not</param>
        /// <param name="lStateInfo">display the flags associated with the parameter (editable,readonly,hidden,value updating)</param>
        /// <param name="lUserlong">contain the value only when m_dtItem.m_dtType is Int or float or Bool</param>
        /// <returns>View Result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem changedObject = this._dtgItems.GetItemByHandle(lAppletItemHandle);
                if (changedObject == null)
                    return ViewResult.DtgFailed;

                switch (changedObject.ItemName)
                {
                    case "operatingMode":
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(OperateModeChanged));
                            else
                                OperateModeChanged();
                        }
                        break;
                    case "&&private&&Connect":
                        {
                            SetTrendVisibilityBasedOnConnectState();
                        }
                        break;
                    case "outputMode":
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(OutputModeChanged));
                            else
                                OutputModeChanged();
                        }
                        break;
                    default:
                        break;

                }
            }
            catch (NullReferenceException nullRefexceptionObj)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Exception Occured in Input Output configuration : " + nullRefexceptionObj.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Stack Trace :" + nullRefexceptionObj.StackTrace);
                return ViewResult.DtgFailed;
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Exception Occured in Input Output configuration : " + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Stack Trace :" + ex.StackTrace);
                return ViewResult.DtgFailed;
            }

            return ViewResult.DtgOK;
        }

        /// <summary>
        /// Set the application item instance
        /// This function should be the first exposed method that FDT calls
        /// All the initial settings should be made here
        /// </summary>
        /// <param name="lViewHandle">Unique id from FDT</param>
        /// <param name="clsAppletItemManager">View Data Store Manager</param>
        /// <returns>View Result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._objAppManager = clsAppletItemManager;
                this._dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                bool isHooked = true;
                if (this._dtgItems == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.DtgFailed;
                }

                this.ObjCultureInfo = new CultureInfo(DTMHelper.ObjAlwaysView.GetCountryCode);
                if (_dtgItems.RegisterFDTItems() == false)
                    return ViewResult.DtgFailed;

                _objDlg = Dlg.GetInstance;

                if (_dtgItems.Register(DataTypeId.INT, "&&private&&Connect", false, DTGSVItemType.SERVERITEM) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to RegisteroperatingMode");
                    isHooked = false;
                }

                if (_dtgItems.Register(DataTypeId.INT, "operatingMode", false, DTGSVItemType.PARAMETER) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to RegisteroperatingMode");
                    isHooked = false;
                }

                if (_dtgItems.Register(DataTypeId.INT, "outputMode", false, DTGSVItemType.PARAMETER) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register outputMode");
                    isHooked = false;
                }



                if (_dtgItems.Register(DataTypeId.FLOAT, "DiagFilData", false, DTGSVItemType.PARAMETER) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to RegisterDiagFilData");
                    isHooked = false;
                }

                _dtgItems.Register(DataTypeId.STRING, "TREND_FILTER_DUMMY", false, DTGSVItemType.PARAMETER);
                UpdateToolTipsOnLoad();
                _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
                _objAlwaysView.SensorSelfCheckCompleted += ObjAlwaysViewOnSensorSelfCheckCompleted;

                return isHooked ? ViewResult.DtgOK : ViewResult.DtgFailed;
            }
            catch (NullReferenceException nullRefexceptionObj)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Exception Occured in Input Output configuration : " + nullRefexceptionObj.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Stack Trace :" + nullRefexceptionObj.StackTrace);
                return ViewResult.DtgFailed;
            }
            catch (ArgumentException argexceptionObj)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Exception Occured in Input Output configuration : " + argexceptionObj.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Stack Trace :" + argexceptionObj.StackTrace);
                return ViewResult.DtgFailed;
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Exception Occured in Input Output configuration : " + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                    "Stack Trace :" + ex.StackTrace);
                return ViewResult.DtgFailed;
            }
        }

        /// <summary>
        /// Procedure used to display the view
        /// </summary>
        /// <returns>View Result</returns>
        ViewResult IView.Show()
        {
            return ViewResult.DtgOK;
        }

        private void OperateModeChanged()
        {
            try
            {
                int operateMode = DTMHelper.GetUIntObjectValue("operatingMode");

                string strTrendObjects = String.Empty;

                txtDensity.Visible = false;
                txtMinMassFlowrateAlarm.Visible = false;
                txtMaxMassFlowrateAlarm.Visible = false;

                switch (operateMode)
                {
                    case 0:
                    case 4:
                    case 10:
                        strTrendObjects = "1;7;8";
                        break;

                    case 1:
                    case 5:
                        strTrendObjects = "1;2;7;8";
                        break;

                    case 2:
                    case 11:
                        txtDensity.Visible = true;
                        txtMinMassFlowrateAlarm.Visible = true;
                        txtMaxMassFlowrateAlarm.Visible = true;
                        strTrendObjects = "1;3;7;8";
                        break;

                    case 3:
                    case 12:
                        txtDensity.Visible = true;
                        txtMinMassFlowrateAlarm.Visible = true;
                        txtMaxMassFlowrateAlarm.Visible = true;
                        strTrendObjects = "1;3;4;7;8";
                        break;

                    case 6:
                        txtDensity.Visible = true;
                        txtMinMassFlowrateAlarm.Visible = true;
                        txtMaxMassFlowrateAlarm.Visible = true;
                        strTrendObjects = "1;2;3;7;8";
                        break;

                    case 7:
                        strTrendObjects = "1;4;7;8";
                        break;

                    case 8:
                        strTrendObjects = "1;5;7;8";
                        break;

                    case 9:
                        strTrendObjects = "1;2;5;6;7;8";
                        break;

                }

                this._dtgItems.PutItemValue("TREND_FILTER_DUMMY", strTrendObjects);
                this.dtgTrend1.UnRegister();
                this.dtgTrend1.Register(_objAppManager, this);
            }
            catch (Exception)
            { }
        }

        private void OutputModeChanged()
        {
            int ioMode = DTMHelper.GetUIntObjectValue("outputMode");
            this.txtDOFrequency.Visible = false;
            this.cboDOState.Visible = false;
            if (ioMode == 3)
            {
                this.txtDOFrequency.Visible = true;
            }
            else if (ioMode == 1)
            {
                this.cboDOState.Visible = true;
            }
        }

        private void InitSize()
        {
            this.cboDOState.ComboWidth = 100;
        }

        private void SetTrendVisibilityBasedOnConnectState()
        {
            var conState = (ConnectState)Convert.ToInt16(_dtgItems.GetItemCurrentValue("&&private&&Connect"), this.ObjCultureInfo);
            if (conState == ConnectState.Offline)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () =>
                    {
                        this.dtgTrend1.Visible = true;
                        this.UpdateGuiForUserLevel();
                    };
                    BeginInvoke(mi);
                }
                else
                {
                    this.dtgTrend1.Visible = true;
                    this.UpdateGuiForUserLevel();
                }
            }
            else if (conState == ConnectState.Disconnected)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () =>
                    {
                        this.dtgTrend1.Visible = false;
                        this.btnStartSensorSelfCheck.Enabled = false;
                    };
                    BeginInvoke(mi);
                }
                else
                {
                    this.dtgTrend1.Visible = false;
                    this.btnStartSensorSelfCheck.Enabled = false;
                }
            }
        }

        private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender,
                                                                 UnitsChangeEventArgs e)
        {
            this.UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }

        private void ObjAlwaysViewOnSensorSelfCheckCompleted(object sender, CustomEventArgs customEventArgs)
        {
            Thread.Sleep(5000);
            this._objAlwaysView.StartSequence("ReadingDiagnosis");
            this._objDlg.DTGMessageBox("Sensor Self Check completed, please check " + "Diagnosis Conditions", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Sensor Self Check");
        }

        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            string minLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName).
                ToString(CultureInfo.InvariantCulture);
            string maxLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName).
                ToString(CultureInfo.InvariantCulture);
            string limits = "Min Limit : " + minLimit + " ... Max Limit : " + maxLimit;

            switch (affectedObjectName)
            {
                case "temperatureAlmRange.RANGFIT_lolim":
                    this.txtMinTempFlowrateAlarm.ToolTipText = limits;
                    break;
                case "temperatureAlmRange.RANGFIT_holim":
                    this.txtMaxTempFlowrateAlarm.ToolTipText = limits;
                    break;
                case "dvPressureAlmRange.RANGFIT_lolim":
                    this.txtMinPressureFlowrateAlarm.ToolTipText = limits;
                    break;
                case "dvPressureAlmRange.RANGFIT_hilim":
                    this.txtMaxPressureFlowrateAlarm.ToolTipText = limits;
                    break;
            }

        }

        private void UpdateToolTipsOnLoad()
        {
            UpdateToolTipsAfterUnitsChange("temperatureAlmRange.RANGFIT_lolim");
            UpdateToolTipsAfterUnitsChange("temperatureAlmRange.RANGFIT_holim");
            UpdateToolTipsAfterUnitsChange("dvPressureAlmRange.RANGFIT_lolim");
            UpdateToolTipsAfterUnitsChange("dvPressureAlmRange.RANGFIT_hilim");
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            this.grpAlarmLimits.Text = objAlwaysView.LoadResString("ALARM_LIMITS");
            this.grpDiagnosisControl.Text = objAlwaysView.LoadResString("DIAGNOSIS_CONTROL");
            this.grpDiagnosisValues.Text = objAlwaysView.LoadResString("DIAGNOSIS_VALUES");
            this.grpOutputReadings.Text = objAlwaysView.LoadResString("OUTPUTREADINGS");

        }

        internal void ApplyUserAccess(SV4USER userLevel, bool fdtLock)
        {
            this.btnStartSensorSelfCheck.Enabled = !fdtLock;
            if ((userLevel == SV4USER.DTGOperator) || (userLevel == SV4USER.DTGEngineer))
            {
                this.btnStartSensorSelfCheck.Enabled = false;
            }
        }

        private void BtnStartSensorSelfCheckClick(object sender, System.EventArgs e)
        {
            this._objAlwaysView.ForceSequence("StartingSensorSelfCheck");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagnosisControl = new System.Windows.Forms.GroupBox();
            this.btnStartSensorSelfCheck = new System.Windows.Forms.Button();
            this.txtMaintenanceCycleTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAutoSelfChecktime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOutputReadings = new System.Windows.Forms.GroupBox();
            this.cboDOState = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDOFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCurrent = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDiagnosisValues = new System.Windows.Forms.GroupBox();
            this.txtSNR = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressure = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTemperatureHousing = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPipeTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTubeFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlarmLimits = new System.Windows.Forms.GroupBox();
            this.txtMaxPressureFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMinPressureFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMaxTempFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMinTempFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMaxMassFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMinMassFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dtgTrend1 = new DRAVEVIO.DTM500.Library.DTGTrend();
            this.txtMaxVolumeFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMinVolumeFlowrateAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDiagnosisControl.SuspendLayout();
            this.grpOutputReadings.SuspendLayout();
            this.grpDiagnosisValues.SuspendLayout();
            this.grpAlarmLimits.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosisControl
            // 
            this.grpDiagnosisControl.Controls.Add(this.btnStartSensorSelfCheck);
            this.grpDiagnosisControl.Controls.Add(this.txtMaintenanceCycleTime);
            this.grpDiagnosisControl.Controls.Add(this.txtAutoSelfChecktime);
            this.grpDiagnosisControl.Location = new System.Drawing.Point(3, 3);
            this.grpDiagnosisControl.Name = "grpDiagnosisControl";
            this.grpDiagnosisControl.Size = new System.Drawing.Size(802, 98);
            this.grpDiagnosisControl.TabIndex = 13;
            this.grpDiagnosisControl.TabStop = false;
            this.grpDiagnosisControl.Text = "Diagnosis Control";
            // 
            // btnStartSensorSelfCheck
            // 
            this.btnStartSensorSelfCheck.Enabled = false;
            this.btnStartSensorSelfCheck.Location = new System.Drawing.Point(6, 46);
            this.btnStartSensorSelfCheck.Name = "btnStartSensorSelfCheck";
            this.btnStartSensorSelfCheck.Size = new System.Drawing.Size(144, 35);
            this.btnStartSensorSelfCheck.TabIndex = 8;
            this.btnStartSensorSelfCheck.Text = "Start sensor self-check";
            this.btnStartSensorSelfCheck.UseVisualStyleBackColor = true;
            this.btnStartSensorSelfCheck.Click += new System.EventHandler(this.BtnStartSensorSelfCheckClick);
            // 
            // txtMaintenanceCycleTime
            // 
            this.txtMaintenanceCycleTime.AcceptsReturn = false;
            this.txtMaintenanceCycleTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaintenanceCycleTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaintenanceCycleTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaintenanceCycleTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaintenanceCycleTime.AutoSize = true;
            this.txtMaintenanceCycleTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaintenanceCycleTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaintenanceCycleTime.CaptionLabel = "Maintenance cycle time";
            this.txtMaintenanceCycleTime.CaptionUnit = "h";
            this.txtMaintenanceCycleTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaintenanceCycleTime.CycleTimeText = 0;
            this.txtMaintenanceCycleTime.CycleTimeUnit = 0;
            this.txtMaintenanceCycleTime.HideSelection = true;
            this.txtMaintenanceCycleTime.LabelTextId = "MAINTENANCECYCLETIME";
            this.txtMaintenanceCycleTime.LeftLabel = 0;
            this.txtMaintenanceCycleTime.LeftText = 190;
            this.txtMaintenanceCycleTime.LeftUnit = 296;
            this.txtMaintenanceCycleTime.Lines = new string[0];
            this.txtMaintenanceCycleTime.Location = new System.Drawing.Point(6, 20);
            this.txtMaintenanceCycleTime.MaxLength = 32767;
            this.txtMaintenanceCycleTime.MaxLimt = "";
            this.txtMaintenanceCycleTime.MinLimt = "";
            this.txtMaintenanceCycleTime.Multiline = false;
            this.txtMaintenanceCycleTime.Name = "txtMaintenanceCycleTime";
            this.txtMaintenanceCycleTime.ObjectNameDispVal = "";
            this.txtMaintenanceCycleTime.ObjectNameText = "maintenanceCycleTime";
            this.txtMaintenanceCycleTime.ObjectNameUnit = "";
            this.txtMaintenanceCycleTime.PasswordChar = '\0';
            this.txtMaintenanceCycleTime.ReadOnly = false;
            this.txtMaintenanceCycleTime.RegisterStatusText = false;
            this.txtMaintenanceCycleTime.RegisterStatusUnit = false;
            this.txtMaintenanceCycleTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaintenanceCycleTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMaintenanceCycleTime.SetPrecision = 0;
            this.txtMaintenanceCycleTime.ShowIcon = true;
            this.txtMaintenanceCycleTime.Size = new System.Drawing.Size(338, 20);
            this.txtMaintenanceCycleTime.SuppressResize = true;
            this.txtMaintenanceCycleTime.TabIndex = 3;
            this.txtMaintenanceCycleTime.Tag = "1";
            this.txtMaintenanceCycleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaintenanceCycleTime.TextWidth = 100;
            this.txtMaintenanceCycleTime.ToolTipIcon = null;
            this.txtMaintenanceCycleTime.ToolTipText = "0...50000";
            this.txtMaintenanceCycleTime.UnitTextId = "h";
            this.txtMaintenanceCycleTime.UseSystemPasswordChar = false;
            this.txtMaintenanceCycleTime.VisibleLabel = true;
            this.txtMaintenanceCycleTime.VisibleUnit = true;
            this.txtMaintenanceCycleTime.WidthLabel = 160;
            this.txtMaintenanceCycleTime.WidthUnit = 40;
            this.txtMaintenanceCycleTime.WordWrap = true;
            // 
            // txtAutoSelfChecktime
            // 
            this.txtAutoSelfChecktime.AcceptsReturn = false;
            this.txtAutoSelfChecktime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAutoSelfChecktime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAutoSelfChecktime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAutoSelfChecktime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAutoSelfChecktime.AutoSize = true;
            this.txtAutoSelfChecktime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAutoSelfChecktime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAutoSelfChecktime.CaptionLabel = "Auto self check time";
            this.txtAutoSelfChecktime.CaptionUnit = "min";
            this.txtAutoSelfChecktime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAutoSelfChecktime.CycleTimeText = 0;
            this.txtAutoSelfChecktime.CycleTimeUnit = 0;
            this.txtAutoSelfChecktime.HideSelection = true;
            this.txtAutoSelfChecktime.LabelTextId = "AUTOSELFCHECKTIME";
            this.txtAutoSelfChecktime.LeftLabel = 0;
            this.txtAutoSelfChecktime.LeftText = 190;
            this.txtAutoSelfChecktime.LeftUnit = 296;
            this.txtAutoSelfChecktime.Lines = new string[0];
            this.txtAutoSelfChecktime.Location = new System.Drawing.Point(415, 20);
            this.txtAutoSelfChecktime.MaxLength = 32767;
            this.txtAutoSelfChecktime.MaxLimt = "";
            this.txtAutoSelfChecktime.MinLimt = "";
            this.txtAutoSelfChecktime.Multiline = false;
            this.txtAutoSelfChecktime.Name = "txtAutoSelfChecktime";
            this.txtAutoSelfChecktime.ObjectNameDispVal = "";
            this.txtAutoSelfChecktime.ObjectNameText = "autoSelfCheckTime";
            this.txtAutoSelfChecktime.ObjectNameUnit = "";
            this.txtAutoSelfChecktime.PasswordChar = '\0';
            this.txtAutoSelfChecktime.ReadOnly = false;
            this.txtAutoSelfChecktime.RegisterStatusText = false;
            this.txtAutoSelfChecktime.RegisterStatusUnit = false;
            this.txtAutoSelfChecktime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAutoSelfChecktime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtAutoSelfChecktime.SetPrecision = 0;
            this.txtAutoSelfChecktime.ShowIcon = true;
            this.txtAutoSelfChecktime.Size = new System.Drawing.Size(357, 20);
            this.txtAutoSelfChecktime.SuppressResize = true;
            this.txtAutoSelfChecktime.TabIndex = 1;
            this.txtAutoSelfChecktime.Tag = "1";
            this.txtAutoSelfChecktime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAutoSelfChecktime.TextWidth = 100;
            this.txtAutoSelfChecktime.ToolTipIcon = null;
            this.txtAutoSelfChecktime.ToolTipText = "2...525600";
            this.txtAutoSelfChecktime.UnitTextId = "MINUTES";
            this.txtAutoSelfChecktime.UseSystemPasswordChar = false;
            this.txtAutoSelfChecktime.VisibleLabel = true;
            this.txtAutoSelfChecktime.VisibleUnit = true;
            this.txtAutoSelfChecktime.WidthLabel = 160;
            this.txtAutoSelfChecktime.WidthUnit = 60;
            this.txtAutoSelfChecktime.WordWrap = true;
            // 
            // grpOutputReadings
            // 
            this.grpOutputReadings.Controls.Add(this.cboDOState);
            this.grpOutputReadings.Controls.Add(this.txtDOFrequency);
            this.grpOutputReadings.Controls.Add(this.txtCurrent);
            this.grpOutputReadings.Location = new System.Drawing.Point(3, 750);
            this.grpOutputReadings.Name = "grpOutputReadings";
            this.grpOutputReadings.Size = new System.Drawing.Size(802, 79);
            this.grpOutputReadings.TabIndex = 16;
            this.grpOutputReadings.TabStop = false;
            this.grpOutputReadings.Text = "Output Readings";
            // 
            // cboDOState
            // 
            this.cboDOState.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDOState.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDOState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDOState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDOState.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDOState.CaptionLabel = "DO State";
            this.cboDOState.CaptionUnit = null;
            this.cboDOState.ComboWidth = 263;
            this.cboDOState.CycleTimeCombo = 10;
            this.cboDOState.DataSource = null;
            this.cboDOState.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDOState.DropDownHeight = 106;
            this.cboDOState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboDOState.DropDownWidth = 100;
            this.cboDOState.Editable = true;
            this.cboDOState.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDOState.FormatInfo = null;
            this.cboDOState.FormattingEnabled = true;
            this.cboDOState.IntegralHeight = true;
            this.cboDOState.ItemHeight = 13;
            this.cboDOState.LabelTextId = "DO State";
            this.cboDOState.LeftCombo = 190;
            this.cboDOState.LeftLabel = 0;
            this.cboDOState.LeftUnit = 459;
            this.cboDOState.Location = new System.Drawing.Point(415, 18);
            this.cboDOState.MaxDropDownItems = 8;
            this.cboDOState.MaxLength = 0;
            this.cboDOState.Name = "cboDOState";
            this.cboDOState.ObjectNameCombo = "lgcActState";
            this.cboDOState.ObjectNameUnit = "";
            this.cboDOState.RegisterStatusCombo = false;
            this.cboDOState.RegisterStatusUnit = false;
            this.cboDOState.SelectedIndex = -1;
            this.cboDOState.SelectedItem = null;
            this.cboDOState.SelectedValue = null;
            this.cboDOState.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
            this.cboDOState.ShowIcon = true;
            this.cboDOState.Size = new System.Drawing.Size(476, 21);
            this.cboDOState.Sorted = false;
            this.cboDOState.SuppressResize = true;
            this.cboDOState.TabIndex = 8;
            this.cboDOState.Tag = "0";
            this.cboDOState.ToolTipIcon = null;
            this.cboDOState.ToolTipText = "";
            this.cboDOState.UnitTextId = "";
            this.cboDOState.VisibleLabel = true;
            this.cboDOState.VisibleUnit = true;
            this.cboDOState.WidthLabel = 160;
            this.cboDOState.WidthUnit = 15;
            // 
            // txtDOFrequency
            // 
            this.txtDOFrequency.AcceptsReturn = false;
            this.txtDOFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDOFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDOFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDOFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDOFrequency.AutoSize = true;
            this.txtDOFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDOFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDOFrequency.CaptionLabel = "DO Frequency";
            this.txtDOFrequency.CaptionUnit = "Hz";
            this.txtDOFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDOFrequency.CycleTimeText = 10;
            this.txtDOFrequency.CycleTimeUnit = 10;
            this.txtDOFrequency.HideSelection = true;
            this.txtDOFrequency.LabelTextId = "DOFREQUENCY";
            this.txtDOFrequency.LeftLabel = 0;
            this.txtDOFrequency.LeftText = 190;
            this.txtDOFrequency.LeftUnit = 296;
            this.txtDOFrequency.Lines = new string[0];
            this.txtDOFrequency.Location = new System.Drawing.Point(6, 45);
            this.txtDOFrequency.MaxLength = 32767;
            this.txtDOFrequency.MaxLimt = "";
            this.txtDOFrequency.MinLimt = "";
            this.txtDOFrequency.Multiline = false;
            this.txtDOFrequency.Name = "txtDOFrequency";
            this.txtDOFrequency.ObjectNameDispVal = "";
            this.txtDOFrequency.ObjectNameText = "FrequencyValue";
            this.txtDOFrequency.ObjectNameUnit = "";
            this.txtDOFrequency.PasswordChar = '\0';
            this.txtDOFrequency.ReadOnly = false;
            this.txtDOFrequency.RegisterStatusText = false;
            this.txtDOFrequency.RegisterStatusUnit = false;
            this.txtDOFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDOFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtDOFrequency.SetPrecision = 5;
            this.txtDOFrequency.ShowIcon = true;
            this.txtDOFrequency.Size = new System.Drawing.Size(338, 20);
            this.txtDOFrequency.SuppressResize = true;
            this.txtDOFrequency.TabIndex = 1;
            this.txtDOFrequency.Tag = "0";
            this.txtDOFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDOFrequency.TextWidth = 100;
            this.txtDOFrequency.ToolTipIcon = null;
            this.txtDOFrequency.ToolTipText = "0.0...5250.0";
            this.txtDOFrequency.UnitTextId = "HZ";
            this.txtDOFrequency.UseSystemPasswordChar = false;
            this.txtDOFrequency.VisibleLabel = true;
            this.txtDOFrequency.VisibleUnit = true;
            this.txtDOFrequency.WidthLabel = 160;
            this.txtDOFrequency.WidthUnit = 40;
            this.txtDOFrequency.WordWrap = true;
            // 
            // txtCurrent
            // 
            this.txtCurrent.AcceptsReturn = false;
            this.txtCurrent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrent.AutoSize = true;
            this.txtCurrent.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrent.CaptionLabel = "Current";
            this.txtCurrent.CaptionUnit = "mA";
            this.txtCurrent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrent.CycleTimeText = 10;
            this.txtCurrent.CycleTimeUnit = 10;
            this.txtCurrent.HideSelection = true;
            this.txtCurrent.LabelTextId = "DEVCURRENT";
            this.txtCurrent.LeftLabel = 0;
            this.txtCurrent.LeftText = 190;
            this.txtCurrent.LeftUnit = 296;
            this.txtCurrent.Lines = new string[0];
            this.txtCurrent.Location = new System.Drawing.Point(6, 19);
            this.txtCurrent.MaxLength = 32767;
            this.txtCurrent.MaxLimt = "";
            this.txtCurrent.MinLimt = "";
            this.txtCurrent.Multiline = false;
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ObjectNameDispVal = "";
            this.txtCurrent.ObjectNameText = "actualOutputValueparam.value";
            this.txtCurrent.ObjectNameUnit = "";
            this.txtCurrent.PasswordChar = '\0';
            this.txtCurrent.ReadOnly = false;
            this.txtCurrent.RegisterStatusText = false;
            this.txtCurrent.RegisterStatusUnit = false;
            this.txtCurrent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrent.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtCurrent.SetPrecision = 5;
            this.txtCurrent.ShowIcon = true;
            this.txtCurrent.Size = new System.Drawing.Size(338, 20);
            this.txtCurrent.SuppressResize = true;
            this.txtCurrent.TabIndex = 0;
            this.txtCurrent.Tag = "0";
            this.txtCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrent.TextWidth = 100;
            this.txtCurrent.ToolTipIcon = null;
            this.txtCurrent.ToolTipText = "4.0...20.5";
            this.txtCurrent.UnitTextId = "MA";
            this.txtCurrent.UseSystemPasswordChar = false;
            this.txtCurrent.VisibleLabel = true;
            this.txtCurrent.VisibleUnit = true;
            this.txtCurrent.WidthLabel = 160;
            this.txtCurrent.WidthUnit = 40;
            this.txtCurrent.WordWrap = true;
            // 
            // grpDiagnosisValues
            // 
            this.grpDiagnosisValues.Controls.Add(this.txtSNR);
            this.grpDiagnosisValues.Controls.Add(this.txtPressure);
            this.grpDiagnosisValues.Controls.Add(this.txtTemperatureHousing);
            this.grpDiagnosisValues.Controls.Add(this.txtPipeTemperature);
            this.grpDiagnosisValues.Controls.Add(this.txtDensity);
            this.grpDiagnosisValues.Controls.Add(this.txtTubeFrequency);
            this.grpDiagnosisValues.Location = new System.Drawing.Point(3, 107);
            this.grpDiagnosisValues.Name = "grpDiagnosisValues";
            this.grpDiagnosisValues.Size = new System.Drawing.Size(802, 107);
            this.grpDiagnosisValues.TabIndex = 17;
            this.grpDiagnosisValues.TabStop = false;
            this.grpDiagnosisValues.Text = "Diagnosis Values";
            // 
            // txtSNR
            // 
            this.txtSNR.AcceptsReturn = false;
            this.txtSNR.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSNR.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSNR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSNR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSNR.AutoSize = true;
            this.txtSNR.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSNR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSNR.CaptionLabel = "SNR";
            this.txtSNR.CaptionUnit = null;
            this.txtSNR.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSNR.CycleTimeText = 0;
            this.txtSNR.CycleTimeUnit = 0;
            this.txtSNR.HideSelection = true;
            this.txtSNR.LabelTextId = "SNR";
            this.txtSNR.LeftLabel = 0;
            this.txtSNR.LeftText = 190;
            this.txtSNR.LeftUnit = 296;
            this.txtSNR.Lines = new string[0];
            this.txtSNR.Location = new System.Drawing.Point(6, 45);
            this.txtSNR.MaxLength = 32767;
            this.txtSNR.MaxLimt = "";
            this.txtSNR.MinLimt = "";
            this.txtSNR.Multiline = false;
            this.txtSNR.Name = "txtSNR";
            this.txtSNR.ObjectNameDispVal = "";
            this.txtSNR.ObjectNameText = "SNR";
            this.txtSNR.ObjectNameUnit = "";
            this.txtSNR.PasswordChar = '\0';
            this.txtSNR.ReadOnly = false;
            this.txtSNR.RegisterStatusText = false;
            this.txtSNR.RegisterStatusUnit = false;
            this.txtSNR.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSNR.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtSNR.SetPrecision = 5;
            this.txtSNR.ShowIcon = true;
            this.txtSNR.Size = new System.Drawing.Size(312, 20);
            this.txtSNR.SuppressResize = true;
            this.txtSNR.TabIndex = 5;
            this.txtSNR.Tag = "0";
            this.txtSNR.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSNR.TextWidth = 100;
            this.txtSNR.ToolTipIcon = null;
            this.txtSNR.ToolTipText = "";
            this.txtSNR.UnitTextId = "";
            this.txtSNR.UseSystemPasswordChar = false;
            this.txtSNR.VisibleLabel = true;
            this.txtSNR.VisibleUnit = true;
            this.txtSNR.WidthLabel = 160;
            this.txtSNR.WidthUnit = 15;
            this.txtSNR.WordWrap = true;
            // 
            // txtPressure
            // 
            this.txtPressure.AcceptsReturn = false;
            this.txtPressure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressure.AutoSize = true;
            this.txtPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressure.CaptionLabel = "Pressure";
            this.txtPressure.CaptionUnit = null;
            this.txtPressure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressure.CycleTimeText = 10;
            this.txtPressure.CycleTimeUnit = 10;
            this.txtPressure.HideSelection = true;
            this.txtPressure.LabelTextId = "PRESSURE";
            this.txtPressure.LeftLabel = 0;
            this.txtPressure.LeftText = 190;
            this.txtPressure.LeftUnit = 296;
            this.txtPressure.Lines = new string[0];
            this.txtPressure.Location = new System.Drawing.Point(6, 71);
            this.txtPressure.MaxLength = 32767;
            this.txtPressure.MaxLimt = "";
            this.txtPressure.MinLimt = "";
            this.txtPressure.Multiline = false;
            this.txtPressure.Name = "txtPressure";
            this.txtPressure.ObjectNameDispVal = "";
            this.txtPressure.ObjectNameText = "dvPressureObj.UOM_PF_value_0";
            this.txtPressure.ObjectNameUnit = "dvPressureObj.unit";
            this.txtPressure.PasswordChar = '\0';
            this.txtPressure.ReadOnly = false;
            this.txtPressure.RegisterStatusText = false;
            this.txtPressure.RegisterStatusUnit = false;
            this.txtPressure.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressure.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtPressure.SetPrecision = 5;
            this.txtPressure.ShowIcon = true;
            this.txtPressure.Size = new System.Drawing.Size(377, 20);
            this.txtPressure.SuppressResize = true;
            this.txtPressure.TabIndex = 4;
            this.txtPressure.Tag = "0";
            this.txtPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressure.TextWidth = 100;
            this.txtPressure.ToolTipIcon = null;
            this.txtPressure.ToolTipText = "";
            this.txtPressure.UnitTextId = "";
            this.txtPressure.UseSystemPasswordChar = false;
            this.txtPressure.VisibleLabel = true;
            this.txtPressure.VisibleUnit = true;
            this.txtPressure.WidthLabel = 160;
            this.txtPressure.WidthUnit = 80;
            this.txtPressure.WordWrap = true;
            // 
            // txtTemperatureHousing
            // 
            this.txtTemperatureHousing.AcceptsReturn = false;
            this.txtTemperatureHousing.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemperatureHousing.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemperatureHousing.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTemperatureHousing.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTemperatureHousing.AutoSize = true;
            this.txtTemperatureHousing.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTemperatureHousing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTemperatureHousing.CaptionLabel = "Temperature Housing";
            this.txtTemperatureHousing.CaptionUnit = "C";
            this.txtTemperatureHousing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTemperatureHousing.CycleTimeText = 10;
            this.txtTemperatureHousing.CycleTimeUnit = 10;
            this.txtTemperatureHousing.HideSelection = true;
            this.txtTemperatureHousing.LabelTextId = "TEMPERATUREHOUSING";
            this.txtTemperatureHousing.LeftLabel = 0;
            this.txtTemperatureHousing.LeftText = 190;
            this.txtTemperatureHousing.LeftUnit = 296;
            this.txtTemperatureHousing.Lines = new string[0];
            this.txtTemperatureHousing.Location = new System.Drawing.Point(415, 45);
            this.txtTemperatureHousing.MaxLength = 32767;
            this.txtTemperatureHousing.MaxLimt = "";
            this.txtTemperatureHousing.MinLimt = "";
            this.txtTemperatureHousing.Multiline = false;
            this.txtTemperatureHousing.Name = "txtTemperatureHousing";
            this.txtTemperatureHousing.ObjectNameDispVal = "";
            this.txtTemperatureHousing.ObjectNameText = "elettronicTemperatureDTM";
            this.txtTemperatureHousing.ObjectNameUnit = "temperature_Obj.unit";
            this.txtTemperatureHousing.PasswordChar = '\0';
            this.txtTemperatureHousing.ReadOnly = false;
            this.txtTemperatureHousing.RegisterStatusText = false;
            this.txtTemperatureHousing.RegisterStatusUnit = false;
            this.txtTemperatureHousing.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTemperatureHousing.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtTemperatureHousing.SetPrecision = 5;
            this.txtTemperatureHousing.ShowIcon = true;
            this.txtTemperatureHousing.Size = new System.Drawing.Size(378, 20);
            this.txtTemperatureHousing.SuppressResize = true;
            this.txtTemperatureHousing.TabIndex = 3;
            this.txtTemperatureHousing.Tag = "0";
            this.txtTemperatureHousing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTemperatureHousing.TextWidth = 100;
            this.txtTemperatureHousing.ToolTipIcon = null;
            this.txtTemperatureHousing.ToolTipText = "";
            this.txtTemperatureHousing.UnitTextId = "";
            this.txtTemperatureHousing.UseSystemPasswordChar = false;
            this.txtTemperatureHousing.VisibleLabel = true;
            this.txtTemperatureHousing.VisibleUnit = true;
            this.txtTemperatureHousing.WidthLabel = 160;
            this.txtTemperatureHousing.WidthUnit = 80;
            this.txtTemperatureHousing.WordWrap = true;
            // 
            // txtPipeTemperature
            // 
            this.txtPipeTemperature.AcceptsReturn = false;
            this.txtPipeTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPipeTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPipeTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPipeTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPipeTemperature.AutoSize = true;
            this.txtPipeTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPipeTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPipeTemperature.CaptionLabel = "Pipe Temperature";
            this.txtPipeTemperature.CaptionUnit = "C";
            this.txtPipeTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPipeTemperature.CycleTimeText = 10;
            this.txtPipeTemperature.CycleTimeUnit = 10;
            this.txtPipeTemperature.HideSelection = true;
            this.txtPipeTemperature.LabelTextId = "PIPETEMPERATURE";
            this.txtPipeTemperature.LeftLabel = 0;
            this.txtPipeTemperature.LeftText = 190;
            this.txtPipeTemperature.LeftUnit = 296;
            this.txtPipeTemperature.Lines = new string[0];
            this.txtPipeTemperature.Location = new System.Drawing.Point(415, 19);
            this.txtPipeTemperature.MaxLength = 32767;
            this.txtPipeTemperature.MaxLimt = "";
            this.txtPipeTemperature.MinLimt = "";
            this.txtPipeTemperature.Multiline = false;
            this.txtPipeTemperature.Name = "txtPipeTemperature";
            this.txtPipeTemperature.ObjectNameDispVal = "";
            this.txtPipeTemperature.ObjectNameText = "temperature_Obj.UOM_PF_value_0";
            this.txtPipeTemperature.ObjectNameUnit = "temperature_Obj.unit";
            this.txtPipeTemperature.PasswordChar = '\0';
            this.txtPipeTemperature.ReadOnly = false;
            this.txtPipeTemperature.RegisterStatusText = false;
            this.txtPipeTemperature.RegisterStatusUnit = false;
            this.txtPipeTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPipeTemperature.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtPipeTemperature.SetPrecision = 5;
            this.txtPipeTemperature.ShowIcon = true;
            this.txtPipeTemperature.Size = new System.Drawing.Size(377, 20);
            this.txtPipeTemperature.SuppressResize = true;
            this.txtPipeTemperature.TabIndex = 2;
            this.txtPipeTemperature.Tag = "0";
            this.txtPipeTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPipeTemperature.TextWidth = 100;
            this.txtPipeTemperature.ToolTipIcon = null;
            this.txtPipeTemperature.ToolTipText = "";
            this.txtPipeTemperature.UnitTextId = "";
            this.txtPipeTemperature.UseSystemPasswordChar = false;
            this.txtPipeTemperature.VisibleLabel = true;
            this.txtPipeTemperature.VisibleUnit = true;
            this.txtPipeTemperature.WidthLabel = 160;
            this.txtPipeTemperature.WidthUnit = 80;
            this.txtPipeTemperature.WordWrap = true;
            // 
            // txtDensity
            // 
            this.txtDensity.AcceptsReturn = false;
            this.txtDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDensity.AutoSize = true;
            this.txtDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDensity.CaptionLabel = "Density";
            this.txtDensity.CaptionUnit = null;
            this.txtDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDensity.CycleTimeText = 10;
            this.txtDensity.CycleTimeUnit = 10;
            this.txtDensity.HideSelection = true;
            this.txtDensity.LabelTextId = "DENSITY";
            this.txtDensity.LeftLabel = 0;
            this.txtDensity.LeftText = 190;
            this.txtDensity.LeftUnit = 296;
            this.txtDensity.Lines = new string[0];
            this.txtDensity.Location = new System.Drawing.Point(415, 71);
            this.txtDensity.MaxLength = 32767;
            this.txtDensity.MaxLimt = "";
            this.txtDensity.MinLimt = "";
            this.txtDensity.Multiline = false;
            this.txtDensity.Name = "txtDensity";
            this.txtDensity.ObjectNameDispVal = "";
            this.txtDensity.ObjectNameText = "dvDensityObj.UOM_PF_value_0";
            this.txtDensity.ObjectNameUnit = "dvDensityObj.unit";
            this.txtDensity.PasswordChar = '\0';
            this.txtDensity.ReadOnly = false;
            this.txtDensity.RegisterStatusText = false;
            this.txtDensity.RegisterStatusUnit = false;
            this.txtDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDensity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtDensity.SetPrecision = 5;
            this.txtDensity.ShowIcon = true;
            this.txtDensity.Size = new System.Drawing.Size(378, 20);
            this.txtDensity.SuppressResize = true;
            this.txtDensity.TabIndex = 1;
            this.txtDensity.Tag = "0";
            this.txtDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensity.TextWidth = 100;
            this.txtDensity.ToolTipIcon = null;
            this.txtDensity.ToolTipText = "";
            this.txtDensity.UnitTextId = "";
            this.txtDensity.UseSystemPasswordChar = false;
            this.txtDensity.VisibleLabel = true;
            this.txtDensity.VisibleUnit = true;
            this.txtDensity.WidthLabel = 160;
            this.txtDensity.WidthUnit = 80;
            this.txtDensity.WordWrap = true;
            // 
            // txtTubeFrequency
            // 
            this.txtTubeFrequency.AcceptsReturn = false;
            this.txtTubeFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTubeFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTubeFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTubeFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTubeFrequency.AutoSize = true;
            this.txtTubeFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTubeFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTubeFrequency.CaptionLabel = "Tube Frequency";
            this.txtTubeFrequency.CaptionUnit = "Hz";
            this.txtTubeFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTubeFrequency.CycleTimeText = 10;
            this.txtTubeFrequency.CycleTimeUnit = 10;
            this.txtTubeFrequency.HideSelection = true;
            this.txtTubeFrequency.LabelTextId = "TUBEFREQUENCY";
            this.txtTubeFrequency.LeftLabel = 0;
            this.txtTubeFrequency.LeftText = 190;
            this.txtTubeFrequency.LeftUnit = 296;
            this.txtTubeFrequency.Lines = new string[0];
            this.txtTubeFrequency.Location = new System.Drawing.Point(6, 19);
            this.txtTubeFrequency.MaxLength = 32767;
            this.txtTubeFrequency.MaxLimt = "";
            this.txtTubeFrequency.MinLimt = "";
            this.txtTubeFrequency.Multiline = false;
            this.txtTubeFrequency.Name = "txtTubeFrequency";
            this.txtTubeFrequency.ObjectNameDispVal = "";
            this.txtTubeFrequency.ObjectNameText = "frequency_Obj.UOM_PF_value_0";
            this.txtTubeFrequency.ObjectNameUnit = "";
            this.txtTubeFrequency.PasswordChar = '\0';
            this.txtTubeFrequency.ReadOnly = false;
            this.txtTubeFrequency.RegisterStatusText = false;
            this.txtTubeFrequency.RegisterStatusUnit = false;
            this.txtTubeFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTubeFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtTubeFrequency.SetPrecision = 5;
            this.txtTubeFrequency.ShowIcon = true;
            this.txtTubeFrequency.Size = new System.Drawing.Size(337, 20);
            this.txtTubeFrequency.SuppressResize = true;
            this.txtTubeFrequency.TabIndex = 0;
            this.txtTubeFrequency.Tag = "0";
            this.txtTubeFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTubeFrequency.TextWidth = 100;
            this.txtTubeFrequency.ToolTipIcon = null;
            this.txtTubeFrequency.ToolTipText = "";
            this.txtTubeFrequency.UnitTextId = "Hz";
            this.txtTubeFrequency.UseSystemPasswordChar = false;
            this.txtTubeFrequency.VisibleLabel = true;
            this.txtTubeFrequency.VisibleUnit = true;
            this.txtTubeFrequency.WidthLabel = 160;
            this.txtTubeFrequency.WidthUnit = 40;
            this.txtTubeFrequency.WordWrap = true;
            // 
            // grpAlarmLimits
            // 
            this.grpAlarmLimits.Controls.Add(this.txtMaxVolumeFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMinVolumeFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMaxPressureFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMinPressureFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMaxTempFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMinTempFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMaxMassFlowrateAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtMinMassFlowrateAlarm);
            this.grpAlarmLimits.Location = new System.Drawing.Point(3, 620);
            this.grpAlarmLimits.Name = "grpAlarmLimits";
            this.grpAlarmLimits.Size = new System.Drawing.Size(802, 124);
            this.grpAlarmLimits.TabIndex = 18;
            this.grpAlarmLimits.TabStop = false;
            this.grpAlarmLimits.Text = "Alarm Limits";
            // 
            // txtMaxPressureFlowrateAlarm
            // 
            this.txtMaxPressureFlowrateAlarm.AcceptsReturn = false;
            this.txtMaxPressureFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxPressureFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxPressureFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaxPressureFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaxPressureFlowrateAlarm.AutoSize = true;
            this.txtMaxPressureFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaxPressureFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxPressureFlowrateAlarm.CaptionLabel = "Max Pressure Flowrate Alarm";
            this.txtMaxPressureFlowrateAlarm.CaptionUnit = "mbar";
            this.txtMaxPressureFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaxPressureFlowrateAlarm.CycleTimeText = 0;
            this.txtMaxPressureFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMaxPressureFlowrateAlarm.HideSelection = true;
            this.txtMaxPressureFlowrateAlarm.LabelTextId = "MAXPRESSUREFLOWRATEALARM";
            this.txtMaxPressureFlowrateAlarm.LeftLabel = 0;
            this.txtMaxPressureFlowrateAlarm.LeftText = 190;
            this.txtMaxPressureFlowrateAlarm.LeftUnit = 296;
            this.txtMaxPressureFlowrateAlarm.Lines = new string[0];
            this.txtMaxPressureFlowrateAlarm.Location = new System.Drawing.Point(415, 40);
            this.txtMaxPressureFlowrateAlarm.MaxLength = 32767;
            this.txtMaxPressureFlowrateAlarm.MaxLimt = "";
            this.txtMaxPressureFlowrateAlarm.MinLimt = "";
            this.txtMaxPressureFlowrateAlarm.Multiline = false;
            this.txtMaxPressureFlowrateAlarm.Name = "txtMaxPressureFlowrateAlarm";
            this.txtMaxPressureFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMaxPressureFlowrateAlarm.ObjectNameText = "dvPressureAlmRange.RANGFIT_hilim";
            this.txtMaxPressureFlowrateAlarm.ObjectNameUnit = "dvPressureObj.unit";
            this.txtMaxPressureFlowrateAlarm.PasswordChar = '\0';
            this.txtMaxPressureFlowrateAlarm.ReadOnly = false;
            this.txtMaxPressureFlowrateAlarm.RegisterStatusText = false;
            this.txtMaxPressureFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMaxPressureFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxPressureFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMaxPressureFlowrateAlarm.SetPrecision = 5;
            this.txtMaxPressureFlowrateAlarm.ShowIcon = true;
            this.txtMaxPressureFlowrateAlarm.Size = new System.Drawing.Size(357, 20);
            this.txtMaxPressureFlowrateAlarm.SuppressResize = true;
            this.txtMaxPressureFlowrateAlarm.TabIndex = 7;
            this.txtMaxPressureFlowrateAlarm.Tag = "1";
            this.txtMaxPressureFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxPressureFlowrateAlarm.TextWidth = 100;
            this.txtMaxPressureFlowrateAlarm.ToolTipIcon = null;
            this.txtMaxPressureFlowrateAlarm.ToolTipText = "";
            this.txtMaxPressureFlowrateAlarm.UnitTextId = "";
            this.txtMaxPressureFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMaxPressureFlowrateAlarm.VisibleLabel = true;
            this.txtMaxPressureFlowrateAlarm.VisibleUnit = true;
            this.txtMaxPressureFlowrateAlarm.WidthLabel = 160;
            this.txtMaxPressureFlowrateAlarm.WidthUnit = 60;
            this.txtMaxPressureFlowrateAlarm.WordWrap = true;
            // 
            // txtMinPressureFlowrateAlarm
            // 
            this.txtMinPressureFlowrateAlarm.AcceptsReturn = false;
            this.txtMinPressureFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinPressureFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinPressureFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMinPressureFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMinPressureFlowrateAlarm.AutoSize = true;
            this.txtMinPressureFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMinPressureFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMinPressureFlowrateAlarm.CaptionLabel = "Min Pressure Flowrate Alarm";
            this.txtMinPressureFlowrateAlarm.CaptionUnit = "mbar";
            this.txtMinPressureFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMinPressureFlowrateAlarm.CycleTimeText = 0;
            this.txtMinPressureFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMinPressureFlowrateAlarm.HideSelection = true;
            this.txtMinPressureFlowrateAlarm.LabelTextId = "MINPRESSUREFLOWRATEALARM";
            this.txtMinPressureFlowrateAlarm.LeftLabel = 0;
            this.txtMinPressureFlowrateAlarm.LeftText = 190;
            this.txtMinPressureFlowrateAlarm.LeftUnit = 296;
            this.txtMinPressureFlowrateAlarm.Lines = new string[0];
            this.txtMinPressureFlowrateAlarm.Location = new System.Drawing.Point(6, 40);
            this.txtMinPressureFlowrateAlarm.MaxLength = 32767;
            this.txtMinPressureFlowrateAlarm.MaxLimt = "";
            this.txtMinPressureFlowrateAlarm.MinLimt = "";
            this.txtMinPressureFlowrateAlarm.Multiline = false;
            this.txtMinPressureFlowrateAlarm.Name = "txtMinPressureFlowrateAlarm";
            this.txtMinPressureFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMinPressureFlowrateAlarm.ObjectNameText = "dvPressureAlmRange.RANGFIT_lolim";
            this.txtMinPressureFlowrateAlarm.ObjectNameUnit = "dvPressureObj.unit";
            this.txtMinPressureFlowrateAlarm.PasswordChar = '\0';
            this.txtMinPressureFlowrateAlarm.ReadOnly = false;
            this.txtMinPressureFlowrateAlarm.RegisterStatusText = false;
            this.txtMinPressureFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMinPressureFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinPressureFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMinPressureFlowrateAlarm.SetPrecision = 5;
            this.txtMinPressureFlowrateAlarm.ShowIcon = true;
            this.txtMinPressureFlowrateAlarm.Size = new System.Drawing.Size(378, 20);
            this.txtMinPressureFlowrateAlarm.SuppressResize = true;
            this.txtMinPressureFlowrateAlarm.TabIndex = 6;
            this.txtMinPressureFlowrateAlarm.Tag = "1";
            this.txtMinPressureFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinPressureFlowrateAlarm.TextWidth = 100;
            this.txtMinPressureFlowrateAlarm.ToolTipIcon = null;
            this.txtMinPressureFlowrateAlarm.ToolTipText = "";
            this.txtMinPressureFlowrateAlarm.UnitTextId = "";
            this.txtMinPressureFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMinPressureFlowrateAlarm.VisibleLabel = true;
            this.txtMinPressureFlowrateAlarm.VisibleUnit = true;
            this.txtMinPressureFlowrateAlarm.WidthLabel = 160;
            this.txtMinPressureFlowrateAlarm.WidthUnit = 80;
            this.txtMinPressureFlowrateAlarm.WordWrap = true;
            // 
            // txtMaxTempFlowrateAlarm
            // 
            this.txtMaxTempFlowrateAlarm.AcceptsReturn = false;
            this.txtMaxTempFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxTempFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxTempFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaxTempFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaxTempFlowrateAlarm.AutoSize = true;
            this.txtMaxTempFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaxTempFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxTempFlowrateAlarm.CaptionLabel = "Max Temp. Flowrate Alarm";
            this.txtMaxTempFlowrateAlarm.CaptionUnit = "C";
            this.txtMaxTempFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaxTempFlowrateAlarm.CycleTimeText = 0;
            this.txtMaxTempFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMaxTempFlowrateAlarm.HideSelection = true;
            this.txtMaxTempFlowrateAlarm.LabelTextId = "MAXTEMPFLOWRATEALARM";
            this.txtMaxTempFlowrateAlarm.LeftLabel = 0;
            this.txtMaxTempFlowrateAlarm.LeftText = 190;
            this.txtMaxTempFlowrateAlarm.LeftUnit = 296;
            this.txtMaxTempFlowrateAlarm.Lines = new string[0];
            this.txtMaxTempFlowrateAlarm.Location = new System.Drawing.Point(415, 14);
            this.txtMaxTempFlowrateAlarm.MaxLength = 32767;
            this.txtMaxTempFlowrateAlarm.MaxLimt = "";
            this.txtMaxTempFlowrateAlarm.MinLimt = "";
            this.txtMaxTempFlowrateAlarm.Multiline = false;
            this.txtMaxTempFlowrateAlarm.Name = "txtMaxTempFlowrateAlarm";
            this.txtMaxTempFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMaxTempFlowrateAlarm.ObjectNameText = "temperatureAlmRange.RANGFIT_holim";
            this.txtMaxTempFlowrateAlarm.ObjectNameUnit = "temperature_Obj.unit";
            this.txtMaxTempFlowrateAlarm.PasswordChar = '\0';
            this.txtMaxTempFlowrateAlarm.ReadOnly = false;
            this.txtMaxTempFlowrateAlarm.RegisterStatusText = false;
            this.txtMaxTempFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMaxTempFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxTempFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMaxTempFlowrateAlarm.SetPrecision = 5;
            this.txtMaxTempFlowrateAlarm.ShowIcon = true;
            this.txtMaxTempFlowrateAlarm.Size = new System.Drawing.Size(378, 20);
            this.txtMaxTempFlowrateAlarm.SuppressResize = true;
            this.txtMaxTempFlowrateAlarm.TabIndex = 5;
            this.txtMaxTempFlowrateAlarm.Tag = "1";
            this.txtMaxTempFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxTempFlowrateAlarm.TextWidth = 100;
            this.txtMaxTempFlowrateAlarm.ToolTipIcon = null;
            this.txtMaxTempFlowrateAlarm.ToolTipText = "";
            this.txtMaxTempFlowrateAlarm.UnitTextId = "";
            this.txtMaxTempFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMaxTempFlowrateAlarm.VisibleLabel = true;
            this.txtMaxTempFlowrateAlarm.VisibleUnit = true;
            this.txtMaxTempFlowrateAlarm.WidthLabel = 160;
            this.txtMaxTempFlowrateAlarm.WidthUnit = 80;
            this.txtMaxTempFlowrateAlarm.WordWrap = true;
            // 
            // txtMinTempFlowrateAlarm
            // 
            this.txtMinTempFlowrateAlarm.AcceptsReturn = false;
            this.txtMinTempFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinTempFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinTempFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMinTempFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMinTempFlowrateAlarm.AutoSize = true;
            this.txtMinTempFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMinTempFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMinTempFlowrateAlarm.CaptionLabel = "Min Temp. Flowrate Alarm";
            this.txtMinTempFlowrateAlarm.CaptionUnit = "C";
            this.txtMinTempFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMinTempFlowrateAlarm.CycleTimeText = 0;
            this.txtMinTempFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMinTempFlowrateAlarm.HideSelection = true;
            this.txtMinTempFlowrateAlarm.LabelTextId = "MINTEMPFLOWRATEALARM";
            this.txtMinTempFlowrateAlarm.LeftLabel = 0;
            this.txtMinTempFlowrateAlarm.LeftText = 190;
            this.txtMinTempFlowrateAlarm.LeftUnit = 296;
            this.txtMinTempFlowrateAlarm.Lines = new string[0];
            this.txtMinTempFlowrateAlarm.Location = new System.Drawing.Point(6, 14);
            this.txtMinTempFlowrateAlarm.MaxLength = 32767;
            this.txtMinTempFlowrateAlarm.MaxLimt = "";
            this.txtMinTempFlowrateAlarm.MinLimt = "";
            this.txtMinTempFlowrateAlarm.Multiline = false;
            this.txtMinTempFlowrateAlarm.Name = "txtMinTempFlowrateAlarm";
            this.txtMinTempFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMinTempFlowrateAlarm.ObjectNameText = "temperatureAlmRange.RANGFIT_lolim";
            this.txtMinTempFlowrateAlarm.ObjectNameUnit = "temperature_Obj.unit";
            this.txtMinTempFlowrateAlarm.PasswordChar = '\0';
            this.txtMinTempFlowrateAlarm.ReadOnly = false;
            this.txtMinTempFlowrateAlarm.RegisterStatusText = false;
            this.txtMinTempFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMinTempFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinTempFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMinTempFlowrateAlarm.SetPrecision = 5;
            this.txtMinTempFlowrateAlarm.ShowIcon = true;
            this.txtMinTempFlowrateAlarm.Size = new System.Drawing.Size(378, 20);
            this.txtMinTempFlowrateAlarm.SuppressResize = true;
            this.txtMinTempFlowrateAlarm.TabIndex = 4;
            this.txtMinTempFlowrateAlarm.Tag = "1";
            this.txtMinTempFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinTempFlowrateAlarm.TextWidth = 100;
            this.txtMinTempFlowrateAlarm.ToolTipIcon = null;
            this.txtMinTempFlowrateAlarm.ToolTipText = "";
            this.txtMinTempFlowrateAlarm.UnitTextId = "";
            this.txtMinTempFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMinTempFlowrateAlarm.VisibleLabel = true;
            this.txtMinTempFlowrateAlarm.VisibleUnit = true;
            this.txtMinTempFlowrateAlarm.WidthLabel = 160;
            this.txtMinTempFlowrateAlarm.WidthUnit = 80;
            this.txtMinTempFlowrateAlarm.WordWrap = true;
            // 
            // txtMaxMassFlowrateAlarm
            // 
            this.txtMaxMassFlowrateAlarm.AcceptsReturn = false;
            this.txtMaxMassFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxMassFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxMassFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaxMassFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaxMassFlowrateAlarm.AutoSize = true;
            this.txtMaxMassFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaxMassFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxMassFlowrateAlarm.CaptionLabel = "Max Flowrate Alarm";
            this.txtMaxMassFlowrateAlarm.CaptionUnit = "PERCENTAGE";
            this.txtMaxMassFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaxMassFlowrateAlarm.CycleTimeText = 0;
            this.txtMaxMassFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMaxMassFlowrateAlarm.HideSelection = true;
            this.txtMaxMassFlowrateAlarm.LabelTextId = "Max Flowrate Alarm";
            this.txtMaxMassFlowrateAlarm.LeftLabel = 0;
            this.txtMaxMassFlowrateAlarm.LeftText = 190;
            this.txtMaxMassFlowrateAlarm.LeftUnit = 296;
            this.txtMaxMassFlowrateAlarm.Lines = new string[0];
            this.txtMaxMassFlowrateAlarm.Location = new System.Drawing.Point(415, 91);
            this.txtMaxMassFlowrateAlarm.MaxLength = 32767;
            this.txtMaxMassFlowrateAlarm.MaxLimt = "";
            this.txtMaxMassFlowrateAlarm.MinLimt = "";
            this.txtMaxMassFlowrateAlarm.Multiline = false;
            this.txtMaxMassFlowrateAlarm.Name = "txtMaxMassFlowrateAlarm";
            this.txtMaxMassFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMaxMassFlowrateAlarm.ObjectNameText = "QmAlmRange.RANGFIT_hilim";
            this.txtMaxMassFlowrateAlarm.ObjectNameUnit = "";
            this.txtMaxMassFlowrateAlarm.PasswordChar = '\0';
            this.txtMaxMassFlowrateAlarm.ReadOnly = false;
            this.txtMaxMassFlowrateAlarm.RegisterStatusText = false;
            this.txtMaxMassFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMaxMassFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxMassFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMaxMassFlowrateAlarm.SetPrecision = 5;
            this.txtMaxMassFlowrateAlarm.ShowIcon = true;
            this.txtMaxMassFlowrateAlarm.Size = new System.Drawing.Size(338, 20);
            this.txtMaxMassFlowrateAlarm.SuppressResize = true;
            this.txtMaxMassFlowrateAlarm.TabIndex = 3;
            this.txtMaxMassFlowrateAlarm.Tag = "1";
            this.txtMaxMassFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxMassFlowrateAlarm.TextWidth = 100;
            this.txtMaxMassFlowrateAlarm.ToolTipIcon = null;
            this.txtMaxMassFlowrateAlarm.ToolTipText = "0.0...130.0";
            this.txtMaxMassFlowrateAlarm.UnitTextId = "PERCENTAGE";
            this.txtMaxMassFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMaxMassFlowrateAlarm.VisibleLabel = true;
            this.txtMaxMassFlowrateAlarm.VisibleUnit = true;
            this.txtMaxMassFlowrateAlarm.WidthLabel = 160;
            this.txtMaxMassFlowrateAlarm.WidthUnit = 40;
            this.txtMaxMassFlowrateAlarm.WordWrap = true;
            // 
            // txtMinMassFlowrateAlarm
            // 
            this.txtMinMassFlowrateAlarm.AcceptsReturn = false;
            this.txtMinMassFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinMassFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinMassFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMinMassFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMinMassFlowrateAlarm.AutoSize = true;
            this.txtMinMassFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMinMassFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMinMassFlowrateAlarm.CaptionLabel = "Min Flowrate Alarm";
            this.txtMinMassFlowrateAlarm.CaptionUnit = "PERCENTAGE";
            this.txtMinMassFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMinMassFlowrateAlarm.CycleTimeText = 0;
            this.txtMinMassFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMinMassFlowrateAlarm.HideSelection = true;
            this.txtMinMassFlowrateAlarm.LabelTextId = "Min Flowrate Alarm";
            this.txtMinMassFlowrateAlarm.LeftLabel = 0;
            this.txtMinMassFlowrateAlarm.LeftText = 190;
            this.txtMinMassFlowrateAlarm.LeftUnit = 296;
            this.txtMinMassFlowrateAlarm.Lines = new string[0];
            this.txtMinMassFlowrateAlarm.Location = new System.Drawing.Point(6, 91);
            this.txtMinMassFlowrateAlarm.MaxLength = 32767;
            this.txtMinMassFlowrateAlarm.MaxLimt = "";
            this.txtMinMassFlowrateAlarm.MinLimt = "";
            this.txtMinMassFlowrateAlarm.Multiline = false;
            this.txtMinMassFlowrateAlarm.Name = "txtMinMassFlowrateAlarm";
            this.txtMinMassFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMinMassFlowrateAlarm.ObjectNameText = "QmAlmRange.RANGFIT_lolim";
            this.txtMinMassFlowrateAlarm.ObjectNameUnit = "";
            this.txtMinMassFlowrateAlarm.PasswordChar = '\0';
            this.txtMinMassFlowrateAlarm.ReadOnly = false;
            this.txtMinMassFlowrateAlarm.RegisterStatusText = false;
            this.txtMinMassFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMinMassFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinMassFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMinMassFlowrateAlarm.SetPrecision = 5;
            this.txtMinMassFlowrateAlarm.ShowIcon = true;
            this.txtMinMassFlowrateAlarm.Size = new System.Drawing.Size(338, 20);
            this.txtMinMassFlowrateAlarm.SuppressResize = true;
            this.txtMinMassFlowrateAlarm.TabIndex = 2;
            this.txtMinMassFlowrateAlarm.Tag = "1";
            this.txtMinMassFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinMassFlowrateAlarm.TextWidth = 100;
            this.txtMinMassFlowrateAlarm.ToolTipIcon = null;
            this.txtMinMassFlowrateAlarm.ToolTipText = "0.0...130.0";
            this.txtMinMassFlowrateAlarm.UnitTextId = "PERCENTAGE";
            this.txtMinMassFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMinMassFlowrateAlarm.VisibleLabel = true;
            this.txtMinMassFlowrateAlarm.VisibleUnit = true;
            this.txtMinMassFlowrateAlarm.WidthLabel = 160;
            this.txtMinMassFlowrateAlarm.WidthUnit = 40;
            this.txtMinMassFlowrateAlarm.WordWrap = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.grpDiagnosisControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpAlarmLimits, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.grpDiagnosisValues, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpOutputReadings, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.dtgTrend1, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 832);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // dtgTrend1
            // 
            this.dtgTrend1.AreaColor = System.Drawing.Color.Empty;
            this.dtgTrend1.AutoScroll = true;
            this.dtgTrend1.AutoSize = true;
            this.dtgTrend1.CaptionId = null;
            this.dtgTrend1.ChartBackColor = System.Drawing.Color.Empty;
            this.dtgTrend1.ConfigFilename = "DRAVEVIO VT5-HART Trend.xml";
            this.dtgTrend1.DrawGrid = false;
            this.dtgTrend1.EnableAutoSave = false;
            this.dtgTrend1.EnableAutoScroll = true;
            this.dtgTrend1.EnableZoom = false;
            this.dtgTrend1.GridColor = System.Drawing.Color.Empty;
            this.dtgTrend1.HelpContextId = 0;
            this.dtgTrend1.Location = new System.Drawing.Point(3, 220);
            this.dtgTrend1.LogFilename = "";
            this.dtgTrend1.Name = "dtgTrend1";
            this.dtgTrend1.ObjectNameTrend = "TrendViewParameterize";
            this.dtgTrend1.SavePath = null;
            this.dtgTrend1.Size = new System.Drawing.Size(802, 394);
            this.dtgTrend1.StatusType = DRAVEVIO.DTM500.Library.enmStatusType.None;
            this.dtgTrend1.TabIndex = 19;
            this.dtgTrend1.TimeBase = "0";
            this.dtgTrend1.TimeScopeInSeconds = 60D;
            this.dtgTrend1.ToolTipTextId = null;
            this.dtgTrend1.XAxisIntervals = 5;
            this.dtgTrend1.YAxisIntervals = 0;
            // 
            // txtMaxVolumeFlowrateAlarm
            // 
            this.txtMaxVolumeFlowrateAlarm.AcceptsReturn = false;
            this.txtMaxVolumeFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxVolumeFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxVolumeFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaxVolumeFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaxVolumeFlowrateAlarm.AutoSize = true;
            this.txtMaxVolumeFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaxVolumeFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxVolumeFlowrateAlarm.CaptionLabel = "Max. Volume  Flowrate Alarm";
            this.txtMaxVolumeFlowrateAlarm.CaptionUnit = "PERCENTAGE";
            this.txtMaxVolumeFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaxVolumeFlowrateAlarm.CycleTimeText = 0;
            this.txtMaxVolumeFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMaxVolumeFlowrateAlarm.HideSelection = true;
            this.txtMaxVolumeFlowrateAlarm.LabelTextId = "MAXVOLFLOWRATEALARM";
            this.txtMaxVolumeFlowrateAlarm.LeftLabel = 0;
            this.txtMaxVolumeFlowrateAlarm.LeftText = 190;
            this.txtMaxVolumeFlowrateAlarm.LeftUnit = 296;
            this.txtMaxVolumeFlowrateAlarm.Lines = new string[0];
            this.txtMaxVolumeFlowrateAlarm.Location = new System.Drawing.Point(415, 66);
            this.txtMaxVolumeFlowrateAlarm.MaxLength = 32767;
            this.txtMaxVolumeFlowrateAlarm.MaxLimt = "";
            this.txtMaxVolumeFlowrateAlarm.MinLimt = "";
            this.txtMaxVolumeFlowrateAlarm.Multiline = false;
            this.txtMaxVolumeFlowrateAlarm.Name = "txtMaxVolumeFlowrateAlarm";
            this.txtMaxVolumeFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMaxVolumeFlowrateAlarm.ObjectNameText = "QvAlmRange.RANGFIT_hilim";
            this.txtMaxVolumeFlowrateAlarm.ObjectNameUnit = "";
            this.txtMaxVolumeFlowrateAlarm.PasswordChar = '\0';
            this.txtMaxVolumeFlowrateAlarm.ReadOnly = false;
            this.txtMaxVolumeFlowrateAlarm.RegisterStatusText = false;
            this.txtMaxVolumeFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMaxVolumeFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxVolumeFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMaxVolumeFlowrateAlarm.SetPrecision = 5;
            this.txtMaxVolumeFlowrateAlarm.ShowIcon = true;
            this.txtMaxVolumeFlowrateAlarm.Size = new System.Drawing.Size(337, 20);
            this.txtMaxVolumeFlowrateAlarm.SuppressResize = true;
            this.txtMaxVolumeFlowrateAlarm.TabIndex = 9;
            this.txtMaxVolumeFlowrateAlarm.Tag = "1";
            this.txtMaxVolumeFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxVolumeFlowrateAlarm.TextWidth = 100;
            this.txtMaxVolumeFlowrateAlarm.ToolTipIcon = null;
            this.txtMaxVolumeFlowrateAlarm.ToolTipText = "0.0...130.0";
            this.txtMaxVolumeFlowrateAlarm.UnitTextId = "PERCENTAGE";
            this.txtMaxVolumeFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMaxVolumeFlowrateAlarm.VisibleLabel = true;
            this.txtMaxVolumeFlowrateAlarm.VisibleUnit = true;
            this.txtMaxVolumeFlowrateAlarm.WidthLabel = 160;
            this.txtMaxVolumeFlowrateAlarm.WidthUnit = 40;
            this.txtMaxVolumeFlowrateAlarm.WordWrap = true;
            // 
            // txtMinVolumeFlowrateAlarm
            // 
            this.txtMinVolumeFlowrateAlarm.AcceptsReturn = false;
            this.txtMinVolumeFlowrateAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinVolumeFlowrateAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMinVolumeFlowrateAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMinVolumeFlowrateAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMinVolumeFlowrateAlarm.AutoSize = true;
            this.txtMinVolumeFlowrateAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMinVolumeFlowrateAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMinVolumeFlowrateAlarm.CaptionLabel = "Min. Volume Flowrate Alarm";
            this.txtMinVolumeFlowrateAlarm.CaptionUnit = "PERCENTAGE";
            this.txtMinVolumeFlowrateAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMinVolumeFlowrateAlarm.CycleTimeText = 0;
            this.txtMinVolumeFlowrateAlarm.CycleTimeUnit = 0;
            this.txtMinVolumeFlowrateAlarm.HideSelection = true;
            this.txtMinVolumeFlowrateAlarm.LabelTextId = "MINVOLFLOWRATEALARM";
            this.txtMinVolumeFlowrateAlarm.LeftLabel = 0;
            this.txtMinVolumeFlowrateAlarm.LeftText = 190;
            this.txtMinVolumeFlowrateAlarm.LeftUnit = 296;
            this.txtMinVolumeFlowrateAlarm.Lines = new string[0];
            this.txtMinVolumeFlowrateAlarm.Location = new System.Drawing.Point(6, 66);
            this.txtMinVolumeFlowrateAlarm.MaxLength = 32767;
            this.txtMinVolumeFlowrateAlarm.MaxLimt = "";
            this.txtMinVolumeFlowrateAlarm.MinLimt = "";
            this.txtMinVolumeFlowrateAlarm.Multiline = false;
            this.txtMinVolumeFlowrateAlarm.Name = "txtMinVolumeFlowrateAlarm";
            this.txtMinVolumeFlowrateAlarm.ObjectNameDispVal = "";
            this.txtMinVolumeFlowrateAlarm.ObjectNameText = "QvAlmRange.RANGFIT_lolim";
            this.txtMinVolumeFlowrateAlarm.ObjectNameUnit = "";
            this.txtMinVolumeFlowrateAlarm.PasswordChar = '\0';
            this.txtMinVolumeFlowrateAlarm.ReadOnly = false;
            this.txtMinVolumeFlowrateAlarm.RegisterStatusText = false;
            this.txtMinVolumeFlowrateAlarm.RegisterStatusUnit = false;
            this.txtMinVolumeFlowrateAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinVolumeFlowrateAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtMinVolumeFlowrateAlarm.SetPrecision = 5;
            this.txtMinVolumeFlowrateAlarm.ShowIcon = true;
            this.txtMinVolumeFlowrateAlarm.Size = new System.Drawing.Size(337, 20);
            this.txtMinVolumeFlowrateAlarm.SuppressResize = true;
            this.txtMinVolumeFlowrateAlarm.TabIndex = 8;
            this.txtMinVolumeFlowrateAlarm.Tag = "1";
            this.txtMinVolumeFlowrateAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinVolumeFlowrateAlarm.TextWidth = 100;
            this.txtMinVolumeFlowrateAlarm.ToolTipIcon = null;
            this.txtMinVolumeFlowrateAlarm.ToolTipText = "0.0...130.0";
            this.txtMinVolumeFlowrateAlarm.UnitTextId = "PERCENTAGE";
            this.txtMinVolumeFlowrateAlarm.UseSystemPasswordChar = false;
            this.txtMinVolumeFlowrateAlarm.VisibleLabel = true;
            this.txtMinVolumeFlowrateAlarm.VisibleUnit = true;
            this.txtMinVolumeFlowrateAlarm.WidthLabel = 160;
            this.txtMinVolumeFlowrateAlarm.WidthUnit = 40;
            this.txtMinVolumeFlowrateAlarm.WordWrap = true;
            // 
            // Diagnostics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Diagnostics";
            this.Size = new System.Drawing.Size(763, 506);
            this.grpDiagnosisControl.ResumeLayout(false);
            this.grpDiagnosisControl.PerformLayout();
            this.grpOutputReadings.ResumeLayout(false);
            this.grpOutputReadings.PerformLayout();
            this.grpDiagnosisValues.ResumeLayout(false);
            this.grpDiagnosisValues.PerformLayout();
            this.grpAlarmLimits.ResumeLayout(false);
            this.grpAlarmLimits.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
