/*
 * Drives a calibration screen built as a WinForms UserControl. When the view receives its applet
 * item manager, it builds an item set and a sequence manager on it, registers the items the screen
 * reads and writes, and starts an upload sequence. The handlers below read those items through
 * DTMHelper and switch control visibility to match. KSET picks whether the gas or the liquid group
 * is shown, and KLinearisation_New picks how many frequency and K-factor box pairs appear inside
 * that group, from a single average-K box up to eight pairs. Each per-group refresh first hides
 * every box of the group and then turns on only the needed ones, so the Show methods depend on
 * that reset having run first.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using System.Collections.Generic;

using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using System.Resources;

namespace CALREREL.Src.Calibration
{
    /// <summary>
    /// "This class represent the calibration GUI screen.<BR></BR>
    /// This class is auto generated class which contains view class as UserControl<BR></BR>
    /// "This class represents the view(GUI) part of Calibration<BR></BR>
    /// <para><B>Date:</B></para> <para>7th Dec, 2007</para>
    /// </summary>
    public sealed partial class Calibration : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region IView API Methods
        /// <summary>
        /// Wires the view to its item manager and registers every item the screen uses. The order
        /// matters: the item set is built first because the sequence manager and DTMHelper are both
        /// given it. A failed RegisterFDTItems ends the call at once with ViewFailed. Each later
        /// registration instead clears isSuccess on failure, so all of them are still attempted and
        /// logged before ViewFailed is returned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool isSuccess = true;
                _objAppletItemManager = clsAppletItemManager;
                // Creates the item set bound to this view handle; every Register call below and
                // the later GetItemCurrentValue read go through this instance.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built on the item set just created, so this line has to
                // follow the one above.
                _objSequenceManager = new DTGSequenceManager(_objSvItems);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);               
                // Publishes the same item set on DTMHelper, whose GetUIntObjectValue and
                // UpdateUIntSVDObject calls are used by every visibility handler further down.
                DTMHelper.ObjSvItems = _objSvItems;
                _objDlg = Dlg.GetInstance;
                // Unlike the checks that follow, this failure returns immediately, leaving every
                // remaining object and item unregistered.
                if (false == _objSvItems.RegisterFDTItems())
                    return ViewResult.ViewFailed;
                // A failed FDT object registration only clears isSuccess, so the next registration
                // still runs.
                if (false == RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_InvokeId"))
                    isSuccess = false;
                if (false == RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&ActiveX_Viewname"))
                    isSuccess = false;
                if (false == RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_Operation"))
                    isSuccess = false;

                // A null result from Register means the item was not registered. The failure is
                // logged and recorded in isSuccess, and the same pattern repeats for each item
                // below.
                if (null == _objSvItems.Register(DataTypeId.CHARACTER, "&&private&&Connect", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register private applet item connect");
                    isSuccess = false;
                }

                // Caches the frame culture. EnableDisableGUIBasedOnConnectState later uses it to
                // convert the Connect item's value to a number.
                _objCurrentFrameCulture = _objAlwaysView.CurrentFrameCulture;

                // The two release-preparation flags are registered as BOOLEAN items. As with the
                // others, a failure is logged but registration carries on.
                if (null == _objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register private applet item prepare to release comm");
                    isSuccess = false;
                }

                if (null == _objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register private applet item prepare to release");
                    isSuccess = false;
                }

                // The locked flag uses the same write-item registration as the private items
                // above.
                if (null == _objSvItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
                    isSuccess = false;
                }                
                // KSET, KLinearisation_New, ConverterType and operatingMode are the items the
                // visibility handlers below read or write. They are registered here, ahead of any
                // handler that reads them.
                if (null == _objSvItems.Register(DataTypeId.CHARACTER, "KSET", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD_KFACTOR_SET");
                    isSuccess = false;
                }
                if (null == _objSvItems.Register(DataTypeId.CHARACTER, "KLinearisation_New", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD_KLINEARIZATION");
                    isSuccess = false;
                }                
                if (null == _objSvItems.Register(DataTypeId.CHARACTER, "ConverterType", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD_KFACTOR_SET");
                    isSuccess = false;
                }
                if (null == _objSvItems.Register(DataTypeId.CHARACTER, "operatingMode", false, DTGSVItemType.SVITEM_WRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register OPERATINGMODE");
                    isSuccess = false;
                }
                // By this point every registration has been attempted. Any single failure turns
                // the whole call into ViewFailed, and the upload sequence is then not started.
                if (isSuccess == false)
                    return ViewResult.ViewFailed;
                // Starts the upload sequence only after every item has registered. A non-Ok code
                // is logged but does not change the result, which stays ViewOK.
                GeneralCodes iSequenceDownloading = _objAlwaysView.StartSequence("SEQ_R_CAL_UPLOAD");

                if (iSequenceDownloading != GeneralCodes.Ok)
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to start sequenceoperatingMode" + Convert.ToString(iSequenceDownloading));
            }
            catch (NullReferenceException exception)
            {
                // An exception from any step above is logged with its message and stack trace.
                // Control then falls through to the ViewOK return below, so the caller receives
                // ViewOK in that case.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + exception.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
            }
            catch (ArgumentException exception)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + exception.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + exception.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
            }
            return ViewResult.ViewOK;
        }

        /// <summary>
        /// Does no work of its own and reports success on every call.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.ViewOK;
        }
        #endregion

        /// <summary>
        /// Chooses between the two combo boxes by the ConverterType item. A value of 0 shows
        /// cboSwirl and hides cboVortex, and any other value, such as 1 or 5, does the reverse.
        /// Both Visible flags are set on each call, so exactly one of the two ends up visible.
        /// Controls are touched directly, so the method has to run on the UI thread.
        /// </summary>
        private void ConverterTypeChanged()
        {
            int ConvType = DTMHelper.GetUIntObjectValue("ConverterType",false);        
            if (ConvType == 0)
            {            
                cboVortex.Visible = false;
                cboSwirl.Visible = true;
            }
            else
            {                               
                cboVortex.Visible = true;
                cboSwirl.Visible = false;
            }
        }

        /// <summary>
        /// Derives KSET from the operating mode and steam type and hands it to
        /// DTMHelper.UpdateUIntSVDObject. KSET becomes 1 only when steamType is 2 and the mode lies
        /// outside 4 to 10; otherwise it becomes 0. For example, mode 2 or mode 11 with steamType 2
        /// gives 1, mode 5 with steamType 2 gives 0, and mode 2 with steamType 1 gives 0.
        /// </summary>
        private void OperateModeChanged()
        {
            int mode = DTMHelper.GetUIntObjectValue("operatingMode",false);
            int SteamType = DTMHelper.GetUIntObjectValue("steamType",false);

            if ((mode <= 3 || mode >= 11) && SteamType == 2)
            {
                DTMHelper.UpdateUIntSVDObject("KSET", 1);

            }
            else
            {
                DTMHelper.UpdateUIntSVDObject("KSET", 0);

            }

        }

        #region Event Handlers K_Linearization Setting
        /// <summary>
        /// Refreshes the inner layout for the current KSET and marshals to the UI thread when
        /// called from another thread. BeginInvoke queues the work and returns at once, so the
        /// caller does not wait for the controls to change. A KSET value other than the GAS and
        /// LIQUID members leaves the screen untouched.
        /// </summary>
        private void OnKlinearizationChanged()
        {
            int linearizationSetting = DTMHelper.GetUIntObjectValue("KSET", false);
            switch (linearizationSetting)
            {
                case (int)KFactorType.GAS:
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(KLinearizationChangedForGasData));
                    else
                        KLinearizationChangedForGasData();
                    break;
                case (int)KFactorType.LIQUID:
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(KLinearizationChangedForLiquidData));
                    else
                        KLinearizationChangedForLiquidData();
                    break;
            }
        }
        #endregion

        #region Event Handler K -Linearization Factor
        /// <summary>
        /// Rebuilds the outer layout for KSET. Both groups are hidden first, and then the matching
        /// group is shown and its inner boxes are laid out again. Unlike OnKlinearizationChanged,
        /// this method touches controls without checking InvokeRequired, so it has to be called on
        /// the UI thread. An unmatched KSET leaves both groups hidden.
        /// </summary>
        private void KFactorSetChanged()
        {      
            int kFactorType = DTMHelper.GetUIntObjectValue("KSET",false);   
            HideKSetControls();
            switch (kFactorType)
            {
                case (int)KFactorType.GAS:
                    ShowGasSteamControlsOnKSetChange();
                    break;
                case (int)KFactorType.LIQUID:
                    ShowLiquidControlsOnKSetChange();
                    break;
                default:
                    HideKSetControls();
                    break;
            }
        }

        /// <summary>
        /// Shows the liquid group and hides the gas protection combo. It then lays out the liquid
        /// boxes for the current KLinearisation_New value, so the group never appears with a stale
        /// point count.
        /// </summary>
        private void ShowLiquidControlsOnKSetChange()
        {
            grpLiquidData.Visible = true;
          
            cboGasKProtection.Visible = false;
            KLinearizationChangedForLiquidData();
        }

        /// <summary>
        /// Gas counterpart: shows the gas group and its protection combo, then lays out the gas
        /// boxes for the current point count.
        /// </summary>
        private void ShowGasSteamControlsOnKSetChange()
        {
            grpGasData.Visible = true;
           
            cboGasKProtection.Visible = true;
            KLinearizationChangedForGasData();
        }

        /// <summary>
        /// Hides only the two outer groups. The boxes inside keep their own Visible flags until the
        /// per-group reset runs.
        /// </summary>
        private void HideKSetControls()
        {
            grpGasData.Visible = false;
            grpLiquidData.Visible = false;
        }

        #region Gas
        /// <summary>
        /// Lays out the gas group for the point count in KLinearisation_New. The reset comes first
        /// because each Show method only turns controls on. Without it, a change from eight points
        /// to two would leave boxes 3 to 8 showing. A value outside the listed cases leaves the
        /// whole group hidden.
        /// </summary>
        private void KLinearizationChangedForGasData()
        {
            int linearisationType = DTMHelper.GetUIntObjectValue("KSET", false);

            int PointsLinearisation1 = DTMHelper.GetUIntObjectValue("KLinearisation_New", false);

            //to hide all gas data frequency k factor controls 
            HideAllGasDataFrequencyControls();

            switch (PointsLinearisation1)
            {
                case (int)NPlinearizationType.AvgK:
                    ShowAvgKControls();
                    break;

                case (int)NPlinearizationType.OnePt:
                    ShowOnePtLinearizationControls();
                    break;

                // For example, TwoPt shows txtBxGasFreq1-2 and txtBxGasKFctr1-2, while boxes 3 to
                // 8 stay hidden from the reset.
                case (int)NPlinearizationType.TwoPt:
                    ShowTwoPtLinearizationControls();
                    break;
                case (int)NPlinearizationType.ThreePt:
                    ShowThreePtLinearizationControls();
                    break;
                case (int)NPlinearizationType.FourPt:
                    ShowFourPtLinearizationControls();
                    break;
                case (int)NPlinearizationType.FivePt:
                    ShowFivePtLinearizationControls();
                    break;
                case (int)NPlinearizationType.SixPt:
                    ShowSixPtLinearizationControls();
                    break;
                case (int)NPlinearizationType.SevenPt:
                    ShowSevenPtLinearizationControls();
                    break;
                case (int)NPlinearizationType.EightPt:
                    ShowEightPtLinearizationControls();
                    break;
            }
        }

        /// <summary>
        /// Average-K mode uses one box, so both point groups are hidden. The numbered boxes also
        /// stay hidden from the earlier reset.
        /// </summary>
        private void ShowAvgKControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = true;
            //Frequecny set controls
            grpBxGasFreqSet.Visible = false;

            //K-Factor set controls
            grpBxGasKFactor.Visible = false;
        }

        /// <summary>
        /// One point: a single frequency box and a single K-factor box, each inside its now visible
        /// group.
        /// </summary>
        private void ShowOnePtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;

            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            // Frequency box n and K-factor box n are shown together in every Show method, so each
            // point has a matching pair.
            txtBxGasFreq1.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
        }

        /// <summary>
        /// Two points: pairs 1 and 2 are shown, and the boxes above 2 stay as the reset left them.
        /// </summary>
        private void ShowTwoPtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;

            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;


            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
        }

        /// <summary>
        /// Three points: pairs 1 to 3, with the average box hidden.
        /// </summary>
        private void ShowThreePtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;
            txtBxGasFreq3.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
            txtBxGasKFctr3.Visible = true;
        }

        /// <summary>
        /// Four points: pairs 1 to 4 are shown, and 5 to 8 stay hidden from the reset.
        /// </summary>
        private void ShowFourPtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;
            txtBxGasFreq3.Visible = true;
            txtBxGasFreq4.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
            txtBxGasKFctr3.Visible = true;
            txtBxGasKFctr4.Visible = true;

            
        }

        /// <summary>
        /// Five points: pairs 1 to 5.
        /// </summary>
        private void ShowFivePtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;
            txtBxGasFreq3.Visible = true;
            txtBxGasFreq4.Visible = true;
            txtBxGasFreq5.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
            txtBxGasKFctr3.Visible = true;
            txtBxGasKFctr4.Visible = true;
            txtBxGasKFctr5.Visible = true;
        }

        /// <summary>
        /// Six points: pairs 1 to 6, with the average box hidden as in the other point layouts.
        /// </summary>
        private void ShowSixPtLinearizationControls()
        {
            txtGasKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;
            txtBxGasFreq3.Visible = true;
            txtBxGasFreq4.Visible = true;
            txtBxGasFreq5.Visible = true;
            txtBxGasFreq6.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
            txtBxGasKFctr3.Visible = true;
            txtBxGasKFctr4.Visible = true;
            txtBxGasKFctr5.Visible = true;
            txtBxGasKFctr6.Visible = true;
        }

        /// <summary>
        /// Seven points: pairs 1 to 7, leaving only pair 8 hidden.
        /// </summary>
        private void ShowSevenPtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;
            txtBxGasFreq3.Visible = true;
            txtBxGasFreq4.Visible = true;
            txtBxGasFreq5.Visible = true;
            txtBxGasFreq6.Visible = true;
            txtBxGasFreq7.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
            txtBxGasKFctr3.Visible = true;
            txtBxGasKFctr4.Visible = true;
            txtBxGasKFctr5.Visible = true;
            txtBxGasKFctr6.Visible = true;
            txtBxGasKFctr7.Visible = true;

        }

        /// <summary>
        /// Eight points: every gas frequency and K-factor box is shown.
        /// </summary>
        private void ShowEightPtLinearizationControls()
        {
            //Avg K controls
            txtGasKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxGasFreqSet.Visible = true;
            txtBxGasFreq1.Visible = true;
            txtBxGasFreq2.Visible = true;
            txtBxGasFreq3.Visible = true;
            txtBxGasFreq4.Visible = true;
            txtBxGasFreq5.Visible = true;
            txtBxGasFreq6.Visible = true;
            txtBxGasFreq7.Visible = true;
            txtBxGasFreq8.Visible = true;

            //K-Factor set controls
            grpBxGasKFactor.Visible = true;
            txtBxGasKFctr1.Visible = true;
            txtBxGasKFctr2.Visible = true;
            txtBxGasKFctr3.Visible = true;
            txtBxGasKFctr4.Visible = true;
            txtBxGasKFctr5.Visible = true;
            txtBxGasKFctr6.Visible = true;
            txtBxGasKFctr7.Visible = true;
            txtBxGasKFctr8.Visible = true;
        }

        #endregion

        #region Liquid

        /// <summary>
        /// Liquid counterpart of the gas layout, with the same reset-first rule and the same
        /// point-count cases. An unmatched value leaves every liquid box hidden.
        /// </summary>
        private void KLinearizationChangedForLiquidData()
        {
            int kSettype = DTMHelper.GetUIntObjectValue("KSET", false);

            int liquidLinearisation = DTMHelper.GetUIntObjectValue("KLinearisation_New", false);



            //to hide all liquid data frequency k factor controls 
            HideAllLiquidDataFrequencyControls();

            // For example, FourPt shows txtBxLiqFreq1-4 and txtBxLiqKFctr1-4, while boxes 5 to 8
            // stay hidden from the reset.
            switch (liquidLinearisation)
            {
                case (int)NPlinearizationType.AvgK:
                    ShowAvgKForLiqData();
                    break;
                case (int)NPlinearizationType.OnePt:
                    ShowOnePtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.TwoPt:
                    ShowTwoPtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.ThreePt:
                    ShowThreePtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.FourPt:
                    ShowFourPtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.FivePt:
                    ShowFivePtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.SixPt:
                    ShowSixPtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.SevenPt:
                    ShowSevenPtLiqLinearizationControls();
                    break;
                case (int)NPlinearizationType.EightPt:
                    ShowEightPtLiqLinearizationControls();
                    break;
            }
        }

        /// <summary>
        /// Average-K liquid layout: only the average box is shown, and both point groups stay
        /// hidden.
        /// </summary>
        private void ShowAvgKForLiqData()
        {
            //Avg K controls
            txtLiqKAvg.Visible = true;

            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = false;
          

            //K-Factor set controls
            grpBxLiqKFactor.Visible = false;
        }
     
        /// <summary>
        /// Eight points, so every liquid frequency and K-factor box is shown.
        /// </summary>
        private void ShowEightPtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            txtBxLiqFreq3.Visible = true;
            txtBxLiqFreq4.Visible = true;
            txtBxLiqFreq5.Visible = true;
            txtBxLiqFreq6.Visible = true;
            txtBxLiqFreq7.Visible = true;
            txtBxLiqFreq8.Visible = true;

            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
            txtBxLiqKFctr3.Visible = true;
            txtBxLiqKFctr4.Visible = true;
            txtBxLiqKFctr5.Visible = true;
            txtBxLiqKFctr6.Visible = true;
            txtBxLiqKFctr7.Visible = true;
            txtBxLiqKFctr8.Visible = true;
        }

        /// <summary>
        /// Seven points: pairs 1 to 7, leaving pair 8 hidden from the reset.
        /// </summary>
        private void ShowSevenPtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;

            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            txtBxLiqFreq3.Visible = true;
            txtBxLiqFreq4.Visible = true;
            txtBxLiqFreq5.Visible = true;
            txtBxLiqFreq6.Visible = true;
            txtBxLiqFreq7.Visible = true;


            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
            txtBxLiqKFctr3.Visible = true;
            txtBxLiqKFctr4.Visible = true;
            txtBxLiqKFctr5.Visible = true;
            txtBxLiqKFctr6.Visible = true;
            txtBxLiqKFctr7.Visible = true;

        }

        /// <summary>
        /// Six points: pairs 1 to 6.
        /// </summary>
        private void ShowSixPtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            txtBxLiqFreq3.Visible = true;
            txtBxLiqFreq4.Visible = true;
            txtBxLiqFreq5.Visible = true;
            txtBxLiqFreq6.Visible = true;

            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
            txtBxLiqKFctr3.Visible = true;
            txtBxLiqKFctr4.Visible = true;
            txtBxLiqKFctr5.Visible = true;
            txtBxLiqKFctr6.Visible = true;
        }

        /// <summary>
        /// Five points: pairs 1 to 5.
        /// </summary>
        private void ShowFivePtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            txtBxLiqFreq3.Visible = true;
            txtBxLiqFreq4.Visible = true;
            txtBxLiqFreq5.Visible = true;

            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
            txtBxLiqKFctr3.Visible = true;
            txtBxLiqKFctr4.Visible = true;
            txtBxLiqKFctr5.Visible = true;
        }

        /// <summary>
        /// Four points: pairs 1 to 4.
        /// </summary>
        private void ShowFourPtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            txtBxLiqFreq3.Visible = true;
            txtBxLiqFreq4.Visible = true;

            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
            txtBxLiqKFctr3.Visible = true;
            txtBxLiqKFctr4.Visible = true;
        }

        /// <summary>
        /// Three points: pairs 1 to 3.
        /// </summary>
        private void ShowThreePtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            txtBxLiqFreq3.Visible = true;
          
            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
            txtBxLiqKFctr3.Visible = true;
           
        }

        /// <summary>
        /// Two points: pairs 1 and 2.
        /// </summary>
        private void ShowTwoPtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;
            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;
            txtBxLiqFreq2.Visible = true;
            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            txtBxLiqKFctr2.Visible = true;
        }

        /// <summary>
        /// One point: only the first frequency box and the first K-factor box inside their groups.
        /// </summary>
        private void ShowOnePtLiqLinearizationControls()
        {
            //Avg K controls
            txtLiqKAvg.Visible = false;

            //K-Freq Combo Controls
            grpBxLiqFreqSet.Visible = true;
            txtBxLiqFreq1.Visible = true;

            //K-Factor set controls
            grpBxLiqKFactor.Visible = true;
            txtBxLiqKFctr1.Visible = true;
            
        }

        #endregion

        /// <summary>
        /// Resets the gas group so that the average box, both point groups and all sixteen numbered
        /// boxes are hidden. The Show methods rely on this reset to clear boxes left over from a
        /// larger previous count.
        /// </summary>
        private void HideAllGasDataFrequencyControls()
        {
            //Hide all gas data frequency controls
            txtGasKAvg.Visible = false;
            grpBxGasFreqSet.Visible = false;
            grpBxGasKFactor.Visible = false;

            txtBxGasFreq1.Visible = false;
            txtBxGasFreq2.Visible = false;
            txtBxGasFreq3.Visible = false;
            txtBxGasFreq4.Visible = false;
            txtBxGasFreq5.Visible = false;
            txtBxGasFreq6.Visible = false;
            txtBxGasFreq7.Visible = false;
            txtBxGasFreq8.Visible = false;

            txtBxGasKFctr1.Visible = false;
            txtBxGasKFctr2.Visible = false;
            txtBxGasKFctr3.Visible = false;
            txtBxGasKFctr4.Visible = false;
            txtBxGasKFctr5.Visible = false;
            txtBxGasKFctr6.Visible = false;
            txtBxGasKFctr7.Visible = false;
            txtBxGasKFctr8.Visible = false;
        }

        /// <summary>
        /// Liquid counterpart of the gas reset. It hides the average box, both point groups and all
        /// sixteen numbered liquid boxes.
        /// </summary>
        private void HideAllLiquidDataFrequencyControls()
        {
            //Hide all Liq data frequency controls
            txtLiqKAvg.Visible = false;
            grpBxLiqFreqSet.Visible = false;
            grpBxLiqKFactor.Visible = false;

            txtBxLiqFreq1.Visible = false;
            txtBxLiqFreq2.Visible = false;
            txtBxLiqFreq3.Visible = false;
            txtBxLiqFreq4.Visible = false;
            txtBxLiqFreq5.Visible = false;
            txtBxLiqFreq6.Visible = false;
            txtBxLiqFreq7.Visible = false;
            txtBxLiqFreq8.Visible = false;

            txtBxLiqKFctr1.Visible = false;
            txtBxLiqKFctr2.Visible = false;
            txtBxLiqKFctr3.Visible = false;
            txtBxLiqKFctr4.Visible = false;
            txtBxLiqKFctr5.Visible = false;
            txtBxLiqKFctr6.Visible = false;
            txtBxLiqKFctr7.Visible = false;
            txtBxLiqKFctr8.Visible = false;
        }


        #endregion
        /// <summary>
        /// Enable/Disable the GUI based on the connect state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Converts the Connect item's current value using the culture cached at registration.
            // A value that is not a valid 16-bit number makes Convert throw here, and this method
            // does not catch that exception.
            ConnectState connectionState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentFrameCulture);

            if (connectionState == ConnectState.HARTDEVICE_OFFLINE)
            {
                Enabled = true;
            }
            else
            {
                Enabled = true;
            }

        }


    }
}
