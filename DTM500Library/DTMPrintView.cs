/*
 * Hosts a print view inside an applet item framework and builds a DTGPrint window from an XML
 * template. SetAppletItemManagRef registers the view at several applet items, reads the connection
 * state, menu state and country code, and turns the template name into a full path under the
 * installation root, switching to an online variant of the file when connected. Show then
 * constructs, validates and shows the DTGPrint object once and reuses it on later calls.
 * NotifyChanged keeps the country code current and tears the view down when a release is
 * requested. PrintHelper escapes text and looks up enumeration texts, and PrintConstants holds
 * shared strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;


using System.Xml;
using System.Xml.Schema;


using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    #region Class DTMPrintView

    /// <summary>
    /// Exposed to COM and implementing IView, the view keeps the handles returned by item
    /// registration so NotifyChanged can tell which item changed. SetAppletItemManagRef must run
    /// before Show, because Show reads the path and country code gathered there.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DTMPrintView : IView, IDisposable
    {

        #region Constructor

        public DTMPrintView()
        {
        }

        #endregion

        #region Declarations

        /// <summary>
        /// Shared dialog object from Dlg.GetInstance, fetched lazily in SetAppletItemManagRef and
        /// used for error messages; Show relies on it having been set.
        /// </summary>
        private IDlg objDLg;

        /// <summary>
        /// Path of the print template; starts empty, is filled and made absolute in
        /// SetAppletItemManagRef, then passed to the DTGPrint constructor.
        /// </summary>
        private string strDTMDocfile = string.Empty;

        /// <summary>
        /// Set to null after unregistering or Destroy; a later NotifyChanged that reads an item
        /// then throws and is caught there.
        /// </summary>
        internal IAppletItemManager objManger;

        /// <summary>
        /// Created on the first successful Show and reused by later ones; left null when
        /// construction or validation fails, so the next Show tries again.
        /// </summary>
        private DTGPrint objPrintView;

        /// <summary>
        /// Defaults to Disconnected and is replaced only when the Connect item registers without
        /// error.
        /// </summary>
        internal ConnectState enmConnectState;
        /// <summary>
        /// Raw Menu_State value; only its 0x02 bit is tested, when choosing the online template.
        /// </summary>
        internal int intConnectMenuState = 0;


        /// <summary>
        /// View handle given by the framework and passed back on each item registration in this
        /// class.
        /// </summary>
        internal int intHandle;

        private int intCountryCodeHdl = 0;
        // identifier of the selected language

        private int intConnectHdl;
        private int intMenuStateConnectHdl;

        /// <summary>
        /// Held as a double because fncGetUIntValue fills a double by ref; passed unchanged to
        /// DTGPrint.
        /// </summary>
        internal double dblCountryCode = 0;
		
		/// <summary>
		/// Handle of the PreparetoRelease item; NotifyChanged compares against it to start
		/// shutdown.
		/// </summary>
		private int intPrepareToReleaseHdl;

        /// <summary>
        /// The numeric values matter: SetAppletItemManagRef casts the Connect item's value straight
        /// to this enum, so 2 means Connected and a value outside 0 to 5 becomes an unnamed member
        /// that counts as not connected.
        /// </summary>
        internal enum ConnectState
        {
            Disconnected = 0,
            Connecting = 1,
            Connected = 2,
            Disconnecting = 3,
            Disconnected_Disturbed = 4,
            Unknown = 5,
        }

        /// <summary>
        /// Lets Dispose do its work only once.
        /// </summary>
        private bool blnIsDisposed = false;

        #endregion

        #region Interface IView

        //**************************************************************************************************
        // IView
        //**************************************************************************************************
        ViewResult IView.Destroy()
        {
            // Closes any open print windows but keeps objPrintView, then drops the manager without
            // unregistering; a later Dispose therefore skips unregistration because objManger is
            // null.
            if (objPrintView != null) objPrintView.CloseAll();
            objManger = null;
            return ViewResult.AR_OK;
        }

        //**************************************************************************************************
        ViewResult IView.Hide()
        {
            // Hide has no effect here and always reports success.
            return ViewResult.AR_OK;
        }
        //**************************************************************************************************
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong   )
        {
            try
            {
                // A country code change only refreshes dblCountryCode; an existing DTGPrint got
                // its own copy of the double at construction, so only a print object built later
                // sees the new value.
                if (lAppletItemHandle == this.intCountryCodeHdl)
                {
                    objManger.fncGetUIntValue(this.intCountryCodeHdl, ref dblCountryCode);
                }
				else if(lAppletItemHandle == this.intPrepareToReleaseHdl)
                {
					Trace.WriteLine("DTMPrintView  IView.NotifyChanged() -> intPrepareToReleaseHdl");
                    bool bvalue = false;
                    // Release happens only when the item reads true; a false value leaves the view
                    // untouched.
                    objManger.fncGetBooleanValue(this.intPrepareToReleaseHdl, ref bvalue);
                    if (bvalue)
                    {
						Trace.WriteLine("DTMPrintView  IView.NotifyChanged() -> Going to close Print.");
                        // Closes print windows first, then unregisters and clears the manager, so
                        // a later Dispose does not unregister a second time.
                        if (objPrintView != null) objPrintView.CloseAll();

                        if (objManger != null)
                        {
                            Trace.WriteLine("DTGPrintView:::   Unregistering");
                            objManger.fncUnRegisterView(this);
                            objManger = null;
                        }

						Trace.WriteLine("DTMPrintView:::   Unregistering");
                    }
                }
                return ViewResult.AR_OK;
            }
            catch (NullReferenceException ex)
            {
                // A null manager lands here; the error is only traced and AR_OK is still returned,
                // so the framework sees no failure.
                Trace.WriteLine("DTM500: Print-Component Method is  'NotifyChanged' and exception is: " + ex.Message + " : " + ex.StackTrace);    
                return ViewResult.AR_OK;                 
            }
        }

        //**************************************************************************************************
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                GeneralCodes result = GeneralCodes.General_Ok;

                // Obtains the shared dialog instance once and hands it the manager reference.
                if (objDLg == null) objDLg = Dlg.GetInstance;
                objDLg.AppletItemMngRef = clsAppletItemManager;

                this.intHandle = lViewHandle;
                this.objManger = clsAppletItemManager;

                IDDManager objDDMngr = null;

                objDDMngr = this.objManger.DDManagInst;


                // Each registration fills a handle by ref; if this one fails, enmConnectState
                // keeps its previous value.
                result = clsAppletItemManager.fncRegisterViewAtAppletItem(@"&&private&&Connect", false, intHandle, ref intConnectHdl, 0, 0);

                if (result == GeneralCodes.General_Ok)
                {
                    // Unknown remains when registration succeeded but reading the value failed.
                    enmConnectState = ConnectState.Unknown;
                    double getUIntvalue = 0;
                    result = clsAppletItemManager.fncGetUIntValue(intConnectHdl, ref getUIntvalue);
                    if (result == GeneralCodes.General_Ok)
                    {
                        enmConnectState = (ConnectState)getUIntvalue;
                    }
                }

                result = clsAppletItemManager.fncRegisterViewAtAppletItem(@"&&Menu_State&&Connect", false, intHandle, ref intMenuStateConnectHdl, 0, 0);

                if (result == GeneralCodes.General_Ok)
                {
                    double getUIntvalue = 0;
                    result = clsAppletItemManager.fncGetUIntValue(intMenuStateConnectHdl, ref getUIntvalue);

                    if (result == GeneralCodes.General_Ok)
                    {
                        // Truncates the double to int for the bit test below.
                        intConnectMenuState = (int)getUIntvalue;
                    }
                }

                int intExeComponentHdl = 0;
                // The handle is local because this item is read once here and not checked in
                // NotifyChanged.
                result = clsAppletItemManager.fncRegisterViewAtAppletItem(@"&&private&&PRINT_FILE", false, intHandle, ref intExeComponentHdl, 0, 0);
                //Name of XML input file
                if (result == GeneralCodes.General_Ok)
                    clsAppletItemManager.fncGetAsString(intExeComponentHdl, ref strDTMDocfile, false);

                // Whitespace is trimmed first, then NUL characters, so a value of "\0" ends up
                // empty and falls through to the template lookup below.
                strDTMDocfile = strDTMDocfile.Trim();
                //When DTM is opened offline the input file name in the applet item is  "\0"
                strDTMDocfile = strDTMDocfile.Trim(new char[] { '\0' });


                String strInstallationPath;


                strInstallationPath = objDLg.GetInstallationRoot;


                // An empty name falls back to the template name from the device description
                // manager; failure returns AR_INTERNAL before the country code and release items
                // are registered.
                if (String.IsNullOrEmpty(strDTMDocfile))
                {
                    result = objDDMngr.GetGeneralFilename("PrintTemplateFile", out strDTMDocfile);//returns the Xml file name

                    if ((result != GeneralCodes.General_Ok))
                    {
                        objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Unable to get the locationfor the XML for Print-function");

                        return ViewResult.AR_INTERNAL;
                    }
                }

                // Online when Connected, or in any other state when bit 0x02 of the menu state is
                // set; for example state 0 with menu state 3 gives 3 & 2 = 2, so the online file
                // is chosen.
                if (enmConnectState == ConnectState.Connected ||
                    ((enmConnectState != ConnectState.Connected) && ((intConnectMenuState & 0x02) > 0)))  // is online mode
                {
                    // Root and folder are joined by plain concatenation. Replace changes every
                    // occurrence, so Dev.xml becomes ...XML\SVD-XML\Dev_Online.xml; the upper-case
                    // form is tried only when the lower-case one is absent, and a mixed case like
                    // .Xml is left as is.
                    strDTMDocfile = strInstallationPath + PrintConstants.NAME_SVDPATH + strDTMDocfile;

                    if (strDTMDocfile.Contains(PrintConstants.XML_EXT_S))
                        strDTMDocfile = strDTMDocfile.Replace(PrintConstants.XML_EXT_S, PrintConstants.ONLINE_FILENAME);
                    else if (strDTMDocfile.Contains(PrintConstants.XML_EXT_C))
                        strDTMDocfile = strDTMDocfile.Replace(PrintConstants.XML_EXT_C, PrintConstants.ONLINE_FILENAME);
                }
                else  // is offline
                {
                    strDTMDocfile = strInstallationPath + PrintConstants.NAME_SVDPATH + strDTMDocfile;
                }
                // Read after the path is settled; a failed read leaves dblCountryCode at 0.
                result = clsAppletItemManager.fncRegisterViewAtAppletItem(@"&&private&&CountryCode", false, intHandle, ref this.intCountryCodeHdl, 0, 0);
                if (result == GeneralCodes.General_Ok)
                {
                    dblCountryCode = 0;
                    result = clsAppletItemManager.fncGetUIntValue(this.intCountryCodeHdl, ref dblCountryCode);
                }
				// Registered so NotifyChanged can react to release requests; the method returns
				// AR_OK whatever this call returns.
				result = clsAppletItemManager.fncRegisterViewAtAppletItem(@"&&private&&PreparetoRelease", false, intHandle, ref this.intPrepareToReleaseHdl, 0, 0);
                return ViewResult.AR_OK;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'SetAppletItemManager' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return ViewResult.AR_OK;
            }
        }

        //**************************************************************************************************
        ViewResult IView.Show()
        {
            // Builds the print object only on the first call, or after a failed one.
            if(objPrintView == null)
            {
                try
                {
                    // Takes the path and country code as they stand at this moment.
                    objPrintView = new DTGPrint(strDTMDocfile, dblCountryCode);


                }  catch(NullReferenceException nullex)
                {
                    // Each catch block reports the same two messages and returns before
                    // objPrintView is assigned, so a later Show reconstructs it.
                    objDLg.DTGErrorMsg(@"Print Constrcutor   ", SeverityLevel.DLG_FATAL, (nullex.Message + nullex.StackTrace));
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Input file is not in correct format.");
                    return ViewResult.AR_INTERNAL;
                }
                catch(XmlException xmlex)
                {
                    objDLg.DTGErrorMsg(@"Print Constrcutor   ", SeverityLevel.DLG_FATAL, (xmlex.Message + xmlex.StackTrace));
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Input file is not in correct format.");
                    return ViewResult.AR_INTERNAL;
                }
                catch(ArgumentException argex)
                {
                    objDLg.DTGErrorMsg(@"Print Constrcutor   ", SeverityLevel.DLG_FATAL, (argex.Message + argex.StackTrace));
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Input file is not in correct format.");
                    return ViewResult.AR_INTERNAL;
                }
                catch(PathTooLongException pathex)
                {
                    // This block must come before the IOException one, since PathTooLongException
                    // derives from IOException and C# rejects a catch placed after a catch of its
                    // base type.
                    objDLg.DTGErrorMsg(@"Print Constrcutor   ", SeverityLevel.DLG_FATAL, (pathex.Message + pathex.StackTrace));
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Input file is not in correct format.");
                    return ViewResult.AR_INTERNAL;
                }
                catch(IOException ioex)
                {
                    objDLg.DTGErrorMsg(@"Print Constrcutor   ", SeverityLevel.DLG_FATAL, (ioex.Message + ioex.StackTrace));
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Input file is not in correct format.");
                    return ViewResult.AR_INTERNAL;
                }

                // Gives DTGPrint its reference to this view before it is validated or shown.
                objPrintView.SetViewRef(this);


                // If validation fails the object is released, so the next Show builds and
                // validates it again.
                if (objPrintView.ValidateXslFile(true))
                {
                    objPrintView.Show();
                }
                else
                {
                        objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.DLG_ERROR, "Unable to Validate the XML");
                        objPrintView.Dispose();
                        objPrintView = null;
                }
            }
            else
                objPrintView.Show();

            // AR_OK is returned after a validation failure too; only construction errors return
            // AR_INTERNAL.
            return ViewResult.AR_OK;
        }

        /// <summary>
        /// Dispose does the unregistering; a second call is harmless because of the disposed flag.
        /// </summary>
        internal void UnregisterView()
        {
            Trace.WriteLine("DTM500: Print-Component DTMPrintView::  is  Unregistering ");
            this.Dispose();          
        }


        public void Dispose()
        {
            // The flag is set before the manager is called, so a re-entrant call reached from
            // fncUnRegisterView returns at once.
            if (blnIsDisposed) return;

            blnIsDisposed = true;
            if (this.objManger != null) this.objManger.fncUnRegisterView(this);
            this.objManger = null;
            if (this.objPrintView != null) this.objPrintView.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion
    }
	#endregion
	//
	// Generic Helper functions
	//  
    #region Class Helper
    /// <summary>
    /// Class to Manage some helper functions
    /// </summary>
    sealed internal class PrintHelper
    {
        private PrintHelper() { }

        /// <summary>
        /// 
        /// Extension for string.Replace to avoid Null objects for Object
        /// </summary>
        internal static void ReplaceText(ref string Objname, string HTML_CHAR_AMP, string CHAR_AMP)
        {
            // A null string stays null; otherwise each occurrence of the second argument is
            // replaced by the third, whatever the parameter names suggest.
            if (Objname != null)
                Objname = Objname.Replace(HTML_CHAR_AMP, CHAR_AMP);
        }

        /// <summary>
        /// Solution for issue in .NET which requires more or less ampersand characters in strings
        /// </summary>
        internal static string GetCorrectValue(string sValue)
        {
            // The ampersand must be escaped first: "a<b" becomes "a&lt;b", whereas escaping &
            // afterwards would turn it into "a&amp;lt;b". The degree sign becomes the numeric
            // reference &#176;. A null input returns null.
            ReplaceText(ref sValue, "&", "&amp;");
            ReplaceText(ref sValue, "<", "&lt;");
            ReplaceText(ref sValue, ">", "&gt;");
            ReplaceText(ref sValue, "'", "&#39;");
            ReplaceText(ref sValue, "\"", "&quot;");
            ReplaceText(ref sValue, "°", "&#176;");

            return sValue;
        }

        /// <summary>
        /// Get the Enumeration value from the Document
        /// </summary>
        internal static string sEnumValue(int iObjValue, string sEnumName, IAppletItemManager objAppManger)
        {
            // Each failure path, whether an empty name, a failed query or an unknown value, yields
            // an empty string, so callers cannot tell these apart from an empty text.
            if (String.IsNullOrEmpty(sEnumName))
                return string.Empty;

            string objXmlDoc;
            Dictionary<int, string> objdict;

            GeneralCodes objresult = objAppManger.DDManagInst.GetEnumerationData(
                sEnumName, out objXmlDoc, out objdict);

            if (objresult != GeneralCodes.General_Ok)
                return string.Empty;

            // For example, value 2 returns the text stored under key 2, or an empty string if the
            // map has no such key.
            if (objdict.ContainsKey(iObjValue))
                return objdict[iObjValue];

            return string.Empty;
        }
    }
    #endregion
	//
	// Constants and Enum type declaration
	//
    #region Class PrintConstants

    sealed class PrintConstants
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; it only holds
        /// constants.
        /// </summary>
        private PrintConstants() { }

        internal const string DOUBLEBACKSLASH = @"\";
        internal const string DOUBLEFORWARDSLASH = @"//";


        internal const string HREF = "href";
        internal const string RESNAMESPACE = "ResourceNameSpace";

        /// <summary>
        /// Escaped and plain forms of the &amp;&amp; marker that also appears in the applet item
        /// names registered by DTMPrintView.
        /// </summary>
        internal const string DOUBLEAMPHTML = @"&amp;&amp;";
        internal const string DOUBLEAMP = @"&&";

        internal const string DATE = @"DATE";
        internal const string TIME = @"TIME";
        internal const string VALUE = @"VALUE";

        //HTML Macros
        internal const string DB_VAL = @"IDS_DATABASE_DATA";
        internal const string DB_DEF = @"IDS_DEFAULT_DATA";
        internal const string DB_DEV = @"IDS_DEVICE_DATA";
        internal const string USER = @"USER";
        internal const string ORGANISATION = @"ORGANISATION";
        internal const string DEFAULTTAG = @"DEFAULTTAG";
        internal const string DEVICETYPETEXT = @"DEVICETYPETEXT";
        internal const string DEVTYPETEXT = @"DEVTYPETEXT";
        internal const string DEVICEID = @"DEVICEID";
        internal const string DEVDESCLONG = @"DEVDESCLONG";
        internal const string VENDORID = @"VENDORID";
        internal const string VENDOR = @"VENDOR";

        internal const string RES_SEL_PAGE = @"DTM_PRN_SelPage";


        internal const char DOUBLEQUOTE = '"';  //0x22
        internal const char NULLCHAR = (char)0x00;
        internal const char EMPTYCHAR = (char)0x20;  //space
        internal const char FORWARDSLASH = '/';
        internal const char DATA_SEPERATOR = '#';

        internal const string DOUBLE_SPACE = @"  ";

        internal const string HTML_CHAR_AMP = @"&amp;";
        internal const string CHAR_AMP = @"&";

        internal const char RES_SEPERATOR = '$';

        /// <summary>
        /// Only these two casings of the extension are recognised when choosing the online
        /// template.
        /// </summary>
        internal const string XML_EXT_S = ".xml";
        internal const string XML_EXT_C = ".XML";
        internal const string ONLINE_FILENAME = "_Online.xml";
        /// <summary>
        /// Same key that SetAppletItemManagRef passes as a literal to GetGeneralFilename.
        /// </summary>
        internal const string DTM_PRINTFILE = @"PrintTemplateFile";
        /// <summary>
        /// Relative folder placed directly after the installation root and before the template
        /// name.
        /// </summary>
        internal const string NAME_SVDPATH = @"XML\SVD-XML\"; 

        internal const string RES_DELIMIT = "$";

        //FDT
        internal const string PROID = "ProgID";
        internal const string STDFUNC = "StdFunc";
        internal const string VARIABLE = "DocumentVariables";

        internal const string name_SCHEMA_FILE_DTMDOC = @"x-schema:DTMDocumentationSchema.xml";
        internal const string name_SCHEMA_FILE_DTMINFO = @"x-schema:DTMInformationSchema.xml";
        internal const string name_SCHEMA_FILE_FDT = @"x-schema:FDTDataTypesSchema.xml";


        internal const string prefix_XMLNS_DTMDOC = "dtmdoc";
        internal const string prefix_XMLNS_FDT = "fdt";
        internal const string prefix_XMLNS_DTMI = "dtmi";

        internal const string sENUM_TEXT = "enumText";
        internal const string sFORMAT_STRING = "formatString";
    }
    #endregion
}
