using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Security;
using System.Windows.Forms;
using System.Globalization;


namespace DRAVEVIO.DTM500.Library
{
	#region UserStatus Enumeration
	/// <summary>
	/// Defines possible values for the user status.
	/// </summary>
	public enum UserStatus 
	{
		/// <summary>
		/// Indicates Read Cycle mode.
		/// </summary>
		ReadCycle,
		/// <summary>
		/// Indicates Read Only mode.
		/// </summary>
		ReadOnly,
		/// <summary>
		/// Indicates Read Write mode.
		/// </summary>
		ReadWrite,
		/// <summary>
		/// Indicates Write Only to File mode.
		/// </summary>
		WriteOnlyToFile,
		NoRights
	}
	#endregion
/// <summary>
/// This control is a composite of combobox, label and unit.
/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(resfinder), "DRAVEVIO.DTM500.Library.DTGComboBox.bmp")]	
	public sealed class DTGLblCmbUnit:DTGIntermediateComboBox,IRegUnregister
	{		
		/// <summary>
		/// Sets the default name for unit
		/// </summary>
		private const string DEF_OBJECTNAMEUNIT="Unit";
		/// <summary>
		/// Sets the default value of the tooltip text ID
		/// </summary>
		private const int DEF_TOOLTIPTEXTID=-1;
		/// <summary>
		/// Sets the default value for the label text id
		/// </summary>
		private const int DEF_LABELTEXTID=-1;
		private const int DEF_UNITTEXTID=-1;
		private const string MODIFIED="DTM_Tooltip_Modified";
		private const string INVALID="DTM_Tooltip_Invalid";
		private const string INSECURE="DTM_Tooltip_Insecure";
		private const string NONE	 ="";

		/// <summary>
		/// Sets the read on the textProperty
		/// </summary>
		private string strText;
		/// <summary>
		/// Stores the keys entered in the integer key array
		/// </summary>
		private int[] arrKeyCodes;
		internal string strObjectNameCombo;
		internal string strObjectNameUnit;
		/// <summary>
		/// Sets the cycle time
		/// </summary>
		internal int intCycleTimeCombo;
		/// <summary>
		/// Sets the tool tip text Id
		/// </summary>
		private string strToolTipTextID;
		/// <summary>
		/// Sets the tool tip icon.
		/// </summary>
		private string strToolTipIconID;
		/// <summary>
		/// Sets the label text Id
		/// </summary>
		private string strLabelTextID;
		internal string strUnitTextID;
		internal bool blnRegisterStatusCombo;
		internal bool blnRegisterStatusUnit;
		private int intItemData;
		/// <summary>
		/// Sets the  reference for <see cref="IResource"/> interface reference
		/// </summary>
		internal IResource objParent;
		internal int intOriginalValueCombo;
		internal int intOldValueCombo;
		internal int intOriginalCombo;
		/// <summary>
		/// Stores the combo items
		/// </summary>
		internal Hashtable objHTable=new Hashtable();
		/// <summary>
		/// Refereces the class that does the actual job inside the object
		/// </summary>
		private DTGLblCmbUnitView objViewClass;
		/// <summary>
		/// Checks the invalid state of the Combobox.
		/// </summary>
		private bool blnInvalidDataSet;
		/// <summary>Delegate declaration to Lock the control.</summary>
		internal delegate void LockControlsDelegate(bool value);
		/// <summary>Delegate declaration to Enable the control.</summary>
		internal delegate void EnableControlDelegate(bool value);
		/// <summary>Delegate declaration to set the Caption of Unit control.</summary>
		internal delegate void SetCaptionUnitDelegate(string value);




		/// <summary>
		/// Occurs when the text of the DTGLblCmbUnit changes.
		/// </summary>
		public new event System.EventHandler TextChanged;

		/// <summary>
		/// Reference for the Debugger
		/// </summary>
		internal DTGDebuggerHelper objDebugger=DTGDebuggerHelper.GetInstance;
		/// <summary>
		/// The Default constructor for the object.
		/// </summary>
		public DTGLblCmbUnit()
		{
			
			//Store key codes
			KeyNumbers();
			//Initialize internal variables
			strToolTipTextID=String.Empty;
			strLabelTextID=String.Empty;
			strUnitTextID=string.Empty;
			strObjectNameUnit=DEF_OBJECTNAMEUNIT;		
			this.Leave += new System.EventHandler(this.DTGLblCmbUnit_Leave);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTGLblCmbUnit_KeyUp);
			this.Click += new System.EventHandler(this.DTGLblCmbUnit_Click);
			base.TextChanged += new System.EventHandler(DTGLblCmbUnit_TextChanged);
			this.SelectedIndexChanged += new System.EventHandler(this.DTGLblCmbUnit_SelectedIndexChanged);
			this.VisibleUnitChanged += new System.EventHandler(this.DTGLblCmbUnit_VisibleUnitChanged);
			this.VisibleLabelChanged += new System.EventHandler(this.DTGLblCmbUnit_VisibleLabelChanged);
			this.EnabledChanged += new System.EventHandler(this.DTGLblCmbUnit_EnabledChanged);
			//End Register events
			strObjectNameCombo=String.Empty;
			//Set the combobox editable
			this.Editable=true;
			strText=string.Empty;
			this.VisibleLabel=true;
			this.VisibleUnit=true;
			if(LicenseManager.UsageMode==LicenseUsageMode.Designtime)
			{
				//Code to be executed only in designmode
				AddCombo();
			}
		}
		private void DTGLblCmbUnit_EnabledChanged(object sender, System.EventArgs e)
		{
			int intValue;
			if(objViewClass==null)
				return;	
			// The original value is re-taken on every enable change: for data set 1 from the
			// stored value, for 2 read from the device item, so the modified icon compares against
			// what the device holds now.
			if(objViewClass.intDataSet==1)
			{
				intOriginalCombo=intOriginalValueCombo;
			}
			else
			{
				if(objViewClass.intDataSet == 2)
				{
					intValue = 0;
					objViewClass.objAppManager.GetUInt(objViewClass.intMylItemComboHandle, ref intValue, true);
					intOriginalCombo=intValue;
				}
			}
			// Re-evaluates the icon against the new original value.
			SwitchErrorCombo(false);
		}
		internal void LockControls(bool Locked)
		{
			// When locked, the combo is disabled only while icons are shown; otherwise it stays
			// enabled.
			if(Locked)
			{
				if(base.ShowIcon)
					base.Enabled=false;
				else
					base.Enabled=true;
			}
			else
			{
				base.Enabled=true;
			}

		}
		#region
		/// <summary>
		/// PUBLIC : Adds and Initializes the Combo
		/// </summary>
		private bool AddCombo()
		{
			//Update the Tooltiptext
			if(LicenseManager.UsageMode==LicenseUsageMode.Designtime)
			{
				WriteToolTip();
				this.Editable = true;
			}
			else
				RegisterStatusCombo=false;
			return true;
		}
		#endregion
		/// <summary>
		/// Changes the UI vaccording to the data transfer
		/// </summary>
		/// <param name="New_Error">
		/// A <see cref="System.Boolean"></see> value
		/// </param>
		internal void SwitchErrorCombo(bool New_Error)
		{
			if(objViewClass == null)
				return;
			// No state change is made while the view is loading, so filling the list does not mark
			// values as modified or invalid.
			if(!objViewClass.blnLoad)
			{
				if(Editable)
				{
					if(!New_Error)
					{
						// Modified means the selected item's data differs from the snapshot taken
						// when the control was last enabled or set; equal data returns the icon to
						// cyclic update.
						if(intOriginalCombo != GetItemData(base.SelectedIndex))
						{
						    // A displayed item whose data is not in the table maps to -1; it
						    // differs from the original but is not shown as modified.
						    if(GetItemData(base.SelectedIndex) != -1)
						    {
							// The host is told of an icon change only when the icon really changes
							// and icons are shown, so its modified and invalid counts stay in step
							// with what is displayed.
							if(objViewClass != null && SetIcon != ComboParameterIcon.FirmModified)
							{
								if(ShowIcon)
									objViewClass.UpdateDataChangeStatus(ComboParameterIcon.FirmModified, SetIcon);
							}

							SetIcon = ComboParameterIcon.FirmModified;
							WriteToolTipIcon(MODIFIED);
						    }
						}
						else
						{
							if(objViewClass != null && SetIcon != ComboParameterIcon.CyclicUpdate)
							{
								if(ShowIcon)
									objViewClass.UpdateDataChangeStatus(ComboParameterIcon.CyclicUpdate, SetIcon);
							}

							SetIcon = ComboParameterIcon.CyclicUpdate;
							WriteToolTipIcon(NONE);
						}
						// The flag keeps this control counted at most once in the shared invalid
						// count; it is cleared only when the decrement reports zero.
						if(blnInvalidDataSet)
						{
							if(objViewClass.DecrementDataSetStatusCount() == 0)
								blnInvalidDataSet = false;
						}
						
					}
					else
					{
						if(objViewClass != null && SetIcon != ComboParameterIcon.BadData)
						{
							if(ShowIcon)
								objViewClass.UpdateDataChangeStatus(ComboParameterIcon.BadData, SetIcon);
						}

						SetIcon = ComboParameterIcon.BadData;						
						WriteToolTipIcon(INVALID);
						// Set only when the increment reports zero, so later calls do not count
						// this control again while it stays invalid.
						if(!blnInvalidDataSet)
						{
							if(objViewClass.IncrementDataSetStatusCount() == 0)
								blnInvalidDataSet = true;
						}


					}

				}			
			}
		}
		#region
		/// <summary>
		/// Switches the index.
		/// </summary>
		internal int ListIndex_
		{
			set
			{
				if(Editable)
				{
					// Error state is cleared first so an index that is then found to have no match
					// is marked invalid again from a clean state.
					SwitchErrorCombo(false);
					base.SelectedIndex=value;
					if(value == -1)
					{		//No match
						//Switch Error handling
						SwitchErrorCombo(true);
					}
					else
					{
						// The last valid text is kept so Leave can restore it after an entry that
						// matches no item.
						strText = this.Text;
					}
				}
			}
		}
		#endregion
		#region
		/// <summary>
		/// Unregisters the control.
		/// </summary>
		private GeneralCodes UnRegister()
		{

			// Returned when no view is registered.
			GeneralCodes retVal=(GeneralCodes) 1;
			if(objViewClass!=null)
			{
				retVal=objViewClass.UnRegisterControlItem();
				// The view is dropped so a second call does nothing and returns the same code.
				objViewClass=null;
			}

			return retVal;
		}
		/// <summary>
		/// Stores the integer values of key codes corresponding to
		/// Delete,BackSpace,Space,Numbers,double quotes and single quotes.
		/// </summary>
		private void KeyNumbers()
		{			
			//Size the array
			arrKeyCodes=new int[108];
			int I=0;
			//Backspace
			arrKeyCodes[I++]=8;
			//Delete
			arrKeyCodes[I++]=46;
			//Space
			arrKeyCodes[I++]=32;
			//Numbers
			for(int ICount=48;ICount<=111;ICount++)
			{
				arrKeyCodes[I++]=ICount;
			}
			//Quotes
			for(int ICount=186;ICount<=226;ICount++)
			{
				arrKeyCodes[I++]=ICount;
			}
		}
		#endregion
		/// <summary>
		/// Sets the Text to the label of the composite control
		/// </summary>
		
		internal void WriteLabelText()
		{
			string sText;
			if(base.VisibleLabel)
			{
				sText=TextFromResource(strLabelTextID);
				// An empty lookup result leaves the existing caption in place instead of blanking
				// it.
				if(!string.IsNullOrEmpty(sText))
					base.CaptionLabel=sText;
			}			
		}
		/// <summary>
		/// Sets the text to the unit of the control.
		/// </summary>
		/// <param name="sUnitTextID">The value that is passed to the text.</param>
		private void WriteUnitText(string sUnitTextID)
		{
			string sText;
			if(this.VisibleUnit)
			{
				sText=TextFromResource(sUnitTextID);
				if(!String.IsNullOrEmpty(sText))
					this.CaptionUnit=sText;
			}
		}
		#region
		/// <summary>
		/// Gets or Sets the Tooltip text.
		/// </summary>
		[Category("DTM"),Browsable(true)]
		public string ToolTipText
		{
			get
			{
				return strToolTipTextID; 
			}
			set
			{
				try
				{					
					strToolTipTextID=value;
					//Update the Tool tip text
					this.WriteToolTip();
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		/// <summary>
		/// Gets or Sets the Tooltip Icon for the Combo.
		/// </summary>
		[Category("DTM"),Browsable(true)]
		public string ToolTipIcon
		{
			get
			{
				return strToolTipIconID; 
			}
			set
			{
				try
				{					
					strToolTipIconID=value;
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		/// <summary>
		/// Sets/Gets the TextId for the Label of the Combo control.
		/// </summary>
		[Browsable(true),Category("DTM-Label")]
		public string LabelTextId
		{
			get
			{
				return strLabelTextID; 
			}
			set
			{
				try
				{					
					strLabelTextID=value;
					//Set the Label Text
					this.WriteLabelText();
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		/// <summary>
		///Sets/Gets the Unit Text Id for the Combo control.
		/// </summary>
		[Browsable(true),Category("DTM-Unit")]
		public string UnitTextId
		{
			get
			{
				return strUnitTextID;
			}
			set
			{
				try
				{					
					strUnitTextID=value;
					//Set the Unit Text
					this.WriteUnitText(strUnitTextID);
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		/// <summary>
		/// Sets/Gets the ObjectNameCombo for the Combo control.
		/// </summary>
		[Browsable(true),Category("DTM-Combo")]
		public string ObjectNameCombo
		{
			get
			{
				return strObjectNameCombo; 
			}
			set
			{
				try
				{
					strObjectNameCombo=value;
					if(LicenseManager.UsageMode==LicenseUsageMode.Designtime)
						this.Text=strObjectNameCombo;
				}
				catch(ArgumentNullException)
				{
				}
			}
		}

		/// <summary>
		///Sets/Gets the ObjectNameUnit for the Combo control.
		/// </summary>
		[Category("DTM-Unit"),Browsable(true)]
		public string ObjectNameUnit
		{
			get
			{
				return strObjectNameUnit; 
			}
			set
			{
				try
				{
					strObjectNameUnit=value;
					if(LicenseManager.UsageMode==LicenseUsageMode.Designtime)
					{
						if(VisibleUnit)
							CaptionUnit=value;
					}
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		[Browsable(true),Category("DTM-Combo")]
		public int CycleTimeCombo
		{
			get
			{
				return intCycleTimeCombo; 
			}
			set
			{
				try
				{
					intCycleTimeCombo=value;
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		[Browsable(false)]
		public bool RegisterStatusCombo
		{
			get
			{
				return blnRegisterStatusCombo; 
			}
			set
			{
				try
				{
					blnRegisterStatusCombo=value;
					//CLEAR CrossHatch pattern
					if (value)
					{
						if(objViewClass != null && SetIcon != ComboParameterIcon.CyclicUpdate)
						{
							if(ShowIcon)
								objViewClass.UpdateDataChangeStatus(ComboParameterIcon.CyclicUpdate, SetIcon);
						}

						SetIcon = ComboParameterIcon.CyclicUpdate;
						WriteToolTipIcon("");
					}
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		[Browsable(false)]
		public bool RegisterStatusUnit
		{
			get
			{
				return blnRegisterStatusUnit; 
			}
			set
			{
				try
				{
					blnRegisterStatusUnit=value;
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		[Browsable(false)]
		public double ComboValue
		{
			get
			{
				return objViewClass.ComboValue;
			}
		}

		#endregion
		#region
		/// <summary>
		/// Sets/Gets the Text property of the combobox.
		/// </summary>
		public override string Text
		{
			get
			{
				return base.Text; 
			}
			set
			{
				try
				{
					// Case-insensitive "nan" or "infinity" is shown as "-/-" instead of the raw
					// text.
					if(string.Compare(value,"nan",true,CultureInfo.CurrentCulture) == 0 ||
						string.Compare(value,"infinity",true,CultureInfo.CurrentCulture) == 0)
						base.Text = "-/-";
					else
						base.Text = value;
				}
				catch(ArgumentNullException)
				{
				}
			}
		}
		#endregion		
		#region
		#region[SetCaptionUnit(value)]
		internal void CallSetCaptionUnit(string value)
		{
			CaptionUnit=value;
		}
		#endregion
		#region[LockControls(value)]
		internal void CallLockControls(bool value)
		{
			LockControls(value);
		}		
		#endregion
		#region[EnableControl(value)]
		internal void EnableControl(bool value)
		{
			// Disabling editing always works; enabling it needs read-write user status, so a
			// read-only parameter is never made editable here.
			if(!value)
				Editable=value;
			else if(objViewClass.enmUserStatusCombo==UserStatus.ReadWrite)
				Editable=true;
		}
		#endregion
		#region[Clear_()]
		internal void Clear_()
		{
			if(Editable)
			{
				if(base.Items.Count > 0)
					this.ResetText();
			}
		}
		#endregion
		#region[GetItemData(int)]
		internal int GetItemData(int index)
		{
			// In non-editable mode the list table is not consulted; the value stored by ItemData_
			// is returned for every index.
			if(Editable)
			{
				if(index==-1)
					return -1;
				try
				{
					// The table maps combo position to item; a missing position gives a null item
					// whose access throws and yields -1.
					return ((DTGListItem)objHTable[index]).Index;
				}
				catch
				{
					return -1;
				}
			}
			else
				return intItemData;
		}
		#endregion
		#region
		/// <summary>
		/// Reverse lookup from item data to its caption; empty string when no item carries that
		/// data.
		/// </summary>
		internal string GetListData(int index)
		{			
			IDictionaryEnumerator dEnum=objHTable.GetEnumerator();
			while(dEnum.MoveNext())
			{
				DTGListItem objItem=(DTGListItem)dEnum.Value;
				if (objItem.Index==index)
					return objItem.Value;
			}
			return string.Empty;
		}

		/// <summary>
		/// Sets the new item data 
		/// </summary>
		/// <param name="New_ItemData">
		/// A <see cref="Int32"></see> value
		/// </param>
		internal void ItemData_(int New_ItemData)
		{
			intItemData=New_ItemData;	
		}
		internal void SwitchShadowCombo(bool New_Shadow)
		{
			if(Editable)
			{
				// A modified value keeps its icon; shadow changes are ignored until it is
				// committed or reset.
				if(SetIcon != ComboParameterIcon.FirmModified)
				{	
					if(!New_Shadow)
					{			
						if(objViewClass != null && SetIcon != ComboParameterIcon.CyclicUpdate)
						{
							if(ShowIcon)
								objViewClass.UpdateDataChangeStatus(ComboParameterIcon.CyclicUpdate, SetIcon);
						}

						SetIcon = ComboParameterIcon.CyclicUpdate;						
						WriteToolTipIcon("");
					}
					else
					{
						if(objViewClass != null && ShowIcon)
							objViewClass.UpdateDataChangeStatus(ComboParameterIcon.FirmModified, SetIcon);
						
						SetIcon = ComboParameterIcon.FirmModified;
						WriteToolTipIcon(MODIFIED);
					}
				}
			}
		}
		#endregion
		#region[SwitchConnectStatusCombo(bool)]
		internal void SwitchConnectStatusCombo(bool New_ConnectStatus)
		{
			if(New_ConnectStatus)
			{
				// While connected, only a cyclically read parameter (non-zero cycle time) becomes
				// read-only.
				if(intCycleTimeCombo != 0)
					Editable=false;

				SetIcon=ComboParameterIcon.NoUpdate;
				WriteToolTipIcon("");
			}
			else
			{
				SetIcon=ComboParameterIcon.CyclicUpdate;
				WriteToolTipIcon("");
				// On disconnect editing comes back only for read-write users in normal read-only
				// mode.
				if(objViewClass.enmUserStatusCombo==UserStatus.ReadWrite && objViewClass.enmHARTReadOnlyMode==ReadOnlyMode.ewNormal)
					Editable=true;
			}		
		}
		#endregion
		#region[TextFromResource(string)]
		/// <summary>
		/// Gets the text from the resource dll.
		/// </summary>
		/// <param name="ResourceId">
		/// A <see cref="String"/> value representing the text to be retrieved from the resource dll
		/// </param>
		/// <returns>
		/// A <see cref="String"/> value representing the text corresponding to the passed resource id.
		/// </returns>
		internal string TextFromResource(string ResourceId)
		{
			string sText=string.Empty;
			// Empty id or no registered parent gives an empty string rather than a lookup.
			if(!string.IsNullOrEmpty(ResourceId))
			{
				if(null !=objParent)
				{
					sText=objParent.GetTextFromResource(ResourceId);
				}
			}
			return sText;
		}
		#endregion
		#region

		internal bool  fncInHashTable(int value)
		{
			// Keys are read as 0..Count-1, so this assumes combo positions were added without
			// gaps.
			if (objHTable.Count > 0)
			{
				for (int I = 0; I <= objHTable.Count - 1; I++)
				{
					DTGListItem objItem=(DTGListItem)objHTable[I];
					if(objItem.Index == value)
					{
						return true;
					}
				}			
			}
			return false;
		}
		/// <summary>
		/// Updates the Combo Index and the index value with an  identifier.
		/// </summary>
		/// <param name="identifier">
		/// A <see cref="String"></see> value stating the identifier for the 
		/// index value.
		/// </param>
		/// <param name="index">A<see cref="Int32"></see> value for the current index.</param>
		internal void ItemData(string identifier,int index)
		{
			int intRetVal;
			//Check for editable
			if(Editable)
			{
				//check whether variable is already present in the HashTable
				if(!fncInHashTable(index))
				{
					try
					{
						intRetVal=base.Items.Add(identifier);
						//Check for Unique
						if(!fncInHashTable(intRetVal))
							objHTable.Add(intRetVal,new DTGListItem(index,identifier));
						else
							objHTable[intRetVal]=new DTGListItem(index,identifier);
					}
					catch(Exception ex)
					{
						objDebugger.DTGTraceMessage(strObjectNameCombo,Severity.Error,ex.Message+ex.StackTrace);
						throw ex.InnerException;
					}
				}
			}
		}
		#endregion
		#region
		/// <summary>
		/// An empty id sets an empty tooltip icon text.
		/// </summary>
		internal void WriteToolTipIcon(string sValue)
		{
			base.ToolTipIcon=TextFromResource(sValue);
		}
		/// <summary>
		/// Sets the tool tip to the control.
		/// </summary>
		private void WriteToolTip()
		{
			base.ToolTipText=TextFromResource(strToolTipTextID);
			WriteToolTipIcon(strToolTipIconID);
		}
		#endregion
		#endregion
		#region
		#region
		/// <summary>
		/// Unregisters the <see cref="DTGLblCmbUnit"></see>.
		/// </summary>
		GeneralCodes IRegUnregister.UnRegister()
		{
			return UnRegister();
		}
		#endregion
		#region
		/// <summary>
		/// Registers the <see cref="DTGLblCmbUnit"/> instance.
		/// </summary>
		/// <param name="clsAppletItemManager">A <see cref="IAppletItemManager"></see> interface instance</param>
		/// <param name="Parent">A <see cref="IResource"/> interface.</param>
		/// <returns>A <see cref="GeneralCodes"></see> value depending on the Register.</returns>
		GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
		{			
			try
			{
				GeneralCodes retVal=(GeneralCodes)(-2147467259);
				//Check for the Current Instance of the class
				if(objViewClass!=null)
					UnRegister();
				//Get the Parent reference
				objParent=Parent;
				//Call the instance of the ViewClass
				objViewClass=new DTGLblCmbUnitView();
				//Call the control.
				objViewClass.SetControlRef=this;
				retVal=objViewClass.RegisterControlItem(clsAppletItemManager);
				WriteToolTip();				
				// The current selection becomes the baseline, so only later changes are written
				// back.
				intOldValueCombo = GetItemData(SelectedIndex);				
				objDebugger.DTGTraceMessage(Name,Severity.DTMInternal,"Return value in the register method is "+retVal.ToString());
				return retVal;
			}
			catch(Exception Ex)
			{
				objDebugger.DTGTraceMessage(Name,Severity.Error,Ex.Message);
				if (Ex.InnerException == null)
					throw;
				throw Ex.InnerException;
			}
		}
		#endregion
		#region
		bool IRegUnregister.RefreshResourceString()
		{
			try
			{
				WriteLabelText();
				WriteUnitText(strUnitTextID);
				WriteToolTip();
				// The list is refilled with the new language only when the view reports it was
				// filled before.
				if(objViewClass.Counter)
					objViewClass.FillCombo(true);
				return true;
			}
			catch(NullReferenceException NullRef)
			{
				objDebugger.DTGTraceMessage(Name,Severity.Warning,"Error occred in Refresh method: "+NullRef.Message);	
				return false;
			}
		}
		#endregion
		#region
		/// <summary>
		/// Commits the change that occurred while the user changed the text.
		/// </summary>
		/// <returns>A <see cref="Boolean"></see>true if commited else false.</returns>
		bool IRegUnregister.CommitParameterChange()
		{
			// With no registered view there is nothing pending, so commit and discard report
			// success.
			if(objViewClass != null)
				return objViewClass.Change(false);
			else
				return true;
		}
		#endregion
		#region
		/// <summary>
		/// Discards the changes made to the <see cref="DTGLblCmbUnit"/>.		
		/// </summary>
		/// <returns>
		/// A <see cref="Boolean"></see>true if commited else false.
		/// </returns>
		bool IRegUnregister.DiscardParameterChange()
		{
			if(objViewClass != null)
				return objViewClass.Change(true);
			else
				return true;
		}
		#endregion
		DataState IRegUnregister.ControlDataChanged()
		{
			return ControlDataChanged();
		}
		#endregion
		#region
		/// <summary>
		/// Maps the icon to a data state: cyclic update is committed, bad data needs commit,
		/// modified is pending; any other icon counts as committed.
		/// </summary>
		private DataState ControlDataChanged()
		{
			DataState retVal=DataState.CommitComplete;
			if(this.SetIcon == ComboParameterIcon.CyclicUpdate)
			{
				retVal=DataState.CommitComplete;
			}
			else if(this.SetIcon == ComboParameterIcon.BadData)
			{
				retVal=DataState.NeedsCommit;
			}
			else
			{
				if(this.SetIcon == ComboParameterIcon.FirmModified)
				{
					retVal=DataState.CancelPending;
				}
			}
			return retVal;				
		}
		#endregion
		/// <summary>
		/// Entry point for the interface for the Visible Label Changed Event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_VisibleLabelChanged(object sender, System.EventArgs e)
		{
			WriteLabelText();
		}
		/// <summary>
		/// Entry point for the handling of the Visible unit changed event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_VisibleUnitChanged(object sender, System.EventArgs e)
		{
			WriteUnitText(strUnitTextID);		
		}
		/// <summary>
		/// Entry point for the handling of the Leave Event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_Leave(object sender, System.EventArgs e)
		{
			int index = 0;			
			string findValue = string.Empty;
			if(RegisterStatusCombo)
			{
				if(Editable)
				{
					if(Items.Count > 0)
					{
						findValue = this.Text;
						index = this.FindStringExact(findValue);
					}
				}
				// Index stays 0 when not editable or the list is empty, so only a failed exact
				// match takes the error path.
				if(index < 0)
				{
					SwitchErrorCombo(true);
					// Restores the last valid text after an unmatched entry.
					this.Text = strText;
				}
				else
				{
					// The selection is re-applied only when its data differs from the last written
					// value, avoiding a redundant write.
					if(GetItemData(SelectedIndex) != intOldValueCombo)
					{
						SelectedIndex = index;
						intOldValueCombo = GetItemData(SelectedIndex);
						SwitchErrorCombo(false);
					}
				}
			}
			// The parent is told the data state on every leave, registered or not.
			UpdateControl(ControlDataChanged());	
		}
		/// <summary>
		/// Updates the parent about the DataState.
		/// </summary>
		/// <param name="dState">A <see cref="DataState"/> value that has to be updated.</param>
		private void UpdateControl(DataState dState)
		{
			if(null != objParent)
			{
				objParent.UpdateParameterDataState(ObjectNameCombo,dState);
			}
		}
		/// <summary>
		/// Raises the <see cref="TextChanged"/> event.
		/// </summary>
		/// <param name="e">A event argument for the triggering event.</param>
		private new void OnTextChanged(System.EventArgs e)
		{
			if(TextChanged != null)
				TextChanged(this, e);
		}
		/// <summary>
		/// Entry point for the handling of the text changed event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_TextChanged(object sender, System.EventArgs e)
		{
			OnTextChanged(e);
		}
		/// <summary>
		/// Entry point for the hanlding of the click event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Entry point for the handling of the Key Up event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter acts like Tab so the user moves to the next field.
				RaiseKeyEvent(Keys.Tab , e);
			}
		}
		/// <summary>
		/// Entry point for the handling of the SelectedIndexChanged event.
		/// </summary>
		/// <param name="sender">A object representing the instance that is triggerring the event.</param>
		/// <param name="e">A event argument for the triggering event.</param>
		private void DTGLblCmbUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(RegisterStatusCombo)
			{
				// Only a real change is written; the baseline is updated before the write so a
				// re-entrant event does not write twice.
				if(intOldValueCombo != GetItemData(SelectedIndex))
				{		
					SwitchErrorCombo(false);
					intOldValueCombo = GetItemData(SelectedIndex);
					// Positions with no item data (-1) are not written to the device.
					if(GetItemData(SelectedIndex) != -1)					
					{
						objViewClass.fncPutAsString(Convert.ToString(GetItemData(SelectedIndex),CultureInfo.CurrentCulture));
					}
				}
			}
		}
		/// <summary>
		/// Assigns properties for the control.
		/// </summary>
		public void AssignProperties()
		{
			objDebugger.DTGTraceMessage(this.Name,Severity.DTMInternal,"Inside Assign Properties");
			if(objViewClass != null)
			{
				// Read-only and read-cycle users cannot edit; read-write and write-only-to-file
				// users can.
				if(objViewClass.enmUserStatusCombo==UserStatus.ReadOnly || objViewClass.enmUserStatusCombo==UserStatus.ReadCycle)
				{
					Editable=false;
				}
				else
					Editable = true;
			}
		}
	}
}
