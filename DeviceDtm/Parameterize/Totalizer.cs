/*
 * Drives a device's totalizers from a WinForms panel. Each row's Reset, Start and Stop buttons
 * force a named sequence through the IAlwaysView given by SetAlwaysView, and each Preset button
 * writes the typed value to a device preset item before forcing that row's preset sequence. The
 * host calls SetAppletItemManagRef first; it builds the DTGSVItems that NotifyChanged uses to
 * resolve change notifications. NotifyChanged re-lays out the rows from operatingMode through
 * OperateModeChanged, and refreshes the preset boxes through ReadDoubleUpdate, marshalling to the
 * UI thread when needed. Preset values cross to and from the device with their eight bytes
 * reversed: in CalDouble on the way out and in ReadDoubleUpdate on the way back.
 */
using System;
using System.Windows.Forms;
using QUADAZO.Src;
using DRAVEVIO.DTM500.Library;

namespace CALREREL.Src.Parameterize
{
    public sealed partial class Totalizer : UserControl, IView
    {
        /// <summary>
        /// Source tag passed with every debug message this control logs, so all its failures can be
        /// found under one name.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize-Totalizer";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Built in SetAppletItemManagRef and null until then. A NotifyChanged that arrives earlier
        /// throws a NullReferenceException, which its catch turns into VIEW_EXECUTED_NOTOK.
        /// </summary>
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Target of every button handler. A click before SetAlwaysView has run dereferences null
        /// and throws out of the handler.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Each revval field keeps the byte-reversed value its Preset handler last wrote: revval
        /// for actual volume, revval1 for standard volume, revval2 for mass, revval3 for energy,
        /// revval4 for net actual volume flow and revval5 for net standard volume flow.
        /// </summary>
        private double revval = 0.0;
        private bool flag = false;
        private double revval1 = 0.0;
        private double revval2 = 0.0;
        private double revval3 = 0.0;
        private double revval4 = 0.0;
        private double revval5 = 0.0;
        /// <summary>
        /// Kept from SetAppletItemManagRef, where it makes the two direct view registrations.
        /// </summary>
        private IAppletItemManager _objAppItemManager = null;
        public Totalizer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only property. The host must set it before the user can press any button, because
        /// every handler calls through it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }
        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show do no work and always report VIEW_EXECUTED_OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_EXECUTED_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_EXECUTED_OK;
        }

