/*
 * Binds one label-text-unit control to applet items through an IAppletItemManager. SetControlRef
 * must be set before SetAppletItemManagRef, which reads the culture and registers the text, unit,
 * display, limit and private status items, storing each returned handle in a field. NotifyChanged
 * is then called back with one of those handles and routes by comparing it to the stored fields.
 * It formats the value and passes it to the control, through BeginInvoke when called off the UI
 * thread, while the strOriginal* fields track the reference value of the current dataset. Change
 * commits or discards an edit, and UnRegisterControlItem releases the registrations and clears
 * both references.
 */
#region Using Directives
using Bits = DRAVEVIO.DTM500.Library;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
#endregion

namespace DRAVEVIO.DTM500.Library
{
    internal class DTMLabelTextUnitView : IView
    {
        #region Constant

        /// <summary>
        /// Tooltip keys passed to myControl.WriteToolTipIcon. MODIFIED is written when an import
        /// finds the value differs from its old value, and NONE clears the tooltip at the end of
        /// Change for non-cyclic controls.
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        private const string NONE = "";

        /// <summary>
        /// Negative result codes cast into GeneralCodes inside unchecked. Every register and
        /// unregister helper compares its result with E_FAIL to choose the log message. PutAsString
        /// and UnRegisterControlItem return E_FAIL, and PutAsString returns E_INVALIDARG for
        /// hex-prefixed integral input.
        /// </summary>
        private const GeneralCodes E_FAIL = unchecked((GeneralCodes)(-2147467259));
        private const GeneralCodes E_INVALIDARG = unchecked((GeneralCodes)(-2147024809));

        #endregion

        #region Private Variables

        /// <summary>
        /// Data type, format and length of the text object, filled by GetObjectDataTypeInfo in
        /// RegisterItemText. NotifyChanged fills them again if the format is still NoLogic and no
        /// format data was read. IsNumericDatatype, PutAsString and the display formatting all
        /// branch on these.
        /// </summary>
        private DataTypeId enmDataTypeText = DataTypeId.DScreenFormatByte;
        internal FormatId enmFormatText = FormatId.NoLogic;
        private FormatId enmFormatUnit = FormatId.NoLogic;

        /// <summary>
        /// Declared field width of the text object; PutAsString pads shorter DAscii values with
        /// spaces up to this length.
        /// </summary>
        private int intLengthText = 0;

        /// <summary>
        /// Access mode computed from the object's flags and the user level in RegisterItemText.
        /// ApplyReadOnlyMode and ShadowStatusText read it, and the UserStatusText property exposes
        /// it.
        /// </summary>
        internal UserStatus enmUserStatusText;

        /// <summary>
        /// Cast from the &amp;&amp;private&amp;&amp;UserLevel item in RegisterItemText and
        /// refreshed by NotifyChanged; compared against SV4USER levels to grant ReadWrite.
        /// </summary>
        private SV4USER enmUserLevel;

        /// <summary>
        /// Text shown after setup and after each save. Discarding an edit restores the control to
        /// it unless the in-device case applies.
        /// </summary>
        private string strViewText = string.Empty;

        /// <summary>
        /// Unit caption captured at setup and on save, written back by both branches of Change.
        /// </summary>
        private string strUnitText = string.Empty;

        /// <summary>
        ///  strOriginalTextBeforeSave stores the saved value of the variable even before Save method is called.So if user presses
        ///  exit button after pressing save button,then this value is stored in database and original value is updated with this value
        /// </summary>
        internal string strOriginalTextBeforeSave = string.Empty;

        /// <summary>
        /// Value the current dataset treats as original. It is converted with
        /// ConvertToCultureSpecificNumericValue_Internal in most paths, and left as read when the
        /// text format is TextualDateLogic.
        /// </summary>
        internal string strOriginalText = string.Empty;

        /// <summary>
        /// Control text captured when a notification carries the initial-update flag;
        /// factory-dataset originals are derived from it.
        /// </summary>
        internal string strOriginalValueText = string.Empty;

        /// <summary>
        /// Shadow value of the text or display item, trimmed of whitespace and NUL characters;
        /// discard shows it after an in-device open.
        /// </summary>
        internal string strOriginalShadowText = string.Empty;

        /// <summary>
        /// Default culture identifier until GetCultureInfoHandle replaces it, and the culture
        /// object built from it, with the value of the &amp;&amp;private&amp;&amp;CountryCode item.
        /// Every parse and format in this class uses objCurrentCultureInfo.
        /// </summary>
        internal int intCountryCode = 1033;

        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);

        /// <summary>
        /// Last value read by ApplyReadOnlyMode from the HART_READ_ONLY_MODE item.
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.Disabled;

        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;Connect, registered only for cyclic texts
        /// (CycleTimeText greater than 0) and released in UnRegisterItemText.
        /// </summary>
        private int intMyConnectHandle;
        

        /// <summary>
        /// Mirrors the APPLETITEMSTATE_FLAG_VIEW_DIRTY bit of the last text-item notification; read
        /// through DirtyState.
        /// </summary>
        private bool blnDirty = false;

        /// <summary>
        /// True when the text item was registered shadow-only or cyclic. NotifyChanged refreshes
        /// the displayed text only for notifications whose shadow flag matches this, apart from a
        /// first in-device open.
        /// </summary>
        private bool blnShadow = false;

        /// <summary>
        /// View handle received in SetAppletItemManagRef and passed to every register and
        /// unregister call.
        /// </summary>
        private int intMylViewHandle; 
        /// <summary>
        /// Handles of the text item and of the optional display value item. A display handle of 0
        /// means no display object, and several branches then fall back to the text handle.
        /// </summary>
        internal int intMylItemTextHandle;
        internal int intMylItemDispHandle;

        /// <summary>
        /// Handle of the unit item; UnRegisterItemUnit skips the call when it is 0 or less.
        /// </summary>
        private int intMylItemUnitHandle;

        /// <summary>
        /// Format data of the unit object, used for enum lookup or as the format argument when
        /// formatting the unit.
        /// </summary>
        private string strUnitFormat;

        /// <summary>
        /// intHdlUserLevel holds the handle of &amp;&amp;private_Fdt&amp;&amp;Locked, registered by
        /// RegisterFdtLocked. intUserLevelHandle holds &amp;&amp;private&amp;&amp;UserLevel.
        /// intDataSetStatusCount is the counter passed by reference to the DatasetStatus increment
        /// and decrement calls.
        /// </summary>
        private int intHdlUserLevel;
        private int intUserLevelHandle;
        private int intDataSetStatusCount;

        /// <summary>
        /// Null until the text object's format data is read; together with NoLogic it triggers the
        /// lookup in NotifyChanged.
        /// </summary>
        private string strFormatDataText = null;


        /// <summary>
        /// Control driven by this view and the manager used for every item access. SetControlRef
        /// and RegisterControlItem set them, and UnRegisterControlItem sets both to null.
        /// </summary>
        private DTGLabelTextUnit myControl;       
        internal IAppletItemManager myAppletRef;

        /// <summary>
        /// This flag is set to true only when the display value or textbox values is being updated
        /// through the program and not by the user
        /// </summary>
        internal bool blnApplyingDisplayValChanges = false;
        /// <summary>
        /// While set, notifications in the modified dataset do not overwrite the shadow and
        /// original texts with the value just read.
        /// </summary>
        internal bool blnUserchangingValues = false;

        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;DatasetStatus, whose value
        /// IncrementDataSetStatusCount and DecrementDataSetStatusCount change.
        /// </summary>
        private int privHdlDataSetStatus;

        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;CurrentSource. Its value is read into intDataSet
        /// whenever the text refreshes or the source item changes.
        /// </summary>
        private int privHdlDataSource;

        /// <summary>
        /// Handles of the shared modified, invalid and insecure counters used by
        /// UpdateDataChangeStatus. They are obtained with GetItemHandle in SetAppletItemManagRef
        /// and are not registered for notifications.
        /// </summary>
        private int intDataModifiedHandle;

        private int intDataInvalidHandle;
        private int intDataInsecureHandle;

        /// <summary>
        /// 1 is for original , 2 is for modified
        /// </summary>
        internal int intDataSet;

        /// <summary>
        /// Handle and value of &amp;&amp;private&amp;&amp;SaveToDatabaseActive. While the value is
        /// true, a save in Change sets blnSavingisStillActive instead of updating the originals,
        /// and that flag keeps NotifyChanged from replacing them.
        /// </summary>
        private int privHdlSaveToDataDatabaseActive;

        internal bool blnSaveToDatabaseActive = false;

        internal bool blnSavingisStillActive = false;

        /// <summary>
        /// Handle and value of &amp;&amp;private&amp;&amp;ImportActive. While an import runs, text
        /// notifications compare the old and current values to set the modified icon, and Change
        /// writes the value twice.
        /// </summary>
        private int intPrivImportHdl;

        private bool blnImportInProces;

        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;CountryCode; its value is read once in
        /// GetCultureInfoHandle.
        /// </summary>
        internal int intPrivCountryCodeHdl;

        /// <summary>
        /// intMinHdl and intMaxHdl are this object's &amp;&amp;CurrentLimitMin&amp;&amp; and
        /// &amp;&amp;CurrentLimitMax&amp;&amp; items. intMinObjHdl and intMaxObjHdl are the objects
        /// named by MinLimt and MaxLimt. A notification on a limit object copies its value into the
        /// matching current-limit item.
        /// </summary>
        private int intMinHdl;
        private int intMaxHdl;
        private int intMaxObjHdl;
        private int intMinObjHdl;
        private bool blnOEMAllowed;


        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;OEM_ACCESS. blnOEMFlag is true when the text object
        /// carries FlagOEMAllowed, and blnFDTCheck records that this view has locked the control.
        /// </summary>
        private int intOEMHandle;

