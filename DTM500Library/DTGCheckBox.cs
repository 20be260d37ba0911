/*
 * A WinForms check box tied to one device parameter through a DTGCheckBoxView that Register
 * creates and UnRegister drops. A click pushes the checked state through the view. If the write
 * succeeds, the new state becomes the floating value; if it fails, the box rolls back to the last
 * good state. IconLogic compares the floating value with the original value to set or clear the
 * MODIFIED icon, and CheckedChanged reports the resulting data state to the parent resource.
 * Tooltip and caption are stored as resource IDs and resolved through the parent, so Register sets
 * objParent before it writes them.
 */
using System.Drawing;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using DTGIntermediateCheckBox;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// The bitmap is loaded as an embedded resource with this name from the assembly that holds
	/// resBitMap.
	/// </summary>
	[ToolboxBitmap(typeof(resBitMap),"DRAVEVIO.DTM500.Library.DTGCheckBox.bmp")]
	public sealed class DTGCheckBox : DTGIntermediateCheckBox.DTGIntermediateCheckBox,IRegUnregister
	{
		const string MODIFIED = "DTM_Tooltip_Modified";
		const string INVALID = "DTM_Tooltip_Invalid";
		const string INSECURE = "DTM_Tooltip_Insecure";
		const string NONE = "";

		private DTGCheckBoxView myClass;
		/// <summary>
		/// Current check state as an int, compared with intOriginalValue to decide whether the
		/// parameter counts as modified.
		/// </summary>
		internal int intFloatingValue;
		internal int intOriginalValue;
		private string strObjectNameCheck;
		private int intCycleTimeCheck;
		private string strToolTipTextID;
		private string strToolTipIconID;
		private bool blnRegisterStatus;
		private string strCaptionTextID;
		internal bool blnLoad;
		internal IResource objParent;
		internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;


        internal int intOriginalShadowState;
        internal int intOriginalValueState;
        
        
        public DTGCheckBox()
		{
			// Done to differential between design and run time behavour
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				RegisterStatus =false;
            
			strToolTipTextID = string.Empty;
			strCaptionTextID = string.Empty;
			strObjectNameCheck = string.Empty;
			
			// Clicks write the value through, Enter is turned into Tab, and checked and enabled
			// changes refresh data state and icons.
			this.Click +=new EventHandler(DTGCheckBox_Click);
			this.KeyDown += new KeyEventHandler(DTGCheckBox_KeyDown);
			this.CheckedChanged +=new EventHandler(DTGCheckBox_CheckedChanged);
			this.EnabledChanged +=new EventHandler(DTGCheckBox_EnabledChanged);
		}

		/// <summary>
		/// Returns clngOK when no view exists. myClass is cleared even when unregistering fails, so
		/// the next Register always builds a fresh view.
		/// </summary>
		GeneralCodes UnRegister()
		{
			GeneralCodes theResult = GeneralCodes.clngOK;

			if ( myClass != null )
			{
				theResult = myClass.UnRegisterControlItem();
				myClass = null;

				if(theResult != GeneralCodes.clngOK)
					objDTGDebuggerHelper.DTGDebugMessage(Name, Severity.INTERNAL, "CheckBox unregistered un-sucessfully");
				else
					objDTGDebuggerHelper.DTGDebugMessage(Name, Severity.DEBUG, "CheckBox unregistered sucessfully");
			}
			return theResult;
		}
	
		#region private  string TextFromResource(string ResourceId)
		/// <summary>Get the string value form resource according to id.</summary>
		/// <param name="ResourceId">Resoure ID of the string.</param>
		/// <returns>Return the string value</returns>
		string TextFromResource(string ResourceId)
		{
			// Without a parent there is nothing to look the ID up in, so any lookup yields empty
			// text.
			if ( objParent == null )
				return string.Empty;
         
			return objParent.GetTextFromResource(ResourceId);
            
		}

		#endregion

		/// <summary>
		/// Only INSECURE, INVALID and MODIFIED map to a resource ID; any other value leaves the
		/// name empty, which clears the icon text.
		/// </summary>
		internal void FindToolTipIcon(ChkParameterIcon value)
		{
			string thePictureName = string.Empty;
			switch ( value )
			{
                case ChkParameterIcon.INSECURE:
				    thePictureName = INSECURE;
				    break;
                case ChkParameterIcon.INVALID:
				    thePictureName = INVALID;
				    break;
                case ChkParameterIcon.MODIFIED:
				    thePictureName = MODIFIED;
				    break;
			}
			WriteToolTipIcon(thePictureName);
		}
		
		/// <summary>
		/// The argument is a resource ID; the base property receives the text resolved from it.
		/// </summary>
		internal void WriteToolTipIcon(string sValue)
		{
			base.ToolTipIcon = TextFromResource(sValue);
		}
		/// <summary>
		/// The public ToolTipText and ToolTipIcon properties only hold IDs, so nothing shows until
		/// this runs during Register or RefreshResourceString.
		/// </summary>
		private void WriteToolTip()
		{
			base.ToolTipText = TextFromResource(strToolTipTextID);
			WriteToolTipIcon(strToolTipIconID);
		}

		/// <summary>
		/// The state is reported under ObjectNameCheck; with no parent the report is skipped.
		/// </summary>
		private void UpdateControl(DataState dState)
		{
			if (objParent != null)
				objParent.UpdateParameterDataState(ObjectNameCheck, dState);
		}

		/// <summary>
		/// The existing Text is kept when no caption ID is set or no parent exists.
		/// </summary>
		private void WriteCaptionFromID()
		{
			string strCaptionText = this.Text;
			if ( !(string.IsNullOrEmpty(strCaptionTextID) || objParent == null ))
				strCaptionText =  TextFromResource(strCaptionTextID);	
            
			CheckBoxText = strCaptionText;
		}

		/// <summary>
		/// With original 0 and floating 1, the icon becomes MODIFIED, and the view is told only if
		/// the icon was not already MODIFIED and ShowIcon is set. Returning to 0 clears MODIFIED
		/// back to NONE. When the values are equal and the icon is something else, such as INVALID,
		/// it is left alone.
		/// </summary>
		internal void IconLogic()
		{
			if (intOriginalValue != intFloatingValue)
			{
				if (( myClass != null) && (SetIcon != ChkParameterIcon.MODIFIED) && (ShowIcon) )
					myClass.UpdateDataChangeStatus(ChkParameterIcon.MODIFIED, SetIcon);
				SetIcon = ChkParameterIcon.MODIFIED;
				WriteToolTipIcon(MODIFIED);
			}
			else if (SetIcon == ChkParameterIcon.MODIFIED)
			{
				if ((myClass != null) && (ShowIcon))
					myClass.UpdateDataChangeStatus(ChkParameterIcon.NONE, SetIcon);
				SetIcon = ChkParameterIcon.NONE;
				WriteToolTipIcon(string.Empty);
			}
		}
		/// <summary>
		/// NoRights and ReadOnly disable the box. Otherwise it is enabled only when the view's HART
		/// read-only mode is Enable, and left unchanged in any other case. This path reads myClass,
		/// so it depends on a prior Register that created the view.
		/// </summary>
		internal void SwitchUserStatusText(UserStatus enmUserStatus)
		{
			if (enmUserStatus == UserStatus.NoRights || enmUserStatus == UserStatus.ReadOnly)
			{
				Enabled = false;
			}
			else if (myClass.enmHARTReadOnlyMode == ReadOnlyMode.Enable)
			{
				Enabled = true;
			}
		}
		/// <summary>
		/// While locked, the box is disabled only if an icon is shown; unlocking always enables it.
		/// </summary>
		internal void LockControls(bool Locked)
		{
			if (Locked == true)
			{
				if ( ShowIcon)
					Enabled = false;
				else
					Enabled = true;
			}
			else
			{
				Enabled = true;
			}
		}

		[Category("DTM")]
		[Browsable(true)]
		public string ToolTipText
		{
			get
			{
				return strToolTipTextID;
			}
			set
			{
				strToolTipTextID = value;
			}
		}
		[Category("DTM")]
		[Browsable(true)]
		public string ToolTipIcon
		{
			get
			{
				return strToolTipIconID;
			}
			set
			{
                strToolTipIconID = value;
			}
		}
		[Browsable(true)]
		public string CaptionTextID
		{
			get
			{
				return strCaptionTextID;
			}
			set
			{
				strCaptionTextID = value;
			}
		}
		/// <summary>
		/// Key used to register and report the parameter; when empty, Register and UnRegister
		/// return clngOK without creating or touching a view.
		/// </summary>
		[Browsable(true)]
		public string  ObjectNameCheck
		{
			get
			{
				return strObjectNameCheck;
			}
			set
			{
				strObjectNameCheck = value;
			}
		}

		[Browsable(true)]
		public int  CycleTimeCheck
		{
			get
			{
				return intCycleTimeCheck;
			}
			set
			{
				intCycleTimeCheck = value;
			}
		}
		[Browsable(true)]
		public bool RegisterStatus
		{
			get
			{
				return blnRegisterStatus;
			}
			set
			{
				blnRegisterStatus = value;
			}
		}

		#region private void DTGCheckBox_Click(object sender, EventArgs e)
		/// <summary>Function to handle left mouse click on the control.</summary>
		/// <param name="sender">Sender of the object.</param>
		/// <param name="e">Event that has occured.</param>
		private void DTGCheckBox_Click(object sender, EventArgs e)
		{
			// RegisterStatus is tested first, so myClass is not read while it is false; users
			// without ReadWrite rights cannot write.
			if ( (!RegisterStatus) || ( myClass.UserStatusCheck != UserStatus.ReadWrite) )
				return;
			
			// On success the new CheckState is stored as its enum int (Unchecked 0, Checked 1,
			// Indeterminate 2); on failure the box reverts to the last stored value.
			if ( myClass.fncPutAsBoolean( Checked ) == GeneralCodes.clngOK )
			{
				intFloatingValue = (int) CheckState;
			}
			else
			{
				CheckState = (CheckState) intFloatingValue;
			}
			IconLogic();
		}


		#endregion
		#region private void DTGCheckBox_KeyDown(object sender, KeyEventArgs e)
		/// <summary>Function to handle key down event on the control.</summary>
		/// <param name="sender">Sender of the object.</param>
		/// <param name="e">Key Event that has occured </param>
		private void DTGCheckBox_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return)
			{
				// Return is handed to RaiseKeyEvent as Tab.
				RaiseKeyEvent(Keys.Tab,e);
			}
			
		}
		#endregion

		#region private void DTGCheckBox_CheckedChanged(object sender, EventArgs e)
		/// <summary>Function to handle the checked changed event on the control.</summary>
		/// <param name="sender">Sender of the object.</param>
		/// <param name="e">Event arguments .</param> 
		private void DTGCheckBox_CheckedChanged(object sender, EventArgs e)
		{

			// The comparison uses intFloatingValue as it stands when the event fires.
			if (intOriginalValue != intFloatingValue)
				UpdateControl(DataState.INTERFACE);
			else
				UpdateControl(DataState.UNMODIFIED);
		}
		#endregion
		#region private void DTGCheckBox_EnabledChanged(object sender, EventArgs e)
		/// <summary>Function to handle the enabled changed event on the control.</summary>
		/// <param name="sender">Sender of the object.</param>
		/// <param name="e">Event arguments .</param>
		private void DTGCheckBox_EnabledChanged(object sender, EventArgs e)
		{
			// When the view's intDataSet is 2, the value re-read with GetValue(true) becomes the
			// new baseline for both the original and the shadow state, so IconLogic measures
			// changes against it.
			if ( ( myClass != null ) && ( myClass.intDataSet == 2))
			{
				int intTemp = myClass.GetValue(true);
				intOriginalShadowState = intTemp;
				intOriginalValue = intTemp;
			}
			IconLogic();
		}
		#endregion
		/// <summary>
		/// Discard passes true to Change, and Commit passes false; both return true whether or not
		/// a view exists.
		/// </summary>
		bool IRegUnregister.DiscardParameterChange()
		{
			if ( myClass != null )
				myClass.Change(true);

			return true;
			
		}

		/// <summary>
		/// Any icon other than NONE, including INVALID or DISCONNECTED, counts as INTERFACE.
		/// </summary>
		DataState IRegUnregister.ControlDataChanged()
		{
			if ( SetIcon == ChkParameterIcon.NONE )
				return DataState.UNMODIFIED;
			else
				return DataState.INTERFACE;
		}

		/// <summary>
		/// Only NullReferenceException is caught and turned into false; other exceptions propagate.
		/// </summary>
		bool IRegUnregister.RefreshResourceString()
		{
			try
			{
				WriteToolTip();
				WriteCaptionFromID() ;
				return true;
			}
			catch(NullReferenceException Ex)
			{
				objDTGDebuggerHelper.DTGDebugMessage(Name,Severity.INTERNAL,"Error occred in Refresh method: "+Ex.Message);
				return false;
			}
		}

		/// <summary>
		/// A previous view is unregistered first. The parent is set before the empty-name check,
		/// but that early return skips the text and icon setup. Tooltip, caption and icon reset run
		/// whether or not registration succeeded, and the failure code is still returned.
		/// </summary>
		GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
		{
			try
			{
				GeneralCodes theResult = GeneralCodes.clngInvalidObject;

				if ( myClass != null )
					UnRegister();

				objParent = Parent;

				if ( string.IsNullOrEmpty(ObjectNameCheck) )
				{
					objDTGDebuggerHelper.DTGDebugMessage(Name,Severity.VERBOSE, "Object name is empty in register checkbox");
					return GeneralCodes.clngOK;
				}

				myClass = new DTGCheckBoxView();
				myClass.SetControlRef = this;

				theResult = myClass.RegisterControlItem(clsAppletItemManager);
				if ( theResult != GeneralCodes.clngOK )
				{

					objDTGDebuggerHelper.DTGDebugMessage(Name,Severity.INTERNAL, "Check-Box Control is not registered");
				}
				else
					objDTGDebuggerHelper.DTGDebugMessage(Name,Severity.VERBOSE, "Check-Box Control is registered sucessfully");
				WriteToolTip();
				WriteCaptionFromID();

				if (( myClass != null ) && (SetIcon != ChkParameterIcon.NONE) && (ShowIcon))
					myClass.UpdateDataChangeStatus(ChkParameterIcon.NONE, SetIcon);
				SetIcon = ChkParameterIcon.NONE;
				WriteToolTipIcon(string.Empty);
				return theResult;
			}
			catch( Exception e)
			{
				// The inner exception is rethrown when present; otherwise the original exception is.
				if ( e.InnerException == null )
					throw;
				throw e.InnerException;
			}
            
		}

		bool IRegUnregister.CommitParameterChange()
		{
			if ( myClass != null )
				myClass.Change(false);

			return true;
		}

		/// <summary>
		/// The view is released only when RegisterStatus is true; otherwise the call reports clngOK
		/// and leaves myClass in place.
		/// </summary>
		GeneralCodes IRegUnregister.UnRegister()
		{
			if ( string.IsNullOrEmpty(ObjectNameCheck) )
			{
				objDTGDebuggerHelper.DTGDebugMessage(Name,Severity.VERBOSE,"Object name is "+ObjectNameCheck+" in unregister");
				return GeneralCodes.clngOK;
			}

			if ( RegisterStatus )
				return UnRegister();
			return GeneralCodes.clngOK;
		}

		/// <summary>
		/// True marks the box DISCONNECTED, false restores NONE; the tooltip icon text is cleared
		/// in both cases.
		/// </summary>
		internal void SwitchConnectState(bool status)
		{
			if (status)
			{
				SetIcon = ChkParameterIcon.DISCONNECTED;
				WriteToolTipIcon(string.Empty);
			}
			else
			{
				SetIcon = ChkParameterIcon.NONE;
				WriteToolTipIcon(string.Empty);
			}
		}

		internal delegate void SetCheckBoxStateDelegate(int value);
		/// <summary>
		/// The int is used both as the new floating value and as the CheckState, so 2 gives
		/// Indeterminate. The original value is untouched, so any difference from it shows
		/// MODIFIED.
		/// </summary>
		internal void CallSetCheckBoxState(int value)
		{
			intFloatingValue = value;
			CheckState = (CheckState) value;
			IconLogic();
		}
		internal delegate void LockControlsDelegate(bool value);
		internal void CallLockControls(bool value)
		{ 
			LockControls(value);
		}


	}
}