        /// <summary>
        /// Called for every registered item that changes. Only "operatingMode" changes the layout;
        /// every call but one for a Dummy item also refreshes all preset boxes from the device. An unknown handle returns
        /// NOTOK before anything is refreshed.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem obj = _dtgItems.GetItemByHandle(lAppletItemHandle);
                if (obj == null)
                    return ViewResult.VIEW_EXECUTED_NOTOK;
                // Ordinal equality, so only the exact name with this casing triggers a layout
                // change.
                if (obj.ItemName == "operatingMode")
                {
                    // The notification may arrive off the UI thread. BeginInvoke then only queues
                    // the layout change and returns, so it runs after this method has returned,
                    // and an exception it throws is not caught by the handlers below.
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(OperateModeChanged));
                    else
                        OperateModeChanged();
                }
                // A box's own edit of its Dummy item stays in the box until its Preset sends it.
                if (obj.ItemName.StartsWith("Dummy", StringComparison.Ordinal))
                    return ViewResult.VIEW_EXECUTED_OK;
                // Each call reads a device preset item and overwrites the matching box text, so
                // anything typed but not yet preset is replaced on any non-Dummy change. Off the
                // UI thread, each call only queues itself and runs later in the same order.
                ReadDoubleUpdate("TotQvPresetValue", "DummyTotQvPresetValue", txtTotalizerActualVolume);
                ReadDoubleUpdate("TotQnPresetValue", "DummyTotQnPresetValue", txtTotalizerStandardVolume);
                ReadDoubleUpdate("TotQmPresetValue", "DummyTotQmPresetValue", txtTotalizerMassFlow);
                ReadDoubleUpdate("TotQmPresetValue", "DummyTotQmPresetValue", txtTotalizerMassFlow);
                ReadDoubleUpdate("TotEnergyPresetValue", "DummyTotEnergyPresetValue", txtTotalizerEnergy);
                ReadDoubleUpdate("TotQvPartialPresetValue", "DummyTotQvPartialPresetValue", txtTotalizerActVolFlow);
                ReadDoubleUpdate("TotQnPartialPresetValue", "DummyTotQnPartialPresetValue", txtTotalizerStdVolFlow);
            }
            catch (NullReferenceException ne)
            {
                // The three catch blocks log the same two messages and differ only in the
                // exception type. Each one maps the failure to VIEW_EXECUTED_NOTOK so that it
                // never reaches the host.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Exception Occured in Input Output configuration : " + ne.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Stack Trace :" + ne.StackTrace);
                return ViewResult.VIEW_EXECUTED_NOTOK;
            }
            catch (ArgumentException ae)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Exception Occured in Input Output configuration : " + ae.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Stack Trace :" + ae.StackTrace);
                return ViewResult.VIEW_EXECUTED_NOTOK;
            }
            catch (Exception e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Stack Trace :" + e.StackTrace);
                return ViewResult.VIEW_EXECUTED_NOTOK;
            }
            return ViewResult.VIEW_EXECUTED_OK;
        }

        /// <summary>
        /// Parses the box text and returns the same eight bytes in reverse order, read as a double;
        /// the Preset handlers write this value to the device item. Example on a little-endian
        /// machine: 1.0 is bytes 00 00 00 00 00 00 F0 3F. Reversed, they become 3F F0 00 00 00 00
        /// 00 00, which reads as a tiny subnormal double, not 1.0.
        /// </summary>
        private double CalDouble(string objName, DTGLabelTextUnit obj)
        {
            double outVal1 = 0.0;
            double outVal = Convert.ToDouble(obj.Text);
            byte[] outBytes1 = BitConverter.GetBytes(outVal);
            var len1 = outBytes1.Length;
            byte[] tempBytes1 = new byte[len1];
            // Copies from the back: len1 starts at 8 and drops by one on each pass. So
            // tempBytes1[0] gets outBytes1[7], and tempBytes1[7] gets outBytes1[0].
            for (int i = 0; i < outBytes1.Length; i++)
            {
                tempBytes1[i] = outBytes1[len1 - 1];
                --len1;
            }

            outVal1 = BitConverter.ToDouble(tempBytes1, 0);
            return outVal1;
        }

        /// <summary>
        /// Guard for the Preset handlers. It is true only when the text parses as a double in the
        /// current culture, so an empty or non-numeric box makes the handler return before anything
        /// is written or any sequence is forced.
        /// </summary>
        private static bool IsNumber(DTGLabelTextUnit obj)
        {
            double value;
            return double.TryParse(obj.Text, out value);
        }
        /// <summary>
        /// Called by the host to hand over the item manager, and must run before NotifyChanged can
        /// resolve any handle. A failed registration is logged and clears blStatus but does not
        /// stop the rest. So every registration is attempted, and the result is NOTOK if any of
        /// them or RegisterFDTItems failed.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                bool blStatus = true;
                if (null == _dtgItems)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEW_EXECUTED_NOTOK;
                }

                // operatingMode is the one item name that NotifyChanged answers with a layout
                // change through OperateModeChanged.
                if (null == _dtgItems.Register(DataTypeId.ASCII_STRING, "operatingMode", false, DTGSVItemType.PARAMETER))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Failed to RegisteroperatingMode");
                    blStatus = false;
                }

                if (null == _dtgItems.Register(DataTypeId.DOUBLE, "TotQvPresetValue", false, DTGSVItemType.PARAMETER))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Failed to Register SVD ObjectTotQvPresetValue");
                    blStatus = false;
                }
                if (null == _dtgItems.Register(DataTypeId.DOUBLE, "DummyTotQvPresetValue", false, DTGSVItemType.PARAMETER))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Failed to Register SVD ObjectDummyTotQvPresetValue");
                    blStatus = false;
                }

                // The same id variable goes by reference into both direct registrations, so the
                // second call starts from whatever the first left in it.
                int id = -1;
                _objAppItemManager = clsAppletItemManager;
                if (_objAppItemManager.fncRegisterViewAtAppletItem("TotQvPresetValue", false, lViewHandle, ref id, 0, 0) != GeneralCodes.ITEM_EXECUTED_OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Failed to Register SVD Object TotQvPresetValue");
                    blStatus = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("DummyTotQvPresetValue", false, lViewHandle, ref id, 0, 0) != GeneralCodes.ITEM_EXECUTED_OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Failed to Register SVD Object DummyTotQvPresetValue");
                    blStatus = false;
                }
                // Runs after all the Register calls above. Both its result and blStatus must be
                // true for VIEW_EXECUTED_OK.
                bool isRegistered = _dtgItems.RegisterFDTItems();
                return !isRegistered || !blStatus ? ViewResult.VIEW_EXECUTED_NOTOK : ViewResult.VIEW_EXECUTED_OK;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Exception Occured in Input Output configuration : " + ne.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Stack Trace :" + ne.StackTrace);
                return ViewResult.VIEW_EXECUTED_NOTOK;
            }
            catch (ArgumentException ae)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Exception Occured in Input Output configuration : " + ae.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Stack Trace :" + ae.StackTrace);
                return ViewResult.VIEW_EXECUTED_NOTOK;
            }
            catch (Exception e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.MESSAGE_SEVERE, "Stack Trace :" + e.StackTrace);
                return ViewResult.VIEW_EXECUTED_NOTOK;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_EXECUTED_OK;
        }

        #endregion

        /// <summary>
        /// The Reset, Start and Stop handlers only force a named sequence on the IAlwaysView. They
        /// write no value and leave the preset box text as it is.
        /// </summary>
        private void BtnResetTotActVolClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETQVTOTALIZER");

        }

        private void BtnStartTotActVolClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTQVTOTALIZER");
        }

        private void BtnStopTotActVolClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPQVTOTALIZER");
        }

        private void BtnResetTotStdVolClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETQNTOTALIZER");

        }

        private void BtnStartTotStdVolClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTQNTOTALIZER");
        }

        private void BtnStopTotStdVolClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPQNTOTALIZER");
        }

        private void BtnResetTotMassFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETQMTOTALIZER");
        }

        private void BtnStartTotMassFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTQMTOTALIZER");
        }

        private void BtnStopTotMassFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPQMTOTALIZER");
        }

        private void BtnResetTotEnergyClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETENERGYTOTALIZER");
        }

        private void BtnStartTotEnergyClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTENERGYTOTALIZER");
        }

        private void BtnStopTotEnergyClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPENERGYTOTALIZER");
        }

        private void BtnResetTotNetActVolFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETQVPARTIALTOTALIZER");
        }

        private void BtnStartTotNetActVolFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTQVPARTIALTOTALIZER");
        }

        private void BtnStopTotNetActVolFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPQVPARTIALTOTALIZER");
        }

        private void BtnResetTotNetStdVolFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETQNPARTIALTOTALIZER");
        }

        private void BtnStartTotNetStdVolFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTQNPARTIALTOTALIZER");
        }

        private void BtnStopTotNetStdVolFlowClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPQNPARTIALTOTALIZER");
        }

        /// <summary>
        /// The All Totalizers row forces one sequence for every totalizer at once, rather than
        /// calling the per-row handlers.
        /// </summary>
        private void BtnResetAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTRESETALLTOTALIZER");
        }

        private void BtnStartAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTARTALLTOTALIZER");
        }

        private void BtnStopAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTSTOPALLTOTALIZER");            
        }

        

        /// <summary>
        /// Preset order: check the text, reverse its bytes, write the preset item, force the preset
        /// sequence, then read the item back into the box. Writing first means the item already
        /// holds the new value when the sequence is forced. The read-back replaces the typed text
        /// with whatever the device item now holds.
        /// </summary>
        private void BtnPresetTotNetStdVolFlowClick(object sender, EventArgs e)
        {

            if (!IsNumber(txtTotalizerStdVolFlow)) return;
            revval5 = CalDouble("DummyTotQnPartialPresetValue",txtTotalizerStdVolFlow);
            DTMHelper.UpdateDoubleSVDObject("TotQnPartialPresetValue", revval5);
            _objAlwaysView.ForceSequence("TOTPRESETQNPARTIALTOTALIZER");
            ReadDoubleUpdate("TotQnPartialPresetValue", "DummyTotQnPartialPresetValue", txtTotalizerStdVolFlow);


        }

        /// <summary>
        /// Forces the all-totalizer preset sequence without writing any value, so it uses whatever
        /// the preset items already hold.
        /// </summary>
        private void BtnPresetAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("TOTPRESETALLTOTALIZER");
        }

        /// <summary>
        /// Same steps as the net standard volume flow preset, applied to the net actual volume flow
        /// box and its items.
        /// </summary>
        private void BtnPresetTotNetActVolFlowClick(object sender, EventArgs e)
        {
            if (!IsNumber(txtTotalizerActVolFlow)) return;
            revval4 = CalDouble("DummyTotQvPartialPresetValue", txtTotalizerActVolFlow);
            DTMHelper.UpdateDoubleSVDObject("TotQvPartialPresetValue", revval4);
            _objAlwaysView.ForceSequence("TOTPRESETQVPARTIALTOTALIZER");
            ReadDoubleUpdate("TotQvPartialPresetValue", "DummyTotQvPartialPresetValue", txtTotalizerActVolFlow);
        }

        /// <summary>
        /// Same preset steps for the energy box and its items.
        /// </summary>
        private void BtnPresetTotEnergyClick(object sender, EventArgs e)
        {
            if (!IsNumber(txtTotalizerEnergy)) return;
            revval3 = CalDouble("DummyTotEnergyPresetValue", txtTotalizerEnergy);
            DTMHelper.UpdateDoubleSVDObject("TotEnergyPresetValue", revval3);
            _objAlwaysView.ForceSequence("TOTPRESETENERGYTOTALIZER");
            ReadDoubleUpdate("TotEnergyPresetValue", "DummyTotEnergyPresetValue", txtTotalizerEnergy);
        }

        /// <summary>
        /// Same preset steps for the mass box; its sequence name is used exactly as written.
        /// </summary>
        private void BtnPresetTotMassFlowClick(object sender, EventArgs e)
        {
            if (!IsNumber(txtTotalizerMassFlow)) return;
            revval2 = CalDouble("DummyTotQmPresetValue", txtTotalizerMassFlow);
            DTMHelper.UpdateDoubleSVDObject("TotQmPresetValue", revval2);
            _objAlwaysView.ForceSequence("TOTPPRESETQMTOTALIZER");
            ReadDoubleUpdate("TotQmPresetValue", "DummyTotQmPresetValue", txtTotalizerMassFlow);
        }

        /// <summary>
        /// Same preset steps for the standard volume box and its items.
        /// </summary>
        private void BtnPresetTotStdVolClick(object sender, EventArgs e)
        {
            if (!IsNumber(txtTotalizerStandardVolume)) return;
            revval1 = CalDouble("DummyTotQnPresetValue", txtTotalizerStandardVolume);
            DTMHelper.UpdateDoubleSVDObject("TotQnPresetValue", revval1);
            _objAlwaysView.ForceSequence("TOTPPRESETQNTOTALIZER");
            ReadDoubleUpdate("TotQnPresetValue", "DummyTotQnPresetValue", txtTotalizerStandardVolume);
           
        }

        /// <summary>
        /// Same preset steps for the actual volume box, whose row stays visible in every operating
        /// mode.
        /// </summary>
        private void BtnPresetTotActVolClick(object sender, EventArgs e)
        {
            if (!IsNumber(txtTotalizerActualVolume)) return;
            revval = CalDouble("DummyTotQvPresetValue", txtTotalizerActualVolume);
            DTMHelper.UpdateDoubleSVDObject("TotQvPresetValue", revval);
            _objAlwaysView.ForceSequence("TOTPPRESETQVTOTALIZER");
            ReadDoubleUpdate("TotQvPresetValue", "DummyTotQvPresetValue", txtTotalizerActualVolume);
        }

        private void ReadDouble(string objName, string objNameDummy)
        {
            double outVal = DTMHelper.GetDoubleObjectValue(objName, false);
            byte[] outBytes = BitConverter.GetBytes(outVal);
            var len = outBytes.Length;
            byte[] tempBytes = new byte[len];            
            for (int i = 0; i < outBytes.Length; i++)
            {
                tempBytes[i] = outBytes[len - 1];
                --len;
            }

            var temp = BitConverter.ToDouble(tempBytes, 0);            
            txtTotalizerActualVolume.ResetText();
            txtTotalizerActualVolume.Text = temp.ToString();
            txtTotalizerActualVolume.Update();            
        }

        /// <summary>
        /// Reads objName from the device and shows it in obj after reversing its eight bytes, which
        /// undoes the reversal CalDouble applied on the way out. Reversing twice restores the
        /// original bytes. So a value that is typed, preset and stored unchanged shows up again as
        /// the same number.
        /// </summary>
        private void ReadDoubleUpdate(string objName, string objNameDummy,DTGLabelTextUnit obj)
        {
            // Off the UI thread, the method queues itself again with the same arguments through
            // BeginInvoke and returns at once. Both the device read and the text update therefore
            // happen on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ReadDoubleUpdate(objName, objNameDummy, obj)));
                return;
            }
            double outVal = DTMHelper.GetDoubleObjectValue(objName, false);
            byte[] outBytes = BitConverter.GetBytes(outVal);
            var len = outBytes.Length;
            byte[] tempBytes = new byte[len];
            for (int i = 0; i < outBytes.Length; i++)
            {
                tempBytes[i] = outBytes[len - 1];
                --len;
            }

            var temp = BitConverter.ToDouble(tempBytes, 0);
            // ResetText clears the old value first. Text then sets the new one, and Update
            // repaints the control now instead of waiting for the message loop.
            obj.ResetText();
            // Formatted with the current culture, the same one IsNumber and CalDouble parse with,
            // so the shown text can be preset again unchanged.
            obj.Text = temp.ToString();
            obj.Update();
        }
        /// <summary>
        /// Hides every totalizer row except actual volume and All Totalizers, together with all six
        /// overflow groups. OperateModeChanged calls it first, so each mode starts from the same
        /// state and no row from an earlier mode stays visible.
        /// </summary>
        private void HideAffectedControls()
        {
            lblTotalizerStandardVolume.Visible = false;
            txtTotalizerStandardVolume.Visible = false;
            btnPresetTotStdVol.Visible = false;
            btnResetTotStdVol.Visible = false;
            btnStartTotStdVol.Visible = false;
            btnStopTotStdVol.Visible= false;

            lblTotalizerMassFlow.Visible = false;
            txtTotalizerMassFlow.Visible = false;
            btnPresetTotMassFlow.Visible = false;
            btnResetTotMassFlow.Visible = false;
            btnStartTotMassFlow.Visible = false;
            btnStopTotMassFlow.Visible = false;

            lblTotalizerEnergy.Visible = false;
            txtTotalizerEnergy.Visible = false;
            btnPresetTotEnergy.Visible = false;
            btnResetTotEnergy.Visible = false;
            btnStartTotEnergy.Visible = false;
            btnStopTotEnergy.Visible = false;

            lblTotalizerActVolumeFlow.Visible = false;
            txtTotalizerActVolFlow.Visible = false;
            btnPresetTotNetActVolFlow.Visible = false;
            btnResetTotNetActVolFlow.Visible = false;
            btnStartTotNetActVolFlow.Visible = false;
            btnStopTotNetActVolFlow.Visible = false;

            lblTotalizerStdVolumeflow.Visible = false;
            txtTotalizerStdVolFlow.Visible = false;
            btnResetTotNetStdVolFlow.Visible = false;
            btnPresetTotNetStdVolFlow.Visible = false;
            btnStartTotNetStdVolFlow.Visible = false;
            btnStopTotNetStdVolFlow.Visible = false;

            grpTotalizerActualVolume.Visible = false;
            grpTotalizerEnergy.Visible = false;
            grpTotalizerStdVol.Visible = false;
            grpTotMassFlow.Visible = false;
            grpTotNetActVolFlow.Visible = false;
            grpTotNetStdVolFlow.Visible = false;
        }

        /// <summary>
        /// Each Show method only sets Visible to true and never hides anything, so it relies on
        /// HideAffectedControls having run first. This one shows the standard volume row plus the
        /// actual and standard volume overflow groups.
        /// </summary>
        private void ShowControlsForLiquidAndGasStandardVolume()
        {
            lblTotalizerStandardVolume.Visible = true;
            txtTotalizerStandardVolume.Visible = true;
            btnPresetTotStdVol.Visible = true;
            btnResetTotStdVol.Visible = true;
            btnStartTotStdVol.Visible = true;
            btnStopTotStdVol.Visible = true;
            grpTotalizerActualVolume.Visible = true;
            grpTotalizerStdVol.Visible = true;
        }

        /// <summary>
        /// Shows the standard volume and mass rows, and the actual volume, standard volume and mass
        /// overflow groups.
        /// </summary>
        private void ShowControlsForGasMass()
        {
            lblTotalizerStandardVolume.Visible = true;
            txtTotalizerStandardVolume.Visible = true;
            btnPresetTotStdVol.Visible = true;
            btnResetTotStdVol.Visible = true;
            btnStartTotStdVol.Visible = true;
            btnStopTotStdVol.Visible = true;

            lblTotalizerMassFlow.Visible = true;
            txtTotalizerMassFlow.Visible = true;
            btnPresetTotMassFlow.Visible = true;
            btnResetTotMassFlow.Visible = true;
            btnStartTotMassFlow.Visible = true;
            btnStopTotMassFlow.Visible = true;

            grpTotalizerActualVolume.Visible = true;
            grpTotalizerStdVol.Visible = true;
            grpTotMassFlow.Visible = true;
        }

        /// <summary>
        /// Shows the standard volume row and both net flow rows, with four overflow groups: actual
        /// volume, standard volume and both net flows.
        /// </summary>
        private void ShowControlsForBiogasStandardVolume()
        {
            lblTotalizerStandardVolume.Visible = true;
            txtTotalizerStandardVolume.Visible = true;
            btnPresetTotStdVol.Visible = true;
            btnResetTotStdVol.Visible = true;
            btnStartTotStdVol.Visible = true;
            btnStopTotStdVol.Visible = true;

            lblTotalizerActVolumeFlow.Visible = true;
            txtTotalizerActVolFlow.Visible = true;
            btnPresetTotNetActVolFlow.Visible = true;
            btnResetTotNetActVolFlow.Visible = true;
            btnStartTotNetActVolFlow.Visible = true;
            btnStopTotNetActVolFlow.Visible = true;

            lblTotalizerStdVolumeflow.Visible = true;
            txtTotalizerStdVolFlow.Visible = true;
            btnResetTotNetStdVolFlow.Visible = true;
            btnPresetTotNetStdVolFlow.Visible = true;
            btnStartTotNetStdVolFlow.Visible = true;
            btnStopTotNetStdVolFlow.Visible = true;

            grpTotalizerActualVolume.Visible = true;
            grpTotalizerStdVol.Visible = true;
            grpTotNetActVolFlow.Visible = true;
            grpTotNetStdVolFlow.Visible = true;
        }

        /// <summary>
        /// Shows the mass row with the mass and actual volume overflow groups.
        /// </summary>
        private void ShowControlsForLiquidAndSteamMass()
        {
            lblTotalizerMassFlow.Visible = true;
            txtTotalizerMassFlow.Visible = true;
            btnPresetTotMassFlow.Visible = true;
            btnResetTotMassFlow.Visible = true;
            btnStartTotMassFlow.Visible = true;
            btnStopTotMassFlow.Visible = true;
            grpTotMassFlow.Visible = true;
            grpTotalizerActualVolume.Visible = true;
        }

        /// <summary>
        /// Shows the energy and standard volume rows, and the standard volume, energy and actual
        /// volume overflow groups.
        /// </summary>
        private void ShowControlsForGasPower()
        {
            lblTotalizerEnergy.Visible = true;
            txtTotalizerEnergy.Visible = true;
            btnPresetTotEnergy.Visible = true;
            btnResetTotEnergy.Visible = true;
            btnStartTotEnergy.Visible = true;
            btnStopTotEnergy.Visible = true;

            lblTotalizerStandardVolume.Visible = true;
            txtTotalizerStandardVolume.Visible = true;
            btnPresetTotStdVol.Visible = true;
            btnResetTotStdVol.Visible = true;
            btnStartTotStdVol.Visible = true;
            btnStopTotStdVol.Visible = true;
            grpTotalizerStdVol.Visible = true;
            grpTotalizerEnergy.Visible = true;
            grpTotalizerActualVolume.Visible = true;
        }

        /// <summary>
        /// Shows the mass and energy rows, and the mass, energy and actual volume overflow groups.
        /// </summary>
        private void ShowControlsForLiquidAndSteamPower()
        {
            lblTotalizerMassFlow.Visible = true;
            txtTotalizerMassFlow.Visible = true;
            btnPresetTotMassFlow.Visible = true;
            btnResetTotMassFlow.Visible = true;
            btnStartTotMassFlow.Visible = true;
            btnStopTotMassFlow.Visible = true;

            lblTotalizerEnergy.Visible = true;
            txtTotalizerEnergy.Visible = true;
            btnPresetTotEnergy.Visible = true;
            btnResetTotEnergy.Visible = true;
            btnStartTotEnergy.Visible = true;
            btnStopTotEnergy.Visible = true;
            grpTotMassFlow.Visible = true;
            grpTotalizerEnergy.Visible = true;
            grpTotalizerActualVolume.Visible = true;
        }

        /// <summary>
        /// Shows the net actual volume flow row with its overflow group and the actual volume
        /// overflow group.
        /// </summary>
        private void ShowControlsForBioGasActualVolume()
        {
            lblTotalizerActVolumeFlow.Visible = true;
            txtTotalizerActVolFlow.Visible = true;
            btnPresetTotNetActVolFlow.Visible = true;
            btnResetTotNetActVolFlow.Visible = true;
            btnStartTotNetActVolFlow.Visible = true;
            btnStopTotNetActVolFlow.Visible = true;
            grpTotNetActVolFlow.Visible = true;
            grpTotalizerActualVolume.Visible = true;
        }
        /// <summary>
        /// Rebuilds visibility from the device's operatingMode: hide all optional rows, show the
        /// overflow box, then let the mode pick rows. Example: mode 6 goes to
        /// ShowControlsForGasMass and leaves the actual volume, standard volume and mass rows
        /// visible with their three overflow groups. Modes 0, 4 and 10 add only the actual volume
        /// overflow group. An unlisted value such as 13 hides the whole overflow box.
        /// </summary>
        private void OperateModeChanged()
        {
            HideAffectedControls();
            int nTotMode = DTMHelper.GetUIntObjectValue("operatingMode", false);
            // Set before the switch so every listed mode keeps the box visible; only the default
            // branch hides it again.
            grpOverflow.Visible = true;
            switch (nTotMode)
            {
                case 0:
                    grpTotalizerActualVolume.Visible = true;
                    break;
                case 1:
                case 5:
                    ShowControlsForLiquidAndGasStandardVolume();
                    break;
                case 6:
                    ShowControlsForGasMass();
                    break;

                case 4:
                    grpTotalizerActualVolume.Visible = true;
                    break;
                case 9:
                    ShowControlsForBiogasStandardVolume();
                    break;
                case 2:
                case 11:
                    ShowControlsForLiquidAndSteamMass();
                    break;
                
                case 7:
                    ShowControlsForGasPower();
                    break;
                case 3:
                case 12:
                    ShowControlsForLiquidAndSteamPower();
                    break;
                
                case 10:
                    grpTotalizerActualVolume.Visible = true;
                    break;
                case 8:
                    ShowControlsForBioGasActualVolume();
                    break;
                // With no listed mode, the grid still shows the actual volume and All Totalizers
                // rows, because HideAffectedControls never touches them.
                default:
                    grpOverflow.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Replaces the Totalizer group caption and the text of all 28 Preset, Reset, Start and
        /// Stop buttons with localized strings. A null objAlwaysView leaves the designer captions
        /// in place. Row labels, column headers and overflow captions are not changed here.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
                btnPresetAllTotalizer.Text = objAlwaysView.LoadResString("PRESET");
                btnPresetTotActVol.Text = objAlwaysView.LoadResString("PRESET");
                btnPresetTotEnergy.Text = objAlwaysView.LoadResString("PRESET");
                btnPresetTotMassFlow.Text = objAlwaysView.LoadResString("PRESET");
                btnPresetTotNetActVolFlow.Text = objAlwaysView.LoadResString("PRESET");
                btnPresetTotNetStdVolFlow.Text = objAlwaysView.LoadResString("PRESET");
                btnPresetTotStdVol.Text = objAlwaysView.LoadResString("PRESET");

                btnResetAllTotalizer.Text = objAlwaysView.LoadResString("RESET");
                btnResetTotEnergy.Text = objAlwaysView.LoadResString("RESET");
                btnResetTotActVol.Text = objAlwaysView.LoadResString("RESET");
                btnResetTotMassFlow.Text = objAlwaysView.LoadResString("RESET");
                btnResetTotNetActVolFlow.Text = objAlwaysView.LoadResString("RESET");
                btnResetTotNetStdVolFlow.Text = objAlwaysView.LoadResString("RESET");
                btnResetTotStdVol.Text = objAlwaysView.LoadResString("RESET");

                btnStartAllTotalizer.Text = objAlwaysView.LoadResString("START");
                btnStartTotActVol.Text = objAlwaysView.LoadResString("START");
                btnStartTotEnergy.Text = objAlwaysView.LoadResString("START");
                btnStartTotMassFlow.Text = objAlwaysView.LoadResString("START");
                btnStartTotNetActVolFlow.Text = objAlwaysView.LoadResString("START");
                btnStartTotNetStdVolFlow.Text = objAlwaysView.LoadResString("START");
                btnStartTotStdVol.Text = objAlwaysView.LoadResString("START");

                btnStopAllTotalizer.Text = objAlwaysView.LoadResString("STOP");
                btnStopTotActVol.Text = objAlwaysView.LoadResString("STOP");
                btnStopTotEnergy.Text = objAlwaysView.LoadResString("STOP");
                btnStopTotMassFlow.Text = objAlwaysView.LoadResString("STOP");
                btnStopTotNetActVolFlow.Text = objAlwaysView.LoadResString("STOP");
                btnStopTotNetStdVolFlow.Text = objAlwaysView.LoadResString("STOP");
                btnStopTotStdVol.Text = objAlwaysView.LoadResString("STOP");
            }
        }
    }
}
