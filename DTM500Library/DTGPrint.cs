/*
 * Fills a print template with live device values and localized text, and builds a page selection
 * form for it. The constructor loads the XML template and finds its `xml-stylesheet` instruction
 * to locate the XSL file beside it. The applet item manager is supplied either through
 * `Register`/`SetAppletItemManagRef` or through `SetViewRef`; `NotifyChanged` then tracks which
 * data set (shadow, database or properties) is current. `SearchAndReplace` swaps
 * separator-delimited keys: values from `ReadObjValue` go into the XML, and resource strings go
 * into the XSL. A lazily created `SelectPages` form is shared by `TranformXml`, `GetXSLforNode`
 * and `ValidateXslFile`. `CloseAll` and `Dispose` release the form and the registrations.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Text;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Xsl;
    using System.Diagnostics;
    using System.Globalization;
    using System.Xml.XPath;
    /// <summary>
    /// Visible to COM, so hosts outside .NET can create and drive this view through its interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public sealed class DTGPrint : IView, IRegUnregister, IDisposable
    {
        #region Private Members
        /// <summary>
        /// Created in the constructor with the truncated country code; `LoadResString` returns an
        /// empty string when it is null.
        /// </summary>
        private IResourceServer objResSvr;

        private string sDatabaseName = string.Empty;

        /// <summary>
        /// The 1033 default is overwritten by the constructor, so it only holds until construction
        /// finishes.
        /// </summary>
        private int intCountryCode = 1033;

        /// <summary>
        /// Handle of the `&amp;&amp;private&amp;&amp;CurrentSource` item, filled by
        /// `ViewRegisterAppletItem`; `NotifyChanged` compares incoming handles against it.
        /// </summary>
        private int lCurrentSource;

        /// <summary>
        /// View handle given by the host in `SetAppletItemManagRef`; every register, read and
        /// unregister call in `ReadObjValue` passes it.
        /// </summary>
        private int intObjItemViewHandle;

        private IAppletItemManager objPrViewAppletItemManager;

        private IDlg objDlg;

        /// <summary>
        /// Shadow flag used for item reads: `NotifyChanged` sets it to true for the shadow data set
        /// and false for the database data set, and leaves it unchanged for any other data set.
        /// </summary>
        private bool blnValue;

        /// <summary>
        /// Parent resource given in `Register`; `Toolkit_LoadResString` reads the data set labels
        /// from it.
        /// </summary>
        private IResource objResource;

        /// <summary>
        /// Created by whichever of `TranformXml`, `GetXSLforNode` or `ValidateXslFile` runs first,
        /// then reused by the others.
        /// </summary>
        private SelectPages objSelectPages;

        private string xmlFileName;

        /// <summary>
        /// Built in the constructor from the XML file's directory and the stylesheet `href`.
        /// </summary>
        private string xslFileName;

        /// <summary>
        /// Recorded only when `ValidateXslFile` creates the form; `Show` and `CloseAll` act on the
        /// form only when it is true.
        /// </summary>
        private bool blnGuiVisible;

        /// <summary>
        /// Set by `SetViewRef`; `ValidateXslFile` takes the applet item manager from it, and
        /// `Dispose` calls back into it.
        /// </summary>
        private DTMPrintView objMainParent;

        /// <summary>
        /// Fetched lazily from the DD manager under `ResourceNameSpace` by `SetAppletItemManagRef`
        /// or `ReadObjValue`; `LoadResString` uses it for file lookups.
        /// </summary>
        private string strResourceNamespace;

        /// <summary>
        /// Current data set id read by `NotifyChanged`; it decides the text for the `VALUE` key and
        /// is passed to `SelectPages` when the form is created.
        /// </summary>
        private int intDataSet;

        /// <summary>
        /// Set at the start of `Dispose`, so a second or re-entrant call returns at once.
        /// </summary>
        private bool blnIsDisposed;
        #endregion Private Members

        #region InternalMethods
        /// <summary>
        /// The XML file is parsed here, so a missing or malformed file makes construction throw.
        /// The country code is cast to `int`, which drops any fraction (1033.9 becomes 1033).
        /// </summary>
        public DTGPrint(string xml, double countryCode)
        {
            xmlFileName = xml;
            string xmlPath = Path.GetDirectoryName(xml);
            XmlDocument Doc = new XmlDocument();
            Doc.Load(xmlFileName);
            XPathNavigator nav = Doc.CreateNavigator();
            // If no stylesheet instruction is found, `TreeWalk` returns an empty string and
            // `GetXslFileName` returns null, so the path becomes just the directory followed by a
            // backslash.
            xslFileName = xmlPath + "\\" + GetXslFileName(TreeWalk(nav));
            intCountryCode = (int)countryCode;
            objResSvr = new ResourceServer(intCountryCode);
        }

        /// <summary>
        /// Takes the text after `href` plus six characters (the `href="` prefix) up to the next
        /// double quote. For example, `type="text/xsl" href="print.xsl"` gives `print.xsl`. A null
        /// input, or a value with no closing quote, is logged and returns null.
        /// </summary>
        private static string GetXslFileName(string p)
        {
            try
            {
                int index = p.IndexOf("href");
                string SubString = p.Substring(index + 6);
                index = SubString.IndexOf('"');
                SubString = SubString.Substring(0, index);
                return SubString;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Print + GetXslFileName" + ex.Message + ex.StackTrace);
                return null;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                Trace.WriteLine("Print + GetXslFileName" + ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// This interface handles calls for destroying the views.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Closes the form and unregisters this view, so the view cannot be used again after
            // `Destroy` unless it is registered again.
            Trace.WriteLine("DTGPrintView  IView.Destroy()");
            CloseAll();
            return ViewResult.ACK;
        }
        /// <summary>
        /// Dummy interface method : No Implemetation
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Nothing is hidden; the page selection form keeps whatever visibility it already has.
            return ViewResult.ACK;
        }
        /// <summary>
        /// This interface handles calls udted at Appletitem manager for changing the values.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Only a change of the current source item is acted on; changes to every other
                // item are acknowledged and ignored.
                Trace.WriteLine("DTGPrintView  IView.NotifyChanged()");
                int intStatus = 0;
                //Check for Source
                if (lAppletItemHandle == lCurrentSource)
                {
                    // The data set id is written straight into `intDataSet`, even when it matches
                    // neither branch below.
                    GeneralCodes gRetCode = objPrViewAppletItemManager.GetUIntValue(lCurrentSource, ref intDataSet);
                    if (gRetCode == GeneralCodes.OK)
                    {
                        if (intDataSet == (int)DataSetId.ShadowSettings)
                        {
                            blnValue = true;
                        }
                        else if (intDataSet == (int)DataSetId.DatabaseSettings)
                        {
                            blnValue = false;
                            // The file name is read without upper-casing, so it skips the keyword
                            // cases in `ReadObjValue` and is fetched as an applet item under the
                            // current shadow flag, which is false here.
                            sDatabaseName = ReadObjValue("&&private_PM&&FileName", false, ref intStatus);
                        }
                    }
                }
                return ViewResult.ACK;
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("Print" + n1.Message + n1.StackTrace);
                return ViewResult.NACK;
            }
        }
        /// <summary>
        /// This function regitser the contols in SetAppletItemManager
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The handle and manager must be stored first, because the registration and the
                // immediate read below both depend on them.
                intObjItemViewHandle = lViewHandle;
                objPrViewAppletItemManager = clsAppletItemManager;
                // The dialog singleton is fetched only once; if it already exists, its manager
                // reference is not replaced here.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objPrViewAppletItemManager;
                }
                // The source item is registered without shadow, and the returned handle goes into
                // `lCurrentSource`.
                ViewRegisterAppletItem("&&private&&CurrentSource", false, intObjItemViewHandle, ref lCurrentSource, 0, 0);
                // Read at once as well: SelectPages takes the data set when it is created.
                ((IView)this).NotifyChanged(lCurrentSource, false, 0, 0);
                // The namespace is fetched only when empty, so a value set earlier is kept.
                if (string.IsNullOrEmpty(strResourceNamespace))
                    objPrViewAppletItemManager.DDManagInst.GetGeneralString("ResourceNameSpace", out strResourceNamespace);
                return ViewResult.ACK;
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("Print" + n1.Message + n1.StackTrace);
                return ViewResult.NACK;
            }
        }
        /// <summary>
        /// Dummy interface method : No Implemetation
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.ACK;
        }
        /// <summary>
        /// This method regiter the objects.
        /// </summary>
        /// <param name="sObjectName"></param>
        /// <param name="bShadow"></param>
        /// <param name="lViewHandle"></param>
        /// <param name="lAppletHandle"></param>
        /// <param name="lUserLong"></param>
        /// <param name="lUpdateInterVal"></param>
        /// <returns></returns>
        private GeneralCodes ViewRegisterAppletItem(string sObjectName, bool bShadow, int lViewHandle, ref int lAppletHandle, int lUserLong, int lUpdateInterVal)
        {
            try
            {
                GeneralCodes successValue = GeneralCodes.NOT_OK;
                //Register with Shadow
                successValue = objPrViewAppletItemManager.fncRegisterViewAtAppletItem(sObjectName, bShadow, lViewHandle, ref lAppletHandle, (short)lUserLong, (short)lUpdateInterVal);
                // Both outcomes are only logged through the dialog. The method reports `OK` even
                // after a failed registration and returns `INT_ERROR` only on a null reference, so
                // callers cannot use the return value to detect failure.
                if (successValue != GeneralCodes.OK)
                    objDlg.DTGErrorMsg("DTGPrint", SeverityLevel.ERROR, "Registration for " + sObjectName + " failed ");
                else
                    objDlg.DTGErrorMsg("DTGPrint", SeverityLevel.INFO, "Registration for " + sObjectName + " success ");
                return GeneralCodes.OK;
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("Print " + n1.Message + n1.StackTrace);
                return GeneralCodes.INT_ERROR;
            }
        }
        /// <summary>
        /// This method replaces the apple item names by its values.
        /// </summary>
        /// <param name="cDataSepr"></param>
        /// <param name="bXML"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public string SearchAndReplace(char cDataSepr, bool bXML, string s)//false for  XSL
        {
            try
            {
                string strXMLDoc = string.Empty;
                int intIndex = -5;
                string strvalue = string.Empty;
                string strXMLFile = string.Empty;
                
                // With no string given, the whole XML file (when `bXML` is true) or XSL file is
                // read. Only null-reference and range exceptions are caught, so file errors reach
                // the caller.
                if (s == null)
                {
                    if (bXML)
                        strXMLFile = (new StreamReader(xmlFileName)).ReadToEnd();
                    else
                        strXMLFile = (new StreamReader(xslFileName)).ReadToEnd();
                }
                else
                    strXMLFile = s;
                          
                // Escaped double ampersands are restored so that keys such as `&&private&&...`
                // match the names the applet item manager knows.
                strXMLFile = strXMLFile.Replace("&amp;&amp;", "&&");
               
                string[] str;
                //Split each pair of strvalues
                if (cDataSepr == '\0')
                {
                    // A `'\0'` separator selects `#` as the default delimiter.
                    str = (strXMLFile).Split('#');
                }
                else
                {
                    str = (strXMLFile).Split(cDataSepr);
                }

                // After the split, even indexes hold literal text and odd indexes hold keys. For
                // example, `a#X#b#Y#c` splits into five parts, so `count` is 2 and the keys are X
                // (index 1) and Y (index 3). With an unmatched delimiter, as in `a#X`, the
                // trailing part is still treated as a key.
                int count = str.Length / 2;
                // The loop advances `i` an extra step when a key pair is merged below, so each key
                // part is visited at most once.
                for (int i = 0; i < count; i++)
                {
                    string strKey = string.Empty;
                    if (cDataSepr == '\0')
                        strKey = str[i * 2 + 1].Replace('#', ' ');
                    else
                        strKey = str[i * 2 + 1].Replace(cDataSepr, ' ');

                    // XML keys are read as applet item values through `ReadObjValue`, which
                    // upper-cases them; XSL keys are looked up as resource strings.
                    if (bXML)
                        strvalue = ReadObjValue(strKey, true, ref  intIndex);
                    else
                        strvalue = PrintHelper.GetCorrectValue(LoadResString(strKey));

                    // NUL characters become spaces and the value is trimmed. A null value stays
                    // null and contributes nothing when the parts are joined.
                    if (strvalue != null)
                        strvalue = strvalue.Replace('\0', ' ').Trim();

                    // `j` is the part index of the key that follows the current one.
                    int j = 0;
                    j = (i) * 2 + 3;
                    // `intIndex` starts at the sentinel -5 and is changed only when `ReadObjValue`
                    // parses an enumeration value into it.
                    if (intIndex != -5)
                    {
                        // j is the part index of the next key and is checked against the array
                        // length.
                        if (j < str.Length)
                        {
                            // The same key appearing twice in a row is treated as an enumeration
                            // pair: the first slot gets the numeric value and the second gets the
                            // text. For example, `#MODE#` followed by `#MODE#` becomes `2` and the
                            // enumeration text. The sentinel is restored only in this branch.
                            if (str[(i) * 2 + 1] == str[(i) * 2 + 3])
                            {
                                str[(i) * 2 + 1] = intIndex.ToString(CultureInfo.CurrentCulture);
                                str[(i) * 2 + 3] = strvalue;
                                i++;
                                intIndex = -5;
                            }
                            else
                                str[(i) * 2 + 1] = strvalue;
                        }
                        else
                            str[(i) * 2 + 1] = strvalue;
                    }
                    else
                        str[i * 2 + 1] = strvalue;
                }

                // Joining the parts without separators removes every delimiter from the result.
                StringBuilder builder = new StringBuilder(strXMLDoc);
                foreach (string s1 in str)
                    builder.Append(s1);
                strXMLDoc = builder.ToString();
                return strXMLDoc;
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("Print" + n1.Message + n1.StackTrace);
                return null;
            }
            catch (ArgumentOutOfRangeException n1)
            {
                Trace.WriteLine("Print" + n1.Message + n1.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// This helper  method retrieves the apple item values.
        /// </summary>
        /// <param name="objName"></param>
        /// <param name="blnMitTrenn"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public string ReadObjValue(string objName, bool blnMitTrenn, ref int index)
        {
            try
            {
                string strValue = string.Empty;
                int lRetHandle = 0;
                GeneralCodes rc = GeneralCodes.NOT_OK;
                DataTypeId dataTypeId = DataTypeId.Integer;
                int arraySize = 0;
                string strDataTypeText = string.Empty;
                FormatId formatId = FormatId.EnumStr;
                string strFormatText = string.Empty;
                string strEnumVector = string.Empty;
                string tempobjName = string.Empty;
                
               // The untouched name is kept, so the device-string cases can return exactly what
               // the caller passed when a lookup fails.
               tempobjName = objName;
                // Only callers passing true get case-insensitive matching against the keywords;
                // with false, a name matches a keyword only when it is already upper case.
                if (blnMitTrenn)
                    objName = objName.Trim().ToUpper(CultureInfo.CurrentCulture);

                // The DD manager is taken from the applet item manager, so a missing manager
                // raises a null reference and the method returns null.
                IDDManager clsDDManager = objPrViewAppletItemManager.DDManagInst;
                if (string.IsNullOrEmpty(strResourceNamespace))
                    rc = clsDDManager.GetGeneralString("ResourceNameSpace", out strResourceNamespace);

                switch (objName)
                {
                    case "DATE":
                        strValue = DateTime.Now.ToShortDateString();
                        break;
                    case "TIME":
                        strValue = DateTime.Now.ToShortTimeString();
                        break;
                    // The label depends on the data set last read by `NotifyChanged`. The database
                    // label is followed by two spaces and the database file name. Any other data
                    // set leaves an empty string.
                    case "VALUE":
                        switch (intDataSet)
                        {
                            case (int)DataSetId.PropertySettings:
                                strValue = Toolkit_LoadResString("IDS_DEFAULT_DATA");
                                break;
                            case (int)DataSetId.DatabaseSettings:
                                strValue = Toolkit_LoadResString("IDS_DATABASE_DATA") + "  " + sDatabaseName;
                                break;
                            case (int)DataSetId.ShadowSettings:
                                strValue = Toolkit_LoadResString("IDS_DEVICE_DATA");
                                break;
                        }
                        break;
                    // Both the user and organisation helpers return an empty string, so these keys
                    // produce empty text.
                    case "USER":
                        strValue = GetRegisteredOwner();
                        break;
                    case "ORGANISATION":
                        strValue = GetRegisteredOrganization();
                        break;
                    // Each device string is read from the DD manager under its own key; if the
                    // read fails, the original name is returned instead.
                    case "DEFAULTTAG":
                        rc = clsDDManager.GetGeneralString("DEFAULTTAG", out strValue);
                        if (rc != GeneralCodes.OK)
                            strValue = tempobjName;
                        break;
                    case "DEVICETYPETEXT":
                        rc = clsDDManager.GetGeneralString("DEVTYPETEXT", out strValue);
                        if (rc != GeneralCodes.OK)
                            strValue = tempobjName;
                        break;

                    case "DEVICEID":
                        rc = clsDDManager.GetGeneralString("DEVICEID", out strValue);
                        if (rc != GeneralCodes.OK)
                            strValue = tempobjName;
                        break;
                    case "DEVDESCLONG":
                        rc = clsDDManager.GetGeneralString("DEVDESCLONG", out strValue);
                        if (rc != GeneralCodes.OK)
                            strValue = tempobjName;
                        break;
                    case "VENDORID":
                        rc = clsDDManager.GetGeneralString("VENDORID", out strValue);
                        if (rc != GeneralCodes.OK)
                            strValue = tempobjName;
                        break;
                    case "VENDOR":
                        rc = clsDDManager.GetGeneralString("VENDOR", out strValue);
                        if (rc != GeneralCodes.OK)
                            strValue = tempobjName;
                        break;
                    default:
                        // The name is unescaped before registration, so `&amp;` in the template
                        // addresses an item whose name contains `&`.
                        PrintHelper.ReplaceText(ref objName, "&amp;", "&");
                        // The first attempt uses the current shadow flag; on failure the item is
                        // registered again without shadow, and is read and unregistered the same
                        // way.
                        bool blnShadow = blnValue;
                        rc = objPrViewAppletItemManager.fncRegisterViewAtAppletItem(objName, blnValue, intObjItemViewHandle, ref lRetHandle, 0, 0);
                        if (rc != GeneralCodes.OK)
                        {
                            blnShadow = false;
                            rc = objPrViewAppletItemManager.fncRegisterViewAtAppletItem(objName, false, intObjItemViewHandle, ref lRetHandle, 0, 0);

                        }
                        // When both registration attempts fail, the key name itself becomes the
                        // value, so the unresolved key stays visible in the output.
                        if (rc == GeneralCodes.OK)
                        {
                            // The value is read with the same shadow flag that registration
                            // succeeded with. A null result returns an empty string at once,
                            // without unregistering the item.
                            rc = objPrViewAppletItemManager.fncGetAsString(lRetHandle, ref strValue, blnShadow);
                            if (strValue == null)
                                return string.Empty;
                            // The text is cut at the first NUL only when it is not the first
                            // character; a leading NUL is left for `SearchAndReplace` to turn into
                            // a space.
                            int intIndex = strValue.IndexOf('\0');
                            if (intIndex > 0)
                                strValue = strValue.Substring(0, intIndex);
                            // Type information is requested only after a successful read; it
                            // supplies the format and the enumeration format text.
                            if (rc == GeneralCodes.OK)
                                rc = clsDDManager.GetObjectDataTypeInfo(objName, out strDataTypeText, out dataTypeId, out arraySize, out formatId, out strFormatText);
                            // For enumeration items, the raw number is parsed into the caller's
                            // `index`, which becomes 0 if parsing fails. The value is then
                            // replaced by its enumeration text wrapped in `$` characters, so
                            // `SearchAndReplace` can detect and pair it.
                            if (formatId == FormatId.EnumStr)
                            {
                                int.TryParse(strValue, NumberStyles.Any, CultureInfo.CurrentCulture, out index);
                                strValue = "$" + PrintHelper.sEnumValue(index, strFormatText, objPrViewAppletItemManager) + "$";
                            }
                            // Each item is registered only for the duration of a single read and
                            // is unregistered straight after.
                            rc = (GeneralCodes)objPrViewAppletItemManager.fncUnRegisterViewAtAppletItem(intObjItemViewHandle, lRetHandle, blnShadow);
                        }
                        else
                            strValue = tempobjName;

                        break;
                }
                // Every branch ends here, so the keywords, device strings and item values all pass
                // through the same `GetCorrectValue` step.
                strValue = PrintHelper.GetCorrectValue(strValue);
                return strValue;
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("Print " + n1.Message + n1.StackTrace);
                return null;
            }           
            catch (ArgumentException n2)
            {
                Trace.WriteLine("Print " + n2.Message + n2.StackTrace);
                return null;
            }
            catch (FormatException n3)
            {
                Trace.WriteLine("Print " + n3.Message + n3.StackTrace);
                return null;
            }
            catch (OverflowException n4)
            {
                Trace.WriteLine("Print " + n4.Message + n4.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// This method retrives registered Organization from registrykey.
        /// </summary>
        /// <returns></returns>
        private static string GetRegisteredOrganization()
        {
            // Always returns an empty string, which is what the `ORGANISATION` key produces.
            return string.Empty; 
        }

        /// <summary>
        /// This method retrives reigistered owner from registry.
        /// </summary>
        /// <returns></returns>
        private static string GetRegisteredOwner()
        {
            // Always returns an empty string, which is what the `USER` key produces.
            return string.Empty; 
        }
        /// <summary>
        /// This method retrieves the resource string froom the mun files.
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        private string Toolkit_LoadResString(string ResourceId)
        {
            // Needs `objResource` from `Register`; if `Register` has not run, the null reference
            // surfaces in `ReadObjValue` and it returns null.
            return objResource.GetTextFromResource(ResourceId);
        }
        private string LoadResString(string sId)
        {
            // Without a resource server the key yields an empty string rather than its own name.
            if (objResSvr == null) return string.Empty;
            string resResult = sId;
            // The namespace-specific file is tried first. When it returns the id unchanged, the
            // general string table is asked instead.
            resResult = objResSvr.GetStringFromFile(sId, strResourceNamespace).ToString();
            if (resResult.Equals(sId))
                resResult = objResSvr.GetString(sId);
            return resResult;
        }
        /// <summary>
        /// Dummy interface method : No Implemetation
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.CommitParameterChange()
        {
            // Reports success without doing anything, since this view holds no pending parameter
            // changes.
            return true;
        }

        /// <summary>
        /// Dummy interface method : No Implemetation
        /// </summary>
        /// <returns></returns>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.FALSE;
        }
        /// <summary>
        /// Dummy interface method : No Implemetation
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
        /// <summary>
        /// Dummy interface method : No Implemetation
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }
        #region IRegUnregister Members
        /// <summary>
        /// This interface handles the calls for registering the views at applet item maanger.
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <param name="Parent"></param>
        /// <returns></returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            try
            {
                // Like `SetAppletItemManagRef`, the dialog singleton is fetched only once, but
                // here its manager reference is replaced on every call.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;

                objDlg.AppletItemMngRef = clsAppletItemManager;
                // Stores the resource parent that `Toolkit_LoadResString` later reads from.
                objResource = Parent;
                objPrViewAppletItemManager = clsAppletItemManager;
                // Registers this view with the manager, which lets the manager later call the
                // `IView` members such as `SetAppletItemManagRef` and `NotifyChanged`.
                objPrViewAppletItemManager.fncRegisterView(this);
                return GeneralCodes.OK;
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("Print" + n1.Message + n1.StackTrace);
                return GeneralCodes.INT_ERROR;
            }
        }
        GeneralCodes IRegUnregister.UnRegister()
        {
            // Uses the stored manager, so after `CloseAll` has cleared it this raises a null
            // reference.
            return objPrViewAppletItemManager.fncUnRegisterView(this);
        }
        #endregion
        #endregion InternalMethods

        #region Methods in Convert.cs
        public string TranformXml(string node, string xmlFileName, string xslFileName)
        {
            try
            {
                // When this method creates the form, it is created hidden. It takes the data set,
                // database name and shadow flag as they are at this moment, and this class does
                // not pass later changes on.
                if (objSelectPages == null)
                {
                    // The parameter file names are the ones passed to `SelectPages`, while
                    // `SearchAndReplace` below always reads the XML file named in the field.
                    objSelectPages = new SelectPages(xmlFileName, xslFileName, false, intObjItemViewHandle, intDataSet, sDatabaseName, blnValue);
                    objSelectPages.AppManager = objPrViewAppletItemManager;
                    objSelectPages.SetDTGDlg = objDlg;
                }
                // The XML placeholders are filled on every call, whichever method created
                // SelectPages.
                string strInput = SearchAndReplace('\0', true, null);
                objSelectPages.SXmlDocument = strInput;
                return objSelectPages.TranformXml(node);
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'TranformXml' and exception is: " + n1.Message + " : " + n1.StackTrace);
            }
            return string.Empty;
        }
        public string GetXSLforNode(string node)
        {
            try
            {
                // Unlike `TranformXml`, the manager and dialog are reassigned on every call, not
                // only when the form is created.
                if (objSelectPages == null)
                    objSelectPages = new SelectPages(xmlFileName, xslFileName, false, intObjItemViewHandle, intDataSet, sDatabaseName, blnValue);
                objSelectPages.AppManager = objPrViewAppletItemManager;
                objSelectPages.SetDTGDlg = objDlg;
                // The XSL fragment for the node comes from the form. It still holds `$`-delimited
                // resource keys.
                string strTrans = objSelectPages.GetXSLforNode(node);
                // The `$` keys are replaced with localized strings (`bXML` is false), so the
                // result is readable XSL.
                return SearchAndReplace('$', false, strTrans);
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'GetXSLforNode' and exception is: " + n1.Message + " : " + n1.StackTrace);
                return string.Empty;
            }
        }
        /// <summary>
        /// This method instantiates SelectPages object.
        /// </summary>
        public bool ValidateXslFile(bool guiVisible)
        {
            try
            {
                if (objSelectPages == null)
                {
                    // The manager is taken from the parent set by `SetViewRef`. Without that call,
                    // the null reference is logged and false is returned.
                    objPrViewAppletItemManager = objMainParent.objManger;
                    objSelectPages = new SelectPages(xmlFileName, xslFileName, guiVisible, intObjItemViewHandle, intDataSet, sDatabaseName, blnValue);
                    objSelectPages.AppManager = objPrViewAppletItemManager;
                    objSelectPages.SetDTGDlg = objDlg;
                    objSelectPages.ResourceServer = objResSvr;
                    objSelectPages.ResourceServerNameSpace = strResourceNamespace;
                    // The visibility is remembered only when this method creates the form. If
                    // another method created it first, `blnGuiVisible` stays false and `Show` does
                    // nothing.
                    blnGuiVisible = guiVisible;
                }
                // The form title is set on every call from the `DTM_PRN_SelPage` resource.
                objSelectPages.Text = objResSvr.GetString("DTM_PRN_SelPage");
                // Validation is handed to the form with the caller's visibility flag.
                return objSelectPages.InternalValidateXslFile(guiVisible);
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'ValidateXslFile' and exception is: " + n1.Message + " : " + n1.StackTrace);
            }
            return false;
        }

        public void Show()
        {
            try
            {
                // Does nothing until `ValidateXslFile` has created a visible form. The form is
                // given this view before it is shown.
                if (objSelectPages != null && blnGuiVisible)
                {
                    objSelectPages.SetViewRef(this);
                    objSelectPages.Show();
                    objSelectPages.BringToFront();
                }
            }
            catch (NullReferenceException n1)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'Show' and exception is: " + n1.Message + " : " + n1.StackTrace);
            }
        }

        public void CloseAll()
        {
            Trace.WriteLine("DTGPrintView:::   Inside Closeall");
            // A hidden form is not closed here; it is only disposed through `Dispose`.
            if (objSelectPages != null && blnGuiVisible)
                objSelectPages.Close();

            // The manager reference is cleared after unregistering, so a second call skips this
            // block.
            if (objPrViewAppletItemManager != null)
            {
                Trace.WriteLine("DTGPrintView:::   Unregistering");
                objPrViewAppletItemManager.fncUnRegisterView(this);
                objPrViewAppletItemManager = null;
            }

        }
        #endregion

        #region FCSCTR.XSL Calls steering

        public static string GetFunctionFromXML(string xmlDocument, string progID, string stdFunc)
        {
            // Null or empty input returns an empty string, while a missing node or unparsable XML
            // returns null, so callers can tell the two cases apart.
            if (string.IsNullOrEmpty(xmlDocument) || string.IsNullOrEmpty(progID))
                return string.Empty;

            try {
                XmlDocument dom = new XmlDocument();

                if (xmlDocument != null) {
                    dom.LoadXml(xmlDocument);
                    // The element name is the program id upper-cased. For example, `abc.def` gives
                    // `//ABC.DEF`, and the first matching element anywhere in the document is
                    // returned with its own tags.
                    string sXpath = "//" + progID.ToUpper(CultureInfo.CurrentCulture);
                    XmlNode ele = dom.SelectSingleNode(sXpath);

                    if (ele != null)
                        return ele.OuterXml;
                }

                return null;
            }
            catch (NullReferenceException n1) {
                Trace.WriteLine("DTM500: Print-Component Method is  'GetFunctionFromXML' and exception is: " + n1.Message + " : " + n1.StackTrace);
                return null;
            }
            catch (System.Xml.XmlException n2) {
                Trace.WriteLine("DTM500: Print-Component Method is  'GetFunctionFromXML' and exception is: " + n2.Message + " : " + n2.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Recursively walks the document until an processing instruction
        /// is found that matches the referenced xsl
        /// </summary>
        /// <param name="nav">navigation to nodes in document</param>
        /// <returns></returns>
        private string TreeWalk(XPathNavigator nav)
        {
            try
            {
                string val = string.Empty;
                // The processing instruction name is compared ignoring case, and its whole value
                // is returned, for example `type="text/xsl" href="print.xsl"`.
                if (nav.NodeType == XPathNodeType.ProcessingInstruction && string.Compare(nav.LocalName, "xml-stylesheet", true, CultureInfo.CurrentCulture) == 0)
                {
                    val = nav.Value.ToString(CultureInfo.CurrentCulture);
                }
                else if (string.IsNullOrEmpty(val))
                {
                    // Children are searched depth-first, and the navigator is moved back to the
                    // parent afterwards so the sibling step below starts from the right node.
                    if (nav.HasChildren)
                    {
                        nav.MoveToFirstChild();
                        val = TreeWalk(nav);
                        nav.MoveToParent();
                    }

                    // When the node has a following sibling, the result from that sibling is kept
                    // in place of the one from the children. The navigator is not moved back from
                    // the sibling.
                    if (nav.MoveToNext())
                        val = TreeWalk(nav);
                }
                return val;
            }
            catch (NullReferenceException n)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'TreeWalk' and exception is: " + n.Message + " : " + n.StackTrace);
                return null;
            }            
        }
        #endregion

        #region COM Specific Functions
        internal void UnregisterView()
        {
            // Delegates to `Dispose`, whose guard flag stops repeated unregistration.
            Dispose();
        }


        internal void SetViewRef(DTMPrintView objRef)
        {
            // This path supplies the parent used by `ValidateXslFile` and `Dispose`, and it
            // registers the view with the parent's manager rather than with
            // `objPrViewAppletItemManager`.
            objMainParent = objRef;
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            objDlg.AppletItemMngRef = objRef.objManger;
            objMainParent.objManger.fncRegisterView(this);
        }
        #endregion COM Specific Functions

        #region Implementation of IDisposable
        public void Dispose()
        {
            // The flag is set before any cleanup, so a callback into `Dispose` from the parent's
            // `UnregisterView` returns immediately.
            if (blnIsDisposed)
                return;

            blnIsDisposed = true;
            
            if (objSelectPages != null)
                objSelectPages.Dispose();
            // Requires `SetViewRef` to have set `objMainParent`; the parent is told to unregister
            // whether or not the form existed.
            objMainParent.UnregisterView();

            GC.SuppressFinalize(this);
        }
        #endregion Implementation of IDisposable
    }
}
