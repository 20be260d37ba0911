/*
 * Shows the live value of one named applet item in a WinForms label and formats it from the item's
 * data-type description. Enumerated values are mapped to resource text, format-string items go
 * through string.Format, and numeric items are converted to the current culture. DTGLabel owns one
 * DTGLabelView. Register creates the view, gives it the control through SetControlRef and
 * registers it with the applet item manager. The view then turns NotifyChanged callbacks into
 * Caption updates and lock-state changes into Enabled updates, marshalling both onto the UI
 * thread. UnRegister tears the view down, and Register always unregisters an existing view before
 * making a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Links the applet item manager to one DTGLabel. It keeps the item handles obtained at
    /// registration and the display format of the shown item, and turns change notifications into
    /// caption text.
    /// </summary>
    internal sealed class DTGLabelView : IView
    {
        /// <summary>
        /// Display format of the item, filled by RegisterItemLabel from GetObjectDataTypeInfo.
        /// enmDataTypeText stays undefined until then, so no numeric conversion runs.
        /// </summary>
        private FormatId enmFormatLabel;
        private DataTypeId enmDataTypeText = DataTypeId.undefined;
        private string strFormatData = string.Empty;

        /// <summary>
        /// Handle of this view, given to the manager in SetAppletItemManagRef and passed back on
        /// every item registration and unregistration.
        /// </summary>
        private int intMylViewHandle;
        private int intMylItemLabelHandle;
        private DTGLabel objControl = null;
        internal IAppletItemManager objAppletItemManager = null;

        /// <summary>
        /// Country code and culture default to LCID 1033 (English, United States) and are kept when
        /// reading the CountryCode item fails. These are internal because
        /// DTGLabel.RefreshResourceString reads and replaces them directly.
        /// </summary>
        internal int intPrivCountryCodeHdl;
        internal int intCountryCode = 1033;
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        /// <summary>
        /// Handle and current value of the private lock item; DTGLabel.Enable reads blnFDTLock to
        /// decide whether the control is enabled.
        /// </summary>
        private int intFDTLockHandle;
        internal bool blnFDTLock;

        #region IView Members

        /// <summary>
        /// Only drops references; it does not unregister the view or its items from the manager.
        /// </summary>
        ViewResult IView.Destroy()
        {
            objControl = null;
            objCurrentCultureInfo = null;
            objAppletItemManager = null;
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Acts only on a non-shadow change of the label item or on any change of the lock item;
        /// other handles fall through and return OK with no effect. Enum example: raw value "2"
        /// with enumeration data {2: "ID_RUN"} sets the caption to the resource text for "ID_RUN";
        /// a key that is not in the data keeps "2".
        /// </summary>
        ViewResult IView.NotifyChanged(int iAppletItemHandle, bool bShadowValue, int iStateInfo, int iUserlong)
        {
            GeneralCodes enmResult = GeneralCodes.NotOK;
            string strValue = string.Empty;
            Dictionary<int, string> dicEnumData = new Dictionary<int, string>();

            try
            {
                if (intMylItemLabelHandle == iAppletItemHandle && bShadowValue != true)	//got the value from parameter
                {
                    // The read result is OR-ed with the enumeration lookup, so the mapping runs
                    // only when the combined code equals OK_V_NONE.
                    enmResult = objAppletItemManager.fncGetAsString(intMylItemLabelHandle, ref strValue, false);
                    IDDManager objDDManager = objAppletItemManager.DDManagInst;

                    switch (enmFormatLabel)
                    {
                        case FormatId.ENUM:
                            string ErrStr = string.Empty;
                            enmResult = enmResult | objDDManager.GetEnumerationData(strFormatData, out ErrStr, out dicEnumData);

                            if (enmResult == GeneralCodes.OK_V_NONE)
                            {
                                // A non-integer value makes int.Parse throw FormatException, which
                                // the handler below catches, so the caption is not updated.
                                int intResult = int.Parse(strValue);
                                if (dicEnumData.ContainsKey(intResult))
                                    strValue = objControl.objParent.GetTextFromResource(dicEnumData[intResult]);
                            }
                            break;
                        case FormatId.FORMAT:

                            // Here strFormatData is a composite format string with {0} taking the
                            // raw text, e.g. "{0} bar" with "12" gives "12 bar". Because the
                            // argument is a string, numeric specifiers such as {0:F2} have no
                            // effect on it.
                            if ((enmResult == GeneralCodes.OK_V_NONE))
                            {
                                strValue = string.Format(System.Globalization.CultureInfo.CurrentCulture, strFormatData, strValue);
                            }
  
                            break;
                        case FormatId.NO_CONVERSION:
                        default:
                            break;
                    }

                    // Runs after the format step, so the helper gets the already formatted text
                    // together with the control's SetPrecision value. Any result containing "NAN"
                    // is shown as "-/-".
                    switch (enmDataTypeText)
                    {
                        case DataTypeId.integer:
                        case DataTypeId.unsigned:
                        case DataTypeId.single:
                        case DataTypeId.time_value:
                            strValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, objControl.intPrecision);

                            if (strValue != null && (strValue.Contains("NAN")))
                                strValue = "-/-";
                            break;
                        case DataTypeId.undefined:
                        default:
                            break;
                    }

                    // Notifications may arrive off the UI thread. BeginInvoke queues the update
                    // without waiting, and the delegate captures the final strValue.
                    if (objControl.InvokeRequired)
                    {
                        MethodInvoker SetCaptionInvoker = delegate { SetCaption(strValue); };
                        objControl.BeginInvoke(SetCaptionInvoker);
                    }
                    else
                        SetCaption(strValue);
                }
                else if (intFDTLockHandle == iAppletItemHandle)
                {
                    // Stores the new lock state first, so Enable sees the current value when it
                    // runs.
                    objAppletItemManager.fncGetBooleanValue(intFDTLockHandle, ref blnFDTLock);
                    UpdateControl();
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, "Exception: " + exp.Message + "  " + exp.StackTrace);
                return ViewResult.NOT_OK;
            }
            catch (FormatException exp1)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, "Exception: " + exp1.Message + "  " + exp1.StackTrace);
                return ViewResult.NOT_OK;
            }
        }

        private void SetCaption(string strValue)
        {
            if (objControl != null)
                objControl.Caption = strValue;
        }

        /// <summary>
        /// The clsAppletItemManager parameter is not read; all calls use objAppletItemManager,
        /// which RegisterControlItem must have set. The culture lookup result is overwritten by the
        /// lock registration result, so only the lock registration decides whether the label item
        /// is registered and what is returned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int iViewHandle, IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes enmResult = GeneralCodes.NotOK;
            intMylViewHandle = iViewHandle;

            enmResult = RegisterForCultureInfo();
            enmResult = RegisterForFDTLock();
            if (enmResult == GeneralCodes.OK_V_NONE)
                enmResult = RegisterItemLabel();

            return (enmResult == GeneralCodes.OK_V_NONE) ? ViewResult.OK : ViewResult.NOT_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Goes through EnableControl so the Enabled change happens on the control's thread.
        /// </summary>
        private void UpdateControl()
        {
            objControl.EnableControl();
        }

        #region Unregister Appelet Item

        /// <summary>
        /// Unregisters only the label item handle from this view; a missing manager leaves the
        /// result NotOK.
        /// </summary>
        private GeneralCodes UnRegisterItemLabel()
        {
            GeneralCodes enmResult = GeneralCodes.NotOK;

            try
            {
                if (objAppletItemManager != null)
                {
                    enmResult = (GeneralCodes)objAppletItemManager.fncUnRegisterViewAtAppletItem(intMylViewHandle,
                                                                            intMylItemLabelHandle, false);

                    if (enmResult != GeneralCodes.OK_V_NONE)
                        objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.WARNING, "DTGLabel unregistered with the return value" + enmResult.ToString());
                }
            }
            catch (NullReferenceException exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "Exception: " + exp.Message + "  " + exp.StackTrace);
                enmResult = GeneralCodes.NotOK;
            }
            return enmResult;
        }

        #endregion

        #region Register Appelet Item

        /// <summary>
        /// Reads the country code once without registering for its changes, so later changes are
        /// picked up only through RefreshResourceString. The GetItemHandle result is overwritten by
        /// the GetUIntValue result.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes enmResult = objAppletItemManager.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            enmResult = objAppletItemManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);

            if (enmResult == GeneralCodes.OK_V_NONE)
           {
                objCurrentCultureInfo = new CultureInfo(intCountryCode);
            }
            else
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.INFORMATION, "Error in getting value from CountryCode-appletItem.");

            return enmResult;
        }


        /// <summary>
        /// Registering here makes the manager call NotifyChanged with intFDTLockHandle when the
        /// lock state changes.
        /// </summary>
        private GeneralCodes RegisterForFDTLock()
        {
            GeneralCodes enmResult = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked", false, intMylViewHandle, ref intFDTLockHandle);
            if (enmResult != GeneralCodes.OK_V_NONE)
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.INFORMATION, "Error in getting value from FDTLock.");

            return enmResult;
        }
        
        /// <summary>
        /// Registers for value changes of the configured item and loads its data type and format.
        /// The two results are OR-ed and both calls run even if the first fails.
        /// </summary>
        private GeneralCodes RegisterItemLabel()
        {
            GeneralCodes enmResult = GeneralCodes.NotOK;
            string strEngineeringUnits = string.Empty;
            int intDispFormatIndex = 0;

            try
            {
                enmResult = objAppletItemManager.fncRegisterViewAtAppletItem(objControl.ObjectNameLabel, false, intMylViewHandle,
                                                                           ref intMylItemLabelHandle);

                enmResult = enmResult | objAppletItemManager.DDManagInst.GetObjectDataTypeInfo(objControl.ObjectNameLabel, out strEngineeringUnits, 
                                                                                               out enmDataTypeText, out intDispFormatIndex, 
                                                                                               out enmFormatLabel, out strFormatData);
            }
            catch(NullReferenceException exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "Exception: " + exp.Message + "  " + exp.StackTrace);
                return GeneralCodes.NotOK;
            }

            return enmResult;
        }
        
        #endregion

        #region Registering and Unregistering View in Applet Item Manager

        /// <summary>
        /// The manager is stored before fncRegisterView, because every later view callback reaches
        /// the manager through this field.
        /// </summary>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes enmResult = GeneralCodes.NotOK;
            objAppletItemManager = clsAppletItemManager;

            try
            {
                enmResult = objAppletItemManager.fncRegisterView(this);
            }
            catch(NullReferenceException exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "Exception: " + exp.Message + "  " + exp.StackTrace);
                enmResult = GeneralCodes.NotOK;
            }
            return enmResult;
        }

        /// <summary>
        /// Combines the item and view unregistration results, then clears the references, so a
        /// queued SetCaption finds objControl null and does nothing.
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            GeneralCodes enmResult = GeneralCodes.NotOK;
            
            try
            {
                enmResult = UnRegisterItemLabel();

                if (objAppletItemManager != null)
                    enmResult = enmResult | objAppletItemManager.fncUnRegisterView(this);

                objAppletItemManager = null;
                objControl = null;
                objCurrentCultureInfo = null;
            }
            catch (NullReferenceException exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, "Exception: " + exp.Message + "  " + exp.StackTrace);
                enmResult = GeneralCodes.NotOK;
            }

            return enmResult;
        }
       
        /// <summary>
        /// Write-only; Register sets it before RegisterControlItem, so error traces in the view can
        /// use objControl.
        /// </summary>
        internal DTGLabel SetControlRef //usefull while registeration (i.e. DTGLabel.register) when return value is not propagated to the control
        {
            set
            {
                objControl = value;
            }
        }
        
        #endregion
    }

    [ToolboxBitmap(typeof(global::resfinder), "DRAVEVIO.DTM500.Library.DTGLabel.bmp")]
    public sealed partial class DTGLabel : Label, IRegUnregister
    {
        /// <summary>
        /// Null while not registered; Enable, UnRegister and Register test it.
        /// </summary>
        private DTGLabelView objClass;
        private string strLabelTextID = string.Empty;
        private string strToolTipTextID = string.Empty;
        private string strObjectNameLabel = string.Empty;
        private ToolTip toolTip = null;
        /// <summary>
        /// Resolved tooltip text; while it is empty, hovering does not set a tooltip.
        /// </summary>
        private string strToolTipText = string.Empty;
        /// <summary>
        /// Resource provider given to Register, used to resolve label, tooltip and enumeration
        /// texts.
        /// </summary>
        internal IResource objParent = null;
        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;         
        /// <summary>
        /// Passed to the numeric conversion helper for integer, unsigned, single and time_value
        /// items.
        /// </summary>
        internal int intPrecision;
       
        public DTGLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name of the applet item to display. In the designer, LicenseManager reports Designtime
        /// and the name is shown as the text so the form shows which item is bound.
        /// </summary>
        public string ObjectNameLabel
        {
            get
            {
                return strObjectNameLabel;
            }
            set
            {
                try
                {
                    strObjectNameLabel = value;

                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                        Text = strObjectNameLabel;
                }
                catch (ArgumentException exp)
                {
                    exp.GetType();
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid; written by the view on value changes and by WriteLabel.
        /// </summary>
        [Browsable(false)]
        public string Caption
        {
            get
            {
                return Text;
            }
            set
            {
                try
                {
                    Text = value;
                }
                catch (ArgumentNullException exp)
                {
                    exp.GetType();
                }
            }
        }
        public String ToolTipTextID
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                try
                {
                    strToolTipTextID = value;
                }
                catch (ArgumentNullException exp)
                {
                    exp.GetType();
                }
            }
        }

        public String LabelTextID
        {
            get
            {
                return strLabelTextID;
            }
            set
            {
                try
                {
                    strLabelTextID = value;
                }
                catch (ArgumentNullException exp)
                {
                    exp.GetType();
                }
            }
        }

        /// <summary>
        /// Value handed to DTGHelper.ConvertToCultureSpecificNumericValue when the item has a
        /// numeric data type.
        /// </summary>
        [Browsable(true)]
        public int SetPrecision
        {
            get
            {
                return intPrecision;
            }
            set
            {
                try
                {
                    intPrecision = value;
                }
                catch (ArgumentNullException exp)
                {
                    exp.GetType();
                }
            }
        }

        /// <summary>
        /// Leaves the tooltip text empty when there is no ID, no parent, or bFirstRegister is
        /// false; both callers pass true.
        /// </summary>
        private void WriteToolTip(bool bFirstRegister)
        {
            string strTmpText = string.Empty;

            if (!String.IsNullOrEmpty(strToolTipTextID))
            {
                if (bFirstRegister)
                {
                    if (objParent != null)
                    {
                        strTmpText = TextFromResource(strToolTipTextID);
                    }
                }
            }
            strToolTipText = strTmpText;
        }

        private string TextFromResource(string ResourceId)
        {
            return objParent.GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Without a LabelTextID or a parent, the current caption is kept, so the label goes on
        /// showing the item value or the designer text.
        /// </summary>
        private void WriteLabel()
        {
            string strTempText = Caption;

            if (!String.IsNullOrEmpty(strLabelTextID) && objParent != null)
                strTempText = TextFromResource(strLabelTextID);

            Caption = strTempText;
        }

        /// <summary>
        /// The tooltip belongs to the components container, and only MouseEnter is hooked; the
        /// tooltip text is attached on hover, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.MouseEnter += new System.EventHandler(DTGLabel_MouseEnter);
            this.ResumeLayout(false);
        }

        #region Register/Unregister
        
        /// <summary>
        /// An existing view is unregistered first, so repeated Register calls leave one registered
        /// view. With an empty ObjectNameLabel it returns OK after creating the view but before
        /// registering it or resolving the label and tooltip texts.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            try
            {
                if (objClass != null)
                    UnRegister();

                objParent = Parent;
                objClass = new DTGLabelView();
                objClass.SetControlRef = this;
                if (String.IsNullOrEmpty(ObjectNameLabel))
                {
                    objDebugger.DTGDebugMessage(Name, Severity.INFORMATION, "Object name is empty in unregister");
                    return GeneralCodes.OK_V_NONE;
                }

                // On failure the label and tooltip texts are still resolved below, and the error
                // code is returned.
                GeneralCodes enmResult = objClass.RegisterControlItem(clsAppletItemManager);

                if (enmResult != GeneralCodes.OK_V_NONE)
                {
                    objDebugger.DTGTraceMessage(Name, Severity.WARNING, "Error in registering" + enmResult.ToString());
                }
                else
                    objDebugger.DTGDebugMessage(Name, Severity.INFORMATION, "Registered sucessfully" + enmResult.ToString());

                WriteToolTip(true);
                WriteLabel();
                return enmResult;
            }
            catch (Exception exp)
            {
                objDebugger.DTGTraceMessage(Name, Severity.CRITICAL, exp.Message + "\t" + exp.StackTrace);
                // Rethrows the inner exception when there is one, else the caught one.
                if (exp.InnerException != null)
                    throw exp.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Rereads the country code through the handle found during registration and then
        /// re-resolves the label and tooltip texts. It returns false if a NullReferenceException
        /// occurs, for example when no registered view exists.
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                GeneralCodes enmResult = objClass.objAppletItemManager.GetUIntValue(objClass.intPrivCountryCodeHdl,
                                                                                             ref objClass.intCountryCode);
                if (enmResult == GeneralCodes.OK_V_NONE)
                {
                    objClass.objCurrentCultureInfo = new CultureInfo(objClass.intCountryCode);
                    objDebugger.DTGDebugMessage(Name, Severity.INFORMATION, "Registeration to CountryCode-appletItem done");
                }
                else
                    objDebugger.DTGDebugMessage(Name, Severity.INFORMATION, "Error in getting value from CountryCode-appletItem.");

                WriteLabel();
                WriteToolTip(true);
                return true;
            }
            catch (NullReferenceException exp)
            {
                objDebugger.DTGTraceMessage(Name, Severity.WARNING, "Error Occured in refreshing: " + exp.Message);
                return false;
            }
        }

        /// <summary>
        /// The label only displays values, so it never reports changed data, and commit and discard
        /// have nothing to do.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.NOT_CHANGED;
        }

        /// <summary>
        /// With an empty ObjectNameLabel it returns OK without calling UnRegister.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            if (String.IsNullOrEmpty(ObjectNameLabel))
            {
                objDebugger.DTGDebugMessage(Name, Severity.INFORMATION, "Object name is empty in unregister");
                return GeneralCodes.OK_V_NONE;
            }

            return UnRegister();
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Returns NotOK when no view exists; objClass is cleared after unregistering, so a second
        /// call also returns NotOK.
        /// </summary>
        private GeneralCodes UnRegister()
        {
            try
            {
                GeneralCodes enmResult = GeneralCodes.NotOK;
                if (objClass != null)
                {
                    enmResult = objClass.UnRegisterControlItem();
                    objClass = null;
                }
                return enmResult;
            }
            catch (NullReferenceException exp)
            {
                objDebugger.DTGTraceMessage(Name, Severity.INFORMATION, exp.Message + "\t" + exp.StackTrace);
                return GeneralCodes.NotOK;
            }
        }

        #endregion

        #region Enable and Disable Events

        /// <summary>
        /// Called by the view, possibly off the UI thread, whenever the lock state changes.
        /// </summary>
        internal void EnableControl()
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Enable));
            else
                Enable();
        }
        
        /// <summary>
        /// Disabled while the configuration is locked; a queued call that runs after UnRegister
        /// does nothing.
        /// </summary>
        private void Enable()
        {
            if (objClass != null)
                Enabled = !objClass.blnFDTLock;
        }

        #endregion
        
        /// <summary>
        /// Assigns the tooltip to the hovered control each time the pointer enters it; while the
        /// text is empty, SetToolTip is not called.
        /// </summary>
        private void DTGLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strToolTipText))
                toolTip.SetToolTip((Control)sender, strToolTipText);    
        }
    }
}

/// <summary>
/// Empty type used only as the anchor for ToolboxBitmap, which looks up the named bitmap resource
/// in this type's assembly.
/// </summary>
internal class resfinder
{
}
