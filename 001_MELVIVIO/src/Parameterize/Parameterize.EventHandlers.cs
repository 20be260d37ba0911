using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace MELVIVIO.Src.Parameterize
{
    /// <summary>
    /// DTM Parameterize UserControl
    /// </summary>
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region private Methods ( Event Handlers )

        /// <summary>
        /// Objects the always view user level update.
        /// </summary>
        private void ObjAlwaysViewUserLevelUpdate(object sender, QUADAZO.Src.CustomEventArgs e)
        {
            ApplyUserAccess();
        }

        /// <summary>
        /// Handles the header bar toolbar item click.
        /// This will toggle the visibility of the header bar toolbar.
        /// </summary>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// Handles the aboutToolStripMenuItem click.
        /// This will get the about box of DTM.
        /// </summary>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            try
            {

                // Cleanup is reached from both PrepareToRelease and Destroy. The finally block
                // still runs after this early return. It does nothing on a second pass because
                // _svItems was set to null on the first.
                if (_blnDisposed) return;
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;

                //IAlways view reference
                if (_objAlwaysView != null)
                {
                    // FDTLockStatus and UserLevelUpdate share one handler. All three subscriptions
                    // are removed so the always-view stops calling into a control that is being
                    // released.
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                }

                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _sequenceManager = null;

                //Reset the Reference to the Library Object
                _objDlg = null;
                _objAlwaysView = null;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                //Clean All Instance
                if (_svItems != null)
                {
                    // The child views and this view are unregistered from the manager before
                    // _svItems is disposed. The manager reference is cleared last.
                    _objAppManager.fncUnRegisterView(devInfo_Sensor1);
                    _objAppManager.fncUnRegisterView(display1);
                    _objAppManager.fncUnRegisterView(totalizer1);
                    _objAppManager.fncUnRegisterView(input_Output1);
                    _objAppManager.fncUnRegisterView(deviceSetup1);
                    _objAppManager.fncUnRegisterView(diagnostics1);
                    _objAppManager.fncUnRegisterView(medium1);
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Bolds the node.
        /// </summary>
        private void BoldNode()
        {
            // A new bold font is derived from the control's Font, and the caption is centred.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
            _lastSelectedNode.TextAlignment = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Handles the RadTreeView1MouseUp event of the radTreeView1 control.
        /// </summary>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The root node is not a page of its own. Clicking it selects the last page again,
                // so the highlight stays on the page that is actually shown.
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("PARAMETERIZE")))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // Clicking the page that is already shown, or one of its direct children, reloads
                // nothing. GetParentByDepth(Level - 1) returns the direct parent. For a node at
                // level 3, that is its level-2 parent.
                if (e.Node == _lastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode) return;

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
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Reacts the instant culture change when main FDT frame invokes.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, QUADAZO.Src.CultureArgsEventArgs ca)
        {
            // The culture comes from the frame's country code. The display is refreshed on the UI
            // thread.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired) BeginInvoke(new MethodInvoker(UpdateDisplay)); else UpdateDisplay();
        }

        /// <summary>
        /// Handles the navigationToolStripMenuItem click.
        /// This will toggle the visibility of the navigation pane.
        /// </summary>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        /// <summary>
        /// Handles the HeaderClick event of the dtgHeaderBar1 control.
        /// </summary>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeHeaderClick(dtgHeaderBar1);
        }

        /// <summary>
        /// Handles the identficationtoolStripMenuItem1 Click event..
        /// This will get the DTM Documentation
        /// </summary>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// Handles the DBClicked event of the dtgHeaderBar1 control.
        /// </summary>
        private void OnDBClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Called when [DVC clicked].
        /// </summary>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Handles the click event of ToDeviceButton in the Header bar.
        /// Update the device parameter values.
        /// </summary>
        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        /// <summary>
        /// Handles the click event of FromDevice in the Header bar.
        /// Downloads the Static parameter values.
        /// </summary>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        /// <summary>
        /// Handles the PrintButtonClick event of the dtgHeaderBar1 control.
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        /// <summary>
        /// Handles the close tool strip menu item click.
        /// </summary>
        /// <param name="sender"> The sender. </param>/// <param name="e"> The <see cref="System.EventArgs"/> instance containing the event data. </param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Close button click.
        /// </summary>
        /// <param name="sender"> The sender. </param>/// <param name="e"> The <see cref="EventArgs"/> instance containing the event data. </param>
        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Cancel Button Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event argument</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            // Marks the changes as discarded. PrepareToRelease then skips its save when the GUI
            // closes.
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Ok Button Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event argument</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Cleared so that a release after OK still saves pending changes.
                _blnDontSave = false;
                SaveChanges(EnumCaller.OK, "Parameterize_DownLoad");
            }
            catch (NullReferenceException exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Apply Button  Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event argument</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Cleared so that a later release still saves pending changes.
                _blnDontSave = false;
                SaveChanges(EnumCaller.Apply, "Parameterize_DownLoad");
            }
            catch (NullReferenceException exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Handles the NavigationClick event of the dtgHeaderBar1 control.
        /// </summary>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationClick(dtgHeaderBar1, splitContainer1);
        }

        /// <summary>
        /// Handles the help DTM event.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                string htmlPath = _svItems.FetchHelpFileName();
                // The country code is passed as an integer to pick the help language. A missing
                // help file or reference shows an error and leaves the view open.
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), htmlPath);
            }
            catch (NullReferenceException exp)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.High, _objAlwaysView.LoadResString("ERROR_HELP"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "Exception:" + exp.Message);
            }
        }

        /// <summary>
        /// Apply UserLevel access.
        /// </summary>
        private void ApplyUserAccess()
        {
            // After Cleanup the always-view reference is null, and a late lock or level event
            // changes nothing.
            if (_objAlwaysView == null) return;
            //ApplyUserAccess will check whether the DTM is locked.
            var dtmLocked = Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Print is switched back on at the start of every pass. A user who moves up from Basic
            // therefore gets it back. The switch below may turn it off again.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            //Initial setting as per User level.
            var connectionState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !dtmLocked;
            // Device buttons change only when online. When offline they keep whatever state they
            // already had.
            if (connectionState == ConnectState.Online)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = !dtmLocked;
            }
            // A locked DTM shows only button 2, labelled Close. An unlocked one shows buttons 1 to
            // 3, with button 2 labelled Cancel.
            if (dtmLocked)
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

            // This runs after the lock-based settings, so the user level overrides them. Basic
            // loses print, save, read and write. Operator keeps read from the device but cannot
            // write or save. Any other level keeps the lock-based settings.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.Basic:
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
                case SV4USER.Operator:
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

            // The diagnostics page gets the same level and lock state, so it applies its own
            // restrictions.
            diagnostics1.ApplyUserAccess(_objAlwaysView.UserLevel, dtmLocked);
        }

        /// <summary>
        /// Disable Agagerg Nodes as per the "Operating Mode" AppletItem.
        /// </summary>
        private void DisableAgagergNodes()
        {
            // Before the pages are built the tree is empty, and the index lookups below would
            // throw.
            if (radTreeView1.Nodes.Count == 0) return;
            var operatingMode = DTMHelper.GetUIntObjectValue("operatingMode", false);
            if (operatingMode == (int)OperatingMode.Gas_AGA7 || operatingMode == (int)OperatingMode.Gas_AGA10 || operatingMode == (int)OperatingMode.Gas_Gerg_2008)
            {
                // These are fixed positions in the tree: child 4 of the root, its first child, and
                // child 5. Reordering the tree pages moves them to other nodes. Child 4 and its
                // first child are enabled only for the AGA7, AGA10 and GERG 2008 gas modes. Child
                // 5 is enabled only when the compute type is Detailed or Gross.
                radTreeView1.Nodes[0].Nodes[4].Enabled = true;
                radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = true;
                var gasCompute = DTMHelper.GetUIntObjectValue("GasComputeType", false);
                if (gasCompute == (int)AgaMethod.Detailed || gasCompute == (int)AgaMethod.Gross) radTreeView1.Nodes[0].Nodes[5].Enabled = true;
            }
            else
            {
                radTreeView1.Nodes[0].Nodes[4].Enabled = false;
                radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = false;
                var gasCompute = DTMHelper.GetUIntObjectValue("GasComputeType", false);
                if (gasCompute != (int)AgaMethod.Detailed || gasCompute != (int)AgaMethod.Gross) radTreeView1.Nodes[0].Nodes[5].Enabled = false;
            }
        }

        #endregion

        #region Public Methods

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initialises the control for a frame invocation. It returns false if no DTM is given,
        /// registration is refused, the form fails to start, or any exception occurs.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;
                // The control stays hidden while it is being initialised.
                Visible = false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var blnStatus = false;
                if (_objFDTManagerRef != null)
                {
                    var startAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    // The always-view is fetched before the view registers itself, so it is
                    // available to any code that runs during registration.
                    _objAlwaysView = (QUADAZO.Src.IAlwaysView)startAlwaysView;
                }

                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;
                // Without an FDT manager callback, blnStatus stays false and Init returns false
                // below.
                if (_objFDTManagerRef != null) blnStatus = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnStatus)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                var result = _objAppManager.fncStartFormbyRef(ref _objIView, "MELVIVIO.Src.Parameterize.Parameterize");
                // On this early return, _strInvokeID and the static DTMHelper references are left
                // unchanged.
                if (result != GeneralCodes.OK)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                // DTMHelper holds these references statically. They are set only after the form
                // started successfully.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);
                // Init may be called off the UI thread. Control setup is then posted to it, and
                // RegisterEvent may run before that setup finishes.
                if (InvokeRequired) BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods)); else InvokeRequiredCheckNeededMethods();
                RegisterEvent();
                return true;

            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }

        /// <summary>
        /// Closing saves changes unless Cancel or a release requested by the device set
        /// _blnDontSave.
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
        /// <summary>
        /// Gets the text from the string table based on the passed resource id
        /// </summary>
        /// <param name="resourceId">The resource id of the string</param>
        /// <returns>String from the string table based on the resource id </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Without an always-view, the resource id itself is returned as the text.
            if (_objAlwaysView == null) return resourceId;
            return _objAlwaysView.GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Sets the property that indicates whether the DTM has been opened from within an MDI application or environment e.g. the FDT Container
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only a true value changes the header and status bars. False leaves them as they
                // are.
                if (!value)
                    return;
                DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
            }
        }

        /// <summary>
        /// Notification sent from the child view from any of the values in it are modified.
        /// </summary>
        /// <param name="parameterName">Name of the modified parameter</param>
        /// <param name="changedFrom">Old value of the parameter</param>
        /// <param name="changedTo">The new value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Called to update the state of the parameter
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // not required but is mandatory to implement in all controls
        }
        /// <summary>
        /// Get the image from image file
        /// </summary>
        /// <param name="resourceId">resource id</param>
        /// <returns>image corresponding to resource id</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.GetImageFromResource(resourceId);
        }
        /// <summary>
        /// Get the Icon from icon file
        /// </summary>
        /// <param name="resourceId">resource id</param>
        /// <returns>image corresponding to resource id</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.GetIconFromResource(resourceId);
        }
        /// <summary>
        /// This interface method is not implemented. This is used to indicate that the Easy setup launched the DTM
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// Notification from Easy Setup that user has clicked Next button on the Easy Setup window
        /// </summary>
        /// <param name="nextControlIndex">Used to specify the zero based index of control to display</param>
        /// <param name="isLastControl">Used to indicate if this is the last control</param>
        /// <param name="isError">Used to indicate error from this control</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            //Interface implemented to suppress warning.
            //No implementation (Dummy implementation)
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Destroys the views.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.vrViewSuccess;
        }


        /// <summary>
        /// Hides the views.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.vrViewSuccess;
        }

        /// <summary>
        /// Notifies the changed items.
        /// </summary>
        /// <param name="lAppletItemHandle">The applet item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The state information.</param>
        /// <param name="lUserlong">The ulong value.</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                var apItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (apItem == null) return ViewResult.vrViewFailure;
                var apItemCurrentValue = _svItems.GetItemCurrentValue(apItem);

                // The connection item is handled before the switch. It also falls through to the
                // default case, so a sequence registered under that name still gets its event.
                if (apItem.ItemName == "&&private&&Connect") //Connection established or not: in Online or offline connection the Connected AppletItem changes.
                {
                    HideShowControlsBaseOnConnectState();
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                }

                switch (apItem.ItemName)
                {
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView == null) break;
                        _dblDataSet = Convert.ToDouble(apItemCurrentValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        // The data source counts as the device only when the current-source value
                        // is 2. A value of "2" becomes 2.0 and turns device on. Any other value,
                        // such as 1.0, turns it off.
                        _blnDevice = Math.Abs(_dblDataSet - 2.0d) < double.Epsilon;
                        if (InvokeRequired)
                        {
                            MethodInvoker dgButton = () => DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            BeginInvoke(dgButton);
                        }
                        else DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                        if (InvokeRequired) BeginInvoke(new MethodInvoker(UpdateDisplay)); else UpdateDisplay();
                        break;

                    // When a release is requested, changes are not saved and the ActiveX view is
                    // closed. A false value leaves the view open.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        var prepareToRelease = Convert.ToBoolean(apItemCurrentValue, ObjCurrentCultureInfo.NumberFormat);
                        if (prepareToRelease)
                        {
                            _blnDontSave = true;
                            _svItems.CloseActivex(_strInvokeID);
                        }
                        break;

                    // Lock changes can arrive off the UI thread, so ApplyUserAccess is marshalled
                    // to it.
                    case "&&private_Fdt&&Locked":
                        if (InvokeRequired)
                        {
                            MethodInvoker locked = ApplyUserAccess;
                            BeginInvoke(locked);
                        }
                        else ApplyUserAccess();
                        break;

                    case "operatingMode":
                        if (InvokeRequired) BeginInvoke(new MethodInvoker(DisableAgagergNodes));
                        else DisableAgagergNodes();
                        break;

                    // Node 5 is switched only while a gas operating mode is active. Detailed or
                    // Gross enable it, AccurateEstimate disables it, and any other value leaves it
                    // as it is.
                    case "GasComputeType":
                        var gasComputeType = DTMHelper.GetUIntObjectValue("GasComputeType", false);
                        var operatingMode = DTMHelper.GetUIntObjectValue("operatingMode", false);
                        var operationMode = operatingMode == (int)OperatingMode.Gas_AGA7 || operatingMode == (int)OperatingMode.Gas_AGA10 || operatingMode == (int)OperatingMode.Gas_Gerg_2008;
                        if (operationMode)
                        {
                            if (gasComputeType == (int)AgaMethod.Detailed || gasComputeType == (int)AgaMethod.Gross)
                                if (radTreeView1.Nodes.Count != 0) radTreeView1.Nodes[0].Nodes[5].Enabled = true;
                            if (gasComputeType == (int)AgaMethod.AccurateEstimate)
                                if (radTreeView1.Nodes.Count != 0) radTreeView1.Nodes[0].Nodes[5].Enabled = false;
                        }
                        break;

                    default:
                        // Only items of the default item type are passed to sequences.
                        if (apItem.ItemType != default(DTGSVItemType)) break;
                        var sequence = _sequenceManager.GetSequenceByIdentifier(apItem.ItemName);
                        if (sequence != null)
                        {
                            // The current sequence name is set before the event is raised, so
                            // handlers see which sequence triggered it.
                            QUADAZO.Src.Helper.CurrentSequenceName = sequence.Identifier;
                            sequence.RaiseEvent(apItem.ItemName, apItemCurrentValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.vrViewFailure;
            }
            catch (ArgumentException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.vrViewFailure;
            }
            catch (Exception exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.vrViewFailure;
            }
            return ViewResult.vrViewSuccess;
        }


        /// <summary>
        /// Sets the application item manager reference.
        /// </summary>
        /// <param name="lViewHandle">Handle of the view.</param>
        /// <param name="clsAppletItemManager">The CLS applet item manager.</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // _svItems must exist before the sequence manager, which is built on it. If FDT
                // item registration fails, the method returns before the culture and parameterize
                // items are set up.
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_svItems);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;
                if (!_svItems.RegisterFDTItems()) return ViewResult.vrViewFailure;
                // _objAlwaysView must already be assigned here. If it is null, a
                // NullReferenceException closes the view.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                DTMHelper.RegisterParameterizeAppletItems(_objAppManager, _svItems, ref lViewHandle, ref _intFDTInvokeIdHdl, ref _intFDTOperationHdl, ref _intFDTActiveXViewNameHdl, _objDlg);
                return ViewResult.vrViewSuccess;
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.vrViewFailure;
            }
            catch (ArgumentException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.vrViewFailure;
            }
            catch (Exception exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.vrViewFailure;
            }
        }

        /// <summary>
        /// Shows the views.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.vrViewSuccess;
        }

        #endregion

        /// <summary>
        /// Handles the print button click.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Load() runs before the print preview is shown.
            Load();
            printPreviewDialog1.ShowDialog();
        }

        #endregion
    }
}
