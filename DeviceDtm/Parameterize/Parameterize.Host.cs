/*
 * Hosts the Parameterize view inside an FDT frame and drives its lifecycle and controls. Init
 * registers the view with the FDT manager, fetches the always view and the applet item manager,
 * and subscribes to culture, user level and lock events. Cleanup removes those subscriptions and
 * unregisters the child views. The header bar, the tree and the OK, Apply, Cancel and Close
 * buttons forward to DTMHelper or to SaveChanges. _dblDataSet is set through the database and
 * device buttons and read by ConditionalClose to choose how a sequence starts. _blnDontSave is set
 * by OK, Apply, Cancel and ConditionalClose, and PrepareToRelease reads it to decide whether to
 * save once more before Cleanup.
 */
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Jigfdt.Fdt100;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CALREREL.Src.Parameterize
{
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Commits grid edits, may ask whether to sync the data set, starts the named sequence by a
        /// path that depends on connection state and _dblDataSet, and for OK then closes the view.
        /// Example: connected, caller OK, the user answers Yes and _dblDataSet is 2, so
        /// SaveToDatabase("") runs first and then _svItems.StartSequence.
        /// </summary>
        void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Stays None for any caller other than OK and Close_gui (such as Apply), because
            // neither switch has a case for it.
            DialogResult buttonResult = DialogResult.None;
            
            // Pending grid edits are committed first so that the comparison and any later save see
            // the values the user just typed.
            dtgCtrlItemHandler1.CommitDataChanges();
            // _dblDataSet is compared with a tolerance because it is a double: 1 selects the
            // database data set and 2 the device data set. Any other value starts no sequence.
            if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();

            // Receives the NormalSequenceRequest result; true is logged as a successful start and
            // false as an error.
            bool blnError;

            // Sync Dataset
            if (_objAlwaysView.IsConnected)
            {
                // OK offers Yes, No and Cancel, while Close_gui offers only Yes and No, so Cancel
                // can come only from OK.
                switch (caller)
                {
                    case EnumCaller.OK:
                        buttonResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button1,
                                                             MessageBoxOptions.DefaultDesktopOnly, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                        break;
                    case EnumCaller.Close_gui:
                        buttonResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button1,
                                                             MessageBoxOptions.DefaultDesktopOnly, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                        break;
                }
                if (buttonResult == DialogResult.Yes)
                {
                    // Data set 1 requests the sequence through the FDT manager, with a new GUID
                    // string as the request id.
                    if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                    {
                        blnError =
                            _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);

                        if (!blnError)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                    else if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                    {
                        // Data set 2 saves to the database with an empty argument before _svItems
                        // starts the sequence.
                        _svItems.SaveToDatabase("");
                        GeneralCodes retVal = _svItems.StartSequence(sequanceName);
                        if (retVal != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName + "\nReason: " +
                                                         retVal);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
                else
                {
                    // Without a Yes (No, Cancel, or no prompt at all as with Apply), data set 2
                    // still starts the sequence, but data set 1 starts nothing.
                    if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                    {
                        GeneralCodes retVal = _svItems.StartSequence(sequanceName);
                        if (retVal != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
            }
            else
            {
                // Offline, the prompt appears only when communication is set, and a Yes starts the
                // sequence through the always view whatever _dblDataSet holds.
                buttonResult = DialogResult.None;
                if (_objAlwaysView.IsCommunicationSet())
                {
                    switch (caller)
                    {
                        case EnumCaller.OK:
                            buttonResult =
                                _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                      MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.DefaultDesktopOnly, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                            break;
                        case EnumCaller.Close_gui:
                            buttonResult =
                                _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.DefaultDesktopOnly, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                            break;
                    }

                    if (buttonResult == DialogResult.Yes)
                    {
                        GeneralCodes retVal = _objAlwaysView.StartSequence(sequanceName);
                        if (retVal != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName + retVal);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
            }
            #region Close
            // Only OK closes the view, and Cancel keeps it open. Setting _blnDontSave stops
            // PrepareToRelease from saving a second time during the release that follows.
            if (caller == EnumCaller.OK)
            {
                if (buttonResult != DialogResult.Cancel)
                {
                    _blnDontSave = true;
                    _svItems.CloseActivex(_strInvokeID);
                }
            }
            #endregion
        }

        /// <summary>
        /// FDTLockStatus and UserLevelUpdate share one handler, because both can change what
        /// ApplyUserAccess enables. Cleanup removes the same three subscriptions.
        /// </summary>
        void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        /// <summary>
        /// Recomputes every access-dependent control whenever the user level or the FDT lock
        /// changes.
        /// </summary>
        void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            ApplyUserAccess();
        }

        void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Handles and the invoke id are passed by ref, so the helper can assign new values to
            // the stored fields.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID,
                                                         Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);

            
        }

        /// <summary>
        /// Can be called more than once: PrepareToRelease and IView.Destroy both reach it. On a
        /// second call the try block returns at _blnDisposed, and the finally block finds _svItems
        /// already null and does nothing.
        /// </summary>
        void Cleanup()
        {
            try
            {
                if (_blnDisposed)
                    return;
                // Handlers are removed before _objAlwaysView is set to null, because after that
                // the subscriptions could not be reached.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                }

                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _sequenceManager = null;
                _objDlg = null;
                _objAlwaysView = null;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                             "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even if the try block threw a NullReferenceException. Each child view is
                // unregistered from the applet manager, and this view from _svItems' own applet
                // manager, before _svItems is disposed.
                if (_svItems !=null)
                {
                    _objAppManager.fncUnRegisterView(devInfo_Sensor1);
                    _objAppManager.fncUnRegisterView(display1);
                    _objAppManager.fncUnRegisterView(totalizer1);
                    _objAppManager.fncUnRegisterView(input_Output1);
                    _objAppManager.fncUnRegisterView(deviceSetup1);
                    _objAppManager.fncUnRegisterView(diagnostics1);
                    _objAppManager.fncUnRegisterView(medium1);
                    _objAppManager.fncUnRegisterView(extras1);
                    _objAppManager.fncUnRegisterView(devInfo_Transmitter1);
                    _svItems.AppletItemManager.fncUnRegisterView(this);                
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        void BoldNode()
        {
            // Builds the bold font from this control's Font, not from the node's current font.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
            _lastSelectedNode.TextAlignment = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Maps a click on a tree node to a ShowControl key by comparing it with localized resource
        /// strings. The Overview and compressibility nodes match on Text and the rest on Tag, so
        /// tags must hold the same localized text that LoadResString returns.
        /// </summary>
        void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The Parameterize node itself cannot be selected; the selection stays on the previously selected node
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("PARAMETERIZE")))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // Ignores a click on the selected node, or on a node whose GetParentByDepth(Level
                // - 1) result is the selected node, so that the shown page is not reloaded.
                if (e.Node == _lastSelectedNode ||
                    e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                    return;

                // The first matching branch wins. A node with a null Tag that reaches a Tag
                // comparison throws a NullReferenceException, and the handler below closes the
                // view.
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("OVERVIEW")))
                {
                    ShowControl("Overview");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVINFO_SENSOR")))
                {
                    ShowControl("Sensor");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVINFO_TRANSMITTER")))
                {
                    ShowControl("Transmitter");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                {
                    ShowControl("Device Setup");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("INPUT_OUTPUT")))
                {
                    ShowControl("Input / Output");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIAGNOSTICS")))
                {
                    ShowControl("Diagnostics");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("TOTALIZER")))
                {
                    ShowControl("TOTALIZER");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("AGAGERGCALCULATIONS")))
                {
                    ShowControl("AGAGERGCALCULATIONS");                    
                }
                else if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("COMPRESSIBILITY_FACTORS")))
                {
                    ShowControl("COMPRESSIBILITY_FACTORS");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("FACTORYSETTINGS")))
                {
                    ShowControl("FACTORYSETTINGS");
                }
            }
            catch (NullReferenceException ex)
            {
                // Any null or index failure while switching pages closes the view through
                // DTMHelper.CloseOnError.
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);                
            }
            catch (IndexOutOfRangeException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The new culture is built from the always view's country code before the display
            // refreshes, so UpdateDisplay formats with it.
            ObjCurrentCultureInfo =
                new CultureInfo(_objAlwaysView.GetCountryCode);
            // The event can arrive on another thread, so UpdateDisplay is queued to the UI thread
            // with BeginInvoke.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateDisplay));
            else
                UpdateDisplay();
        }

        void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeHeaderClick(dtgHeaderBar1);
        }

        void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        void OnDBClicked(object sender, EventArgs e)
        {
            // _dblDataSet is passed by ref, so the helper can change which data set
            // ConditionalClose later acts on.
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);        
        }

        void OnDvcClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
            
        }

        void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
            
        }

        void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Edits are discarded and _blnDontSave is set before closing, so PrepareToRelease
            // neither saves nor starts a sequence.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Clears _blnDontSave so that a save can run; ConditionalClose sets it again when
                // OK actually closes the view.
                _blnDontSave = false;
                SaveChanges(EnumCaller.OK, "Parameterize_DownLoad");
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);                
            }
        }

        void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                // Apply uses the same download sequence name as OK, but ConditionalClose neither
                // prompts nor closes for the Apply caller.
                SaveChanges(EnumCaller.Apply, "Parameterize_DownLoad");
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationClick(dtgHeaderBar1, splitContainer1);
        }

        void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                string strFileName = _svItems.FetchHelpFileName();
                // The country code string is converted to an int for the help language. A
                // non-numeric code would throw a FormatException, which this handler does not
                // catch.
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strFileName);
            }
            catch (NullReferenceException ex)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error,
                                    _objAlwaysView.LoadResString("ERROR_HELP"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            }
        }

        /// <summary>
        /// Sets the enabled and shown controls in three layers: the FDT lock flag, then the
        /// connection state, then the user level, with each later layer overriding the earlier
        /// ones. Example: operator, unlocked and online sets EnableToDeviceButton true in the
        /// online step, and the operator case then sets it to false and shows only button 2,
        /// labelled Close.
        /// </summary>
        void ApplyUserAccess()
        {
            // _objAlwaysView is null after Cleanup, so a late user-level event does nothing.
            if (_objAlwaysView == null) return;
            // The lock flag is parsed with the frame culture, and the connect state with
            // ObjCurrentCultureInfo.
            bool fdtKey = Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            var connState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !fdtKey;
            // When the state is not online, the device buttons keep whatever values they already
            // had.
            if (connState == ConnectState.Online)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = !fdtKey;
            }
            // When locked, only button 2 is shown and it reads Close, so no changes can be
            // confirmed. When unlocked, buttons 1 to 3 are shown and button 2 reads Cancel.
            if (fdtKey)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }
            // User levels without a case here keep the settings made above.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.SV4_Client:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.SV4_Operator:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
            // The diagnostics page receives the same level and lock flag so that its own controls
            // follow the same rules.
            diagnostics1.ApplyUserAccess(_objAlwaysView.UserLevel, fdtKey);
        }

        /// <summary>
        /// Enables tree node 4 under the root and its child only for operating modes 5, 6 and 9. An empty
        /// tree is skipped because the indexing assumes that layout.
        /// </summary>
        void DisableAgagergNodes()
        {
            if (radTreeView1.Nodes.Count == 0)
                return;
            // Both values are read again on each call, so calling this method after a parameter
            // change updates the node states.
            int operatingMode = DTMHelper.GetUIntObjectValue("operatingMode", false);            
            if (operatingMode == 5 || operatingMode == 6 || operatingMode == 9) 
            {
                radTreeView1.Nodes[0].Nodes[4].Enabled = true;
                radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = true;
                int gascomputetype = DTMHelper.GetUIntObjectValue("GasComputeType", false);
                // GasComputeType 1 or 2 enables the compressibility factors node as well.
                if ((gascomputetype == 1) || (gascomputetype == 2))
                    radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = true;
            }
            else
            {
                radTreeView1.Nodes[0].Nodes[4].Enabled = false;
                radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = false;
                int gascomputetype = DTMHelper.GetUIntObjectValue("GasComputeType", false);
                if ((gascomputetype != 1) && (gascomputetype != 2))
                    radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = false;
            }
        }

        /// <summary>
        /// Steps run in a fixed order: hide the control, resolve the FDT manager and always view,
        /// register the view, fetch the applet manager, start the form, set DTMHelper's shared
        /// references, initialize the UI on its thread, and subscribe to events. Any failed step
        /// returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;
                Visible = false;
                // A dtm that is not an IFDTManagerCallback leaves the reference null, blnRet then
                // stays false, and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnRet = false;
                IDTMStartAlwaysCallback callback;
                if (_objFDTManagerRef != null)
                {
                    callback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)callback;
                }
                // DTMHelper holds this always view statically, so it is set before registration,
                // even when it is null.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;                
                if (_objFDTManagerRef != null)
                    blnRet = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnRet)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Returning since not registered.");
                    return false;
                }
                // The applet item manager is fetched only after registration has succeeded.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes code = _objAppManager.fncStartFormbyRef(ref _objIView, "CALREREL.Src.Parameterize.Parameterize");
                if (code != GeneralCodes.OK) return false;
                _strInvokeID = invokeId;
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;

                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);

                // Initialization that touches controls is queued to the UI thread with BeginInvoke
                // when Init is called from another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();
                // Subscribing last means a failed Init leaves no handlers for Cleanup to remove.
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Any exception closes the view through CloseOnError and reports failure to the
                // caller.
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception e)
            {
                DTMHelper.CloseOnError(_svItems, e, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }

        #region IDtmActiveXControl Members

        /// <summary>
        /// Saves with the Close_gui caller unless OK or Cancel already set _blnDontSave, then
        /// releases resources. It returns true even if the save path logged an error.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui, "Parameterize_DownLoad");
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members
        
        string IResource.GetTextFromResource(string resourceId)
        {
            // Falls back to the resource id itself when no always view is available, so text is
            // never null here.
            return _objAlwaysView == null
                       ? resourceId
                       : ((IResource) _objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Only a true value changes anything, hiding or adjusting the header and status bars
        /// through DTMHelper.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // _objFDTManagerRef is set to null in Cleanup, so a call after release throws a
            // NullReferenceException.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // Do nothing
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null when there is no always view, so callers must check before using the
            // image.
            return _objAlwaysView == null
                       ? null
                       : ((IResource) _objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null
                       ? null
                       : ((IResource) _objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Do nothing, since Parameterize wont be called with Easysetup
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Do nothing, since Parameterize wont be called with Easysetup
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Shares Cleanup with PrepareToRelease, whose guard makes the second of the two calls do
        /// nothing.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding needs no work in this view and always reports OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        #endregion
    }
}
