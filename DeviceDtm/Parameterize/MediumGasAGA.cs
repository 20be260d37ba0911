/*
 * Shows a group of 21 mole-percentage fields and a button that fills a compressibility-factor
 * table on the device. The frame first hands over an item manager through SetAppletItemManagRef,
 * which builds two item sets, runs ApplyResources to fill the tooltips and message prefixes, and
 * registers the pressure and temperature unit items. SetAlwaysView has to be set before that call,
 * or ApplyResources skips its work. A button click runs BeginAGACalculation. It reads the 21
 * percentages through GetObjectValue and calls Vt5CalcMgr.AGA3Calc once for each point of a 9 by 7
 * pressure and temperature grid. Each result is written back through PutObjectValue.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using QUADAZO.Src;
#endregion Using Directives

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// Description of Medium GUI.
    /// </summary>
    public sealed class MediumGasAGA : UserControl, IView
    {
        /// <summary>
        /// Item set that keeps the two unit registrations for the life of the view. NotifyChanged
        /// looks up frame handles in this set.
        /// </summary>
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Taken from DTGDebuggerHelper.GetInstance when the control is built. It is used for the
        /// debug messages when a unit registration fails.
        /// </summary>
        private DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set only through SetAlwaysView. It supplies resource strings and the frame culture, and
        /// BeginAGACalculation uses it without a null check, so it must be set before the button is
        /// used.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Item set for short-lived reads and writes: GetObjectValue and PutObjectValue register an
        /// item here, use it, and unregister it again.
        /// </summary>
        private DTGSVItems _objAppItems;
        /// <summary>
        /// Assigned from Dlg.GetInstance in SetAppletItemManagRef. It shows the error box when a
        /// grid point fails.
        /// </summary>
        private IDlg _objDlg;
        /// <summary>
        /// Prefix for every trace and debug message written by this control.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize-Medium AGA";

        private System.Windows.Forms.GroupBox gbGasAGA;
        /// <summary>
        /// Field names do not follow the parameter numbers. This one is bound to
        /// flowMoleFractions_0, dtgLTUNitrogen to _1, and each dtgLabelTextUnitN to
        /// flowMoleFractions_(N+1), up to dtgLabelTextUnit19 with _20.
        /// </summary>
        private DTGLabelTextUnit dtgLTUMethane;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLTUNitrogen;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit14;
        private DTGLabelTextUnit dtgLabelTextUnit13;
        private DTGLabelTextUnit dtgLabelTextUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit dtgLabelTextUnit19;
        private DTGLabelTextUnit dtgLabelTextUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit17;
        private DTGLabelTextUnit dtgLabelTextUnit16;
        private DTGLabelTextUnit dtgLabelTextUnit15;
        /// <summary>
        /// Its Click handler starts the grid calculation. ApplyResources leaves it alone because it
        /// is not a DTGLabelTextUnit.
        /// </summary>
        private System.Windows.Forms.Button btnGenerateCompressibilityFactors;
        /// <summary>
        /// InitializeComponent never assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Private Members
        /// <summary>
        /// Filled by ApplyResources and put before the error number in the failure message. If
        /// ApplyResources did nothing, both prefixes stay empty and the message shows only the
        /// number and the description.
        /// </summary>
        private string _strResponseCode = string.Empty;
        private string _strResponseMessage = string.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public MediumGasAGA()
        {
            // The group box, the button and the tooltips start out holding resource keys.
            // RefreshStrings and ApplyResources later replace them with display text.
            InitializeComponent();
        }

        #endregion

        #region Member Assignments

        /// <summary>
        /// Write-only. The value is read when ApplyResources and BeginAGACalculation run, not when
        /// it is assigned.
        /// </summary>
        internal QUADAZO.Src.IAlwaysView SetAlwaysView { set { _objAlwaysView = value; } }
        #endregion

        #region Refresh Component Display Strings

        /// <summary>
        /// This method refreshes the language strings on the view.
        /// This method should be called if the XML file containing display strings is changed.
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void RefreshStrings(QUADAZO.Src.IAlwaysView alwaysView)
        {
            // If null is passed, the group and button keep their current text.
            if (alwaysView != null)
            {
                //Assigning string for GroupBox.
                gbGasAGA.Text = alwaysView.LoadResString("DTM_GAS_AGA");
                btnGenerateCompressibilityFactors.Text = alwaysView.LoadResString("GENERATE_COMPFACTORS");

            }

        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Runs once per SetAppletItemManagRef and is marshalled to the UI thread there. For
        /// example, if the strings read "Min" and "Max" and the limits are 0 and 100, the second
        /// tooltip line becomes "Min 0 / Max 100".
        /// </summary>
        private void ApplyResources()
        {
            //check  the methods if something to be accessed from AlwaysView object
            if (_objAlwaysView != null)
            {
                string strMin = _objAlwaysView.LoadResString("DTM_MIN");
                string strMax = _objAlwaysView.LoadResString("DTM_MAX");

                #region Assigning Response Code/Message strings

                // Loaded here instead of at each failure, so a language change after this point
                // does not reach the error message.
                _strResponseCode = _objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = _objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");

                #endregion
                // Only the direct children of the group box are visited. All 21 fields sit
                // directly in it.
                foreach (Control gasAGA in gbGasAGA.Controls)
                {
                    DTGLabelTextUnit gasAGALTU = gasAGA as DTGLabelTextUnit;
                    if (gasAGALTU != null)
                    {
                        // Only the mole fraction fields get limit tooltips. The button and any
                        // other controls in the group are skipped.
                        if (gasAGALTU.ObjectNameText.Contains("flowMoleFractions_"))
                        {
                            // The limit parameters are addressed by a prefix ahead of the field's
                            // own object name. The text is formatted in the frame culture so the
                            // decimal separator matches what the user types.
                            string strMinLimit = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + gasAGALTU.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
                            string strMaxLimit = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + gasAGALTU.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
                            // This reads ToolTipText as a resource key and replaces it with the
                            // finished text. Running this a second time would look up the finished
                            // text as a key.
                            gasAGALTU.ToolTipText = _objAlwaysView.LoadResString(gasAGALTU.ToolTipText) + "\n" + strMin + " " + strMinLimit + " / " + strMax + " " + strMaxLimit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the composition, computes a compressibility factor for each of the 9 by 7 pressure
        /// and temperature points, and writes it to the device. It needs _objAlwaysView, _objDlg
        /// and _objAppItems to be set beforehand.
        /// </summary>
        private void BeginAGACalculation()
        {
            double dFactor = 0;
            double dStdGasDensity = 0;
            // One slot per component. The slot index is the number at the end of the parameter
            // name.
            double[] flowMoleFraction = new double[21];
            //Get compositions
            int totCount = 0;
            // The indices 0 to 20 match the ObjectNameText of the 21 fields, from
            // flowMoleFractions_0 (methane) to flowMoleFractions_20 (argon). This array order is
            // the component order handed to the calculation, so a field must not be renumbered
            // alone.
            for (totCount = 0; totCount < 21; totCount++)
            {
                // GetObjectValue returns an object, and this converts it using the frame culture.
                // A read that produced only a bare object throws here and ends the whole
                // calculation before any cell is written.
                double moleFraction = Convert.ToDouble(GetObjectValue("flowMoleFractions_" + totCount, DataTypeId.Float, false), _objAlwaysView.CurrentFrameCulture);
                //Convert to fraction and Round off to 7 digits after decimal.
                moleFraction = moleFraction / 100;
                // Example: 85.5 percent becomes 0.855 and keeps its value. 0.123456789 percent
                // becomes 0.00123456789 and rounds to 0.0012346.
                flowMoleFraction[totCount] = Math.Round(moleFraction, 7);
            }

            //Calculate the Ranges for Pressure and Temperature
            int iMeasPresUnit = QUADAZO.Src.Helper.GetUIntObjectValue("dvPressureObj.unit", false);
            // Both units are read once and passed unchanged with every table value. No unit
            // conversion takes place in this method.
            int iMeasTempUnit = QUADAZO.Src.Helper.GetUIntObjectValue("temperature_Obj.unit", false);

            // Declared outside both loops so that the pressure loop can still see the last result
            // after the temperature loop breaks.
            int iResponse = 0;
            int iCntPres = 0;

            // This runs before the grid loops so that the pressure and temperature table entries
            // read below match the current range.
            QUADAZO.Src.Helper.CalculatePressureTemperatureRange();
            //Presure range starts from 1-9
            for (iCntPres = 1; iCntPres <= 9; iCntPres++)
            {
                // The loop counters run from 1, but the parameter names start at 0. For example,
                // pressure 3 and temperature 5 read flowPressGasTable_2 and flowTempGasTable_4,
                // and write flowComprFactGasTable_2_4.
                int index = iCntPres - 1;
                // Read once per pressure row and reused for all seven temperatures in that row.
                double dMeasPresAGAValue = QUADAZO.Src.Helper.GetFloatObjectValue("flowPressGasTable_" + index, false);

                int iCntTemp = 0;

                //Temperature range starts from 1-7    			                   
                for (iCntTemp = 1; iCntTemp <= 7; iCntTemp++)
                {
                    int tempindex = iCntTemp - 1;
                    // Read again for every pressure row, so the seven temperature entries are
                    // fetched nine times, 63 reads in all.
                    double dMeasTempAGAValue = QUADAZO.Src.Helper.GetFloatObjectValue("flowTempGasTable_" + tempindex, false);

                    // Each call receives the same 21 fractions with one grid point. dFactor and
                    // dStdGasDensity are reused across calls, so a cell gets its value only when
                    // this call returns zero for it. A result greater than zero is an error code
                    // that stops the whole run.
                    iResponse = Vt5CalcMgr.AGA3Calc(dMeasPresAGAValue, iMeasPresUnit, dMeasTempAGAValue, iMeasTempUnit, flowMoleFraction, ref dFactor, ref dStdGasDensity);

                    //Check if failure
                    if (iResponse > 0)
                    {
                        // The response number is formatted with the culture from
                        // QUADAZO.Src.Helper.AlwaysView, not with _objAlwaysView. ResCodeReader
                        // looks up the description using 2600 and the response code.
                        _objDlg.DTGMessageBox(_strResponseCode + " " + iResponse.ToString(QUADAZO.Src.Helper.AlwaysView.CurrentFrameCulture) + "\n" +
                        _strResponseMessage + _objAlwaysView.ResCodeReader.GetDescription(2600, iResponse),
                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, "", "", 0);
                        // On the first failure the message is shown once and the remaining points
                        // are left unwritten. Cells written before the failure keep their new
                        // values, so the table can hold a mix of new and earlier factors.
                        break;
                    }

                    // The grid is filled row by row, with one pressure and then all seven
                    // temperatures, 63 cells in total.
                    PutObjectValue("flowComprFactGasTable_" + index + "_" + tempindex, dFactor, DataTypeId.Float, false);
                }
                // This repeats the failure test so the outer pressure loop also stops. Without it,
                // the temperature break would only skip to the next pressure row and the message
                // could appear up to nine times.
                if (iResponse > 0)
                {
                    break;
                }
            }
        }

        #region Common Methods

        /// <summary>
        /// Method to perform process variable read operation.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // If the item cannot be read, the caller gets a bare object rather than null.
            // Converting that to a number in BeginAGACalculation then throws instead of quietly
            // giving zero.
            object objValue = new object();
            // Only NullReferenceException is caught. Any other exception from the item set passes
            // up to BeginAGACalculation and ends the run.
            try
            {
                // Check if the regsiter object is valid
                // Register an implicit item
                if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
                {
                    // An item registered only for this read is removed again right after, so
                    // repeated calls do not pile up registrations.
                    if (_objAppItems.GetItemByName(objectName) == null)
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Manual);
                    // Get the Implicit item currnet value
                    objValue = _objAppItems.GetItemCurrentValue(objectName);

                    // The item is unregistered whether this call registered it or found it already
                    // present in the set.
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (System.NullReferenceException argnullexception)
            {
                // After a null reference the trace is written and the bare object created above is
                // returned.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, argnullexception.Message);
            }
            // Return the Implicit Item Value
            return objValue;
        }


        /// <summary>
        /// Method to set the values for the params
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        /// <returns></returns>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {

            // Works like GetObjectValue: it registers the item if it is missing, writes the value
            // and unregisters the item again.
            try
            {

                // Check if the regsiter object is valid
                // Register an implicit item
                if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
                {
                    if (_objAppItems.GetItemByName(objectName) == null)
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Manual);

                    // A null value still registers and then unregisters the item, but nothing is
                    // written.
                    if (value != null)
                        _objAppItems.PutItemValue(objectName, value);

                }

                // This sits outside the name check, so it also runs when objectName is empty.
                if (_objAppItems != null)
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
            }
            catch (System.NullReferenceException argnullexception)
            {
                // The error is only traced. BeginAGACalculation does not learn of it and moves on
                // to the next cell, with no message box.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, argnullexception.Message);
            }
        }

        #endregion Common Methods

        #endregion

        #region IView Methods

        /// <summary>
        /// Destroy, Hide and Show do no work and always report success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// The frame must call SetAppletItemManagRef first, because both item sets are created
        /// there. The result depends only on whether _dtgItems knows the handle. It returns Error
        /// for any handle that set does not hold.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Get the Current Item
            DTGSVItem objSVItem = _objAppItems.GetItemByHandle(lAppletItemHandle);

            // Get the Item based on the handle that is passed by the frame
            DTGSVItem objAppletItem = _dtgItems.GetItemByHandle(lAppletItemHandle);            

            if (objAppletItem == null)
                return ViewResult.Error;

            return ViewResult.Success;
        }

        /// <summary>
        /// The frame calls this to hand over the item manager. It prepares the item sets, the
        /// dialog, the resources and the two unit registrations in that order.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Two item sets are made from the same manager and view. _dtgItems keeps the
                // registered units, while _objAppItems holds items that are registered and removed
                // for each read or write.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Set before the unit registrations, so the dialog is there even when this method
                // later returns Error.
                _objDlg = Dlg.GetInstance;

                //Setting the strings to the ctrls from database as part of multilinguality.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ApplyResources));
                else
                    ApplyResources();

                // Register the required Params
                DTGSVItem objParsedParams;
                // If either unit cannot be registered, the view reports an error. The calculation
                // relies on reading both units.
                objParsedParams = _dtgItems.Register(DataTypeId.Enumerated, "temperature_Obj.unit", false, DTGSVItemType.Manual);
                if (objParsedParams == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Informational, "Failed to Registertemperature_Obj.unit");
                    return ViewResult.Error;
                }
                objParsedParams = _dtgItems.Register(DataTypeId.Enumerated, "dvPressureObj.unit", false, DTGSVItemType.Manual);
                if (objParsedParams == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Informational, "Failed to RegisterdvPressureObj.unit");
                    return ViewResult.Error;
                }				
                // Success needs both unit registrations to succeed.
                return ViewResult.Success;
            }

            catch (System.ArgumentException argexception)
            {
                // All three handlers do the same thing: they write the message and stack trace at
                // informational severity and report Error. A failure after the sets are built
                // leaves them in place.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Informational, argexception.Message + argexception.StackTrace);
                return ViewResult.Error;
            }
            catch (System.NullReferenceException objNullReferenceException)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Informational, objNullReferenceException.Message + objNullReferenceException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Informational, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Eventhandlers
        /// <summary>
        /// This method will generate the compressibility factors based on compositions.
        /// </summary>
        void BtnGenerateCompressibilityFactorsClick1(object sender, EventArgs e)
        {

            // Click events arrive on the UI thread, so the calculation normally runs at once on
            // that thread and the control waits until all 63 cells are done or a failure stops the
            // run.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(BeginAGACalculation));
            else
                BeginAGACalculation();

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from a finalizer
            // pass.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gbGasAGA = new System.Windows.Forms.GroupBox();
            btnGenerateCompressibilityFactors = new System.Windows.Forms.Button();
            dtgLabelTextUnit19 = new DTGLabelTextUnit();
            dtgLabelTextUnit18 = new DTGLabelTextUnit();
            dtgLabelTextUnit17 = new DTGLabelTextUnit();
            dtgLabelTextUnit16 = new DTGLabelTextUnit();
            dtgLabelTextUnit15 = new DTGLabelTextUnit();
            dtgLabelTextUnit14 = new DTGLabelTextUnit();
            dtgLabelTextUnit13 = new DTGLabelTextUnit();
            dtgLabelTextUnit12 = new DTGLabelTextUnit();
            dtgLabelTextUnit11 = new DTGLabelTextUnit();
            dtgLabelTextUnit10 = new DTGLabelTextUnit();
            dtgLabelTextUnit9 = new DTGLabelTextUnit();
            dtgLabelTextUnit8 = new DTGLabelTextUnit();
            dtgLabelTextUnit7 = new DTGLabelTextUnit();
            dtgLabelTextUnit6 = new DTGLabelTextUnit();
            dtgLabelTextUnit5 = new DTGLabelTextUnit();
            dtgLabelTextUnit4 = new DTGLabelTextUnit();
            dtgLabelTextUnit3 = new DTGLabelTextUnit();
            dtgLabelTextUnit2 = new DTGLabelTextUnit();
            dtgLabelTextUnit1 = new DTGLabelTextUnit();
            dtgLTUNitrogen = new DTGLabelTextUnit();
            dtgLTUMethane = new DTGLabelTextUnit();
            gbGasAGA.SuspendLayout();
            SuspendLayout();
            // 
            // gbGasAGA
            // 
            gbGasAGA.Controls.Add(btnGenerateCompressibilityFactors);
            gbGasAGA.Controls.Add(dtgLabelTextUnit19);
            gbGasAGA.Controls.Add(dtgLabelTextUnit18);
            gbGasAGA.Controls.Add(dtgLabelTextUnit17);
            gbGasAGA.Controls.Add(dtgLabelTextUnit16);
            gbGasAGA.Controls.Add(dtgLabelTextUnit15);
            gbGasAGA.Controls.Add(dtgLabelTextUnit14);
            gbGasAGA.Controls.Add(dtgLabelTextUnit13);
            gbGasAGA.Controls.Add(dtgLabelTextUnit12);
            gbGasAGA.Controls.Add(dtgLabelTextUnit11);
            gbGasAGA.Controls.Add(dtgLabelTextUnit10);
            gbGasAGA.Controls.Add(dtgLabelTextUnit9);
            gbGasAGA.Controls.Add(dtgLabelTextUnit8);
            gbGasAGA.Controls.Add(dtgLabelTextUnit7);
            gbGasAGA.Controls.Add(dtgLabelTextUnit6);
            gbGasAGA.Controls.Add(dtgLabelTextUnit5);
            gbGasAGA.Controls.Add(dtgLabelTextUnit4);
            gbGasAGA.Controls.Add(dtgLabelTextUnit3);
            gbGasAGA.Controls.Add(dtgLabelTextUnit2);
            gbGasAGA.Controls.Add(dtgLabelTextUnit1);
            gbGasAGA.Controls.Add(dtgLTUNitrogen);
            gbGasAGA.Controls.Add(dtgLTUMethane);
            gbGasAGA.Dock = System.Windows.Forms.DockStyle.Fill;
            gbGasAGA.Location = new System.Drawing.Point(0, 0);
            gbGasAGA.Name = "gbGasAGA";
            gbGasAGA.Size = new System.Drawing.Size(784, 375);
            gbGasAGA.TabIndex = 0;
            gbGasAGA.TabStop = false;
            gbGasAGA.Text = "DTM_GAS_AGA";
            // 
            // btnGenerateCompressibilityFactors
            // 
            btnGenerateCompressibilityFactors.Location = new System.Drawing.Point(359, 320);
            btnGenerateCompressibilityFactors.Name = "btnGenerateCompressibilityFactors";
            btnGenerateCompressibilityFactors.Size = new System.Drawing.Size(200, 23);
            btnGenerateCompressibilityFactors.TabIndex = 44;
            btnGenerateCompressibilityFactors.Text = "GENERATE_COMPFACTORS";
            btnGenerateCompressibilityFactors.UseVisualStyleBackColor = true;
            btnGenerateCompressibilityFactors.Click += new System.EventHandler(BtnGenerateCompressibilityFactorsClick1);
            // 
            // dtgLabelTextUnit19
            // 
            dtgLabelTextUnit19.AcceptsReturn = false;
            dtgLabelTextUnit19.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit19.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit19.AutoSize = true;
            dtgLabelTextUnit19.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit19.CaptionLabel = "DTM_ARGON";
            dtgLabelTextUnit19.CaptionUnit = null;
            dtgLabelTextUnit19.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit19.CycleTimeText = 0;
            dtgLabelTextUnit19.CycleTimeUnit = 0;
            dtgLabelTextUnit19.HideSelection = true;
            dtgLabelTextUnit19.LabelTextId = "DTM_ARGON";
            dtgLabelTextUnit19.LeftLabel = 0;
            dtgLabelTextUnit19.LeftText = 155;
            dtgLabelTextUnit19.LeftUnit = 261;
            dtgLabelTextUnit19.Lines = new string[0];
            dtgLabelTextUnit19.Location = new System.Drawing.Point(323, 281);
            dtgLabelTextUnit19.MaxLength = 32767;
            dtgLabelTextUnit19.MaxLimt = "";
            dtgLabelTextUnit19.MinLimt = "";
            dtgLabelTextUnit19.Multiline = false;
            dtgLabelTextUnit19.Name = "dtgLabelTextUnit19";
            dtgLabelTextUnit19.ObjectNameDispVal = "";
            dtgLabelTextUnit19.ObjectNameText = "flowMoleFractions_20";
            dtgLabelTextUnit19.ObjectNameUnit = "";
            dtgLabelTextUnit19.PasswordChar = '\0';
            dtgLabelTextUnit19.ReadOnly = false;
            dtgLabelTextUnit19.RegisterStatusText = false;
            dtgLabelTextUnit19.RegisterStatusUnit = false;
            dtgLabelTextUnit19.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit19.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit19.SetPrecision = 5;
            dtgLabelTextUnit19.ShowIcon = true;
            dtgLabelTextUnit19.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit19.SuppressResize = true;
            dtgLabelTextUnit19.TabIndex = 21;
            dtgLabelTextUnit19.Tag = "1";
            dtgLabelTextUnit19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit19.TextWidth = 100;
            dtgLabelTextUnit19.ToolTipIcon = null;
            dtgLabelTextUnit19.ToolTipText = "TOOLTIP_MOLAR_ARGON";
            dtgLabelTextUnit19.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit19.UseSystemPasswordChar = false;
            dtgLabelTextUnit19.VisibleLabel = true;
            dtgLabelTextUnit19.VisibleUnit = true;
            dtgLabelTextUnit19.WidthLabel = 125;
            dtgLabelTextUnit19.WidthUnit = 20;
            dtgLabelTextUnit19.WordWrap = true;
            // 
            // dtgLabelTextUnit18
            // 
            dtgLabelTextUnit18.AcceptsReturn = false;
            dtgLabelTextUnit18.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit18.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit18.AutoSize = true;
            dtgLabelTextUnit18.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit18.CaptionLabel = "DTM_HELIUM";
            dtgLabelTextUnit18.CaptionUnit = null;
            dtgLabelTextUnit18.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit18.CycleTimeText = 0;
            dtgLabelTextUnit18.CycleTimeUnit = 0;
            dtgLabelTextUnit18.HideSelection = true;
            dtgLabelTextUnit18.LabelTextId = "DTM_HELIUM";
            dtgLabelTextUnit18.LeftLabel = 0;
            dtgLabelTextUnit18.LeftText = 155;
            dtgLabelTextUnit18.LeftUnit = 261;
            dtgLabelTextUnit18.Lines = new string[0];
            dtgLabelTextUnit18.Location = new System.Drawing.Point(323, 252);
            dtgLabelTextUnit18.MaxLength = 32767;
            dtgLabelTextUnit18.MaxLimt = "";
            dtgLabelTextUnit18.MinLimt = "";
            dtgLabelTextUnit18.Multiline = false;
            dtgLabelTextUnit18.Name = "dtgLabelTextUnit18";
            dtgLabelTextUnit18.ObjectNameDispVal = "";
            dtgLabelTextUnit18.ObjectNameText = "flowMoleFractions_19";
            dtgLabelTextUnit18.ObjectNameUnit = "";
            dtgLabelTextUnit18.PasswordChar = '\0';
            dtgLabelTextUnit18.ReadOnly = false;
            dtgLabelTextUnit18.RegisterStatusText = false;
            dtgLabelTextUnit18.RegisterStatusUnit = false;
            dtgLabelTextUnit18.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit18.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit18.SetPrecision = 5;
            dtgLabelTextUnit18.ShowIcon = true;
            dtgLabelTextUnit18.Size = new System.Drawing.Size(282, 20);
            dtgLabelTextUnit18.SuppressResize = true;
            dtgLabelTextUnit18.TabIndex = 20;
            dtgLabelTextUnit18.Tag = "1";
            dtgLabelTextUnit18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit18.TextWidth = 100;
            dtgLabelTextUnit18.ToolTipIcon = null;
            dtgLabelTextUnit18.ToolTipText = "TOOLTIP_MOLAR_HELIUM";
            dtgLabelTextUnit18.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit18.UseSystemPasswordChar = false;
            dtgLabelTextUnit18.VisibleLabel = true;
            dtgLabelTextUnit18.VisibleUnit = true;
            dtgLabelTextUnit18.WidthLabel = 125;
            dtgLabelTextUnit18.WidthUnit = 20;
            dtgLabelTextUnit18.WordWrap = true;
            // 
            // dtgLabelTextUnit17
            // 
            dtgLabelTextUnit17.AcceptsReturn = false;
            dtgLabelTextUnit17.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit17.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit17.AutoSize = true;
            dtgLabelTextUnit17.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit17.CaptionLabel = "DTM_N_DECANE";
            dtgLabelTextUnit17.CaptionUnit = null;
            dtgLabelTextUnit17.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit17.CycleTimeText = 0;
            dtgLabelTextUnit17.CycleTimeUnit = 0;
            dtgLabelTextUnit17.HideSelection = true;
            dtgLabelTextUnit17.LabelTextId = "DTM_N_DECANE";
            dtgLabelTextUnit17.LeftLabel = 0;
            dtgLabelTextUnit17.LeftText = 155;
            dtgLabelTextUnit17.LeftUnit = 261;
            dtgLabelTextUnit17.Lines = new string[0];
            dtgLabelTextUnit17.Location = new System.Drawing.Point(323, 223);
            dtgLabelTextUnit17.MaxLength = 32767;
            dtgLabelTextUnit17.MaxLimt = "";
            dtgLabelTextUnit17.MinLimt = "";
            dtgLabelTextUnit17.Multiline = false;
            dtgLabelTextUnit17.Name = "dtgLabelTextUnit17";
            dtgLabelTextUnit17.ObjectNameDispVal = "";
            dtgLabelTextUnit17.ObjectNameText = "flowMoleFractions_18";
            dtgLabelTextUnit17.ObjectNameUnit = "";
            dtgLabelTextUnit17.PasswordChar = '\0';
            dtgLabelTextUnit17.ReadOnly = false;
            dtgLabelTextUnit17.RegisterStatusText = false;
            dtgLabelTextUnit17.RegisterStatusUnit = false;
            dtgLabelTextUnit17.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit17.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit17.SetPrecision = 5;
            dtgLabelTextUnit17.ShowIcon = true;
            dtgLabelTextUnit17.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit17.SuppressResize = true;
            dtgLabelTextUnit17.TabIndex = 19;
            dtgLabelTextUnit17.Tag = "1";
            dtgLabelTextUnit17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit17.TextWidth = 100;
            dtgLabelTextUnit17.ToolTipIcon = null;
            dtgLabelTextUnit17.ToolTipText = "TOOLTIP_MOLAR_NDECANE";
            dtgLabelTextUnit17.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit17.UseSystemPasswordChar = false;
            dtgLabelTextUnit17.VisibleLabel = true;
            dtgLabelTextUnit17.VisibleUnit = true;
            dtgLabelTextUnit17.WidthLabel = 125;
            dtgLabelTextUnit17.WidthUnit = 20;
            dtgLabelTextUnit17.WordWrap = true;
            // 
            // dtgLabelTextUnit16
            // 
            dtgLabelTextUnit16.AcceptsReturn = false;
            dtgLabelTextUnit16.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit16.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit16.AutoSize = true;
            dtgLabelTextUnit16.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit16.CaptionLabel = "DTM_N_NONANE";
            dtgLabelTextUnit16.CaptionUnit = null;
            dtgLabelTextUnit16.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit16.CycleTimeText = 0;
            dtgLabelTextUnit16.CycleTimeUnit = 0;
            dtgLabelTextUnit16.HideSelection = true;
            dtgLabelTextUnit16.LabelTextId = "DTM_N_NONANE";
            dtgLabelTextUnit16.LeftLabel = 0;
            dtgLabelTextUnit16.LeftText = 155;
            dtgLabelTextUnit16.LeftUnit = 261;
            dtgLabelTextUnit16.Lines = new string[0];
            dtgLabelTextUnit16.Location = new System.Drawing.Point(323, 194);
            dtgLabelTextUnit16.MaxLength = 32767;
            dtgLabelTextUnit16.MaxLimt = "";
            dtgLabelTextUnit16.MinLimt = "";
            dtgLabelTextUnit16.Multiline = false;
            dtgLabelTextUnit16.Name = "dtgLabelTextUnit16";
            dtgLabelTextUnit16.ObjectNameDispVal = "";
            dtgLabelTextUnit16.ObjectNameText = "flowMoleFractions_17";
            dtgLabelTextUnit16.ObjectNameUnit = "";
            dtgLabelTextUnit16.PasswordChar = '\0';
            dtgLabelTextUnit16.ReadOnly = false;
            dtgLabelTextUnit16.RegisterStatusText = false;
            dtgLabelTextUnit16.RegisterStatusUnit = false;
            dtgLabelTextUnit16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit16.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit16.SetPrecision = 5;
            dtgLabelTextUnit16.ShowIcon = true;
            dtgLabelTextUnit16.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit16.SuppressResize = true;
            dtgLabelTextUnit16.TabIndex = 18;
            dtgLabelTextUnit16.Tag = "1";
            dtgLabelTextUnit16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit16.TextWidth = 100;
            dtgLabelTextUnit16.ToolTipIcon = null;
            dtgLabelTextUnit16.ToolTipText = "TOOLTIP_MOLAR_NNONANE";
            dtgLabelTextUnit16.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit16.UseSystemPasswordChar = false;
            dtgLabelTextUnit16.VisibleLabel = true;
            dtgLabelTextUnit16.VisibleUnit = true;
            dtgLabelTextUnit16.WidthLabel = 125;
            dtgLabelTextUnit16.WidthUnit = 20;
            dtgLabelTextUnit16.WordWrap = true;
            // 
            // dtgLabelTextUnit15
            // 
            dtgLabelTextUnit15.AcceptsReturn = false;
            dtgLabelTextUnit15.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit15.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit15.AutoSize = true;
            dtgLabelTextUnit15.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit15.CaptionLabel = "DTM_N_OCTANE";
            dtgLabelTextUnit15.CaptionUnit = null;
            dtgLabelTextUnit15.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit15.CycleTimeText = 0;
            dtgLabelTextUnit15.CycleTimeUnit = 0;
            dtgLabelTextUnit15.HideSelection = true;
            dtgLabelTextUnit15.LabelTextId = "DTM_N_OCTANE";
            dtgLabelTextUnit15.LeftLabel = 0;
            dtgLabelTextUnit15.LeftText = 155;
            dtgLabelTextUnit15.LeftUnit = 261;
            dtgLabelTextUnit15.Lines = new string[0];
            dtgLabelTextUnit15.Location = new System.Drawing.Point(323, 165);
            dtgLabelTextUnit15.MaxLength = 32767;
            dtgLabelTextUnit15.MaxLimt = "";
            dtgLabelTextUnit15.MinLimt = "";
            dtgLabelTextUnit15.Multiline = false;
            dtgLabelTextUnit15.Name = "dtgLabelTextUnit15";
            dtgLabelTextUnit15.ObjectNameDispVal = "";
            dtgLabelTextUnit15.ObjectNameText = "flowMoleFractions_16";
            dtgLabelTextUnit15.ObjectNameUnit = "";
            dtgLabelTextUnit15.PasswordChar = '\0';
            dtgLabelTextUnit15.ReadOnly = false;
            dtgLabelTextUnit15.RegisterStatusText = false;
            dtgLabelTextUnit15.RegisterStatusUnit = false;
            dtgLabelTextUnit15.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit15.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit15.SetPrecision = 5;
            dtgLabelTextUnit15.ShowIcon = true;
            dtgLabelTextUnit15.Size = new System.Drawing.Size(282, 20);
            dtgLabelTextUnit15.SuppressResize = true;
            dtgLabelTextUnit15.TabIndex = 17;
            dtgLabelTextUnit15.Tag = "1";
            dtgLabelTextUnit15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit15.TextWidth = 100;
            dtgLabelTextUnit15.ToolTipIcon = null;
            dtgLabelTextUnit15.ToolTipText = "TOOLTIP_MOLAR_NOCTANE";
            dtgLabelTextUnit15.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit15.UseSystemPasswordChar = false;
            dtgLabelTextUnit15.VisibleLabel = true;
            dtgLabelTextUnit15.VisibleUnit = true;
            dtgLabelTextUnit15.WidthLabel = 125;
            dtgLabelTextUnit15.WidthUnit = 20;
            dtgLabelTextUnit15.WordWrap = true;
            // 
            // dtgLabelTextUnit14
            // 
            dtgLabelTextUnit14.AcceptsReturn = false;
            dtgLabelTextUnit14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit14.AutoSize = true;
            dtgLabelTextUnit14.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit14.CaptionLabel = "DTM_N_HEPTANE";
            dtgLabelTextUnit14.CaptionUnit = null;
            dtgLabelTextUnit14.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit14.CycleTimeText = 0;
            dtgLabelTextUnit14.CycleTimeUnit = 0;
            dtgLabelTextUnit14.HideSelection = true;
            dtgLabelTextUnit14.LabelTextId = "DTM_N_HEPTANE";
            dtgLabelTextUnit14.LeftLabel = 0;
            dtgLabelTextUnit14.LeftText = 155;
            dtgLabelTextUnit14.LeftUnit = 261;
            dtgLabelTextUnit14.Lines = new string[0];
            dtgLabelTextUnit14.Location = new System.Drawing.Point(323, 136);
            dtgLabelTextUnit14.MaxLength = 32767;
            dtgLabelTextUnit14.MaxLimt = "";
            dtgLabelTextUnit14.MinLimt = "";
            dtgLabelTextUnit14.Multiline = false;
            dtgLabelTextUnit14.Name = "dtgLabelTextUnit14";
            dtgLabelTextUnit14.ObjectNameDispVal = "";
            dtgLabelTextUnit14.ObjectNameText = "flowMoleFractions_15";
            dtgLabelTextUnit14.ObjectNameUnit = "";
            dtgLabelTextUnit14.PasswordChar = '\0';
            dtgLabelTextUnit14.ReadOnly = false;
            dtgLabelTextUnit14.RegisterStatusText = false;
            dtgLabelTextUnit14.RegisterStatusUnit = false;
            dtgLabelTextUnit14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit14.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit14.SetPrecision = 5;
            dtgLabelTextUnit14.ShowIcon = true;
            dtgLabelTextUnit14.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit14.SuppressResize = true;
            dtgLabelTextUnit14.TabIndex = 16;
            dtgLabelTextUnit14.Tag = "1";
            dtgLabelTextUnit14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit14.TextWidth = 100;
            dtgLabelTextUnit14.ToolTipIcon = null;
            dtgLabelTextUnit14.ToolTipText = "TOOLTIP_MOLAR_NHEPTANE";
            dtgLabelTextUnit14.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit14.UseSystemPasswordChar = false;
            dtgLabelTextUnit14.VisibleLabel = true;
            dtgLabelTextUnit14.VisibleUnit = true;
            dtgLabelTextUnit14.WidthLabel = 125;
            dtgLabelTextUnit14.WidthUnit = 20;
            dtgLabelTextUnit14.WordWrap = true;
            // 
            // dtgLabelTextUnit13
            // 
            dtgLabelTextUnit13.AcceptsReturn = false;
            dtgLabelTextUnit13.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit13.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit13.AutoSize = true;
            dtgLabelTextUnit13.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit13.CaptionLabel = "DTM_N_HEXANE";
            dtgLabelTextUnit13.CaptionUnit = null;
            dtgLabelTextUnit13.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit13.CycleTimeText = 0;
            dtgLabelTextUnit13.CycleTimeUnit = 0;
            dtgLabelTextUnit13.HideSelection = true;
            dtgLabelTextUnit13.LabelTextId = "DTM_N_HEXANE";
            dtgLabelTextUnit13.LeftLabel = 0;
            dtgLabelTextUnit13.LeftText = 155;
            dtgLabelTextUnit13.LeftUnit = 261;
            dtgLabelTextUnit13.Lines = new string[0];
            dtgLabelTextUnit13.Location = new System.Drawing.Point(323, 107);
            dtgLabelTextUnit13.MaxLength = 32767;
            dtgLabelTextUnit13.MaxLimt = "";
            dtgLabelTextUnit13.MinLimt = "";
            dtgLabelTextUnit13.Multiline = false;
            dtgLabelTextUnit13.Name = "dtgLabelTextUnit13";
            dtgLabelTextUnit13.ObjectNameDispVal = "";
            dtgLabelTextUnit13.ObjectNameText = "flowMoleFractions_14";
            dtgLabelTextUnit13.ObjectNameUnit = "";
            dtgLabelTextUnit13.PasswordChar = '\0';
            dtgLabelTextUnit13.ReadOnly = false;
            dtgLabelTextUnit13.RegisterStatusText = false;
            dtgLabelTextUnit13.RegisterStatusUnit = false;
            dtgLabelTextUnit13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit13.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit13.SetPrecision = 5;
            dtgLabelTextUnit13.ShowIcon = true;
            dtgLabelTextUnit13.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit13.SuppressResize = true;
            dtgLabelTextUnit13.TabIndex = 15;
            dtgLabelTextUnit13.Tag = "1";
            dtgLabelTextUnit13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit13.TextWidth = 100;
            dtgLabelTextUnit13.ToolTipIcon = null;
            dtgLabelTextUnit13.ToolTipText = "TOOLTIP_MOLAR_NHEXANE";
            dtgLabelTextUnit13.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit13.UseSystemPasswordChar = false;
            dtgLabelTextUnit13.VisibleLabel = true;
            dtgLabelTextUnit13.VisibleUnit = true;
            dtgLabelTextUnit13.WidthLabel = 125;
            dtgLabelTextUnit13.WidthUnit = 20;
            dtgLabelTextUnit13.WordWrap = true;
            // 
            // dtgLabelTextUnit12
            // 
            dtgLabelTextUnit12.AcceptsReturn = false;
            dtgLabelTextUnit12.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit12.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit12.AutoSize = true;
            dtgLabelTextUnit12.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit12.CaptionLabel = "DTM_N_PENTANE";
            dtgLabelTextUnit12.CaptionUnit = null;
            dtgLabelTextUnit12.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit12.CycleTimeText = 0;
            dtgLabelTextUnit12.CycleTimeUnit = 0;
            dtgLabelTextUnit12.HideSelection = true;
            dtgLabelTextUnit12.LabelTextId = "DTM_N_PENTANE";
            dtgLabelTextUnit12.LeftLabel = 0;
            dtgLabelTextUnit12.LeftText = 155;
            dtgLabelTextUnit12.LeftUnit = 261;
            dtgLabelTextUnit12.Lines = new string[0];
            dtgLabelTextUnit12.Location = new System.Drawing.Point(323, 78);
            dtgLabelTextUnit12.MaxLength = 32767;
            dtgLabelTextUnit12.MaxLimt = "";
            dtgLabelTextUnit12.MinLimt = "";
            dtgLabelTextUnit12.Multiline = false;
            dtgLabelTextUnit12.Name = "dtgLabelTextUnit12";
            dtgLabelTextUnit12.ObjectNameDispVal = "";
            dtgLabelTextUnit12.ObjectNameText = "flowMoleFractions_13";
            dtgLabelTextUnit12.ObjectNameUnit = "";
            dtgLabelTextUnit12.PasswordChar = '\0';
            dtgLabelTextUnit12.ReadOnly = false;
            dtgLabelTextUnit12.RegisterStatusText = false;
            dtgLabelTextUnit12.RegisterStatusUnit = false;
            dtgLabelTextUnit12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit12.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit12.SetPrecision = 5;
            dtgLabelTextUnit12.ShowIcon = true;
            dtgLabelTextUnit12.Size = new System.Drawing.Size(282, 20);
            dtgLabelTextUnit12.SuppressResize = true;
            dtgLabelTextUnit12.TabIndex = 14;
            dtgLabelTextUnit12.Tag = "1";
            dtgLabelTextUnit12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit12.TextWidth = 100;
            dtgLabelTextUnit12.ToolTipIcon = null;
            dtgLabelTextUnit12.ToolTipText = "TOOLTIP_MOLAR_NPENTANE";
            dtgLabelTextUnit12.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit12.UseSystemPasswordChar = false;
            dtgLabelTextUnit12.VisibleLabel = true;
            dtgLabelTextUnit12.VisibleUnit = true;
            dtgLabelTextUnit12.WidthLabel = 125;
            dtgLabelTextUnit12.WidthUnit = 20;
            dtgLabelTextUnit12.WordWrap = true;
            // 
            // dtgLabelTextUnit11
            // 
            dtgLabelTextUnit11.AcceptsReturn = false;
            dtgLabelTextUnit11.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit11.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit11.AutoSize = true;
            dtgLabelTextUnit11.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit11.CaptionLabel = "DTM_ISOPENTANE";
            dtgLabelTextUnit11.CaptionUnit = null;
            dtgLabelTextUnit11.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit11.CycleTimeText = 0;
            dtgLabelTextUnit11.CycleTimeUnit = 0;
            dtgLabelTextUnit11.HideSelection = true;
            dtgLabelTextUnit11.LabelTextId = "DTM_ISOPENTANE";
            dtgLabelTextUnit11.LeftLabel = 0;
            dtgLabelTextUnit11.LeftText = 155;
            dtgLabelTextUnit11.LeftUnit = 261;
            dtgLabelTextUnit11.Lines = new string[0];
            dtgLabelTextUnit11.Location = new System.Drawing.Point(323, 49);
            dtgLabelTextUnit11.MaxLength = 32767;
            dtgLabelTextUnit11.MaxLimt = "";
            dtgLabelTextUnit11.MinLimt = "";
            dtgLabelTextUnit11.Multiline = false;
            dtgLabelTextUnit11.Name = "dtgLabelTextUnit11";
            dtgLabelTextUnit11.ObjectNameDispVal = "";
            dtgLabelTextUnit11.ObjectNameText = "flowMoleFractions_12";
            dtgLabelTextUnit11.ObjectNameUnit = "";
            dtgLabelTextUnit11.PasswordChar = '\0';
            dtgLabelTextUnit11.ReadOnly = false;
            dtgLabelTextUnit11.RegisterStatusText = false;
            dtgLabelTextUnit11.RegisterStatusUnit = false;
            dtgLabelTextUnit11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit11.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit11.SetPrecision = 5;
            dtgLabelTextUnit11.ShowIcon = true;
            dtgLabelTextUnit11.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit11.SuppressResize = true;
            dtgLabelTextUnit11.TabIndex = 13;
            dtgLabelTextUnit11.Tag = "1";
            dtgLabelTextUnit11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit11.TextWidth = 100;
            dtgLabelTextUnit11.ToolTipIcon = null;
            dtgLabelTextUnit11.ToolTipText = "TOOLTIP_MOLAR_ISOPENTANE";
            dtgLabelTextUnit11.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit11.UseSystemPasswordChar = false;
            dtgLabelTextUnit11.VisibleLabel = true;
            dtgLabelTextUnit11.VisibleUnit = true;
            dtgLabelTextUnit11.WidthLabel = 125;
            dtgLabelTextUnit11.WidthUnit = 20;
            dtgLabelTextUnit11.WordWrap = true;
            // 
            // dtgLabelTextUnit10
            // 
            dtgLabelTextUnit10.AcceptsReturn = false;
            dtgLabelTextUnit10.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit10.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit10.AutoSize = true;
            dtgLabelTextUnit10.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit10.CaptionLabel = "DTM_N_BUTANE";
            dtgLabelTextUnit10.CaptionUnit = null;
            dtgLabelTextUnit10.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit10.CycleTimeText = 0;
            dtgLabelTextUnit10.CycleTimeUnit = 0;
            dtgLabelTextUnit10.HideSelection = true;
            dtgLabelTextUnit10.LabelTextId = "DTM_N_BUTANE";
            dtgLabelTextUnit10.LeftLabel = 0;
            dtgLabelTextUnit10.LeftText = 155;
            dtgLabelTextUnit10.LeftUnit = 261;
            dtgLabelTextUnit10.Lines = new string[0];
            dtgLabelTextUnit10.Location = new System.Drawing.Point(323, 21);
            dtgLabelTextUnit10.MaxLength = 32767;
            dtgLabelTextUnit10.MaxLimt = "";
            dtgLabelTextUnit10.MinLimt = "";
            dtgLabelTextUnit10.Multiline = false;
            dtgLabelTextUnit10.Name = "dtgLabelTextUnit10";
            dtgLabelTextUnit10.ObjectNameDispVal = "";
            dtgLabelTextUnit10.ObjectNameText = "flowMoleFractions_11";
            dtgLabelTextUnit10.ObjectNameUnit = "";
            dtgLabelTextUnit10.PasswordChar = '\0';
            dtgLabelTextUnit10.ReadOnly = false;
            dtgLabelTextUnit10.RegisterStatusText = false;
            dtgLabelTextUnit10.RegisterStatusUnit = false;
            dtgLabelTextUnit10.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit10.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit10.SetPrecision = 5;
            dtgLabelTextUnit10.ShowIcon = true;
            dtgLabelTextUnit10.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit10.SuppressResize = true;
            dtgLabelTextUnit10.TabIndex = 12;
            dtgLabelTextUnit10.Tag = "1";
            dtgLabelTextUnit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit10.TextWidth = 100;
            dtgLabelTextUnit10.ToolTipIcon = null;
            dtgLabelTextUnit10.ToolTipText = "TOOLTIP_MOLAR_NBUTANE";
            dtgLabelTextUnit10.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit10.UseSystemPasswordChar = false;
            dtgLabelTextUnit10.VisibleLabel = true;
            dtgLabelTextUnit10.VisibleUnit = true;
            dtgLabelTextUnit10.WidthLabel = 125;
            dtgLabelTextUnit10.WidthUnit = 20;
            dtgLabelTextUnit10.WordWrap = true;
            // 
            // dtgLabelTextUnit9
            // 
            dtgLabelTextUnit9.AcceptsReturn = false;
            dtgLabelTextUnit9.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit9.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit9.AutoSize = true;
            dtgLabelTextUnit9.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit9.CaptionLabel = "DTM_ISOBUTANE";
            dtgLabelTextUnit9.CaptionUnit = null;
            dtgLabelTextUnit9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit9.CycleTimeText = 0;
            dtgLabelTextUnit9.CycleTimeUnit = 0;
            dtgLabelTextUnit9.HideSelection = true;
            dtgLabelTextUnit9.LabelTextId = "DTM_ISOBUTANE";
            dtgLabelTextUnit9.LeftLabel = 0;
            dtgLabelTextUnit9.LeftText = 155;
            dtgLabelTextUnit9.LeftUnit = 261;
            dtgLabelTextUnit9.Lines = new string[0];
            dtgLabelTextUnit9.Location = new System.Drawing.Point(8, 310);
            dtgLabelTextUnit9.MaxLength = 32767;
            dtgLabelTextUnit9.MaxLimt = "";
            dtgLabelTextUnit9.MinLimt = "";
            dtgLabelTextUnit9.Multiline = false;
            dtgLabelTextUnit9.Name = "dtgLabelTextUnit9";
            dtgLabelTextUnit9.ObjectNameDispVal = "";
            dtgLabelTextUnit9.ObjectNameText = "flowMoleFractions_10";
            dtgLabelTextUnit9.ObjectNameUnit = "";
            dtgLabelTextUnit9.PasswordChar = '\0';
            dtgLabelTextUnit9.ReadOnly = false;
            dtgLabelTextUnit9.RegisterStatusText = false;
            dtgLabelTextUnit9.RegisterStatusUnit = false;
            dtgLabelTextUnit9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit9.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit9.SetPrecision = 5;
            dtgLabelTextUnit9.ShowIcon = true;
            dtgLabelTextUnit9.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit9.SuppressResize = true;
            dtgLabelTextUnit9.TabIndex = 11;
            dtgLabelTextUnit9.Tag = "1";
            dtgLabelTextUnit9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit9.TextWidth = 100;
            dtgLabelTextUnit9.ToolTipIcon = null;
            dtgLabelTextUnit9.ToolTipText = "TOOLTIP_MOLAR_ISOBUTANE";
            dtgLabelTextUnit9.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit9.UseSystemPasswordChar = false;
            dtgLabelTextUnit9.VisibleLabel = true;
            dtgLabelTextUnit9.VisibleUnit = true;
            dtgLabelTextUnit9.WidthLabel = 125;
            dtgLabelTextUnit9.WidthUnit = 20;
            dtgLabelTextUnit9.WordWrap = true;
            // 
            // dtgLabelTextUnit8
            // 
            dtgLabelTextUnit8.AcceptsReturn = false;
            dtgLabelTextUnit8.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit8.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit8.AutoSize = true;
            dtgLabelTextUnit8.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit8.CaptionLabel = "DTM_OXYGEN";
            dtgLabelTextUnit8.CaptionUnit = null;
            dtgLabelTextUnit8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit8.CycleTimeText = 0;
            dtgLabelTextUnit8.CycleTimeUnit = 0;
            dtgLabelTextUnit8.HideSelection = true;
            dtgLabelTextUnit8.LabelTextId = "DTM_OXYGEN";
            dtgLabelTextUnit8.LeftLabel = 0;
            dtgLabelTextUnit8.LeftText = 155;
            dtgLabelTextUnit8.LeftUnit = 261;
            dtgLabelTextUnit8.Lines = new string[0];
            dtgLabelTextUnit8.Location = new System.Drawing.Point(8, 281);
            dtgLabelTextUnit8.MaxLength = 32767;
            dtgLabelTextUnit8.MaxLimt = "";
            dtgLabelTextUnit8.MinLimt = "";
            dtgLabelTextUnit8.Multiline = false;
            dtgLabelTextUnit8.Name = "dtgLabelTextUnit8";
            dtgLabelTextUnit8.ObjectNameDispVal = "";
            dtgLabelTextUnit8.ObjectNameText = "flowMoleFractions_9";
            dtgLabelTextUnit8.ObjectNameUnit = "";
            dtgLabelTextUnit8.PasswordChar = '\0';
            dtgLabelTextUnit8.ReadOnly = false;
            dtgLabelTextUnit8.RegisterStatusText = false;
            dtgLabelTextUnit8.RegisterStatusUnit = false;
            dtgLabelTextUnit8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit8.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit8.SetPrecision = 5;
            dtgLabelTextUnit8.ShowIcon = true;
            dtgLabelTextUnit8.Size = new System.Drawing.Size(282, 20);
            dtgLabelTextUnit8.SuppressResize = true;
            dtgLabelTextUnit8.TabIndex = 10;
            dtgLabelTextUnit8.Tag = "1";
            dtgLabelTextUnit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit8.TextWidth = 100;
            dtgLabelTextUnit8.ToolTipIcon = null;
            dtgLabelTextUnit8.ToolTipText = "TOOLTIP_MOLAR_OXYGEN";
            dtgLabelTextUnit8.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit8.UseSystemPasswordChar = false;
            dtgLabelTextUnit8.VisibleLabel = true;
            dtgLabelTextUnit8.VisibleUnit = true;
            dtgLabelTextUnit8.WidthLabel = 125;
            dtgLabelTextUnit8.WidthUnit = 20;
            dtgLabelTextUnit8.WordWrap = true;
            // 
            // dtgLabelTextUnit7
            // 
            dtgLabelTextUnit7.AcceptsReturn = false;
            dtgLabelTextUnit7.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit7.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit7.AutoSize = true;
            dtgLabelTextUnit7.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit7.CaptionLabel = "DTM_CARBON_MONOXIDE";
            dtgLabelTextUnit7.CaptionUnit = null;
            dtgLabelTextUnit7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit7.CycleTimeText = 0;
            dtgLabelTextUnit7.CycleTimeUnit = 0;
            dtgLabelTextUnit7.HideSelection = true;
            dtgLabelTextUnit7.LabelTextId = "DTM_CARBON_MONOXIDE";
            dtgLabelTextUnit7.LeftLabel = 0;
            dtgLabelTextUnit7.LeftText = 155;
            dtgLabelTextUnit7.LeftUnit = 261;
            dtgLabelTextUnit7.Lines = new string[0];
            dtgLabelTextUnit7.Location = new System.Drawing.Point(8, 223);
            dtgLabelTextUnit7.MaxLength = 32767;
            dtgLabelTextUnit7.MaxLimt = "";
            dtgLabelTextUnit7.MinLimt = "";
            dtgLabelTextUnit7.Multiline = false;
            dtgLabelTextUnit7.Name = "dtgLabelTextUnit7";
            dtgLabelTextUnit7.ObjectNameDispVal = "";
            dtgLabelTextUnit7.ObjectNameText = "flowMoleFractions_8";
            dtgLabelTextUnit7.ObjectNameUnit = "";
            dtgLabelTextUnit7.PasswordChar = '\0';
            dtgLabelTextUnit7.ReadOnly = false;
            dtgLabelTextUnit7.RegisterStatusText = false;
            dtgLabelTextUnit7.RegisterStatusUnit = false;
            dtgLabelTextUnit7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit7.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit7.SetPrecision = 5;
            dtgLabelTextUnit7.ShowIcon = true;
            dtgLabelTextUnit7.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit7.SuppressResize = true;
            dtgLabelTextUnit7.TabIndex = 8;
            dtgLabelTextUnit7.Tag = "1";
            dtgLabelTextUnit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit7.TextWidth = 100;
            dtgLabelTextUnit7.ToolTipIcon = null;
            dtgLabelTextUnit7.ToolTipText = "TOOLTIP_MOLAR_CARBON_MONOXIDE";
            dtgLabelTextUnit7.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit7.UseSystemPasswordChar = false;
            dtgLabelTextUnit7.VisibleLabel = true;
            dtgLabelTextUnit7.VisibleUnit = true;
            dtgLabelTextUnit7.WidthLabel = 125;
            dtgLabelTextUnit7.WidthUnit = 20;
            dtgLabelTextUnit7.WordWrap = true;
            // 
            // dtgLabelTextUnit6
            // 
            dtgLabelTextUnit6.AcceptsReturn = false;
            dtgLabelTextUnit6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit6.AutoSize = true;
            dtgLabelTextUnit6.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit6.CaptionLabel = "DTM_HYDROGEN";
            dtgLabelTextUnit6.CaptionUnit = null;
            dtgLabelTextUnit6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit6.CycleTimeText = 0;
            dtgLabelTextUnit6.CycleTimeUnit = 0;
            dtgLabelTextUnit6.HideSelection = true;
            dtgLabelTextUnit6.LabelTextId = "DTM_HYDROGEN";
            dtgLabelTextUnit6.LeftLabel = 0;
            dtgLabelTextUnit6.LeftText = 155;
            dtgLabelTextUnit6.LeftUnit = 261;
            dtgLabelTextUnit6.Lines = new string[0];
            dtgLabelTextUnit6.Location = new System.Drawing.Point(8, 252);
            dtgLabelTextUnit6.MaxLength = 32767;
            dtgLabelTextUnit6.MaxLimt = "";
            dtgLabelTextUnit6.MinLimt = "";
            dtgLabelTextUnit6.Multiline = false;
            dtgLabelTextUnit6.Name = "dtgLabelTextUnit6";
            dtgLabelTextUnit6.ObjectNameDispVal = "";
            dtgLabelTextUnit6.ObjectNameText = "flowMoleFractions_7";
            dtgLabelTextUnit6.ObjectNameUnit = "";
            dtgLabelTextUnit6.PasswordChar = '\0';
            dtgLabelTextUnit6.ReadOnly = false;
            dtgLabelTextUnit6.RegisterStatusText = false;
            dtgLabelTextUnit6.RegisterStatusUnit = false;
            dtgLabelTextUnit6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit6.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit6.SetPrecision = 5;
            dtgLabelTextUnit6.ShowIcon = true;
            dtgLabelTextUnit6.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit6.SuppressResize = true;
            dtgLabelTextUnit6.TabIndex = 9;
            dtgLabelTextUnit6.Tag = "1";
            dtgLabelTextUnit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit6.TextWidth = 100;
            dtgLabelTextUnit6.ToolTipIcon = null;
            dtgLabelTextUnit6.ToolTipText = "TOOLTIP_MOLAR_HYDROGEN";
            dtgLabelTextUnit6.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit6.UseSystemPasswordChar = false;
            dtgLabelTextUnit6.VisibleLabel = true;
            dtgLabelTextUnit6.VisibleUnit = true;
            dtgLabelTextUnit6.WidthLabel = 125;
            dtgLabelTextUnit6.WidthUnit = 20;
            dtgLabelTextUnit6.WordWrap = true;
            // 
            // dtgLabelTextUnit5
            // 
            dtgLabelTextUnit5.AcceptsReturn = false;
            dtgLabelTextUnit5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit5.AutoSize = true;
            dtgLabelTextUnit5.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit5.CaptionLabel = "DTM_HDG_SULFIDE";
            dtgLabelTextUnit5.CaptionUnit = null;
            dtgLabelTextUnit5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit5.CycleTimeText = 0;
            dtgLabelTextUnit5.CycleTimeUnit = 0;
            dtgLabelTextUnit5.HideSelection = true;
            dtgLabelTextUnit5.LabelTextId = "DTM_HDG_SULFIDE";
            dtgLabelTextUnit5.LeftLabel = 0;
            dtgLabelTextUnit5.LeftText = 155;
            dtgLabelTextUnit5.LeftUnit = 261;
            dtgLabelTextUnit5.Lines = new string[0];
            dtgLabelTextUnit5.Location = new System.Drawing.Point(8, 194);
            dtgLabelTextUnit5.MaxLength = 32767;
            dtgLabelTextUnit5.MaxLimt = "";
            dtgLabelTextUnit5.MinLimt = "";
            dtgLabelTextUnit5.Multiline = false;
            dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            dtgLabelTextUnit5.ObjectNameDispVal = "";
            dtgLabelTextUnit5.ObjectNameText = "flowMoleFractions_6";
            dtgLabelTextUnit5.ObjectNameUnit = "";
            dtgLabelTextUnit5.PasswordChar = '\0';
            dtgLabelTextUnit5.ReadOnly = false;
            dtgLabelTextUnit5.RegisterStatusText = false;
            dtgLabelTextUnit5.RegisterStatusUnit = false;
            dtgLabelTextUnit5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit5.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit5.SetPrecision = 5;
            dtgLabelTextUnit5.ShowIcon = true;
            dtgLabelTextUnit5.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit5.SuppressResize = true;
            dtgLabelTextUnit5.TabIndex = 7;
            dtgLabelTextUnit5.Tag = "1";
            dtgLabelTextUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit5.TextWidth = 100;
            dtgLabelTextUnit5.ToolTipIcon = null;
            dtgLabelTextUnit5.ToolTipText = "TOOLTIP_MOLAR_HYDROGEN_SULFIDE";
            dtgLabelTextUnit5.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit5.UseSystemPasswordChar = false;
            dtgLabelTextUnit5.VisibleLabel = true;
            dtgLabelTextUnit5.VisibleUnit = true;
            dtgLabelTextUnit5.WidthLabel = 125;
            dtgLabelTextUnit5.WidthUnit = 20;
            dtgLabelTextUnit5.WordWrap = true;
            // 
            // dtgLabelTextUnit4
            // 
            dtgLabelTextUnit4.AcceptsReturn = false;
            dtgLabelTextUnit4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit4.AutoSize = true;
            dtgLabelTextUnit4.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit4.CaptionLabel = "DTM_WATER";
            dtgLabelTextUnit4.CaptionUnit = null;
            dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit4.CycleTimeText = 0;
            dtgLabelTextUnit4.CycleTimeUnit = 0;
            dtgLabelTextUnit4.HideSelection = true;
            dtgLabelTextUnit4.LabelTextId = "DTM_WATER";
            dtgLabelTextUnit4.LeftLabel = 0;
            dtgLabelTextUnit4.LeftText = 155;
            dtgLabelTextUnit4.LeftUnit = 261;
            dtgLabelTextUnit4.Lines = new string[0];
            dtgLabelTextUnit4.Location = new System.Drawing.Point(8, 165);
            dtgLabelTextUnit4.MaxLength = 32767;
            dtgLabelTextUnit4.MaxLimt = "";
            dtgLabelTextUnit4.MinLimt = "";
            dtgLabelTextUnit4.Multiline = false;
            dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            dtgLabelTextUnit4.ObjectNameDispVal = "";
            dtgLabelTextUnit4.ObjectNameText = "flowMoleFractions_5";
            dtgLabelTextUnit4.ObjectNameUnit = "";
            dtgLabelTextUnit4.PasswordChar = '\0';
            dtgLabelTextUnit4.ReadOnly = false;
            dtgLabelTextUnit4.RegisterStatusText = false;
            dtgLabelTextUnit4.RegisterStatusUnit = false;
            dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit4.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit4.SetPrecision = 5;
            dtgLabelTextUnit4.ShowIcon = true;
            dtgLabelTextUnit4.Size = new System.Drawing.Size(282, 20);
            dtgLabelTextUnit4.SuppressResize = true;
            dtgLabelTextUnit4.TabIndex = 6;
            dtgLabelTextUnit4.Tag = "1";
            dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit4.TextWidth = 100;
            dtgLabelTextUnit4.ToolTipIcon = null;
            dtgLabelTextUnit4.ToolTipText = "TOOLTIP_MOLAR_WATER";
            dtgLabelTextUnit4.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit4.UseSystemPasswordChar = false;
            dtgLabelTextUnit4.VisibleLabel = true;
            dtgLabelTextUnit4.VisibleUnit = true;
            dtgLabelTextUnit4.WidthLabel = 125;
            dtgLabelTextUnit4.WidthUnit = 20;
            dtgLabelTextUnit4.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            dtgLabelTextUnit3.AcceptsReturn = false;
            dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit3.AutoSize = true;
            dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit3.CaptionLabel = "DTM_PROPAN";
            dtgLabelTextUnit3.CaptionUnit = null;
            dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit3.CycleTimeText = 0;
            dtgLabelTextUnit3.CycleTimeUnit = 0;
            dtgLabelTextUnit3.HideSelection = true;
            dtgLabelTextUnit3.LabelTextId = "DTM_PROPAN";
            dtgLabelTextUnit3.LeftLabel = 0;
            dtgLabelTextUnit3.LeftText = 155;
            dtgLabelTextUnit3.LeftUnit = 261;
            dtgLabelTextUnit3.Lines = new string[0];
            dtgLabelTextUnit3.Location = new System.Drawing.Point(8, 136);
            dtgLabelTextUnit3.MaxLength = 32767;
            dtgLabelTextUnit3.MaxLimt = "";
            dtgLabelTextUnit3.MinLimt = "";
            dtgLabelTextUnit3.Multiline = false;
            dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            dtgLabelTextUnit3.ObjectNameDispVal = "";
            dtgLabelTextUnit3.ObjectNameText = "flowMoleFractions_4";
            dtgLabelTextUnit3.ObjectNameUnit = "";
            dtgLabelTextUnit3.PasswordChar = '\0';
            dtgLabelTextUnit3.ReadOnly = false;
            dtgLabelTextUnit3.RegisterStatusText = false;
            dtgLabelTextUnit3.RegisterStatusUnit = false;
            dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit3.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit3.SetPrecision = 5;
            dtgLabelTextUnit3.ShowIcon = true;
            dtgLabelTextUnit3.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit3.SuppressResize = true;
            dtgLabelTextUnit3.TabIndex = 5;
            dtgLabelTextUnit3.Tag = "1";
            dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit3.TextWidth = 100;
            dtgLabelTextUnit3.ToolTipIcon = null;
            dtgLabelTextUnit3.ToolTipText = "TOOLTIP_MOLAR_PROPANE";
            dtgLabelTextUnit3.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit3.UseSystemPasswordChar = false;
            dtgLabelTextUnit3.VisibleLabel = true;
            dtgLabelTextUnit3.VisibleUnit = true;
            dtgLabelTextUnit3.WidthLabel = 125;
            dtgLabelTextUnit3.WidthUnit = 20;
            dtgLabelTextUnit3.WordWrap = true;
            // 
            // dtgLabelTextUnit2
            // 
            dtgLabelTextUnit2.AcceptsReturn = false;
            dtgLabelTextUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit2.AutoSize = true;
            dtgLabelTextUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit2.CaptionLabel = "DTM_ETHANE";
            dtgLabelTextUnit2.CaptionUnit = null;
            dtgLabelTextUnit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit2.CycleTimeText = 0;
            dtgLabelTextUnit2.CycleTimeUnit = 0;
            dtgLabelTextUnit2.HideSelection = true;
            dtgLabelTextUnit2.LabelTextId = "DTM_ETHANE";
            dtgLabelTextUnit2.LeftLabel = 0;
            dtgLabelTextUnit2.LeftText = 155;
            dtgLabelTextUnit2.LeftUnit = 261;
            dtgLabelTextUnit2.Lines = new string[0];
            dtgLabelTextUnit2.Location = new System.Drawing.Point(8, 107);
            dtgLabelTextUnit2.MaxLength = 32767;
            dtgLabelTextUnit2.MaxLimt = "";
            dtgLabelTextUnit2.MinLimt = "";
            dtgLabelTextUnit2.Multiline = false;
            dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            dtgLabelTextUnit2.ObjectNameDispVal = "";
            dtgLabelTextUnit2.ObjectNameText = "flowMoleFractions_3";
            dtgLabelTextUnit2.ObjectNameUnit = "";
            dtgLabelTextUnit2.PasswordChar = '\0';
            dtgLabelTextUnit2.ReadOnly = false;
            dtgLabelTextUnit2.RegisterStatusText = false;
            dtgLabelTextUnit2.RegisterStatusUnit = false;
            dtgLabelTextUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit2.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit2.SetPrecision = 5;
            dtgLabelTextUnit2.ShowIcon = true;
            dtgLabelTextUnit2.Size = new System.Drawing.Size(283, 20);
            dtgLabelTextUnit2.SuppressResize = true;
            dtgLabelTextUnit2.TabIndex = 4;
            dtgLabelTextUnit2.Tag = "1";
            dtgLabelTextUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit2.TextWidth = 100;
            dtgLabelTextUnit2.ToolTipIcon = null;
            dtgLabelTextUnit2.ToolTipText = "TOOLTIP_MOLAR_ETHANE";
            dtgLabelTextUnit2.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit2.UseSystemPasswordChar = false;
            dtgLabelTextUnit2.VisibleLabel = true;
            dtgLabelTextUnit2.VisibleUnit = true;
            dtgLabelTextUnit2.WidthLabel = 125;
            dtgLabelTextUnit2.WidthUnit = 20;
            dtgLabelTextUnit2.WordWrap = true;
            // 
            // dtgLabelTextUnit1
            // 
            dtgLabelTextUnit1.AcceptsReturn = false;
            dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLabelTextUnit1.AutoSize = true;
            dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLabelTextUnit1.CaptionLabel = "DTM_CARBON_DIOXIDEE";
            dtgLabelTextUnit1.CaptionUnit = null;
            dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLabelTextUnit1.CycleTimeText = 0;
            dtgLabelTextUnit1.CycleTimeUnit = 0;
            dtgLabelTextUnit1.HideSelection = true;
            dtgLabelTextUnit1.LabelTextId = "DTM_CARBON_DIOXIDEE";
            dtgLabelTextUnit1.LeftLabel = 0;
            dtgLabelTextUnit1.LeftText = 155;
            dtgLabelTextUnit1.LeftUnit = 261;
            dtgLabelTextUnit1.Lines = new string[0];
            dtgLabelTextUnit1.Location = new System.Drawing.Point(8, 78);
            dtgLabelTextUnit1.MaxLength = 32767;
            dtgLabelTextUnit1.MaxLimt = "";
            dtgLabelTextUnit1.MinLimt = "";
            dtgLabelTextUnit1.Multiline = false;
            dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            dtgLabelTextUnit1.ObjectNameDispVal = "";
            dtgLabelTextUnit1.ObjectNameText = "flowMoleFractions_2";
            dtgLabelTextUnit1.ObjectNameUnit = "";
            dtgLabelTextUnit1.PasswordChar = '\0';
            dtgLabelTextUnit1.ReadOnly = false;
            dtgLabelTextUnit1.RegisterStatusText = false;
            dtgLabelTextUnit1.RegisterStatusUnit = false;
            dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLabelTextUnit1.SetIcon = ParameterIcon.Editable;
            dtgLabelTextUnit1.SetPrecision = 5;
            dtgLabelTextUnit1.ShowIcon = true;
            dtgLabelTextUnit1.Size = new System.Drawing.Size(282, 20);
            dtgLabelTextUnit1.SuppressResize = true;
            dtgLabelTextUnit1.TabIndex = 3;
            dtgLabelTextUnit1.Tag = "1";
            dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLabelTextUnit1.TextWidth = 100;
            dtgLabelTextUnit1.ToolTipIcon = null;
            dtgLabelTextUnit1.ToolTipText = "TOOLTIP_MOLAR_CARBON_DIOXIDE";
            dtgLabelTextUnit1.UnitTextId = "PERCENTAGE";
            dtgLabelTextUnit1.UseSystemPasswordChar = false;
            dtgLabelTextUnit1.VisibleLabel = true;
            dtgLabelTextUnit1.VisibleUnit = true;
            dtgLabelTextUnit1.WidthLabel = 125;
            dtgLabelTextUnit1.WidthUnit = 20;
            dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLTUNitrogen
            // 
            dtgLTUNitrogen.AcceptsReturn = false;
            dtgLTUNitrogen.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLTUNitrogen.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLTUNitrogen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLTUNitrogen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLTUNitrogen.AutoSize = true;
            dtgLTUNitrogen.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLTUNitrogen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLTUNitrogen.CaptionLabel = "DTM_NITROGEN";
            dtgLTUNitrogen.CaptionUnit = null;
            dtgLTUNitrogen.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLTUNitrogen.CycleTimeText = 0;
            dtgLTUNitrogen.CycleTimeUnit = 0;
            dtgLTUNitrogen.HideSelection = true;
            dtgLTUNitrogen.LabelTextId = "DTM_NITROGEN";
            dtgLTUNitrogen.LeftLabel = 0;
            dtgLTUNitrogen.LeftText = 155;
            dtgLTUNitrogen.LeftUnit = 261;
            dtgLTUNitrogen.Lines = new string[0];
            dtgLTUNitrogen.Location = new System.Drawing.Point(8, 49);
            dtgLTUNitrogen.MaxLength = 32767;
            dtgLTUNitrogen.MaxLimt = "";
            dtgLTUNitrogen.MinLimt = "";
            dtgLTUNitrogen.Multiline = false;
            dtgLTUNitrogen.Name = "dtgLTUNitrogen";
            dtgLTUNitrogen.ObjectNameDispVal = "";
            dtgLTUNitrogen.ObjectNameText = "flowMoleFractions_1";
            dtgLTUNitrogen.ObjectNameUnit = "";
            dtgLTUNitrogen.PasswordChar = '\0';
            dtgLTUNitrogen.ReadOnly = false;
            dtgLTUNitrogen.RegisterStatusText = false;
            dtgLTUNitrogen.RegisterStatusUnit = false;
            dtgLTUNitrogen.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLTUNitrogen.SetIcon = ParameterIcon.Editable;
            dtgLTUNitrogen.SetPrecision = 5;
            dtgLTUNitrogen.ShowIcon = true;
            dtgLTUNitrogen.Size = new System.Drawing.Size(283, 20);
            dtgLTUNitrogen.SuppressResize = true;
            dtgLTUNitrogen.TabIndex = 2;
            dtgLTUNitrogen.Tag = "1";
            dtgLTUNitrogen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLTUNitrogen.TextWidth = 100;
            dtgLTUNitrogen.ToolTipIcon = null;
            dtgLTUNitrogen.ToolTipText = "TOOLTIP_MOLAR_NITROGEN";
            dtgLTUNitrogen.UnitTextId = "PERCENTAGE";
            dtgLTUNitrogen.UseSystemPasswordChar = false;
            dtgLTUNitrogen.VisibleLabel = true;
            dtgLTUNitrogen.VisibleUnit = true;
            dtgLTUNitrogen.WidthLabel = 125;
            dtgLTUNitrogen.WidthUnit = 20;
            dtgLTUNitrogen.WordWrap = true;
            // 
            // dtgLTUMethane
            // 
            dtgLTUMethane.AcceptsReturn = false;
            dtgLTUMethane.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLTUMethane.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLTUMethane.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLTUMethane.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLTUMethane.AutoSize = true;
            dtgLTUMethane.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLTUMethane.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLTUMethane.CaptionLabel = "DTM_METHANE";
            dtgLTUMethane.CaptionUnit = null;
            dtgLTUMethane.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLTUMethane.CycleTimeText = 0;
            dtgLTUMethane.CycleTimeUnit = 0;
            dtgLTUMethane.HideSelection = true;
            dtgLTUMethane.LabelTextId = "DTM_METHANE";
            dtgLTUMethane.LeftLabel = 0;
            dtgLTUMethane.LeftText = 155;
            dtgLTUMethane.LeftUnit = 261;
            dtgLTUMethane.Lines = new string[0];
            dtgLTUMethane.Location = new System.Drawing.Point(8, 21);
            dtgLTUMethane.MaxLength = 32767;
            dtgLTUMethane.MaxLimt = "";
            dtgLTUMethane.MinLimt = "";
            dtgLTUMethane.Multiline = false;
            dtgLTUMethane.Name = "dtgLTUMethane";
            dtgLTUMethane.ObjectNameDispVal = "";
            dtgLTUMethane.ObjectNameText = "flowMoleFractions_0";
            dtgLTUMethane.ObjectNameUnit = "";
            dtgLTUMethane.PasswordChar = '\0';
            dtgLTUMethane.ReadOnly = false;
            dtgLTUMethane.RegisterStatusText = false;
            dtgLTUMethane.RegisterStatusUnit = false;
            dtgLTUMethane.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLTUMethane.SetIcon = ParameterIcon.Editable;
            dtgLTUMethane.SetPrecision = 5;
            dtgLTUMethane.ShowIcon = true;
            dtgLTUMethane.Size = new System.Drawing.Size(283, 20);
            dtgLTUMethane.SuppressResize = true;
            dtgLTUMethane.TabIndex = 1;
            dtgLTUMethane.Tag = "1";
            dtgLTUMethane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLTUMethane.TextWidth = 100;
            dtgLTUMethane.ToolTipIcon = null;
            dtgLTUMethane.ToolTipText = "TOOLTIP_MOLAR_METHANE";
            dtgLTUMethane.UnitTextId = "PERCENTAGE";
            dtgLTUMethane.UseSystemPasswordChar = false;
            dtgLTUMethane.VisibleLabel = true;
            dtgLTUMethane.VisibleUnit = true;
            dtgLTUMethane.WidthLabel = 125;
            dtgLTUMethane.WidthUnit = 20;
            dtgLTUMethane.WordWrap = true;
            // 
            // MediumGasAGA
            // 
            AutoScroll = true;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Controls.Add(gbGasAGA);
            Name = "MediumGasAGA";
            Size = new System.Drawing.Size(784, 375);
            gbGasAGA.ResumeLayout(false);
            gbGasAGA.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
