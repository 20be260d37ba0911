/*
 * Hosts a device parameter page that unlocks its service controls only after the device reports a
 * password result, and sends named read and write sequences to the device on button clicks. The
 * host must assign the shared view through SetAlwaysView before calling SetAppletItemManagRef.
 * That method registers the ServiceCode and ConverterType_SP items and subscribes to the shared
 * view's service and RTD password events, and Destroy removes those subscriptions. NotifyChanged
 * reacts only to ConverterType_SP, switching which meter size combo is enabled. Most button
 * handlers commit a field's value if needed and then call ForceSequence with a sequence name on
 * the shared view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    public sealed partial class Extras : UserControl, IView
    {
        #region Private Member Variables
        /// <summary>
        /// Name of the Component
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize-Device Info Sensor";

        /// <summary>
        /// Magic Numbers
        /// </summary>
        private const Int32 COMBO_WIDTH = 100;

        /// <summary>
        /// Instance of DTGDebuggerHelper
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger;

        /// <summary>
        ///Reference to FDT Items
        /// </summary>
        private DTGSVItems _dtgItems;

        /// <summary>
        /// Assigned only through SetAlwaysView, and it supplies the password events and
        /// ForceSequence. SetAppletItemManagRef, Destroy and every sequence button dereference it,
        /// so it must be set before any of them run.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Assigned in SetAppletItemManagRef just before the password handlers that show its
        /// message boxes are subscribed, so those handlers never run before it exists.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Container for designer components; released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer-created controls; group boxes 3, 8, 9, 10 and 11 are enabled and disabled
        /// together by the service password result and by the Qmax download.
        /// </summary>
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private Button btnDownloadQmax;
        private DTGLabelTextUnit txtQmaxDN;
        private Button btnEnterServiceMode;
        private Button btnValidatePassword;
        private DTGLabelTextUnit txtPassword;
        private GroupBox groupBox12;
        private Button button2;
        private GroupBox groupBox5;
        private DTGLabelTextUnit txtAnalogInput;
        private Button btnAnalogInput;
        private GroupBox groupBox6;
        private DTGLabelTextUnit txtEnergyRow;
        private Button btnEnergyFlow;
        private GroupBox groupBox4;
        private DTGLabelTextUnit txtFirstCalDate;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit txtFirstCalLocation;
        private DTGLabelTextUnit txtTransmitterID;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit txtChangeSensor;
        private Button btnChangeSensorType;
        private GroupBox groupBox7;
        private DTGLblCmbUnit cboInternalRTDType;
        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGLabelTextUnit txtInternalRTD;
        private Button btnInternalRTD;
        private GroupBox groupBox8;
        private DTGLblCmbUnit dtgLblCmbUnit2;
        private Button btnReadCalibrationStatus;
        private GroupBox groupBox9;
        private DTGLblCmbUnit cboSelectForceReplacement;
        private Button btnForceReplacement;
        private GroupBox groupBox10;
        private Button btnUpdateContactDetails;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private GroupBox groupBox11;
        private DTGLabelTextUnit txtCalCertNo;
        private DTGLabelTextUnit txtSensorID;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private Button button1;
        private DTGLblCmbUnit cboMeterSizeVortex;
        private DTGLblCmbUnit cboMeterSizeSwirl;
        private DTGLblCmbUnit cboSensorType;
        private GroupBox groupBox3;
        #endregion

        /// <summary>
        /// Method to instantiate Extras class
        /// </summary>
        public Extras()
        {
            _objDebugger = DTGDebuggerHelper.GetInstance;
            // The combo widths below must be set after InitializeComponent, because the controls
            // only exist once it has run.
            InitializeComponent();

            cboSelectForceReplacement.ComboWidth = 150;
            cboSensorType.ComboWidth = COMBO_WIDTH;
            cboMeterSizeSwirl.ComboWidth = COMBO_WIDTH;
            cboMeterSizeVortex.ComboWidth = COMBO_WIDTH;
            
            dtgLblCmbUnit2.ComboWidth = COMBO_WIDTH;
            cboInternalRTDType.ComboWidth = COMBO_WIDTH;
            // Starts disabled and is enabled only when the RTD password status event reports 0.
            cboInternalRTDType.Enabled = false;
        }

        #region IView Members

        /// <summary>
        /// Method does the cleanup - before the UI destoyed
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // There is no null check or try block here, so _objAlwaysView must be set; removing a
            // handler that was never added has no effect, so this also works after a failed setup.
            _objAlwaysView.ServicePasswordStatus -= ObjAlwaysViewServicePasswordStatus;
            _objAlwaysView.RTDPasswordStatus -= ObjAlwaysViewRTDPasswordStatus;
            return ViewResult.Succeeded;
        }

        /// <summary>
        /// Hide method tells the View is going to invisible
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Succeeded;
        }

        /// <summary>
        /// Method is invoked when a change is received from the drivers
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the Item changed </param>
        /// <param name="bShadowValue">whether item is shadow value or physical value</param>
        /// <param name="lStateInfo">State information (DTGItemState.Changed ... etc)</param>
        /// <param name="lUserlong">not used</param>
        /// <returns>ViewResult value</returns>
        ViewResult IView.NotifyChanged(Int32 lAppletItemHandle, Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // Resolves the handle against the items this view registered; an unknown handle
                // gives null and the call returns Failed.
                var objSVItem = _dtgItems.GetItemByHandle(lAppletItemHandle);

                if (objSVItem == null)
                    return ViewResult.Failed;
                // Only ConverterType_SP triggers work; other registered items such as ServiceCode
                // fall through and return Succeeded.
                switch (objSVItem.ItemName)
                {

                    case "ConverterType_SP":
                        // Driver notifications may arrive off the UI thread, so the update is
                        // queued with BeginInvoke, which does not wait; Succeeded is returned
                        // before the combos change.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(ConverterTypeChanged));
                        else
                            ConverterTypeChanged();
                        break;
                }
            }
            catch (NullReferenceException objNullRefException)
            {
                // NullReferenceException is caught ahead of the general handler, but both log the
                // same text and return Failed.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objNullRefException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objNullRefException.StackTrace);
                return ViewResult.Failed;
            }
            catch(Exception objException)
            {
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
            return ViewResult.Failed;
            }
            return ViewResult.Succeeded;
        }

        /// <summary>
        /// Method does the initialization of FDT Items
        /// </summary>
        /// <param name="lViewHandle">handle of the view</param>
        /// <param name="clsAppletItemManager">Reference of DTGItemManager</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                // Binds item access to this view's handle; the items registered below are the ones
                // NotifyChanged can resolve.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (_dtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                // A registration failure returns Failed without logging anything.
                if (_dtgItems.RegisterFDTItems() == false)
                    return ViewResult.Failed;

                // ServiceCode is registered so that the Qmax download can reset it to an empty
                // string later.
                var objItem = _dtgItems.Register(DataTypeId.ExpandedAscii, "ServiceCode", false, DTGSVItemType.IntValue);

                if (objItem == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register temperature Unit");
                    return ViewResult.Failed;
                }

                // Registering ConverterType_SP is what makes its changes reach NotifyChanged.
                objItem = _dtgItems.Register(DataTypeId.ExpandedAscii, "ConverterType_SP", false, DTGSVItemType.IntValue);

                if (objItem == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register temperature Unit");
                    return ViewResult.Failed;
                }

                objDlg = Dlg.GetInstance;
                // Subscriptions come last, so an earlier failure returns before any handler is
                // attached; if _objAlwaysView is null, the resulting NullReferenceException is
                // caught below and Failed is returned, even though the items are already
                // registered.
                _objAlwaysView.ServicePasswordStatus += ObjAlwaysViewServicePasswordStatus;
                _objAlwaysView.RTDPasswordStatus += ObjAlwaysViewRTDPasswordStatus;

                return ViewResult.Succeeded;
            }
            catch (NullReferenceException objNullRefException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objNullRefException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objNullRefException.StackTrace);
                return ViewResult.Failed;
            }
            catch (ArgumentException objArgumentException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objArgumentException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objArgumentException.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Show method tells the View is going to be visible
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Succeeded;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Method invoked by parent to get reflected with updated data
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
            }
        }


        /// <summary>
        /// Custom View class shared across views
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Write-only property; there is no getter, so the reference is read only inside
                // this class.
                _objAlwaysView = value;
            }
        }

        #endregion

        #region private Members

        private void btnEnterServiceMode_Click(object sender, EventArgs e)
        {
            // Enables password entry and disables itself; btnDownloadQmax_Click restores this
            // state after the download.
            txtPassword.Enabled = true;
            btnValidatePassword.Enabled = true;
            btnEnterServiceMode.Enabled= false;
        }

        private void ConverterTypeChanged()
        {
            // For example, a value of 1 enables the vortex size combo and disables the swirl one,
            // and 0 does the opposite; any other value leaves both combos as they were.
            var index = DTMHelper.GetUIntObjectValue("ConverterType_SP", false);
            if (index == 1)
            {
                cboMeterSizeVortex.Enabled = true;
                cboMeterSizeSwirl.Enabled = false;
            }
            else if(index==0)
            {
                cboMeterSizeVortex.Enabled = false;
                cboMeterSizeSwirl.Enabled = true;
            }
        }
        private void ObjAlwaysViewServicePasswordStatus(object sender, CustomEventArgs e)
        {
            // A value of 0 unlocks the Qmax field and the five gated group boxes; any other value
            // shows the incorrect-password message and locks them again.
            if (e.GetValue == 0)
            {
                txtQmaxDN.Enabled = true;
                btnDownloadQmax.Enabled = true;
                groupBox3.Enabled = true;
                groupBox11.Enabled = true;
                groupBox10.Enabled = true;
                groupBox8.Enabled = true;
                groupBox9.Enabled = true;

            }
            else
            {
                // The message box is shown before the controls are disabled; if it blocks, the
                // controls stay enabled until it is closed.
                objDlg.DTGMessageBox("Password entered is incorrect", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Writing QMax DN", "", 0L);
                groupBox3.Enabled = false;
                groupBox11.Enabled = false;
                groupBox10.Enabled = false;
                groupBox8.Enabled = false;
                groupBox9.Enabled = false;

                txtQmaxDN.Enabled = false;
                btnDownloadQmax.Enabled = false;
            }

        }

        private void ObjAlwaysViewRTDPasswordStatus(object sender, CustomEventArgs e)
        {
            // Uses the same convention as the service password: 0 enables the internal RTD type
            // combo, and anything else disables it and shows the message.
            if (e.GetValue == 0)
            {

                cboInternalRTDType.Enabled = true;
            }
            else
            {
                cboInternalRTDType.Enabled = false;
                objDlg.DTGMessageBox("Password entered is incorrect", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Enable Internal RTD", "", 0L);

            }
        }
        #endregion

        private void btnValidatePassword_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)txtPassword).CommitParameterChange();
            // The password field's change is committed before the sequence is requested; the
            // outcome comes back later through ServicePasswordStatus rather than from this call.
            _objAlwaysView.ForceSequence("WRITEHARTACCESSLEVEL");
        }

        private void btnDownloadQmax_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)txtQmaxDN).CommitParameterChange();
            // After the Qmax write is requested, the page returns to its state before service
            // mode: gated controls off, password entry off, Enter Service Mode on.
            _objAlwaysView.ForceSequence("WRITEQMAXDN");
            txtQmaxDN.Enabled = false;
            btnDownloadQmax.Enabled = false;
            groupBox3.Enabled = false;
            groupBox11.Enabled = false;
            groupBox10.Enabled = false;
            groupBox8.Enabled = false;
            groupBox9.Enabled = false;
            txtPassword.Enabled = false;
            btnValidatePassword.Enabled = false;
            btnEnterServiceMode.Enabled = true;
            // ServiceCode is cleared to an empty string after each download, so a new service-mode
            // entry has to go through password validation again.
            _dtgItems.PutItemValue("ServiceCode","");
        }

        private void btnExitServiceMode_Click(object sender, EventArgs e)
        {
            
        }

        private void test_button1_Click(object sender, EventArgs e)
        {
         
        }

        private void groupBox9_Enter(object sender, EventArgs e)
        {
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Requests the force-replacement write; no field is committed first.
            _objAlwaysView.ForceSequence("SEQ_WRITE_FORCEREPLACE");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Requests a calibration-status read; any results come back through item
            // notifications, not through this handler.
            _objAlwaysView.ForceSequence("SEQ_READ_CALIBRATIONSTATUS");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)txtInternalRTD).CommitParameterChange();
            _objAlwaysView.ForceSequence("SEQ_WRITE_INTERNALRTDPASSWORD");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Requests the analog-input password write without committing txtAnalogInput first.
            _objAlwaysView.ForceSequence("SEQ_WRITE_ANALOGINPUTPASSWORD");

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Requests the energy-flow password write; no field is committed first.
            _objAlwaysView.ForceSequence("SEQ_WRITE_ENERGYFLOWPASSWORD");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Requests the contact-details update; the contact text fields are not committed here.
            _objAlwaysView.ForceSequence("SEQ_WRITE_UPDATECONTACTDETAILS");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Requests the transmitter-type change sequence.
            _objAlwaysView.ForceSequence("SEQ_WRITE_CHANGETRANTYPE");
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Requests the sensor-type change sequence.
            _objAlwaysView.ForceSequence("SEQ_WRITE_CHANGESENSORTYPE");
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Requests a read of all values through the named sequence.
            _objAlwaysView.ForceSequence("SEQ_READ_ALLVALUESSP");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // call, and the base class disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
