/*
 * Binds a check box control to one device parameter held by an applet item manager, keeping the
 * box, its icons and its access level in step with that parameter. RegisterControlItem stores the
 * manager and registers this view. SetAppletItemManagRef, the IView entry point that receives the
 * view handle, registers the parameter and several private status items, reads the first value and
 * records the baselines the control compares against. NotifyChanged routes each later change by
 * the handle it arrives on, and updates the control through BeginInvoke when called off the UI
 * thread. Change writes the box back to the parameter or restores it, and UnRegisterControlItem
 * releases the parameter before the view.
 */
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Every handle field holds the value its registration call wrote, and NotifyChanged tells
    /// notifications apart only by comparing the incoming handle with these fields in a fixed
    /// order. The control must be assigned through SetControlRef before anything else, because even
    /// the error handlers log through it.
    /// </summary>
    internal sealed class DTGCheckBoxView : IView
    {
        #region Delegates
        /// <summary>
        /// Signature used to hand SwitchConnectState to BeginInvoke, with the connect flag as its
        /// single argument.
        /// </summary>
        public delegate void AsynchDelegate(bool value);
        #endregion

        #region TIP constants
        /// <summary>
        /// Tooltip keys passed to the control's WriteToolTipIcon: MODIFIED goes with the Modified
        /// icon, and NONE goes with NoValidation when Change clears the icon.
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        private const string NONE = "";
        #endregion

        #region attributes

        /// <summary>
        /// Data type from the device description. Only VT_BOOL and VT_UI1 keep the registration,
        /// and VT_UI1 selects the integer reads in GetValue and GetOldValue.
        /// </summary>
        private DataTypeId enmDataTypeCheck;
        private UserStatus enmUserStatusCheck;
        private SV4USER enmUserLevel;
        private int intState;
        private int intMylViewHandle;
        /// <summary>
        /// Bit mask 2^width − 1 built from the parameter's width in RegisterItemCheck. Width 8
        /// gives 255 and width 1 gives 1. A zero mask makes VT_UI1 reads return 0 and makes
        /// fncPutAsBoolean write a boolean instead.
        /// </summary>
        internal int intUint;

        /// <summary>
        /// Handle of the parameter itself. For a device object at cycle time 0, the second
        /// registration writes into this same field.
        /// </summary>
        private int intMylItemCheckHandle;
        private int intMyConnectHandle;
        private int intHdlFDTLock;
        private int intUserLevelHandle;
        private DTGCheckBox myControl;
        private IAppletItemManager myAppletRef;

        private int privHdlSaveToDataDatabaseActive;
        private int privHdlDataSource;
        private int intDataModifiedHandle;
        private int intDataInvalidHandle;
        private int intDataInsecureHandle;
        /// <summary>
        /// Local count passed by reference to the manager's increment and decrement calls on the
        /// data-set-status item.
        /// </summary>
        private int intDataSetStatusCount = 0;
        private int privHdlDataSetStatus;
        private int intPrivImportHdl;
        internal bool blnImportInProcess;
        /// <summary>
        /// Flags from the device description. They decide OEM handling and, for HART-controlled
        /// items at cycle time 0, the write access computed in UpdateUserStatus.
        /// </summary>
        private Flags intFlags;
        private int[] intArray;
        private bool blnOEMAllowed;
        private int intOEMHandle;
        /// <summary>
        /// Which copy of the parameter this view is registered on: true for cycle time -1 and for
        /// positive cycle times, false for cycle time 0. NotifyChanged refreshes the box only for
        /// notifications on this copy.
        /// </summary>
        private bool blnShadow;
        /// <summary>
        /// Set when a cycle-time-0 item is a device object and is registered on both copies. Only
        /// then does GetValue honour the caller's choice of copy.
        /// </summary>
        private bool blnDeviceObject;
        private bool blnLoading;
        /// <summary>
        /// Remembers that this view locked the control, so an unlock is only issued after a lock.
        /// </summary>
        private bool blnFDTCheck;
        /// <summary>
        /// -1 means the read-only-mode item has no handle yet, and ApplyReadOnlyMode returns early
        /// while the field holds it.
        /// </summary>
        private int intHARTReadOnlyModeHdl = -1;
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.NotSet;
        private bool blnOEMFlag;
        /// <summary>
        /// Last connect value seen. It starts at 0, so a first connect notification carrying 0 is
        /// dropped as unchanged.
        /// </summary>
        private int intConnectState;

        internal bool blnSaveToDatabaseActive;
        internal bool blnSavingisStillActive;
        private bool blnDirty;
        /// <summary>
        /// True only while Change writes the box value to the parameter.
        /// </summary>
        private bool blnApplyingDisplayValChanges;

        /// <summary>
        /// Current data source read from &amp;&amp;private&amp;&amp;CurrentSource: 1 for offline
        /// and 2 for online, as the handlers label them. Any other value leaves the original-value
        /// baselines untouched.
        /// </summary>
        internal int intDataSet;  
        /// <summary>
        /// Last check state applied or captured by this view. Change(true) restores the box to it,
        /// and SetAppletItemManagRef compares it with the parameter's old value during an import.
        /// </summary>
        private int intViewValue;

        private bool blnHROMCheck;
        /// <summary>
        /// Set once UpdateUserStatus takes the OperatorFlag branch. Under an enabled HART read-only
        /// mode, such items keep their computed status instead of showing read-only.
        /// </summary>
        private bool blnIsFlagOperator;
        #endregion

        /// <summary>
        /// All handles start at zero except the read-only-mode handle, which starts at -1.
        /// SetControlRef must be assigned before registration.
        /// </summary>
        internal DTGCheckBoxView()
        {
        }

        #region private methods
        /// <summary>
        /// Registers DataSetStatus
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterDataSetStatus()
        {
            GeneralCodes retValue = GeneralCodes.InternalError; 
            // Registers on the data-set-status item at registration time. Only InternalError is
            // logged; other failure codes are returned without a message.
            retValue = myAppletRef.fncRegisterViewAtAppletItem("&&private&&DatasetStatus", false, intMylViewHandle, ref privHdlDataSetStatus, 0, (short)AsType.RegistrationTime);
            if (retValue == GeneralCodes.InternalError)
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.FormerTraceLevelLow, "Registration of PrivateAppletItem DataSetStatus Failed");
            return retValue;
        }

        /// <summary>
        /// UnRegisters DataSetStatus
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterDataSetStatus()
        {
             GeneralCodes retValue = GeneralCodes.InternalError;
             // Releases the non-shadow registration made by RegisterDataSetStatus, again logging
             // only InternalError.
             retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, privHdlDataSetStatus, false);
             if (retValue == GeneralCodes.InternalError)
                 myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.FormerTraceLevelLow, "UnRegistration of PrivateAppletItem DataSetStatus Failed"); 
             return retValue;
        }

        /// <summary>
        /// Registers ImportActive
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterForImport()
        {
            GeneralCodes retValue;
            // After a successful registration, the current non-shadow value is loaded into
            // blnImportInProcess, so an import already running is seen before any notification
            // arrives. A failed registration is logged and its code returned.
            retValue = myAppletRef.fncRegisterViewAtAppletItem("&&private&&ImportActive", false, intMylViewHandle, ref intPrivImportHdl, 0, (short)AsType.RegistrationTime);
            if (retValue == GeneralCodes.OK)
                retValue = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            else
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level3SymptomsOfSubBehaviorInternal, "Error in Registering to Import-appletItem.");
            return retValue;
        }

        /// <summary>
        /// UnRegisters ImportActive
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterForImport()
        {
            GeneralCodes retValue;
            // After unregistering, the import flag is read once more through the released handle.
            // A failure to unregister is logged instead.
            retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intPrivImportHdl, false);
            if (retValue == GeneralCodes.OK)
                retValue = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            else
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level3SymptomsOfSubBehaviorInternal, "Error in UnRegistering to Import-appletItem.");
            return retValue;
        }

        /// <summary>
        /// Registers &&private_Fdt&&Locked
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterFdtLocked()
        {
            GeneralCodes retValue;
            // Registers on the FDT lock item, whose notifications lock and unlock the control in
            // NotifyChanged. Only InternalError is logged.
            retValue = myAppletRef.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked", false, intMylViewHandle, ref intHdlFDTLock, 0, (short)AsType.RegistrationTime);
            if (retValue == GeneralCodes.InternalError)
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.FormerTraceLevelLow, "Registration of &&private_Fdt&&Locked failed");
            return retValue;
        }

        /// <summary>
        /// UnRegisters &&private_Fdt&&Locked
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterFdtLocked()
        {
            GeneralCodes retValue;
            // Counterpart of RegisterFdtLocked, with the same InternalError-only logging.
            retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intHdlFDTLock, false);
            if (retValue == GeneralCodes.InternalError)
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.FormerTraceLevelLow, "UnRegistration of &&private_Fdt&&Locked failed");
            return retValue;
        }

        /// <summary>
        /// Registers &&private&&SaveToDatabaseActive
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterSaveToDatabaseActive()
        {
            GeneralCodes retValue;
            // Registers on the save-to-database flag, which NotifyChanged mirrors into
            // blnSaveToDatabaseActive. Unlike the data-set-status and lock helpers, any non-OK
            // code is traced.
            retValue = myAppletRef.fncRegisterViewAtAppletItem("&&private&&SaveToDatabaseActive", false, intMylViewHandle, ref privHdlSaveToDataDatabaseActive, 0, (short)AsType.RegistrationTime);
            if (retValue != GeneralCodes.OK)
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.FormerTraceLevelLow, "Registration of &&private&&SaveToDatabaseActive failed");
            return retValue;
        }

        /// <summary>
        /// UnRegisters &&private&&SaveToDatabaseActive
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterSaveToDatabaseActive()
        {
            GeneralCodes retValue;
            // Counterpart of RegisterSaveToDatabaseActive; any non-OK code is traced.
            retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, privHdlSaveToDataDatabaseActive, false);
            if (retValue != GeneralCodes.OK)
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.FormerTraceLevelLow, "UnRegistration of &&private&&SaveToDatabaseActive failed");
            return retValue;
        }

        /// <summary>
        /// Registers &&private&&CurrentSource
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterDataSource()
        {
            GeneralCodes retValue;
            // Registers on the current data source item. NotifyChanged uses it to choose between
            // the offline and online baselines.
            retValue = myAppletRef.fncRegisterViewAtAppletItem("&&private&&CurrentSource", false, intMylViewHandle, ref privHdlDataSource, 0, (short)AsType.RegistrationTime);
            if (retValue != GeneralCodes.OK)
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.FormerTraceLevelLow, "Registration of &&private&&CurrentSource failed");
            return retValue;
        }

        /// <summary>
        /// UnRegisters &&private&&CurrentSource
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterDataSource()
        {
            GeneralCodes retValue;
            // Counterpart of RegisterDataSource; any non-OK code is traced.
            retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, privHdlDataSource, false);
            if (retValue != GeneralCodes.OK)
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.FormerTraceLevelLow, "UnRegistration of &&private&&CurrentSource failed");
            return retValue;
        }

        /// <summary>
        /// Unregisters the an item and its related parameters
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemCheck()
        {
            GeneralCodes retValue = GeneralCodes.InternalError;
            try
            {
                // Releases what RegisterItemCheck registered for the same cycle time, so
                // CycleTimeCheck must not change between the two calls. Where two calls are made,
                // the returned code comes from the second.
                switch (myControl.CycleTimeCheck)
                {
                    // Cycle time -1: only the shadow copy was registered.
                    case -1:
                        retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, true);
                        break;
                    // Cycle time 0: both the non-shadow and the shadow registration are released,
                    // whether or not RegisterItemCheck added the shadow one for a device object.
                    case 0:
                        retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, false);
                        retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, true);
                        break;
                    // Cyclic item: the shadow copy and the &&private&&Connect item are released.
                    default:
                        retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, true);
                        retValue = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMyConnectHandle, false);
                        break;
                }
            }
            catch (NullReferenceException nullRef)
            {
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message);
            }
            // Marked unregistered even when a call failed or threw.
            myControl.RegisterStatus = false;

            return retValue;
        }

        /// <summary>
        /// Registers an item and its related parameters
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterItemCheck()
        {
            GeneralCodes retValue = GeneralCodes.InternalError;
            bool blnOEM = false;
            try
            {
                IDDManager DeviceDescriptionManager = myAppletRef.DDManagInst;
                // The cycle time picks the copy. -1 registers on the shadow copy without cycling,
                // 0 on the non-shadow copy, and any other value on the shadow copy with that cycle
                // time, plus the &&private&&Connect item.
                switch (myControl.CycleTimeCheck)
                {
                    case -1:
                        retValue = myAppletRef.fncRegisterViewAtAppletItemEx(myControl.ObjectNameCheck, true, intMylViewHandle, ref intMylItemCheckHandle, 0, 0);
                        blnShadow = true;
                        break;
                    case 0:
                        retValue = myAppletRef.fncRegisterViewAtAppletItemEx(myControl.ObjectNameCheck, false, intMylViewHandle, ref intMylItemCheckHandle, 0, 0);
                        // A device object also gets a shadow registration, so GetValue can read
                        // either copy.
                        if (DeviceDescriptionManager.IsDeviceObject(myControl.ObjectNameCheck) == true)
                        {
                            blnDeviceObject = true;
                            retValue = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameCheck, true, intMylViewHandle, ref intMylItemCheckHandle, 0, 0);
                        }
                        blnShadow = false;
                        break;
                    default:
                        retValue = myAppletRef.fncRegisterViewAtAppletItemEx(myControl.ObjectNameCheck, true, intMylViewHandle, ref intMylItemCheckHandle, 0, (short)myControl.CycleTimeCheck);
                        blnShadow = true;
                        // The connect registration's code is combined into retValue, so the check
                        // below depends on both calls.
                        retValue |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intMylViewHandle, ref intMyConnectHandle, 0, 0);
                        break;
                }
                // A failed item registration returns at once, without the UnRegisterControlItem
                // call used on the later failure paths.
                if (retValue != GeneralCodes.OK)
                    return GeneralCodes.InternalError;

                // The user level is read as an unsigned value and cast to SV4USER for
                // UpdateUserStatus.
                retValue = myAppletRef.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intMylViewHandle, ref intUserLevelHandle, 0, 0);
                int myUserLevel = 0;
                if (retValue == GeneralCodes.OK)
                {
                    retValue = myAppletRef.GetUIntValue(intUserLevelHandle, ref myUserLevel);
                    this.enmUserLevel = (SV4USER)myUserLevel;
                }
                retValue |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intMylViewHandle, ref intOEMHandle, 0, 0);
                // The OEM access value goes into blnOEM and is applied only after the flags are
                // known. The code from this read overwrites the codes above.
                retValue = myAppletRef.fncGetBooleanValue(intOEMHandle, ref blnOEM);
                // From here on, retValue reflects only the two device-description lookups. These
                // also supply the data type, the flags and the bit width.
                retValue = DeviceDescriptionManager.GetObjectDataTypeInfo(myControl.ObjectNameCheck, out string datatype_Qualifier, out enmDataTypeCheck, out int cWidth, out FormatId intDataFormat, out string timeFormat);
                retValue |= DeviceDescriptionManager.GetObjectDataRest(myControl.ObjectNameCheck, out this.intFlags, out double MinValue, out double MaxValue, out string lpszUnits, out string[] oldValues, out string meaningOfZero);
                // Worked values: width 8 gives 2^8 − 1 = 255, width 1 gives 1 and width 0 gives 0.
                this.intUint = (int)(Math.Pow(2, cWidth) - 1);
            }
            catch (NullReferenceException nullRef)
            {
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message);
            }
            // On success, the OEM rule and the access level are settled before the first value is
            // shown. A data type other than VT_BOOL or VT_UI1, or a failed lookup, undoes the
            // registration.
            if (retValue == GeneralCodes.OK)
            {
                if ((this.intFlags & Flags.OEMAllowFlag) != Flags.Off)
                {
                    blnOEMFlag = true;
                    UpdateOEMAccess(blnOEM, true);
                }
                else
                    UpdateOEMAccess(blnOEM, false);
                UpdateUserStatus();
                if (this.enmDataTypeCheck == DataTypeId.VT_BOOL || this.enmDataTypeCheck == DataTypeId.VT_UI1)
                {
                    int intOldCheckValue = 0;
                    // VT_UI1 values map 1 to 1, 0 to 0 and anything else to 2, the same mapping
                    // GetValue uses. A zero mask leaves the state at 0.
                    if (this.enmDataTypeCheck == DataTypeId.VT_UI1)
                    {
                        if (intUint != 0)
                        {
                            int val = 0;
                            retValue = myAppletRef.GetUInt(intMylItemCheckHandle, ref val, blnShadow);
                            if (val == 1)
                                intOldCheckValue = 1;
                            else
                                if (val == 0)
                                    intOldCheckValue = 0;
                                else
                                    intOldCheckValue = 2;

                        }
                    }
                    else 
                    {
                        bool bVal=false;
                        retValue= myAppletRef.fncGetBoolean(intMylItemCheckHandle, ref bVal, blnShadow);
                        if (bVal)
                            intOldCheckValue = 1;
                        else
                            intOldCheckValue = 0;
                    }
                    // The box is set on the UI thread: BeginInvoke queues the call when this code
                    // runs on another thread.
                    if (myControl.InvokeRequired == true)
                        myControl.BeginInvoke(new DTGCheckBox.SetCheckBoxStateDelegate(this.myControl.CallSetCheckBoxState), new object[] { intOldCheckValue });
                    else
                        myControl.CallSetCheckBoxState(intOldCheckValue);
                    // RegisterStatus becomes true only here, after a supported type was read and
                    // shown.
                    myControl.RegisterStatus = true;
                }
                else
                    UnRegisterControlItem();
            }
            else
                UnRegisterControlItem();

            return retValue;
        }

        /// <summary>
        /// Updates OEM access flag
        /// </summary>
        /// <returns></returns>
        private void UpdateOEMAccess(bool bValue, bool flag)
        {
            // OEM access is withheld only when the item carries the OEM allow flag and the OEM
            // access value is false. (false, true) gives false, while (false, false) and any call
            // with bValue true give true.
            if (bValue == false && flag == true)
                blnOEMAllowed = false;
            else
                blnOEMAllowed = true;
        }

        /// <summary>
        /// Updates item write access
        /// </summary>
        /// <returns></returns>
        private void UpdateUserStatus()
        {
            // Starts read-only. Access is computed only for HART-controlled items at cycle time 0,
            // and only then is the control's status text updated.
            enmUserStatusCheck = UserStatus.ReadOnly;
            if (this.myControl != null && ((this.intFlags & Flags.HART_Controlled) != 0) && myControl.CycleTimeCheck == 0)
            {
                enmUserStatusCheck = UserStatus.ReadOnly;
                // The first matching flag wins, in the order service, operator, OEM, expert OEM,
                // each admitting a narrower set of user levels. OEM users also need blnOEMAllowed.
                if ((this.intFlags & Flags.ServiceFlag) != 0) 
                {
                    // Service items are writable by service, service expert and operator users,
                    // and by OEM users when OEM access is allowed.
                    if (enmUserLevel == SV4USER.SV4USER_SERVICE || enmUserLevel == SV4USER.SV4USER_SERVICE_EXPERT ||
                        enmUserLevel == SV4USER.SV4USER_OPERATOR || (enmUserLevel == SV4USER.SV4USER_OEM && blnOEMAllowed == true))
                    {
                        enmUserStatusCheck = UserStatus.ReadWrite;
                    }
                }
                else if ((this.intFlags & Flags.OperatorFlag) != 0) 
                {
                    // Operator items are writable by service expert and operator users, and by OEM
                    // users when OEM access is allowed.
                    if (enmUserLevel == SV4USER.SV4USER_SERVICE_EXPERT || enmUserLevel == SV4USER.SV4USER_OPERATOR ||
                        (enmUserLevel == SV4USER.SV4USER_OEM && blnOEMAllowed == true))
                    {
                        enmUserStatusCheck = UserStatus.ReadWrite;
                    }
                   // Recorded whatever the user level, so ApplyReadOnlyMode can keep the computed
                   // status of operator items.
                   blnIsFlagOperator = true; 
                }
                else if ((this.intFlags & Flags.OEMFlag) != 0) 
                {
                    // OEM items are writable only by service expert users, or by OEM users when
                    // OEM access is allowed.
                    if (enmUserLevel == SV4USER.SV4USER_SERVICE_EXPERT ||
                        (enmUserLevel == SV4USER.SV4USER_OEM && blnOEMAllowed == true))
                    {
                        enmUserStatusCheck = UserStatus.ReadWrite;
                    }
                }
                else if ((this.intFlags & Flags.ExpertOEMFlag) != 0) 
                {
                    // Expert OEM items are writable only by OEM users, and only when OEM access is
                    // allowed.
                    if (enmUserLevel == SV4USER.SV4USER_OEM && blnOEMAllowed == true)
                    {
                        enmUserStatusCheck = UserStatus.ReadWrite;
                    }
                }
                else
                    enmUserStatusCheck = UserStatus.ReadOnly;
                if (this.myControl != null)
                    this.myControl.SwitchUserStatusText(enmUserStatusCheck);
            }
        }

        /// <summary>
        /// Updates Icon status
        /// </summary>
        /// <returns></returns>
        internal void UpdateDataChangeStatus(ChkParameterIcon status, ChkParameterIcon prevStatus)
        {
            // Maintains the counters of yellow, red and blue icons held in the applet items. The
            // counter of the new status is incremented and the counter of the previous status
            // decremented, never below zero. Example: moving from Insecure to Modified with counts
            // modified 2 and insecure 1 leaves 3 and 0. Passing the same status as both arguments
            // increments with no matching decrement, so callers check that the icon differs first.
            int intDataModified = -1;
            int intDataInvalid = -1;
            int intDataInsecure = -1;

            // The current counts are read first. The > 0 guards below use them, and they are
            // passed by reference to the increment and decrement calls.
            myAppletRef.GetUInt(intDataModifiedHandle, ref intDataModified, false);
            myAppletRef.GetUInt(intDataInvalidHandle, ref intDataInvalid,false);
            myAppletRef.GetUInt(intDataInsecureHandle, ref intDataInsecure,false);
            switch (status)
            {
                case ChkParameterIcon.Modified: //Yellow Icon
                    myAppletRef.fncIncrementIntValue(intDataModifiedHandle,ref intDataModified);
                    switch (prevStatus)
                    {
                        case ChkParameterIcon.Insecure: //Blue Icon
                            if (intDataInsecure > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref intDataInsecure);
                            break;
                        case ChkParameterIcon.Invalid: //Red Icon
                            if (intDataInvalid > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref intDataInvalid);
                            break;
                        default: break; //do nothing in other cases
                    }
                    break;
                case ChkParameterIcon.Invalid://Red Icon
                    myAppletRef.fncIncrementIntValue(intDataInvalidHandle, ref intDataInvalid);
                    switch (prevStatus)
                    {
                        case ChkParameterIcon.Modified: //Yellow Icon
                            if (intDataModified > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref intDataModified);
                            break;
                        case ChkParameterIcon.Insecure: //Blue Icon
                            if (intDataInsecure > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref intDataInsecure);
                            break;
                        default: break; //do nothing in other cases
                    }
                    break;
                case ChkParameterIcon.Insecure://Blue Icon
                    myAppletRef.fncIncrementIntValue(intDataInsecureHandle, ref intDataInsecure);
                    switch (prevStatus)
                    {
                        case ChkParameterIcon.Modified: //Yellow Icon
                            if (intDataModified > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref intDataModified);
                            break;
                        case ChkParameterIcon.Invalid: //Red Icon
                            if (intDataInvalid > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref intDataInvalid);
                            break;
                        default: break; //do nothing in other cases
                    }
                    break;
                // NoValidation only removes the previous icon from its counter.
                case ChkParameterIcon.NoValidation://No Icon
                    switch (prevStatus)
                    {
                        case ChkParameterIcon.Modified: //Yellow Icon
                            if (intDataModified > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref intDataModified);
                            break;
                        case ChkParameterIcon.Insecure: //Blue Icon
                            if (intDataInsecure > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref intDataInsecure);
                            break;
                        case ChkParameterIcon.Invalid: //Red Icon
                            if (intDataInvalid > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref intDataInvalid);
                            break;
                        default: break; //do nothing in other cases
                    }
                    break;
                default: break;//Do nothing in base case
            }

        }

        #endregion private methods

        #region internal properties
        internal UserStatus UserStatusCheck
        {
            get { return enmUserStatusCheck; }
            // Setting the status also refreshes the control's status text, so myControl must
            // already be assigned.
            set
            {
                enmUserStatusCheck = value;
                this.myControl.SwitchUserStatusText(enmUserStatusCheck);
            }
        }

        /// <summary>
        /// Must be assigned before registration, because nearly every method dereferences
        /// myControl, including the error handlers.
        /// </summary>
        internal DTGCheckBox SetControlRef
        {
            set
            {
                this.myControl = value;
            }
        }

        internal int State
        {
            get { return intState; }
            set { intState = value; }
        }

        #endregion internal properties

        #region internal methods

        /// <summary>
        /// Registers the control with the Applet Items.
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // The manager is stored before the view is registered, because SetAppletItemManagRef
            // uses this stored reference rather than its own manager argument.
            myAppletRef = clsAppletItemManager;
            GeneralCodes retValue = GeneralCodes.InternalError;
            try
            {
                retValue = this.myAppletRef.fncRegisterView(this);
                if (retValue != GeneralCodes.OK)
                    myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level3SymptomsOfSubBehaviorInternal, "Return value in the register method is :" + retValue.ToString());
            }
            catch (NullReferenceException nullRef)
            {
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Unregisters the Control  with the Applet Items
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            // The view itself is unregistered only after the item registrations are released
            // successfully. Otherwise the failure code is returned and the view stays registered.
            GeneralCodes retValue = this.UnRegisterItemCheck();
            if (retValue == GeneralCodes.OK)
                retValue = this.myAppletRef.fncUnRegisterView(this);

            return retValue;
        }

        /// <summary>
        /// With a non-zero mask, the current value is read, the mask bits are set or cleared, and
        /// any non-zero result is written as 1. With mask 255: current 0 and true gives 0 | 255 =
        /// 255, written as 1; current 1 and false gives 1 &amp; ~255 = 0, written as 0. With a zero
        /// mask, the boolean is written directly. A failed read skips the write and returns its
        /// code.
        /// </summary>
        internal GeneralCodes fncPutAsBoolean(bool bValue)
        {
            GeneralCodes retValue = GeneralCodes.InternalError;
            double myDoubleVal = 0.0;
            try
            {
                if (this.intUint != 0)
                {
                    retValue = this.myAppletRef.fncGetUIntValue(intMylItemCheckHandle, ref myDoubleVal);
                    if (retValue == GeneralCodes.OK)
                    {
                        if (bValue == true)
                            myDoubleVal = (int)myDoubleVal | intUint;
                        else
                            myDoubleVal = (int)myDoubleVal & ~intUint;
                        // Collapses the result to 0 or 1. Bits above the mask survive the clear:
                        // current 256 with mask 255 and false gives 256 & ~255 = 256, which is
                        // written as 1.
                        if(myDoubleVal != 0)
                            myDoubleVal = 1;
                        retValue = this.myAppletRef.fncPutUIntValue(intMylItemCheckHandle, myDoubleVal);
                    }
                }
                else
                    retValue = this.myAppletRef.fncPutBooleanValue(this.intMylItemCheckHandle, bValue);
            }
            catch (NullReferenceException nullRef)
            {
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Increments the IntDataSetStatusCount
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            GeneralCodes ret = GeneralCodes.InternalError;
            try
            {
                // The count goes by reference with the data-set-status handle. InternalError is
                // returned when the call throws NullReferenceException.
                ret = myAppletRef.fncIncrementIntValue(this.privHdlDataSetStatus, ref this.intDataSetStatusCount);
            }
            catch (NullReferenceException nullRef)
            {
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message + nullRef.StackTrace);
            }
            return ret;
        }
        /// <summary>
        /// Mirror of IncrementDataSetStatusCount on the same handle and count.
        /// </summary>
        internal GeneralCodes DecrementDataSetStatusCount()
        {
            GeneralCodes ret = GeneralCodes.InternalError;
            try
            {
                ret = myAppletRef.fncDecrementIntValue(this.privHdlDataSetStatus, ref this.intDataSetStatusCount);
            }
            catch (NullReferenceException nullRef)
            {
                myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message + nullRef.StackTrace);
            }
            return ret;
        }

        #endregion internal methods

        #region interface methods
        /// <summary>
        /// Destroy, Hide and Show do no work and always report OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies the changes of registered item of the control.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="iStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle,
                                                  bool bShadowValue,
                                                  int iStateInfo,
                                                  int lUserlong)
        {
            GeneralCodes retValue;
            int intOldCheckValue;
            int intNewCheckValue = 0;

            // Notification on the parameter itself.
            if (lAppletItemHandle == intMylItemCheckHandle)
            {
                // A shadow notification always refreshes the cached shadow state, even when the
                // box shows the other copy.
                if (bShadowValue == true)
                {
                    intNewCheckValue = GetValue(true);
                    myControl.intOriginalShadowState = intNewCheckValue;

                }

                // The box follows only the copy this view registered on.
                if (this.blnShadow == bShadowValue)
                {
                    intNewCheckValue = GetValue(bShadowValue);
                    if (myControl.InvokeRequired == true)
                        myControl.BeginInvoke(new DTGCheckBox.SetCheckBoxStateDelegate(this.myControl.CallSetCheckBoxState), new object[] { intNewCheckValue });
                    else
                        myControl.CallSetCheckBoxState(intNewCheckValue);
                    // With the transfer bit set, the box's state is recorded as the offline
                    // baseline.
                    if ((iStateInfo & (short)CIT.StateInfo_Transfer_XL) != 0)
                    {
                        myControl.intOriginalValueState = (int)myControl.CheckState;
                    }

                    // The data source decides the original value. Offline (1) uses the recorded
                    // value state. Online (2) re-reads through GetValue(true) and uses that shadow
                    // state for device objects, the value state otherwise.
                    retValue = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);
                    if (retValue == GeneralCodes.OK)
                    {
                        if (intDataSet == 1)
                        {
                            myControl.intOriginalValue = myControl.intOriginalValueState;
                        }
                        else if (intDataSet == 2)
                        {
                            intNewCheckValue = GetValue(true);
                            myControl.intOriginalShadowState = intNewCheckValue;
                            if (this.blnDeviceObject == true)
                                myControl.intOriginalValue = myControl.intOriginalShadowState;
                            else
                                myControl.intOriginalValue = myControl.intOriginalValueState;
                        }
                    }
                }
                // The dirty bit is copied from every notification on the parameter.
                if ((iStateInfo & (short)CIT.StateInfo_Direty) != 0)
                    blnDirty = true;
                else
                    blnDirty = false;
                // Outside an import, the control decides its icon itself.
                if (!blnImportInProcess)
                {
                    myControl.IconLogic();
                }
                else if (this.blnImportInProcess)
                {
                    // During an import, the old value is compared with intNewCheckValue. That
                    // variable holds the last copy read above, or 0 if nothing was read. An
                    // enabled box that differs and shows no icon turns Modified and is counted
                    // once.
                    intOldCheckValue = GetOldValue();
                    if (intOldCheckValue.CompareTo(intNewCheckValue) != 0 && myControl.Enabled == true)
                    {
                        if (myControl.SetIcon == ChkParameterIcon.NoValidation)
                        {
                            UpdateDataChangeStatus(ChkParameterIcon.Modified, myControl.SetIcon);
                            myControl.SetIcon = ChkParameterIcon.Modified;
                            myControl.WriteToolTipIcon(MODIFIED);
                        }
                    }
                }
            }
            else if (lAppletItemHandle == intOEMHandle)
            { 
                // The OEM access value is re-applied with the OEM allow flag stored at
                // registration. The access level is not recomputed here.
                bool blnOEM = false;
                retValue = myAppletRef.fncGetBooleanValue(intOEMHandle,ref blnOEM);
                if (blnOEMFlag)
                     UpdateOEMAccess(blnOEM, true);
                else
                {
                    UpdateOEMAccess(blnOEM, false);
                }
            }
            else if (lAppletItemHandle == intPrivImportHdl)
            {
                // Keeps blnImportInProcess current for this handler, SetAppletItemManagRef and
                // Change.
                retValue = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            }
            else if (lAppletItemHandle == intMyConnectHandle)
            {
                try
                {
                    int value = 0;
                    retValue = myAppletRef.GetUIntValue(intMyConnectHandle, ref value);
                    if (retValue == GeneralCodes.OK)
                    {
                        // A repeated value is ignored; only a change reaches the control.
                        if (intConnectState == value)
                            return ViewResult.OK;
                        this.intConnectState = value;
                        // The connect state is shown only for items with a non-zero cycle time. A
                        // failed second read switches it off.
                        if (myControl.CycleTimeCheck != 0)
                        {
                            retValue = myAppletRef.GetUIntValue(intMyConnectHandle, ref value);
                            if (retValue == GeneralCodes.OK)
                            {
                                // The connected state is switched on when the connect value is 2
                                // and off for any other value.
                                if (myControl.InvokeRequired == true)
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectState), new object[] { value == 2 });
                                else
                                    myControl.SwitchConnectState(value == 2);
                            }
                            else
                            {
                                if (myControl.InvokeRequired == true)
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectState), new object[] { false });
                                else
                                    myControl.SwitchConnectState(false);
                            }
                        }
                    }
                }
                catch (NullReferenceException nullRef)
                {
                    myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message);
                }
            }
            else if (lAppletItemHandle == intHdlFDTLock)
            {
                // The control is locked while the lock item reads true. An unlock happens only if
                // this view locked it before, and a failed read changes nothing.
                bool bGrey = true;
                retValue = myAppletRef.fncGetBooleanValue(intHdlFDTLock, ref bGrey);
                if (retValue == GeneralCodes.OK)
                {
                    if (true == bGrey)
                    {
                        blnFDTCheck = true;
                        if (myControl.InvokeRequired == true)
                            myControl.BeginInvoke(new DTGCheckBox.LockControlsDelegate(myControl.CallLockControls), new object[] { true });
                        else
                            myControl.CallLockControls(true);
                    }
                    else
                    {
                        if (blnFDTCheck == true)
                        {
                            blnFDTCheck = false;
                            if (myControl.InvokeRequired == true)
                                myControl.BeginInvoke(new DTGCheckBox.LockControlsDelegate(myControl.CallLockControls), new object[] { false });
                            else
                                myControl.CallLockControls(false);
                        }
                    }
                }
            }
            else if (lAppletItemHandle == privHdlDataSource)//Registered Data Source is Updated
            {
                // Nothing happens unless the stored data source differs after the read. A change
                // resets the baselines and reruns the icon logic.
                int intOld = intDataSet;
                retValue = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);
                if (intOld != intDataSet)
                {

                    if (retValue == GeneralCodes.OK)
                    {
                        if (intDataSet == 1)//Offline is selected
                        {
                            // Offline: GetValue(false) reads the non-shadow copy for device
                            // objects and the registered copy otherwise. The result becomes both
                            // offline baselines.
                            intNewCheckValue = this.GetValue(false);
                            myControl.intOriginalValueState = intNewCheckValue;
                            myControl.intOriginalValue = intNewCheckValue;
                        }
                        else if (intDataSet == 2)//Online is selected
                        {
                            // Online: the shadow read becomes both the shadow baseline and the
                            // original value.
                            intNewCheckValue = this.GetValue(true);
                            myControl.intOriginalShadowState = intNewCheckValue;
                            if (this.blnDeviceObject == true)
                                myControl.intOriginalValue = intNewCheckValue;
                            else
                                myControl.intOriginalValue = intNewCheckValue;
                        }
                    }

                    myControl.IconLogic();
                }
            }
            else if (lAppletItemHandle == intUserLevelHandle)
            {
                // A user-level change counts only when the send-value bit is set. The level is
                // then re-read and the access status recomputed.
                if ((iStateInfo & (short)CIT.StateInfo_Send_Val) == 0)
                    return ViewResult.OK;
                retValue = myAppletRef.GetUIntValue(intUserLevelHandle, ref intNewCheckValue);
                enmUserLevel = (SV4USER)intNewCheckValue;
                UpdateUserStatus();
            }

            else if (lAppletItemHandle == this.privHdlSaveToDataDatabaseActive)
            {
                // Keeps blnSaveToDatabaseActive equal to the save-to-database flag.
                retValue = myAppletRef.fncGetBooleanValue(privHdlSaveToDataDatabaseActive, ref this.blnSaveToDatabaseActive);
            }
            else if (lAppletItemHandle == intHARTReadOnlyModeHdl)
            {
                // A change of the HART read-only mode re-applies the status text.
                this.ApplyReadOnlyMode();
            }

            // Every path that completes reports OK to the manager, whatever the reads returned.
            return ViewResult.OK;
        }

        /// <summary>
        /// Set the Appletitemmanager reference.
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Stores the view handle that every later registration uses.
            intMylViewHandle = lViewHandle;
            intArray = new int[2];
            // The data source and the parameter must register, or the view reports NG. Each later
            // private registration runs only while the one before it succeeded.
            GeneralCodes retValue = this.RegisterDataSource();
            if (retValue != GeneralCodes.OK)
                return ViewResult.NG;
            retValue = this.RegisterItemCheck();
            if (retValue != GeneralCodes.OK)
                return ViewResult.NG;
            if (retValue == GeneralCodes.OK)
                retValue = this.RegisterForImport();
            if (retValue == GeneralCodes.OK)
                retValue = this.RegisterFdtLocked();
            if (retValue == GeneralCodes.OK)
                retValue = this.RegisterDataSetStatus();

            if (retValue == GeneralCodes.OK)
                retValue = this.RegisterSaveToDatabaseActive();
            
            myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level4IndicationOfNormalProcessing, "Going to assign value");
            // The box's current state becomes both the restore value used by Change(true) and the
            // original value.
            this.intViewValue = (int)myControl.CheckState;
            myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level4IndicationOfNormalProcessing, "Assigned value");
            myControl.intOriginalValue = (int)myControl.CheckState;
            // This lookup overwrites retValue, so failures of the import, lock, data-set-status
            // and save-flag registrations do not by themselves make the method return NG. The
            // three counter items are looked up, not registered, so they bring no notifications to
            // this view.
            retValue = myAppletRef.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (retValue != GeneralCodes.OK)
                return ViewResult.NG;
            retValue = myAppletRef.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (retValue != GeneralCodes.OK)
                return ViewResult.NG;
            retValue = myAppletRef.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (retValue != GeneralCodes.OK)
                return ViewResult.NG;

            // The result of this registration is not checked. ApplyReadOnlyMode returns early
            // while the handle is still -1.
            myAppletRef.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, intMylViewHandle, ref intHARTReadOnlyModeHdl, 0, 0);
            // An import already running when the view attaches marks the box Modified if the
            // parameter's old value differs from the box. The counter is incremented only if the
            // icon was not Modified yet.
            if (blnImportInProcess)
            {
                int intOldCheckValue = this.GetOldValue();

                if (intOldCheckValue.CompareTo(intViewValue) != 0)
                {
                    if (myControl.SetIcon != ChkParameterIcon.Modified)
                        UpdateDataChangeStatus(ChkParameterIcon.Modified, myControl.SetIcon);
                    myControl.SetIcon = ChkParameterIcon.Modified;
                    myControl.WriteToolTipIcon(MODIFIED);
                }
            }
            // retValue here is the code of the last counter-handle lookup, which already returned
            // NG on failure.
            if (retValue == GeneralCodes.OK)
                return ViewResult.OK;
            return ViewResult.NG;
        }

        /// <summary>
        /// Shows the control.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion interface methods

        /// <summary>
        /// Gets the Value from the Registered item
        /// </summary>
        /// <param name="bshadow"></param>
        /// <returns></returns>
        internal int GetValue(bool bShadow)
        {
            int intValue;
            GeneralCodes retValue;
            // Only device objects are registered with both copies when the cycle time is 0. For
            // every other item the copy it is registered with is read, whatever the caller asks for.
            if (blnDeviceObject == false)
                bShadow = blnShadow;
            intValue = 0;
            retValue = GeneralCodes.OK;
            // VT_UI1 with a non-zero mask maps 1 to 1, 0 to 0 and any other value, such as 5, to
            // 2. With a zero mask it returns 0. Any other type is read as a boolean and gives 1 or
            // 0. The read's return code is not passed on.
            if (enmDataTypeCheck == DataTypeId.VT_UI1)
            {
                if (intUint != 0)
                {
                    int val = 0;
                    retValue = myAppletRef.GetUInt(intMylItemCheckHandle, ref val, bShadow);
                    if (val == 1)
                        intValue = 1;
                    else if (val == 0)
                        intValue = 0;
                    else
                        intValue = 2;
                }
            }
            else
            {
                bool bVal = false;
                retValue = myAppletRef.fncGetBoolean(intMylItemCheckHandle, ref bVal, bShadow);
                if (bVal)
                    intValue = 1;
                else
                    intValue = 0;
            }
            return intValue;
        }

        /// <summary>
        /// This api gets the Old Value from the Parameter if the dd method internally writes the parameter value
        /// then applets applies the new value, in this case the old value will be displayed by the old value api. 
        /// </summary>
        /// <returns></returns>
        internal int GetOldValue()
        {
            int intValue = 0;
            GeneralCodes retValue = GeneralCodes.OK;
            // Same mapping as GetValue, but it uses the manager's old-value reads, which take no
            // copy argument.
            if (enmDataTypeCheck == DataTypeId.VT_UI1)
            {
                if (intUint != 0)
                {
                    int val = 0;
                    retValue = myAppletRef.GetUIntOldValue(intMylItemCheckHandle, ref val);
                    if (val == 1)
                        intValue = 1;
                    else if (val == 0)
                        intValue = 0;
                    else
                        intValue = 2;
                }
            }
            else
            {
                bool bVal = false;
                retValue = myAppletRef.fncGetBooleanOldValue(intMylItemCheckHandle, ref bVal);
                if (bVal)
                    intValue = 1;
                else
                    intValue = 0;
            }
            return intValue;
        }    
        
        #region DTGCheckBox methods

        /// <summary>
        /// Writes the views data into the associated database & resets the user inputs
        /// </summary>
        /// <returns>true if write & reset is successful else false</returns>
        internal bool Change(bool bDiscard)
        {
            try
            {
            // Returns true without work when no control is attached.
            if (this.myControl == null)
            {
                return true;
            }
            // Discard restores the box to intViewValue, the last applied state, and queues the
            // call when running off the UI thread.
            if(bDiscard==true)
            {
                if (this.myControl != null)
                {
                    if (this.myControl.InvokeRequired == true)
                        this.myControl.BeginInvoke(new DTGCheckBox.SetCheckBoxStateDelegate(this.myControl.CallSetCheckBoxState), new object[] { this.intViewValue });
                    else
                        this.myControl.CallSetCheckBoxState(this.intViewValue);
                }
            }
            else
            {
                // Apply: the box's state becomes the new restore value and the baseline for the
                // current data source. Online items that are not device objects keep the offline
                // state as their original value.
                this.intViewValue = (int)myControl.CheckState;
                if (this.intDataSet == 1)
                {
                    myControl.intOriginalValueState = (int)myControl.CheckState;
                    myControl.intOriginalValue = (int)myControl.CheckState;
                }
                else if (this.intDataSet == 2)
                {
                    myControl.intOriginalShadowState = (int)myControl.CheckState;
                    if (blnDeviceObject == true)
                        myControl.intOriginalValue = (int)myControl.CheckState;
                    else
                        myControl.intOriginalValue = myControl.intOriginalValueState;
                }

            }
                // An audit-trail event is raised with the parameter's old and current non-shadow
                // values whenever they differ.
                int intOldCheckValue = this.GetOldValue();            
                int intNewCheckValue = this.GetValue(false);
                if (intOldCheckValue.CompareTo(intNewCheckValue) != 0)
                {
                    myControl.objParent.PerformAuditTrailVariableEvent(myControl.ObjectNameCheck, intOldCheckValue.ToString(), intNewCheckValue.ToString());
                }
                // The write runs between these flag changes. During an import, the value is
                // written a second time.
                blnApplyingDisplayValChanges = true;
                this.fncPutAsBoolean(myControl.Checked);
                if (this.blnImportInProcess == true)
                    fncPutAsBoolean(myControl.Checked);
                blnApplyingDisplayValChanges = false;
                // Only an apply saves the parameter to the database.
                if (bDiscard == false)
                {
                        this.myAppletRef.fncSaveParameterToDataBase(intMylItemCheckHandle);                                                               
                }
                intOldCheckValue = this.GetOldValue();                
                intNewCheckValue = this.GetValue(false);
                // Items with cycle time 0 drop their icon after a change or a discard, releasing
                // the counter of the previous icon.
                if (myControl.CycleTimeCheck == 0)
                {
                    if (myControl.SetIcon != ChkParameterIcon.NoValidation)
                        UpdateDataChangeStatus(ChkParameterIcon.NoValidation, myControl.SetIcon);
                    myControl.SetIcon = ChkParameterIcon.NoValidation;
                    myControl.WriteToolTipIcon(NONE);
                }

                // Returns true on completion. A NullReferenceException is logged and gives false.
                return true;
            }
            catch (NullReferenceException nullRef)
            {
                this.myControl.objDTGDebuggerHelper.DTGDebugMessage(myControl.Name, Severity.Level0Symptoms, nullRef.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Applies the HART read-only mode to the status text. When the mode is enabled,
        /// operator-flag items show their computed status and all others show read-only. Any other
        /// mode shows the computed status.
        /// </summary>
        private void ApplyReadOnlyMode()
        {
            if (intHARTReadOnlyModeHdl == -1)
                return;

            uint val = 0;
            GeneralCodes ret = myAppletRef.GetUIntValueEx(intHARTReadOnlyModeHdl, ref val);

            // The mode field is updated from val even when the read fails; only the text update
            // depends on OK.
            this.enmHARTReadOnlyMode = (ReadOnlyMode)(int)val;

            if (ret == GeneralCodes.OK)
            {
                if (this.enmHARTReadOnlyMode == ReadOnlyMode.Enabled)
                {
                    this.myControl.SwitchUserStatusText(this.blnIsFlagOperator ? this.enmUserStatusCheck : UserStatus.ReadOnly);
                }
                else
                {
                    this.myControl.SwitchUserStatusText(this.enmUserStatusCheck);
                }
            }
        }
    }
}
