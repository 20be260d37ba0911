/*
 * A Windows Forms user control that shows up to six totalizer readings of a device and chooses
 * which of them are visible from the device's operating mode. The host first calls
 * SetAppletItemManagRef, which stores the applet item manager and registers this view for
 * operatingMode. It also registers, for each totalizer, the display value, the overroll count and
 * the overroll base, and finally a dummy object. The manager then calls NotifyChanged with an item
 * handle, which is resolved to an item name. An operatingMode change runs OperateModeChanged to
 * hide all rows and show the subset for that mode. A change to any display value rebuilds the full
 * total from display value, overroll count and base, writes it to a matching Dummy_ object and
 * shows it in its row. The IResource members either forward to _objAlwaysView or do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;

namespace MELVIVIO.Src.Operate
{
	/// <summary>
	/// <para> This component Operates on OperateTotalizer UI, Registeration , value display.</para>
	/// </summary>
	public sealed class OperateTotalizer : System.Windows.Forms.UserControl, IView, IResource
	{
        #region DeclaredVariables
        /// <summary>
        /// Used as the source tag of every debug message this control writes, so log entries can be
        /// traced back to it.
        /// </summary>
        private const string COMPONENT_NAME = "Operate Totalizer";

        /// <summary>
        /// Set only by SetAppletItemManagRef; until then NotifyChanged returns ViewResult.Error
        /// without touching any control.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Shared debugger instance taken from GetInstance; the catch blocks of NotifyChanged and
        /// SetAppletItemManagRef log the exception message and stack trace through it.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// The three IResource lookups forward to this object and return null while it is null.
        /// </summary>
        private QUADAZO.Src.IAlwaysView _objAlwaysView;
        

        #endregion DeclaredVariables

        #region Controls 
		/// <summary>
		/// Holds the six totalizer rows; its designer caption "Totalizer" is replaced by the
		/// localized string in RefreshUI.
		/// </summary>
		private System.Windows.Forms.GroupBox grpTotalizer;
        /// <summary>
        /// Each row's ObjectNameText, set in InitializeComponent, names the Dummy_ object that
        /// NotifyChanged writes for it, and its ObjectNameUnit names the unit object of the
        /// matching totalizer.
        /// </summary>
        private DTGLabelTextUnit txtTotalalizerActualVolume;
        private DTGLabelTextUnit txtTotalalizerStdVol;
        private DTGLabelTextUnit txtTotalMassFlow;
        private DTGLabelTextUnit txtTotalNetActVol;
        private DTGLabelTextUnit txtTotalNetStd;
        private DTGLabelTextUnit txtTotalEnergy;
		public IResource OperateObject { get; set; }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        #endregion Controls
        /// <summary>
        /// Constructor : Creates a new instance of OperateTotalizer .
        /// </summary>
        public OperateTotalizer()
        {
            

            // This call is required by the Windows Form Designer.
            InitializeComponent();


           
        }
        #region Methods

        /// <summary>
        /// Localizes the group caption; it needs a non-null view because it asks that view for the
        /// string.
        /// </summary>
        internal void RefreshUI(QUADAZO.Src.IAlwaysView objAlwaysView)
        {
            // With no view there is no string source, so the caption keeps its current text and
            // nothing else changes.
            if (objAlwaysView == null)
            {
                return;
            }
            // Only the group caption is localized here; the row captions come from the designer
            // values.
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }
        #region IView  interface members implementation

        /// <summary>
        /// This method will destroy the respective UI
        /// </summary>
        /// <returns>An object of ViewResult.Success or ViewResult.Failed.</returns>
        public ViewResult Destroy()
        {
            // No resources are released here; the method always reports Success, and disposal
            // happens through Dispose.
            return ViewResult.Success;
        }
        /// <summary>
        ///  This method will hide the respective UI
        /// </summary>
        /// <returns>An object of ViewResult.Success or ViewResult.Failed.</returns>
        public ViewResult Hide()
        {
            // Visibility of rows is handled by OperateModeChanged, so this always reports Success
            // without changing anything.
            return ViewResult.Success;
        }
        /// <summary>
        /// This method will Notify the View UI
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Parameter Handle.</param>
        /// <param name="bShadowValue">Shadow value,boolean value.</param>
        /// <param name="lStateInfo">Status info.</param>
        /// <param name="lUserlong">Long user data.</param>
        /// <returns>An object of ViewResult.Success or ViewResult.Failed.</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
           
            try
            {
                // Guards against notifications that arrive before SetAppletItemManagRef has stored
                // the manager; without it the next call would throw and be logged as an error.
                if (_objAppItemManager == null) return ViewResult.Error;
                string strSVItemName;
                // The handle is translated back to the item name, so the switch below can key on
                // the same strings that were passed to fncRegisterViewAtAppletItem.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strSVItemName);
                // Only operatingMode and the six display values have cases; notifications for the
                // overroll count and base items fall through and return Success without a redraw,
                // so a new count or base appears only on the next display value notification.
                switch (strSVItemName)
                {
                    // A mode change alters which rows exist for the user, so every row is hidden
                    // and then the mode's subset is shown again.
                    case "operatingMode":
                                                // Control properties must be changed on the thread
                                                // that owns the control; BeginInvoke queues
                                                // OperateModeChanged on that thread without waiting,
                                                // so NotifyChanged returns Success before the rows
                                                // are actually updated.
                                                if (this.InvokeRequired)
                         this.BeginInvoke(new MethodInvoker(OperateModeChanged));
                         else
                             OperateModeChanged();
                        break;


                        #region Total UI
                    // Actual volume total: the device value is shown together with its rollovers,
                    // so the overroll count and base are read fresh from DTMHelper at the moment
                    // the display value changes.
                    case "totDispQv.simpleValue":
                        {
                            float dispTotQvSimpleValue = DTMHelper.GetFloatObjectValue("totDispQv.simpleValue", true);
                            int totQvOverrollCnt = DTMHelper.GetUIntObjectValue("totQvOverrollCnt", true);
                            float totQvOverrollBase = DTMHelper.GetFloatObjectValue("totQvOverrollBase", true);

                            // The total is the display value plus count times base, computed in
                            // float; for example display 250.5, count 3 and base 1000 give 3250.5.
                            // Float keeps about seven significant digits, so large totals lose
                            // their decimals when shown.
                            float totalQvSimpleValue = dispTotQvSimpleValue + (totQvOverrollCnt * totQvOverrollBase);
                            // The computed total is stored in the Dummy_ object that
                            // txtTotalalizerActualVolume is bound to through ObjectNameText,
                            // keeping the bound object and the shown text equal.
                            DTMHelper.UpdateFloatSVDObject("Dummy_totDispQv.simpleValue", totalQvSimpleValue);
                            // The UI work is wrapped in a delegate so it can either run directly
                            // or be queued on the UI thread by BeginInvoke; the captured total is
                            // already computed, so later notifications cannot change it.
                            MethodInvoker showQvTotal = delegate
                            {
                            // ResetText clears the old text before the new one is set, and Update
                            // repaints the control at once instead of waiting for the message
                            // loop.
                            txtTotalalizerActualVolume.ResetText();
                            txtTotalalizerActualVolume.Text = totalQvSimpleValue.ToString();
                            txtTotalalizerActualVolume.Update();
                            };
                            // Notifications can arrive off the UI thread, so the control is
                            // updated on the UI thread.
                            if (this.InvokeRequired)
                                this.BeginInvoke(showQvTotal);
                            else
                                showQvTotal();
                     
                        
                        break;
                        }
                    // Standard volume total: same formula as the actual volume case, using the Qn
                    // display value, count and base, written to Dummy_totDispQn.simpleValue and
                    // shown in txtTotalalizerStdVol directly on the calling thread.
                    case "totDispQn.simpleValue":
                        {
                           
                           
                                float dispTotQnSimpleValue = DTMHelper.GetFloatObjectValue("totDispQn.simpleValue", true);
                                int totQnOverrollCnt = DTMHelper.GetUIntObjectValue("totQnOverrollCnt", true);
                                float totQnOverrollBase = DTMHelper.GetFloatObjectValue("totQnOverrollBase", true);

                                // For example display 12.25, count 2 and base 500 give 1012.25.
                                float totalQnSimpleValue = dispTotQnSimpleValue + (totQnOverrollCnt * totQnOverrollBase);
                                DTMHelper.UpdateFloatSVDObject("Dummy_totDispQn.simpleValue", totalQnSimpleValue);
                                txtTotalalizerStdVol.ResetText();
                                txtTotalalizerStdVol.Text = totalQnSimpleValue.ToString();
                                txtTotalalizerStdVol.Update();
                           
                        break;
                        }
                    // Mass total: same formula with the Qm display value, count and base, written
                    // to Dummy_totDispQm.simpleValue, which is the object txtTotalMassFlow is
                    // bound to.
                    case "totDispQm.simpleValue":
                        {
                           
                           
                                float dispTotQmSimpleValue = DTMHelper.GetFloatObjectValue("totDispQm.simpleValue", true);
                                int totQmOverrollCnt = DTMHelper.GetUIntObjectValue("totQmOverrollCnt", true);
                                float totQmOverrollBase = DTMHelper.GetFloatObjectValue("totQmOverrollBase", true);

                                float totalQmSimpleValue = dispTotQmSimpleValue + (totQmOverrollCnt * totQmOverrollBase);
                                DTMHelper.UpdateFloatSVDObject("Dummy_totDispQm.simpleValue", totalQmSimpleValue);
                                txtTotalMassFlow.ResetText();
                                txtTotalMassFlow.Text = totalQmSimpleValue.ToString();
                                txtTotalMassFlow.Update();
                           
                        break;
                        }
                    // Energy total: same formula with the energy display value, count and base;
                    // the result goes to Dummy_totEnergy.simpleValue, the name used by
                    // txtTotalEnergy, not a name built from totDispEnergy.
                    case "totDispEnergy.simpleValue":
                        {
                           
                           
                                float dispTotEnergySimpleValue = DTMHelper.GetFloatObjectValue("totDispEnergy.simpleValue", true);
                                int totEnergyOverrollCnt = DTMHelper.GetUIntObjectValue("totEnergyOverrollCnt", true);
                                float totEnergyOverrollBase = DTMHelper.GetFloatObjectValue("totEnergyOverrollBase", true);

                                float totalEnergySimpleValue = dispTotEnergySimpleValue + (totEnergyOverrollCnt * totEnergyOverrollBase);
                                DTMHelper.UpdateFloatSVDObject("Dummy_totEnergy.simpleValue", totalEnergySimpleValue);
                                txtTotalEnergy.ResetText();
                                txtTotalEnergy.Text = totalEnergySimpleValue.ToString();
                                txtTotalEnergy.Update();
                           
                        break;
                        }
                    // Partial actual volume total: same formula, written to
                    // Dummy_totQvPartial.simpleValue and shown in the net actual volume row.
                    case "totDispQvPartial.simpleValue":
                        {
                           
                           
                                float dispTotQvPartialSimpleValue = DTMHelper.GetFloatObjectValue("totDispQvPartial.simpleValue", true);
                                int totQvPartialOverrollCnt = DTMHelper.GetUIntObjectValue("totQvPartialOverrollCnt", true);
                                float totQvPartialOverrollBase = DTMHelper.GetFloatObjectValue("totQvPartialOverrollBase", true);

                                float totalQvPartialSimpleValue = dispTotQvPartialSimpleValue + (totQvPartialOverrollCnt * totQvPartialOverrollBase);
                                DTMHelper.UpdateFloatSVDObject("Dummy_totQvPartial.simpleValue", totalQvPartialSimpleValue);
                                txtTotalNetActVol.ResetText();
                                txtTotalNetActVol.Text = totalQvPartialSimpleValue.ToString();
                                txtTotalNetActVol.Update();
                           
                        break;
                        }
                    // Partial standard volume total: same formula, written to
                    // Dummy_totQnPartial.simpleValue and shown in the net standard volume row.
                    case "totDispQnPartial.simpleValue":
                        {
                            
                           
                                float dispTotQnPartialSimpleValue = DTMHelper.GetFloatObjectValue("totDispQnPartial.simpleValue", true);
                                int totQnPartialOverrollCnt = DTMHelper.GetUIntObjectValue("totQnPartialOverrollCnt", true);
                                float totQnPartialOverrollBase = DTMHelper.GetFloatObjectValue("totQnPartialOverrollBase", true);

                                float totalQnPartialSimpleValue = dispTotQnPartialSimpleValue + (totQnPartialOverrollCnt * totQnPartialOverrollBase);
                                DTMHelper.UpdateFloatSVDObject("Dummy_totQnPartial.simpleValue", totalQnPartialSimpleValue);
                                txtTotalNetStd.ResetText();
                                txtTotalNetStd.Text = totalQnPartialSimpleValue.ToString();
                                txtTotalNetStd.Update();
                           
                        break;
                        }
                        #endregion Total UI
                }


            }
            catch (NullReferenceException nullException)
            {
                // Any failure in a case, including a throwing DTMHelper read, is logged with its
                // stack trace and reported as Error; work already done in that case, such as the
                // Dummy_ write, is not undone.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                // Same logging and Error result for every other exception type.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }

            // Reached for handled items and also for item names without a case, which are ignored.
            return ViewResult.Success;
        }

        /// <summary>
        /// This method will set the applet item manager reference and will register UI with SVD.
        /// </summary>
        /// <param name="lViewHandle">View handle.</param>
        /// <param name="clsAppletItemManager">Applet Item Manager.</param>
        /// <returns>An object of ViewResult.Success or ViewResult.Failed.</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Registers the view for every item that NotifyChanged needs; the manager reference is
            // stored first so that later notifications can resolve handles through it.
            try
            {
                // The same context variable is passed by reference to every registration, so
                // whatever one call writes into it is handed to the next call.
                int lContext = -1;
                // Collects failures: a failed registration is logged and turns this to false, but
                // the remaining registrations still run.
                bool ret = true;
                int returnValue;
                // If the given manager is null, the first registration call throws
                // NullReferenceException, which is logged by the first catch and reported as
                // Error.
                _objAppItemManager = clsAppletItemManager;
                
                // operatingMode is registered with last arguments 0 and 0, while display values
                // use 10 and overroll count and base items use 20.
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("operatingMode", true, lViewHandle, ref lContext, 0, 0);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "operatingMode");
                    ret = false;
                }
                #region Total UI
                // Each totalizer gets three registrations in the same order: display value,
                // overroll count, overroll base. These are the three items read in the matching
                // NotifyChanged case.
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totDispQv.simpleValue", true, lViewHandle, ref lContext, 0, 10);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totDispQv.simpleValue");
                    ret = false;
                }
                // The count and base are registered even though NotifyChanged has no case for
                // them; their values are read through DTMHelper when the display value changes.
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQvOverrollCnt", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQvOverrollCnt");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQvOverrollBase", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQvOverrollBase");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totDispQn.simpleValue", true, lViewHandle, ref lContext, 0, 10);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totDispQn.simpleValue");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQnOverrollCnt", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQnOverrollCnt");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQnOverrollBase", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQnOverrollBase");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totDispQm.simpleValue", true, lViewHandle, ref lContext, 0, 10);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totDispQm.simpleValue");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQmOverrollCnt", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQmOverrollCnt");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQmOverrollBase", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQmOverrollBase");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totDispEnergy.simpleValue", true, lViewHandle, ref lContext, 0, 10);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totDispEnergy.simpleValue");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totEnergyOverrollCnt", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totEnergyOverrollCnt");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totEnergyOverrollBase", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totEnergyOverrollBase");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totDispQvPartial.simpleValue", true, lViewHandle, ref lContext, 0, 10);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totDispQvPartial.simpleValue");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQvPartialOverrollCnt", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQvPartialOverrollCnt");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQvPartialOverrollBase", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQvPartialOverrollBase");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totDispQnPartial.simpleValue", true, lViewHandle, ref lContext, 0, 10);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totDispQnPartial.simpleValue");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQnPartialOverrollCnt", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQnPartialOverrollCnt");
                    ret = false;
                }
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("totQnPartialOverrollBase", true, lViewHandle, ref lContext, 0, 20);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "totQnPartialOverrollBase");
                    ret = false;
                }
                #endregion Total UI



                #region Dummy object

                // The dummy object is registered last and with different arguments from the other
                // items: false, 100 and 0.
                returnValue=(int)_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lContext, 100, 0);
                if (returnValue != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "dummyobjectforregistration");
                    ret = false;
                }
                #endregion Dummy object

                // Success only if all 20 registrations returned zero: operatingMode, six
                // totalizers with three items each, and the dummy object.
                return ret ? ViewResult.Success : ViewResult.Error;
            }
            catch (NullReferenceException nullException)
            {
                // An exception stops the remaining registrations; those already made stay in
                // place, and the result is Error.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                // Same logging and Error result for any other exception.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }

        }

        /// <summary>
        /// This method will show the respective UI.
        /// </summary>
        /// <returns>An object of ViewResult.Success or ViewResult.Failed.</returns>
        public ViewResult Show()
        {
            // Rows are made visible by OperateModeChanged, so this always reports Success.
            return ViewResult.Success;
        }
        #endregion IView  interface members implementation

        #region  OperateTotalizerFunctions

        /// <summary>
        /// This method will perform the operations when Operating Mode is  changed
        /// </summary>
        private void OperateModeChanged()
        {
            // Exceptions are caught and discarded, so a failure after HideAffectedControls leaves
            // every row hidden with nothing logged.
            try
            {
                // All rows are hidden first, so rows shown for a previous mode never stay visible
                // after the switch sets the new subset.
                HideAffectedControls();
                // The current mode is read from DTMHelper rather than from the notification, which
                // carries only a handle.
                int operatingmodeValue = DTMHelper.GetUIntObjectValue("operatingMode", false);
                // Each mode shows the actual volume row plus a fixed set of others; for example
                // MassFlow shows actual volume, standard volume and mass totals.
                switch (operatingmodeValue)
                {
                    // These three modes show only the actual volume total.
                    case (int)OperatingMode.VolumeFlowMeasVolume:
                    case (int)OperatingMode.VolumeFlowComp:
                    case (int)OperatingMode.ThermalFlowWiobe:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            
                            break;
                        }
                    // Both modes add the standard volume total to the actual volume.
                    case (int)OperatingMode.VolumeFlowMeasNorm:
                    case (int)OperatingMode.VolumeFlowStdm3:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalalizerStdVol.Visible = true;
                            break;
                        }
                    case (int)OperatingMode.MassFlow:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalalizerStdVol.Visible = true;
                            txtTotalMassFlow.Visible = true;
                            break;
                        }
                    // NetOilVol is the only mode that shows the net actual and net standard volume
                    // rows together with both volume totals.
                    case (int)OperatingMode.NetOilVol:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalalizerStdVol.Visible = true;
                            txtTotalNetActVol.Visible = true;
                            txtTotalNetStd.Visible = true;
                            break;
                        }
                    // These modes show the mass row beside actual volume, but not standard volume.
                    case (int)OperatingMode.VolumeFlowCondEnergy:
                    case (int)OperatingMode.VolumeFlowMeasVolumeMcm:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalMassFlow.Visible = true;
                            break;
                        }
                    // This mode adds standard volume and energy to actual volume.
                    case (int)OperatingMode.ThermalFlowWiobeEnergy:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalalizerStdVol.Visible = true;
                            txtTotalEnergy.Visible = true;
                            break;
                        }
                    // Both modes show actual volume, mass and energy.
                    case (int)OperatingMode.VolMeasNormEnergyMcm:
                    case (int)OperatingMode.VolMeasNormEnergyStdm3:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalMassFlow.Visible = true;
                            txtTotalEnergy.Visible = true;
                            break;
                        }
                    // Shows the net actual volume row beside actual volume, without the net
                    // standard row.
                    case (int)OperatingMode.VolumeMeasvolumeFlowNetVolumeMcm:
                        {
                            txtTotalalizerActualVolume.Visible = true;
                            txtTotalNetActVol.Visible = true;
                            break;
                        }
                    // Any mode value without a case leaves all six rows hidden.
                    default:
                        break;

                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Resets every row to hidden; OperateModeChanged relies on this to start from an empty set
        /// before showing the rows for a mode.
        /// </summary>
        private void HideAffectedControls()
        {
            txtTotalalizerActualVolume.Visible = false;
            txtTotalalizerStdVol.Visible = false;
            txtTotalEnergy.Visible = false;
            txtTotalMassFlow.Visible = false;
            txtTotalNetActVol.Visible = false;
            txtTotalNetStd.Visible = false;
        }
        #endregion OperateTotalizerFunctions

        #endregion Methods

        #region IResource Methods
        
        /// <summary>
        /// This method returns an icon from embedded resource id
        /// </summary>
        /// <param name="ResourceId">Resource Id</param>
        /// <returns>Icon Type</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Forwards to the held view; returns null instead of throwing while no view is held.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// This method returns an image from embedded resource id
        /// </summary>
        /// <param name="ResourceId">Resource Id</param>
        /// <returns>Image Type</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Same forwarding rule as the icon lookup, returning null when no view is held.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(ResourceId);
        }       

        /// <summary>
        /// This method  will return a string from string table
        /// </summary>
        /// <param name="ResourceId">Resource Id</param>
        /// <returns>String Type</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Same forwarding rule; callers get null, not an empty string, when no view is held.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This method will notify the component , DTM is launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            //Operate UI is not applicable
        }

        /// <summary>
        /// Is component launched from MDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is discarded; this control behaves the same whether or not it is launched
            // from MDI.
            set { }
        }

        /// <summary>
        /// This method provides the controlIndex,isLatsCOntrol and isError for corresponding component
        /// to Easy step UI
        /// </summary>
        /// <param name="NextControlIndex">NextControlIndex</param>
        /// <param name="IsLastControl">IsLastControl or Not</param>
        /// <param name="IsError">IsError</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            //Operate UI is not applicable
        }

        /// <summary>
        /// This method will update the audit trail if any of the parameters in component changed
        /// </summary>
        /// <param name="ParameterName">Parameter Name as string</param>
        /// <param name="ChangedFrom">Unit/Value that changed from</param>
        /// <param name="ChangedTo">Unit/Value that changed to</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Only in Step  is applicable
        }

        /// <summary>
        /// This method will update Dispaly State of the corresponding object
        /// </summary>
        /// <param name="ObjectName">Object Name as string</param>
        /// <param name="ParameterState">DataState object</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            // Only in Step  is applicable
        }
        #endregion IResource Methods

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not from the
			// finalizer path.
			if( disposing )
			{
				// components is only assigned by designer code that creates components; it stays
				// null otherwise, so it is checked first.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class disposes the child controls, including the group box and its six
			// rows.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpTotalizer = new System.Windows.Forms.GroupBox();
			this.txtTotalEnergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtTotalNetStd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtTotalNetActVol = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtTotalMassFlow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtTotalalizerStdVol = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtTotalalizerActualVolume = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpTotalizer.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpTotalizer
			// 
			this.grpTotalizer.Controls.Add(this.txtTotalEnergy);
			this.grpTotalizer.Controls.Add(this.txtTotalNetStd);
			this.grpTotalizer.Controls.Add(this.txtTotalNetActVol);
			this.grpTotalizer.Controls.Add(this.txtTotalMassFlow);
			this.grpTotalizer.Controls.Add(this.txtTotalalizerStdVol);
			this.grpTotalizer.Controls.Add(this.txtTotalalizerActualVolume);
			this.grpTotalizer.Location = new System.Drawing.Point(18, 13);
			this.grpTotalizer.Name = "grpTotalizer";
			this.grpTotalizer.Size = new System.Drawing.Size(599, 204);
			this.grpTotalizer.TabIndex = 0;
			this.grpTotalizer.TabStop = false;
			this.grpTotalizer.Text = "Totalizer";

            this.txtTotalEnergy.AcceptsReturn = false;
            this.txtTotalEnergy.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalEnergy.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalEnergy.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalEnergy.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalEnergy.AutoSize = true;
            this.txtTotalEnergy.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalEnergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalEnergy.CaptionLabel = "Totalizer Energy";
            this.txtTotalEnergy.CaptionUnit = "";
            this.txtTotalEnergy.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalEnergy.CycleTimeText = 20;
            this.txtTotalEnergy.CycleTimeUnit = 20;
            this.txtTotalEnergy.HideSelection = true;
            this.txtTotalEnergy.LabelTextId = "Totalizer Energy";
            this.txtTotalEnergy.LeftLabel = 0;
            this.txtTotalEnergy.LeftText = 145;
            this.txtTotalEnergy.LeftUnit = 251;
            this.txtTotalEnergy.Lines = new string[0];
            this.txtTotalEnergy.Location = new System.Drawing.Point(7, 97);
            this.txtTotalEnergy.MaxLength = 32767;
            this.txtTotalEnergy.MaxLimt = "";
            this.txtTotalEnergy.MinLimt = "";
            this.txtTotalEnergy.Multiline = false;
            this.txtTotalEnergy.Name = "txtTotalEnergy";
            this.txtTotalEnergy.ObjectNameDispVal = "";
            this.txtTotalEnergy.ObjectNameText = "Dummy_totEnergy.simpleValue";
            this.txtTotalEnergy.ObjectNameUnit = "totEnergyUnit.TOTDISPUNITS_code";
            this.txtTotalEnergy.PasswordChar = ((char)(0));
            this.txtTotalEnergy.ReadOnly = false;
            this.txtTotalEnergy.RegisterStatusText = false;
            this.txtTotalEnergy.RegisterStatusUnit = false;
            this.txtTotalEnergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalEnergy.SetIcon = ParameterIcon.EXCLAMATION;
            this.txtTotalEnergy.SetPrecision = 2;
            this.txtTotalEnergy.ShowIcon = true;
            this.txtTotalEnergy.Size = new System.Drawing.Size(352, 20);
            this.txtTotalEnergy.SuppressResize = true;
            this.txtTotalEnergy.TabIndex = 16;
            this.txtTotalEnergy.Tag = "1";
            this.txtTotalEnergy.TextAlign = HorizontalAlignment.Left;
            this.txtTotalEnergy.TextWidth = 100;
            this.txtTotalEnergy.ToolTipIcon = null;
            this.txtTotalEnergy.ToolTipText = "";
            this.txtTotalEnergy.UnitTextId = "";
            this.txtTotalEnergy.UseSystemPasswordChar = false;
            this.txtTotalEnergy.VisibleLabel = true;
            this.txtTotalEnergy.VisibleUnit = true;
            this.txtTotalEnergy.WidthLabel = 115;
            this.txtTotalEnergy.WidthUnit = 100;
            this.txtTotalEnergy.WordWrap = true;
            this.txtTotalNetStd.AcceptsReturn = false;
            this.txtTotalNetStd.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetStd.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetStd.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetStd.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetStd.AutoSize = true;
            this.txtTotalNetStd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalNetStd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalNetStd.CaptionLabel = "Totalizer Net Std. Volume flow";
            this.txtTotalNetStd.CaptionUnit = "";
            this.txtTotalNetStd.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetStd.CycleTimeText = 20;
            this.txtTotalNetStd.CycleTimeUnit = 20;
            this.txtTotalNetStd.HideSelection = true;
            this.txtTotalNetStd.LabelTextId = "Totalizer Net Std. Volume flow";
            this.txtTotalNetStd.LeftLabel = 0;
            this.txtTotalNetStd.LeftText = 145;
            this.txtTotalNetStd.LeftUnit = 251;
            this.txtTotalNetStd.Lines = new string[0];
            this.txtTotalNetStd.Location = new System.Drawing.Point(7, 149);
            this.txtTotalNetStd.MaxLength = 32767;
            this.txtTotalNetStd.MaxLimt = "";
            this.txtTotalNetStd.MinLimt = "";
            this.txtTotalNetStd.Multiline = false;
            this.txtTotalNetStd.Name = "txtTotalNetStd";
            this.txtTotalNetStd.ObjectNameDispVal = "";
            this.txtTotalNetStd.ObjectNameText = "Dummy_totQnPartial.simpleValue";
            this.txtTotalNetStd.ObjectNameUnit = "totQnUnit.TOTDISPUNITS_code";
            this.txtTotalNetStd.PasswordChar = ((char)(0));
            this.txtTotalNetStd.ReadOnly = false;
            this.txtTotalNetStd.RegisterStatusText = false;
            this.txtTotalNetStd.RegisterStatusUnit = false;
            this.txtTotalNetStd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalNetStd.SetIcon = ParameterIcon.EXCLAMATION;
            this.txtTotalNetStd.SetPrecision = 2;
            this.txtTotalNetStd.ShowIcon = true;
            this.txtTotalNetStd.Size = new System.Drawing.Size(352, 20);
            this.txtTotalNetStd.SuppressResize = true;
            this.txtTotalNetStd.TabIndex = 5;
            this.txtTotalNetStd.Tag = "1";
            this.txtTotalNetStd.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetStd.TextWidth = 100;
            this.txtTotalNetStd.ToolTipIcon = null;
            this.txtTotalNetStd.ToolTipText = "";
            this.txtTotalNetStd.UnitTextId = "";
            this.txtTotalNetStd.UseSystemPasswordChar = false;
            this.txtTotalNetStd.VisibleLabel = true;
            this.txtTotalNetStd.VisibleUnit = true;
            this.txtTotalNetStd.WidthLabel = 115;
            this.txtTotalNetStd.WidthUnit = 100;
            this.txtTotalNetStd.WordWrap = true;
            this.txtTotalNetActVol.AcceptsReturn = false;
            this.txtTotalNetActVol.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetActVol.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetActVol.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetActVol.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetActVol.AutoSize = true;
            this.txtTotalNetActVol.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalNetActVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalNetActVol.CaptionLabel = "Totalizer Net act. Volume flow";
            this.txtTotalNetActVol.CaptionUnit = "";
            this.txtTotalNetActVol.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetActVol.CycleTimeText = 20;
            this.txtTotalNetActVol.CycleTimeUnit = 20;
            this.txtTotalNetActVol.HideSelection = true;
            this.txtTotalNetActVol.LabelTextId = "Totalizer Net act. Volume flow";
            this.txtTotalNetActVol.LeftLabel = 0;
            this.txtTotalNetActVol.LeftText = 145;
            this.txtTotalNetActVol.LeftUnit = 251;
            this.txtTotalNetActVol.Lines = new string[0];
            this.txtTotalNetActVol.Location = new System.Drawing.Point(7, 123);
            this.txtTotalNetActVol.MaxLength = 32767;
            this.txtTotalNetActVol.MaxLimt = "";
            this.txtTotalNetActVol.MinLimt = "";
            this.txtTotalNetActVol.Multiline = false;
            this.txtTotalNetActVol.Name = "txtTotalNetActVol";
            this.txtTotalNetActVol.ObjectNameDispVal = "";
            this.txtTotalNetActVol.ObjectNameText = "Dummy_totQvPartial.simpleValue";
            this.txtTotalNetActVol.ObjectNameUnit = "totQvUnit.TOTDISPUNITS_code";
            this.txtTotalNetActVol.PasswordChar = ((char)(0));
            this.txtTotalNetActVol.ReadOnly = false;
            this.txtTotalNetActVol.RegisterStatusText = false;
            this.txtTotalNetActVol.RegisterStatusUnit = false;
            this.txtTotalNetActVol.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalNetActVol.SetIcon = ParameterIcon.EXCLAMATION;
            this.txtTotalNetActVol.SetPrecision = 2;
            this.txtTotalNetActVol.ShowIcon = true;
            this.txtTotalNetActVol.Size = new System.Drawing.Size(352, 20);
            this.txtTotalNetActVol.SuppressResize = true;
            this.txtTotalNetActVol.TabIndex = 4;
            this.txtTotalNetActVol.Tag = "1";
            this.txtTotalNetActVol.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetActVol.TextWidth = 100;
            this.txtTotalNetActVol.ToolTipIcon = null;
            this.txtTotalNetActVol.ToolTipText = "";
            this.txtTotalNetActVol.UnitTextId = "";
            this.txtTotalNetActVol.UseSystemPasswordChar = false;
            this.txtTotalNetActVol.VisibleLabel = true;
            this.txtTotalNetActVol.VisibleUnit = true;
            this.txtTotalNetActVol.WidthLabel = 115;
            this.txtTotalNetActVol.WidthUnit = 100;
            this.txtTotalNetActVol.WordWrap = true;
            this.txtTotalMassFlow.AcceptsReturn = false;
            this.txtTotalMassFlow.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalMassFlow.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalMassFlow.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalMassFlow.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalMassFlow.AutoSize = true;
            this.txtTotalMassFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalMassFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalMassFlow.CaptionLabel = "Totalizer Mass flow";
            this.txtTotalMassFlow.CaptionUnit = "";
            this.txtTotalMassFlow.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalMassFlow.CycleTimeText = 20;
            this.txtTotalMassFlow.CycleTimeUnit = 20;
            this.txtTotalMassFlow.HideSelection = true;
            this.txtTotalMassFlow.LabelTextId = "Totalizer Mass flow";
            this.txtTotalMassFlow.LeftLabel = 0;
            this.txtTotalMassFlow.LeftText = 145;
            this.txtTotalMassFlow.LeftUnit = 251;
            this.txtTotalMassFlow.Lines = new string[0];
            this.txtTotalMassFlow.Location = new System.Drawing.Point(7, 71);
            this.txtTotalMassFlow.MaxLength = 32767;
            this.txtTotalMassFlow.MaxLimt = "";
            this.txtTotalMassFlow.MinLimt = "";
            this.txtTotalMassFlow.Multiline = false;
            this.txtTotalMassFlow.Name = "txtTotalMassFlow";
            this.txtTotalMassFlow.ObjectNameDispVal = "";
            this.txtTotalMassFlow.ObjectNameText = "Dummy_totDispQm.simpleValue";
            this.txtTotalMassFlow.ObjectNameUnit = "totQmUnit.TOTDISPUNITS_code";
            this.txtTotalMassFlow.PasswordChar = ((char)(0));
            this.txtTotalMassFlow.ReadOnly = false;
            this.txtTotalMassFlow.RegisterStatusText = false;
            this.txtTotalMassFlow.RegisterStatusUnit = false;
            this.txtTotalMassFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalMassFlow.SetIcon = ParameterIcon.EXCLAMATION;
            this.txtTotalMassFlow.SetPrecision = 2;
            this.txtTotalMassFlow.ShowIcon = true;
            this.txtTotalMassFlow.Size = new System.Drawing.Size(352, 20);
            this.txtTotalMassFlow.SuppressResize = true;
            this.txtTotalMassFlow.TabIndex = 3;
            this.txtTotalMassFlow.Tag = "1";
            this.txtTotalMassFlow.TextAlign = HorizontalAlignment.Left;
            this.txtTotalMassFlow.TextWidth = 100;
            this.txtTotalMassFlow.ToolTipIcon = null;
            this.txtTotalMassFlow.ToolTipText = "";
            this.txtTotalMassFlow.UnitTextId = "";
            this.txtTotalMassFlow.UseSystemPasswordChar = false;
            this.txtTotalMassFlow.VisibleLabel = true;
            this.txtTotalMassFlow.VisibleUnit = true;
            this.txtTotalMassFlow.WidthLabel = 115;
            this.txtTotalMassFlow.WidthUnit = 100;
            this.txtTotalMassFlow.WordWrap = true;
            this.txtTotalalizerStdVol.AcceptsReturn = false;
            this.txtTotalalizerStdVol.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalalizerStdVol.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalalizerStdVol.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalalizerStdVol.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalalizerStdVol.AutoSize = true;
            this.txtTotalalizerStdVol.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalalizerStdVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalalizerStdVol.CaptionLabel = "Totalizer Standard Volume";
            this.txtTotalalizerStdVol.CaptionUnit = "";
            this.txtTotalalizerStdVol.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalalizerStdVol.CycleTimeText = 20;
            this.txtTotalalizerStdVol.CycleTimeUnit = 20;
            this.txtTotalalizerStdVol.HideSelection = true;
            this.txtTotalalizerStdVol.LabelTextId = "Totalizer Standard Volume";
            this.txtTotalalizerStdVol.LeftLabel = 0;
            this.txtTotalalizerStdVol.LeftText = 145;
            this.txtTotalalizerStdVol.LeftUnit = 251;
            this.txtTotalalizerStdVol.Lines = new string[0];
            this.txtTotalalizerStdVol.Location = new System.Drawing.Point(7, 45);
            this.txtTotalalizerStdVol.MaxLength = 32767;
            this.txtTotalalizerStdVol.MaxLimt = "";
            this.txtTotalalizerStdVol.MinLimt = "";
            this.txtTotalalizerStdVol.Multiline = false;
            this.txtTotalalizerStdVol.Name = "txtTotalalizerStdVol";
            this.txtTotalalizerStdVol.ObjectNameDispVal = "";
            this.txtTotalalizerStdVol.ObjectNameText = "Dummy_totDispQn.simpleValue";
            this.txtTotalalizerStdVol.ObjectNameUnit = "totQnUnit.TOTDISPUNITS_code";
            this.txtTotalalizerStdVol.PasswordChar = ((char)(0));
            this.txtTotalalizerStdVol.ReadOnly = false;
            this.txtTotalalizerStdVol.RegisterStatusText = false;
            this.txtTotalalizerStdVol.RegisterStatusUnit = false;
            this.txtTotalalizerStdVol.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalalizerStdVol.SetIcon = ParameterIcon.EXCLAMATION;
            this.txtTotalalizerStdVol.SetPrecision = 2;
            this.txtTotalalizerStdVol.ShowIcon = true;
            this.txtTotalalizerStdVol.Size = new System.Drawing.Size(352, 20);
            this.txtTotalalizerStdVol.SuppressResize = true;
            this.txtTotalalizerStdVol.TabIndex = 2;
            this.txtTotalalizerStdVol.Tag = "1";
            this.txtTotalalizerStdVol.TextAlign = HorizontalAlignment.Left;
            this.txtTotalalizerStdVol.TextWidth = 100;
            this.txtTotalalizerStdVol.ToolTipIcon = null;
            this.txtTotalalizerStdVol.ToolTipText = "";
            this.txtTotalalizerStdVol.UnitTextId = "";
            this.txtTotalalizerStdVol.UseSystemPasswordChar = false;
            this.txtTotalalizerStdVol.VisibleLabel = true;
            this.txtTotalalizerStdVol.VisibleUnit = true;
            this.txtTotalalizerStdVol.WidthLabel = 115;
            this.txtTotalalizerStdVol.WidthUnit = 100;
            this.txtTotalalizerStdVol.WordWrap = true;
            this.txtTotalalizerActualVolume.AcceptsReturn = false;
            this.txtTotalalizerActualVolume.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalalizerActualVolume.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalalizerActualVolume.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalalizerActualVolume.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalalizerActualVolume.AutoSize = true;
            this.txtTotalalizerActualVolume.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalalizerActualVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalalizerActualVolume.CaptionLabel = "Totalizer Actual Volume";
            this.txtTotalalizerActualVolume.CaptionUnit = "";
            this.txtTotalalizerActualVolume.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalalizerActualVolume.CycleTimeText = 20;
            this.txtTotalalizerActualVolume.CycleTimeUnit = 20;
            this.txtTotalalizerActualVolume.HideSelection = true;
            this.txtTotalalizerActualVolume.LabelTextId = "Totalizer Actual Volume";
            this.txtTotalalizerActualVolume.LeftLabel = 0;
            this.txtTotalalizerActualVolume.LeftText = 145;
            this.txtTotalalizerActualVolume.LeftUnit = 251;
            this.txtTotalalizerActualVolume.Lines = new string[0];
            this.txtTotalalizerActualVolume.Location = new System.Drawing.Point(7, 19);
            this.txtTotalalizerActualVolume.MaxLength = 32767;
            this.txtTotalalizerActualVolume.MaxLimt = "";
            this.txtTotalalizerActualVolume.MinLimt = "";
            this.txtTotalalizerActualVolume.Multiline = false;
            this.txtTotalalizerActualVolume.Name = "txtTotalalizerActualVolume";
            this.txtTotalalizerActualVolume.ObjectNameDispVal = "";
            this.txtTotalalizerActualVolume.ObjectNameText = "Dummy_totDispQv.simpleValue";
            this.txtTotalalizerActualVolume.ObjectNameUnit = "totQvUnit.TOTDISPUNITS_code";
            this.txtTotalalizerActualVolume.PasswordChar = ((char)(0));
            this.txtTotalalizerActualVolume.ReadOnly = false;
            this.txtTotalalizerActualVolume.RegisterStatusText = false;
            this.txtTotalalizerActualVolume.RegisterStatusUnit = false;
            this.txtTotalalizerActualVolume.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalalizerActualVolume.SetIcon = ParameterIcon.EXCLAMATION;
            this.txtTotalalizerActualVolume.SetPrecision = 2;
            this.txtTotalalizerActualVolume.ShowIcon = true;
            this.txtTotalalizerActualVolume.Size = new System.Drawing.Size(352, 20);
            this.txtTotalalizerActualVolume.SuppressResize = true;
            this.txtTotalalizerActualVolume.TabIndex = 1;
            this.txtTotalalizerActualVolume.Tag = "1";
            this.txtTotalalizerActualVolume.TextAlign = HorizontalAlignment.Left;
            this.txtTotalalizerActualVolume.TextWidth = 100;
            this.txtTotalalizerActualVolume.ToolTipIcon = null;
            this.txtTotalalizerActualVolume.ToolTipText = "";
            this.txtTotalalizerActualVolume.UnitTextId = "";
            this.txtTotalalizerActualVolume.UseSystemPasswordChar = false;
            this.txtTotalalizerActualVolume.VisibleLabel = true;
            this.txtTotalalizerActualVolume.VisibleUnit = true;
            this.txtTotalalizerActualVolume.WidthLabel = 115;
            this.txtTotalalizerActualVolume.WidthUnit = 100;
            this.txtTotalalizerActualVolume.WordWrap = true;
			// 
			// OperateTotalizer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(20, 20);
			this.Controls.Add(this.grpTotalizer);
			this.Name = "OperateTotalizer";
			this.Size = new System.Drawing.Size(663, 262);
			this.grpTotalizer.ResumeLayout(false);
			this.grpTotalizer.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}

}
