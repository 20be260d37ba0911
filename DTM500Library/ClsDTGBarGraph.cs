/*
 * Connects a bar graph control to applet items. It registers the control's main object value and,
 * once a private connect item reports the value 2, seven more items: unit, min, max and four
 * limits. The host calls RegisterControlItem first, which registers this view.
 * IView.SetAppletItemManagRef then takes the data-dictionary manager and view handle, loads the
 * country-code culture and registers the value. IView.NotifyChanged is the single entry point for
 * updates: a change on the connect handle re-runs RegisterProperties, and other changes are routed
 * by the user handle given at registration, with each changed text pushed to the control on the
 * control's own thread.
 */
namespace DRAVEVIO.DTM500.Library
{
	using System;
	using System.Globalization;
	
	/// <summary>
	/// Implements IView so the applet item manager can call back into it. It holds one view handle
	/// and one item handle per registered object, all zero until registration fills them.
	/// </summary>
	public sealed class ClsDTGBarGraph: IView
	{	
		/// <summary>
		/// User handles 10 to 18 are passed at registration and come back as lUserlong in
		/// NotifyChanged, where each one selects a switch case, so they must stay distinct. The
		/// connect item is registered with user handle 0, which matches no case.
		/// </summary>
		private const int USERHANDLE_VALUE = 10;
		private const int USERHANDLE_STATUS = 11;
		private const int USERHANDLE_UNIT = 12;
		private const int USERHANDLE_MIN = 13;
		private const int USERHANDLE_MAX = 14;
		private const int USERHANDLE_LOLO = 15;
		private const int USERHANDLE_LO = 16;
		private const int USERHANDLE_HI = 17;
		private const int USERHANDLE_HIHI = 18;

		private const string CLASS_NAME = "ClsDTGBarGraph";

		/// <summary>
		/// Data-dictionary manager, taken from objMyAppletRef in SetAppletItemManagRef. It is used
		/// to look up each object's data type, format and enumeration texts.
		/// </summary>
		private IDDManager objDDM = null;

		/// <summary>
		/// Item handle of the private CountryCode item, filled by RegisterForCultureInfo.
		/// </summary>
		internal int      intPrivCountryCodeHdl;
		/// <summary>
		/// Format of the unit object, recorded by RegisterItemUnit. NotifyChanged reads it to
		/// choose between an enumeration lookup and plain text.
		/// </summary>
		private FormatId enmFormatId; 
		
		/// <summary>
		/// LCID 1033 is en-US. It stays in use until RegisterForCultureInfo reads the applet's
		/// country code.
		/// </summary>
		internal int   intCountryCode         = 1033;
		/// <summary>
		/// Fixed en-US culture for parsing object names that are literal numbers, so "12.5" parses
		/// the same way whatever the display culture is.
		/// </summary>
		private CultureInfo  objEngCulture        = new CultureInfo(1033);
		internal CultureInfo  objCurrentCultureInfo = new CultureInfo(1033);

		/// <summary>
		/// Last connect state seen by RegisterProperties. It turns the connect value into edges, so
		/// the property items are registered once on connect and unregistered once on disconnect.
		/// </summary>
		private bool blnConnectStatus = false;
		
		/// <summary>
		/// Handles start at 0 and are filled through the ref argument of
		/// fncRegisterViewAtAppletItem; the unregister methods pass them back unchanged.
		/// </summary>
		private int intMyViewHandle = 0;
		private int intMyItemValueHandle = 0;
		private int intMyItemStatusHandle = 0;
		private int intMyConnectHandle = 0;
		private int intMyItemUnitHandle = 0;
		private int intMyItemMinHandle = 0;
		private int intMyItemMaxHandle = 0;
		private int intMyItemLoLimHandle = 0;
		private int intMyItemLoLoLimHandle = 0;
		private int intMyItemHiLimHandle = 0;
		private int intMyItemHiHiLimHandle = 0;

		/// <summary>
		/// Bar graph control, set through SetControlRef. Nearly every method dereferences it, so it
		/// must be set before registration starts.
		/// </summary>
		private DTGBarGraph objControl = null;
		/// <summary>
		/// Applet item manager stored by RegisterControlItem. Every registration, unregistration
		/// and value read goes through it.
		/// </summary>
		internal IAppletItemManager objMyAppletRef = null;
		/// <summary>
		/// Shared out-target for the number parsing in the limit registration methods; it only
		/// holds the last parsed value.
		/// </summary>
		private double dblResultInfo = 0;

		public ClsDTGBarGraph()
		{		
		}
		
		/// <summary>
		/// Registers the main object value and the private connect item. It then checks that the
		/// object is an integer type (INT8, INT16, INT32 or INT64) whose format is neither BIN nor
		/// DATE_AND_TIME; only then does the control get register status true and the method return
		/// E_OK.
		/// </summary>
		private GeneralCodes RegisterItemValue()
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			string              sTag               = System.String.Empty;
			DataTypeId          enmDataTypeId      = DataTypeId.a_E_ENUM ;
			int                 intBinLength       = 0;
			FormatId            enmFormatId        = FormatId.INVALID_FORMAT ;
			string              sFormatString      = System.String.Empty;
			string              sErrorString       = System.String.Empty;
			string []           aStringRangeInfo   = new string [0];
			string              sLabel             = System.String.Empty;
			int                 intObjNameHandle   = 0;
			bool                blnObjNameIsRegistered = false;
			
