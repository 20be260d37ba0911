using System;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace QUADAZO.Src
{
	/// <summary>
	/// This class contains the private internal methods that knows about the svd objects. This class has also 
	/// utility method for copying strings, checking validity, online comparision of parameterize and identify 
	/// tab data.
	/// </summary>
	public sealed class MethodHelper
	{
        /// <summary>
        /// Name of the Component
        /// </summary>
		private const string COMPONENT_NAME = "MethodHelper";

        /// <summary>
        /// Locked the constructor so that the creation of the instance will be restricted
        /// </summary>
        /// 
        private MethodHelper()
        { 
        
        }

		/// <summary>
		/// This method copies the data from Tag name svd obj. to 
        /// TagName applet item that is used in the FRAME.
		/// </summary>
        /// <param name="lStateInfo">Status Information such as SaveState or Disconnect</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        /// <param name="clsAppletItemManager">Applet Item Manager</param>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, 
            IAppletItemManager clsAppletItemManager)
        {
            //DTG wants Saveto and disconnect to be internal computation.. Hence blocked...
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(
                        dtgItems.GetItemByName("tag").ItemHandle,
                        dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, objCurrentCulture, clsAppletItemManager);
        }

		/// <summary>
		/// This method copies the data from TagName applet item 
        /// used in the FRAME to Tag name svd obj.
		/// </summary>
        /// <param name="lStateInfo">Status Information such as SaveState or Disconnect</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        /// <param name="clsAppletItemManager">Applet Item Manager</param>
		public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
		{
			//DTG wants Save to and disconnect to be internal computation.. Hence blocked...
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(
                        dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                        dtgItems.GetItemByName("tag").ItemHandle, true, true, objCurrentCulture, clsAppletItemManager);
		}

		/// <summary>
		/// This method copies the data from descriptor applet item 
        /// to Descriptor svd obj.
		/// </summary>
        /// <param name="lStateInfo">Status Information such as SaveState or Disconnect</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        /// <param name="clsAppletItemManager">Applet Item Manager</param>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
                                                        IAppletItemManager clsAppletItemManager)
		{
			//DTG wants Saveto and disconnect to be internal computation.. Hence blocked...
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(
                        dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                        dtgItems.GetItemByName("descriptor").ItemHandle, true, false, objCurrentCulture, clsAppletItemManager);
		}

		

		/// <summary>
		/// This method copies the data from Descriptor svd obj.
        /// to Descriptor Applet item used in the Frame.
		/// </summary>
        /// <param name="lStateInfo">Status Information such as SaveState or Disconnect</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        /// <param name="clsAppletItemManager">Applet Item Manager</param>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
		{
            //DTG wants Save to and disconnect to be internal computation.. Hence blocked...
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(
                        dtgItems.GetItemByName("descriptor").ItemHandle,
                        dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, objCurrentCulture, clsAppletItemManager);
		}

		/// <summary>
		/// This is the helper method for copying the data between strings and for syncing also.
		/// </summary>
		/// <param name="iResult">The handle whose value is copied</param>
		/// <param name="iSource">The handle that receives the copied value</param>
		/// <param name="bSync">Whether the transfer is involved in Sync or a simple copy</param>
        /// <param name="bTag">Is it a Tag or Descriptor</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        /// <param name="objAppletItemManager">Helper Object - Applet Item Manager</param>
		private static void CopyStringsBetweenAppletItems(int iResult, int iSource, bool bSync, bool bTag,
                                                    CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
		{
			// Data flows from iResult into iSource, whatever the parameter texts say. iSource is
			// read first as the baseline, iResult is read second, and only iSource is ever
			// written.
			try
			{
                string strInput = string.Empty;
                string strTemp = string.Empty;
                string strBase = string.Empty;
				// The same strInput variable is reused for both reads. Each read is stripped into
				// its own variable before the next call overwrites it.
				objAppletItemManager.fncGetAsString(iSource, ref strInput, false);
				// An empty or null read leaves strBase as string.Empty, so an empty source
				// compares like an all-blank one.
				if (strInput != null && strInput != string.Empty)
				{
					strBase = StripASCIIZeros(strInput);
				}
				objAppletItemManager.fncGetAsString(iResult,ref  strInput, false);
				if (strInput != null && strInput != string.Empty)
				{
					strTemp = StripASCIIZeros(strInput);
				}
				// Both sides are trimmed again, so values that differ only by leading or trailing
				// white space count as equal and cause no write. Nothing is written when the two
				// already match, which avoids a needless put on every call.
				if (strTemp.Trim() != strBase.Trim())
				{
					// Only the sync direction (frame item to device object) enforces the length
					// limit and upper case. The copy back to the frame keeps the text as read.
					if (bSync)
					{
						strTemp = ChopString(strTemp, bTag, objCurrentCulture);
					}
					// The put status is only logged, never returned. A rejected value leaves the
					// target unchanged, and the caller is not told.
					GeneralCodes enmStatus = objAppletItemManager.fncPutValueAsString(iSource, strTemp);
					_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "In CopyStringsBetweenAppletItems: " + enmStatus.ToString());
				}
			}
			catch (NullReferenceException objException)
			{
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Exception in CopyStringsBetweenAppletItems: " + objException.Message);
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Exception Trace: " + objException.StackTrace);
			}
			catch (IndexOutOfRangeException objException)
			{
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Exception in CopyStringsBetweenAppletItems: " + objException.Message);
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Exception Trace: " + objException.StackTrace);
			}
		}

		/// <summary>
		/// This method strips all the zeros in the input string.
		/// </summary>
        /// <param name="strData">Input string with allot of zeros in it</param>
        /// <returns>String data - formatted</returns>
		private static string StripASCIIZeros(string strData)
		{
			// Removes every NUL character and then trims white space at both ends. For example,
			// "FT101\0\0\0 " becomes "FT101".
			try
			{
                string strFormattedData = string.Empty;

                StringBuilder strTemp = new StringBuilder(strFormattedData);

				// Null or empty input returns string.Empty and never reaches the encoder.
				if (strData != null && strData != string.Empty)
				{
					char[] chrData = strData.ToCharArray();
					// ASCII encoding turns characters outside 0-127 into '?' rather than 0. Only
					// real NUL characters are therefore dropped, and other characters keep their
					// place.
					byte[] bytData = Encoding.ASCII.GetBytes(strData);
					for (int x = 0; x < chrData.Length; x++)
					{
                        // The byte array is indexed with the char index, which relies on ASCII
                        // producing one byte per character in this string.
                        if (bytData[x] != 0)
                            strTemp.Append(chrData[x]);
					}
					strFormattedData = strTemp.ToString();

					// Trimming happens after NUL removal, so blanks that were hidden behind NULs
					// are also removed.
					strFormattedData = strFormattedData.TrimStart().TrimEnd();
				}
				return strFormattedData;
			}
			catch (NullReferenceException objException)
			{
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                "Exception in StripZeros: " + objException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                        "Exception Trace: " + objException.StackTrace);
				// On failure the caller gets an empty string. In CopyStringsBetweenAppletItems
				// that empty value is then compared against the other side like any other value.
				return "";
			}
			catch (IndexOutOfRangeException objException)
			{
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info,
                            "Exception in StripZeros: " + objException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info,
                                            "Exception Trace: " + objException.StackTrace);
				return "";
			}
		}

		/// <summary>
		/// This method chops the input string to max. permissable length along with converting
		/// it to upper case.
		/// </summary>
		/// <param name="strBase">The input string that has to be chopped</param>
        /// <param name="bTag">Is it a Tag or Descriptor</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
		/// <returns>Output formatted string</returns>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
		{
			// Tags are cut to at most 8 characters and descriptors to at most 16, and both are
			// upper-cased with the given culture. For example, "flowmeter01" as a tag becomes
			// "FLOWMETE".
			if (bTag)
			{
				try
				{
					// Substring throws ArgumentOutOfRangeException when the text is shorter than
					// 8. The catch then upper-cases the text unchanged in length, for example
					// "ft12" becomes "FT12".
					strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
				}
				catch (ArgumentOutOfRangeException)
				{
					strBase = strBase.ToUpper(objCurrentCulture);
				}
			}
			else
			{
				try
				{
					// Same rule as for tags, with a limit of 16 characters for descriptors.
					strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
				}
				catch (ArgumentOutOfRangeException)
				{
					strBase = strBase.ToUpper(objCurrentCulture);
				}
			}
			return strBase;
		}

		/// <summary>
		/// This method finds out whether the user has violated the hardlimits or softlimits 
		/// of the Applet.
		/// </summary>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="strSVDObjectName">SVD Object Name</param>
		/// <param name="intCount">Current Status Information number</param>
		/// <param name="statusInfo">Input Status Information</param>
		/// <returns>Output Status Information</returns>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount,
                                                                            ref StatusInformation[] statusInfo)
		{
			// Returns true when the item does not exist, so an unknown name is never reported as
			// invalid.
			bool bStatus = true;

            DTGSVItem itemUnit = dtgItems.GetItemByName(strSVDObjectName);
			if (itemUnit != null)
			{
				// The current value is written back to the same item. The put result shows whether
				// the value passes the item's limits.
				object obj = dtgItems.GetItemCurrentValue(itemUnit);
				GeneralCodes result = dtgItems.PutItemValue(strSVDObjectName, obj);

                // On failure the entry at intCount is filled, but intCount is not advanced here
                // and is passed by value. The caller controls which slot the next entry uses.
                if (GeneralCodes.Success != result)
				{
                    bStatus = false;
					// statusInfo must have an element at intCount, or this throws
					// IndexOutOfRangeException.
					statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
					statusInfo[intCount].name = strSVDObjectName;
					statusInfo[intCount].index = intCount;
				}
			}

			return bStatus;
		}

		/// <summary>
		/// This method validates whether the data in the SVD objects mentioned during identify tab (block-wise)
		/// and the parameterize tab (block-wise). It uses the validate help method internally to find out the
        /// status information.
		/// </summary>
		/// <param name="objAppletItemManager">Applet Item Manager Helper Object</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
		/// <param name="enmDataTypeId">Enum which holds the type of the data to be registered</param>
		/// <param name="svdObject">SVD Obj to check for</param>
		/// <param name="bStatus">Status true or false</param>
		/// <param name="intCount">THe current number of innerexceptions happening through various ST's</param>
		/// <param name="statusInfo">The Status Information object - OUT</param>
        /// <param name="bIdentify">Whether identify or parameterize - IN</param>
		/// <param name="bRegistered">whether the svd objects are registered or not</param>
        public static void GetOnlineDiagnosis(IAppletItemManager objAppletItemManager, DTGSVItems dtgItems,
                                                CultureInfo objCurrentCulture, DataTypeId enmDataTypeId, 
                                                string svdObject, ref bool bStatus, ref StatusInformation[] statusInfo,
                                                ref int intCount, bool bIdentify, bool bRegistered)
        {
	        // To suport online parameterization we need to compare the values of the SVD objects in the device and in
            // the DTM.
	
            if(!bRegistered)
                if (dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SERVERITEM) == null)
                    return;


	        // Each branch that finds a mismatch fills statusInfo[intCount] and then advances
	        // intCount. The array needs a free slot for every object compared in one pass.
	        switch(enmDataTypeId)
	        {
               
		        case DataTypeId.UInt:
		        case DataTypeId.Int:
		        case DataTypeId.Float:
                case DataTypeId.UnitDouble:
                    //Mismatch for any DataTypes
                    double deviceVal = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                    double hostVal = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);
                    // double.Epsilon is the smallest positive double, so this counts any nonzero
                    // difference as a mismatch. For example, 1.5 and 1.5000001 differ.
                    bool bMisMatch = (Math.Abs(hostVal - deviceVal) > double.Epsilon);
                    // A NaN on either side suppresses the report, so an unread or invalid value
                    // never raises a mismatch.
                    if (bMisMatch && !double.IsNaN(hostVal) && !double.IsNaN(deviceVal))
					{
						bStatus = false;
						if(bIdentify)
							statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
						else 
							statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";

						statusInfo[intCount].name = svdObject;
						statusInfo[intCount].index = intCount;
						intCount++;
					}
			        break;
                // Plain strings are compared ordinally after trimming, which makes the comparison
                // case sensitive: "abc" and "ABC" mismatch.
                case DataTypeId.String:
                    string hostValString = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                    string deviceValString = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);

                    //Mismatch in case of Pascal and Asci will not match and giving false alarm..
                    if (String.CompareOrdinal(hostValString.Trim(),deviceValString.Trim()) != 0)
                    {
                        bStatus = false;
                        if (bIdentify)
                            statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                        else
                            statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";

                        statusInfo[intCount].name = svdObject;
                        statusInfo[intCount].index = intCount;
                        intCount++;
                    }

                    break;
		        // Pascal and ASCII strings are read through the applet item manager rather than as
		        // raw values. The false and true flags select the two copies that are compared.
		        case DataTypeId.PascalString: 
				case DataTypeId.AsciiString:
                    string strHostVal = string.Empty;
                    string strDevVal = string.Empty;

                    // GetItemByName must find the object here. It was registered above when
                    // bRegistered is false.
                    objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref strHostVal, false);
                    objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref strDevVal, true);
                    if (String.CompareOrdinal(strHostVal.Trim(),strDevVal.Trim()) != 0)
			        {
				        bStatus = false;

                        // The status entry and the counter step are handled by the shared helper
                        // for these two types.
                        CheckDataTypesPcAandOctets(bIdentify, statusInfo, ref intCount, svdObject);
                   }
					break;
				case DataTypeId.HartDate:
					// The date arrays start as null and are filled by fncGetHartDate. If both stay
					// null, CompareArrayData returns false and a mismatch is reported.
					int[] iHostVal = null;
					int[] iDevVal = null;
					
					objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref iHostVal, false);
					objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref iDevVal, true);					
						
				    if(!CompareArrayData(iHostVal, iDevVal))
					{
						bStatus = false;
						if(bIdentify)
							statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
						else 
							statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";

						statusInfo[intCount].name = svdObject;
						statusInfo[intCount].index = intCount;
						intCount++;
					}
					break;
		        // Other data types are neither compared nor reported, but temporary registration
		        // is still undone below.
		        default :
			        break;
		    }

	        // Undoes the temporary registration made at the top, so an object registered here does
	        // not stay registered after the check. This step is skipped when registration failed,
	        // because the method has already returned.
	        if(!bRegistered)
		        dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));

		}

		/// <summary>
		/// This method matches the input arrays to be matching on every part of the array one-by-one.
		/// </summary>
		/// <param name="arrBase">First array to match with</param>
		/// <param name="arrCmp">Second Array to match with</param>
		/// <returns>Success or Failure as true or false respectively.</returns>
		public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
		{
			// Two null arrays count as not equal. A date that cannot be read on either side is
			// therefore flagged.
			if(arrBase == null && arrCmp == null)
			{
				return false;
			}
			else if(arrBase == null || arrCmp == null || arrCmp.Length != arrBase.Length)
			{
				return false;
			}
			else
			{
				// Element-by-element check. The first differing position decides, for example
				// {1,2,3} against {1,2,4} returns false at index 2.
				for(int jj = 0; jj < arrCmp.Length; jj++)
				{
					if(arrBase != null && arrCmp[jj] != arrBase[jj])
					{
						return false;
					}
				}
				// Also reached when both arrays are empty.
				return true;
			}
		}

		/// <summary>
		/// This method prepares the messages for the data types that are PC and Octets.
		/// </summary>
        /// <param name="bIdentify">Whether identify or parameterize</param>
        /// <param name="statusInfo">Status Information</param>
        /// <param name="intCount">Current Status Information count</param>
        /// <param name="svdObject">SVD Obj for which the status of sync is checked.</param>
		public static void CheckDataTypesPcAandOctets(bool bIdentify, StatusInformation[] statusInfo, ref int intCount, 
                                                            string svdObject)
		{
			// Fills the slot at intCount and advances the caller's counter by one. statusInfo
			// needs room at that index.
			if(bIdentify)
				statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
			else 
				statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";

			statusInfo[intCount].name = svdObject;
			statusInfo[intCount].index = intCount;
			// The counter advances by exactly one per reported mismatch, so the next entry goes
			// into the next slot.
			intCount++;
		}

		/// <summary>
		/// This method registers the menus for the Applet.
		/// </summary>
		/// <param name="objMenuManager">Applet Menu Helper Object</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
		{
	        _objDebugger.DTGDebugMessage("jdoe start RegisterMenus alwaysview", Severity.Info, "!");

            // Each menu is registered with a fixed display type. The item names must match those
            // the frame uses when it enables or disables menus.
            objMenuManager.AddMenu("Connect", MenuType.Toolbar);
            objMenuManager.AddMenu("Disconnect", MenuType.MenuOnly);
            objMenuManager.AddMenu("Identification", MenuType.Hidden);
            objMenuManager.AddMenu("MainOperation", MenuType.Hidden);
            objMenuManager.AddMenu("About", MenuType.Hidden);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.Hidden);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.Hidden);
            objMenuManager.AddMenu("Print", MenuType.Hidden);
            objMenuManager.AddMenu("Parameterize", MenuType.Hidden);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.MenuOnly);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.MenuOnly);
            objMenuManager.AddMenu("SaveToDevice", MenuType.MenuOnly);
            objMenuManager.AddMenu("EasySetUp", MenuType.Hidden);
            objMenuManager.AddMenu("Diagnosis", MenuType.MenuOnly);
            objMenuManager.AddMenu("Operate", MenuType.MenuOnly);
            objMenuManager.AddMenu("Simulation", MenuType.MenuOnly);
            objMenuManager.AddMenu("Calibration", MenuType.MenuOnly);
            
			// Receives the handle of the registered view. It stays 0 if registration fails.
			int intEasySetUpViewHandle = 0;
			 // Register easy setup - setting always view
			GeneralCodes enmResult = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem( 
				"&&Menu_State&&EasySetUp", false, dtgItems.ViewHandle, ref intEasySetUpViewHandle, 0, 0);
			// The value 2.0 is written only when the view registration succeeded, because only
			// then is the handle valid.
			if (enmResult == GeneralCodes.Success)
				dtgItems.AppletItemManager.fncPutUIntValue(intEasySetUpViewHandle, 2.0);			
					
		}


        /// <summary>
        /// This method registers the private applet items that are needed for the applet.
        /// </summary>
        /// <param name="dtgItems">The DTG Information Items</param>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
     
            _objDebugger.DTGDebugMessage("jdoe start RegisterPRIV_AppletItem alwaysview", Severity.Info, "!");
            // Stays true only if every required item registers. A failed registration does not
            // stop the remaining registrations.
            bool bvalue = true;
            if (dtgItems.Register(DataTypeId.UInt, "&&private&&Connect", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register private applet item connect");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "&&private&&OperationState", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register private applet item Operation State");
                bvalue = false;
            }
            // Failures of this item, CommunicationActive and PRINT_FILE are logged only and do not
            // change the returned result.
            if (dtgItems.Register(DataTypeId.UInt, "&&Menu_State&&Connect", false, DTGSVItemType.SERVERITEM) == null)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                        "Failed to Register private applet item MenuStateConnect");


            if (dtgItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, 
                DTGSVItemType.SERVERITEM) == null)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                        "Failed to Register &&private&&CommunicationActive");

            if (dtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.SERVERITEM)
                == null)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                        "Failed to Register private applet item PrintFile");


            if (dtgItems.Register(DataTypeId.UInt, "&&private&&CountryCode", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                        "Failed to Register private applet item country code");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "&&private&&UserLevel", false,
                DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                        "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "&&private_Fdt&&Locked", false, DTGSVItemType.SERVERITEM) == null)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register private applet item FDT lock");

            if (dtgItems.Register(DataTypeId.String, "&&private_PM&&Descriptor", false, DTGSVItemType.SERVERITEM) == null ||
                dtgItems.Register(DataTypeId.PCA, "descriptor", false, DTGSVItemType.SERVERITEM) == null)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register Descriptor for Frame");

            // The frame-side tag item that UpdateSVDTag and UpdateAppletItemTagName copy to and
            // from. It must be registered before those calls.
            if (dtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false,
                                        DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                    "Failed to Register Tag name for Frame");
                bvalue = false;
            }
			_objDebugger.DTGDebugMessage("jdoe END RegisterPRIV_AppletItem alwaysview", Severity.Info, "!");
            return bvalue;
        }

		/// <summary>
		/// This method registers the SVD objects that are needed for identify tab.
		/// </summary>
        /// <param name="dtgItems">The DTG Information Items</param>
        public static bool RegisterIdentifySvdObjects(DTGSVItems dtgItems)
        {
            // Every failed registration below is logged, and the result becomes false, but
            // registration continues.
            bool bvalue = true;

            // Registering mfrId in Identify tab
	        if (dtgItems.Register(DataTypeId.UInt, "mfrId", true,DTGSVItemType.SERVERITEM) == null)
	        {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register mfrId");
                bvalue = false;
	        }

            if (dtgItems.Register(DataTypeId.UInt, "mfrDeviceType", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register mfrDeviceType");
                bvalue = false;
            }

            

            if (dtgItems.Register(DataTypeId.String, "DEVICE_ID_DISPLAY", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                "Failed to Register DEVICE_ID_DISPLAY");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "IdenPollAddr", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                        "Failed to Register IdenPollAddr");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "pollAddr", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                        "Failed to Register pollAddr");
                bvalue = false;
            }

            // The device-side tag, registered as a Pascal string. It is the other end of the tag
            // copy.
            if (dtgItems.Register(DataTypeId.PascalString, "tag", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                "Failed to Register Tag name for DTM");
                bvalue = false;
            }
            return bvalue;
        }

        

		/// <summary>
		/// This method registers the SVD objects that are needed for DTM alone.
		/// </summary>
        /// <param name="dtgItems">The DTG Information Items</param>
        public static bool RegisterDTMSvdobjects(DTGSVItems dtgItems)
        {
            // Returns false if any of the objects below fails to register. All registrations are
            // still attempted.
            bool bvalue = true;


            if (dtgItems.Register(DataTypeId.UInt, "svUnit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                    "Failed to register : svUnit");
                bvalue = false;
            }
            if (dtgItems.Register(DataTypeId.UInt, "transSpecRev", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register " + 
                                                            "transSpecRev");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "univCmdRev", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register " + 
                                                        "univCmdRev");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "IdenPollAddr", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, 
                                        "Failed to Register IdenPollAddr");
                bvalue = false;
            }


            // The tag is registered here as well as in RegisterIdentifySvdObjects, with a
            // different third argument.
            if (dtgItems.Register(DataTypeId.PascalString, "tag", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "tag");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "swWriteProtection", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                + "swWriteProtection");
                bvalue = false;
            }
            // Registered as HartDate, so GetOnlineDiagnosis compares it as an int array.
            if (dtgItems.Register(DataTypeId.HartDate, "deviceInstallDate", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                    + "deviceInstallDate");
                bvalue = false;
            }
            if (dtgItems.Register(DataTypeId.UInt, "finalAssyNumber", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "finalAssyNumber");
                bvalue = false;
            }
            if (dtgItems.Register(DataTypeId.UInt, "hardwareRevisionHART", 
                                        true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                                + "hardwareRevisionHART");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "softwareRevisionHART",
                                        true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "softwareRevisionHART");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "sensorSerialNumber",
                                                true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "sensorSerialNumber");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "temperature_Obj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "temperature_Obj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "totEnergyUnit.TOTDISPUNITS_code", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "totEnergyUnit.TOTDISPUNITS_code");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "aiSelection", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "aiSelection");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "burstUpTxSelection", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "burstUpTxSelection");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "totQmUnit.TOTDISPUNITS_code", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "totQmUnit.TOTDISPUNITS_code");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "totQvUnit.TOTDISPUNITS_code", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "totQvUnit.TOTDISPUNITS_code");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.UInt, "totQnUnit.TOTDISPUNITS_code", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "totQnUnit.TOTDISPUNITS_code");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "QmObj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "QmObj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "QvObj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "QvObj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "QnObj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "QnObj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "dvDensityObj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "dvDensityObj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "dvPressureObj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "dvPressureObj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "QvMaxDN", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "QvMaxDN");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "calorificEnergy", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "calorificEnergy");
                bvalue = false;
            }
            if (dtgItems.Register(DataTypeId.Float, "heatCapacity", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "heatCapacity");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "dvDensityPresetObj.UOM_PF_value0", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "dvDensityPresetObj.UOM_PF_value0");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "QpObj.unit", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "QpObj.unit");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "operatingMode", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "operatingMode");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.Float, "HcPreset", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "HcPreset");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "HwPreset", true, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "HwPreset");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "steamPwrrFR", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "steamPwrrFR");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "temperaturePreset_Obj.UOM_PF_value0", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "temperaturePreset_Obj.UOM_PF_value0");
                bvalue = false;
            }


            if (dtgItems.Register(DataTypeId.Float, "temperatureOffsetCorrect_Obj.UOM_PF_value_0",
                                            false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "temperatureOffsetCorrect_Obj.UOM_PF_value_0");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "refTemperatureObj.UOM_PF_value0", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "refTemperatureObj.UOM_PF_value0");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "volumeExpandBeta1", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "volumeExpandBeta1");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "dvPressurePresetObj.UOM_PF_value0", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "dvPressurePresetObj.UOM_PF_value0");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "gasRef", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "gasRef");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "GasComputeType", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "GasComputeType");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.UInt, "refCond", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "refCond");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "flowGasDensityStd", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "flowGasDensityStd");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "flowCalorificVal", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "flowCalorificVal");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "flowMoleFractions_2", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "flowMoleFractions_2");
                bvalue = false;
            }

            if (dtgItems.Register(DataTypeId.Float, "flowMoleFractions_7", false, DTGSVItemType.SERVERITEM) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Info, "Failed to Register "
                                                            + "flowMoleFractions_7");
                bvalue = false;
            }

			return bvalue;
        }

        /// <summary>
        /// This method iterates through the device status information obtained from DD and updates the status
        /// of the device's errors in the DTM.
        /// </summary>
        /// <param name="statusInfo">Status Information</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        /// <returns></returns>
        public static bool DiagnosisParamsOnlineDeviceStatus(StatusInformation[] statusInfo, DTGSVItems dtgItems,
                                                                CultureInfo objCurrentCulture)
        {
            bool bvalue = true;
            // Starts at 1, so slot 0 of statusInfo is never written here. Six bits can be reported
            // in total, so the array needs at least 7 elements.
            int intCount = 1;
            int intDiagnosisStatus = 0;
            // Passed by value to CheckDiagnosisByte0, so changes made inside that method do not
            // come back here.
            int intResult = 1;

            // Get online DD diagnosisByte(s) this should be same as bits of SVD diagnosisByte
			for (int i = 0; i < 3; i++)
			{
				// Builds the names diagnosisByte0, diagnosisByte1 and diagnosisByte2 in turn.
				string diagnosisByte = "diagnosisByte" + i;
                // A byte that cannot be registered is skipped silently and does not affect the
                // result.
                if (dtgItems.Register(DataTypeId.UInt, diagnosisByte, true, DTGSVItemType.SERVERITEM) != null)
				{
                    // The value is converted with the current culture. Only the low bits tested
                    // below are evaluated.
                    intDiagnosisStatus = Convert.ToInt32(dtgItems.GetItemCurrentValue(diagnosisByte), objCurrentCulture);

					// Check Byte Zero first
                    CheckDiagnosisByte0(i, intDiagnosisStatus, intResult, ref bvalue, ref statusInfo, ref intCount);

					// byte 1, bits 0 and 1
					// bit 0 - DAC Zero Status
					// bit 1 - DAC Gain Status
					// These bits are set if the DAC gets an error --- failed D/A calibration.
					if (i == 1)
					{
						// For example, a value of 0x03 in byte 1 reports both DAC entries and
						// advances intCount by 2.
						intResult = intDiagnosisStatus & 0x01;
						if (intResult != 0)
						{
							bvalue = false;
							statusInfo[intCount].description = "Byte One :DAC Zero Status'";
							statusInfo[intCount].name = "DAC Zero Status";
							statusInfo[intCount].index = intCount;
							intCount++;
						}
						intResult = intDiagnosisStatus & 0x02;
						if (intResult != 0)
						{
							bvalue = false;
							statusInfo[intCount].description = "Byte One :DAC Gain Status'";
							statusInfo[intCount].name = "DAC Gain Status";
							statusInfo[intCount].index = intCount;
							intCount++;
						}
					}


					// Only bit 0 of byte 2 is evaluated. The other bits of this byte are ignored.
					if (i == 2)
					{
						intResult = intDiagnosisStatus & 0x01;
						if (intResult != 0)
						{
							bvalue = false;
							statusInfo[intCount].description = "Byte Two :Floating Point Status'";
							statusInfo[intCount].name = "Floating Point Status";
							statusInfo[intCount].index = intCount;
							intCount++;
						}
					}

					// Unregister the svd object
                    dtgItems.UnRegister(dtgItems.GetItemByName(diagnosisByte));
				}
			}
            // True when no tested bit was set in any byte that could be read.
            return bvalue;
        }
		/// <summary>
		/// This method checks diagnosis byte zero for more status information. 
		/// </summary>
		/// <param name="i">Iterator bean-counter</param>
		/// <param name="iValue">The diagnosis value</param>
		/// <param name="intResult">Temporary result that stores the intermediate value</param>
		/// <param name="blnStatus">The status of the diagnosis</param>
		/// <param name="statusInfo">Status Information</param>
		/// <param name="intCount">Current Status Inforamtion count</param>
        public static void CheckDiagnosisByte0(int i, int iValue, int intResult, ref bool blnStatus, ref StatusInformation[] statusInfo, ref int intCount)
		{
			// Does nothing for bytes other than 0. It is called for every byte, so the index check
			// must stay.
			if (i == 0)
			{
				// Each set bit adds one entry. For example, 0x05 reports Typecode and Final
				// assembly number and moves intCount from 1 to 3.
				intResult = iValue & 0x01;
				if (intResult != 0)
				{
					blnStatus = false;
					statusInfo[intCount].description = "Byte Zero :Typecode Status'";
					statusInfo[intCount].name = "Typecode Status";
					statusInfo[intCount].index = intCount;
					intCount++;
				}
				intResult = iValue & 0x02;
				if (intResult != 0)
				{
					blnStatus = false;
					statusInfo[intCount].description = "Byte Zero :Sensor status'";
					statusInfo[intCount].name = "Sensor status";
					statusInfo[intCount].index = intCount;
					intCount++;
				}
				intResult = iValue & 0x04;
				if (intResult != 0)
				{
					blnStatus = false;
					statusInfo[intCount].description = "Byte Zero :Final assembly number status'";
					statusInfo[intCount].name = "Final assembly number status";
					statusInfo[intCount].index = intCount;
					intCount++;
				}
			}
		}

        /// <summary>
		/// This method sets the connection state of the menus in the DTM.
        /// </summary>
        /// <param name="objMenuManager">Applet Menu Manager</param>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="blnIsConnected">Whether connected or not : boolean</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems, ref bool blnIsConnected,
                                                    CultureInfo objCurrentCulture)
        {
			// The connection state is read from the private Connect item, and the menus are
			// enabled or disabled to match it.
			ConnectState connectstate = SetConnectState(dtgItems, ref blnIsConnected, objCurrentCulture);
			objMenuManager.EnableDisableMenus(connectstate);
        }


        /// <summary>
        /// This method sets the connection state of the menus in the DTM.
        /// </summary>
        /// <param name="dtgItems">The DTG Information Items</param>
        /// <param name="blnIsConnected">Whether connected or not : boolean</param>
        /// <param name="objCurrentCulture">Current operation system's culture</param>
        public static ConnectState SetConnectState(DTGSVItems dtgItems, ref bool blnIsConnected,
                                                    CultureInfo objCurrentCulture)
        {
            // The stored value is converted to Int16 and cast to ConnectState. A value with no
            // named member still casts and does not equal Connected.
            ConnectState connectstate = (ConnectState)(System.Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat));
            // blnIsConnected is true only for ConnectState.Connected. Every other state, including
            // values with no named member, counts as not connected.
            if (connectstate == ConnectState.Connected)
                blnIsConnected = true;
            else
                blnIsConnected = false;
            return connectstate;
        }

        /// <summary>
        /// holds the reference for the debugger.
        /// </summary>
        static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
	}
}
