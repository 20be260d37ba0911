/*
 * Connects a DTGLblCmbUnit combo-and-unit control to applet items held by an IAppletItemManager.
 * It registers the view for the combo value, its unit, limit set, user level, OEM access, data
 * source, import and lock items, then keeps the control in step each time the manager calls
 * NotifyChanged. RegisterControlItem and SetControlRef must run before SetAppletItemManagRef,
 * because every other method calls through objAppManager and objControl. FillCombo builds the list
 * from an enumeration filtered by the limit set, Change writes the chosen entry back, and
 * UpdateDataChangeStatus keeps the shared status counters in step with the icon.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One instance serves one control. Handle fields start at 0, or -1 for the combo handle, until
    /// the register methods fill them. Every unregister method except UnRegisterItemCombo skips a
    /// handle that is still zero or negative.
    /// </summary>
    internal class DTGLblCmbUnitView : IView

    {
        #region Member Variables

        /// <summary>
        /// Resource key passed to WriteToolTipIcon when an import finds the combo value differing
        /// from its old value; the icon is set to NONE at the same time.
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        /// <summary>
        /// Passed to WriteToolTipIcon in Change when a combo with a non-zero cycle time switches to
        /// the STATUS_MODIFIED icon.
        /// </summary>
        private const string NONE = "";
        /// <summary>
        /// declaration of private handles
        /// </summary>

        private FormatId enmFormatUnit;
        /// <summary>
        /// Filled together with enmFormatUnit by GetObjectDataTypeInfo in RegisterItemUnit. For an
        /// ASCII unit it is the argument formatted into the unit text in NotifyChanged.
        /// </summary>
        private string strUnitFormatData;
        /// <summary>
        /// Enumeration name that FillCombo passes to GetEnumerationData. RegisterItemCombo sets it
        /// from the type info, and FillCombo fetches it again when the lookup fails.
        /// </summary>
        private string strComboFormatData;
        /// <summary>
        /// Access status worked out once in RegisterItemCombo from the object flags, the cycle time
        /// and the user level. ShadowStatusCombo acts only for ReadWrite and WriteOnlyToFile.
        /// </summary>
        internal UserStatus enmUserStatusCombo;

        /// <summary>
        /// Read from &amp;&amp;private&amp;&amp;UserLevel at registration and refreshed by
        /// NotifyChanged. The access status is derived from it only inside RegisterItemCombo, so a
        /// later change updates just this field.
        /// </summary>
        private SV4USER enmUserLevel;
        /// <summary>
        /// Bit 0 of the state info from the last combo notification whose shadow mode matched. In
        /// non-shadow mode FillCombo hands it to ShadowStatusCombo.
        /// </summary>
        private bool blnDirty;
        /// <summary>
        /// Chosen by cycle time in RegisterItemCombo: false for 0, true for -1 and for any other
        /// value. It decides which value GetUInt reads and whether FillCombo filters entries by the
        /// limit set.
        /// </summary>
        private bool blnShadow;
        private int intMyViewHandle;
        private int intMyConnectHandle;
        /// <summary>
        /// Registered only when the cycle time is 0, under "&amp;&amp;ObjectLimit&amp;&amp;"
        /// followed by the combo object name. FillCombo reads the per-entry limit flags through it.
        /// </summary>
        private int intMyLimitSetHandle;
        /// <summary>
        /// Handle of the &amp;&amp;private&amp;&amp;UserLevel item, read into enmUserLevel.
        /// </summary>
        private int intUserLevelHdl;
        /// <summary>
        /// Handle of the unit object; NotifyChanged turns its value into the unit caption.
        /// </summary>
        private int intMyItemUnitHandle;
        /// <summary>
        /// Filled by RegisterFdtLocked for the &amp;&amp;private_Fdt&amp;&amp;Locked item.
        /// NotifyChanged reads it as a boolean that locks or unlocks the control.
        /// </summary>
        private int intHdlUserLevel;
        /// <summary>
        /// declarartion of reference of control
        /// </summary>
        private DTGLblCmbUnit objControl;

        /// <summary>
        /// Declaration of appletItemManagerclass
        /// </summary>
        /// 

        internal IAppletItemManager objAppManager;
        /// <summary>
        /// Set from the FUNCTION_CHECK flag on the read-write path. When false, Change also copies
        /// an accepted value into intOriginalValueCombo.
        /// </summary>
        private bool blnIsParameterize;
        /// <summary>
        /// True only while SetAppletItemManagRef runs its registration calls.
        /// </summary>
        internal bool blnLoad;

        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;DatasetStatus; IncrementDataSetStatusCount and
        /// DecrementDataSetStatusCount step its value.
        /// </summary>
        private int intPrivHdlDataSetStatus;
        /// <summary>
        /// Handles of the shared counters behind the status icons, looked up by name in
        /// SetAppletItemManagRef. UpdateDataChangeStatus raises and lowers them on each icon
        /// change.
        /// </summary>
        private int intDataModifiedHandle;
        private int intDataInvalidHandle;
        private int intDataInsecureHandle;

        /// <summary>
        /// True only during the FillCombo call inside RegisterItemCombo, so that call records
        /// intOriginalCombo and lets ShadowStatusCombo act. NotifyChanged passes this flag as
        /// Refill, so later refreshes keep the existing items.
        /// </summary>
        private bool blnFirstLoad;

        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;ImportActive, whose boolean is copied into
        /// blnImportInProces.
        /// </summary>
        private int intPrivImportHdl;
        private int intPrivDataSourceHdl;
        /// <summary>
        /// Import state read at registration and on each import notification. While it is true,
        /// FillCombo and SetAppletItemManagRef compare the value with the old value, and Change
        /// writes the selection twice.
        /// </summary>
        private bool blnImportInProces;

        /// <summary>
        /// Result of UpdateOEMAccess; it only decides whether the OEM user level can gain write
        /// access.
        /// </summary>
        private bool blnOEMAllowed;
        private int intOEMHandle;
        /// <summary>
        /// Set when the combo object carries FDT_LOCKED, so OEM notifications keep tying OEM access
        /// to the OEM access item.
        /// </summary>
        private bool blnOEMFlag;

        /// <summary>
        /// Remembers that the lock item last reported locked, so an unlock reaches the control only
        /// after a lock.
        /// </summary>
        private bool blnFDTCheck;
        private bool blnHROMCheck;
        /// <summary>
        /// Last value of &amp;&amp;private&amp;&amp;CurrentSource. The code acts on 1, which takes
        /// originals from the non-shadow value, and on 2, which takes them from the shadow value.
        /// </summary>
        internal int intDataSet;
        /// <summary>
        /// Handle of HART_READ_ONLY_MODE; ApplyReadOnlyMode returns at once when it is -1.
        /// </summary>
        private int intHARTReadOnlyModeHdl;
        /// <summary>
        /// Set when the object carries ONLY_READ_IN_RUN_MODE on the read-write path. Under
        /// READ_ONLY_FLAG_GENERIC_DEVICE, ApplyReadOnlyMode enables the control only if it is set.
        /// </summary>
        private bool blnIsFlagOperator;

        #endregion Member Variables

        #region Private member functions

        /// <summary>
        /// Reports blnFirstLoad, which is true only while RegisterItemCombo runs its first
        /// FillCombo.
        /// </summary>
        internal bool Counter
        {
            get { return blnFirstLoad; }
        }






        /// <summary>
        /// These interface members only report success. Registrations are released through
        /// UnRegisterControlItem instead.
        /// </summary>
        ViewResult IView.Destroy()
        {

            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Dispatches on the item that changed. A first if chain handles the combo value, data
        /// source, OEM access, import and limit set. A second, separate chain handles the unit,
        /// connect, lock, user level and read-only mode. Control updates from another thread go
        /// through BeginInvoke, and the method returns VIEW_OK whatever the reads return.
        /// </summary>
        ViewResult IView.NotifyChanged(int iAppletItemHandle, bool bShadowValue, int iStateInfo, int iUserLong)
        {
            /*
            * If the Item Handle is the combo handle, the object value is obtained by calling GetUInt()
            * and the combo is filled again.
            */


            GeneralCodes eResult = GeneralCodes.OK;
            String strEngineeringUnit = string.Empty;
            int intDataSource = 0;
            int intErrorValue = 0;
            string strTemp = string.Empty;
            // Receives the unit's enumeration table when the unit format is enumerated.
            Dictionary<int, string> htEnumerationData = new Dictionary<int, string>();

            if (iAppletItemHandle == intMylItemComboHandle)
            {
                // A shadow notification reads the shadow value. While the data source is 2, that
                // value becomes the current original.
                if (bShadowValue)
                {

                    eResult = objAppManager.GetUInt(intMylItemComboHandle, ref intDataSource, true);
                    if (intDataSet == 2)
                    {
                        objControl.intOriginalCombo = intDataSource;
                    }
                }

                // Only notifications in the registered shadow mode update the dirty flag and
                // redraw. For cycle time 0 the combo is also registered in shadow mode, and those
                // shadow notifications reach only the block above.
                if (blnShadow == bShadowValue)
                {
                    // Bit 0 of the state info marks the value dirty; e.g. iStateInfo 3 sets
                    // blnDirty and 2 clears it.
                    if ((iStateInfo & 1) != 0)
                        blnDirty = true;
                    else
                        blnDirty = false;
                    // The source is re-read on each matching notification, so intOriginalCombo
                    // follows the source now in effect. Source 1 restores the stored non-shadow
                    // original; source 2 reads the shadow value.
                    eResult = objAppManager.GetUIntValue(intPrivDataSourceHdl, ref intDataSet);
                    if (eResult == GeneralCodes.OK)
                    {
                        if (intDataSet == 1)
                        {
                            objControl.intOriginalCombo = objControl.intOriginalValueCombo;
                        }
                        else if (intDataSet == 2)
                        {
                            int tempValue = 0;
                            eResult = objAppManager.GetUInt(intMylItemComboHandle, ref tempValue, true);
                            objControl.intOriginalCombo = tempValue;
                        }
                    }
                    // blnFirstLoad is false after registration, so the items stay and only the
                    // selection and text are recomputed.
                    FillComboOnUiThread(blnFirstLoad);
                }
            }
            else if (iAppletItemHandle == intPrivDataSourceHdl)
            {
                // Acts only when the source really changes; e.g. a notification that still reads 2
                // does nothing.
                int verifydatasource = intDataSet;
                eResult = objAppManager.GetUIntValue(intPrivDataSourceHdl, ref intDataSet);
                if (eResult == GeneralCodes.OK && intDataSet != verifydatasource)
                {
                    // Switching to source 1 re-reads the non-shadow value and makes it both the
                    // stored original and the current original.
                    if (intDataSet == 1)
                    {
                        int tempValue = 0;
                        eResult = objAppManager.GetUInt(intMylItemComboHandle, ref tempValue, false);
                        objControl.intOriginalValueCombo = tempValue;
                        objControl.intOriginalCombo = objControl.intOriginalValueCombo;
                    }
                    else if (intDataSet == 2)
                    {
                        // Switching to source 2 takes the shadow value as the current original and
                        // leaves intOriginalValueCombo unchanged.
                        int tempValue = 0;
                        eResult = objAppManager.GetUInt(intMylItemComboHandle, ref tempValue, true);
                        objControl.intOriginalCombo = tempValue;
                    }


                    // Refreshes the selection and text for the new originals without rebuilding
                    // the items.
                    FillComboOnUiThread(blnFirstLoad);
                }

            }

            else if (iAppletItemHandle == intOEMHandle)
            {
                // With blnOEMFlag set, OEM access follows the item's value. Without it,
                // UpdateOEMAccess allows access whatever the value.
                bool blOEMAcces = false;
                eResult = objAppManager.fncGetBooleanValue(intOEMHandle, ref blOEMAcces);
                if (blnOEMFlag)
                    UpdateOEMAccess(blOEMAcces, true);
                else
                    UpdateOEMAccess(blOEMAcces, false);


            }
            else if (iAppletItemHandle == intPrivImportHdl)
            {
                // Keeps blnImportInProces current for FillCombo and Change.
                eResult = objAppManager.fncGetBoolean(intPrivImportHdl, ref blnImportInProces, false);

            }
            else if (iAppletItemHandle == intMyLimitSetHandle)
            {
                // A changed limit set matters only in non-shadow mode, where FillCombo filters
                // entries by it. Refill true clears the list and adds the allowed entries again.
                if (blnShadow == false)
                {
                    // -1 means the combo item was never registered.
                    if (intMylItemComboHandle != -1)
                        FillComboOnUiThread(true);

                }
            }

            /*
            * If the Item Handle is intMyItemUnitHandle, the engineering unit for the combo item is 
            * obtained and set.
            */
            if (iAppletItemHandle == intMyItemUnitHandle)
            {
                // Unit text is read and shown only for notifications in the registered shadow
                // mode.
                if (blnShadow == bShadowValue)
                {
                    eResult = objAppManager.fncGetAsString(intMyItemUnitHandle, ref strEngineeringUnit, blnShadow);
                    if (eResult == GeneralCodes.OK)
                    {
                        // An enumerated unit holds a number that is mapped to text through the
                        // unit object's enumeration. E.g. a raw "2" whose table has key 2 shows
                        // that entry. A number missing from the table keeps the raw string, and
                        // text that does not parse leaves 0, which maps only if 0 is a key.
                        switch (enmFormatUnit)
                        {
                            case FormatId.FMT_ENUMERATED:
                                {
                                    intErrorValue = 0;
                                    Int32.TryParse(strEngineeringUnit, NumberStyles.Any, CultureInfo.CurrentCulture, out intErrorValue);
                                    strTemp = objControl.strObjectNameUnit;
                                    eResult = objAppManager.DDManagInst.GetEnumerationData(objControl.strObjectNameUnit, out strTemp, out htEnumerationData);
                                    if (eResult == GeneralCodes.OK)
                                    {
                                        if (htEnumerationData.ContainsKey(intErrorValue))
                                            strEngineeringUnit = htEnumerationData[intErrorValue];

                                    }
                                    break;
                                }
                            // For an ASCII unit, the read text is the format string and
                            // strUnitFormatData its argument, so "{0}" with format data "x"
                            // becomes "x". Text without placeholders comes back unchanged.
                            case FormatId.FMT_ASCII:
                                {
                                    if (eResult == GeneralCodes.OK)
                                        strEngineeringUnit = string.Format(CultureInfo.CurrentCulture, strEngineeringUnit, strUnitFormatData);
                                    break;
                                }
                        }
                        // Windows Forms controls must be changed on the thread that created them,
                        // so calls from other threads are queued with BeginInvoke.
                        if (objControl.InvokeRequired)
                            objControl.BeginInvoke(new DTGLblCmbUnit.SetCaptionUnitDelegate(objControl.CallSetCaptionUnit), strEngineeringUnit);
                        else
                            objControl.CallSetCaptionUnit(strEngineeringUnit);

                    }

                }
            }
            else if (iAppletItemHandle == intMyConnectHandle)
            {

                try
                {
                    // Connect state matters only for combos with a non-zero cycle time. With cycle
                    // time 0 this branch does nothing.
                    if (objControl.intCycleTimeCombo != 0)
                    {
                        eResult = objAppManager.GetUIntValue(intMyConnectHandle, ref intDataSource);
                        if (eResult == GeneralCodes.OK)
                        {
                            // A connect value of 2 enables the connected state, any other value
                            // and a failed read switch it off.
                            objControl.SwitchConnectStatusCombo(intDataSource == 2);
                        }
                        else
                            objControl.SwitchConnectStatusCombo(false);
                    }
                }
                catch (NullReferenceException nullRef)
                {
                    objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, nullRef.Message);
                    throw nullRef.InnerException;
                }
            }
            else if (iAppletItemHandle == intHdlUserLevel)
            {
                try
                {
                    bool blFdtlocked = true;
                    eResult = objAppManager.fncGetBooleanValue(intHdlUserLevel, ref blFdtlocked);
                    if (eResult == GeneralCodes.OK)
                    {
                        // Every locked report locks the control again, but an unlock is sent only
                        // once after a lock, as tracked by blnFDTCheck.
                        if (blFdtlocked)
                        {
                            blnFDTCheck = true;
                            if (objControl.InvokeRequired)
                                objControl.BeginInvoke(new DTGLblCmbUnit.LockControlsDelegate(objControl.CallLockControls), true);
                            else
                                objControl.CallLockControls(true);
                        }
                        else if (blnFDTCheck)
                        {
                            blnFDTCheck = false;
                            if (objControl.InvokeRequired)
                                objControl.BeginInvoke(new DTGLblCmbUnit.LockControlsDelegate(objControl.CallLockControls), false);
                            else
                                objControl.CallLockControls(false);
                        }

                    }
                }
                catch (NullReferenceException nullRef)
                {
                    objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, nullRef.Message);
                    throw nullRef.InnerException;
                }
            }


            else if (iAppletItemHandle == intUserLevelHdl)
            {
                // Bit 4 (value 16) in the state info makes this notification ignored; e.g.
                // iStateInfo 17 returns at once, while 1 reads the level.
                if ((iStateInfo & 16) != 0)
                    return ViewResult.VIEW_OK;

                // Only the stored level changes. The access status computed in RegisterItemCombo
                // is not recomputed here.
                eResult = objAppManager.GetUIntValue(intUserLevelHdl, ref intDataSource);
                if (eResult == GeneralCodes.OK)
                    this.enmUserLevel = (SV4USER)intDataSource;
            }

            else if (iAppletItemHandle == intHARTReadOnlyModeHdl)
            {
                // Re-evaluates whether the control is enabled under the current read-only mode.
                ApplyReadOnlyMode();
            }

            return ViewResult.VIEW_OK;

        }

        /// <summary>
        /// Reads the read-only mode and enables the control to match. Under
        /// READ_ONLY_FLAG_GENERIC_DEVICE only objects with blnIsFlagOperator stay enabled, and any
        /// other mode enables the control. The mode field takes the read value even when the read
        /// fails, but the control is touched only on success.
        /// </summary>
        private void ApplyReadOnlyMode()
        {
            if (intHARTReadOnlyModeHdl == -1)
                return;

            uint lTempValue = 0;
            GeneralCodes result = objAppManager.GetUIntValueEx(intHARTReadOnlyModeHdl, ref lTempValue);

            enmHARTReadOnlyMode = (ReadOnlyMode)(int)lTempValue;

            if (result == GeneralCodes.OK)
            {
                if (enmHARTReadOnlyMode == ReadOnlyMode.READ_ONLY_FLAG_GENERIC_DEVICE)
                {
                    if (objControl.InvokeRequired)
                        objControl.BeginInvoke(new DTGLblCmbUnit.EnableControlDelegate(objControl.EnableControl), blnIsFlagOperator);
                    else
                        objControl.EnableControl(blnIsFlagOperator);
                }
                else
                {
                    if (objControl.InvokeRequired)
                        objControl.BeginInvoke(new DTGLblCmbUnit.EnableControlDelegate(objControl.EnableControl), true);
                    else
                        objControl.EnableControl(true);
                }
            }
        }

        /// <summary>
        /// The addappletterm manager reference is defined in this function.
        /// In this function combo and Unit item handles are built up.   
        /// The handles of the data status counters are obtained.
        /// If an import is in progress, the device value is compared with the old value to decide the icon and the tooltip for the parameter.
        /// </summary>
        /// <param name="lViewHandle">Handle of the view register</param>
        /// <param name="clsAppletItemManager">reference to the appletItemManager class</param>
        /// <returns>On Success returns ViewResult=VIEW_OK ,else ViewResult =VIEW_ERROR_ITEM_HANDLE on Fail. </returns>
        /// 

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // blnLoad stays true across the registration calls below.
            blnLoad = true;
            GeneralCodes eResult = GeneralCodes.OK;
            intMyViewHandle = lViewHandle;
            // The unit is registered only after the combo succeeded. A failed combo setup has
            // already unregistered everything through UnRegisterControlItem.
            eResult = RegisterItemCombo();
            if (eResult == GeneralCodes.OK)
                eResult = RegisterItemUnit();
            // Import, lock and dataset-status registrations are attempted whatever the combo
            // result. Their codes are merged into eResult, which the handle lookups below then
            // replace.
            eResult |= RegisterForImport();
            eResult |= RegisterFdtLocked();
            eResult |= RegisterDataSetStatus();
            blnLoad = false;
            // Snapshot of the selection and unit caption that Change restores on discard.
            intstrText = objControl.SelectedIndex;
            objControl.WriteLabelText();
            strUnitText = objControl.CaptionUnit;
            // The counter handles are required. A missing one ends setup with
            // VIEW_ERROR_ITEM_HANDLE before the read-only mode and import checks run.
            eResult = objAppManager.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (eResult != GeneralCodes.OK)
                return ViewResult.VIEW_ERROR_ITEM_HANDLE;
            eResult = objAppManager.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (eResult != GeneralCodes.OK)
                return ViewResult.VIEW_ERROR_ITEM_HANDLE;
            eResult = objAppManager.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (eResult != GeneralCodes.OK)
                return ViewResult.VIEW_ERROR_ITEM_HANDLE;
            int intDeviceValue = 0;
            ////To check whether device value is different from the object value the device value is obtained
            eResult = objAppManager.GetUInt(intMylItemComboHandle, ref intDeviceValue, blnShadow);
            // Registers the read-only mode item, whose changes reach ApplyReadOnlyMode through
            // NotifyChanged.
            objAppManager.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, intMyViewHandle, ref intHARTReadOnlyModeHdl, 0, 0);

            // During an import, an editable control whose value differs from the old value
            // switches to the NONE icon with the modified tooltip. Counters move only if the icon
            // was something else, so a repeat does not count twice.
            if (blnImportInProces == true)
            {
                int intOldValue = 0;
                eResult = objAppManager.GetUIntOldValue(intMylItemComboHandle, ref intOldValue);
                if (eResult == GeneralCodes.OK)
                {
                    if (intDeviceValue != intOldValue && objControl.Editable)
                    {
                        if (objControl.SetIcon != ComboParameterIcon.NONE)
                            UpdateDataChangeStatus(ComboParameterIcon.NONE, objControl.SetIcon);
                        objControl.SetIcon = ComboParameterIcon.NONE;
                        objControl.WriteToolTipIcon(MODIFIED);
                    }
                }

            }
            // eResult now holds the result of the last read, GetUInt or GetUIntOldValue, since
            // each call reassigned it.
            if (eResult == GeneralCodes.OK)
                return ViewResult.VIEW_OK;
            else
                return ViewResult.VIEW_ERROR_ITEM_HANDLE;



        }

        /// <summary>
        /// Unregisters the view from the import applet item.
        /// </summary>
        /// <returns>On Success returns GeneralCodes.OK</returns>
        private GeneralCodes UnRegisterForImport()
        {
            GeneralCodes eResult;
            // Zero or negative means the import item was never registered, so there is nothing to
            // release.
            if (this.intPrivImportHdl <= 0)
                return GeneralCodes.OK;
            eResult = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intPrivImportHdl, false);
            if (eResult != GeneralCodes.OK)
                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.INFORM, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_Import Failed");
            else
                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.TRACE, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_Import successful");
            return eResult;
        }

        private GeneralCodes UnRegisterDataSetStatus()
        {
            GeneralCodes eResult;
            // Skips release when the dataset-status item has no handle.
            if (this.intPrivHdlDataSetStatus <= 0)
                return GeneralCodes.OK;
            eResult = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intPrivHdlDataSetStatus, false);
            if (eResult != GeneralCodes.OK)
                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.INFORM, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_DATASETSTATUS Failed");
            else

                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.TRACE, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_DATASETSTATUS successful");
            return eResult;

        }

        private GeneralCodes UnRegisterFdtLocked()
        {
            GeneralCodes eResult;
            if (this.intHdlUserLevel <= 0)
                return GeneralCodes.OK;
            // Releases the &&private_Fdt&&Locked item, whose handle is kept in intHdlUserLevel.
            eResult = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intHdlUserLevel, false);
            if (eResult != GeneralCodes.OK)
                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.INFORM, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_FDT_LOCKED Failed");
            else

                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.TRACE, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_FDT_LOCKED successful");
            return eResult;

        }
        private GeneralCodes UnRegisterDataSource()
        {
            GeneralCodes eResult;
            // Skips release when the data source item has no handle.
            if (this.intPrivDataSourceHdl <= 0)
                return GeneralCodes.OK;
            eResult = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intPrivDataSourceHdl, false);
            if (eResult != GeneralCodes.OK)
                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.INFORM, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE Failed");
            else

                this.objControl.objDebugger.DTGDebugMessage(this.objControl.Name, Severity.TRACE, "UnRegistration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE successful");

            return eResult;

        }

        /// <summary>
        /// Registers for the import-active item and reads its state at once. FillCombo and
        /// SetAppletItemManagRef can then tell whether an import is running before any notification
        /// arrives.
        /// </summary>
        private GeneralCodes RegisterForImport()
        {
            GeneralCodes eResult = objAppManager.fncRegisterViewAtAppletItem("&&private&&ImportActive", false, intMyViewHandle, ref intPrivImportHdl, 0, 0);
            if (eResult == GeneralCodes.OK)
            {
                eResult = (GeneralCodes)objAppManager.fncGetBoolean(intPrivImportHdl, ref blnImportInProces, false);
                objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.INFORM, "Registeration to Import-appletItem done");
            }
            else
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "Error in Registering to Import-appletItem.");
            return eResult;

        }

        /// <summary>
        /// Registers for &amp;&amp;private&amp;&amp;DatasetStatus and keeps the handle that the
        /// dataset-status counters step.
        /// </summary>
        private GeneralCodes RegisterDataSetStatus()
        {
            GeneralCodes eResult = objAppManager.fncRegisterViewAtAppletItem("&&private&&DatasetStatus", false, intMyViewHandle, ref intPrivHdlDataSetStatus, 0, 0);
            if (eResult != GeneralCodes.OK)
                objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.INFORM, "Registration of PrivateAppletItem DataSetStatus Failed");
            else
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "Registration of PrivateAppletItem DataSetStatus successful");
            return eResult;

        }

        /// <summary>
        /// Stores the lock item's handle in intHdlUserLevel, the field NotifyChanged compares for
        /// lock changes.
        /// </summary>
        private GeneralCodes RegisterFdtLocked()
        {
            GeneralCodes eResult = objAppManager.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked", false, intMyViewHandle, ref intHdlUserLevel, 0, 0);
            if (eResult != GeneralCodes.OK)
                objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.INFORM, "Registration of &&private_Fdt&&Locked failed");
            else
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "applet item handle &&private_Fdt&&Locked  successful");
            return eResult;
        }

        /// <summary>
        /// Unregister all the handles associated with engineeringunit
        /// </summary> 
        /// <returns>On success ErrorLevel.OK else returns ErrorLevel.FAIL</returns>

        private GeneralCodes UnRegisterItemUnit()
        {
            GeneralCodes eResult;
            if (intMyItemUnitHandle <= 0)
                return GeneralCodes.OK;
            // Unregisters in blnShadow, the mode the unit was registered with.
            eResult = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemUnitHandle, blnShadow);
            if (eResult == GeneralCodes.OK)
                objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.INFORM, "ObjectNameUnit unregistered successfully");
            else
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.TRACE, "ObjectNameUnit unregistered Unsuccessfully");
            return eResult;
        }

        /// <summary>
        /// register all reference with the new applet term handles and variables.
        /// </summary>
        /// <returns>on success returns ErrorLevelOK else ErrorLevel.FAIL</returns>

        private GeneralCodes RegisterItemUnit()
        {

            string strType = string.Empty;
            DataTypeId enmType;
            int intIdentifier = 0;
            // The unit is registered in the combo's shadow mode.
            GeneralCodes eResult = objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameUnit, blnShadow, intMyViewHandle, ref intMyItemUnitHandle, 0, 0);
            // A unit object that cannot be registered is not treated as an error. The caption
            // falls back to the object name itself, and setup goes on.
            if (eResult != GeneralCodes.OK)
            {
                eResult = GeneralCodes.OK;
                objControl.blnRegisterStatusUnit = true;
                objControl.CaptionUnit = objControl.strObjectNameUnit;
                return GeneralCodes.OK;

            }


            // The unit's format and format data are needed to turn raw unit values into text. If
            // they cannot be read, the whole view is unregistered and the error returned.
            eResult = objAppManager.DDManagInst.GetObjectDataTypeInfo(objControl.strObjectNameUnit, out strType, out enmType, out intIdentifier, out enmFormatUnit, out strUnitFormatData);
            if (eResult != GeneralCodes.OK)
            {
                UnRegisterControlItem();
            }
            else
            {
                objControl.blnRegisterStatusUnit = true;
                eResult = GeneralCodes.OK;
            }
            return eResult;

        }

        /// <summary>
        /// UnRegisterItemCombo() function UnRegisters all applet item handles associates with combo.
        /// </summary>
        /// <returns>success on eResult.OK else eResult.FAIL</returns>

        private GeneralCodes UnRegisterItemCombo()
        {
            try
            {
                // Releases the limit set, the combo in its registered mode and the combo in shadow
                // mode. For shadow-registered combos the last two calls use the same mode.
                GeneralCodes eResult = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intMyLimitSetHandle, false);
                eResult |= (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intMylItemComboHandle, blnShadow);
                eResult |= (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(this.intMyViewHandle, this.intMylItemComboHandle, true);
                if (eResult == GeneralCodes.OK)
                    objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.INFORM, "ObjectNameCombo unregistered successfully");
                else
                    objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.WARNING, "ObjectNameCombo unregistered Unsuccessfully");

                return eResult;
            }
            catch (Exception exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, exp.Message);

                // Rethrows the caught exception when it has no inner one, otherwise its inner
                // exception.
                if (exp.InnerException == null)
                    throw;
                throw exp.InnerException;
            }
        }

        /// <summary>
        /// Registers for &amp;&amp;private&amp;&amp;CurrentSource, whose value NotifyChanged keeps
        /// in intDataSet.
        /// </summary>
        private GeneralCodes RegisterDataSource()
        {
            GeneralCodes eResult = objAppManager.fncRegisterViewAtAppletItem("&&private&&CurrentSource", false, intMyViewHandle, ref intPrivDataSourceHdl, 0, 0);
            if (eResult != GeneralCodes.OK)
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.TRACE, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE Failed");
            else
                objControl.objDebugger.DTGDebugMessage(objControl.Name, Severity.INFORM, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE successful");
            return eResult;

        }
        /// <summary>
        /// Function registerview is defined here, registers all the applet term handles and all global variables references are registered.
        /// </summary>
        /// <returns> success on Eresult.OK else Eresult.FAIL</returns>
        private GeneralCodes RegisterItemCombo()
        {
            GeneralCodes eResult = GeneralCodes.OK;
            String strType = string.Empty;
            DataTypeId iType = DataTypeId.UNSIGNED;
            int iIdentifier = 0;
            FormatId enmFormat = FormatId.FMT_DEFAULT;
            String strDescription = string.Empty;
            Flags enmFlags = 0;
            Double dblScalingFactor = 0;
            Double dblCycleTime = 0;
            String strOutputCompatibility = string.Empty;
            String[] strAclassNames = new String[0];
            string strValueLimits = String.Empty;
            Int32 iReadValue = 0;
            int intObjectNameComboId = 0;
            // Stays FAIL unless all reads merged into eResult succeed and the object is an
            // enumeration; this is the value returned.
            GeneralCodes PrevResult = GeneralCodes.FAIL;
            bool blValue = false;

            // Only combos with cycle time 0 get a limit set, registered before the combo itself.
            if (objControl.intCycleTimeCombo == 0)
            {
                eResult = objAppManager.fncRegisterViewAtAppletItem("&&ObjectLimit&&" + objControl.strObjectNameCombo, false, intMyViewHandle, ref intMyLimitSetHandle, 0, 0);

            }
            // Cycle time picks the shadow mode. -1 and positive values use the shadow value; 0
            // uses the non-shadow value and also registers in shadow mode.
            switch (objControl.intCycleTimeCombo)
            {
                //processed asynchronously to CycleTime of other AppletItems

                #region case -1

                case -1:
                    blnShadow = true;
                    eResult |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, blnShadow, intMyViewHandle, ref intMylItemComboHandle, 0, 0);
                    // The read's result replaces the merged registration result.
                    eResult = objAppManager.GetUInt(intMylItemComboHandle, ref iReadValue, true);
                    break;

                #endregion

                /*processed in the read cycle*/

                #region  case 0

                case 0:
                    blnShadow = false;
                    eResult |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, blnShadow, intMyViewHandle, ref intMylItemComboHandle, 0, 0);
                    eResult = objAppManager.GetUInt(intMylItemComboHandle, ref iReadValue, false);
                    // The non-shadow value read now becomes intOriginalValueCombo, which data
                    // source 1 later restores.
                    objControl.intOriginalValueCombo = Convert.ToInt32(iReadValue);
                    // The second registration in shadow mode lets shadow changes reach
                    // NotifyChanged too. It writes the same handle field.
                    eResult |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, true, intMyViewHandle, ref intMylItemComboHandle, 0, 0);
                    break;

                #endregion

                /*processed Reading Periodically*/

                #region default

                default:
                    blnShadow = true;
                    // Any other cycle time is passed on to the registration, cast to short.
                    eResult |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, blnShadow, intMyViewHandle, ref intMylItemComboHandle, 0, (short)objControl.intCycleTimeCombo);

                    eResult = objAppManager.GetUInt(intMylItemComboHandle, ref iReadValue, true);

                    break;

                #endregion
            }
            eResult |= objAppManager.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intMyViewHandle, ref intUserLevelHdl, 0, 0);
            int iValue = 0;
            eResult = objAppManager.GetUIntValue(intUserLevelHdl, ref iValue);
            // The raw value is cast straight to SV4USER.
            this.enmUserLevel = (SV4USER)iValue;
            eResult |= objAppManager.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intMyViewHandle, ref intOEMHandle, 0, 0);
            // The OEM access value is kept in blValue for UpdateOEMAccess below.
            eResult = objAppManager.fncGetBooleanValue(intOEMHandle, ref blValue);
            eResult |= RegisterDataSource();

            IDDManager clsDDManager = objAppManager.DDManagInst;

            // Type, format, enumeration name and flags are fetched from the DD manager by the
            // object's entry handle.
            eResult |= clsDDManager.GetEntryHandleByName("OBJECT", objControl.strObjectNameCombo, out intObjectNameComboId);
            eResult |= objAppManager.DDManagInst.GetObjectDataTypeInfo(intObjectNameComboId, out strType, out iType, out iIdentifier, out enmFormat, out strComboFormatData);
            eResult |= objAppManager.DDManagInst.GetObjectDataRest(intObjectNameComboId, out enmFlags, out dblScalingFactor, out dblCycleTime, out strOutputCompatibility, out strAclassNames, out strDescription);
            Limit eLimitFlags = 0;
            double dblLimitMin = 0.0, dblLimitMax = 0.0, dblLimitNominal = 0.0;
            int iposMinLimitAberration = 0, iposMaxLimitAberration = 0, iposNominalLimitAberration = 0;
            UInt32 lMinLimitValidity = 0;
            UInt32 lMaxLimitValidity = 0;
            UInt32 lNominalLimitValidity = 0;

            int[] positions;
            double[] aberrations;
            UInt32[] validities;

            // Also sets blnSortedinSVD, which tells FillCombo how the limit flags are ordered.
            eResult |= objAppManager.DDManagInst.GetObjectDataLimits(intObjectNameComboId, out eLimitFlags, out dblLimitMin, out dblLimitMax, out dblLimitNominal, out iposMinLimitAberration, out iposMaxLimitAberration, out iposNominalLimitAberration, out positions, out aberrations, out blnSortedinSVD, out lMinLimitValidity, out lMaxLimitValidity, out lNominalLimitValidity, out validities);

            if (eResult == GeneralCodes.OK)
            {
                // Only an enumerated object with enumerated format gets a combo. Anything else, or
                // a failed step, unregisters the whole view.
                if (iType == DataTypeId.ENUMERATED && enmFormat == FormatId.FMT_ENUMERATED)
                {

                    // blnFirstLoad is raised around this first fill, so FillCombo records the
                    // original value and sees the shadow status.
                    blnFirstLoad = true;
                    FillCombo(blnFirstLoad);

                    // Writable objects with cycle time 0 get an access status from the user level;
                    // all others get a fixed status below.
                    if ((enmFlags & Flags.READ_WRITE) != 0 && objControl.intCycleTimeCombo == 0)
                    {
                        // FDT_LOCKED ties OEM write access to the OEM access item. Without it, OEM
                        // users are always allowed.
                        if ((enmFlags & Flags.FDT_LOCKED) != 0)
                        {
                            blnOEMFlag = true;
                            UpdateOEMAccess(blValue, true);
                        }
                        else
                            UpdateOEMAccess(blValue, false);
                        // Starts read-only and is raised to ReadWrite only when the level fits the
                        // first matching flag below.
                        enmUserStatusCombo = UserStatus.ReadOnly;

                        #region Access by user level

                        // Flags are checked in the order BEGINNER, ONLY_READ_IN_RUN_MODE,
                        // OPERATOR, SERVICE, and only the first one present decides. E.g. an
                        // object with OPERATOR and SERVICE is writable for MAINTENANCE and for an
                        // allowed OEM level, while an EXPERT user stays read-only.
                        if ((enmFlags & Flags.BEGINNER) != 0)
                        {
                            if (enmUserLevel == SV4USER.USER_LEVEL_BEGINNER || enmUserLevel == SV4USER.USER_LEVEL_EXPERT || enmUserLevel == SV4USER.USER_LEVEL_MAINTENANCE || (enmUserLevel == SV4USER.USER_LEVEL_OEM && blnOEMAllowed))
                                enmUserStatusCombo = UserStatus.ReadWrite;
                        }
                        else
                            if ((enmFlags & Flags.ONLY_READ_IN_RUN_MODE) != 0)
                            {
                                if (enmUserLevel == SV4USER.USER_LEVEL_EXPERT || enmUserLevel == SV4USER.USER_LEVEL_MAINTENANCE || (enmUserLevel == SV4USER.USER_LEVEL_OEM && blnOEMAllowed))
                                    enmUserStatusCombo = UserStatus.ReadWrite;

                                // Set whatever the user level, for use by ApplyReadOnlyMode.
                                blnIsFlagOperator = true;
                            }
                            else
                                if ((enmFlags & Flags.OPERATOR) != 0)
                                {
                                    if (enmUserLevel == SV4USER.USER_LEVEL_MAINTENANCE || (enmUserLevel == SV4USER.USER_LEVEL_OEM && blnOEMAllowed))
                                        enmUserStatusCombo = UserStatus.ReadWrite;
                                }
                                else
                                    if ((enmFlags & Flags.SERVICE) != 0)
                                    {
                                        if ((enmUserLevel == SV4USER.USER_LEVEL_OEM && blnOEMAllowed))
                                            enmUserStatusCombo = UserStatus.ReadWrite;
                                    }
                                    else
                                        enmUserStatusCombo = UserStatus.ReadOnly;

                        #endregion
                        #region Function Check
                        // Function-check objects count as parameterised. Change uses this to
                        // decide whether to update intOriginalValueCombo.
                        if ((enmFlags & Flags.FUNCTION_CHECK) != 0)
                            this.blnIsParameterize = true;
                        else
                            this.blnIsParameterize = false;
                        #endregion
                    }
                    else
                    {
                        #region ReadCycle
                        // Combos with a positive cycle time get ReadCycle status and follow the
                        // connect item, which is registered only here.
                        if (objControl.intCycleTimeCombo > 0)
                        {
                            enmUserStatusCombo = UserStatus.ReadCycle;
                            try
                            {
                                eResult = objAppManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, intMyViewHandle, ref intMyConnectHandle, 0, 0);
                            }
                            catch (Exception exp)
                            {
                                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, exp.Message);
                                if (exp.InnerException == null)
                                    throw;
                                throw exp.InnerException;
                            }
                        }
                        else
                        {
                            // Reached for cycle time -1, or for cycle time 0 without READ_WRITE.
                            // The status is WriteOnlyToFile only when ONLY_WRITE_TO_FILE is set
                            // without READ_ONLY; otherwise it is read-only.
                            if ((enmFlags & Flags.READ_ONLY) != 0)
                                enmUserStatusCombo = UserStatus.ReadOnly;
                            else if ((enmFlags & Flags.ONLY_WRITE_TO_FILE) != 0)
                                enmUserStatusCombo = UserStatus.WriteOnlyToFile;
                            else enmUserStatusCombo = UserStatus.ReadOnly;

                        }
                        #endregion
                    }
                    // Marks the combo registered and ends the first-load phase before the control
                    // applies its properties on its own thread.
                    objControl.RegisterStatusCombo = true;
                    blnFirstLoad = false;
                    if (objControl.InvokeRequired)
                        objControl.BeginInvoke(new MethodInvoker(objControl.AssignProperties));

                    else objControl.AssignProperties();
                    PrevResult = GeneralCodes.OK;

                }
                else UnRegisterControlItem();
            }
            else UnRegisterControlItem();

            return PrevResult;
        }

        /// <summary>
        /// Access is allowed whenever flag is false and otherwise equals bValue. So (true, true)
        /// and (any, false) allow, and (false, true) denies.
        /// </summary>
        private void UpdateOEMAccess(bool bValue, bool flag)
        {
            if (bValue || !flag)
                blnOEMAllowed = true;
            else
                blnOEMAllowed = false;
        }

        /// <summary>
        /// Runs FillCombo on the control's thread. From another thread the fill is queued with
        /// BeginInvoke, runs later, and its result is dropped.
        /// </summary>
        private void FillComboOnUiThread(bool refill)
        {
            if (objControl.InvokeRequired)
                objControl.BeginInvoke(new MethodInvoker(() => FillCombo(refill)));
            else
                FillCombo(refill);
        }
        #endregion

        #region internal function


        /// <summary>
        /// This function fills the combo with the object data. Here it is checked whether its initial loading of the control or the combo is to be 
        /// refilled. For example, if the combo is dependent on another combo, when the other one is changed this combo is to be refilled.
        /// In case of the control is coming out of run mode, the combo is to be refilled as the combo entries may have changed.
        /// For refill, the items are cleared and new items are added.
        /// If the value is not read in shadow mode, the limit set is obtained for evaluating the items to be added to the combo.
        /// </summary>
        private int intstrText = -1;
        /// <summary>
        /// Together with intstrText, which holds the selected index, this is the last accepted unit
        /// caption. Change restores both on discard and refreshes both on accept.
        /// </summary>
        private string strUnitText = string.Empty;
        /// <summary>
        /// Set by GetObjectDataLimits. When true, the limit flags come in ascending key order and
        /// FillCombo remaps them.
        /// </summary>
        private bool blnSortedinSVD = false;
        /// <summary>
        /// One flag per enumeration entry; a non-zero flag lets FillCombo show the entry. It is
        /// resized to the entry count before each limit read.
        /// </summary>
        private Int32[] arrBytLimitValue = new Int32[0];



        /// <param name="Refill">Specifies, whether the control should be filled with the items</param>
        /// <returns>On Success returns ErrorLevel.OK else ErrorLevel.FAIL</returns>
        internal GeneralCodes FillCombo(bool Refill)
        {
            GeneralCodes eResult = GeneralCodes.FAIL;
            try
            {
                Dictionary<int, string> htDataSet = new Dictionary<int, string>();
                Int32 iArrValues = 0;
                String strText = string.Empty;
                int iTextPos = 0; ;
                String strCaptionCombo = string.Empty;
                int iItem;
                // Current value in the registered shadow mode; it decides which entry is selected.
                eResult = objAppManager.GetUInt(intMylItemComboHandle, ref iArrValues, blnShadow);
                if (!(iArrValues > int.MaxValue) && eResult == GeneralCodes.OK)
                {
                    string strEnumerationName = objControl.strObjectNameCombo;
                    // Looks up entries by the enumeration name in strComboFormatData. If that
                    // fails, the type info is fetched again to refresh the name, and the lookup is
                    // tried once more.
                    eResult |= objAppManager.DDManagInst.GetEnumerationData(strComboFormatData, out strEnumerationName, out htDataSet);
                    if (eResult != GeneralCodes.OK)
                    {
                        eResult = objAppManager.DDManagInst.GetObjectDataTypeInfo(objControl.strObjectNameCombo, out strText, out DataTypeId dtype, out Int32 iVal, out FormatId enmFormat, out strComboFormatData);
                        eResult |= objAppManager.DDManagInst.GetEnumerationData(strComboFormatData, out strEnumerationName, out htDataSet);

                    }
                    // Only non-shadow combos filter by the limit set. A failed limit read logs a
                    // warning and leaves eResult failed, so the list below is not rebuilt.
                    if (blnShadow == false)
                    {


                        this.arrBytLimitValue = new Int32[htDataSet.Count];

                        eResult = objAppManager.fncGetOctets(intMyLimitSetHandle, ref arrBytLimitValue, false);

                        if (eResult != GeneralCodes.OK)
                        {
                            objControl.objDebugger.DTGTraceMessage("DTGLableCMBUnit", Severity.WARNING, "Limits are not defined for the item " + objControl.strObjectNameCombo);
                        }

                    }
                    // Outside an import, the shadow marker follows blnDirty. The error display is
                    // cleared when the selected entry's data differs from intOldValueCombo.
                    if (blnImportInProces == false)
                    {
                        if (blnShadow == false)
                            ShadowStatusCombo = blnDirty;
                        if (objControl.intOldValueCombo != objControl.GetItemData(objControl.SelectedIndex))
                        {
                            objControl.SwitchErrorCombo(false);
                        }
                    }
                    if (eResult == GeneralCodes.OK)
                    {

                        // Refill empties the control and its objHTable before entries are added
                        // again. Without Refill the items stay, and only the selection and text
                        // are recomputed.
                        if (Refill == true)
                        {
                            objControl.Clear_();
                            objControl.objHTable.Clear();
                            if (objControl.Items.Count > 0)
                                objControl.Items.Clear();
                        }

                        iItem = -1;
                        iTextPos = 0;
                        strCaptionCombo = string.Empty;
                        int iDefaultValue = -1;
                        int iCount = 0;
                        // values holds the keys in the dictionary's enumeration order, which is
                        // also the order items are added.
                        int iArrLength = htDataSet.Count;
                        int[] values = new int[iArrLength];
                        htDataSet.Keys.CopyTo(values, 0);
                        // With sorted limits, flag k belongs to the k-th smallest key and is moved
                        // to that key's position in values. E.g. keys {5, 1, 3} sort to {1, 3, 5},
                        // and flags [1, 0, 1], allowing 1 and 5, become [1, 1, 0]. Any non-zero
                        // flag becomes 1.
                        if (blnSortedinSVD == true)
                        {
                            if (blnShadow == false)
                            {
                                int[] sortedkeys = new int[iArrLength];
                                htDataSet.Keys.CopyTo(sortedkeys, 0);
                                Array.Sort(sortedkeys);
                                int[] arrbytTempLimitValue = new int[iArrLength];
                                Array.Copy(this.arrBytLimitValue, arrbytTempLimitValue, iArrLength);
                                this.arrBytLimitValue = new int[iArrLength];
                                for (int index = 0; index < iArrLength; index++)
                                {
                                    if (arrbytTempLimitValue[index] != 0)
                                    {
                                        int listIndex = Array.IndexOf(values, sortedkeys[index]);
                                        this.arrBytLimitValue[listIndex] = 1;

                                    }
                                }
                            }
                        }
                        // In non-shadow mode only flagged entries are added and counted, so
                        // iTextPos is the entry's index in the combo. E.g. values [5, 1, 3] with
                        // flags [1, 1, 0] and current value 1 give iItem 1. In shadow mode every
                        // entry is counted, but none is added here.
                        for (int i = 0; i < values.Length; i++)
                        {
                            int iValue = values[i];
                            if (blnShadow == false)
                            {
                                if (this.arrBytLimitValue[i] != 0)
                                {
                                    if (Refill == true)
                                    {
                                        string strItem = objControl.TextFromResource(htDataSet[iValue]);
                                        objControl.ItemData(strItem, iValue);
                                    }
                                    if (iArrValues == iValue)
                                    {
                                        iItem = iTextPos;
                                        strCaptionCombo = objControl.TextFromResource(htDataSet[iValue]);
                                        iDefaultValue = iValue;
                                    }
                                    iTextPos += 1;
                                }
                            }
                            else
                            {
                                if (iArrValues == iValue)
                                {
                                    iItem = iTextPos;
                                    strCaptionCombo = objControl.TextFromResource(htDataSet[iValue]);
                                    iDefaultValue = iValue;

                                }
                                iTextPos += 1;
                            }

                        }
                        // When the value matches no visible entry, iItem stays -1 and ItemData_
                        // receives -1.
                        if (objControl.Items.Count > 0)
                        {
                            // Only the first fill records the read value as the original.
                            if (blnFirstLoad == true)
                                objControl.intOriginalCombo = iArrValues;
                            objControl.ListIndex_ = Convert.ToInt32(iItem);
                        }
                        objControl.ItemData_(iDefaultValue);
                        // If no entry matched, the text shows the last item, or the raw number
                        // when the list is empty.
                        if (iItem != -1)
                            objControl.Text = strCaptionCombo;
                        else
                        {
                            if (objControl.Items.Count > 0)
                                objControl.Text = objControl.Items[objControl.Items.Count - 1].ToString();
                            else
                                objControl.Text = iArrValues.ToString(CultureInfo.CurrentCulture);
                        }

                        eResult = GeneralCodes.OK;
                    }

                }

                // While an import runs, each fill repeats the old-value check from
                // SetAppletItemManagRef, including fills queued from notifications.
                if (blnImportInProces == true)
                {
                    Int32 intDeviceValue = 0;
                    eResult |= objAppManager.GetUIntOldValue(intMylItemComboHandle, ref intDeviceValue);
                    if (eResult == GeneralCodes.OK)
                    {
                        if (iArrValues != intDeviceValue && objControl.Editable)
                        {
                            if (objControl.SetIcon != ComboParameterIcon.NONE)
                                UpdateDataChangeStatus(ComboParameterIcon.NONE, objControl.SetIcon);
                            objControl.SetIcon = ComboParameterIcon.NONE;
                            objControl.WriteToolTipIcon(MODIFIED);
                        }
                    }
                }

            }

            catch (Exception exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, exp.Message);

                throw exp.InnerException;
            }
            return eResult;
        }

        /// <summary>
        /// This function updates the item data change status. 
        /// </summary>
        /// <param name="status"> Current value of status icon</param>
        /// <param name="prevStatus"> Previous value of status icon</param>
        internal void UpdateDataChangeStatus(ComboParameterIcon status, ComboParameterIcon prevStatus)
        {
            /*
             * When Icon changes from STATUS_NONE icon
             * STATUS_NONE      to      STATUS_INVALID
             * STATUS_NONE      to      STATUS_INSECURE
             * STATUS_NONE      to      STATUS_MODIFIED
             */
            int ndataModifiedValue = -1;
            int ndataInvalidValue = -1;
            int ndataInsecureValue = -1;
            ;

            // All three counters are read first, so each decrement below can be skipped when its
            // counter is already 0.
            objAppManager.GetUInt(intDataModifiedHandle, ref ndataModifiedValue, false);
            objAppManager.GetUInt(intDataInvalidHandle, ref ndataInvalidValue, false);
            objAppManager.GetUInt(intDataInsecureHandle, ref ndataInsecureValue, false);
            // The new status NONE, INVALID or INSECURE raises its own counter (DataModified,
            // DataInvalid or DataInsecure); STATUS_MODIFIED raises none. The previous status's
            // counter is then lowered. E.g. from INVALID to NONE with DataInvalid at 2,
            // DataModified is incremented and DataInvalid decremented.
            switch (status)
            {
                case ComboParameterIcon.NONE:
                    objAppManager.fncIncrementIntValue(intDataModifiedHandle, ref ndataModifiedValue);

                    // A previous status of NONE or STATUS_MODIFIED has no counter to release here.
                    switch (prevStatus)
                    {
                        case ComboParameterIcon.STATUS_INSECURE:
                            {
                                if (ndataInsecureValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInsecureHandle, ref ndataInsecureValue);
                                break;
                            }
                        case ComboParameterIcon.STATUS_INVALID:
                            {
                                if (ndataInvalidValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInvalidHandle, ref ndataInvalidValue);
                                break;
                            }
                    }
                    break;

                case ComboParameterIcon.STATUS_INVALID:
                    objAppManager.fncIncrementIntValue(intDataInvalidHandle, ref ndataInvalidValue);
                    switch (prevStatus)
                    {
                        case ComboParameterIcon.NONE:
                            {
                                if (ndataModifiedValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataModifiedHandle, ref ndataModifiedValue);
                                break;
                            }
                        case ComboParameterIcon.STATUS_INSECURE:
                            {
                                if (ndataInsecureValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInsecureHandle, ref ndataInsecureValue);
                                break;

                            }
                    }
                    break;

                case ComboParameterIcon.STATUS_INSECURE:
                    objAppManager.fncIncrementIntValue(intDataInsecureHandle, ref ndataInsecureValue);
                    switch (prevStatus)
                    {
                        case ComboParameterIcon.NONE:
                            {
                                if (ndataModifiedValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataModifiedHandle, ref ndataModifiedValue);
                                break;
                            }
                        case ComboParameterIcon.STATUS_INVALID:
                            {
                                if (ndataInvalidValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInvalidHandle, ref ndataInvalidValue);

                                break;
                            }
                    }
                    break;

                // Moving to STATUS_MODIFIED only releases the previous counter; e.g. from NONE,
                // DataModified at 1 is decremented, while at 0 it is left alone.
                case ComboParameterIcon.STATUS_MODIFIED:
                    switch (prevStatus)
                    {
                        case ComboParameterIcon.NONE:
                            {
                                if (ndataModifiedValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataModifiedHandle, ref ndataModifiedValue);
                                break;
                            }
                        case ComboParameterIcon.STATUS_INSECURE:
                            {
                                if (ndataInsecureValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInsecureHandle, ref ndataInsecureValue);
                                break;

                            }
                        case ComboParameterIcon.STATUS_INVALID:
                            {
                                if (ndataInvalidValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInvalidHandle, ref ndataInvalidValue);
                                break;
                            }
                    }
                    break;

            }
        }

        /// <summary>
        /// Set combo value by sending the value directly to the model.
        /// </summary>
        /// <param name="strValue">combo Value</param>
        /// <returns>on success returns GeneralCodes.OK else return GeneralCodes.FAIL</returns>
        internal GeneralCodes fncPutAsString(String strValue)
        {
            try
            {
                return objAppManager.fncPutValueAsString(intMylItemComboHandle, strValue);
            }
            catch (Exception exp)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.ERROR, exp.Message);

                throw exp.InnerException;

            }
        }

        /// <summary>
        /// function to unregister all the view handles for combo and unit objects.
        /// </summary>
        /// <returns>on success retrns GeneralCodes.OK else it returns GeneralCodes.FAIL</returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            GeneralCodes eResult = UnRegisterItemCombo();
            eResult |= UnRegisterItemUnit();
            eResult |= UnRegisterDataSetStatus();
            eResult |= UnRegisterDataSource();
            eResult |= UnRegisterFdtLocked();
            eResult |= UnRegisterForImport();
            eResult |= objAppManager.fncUnRegisterView(this);
            return eResult;

        }
        /// <summary>
        /// register itemID to Vard, viewhandle to Vard know about the view handle and item handle.
        /// </summary>
        /// <param name="clsAppletItemManager">Object of the appletItemManager passed to this function</param>
        /// <returns>on Sucess returns GeneralCodes.OK else it returns GeneralCodes.FAIL</returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            objAppManager = clsAppletItemManager;
            if (objAppManager != null)
                return objAppManager.fncRegisterView(this);
            else
                return GeneralCodes.FAIL;


        }

        /// <summary>
        /// function to increment value of data set count handle
        /// </summary>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            int ivalue = 0;
            return objAppManager.fncIncrementIntValue(intPrivHdlDataSetStatus, ref ivalue);

        }

        /// <summary>
        /// Counterpart of IncrementDataSetStatusCount on the same handle.
        /// </summary>
        internal GeneralCodes DecrementDataSetStatusCount()
        {
            int ivalue = 0;
            return objAppManager.fncDecrementIntValue(intPrivHdlDataSetStatus, ref ivalue);

        }

        #endregion internal function

        #region Internal Properties

        /// <summary>
        /// -1 until RegisterItemCombo registers the combo. ComboValue and the limit-set
        /// notification test for it.
        /// </summary>
        internal int intMylItemComboHandle = -1;

        /// <summary>
        /// Must be set before registration, since every method logs through this control or updates
        /// it.
        /// </summary>
        internal DTGLblCmbUnit SetControlRef
        {
            set { objControl = value; }

        }
        /// <summary>
        /// Has an effect only during the first fill, and only for ReadWrite or WriteOnlyToFile
        /// status; other writes are ignored.
        /// </summary>
        private bool ShadowStatusCombo
        {
            set
            {
                if (blnFirstLoad == true)
                {
                    if ((enmUserStatusCombo == UserStatus.ReadWrite) || (enmUserStatusCombo == UserStatus.WriteOnlyToFile))
                        objControl.SwitchShadowCombo(value);


                }
            }

        }

        /// <summary>
        /// Reads the value in the registered shadow mode and returns 0 while the combo is
        /// unregistered.
        /// </summary>
        internal double ComboValue
        {
            get
            {
                int I_iData = 0;
                if (intMylItemComboHandle != -1)
                {
                    objAppManager.GetUInt(intMylItemComboHandle, ref I_iData, blnShadow);

                }
                return Convert.ToDouble(I_iData);
            }

        }

        /// <summary>
        /// Last mode read by ApplyReadOnlyMode.
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.NONE;

        #endregion Internal Properties
        /// <summary>
        /// Commits or discards the user's selection. Discard restores the snapshot taken at
        /// registration or at the last accept; accept refreshes the snapshot and the originals. In
        /// both cases the selected item's data is written to the combo item, and an audit event is
        /// raised first if the current and old values differ.
        /// </summary>
        internal bool Change(bool bDiscard)
        {
            if (bDiscard)
            {
                objControl.SelectedIndex = intstrText;
                objControl.CaptionUnit = strUnitText;
            }
            else
            {
                intstrText = objControl.SelectedIndex;
                strUnitText = objControl.CaptionUnit;
                objControl.intOriginalCombo = objControl.GetItemData(objControl.SelectedIndex);
                // With data set 1, or for an object without function check, the accepted value
                // also becomes the stored original. With data set 2 and function check, only the
                // current original changes.
                if (intDataSet == 1 || !blnIsParameterize)
                {
                    objControl.intOriginalValueCombo = objControl.intOriginalCombo;
                }
            }
            string Temp = string.Empty;
            string Old = string.Empty;
            objAppManager.fncGetAsString(intMylItemComboHandle, ref Temp, false);
            objAppManager.fncGetAsStringOldValue(intMylItemComboHandle, ref Old);
            // The audit passes the list texts of the old and current values, parsed as integers.
            // Null reference, format or overflow errors skip the audit without stopping the write.
            if (Old.CompareTo(Temp) != 0)
            {
                try
                {
                    objControl.objParent.PerformAuditTrailVariableEvent(objControl.ObjectNameCombo, objControl.GetListData(Int32.Parse(Old)), objControl.GetListData(Int32.Parse(Temp)));
                }
                catch (System.NullReferenceException )
                {
                }
                catch (System.FormatException )
                {
                }
                catch (OverflowException )
                {

                }


            }

            // Written in both branches, so a discard also pushes the restored selection to the
            // model. During an import the value is written a second time.
            fncPutAsString(Convert.ToString(objControl.GetItemData(objControl.SelectedIndex), CultureInfo.CurrentCulture));
            if (blnImportInProces == true)
                fncPutAsString(Convert.ToString(objControl.GetItemData(objControl.SelectedIndex), CultureInfo.CurrentCulture));

            if (bDiscard == false)
            {
                // Only an accepted change is saved to the database.
                objAppManager.fncSaveParameterToDataBase(intMylItemComboHandle);
            }

            Temp = string.Empty;
            Old = string.Empty;
            objAppManager.fncGetAsString(intMylItemComboHandle, ref Temp, false);
            objAppManager.fncGetAsStringOldValue(intMylItemComboHandle, ref Old);
            // Combos with a non-zero cycle time switch to the STATUS_MODIFIED icon and get the
            // NONE tooltip. The previous icon's counter is released only when the icon actually
            // changes.
            if (objControl.intCycleTimeCombo != 0)
            {
                if (objControl.SetIcon != ComboParameterIcon.STATUS_MODIFIED)
                    UpdateDataChangeStatus(ComboParameterIcon.STATUS_MODIFIED, objControl.SetIcon);

                objControl.SetIcon = ComboParameterIcon.STATUS_MODIFIED;
                objControl.WriteToolTipIcon(NONE);


            }

            // Always reports true, whatever the writes returned.
            return true;
        }






    }


}