			enmRetState = GeneralCodes.E_FAIL;

			try
			{	
				// A cycle time of zero or less means no update rate, so nothing is registered.
				if (objControl.CycleTimeValue > 0)
				{	
					// Set as soon as the cycle time is positive, so the teardown below runs only
					// for a cycle time of zero or less.
					blnObjNameIsRegistered = true;
						
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameValue, true, intMyViewHandle, ref intMyItemValueHandle, USERHANDLE_VALUE, objControl.CycleTimeValue);
					// The connect item uses user handle 0 and cycle time 0. Its notifications are
					// recognised by handle, not by user handle.
					enmState |= objMyAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect" , false, intMyViewHandle, ref intMyConnectHandle, 0, 0);
					// RegisterProperties reads the connect handle, so it runs only when both
					// registrations succeeded. If the connect status is already 2, the property
					// items are registered right here.
					if (enmState == GeneralCodes.E_OK)
						RegisterProperties();
					// The lookup codes are OR-ed into the registration result and the combined
					// code is compared with E_OK, so an earlier registration failure also blocks
					// the success branch.
					enmState |= objDDM.GetEntryHandleByName("OBJECT", objControl.ObjectNameValue, out intObjNameHandle);
					enmState |= objDDM.GetObjectDataTypeInfo (intObjNameHandle, out sTag, out enmDataTypeId, out intBinLength, out enmFormatId, out sFormatString);
		
					if ( (enmState == GeneralCodes.E_OK) && (
									( (enmDataTypeId == DataTypeId.a_E_INT8 ) || (enmDataTypeId == DataTypeId.a_E_INT32 ) ) || 
									( (enmDataTypeId == DataTypeId.a_E_INT16) || (enmDataTypeId == DataTypeId.a_E_INT64 ) ) 
								) 
						  && ((enmFormatId!= FormatId.BIN ) 
						  && !( enmFormatId == FormatId.DATE_AND_TIME )) )
					{
						
						blnObjNameIsRegistered = true;
						if(objControl.InvokeRequired)
						{
							// BeginInvoke runs the update on the control's thread and EndInvoke
							// waits for it, so the status is set before this method returns.
							System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetRegisterStatus(objControl.UpdateRegisterStatus), new Object[]{true}); // call UpdataRegisterStatus
							objControl.EndInvoke(myResult);
						}
						else
							objControl.UpdateRegisterStatus(true);

						enmRetState = GeneralCodes.E_OK;
					}
				}
				
