/*
 * Renders an XML data document to HTML. For each requested name it builds a small XSLT stylesheet
 * from marked sections of a larger XSL file, runs it, and fills placeholders in the output. The
 * constructor parses the data and the XSL file. Transform checks that both files exist and calls
 * Start. For each name, Start asks GetXSLString (helped by CheckForInternalNodes) for a
 * stylesheet, transforms the shared data document, and passes the result through outputString.
 * outputString first swaps '#'-delimited names for live values via ReadObjValue and the applet
 * item manager, then swaps '$'-delimited ids for resource strings. The pages are joined into one
 * HTML document and, when a GUI is requested, shown in an XMLView whose two buttons step through
 * single pages via intIndex.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Diagnostics;
using System.Xml.XPath;
using System.Collections;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Parses a XML file using a XSLT file and saving the output to StringBuilder
    /// Join each output seperated by Page Breaks
    /// </summary>
     internal class xmlProcess
    {
        
        /// <summary>
        /// Both paths are checked for existence in Transform, and the XML path is also loaded in
        /// the constructor when no XML text is passed.
        /// </summary>
        string strXmlFileName = string.Empty;
        string strXslFileName = string.Empty;
        /// <summary>
        /// Names matched against comments in the XSL file, one output page per name, in this order;
        /// its Count also bounds paging in the button handlers.
        /// </summary>
        ArrayList arrNodList;
        /// <summary>
        /// Zero-based index into arrList of the page the viewer shows on its own; it starts at 0
        /// and only the two button handlers move it.
        /// </summary>
        int intIndex;
        /// <summary>
        /// objWriter and strBuild are recreated for every page in Start: the transform writes
        /// through objWriter into strBuild, and outputString reads strBuild afterwards, so write,
        /// close and read must stay in that order.
        /// </summary>
        XmlTextWriter objWriter;
        StringBuilder strBuild;
        XslCompiledTransform objXslTransform;
        /// <summary>
        /// Data document parsed once in the constructor and used as input for every page's
        /// transform.
        /// </summary>
        XPathDocument objXPathDocument;
        XMLView objXMLView;
        /// <summary>
        /// Set the first time ShowDialog is called, so later refreshes only update the browser
        /// instead of opening the viewer again.
        /// </summary>
        bool blnCheck;
        /// <summary>
        /// The XSL file held as a DOM and searched for marker comments and referenced templates; it
        /// is never run as a whole.
        /// </summary>
        XmlDocument objXmlDoc;
        XmlNamespaceManager objXmlNamespaceManager;
        /// <summary>
        /// Post-processed HTML of each page, in the order of arrNodList; after Start finishes, its
        /// Count equals arrNodList.Count.
        /// </summary>
        ArrayList arrList;
        IDlg objDlg;
        IResourceServer objResourceServer;
        string strResNameSpace;
        IAppletItemManager objAppManager;
        /// <summary>
        /// intPrintHandle and blnValue are passed to the applet item manager whenever ReadObjValue
        /// registers or unregisters a view.
        /// </summary>
        int intPrintHandle;
        /// <summary>
        /// Picks the text of the VALUE placeholder in ReadObjValue: 0, 1 or 2 each choose a
        /// resource string, and any other number leaves VALUE empty.
        /// </summary>
        int intCurrentSource;
        /// <summary>
        /// Appended after two spaces to the VALUE text only when intCurrentSource is 1.
        /// </summary>
        string strDataBase;
        bool blnValue;

        /// <summary>
        /// Without a resource server LoadResString returns an empty string, so every '$'-delimited
        /// id in the output is replaced by nothing.
        /// </summary>
        internal IResourceServer ResourceServer
        {
            set
            {
                objResourceServer = value;
            }
        }

        /// <summary>
        /// If this is still null when ReadObjValue runs, it is filled from the data dictionary's
        /// "ResourceNameSpace" general string.
        /// </summary>
        internal string ResourceServerNameSpace
        {
            set
            {
                strResNameSpace = value;
            }
        }

        /// <summary>
        /// ReadObjValue reaches the data dictionary and registers views through this object; if it
        /// is unset, that access throws NullReferenceException, which ReadObjValue turns into a
        /// null value.
        /// </summary>
        internal IAppletItemManager AppMangerInstance
        {
            set
            {
                objAppManager = value;
            }
        }

        /// <summary>
        /// The catch blocks of Transform and Start report through this object, so it needs a value
        /// before Transform is called.
        /// </summary>
        internal IDlg SetDTGDlg
        {
            set
            {
                objDlg = value;
            }
        }

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="xmlFile"> Data XML File</param>
        /// <param name="xslFile"> XSLT File</param>
        /// <param name="nodes"> Nodes</param>
        /// <param name="GUIVisible"> GUI Not Needed</param>
        /// <param name="XmlDocument">The Contents of Data File</param>
        public xmlProcess(string xmlFile, string xslFile, ArrayList nodes, bool GUIVisible, string XmlDocument,
            int iHandle, int iSource, string sDataBase, bool bValue)
        {
            // Every caught exception here is only traced, which can leave the documents unset;
            // later calls in Start then fail on the null fields and are reported by its own
            // handlers.
            try
            {
                intPrintHandle = iHandle;
                intCurrentSource = iSource;
                strDataBase = sDataBase;
                blnValue = bValue;
                strXmlFileName = xmlFile;
                strXslFileName = xslFile;
                arrNodList = nodes;

                // The viewer and its button handlers exist only when GUIVisible is true here,
                // while Start uses objXMLView whenever its own GUIVisible argument is true, so
                // both calls need the same value.
                if (GUIVisible == true)
                {
                    objXMLView = new XMLView();
                    objXMLView.PrevButtonClick += new System.EventHandler(this.xView_PrevButtonClick);
                    objXMLView.NextButtonClick += new System.EventHandler(this.xView_NextButtonClick);
                }

                // When no XML text is passed, the file is loaded and its serialized form is used,
                // so both paths reach the same string-based parsing below; the null XmlResolver
                // keeps external entities and DTDs from being fetched.
                if (XmlDocument == null)
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(strXmlFileName);
                    XmlDocument = document.OuterXml;
                }

                // The text is encoded as ASCII, so any non-ASCII character reaches the
                // XPathDocument as '?'.
                MemoryStream str1 = new MemoryStream(Encoding.ASCII.GetBytes(XmlDocument));
                TextReader str = new StreamReader(str1);

                objXPathDocument = new XPathDocument(str);
                objXmlDoc = new XmlDocument();
                objXmlDoc.XmlResolver = null;
                // Loaded from the xslFile argument; this DOM only supplies template fragments to
                // GetXSLString and CheckForInternalNodes.
                objXmlDoc.Load(xslFile);
                // Binds the prefix 'a' to the XSLT namespace so the queries '//a:stylesheet' and
                // '//a:template' can address XSL elements.
                objXmlNamespaceManager = new XmlNamespaceManager(objXmlDoc.NameTable);
                objXmlNamespaceManager.AddNamespace("a", "http://www.w3.org/1999/XSL/Transform");
            }
            catch (NullReferenceException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (XmlException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (ArgumentNullException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' andexception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (ArgumentOutOfRangeException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (FileNotFoundException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (DirectoryNotFoundException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (OutOfMemoryException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
            catch (IOException objException)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + objException.Message + " : " + objException.StackTrace);
            }
         }

        /// <summary>
        /// Transform
        /// </summary>
        internal string  Transform(bool GUIVisible)
        {
            string outString; outString = string.Empty;

            try
            {
                // Both paths must exist on disk even when the XML text was handed to the
                // constructor; otherwise only a message is shown and an empty string is returned.
                if (File.Exists(strXmlFileName) && File.Exists(strXslFileName))
                    outString=Start(GUIVisible);
                else
                    objDlg.DTGMessageBox("Either XML or XSL file does not Exist.", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);

            }
            catch (NullReferenceException e)
            {
                // Whatever escapes Start is reported here, and Transform then returns the empty
                // string it started with.
                objDlg.DTGMessageBox("Application Exited with Error: " + e.Message, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
            }
            catch (FileNotFoundException e)
            {
                objDlg.DTGMessageBox("Application Exited with Error: " + e.Message, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
            }
            catch (DirectoryNotFoundException e)
            {
                objDlg.DTGMessageBox("Application Exited with Error: " + e.Message, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
            }
            catch (IOException e)
            {
                objDlg.DTGMessageBox("Application Exited with Error: " + e.Message, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
            }

            return outString;
        }
        /// <summary>
        /// Sets the required XSL (by given string)
        /// </summary>
        /// <param name="str"> String used to match the NodeValue and Get XSL string</param>
        /// <returns> a XSL string, depending on string for matching</returns>
        internal string GetXSLString(string str)
        {
            // If the XSL has no stylesheet root, SelectSingleNode yields null and the next line
            // throws NullReferenceException, which Start catches.
            XmlNode myTemplates = objXmlDoc.SelectSingleNode("//a:stylesheet", objXmlNamespaceManager);
            XmlNode myTemplate = null;
            XmlNode internalNodes = null;
            // The stylesheet's direct children are scanned in order. A comment equal to str (both
            // trimmed, case-insensitive) selects its next sibling as the template and ends the
            // scan. Any other comment containing "option" marks its next sibling as shared
            // content. Only the last such comment before the match counts, and one after the match
            // is never reached.
            foreach (XmlNode node in myTemplates.ChildNodes)
            {
                if (node.NodeType == System.Xml.XmlNodeType.Comment)
                {
                    if (string.Compare(node.Value.Trim(), str.Trim(), true, CultureInfo.CurrentCulture) == 0)
                    {
                        myTemplate = node.NextSibling;
                        break;
                    }
                    else if (node.Value.Trim().ToLower(CultureInfo.CurrentCulture).Contains("option"))
                    {
                        internalNodes = node.NextSibling;
                    }
                }
            }
            string CurrentString = null ;
            // Both parts are required: with no match, or no "option" comment before it, null is
            // returned, and Start's Encoding.ASCII.GetBytes call then throws
            // ArgumentNullException.
            if (myTemplate != null && internalNodes != null)
            {
                // Builds a standalone stylesheet in this order: a header that declares HTML
                // output, the shared content, the chosen template, each template reached through
                // apply-templates, and the closing tag. Example: for str "Header" with an option
                // comment earlier, the result holds those two fragments plus any template whose
                // match equals a select inside the Header template.
                CurrentString = "<xsl:stylesheet version = '2.0'\n" +
                     "xmlns:xsl='http://www.w3.org/1999/XSL/Transform'\n><xsl:output method =\"html\"\n/>";
                CurrentString += internalNodes.OuterXml;
                CurrentString += myTemplate.OuterXml;
                CheckForInternalNodes(ref CurrentString, myTemplate);
                CurrentString += "\n</xsl:stylesheet>";
             }
            return CurrentString;
        }

        
        private string Start(bool GUIVisible)
        {
            string tempString;
            try
            {
                // Each name in arrNodList yields one entry here; the capacity is only a sizing
                // hint.
                arrList = new ArrayList(arrNodList.Count + 1);
                if (GUIVisible == true)
                {
                    // With at most one name there is nothing to page through, so both buttons are
                    // disabled before any page is built.
                    if (!(arrNodList.Count > 1))
                    {
                        objXMLView.NextButton = false;
                        objXMLView.PreviousButton = false;
                    }
                }
                foreach (string objNode in arrNodList)
                {
                    // A fresh transform, buffer and writer for every page keep the outputs from
                    // mixing into each other.
                    objXslTransform = new XslCompiledTransform();
                    strBuild = new StringBuilder();
                    objWriter = new XmlTextWriter(new StringWriter(strBuild, CultureInfo.CurrentCulture));
                    tempString = GetXSLString(objNode);
                    MemoryStream strm = new MemoryStream(Encoding.ASCII.GetBytes(tempString));
                    XmlTextReader objXmlTextReader = new XmlTextReader(strm);
                    // XsltSettings(true, true) enables the document() function and embedded script
                    // in the assembled stylesheet; the null resolver means no external resources
                    // are resolved while loading.
                    XsltSettings setting = new XsltSettings(true, true);

                    objXslTransform.Load(objXmlTextReader, (XsltSettings)setting, (XmlResolver)null);
                    XmlWriterSettings settingWrite = objXslTransform.OutputSettings.Clone();
                    settingWrite.CheckCharacters = false;
                    // Every page transforms the same data document; only the stylesheet differs
                    // between pages.
                    objXslTransform.Transform(objXPathDocument, null, objWriter);
                    // Closing flushes the writer, so strBuild holds the full output before
                    // outputString reads it.
                    objWriter.Close();
                    arrList.Add(outputString()); 
                }
                // Joins the pages into one HTML document. The first page loses '</body></html>'.
                // Middle pages keep only what follows the first "body", since IndexOf plus 5 skips
                // "body>". The last page keeps its closing tags. Example:
                // '<html><body>A</body></html>', '<html><body>B</body></html>' and
                // '<html><body>C</body></html>' join to '<html><body>ABC</body></html>'. Removal
                // needs that exact text with no whitespace between the tags, and a single page
                // ends up without it.
                int intcnt=0;
                IEnumerator iterator=arrList.GetEnumerator();//To read the string of each Page
                int  intMaxNum=arrList.Count-1;
                StringBuilder sbBuilder=new StringBuilder();
                while( iterator.MoveNext())
                {
                    string strTemp=string.Empty;
                    strTemp=iterator.Current.ToString();
                    if (intcnt==0)
                        strTemp=strTemp.Replace("</body></html>","");

                    else 
                    {
                        int intTempInd=strTemp.IndexOf("body");
                        strTemp=strTemp.Substring(intTempInd+5);
                        if (!(intcnt==intMaxNum))
                        strTemp=strTemp.Replace("</body></html>","");
                    }
                    sbBuilder.Append(strTemp);
                    intcnt++;
                }
                // SP carries the joined document and DS only the page at intIndex; both get the
                // DOCTYPE and charset meta from AddString.
                if (GUIVisible == true)
                {
                    // blnCheck used to check, does any XMLView dlg has been created previously
                    objXMLView.ResourceServer = objResourceServer;
                    objXMLView.ResourceServerNameSpace = strResNameSpace;
                    string SP, DS;
                    SP = AddString(false, sbBuilder.ToString());
                    DS = AddString(true, null);
                    objXMLView.StringPrint = SP;
                    objXMLView.docString = DS;
                    // Display starts at page 0, and NextButtonClick moves backwards, so Next is
                    // disabled; Previous, which moves forward, stays enabled unless there is only
                    // one page.
                    objXMLView.NextButton = false;
                    if (arrList.Count == 1)
                        objXMLView.PreviousButton = false;
                    objXMLView.showBrowser();
                    // ShowDialog is called only on the first run, as tracked by blnCheck;
                    // afterwards showBrowser alone refreshes the view.
                    if (!blnCheck)
                    {
                        blnCheck = true;
                        objXMLView.ShowDialog();
                    }
                }
                // Returns the joined HTML without the DOCTYPE and meta that were added for the
                // viewer.
                tempString = sbBuilder.ToString();
            }
            catch (NullReferenceException e)
            {
                // Each caught failure is reported through the dialog object and leaves the result
                // as an empty string.
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            catch (ArgumentNullException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            catch (ArgumentOutOfRangeException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            catch (FileNotFoundException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            catch (DirectoryNotFoundException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            catch (OutOfMemoryException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            catch (IOException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.ErrLvl, "Error Ocured in Start " + e.Message + e.StackTrace);
                tempString = string.Empty;
            }
            return tempString;
        }

        /// <summary>
        /// Searches the Source for the strings that have to repaced 
        /// </summary>
        /// <param name="cDataSepr">Char that delimits the source to identify the string has to replaced or not. Usually '$' is used for the data
        /// for the Ids</param>
        /// <param name="strRawData">Source where we have to check and replce the strings</param>
        /// <returns>Source with out any seperator char</returns>
        string SearchAndReplace(char cDataSepr, string strRawData)
        {
            try
            {
                string String = string.Empty;
                int intPos = -5;
                string strResString = string.Empty;
                // Replaces the data(diplay id) of two ampersand signs(&&) which has the special meaning in C#
                // like this  '$TestIDs$&&$TestIDs$'
                strRawData = strRawData.Replace("&amp;amp;&amp;amp;", "&&");
                //splits the data into string array based on cDataSepr
                string[] final=strRawData.Split(cDataSepr);
                // The separator splits the text into parts, and the odd-indexed parts are resource
                // ids. Example: 'a$ID1$b$ID2$c' splits into five parts, and j runs 0 to 1 (5/2 =
                // 2), so indexes 1 and 3 are replaced by LoadResString results. With an odd number
                // of separators, the part after the last one also lands on an odd index and is
                // looked up.
                int intStrLen=final.Length/2;
                for (int j = 0; j < intStrLen; j++)
                {
                    string strActData = string.Empty;
                    strActData = final[(j * 2) + 1].Replace(cDataSepr, ' ');
                    //load the corresponding resources string
                    strResString = LoadResString(strActData);
                    int intFutureValue =0;
                    intFutureValue = (j * 2) + 3;
                    if (intPos != -5)
                    {
                        if (intFutureValue < intStrLen)
                        {
                            if (final[(j * 2) + 1] == final[(j * 2) + 3])
                            {
                                final[(j * 2) + 1] = intPos.ToString(CultureInfo.CurrentCulture);
                                final[(j * 2) + 3] = strResString;
                                j++;
                                intPos = -5;
                            }
                            else
                                final[(j * 2) + 1] = strResString;
                        }
                        else
                            final[(j * 2) + 1] = strResString;
                    }
                    else
                        final[(j * 2) + 1] = strResString;
                }
                //Adds all the string replaced into the final string
                StringBuilder sb = new StringBuilder(String);
                // The parts are rejoined in their original order, so the ids are replaced and all
                // separators disappear.
                foreach (string f in final)
                {
                    sb.Append(f);
                }
                String = sb.ToString();
                return String;
            }
            catch (NullReferenceException e)
            {
                // A null here becomes the page text that outputString passes back to Start.
                Trace.WriteLine("Print" + e.Message + e.StackTrace);
                return null;
            }
        }

       /// <summary>
       /// Loads the appropriate resource String based on the sId
       /// </summary>
       /// <param name="sId">The String Id which should be retrived from resource file for display</param>
       /// <returns>The String which should be displayed</returns>
        private string LoadResString(string sId)
        {
            if (objResourceServer == null)
                return string.Empty;
            string String = sId;
            // The namespace's resource file is tried first, and when it returns the id unchanged
            // GetString is asked instead; for example, 'IDS_DEVICE_DATA' echoed back by the file
            // lookup triggers the second lookup.
            String =  objResourceServer.GetStringFromFile(sId, strResNameSpace).ToString();
            if (String.Equals(sId))
                String = objResourceServer.GetString(sId);
          
            return String;
        }

        /// <summary>
        /// Adds all the string (usually the starting tags) which are to be formated inorder 
        /// to display the DataString
        /// </summary>
        /// <param name="Default">Default value of the Displaying string</param>
        /// <param name="OriginalString">Originalstring without any formatting</param>
        /// <returns>The string with proper formatting</returns>
        private string AddString(bool Default, string OriginalString)
        {
            // Prefixes the HTML 4.01 strict DOCTYPE and inserts a us-ascii Content-Type meta right
            // after '<head>'. With Default true, the page at intIndex is used and OriginalString
            // is ignored. A page without a literal '<head>' gets no meta.
            string String = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\" \"http://www.w3.org/TR/html4/strict.dtd\">";
            if (Default)
                String += arrList[intIndex].ToString();
            else
                String += OriginalString;
            String = String.Replace("<head>", "<head><meta http-equiv=\"Content-Type\" CONTENT=\"text/html; charset=us-ascii\">");
            return String;
        }

        /// <summary>
        /// important , to check the child nodes of each node which we identify from the xsl file
        /// </summary>
        private void CheckForInternalNodes(ref string reader, XmlNode absNode)
        {
            // Walks absNode's descendants depth first, each child's subtree before the child
            // itself. Every apply-templates with a select attribute appends the template whose
            // match equals that select with spaces and slashes trimmed, so select='/Device/' finds
            // match='Device'. Appended templates are not scanned in turn, a select seen twice
            // appends its template twice, and a null absNode leaves reader unchanged.
            if (absNode != null)
            {
                foreach (XmlNode nod in absNode.ChildNodes)
                {

                    if (nod.ChildNodes.Count > 0)
                        CheckForInternalNodes(ref reader, nod);
                    if (nod.LocalName == "apply-templates" && nod.Attributes["select"] != null)
                    {
                        XmlNode myTemplates =
                            objXmlDoc.SelectSingleNode(
                            "//a:template[@match ='" +
                            nod.Attributes["select"].Value.Trim(' ', '/') + "']",
                            objXmlNamespaceManager);
                        if (myTemplates != null)
                            reader += myTemplates.OuterXml;
                    }
                }
            }
        }

        /// <summary>
        /// Event of the GUI's NEXT button
        ///  When this will executed, user can request to view the previous page
        /// </summary>
        private void xView_NextButtonClick(object sender, EventArgs e)
        {
            // Moves one page back and does nothing at page 0. On reaching page 0 this button is
            // disabled and Previous is enabled; otherwise Previous is re-enabled if it was off.
            if (!((intIndex - 1) < 0))
            {
                intIndex--;
                objXMLView.docString = AddString(true, null);
                objXMLView.showBrowser();
                // Start normally sets blnCheck already, so this opens the viewer only if it has
                // not been opened yet.
                if (!blnCheck)
                {
                    blnCheck = true;
                    objXMLView.ShowDialog();
                }
                if ((intIndex - 1) < 0)
                {
                    objXMLView.NextButton = false;
                    objXMLView.PreviousButton = true;
                }
                else
                    if (objXMLView.PreviousButton == false)
                    objXMLView.PreviousButton = true;
            }
        }
        /// <summary>
        /// Event of the GUI's Previous Button
        /// When this will executed, user can request to view the next page
        /// </summary>
        private void xView_PrevButtonClick(object sender, EventArgs e)
        {
            // Moves one page forward, bounded by arrNodList.Count. On the last page this button is
            // disabled and Next is enabled; otherwise Next is re-enabled if it was off.
            if ((intIndex + 1) < arrNodList.Count)
            {
                intIndex++;
                objXMLView.docString = AddString(true, null);
                objXMLView.showBrowser();
                if (!blnCheck)
                {
                    blnCheck = true;
                    objXMLView.ShowDialog();
                }
                if ((intIndex + 1) == arrNodList.Count)
                {
                    objXMLView.PreviousButton = false;
                    objXMLView.NextButton = true;
                }
                else
                    if (objXMLView.NextButton == false)
                    objXMLView.NextButton = true;
            }
        }      
        
        /// <summary>
        /// to write the  formatted XML to StringBuilder in memory
        /// </summary>
        /// <returns> formatted XML string</returns>
        private string outputString()
        {
            // Passing '\0' makes SearchAndReplaceSVDObject split on '#'. A null from that pass
            // skips the '$' pass and becomes the page text as it is.
            string outStr=SearchAndReplaceSVDObject('\0', strBuild.ToString());
            if (outStr!=null)
            outStr = SearchAndReplace('$', outStr);
            return outStr;

        }
        /// <summary>
        /// Searches the Source for the strings that have to repaced 
        /// </summary>
        /// <param name="cDataSepr">Char that delimits the source to identify the string has to replaced or not. Usually '$' is used for the data
        /// for the Ids</param>
        /// <param name="s">Source where we have to check and replce the strings</param>
        /// <returns>Source with out any seperator char</returns>
       private string SearchAndReplaceSVDObject(char cDataSepr, string s)
        {
            try
            {
                string String = string.Empty;
                int intPos = -5;
                string strObjValue = string.Empty;
                string strRawData = string.Empty;
                strRawData = s;
                // Only the exact text '&amp;&amp;' becomes '&&' here; a single '&amp;' inside a
                // name stays escaped until ReadObjValue converts it.
                strRawData = strRawData.Replace("&amp;&amp;", "&&");
                // Splits the data into string array based on cDataSepr or '#'
                string[] final;
                if (cDataSepr == '\0')
                    final =strRawData.Split('#');
                else final = strRawData.Split(cDataSepr);
                // Odd-indexed parts are object names. For example, '<td>#DATE#</td>' splits into
                // '<td>', 'DATE' and '</td>', and index 1 becomes today's short date.
                int intStrLen = final.Length / 2;
                for (int j = 0; j < intStrLen; j++)
                {
                    string strActData = string.Empty;
                    // This local shadows the page-index field of the same name.
                    int intIndex = (j * 2) + 1;
                    if (cDataSepr == '\0') strActData = final[intIndex].Replace('#', ' ');
                    else
                        strActData = final[intIndex].Replace(cDataSepr, ' ');
                    // intPos is shared by all names on the page, and ReadObjValue may overwrite it
                    // with a parsed enumeration number. A null value is appended as nothing, so
                    // the name vanishes from the output.
                    strObjValue = ReadObjValue(strActData, true, ref intPos);
                    final[intIndex] = strObjValue;
                }
                //Adds all the string replaced into the final string
                StringBuilder sb = new StringBuilder(String);
                foreach (string f in final)
                {
                    sb.Append(f);
                }
                String = sb.ToString();
                return String;
            }
            catch (NullReferenceException e)
            {
                // Either caught exception yields null for the whole page text.
                Trace.WriteLine("Print" + e.Message + e.StackTrace);
                return null;
            }
            catch (ArgumentOutOfRangeException e)
            {
                Trace.WriteLine("Print" + e.Message + e.StackTrace);
                return null;
            }
        }
     
        /// <summary>
        /// Reads the value of the object based on the Objname
        /// provides the value against it or "Not available" if not exists
        /// </summary>
        /// <param name="Objname">Name of the Object to be replaced with value</param>
        /// <param name="blnMitTrenn">if "&& Exists" or not to trim the Data</param>
        /// <param name="Index">Index of the View required</param>
        /// <returns>With the data required for printing</returns>
         private string ReadObjValue(string Objname,bool blnMitTrenn,ref int Index)
        {
            try
            {
                string retStr = string.Empty;
                int Index1 = 0;
                GeneralCodes generalError = GeneralCodes.notAvailable;
                DataTypeId DI = DataTypeId.REAL;
                int dim = 0;
                string pAddString;
                FormatId pForm = FormatId.edfEnum;
                string pInitString = string.Empty;
                string EnumStrings = string.Empty;
                // The untrimmed name is kept, so failed lookups put back exactly the text that sat
                // between the '#' marks.
                string intObjname = Objname;
                if (blnMitTrenn == true) { Objname = Objname.Trim(); }
                IDDManager objDDManager = objAppManager.DDManagInst;               
                // Fills the resource namespace the first time, which LoadResString then uses; the
                // error code is overwritten by later calls.
                if (strResNameSpace == null)
                    generalError = objDDManager.GetGeneralString("ResourceNameSpace", out strResNameSpace);
                // Keywords are matched case-sensitively against the trimmed name, and every other
                // name is treated as an object identifier; DATE and TIME use the current culture's
                // short formats.
                switch (Objname)
                {
                    case "DATE":
                        retStr = DateTime.Now.ToShortDateString();
                        break;
                    case "TIME":
                        retStr = DateTime.Now.ToShortTimeString();
                        break;
                    case "VALUE":
                        switch (intCurrentSource)
                        {
                            case 0:
                                retStr = LoadResString("IDS_DEFAULT_DATA");
                                break;
                            case 1:
                                retStr = LoadResString("IDS_DATABASE_DATA") + "  " + strDataBase;
                                break;
                            case 2:
                                retStr = LoadResString("IDS_DEVICE_DATA");
                                break;
                        }
                        break;
                    case "USER":
                        retStr = GetRegisteredOwner();
                        break;
                    case "ORGANISATION":
                        retStr = GetRegisteredOrganization();
                        break;
                    // Each general-string keyword falls back to the original untrimmed name when
                    // the data dictionary reports an error; DEVICETYPETEXT reads the key
                    // "DEVTYPETEXT".
                    case "DEFAULTTAG":
                            generalError = objDDManager.GetGeneralString("DEFAULTTAG", out retStr);
                            if (generalError != GeneralCodes.noErr)
                            retStr = intObjname;
                        break;
                    case "DEVICETYPETEXT":
                            generalError = objDDManager.GetGeneralString("DEVTYPETEXT", out retStr);
                            if (generalError != GeneralCodes.noErr)
                                retStr = intObjname;
                        break;
                    case "DEVICEID":
                            generalError = objDDManager.GetGeneralString("DEVICEID", out retStr);
                            if (generalError != GeneralCodes.noErr)
                                retStr = intObjname;
                        break;
                    case "DEVDESCLONG":
                            generalError = objDDManager.GetGeneralString("DEVDESCLONG", out retStr);
                            if (generalError != GeneralCodes.noErr)
                                retStr = intObjname;
                        break;
                    case "VENDORID":
                            generalError = objDDManager.GetGeneralString("VENDORID", out retStr);
                            if (generalError != GeneralCodes.noErr)
                                retStr = intObjname;
                        break;
                    case "VENDOR":
                            generalError = objDDManager.GetGeneralString("VENDOR", out retStr);
                            if (generalError != GeneralCodes.noErr)
                                retStr = intObjname;
                        break;
                    default:
                        PrintHelper.ReplaceText(ref Objname, "&amp;", "&");
                        // A view is first registered with blnValue, and if that fails it is
                        // retried with false and marked as a label, so the read and unregister
                        // below use the same flag as the registration that worked. If both
                        // attempts fail, the name itself is returned.
                        generalError = objAppManager.fncRegisterViewAtAppletItem(Objname, blnValue, intPrintHandle, ref Index1, 0, 0);
                        bool blnLabel = false;
                        if (generalError != GeneralCodes.noErr)
                        {
                            blnLabel = true;
                            generalError = objAppManager.fncRegisterViewAtAppletItem(Objname, false, intPrintHandle, ref Index1, 0, 0);
                        }
                        if (generalError == GeneralCodes.noErr)
                        {
                            if (blnLabel)
                            {
                                generalError = objAppManager.fncGetAsString(Index1, ref retStr, false);
                            }
                            else
                                generalError = objAppManager.fncGetAsString(Index1, ref retStr, blnValue);
                            // A null value returns an empty string at once, skipping the trimming,
                            // enumeration, unregister and GetCorrectValue steps below.
                            if (retStr == null)
                                return string.Empty;
                            // Cuts the value at the first NUL, so "Flow\0\0" becomes "Flow"; a NUL
                            // at position 0 is left alone, because only positions above 0 are cut.
                            int intCount = retStr.IndexOf('\0');
                            if (intCount > 0)
                                retStr = retStr.Substring(0, intCount);
                            // Data type info is fetched only after a successful read; the
                            // enumeration check below relies on its format and init string.
                            if (generalError == GeneralCodes.noErr)
                                generalError = objDDManager.GetObjectDataTypeInfo
                                    (Objname, out pAddString, out DI, out dim, out pForm, out pInitString);
                            if (generalError == GeneralCodes.noErr && pForm == FormatId.edfEnum
                                && int.TryParse(retStr, NumberStyles.Integer, CultureInfo.CurrentCulture, out Index))
                            {
                                // For enumeration objects whose retStr holds integer text, the
                                // parsed number is also written back to the caller through Index.
                                // The enumeration text is wrapped in '$' so that SearchAndReplace,
                                // which runs after this pass, swaps it for the matching resource
                                // string.
                                retStr = "$" + PrintHelper.sEnumValue(Index, pInitString, objAppManager) + "$";
                            }
                            // The view is unregistered with the same flag that was used for the
                            // read.
                            if (blnLabel)
                                generalError = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem
                                    (intPrintHandle, Index1, false);
                            else
                                generalError = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem
                                    (intPrintHandle, Index1, blnValue);
                        }
                        else
                            retStr = intObjname;
                        break;
                }

                // Every path except the null early exit passes through GetCorrectValue before
                // returning.
                retStr = PrintHelper. GetCorrectValue(retStr);
                    return retStr;
            }
            catch (NullReferenceException e)
            {
                // The null result is appended as nothing by SearchAndReplaceSVDObject.
                Trace.WriteLine("Print " + e.Message + e.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Get the Registered Organization - Not Needed
        /// </summary>
        static string GetRegisteredOrganization()
        {
            // Always returns an empty string, so the ORGANISATION placeholder prints nothing;
            // GetRegisteredOwner does the same for USER.
            return string.Empty;
        }
        /// <summary>
        /// Get the Registered Owner - Not Needed
        /// </summary>
        private static string GetRegisteredOwner()
        {
            return string.Empty;
        }
        /// <summary>
        ///  Clears the objects used
        /// </summary>
        public bool clean()
        {
             // Releases only the page buffer, leaving the viewer, documents and page list
             // referenced, and always returns true.
             strBuild =null;
             return true;
        }

    }
}
