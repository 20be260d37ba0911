/*
 * Static helpers for a device applet built on the DTM500 library. They register named applet items
 * and menus with a DTGSVItems container and a menu manager, copy tag and descriptor text between
 * paired items, and compare two reads of an item to fill a StatusInformation array with mismatch
 * and diagnosis entries. The copy helpers resolve items by name before they do any work, so the
 * names they use must already be registered. The status methods share a caller-owned
 * StatusInformation array: an entry is written at a running index, which is then advanced, so the
 * caller must size the array for every possible finding. Failures are mostly logged through one
 * shared debugger instance instead of being thrown, and the registration methods carry on after a
 * failure and report it in their bool result.
 */
using System;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace DALTADEX.Src
{
    /// <summary>
    /// Sealed, with a private constructor and only static members, so it is never instantiated; all
    /// working data comes in through arguments, and the only shared object is the static debugger.
    /// </summary>
    public sealed class MethodHelper
    {
       
        /// <summary>
        /// COMPONENT NAME is used in the comment statement generation
        /// </summary>
        private const string COMPONENT_NAME = "MethodHelper";
        /// <summary>
        /// Initializes a new instance of the MethodHelper class.
        /// </summary>
        private MethodHelper() { }

        /// <summary>
        /// Copies the "tag" item into the private TagName item unchanged, because bSync is false
        /// and ChopString is skipped. The copy runs only when the bit with value 8 in lStateInfo is
        /// clear: for example, 5 (binary 0101) copies and 12 (binary 1100) skips. The GetItemByName
        /// lookups run before the copy helper's try block, so an exception from them is not caught
        /// by that helper's handlers.
        /// </summary>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                // The first handle supplies the value and the second receives it, so the data
                // flows from "tag" to the private TagName here.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("tag").ItemHandle, dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Reverse of UpdateSVDTag: copies the private TagName item into "tag". With bSync and bTag
        /// both true, the text is cut to at most 8 characters and upper-cased in objCurrentCulture,
        /// so "flowmeter12" is written as "FLOWMETE".
        /// </summary>
        public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, dtgItems.GetItemByName("tag").ItemHandle, true, true, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Copies the private Descriptor item into "descriptor". bSync is true and bTag is false,
        /// so the text is cut to 16 characters and upper-cased: "main line sensor a" (18
        /// characters) is written as "MAIN LINE SENSOR".
        /// </summary>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, dtgItems.GetItemByName("descriptor").ItemHandle, true, false, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Copies "descriptor" into the private Descriptor item as it stands, because bSync is
        /// false. This and UpdateAppletItemDescriptor are the two directions of the descriptor
        /// pair, and both use the same lStateInfo gate as the tag pair.
        /// </summary>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("descriptor").ItemHandle, dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Reads both items as strings, removes NUL characters and surrounding white space, and
        /// compares the trimmed texts. When they differ, it writes the text read from the first
        /// handle (iResult) into the second (iSource), passing it through ChopString first if bSync
        /// is set. So, whatever the parameter names suggest, data flows from iResult to iSource.
        /// When the texts already match, nothing is written. The write's result code is only
        /// logged, and a NullReferenceException or IndexOutOfRangeException from the manager calls
        /// is logged and swallowed, so the caller never learns of it.
        /// </summary>
        private static void CopyStringsBetweenAppletItems(int iResult, int iSource, bool bSync, bool bTag, CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
        {
            // One buffer serves both reads; each cleaned value is taken from it straight after its
            // own read.
            string strTempData = String.Empty;
            // If a read yields a null or empty string, the matching local stays empty, so that
            // item compares as empty text.
            string strResult = String.Empty;
            string strSource = String.Empty;

            try
            {
                
                // The destination item is read first so its text can be compared with the value
                // that may be copied over it.
                objAppletItemManager.fncGetAsString(iSource, ref strTempData, false);
                if (!String.IsNullOrEmpty(strTempData))
                {
                    strSource = StripASCIIZeros(strTempData);
                }
                // Now the item that supplies the value; this call overwrites strTempData.
                objAppletItemManager.fncGetAsString(iResult, ref strTempData, false);
                if (!String.IsNullOrEmpty(strTempData))
                {
                    strResult = StripASCIIZeros(strTempData);
                }
                // Comparing trimmed copies means texts that differ only in surrounding spaces
                // count as equal: "PT100 " and "PT100" leave the target untouched.
                if (strResult.Trim() != strSource.Trim())
                {
                    if (bSync)
                    {
                        // Chopping happens after the comparison. So a source of "ABCDEFGHIJ" and a
                        // target of "ABCDEFGH" still differ, and the chopped text "ABCDEFGH" is
                        // written back over the equal value.
                        strResult = ChopString(strResult, bTag, objCurrentCulture);
                    }                    

                    // The write goes to the compared destination handle; the returned GeneralCodes
                    // value is turned into text only for the debug log.
                    GeneralCodes _enmData = objAppletItemManager.fncPutValueAsString(iSource, strResult);
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.SEVERITY_DEBUG, "In CopyStringsBetweenAppletItems: " + _enmData.ToString());
                }
            }
            catch (NullReferenceException exNullRef)
            {
                // The message and the stack trace are logged at debug severity; nothing is
                // rethrown, and no status reaches the caller.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception in CopyStringsBetweenAppletItems: " + exNullRef.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception Trace: " + exNullRef.StackTrace);
            }
            catch (IndexOutOfRangeException exIndOutOfRg)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception in CopyStringsBetweenAppletItems: " + exIndOutOfRg.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception Trace: " + exIndOutOfRg.StackTrace );
            }
        }

        /// <summary>
        /// Function used to remove the ascii zeros in the fncGetAsString output
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {
            // Removes every character whose ASCII-encoded byte is 0, then trims white space at
            // both ends, so "TT-01\0\0  " becomes "TT-01". Null or empty input returns an empty
            // string, and either caught exception is logged and also gives an empty string.
            try
            {
                string strBuff = String.Empty;
                StringBuilder _objString = new StringBuilder(strBuff);
                if (!String.IsNullOrEmpty(strData))
                {
                    char[] _arrCh = strData.ToCharArray();
                    // Encoding.ASCII turns characters outside 0–127 into '?', so only the NUL
                    // character produces a 0 byte. The original characters are appended, not the
                    // bytes, so non-ASCII letters are kept.
                    byte[] _arrByte = Encoding.ASCII.GetBytes(strData);
                    for (int _cnt = 0; _cnt < _arrCh.Length; _cnt++)
                    {
                        // Each byte is tested at the same index as the character being copied, so
                        // the byte array is walked in step with the character array.
                        if (_arrByte[_cnt] != 0)
                        {
                            _objString.Append(_arrCh[_cnt]);
                        }
                    }
                    strBuff = _objString.ToString();
                    // Passing null to TrimStart and TrimEnd trims white space. The NULs were
                    // removed above, so trailing NULs cannot stop the trim from reaching spaces
                    // behind them.
                    strBuff = strBuff.TrimStart(null).TrimEnd(null);
                } // end of if (!String.IsNullOrEmpty(strData))
                return strBuff;
            }
            catch (NullReferenceException exNullRef)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception in StripZeros: " + exNullRef.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception Trace: " + exNullRef.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException exIndOutOfRg)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception in StripZeros: " + exIndOutOfRg.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Exception Trace: " + exIndOutOfRg.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Function used Cut the string if necessary
        /// </summary>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
        {
            // Tags are limited to 8 characters and other text to 16. Substring throws
            // ArgumentOutOfRangeException when the string is shorter than the limit, and the catch
            // then upper-cases the whole string instead, so "ft1" becomes "FT1". Upper-casing
            // follows objCurrentCulture's rules, so results can differ between cultures.
            if (bTag)
            {
                try
                {
                    // Exactly 8 characters pass whole, so "TAGNAME1" is unchanged apart from
                    // casing.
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
                    // Same pattern with a 16-character limit for descriptor text.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            // strBase is never null here when called from CopyStringsBetweenAppletItems, because
            // that method's locals start as String.Empty.
            return strBase;
        }

        /// <summary>
        /// Reads the item's current value and writes it straight back through PutItemValue. Any
        /// result other than GeneralCodes.OK counts as invalid, and the item name is recorded at
        /// statusInfo[intCount]. Unlike GetOnlineDiagnosis, this does not advance intCount, so the
        /// caller must move to the next slot itself. A name that GetItemByName does not resolve to
        /// an item is reported as valid.
        /// </summary>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount, ref StatusInformation[] statusInfo)
        {
            bool blnStatus = true;
            DTGSVItem svItem = dtgItems.GetItemByName(strSVDObjectName);
            if (null != svItem)
            {
                object objValue = dtgItems.GetItemCurrentValue(svItem);
                // The write-back is the test itself: only the returned code is inspected, and the
                // value written is the one just read.
                GeneralCodes enmData = dtgItems.PutItemValue(strSVDObjectName, objValue);
                if (enmData != GeneralCodes.OK)
                {
                    blnStatus = false;
                    // statusInfo needs a slot at intCount; an index past the end throws
                    // IndexOutOfRangeException, which nothing here catches.
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }
            return blnStatus;
        }

        /// <summary>
        /// This Function is used to Get the Parameterize state values
        /// </summary>
        public static void GetOnlineDiagnosis(IAppletItemManager objAppletItemManager, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
                                              DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref StatusInformation[] statusInfo,
                                              ref int intCount, bool bIdentify, bool bRegistered)
        {
            // If the caller has not registered svdObject, it is registered here for the length of
            // the check and unregistered at the end. If that registration returns null, the method
            // returns at once and leaves bStatus, statusInfo and intCount untouched.
            if (!bRegistered)
                if (null == dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SVITEM_NORMAL))
                    return;
            // The four numeric types are compared as doubles. Any nonzero difference counts as a
            // mismatch, because double.Epsilon is the smallest positive double: stored 12.5
            // against current 12.5000001 is reported. A NaN on either side is never reported.
            if (enmDataTypeId == DataTypeId.DATATYPEID_UNSIGNED32 ||
                enmDataTypeId == DataTypeId.DATATYPEID_INTEGER ||
                enmDataTypeId == DataTypeId.DATATYPEID_UNSIGNED16 ||
                enmDataTypeId == DataTypeId.DATATYPEID_FLOAT)
            {
                double dStoredValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                double dCurrentValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject,true), objCurrentCulture);
                if ((Math.Abs(dCurrentValue - dStoredValue) > double.Epsilon) && (!double.IsNaN(dCurrentValue) && !double.IsNaN(dStoredValue)))
                {
                    // bStatus is only ever set to false here, never back to true. Each mismatch
                    // fills statusInfo[intCount] and advances intCount, so repeated calls build up
                    // entries in one array.
                    bStatus = false;
                    if (bIdentify)
                        statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                    else
                        statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                    // The entry stores the item name, and index repeats the slot position it was
                    // written to.
                    statusInfo[intCount].name = svdObject;
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }
            }
            else
            {
                // ASCII items are converted to strings with the culture, trimmed, and compared
                // ordinally, so case counts: "abc" against "ABC " is a mismatch, while "abc"
                // against " abc" matches. Convert.ToString gives an empty string for a null value,
                // so Trim is safe here.
                if (enmDataTypeId == DataTypeId.DATATYPEID_ASCII)
                {
                    String sz_StoredString = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                    String sz_CurrentString = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject,true), objCurrentCulture);
                    if (String.CompareOrdinal(sz_StoredString.Trim(), sz_CurrentString.Trim()) != 0)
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
                }
                else if (enmDataTypeId == DataTypeId.DATATYPEID_GENERAL_STRING || enmDataTypeId == DataTypeId.DATATYPEID_OCTETSTRING)
                {
                    // General and octet strings are read through the applet item manager by handle
                    // instead, with false and true selecting the two reads. Both buffers start
                    // empty.
                    String sz_StoredString = String.Empty;
                    String sz_CurrentString = String.Empty;
                    objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref sz_StoredString, false);
                    objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref sz_CurrentString, true);
                    if (String.CompareOrdinal(sz_StoredString.Trim(), sz_CurrentString.Trim()) != 0)
                    {
                        bStatus = false;
                        // Recording the entry is handed to CheckDataTypesPcAandOctets, which
                        // writes the same fields as the inline code of the other branches and
                        // advances intCount through the ref parameter.
                        CheckDataTypesPcAandOctets(bIdentify, statusInfo, ref intCount, svdObject);
                    }
                }
                else if (enmDataTypeId == DataTypeId.DATATYPEID_HARTDATE)
                {
                    // HART dates come back as int arrays and are compared with CompareArrayData.
                    // Both arrays start null, so if both reads leave them null the result counts
                    // as a mismatch.
                    int[] intStartArray = null;
                    int[] intEndArray = null;
                    objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref intStartArray, false);
                    objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref intEndArray, true);
                    if (!CompareArrayData(intStartArray, intEndArray))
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
                }
            }
            // Only an item registered at the top of this method is unregistered, so items the
            // caller registered (bRegistered true) stay registered. Data types not covered by the
            // branches above skip all comparison but still pass through this cleanup.
            if (!bRegistered)
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
        }

        /// <summary>
        /// Returns true when both arrays have the same length and equal elements in order: {1,2,3}
        /// against {1,2,3} is true, {1,2,3} against {1,2,4} is false, and {1,2} against {1,2,3} is
        /// false on length. Two null arrays give false.
        /// </summary>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            if (arrBase == null && arrCmp == null)
                return false;
            else if ((arrBase != null) && (arrCmp.Length != arrBase.Length))
                return false;
            else
            {
                // The length check above ensures that, when arrBase is present, indexing it by
                // arrCmp's length stays in range.
                for (int i = 0; i < arrCmp.Length;i++ )
                {
                    if (arrBase != null)
                        if (arrCmp[i] != arrBase[i])
                            return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Writes one mismatch entry at statusInfo[intCount], choosing the Identify or Parameterize
        /// text from bIdentify, and then advances the caller's counter. statusInfo is passed by
        /// value, but the entries still land in the caller's array, because an array is a reference
        /// type.
        /// </summary>
        public static void CheckDataTypesPcAandOctets(bool bIdentify, StatusInformation[] statusInfo, ref int intCount, string svdObject)
        {
            if (bIdentify)
                statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
            else
                statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
            statusInfo[intCount].name = svdObject;
            statusInfo[intCount].index = intCount;
            intCount++;
        }
        /// <summary>
        /// This function is used to add all the menus to the menu manager
        /// </summary>
        public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
        {

            // A start marker is logged on entry; its first argument is free text rather than
            // COMPONENT_NAME.
            _objDebugger.DTGDebugMessage("jdoe start RegisterMenus alwaysview", Severity.SEVERITY_DEBUG, "!");

            #region "Register Menus for File Menu (The connect, close & exit menu come under file menu)"
            // Each menu name is paired with a MenuType: Connect uses MENUTYPE_FILE, while
            // Disconnect uses MENUTYPE_CLOSE.
            objMenuManager.AddMenu("Connect", MenuType.MENUTYPE_FILE);
            objMenuManager.AddMenu("Disconnect", MenuType.MENUTYPE_CLOSE);
            #endregion

            #region "View Menu containing Identification, Operation and About"
            // These three, and the menus added below with MENUTYPE_VIEW, share one type; the
            // others use MENUTYPE_CLOSE.
            objMenuManager.AddMenu("Identification", MenuType.MENUTYPE_VIEW);
            objMenuManager.AddMenu("MainOperation", MenuType.MENUTYPE_VIEW);
            objMenuManager.AddMenu("About", MenuType.MENUTYPE_VIEW);
            #endregion

            objMenuManager.AddMenu("LoadFromDataBase", MenuType.MENUTYPE_VIEW);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.MENUTYPE_VIEW);
            objMenuManager.AddMenu("Print", MenuType.MENUTYPE_VIEW);

            objMenuManager.AddMenu("Parameterize", MenuType.MENUTYPE_VIEW);

            #region "Register Menus for Unused Menus"


            // Menus under this region label are added in the same way as the rest, all with
            // MENUTYPE_CLOSE.
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.MENUTYPE_CLOSE);

            objMenuManager.AddMenu("LoadFromDevice", MenuType.MENUTYPE_CLOSE);
            objMenuManager.AddMenu("SaveToDevice", MenuType.MENUTYPE_CLOSE);

            #endregion

            // EasySetUp is added with MENUTYPE_VIEW, and its state is set through the menu-state
            // item registered below.
            objMenuManager.AddMenu("EasySetUp", MenuType.MENUTYPE_VIEW);
            objMenuManager.AddMenu("Diagnosis", MenuType.MENUTYPE_CLOSE);
            objMenuManager.AddMenu("Operate", MenuType.MENUTYPE_CLOSE);
            objMenuManager.AddMenu("Simulation", MenuType.MENUTYPE_CLOSE);
            objMenuManager.AddMenu("Calibration", MenuType.MENUTYPE_CLOSE);

            // Receives the handle of the registered menu-state item and is read only after the
            // registration returns OK.
            int intOutHandle = 0;
            // Registers the menu-state item against the view held by dtgItems and returns its
            // handle in intOutHandle; the last two arguments are passed as zero.
            GeneralCodes enmData = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&VT5EasySetup", false, dtgItems.ViewHandle, ref intOutHandle, 0,0); 

            // The value 2 is written through fncPutUIntValue, given as a double literal. If the
            // registration fails, nothing is written.
            if (enmData == GeneralCodes.OK)
                dtgItems.AppletItemManager.fncPutUIntValue(intOutHandle, 2d);
        }
        /// <summary>
        /// Register private AppletItems for this applet.
        /// </summary>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("jdoe start RegisterPRIV_AppletItem alwaysview", Severity.SEVERITY_DEBUG, "!");

            // blnResult turns false when Connect, OperationState, CountryCode, UserLevel or the
            // private TagName fails to register. Failures for the Menu_State Connect,
            // CommunicationActive and PRINT_FILE items are only logged. Every registration is
            // attempted, whatever happened to the earlier ones.
            bool blnResult = true;

            // Most private items are UNSIGNED16; CommunicationActive is UNSIGNED8, and PRINT_FILE
            // and TagName are ASCII.
            if(null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "&&private&&Connect", false, DTGSVItemType.SVITEM_NORMAL))
             {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.SEVERITY_DEBUG, "Failed to Register private applet item connect");
                blnResult = false;
             }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "&&private&&OperationState", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.SEVERITY_DEBUG, "Failed to Register private applet item Operation State");
                blnResult = false;
            }

            // This failure does not clear blnResult, so a caller that checks only the return value
            // will not see it.
            if(null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "&&Menu_State&&Connect", false, DTGSVItemType.SVITEM_NORMAL))
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.SEVERITY_DEBUG, "Failed to Register private applet item MenuStateConnect");

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED8, "&&private&&CommunicationActive", false, DTGSVItemType.SVITEM_NORMAL))
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.SEVERITY_DEBUG, "Failed to Register &&private&&CommunicationActive");

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_ASCII, "&&private&&PRINT_FILE", false, DTGSVItemType.SVITEM_NORMAL))
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.SEVERITY_DEBUG, "Failed to Register private applet item PrintFile");

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "&&private&&CountryCode", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.SEVERITY_DEBUG, "Failed to Register private applet item country code");
                blnResult = false;
            }

             if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "&&private&&UserLevel", false, DTGSVItemType.SVITEM_NORMAL))
            {
               _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
               blnResult = false;
            }

            // The private TagName item is the partner that UpdateSVDTag and
            // UpdateAppletItemTagName look up by name, so those methods need this registration to
            // have succeeded.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_ASCII, "&&private_PM&&TagName", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register Tag name for Frame");
                blnResult = false;
            }

            _objDebugger.DTGDebugMessage("jdoe END RegisterPRIV_AppletItem alwaysview", Severity.SEVERITY_DEBUG,"!");
            return blnResult;
        }
        /// <summary>
        /// This function is used register all objects in IDEnitfy state that need to be accessed by DTM
        /// </summary>
        public static bool RegisterIdentifySvdObjects(DTGSVItems dtgItems)
        {
            // Registers six items, keeps going after any failure, and returns false if at least
            // one failed. The third Register argument is true for mfrId, mfrDeviceType and
            // pollAddr, and false for the rest.
            bool blnResult = true;
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "mfrId", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register mfrId");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "mfrDeviceType", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register mfrDeviceType");
                blnResult = false;
            }

            // DEVICE_ID_DISPLAY is ASCII, so a GetOnlineDiagnosis check with that type would
            // compare it as trimmed ordinal strings.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_ASCII, "DEVICE_ID_DISPLAY", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register DEVICE_ID_DISPLAY");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "IdenPollAddr", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register IdenPollAddr");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "pollAddr", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register pollAddr");
                blnResult = false;
            }

            // "tag" is registered as a general string. Checked through GetOnlineDiagnosis with
            // that type, it is read with fncGetAsString, and it is also the public side of the tag
            // copy helpers.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_GENERAL_STRING, "tag", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register Tag name for DTM");
                blnResult = false;
            }

            return blnResult;
        }
        /// <summary>
        /// This function is used register all objects that need to be accessed by DTM
        /// </summary>
        public static bool RegisterDTMSvdobjects(DTGSVItems dtgItems)
        {
            // Follows the same pattern over a longer list: each failure is logged and clears
            // blnResult, and registration carries on. IdenPollAddr and tag also appear in
            // RegisterIdentifySvdObjects, where both pass false as the third argument; here both
            // pass true.
            bool blnResult = true;
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "svUnit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to register : svUnit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "transSpecRev", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register transSpecRev");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "univCmdRev", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register univCmdRev");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "IdenPollAddr", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register IdenPollAddr");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_GENERAL_STRING, "tag", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register tag");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "swWriteProtection", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register swWriteProtection");
                blnResult = false;
            }

            // deviceInstallDate is the only HARTDATE item, the type that GetOnlineDiagnosis reads
            // with fncGetHartDate and compares as int arrays.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_HARTDATE, "deviceInstallDate", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register deviceInstallDate");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "finalAssyNumber", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register finalAssyNumber");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "hardwareRevisionHART", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register hardwareRevisionHART");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "softwareRevisionHART", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register softwareRevisionHART");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "sensorSerialNumber", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register sensorSerialNumber");
                blnResult = false;
            }

            // From here on, unit and code items mostly pass false as the third argument, unlike
            // the identification items above.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "temperature_Obj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register temperature_Obj.unit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "totEnergyUnit.TOTDISPUNITS_code", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register totEnergyUnit.TOTDISPUNITS_code");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "aiSelection", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register aiSelection");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "burstUpTxSelection", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register burstUpTxSelection");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "totQmUnit.TOTDISPUNITS_code", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register totQmUnit.TOTDISPUNITS_code");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "totQvUnit.TOTDISPUNITS_code", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register totQvUnit.TOTDISPUNITS_code");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "totQnUnit.TOTDISPUNITS_code", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register totQnUnit.TOTDISPUNITS_code");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "QmObj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register QmObj.unit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "QvObj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register QvObj.unit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "QnObj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register QnObj.unit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "dvDensityObj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register dvDensityObj.unit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "dvPressureObj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register dvPressureObj.unit");
                blnResult = false;
            }


            // Float items start here, mixed with UNSIGNED16 unit and selection codes. Both kinds
            // fall in the numeric branch that GetOnlineDiagnosis compares as doubles.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "QvMaxDN", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register QvMaxDN");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "calorificEnergy", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register calorificEnergy");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "heatCapacity", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register heatCapacity");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "dvDensityPresetObj.UOM_PF_value0", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register dvDensityPresetObj.UOM_PF_value0");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "QpObj.unit", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register QpObj.unit");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "operatingMode", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register operatingMode");
                blnResult = false;
            }

            // HcPreset passes true as the third argument, unlike its neighbours such as HwPreset.
            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "HcPreset", true, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register HcPreset");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "HwPreset", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register HwPreset");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "steamPwrrFR", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register steamPwrrFR");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "temperaturePreset_Obj.UOM_PF_value0", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register temperaturePreset_Obj.UOM_PF_value0");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "temperatureOffsetCorrect_Obj.UOM_PF_value_0", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register temperatureOffsetCorrect_Obj.UOM_PF_value_0");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "refTemperatureObj.UOM_PF_value0", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register refTemperatureObj.UOM_PF_value0");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "volumeExpandBeta1", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register volumeExpandBeta1");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "dvPressurePresetObj.UOM_PF_value0", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register dvPressurePresetObj.UOM_PF_value0");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "gasRef", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register gasRef");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "GasComputeType", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register GasComputeType");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, "refCond", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register refCond");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "flowGasDensityStd", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register flowGasDensityStd");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "flowCalorificVal", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register flowCalorificVal");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "flowMoleFractions_2", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register flowMoleFractions_2");
                blnResult = false;
            }

            if (null == dtgItems.Register(DataTypeId.DATATYPEID_FLOAT, "flowMoleFractions_7", false, DTGSVItemType.SVITEM_NORMAL))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEVERITY_DEBUG, "Failed to Register flowMoleFractions_7");
                blnResult = false;
            }

            // Returns true only when every registration in the list returned a non-null item.
            return blnResult;
        }

        /// <summary>
        /// This function is used to compare Diagnose state values
        /// Called from check validity
        /// </summary>
        public static bool DiagnosisParamsOnlineDeviceStatus(StatusInformation[] statusInfo
            ,  DTGSVItems dtgItems, CultureInfo objCurrentCulture)
        {
            // Starts true and is only ever cleared, so the result is false as soon as any checked
            // bit is set.
            bool blnStatus = true;
            // Entries start at index 1, so this method never writes statusInfo[0]. At most six
            // bits are checked (three in byte 0, two in byte 1, one in byte 2), so the worst case
            // fills indices 1 to 6 and needs an array of length 7.
            int intCount = 1 ;
            int intValue = 0;
            // intResult is passed by value into CheckDiagnosisByte0, so that method's changes to
            // it are not seen here; the byte 1 and 2 branches overwrite it before use.
            int intResult = 1;
            // Checks diagnosisByte0, diagnosisByte1 and diagnosisByte2 in turn, registering each
            // just before it is read and unregistering it afterwards. A byte whose registration
            // returns null is skipped and produces no entry.
            for (int _intParamCnt = 0; _intParamCnt < 3; _intParamCnt++)
            {
                String sz_SVDObjId = "diagnosisByte" + _intParamCnt;
                if (null != dtgItems.Register(DataTypeId.DATATYPEID_UNSIGNED16, sz_SVDObjId, true, DTGSVItemType.SVITEM_NORMAL))
                {
                    // Convert.ToInt32 uses objCurrentCulture as the format provider; a null value
                    // converts to 0 and produces no findings.
                    intValue = Convert.ToInt32(dtgItems.GetItemCurrentValue(sz_SVDObjId), objCurrentCulture);
                    // Called on every pass, but it only acts when _intParamCnt is 0, so byte 0's
                    // bits are handled there and bytes 1 and 2 are handled below.
                    CheckDiagnosisByte0(_intParamCnt, intValue, intResult, ref blnStatus, ref statusInfo, ref intCount);
                    if (_intParamCnt == 1)
                    {
                        // In byte 1, bits 0x1 and 0x2 each add their own entry: value 3 adds two
                        // entries, and value 2 adds only the gain entry.
                        intResult = intValue & 0x1;
                        if (intResult != 0)
                        {
                            blnStatus = false;
                            statusInfo[intCount].description = "Byte One :DAC Zero Status'";
                            statusInfo[intCount].name = "DAC Zero Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }

                        intResult = intValue & 0x2;
                        if (intResult != 0)
                        {
                            blnStatus = false;
                            statusInfo[intCount].description = "Byte One :DAC Gain Status'";
                            statusInfo[intCount].name = "DAC Gain Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    if (_intParamCnt == 2)
                    {
                        // Byte 2 checks only bit 0x1 and ignores the others, so value 6 adds
                        // nothing and value 7 adds one entry.
                        intResult = intValue & 0x1;
                        if (intResult != 0)
                        {
                            blnStatus = false;
                            statusInfo[intCount].description = "Byte Two :Floating Point Status'";
                            statusInfo[intCount].name = "Floating Point Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    // Unregistered in the same pass in which it was registered, so no diagnosis
                    // item stays registered once the loop ends.
                    dtgItems.UnRegister(dtgItems.GetItemByName(sz_SVDObjId));
                } //End if for Registering
            }
            return blnStatus;
        }

        /// <summary>
        /// Acts only when i is 0 and tests the three low bits of iValue, adding one entry per set
        /// bit in the order 0x1, 0x2, 0x4. For example, iValue 5 writes the typecode entry and the
        /// final-assembly entry at intCount and intCount+1 and leaves intCount two higher.
        /// intResult is a by-value scratch parameter, and blnStatus is only ever set to false.
        /// </summary>
        public static void CheckDiagnosisByte0(int i, int iValue, int intResult, ref bool blnStatus
                                 , ref StatusInformation[] statusInfo, ref int intCount)
        {
            if (i == 0)
            {
                // Higher bits such as 0x8 are not examined, so they never produce an entry.
                intResult = iValue & 0x1;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Typecode Status'";
                    statusInfo[intCount].name = "Typecode Status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }

                intResult = iValue & 0x2;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Sensor status'";
                    statusInfo[intCount].name = "Sensor status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }

                intResult = iValue & 0x4;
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
        /// This function is used to set state of the Menus
        /// </summary>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems, ref bool blnIsConnected, CultureInfo objCurrentCulture)
        {
            // The connection state is read and blnIsConnected is set first, and then the same
            // state is passed to EnableDisableMenus, so the flag and the menu state come from a
            // single read.
            ConnectState _enmConnectState = SetConnectState(dtgItems, ref blnIsConnected, objCurrentCulture);
            objMenuManager.EnableDisableMenus(_enmConnectState);
        }

        public static ConnectState SetConnectState(DTGSVItems dtgItems, ref bool blnIsConnected, CultureInfo objCurrentCulture)
        {
            // The private Connect item's value is converted to Int16 with the culture's number
            // format and cast to ConnectState; the cast does not check that the number is a
            // defined member. A null value converts to 0, and a value outside the Int16 range
            // throws OverflowException, which is not caught here.
            ConnectState _enmConnectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
            // Only MENU_INFO_ONLINE counts as connected; every other value, including undefined
            // ones, sets blnIsConnected to false.
            if (_enmConnectState == ConnectState.MENU_INFO_ONLINE)
                blnIsConnected = true;
            else
                blnIsConnected = false;
            // The state itself is returned as well, so callers can set menus from it without
            // reading the item again.
            return _enmConnectState;
        }

        /// <summary>
        /// The DTM500 debugger instance.
        /// </summary>
        private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

    }//class
}//Namespace
