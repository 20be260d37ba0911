namespace CALREREL.Src.Calibration
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using Telerik.WinControls.UI;
    using Jigfdt.Fdt100;

    /// <summary>
    /// class of user control
    /// </summary>
    public sealed partial class Calibration : UserControl, IDtmActiveXControl
    {
        #region Overriden Implimentation

        /// <summary>
        /// InitializeComponentPart5()
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.cboVortex.CaptionLabel = "Meter Size (Vortex)";
            this.cboVortex.CaptionUnit = null;
            this.cboVortex.ComboWidth = 260;
            this.cboVortex.CycleTimeCombo = 0;
            this.cboVortex.DataSource = null;
            this.cboVortex.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboVortex.DropDownHeight = 106;
            this.cboVortex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVortex.DropDownWidth = COMBO_WIDTH;
            this.cboVortex.Editable = true;
            this.cboVortex.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboVortex.FormatInfo = null;
            this.cboVortex.FormattingEnabled = true;
            this.cboVortex.IntegralHeight = true;
            this.cboVortex.ItemHeight = 13;
            this.cboVortex.LabelTextId = @"METERSIZEVORTEX";
            this.cboVortex.LeftCombo = 160;
            this.cboVortex.LeftLabel = 0;
            this.cboVortex.LeftUnit = 426;
            this.cboVortex.Location = new System.Drawing.Point(14, 19);
            this.cboVortex.MaxDropDownItems = 8;
            this.cboVortex.MaxLength = 0;
            this.cboVortex.Name = "cboVortex";
            this.cboVortex.ObjectNameCombo = @"vortexmeterSize";
            this.cboVortex.ObjectNameUnit = @"Unit";
            this.cboVortex.RegisterStatusCombo = false;
            this.cboVortex.RegisterStatusUnit = false;
            this.cboVortex.SelectedIndex = -1;
            this.cboVortex.SelectedItem = null;
            this.cboVortex.SelectedValue = null;
            this.cboVortex.SetIcon = ComboParameterIcon.VARIABLE;
            this.cboVortex.ShowIcon = true;
            this.cboVortex.Size = new System.Drawing.Size(420, 21);
            this.cboVortex.Sorted = false;
            this.cboVortex.SuppressResize = true;
            this.cboVortex.TabIndex = 9;
            this.cboVortex.ToolTipIcon = null;
            this.cboVortex.ToolTipText = @"";
            this.cboVortex.UnitTextId = @"";
            this.cboVortex.VisibleLabel = true;
            this.cboVortex.VisibleUnit = false;
            this.cboVortex.WidthLabel = 130;
            this.cboVortex.WidthUnit = 38;
            //
            //dtgButtonControl1
            //
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = @"OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = @"Cancel";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = @"Apply";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = @"DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            //
            //panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 31);
            this.panel2.TabIndex = 0;
            //
            //lblCaption
            //
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(8, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = STR_COMPONENT_NAME;
            //
            //dtglblWindowName
            //
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "";
            this.dtglblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new System.Drawing.Point(18, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new System.Drawing.Size(0, 16);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.ToolTipTextID = "";

            //
            //dtgStatusBar1
            //
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.CONNECTED_TO_DEVICE;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.LOCAL_DEVICE;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.NO_INFORMATION;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.SM_OPERATE;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = COMBO_WIDTH;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            //
            //dtgHeaderBar1
            //
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 9;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            //
            //dtgCtrlItemHandler1
            //
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            //
            // Calibration
            //
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = STR_COMPONENT_NAME;
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwCalibrationTree)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpGasData.ResumeLayout(false);
            this.tblLytPnlGasData.ResumeLayout(false);
            this.tblLytPnlGasData.PerformLayout();
            this.grpBxGasFreqSet.ResumeLayout(false);
            this.grpBxGasFreqSet.PerformLayout();
            this.tblLytPnlFreqSet.ResumeLayout(false);
            this.tblLytPnlFreqSet.PerformLayout();
            this.grpBxGasKFactor.ResumeLayout(false);
            this.grpBxGasKFactor.PerformLayout();
            this.tblLytPnlGasKFctrSet.ResumeLayout(false);
            this.tblLytPnlGasKFctrSet.PerformLayout();
            this.grpLiquidData.ResumeLayout(false);
            this.tblLytPnlLiqData.ResumeLayout(false);
            this.tblLytPnlLiqData.PerformLayout();
            this.grpBxLiqFreqSet.ResumeLayout(false);
            this.grpBxLiqFreqSet.PerformLayout();
            this.tblLytPnlLiqFreqSet.ResumeLayout(false);
            this.tblLytPnlLiqFreqSet.PerformLayout();
            this.grpBxLiqKFactor.ResumeLayout(false);
            this.grpBxLiqKFactor.PerformLayout();
            this.tblLytPnlLiqKFctrSet.ResumeLayout(false);
            this.tblLytPnlLiqKFctrSet.PerformLayout();
            this.grpCurrentOutCalibration.ResumeLayout(false);
            this.grpMeasuredCurrent.ResumeLayout(false);
            this.grpMeasuredCurrent.PerformLayout();
            this.grpBalancePoints.ResumeLayout(false);
            this.grpBalancePoints.PerformLayout();
            this.grbRangeValues.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
