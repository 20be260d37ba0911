/*
 * Provides an editing page for a device's display settings and for the layout of four operator
 * pages, built as a Windows Forms user control. The constructor builds group boxes of labelled
 * selectors, each tied by object name to a device item, and then sets their widths. The host must
 * call SetAppletItemManagRef before any notification arrives: it creates the item wrapper and
 * registers the four display mode items. NotifyChanged then sends a change of one of those items
 * to that page's handler, on the UI thread. The handler reads the mode back and turns that page's
 * line and bargraph selectors on or off. RefreshUI swaps the English group captions for localized
 * ones, while Show, Hide and Destroy only report success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// Parameterization view of the device display settings and operator pages.
    /// </summary>
    public sealed class Display : UserControl, IView
    {
        /// <summary>
        /// Shared width for every combo and for the contrast text box. The fixed positions in
        /// InitializeCombo assume 200, because 130 + 200 equals the control width of 330.
        /// </summary>
        private const int COMBOWIDTH = 200;
        /// <summary>
        /// Source tag for every log message written by this view.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize-Display";
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs. A notification that arrives earlier throws
        /// a NullReferenceException at the GetItemByHandle call, and the first catch in
        /// NotifyChanged turns it into _ERROR_UNKNOWN.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems _dtgItems;

        /// <summary>
        /// Holds only the picture box. Its caption, like those of the other five groups, is
        /// overwritten by RefreshUI when a view is supplied.
        /// </summary>
        private GroupBox grpDisplay;
        private PictureBox picDisplay;
        /// <summary>
        /// Each operator page group holds five selectors: display mode, three lines and bargraph.
        /// The Enabled state of the line and bargraph selectors is driven only by the page's
        /// DisplayModeNChanged handler.
        /// </summary>
        private GroupBox grpOperatePage2;
        private DTGLblCmbUnit cboDisplayModeOP2;
        private DTGLblCmbUnit cbo1stLineOP2;
        private DTGLblCmbUnit cbo2ndLineOP2;
        private DTGLblCmbUnit cbo3rdLineOP2;
        private GroupBox grpDisplaySettings;
        private DTGLblCmbUnit cboLanguage;
        /// <summary>
        /// The contrast field is a text unit, not a combo, so it is set up by hand in
        /// InitializeComponent rather than through InitializeCombo. InitializeSize does not touch
        /// it, but its TextWidth is also COMBOWIDTH.
        /// </summary>
        private DTGLabelTextUnit txtContrast;
        private GroupBox grpOperatePage1;
        private DTGLblCmbUnit cboDisplayModeOP1;
        private DTGLblCmbUnit cbo1stLineOP1;
        private DTGLblCmbUnit cbo3rdLineOP1;
        private GroupBox grpOperatePage3;
        private DTGLblCmbUnit cboDisplayModeOP3;
        private DTGLblCmbUnit cbo1stLineOP3;
        private DTGLblCmbUnit cbo2ndLineOP3;
        private DTGLblCmbUnit cbo3rdLineOP3;
        private DTGLblCmbUnit cbo2ndLineOP1;
        private GroupBox grpOperatePage4;
        /// <summary>
        /// Spelled with a lower-case p, unlike the other page selectors. The name string passed to
        /// InitializeCombo uses the same spelling.
        /// </summary>
        private DTGLblCmbUnit cboDisplayModeOp4;
        private DTGLblCmbUnit cbo1stLineOP4;
        private DTGLblCmbUnit cbo2ndLineOP4;
        private DTGLblCmbUnit cbo3rdLineOP4;
        /// <summary>
        /// The four display settings selectors and cboLanguage are bound to their own items, but
        /// NotifyChanged switches only on the display mode names, so their changes cause no
        /// reaction in this class.
        /// </summary>
        private DTGLblCmbUnit cboAutoscroll;
        private DTGLblCmbUnit cboDateTimeFormat;
        private DTGLblCmbUnit cboFlowrateFormat;
        private DTGLblCmbUnit cboVolumeFormat;
        /// <summary>
        /// No code here sets the bargraph selectors' Enabled state before the first display mode
        /// notification. Until then they keep the state InitializeComponent leaves them in.
        /// </summary>
        private DTGLblCmbUnit cboBargraphOP1;
        private DTGLblCmbUnit cboBargraphOP2;
        private DTGLblCmbUnit cboBargraphOP3;
        private DTGLblCmbUnit cboBargraphOP4;

        /// <summary>
        /// Shared debugger instance used for all error logging on this page.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Checked for null in Dispose before it is released.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeSize must follow InitializeComponent, because it touches the controls created
        /// there.
        /// </summary>
        public Display()
        {
            // Creates all controls, binds each selector to its item name and lays out the groups.
            this.InitializeComponent();
            // InitializeCombo already sets every combo to COMBOWIDTH, so for the 25 selectors this
            // call reapplies the same width.
            this.InitializeSize();
        }

        /// <summary>
        /// No cleanup happens here. Controls are released through Dispose, and registered items are
        /// not unregistered by this method.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult._OK;
        }

        /// <summary>
        /// The view keeps no visible or hidden state of its own, so there is nothing to undo.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult._OK;
        }

        /// <summary>
        /// Called by the applet item manager when a registered item changes. Only the four display
        /// mode items need a reaction here. Any other known item falls through the switch and
        /// returns _OK unchanged. An unknown handle returns an error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Looks the handle up only among the items held by the wrapper created in
                // SetAppletItemManagRef.
                var item = this._dtgItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult._ERROR_UNKNOWN;
                }
                // Item names are compared exactly. They must match the strings registered in
                // SetAppletItemManagRef and the ObjectNameCombo values given to the display mode
                // selectors.
                switch (item.ItemName)
                {
                    case "displayMode_1":
                        // Notifications may arrive off the UI thread, and control Enabled state
                        // must only be changed on the thread that owns the control. BeginInvoke
                        // queues the update and returns at once. So _OK is reported before the
                        // selectors have actually changed.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(this.DispayMode1Changed));
                        }
                        else
                        {
                            // On the UI thread the handler runs at once, so here the selectors are
                            // already updated when _OK is returned.
                            this.DispayMode1Changed();
                        }
                        break;

                    // Same dispatch as displayMode_1, sent to the page 2 handler.
                    case "displayMode_2":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(this.DisplayMode2Changed));
                        }
                        else
                        {
                            this.DisplayMode2Changed();
                        }
                        break;

                    // Same dispatch for page 3.
                    case "displayMode_3":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(this.DisplayMode3Changed));
                        }
                        else
                        {
                            this.DisplayMode3Changed();
                        }
                        break;

                    // Same dispatch for page 4.
                    case "displayMode_4":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(this.DisplayMode4Changed));
                        }
                        else
                        {
                            this.DisplayMode4Changed();
                        }
                        break;
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Exception Occured in Input Output configuration : " + nullReferenceException.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Stack Trace :" + nullReferenceException.StackTrace);
                return ViewResult._ERROR_UNKNOWN;
            }
            catch (Exception exception)
            {
                // Also catches exceptions thrown by a handler called directly on the UI thread. A
                // handler queued through BeginInvoke runs later, outside this try, so its
                // exceptions are not caught here.
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Exception Occured in Input Output configuration : " + exception.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Stack Trace :" + exception.StackTrace);
                return ViewResult._ERROR_UNKNOWN;
            }

            // Reached for every known item, whether or not the switch acted on it.
            return ViewResult._OK;
        }

        /// <summary>
        /// Sets up the item wrapper for this view and registers the four display mode items, so
        /// that changes to them reach NotifyChanged. It must run before NotifyChanged, which
        /// dereferences _dtgItems.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Each call builds a fresh wrapper and replaces the one from any earlier call, so
                // later handle lookups in NotifyChanged use only the newest wrapper.
                this._dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Starts true and is only ever cleared. This lets all four registrations run
                // before one combined result is returned.
                bool res = true;

                if (null == this._dtgItems)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult._ERROR_UNKNOWN;
                }

                // The FDT items are registered first. If that fails, the method returns at once
                // and none of the display modes are registered.
                if (!this._dtgItems.RegisterFDTItems())
                    return ViewResult._ERROR_UNKNOWN;

                // Each display mode is registered even after an earlier one fails, so every
                // failure gets its own log line. res collects the outcome, and any single failure
                // makes the whole call return an error.
                if (null == this._dtgItems.Register(DataTypeId._FDT_DATATYPE_INT32,
                    "displayMode_1", false, DTGSVItemType._M_EDITABLE))
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR,
                        "Failed to RegisterdisplayMode_1");
                    res = false;
                }
                // Same registration for page 2. As for every item here, a null return counts as
                // failure.
                if (null == this._dtgItems.Register(DataTypeId._FDT_DATATYPE_INT32,
                    "displayMode_2", false, DTGSVItemType._M_EDITABLE))
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR,
                        "Failed to RegisterdisplayMode_2");
                    res = false;
                }
                // Same registration for page 3.
                if (null == this._dtgItems.Register(DataTypeId._FDT_DATATYPE_INT32,
                    "displayMode_3", false, DTGSVItemType._M_EDITABLE))
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR,
                        "Failed to RegisterdisplayMode_3");
                    res = false;
                }
                // Same registration for page 4.
                if (null == this._dtgItems.Register(DataTypeId._FDT_DATATYPE_INT32,
                    "displayMode_4", false, DTGSVItemType._M_EDITABLE))
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR,
                        "Failed to RegisterdisplayMode_4");
                    res = false;
                }
                // One failed registration out of four is enough to report an error. For example,
                // if displayMode_3 alone fails, three items are still registered but the call
                // returns _ERROR_UNKNOWN.
                if (res == false)
                    return ViewResult._ERROR_UNKNOWN;
                return ViewResult._OK;
            }
            catch (NullReferenceException nullReferenceException)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Exception Occured in Input Output configuration : " + nullReferenceException.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Stack Trace :" + nullReferenceException.StackTrace);
                return ViewResult._ERROR_UNKNOWN;
            }
            catch (ArgumentException argumentException)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Exception Occured in Input Output configuration : " + argumentException.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Stack Trace :" + argumentException.StackTrace);
                return ViewResult._ERROR_UNKNOWN;
            }
            catch (Exception exception)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Exception Occured in Input Output configuration : " + exception.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity._ERROR, "Stack Trace :" + exception.StackTrace);
                return ViewResult._ERROR_UNKNOWN;
            }
        }

        /// <summary>
        /// Like Hide and Destroy, this does no work and always succeeds.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult._OK;
        }

        /// <summary>
        /// Runs after InitializeComponent, so every selector, including ones placed by the
        /// designer, ends up with the same combo width.
        /// </summary>
        private void InitializeSize()
        {

            this.cbo1stLineOP1.ComboWidth = COMBOWIDTH;
            this.cbo1stLineOP2.ComboWidth = COMBOWIDTH;
            this.cbo1stLineOP3.ComboWidth = COMBOWIDTH;
            this.cbo2ndLineOP1.ComboWidth = COMBOWIDTH;
            this.cbo2ndLineOP2.ComboWidth = COMBOWIDTH;
            this.cbo2ndLineOP3.ComboWidth = COMBOWIDTH;
            this.cbo3rdLineOP1.ComboWidth = COMBOWIDTH;
            this.cbo3rdLineOP2.ComboWidth = COMBOWIDTH;
            this.cbo3rdLineOP3.ComboWidth = COMBOWIDTH;
            this.cbo1stLineOP4.ComboWidth = COMBOWIDTH;
            this.cbo2ndLineOP4.ComboWidth = COMBOWIDTH;
            this.cbo3rdLineOP4.ComboWidth = COMBOWIDTH;
            // The display settings selectors get the same width as the page selectors, so every
            // combo ends at x = 130 + 200 inside its 330-wide unit.
            this.cboAutoscroll.ComboWidth = COMBOWIDTH;
            this.cboDateTimeFormat.ComboWidth = COMBOWIDTH;
            this.cboDisplayModeOP1.ComboWidth = COMBOWIDTH;
            this.cboDisplayModeOP2.ComboWidth = COMBOWIDTH;
            this.cboDisplayModeOP3.ComboWidth = COMBOWIDTH;
            this.cboDisplayModeOp4.ComboWidth = COMBOWIDTH;
            this.cboFlowrateFormat.ComboWidth = COMBOWIDTH;
            this.cboLanguage.ComboWidth = COMBOWIDTH;
            this.cboVolumeFormat.ComboWidth = COMBOWIDTH;
            this.cboBargraphOP1.ComboWidth = COMBOWIDTH;
            this.cboBargraphOP2.ComboWidth = COMBOWIDTH;
            this.cboBargraphOP3.ComboWidth = COMBOWIDTH;
            this.cboBargraphOP4.ComboWidth = COMBOWIDTH;
        }

        /// <summary>
        /// Page 1 handler. Reads the mode back through DTMHelper by item name rather than from the
        /// notified item, so it works both when called directly and when queued through
        /// BeginInvoke. Unlike pages 2 to 4, it only ever changes the 2nd and 3rd line selectors,
        /// never the 1st. A mode value not listed in the switch leaves the line selectors as they
        /// were.
        /// </summary>
        private void DispayMode1Changed()
        {
            // The value is compared against eDisplayMode constants. Page 1 has no NOT_ENABLED
            // case, so for that value the line selectors keep their state and only the bargraph
            // selector is switched off.
            int displayMode = DTMHelper.GetUIntObjectValue("displayMode_1", false);

            switch (displayMode)
            {
                // Two-line modes, for example TAG_2_LINES: the 2nd line is enabled, the 3rd line
                // is disabled, and the bargraph check below enables the bargraph selector.
                case eDisplayMode.SAMPLE_CYCLE_TIME_2_LINES:
                case eDisplayMode.TAG_2_LINES:
                    this.cbo2ndLineOP1.Enabled = true;
                    this.cbo3rdLineOP1.Enabled = false;
                    break;

                // All three lines are used, and the bargraph selector is disabled below because
                // this mode is not in its list.
                case eDisplayMode.SAMPLE_CYCLE_TIME_3_LINES:
                    this.cbo2ndLineOP1.Enabled = true;
                    this.cbo3rdLineOP1.Enabled = true;
                    break;

                // Modes that show at most one configurable line. For example, BARGRAPH disables
                // the 2nd and 3rd lines here, and the check below also disables the bargraph
                // selector.
                case eDisplayMode.BLANK:
                case eDisplayMode.BARGRAPH:
                case eDisplayMode.TAG_ONLY:
                case eDisplayMode.SAMPLE_CYCLE_TIME_1_LINE:
                    this.cbo2ndLineOP1.Enabled = false;
                    this.cbo3rdLineOP1.Enabled = false;
                    break;
            }

            // The bargraph selector is enabled only for TAG_ONLY, BLANK and TAG_2_LINES. Every
            // other mode, including BARGRAPH itself and unlisted values, disables it, so this
            // check runs after the switch whatever the switch did.
            if (displayMode == eDisplayMode.TAG_ONLY ||
                displayMode == eDisplayMode.BLANK ||
                displayMode == eDisplayMode.TAG_2_LINES)
            {
                this.cboBargraphOP1.Enabled = true;
            }
            else
            {
                this.cboBargraphOP1.Enabled = false;
            }
        }

        /// <summary>
        /// Page 2 handler. Same rules as page 1, plus NOT_ENABLED, which disables all three line
        /// selectors. The bargraph selector is then also disabled, because NOT_ENABLED is not in
        /// the bargraph list below.
        /// </summary>
        private void DisplayMode2Changed()
        {
            // Read fresh by item name, so a queued call always sees the current value rather than
            // the value at notification time.
            int displayMode = DTMHelper.GetUIntObjectValue("displayMode_2", false);

            switch (displayMode)
            {
                // The 1st line is set to true in every listed case except NOT_ENABLED. This
                // re-enables it after a NOT_ENABLED mode has switched it off.
                case eDisplayMode.SAMPLE_CYCLE_TIME_2_LINES:
                case eDisplayMode.TAG_2_LINES:
                    this.cbo2ndLineOP2.Enabled = true;
                    this.cbo3rdLineOP2.Enabled = false;
                    this.cbo1stLineOP2.Enabled = true;
                    break;

                case eDisplayMode.SAMPLE_CYCLE_TIME_3_LINES:
                    this.cbo2ndLineOP2.Enabled = true;
                    this.cbo3rdLineOP2.Enabled = true;
                    this.cbo1stLineOP2.Enabled = true;
                    break;

                case eDisplayMode.BLANK:
                case eDisplayMode.BARGRAPH:
                case eDisplayMode.TAG_ONLY:
                case eDisplayMode.SAMPLE_CYCLE_TIME_1_LINE:
                    this.cbo2ndLineOP2.Enabled = false;
                    this.cbo3rdLineOP2.Enabled = false;
                    this.cbo1stLineOP2.Enabled = true;
                    break;

                // The only case that disables the 1st line. All other listed modes keep it
                // enabled.
                case eDisplayMode.NOT_ENABLED:
                    this.cbo1stLineOP2.Enabled = false;
                    this.cbo2ndLineOP2.Enabled = false;
                    this.cbo3rdLineOP2.Enabled = false;
                    break;
            }

            // Worked case: with NOT_ENABLED the switch disables all three lines, and this check
            // disables the bargraph too, so the whole page is locked except its display mode
            // selector.
            if (displayMode == eDisplayMode.TAG_ONLY ||
                displayMode == eDisplayMode.BLANK ||
                displayMode == eDisplayMode.TAG_2_LINES)
            {
                this.cboBargraphOP2.Enabled = true;
            }
            else
            {
                this.cboBargraphOP2.Enabled = false;
            }

        }

        /// <summary>
        /// Page 3 handler. Same mapping as page 2, applied to the page 3 selectors.
        /// </summary>
        private void DisplayMode3Changed()
        {
            // Reads the page 3 mode the same way as page 2.
            int displayMode = DTMHelper.GetUIntObjectValue("displayMode_3", false);

            switch (displayMode)
            {
                case eDisplayMode.SAMPLE_CYCLE_TIME_2_LINES:
                case eDisplayMode.TAG_2_LINES:
                    this.cbo2ndLineOP3.Enabled = true;
                    this.cbo3rdLineOP3.Enabled = false;
                    this.cbo1stLineOP3.Enabled = true;
                    break;

                case eDisplayMode.SAMPLE_CYCLE_TIME_3_LINES:
                    this.cbo2ndLineOP3.Enabled = true;
                    this.cbo3rdLineOP3.Enabled = true;
                    this.cbo1stLineOP3.Enabled = true;
                    break;

                case eDisplayMode.BLANK:
                case eDisplayMode.BARGRAPH:
                case eDisplayMode.TAG_ONLY:
                case eDisplayMode.SAMPLE_CYCLE_TIME_1_LINE:
                    this.cbo2ndLineOP3.Enabled = false;
                    this.cbo3rdLineOP3.Enabled = false;
                    this.cbo1stLineOP3.Enabled = true;
                    break;

                case eDisplayMode.NOT_ENABLED:
                    this.cbo1stLineOP3.Enabled = false;
                    this.cbo2ndLineOP3.Enabled = false;
                    this.cbo3rdLineOP3.Enabled = false;
                    break;
            }

            if (displayMode == eDisplayMode.TAG_ONLY ||
                displayMode == eDisplayMode.BLANK ||
                displayMode == eDisplayMode.TAG_2_LINES)
            {
                this.cboBargraphOP3.Enabled = true;
            }
            else
            {
                this.cboBargraphOP3.Enabled = false;
            }
        }

        /// <summary>
        /// Page 4 handler. Same mapping as page 2, applied to the page 4 selectors.
        /// </summary>
        private void DisplayMode4Changed()
        {
            // Reads the page 4 mode the same way as page 2.
            int displayMode = DTMHelper.GetUIntObjectValue("displayMode_4", false);

            switch (displayMode)
            {
                case eDisplayMode.SAMPLE_CYCLE_TIME_2_LINES:
                case eDisplayMode.TAG_2_LINES:
                    this.cbo2ndLineOP4.Enabled = true;
                    this.cbo3rdLineOP4.Enabled = false;
                    this.cbo1stLineOP4.Enabled = true;
                    break;

                case eDisplayMode.SAMPLE_CYCLE_TIME_3_LINES:
                    this.cbo2ndLineOP4.Enabled = true;
                    this.cbo3rdLineOP4.Enabled = true;
                    this.cbo1stLineOP4.Enabled = true;
                    break;

                case eDisplayMode.BLANK:
                case eDisplayMode.BARGRAPH:
                case eDisplayMode.TAG_ONLY:
                case eDisplayMode.SAMPLE_CYCLE_TIME_1_LINE:
                    this.cbo2ndLineOP4.Enabled = false;
                    this.cbo3rdLineOP4.Enabled = false;
                    this.cbo1stLineOP4.Enabled = true;
                    break;

                case eDisplayMode.NOT_ENABLED:
                    this.cbo1stLineOP4.Enabled = false;
                    this.cbo2ndLineOP4.Enabled = false;
                    this.cbo3rdLineOP4.Enabled = false;
                    break;

            }

            if (displayMode == eDisplayMode.TAG_ONLY ||
                displayMode == eDisplayMode.BLANK ||
                displayMode == eDisplayMode.TAG_2_LINES)
            {
                this.cboBargraphOP4.Enabled = true;
            }
            else
            {
                this.cboBargraphOP4.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the design-time English group captions with localized resource strings. With a
        /// null view the captions stay as set in InitializeComponent. The selectors carry their own
        /// LabelTextId values and are not relabelled here.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // With a view, all six group captions are replaced in one pass. Each value returned by
            // LoadResString is assigned as it comes.
            if(objAlwaysView != null)
            {
                this.grpDisplay.Text                          = objAlwaysView.LoadResString("DISPLAY");
                this.grpDisplaySettings.Text                  = objAlwaysView.LoadResString("DISPLAYSETTINGS");
                this.grpOperatePage1.Text                     = objAlwaysView.LoadResString("OPERATEPAGE1");
                this.grpOperatePage2.Text                     = objAlwaysView.LoadResString("OPERATEPAGE2");
                this.grpOperatePage3.Text                     = objAlwaysView.LoadResString("OPERATEPAGE3");
                this.grpOperatePage4.Text                     = objAlwaysView.LoadResString("OPERATEPAGE4");
            }
        }

        /// <summary>
        /// Standard designer dispose. Only components is released here. The child controls are
        /// disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The child controls added to the group boxes and to this control are not released
            // here; base.Dispose handles them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the layout and behaviour shared by all selectors on this page. objectName ties
        /// the combo to the device item of that name, so it must match the item name exactly. For
        /// example, "displayMode_2" is the same name that NotifyChanged switches on.
        /// </summary>
        private static void InitializeCombo(DTGLblCmbUnit combo, string name, string captionLabel, string labelTextId,
            string objectName, Point location, int tabIndex)
        {
            // Every selector gets the same label and unit alignment, so labels line up down each
            // column.
            combo.AlignmentLabel = ContentAlignment.MiddleLeft;
            combo.AlignmentUnit = ContentAlignment.MiddleLeft;
            // Suggest-append auto-completion works from the combo's own list items, which fits the
            // DropDownList style set below.
            combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            combo.BackColorControl = SystemColors.Window;
            combo.CaptionLabel = captionLabel;
            combo.CaptionUnit = null;
            combo.ComboWidth = COMBOWIDTH;
            combo.CycleTimeCombo = 0;
            // Starts unbound, with no data source or format info. The list is filled through the
            // item binding given by objectName.
            combo.DataSource = null;
            combo.DrawMode = DrawMode.Normal;
            combo.DropDownHeight = 106;
            // DropDownList limits the user to the listed values. Free text cannot be entered.
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.DropDownWidth = 100;
            combo.Editable = true;
            combo.FlatStyle = FlatStyle.Standard;
            combo.FormatInfo = null;
            combo.FormattingEnabled = true;
            combo.IntegralHeight = true;
            combo.ItemHeight = 13;
            combo.LabelTextId = labelTextId;
            // Label at 0 with width 100, combo at 130 with width COMBOWIDTH. 130 + 200 = 330,
            // which is the control width set below. The unit slot at 336 lies past that width, and
            // the unit is hidden.
            combo.LeftCombo = 130;
            combo.LeftLabel = 0;
            combo.LeftUnit = 336;
            combo.Location = location;
            combo.Margin = new Padding(0);
            // Eight visible items of height 13 roughly match the drop-down height of 106 set
            // above.
            combo.MaxDropDownItems = 8;
            combo.MaxLength = 0;
            combo.Name = name;
            // Empty unit object name: the unit part has no item behind it, in line with its hidden
            // state below.
            combo.ObjectNameCombo = objectName;
            combo.ObjectNameUnit = "";
            combo.RegisterStatusCombo = false;
            combo.RegisterStatusUnit = false;
            // Starts with no selection. Items and the current value are expected to come through
            // the item binding rather than from here.
            combo.SelectedIndex = -1;
            combo.SelectedItem = null;
            combo.SelectedValue = null;
            combo.SetIcon = ComboParameterIcon._NONE;
            combo.ShowIcon = true;
            // The height of 21 fits one combo row. Rows inside a page group sit about 28 pixels
            // apart, for example at y 16, 44 and 72.
            combo.Size = new Size(330, 21);
            combo.Sorted = false;
            combo.SuppressResize = true;
            combo.TabIndex = tabIndex;
            // Every selector and the contrast box carry the same Tag "1".
            combo.Tag = "1";
            combo.ToolTipIcon = null;
            combo.ToolTipText = "";
            combo.UnitTextId = "";
            // Only the label and the combo are shown. The unit slot keeps its position and width
            // but stays invisible.
            combo.VisibleLabel = true;
            combo.VisibleUnit = false;
            combo.WidthLabel = 100;
            combo.WidthUnit = 29;
        }

        /// <summary>
        /// Builds every control and places the groups: display picture and settings at the top (y
        /// 15), then pages 1 to 4 at y 261, 372, 484 and 594. Each page puts display mode, 1st line
        /// and bargraph in the left column (x 6) and the 2nd and 3rd lines in the right column (x
        /// 373). Tab indices only order controls within their own group, so equal values in
        /// different groups do not clash. The English captions set here are defaults that RefreshUI
        /// can replace, and the picture image comes from the resource "picDisplay.Image".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Display));
            this.grpDisplay = new GroupBox();
            this.picDisplay = new PictureBox();
            this.grpOperatePage2 = new GroupBox();
            this.cboBargraphOP2 = new DTGLblCmbUnit();
            this.cboDisplayModeOP2 = new DTGLblCmbUnit();
            this.cbo1stLineOP2 = new DTGLblCmbUnit();
            this.cbo2ndLineOP2 = new DTGLblCmbUnit();
            this.cbo3rdLineOP2 = new DTGLblCmbUnit();
            this.grpDisplaySettings = new GroupBox();
            this.cboAutoscroll = new DTGLblCmbUnit();
            this.cboDateTimeFormat = new DTGLblCmbUnit();
            this.cboFlowrateFormat = new DTGLblCmbUnit();
            this.cboVolumeFormat = new DTGLblCmbUnit();
            this.cboLanguage = new DTGLblCmbUnit();
            this.txtContrast = new DTGLabelTextUnit();
            this.grpOperatePage1 = new GroupBox();
            this.cboBargraphOP1 = new DTGLblCmbUnit();
            this.cbo2ndLineOP1 = new DTGLblCmbUnit();
            this.cboDisplayModeOP1 = new DTGLblCmbUnit();
            this.cbo1stLineOP1 = new DTGLblCmbUnit();
            this.cbo3rdLineOP1 = new DTGLblCmbUnit();
            this.grpOperatePage3 = new GroupBox();
            this.cboBargraphOP3 = new DTGLblCmbUnit();
            this.cboDisplayModeOP3 = new DTGLblCmbUnit();
            this.cbo1stLineOP3 = new DTGLblCmbUnit();
            this.cbo2ndLineOP3 = new DTGLblCmbUnit();
            this.cbo3rdLineOP3 = new DTGLblCmbUnit();
            this.grpOperatePage4 = new GroupBox();
            this.cboBargraphOP4 = new DTGLblCmbUnit();
            this.cboDisplayModeOp4 = new DTGLblCmbUnit();
            this.cbo1stLineOP4 = new DTGLblCmbUnit();
            this.cbo2ndLineOP4 = new DTGLblCmbUnit();
            this.cbo3rdLineOP4 = new DTGLblCmbUnit();
            this.grpDisplay.SuspendLayout();
            ((ISupportInitialize)(this.picDisplay)).BeginInit();
            this.grpOperatePage2.SuspendLayout();
            this.grpDisplaySettings.SuspendLayout();
            this.grpOperatePage1.SuspendLayout();
            this.grpOperatePage3.SuspendLayout();
            this.grpOperatePage4.SuspendLayout();
            this.SuspendLayout();
            //
            // grpDisplay
            //
            this.grpDisplay.Controls.Add(this.picDisplay);
            this.grpDisplay.Location = new Point(15, 15);
            this.grpDisplay.Margin = new Padding(0);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new Size(200, 243);
            this.grpDisplay.TabIndex = 10;
            this.grpDisplay.TabStop = false;
            this.grpDisplay.Text = "Display";
            //
            // picDisplay
            //
            this.picDisplay.BackgroundImageLayout = ImageLayout.None;
            this.picDisplay.Image = (Image)resources.GetObject("picDisplay.Image");
            this.picDisplay.InitialImage = null;
            this.picDisplay.Location = new Point(7, 13);
            this.picDisplay.Margin = new Padding(0);
            this.picDisplay.Name = "picDisplay";
            this.picDisplay.Size = new Size(187, 217);
            this.picDisplay.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picDisplay.TabIndex = 0;
            this.picDisplay.TabStop = false;
            //
            // grpOperatePage2
            //
            this.grpOperatePage2.Controls.Add(this.cboBargraphOP2);
            this.grpOperatePage2.Controls.Add(this.cboDisplayModeOP2);
            this.grpOperatePage2.Controls.Add(this.cbo1stLineOP2);
            this.grpOperatePage2.Controls.Add(this.cbo2ndLineOP2);
            this.grpOperatePage2.Controls.Add(this.cbo3rdLineOP2);
            this.grpOperatePage2.Location = new Point(15, 372);
            this.grpOperatePage2.Margin = new Padding(0);
            this.grpOperatePage2.Name = "grpOperatePage2";
            this.grpOperatePage2.Size = new Size(711, 109);
            this.grpOperatePage2.TabIndex = 8;
            this.grpOperatePage2.TabStop = false;
            this.grpOperatePage2.Text = "Operator Page 2";
            InitializeCombo(this.cboBargraphOP2, "cboBargraphOP2", "Bargraph", "BARGRAPH", "mainOperatorView_2_bargraph", new Point(6, 72), 13);
            InitializeCombo(this.cboDisplayModeOP2, "cboDisplayModeOP2", "Display Mode", "DISPLAYMODE", "displayMode_2", new Point(6, 16), 9);
            InitializeCombo(this.cbo1stLineOP2, "cbo1stLineOP2", "1st Line", "1STLINE", "mainOperatorView_2_1", new Point(6, 44), 11);
            InitializeCombo(this.cbo2ndLineOP2, "cbo2ndLineOP2", "2nd Line", "2NDLINE", "mainOperatorView_2_2", new Point(373, 15), 10);
            InitializeCombo(this.cbo3rdLineOP2, "cbo3rdLineOP2", "3rd Line", "3RDLINE", "mainOperatorView_2_3", new Point(373, 43), 12);
            //
            // grpDisplaySettings
            //
            this.grpDisplaySettings.Controls.Add(this.cboAutoscroll);
            this.grpDisplaySettings.Controls.Add(this.cboDateTimeFormat);
            this.grpDisplaySettings.Controls.Add(this.cboFlowrateFormat);
            this.grpDisplaySettings.Controls.Add(this.cboVolumeFormat);
            this.grpDisplaySettings.Controls.Add(this.cboLanguage);
            this.grpDisplaySettings.Controls.Add(this.txtContrast);
            this.grpDisplaySettings.Location = new Point(219, 15);
            this.grpDisplaySettings.Margin = new Padding(0);
            this.grpDisplaySettings.Name = "grpDisplaySettings";
            this.grpDisplaySettings.Padding = new Padding(0);
            this.grpDisplaySettings.Size = new Size(507, 243);
            this.grpDisplaySettings.TabIndex = 6;
            this.grpDisplaySettings.TabStop = false;
            this.grpDisplaySettings.Text = "Display Settings";
            InitializeCombo(this.cboAutoscroll, "cboAutoscroll", "Autoscroll", "AUTOSCROLL", "autoscrollEnable", new Point(5, 70), 5);
            InitializeCombo(this.cboDateTimeFormat, "cboDateTimeFormat", "Date/Time Format", "DATETIMEFORMAT", "DateFormat", new Point(5, 157), 4);
            InitializeCombo(this.cboFlowrateFormat, "cboFlowrateFormat", "Flowrate Format", "FLOWRATEFORMAT", "customDP_1", new Point(5, 98), 3);
            InitializeCombo(this.cboVolumeFormat, "cboVolumeFormat", "Volume Format", "VOLUMEFORMAT", "customDP_2", new Point(5, 128), 2);
            InitializeCombo(this.cboLanguage, "cboLanguage", "Language", "LANGUAGE", "language", new Point(5, 15), 0);
            //
            // txtContrast
            //
            this.txtContrast.AcceptsReturn = false;
            this.txtContrast.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtContrast.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtContrast.AutoCompleteMode = AutoCompleteMode.None;
            this.txtContrast.AutoCompleteSource = AutoCompleteSource.None;
            this.txtContrast.AutoSize = true;
            this.txtContrast.BackColorControl = SystemColors.Window;
            this.txtContrast.BorderStyle = BorderStyle.Fixed3D;
            this.txtContrast.CaptionLabel = "Contrast";
            this.txtContrast.CaptionUnit = "%";
            this.txtContrast.CharacterCasing = CharacterCasing.Normal;
            this.txtContrast.CycleTimeText = 0;
            this.txtContrast.CycleTimeUnit = 0;
            this.txtContrast.HideSelection = true;
            this.txtContrast.ImeMode = ImeMode.NoControl;
            this.txtContrast.LabelTextId = "CONTRAST";
            this.txtContrast.LeftLabel = 0;
            this.txtContrast.LeftText = 130;
            this.txtContrast.LeftUnit = 336;
            this.txtContrast.Lines = new string[0];
            this.txtContrast.Location = new Point(5, 44);
            this.txtContrast.Margin = new Padding(0);
            this.txtContrast.MaxLength = 32767;
            this.txtContrast.MaxLimt = "";
            this.txtContrast.MinLimt = "";
            this.txtContrast.Multiline = false;
            this.txtContrast.Name = "txtContrast";
            this.txtContrast.ObjectNameDispVal = "";
            this.txtContrast.ObjectNameText = "contrast";
            this.txtContrast.ObjectNameUnit = "";
            this.txtContrast.PasswordChar = '\0';
            this.txtContrast.ReadOnly = false;
            this.txtContrast.RegisterStatusText = false;
            this.txtContrast.RegisterStatusUnit = false;
            this.txtContrast.ScrollBars = ScrollBars.None;
            this.txtContrast.SetIcon = ParameterIcon._NONE;
            this.txtContrast.SetPrecision = 0;
            this.txtContrast.ShowIcon = true;
            this.txtContrast.Size = new Size(356, 20);
            this.txtContrast.SuppressResize = true;
            this.txtContrast.TabIndex = 1;
            this.txtContrast.Tag = "1";
            this.txtContrast.TextAlign = HorizontalAlignment.Right;
            this.txtContrast.TextWidth = COMBOWIDTH;
            this.txtContrast.ToolTipIcon = null;
            this.txtContrast.ToolTipText = "0…100";
            this.txtContrast.UnitTextId = "PERCENTAGE";
            this.txtContrast.UseSystemPasswordChar = false;
            this.txtContrast.VisibleLabel = true;
            this.txtContrast.VisibleUnit = true;
            this.txtContrast.WidthLabel = 100;
            this.txtContrast.WidthUnit = 20;
            this.txtContrast.WordWrap = true;
            //
            // grpOperatePage1
            //
            this.grpOperatePage1.Controls.Add(this.cboBargraphOP1);
            this.grpOperatePage1.Controls.Add(this.cbo2ndLineOP1);
            this.grpOperatePage1.Controls.Add(this.cboDisplayModeOP1);
            this.grpOperatePage1.Controls.Add(this.cbo1stLineOP1);
            this.grpOperatePage1.Controls.Add(this.cbo3rdLineOP1);
            this.grpOperatePage1.Location = new Point(15, 261);
            this.grpOperatePage1.Margin = new Padding(0);
            this.grpOperatePage1.Name = "grpOperatePage1";
            this.grpOperatePage1.Size = new Size(711, 109);
            this.grpOperatePage1.TabIndex = 7;
            this.grpOperatePage1.TabStop = false;
            this.grpOperatePage1.Text = "Operator Page 1";
            InitializeCombo(this.cboBargraphOP1, "cboBargraphOP1", "Bargraph", "BARGRAPH", "mainOperatorView_1_bargraph", new Point(6, 74), 10);
            InitializeCombo(this.cbo2ndLineOP1, "cbo2ndLineOP1", "2nd Line", "2NDLINE", "mainOperatorView_1_2", new Point(373, 16), 9);
            InitializeCombo(this.cboDisplayModeOP1, "cboDisplayModeOP1", "Display Mode", "DISPLAYMODE", "displayMode_1", new Point(6, 16), 5);
            InitializeCombo(this.cbo1stLineOP1, "cbo1stLineOP1", "1st Line", "1STLINE", "mainOperatorView_1_1", new Point(6, 44), 7);
            InitializeCombo(this.cbo3rdLineOP1, "cbo3rdLineOP1", "3rd Line", "3RDLINE", "mainOperatorView_1_3", new Point(373, 45), 8);
            //
            // grpOperatePage3
            //
            this.grpOperatePage3.Controls.Add(this.cboBargraphOP3);
            this.grpOperatePage3.Controls.Add(this.cboDisplayModeOP3);
            this.grpOperatePage3.Controls.Add(this.cbo1stLineOP3);
            this.grpOperatePage3.Controls.Add(this.cbo2ndLineOP3);
            this.grpOperatePage3.Controls.Add(this.cbo3rdLineOP3);
            this.grpOperatePage3.Location = new Point(15, 484);
            this.grpOperatePage3.Margin = new Padding(0);
            this.grpOperatePage3.Name = "grpOperatePage3";
            this.grpOperatePage3.Size = new Size(711, 108);
            this.grpOperatePage3.TabIndex = 9;
            this.grpOperatePage3.TabStop = false;
            this.grpOperatePage3.Text = "Operator Page 3";
            InitializeCombo(this.cboBargraphOP3, "cboBargraphOP3", "Bargraph", "BARGRAPH", "mainOperatorView_3_bargraph", new Point(6, 73), 17);
            InitializeCombo(this.cboDisplayModeOP3, "cboDisplayModeOP3", "Display Mode", "DISPLAYMODE", "displayMode_3", new Point(6, 16), 13);
            InitializeCombo(this.cbo1stLineOP3, "cbo1stLineOP3", "1st Line", "1STLINE", "mainOperatorView_3_1", new Point(6, 44), 15);
            InitializeCombo(this.cbo2ndLineOP3, "cbo2ndLineOP3", "2nd Line", "2NDLINE", "mainOperatorView_3_2", new Point(373, 15), 14);
            InitializeCombo(this.cbo3rdLineOP3, "cbo3rdLineOP3", "3rd Line", "3RDLINE", "mainOperatorView_3_3", new Point(373, 44), 16);
            //
            // grpOperatePage4
            //
            this.grpOperatePage4.Controls.Add(this.cboBargraphOP4);
            this.grpOperatePage4.Controls.Add(this.cboDisplayModeOp4);
            this.grpOperatePage4.Controls.Add(this.cbo1stLineOP4);
            this.grpOperatePage4.Controls.Add(this.cbo2ndLineOP4);
            this.grpOperatePage4.Controls.Add(this.cbo3rdLineOP4);
            this.grpOperatePage4.Location = new Point(15, 594);
            this.grpOperatePage4.Margin = new Padding(0);
            this.grpOperatePage4.Name = "grpOperatePage4";
            this.grpOperatePage4.Size = new Size(711, 110);
            this.grpOperatePage4.TabIndex = 11;
            this.grpOperatePage4.TabStop = false;
            this.grpOperatePage4.Text = "Operator Page 4";
            InitializeCombo(this.cboBargraphOP4, "cboBargraphOP4", "Bargraph", "BARGRAPH", "mainOperatorView_4_bargraph", new Point(6, 73), 18);
            InitializeCombo(this.cboDisplayModeOp4, "cboDisplayModeOp4", "Display Mode", "DISPLAYMODE", "displayMode_4", new Point(6, 16), 13);
            InitializeCombo(this.cbo1stLineOP4, "cbo1stLineOP4", "1st Line", "1STLINE", "mainOperatorView_4_1", new Point(6, 44), 15);
            InitializeCombo(this.cbo2ndLineOP4, "cbo2ndLineOP4", "2nd Line", "2NDLINE", "mainOperatorView_4_2", new Point(373, 15), 14);
            InitializeCombo(this.cbo3rdLineOP4, "cbo3rdLineOP4", "3rd Line", "3RDLINE", "mainOperatorView_4_3", new Point(373, 44), 16);
            //
            // Display
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new Size(20, 20);
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOperatePage4);
            this.Controls.Add(this.grpDisplay);
            this.Controls.Add(this.grpOperatePage2);
            this.Controls.Add(this.grpDisplaySettings);
            this.Controls.Add(this.grpOperatePage1);
            this.Controls.Add(this.grpOperatePage3);
            this.Name = "Display";
            this.Size = new Size(747, 732);
            this.grpDisplay.ResumeLayout(false);
            ((ISupportInitialize)(this.picDisplay)).EndInit();
            this.grpOperatePage2.ResumeLayout(false);
            this.grpDisplaySettings.ResumeLayout(false);
            this.grpDisplaySettings.PerformLayout();
            this.grpOperatePage1.ResumeLayout(false);
            this.grpOperatePage3.ResumeLayout(false);
            this.grpOperatePage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