				if (!blnObjNameIsRegistered)
				{
					UnRegisterControlItem();
				}
				else
				{
					System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameValue is registered successfuly");
				}
				return enmRetState;
			}  
			catch (System.NullReferenceException nullException)
			{
				// A null reference, such as the control, manager or dictionary not being set,
				// undoes all registrations and is logged with its stack trace.
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
			}
		}

		/// <summary>
		/// Registers the unit object and keeps it only if its format is ENUM or ENUM2; otherwise
		/// the item is unregistered again. If registration fails, ObjectNameUnit is taken as the
		/// unit text itself and shown directly; for example, a name "mm" that is no object displays
		/// "mm".
		/// </summary>
		private GeneralCodes RegisterItemUnit(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			string              sTag               = System.String.Empty;
			DataTypeId          enmDataTypeId      = DataTypeId.a_E_ENUM;
			int                 intBinLength       = 0;
			FormatId            enmFormatIdLocal   = FormatId.INVALID_FORMAT ;
			string              sFormatString      = System.String.Empty;
			Flags               enmFlags           = Flags.MEM_RAM ;
			double              dblUpPerf          = 0;
			double              dblDownPerf        = 0;
			string              sPerfLimitText     = System.String.Empty;
			string []           aStringRangeInfo   = new string [0];
			string              sTr91Label         = System.String.Empty;
			int                 intObjNameHandle   = 0;

			enmRetState = GeneralCodes.E_FAIL;

			try
			{	
				// A zero cycle time leaves the unit unregistered and the control unchanged.
				if (cycleTime != 0)
				{
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameUnit, true, intMyViewHandle, ref intMyItemUnitHandle, USERHANDLE_UNIT, cycleTime);

					if (enmState == GeneralCodes.E_OK)
					{
						// This lookup's result is not combined, so a failed lookup shows up
						// through GetObjectDataTypeInfo instead.
						objDDM.GetEntryHandleByName ("OBJECT", objControl.ObjectNameUnit, out intObjNameHandle);
						enmState |= objDDM.GetObjectDataTypeInfo (intObjNameHandle, out sTag, out enmDataTypeId, out intBinLength, out enmFormatIdLocal, out sFormatString);
						enmState |= objDDM.GetObjectDataRest(intObjNameHandle, out enmFlags, out dblUpPerf, out dblDownPerf, out sPerfLimitText, out aStringRangeInfo, out sTr91Label);
						// Stored before the format check. NotifyChanged reads it to decide whether
						// a unit value is an enumeration index.
						enmFormatId = enmFormatIdLocal;
						// GetObjectDataRest only has to succeed; its range and label outputs are
						// not used further.
						if ((enmState != GeneralCodes.E_OK) || ((enmFormatIdLocal != FormatId.ENUM2) && (enmFormatIdLocal != FormatId.ENUM)))
						{
							UnRegisterItemUnit();
							return enmRetState;
						}

						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameUnit is registered successfuly");
					}
					else
					{
						if(objControl.InvokeRequired)
						{
							System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateUnit), new Object[]{objControl.ObjectNameUnit}); // call UpdateUnit
							objControl.EndInvoke(myResult);
						}
						else
							objControl.UpdateUnit(objControl.ObjectNameUnit);
						UnRegisterItemUnit();
						return enmRetState;
					}
				}
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
			}
		}
		/// <summary>
		/// Registers the minimum item. On success the object must pass CheckFormatLim; otherwise
		/// the control's minimum is cleared and the item unregistered. If registration fails,
		/// ObjectNameMin is parsed as a literal en-US number and shown in the current culture; for
		/// example, "12.5" with country code 1031 becomes "12,5". Text that is not a number clears
		/// the minimum.
		/// </summary>
		private GeneralCodes RegisterItemMin(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			
			enmRetState = GeneralCodes.E_FAIL;

			string   sMinValue = System.String.Empty;
			try
			{	
				if (cycleTime != 0)
				{	
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMin, true, intMyViewHandle, ref intMyItemMinHandle, USERHANDLE_MIN, cycleTime);

					if (enmState == GeneralCodes.E_OK)
					{
						if (!CheckFormatLim(objControl.ObjectNameMin))
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new Object[]{""}); // call UpdateDevMinValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateDevMinValue("");

							UnRegisterItemMin();
							return enmRetState;
						}
						
						enmRetState = GeneralCodes.E_OK;
						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameMin is registered successfuly");
					}
					else
					{
						// NumberStyles.Any also accepts thousands separators, currency symbols and
						// parentheses, so "(5)" parses as -5.
						if (double.TryParse(objControl.ObjectNameMin, NumberStyles.Any, objEngCulture.NumberFormat,out dblResultInfo))
						{
							sMinValue = dblResultInfo.ToString(objCurrentCultureInfo);
							// The control is only updated when the formatted text differs, which
							// saves a cross-thread call.
							if (!sMinValue.Equals(objControl.DevMinValue))
							{
								if(objControl.InvokeRequired)
								{
									System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new Object[]{sMinValue}); // call UpdateDevMinValue
									objControl.EndInvoke(myResult);
								}
								else
									objControl.UpdateDevMinValue(sMinValue);
							}
							enmRetState = GeneralCodes.E_OK;  //just to avoid the error message from DTM500
						}
						else
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new Object[]{""}); // call UpdateDevMinValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateDevMinValue("");
							UnRegisterItemMin();
						}
					}
				}
			    
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
			}
		}
		/// <summary>
		/// Same steps as RegisterItemMin, for the maximum item with USERHANDLE_MAX and the
		/// control's DevMaxValue; a literal such as "100" becomes a fixed maximum.
		/// </summary>
		private GeneralCodes RegisterItemMax(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			
			string   sMaxValue = System.String.Empty;
			
			enmRetState = GeneralCodes.E_FAIL;

			try
			{	
				if (cycleTime != 0)
				{	
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMax, true, intMyViewHandle, ref intMyItemMaxHandle, USERHANDLE_MAX, cycleTime);
					
					if (enmState == GeneralCodes.E_OK)
					{
						if (!CheckFormatLim(objControl.ObjectNameMax))
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new Object[]{""}); // call UpdateDevMaxValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateDevMaxValue("");
							UnRegisterItemMax();
							return enmRetState;
						}

						enmRetState = GeneralCodes.E_OK;
						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameMax is registered successfuly");
					}
					else
					{
						if (double.TryParse(objControl.ObjectNameMax, System.Globalization.NumberStyles.Any, objEngCulture.NumberFormat,out dblResultInfo))
						{
							sMaxValue = dblResultInfo.ToString(objCurrentCultureInfo);
							if (!sMaxValue.Equals(objControl.DevMaxValue))
							{
								if(objControl.InvokeRequired)
								{
									System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new Object[]{sMaxValue}); // call UpdateDevMaxValue
									objControl.EndInvoke(myResult);
								}
								else
									objControl.UpdateDevMaxValue(sMaxValue);
							}
							enmRetState = GeneralCodes.E_OK;   //just to avoid the error message from DTM500
						}
						else
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new Object[]{""}); // call UpdateDevMaxValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateDevMaxValue("");
							UnRegisterItemMax();
						}
					}
				}
			    
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
			}
		}
		/// <summary>
		/// Same steps as RegisterItemMin, for the low limit with USERHANDLE_LO and the control's
		/// LoValue.
		/// </summary>
		private GeneralCodes RegisterItemLoLim(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			
			string   sLoLimValue = System.String.Empty;

			enmRetState = GeneralCodes.E_FAIL;
			
			try
			{	
				if (cycleTime != 0)
				{	
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLim, true, intMyViewHandle, ref intMyItemLoLimHandle, USERHANDLE_LO, cycleTime);
					
					if (enmState == GeneralCodes.E_OK)
					{
						if (!CheckFormatLim(objControl.ObjectNameLoLim))
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new Object[]{""}); // call UpdateLoValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateLoValue("");
							UnRegisterItemLoLim();
							return enmRetState;
						}

						enmRetState = GeneralCodes.E_OK;
						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameLoLim is registered successfuly");
					}
					else
					{
						if (double.TryParse(objControl.ObjectNameLoLim, System.Globalization.NumberStyles.Any, objEngCulture.NumberFormat,out dblResultInfo))
						{
							sLoLimValue = dblResultInfo.ToString(objCurrentCultureInfo);
							if (!sLoLimValue.Equals(objControl.LoValue))
							{
								if(objControl.InvokeRequired)
								{
									System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new Object[]{sLoLimValue}); // call UpdateLoValue
									objControl.EndInvoke(myResult);
								}
								else
									objControl.UpdateLoValue(sLoLimValue);
							}
							enmRetState = GeneralCodes.E_OK; //just to avoid the error message from DTM500
						}
						else
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new Object[]{""}); // call UpdateLoValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateLoValue("");
							UnRegisterItemLoLim();
						}
					}
				}
			    
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
			}
		}

		/// <summary>
		/// Same steps as RegisterItemMin, for the low-low limit with USERHANDLE_LOLO and the
		/// control's LoLoValue.
		/// </summary>
		private GeneralCodes RegisterItemLoLoLim(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			
			string   sLoLoLimValue = System.String.Empty;
			enmRetState = GeneralCodes.E_FAIL;
			try
			{	
				if (cycleTime != 0)
				{	
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLoLim, true, intMyViewHandle, ref intMyItemLoLoLimHandle, USERHANDLE_LOLO, cycleTime);
					
					if (enmState == GeneralCodes.E_OK)
					{
						if (!CheckFormatLim(objControl.ObjectNameLoLoLim))
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new Object[]{""}); // call UpdateLoLoValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateLoLoValue("");
							UnRegisterItemLoLoLim();
							return enmRetState;
						}

						enmRetState = GeneralCodes.E_OK;
						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameLoLoLim is registered successfuly");
					}
					else
					{
						if (double.TryParse(objControl.ObjectNameLoLoLim, System.Globalization.NumberStyles.Any, objEngCulture.NumberFormat,out dblResultInfo))
						{
							sLoLoLimValue = dblResultInfo.ToString(objCurrentCultureInfo);
							if (!sLoLoLimValue.Equals(objControl.LoLoValue))
							{
								if(objControl.InvokeRequired)
								{
									System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new Object[]{sLoLoLimValue}); // call UpdateLoLoValue
									objControl.EndInvoke(myResult);
								}
								else
									objControl.UpdateLoLoValue(sLoLoLimValue);
							}
						}
						else
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new Object[]{""}); // call UpdateLoLoValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateLoLoValue("");
							UnRegisterItemLoLoLim();
						}
					}
				}
			    
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
			}
		}

		/// <summary>
		/// Same steps as RegisterItemMin, for the high limit with USERHANDLE_HI and the control's
		/// HiValue.
		/// </summary>
		private GeneralCodes RegisterItemHiLim(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			
			string   sHiLimValue = System.String.Empty;
			
			enmRetState = GeneralCodes.E_FAIL;

			try
			{	
				if (cycleTime != 0)
				{	
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiLim, true, intMyViewHandle, ref intMyItemHiLimHandle, USERHANDLE_HI, cycleTime);
					if (enmState == GeneralCodes.E_OK)
					{
						if (!CheckFormatLim(objControl.ObjectNameHiLim))
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new Object[]{""}); // call UpdateHiValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateHiValue("");
							UnRegisterItemHiLim();
							return enmRetState;
						}
						
						enmRetState = GeneralCodes.E_OK;
						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameHiLim is registered successfuly");
					}
					else
					{
						if (double.TryParse(objControl.ObjectNameHiLim, System.Globalization.NumberStyles.Any, objEngCulture.NumberFormat,out dblResultInfo))
						{
							sHiLimValue = dblResultInfo.ToString(objCurrentCultureInfo);
							if (!sHiLimValue.Equals(objControl.HiValue))
							{
								if(objControl.InvokeRequired)
								{
									System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new Object[]{sHiLimValue}); // call UpdateHiValue
									objControl.EndInvoke(myResult);
								}
								else
									objControl.UpdateHiValue(sHiLimValue);
							}
							enmRetState = GeneralCodes.E_OK;   //just to avoid the error message from DTM500
						}
						else
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new Object[]{""}); // call UpdateHiValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateHiValue("");
							UnRegisterItemHiLim();
						}
					}
				}
			    
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return GeneralCodes.E_FAIL;
				}
		}
		/// <summary>
		/// Same steps as RegisterItemMin, for the high-high limit with USERHANDLE_HIHI and the
		/// control's HiHiValue.
		/// </summary>
		private GeneralCodes RegisterItemHiHiLim(short cycleTime)
		{
			GeneralCodes        enmRetState        = GeneralCodes.E_FAIL;
			GeneralCodes        enmState           = GeneralCodes.E_OK;
			
			string   sHiHiLimValue = System.String.Empty;

			enmRetState = GeneralCodes.E_FAIL;
						
			try
			{	
				if (cycleTime != 0)
				{	
					enmState = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiHiLim, true, intMyViewHandle, ref intMyItemHiHiLimHandle, USERHANDLE_HIHI, cycleTime);
					
					if (enmState == GeneralCodes.E_OK)
					{
						if (!CheckFormatLim(objControl.ObjectNameHiHiLim))
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new Object[]{""}); // call UpdateHiHiValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateHiHiValue("");
							UnRegisterItemHiHiLim();
							return enmRetState;
						}

						enmRetState = GeneralCodes.E_OK;
						System.Diagnostics.Trace.WriteLine("ClsDTGBarGraph ObjectNameHiHiLim is registered successfuly");
					}
					else
					{
						if (double.TryParse(objControl.ObjectNameHiHiLim, System.Globalization.NumberStyles.Any, objEngCulture.NumberFormat,out dblResultInfo))
						{
							sHiHiLimValue = dblResultInfo.ToString(objCurrentCultureInfo);
							if (!sHiHiLimValue.Equals(objControl.HiHiValue))
							{
								if(objControl.InvokeRequired)
								{
									System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new Object[]{sHiHiLimValue}); // call UpdateHiHiValue
									objControl.EndInvoke(myResult);
								}
								else
									objControl.UpdateHiHiValue(sHiHiLimValue);
							}
							enmRetState = GeneralCodes.E_OK;   //just to avoid the error message from DTM500
						}
						else
						{
							if(objControl.InvokeRequired)
							{
								System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new Object[]{""}); // call UpdateHiHiValue
								objControl.EndInvoke(myResult);
							}
							else
								objControl.UpdateHiHiValue("");
							UnRegisterItemHiHiLim();
						}
					}
				}
			    
				return enmRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				UnRegisterControlItem();
				// Only the exception message is logged here, without the stack trace.
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message));
				return GeneralCodes.E_FAIL;
			}
		}

		/// <summary>
		/// Unregisters the main value item and sets the control's register status to false on its
		/// thread. The manager's result code is returned as it came back.
		/// </summary>
		private GeneralCodes UnRegisterItemValue()
		{
			GeneralCodes enmRetState = (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemValueHandle, true);
			
			if(objControl.InvokeRequired)
			{
				System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetRegisterStatus(objControl.UpdateRegisterStatus), new Object[]{false}); // call UpdataRegisterStatus
				objControl.EndInvoke(myResult);
			}
			else
				objControl.UpdateRegisterStatus(false);

			return enmRetState;
		}

		/// <summary>
		/// This and the other property unregister methods each pass the stored view handle and one
		/// item handle, and return the manager's code.
		/// </summary>
		private GeneralCodes UnRegisterItemUnit()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemUnitHandle, true);
		}

		private GeneralCodes UnRegisterItemMin()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemMinHandle, true);
		}

		private GeneralCodes UnRegisterItemMax()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemMaxHandle, true);
		}

		private GeneralCodes UnRegisterItemLoLim()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemLoLimHandle, true);
		}

		private GeneralCodes UnRegisterItemLoLoLim()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemLoLoLimHandle, true);
		}

		private GeneralCodes UnRegisterItemHiLim()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemHiLimHandle, true);
		}

		private GeneralCodes UnRegisterItemHiHiLim()
		{
			return (GeneralCodes) objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyItemHiHiLimHandle, true);
		}

		/// <summary>
		/// Returns true only when the object is found and is an integer type (INT8, INT16, INT32 or
		/// INT64) whose format is neither BIN nor DATE_AND_TIME, the same rule as for the main
		/// value. Any lookup failure gives false; an INT16 with BIN format, for example, is
		/// rejected.
		/// </summary>
		private bool CheckFormatLim(string sObjectName)
		{			
			bool       blnRetState      = false;
			GeneralCodes enmState           = GeneralCodes.E_OK;
			string     sTag             = System.String.Empty;
			DataTypeId enmDataTypeId    = DataTypeId.a_E_INT32;
			int        intBinLength     = 0;
			FormatId   enmFormatIdLocal = FormatId.INVALID_FORMAT ;
			string     sFormatString    = System.String.Empty;
			int        intObjNameHandle = 0;

			try
			{
				enmState  = objDDM.GetEntryHandleByName("OBJECT", sObjectName, out intObjNameHandle);
				enmState |= objDDM.GetObjectDataTypeInfo (intObjNameHandle, out sTag, out enmDataTypeId, out intBinLength, out enmFormatIdLocal, out sFormatString);
				if (enmState == GeneralCodes.E_OK)
				{	
					if ( ( ( (enmDataTypeId == DataTypeId.a_E_INT8 ) || (enmDataTypeId == DataTypeId.a_E_INT32 ) ) || 
									( (enmDataTypeId == DataTypeId.a_E_INT16) || (enmDataTypeId == DataTypeId.a_E_INT64 ) ) 
								) 
						  && ((enmFormatIdLocal != FormatId.BIN ) 
						  && !( enmFormatIdLocal == FormatId.DATE_AND_TIME )) )
					{
						blnRetState = true;
					}
				}

				return blnRetState;
			}
			catch (System.NullReferenceException nullException)
			{
				// A null reference here tears down every registration before returning false.
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return false;
			}
		}

		/// <summary>
		/// Reads the CountryCode item once and builds the display culture from it, giving the
		/// control its own CultureInfo when a control is set. On any failure the previous culture
		/// (en-US by default) stays and only a debug message is written.
		/// </summary>
		private GeneralCodes RegisterForCultureInfo()
		{
			GeneralCodes enmRetCode = GeneralCodes.E_FAIL;
			
			enmRetCode = objMyAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
			
			if (enmRetCode == GeneralCodes.E_OK)
			{
				enmRetCode = objMyAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
		
				if (enmRetCode == GeneralCodes.E_OK)
				{
					// The code is used as a Windows LCID; for example, 1031 gives German
					// formatting with a comma as decimal separator.
					objCurrentCultureInfo = new CultureInfo(intCountryCode);

					if (objControl != null )
						objControl.objCurrentCulInfo = new CultureInfo(intCountryCode);
					DTGBarGraph.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.DEBUG, "Registeration to CountryCode-appletItem done");
				}
				else
					DTGBarGraph.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.DEBUG, "Error in getting value from CountryCode-appletItem.");
			}
			else
				DTGBarGraph.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.DEBUG, "Error in Registering to CountryCode-appletItem.");

			return enmRetCode;
		}

		
		/// <summary>
		/// Must run first: it stores the manager that SetAppletItemManagRef and every registration
		/// use. It then registers this object as a view, which lets the manager call back into
		/// IView.
		/// </summary>
		internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
		{
			objMyAppletRef = clsAppletItemManager;
			return objMyAppletRef.fncRegisterView((IView)this);
			
		}

		/// <summary>
		/// Unregisters the seven property items, then the value item (which also clears the
		/// control's register status), then the connect item. Individual results are ignored and
		/// E_OK is always returned.
		/// </summary>
		internal GeneralCodes UnRegisterControlItem()
		{
			UnRegisterItemUnit();
			UnRegisterItemMin();
			UnRegisterItemMax();
			UnRegisterItemLoLim();
			UnRegisterItemLoLoLim();
			UnRegisterItemHiLim();
			UnRegisterItemHiHiLim();
			UnRegisterItemValue();
			objMyAppletRef.fncUnRegisterViewAtAppletItem((object)intMyViewHandle, intMyConnectHandle, false);
			// The view itself is unregistered last, after all of its items.
			objMyAppletRef.fncUnRegisterView((IView)this);
			return GeneralCodes.E_OK;
		}

		/// <summary>
		/// Reads the connect item and acts only on transitions tracked by blnConnectStatus. The
		/// value 2 while disconnected registers the seven property items, and 0 while connected
		/// unregisters them; other values, or a repeated 2 or 0, do nothing. With a cycle time of
		/// zero or less it returns E_OK without reading anything.
		/// </summary>
		private GeneralCodes RegisterProperties()
		{	
			int	     intConnectStatus = 0;
			GeneralCodes  enmRerCode = GeneralCodes.E_FAIL;

			if (objControl.CycleTimeValue > 0)
			{
				intConnectStatus = 0;
				enmRerCode = objMyAppletRef.GetUIntValue(intMyConnectHandle, ref intConnectStatus);
			
				if (enmRerCode == GeneralCodes.E_OK)
				{
					if((intConnectStatus == 2) && (!blnConnectStatus))
					{
						// Set before the registrations, so a repeated 2 is ignored even if some of
						// them fail.
						blnConnectStatus = true;
						
						// Each call overwrites enmRerCode, so the result reflects only
						// RegisterItemMin. Every item is tried regardless of earlier failures.
						enmRerCode = RegisterItemMax((short)objControl.CycleTimeValue);
						enmRerCode = RegisterItemUnit((short)objControl.CycleTimeValue);
						enmRerCode = RegisterItemLoLim((short)objControl.CycleTimeValue);
						enmRerCode = RegisterItemLoLoLim((short)objControl.CycleTimeValue);
						enmRerCode = RegisterItemHiLim((short)objControl.CycleTimeValue);
						enmRerCode = RegisterItemHiHiLim((short)objControl.CycleTimeValue);
						enmRerCode = RegisterItemMin((short)objControl.CycleTimeValue);
						
					}
					else if((intConnectStatus == 0) && (blnConnectStatus))
					{
						// The main value item stays registered on disconnect; only the property
						// items are dropped.
						blnConnectStatus = false;

						enmRerCode = UnRegisterItemUnit();
						enmRerCode = UnRegisterItemMin();
						enmRerCode = UnRegisterItemMax();
						enmRerCode = UnRegisterItemLoLim();
						enmRerCode = UnRegisterItemLoLoLim();
						enmRerCode = UnRegisterItemHiLim();
						enmRerCode = UnRegisterItemHiHiLim();
						
					}
				}
				return enmRerCode;
			}
			return GeneralCodes.E_OK;
		}

		/// <summary>
		/// Write-only. The control must be set before RegisterControlItem, because
		/// SetAppletItemManagRef already calls into it.
		/// </summary>
		internal DTGBarGraph SetControlRef
		{
			set
			{
				objControl = value;
			}
		}
		/// <summary>
		/// Destroy, Hide and Show do nothing here; registrations are only released through
		/// UnRegisterControlItem.
		/// </summary>
		ViewResult IView.Destroy()
		{
			return ViewResult.VIEW_R_OK;
		}

		ViewResult IView.Hide()
		{
			return  ViewResult.VIEW_R_OK;
		}

		/// <summary>
		/// Single callback for all registered items. Each case reads its item as text, converts it,
		/// and updates the control only when the text differs from what the control shows. Returns
		/// VIEW_R_OK unless a null reference occurs, which tears everything down and returns
		/// VIEW_R_FAIL.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle , bool bShadowValue , int lStateInfo , int lUserlong )
		{
			GeneralCodes     enmRetState     = GeneralCodes.E_OK;

			string           sValue          = System.String.Empty;

			string           sTag            = System.String.Empty;
			DataTypeId       enmDataTypeId   = DataTypeId.a_E_BA8;
			int              intBinLength    = 0;
			FormatId         enmFormatIdLocal = FormatId.INVALID_FORMAT ;
			string           sFormatString   = System.String.Empty;


			int intObjNameHandle = 0;
			int intEnumHandle = 0;
			string sEnumerationName = System.String.Empty;
			System.Collections.Generic.Dictionary<int, string> enumString = null;
		
			try
			{
				// Checked first because the connect item is registered with user handle 0 and must
				// not reach the switch. Other items are handled only when bShadowValue is true.
				if (lAppletItemHandle == intMyConnectHandle)
					RegisterProperties();
				else if (bShadowValue)
				{					
					switch (lUserlong)
					{
						case USERHANDLE_VALUE:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemValueHandle, ref sValue, true);
							double resultInfoValue = 0;
							
							// Parsing uses the thread's current culture. Text that does not parse,
							// such as an empty string, is shown as "-/-".
							if (!(double.TryParse(sValue, out resultInfoValue)))
							{
								sValue = "-/-";
							}
							
							// A value that parses to NaN is also shown as "-/-".
							if (double.IsNaN(resultInfoValue))
							{
								sValue = "-/-";
							}

							// A failed read leaves the control unchanged, even if sValue was
							// already set to "-/-".
							if (enmRetState == GeneralCodes.E_OK)
							{
								// The text sent to the control is the fetched device value, and it
								// is compared with the control's Value before updating.
								string sObjValue = sValue;
								if (!sObjValue.Equals(objControl.Value))
								{	
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateValue), new Object[]{sObjValue}); // call UpdateValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateValue(sObjValue);
								}
							}
							break;

						case USERHANDLE_UNIT:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemUnitHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								// ENUM is recorded by RegisterItemUnit; ENUM2 and every other
								// format take the plain-text branch below.
								if (enmFormatId == FormatId.ENUM)
								{
									enmRetState = objDDM.GetEntryHandleByName("OBJECT", objControl.ObjectNameUnit, out intObjNameHandle);
									enmRetState |= objDDM.GetObjectDataTypeInfo (intObjNameHandle, out sTag, out enmDataTypeId, out intBinLength, out enmFormatIdLocal, out sFormatString);
									// The enumeration is looked up under the unit object's format
									// string as an ENUMERATION entry.
									enmRetState |= objDDM.GetEntryHandleByName("ENUMERATION", sFormatString, out intEnumHandle);
									sEnumerationName = objControl.ObjectNameUnit;
									enmRetState |= objDDM.GetEnumerationData(intEnumHandle, out sEnumerationName, out enumString);
									
									if (enmRetState == GeneralCodes.E_OK)
									{
										int intSeleEnumVal = 0;
										// The value is an index, so "3" selects enumString[3].
										// Text that does not parse becomes index 0, and an index
										// missing from the table leaves the raw text.
										int.TryParse(sValue, NumberStyles.Any, objCurrentCultureInfo, out intSeleEnumVal);
										if (enumString.ContainsKey(intSeleEnumVal))
											sValue = enumString[intSeleEnumVal];
										if (!sValue.Equals(objControl.Unit))
										{	
											if(objControl.InvokeRequired)
											{
												System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateUnit), new Object[]{sValue}); // call UpdateUnit
												objControl.EndInvoke(myResult);
											}
											else
												objControl.UpdateUnit(sValue);
										}
									}
								}
								else
								{
									// Trailing NUL characters are trimmed from the text passed to
									// the control.
									if (!sValue.Equals(objControl.Unit))
									{	
										if(objControl.InvokeRequired)
										{
											System.IAsyncResult myResult  = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateUnit), new Object[]{sValue.TrimEnd('\0')}); // call UpdateUnit
											objControl.EndInvoke(myResult);
										}
										else
											objControl.UpdateUnit(sValue.TrimEnd('\0'));
									}
								}
							}

							break;

						case USERHANDLE_MIN:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemMinHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								// The converted text, not the raw device string, is compared and
								// displayed. The max and four limit cases below follow the same
								// pattern with their own handle and control property.
								string objMinValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, sValue, 0);
								if( !objMinValue.Equals(objControl.DevMinValue))
								{
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new Object[]{objMinValue}); // call UpdateDevMinValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateDevMinValue(objMinValue);
								}
							}

							break;

						case USERHANDLE_MAX:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemMaxHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								string objMaxValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, sValue, 0);
								if( !objMaxValue.Equals(objControl.DevMaxValue))
								{	
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new Object[]{objMaxValue}); // call UpdateDevMaxValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateDevMaxValue(objMaxValue);
								}
							}

							break;

						case USERHANDLE_LOLO:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemLoLoLimHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								string objLoLoValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, sValue, 0);
								if( !objLoLoValue.Equals(objControl.LoLoValue))
								{	
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new Object[]{objLoLoValue}); // call UpdateLoLoValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateLoLoValue(objLoLoValue);
								}
							}

							break;

						case USERHANDLE_LO:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemLoLimHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								string objLoValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, sValue, 0);
								if( !objLoValue.Equals(objControl.LoValue))
								{
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new Object[]{objLoValue}); // call UpdateLoValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateLoValue(objLoValue);
								}
							}

							break;

						case USERHANDLE_HI:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemHiLimHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								string objHiValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, sValue, 0);
								if( !objHiValue.Equals(objControl.HiValue))
								{
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new Object[]{objHiValue}); // call UpdateHiValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateHiValue(objHiValue);
								}
							}

							break;

						case USERHANDLE_HIHI:
							enmRetState = objMyAppletRef.fncGetAsString(intMyItemHiHiLimHandle, ref sValue, true);
							if (enmRetState == GeneralCodes.E_OK)
							{
								string objHiHiValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, sValue, 0);
								if( !objHiHiValue.Equals(objControl.HiHiValue))
								{	
									if(objControl.InvokeRequired)
									{
										System.IAsyncResult myResult = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new Object[]{objHiHiValue}); // call UpdateHiHiValue
										objControl.EndInvoke(myResult);
									}
									else
										objControl.UpdateHiHiValue(objHiHiValue);
								}
							}

							break;
						default:
							break;
					}
				}
				
				return ViewResult.VIEW_R_OK;
			}
			catch (System.NullReferenceException nullException)
			{
				// Same teardown as in the registration methods; the host sees VIEW_R_FAIL.
				UnRegisterControlItem();
				DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, (nullException.Message + nullException.StackTrace));
				return ViewResult.VIEW_R_FAIL;
			}
		}

		/// <summary>
		/// Called back by the manager after RegisterControlItem. It reads the manager from
		/// objMyAppletRef, so that field must already be set; the clsAppletItemManager argument is
		/// not read. The view handle stored here goes into every item registration, so it must be
		/// set before RegisterItemValue. Returns VIEW_R_OK even when the culture or value
		/// registration fails.
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle , IAppletItemManager clsAppletItemManager  )
		{	
			ViewResult enmRetState = ViewResult.VIEW_R_FAIL;

			objDDM = objMyAppletRef.DDManagInst;
			intMyViewHandle = lViewHandle;

			// The culture is loaded before the value is registered, so literal limits parsed
			// during a registration triggered from there already use the applet's culture.
			enmRetState = (ViewResult)RegisterForCultureInfo();
			if (enmRetState != ViewResult.VIEW_R_OK)
				System.Diagnostics.Trace.WriteLine("RegisterForCultureInfo failed");

			RegisterItemValue();

			return ViewResult.VIEW_R_OK;
		}

		ViewResult IView.Show()
		{
			return  ViewResult.VIEW_R_OK;
		}

	}
}
