/*
 * Connects the Easy Setup screen to its host frame and converts units for the range limits. Init
 * gets the manager callback and the always-view, registers the view and starts the form through
 * the item manager. The frame then calls SetAppletItemManagRef, which builds the item collection,
 * registers the items the screen watches and starts the upload sequence. NotifyChanged sends later
 * item changes to show/hide handlers on the screen's thread, or closes the control once a release
 * flag reads true, and a field the user leaves with a new value starts the download. The fields
 * and the static DTMHelper hold the state these calls share.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUADAZO.Src;

namespace CALREREL.Src.EasySetup
{
    /// <summary>
    /// The Easy Setup screen's members the frame, the item server and the data-bound controls call:
    /// IView, IResource, IDtmActiveXControl and IContextHelp, with the unit conversion the range
    /// limits use.
    /// </summary>
    public sealed partial class EasySetup
    {
        #region IDtmActiveXControl Members

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // If dtm is not an IFDTManagerCallback, the method returns false before the view
                // registers, and no other field is set.
                if (dtm == null) return false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                if (_objFDTManagerRef == null) return false;
                _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                _objIView = this;
                // The helper gets the always-view before the view registers, as the registration
                // already reads items through it.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                // If registration fails, the method returns false before the item manager, the
                // invoke id and the helper are set, and the screen stays hidden.
                if (!_objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                // The form is started by its full class name, and any result other than OK returns
                // false without showing the screen.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                if (_objAppManager.fncStartFormbyRef(ref _objIView, "CALREREL.Src.EasySetup.EasySetup") != GeneralCodes.OK)
                    return false;
                // NotifyChanged passes this id to CloseActivex when a release flag turns true.
                _strInvokeID = invokeId;
                DTMHelper.ObjDlg = Dlg.GetInstance;
                // This copies whatever collection _objSvItems holds now; SetAppletItemManagRef
                // also sets the helper, so the helper has the current collection whichever call
                // runs last.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                Visible = true;
                return true;
            }
            catch (Exception exception)
            {
                // Any exception is logged with its stack trace and reported as false, so the frame
                // never sees it.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // This runs the same Cleanup as IView.Destroy and always reports success.
            Cleanup();
            return true;
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Registers the screen's controls and the items it reacts to, then starts the upload of
        /// the values it shows.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTMHelper.AppletItemManager = clsAppletItemManager;
                DTMHelper.ObjSvItems = _objSvItems;
                // The data-bound controls are registered with the new manager before the items
                // are.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // Status starts from the FDT item registration, and any failed extra item turns it
                // false, but the loop still tries every remaining name.
                bool status = _objSvItems.RegisterFDTItems();
                // The switch in NotifyChanged checks for exactly these five names, so a name added
                // here needs a case there.
                foreach (string itemName in new[] { "&&private&&PreparetoRelease", "&&private&&PreparetoReleaseComm", "operatingMode", "aiSelection", "outputMode" })
                {
                    if (_objSvItems.Register(DataTypeId.CHARACTER, itemName, false, DTGSVItemType.SVITEM_WRITE) == null)
                    {
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + itemName);
                        status = false;
                    }
                }
                _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
                // When called off the screen's thread, RefreshUI is posted and runs later,
                // possibly after this method has returned.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // A failed upload is only logged and does not change the result returned.
                GeneralCodes uploadResult = _objAlwaysView.StartSequence("EasySetup_Upload");
                if (uploadResult != GeneralCodes.OK)
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence EasySetup_Upload" + uploadResult);
                _objCurrentCulture = _objAlwaysView.CurrentFrameCulture;
                // ViewOK only if every registration succeeded.
                return status ? ViewResult.ViewOK : ViewResult.ViewFailed;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return ViewResult.ViewFailed;
            }
        }

        /// <summary>
        /// The operating mode, the analog-input selection and the output mode decide which fields
        /// show; their changes are handled on the screen's thread.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // An unknown handle or an uninitialised collection gives ViewFailed, but an
                // exception inside the handling still ends in ViewOK.
                if (_objSvItems == null) return ViewResult.ViewFailed;
                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null) return ViewResult.ViewFailed;
                MethodInvoker handler = null;
                switch (item.ItemName)
                {
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // The release items close the control only when their value converts to
                        // true; a false value does nothing.
                        if (Convert.ToBoolean(_objSvItems.GetItemCurrentValue(item), CultureInfo.InvariantCulture))
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "aiSelection":
                        handler = AiSelectionChanged;
                        break;
                    case "operatingMode":
                        handler = OperateModeChanged;
                        break;
                    case "outputMode":
                        handler = OutputModeChanged;
                        break;
                }
                // Off the screen's thread the handler is posted with BeginInvoke and runs later;
                // on it, the handler runs before this method returns.
                if (handler != null && InvokeRequired)
                    BeginInvoke(handler);
                else if (handler != null)
                    handler();
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
            }
            return ViewResult.ViewOK;
        }

        /// <summary>
        /// Show and Hide do nothing and always report success.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.ViewOK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.ViewOK;
        }

        ViewResult IView.Destroy()
        {
            // This runs the same Cleanup as PrepareToRelease.
            Cleanup();
            return ViewResult.ViewOK;
        }

        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init sets the always-view, each resource lookup returns null; after that it
            // is passed on to the always-view's IResource.
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// The screen has no buttons: a value the user changed is committed and sent to the device
        /// with the Easy Setup download as the field is left.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            int itemHandle;
            string value = null, deviceValue = null;
            // The method does nothing until both the manager and the always-view exist, or when
            // the object name has no item handle.
            if (_objAppManager == null || _objAlwaysView == null || _objAppManager.GetItemHandle(objectName, out itemHandle) != GeneralCodes.OK)
                return;
            // The fields write the entered value at once; it differs from the device's copy
            // (shadow) until it is downloaded.
            _objAppManager.fncGetAsString(itemHandle, ref value, false);
            // The true flag reads the device copy, so if the user leaves a field unchanged (for
            // example 20 over 20), nothing is committed or downloaded.
            _objAppManager.fncGetAsString(itemHandle, ref deviceValue, true);
            if (value == deviceValue)
                return;
            // Changes are committed before the download starts, so the sequence sends the new
            // value.
            dtgCtrlItemHandler1.CommitDataChanges();
            GeneralCodes downloadResult = _objAlwaysView.StartSequence("EasySetup_Download");
            // A failed download start is only logged, and the user gets no message.
            if (downloadResult != GeneralCodes.OK)
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence EasySetup_Download" + downloadResult);
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// The screen does not step through controls, so the ref arguments come back unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter discards the value.
            set { }
        }

        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Zero is returned as the help context id.
            get { return 0; }
        }

        #endregion

        #region Unit conversion

        /// <summary>
        /// The limit label and tooltip of the field bound to the object whose unit changed.
        /// </summary>
        private void UpdateToolTipsAfterUnitChange(string affectedObjectName)
        {
            // Limits are read from the helper items prefixed to the object name and formatted with
            // the invariant culture, e.g. "Min Limit : -40 ... Max Limit : 200".
            string toolTipText = "Min Limit : " + DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(CultureInfo.InvariantCulture)
                + " ... Max Limit : " + DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(CultureInfo.InvariantCulture);
            // The external temperature's ranges show their limits in labels.
            if (affectedObjectName == "dvTExtUpperRangeObj_value_0")
                label1.Text = "(" + toolTipText + ")";
            else if (affectedObjectName == "dvTExtLowerRangeObj_value_0")
                label2.Text = "(" + toolTipText + ")";
            // Only these four panels are searched, and every field bound to the object in them
            // gets the tooltip; a field placed elsewhere keeps its old text.
            foreach (TableLayoutPanel table in new[] { tableLayoutPanel5, tableLayoutPanel7, tableLayoutPanel8, tableLayoutPanel9 })
            {
                foreach (Control control in table.Controls)
                {
                    DTGLabelTextUnit field = control as DTGLabelTextUnit;
                    if (field != null && field.ObjectNameText == affectedObjectName)
                        field.ToolTipText = toolTipText;
                }
            }
        }

        /// <summary>
        /// Converts a temperature, pressure or density value from oldUnit to newUnit through the
        /// base unit (kelvin, kilopascal, kilogram per cubic metre). A code the screen does not know
        /// counts as the base unit.
        /// </summary>
        private double CalculateUnitConversion(float value, int newUnit, int oldUnit)
        {
            // The value goes first into the base unit and then out to the new one. For example, 2
            // bar becomes 2 × 100 = 200 kPa, then 200 / 6.89475727 ≈ 29.01 psi. Likewise, 32 °F
            // becomes (32 + 459.67) / 1.8 = 273.15 K.
            double baseValue = oldUnit == TEMPERATURE_CELCIUS ? value + CELCIUS_COEFFICNET
                : oldUnit == TEMPERATURE_FAHRENHEIT ? (value + 459.67) / 1.8 : value * UnitFactor(oldUnit);
            return newUnit == TEMPERATURE_CELCIUS ? baseValue - CELCIUS_COEFFICNET
                : newUnit == TEMPERATURE_FAHRENHEIT ? baseValue * 1.8 - 459.67 : baseValue / UnitFactor(newUnit);
        }

        /// <summary>
        /// The factor multiplies a value in the unit to give the base unit and divides to leave it.
        /// For example, 500 mbar × 0.1 = 50 kPa, and 1 g/cm3 × 1000 = 1000 kg/m3. The two
        /// temperature codes never reach here.
        /// </summary>
        private static double UnitFactor(int unit)
        {
            switch (unit)
            {
                case GRAM_PER_CUBIC_CENTIMETER:
                case GRAM_PER_MILLILITER:
                case KILOGRAM_PER_LITER:
                case MEGAPASCAL:
                    return 1000;
                case POUND_PER_CUBIC_FOOT:
                    return 16.0184631;
                case POUND_PER_CUBIC_INCH:
                    return 27679.9043;
                case POUNDFORCE_PER_SQUARE_INCH:
                    return 6.89475727;
                case BAR:
                    return 100;
                case MILLIBAR:
                    return 0.1;
                case KILOGRAMFORCE_PER_SQUARE_CENTIMETER:
                    return 98.0664978;
                case PASCAL_U:
                    return 0.001;
                default:
                    // kg/m3 (= g/l), kPa, kelvin
                    return 1;
            }
        }

        #endregion
    }
}
