/*
 * Shows a device's running totals in six label-text-unit controls and keeps the visible set
 * matched to the operating mode. SetAppletItemManagRef stores the item manager and registers the
 * view for the mode, for each raw total, and for each total's overflow count and base.
 * NotifyChanged then gets a handle, resolves it to an item name, and either re-applies mode
 * visibility or recombines one total. A combined total is the raw value plus base times count; it
 * is written to the "Dummy_" object named in a control's ObjectNameText and also set directly as
 * that control's text. SetAppletItemManagRef must run first, since until then NotifyChanged only
 * returns Failure.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

using System.Runtime.InteropServices;


// Importing VT5 Namespaces
using QUADAZO.Src;

namespace CALREREL.Src.Operate
{
    /// <summary>
    /// Operator panel listing the flow meter's running totals. Each total is the device's raw
    /// display value plus its overflow count times its overflow base. The result is written back to
    /// a "Dummy_" object, and only the totals the current operating mode uses are made visible.
    /// </summary>
    public sealed class OperateTotalizer : UserControl, IView, IResource
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent sets no Visible flag on any total, so the totals are only filtered
        /// by mode once an operatingMode notification reaches OperateModeChanged.
        /// </summary>
        public OperateTotalizer()
        {
            InitializeComponent();
        }


        #endregion

        #region Public Members
        /// <summary>
        /// The Totalizerr Object
        /// </summary>
        public IResource OperateObject { get; set; }

        #endregion

        #region Private Members
        /// <summary>
        /// Assigned in SetAppletItemManagRef and read by NotifyChanged to turn change handles back
        /// into item names. While it is null, NotifyChanged returns Failure without touching any
        /// control.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Taken once from the helper's static GetInstance and used by every catch block and every
        /// failed registration, with each message tagged by COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion

        #region Refresh Resource

        #region Internal Methods

        /// <summary>
        /// Method to Refresh UI
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // The field is assigned before the null check, so passing null also clears the
            // reference that the IResource lookups forward to, and they then return null. The
            // caption is left as it was.
            _objAlwaysView = objAlwaysView;
            // A null view leaves the group box caption at its designer text.
            if (null == objAlwaysView)
                return;
            //Load Totalizer group box Text from Always view
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }  

        #endregion

        #endregion

        #region IView Members

        /// <summary>
        ///Clean up the control ( In VS2005 it is implemented in the Dispose() override
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Nothing is torn down here. Component cleanup happens in Dispose.
            return ViewResult.Success;
        }

        /// <summary>
        /// There are no actions to be taken on Hiding in this Control
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Nothing here stops NotifyChanged from handling notifications after Hide, so totals
            // are still recombined and published if notifications keep arriving.
            return ViewResult.Success;
        }

        /// <summary>
        /// Is Called by the DD when a change is triggered
        /// </summary>
        /// <param name="lAppletItemHandle">The item which is changed</param>
        /// <param name="bShadowValue">ignored in this Method</param>
        /// <param name="lStateInfo">ignored in this Method</param>
        /// <param name="lUserlong">ignored in this Method</param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue,
                                        int lStateInfo, int lUserlong)
        {
            #region Constant & Variable Definitions
            // Each total has its own raw value, overflow count, overflow base and result local.
            // Only the set that belongs to the matched case is ever assigned in one call.
            String strItemName;
            float fTempTotalQv;
            int nTempTotQvOverRollCount;
            float fTempTotQvOverRollBase;
            float fQvFinalResult;

            float fTempTotalQn;
            int nTempTotQnOverRollCount;
            float fTempTotQnOverRollBase;
            float fQnFinalResult;

            float fTempTotalQm;
            int nTempTotQmOverRollCount;
            float fTempTotQmOverRollBase;
            float fQmFinalResult;

            float fTempTotalEnergy;
            int nTempTotEnergyOverRollCount;
            float fTempTotEnergyOverRollBase;
            float fEnergyFinalResult;

            float fTempTotalQvPartial;
            int nTempTotQvPartialOverRollCount;
            float fTempTotQvPartialOverRollBase;
            float fPartialQvFinalResult;

            float fTempTotalQnPartial;
            int nTempTotQnPartialOverRollCount;
            float fTempTotQnPartialOverRollBase;
            float fPartialQnFinalResult;


            #endregion

            


            // A notification for one total touches only that total's control and Dummy_ object, so
            // one case throwing does not affect the values already shown for the others.
            try
            {
                // Notifications that arrive before SetAppletItemManagRef has stored the manager
                // report Failure and change nothing.
                if (_objAppItemManager == null)
                    return ViewResult.Failure;
                // The handle is mapped back to the name it was registered under. A name that no
                // case lists, including a null name, which a string switch sends to default,
                // changes nothing and still returns Success.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
                // Item names must match the registration strings character for character.
                // Notifications for the overflow counts and bases fall through to the default
                // case, so a total is only recomputed when its raw display value changes.
                switch (strItemName)
                {
                    case "operatingMode":
                        // Mode notifications may arrive off the UI thread. BeginInvoke queues the
                        // visibility update on the control's thread and returns without waiting
                        // for it.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(OperateModeChanged));
                        else
                            OperateModeChanged();
                        break;
                    // Totals are recombined and published whatever the current mode is, so a total
                    // hidden by OperateModeChanged still has its text and Dummy_ object updated
                    // and shows the current value once a mode change makes it visible.
                    case ("totDispQv.simpleValue"):
                        // The second argument is the same on every read in these cases. The
                        // operating-mode read passes false instead.
                        fTempTotalQv = DTMHelper.GetFloatObjectValue("totDispQv.simpleValue", true);
                        // Count and base are read now from the device objects rather than taken
                        // from their own notifications, so each recombination uses whatever values
                        // those objects hold at the moment the raw value changed.
                        nTempTotQvOverRollCount = DTMHelper.GetUIntObjectValue("totQvOverrollCnt", true);
                        fTempTotQvOverRollBase = DTMHelper.GetFloatObjectValue("totQvOverrollBase", true);
                        // The count is an int, so it is widened to float before the multiply. For
                        // example, raw 12.5 with base 1000 and count 3 gives 12.5 + 3000 = 3012.5.
                        // A count of 0 leaves the raw value unchanged.
                        fQvFinalResult = fTempTotalQv + (fTempTotQvOverRollBase * nTempTotQvOverRollCount);
                        // The text control's ObjectNameText is bound to this "Dummy_" object, so
                        // the combined total, not the raw one, is what the bound control works
                        // from. Each case must publish to the object named in its control's
                        // designer setup.
                        DTMHelper.UpdateFloatSVDObject("Dummy_totDispQv.simpleValue", fQvFinalResult);
                        // Resetting before assigning and calling Update afterwards makes the new
                        // total repaint at once, instead of waiting for the next paint cycle.
                        txtTotalalizerActualVolume.ResetText();
                        // The text is the float's default ToString, so its decimal separator
                        // follows the current culture.
                        txtTotalalizerActualVolume.Text = (fQvFinalResult).ToString();
                        txtTotalalizerActualVolume.Update();
                        break;
                    case ("totDispQn.simpleValue"):

                        // Same combination as the actual-volume case, using the standard-volume
                        // objects.
                        fTempTotalQn = DTMHelper.GetFloatObjectValue("totDispQn.simpleValue", true);
                        nTempTotQnOverRollCount = DTMHelper.GetUIntObjectValue("totQnOverrollCnt", true);
                        fTempTotQnOverRollBase = DTMHelper.GetFloatObjectValue("totQnOverrollBase", true);
                        fQnFinalResult = fTempTotalQn + (fTempTotQnOverRollBase * nTempTotQnOverRollCount);
                        DTMHelper.UpdateFloatSVDObject("Dummy_totDispQn.simpleValue", fQnFinalResult);
                        txtTotalalizerStdVol.ResetText();
                        txtTotalalizerStdVol.Text = (fQnFinalResult).ToString();
                        txtTotalalizerStdVol.Update();
                        break;
                    case ("totDispQm.simpleValue"):

                        // Same combination, using the mass objects.
                        fTempTotalQm = DTMHelper.GetFloatObjectValue("totDispQm.simpleValue", true);
                        nTempTotQmOverRollCount = DTMHelper.GetUIntObjectValue("totQmOverrollCnt", true);
                        fTempTotQmOverRollBase = DTMHelper.GetFloatObjectValue("totQmOverrollBase", true);
                        fQmFinalResult = fTempTotalQm + (fTempTotQmOverRollBase * nTempTotQmOverRollCount);

                        DTMHelper.UpdateFloatSVDObject("Dummy_totDispQm.simpleValue", fQmFinalResult);
                        txtTotalMassFlow.ResetText();
                        txtTotalMassFlow.Text = (fQmFinalResult).ToString();
                        txtTotalMassFlow.Update();
                        break;

                    case ("totDispEnergy.simpleValue"):

                        // The published object name "Dummy_totEnergy" drops the "Disp" part of the
                        // source name. It has to stay equal to txtTotalEnergy's ObjectNameText.
                        fTempTotalEnergy = DTMHelper.GetFloatObjectValue("totDispEnergy.simpleValue", true);
                        nTempTotEnergyOverRollCount = DTMHelper.GetUIntObjectValue("totEnergyOverrollCnt", true);
                        fTempTotEnergyOverRollBase = DTMHelper.GetFloatObjectValue("totEnergyOverrollBase", true);
                        fEnergyFinalResult = fTempTotalEnergy + (fTempTotEnergyOverRollBase * nTempTotEnergyOverRollCount);

                        DTMHelper.UpdateFloatSVDObject("Dummy_totEnergy.simpleValue", fEnergyFinalResult);
                        txtTotalEnergy.ResetText();
                        txtTotalEnergy.Text = fEnergyFinalResult.ToString();
                        txtTotalEnergy.Update();
                        break;

                    case ("totDispQvPartial.simpleValue"):

                        // The partial totals publish to "Dummy_totQvPartial" and
                        // "Dummy_totQnPartial". These are bound to the net actual and net standard
                        // volume controls.
                        fTempTotalQvPartial = DTMHelper.GetFloatObjectValue("totDispQvPartial.simpleValue", true);
                        nTempTotQvPartialOverRollCount = DTMHelper.GetUIntObjectValue("totQvPartialOverrollCnt", true);
                        fTempTotQvPartialOverRollBase = DTMHelper.GetFloatObjectValue("totQvPartialOverrollBase", true);
                        fPartialQvFinalResult = fTempTotalQvPartial + (fTempTotQvPartialOverRollBase * nTempTotQvPartialOverRollCount);

                        DTMHelper.UpdateFloatSVDObject("Dummy_totQvPartial.simpleValue", fPartialQvFinalResult);
                        txtTotalNetActVol.ResetText();
                        txtTotalNetActVol.Text = (fPartialQvFinalResult).ToString();
                        txtTotalNetActVol.Update();
                        break;

                    case ("totDispQnPartial.simpleValue"):

                        // The net standard-volume total is built the same way. If any of the three
                        // reads throws, the catch below returns Failure before the Dummy_ object
                        // or the text is changed.
                        fTempTotalQnPartial = DTMHelper.GetFloatObjectValue("totDispQnPartial.simpleValue", true);
                        nTempTotQnPartialOverRollCount = DTMHelper.GetUIntObjectValue("totQnPartialOverrollCnt", true);
                        fTempTotQnPartialOverRollBase = DTMHelper.GetFloatObjectValue("totQnPartialOverrollBase", true);

                        fPartialQnFinalResult = fTempTotalQnPartial + (fTempTotQnPartialOverRollBase * nTempTotQnPartialOverRollCount);

                        DTMHelper.UpdateFloatSVDObject("Dummy_totQnPartial.simpleValue", fPartialQnFinalResult);
                        txtTotalNetStd.ResetText();
                        txtTotalNetStd.Text = (fPartialQnFinalResult).ToString();
                        txtTotalNetStd.Update();
                        break;
                    // Besides count and base changes, the extra "dummyobjectforregistration" item
                    // registered at the end of SetAppletItemManagRef also arrives here if it is
                    // ever notified.
                    default:
                        break;
                }
            }
            catch (NullReferenceException nullEx)
            {
                // Both catch blocks log message and stack trace and return Failure the same way.
                // In every case the Dummy_ object is written before the text control, so an
                // exception during the text update leaves the published total already changed
                // while the displayed text is not.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failure;
            }
            // Success is returned for recognised and unrecognised names alike. For a mode change
            // handed to BeginInvoke it only means the update was queued; errors in
            // OperateModeChanged itself are swallowed there and never reach this result.
            return ViewResult.Success;
        }

        /// <summary>
        /// Assigned only by RefreshUI. The three IResource lookups read it and return null while it
        /// is unset.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Tag passed with every debugger message this panel writes.
        /// </summary>
        const string COMPONENT_NAME = "Operate Totalizer";

        /// <summary>
        /// Registers the Object to be changed
        /// </summary>
        /// <param name="lViewHandle">The View Handle to be registered</param>
        /// <param name="clsAppletItemManager">The Object Reference of IAppletItemManager</param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // A null manager is stored and then throws on the first registration call. The catch
            // returns Failure, but the stored null also makes every later NotifyChanged return
            // Failure until this method is called again with a real manager.
            try
            {
                // One handle variable is passed by ref to every registration. Each call may
                // overwrite it, and its value is never read here.
                int dummyHandler = -1;  //For dummy register
                // The manager is stored before any registration. A notification that arrives
                // during registration can therefore already resolve item names.
                _objAppItemManager = clsAppletItemManager;
                // Registration carries on after a failed item, so one bad name does not stop the
                // rest from being registered. The overall result is Failure if any single
                // registration failed.
                var blnIsRegistered = true;

                // Every registration in this method takes the same shape. Only the item name and
                // the last argument differ between the mode, the raw totals and the overflow
                // items.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("operatingMode", true, (int)lViewHandle, ref dummyHandler, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectoperatingMode");
	                blnIsRegistered =false;
                }
                // Raw display values are registered with a last argument of 10, and their overflow
                // counts and bases with 20. A new total added here should follow the same pattern
                // for its three items, and NotifyChanged needs a matching case for its raw value.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totDispQv.simpleValue", true, (int)lViewHandle, ref dummyHandler, 0, 10))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotDispQv.simpleValue");
	                blnIsRegistered =false;
                }
                // Counts and bases are registered next to each raw value, but their own
                // notifications fall through to the default case of NotifyChanged. They are read
                // on demand when the raw value changes.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQvOverrollCnt", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQvOverrollCnt");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQvOverrollBase", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQvOverrollBase");
	                blnIsRegistered =false;
                }
                // Standard-volume group: raw value, count and base, in the same order as the
                // actual-volume group.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totDispQn.simpleValue", true, (int)lViewHandle, ref dummyHandler, 0, 10))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotDispQn.simpleValue");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQnOverrollCnt", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQnOverrollCnt");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQnOverrollBase", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQnOverrollBase");
	                blnIsRegistered =false;
                }
                // Mass group, same three items.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totDispQm.simpleValue", true, (int)lViewHandle, ref dummyHandler, 0, 10))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotDispQm.simpleValue");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQmOverrollCnt", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQmOverrollCnt");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQmOverrollBase", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQmOverrollBase");
	                blnIsRegistered =false;
                }
                // Energy group. Its raw value is published under a name without "Disp" in
                // NotifyChanged.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totDispEnergy.simpleValue", true, (int)lViewHandle, ref dummyHandler, 0, 10))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotDispEnergy.simpleValue");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totEnergyOverrollCnt", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotEnergyOverrollCnt");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totEnergyOverrollBase", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotEnergyOverrollBase");
	                blnIsRegistered =false;
                }
                // Net actual-volume group. Its item names use "Partial", and NotifyChanged
                // publishes them to the object txtTotalNetActVol is bound to.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totDispQvPartial.simpleValue", true, (int)lViewHandle, ref dummyHandler, 0, 10))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotDispQvPartial.simpleValue");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQvPartialOverrollCnt", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQvPartialOverrollCnt");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQvPartialOverrollBase", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQvPartialOverrollBase");
	                blnIsRegistered =false;
                }
                // Net standard-volume group, the last of the six totals.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totDispQnPartial.simpleValue", true, (int)lViewHandle, ref dummyHandler, 0, 10))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotDispQnPartial.simpleValue");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQnPartialOverrollCnt", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQnPartialOverrollCnt");
	                blnIsRegistered =false;
                }
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("totQnPartialOverrollBase", true, (int)lViewHandle, ref dummyHandler, 0, 20))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjecttotQnPartialOverrollBase");
	                blnIsRegistered =false;
                }
                // This last registration passes false and different trailing arguments from the
                // item registrations above. It fails the overall result in the same way if it is
                // rejected.
                if (GeneralCodes.GC_Ok != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, (int)lViewHandle, ref dummyHandler, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
	                blnIsRegistered =false;
                }
                // A single failed item gives Failure, but nothing registered before or after it is
                // undone, and the manager stays stored, so notifications for the registered items
                // are still handled.
                return blnIsRegistered ? ViewResult.Success : ViewResult.Failure;
            }

            catch (NullReferenceException nullEx)
            {
                // An exception part-way through leaves the items registered before it in place and
                // skips all the later ones, including the final extra registration.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failure;
            }

        }

        /// <summary>
        /// There are no actions to be taken on Show in this Control
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            // The shown set of totals is decided by operating-mode notifications, not by Show, so
            // showing the panel does not re-read the mode.
            return ViewResult.Success;
        }

        /// <summary>
        /// Function Called When Operate Mode Changed - Internal Function
        /// </summary>
        private void OperateModeChanged()
        {
            // Runs on the UI thread, either called directly or marshalled through BeginInvoke from
            // NotifyChanged.
            try
            {
                // Everything is hidden first, so each mode shows exactly its own set. A mode value
                // not listed below leaves all six totals hidden.
                HideAffectedControls();
                // The mode is read fresh from the device object here rather than taken from the
                // notification arguments.
                var lOperatemode = DTMHelper.GetUIntObjectValue(("operatingMode"), false);
                // The cases cover every mode from 0 to 12, and each one shows the actual-volume
                // total. Any other value leaves everything hidden. An exception from the mode read
                // or from any case is swallowed by the empty catch. Controls hidden by
                // HideAffectedControls then stay hidden, and no message is logged.
                switch (lOperatemode)
                {
                    // Modes 0, 4 and 10 show actual volume only.
                    case 0:
                    case 4:
                    case 10:
                        //Qv                        
                        txtTotalalizerActualVolume.Visible = true;
                        break;
                    // Modes 1 and 5 show actual and standard volume.
                    case 1:
                    case 5:
                        //Qv/Qn
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalalizerStdVol.Visible = true;
                        break;
                    // Mode 6 is the only mode that shows standard volume together with mass.
                    case 6:
                        //Qv/Qn/Qm                        
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalalizerStdVol.Visible = true;
                        txtTotalMassFlow.Visible = true;
                        break;
                    // Mode 9 is the only mode that shows both net totals.
                    case 9:
                        //Qv/Qn/Qvpartial/Qnpartial
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalalizerStdVol.Visible = true;
                        txtTotalNetActVol.Visible = true;
                        txtTotalNetStd.Visible = true;
                        break;
                    // Modes 2 and 11 show actual volume and mass.
                    case 2:
                    case 11:
                        //Qv/Qm  
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalMassFlow.Visible = true;
                        break;
                    // Mode 7 is the only mode that pairs energy with standard volume. Modes 3 and
                    // 12 pair energy with mass instead.
                    case 7:
                        //Qv/Qn/Energy
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalalizerStdVol.Visible = true;
                        txtTotalEnergy.Visible = true;
                        break;
                    // Modes 3 and 12 show actual volume, mass and energy.
                    case 3:
                    case 12:
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalMassFlow.Visible = true;
                        txtTotalEnergy.Visible = true;

                        //Qv/Qm/Energy
                        break;
                    // Mode 8 shows actual volume and net actual volume, without standard volume.
                    case 8:
                        //Qv/Qvpartial
                        txtTotalalizerActualVolume.Visible = true;
                        txtTotalNetActVol.Visible = true;
                        break;
                }
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// hiding all affecting controls
        /// </summary>
        private void HideAffectedControls()
        {
            // This list must cover every total control that any mode case turns on. Otherwise a
            // control shown for one mode stays visible after the mode changes.
            txtTotalalizerActualVolume.Visible = false;
            txtTotalalizerStdVol.Visible = false;
            txtTotalEnergy.Visible = false;
            txtTotalMassFlow.Visible = false;
            txtTotalNetActVol.Visible = false;
            txtTotalNetStd.Visible = false;
        }

        #region IResource Interface Implementation

        /// <summary>
        /// Resource requests are forwarded to the always-view. While it is null, each lookup
        /// returns null instead of throwing.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The always-view is cast to IResource, so it must implement that interface. Otherwise
            // the cast throws InvalidCastException, which nothing here catches. The same applies
            // to the image and text lookups below.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// The setup and audit callbacks of IResource are accepted without effect for this panel.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {            
        }

        /// <summary>
        /// Set-only property. Assigned values are discarded, and with no getter the flag cannot be
        /// read back through the interface.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// All three ref arguments are left exactly as the caller passed them, so this control
        /// never reports an error or a last-control state.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {            
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {            
        }

        /// <summary>
        /// Parameter state updates are ignored, so none of the six total controls gets a state
        /// change from this path.
        /// </summary>
        void IResource.UpdateParameterDataState( string ObjectName, DataState ParameterState )
        {            
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released. The manager reference and the debugger helper
            // are not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs whether or not disposing is true, so the UserControl's own
            // cleanup happens on both paths.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.txtTotalEnergy = new DTGLabelTextUnit();
            this.txtTotalNetStd = new DTGLabelTextUnit();
            this.txtTotalNetActVol = new DTGLabelTextUnit();
            this.txtTotalMassFlow = new DTGLabelTextUnit();
            this.txtTotalalizerStdVol = new DTGLabelTextUnit();
            this.txtTotalalizerActualVolume = new DTGLabelTextUnit();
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
            // 
            // txtTotalEnergy
            // 
            this.txtTotalEnergy.AcceptsReturn = false;
            this.txtTotalEnergy.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalEnergy.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalEnergy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalEnergy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalEnergy.AutoSize = true;
            this.txtTotalEnergy.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalEnergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalEnergy.CaptionLabel = "Totalizer Energy";
            this.txtTotalEnergy.CaptionUnit = "";
            this.txtTotalEnergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalEnergy.CycleTimeText = ((short)(20));
            this.txtTotalEnergy.CycleTimeUnit = ((short)(20));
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
            this.txtTotalEnergy.PasswordChar = '\0';
            this.txtTotalEnergy.ReadOnly = false;
            this.txtTotalEnergy.RegisterStatusText = false;
            this.txtTotalEnergy.RegisterStatusUnit = false;
            this.txtTotalEnergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalEnergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Symbol_Null;
            this.txtTotalEnergy.SetPrecision = 2;
            this.txtTotalEnergy.ShowIcon = true;
            this.txtTotalEnergy.Size = new System.Drawing.Size(352, 20);
            this.txtTotalEnergy.SuppressResize = true;
            this.txtTotalEnergy.TabIndex = 16;
            this.txtTotalEnergy.Tag = "1";
            this.txtTotalEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            // 
            // txtTotalNetStd
            // 
            this.txtTotalNetStd.AcceptsReturn = false;
            this.txtTotalNetStd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalNetStd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalNetStd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalNetStd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalNetStd.AutoSize = true;
            this.txtTotalNetStd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalNetStd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalNetStd.CaptionLabel = "Totalizer Net Std. Volume flow";
            this.txtTotalNetStd.CaptionUnit = "";
            this.txtTotalNetStd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalNetStd.CycleTimeText = ((short)(20));
            this.txtTotalNetStd.CycleTimeUnit = ((short)(20));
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
            this.txtTotalNetStd.PasswordChar = '\0';
            this.txtTotalNetStd.ReadOnly = false;
            this.txtTotalNetStd.RegisterStatusText = false;
            this.txtTotalNetStd.RegisterStatusUnit = false;
            this.txtTotalNetStd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalNetStd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Symbol_Null;
            this.txtTotalNetStd.SetPrecision = 2;
            this.txtTotalNetStd.ShowIcon = true;
            this.txtTotalNetStd.Size = new System.Drawing.Size(352, 20);
            this.txtTotalNetStd.SuppressResize = true;
            this.txtTotalNetStd.TabIndex = 5;
            this.txtTotalNetStd.Tag = "1";
            this.txtTotalNetStd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            // 
            // txtTotalNetActVol
            // 
            this.txtTotalNetActVol.AcceptsReturn = false;
            this.txtTotalNetActVol.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalNetActVol.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalNetActVol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalNetActVol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalNetActVol.AutoSize = true;
            this.txtTotalNetActVol.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalNetActVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalNetActVol.CaptionLabel = "Totalizer Net act. Volume flow";
            this.txtTotalNetActVol.CaptionUnit = "";
            this.txtTotalNetActVol.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalNetActVol.CycleTimeText = ((short)(20));
            this.txtTotalNetActVol.CycleTimeUnit = ((short)(20));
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
            this.txtTotalNetActVol.PasswordChar = '\0';
            this.txtTotalNetActVol.ReadOnly = false;
            this.txtTotalNetActVol.RegisterStatusText = false;
            this.txtTotalNetActVol.RegisterStatusUnit = false;
            this.txtTotalNetActVol.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalNetActVol.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Symbol_Null;
            this.txtTotalNetActVol.SetPrecision = 2;
            this.txtTotalNetActVol.ShowIcon = true;
            this.txtTotalNetActVol.Size = new System.Drawing.Size(352, 20);
            this.txtTotalNetActVol.SuppressResize = true;
            this.txtTotalNetActVol.TabIndex = 4;
            this.txtTotalNetActVol.Tag = "1";
            this.txtTotalNetActVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            // 
            // txtTotalMassFlow
            // 
            this.txtTotalMassFlow.AcceptsReturn = false;
            this.txtTotalMassFlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalMassFlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalMassFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalMassFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalMassFlow.AutoSize = true;
            this.txtTotalMassFlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalMassFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalMassFlow.CaptionLabel = "Totalizer Mass flow";
            this.txtTotalMassFlow.CaptionUnit = "";
            this.txtTotalMassFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalMassFlow.CycleTimeText = ((short)(20));
            this.txtTotalMassFlow.CycleTimeUnit = ((short)(20));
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
            this.txtTotalMassFlow.PasswordChar = '\0';
            this.txtTotalMassFlow.ReadOnly = false;
            this.txtTotalMassFlow.RegisterStatusText = false;
            this.txtTotalMassFlow.RegisterStatusUnit = false;
            this.txtTotalMassFlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalMassFlow.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Symbol_Null;
            this.txtTotalMassFlow.SetPrecision = 2;
            this.txtTotalMassFlow.ShowIcon = true;
            this.txtTotalMassFlow.Size = new System.Drawing.Size(352, 20);
            this.txtTotalMassFlow.SuppressResize = true;
            this.txtTotalMassFlow.TabIndex = 3;
            this.txtTotalMassFlow.Tag = "1";
            this.txtTotalMassFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            // 
            // txtTotalalizerStdVol
            // 
            this.txtTotalalizerStdVol.AcceptsReturn = false;
            this.txtTotalalizerStdVol.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalalizerStdVol.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalalizerStdVol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalalizerStdVol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalalizerStdVol.AutoSize = true;
            this.txtTotalalizerStdVol.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalalizerStdVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalalizerStdVol.CaptionLabel = "Totalizer Standard Volume";
            this.txtTotalalizerStdVol.CaptionUnit = "";
            this.txtTotalalizerStdVol.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalalizerStdVol.CycleTimeText = ((short)(20));
            this.txtTotalalizerStdVol.CycleTimeUnit = ((short)(20));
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
            this.txtTotalalizerStdVol.PasswordChar = '\0';
            this.txtTotalalizerStdVol.ReadOnly = false;
            this.txtTotalalizerStdVol.RegisterStatusText = false;
            this.txtTotalalizerStdVol.RegisterStatusUnit = false;
            this.txtTotalalizerStdVol.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalalizerStdVol.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Symbol_Null;
            this.txtTotalalizerStdVol.SetPrecision = 2;
            this.txtTotalalizerStdVol.ShowIcon = true;
            this.txtTotalalizerStdVol.Size = new System.Drawing.Size(352, 20);
            this.txtTotalalizerStdVol.SuppressResize = true;
            this.txtTotalalizerStdVol.TabIndex = 2;
            this.txtTotalalizerStdVol.Tag = "1";
            this.txtTotalalizerStdVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            // 
            // txtTotalalizerActualVolume
            // 
            this.txtTotalalizerActualVolume.AcceptsReturn = false;
            this.txtTotalalizerActualVolume.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalalizerActualVolume.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalalizerActualVolume.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalalizerActualVolume.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalalizerActualVolume.AutoSize = true;
            this.txtTotalalizerActualVolume.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalalizerActualVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalalizerActualVolume.CaptionLabel = "Totalizer Actual Volume";
            this.txtTotalalizerActualVolume.CaptionUnit = "";
            this.txtTotalalizerActualVolume.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalalizerActualVolume.CycleTimeText = ((short)(20));
            this.txtTotalalizerActualVolume.CycleTimeUnit = ((short)(20));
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
            this.txtTotalalizerActualVolume.PasswordChar = '\0';
            this.txtTotalalizerActualVolume.ReadOnly = false;
            this.txtTotalalizerActualVolume.RegisterStatusText = false;
            this.txtTotalalizerActualVolume.RegisterStatusUnit = false;
            this.txtTotalalizerActualVolume.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalalizerActualVolume.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Symbol_Null;
            this.txtTotalalizerActualVolume.SetPrecision = 2;
            this.txtTotalalizerActualVolume.ShowIcon = true;
            this.txtTotalalizerActualVolume.Size = new System.Drawing.Size(352, 20);
            this.txtTotalalizerActualVolume.SuppressResize = true;
            this.txtTotalalizerActualVolume.TabIndex = 1;
            this.txtTotalalizerActualVolume.Tag = "1";
            this.txtTotalalizerActualVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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

        /// <summary>
        /// Holds all six total controls. Its "Totalizer" caption is replaced with the resource text
        /// in RefreshUI when a non-null always-view is given.
        /// </summary>
        private System.Windows.Forms.GroupBox grpTotalizer;
        /// <summary>
        /// Bound through ObjectNameText to Dummy_totDispQv.simpleValue and updated directly in the
        /// actual-volume case. It is shown in every mode from 0 to 12.
        /// </summary>
        private DTGLabelTextUnit txtTotalalizerActualVolume;
        /// <summary>
        /// Bound to Dummy_totDispQn.simpleValue and made visible in modes 1, 5, 6, 7 and 9.
        /// </summary>
        private DTGLabelTextUnit txtTotalalizerStdVol;
        /// <summary>
        /// Bound to Dummy_totDispQm.simpleValue and made visible in modes 2, 3, 6, 11 and 12.
        /// </summary>
        private DTGLabelTextUnit txtTotalMassFlow;
        /// <summary>
        /// Bound to Dummy_totQvPartial.simpleValue and filled from the net actual-volume items. It
        /// is made visible only in modes 8 and 9.
        /// </summary>
        private DTGLabelTextUnit txtTotalNetActVol;
        /// <summary>
        /// Bound to Dummy_totQnPartial.simpleValue and made visible only in mode 9.
        /// </summary>
        private DTGLabelTextUnit txtTotalNetStd;
        /// <summary>
        /// Bound to Dummy_totEnergy.simpleValue, the name NotifyChanged publishes the energy total
        /// under, and made visible in modes 3, 7 and 12.
        /// </summary>
        private DTGLabelTextUnit txtTotalEnergy;
        /// <summary>
        /// InitializeComponent never assigns a container, so this stays null and Dispose skips its
        /// components.Dispose call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
