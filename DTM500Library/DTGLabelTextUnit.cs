/*
 * Implements a Windows Forms text box with a label caption and a unit caption that shows one
 * device parameter and lets the user edit it through a DTMLabelTextUnitView (myClass). Register
 * creates that view and fills in the captions. The view and other callers then set the value
 * through CallSetText or Text_, which track strText and the revert copy strOldValue. Each key
 * press is checked against a predicted new text, and the result drives the icon: UMDynGreen for
 * unchanged, ShadowRed for modified, UMDynRed for invalid. On Leave the text is written with
 * PutAsString and reverted on failure. The icon state is then reported to objParent as a
 * DataState, and UnRegister releases the view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using DTGIntermediateTextBox;
namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Sealed text box with label and unit captions. It implements IRegUnregister so that a parent
	/// resource can register it, refresh its resource texts, commit or discard its change, and
	/// unregister it. Most of its behaviour depends on myClass, which exists only between Register
	/// and UnRegister.
	/// </summary>
	[ToolboxBitmap(typeof(resBitMap), "DRAVEVIO.DTM500.Library.DTGTextBox.bmp")]public sealed class DTGLabelTextUnit:DTGIntermediateTextBox.DTGIntermediateTextBox, IRegUnregister
	{

        /// <summary>
        /// Delegate type whose signature matches CallSetText, taking the new text value.
        /// </summary>
        internal delegate void SetTextDelegate(string value);
        /// <summary>
        /// Delegate type whose signature matches SwitchUserStatusText.
        /// </summary>
        internal delegate void SwitchUserStatusTextDelegate(UserStatus New_UserStatus);
		const int m_def_CycleTimeText = 0;
		const bool m_def_RegisterStatus = false;
		const short m_def_CycleTimeUnit = 0;
		/// <summary>
		/// Resource IDs passed to WriteToolTipIcon. MODIFIED goes with the ShadowRed icon and
		/// INVALID with the UMDynRed icon. An empty ID yields an empty tooltip, because
		/// TextFromResource returns an empty string for it.
		/// </summary>
		const string MODIFIED = "DTM_Tooltip_Modified";
		const string INVALID = "DTM_Tooltip_Invalid";
		const string INSECURE = "DTM_Tooltip_Insecure";
		const string NONE = "";
		/// <summary>
		/// Default unit object name. ObjectNameUnit also shows it as the unit caption at design
		/// time while the unit is visible.
		/// </summary>
		const string m_def_ObjectNameUnit = "Unit";
        /// <summary>
        /// Stored and returned by MinLimt and MaxLimt; the shown key validation does not use them.
        /// </summary>
        internal string strMinLimit = String.Empty;
        internal string strMaxLimit = String.Empty;
        /// <summary>
        /// Revert target for Leave: when the write of strText fails, the text box is set back to
        /// this value.
        /// </summary>
        internal string strOldValue = String.Empty;
		/// <summary>
		/// Working copy of the displayed value. Key validation builds its predicted text from it,
		/// Leave writes it, and NormalLogicforModifiedIcon compares it with
		/// myClass.strOriginalText.
		/// </summary>
		internal string strText;
		string strObjectNameText;
		string strObjectNameUnit;
		short sCycleTimeText;
		short sCycleTimeUnit;
		string strToolTipTextID;
		string strToolTipIconID;
		string strLabelTextID;
		internal string strUnitTextID;
		bool blnRegisterStatusText;
		bool blnRegisterStatusUnit;
		string strObjectNameDispVal;
        /// <summary>
        /// Shared debugger helper, taken from its GetInstance singleton, that receives every trace
        /// and debug message of this control under the control's Name.
        /// </summary>
        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
		/// <summary>
		/// View created by Register and set back to null by UnRegister. Many methods return early
		/// or catch NullReferenceException when it is null.
		/// </summary>
		DTMLabelTextUnitView myClass;
		/// <summary>
		/// Initialises every ID and name string to empty, except the unit object name, which gets
		/// its default. Hooks the enabled, leave, load, key, visibility and text events, and starts
		/// the control writable with the UMDynGreen (unchanged) icon.
		/// </summary>
		public DTGLabelTextUnit()
		{
			strText = string.Empty;
			strToolTipTextID = string.Empty;
			strLabelTextID = string.Empty;
			strUnitTextID = string.Empty;
			strObjectNameText = string.Empty;
			strObjectNameUnit = m_def_ObjectNameUnit;
			strObjectNameDispVal = string.Empty;
			this.EnabledChanged += DTGLabelTextUnit_EnabledChanged;
			this.Leave += DTGLabelTextUnit_Leave;
			this.Load += DTGLabelTextUnit_Load;
			KeyPress += DTGLabelTextUnit_KeyPress;
            KeyDown += DTGLabelTextUnit_KeyDown;
			base.VisibleUnitChanged += DTGLblTxtUnit_VisibleUnitChanged;
			base.VisibleLabelChanged += DTGLblTxtUnit_VisibleLabelChanged;
			this.TextChanged += DTGLabelTextUnit_TextChanged;
			ReadOnly = false;

            if (myClass != null && !(base.SetIcon == ParameterIcon.UMDynGreen) && ShowIcon)
                myClass.UpdateDataChangeStatus(ParameterIcon.UMDynGreen, base.SetIcon);
			base.SetIcon = ParameterIcon.UMDynGreen;
			// At design time the control is kept editable, so it can be used in the designer
			// whatever state its base class starts in.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				ReadOnly = false;
			}
		}
		/// <summary>
		/// Explicit interface member that returns the DataState derived from the current icon by
		/// ControlDataChange.
		/// </summary>
		DataState IRegUnregister.ControlDataChanged()
		{
			return ControlDataChange();
		}
		/// <summary>
		/// Re-reads the country code from the applet item into myClass.intCountryCode and rebuilds
		/// the view's culture from it, then rewrites the label, tooltip and unit texts. It returns
		/// false only when a NullReferenceException occurs, for example when called before Register
		/// while myClass is null.
		/// </summary>
		bool IRegUnregister.RefreshResourceString()
		{
			try {
				GeneralCodes r = myClass.myAppletRef.GetUIntValue(myClass.intPrivCountryCodeHdl, ref myClass.intCountryCode);
				if (r == GeneralCodes.S_OK) {
					// The culture is created with useUserOverride set to false, so number
					// formatting follows the culture's standard settings and not the current
					// user's regional customisations.
					myClass.objCurrentCultureInfo = new CultureInfo(myClass.intCountryCode, false);
					objDebugger.DTGDebugMessage(Name, Severity.Debug, "Registeration to CountryCode-appletItem done");
				} else {
					objDebugger.DTGTraceMessage(Name, Severity.Info, "Error in getting value from CountryCode-appletItem.");
				}
				// The texts are rewritten whether or not the country-code read succeeded. After a
				// failed read they use the culture that was already set.
				WriteLabel();
				WriteToolTip();
				WriteUnit();
				return true;
			} catch (NullReferenceException exc) {
				objDebugger.DTGTraceMessage(Name, Severity.Error, "Error Occured in refresh method: " + exc.Message);
				return false;
			}
		}
		/// <summary>
		/// Records the commit for UnRegister. Only controls with a zero CycleTimeText pass the
		/// change on to myClass.Change(false); cyclic controls report success without calling it.
		/// </summary>
		bool IRegUnregister.CommitParameterChange()
		{
			blnDataCommited = true;
			if (CycleTimeText == 0)
				return myClass.Change(false);
			else
				return true;
		}
		/// <summary>
		/// Records the discard for UnRegister and asks the view to apply it through
		/// myClass.Change(true), returning the view's result.
		/// </summary>
		bool IRegUnregister.DiscardParameterChange()
		{
			blnDataDiscarded = true;
			return myClass.Change(true);
		}
		/// <summary>
		/// Creates a new view for this control and registers it with the applet item manager. It
		/// then shows the label and unit texts and normalises strText. Calling it a second time
		/// first unregisters the existing view, so only one view exists at a time. The return value
		/// is whatever RegisterControlItem returned.
		/// </summary>
		GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
		{
			GeneralCodes enmHRESULT = (GeneralCodes)(-2147467259);
			try {
				if (myClass != null) {
					this.UnRegister();
				}
				// The parent must be stored before WriteLabel and WriteUnit run, because
				// TextFromResource returns an empty string while objParent is null.
				objParent = Parent;
				myClass = new DTMLabelTextUnitView();
				// Gives the view a reference back to this control.
				myClass.SetControlRef = this;
				enmHRESULT = myClass.RegisterControlItem(clsAppletItemManager);
				WriteLabel();
				WriteUnit();
                // Runs last, because FormatValue returns immediately without myClass and needs the
                // view's culture to parse and print the number.
                FormatValue();
				objDebugger.DTGDebugMessage(Name, Severity.Info, "Return value in the register method is " + (enmHRESULT).ToString());
			} catch (Exception exc) {
				objDebugger.DTGTraceMessage(Name, Severity.Warning, exc.Message + " : " + exc.StackTrace);
				if (exc.InnerException == null)
					throw;
				throw exc.InnerException;
			}
			return enmHRESULT;
		}
		GeneralCodes IRegUnregister.UnRegister()
		{
			return this.UnRegister();
		}
		/// <summary>
		/// Resource ID of the tooltip text. Setting it writes the tooltip and the tooltip icon at
		/// once.
		/// </summary>
		[Category("DTM")]
		[Browsable(true)]
		public string ToolTipText {
			get { return strToolTipTextID; }
			set {
				try {
					strToolTipTextID = value;
					this.WriteToolTip();
				} catch (ArgumentNullException exc) {
				}
			}
		}
		/// <summary>
		/// Resource ID of the tooltip icon text. It is stored only, and takes effect the next time
		/// WriteToolTip runs.
		/// </summary>
		[Category("DTM")]
		[Browsable(true)]
		public string ToolTipIcon {
			get { return strToolTipIconID; }
			set {
				try {
					strToolTipIconID = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		/// <summary>
		/// Resource ID of the label caption. It is applied by WriteLabel during Register,
		/// RefreshResourceString or a label visibility change, not when it is set.
		/// </summary>
		[Browsable(true)]
		[Category("DTM-Label")]
		public string LabelTextId {
			get { return strLabelTextID; }
			set {
				try {
					strLabelTextID = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		/// <summary>
		/// Resource ID of the unit caption. Like LabelTextId, it is applied only by WriteUnit
		/// during Register, refresh or a unit visibility change.
		/// </summary>
		[Category("DTM-Unit")]
		[Browsable(true)]
		public string UnitTextId {
			get { return strUnitTextID; }
			set {
				try {
					strUnitTextID = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		/// <summary>
		/// At design time with the unit visible, the object name itself is shown as the unit
		/// caption as a placeholder. At run time WriteUnit replaces it with the resource text.
		/// </summary>
		[Browsable(true)]
		[Category("DTM-Unit")]
		public string ObjectNameUnit {
			get { return strObjectNameUnit; }
			set {
				try {
					strObjectNameUnit = value;
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                        if (VisibleUnit)
                            CaptionUnit = strObjectNameUnit;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		[Browsable(false)]
		public bool RegisterStatusUnit {
			get { return blnRegisterStatusUnit; }
			set {
				try {
					blnRegisterStatusUnit = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
        /// <summary>
        /// Write-only entry point for values set from code. It updates strText, sets the revert
        /// target unless a typed entry is in progress, shows the value through the formatting Text
        /// setter, then refreshes the tooltip and the modified icon.
        /// </summary>
        internal string Text_{
			 set {
				 try {
					 strText = value;
                     // strOldValue only follows values set from code. Text typed by the user never
                     // becomes the revert target until a write succeeds; while it is typed, until
                     // the field is left, values set from code do not either.
                     if (!blnChangeOnKeyPress)
                         strOldValue = strText;
					 // The Text setter can reformat the value and writes the result back to
					 // strText, so the icon comparison below sees the formatted text.
					 Text = strText;
					 WriteToolTip();
					 NormalLogicforModifiedIcon();
				 } catch (ArgumentNullException exc) {
				 }
			 }
		}
		/// <summary>
		/// Stored display-value object name, only stored and returned here.
		/// </summary>
		public string ObjectNameDispVal {
			get { return strObjectNameDispVal; }
			set {
				try {
					strObjectNameDispVal = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		/// <summary>
		/// A nonzero cycle time makes the control read-only while connected
		/// (SwitchConnectStatusText) and makes CommitParameterChange skip myClass.Change.
		/// </summary>
		public short CycleTimeText {
			get { return sCycleTimeText; }
			set {
				try {
					sCycleTimeText = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		public short CycleTimeUnit {
			get { return sCycleTimeUnit; }
			set {
				try {
					sCycleTimeUnit = value;
				} catch (ArgumentNullException exc) {
				}
			}
		}
		/// <summary>
		/// Key under which UpdateControl reports this control's DataState to the parent. At design
		/// time it is also shown as the text, so the designer shows which parameter is bound.
		/// </summary>
		[Category("DTM-Text")]
		[Browsable(true)]
		public string ObjectNameText {
			get { return strObjectNameText; }
			set {
				try {
					strObjectNameText = value;
					if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
						Text = value;
					}
				} catch (ArgumentNullException exc) {
				}
			}
		}
        public string MinLimt
        {
            get { return strMinLimit; }
            set
            {
                try
                {
                    strMinLimit = value;
                }
                catch (ArgumentNullException exc)
                {
                }
            }
        }
        public string MaxLimt
        {
            get { return strMaxLimit; }
            set
            {
                try
                {
                    strMaxLimit = value;
                }
                catch (ArgumentNullException exc)
                {
                }
            }
        }
        /// <summary>
        /// Rewrites strText in place using the view's culture; it does nothing without a view or
        /// when the text does not parse. With a positive intPrecision, fixed-point notation is
        /// used, or general notation when the text contains an uppercase 'E'. Otherwise, for
        /// numeric data types, the parsed number is printed back with default formatting.
        /// </summary>
        internal void FormatValue()
        {
            if (Helper.IsNull(myClass))
                return;
            double d = 0;
            int idx = 0;

            // For example, intPrecision 2 and "3.14159" under a '.' decimal culture give "3.14". A
            // lowercase "1.5e3" has no 'E', so it becomes "1500.00".
            if (intPrecision > 0 && !String.IsNullOrEmpty(strText) && double.TryParse(strText,NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat , out d))
            {
                idx = strText.IndexOf('E');
                String f;
                if (idx < 0)
                {
                    f = "F" + intPrecision;
                    f = d.ToString(f,myClass.objCurrentCultureInfo);
                }
                else
                {
                    // In exponent notation the precision counts significant digits, so one digit
                    // is added for the integer part. With intPrecision 2, "1.23456E+10" is printed
                    // with "G3" as "1.23E+10".
                    idx = intPrecision + 1;
                    f = "G" + idx;
                    f = d.ToString(f, myClass.objCurrentCultureInfo);
                }
                strText = f;
            }
            else if (myClass.IsNumericDatatype() && double.TryParse(strText, NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out d))
            {
                NumberFormatInfo f = myClass.objCurrentCultureInfo.NumberFormat;
                String d2 = d.ToString(f);
                strText = d2;
            }
        }

		/// <summary>
		/// Marks whether the text item is registered for writing. Leave writes the value and
		/// ValidateKeyEvent validates keys only while this is true. Setting it to true also resets
		/// the icon: DynamRed when the view reports intConnectState 2, otherwise UMDynGreen.
		/// Setting it to false leaves the icon unchanged.
		/// </summary>
		public bool RegisterStatusText {
			get { return blnRegisterStatusText; }
			set {
				try {
					blnRegisterStatusText = value;
					if (value) {
                        if (!(myClass == null || myClass.intConnectState != 2))
                            this.SetIcon = ParameterIcon.DynamRed;
                        else
                            this.SetIcon = ParameterIcon.UMDynGreen;
						// Clears the icon tooltip, since neither of these icons has a modified or
						// invalid text.
						WriteToolTipIcon("");
					}
				} catch (ArgumentNullException exc) {
				}
			}
		}
        /// <summary>
        /// True while this control has added itself to the view's invalid-data count, so that
        /// SwitchErrorText increments and decrements that count at most once per invalid period.
        /// </summary>
        private bool blnInvalidDataSet;
        internal IResource objParent;
        /// <summary>
        /// Set by CommitParameterChange and DiscardParameterChange and read by UnRegister. They are
        /// not reset by the shown code.
        /// </summary>
        private bool blnDataCommited = false;
        private bool blnDataDiscarded = false;
        /// <summary>
        /// True from the first validated key until Leave with RegisterStatusText set. While true,
        /// Text_ leaves strOldValue alone.
        /// </summary>
        private bool blnChangeOnKeyPress;

        /// <summary>
        /// For numeric data types, get returns the base text re-printed in the view's culture,
        /// precision and digit grouping, and set reformats incoming values. Without a view, or for
        /// non-numeric types, the base text is used as it is.
        /// </summary>
        public override string Text
        {
            get
            {
                double dblValue = -1;
                string strValue = "";
                if (myClass == null || !myClass.IsNumericDatatype())
                    return base.Text;

                NumberFormatInfo format = myClass.objCurrentCultureInfo.NumberFormat;
                try
                {
                    // double.Parse uses its default Float and AllowThousands styles here, so
                    // "1,234.5" under an en-US culture parses to 1234.5.
                    dblValue = double.Parse(base.Text, format);
                    strValue = dblValue.ToString(myClass.objCurrentCultureInfo.NumberFormat);
                    if (myClass != null)
                        strValue = DTGHelper.ConvertToCultureSpecificNumericValue(myClass.objCurrentCultureInfo, strValue, intPrecision);
                }
                catch (ArgumentException)
                {
                    // Any text that cannot be parsed is returned as displayed; these three catches
                    // give the same fallback.
                    return base.Text;
                }
                catch (FormatException)
                {
                    return base.Text;
                }
                catch (OverflowException)
                {
                    return base.Text;
                }
                return strValue;
            }
            set
            {
                // A null assignment is ignored and leaves both the displayed text and strText as
                // they were.
                if (value == null)
                    return;

                if (myClass == null)
                {
                    // Only the exact words "nan" and "infinity", in any letter case, are shown as
                    // "-/-". A signed value such as "-Infinity" is not matched and passes through
                    // unchanged.
                    if (string.Compare(value, "nan", true, CultureInfo.CurrentCulture) == 0 || string.Compare(value, "infinity", true, CultureInfo.CurrentCulture) == 0)
                        base.Text = "-/-";
                    else
                        base.Text = value;
                }
                else
                {
                    if (string.Compare(value, "nan", true, myClass.objCurrentCultureInfo) == 0 || string.Compare(value, "infinity", true, myClass.objCurrentCultureInfo) == 0)
                    {
                        base.Text = "-/-";
                    }
                    else
                    {
                        // Binary-formatted values keep their digit string as given. All other
                        // values are converted to the culture-specific form with intPrecision
                        // before display.
                        if (myClass.enmFormatText != FormatId.BINARY)
                            base.Text = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(myClass.objCurrentCultureInfo, value, intPrecision);
                        else
                            base.Text = value;
                        // strText is set from what is actually displayed, so later comparisons and
                        // writes use the formatted value.
                        strText = base.Text;
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate of the TextChanged event declared below; OnTextChanged invokes it.
        /// </summary>
        private event EventHandler TextChangedEvent;
        /// <summary>
        /// Event with explicit accessors that this control raises from its OnTextChanged override.
        /// The constructor subscribes DTGLabelTextUnit_TextChanged to it.
        /// </summary>
        public event EventHandler TextChanged
        {
            add
            {
                EventHandler handler = TextChangedEvent;
                EventHandler oldHandler;
                // Combines the handler into a new delegate and publishes it only if the field
                // still holds the delegate read before. Otherwise it retries with the newer value,
                // so concurrent subscriptions do not overwrite each other.
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref TextChangedEvent, newHandler, oldHandler);
                } while ((object)handler != (object)oldHandler);
            }
            remove
            {
                EventHandler handler = TextChangedEvent;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    // Same compare-and-retry loop as add, using Delegate.Remove.
                    EventHandler newHandler = (EventHandler)Delegate.Remove(oldHandler, value);
                    handler =System.Threading.Interlocked.CompareExchange(ref TextChangedEvent, newHandler, oldHandler);
                } while ((object)handler != (object)oldHandler);
            }
        }
        /// <summary>
        /// Raises this class's TextChanged event, then copies the displayed text into strText so
        /// the working copy follows every change, including ones made by typing.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (TextChangedEvent != null)
                TextChangedEvent(this, e);
            this.strText = base.Text;
        }
        /// <summary>
        /// For CHAR and STRING parameters, text longer than the view's LengthText, for example six
        /// characters with LengthText 5, switches the icon to invalid. Does nothing while
        /// unregistered.
        /// </summary>
        private void DTGLabelTextUnit_TextChanged(object sender, EventArgs e)
        {
            if (myClass == null)
                return;

            if (myClass.DataTypeText == DataTypeId.CHAR || myClass.DataTypeText == DataTypeId.STRING)
            {
                if (base.Text.Length > myClass.LengthText)
                {
                    SwitchErrorText(true);
                }
            }
        }
        /// <summary>
        /// Sets blnNonInteger for FLOAT and DOUBLE. Other types leave the flag as it was; it is not
        /// cleared here.
        /// </summary>
        internal void UpdateBaseDataType(DataTypeId eDataTypeId)
        {
            if (eDataTypeId == DataTypeId.FLOAT || eDataTypeId == DataTypeId.DOUBLE)
                blnNonInteger = true;
        }
		/// <summary>
		/// Locking disables the control. At run time the resulting EnabledChanged event then
		/// switches it to read-only or read-write.
		/// </summary>
		internal void LockControls(bool Locked)
		{
			if (Locked) {
				Enabled = false;
			} else {
				Enabled = true;
			}

		}
		/// <summary>
		/// Connected: the icon becomes DynamRed, and cyclically updated texts (nonzero
		/// CycleTimeText) become read-only. Disconnected: the icon returns to UMDynGreen, and the
		/// control becomes writable only with a view whose user status is ReadWrite and whose HART
		/// read-only mode is UserReadOnlyModeOff.
		/// </summary>
		internal void SwitchConnectStatusText(bool New_ConnectStatus)
		{
			if (New_ConnectStatus) {
				if (CycleTimeText != 0)
					ReadOnly = true;
                base.SetIcon = ParameterIcon.DynamRed;
				WriteToolTipIcon("");
			} else {
                base.SetIcon = ParameterIcon.UMDynGreen;
				WriteToolTipIcon("");
                if (!(myClass == null || myClass.UserStatusText != UserStatus.ReadWrite || myClass.enmHARTReadOnlyMode != ReadOnlyMode.UserReadOnlyModeOff))
                        ReadOnly = false;
			}
		}
		/// <summary>
		/// Shows the shadow (modified) state as ShadowRed with the modified tooltip, or clears it
		/// to UMDynGreen. Read-only controls keep their icon.
		/// </summary>
		internal void SwitchShadowText(bool New_Shadow)
		{
			if (!(ReadOnly)) {
				if (!(New_Shadow)) {
                    // The view is told about an icon change only when the icon actually changes
                    // and icons are shown, so its change bookkeeping sees each transition once.
                    if (myClass != null && !(SetIcon == ParameterIcon.UMDynGreen) && ShowIcon)
                        myClass.UpdateDataChangeStatus(ParameterIcon.UMDynGreen, SetIcon);
                    SetIcon = ParameterIcon.UMDynGreen;
                    WriteToolTipIcon("");
				} else {
					if (myClass != null && !(SetIcon == ParameterIcon.ShadowRed) && ShowIcon)
						myClass.UpdateDataChangeStatus(ParameterIcon.ShadowRed, SetIcon);
					SetIcon = ParameterIcon.ShadowRed;
					WriteToolTipIcon(MODIFIED);
				}
			}
		}
		/// <summary>
		/// ReadOnly and ReadCycle always make the control read-only. Any other status makes it
		/// writable only when the view's HART read-only mode is UserReadOnlyModeOff, otherwise
		/// ReadOnly stays as it was. Without a view, the resulting NullReferenceException is only
		/// logged.
		/// </summary>
		internal void SwitchUserStatusText(UserStatus New_UserStatus)
		{
			try {
				if (New_UserStatus == UserStatus.ReadOnly || New_UserStatus == UserStatus.ReadCycle) {
					ReadOnly = true;
				} else {
					if (myClass.enmHARTReadOnlyMode == ReadOnlyMode.UserReadOnlyModeOff)
						ReadOnly = false;
				}
			} catch (NullReferenceException exc) {
				objDebugger.DTGTraceMessage(Name, Severity.Warning, exc.Message);
			}
		}
        /// <summary>
        /// Applies the view's user status to the ReadOnly state; without a view it only logs.
        /// </summary>
        public void AssignProperties()
        {
            this.objDebugger.DTGDebugMessage(Name, Severity.Debug, "Inside Assign Properties");
            if (this.myClass != null)
            {
                this.SwitchUserStatusText(myClass.enmUserStatusText);
            }
        }
        /// <summary>
        /// Passes the culture to the base text box.
        /// </summary>
        internal void SetCurrentCultureForBase(CultureInfo objCurrentCultureInfo)
        {
            base.SetCurrentCulture(objCurrentCultureInfo);
        }
        /// <summary>
        /// Raw displayed text, bypassing the numeric reformatting done by the Text getter.
        /// </summary>
        public string DigitalText {
			get { return base.Text; }
		}
		/// <summary>
		/// Valid input shows ShadowRed (modified), invalid input shows UMDynRed. Read-only controls
		/// keep their icon.
		/// </summary>
		internal void SwitchErrorText(bool New_Error)
		{
			if (!(ReadOnly)) {
				if (!(New_Error)) {
                    if (myClass != null && !(SetIcon == ParameterIcon.ShadowRed) && ShowIcon)
                        myClass.UpdateDataChangeStatus(ParameterIcon.ShadowRed, SetIcon);
                    SetIcon = ParameterIcon.ShadowRed;
					WriteToolTipIcon(MODIFIED);
					// Leaving the invalid state removes this control from the view's invalid-data
					// count. The flag is cleared only when the decrement succeeds.
					if (blnInvalidDataSet) {
						if (myClass.DecrementDataSetStatusCount() == GeneralCodes.S_OK)
							blnInvalidDataSet = false;
					}
				} else {
					if (myClass != null && !(SetIcon == ParameterIcon.UMDynRed) && ShowIcon)
						myClass.UpdateDataChangeStatus(ParameterIcon.UMDynRed, SetIcon);
					SetIcon = ParameterIcon.UMDynRed;
					WriteToolTipIcon(INVALID);
					// Entering the invalid state adds this control to the view's count once.
					// Repeated invalid keys do not add again while blnInvalidDataSet is true.
					if (!(blnInvalidDataSet)) {
						if (myClass.IncrementDataSetStatusCount() == GeneralCodes.S_OK)
							blnInvalidDataSet = true;
					}
				}
			}
		}
        /// <summary>
        /// Looks up the resource text for the given ID and sets it as the base tooltip icon text;
        /// an empty ID gives an empty text.
        /// </summary>
        internal void WriteToolTipIcon(string sValue)
        {
            base.ToolTipIcon = this.TextFromResource(sValue);
        }
		/// <summary>
		/// Writes the tooltip text and the tooltip icon text from their resource IDs.
		/// </summary>
		private void WriteToolTip()
		{
			base.ToolTipText = TextFromResource(strToolTipTextID);
			WriteToolTipIcon(strToolTipIconID);
		}
		/// <summary>
		/// Sets the unit caption from UnitTextId while the unit is visible. An empty lookup result,
		/// for example before Register sets objParent, keeps the existing caption.
		/// </summary>
		private void WriteUnit()
		{
			if ( VisibleUnit ) {
				string sText = TextFromResource(strUnitTextID);
				if (!string.IsNullOrEmpty(sText))
					CaptionUnit = sText;
			}
		}
        /// <summary>
        /// Same as WriteUnit, for the label caption and LabelTextId.
        /// </summary>
        internal void WriteLabel()
        {
            if (VisibleLabel)
            {
                string sText = TextFromResource(strLabelTextID);
                if (!string.IsNullOrEmpty(sText))
                    CaptionLabel = sText;
            }
        }
		/// <summary>
		/// Returns an empty string for an empty ID or while no parent is set; otherwise it returns
		/// the parent's text for the ID.
		/// </summary>
		internal string TextFromResource(string ResourceId)
		{ 
			string result = string.Empty;
            if (!(string.IsNullOrEmpty(ResourceId) || objParent == null))
				result = objParent.GetTextFromResource(ResourceId);
			return result;
		}
		/// <summary>
		/// Sets a value through Text_ and ignores null-reference and argument-null exceptions, so
		/// callers get no error when the control is not ready.
		/// </summary>
		internal void CallSetText(string value)
		{
			try {
				this.Text_ = value;
			} catch (NullReferenceException) {
			} catch (ArgumentNullException) {
			}
		}
		/// <summary>
		/// Writes the label again when it becomes visible or hidden; WriteLabel acts only when it
		/// is visible.
		/// </summary>
		private void DTGLblTxtUnit_VisibleLabelChanged(object sender, System.EventArgs e)
		{
			WriteLabel();
		}
		private void DTGLblTxtUnit_VisibleUnitChanged(object sender, System.EventArgs e)
		{
			WriteUnit();
		}
		/// <summary>
		/// At run time, for views whose user status is ReadWrite or WriteOnlyToFile, enabling the
		/// control runs MakeReadWrite and disabling it runs MakeReadOnly. Other statuses, a missing
		/// view and design time are ignored.
		/// </summary>
		private void DTGLabelTextUnit_EnabledChanged(object sender, System.EventArgs e)
		{
			try {
				if (LicenseManager.UsageMode == LicenseUsageMode.Runtime) {
                    if (!(myClass == null || (myClass.UserStatusText != UserStatus.ReadWrite && myClass.UserStatusText != UserStatus.WriteOnlyToFile)))
                    {
                        if (Enabled)
                        {
                            // Events raised off the UI thread are queued with BeginInvoke so that
                            // the control is changed only on its own thread.
                            if (this.InvokeRequired)
                                BeginInvoke(new System.Windows.Forms.MethodInvoker(this.MakeReadWrite));
                            else
                                MakeReadWrite();
                        }
                        else
                        {
                            if (this.InvokeRequired)
                               BeginInvoke(new System.Windows.Forms.MethodInvoker(this.MakeReadOnly));
                            else
                                this.MakeReadOnly();
                        }
                    }
                }
			} catch (Exception exc) {
                this.objDebugger.DTGTraceMessage(Name, Severity.Debug, exc.Message + ":" + exc.StackTrace);
				throw exc.InnerException;
			}
		}
        /// <summary>
        /// Forces the read-only user status; the view's own status is not consulted.
        /// </summary>
        private void MakeReadOnly()
        {
            SwitchUserStatusText(UserStatus.ReadOnly);
        }
        /// <summary>
        /// Before making the control writable again, it refreshes the view's original text, which
        /// the modified icon is compared against. It then reapplies the user status and shadow
        /// state and recomputes the icon. A NullReferenceException in this sequence is only logged.
        /// </summary>
        private void MakeReadWrite()
        {
            try
            {
                if (this.myClass != null && myClass.intDataSet == 2)
                {
                    // With no display item, the original text comes straight from the text item's
                    // current value. It is stored as both the original shadow text and the
                    // original text.
                    if (this.myClass.intMylItemDispHandle == 0)
                    {
                        string strValue = "";

                        GeneralCodes r = this.myClass.myAppletRef.fncGetAsString(myClass.intMylItemTextHandle, ref strValue, true);

                        if (r == GeneralCodes.S_OK)
                        {
                            // Whitespace is trimmed first and then NUL characters. A value such as
                            // "12.5\0\0" therefore compares equal to "12.5" later.
                            strValue = strValue.Trim();
                            strValue = strValue.Trim('\0');

                            if (myClass.enmFormatText != FormatId.BINARY)
                                this.myClass.strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue(myClass.objCurrentCultureInfo, strValue, SetPrecision);
                            else
                                this.myClass.strOriginalShadowText = strValue;
                            // set original Text
                            this.myClass.strOriginalText = myClass.strOriginalShadowText;
                        }
                    }
                    else
                    {
                        // With a display item, the original text is chosen according to what the
                        // view is doing. Applying display-value changes takes the stored original
                        // value. A user write in progress (set around PutAsString in Leave) leaves
                        // it alone. A save still in progress restores the pre-save original and
                        // clears the save flag.
                        string sText = null;

                        GeneralCodes eRetval = this.myClass.myAppletRef.fncGetAsString(
                            this.myClass.intMylItemDispHandle, ref sText, false);

                        if (this.myClass.blnApplyingDisplayValChanges == true)
                        {
                            //Store the original value
                            if (myClass.enmFormatText != FormatId.BINARY)
                                this.myClass.strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(myClass.objCurrentCultureInfo, this.myClass.strOriginalValueText, SetPrecision);
                            else
                                this.myClass.strOriginalText = this.myClass.strOriginalValueText;
                        }
                        else if (myClass.blnUserchangingValues == true) // Means Written value updated in background variable.
                        {

                        }
                        else if (myClass.blnSavingisStillActive == true) // Still saving of device configuration is in progress.
                        {
                            this.myClass.blnSavingisStillActive = false;
                            this.myClass.strOriginalText = myClass.strOriginalTextBeforeSave;
                        }
                    }

                }

                // The status and shadow switches come after the original text is updated.
                // NormalLogicforModifiedIcon runs last, so the icon reflects the new original.
                if (this.myClass != null)
                {
                    SwitchUserStatusText(myClass.UserStatusText);
                    SwitchShadowText(myClass.DirtyState);
                }
                else
                {
                    this.objDebugger.DTGTraceMessage(Name, Severity.Warning, "myclass object is null, so cannot set SwitchUserStatusText &  SwitchShadowText");
                }

                NormalLogicforModifiedIcon();


            }
            catch (NullReferenceException nullExc)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Warning,nullExc.Message );
            }
        }

        /// <summary>
        /// Sets the icon by comparing strText with the view's original text. A difference shows
        /// ShadowRed with the modified tooltip. Equality turns a ShadowRed or UMDynRed icon back to
        /// UMDynGreen, and other icons are left alone. Nothing happens while read-only,
        /// unregistered, or with no original text.
        /// </summary>
        internal void NormalLogicforModifiedIcon()
        {
            if (myClass == null)
                return;

            if (!ReadOnly)
            {
                
                     if (myClass.IsNumericDatatype() == true)
                    {
                        if (myClass.strOriginalText != null)
                        {
                            bool blnFlag = true;

                            // Hex values are compared as integers, so "0A" and "a" count as equal.
                            // A side that fails to parse is taken as 0.
                            if (myClass.enmFormatText == FormatId.HEX)
                            {
                                int iValue = 0, iRValue = 0;
                                int.TryParse(myClass.strOriginalText.Trim(),NumberStyles.HexNumber, myClass.objCurrentCultureInfo.NumberFormat, out iValue);
                                int.TryParse(this.strText.Trim(),NumberStyles.HexNumber , myClass.objCurrentCultureInfo.NumberFormat, out iRValue);

                                if (iValue != iRValue)
                                {
                                    blnFlag = false;
                                    if (myClass != null && !(base.SetIcon == ParameterIcon.ShadowRed) && ShowIcon)
                                        myClass.UpdateDataChangeStatus(ParameterIcon.ShadowRed, SetIcon);
                                    SetIcon = ParameterIcon.ShadowRed;
                                    WriteToolTipIcon(MODIFIED);
                                }
                            }
                            else
                            {
                                // Other numeric values are compared as doubles, so "1.50" and
                                // "1.5" are unchanged while "1.5" and "1.6" are modified.
                                // Unparseable text counts as 0, the same as a real zero.
                                double dblValue = 0, dblRValue = 0;
                                double.TryParse(myClass.strOriginalText.Trim(), NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblValue);
                                double.TryParse(this.strText.Trim(), NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out dblRValue);

                                if (dblValue != dblRValue)
                                {
                                    blnFlag = false;
                                    if (myClass != null && !(base.SetIcon == ParameterIcon.ShadowRed) && ShowIcon)
                                        myClass.UpdateDataChangeStatus(ParameterIcon.ShadowRed, SetIcon);
                                    SetIcon = ParameterIcon.ShadowRed;
                                    WriteToolTipIcon(MODIFIED);
                                }

                            }

                            // Only when no difference was found is a red icon reset; this also
                            // clears an invalid state once the value matches the original again.
                            if ( blnFlag)
                            {
                                if (SetIcon == ParameterIcon.ShadowRed || SetIcon == ParameterIcon.UMDynRed)
                                {
                                    if (myClass != null && !(SetIcon == ParameterIcon.UMDynGreen) && ShowIcon)
                                        myClass.UpdateDataChangeStatus(ParameterIcon.UMDynGreen, SetIcon);
                                    SetIcon = ParameterIcon.UMDynGreen;
                                    WriteToolTipIcon("");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-numeric values are compared as trimmed strings, so trailing blanks
                        // alone do not mark the text as modified.
                        if (myClass.strOriginalText != null)
                        {
                            if (myClass.strOriginalText.Trim() != this.strText.Trim())
                            {
                                if (myClass != null && !(base.SetIcon == ParameterIcon.ShadowRed) && ShowIcon)
                                    myClass.UpdateDataChangeStatus(ParameterIcon.ShadowRed, SetIcon);
                                SetIcon = ParameterIcon.ShadowRed;
                                WriteToolTipIcon(MODIFIED);
                            }
                            else
                            {
                                if (SetIcon == ParameterIcon.ShadowRed || SetIcon == ParameterIcon.UMDynRed)
                                {
                                    if (myClass != null && !(SetIcon == ParameterIcon.UMDynGreen) && ShowIcon)
                                        myClass.UpdateDataChangeStatus(ParameterIcon.UMDynGreen, SetIcon);
                                    SetIcon = ParameterIcon.UMDynGreen;
                                    WriteToolTipIcon("");
                                }
                            }
                        }
                    }             
            }
        }

		/// <summary>
		/// Keeps the base text box editable in the designer.
		/// </summary>
		private void DTGLabelTextUnit_Load(object sender, System.EventArgs e)
		{
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				base.ReadOnly = false;
		}


        /// <summary>
        /// Ends a typed entry while RegisterStatusText is set and a view exists: strText is written
        /// through myClass.PutAsString, and on failure it reverts to strOldValue. The DataState is
        /// reported to the parent in every case.
        /// </summary>
        internal void DTGLabelTextUnit_Leave(object sender, System.EventArgs e)
        {
            double d = default(double);
            if (this.RegisterStatusText && myClass != null)
            {
                
                // change the background value by calling change method of class
                string strValue = this.strText;

                // if writting changes fails, the control will revert back to its original value
                myClass.blnUserchangingValues = true;
                // blnUserchangingValues is true only for the duration of this call; while it is
                // set, MakeReadWrite leaves the original text untouched.
                GeneralCodes r = myClass.PutAsString(strValue);
                myClass.blnUserchangingValues = false;
                string st = String.Empty ;
                // Three outcomes. Other failure codes revert with the old value reformatted. The
                // one specific code tested here reverts without reformatting. Success makes the
                // written text the new revert target.
                if (r != GeneralCodes.S_OK && (Convert.ToInt32(r) != -2147024809)  )
                {
                    // The old value is reformatted the same way FormatValue does it. For example,
                    // intPrecision 1 and "2.25" restore as "F1", which gives "2.2" with the
                    // half-to-even rounding used on recent .NET versions.
                    if (intPrecision > 0 && !String.IsNullOrEmpty(strOldValue) && double.TryParse(strOldValue, NumberStyles.Any, myClass.objCurrentCultureInfo.NumberFormat, out d))
                    {

                        int idx = strOldValue.IndexOf('E');
                        if (idx < 0)
                        {
                            st = "F" + intPrecision;
                            st = d.ToString(st, myClass.objCurrentCultureInfo);
                        }
                        else
                        {
                            idx = intPrecision + 1;
                            st = "G" + idx;
                            st = d.ToString(st, myClass.objCurrentCultureInfo);
                        }
                        strOldValue = st;
                    }
                    // The base Text is set directly, bypassing the formatting Text setter.
                    // OnTextChanged then keeps strText in step with the restored display.
                    strText = strOldValue;
                    base.Text = strText;
                    NormalLogicforModifiedIcon();
                    objDebugger.DTGDebugMessage(Name, Severity.Debug, " Writing value failed - return code = " + (r).ToString() + " Value =" + strValue);
                }
                else
                {
                    if ( Convert.ToInt32 (r) == -2147024809){
                        strText = strOldValue;
                        base.Text = strText;
                        NormalLogicforModifiedIcon();
                        objDebugger.DTGDebugMessage(Name, Severity.Debug, " Writing value failed - return code = " + (r).ToString() + " Value =" + strValue);
                    }
                    else
                    {
                        // The accepted value becomes the revert target for the next failed write.
                        strOldValue = strText;
                    }
                }
                // The typed entry ends here, so values set from code follow strOldValue again.
                blnChangeOnKeyPress = false;
            }

            // Reported even when no write was attempted, so the parent always sees the control's
            // current icon state after focus leaves.
            UpdateControl(ControlDataChange());
        }
        /// <summary>
        /// Reports the given state to the parent under ObjectNameText; without a parent nothing is
        /// reported.
        /// </summary>
        private void UpdateControl(DataState dState)
        {
            if (objParent != null)
            {
                objParent.UpdateParameterDataState(ObjectNameText, dState);
            }
        }
        /// <summary>
        /// Maps the icon to a data state: UMDynGreen gives NotDirty, UMDynRed gives DirtyInvalid
        /// and ShadowRed gives DirtyValid. Any other icon, such as the connected DynamRed, falls
        /// back to NotDirty.
        /// </summary>
        DataState ControlDataChange()
        {
            DataState enmDataChange = DataState.NotDirty;

            if (base.SetIcon == ParameterIcon.UMDynGreen)
            {
                enmDataChange = DataState.NotDirty;
            }
            else
            {
                if (base.SetIcon == ParameterIcon.UMDynRed)
                {
                    enmDataChange = DataState.DirtyInvalid;
                }
                else
                {
                    if (base.SetIcon == ParameterIcon.ShadowRed)
                    {
                        enmDataChange = DataState.DirtyValid;
                    }
                }
            }

            return enmDataChange;
        }

        // Forces a TAB key when the ENTER key is pressed
        private void SendTab()
        {
            try
            {
                // If SendKeys cannot send, the exception is swallowed and Enter simply does not
                // move focus.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (System.InvalidOperationException)
            {

            }
        }

        /// <summary>
        /// Delete produces no KeyPress event, so it is passed to the validation as the DEL
        /// character (127).
        /// </summary>
        private void DTGLabelTextUnit_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                ValidateKeyEvent(new KeyPressEventArgs((char)127));
        }
        /// <summary>
        /// Checks a key before the text box applies it by building the text that would result
        /// (newText) from strText, the caret and the selection. Failures only switch the icon to
        /// invalid; apart from Enter the key is never suppressed. All of this applies only while
        /// RegisterStatusText is set.
        /// </summary>
        private void ValidateKeyEvent(KeyPressEventArgs e)
        {
            // Set for every validated key, even when RegisterStatusText is false, so values set
            // from code stop updating strOldValue until Leave.
            blnChangeOnKeyPress = true;
            string newText = string.Empty;

            if (RegisterStatusText)
            {
                // Enter is consumed and turned into a TAB so that focus moves on and Leave writes
                // the value.
                if (e.KeyChar == (char)13)
                {
                    // The following code allows us to force a TAB key
                    if (this.InvokeRequired)
                        this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.SendTab));
                    else
                        this.SendTab();

                    e.Handled = true;
                    return;
                }
                else
                {
                    // Every other key first marks the value as modified. The checks below may then
                    // change that to invalid.
                    this.SwitchErrorText(false);

                    // check for user deleting
                    if (e.KeyChar == (char)127 || e.KeyChar == (char)8)
                    {
                        // Backspace removes the character before the caret and Delete the one
                        // after it; a selection is not considered. With "123" and the caret at 2,
                        // Backspace predicts "13" and Delete predicts "12". At the start or end of
                        // the text the substring throws, and the text stays as predicted.
                        int i = this.SelectionStart;
                        try
                        {
                            String snewText = string.Empty;
                            if (e.KeyChar == (char)8)
                            {
                                snewText = strText.Substring(0, i - 1);
                                snewText += strText.Substring(i);
                            }
                            else
                            {
                                snewText = strText.Substring(0, i);
                                snewText += strText.Substring(i + 1);
                            }

                            newText = snewText;


                        }
                        catch (ArgumentOutOfRangeException exc)
                        {
                            this.objDebugger.DTGTraceMessage(Name, Severity.Debug, exc.Message + exc.StackTrace);
                            newText = strText;
                        }
                    }
                    else
                    {
                        // A printable key is inserted at the caret or replaces the selection.
                        // "12|3" with '5' predicts "1253", and "1[23]" selected with '9' predicts
                        // "19".
                        if (e.KeyChar >= 30) // above control chars
                        {
                            if (SelectionLength <= 0)
                            {
                                if (SelectionStart > 0)
                                {
                                    string sText = strText.Substring(0, SelectionStart);
                                    newText = sText + e.KeyChar + strText.Substring(SelectionStart);

                                }
                                else
                                    newText = e.KeyChar + strText;
                            }
                            else
                            {
                                newText = strText.Substring(0, SelectionStart) + e.KeyChar + strText.Substring(SelectionStart + SelectionLength);
                            }
                        }
                        else
                        {
                            // Control keys other than Enter, Backspace and Delete skip all type
                            // checks; the icon stays at modified.
                            newText = strText;
                            return;
                        }
                    }



                    // Floating-point parameters are checked with no range limit, so any text that
                    // parses as a number in the view's culture is valid. Intermediate input such
                    // as "-" or "1e" shows as invalid until it parses.
                    if (myClass.DataTypeText == DataTypeId.FLOAT || myClass.DataTypeText == DataTypeId.DOUBLE)
                    {

                        if (!(e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == 'E' || e.KeyChar == 'e')) // not Plus, Minus, or Engineering
                        {

                            if (e.KeyChar == '.' || e.KeyChar == ',') // period or Comma
                            { // handle decimal like in vb6
                                if ("0" + e.KeyChar + "0" != "0.0" && "0" + e.KeyChar + "0" != "0,0")
                                {
                                    SwitchErrorText(true);
                                    return;
                                }
                                // must be 0X0 in case first char

                            }
                            else if (!(IsNumericFormat(newText, 0, false) == true))
                            {
                                SwitchErrorText(true);
                                return;
                            }

                        }



                        // Runs for every key, including signs and exponent characters, so the
                        // final predicted text is always validated.
                        if (!(IsNumericFormat(newText, 0, false) == true))
                        {
                            SwitchErrorText(true);
                        }

                    }
                    else if (myClass.DataTypeText == DataTypeId.STRING)
                    {
                        // test for UNICODE - otherwise will be reverted and highlited
                        if (newText.Length > myClass.LengthText)
                        {
                            // Stops at the first invalid key, leaving strText unsynchronised until
                            // the next key or text change.
                            SwitchErrorText(true);
                            return;
                        }
                    }
                    else if (myClass.DataTypeText == DataTypeId.CHAR)
                    {
                        // test for ASCII printable characters - otherwise will be reverted and highlited
                        if ((e.KeyChar >= 32 && e.KeyChar <= 95) || e.KeyChar == 8)
                        {
                            // nothing, keep going
                        }
                        else
                        { // 97-122 are lower case chars we allow, so convert them
                            // Lowercase letters are changed to uppercase in the event itself, so
                            // the text box receives the uppercase character: 'a' (97) becomes 'A'
                            // (65). Anything else outside 32 to 95 is invalid.
                            if ((e.KeyChar >= 97 && e.KeyChar <= 122))
                            {
                                e.KeyChar = (char)((Convert.ToInt16(e.KeyChar) - 32)); // change to upper case per fixed length fieldbus pub

                            }
                            else
                            {
                                SwitchErrorText(true);
                                return;
                            }
                        }

                        // The length check uses the predicted text. For example, with LengthText
                        // 4, a fifth character is invalid.
                        if (newText.Length > myClass.LengthText)
                        {
                            SwitchErrorText(true);
                            return;
                        }
                    }
                    else if (myClass.DataTypeText == DataTypeId.ENUM8 || myClass.DataTypeText == DataTypeId.UINT8)
                    {
                        if (!(e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == 'e' || e.KeyChar == 'E')) // not Plus, Minus, or Engineering
                        {
                            // For ENUM8 and UINT8, LengthText is passed as the bit limit for the
                            // unsigned range check in IsNumericFormat.
                            if (!(IsNumericFormat(newText, (short)myClass.LengthText, true) == true))
                            {
                                SwitchErrorText(true);
                                return;
                            }

                        }
                    }
                    else if (myClass.DataTypeText == DataTypeId.UINT16)
                    {
                        // Checked like UINT8, with LengthText as the bit limit. With LengthText
                        // 16, "65535" is valid and "65536" is invalid.
                        if (!(e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == 'e' || e.KeyChar == 'E')) // not Plus, Minus, or Engineering
                        {
                            if (!(IsNumericFormat(newText, (short)myClass.LengthText, true) == true))
                            {
                                SwitchErrorText(true);
                                return;
                            }

                        }
                    }


                    // Reached only when no check failed. The base text does not yet contain the
                    // key here, so strText is resynchronised with the displayed text;
                    // OnTextChanged updates it again once the key is applied.
                    strText = base.Text;
                }
            }
        }
        private void DTGLabelTextUnit_KeyPress(object sender, KeyPressEventArgs e)
        {

            ValidateKeyEvent(e);
        }



        /// <summary>
        /// Returns true when the text is valid for the parameter. Hex format accepts any text that
        /// parses as a hex int. A "0b" prefix accepts only 0 and 1 digits, at most limit of them.
        /// Other text must parse as a number and, with a positive limit, lie in the unsigned or
        /// signed range of that many bits. Empty text is invalid.
        /// </summary>
        private bool IsNumericFormat(string value, short limit, bool isNumber)
        {
            // define isNumber when we expect a double rather than an ulong
            // usually referring to typed floats and longs (32bit floats and 32bit signed integers)
            bool boolFlag = false;
            double dblValue = 0;
            int idx = 0;

            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // this handles the cases where the user is typing hex values in
                    if (myClass.enmFormatText == FormatId.HEX)
                    {
                        // user is typing hex, not binary. Ignore the formatting rules
                        if (int.TryParse(value, NumberStyles.HexNumber, myClass.objCurrentCultureInfo, out idx))
                            return true;
                    }
                    else if (value.IndexOf("0b") == 0)
                    {
                        // checking binary formay
                        if (value.Length > 2)
                        {
                            // With limit 8, "0b10110011" (eight digits) passes and a ninth digit
                            // fails. With limit 0, as on the floating-point path, every "0b" text
                            // fails.
                            if (value.Length <= (limit + 2))
                            {
                                // for each character in the binary value, make sure its 1 or 0.
                                // already know the length is correct
                                if (!(IsNumeric(value.Substring(2))))
                                {
                                    return false;
                                }
                                for (idx = 2; idx < value.Length; idx++)
                                {
                                    // Each character after the prefix is converted as a single
                                    // digit; a value above 1 rejects the whole text.
                                    if (System.Convert.ToByte(value.Substring(idx, 1), myClass.objCurrentCultureInfo) > 1)
                                    {
                                        return false;
                                    }
                                }
                                return true;
                            }
                        }
                    }
                    else
                    {
                        if (IsNumeric(value) == true)
                        {
                            if (limit > 0)
                            {

                                // With limit 8, the unsigned check accepts 0 to 255 and the signed
                                // check accepts -128 to 127, so 256 and -129 fail.
                                dblValue = System.Convert.ToDouble(value, myClass.objCurrentCultureInfo.NumberFormat);
                                if (isNumber == true)
                                {
                                    // use USGN32/SGN32
                                    if ((dblValue < Math.Pow(2, limit) && dblValue >= 0))
                                        boolFlag = true;
                                }
                                else
                                {
                                    // use other vars
                                    if ((dblValue < Math.Pow(2, limit - 1) && dblValue >= -1 * Math.Pow(2, limit - 1)))
                                        boolFlag = true;
                                }
                            }
                            else
                            {
                                // no limit specified, so consider it pre-conditioned to be safe
                                boolFlag = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A text that fails to convert, such as "0b1.0", is not in the format.
                this.objDebugger.DTGTraceMessage(Name, Severity.Warning, e.StackTrace);
                // Conversion errors yield false. If the exception wraps another one, the inner
                // exception is thrown to the caller instead.
                if (e.InnerException != null)
                    throw e.InnerException;
            }

            return boolFlag;
        }



        // Loosely equivalent to the VB IsNumeric method
        private bool IsNumeric(System.Object Expression)
        {
           
            // Decides numeric-ness with Double.Parse in the view's culture using the default float
            // and thousands styles; argument, format and overflow errors give false. It needs a
            // view and fails with a NullReferenceException without one.
            bool blnIsNumeric ;
            double doubleNumber;

            blnIsNumeric = Double.TryParse(Convert.ToString(Expression,myClass.objCurrentCultureInfo),NumberStyles.Any,System.Globalization.NumberFormatInfo.InvariantInfo, out doubleNumber);

            try
            {
                NumberFormatInfo format = myClass.objCurrentCultureInfo.NumberFormat;
                doubleNumber = Double.Parse(Convert.ToString(Expression,myClass.objCurrentCultureInfo), format);
                blnIsNumeric = true;
            }
            catch (ArgumentException)
            {
                blnIsNumeric = false;
            }
            catch (FormatException)
            {
                blnIsNumeric = false;
            }
            catch (OverflowException)
            {
                blnIsNumeric = false;
            }

            return blnIsNumeric;
        }
		/// <summary>
		/// Ends registration. If neither commit nor discard has run, myClass.Change(true) is called
		/// first. The view is then unregistered and released, and its result is returned. Without a
		/// view, the preset value set at the start is returned.
		/// </summary>
		private GeneralCodes UnRegister()
		{
			GeneralCodes enmHRESULT = (GeneralCodes)(-2147467259);
            // Leaving without commit or discard first discards a pending change, so an abandoned
            // edit is never kept.
            if (!blnDataCommited && !blnDataDiscarded && myClass != null && ControlDataChange() != DataState.Unchanged)
                myClass.Change(true);
			if (myClass != null) {
				enmHRESULT = myClass.UnRegisterControlItem();
				// Clearing myClass makes the view-dependent methods of this control return early,
				// and lets a later Register start fresh.
				myClass = null;
			}
			return enmHRESULT;
		}
    }
}