        private bool blnOEMFlag = false;
        private bool blnFDTCheck = false;

        private bool blnHROMCheck = false;

        /// <summary>
        /// intConnectState holds the last connection value, so repeated notifications with the same
        /// value are ignored. blnInDeviceBeforeDataset is set on an initial update in the modified
        /// dataset and cleared by the first discard. blnFirstOpenInDevice is recomputed on every
        /// notification.
        /// </summary>
        internal int intConnectState;
        internal bool blnInDeviceBeforeDataset = false;
        private bool blnFirstOpenInDevice = false;

        /// <summary>
        /// Handle of HART_READ_ONLY_MODE; a value of -1 makes ApplyReadOnlyMode return at once.
        /// </summary>
        private int intHARTReadOnlyModeHdl; 

        /// <summary>
        /// Set when the text object's access comes from FlagOperatorAllowed. While HART read-only
        /// mode is enabled, such objects keep their computed status instead of being forced to
        /// ReadOnly.
        /// </summary>
        private bool blnIsFlagOperator = false;


        #endregion

        #region IView Implementation

        /// <summary>
        /// Destroy, Hide and Show do no work and always report Ok.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }


        /// <summary>
        /// Callback for every registered item. It routes by comparing the handle with the stored
        /// handle fields in a fixed order, and the first match wins. Handled paths return Ok even
        /// when the item reads they make fail. Only a NullReferenceException is caught, logged and
        /// turned into NOk; other exceptions reach the caller.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserLong)
        {
            ViewResult enmViewResult = ViewResult.NOk;
            GeneralCodes enmResult = GeneralCodes.OK;
            string strValue = string.Empty;
            int intValue = 0;
            string strItemPath = string.Empty;
            DataTypeId enmDatatype = DataTypeId.DScreenFormatByte;
            int intLength = 0;
            FormatId enmFormat = FormatId.NoLogic;
            string strFormatDataref = string.Empty;
            double doubleValue = default;

            Dictionary<int, string> dictEnumVal = new Dictionary<int, string>();
            try
            {

                // The first-open flag is computed for every notification before routing, so the
                // text branch below can read the shadow value on an initial update in the modified
                // dataset.
                if ((lStateInfo & Convert.ToInt32(StatusFlags.StatusParmAffects.APPLETITEMSTATE_FLAG_VIEW_INITIAL_UPDATE)) != 0 && (this.intDataSet == (int)DataSetSelected.SelectedModifydataset))
                {
                    this.blnFirstOpenInDevice = true;
                    this.blnInDeviceBeforeDataset = true;
                }
                else
                {
                    this.blnFirstOpenInDevice = false;
                }
                
                if (lAppletItemHandle == this.intMylItemDispHandle)
                {
                    // A shadow notification only refreshes strOriginalShadowText, in
                    // culture-specific form unless the format is TextualDateLogic; the control
                    // text is untouched.
                    if (bShadowValue)
                    {
                        enmResult = myAppletRef.fncGetAsString(this.intMylItemDispHandle, ref strValue, true);
                        strValue = strValue.Trim();
                        // Trim() removes whitespace but not NUL characters, so a second Trim
                        // strips '\0' from both ends.
                        strValue = strValue.Trim(new char[1] { '\0' });
                        if (this.enmFormatText != FormatId.TextualDateLogic)
                            this.strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue(this.objCurrentCultureInfo, strValue, myControl.SetPrecision);
                        else
                            this.strOriginalShadowText = strValue;
                    }
                    else
                    {
                        enmResult = myAppletRef.fncGetAsString(this.intMylItemDispHandle, ref strValue, false);
                        strValue = strValue.Trim();
                        strValue = strValue.Trim(new char[1] { '\0' });
                        // Numeric values are parsed with the current culture and written back in
                        // its format. For example, under a culture with comma decimals, "1,50"
                        // becomes "1,5". A failed parse leaves strValue as read and doubleValue at
                        // 0, and only logs a warning.
                        if(IsNumericDatatype())
                        {
                            if (!double.TryParse(strValue, System.Globalization.NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out doubleValue))
                            {
                                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Warning, "Unable to parse to a double datatype : " + myControl.ObjectNameText);
                            }
                            else
                            {
                                strValue = doubleValue.ToString(this.objCurrentCultureInfo.NumberFormat);
                            }
                            // A NaN result, or any remaining text containing upper-case "NAN" such
                            // as one that did not parse, is shown as "-/-".
                            if(double.IsNaN(doubleValue))
                            {
                                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Warning, "Value obtained for the SVD Object is a NaN : " + strValue);
                                strValue = "-/-";
                            }
                           
                            if (!string.IsNullOrEmpty(strValue) && strValue.Contains("NAN"))
                            {
                                strValue = "-/-";
                            }
                        }

                        // Notifications can arrive off the UI thread. BeginInvoke posts
                        // CallSetText without waiting for it to run, while a direct call sets the
                        // text before the next statement.
                        if (myControl.InvokeRequired)
                        {
                            // new char[1] holds a single '\0', so this trims NUL characters once
                            // more before the text is passed on.
                            myControl.BeginInvoke(new DTGLabelTextUnit.SetTextDelegate(myControl.CallSetText), new object[1] { strValue.Trim(new char[1]) });
                        }
                        else
                            myControl.CallSetText(strValue.Trim(new char[1]));

                        // On the initial update the text now in the control becomes
                        // strOriginalValueText, the base for factory-dataset originals.
                        if ((lStateInfo & Convert.ToInt32(StatusFlags.StatusParmAffects.APPLETITEMSTATE_FLAG_VIEW_INITIAL_UPDATE)) != 0)
                        {
                            this.strOriginalValueText = myControl.strText;
                        }
                        // In the factory dataset the original is the captured initial value in
                        // internal numeric form.
                        if (this.intDataSet == (int)DataSetSelected.SelectedFactoryDataset)
                        {
                            
                            if (this.enmFormatText != FormatId.TextualDateLogic)
                                this.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, this.strOriginalValueText, myControl.SetPrecision);
                            else
                                this.strOriginalText = this.strOriginalValueText;
                        }
                        else if (this.intDataSet == (int)DataSetSelected.SelectedModifydataset)
                        {
                            string sTemp = null;

                            enmResult = myAppletRef.fncGetAsString((int)this.intMylItemDispHandle, ref sTemp, false);
                            // While the program writes display values, the original stays derived
                            // from the captured value. Otherwise, unless the user is editing or a
                            // save is pending, the value just read becomes both shadow and
                            // original.
                            if (this.blnApplyingDisplayValChanges)
                            {
                                if (this.enmFormatText != FormatId.TextualDateLogic)
                                    this.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, this.strOriginalValueText, myControl.SetPrecision);
                                else
                                    this.strOriginalText = this.strOriginalValueText;
                            }
                            else
                            {
                                if (!blnUserchangingValues && !blnSavingisStillActive)
                                {
                                    this.strOriginalShadowText = strValue;
                                    if (this.enmFormatText != FormatId.TextualDateLogic)
                                        this.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, strValue, myControl.SetPrecision);
                                    else
                                        this.strOriginalText = strValue;
                                }
                            }
                        }
                        // Runs after the original texts above have been updated.
                        myControl.NormalLogicforModifiedIcon();
                    }
                }
                else if (lAppletItemHandle == this.intMaxObjHdl)
                {
                    enmResult = this.myAppletRef.DDManagInst.GetObjectDataTypeInfo(this.myControl.MaxLimt, out strItemPath, out enmDatatype, out intLength, out enmFormat, out strFormatDataref);

                    if (enmDatatype == DataTypeId.DFloat || this.enmDataTypeText == DataTypeId.DScreenFormatFloat)
                    {
                        float fltMax = 0f;
                        enmResult = this.myAppletRef.GetFloatValue((int)this.intMaxObjHdl, ref fltMax);
                        enmResult = this.myAppletRef.fncPutFloatValue((int)this.intMaxHdl, fltMax);

                    }
                    else if (enmDatatype == DataTypeId.DUnsigned)
                    {
                        int intMax = 0;
                        enmResult = this.myAppletRef.GetUIntValue((int)this.intMaxObjHdl, ref intMax);
                        enmResult = this.myAppletRef.PutUIntValue((int)this.intMaxHdl, intMax, false);

                    }
                }
                else if (lAppletItemHandle == this.intMinObjHdl)
                {
                    enmResult = this.myAppletRef.DDManagInst.GetObjectDataTypeInfo(this.myControl.MinLimt, out strItemPath, out enmDatatype, out intLength, out enmFormat, out strFormatDataref);

                    if (enmDatatype == DataTypeId.DFloat || this.enmDataTypeText == DataTypeId.DScreenFormatFloat)
                    {
                        float fltMin = 0f;
                        enmResult = this.myAppletRef.fncGetFloatValue((int)this.intMinObjHdl, ref fltMin);
                        enmResult = this.myAppletRef.fncPutFloatValue((int)this.intMinHdl, fltMin);

                    }
                    else if (enmDatatype == DataTypeId.DUnsigned)
                    {
                        int intMin = 0;
                        enmResult = this.myAppletRef.GetUIntValue((int)this.intMinObjHdl, ref intMin);
                        enmResult = this.myAppletRef.PutUIntValue((int)this.intMinHdl, intMin, false);

                    }

                }
                else if (lAppletItemHandle == this.intOEMHandle)
                {
                    bool bOemStatus = false;
                    enmResult = myAppletRef.fncGetBooleanValue((int)this.intOEMHandle, ref bOemStatus);
                    if (this.blnOEMFlag)
                        this.UpdateOEMAccess(bOemStatus, true);
                    else
                        this.UpdateOEMAccess(bOemStatus, false);

                }
                else if (lAppletItemHandle == this.intPrivImportHdl)
                {
                    // Refreshes the import flag that the text branch and SetAppletItemManagRef
                    // consult.
                    enmResult = myAppletRef.fncGetBoolean((int)this.intPrivImportHdl, ref this.blnImportInProces, false);
                }
                else if (lAppletItemHandle == this.intMylItemTextHandle)
                {
                    // A shadow notification first stores the shadow text in internal numeric form;
                    // the display refresh below may still run.
                    if (bShadowValue)
                    {
                        enmResult = myAppletRef.fncGetAsString((int)this.intMylItemTextHandle, ref strValue, true);
                        strValue = strValue.Trim();
                        strValue = strValue.Trim(new char[1] { '\0' });
                        if (this.enmFormatText != FormatId.TextualDateLogic)
                            this.strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, strValue, myControl.SetPrecision);
                        else
                            this.strOriginalShadowText = strValue;
                    }
                    // The text is shown from this item only when there is no display value object,
                    // and then only if the notification's shadow kind matches the registration or
                    // this is a first open in device. For example, with CycleTimeText 0 (blnShadow
                    // false) only non-shadow notifications update the control.
                    if ((this.intMylItemDispHandle == 0 && this.blnShadow == bShadowValue) || (this.intMylItemDispHandle == 0 && this.blnFirstOpenInDevice == true))
                    {
                        // On a first open in device the shadow value is shown, whatever the
                        // notification's shadow flag.
                        if (this.blnFirstOpenInDevice)
                            enmResult = myAppletRef.fncGetAsString((int)this.intMylItemTextHandle, ref strValue, true);
                        else
                            enmResult = myAppletRef.fncGetAsString((int)this.intMylItemTextHandle, ref strValue, bShadowValue);                        
                        if (GeneralCodes.OK == enmResult)
                        {
                            strValue = strValue.Trim();
                            strValue = strValue.Trim(new char[1] { '\0' });

                            // Fills the type, length and format fields lazily when registration
                            // has not yet provided them; the result is OR-ed into enmResult.
                            if (this.strFormatDataText == null && this.enmFormatText == FormatId.NoLogic)
                            {
                                enmResult |= myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.ObjectNameText, out strItemPath, out this.enmDataTypeText, out this.intLengthText,
                                                                                           out this.enmFormatText, out this.strFormatDataText);
                            }


                            switch (this.enmFormatText)
                            {
                                // An enum value is parsed as an integer and replaced by its
                                // resource text when the enumeration contains it. For example, "3"
                                // with entry 3 shows TextFromResource of that entry's name. A
                                // non-integer value looks up key 0.
                                case FormatId.TextualEnumLogic:
                                    {
                                        string strEnumName = myControl.ObjectNameText;

                                        enmResult = myAppletRef.DDManagInst.GetEnumerationData(this.strFormatDataText, out strEnumName, out dictEnumVal);
                                        if (enmResult == GeneralCodes.OK)
                                        {
                                            int intEnumDispValue = 0;
                                            int.TryParse(strValue, out intEnumDispValue);
                                            if (dictEnumVal.ContainsKey(intEnumDispValue))
                                                strValue = myControl.TextFromResource(dictEnumVal[intEnumDispValue]);

                                        }
                                        break;
                                    }
                                // Textual and numerical values become "-/-" when they parse to
                                // NaN. NumericalLogic values are otherwise passed through
                                // string.Format with the object's format data, but only when
                                // enmResult is still OK.
                                case FormatId.TextualLogic:
                                case FormatId.NumericalLogic:
                                    {
                                        doubleValue = 0d;
                                        myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Value obtained for the SVD Object is " + strValue);
                                        if (!double.TryParse(strValue, System.Globalization.NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out doubleValue))
                                        {
                                            myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Warning, "Unable to parse to a double datatype : " + strValue);
                                        }
                                        if(double.IsNaN(doubleValue))
                                        {
                                            myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Warning, "Value obtained for the SVD Object is a NaN : " + strValue);
                                            strValue = "-/-";
                                        }
                                        else
                                        {
                                            if(this.enmFormatText == FormatId.NumericalLogic)
                                            {
                                                if (enmResult == GeneralCodes.OK)
                                                {
                                                    strValue = string.Format(this.objCurrentCultureInfo, strValue, this.strFormatDataText);
                                                }
                                            }
                                        }

                                        break;
                                    }
                            }


                        }

                        // For numeric data types the value is reparsed and written back in the
                        // current culture, with NaN and "NAN" text shown as "-/-" as in the
                        // display branch. Text that does not parse, such as an enum name, is kept
                        // and logged.
                        if (this.enmDataTypeText == DataTypeId.Float || this.enmDataTypeText == DataTypeId.DFloat || this.enmDataTypeText == DataTypeId.DUnsigned
                            || this.enmDataTypeText == DataTypeId.DScreenFormatFloat)
                        {
                            if (double.TryParse(strValue, System.Globalization.NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out doubleValue))
                            {
                                strValue = doubleValue.ToString(this.objCurrentCultureInfo.NumberFormat);
                            }
                            else
                            {
                                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Warning, "Unable to parse to a double datatype : " + strValue);
                            }
                            if (double.IsNaN(doubleValue))
                            {
                                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Warning, "Value obtained for the SVD Object is a NaN : " + strValue);
                                strValue = "-/-";
                            }
                            if (!string.IsNullOrEmpty(strValue) && strValue.Contains("NAN"))
                            {
                                strValue = "-/-";
                            }
                        }
                        // Trailing spaces are removed from DAscii values; PutAsString pads them
                        // back to the declared length on write.
                        if (this.enmDataTypeText == DataTypeId.DAscii)
                        {
                            strValue = strValue.TrimEnd(' ');
                        }
                        if (myControl.InvokeRequired)
                        {
                            myControl.BeginInvoke(new DTGLabelTextUnit.SetTextDelegate(myControl.CallSetText), new object[1] { strValue });
                        }

                        else
                            myControl.CallSetText(strValue);
                        if ((lStateInfo & Convert.ToInt32(StatusFlags.StatusParmAffects.APPLETITEMSTATE_FLAG_VIEW_INITIAL_UPDATE)) != 0)
                        {
                            this.strOriginalValueText = myControl.strText;
                        }
                        // The current dataset is re-read from the data source on every text
                        // refresh before the originals are chosen.
                        enmResult = myAppletRef.GetUIntValue((int)this.privHdlDataSource, ref this.intDataSet);
                        
                        if (enmResult == GeneralCodes.OK)
                        {
                            if (this.intDataSet == (int)DataSetSelected.SelectedFactoryDataset)
                            {
                                if (this.enmFormatText != FormatId.TextualDateLogic)
                                    this.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, this.strOriginalValueText, myControl.SetPrecision);
                                else
                                    this.strOriginalText = this.strOriginalValueText;
                            }
                            else if (this.intDataSet == (int)DataSetSelected.SelectedModifydataset)
                            {
                                enmResult = myAppletRef.fncGetAsString((int)this.intMylItemTextHandle, ref this.strOriginalShadowText, true);
                                strOriginalShadowText = strOriginalShadowText.Trim();
                                strOriginalShadowText = strOriginalShadowText.Trim(new char[1] { '\0' });
                                if (this.enmFormatText != FormatId.TextualDateLogic)
                                    this.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue(this.objCurrentCultureInfo, this.strOriginalShadowText, myControl.SetPrecision);
                                else
                                    this.strOriginalText = this.strOriginalShadowText;
                            }
                        }
                    }

                    // The dirty flag follows the view-dirty bit on every text notification,
                    // including those that do not refresh the text.
                    if ((lStateInfo & Convert.ToInt32(StatusFlags.StatusParmAffects.APPLETITEMSTATE_FLAG_VIEW_DIRTY)) != 0)
                        this.blnDirty = true;
                    else
                        this.blnDirty = false;
                    // During an import, an editable control whose old value differs from strValue
                    // moves from Normal to Modified: the counters change, then the icon and
                    // tooltip. strValue holds whatever this notification read, and stays empty if
                    // no read ran above.
                    if (this.blnImportInProces)
                    {
                        string strOldValue = string.Empty;
                        enmResult = myAppletRef.fncGetAsStringOldValue((int)this.intMylItemTextHandle, ref strOldValue);
                        if (enmResult == GeneralCodes.OK)
                        {
                            if (string.Compare(strOldValue, strValue) != 0 && !myControl.ReadOnly)
                            {
                                if (myControl.SetIcon == ParameterIcon.Normal)
                                {
                                    this.UpdateDataChangeStatus(ParameterIcon.Modified, myControl.SetIcon);
                                    myControl.SetIcon = ParameterIcon.Modified;
                                    myControl.WriteToolTipIcon(MODIFIED);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside an import the control applies its own icon logic.
                        myControl.NormalLogicforModifiedIcon();
                    }
                }
                else if (lAppletItemHandle == this.intMylItemUnitHandle)
                {
                    // Notifications flagged invisible leave the unit caption unchanged.
                    if ((lStateInfo & Convert.ToInt32(StatusFlags.StatusParmAffects.APPLETITEMSTATE_FLAG_INVISIBLE)) != 0)
                        return ViewResult.Ok;
                    enmResult = myAppletRef.fncGetAsString((int)this.intMylItemUnitHandle, ref strValue, bShadowValue);
                    if (enmResult == GeneralCodes.OK)
                    {
                        strValue = strValue.Trim();
                        strValue = strValue.Trim(new char[1] { '\0' });
                        // Enum units show the resource text of the matching entry, and numerical
                        // units are formatted with the unit format data; other formats are shown
                        // as read.
                        switch (this.enmFormatUnit)
                        {
                            case FormatId.TextualEnumLogic:
                                {
                                    string strUnitEnum = myControl.ObjectNameUnit;

                                    enmResult = myAppletRef.DDManagInst.GetEnumerationData(this.strUnitFormat, out strUnitEnum, out dictEnumVal);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        int intEnumDispValue = 0;
                                        int.TryParse(strValue, out intEnumDispValue);
                                        if (dictEnumVal.ContainsKey(intEnumDispValue))
                                            strValue = myControl.TextFromResource(dictEnumVal[intEnumDispValue]);
                                    }
                                    break;
                                }
                            case FormatId.NumericalLogic:
                                {
                                    strValue = string.Format(this.objCurrentCultureInfo, strValue, this.strUnitFormat);
                                    break;
                                }
                        }
                           
                            // The caption and strUnitTextID are set directly on the control,
                            // without BeginInvoke.
                            myControl.CaptionUnit = strValue;
                            myControl.strUnitTextID = strValue;
                       
                    }
                }
                else if (lAppletItemHandle == this.intUserLevelHandle)
                {
                    // The user level is re-read only when the notification's state has the bit
                    // with value 16 set.
                    if ((lStateInfo & 16) == 0)
                        return ViewResult.Ok;
                    enmResult = myAppletRef.GetUIntValue(intUserLevelHandle, ref intValue);
                    this.enmUserLevel = (SV4USER)intValue;
                }

                else if (lAppletItemHandle == this.intMyConnectHandle)
                {
                    enmResult = myAppletRef.GetUIntValue(intMyConnectHandle, ref intValue);

                    if (enmResult == GeneralCodes.OK)
                    {
                        // Repeated notifications with an unchanged connection value return early.
                        // Cyclic controls then switch their connect status text: true for
                        // Connected and false for any other state.
                        if (this.intConnectState == intValue)
                            return ViewResult.Ok;
                        this.intConnectState = intValue;
                        if (myControl.CycleTimeText != 0)
                        {
                            if (this.intConnectState == (int)ConnectionState.Connected)
                            {
                                    if (myControl.InvokeRequired)
                                    {
                                        myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectStatusText), new object[] { true });
                                    }
                                    else
                                        myControl.SwitchConnectStatusText(true);

                            }

                            else
                            {
                                if (myControl.InvokeRequired)
                                {
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectStatusText), new object[] { false });
                                }
                                else
                                    myControl.SwitchConnectStatusText(false);

                            }
                        }
                    }
                }
                else if (lAppletItemHandle == this.intHdlUserLevel)
                {
                    bool bResult = true;
                    enmResult = myAppletRef.fncGetBooleanValue(intHdlUserLevel, ref bResult);
                    // A true value locks the control and records that in blnFDTCheck. A false
                    // value unlocks only after a true one was seen, so a false value alone never
                    // calls LockControls.
                    if (enmResult == GeneralCodes.OK)
                    {
                        if (bResult)
                        {
                            blnFDTCheck = true;
                            myControl.LockControls(true);
                        }
                        else
                        {
                            if (blnFDTCheck)
                            {
                                blnFDTCheck = false;
                                myControl.LockControls(false);
                            }
                        }
                    }
                }
                else if (lAppletItemHandle == privHdlDataSource)
                {
                    // The previous dataset is kept so the originals are rebuilt only when the
                    // source really changes; the icon logic runs only in that case.
                    int intTempValue = intDataSet;

                    enmResult = myAppletRef.GetUIntValue((int)this.privHdlDataSource, ref this.intDataSet);

                    if (intTempValue != intDataSet)
                    {
                        if (GeneralCodes.OK == enmResult)
                        {
                            if (this.intDataSet == (int)DataSetSelected.SelectedFactoryDataset)
                            {
                                string strFactory = string.Empty;
                                int intControlHandle = -1;
                                // In the factory dataset the current non-shadow value comes from
                                // the display item when one exists, otherwise from the text item.
                                // The original is rebuilt from it, and from the old
                                // strOriginalValueText when the read fails.
                                if (intMylItemDispHandle != 0)
                                    intControlHandle = intMylItemDispHandle;
                                else
                                    intControlHandle = intMylItemTextHandle;

                                enmResult = myAppletRef.fncGetAsString(intControlHandle, ref strFactory, false);

                                if (enmResult == GeneralCodes.OK)
                                {
                                    strFactory = strFactory.Trim();
                                    strFactory = strFactory.Trim(new char[1] { '\0' });
                                    if (this.enmFormatText != FormatId.TextualDateLogic)
                                        strOriginalValueText = DTGHelper.ConvertToCultureSpecificNumericValue(this.objCurrentCultureInfo, strFactory, myControl.SetPrecision);
                                    else
                                        strOriginalValueText = strFactory;
                                }
                                if (this.enmFormatText != FormatId.TextualDateLogic)
                                    strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, this.strOriginalValueText, myControl.SetPrecision);
                                else
                                    strOriginalText = strOriginalValueText;
                            }
                            else if (this.intDataSet == (int)DataSetSelected.SelectedModifydataset)
                            {
                                // In the modified dataset with a display item, the same
                                // program-write and user-edit rules apply as in the display
                                // branch. The blnSavingisStillActive check is not repeated here.
                                if (this.intMylItemDispHandle != 0)
                                {
                                    string sTemp = string.Empty;
                                    enmResult = myAppletRef.fncGetAsString((int)this.intMylItemDispHandle, ref sTemp, false);
                                    sTemp = sTemp.Trim().Trim(new char[1] { '\0' });
                                    if (this.blnApplyingDisplayValChanges)
                                    {
                                        if (this.enmFormatText != FormatId.TextualDateLogic)
                                            strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, this.strOriginalValueText, myControl.SetPrecision);
                                        else
                                            strOriginalText = strOriginalValueText;
                                    }
                                    else
                                    {
                                        if (!blnUserchangingValues)
                                        {
                                            this.strOriginalShadowText = sTemp;
                                            if (this.enmFormatText != FormatId.TextualDateLogic)
                                                strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, sTemp, myControl.SetPrecision);
                                            else
                                                strOriginalText = sTemp;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a display item the text item's shadow value is read,
                                    // converted to culture-specific form, and converted again to
                                    // internal form for the original.
                                    enmResult = myAppletRef.fncGetAsString((int)this.intMylItemTextHandle, ref this.strOriginalShadowText, true);
                                    strOriginalShadowText = strOriginalShadowText.Trim();
                                    strOriginalShadowText = strOriginalShadowText.Trim(new char[1] { '\0' });
                                    if (this.enmFormatText != FormatId.TextualDateLogic)
                                    {
                                        strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue(this.objCurrentCultureInfo, this.strOriginalShadowText, myControl.SetPrecision);
                                        strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(this.objCurrentCultureInfo, this.strOriginalShadowText, myControl.SetPrecision);
                                    }
                                    else
                                    {
                                        strOriginalText = strOriginalShadowText;

                                    }
                                }
                            }
                        }
                        myControl.NormalLogicforModifiedIcon();

                    }
                }
                else if (lAppletItemHandle == this.privHdlSaveToDataDatabaseActive)
                {
                    // Refreshes the flag that makes Change defer updating the originals while the
                    // database save is active.
                    enmResult = myAppletRef.fncGetBooleanValue((int)this.privHdlSaveToDataDatabaseActive, ref this.blnSaveToDatabaseActive);
                }
                
                else if(lAppletItemHandle == this.intHARTReadOnlyModeHdl)
                {
                    this.ApplyReadOnlyMode();
                }

                // Reached after any branch, or when no branch matched; the early returns above
                // also report Ok.
                enmViewResult = ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Exception, ex.Message + "\t" + ex.StackTrace);
            }
            
            return enmViewResult;
        }

        /// <summary>
        /// Reads HART_READ_ONLY_MODE and applies it only when the read succeeds. Enabled forces
        /// ReadOnly except for operator-flag objects, which keep their computed status. Disabled
        /// restores the computed status. For example, a ReadWrite object without the operator flag
        /// shows ReadOnly while the mode is enabled.
        /// </summary>
        private void ApplyReadOnlyMode()
        {
            uint value = 0;
            GeneralCodes enmCode;
            if (this.intHARTReadOnlyModeHdl == -1)
                return;
            value = 0;
            enmCode = myAppletRef.GetUIntValueEx((int)this.intHARTReadOnlyModeHdl, ref value);
            this.enmHARTReadOnlyMode = (ReadOnlyMode)value;
            if (enmCode == GeneralCodes.OK)
            {
                if (this.enmHARTReadOnlyMode == ReadOnlyMode.Enabled)
                {
                    if (myControl.InvokeRequired)
                    {
                        myControl.BeginInvoke(new DTGLabelTextUnit.SwitchUserStatusTextDelegate(myControl.SwitchUserStatusText), new object[1]
                        { blnIsFlagOperator ? this.enmUserStatusText : UserStatus.ReadOnly });
                    }
                    else
                        myControl.SwitchUserStatusText(blnIsFlagOperator ? this.enmUserStatusText : UserStatus.ReadOnly);
                }
                else
                {
                    if (myControl.InvokeRequired)
                    {
                        myControl.BeginInvoke(new DTGLabelTextUnit.SwitchUserStatusTextDelegate(myControl.SwitchUserStatusText), new object[1] { this.enmUserStatusText });
                    }
                    else
                        myControl.SwitchUserStatusText(this.enmUserStatusText);
                }
            }
        }

        /// <summary>
        /// Setup in a fixed order: culture, data source, the three counter handles, HART mode, then
        /// the text item. The unit, display and status items are registered only after the text
        /// item. Each step checked here returns NOk on failure, before any later registration.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intMylViewHandle = lViewHandle;
            myAppletRef = clsAppletItemManager;
            myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Inside SetAppletItemManagRef");

            GeneralCodes intResult = GetCultureInfoHandle();
            if (intResult != GeneralCodes.OK)
                return ViewResult.NOk;

            intResult = RegisterDataSource();
            if (intResult != GeneralCodes.OK)
                return ViewResult.NOk;

            // These handles are only looked up, not registered, so changes to the counters produce
            // no notifications here.
            intResult = myAppletRef.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (intResult != GeneralCodes.OK)
                return ViewResult.NOk;
            intResult = myAppletRef.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (intResult != GeneralCodes.OK)
                return ViewResult.NOk;

            intResult = myAppletRef.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (intResult != GeneralCodes.OK)
                return ViewResult.NOk;

            // Registered for notifications, but its result is not checked, so setup continues
            // without it.
            myAppletRef.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, (int)intMylViewHandle, ref intHARTReadOnlyModeHdl, 0, 0);

            //Registering and reading the ItemText AppletItem
            if (RegisterItemText() == GeneralCodes.OK)
            {
                intResult = RegisterForImport();
                if (intResult != GeneralCodes.OK)
                    return ViewResult.NOk;
                //Registering and reading the ItemUnit AppletItem
                if (!string.IsNullOrEmpty(myControl.ObjectNameUnit))
                    intResult = RegisterItemUnit();
                if (intResult != GeneralCodes.OK)
                    return ViewResult.NOk;

                if (!string.IsNullOrEmpty(myControl.ObjectNameDispVal))
                    intResult = RegisterItemDisplay();
                if (intResult != GeneralCodes.OK)
                    return ViewResult.NOk;

                // Each of these three registrations runs only if everything before it succeeded,
                // so the first failure skips the rest.
                if (intResult == GeneralCodes.OK)
                    intResult = RegisterFdtLocked();


                if (intResult == GeneralCodes.OK)
                    intResult = RegisterDataSetStatus();

                if (intResult == GeneralCodes.OK)
                    intResult = RegisterSaveToDatabaseActive();

                // strViewText is captured after registration has set the text; discard returns to
                // it.
                myControl.WriteLabel();
                
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Going to assign text");
                strViewText = myControl.Text;
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Assigned Text");
                // An import already running at setup marks a differing editable value as modified.
                // The counters move only when the icon is not already Modified, so the same change
                // is not counted twice.
                if (this.blnImportInProces)
                {
                    string strOldValue = string.Empty;
                    GeneralCodes getstatus = GeneralCodes.DllTypeMismatch;
                    getstatus = myAppletRef.fncGetAsStringOldValue((int)this.intMylItemTextHandle, ref strOldValue);
                    if (getstatus == GeneralCodes.OK)
                    {
                        if (string.Compare(strOldValue, strViewText) != 0 && !myControl.ReadOnly)
                        {
                            if (myControl.SetIcon != ParameterIcon.Modified)
                                this.UpdateDataChangeStatus(ParameterIcon.Modified, myControl.SetIcon);
                            myControl.SetIcon = ParameterIcon.Modified;
                            myControl.WriteToolTipIcon(MODIFIED);
                        }
                    }
                }
                strUnitText = myControl.CaptionUnit;

            }
            if (intResult != GeneralCodes.OK)
                return ViewResult.NOk;
            else
            {
                // Read-only mode is applied last so it uses the status computed in
                // RegisterItemText.
                if (myControl != null)
                    myControl.RegisterStatusText = true;
                ApplyReadOnlyMode();
                return ViewResult.Ok;
            }
        }



        /// <summary>
        /// Register to ImportActive.
        /// </summary>
        private GeneralCodes RegisterForImport()
        {
            // Registers for the import flag and reads its current value. When registration
            // succeeds, the result of that read is returned.
            GeneralCodes enmResult = GeneralCodes.DllTypeMismatch;
            enmResult = myAppletRef.fncRegisterViewAtAppletItem("&&private&&ImportActive", false, (int)intMylViewHandle, ref intPrivImportHdl, 0, 0);

            if (GeneralCodes.OK == enmResult)
            {
                enmResult = myAppletRef.fncGetBoolean((int)this.intPrivImportHdl, ref this.blnImportInProces, false);
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Registeration to Import-appletItem done");
            }
            else
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Error in Registering to Import-appletItem.");
            }
            return enmResult;
        }

        /// <summary>
        /// Gets the value from the CountryCode applet item
        /// </summary>
        /// <returns>GeneralCodes</returns>
        private GeneralCodes GetCultureInfoHandle()
        {

            // Fetches the country code handle and reads its value once. CultureInfo with
            // useUserOverride false ignores the user's regional overrides, so parsing and
            // formatting follow the culture defaults only. The value is also passed to the
            // control.
            GeneralCodes intResult = myAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            if (intResult == GeneralCodes.OK)
            {
                intResult = myAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (intResult == GeneralCodes.OK)
                {
                    objCurrentCultureInfo = new CultureInfo(intCountryCode, false);
                    myControl.SetCurrentCultureForBase(objCurrentCultureInfo);
                    myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Registeration to CountryCode-appletItem done");
                }
                else
                    myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Warning, "Error in getting value from CountryCode-appletItem.");
            }
            else
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Warning, "Error in Registering to CountryCode-appletItem.");

            return intResult;
        }

        #endregion
        #region METHOD
        /// <summary>
        /// Commits (bDiscard false) or discards (true) the user's edit and always returns true.
        /// With no control it returns at once. Current and old item values are read first for the
        /// audit trail. The control text is then written back, saved when committing, and the icon
        /// reset for non-cyclic controls.
        /// </summary>
        internal bool Change(bool bDiscard)
        {
            string strNewValue, strOldValue = string.Empty;
            if (myControl == null)
            {
                return true;
            }
            strNewValue = "";
            strOldValue = "";
            // Both values are read before the write below, so the audit entry compares the item's
            // values as they were when Change was called.
            myAppletRef.fncGetAsString(intMylItemTextHandle, ref strNewValue, false);
            myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue);
            //discard changes
            if (bDiscard)
            {
                if (myControl != null)
                {
                    // After an in-device open, discard shows the text the change is measured from
                    // instead of the view text captured at setup. This is done once.
                    if (this.blnInDeviceBeforeDataset)
                    {
                        blnInDeviceBeforeDataset = false;
                        myControl.Text_ = strOriginalShadowText;
                        myControl.CaptionUnit = strUnitText;
                    }
                    else
                    {
                        myControl.Text_ = strViewText;
                        myControl.CaptionUnit = strUnitText;
                    }
                }
            }
            //save changes to database
            else
            {
                // Committing makes the control's current text and unit the new discard baseline.
                strViewText = myControl.Text;
                strUnitText = myControl.CaptionUnit;
                // In the factory dataset the committed text becomes both the captured and the
                // original value.
                if (this.intDataSet == (int)DataSetSelected.SelectedFactoryDataset)
                {
                    this.strOriginalValueText = myControl.strText;
                    this.strOriginalText = myControl.strText;
                }
                else if (this.intDataSet == (int)DataSetSelected.SelectedModifydataset)
                {
                    // With a display item in the modified dataset, a save already running defers
                    // the update. blnSavingisStillActive is set and the current original is kept
                    // in strOriginalTextBeforeSave. Otherwise all three originals take the
                    // committed text and the flag is cleared.
                    if (this.intMylItemDispHandle != 0)
                    {
                        if (!this.blnSaveToDatabaseActive)
                        {
                            this.strOriginalValueText = myControl.strText;
                            this.strOriginalText = myControl.strText;
                            this.strOriginalShadowText = myControl.strText;
                            this.blnSavingisStillActive = false;

                        }
                        else
                        {
                            this.blnSavingisStillActive = true;
                            strOriginalTextBeforeSave = this.strOriginalText;
                        }

                    }
                    else
                    {
                        this.strOriginalShadowText = myControl.strText;
                        this.strOriginalText = myControl.strText;
                    }
                }
            }
            // An audit event is raised only when the old and new values read earlier differ. This
            // applies to discards as well.
            if (strOldValue != null)
            {
                if (strOldValue.CompareTo(strNewValue) != 0)
                {
                    myControl.objParent.PerformAuditTrailVariableEvent(myControl.ObjectNameText, strOldValue, strNewValue);
                }
            }
            // The flag is held around the writes, so a notification handled while it is set takes
            // its original from strOriginalValueText rather than from the written value.
            blnApplyingDisplayValChanges = true;
           
            PutAsString(myControl.strText);
            // While an import is in progress the same text is written a second time.
            if (this.blnImportInProces)
                PutAsString(myControl.strText);
            blnApplyingDisplayValChanges = false;
            // Only a commit saves to the database: first the text item, then the display item when
            // one exists.
            if (!bDiscard)
            {
                myAppletRef.fncSaveParameterToDataBase(intMylItemTextHandle);
                if (this.intMylItemDispHandle != 0)
                    myAppletRef.fncSaveParameterToDataBase(intMylItemDispHandle);
            }
            strNewValue = "";
            strOldValue = "";
            myAppletRef.fncGetAsString(intMylItemTextHandle, ref strNewValue, false);
            myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue);
            // Non-cyclic controls return to the Normal icon with the tooltip cleared, and the
            // counter for the previous icon is decremented. Cyclic controls keep their icon.
            if (!(myControl.CycleTimeText != 0))
            {
                if (myControl.SetIcon != ParameterIcon.Normal)
                    UpdateDataChangeStatus(ParameterIcon.Normal, myControl.SetIcon);
                myControl.SetIcon = ParameterIcon.Normal;
                myControl.WriteToolTipIcon(NONE);
            }
            return true;
        }
        #endregion
        #region Debugger
        // For Modify Dataset Diagnstics(On Icons)

        internal void UpdateDataChangeStatus(ParameterIcon status, ParameterIcon prevStatus)
        {
            // Each counter starts at -1 before its current value is read into it.
            int modVar = -1, insecVar = -1, invalidVar = -1;
            myAppletRef.GetUInt(intDataModifiedHandle, ref modVar, false);

            myAppletRef.GetUInt(intDataInvalidHandle, ref invalidVar, false);

            myAppletRef.GetUInt(intDataInsecureHandle, ref insecVar, false);

            switch (status)
            {
                case ParameterIcon.Modified:
                    myAppletRef.fncIncrementIntValue(intDataModifiedHandle, ref modVar);

                    switch (prevStatus)
                    {
                        case ParameterIcon.Normal:
                            break;
                        case ParameterIcon.Insecure:
                            if (insecVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref insecVar);
                            break;
                        case ParameterIcon.Invalid:
                            if (invalidVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref invalidVar);
                            break;

                    }
                    break;

                case ParameterIcon.Invalid:
                    myAppletRef.fncIncrementIntValue(intDataInvalidHandle, ref invalidVar);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Normal:
                            break;
                        case ParameterIcon.Insecure:
                            if (insecVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref insecVar);
                            break;
                        case ParameterIcon.Modified:
                            if (modVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref modVar);
                            break;

                    }
                    break;

                case ParameterIcon.Insecure:
                    myAppletRef.fncIncrementIntValue(intDataInsecureHandle, ref insecVar);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Normal:
                            break;
                        case ParameterIcon.Modified:
                            if (modVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref modVar);
                            break;
                        case ParameterIcon.Invalid:
                            if (invalidVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref invalidVar);
                            break;

                    }
                    break;

                // Returning to Normal only decrements; no Normal counter exists.
                case ParameterIcon.Normal:
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (modVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref modVar);
                            break;

                        case ParameterIcon.Insecure:
                            if (insecVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref insecVar);
                            break;
                        case ParameterIcon.Invalid:
                            if (invalidVar > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref invalidVar);
                            break;

                    }


                    break;
            }

        }

        #endregion

        #region Registering DataSetStatus
        /// <summary>
        /// Registers for &amp;&amp;private&amp;&amp;DatasetStatus and returns the result unchanged.
        /// Only E_FAIL is logged as a failure; any other code, including other errors, is logged as
        /// success.
        /// </summary>
        private GeneralCodes RegisterDataSetStatus()
        {
            GeneralCodes intResult = myAppletRef.fncRegisterViewAtAppletItem("&&private&&DatasetStatus", false, intMylViewHandle, ref this.privHdlDataSetStatus, 0, 0);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "Registration of PrivateAppletItem DataSetStatus Failed");
            }
            else
            {
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Registration of PrivateAppletItem DataSetStatus successful");
            }

            return intResult;
        }
        #endregion

        #region Registering for PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE
        /// <summary>
        /// Registers for &amp;&amp;private&amp;&amp;SaveToDatabaseActive, whose notifications
        /// update blnSaveToDatabaseActive; logging follows the same E_FAIL rule.
        /// </summary>
        private GeneralCodes RegisterSaveToDatabaseActive()
        {
            GeneralCodes intResult = myAppletRef.fncRegisterViewAtAppletItem("&&private&&SaveToDatabaseActive", false, intMylViewHandle, ref this.privHdlSaveToDataDatabaseActive, 0, 0);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "Registration of PrivateAppletItem PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE Failed");
            }
            else
            {
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Registration of PrivateAppletItem PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE successful");
            }

            return intResult;
        }
        #endregion

        #region Registering for PRIV_APPLETITEM_CURRENTSOURCE
        /// <summary>
        /// Registers for &amp;&amp;private&amp;&amp;CurrentSource. SetAppletItemManagRef does this
        /// before the text item, so dataset changes can be followed.
        /// </summary>
        private GeneralCodes RegisterDataSource()
        {
            GeneralCodes intResult = myAppletRef.fncRegisterViewAtAppletItem("&&private&&CurrentSource", false, intMylViewHandle, ref this.privHdlDataSource, 0, 0);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE Failed");
            }
            else
            {
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE successful");
            }

            return intResult;
        }
        #endregion

        #region Registering for &&private_Fdt&&Locked
        /// <summary>
        /// Stores the &amp;&amp;private_Fdt&amp;&amp;Locked handle in intHdlUserLevel, the field
        /// NotifyChanged compares for locking.
        /// </summary>
        private GeneralCodes RegisterFdtLocked()
        {
            GeneralCodes intResult = myAppletRef.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked", false, intMylViewHandle, ref intHdlUserLevel, 0, 0);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "Registration of &&private_Fdt&&Locked failed");
            }
            else
            { 
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Registration of &&private_Fdt&&Locked  successful");
            }

            return intResult;
        }
        #endregion
        #region UnRegistering for PRIV_APPLETITEM_IMPORT_ACTIVE

        /// <summary>
        /// Each unregister helper releases one private registration and returns the manager's
        /// result cast to GeneralCodes. Only E_FAIL is logged as a failure.
        /// </summary>
        private GeneralCodes UnRegisterForImport()
        {
            GeneralCodes intResult =
               (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intPrivImportHdl, false);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "UnRegistration of &&private&&ImportActive failed");
            }
            else
            {

                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Un Registering for &&private&&ImportActive  successful");
            }
            return intResult;


        }
        #endregion

        #region UnRegistering for PRIV_APPLETITEM_DATASETSTATUS
        private GeneralCodes UnRegisterDataSetStatus()
        {

            GeneralCodes intResult =
                (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.privHdlDataSetStatus, false);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "UnRegistration of &&private&&DatasetStatus failed");
            }

            else
            {

                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Un Registering for &&private&&DatasetStatus  successful");
            }
            return intResult;
        }
        #endregion

        #region UnRegistering for PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE

        private GeneralCodes UnRegisterSaveToDatabaseActive()
        {

            GeneralCodes intResult =
                (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.privHdlSaveToDataDatabaseActive, false);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "UnRegistration of &&private&&SaveToDatabaseActive failed");
            }

            else
            {

                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Un Registering for &&private&&SaveToDatabaseActive  successful");
            }
            return intResult;
        }
        #endregion

        #region UnRegistering for PRIV_APPLETITEM_CURRENTSOURCE

        private GeneralCodes UnRegisterDataSource()
        {
            GeneralCodes intResult =
                (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.privHdlDataSource, false);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "UnRegistration of &&private&&CurrentSource failed");
            }

            else
            {

                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Un Registering for &&private&&CurrentSource  successful");
            }
            return intResult;
        }
        #endregion

        #region UnRegistering for &&private_Fdt&&Locked
        private GeneralCodes UnRegisterFdtLocked()
        {
            GeneralCodes intResult =
                (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intHdlUserLevel, false);
            if (intResult == E_FAIL)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "UnRegistration of &&private_Fdt&&Locked failed");
            }

            else
            {

                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "Un Registering for &&private_Fdt&&Locked  successful");
            }
            return intResult;
        }
        #endregion
        #region UnRegistering for previously registered AppletItems


        /// <summary>
        /// Mirrors RegisterItemText by CycleTimeText: 0 releases both the non-shadow and shadow
        /// registrations, -1 only the shadow one, and cyclic texts the shadow one and the connect
        /// handle. Only the last call's result is checked and returned. RegisterStatusText is
        /// cleared whatever the outcome.
        /// </summary>
        private GeneralCodes UnRegisterItemText()
        {

            GeneralCodes intResult;
            switch (myControl.CycleTimeText)
            {
                case 0:
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemTextHandle, false);
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemTextHandle, true);
                    break;
                case -1:
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemTextHandle, true);
                    break;
                default:
                    intResult =
                       (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemTextHandle, true);
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMyConnectHandle, false);
                    break;
            }
            if (intResult == GeneralCodes.OK)
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "ObjectNameText unregistered successfully");
            else
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Error, "ObjectNameText unregistered Unsuccessfully");
            myControl.RegisterStatusText = false;
            return intResult;

        }

        /// <summary>
        /// A unit that was never registered (handle 0 or less) counts as released. The shadow flag
        /// follows CycleTimeUnit: false only for 0. RegisterStatusUnit is cleared before the result
        /// is checked.
        /// </summary>
        private GeneralCodes UnRegisterItemUnit()
        {
            GeneralCodes intResult;
            if (this.intMylItemUnitHandle <= 0)
                return GeneralCodes.OK;
            switch (myControl.CycleTimeUnit)
            {
                case -1:
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemUnitHandle, true);
                    break;
                case 0:
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemUnitHandle, false);
                    break;
                default:
                    intResult =
                        (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemUnitHandle, true);
                    break;
            }
            myControl.RegisterStatusUnit = false;
            if (intResult == GeneralCodes.OK)
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "ObjectNameUnit unregistered successfully");
            else
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, "ObjectNameUnit unregistered Unsuccessfully");
            return intResult;

        }
        #endregion


        #region Register Function for Differnt AppletItems


        /// <summary>
        /// Registers the text item by CycleTimeText: -1 shadow only, 0 both non-shadow and shadow,
        /// greater than 0 shadow with CycleTimeText passed as the last argument. It then registers
        /// the limits, user level and OEM items and reads the type and flag data. It computes
        /// enmUserStatusText and shows enum text. On a non-OK result it tears everything down.
        /// </summary>
        private GeneralCodes RegisterItemText()
        {
            GeneralCodes intResult = GeneralCodes.OK;


            string strIdentifier = string.Empty;
            Bits.Flags flags = Bits.Flags.FlagNone;
            double dblMaxValue = 0, dblMinValue = 0;
            string strCmdSuffix4Text = string.Empty;
            string[] arrStates = new string[0];
            string strInterestLevelName = string.Empty;


            IDDManager myDDManager = myAppletRef.DDManagInst;

            bool bOemStatus = false;

            // -1 and cyclic texts set blnShadow and ask the control for its space constraint; 0
            // does neither.
            switch (myControl.CycleTimeText)
            {
                case -1:
                    this.blnShadow = true;
                    myControl.UseSpaceConstraint(true);
                    intResult =
                        myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true, intMylViewHandle, ref intMylItemTextHandle, 0, 0);
                    break;
                case 0:
                    this.blnShadow = false;
                    intResult =
                        myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, false, intMylViewHandle, ref intMylItemTextHandle, 0, 0);
                    intResult =
                        myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true, intMylViewHandle, ref intMylItemTextHandle, 0, 0);
                    break;
                default:
                    this.blnShadow = true;
                    myControl.UseSpaceConstraint(true);
                    intResult = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true, intMylViewHandle, ref intMylItemTextHandle, 0, myControl.CycleTimeText);

                    break;
            }
            // Each limit registers two items: this object's current-limit item and the limit
            // object itself. The limit object's notifications copy its value across.
            if(!string.IsNullOrEmpty(myControl.strMinLimit))
            {
                intResult = myAppletRef.fncRegisterViewAtAppletItem("&&CurrentLimitMin&&" + myControl.ObjectNameText, false, intMylViewHandle, ref intMinHdl, 0, myControl.CycleTimeText);
                intResult = myAppletRef.fncRegisterViewAtAppletItem(myControl.MinLimt, false, intMylViewHandle, ref intMinObjHdl, 0, myControl.CycleTimeText);
            }
            if(!string.IsNullOrEmpty(myControl.strMaxLimit))
            {
                intResult = myAppletRef.fncRegisterViewAtAppletItem("&&CurrentLimitMax&&" + myControl.ObjectNameText, false, intMylViewHandle, ref intMaxHdl, 0, myControl.CycleTimeText);
                intResult = myAppletRef.fncRegisterViewAtAppletItem(myControl.MaxLimt, false, intMylViewHandle, ref intMaxObjHdl, 0, myControl.CycleTimeText);
            }
            // The user level and OEM status read here feed the access decision below, since the
            // notifications for them come later.
            intResult |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intMylViewHandle, ref intUserLevelHandle, 0, 0);
            int intValue = 0;
            intResult = myAppletRef.GetUIntValue(intUserLevelHandle, ref intValue);
            enmUserLevel = (SV4USER)intValue;

            intResult |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intMylViewHandle, ref intOEMHandle, 0, 0);
            intResult = myAppletRef.fncGetBooleanValue((int)intOEMHandle, ref bOemStatus);
            intResult |= myDDManager.GetObjectDataTypeInfo(myControl.ObjectNameText, out strIdentifier, out this.enmDataTypeText, out this.intLengthText, out this.enmFormatText,
                                                           out this.strFormatDataText);

            // The control receives the data type before the access decision and AssignProperties.
            myControl.UpdateBaseDataType(enmDataTypeText);
            intResult |= myDDManager.GetObjectDataRest(myControl.ObjectNameText, out flags, out dblMaxValue, out dblMinValue, out strCmdSuffix4Text, out arrStates,
                                                       out strInterestLevelName);

            if (intResult == GeneralCodes.OK)
            {
                myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Inside RegisterItemtext : Fourth loop");
                // Protected, non-cyclic, non-enum objects start ReadOnly. The first permission
                // flag found, in the order SCure, Operator, User, Service, grants ReadWrite only
                // at the levels it lists. For example, FlagUserAllowed with
                // EDIT_FREELY_UNPROTECTED gives ReadWrite, while with CALIBRATE_MASTERCODE_OPEN it
                // stays ReadOnly.
                if ((flags & Bits.Flags.FlagProtected) != 0 && myControl.CycleTimeText == 0 && enmFormatText != FormatId.TextualEnumLogic)
                {
                    enmUserStatusText = UserStatus.ReadOnly;
                    // blnOEMAllowed is set before the level checks. Without the OEM flag it is
                    // always true, so EDIT_FREELY_OEM qualifies wherever it is listed.
                    if ((flags & Bits.Flags.FlagOEMAllowed) != 0)
                    {
                        this.blnOEMFlag = true;
                        this.UpdateOEMAccess(bOemStatus, true);
                    }
                    else
                        this.UpdateOEMAccess(bOemStatus, false);
                    if ((flags & Bits.Flags.FlagSCureAllowed) != 0)
                    {
                        if (enmUserLevel == SV4USER.SV4USER_CURRENTLOOPCONTROL || enmUserLevel == SV4USER.SV4USER_CALIBRATE_MASTERCODE_OPEN ||
                            enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_UNPROTECTED ||
                            (enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_OEM && blnOEMAllowed))
                            enmUserStatusText = UserStatus.ReadWrite;
                    }
                    else if ((flags & Bits.Flags.FlagOperatorAllowed) != 0)
                    {
                        if (enmUserLevel == SV4USER.SV4USER_CALIBRATE_MASTERCODE_OPEN || enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_UNPROTECTED ||
                            (enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_OEM && blnOEMAllowed))
                            enmUserStatusText = UserStatus.ReadWrite;
                        blnIsFlagOperator = true;

                    }
                    else if ((flags & Bits.Flags.FlagUserAllowed) != 0)
                    {
                        if (enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_UNPROTECTED ||
                            (enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_OEM && blnOEMAllowed))
                            enmUserStatusText = UserStatus.ReadWrite;
                    }
                    else if ((flags & Bits.Flags.FlagServiceAllowed) != 0)
                    {
                        if (enmUserLevel == SV4USER.SV4USER_EDIT_FREELY_OEM && blnOEMAllowed)
                            enmUserStatusText = UserStatus.ReadWrite;
                    }
                    else
                        enmUserStatusText = UserStatus.ReadOnly;


                }
                else if (myControl.CycleTimeText > 0)
                {
                    enmUserStatusText = UserStatus.ReadCycle;
                    intResult = myAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intMylViewHandle, ref intMyConnectHandle, 0, 0);


                }
                else if ((flags & Bits.Flags.FlagNoSpecialCmdAccess) != 0)
                    enmUserStatusText = UserStatus.ReadOnly;
                else if ((flags & Bits.Flags.FlagINHIBIT_OVERWRITE) != 0)
                    enmUserStatusText = UserStatus.WriteOnlyToFile;
                else
                    enmUserStatusText = UserStatus.ReadOnly;
                // Enum texts show the resource text for the item's current integer value and take
                // it as the original. Any writable status is then lowered to ReadOnly, so this
                // method leaves an enum text ReadOnly or ReadCycle.
                if (enmFormatText == FormatId.TextualEnumLogic)
                {
                    Dictionary<int, string> dictEnumVal = new Dictionary<int, string>();
                    string strEnumName = myControl.ObjectNameText;

                    intResult |= myDDManager.GetEnumerationData(this.strFormatDataText, out strEnumName, out dictEnumVal);
                    if (intResult == GeneralCodes.OK)
                    {
                        int intEnumDataValue = -1;

                        intResult = myAppletRef.GetUInt(intMylItemTextHandle, ref intEnumDataValue, false);
                        if (dictEnumVal.ContainsKey(intEnumDataValue))
                        {
                            string strText = myControl.TextFromResource(dictEnumVal[intEnumDataValue]);
                            myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Assigning th text");



                            myControl.Text_ = strText;



                            this.strOriginalValueText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strText, myControl.SetPrecision);
                            this.strOriginalText = strOriginalValueText; ;
                            myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Assigned text");
                        }
                    }
                    if (enmUserStatusText == UserStatus.ReadWrite || enmUserStatusText == UserStatus.WriteOnlyToFile)
                    {
                        enmUserStatusText = UserStatus.ReadOnly;
                    }
                }
                // DAscii texts are typed in upper case.
                if (this.enmDataTypeText == DataTypeId.DAscii)
                    myControl.CharacterCasing = CharacterCasing.Upper;
                // AssignProperties is run on the UI thread, posted through BeginInvoke when called
                // from another thread.
                if (myControl.InvokeRequired)
                    myControl.BeginInvoke(new MethodInvoker(myControl.AssignProperties));
                else
                    myControl.AssignProperties();

                myControl.RegisterStatusText = true;


            }
            else
                UnRegisterControlItem();
           
            return intResult;

        }
        /// <summary>
        /// blnOEMAllowed is false only when bValue is false and flag is true; every other
        /// combination allows OEM editing.
        /// </summary>
        private void UpdateOEMAccess(bool bValue , bool flag)
        {
            if (bValue == false && flag == true)
                this.blnOEMAllowed = false;
            else   
                this.blnOEMAllowed = true;
        }

        /// <summary>
        /// Registers the unit item with the shadow flag false only when CycleTimeUnit is 0. If
        /// registration fails, the unit name itself is shown as the caption and OK is returned, so
        /// a name that is not an applet item appears as literal text. If the type lookup fails
        /// after a successful registration, everything is unregistered.
        /// </summary>
        private GeneralCodes RegisterItemUnit()
        {
            GeneralCodes intResult = GeneralCodes.DllTypeMismatch;
            switch (myControl.CycleTimeUnit)
            {
                case -1:
                    intResult =
                        myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, true, intMylViewHandle, ref intMylItemUnitHandle, 0, 0);
                    break;
                case 0:
                    intResult =
                        myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, false, intMylViewHandle, ref intMylItemUnitHandle, 0, 0);
                    break;
                default:
                    intResult =
                        myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, true, intMylViewHandle, ref intMylItemUnitHandle, 0, myControl.CycleTimeText);
                    break;
            }
            if (intResult != GeneralCodes.OK)
            {
                myControl.RegisterStatusUnit = true;
                myControl.CaptionUnit = myControl.ObjectNameUnit;
                myControl.UnitTextId = myControl.CaptionUnit;
                return GeneralCodes.OK;
            }
            else
            {
                IDDManager myDDManager = myAppletRef.DDManagInst;
                string strIdentifier;
                DataTypeId enmDataType;
                int intWidth = 0;

                intResult |= myDDManager.GetObjectDataTypeInfo(myControl.ObjectNameUnit, out strIdentifier, out enmDataType, out intWidth, out this.enmFormatUnit,
                                                               out this.strUnitFormat);
              
                if (intResult == GeneralCodes.OK)
                    myControl.RegisterStatusUnit = true;
                else
                    UnRegisterControlItem();

                return intResult;
            }

        }

        /// <summary>
        /// Registers the display item non-shadow and then shadow. The second call writes into the
        /// same field, so the handle from the first call is restored afterwards. The first call's
        /// result is returned.
        /// </summary>
        private GeneralCodes RegisterItemDisplay()
        {
            GeneralCodes intResult;

            intResult =
              myAppletRef.fncRegisterViewAtAppletItem(this.myControl.ObjectNameDispVal, false, intMylViewHandle, ref this.intMylItemDispHandle, 0, 0);

            int intValue = this.intMylItemDispHandle;

            myAppletRef.fncRegisterViewAtAppletItem(this.myControl.ObjectNameDispVal, true, intMylViewHandle, ref this.intMylItemDispHandle, 0, 0);

            this.intMylItemDispHandle = intValue;

            return intResult;

        }
        #endregion

        #region Unregister of DisplayValue Handle
        /// <summary>
        /// Releases the shadow and then the non-shadow display registration, each in its own try.
        /// COM errors are logged, and a COM error on the second call yields OK so teardown
        /// continues. No display handle (0 or less) counts as released.
        /// </summary>
        private GeneralCodes UnRegisterItemDisplay()
        {
            try
            {
                if (this.intMylItemDispHandle <= 0)
                    return GeneralCodes.OK;
                GeneralCodes intResult =
                 (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemDispHandle, true);
            }
            catch (COMException comEx)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, comEx.Message + comEx.StackTrace);
            }
            try
            {
                GeneralCodes intResult =
                (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, this.intMylItemDispHandle, false);
                return intResult;
            }
            catch (COMException comEx)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warning, comEx.Message + comEx.StackTrace);
                return GeneralCodes.OK;
            }
        }
        #endregion
        #region METHOD
        /// <summary>
        /// Stores the manager and registers this object as its view; SetControlRef must already
        /// have been called, because SetAppletItemManagRef uses the control at once.
        /// </summary>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            this.myAppletRef = clsAppletItemManager;
            return this.myAppletRef.fncRegisterView((IView)this);
        }

        /// <summary>
        /// Releases, in order, display, unit, text, data source and import, stopping at the first
        /// failure. The FDT lock, dataset status and save-to-database registrations follow while
        /// results stay OK. The view is then unregistered and both references are set to null, so a
        /// later call returns DllTypeMismatch.
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            try
            {
               
                GeneralCodes intResult = GeneralCodes.DllTypeMismatch;
                if (myControl != null)
                {
                    myControl.objDebugger.DTGDebugMessage(myControl.Name, Severity.Info, "Inside UnRegisterControlItem ");
                    intResult = UnRegisterItemDisplay();
                    if (intResult != GeneralCodes.OK)
                        return intResult;

                    intResult = UnRegisterItemUnit();
                    if (intResult != GeneralCodes.OK)
                        return intResult;
                    intResult = UnRegisterItemText();
                    if (intResult != GeneralCodes.OK)
                        return intResult;
                    intResult = UnRegisterDataSource();
                    if (intResult != GeneralCodes.OK)
                        return intResult;
                    intResult = UnRegisterForImport();
                    if (intResult != GeneralCodes.OK)
                        return intResult;
                    if (intResult == GeneralCodes.OK)
                        intResult = UnRegisterFdtLocked();

                    if (intResult == GeneralCodes.OK)
                        intResult = UnRegisterDataSetStatus();

                    if (intResult == GeneralCodes.OK)
                        intResult = UnRegisterSaveToDatabaseActive();

                    intResult = (GeneralCodes)myAppletRef.fncUnRegisterView((IView)this);
                    myAppletRef = null;
                    myControl = null;
                }
                else
                    intResult = GeneralCodes.DllTypeMismatch;
                return intResult;
            }
            catch (NullReferenceException ex)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Exception, ex.Message + "\t" + ex.StackTrace);
                return E_FAIL;
            }
        }
        #endregion
        /// <summary>
        /// Float, DFloat, DUnsigned and DScreenFormatFloat count as numeric for parsing, display
        /// formatting and PutAsString.
        /// </summary>
        internal bool IsNumericDatatype()
        {
            return (enmDataTypeText == DataTypeId.Float || enmDataTypeText == DataTypeId.DFloat || enmDataTypeText == DataTypeId.DUnsigned) ||
                (enmDataTypeText == DataTypeId.DScreenFormatFloat);
                     
        }

        /// <summary>
        /// Writes a string to the item. Numeric text that does not parse is rejected: E_INVALIDARG
        /// for "0x"/"0X" with TextualIntegralLogic, E_FAIL for other formats, and integral text is
        /// written unparsed. For example, "0x1F" returns E_INVALIDARG and "abc" with NumericalLogic
        /// returns E_FAIL. Parsed text is written as given, not reformatted. The display item takes
        /// precedence over the text item.
        /// </summary>
        internal GeneralCodes PutAsString(string sValue)
        {
            try
            {
                if (IsNumericDatatype())
                {
                    double dblValue;
                    try
                    {
                        if (!double.TryParse(sValue, System.Globalization.NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out dblValue))
                        {
                            if (this.enmFormatText == FormatId.TextualIntegralLogic)
                            {
                                if ((sValue.IndexOf("0x") == 0) || (sValue.IndexOf("0X") == 0))
                                {
                                    return E_INVALIDARG;
                                }
                                return myAppletRef.fncPutValueAsString(this.intMylItemTextHandle, sValue);
                            }
                            return E_FAIL;
                        }
                    }
                    catch (ArgumentException)
                    {
                        return E_FAIL;
                    }
                }
                if (intMylItemDispHandle != 0)
                {
                    return myAppletRef.fncPutValueAsString(this.intMylItemDispHandle, sValue);
                }
                // DAscii values shorter than the declared length are padded with spaces: "AB" with
                // length 5 becomes "AB   ". Longer values are written unchanged.
                if (enmDataTypeText == DataTypeId.DAscii)
                {
                    if (sValue.Length < intLengthText)
                    {
                        string sDummyBlank = new string(' ', (this.intLengthText - sValue.Length));
                        sValue = sValue + sDummyBlank;
                    }
                }
                return myAppletRef.fncPutValueAsString(this.intMylItemTextHandle, sValue);
            }
            catch (NullReferenceException ex)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Exception, ex.Message + "\t" + ex.StackTrace);
                return E_FAIL;
            }
        }
        #region METHOD to be added

        /// <summary>
        /// Increment and decrement the shared &amp;&amp;private&amp;&amp;DatasetStatus value,
        /// keeping the manager's value in intDataSetStatusCount.
        /// </summary>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            return myAppletRef.fncIncrementIntValue(this.privHdlDataSetStatus, ref this.intDataSetStatusCount);
        }


        internal GeneralCodes DecrementDataSetStatusCount()
        {
            return myAppletRef.fncDecrementIntValue(this.privHdlDataSetStatus, ref this.intDataSetStatusCount);
        }
        #endregion

        #region Accessing Properties

        internal UserStatus UserStatusText
        {
            get { return this.enmUserStatusText; }
        }

        internal DTGLabelTextUnit SetControlRef
        {
            set { myControl = value; }
        }

        /// <summary>
        /// Switches the control's shadow text only when the object is ReadWrite or WriteOnlyToFile;
        /// other statuses ignore the value.
        /// </summary>
        internal bool ShadowStatusText
        {
            set
            {
                if (enmUserStatusText == UserStatus.ReadWrite || enmUserStatusText == UserStatus.WriteOnlyToFile)
                    myControl.SwitchShadowText(value);
            }
        }

        internal DataTypeId DataTypeText
        {
            get { return this.enmDataTypeText; }
        }

        /// <summary>
        /// True when the last text notification carried the view-dirty flag.
        /// </summary>
        internal bool DirtyState
        {
            get { return blnDirty; }
        }

        internal int LengthText
        {
            get { return intLengthText; }
        }

        #endregion
        #region NESTED DELEGATE

        /// <summary>
        /// Delegate passed to BeginInvoke to run SwitchConnectStatusText on the UI thread with the
        /// connected flag.
        /// </summary>
        public delegate void AsynchDelegate(bool value);
        #endregion
    }
}
