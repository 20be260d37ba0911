/*
 * Reads ResponseCode.xml from the same folder as a given file and turns a command number and
 * response code into display text. The constructor loads the document, and LoadXML builds a
 * Hashtable keyed by command string. Each value in it is a Hashtable from response-code string to
 * description. GetDescription formats both numbers with the view's current frame culture to build
 * the keys, then passes the description it finds to LoadResString.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace QUADAZO.Src
{
    public class ResponseCodesReader
    {
        private readonly Hashtable _htResponseCodes;
        private readonly IAlwaysView _objAlwaysView;
        private readonly XmlDocument _objXmlDocument;
        private Hashtable _htResCodValDesc;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // With a null or empty name the constructor returns before anything is created, so
            // every field except _objDebugger stays null.
            if (string.IsNullOrEmpty(fileName)) return;
            // Keeps everything up to and including the last backslash, so C:\Cfg\Dev.xml gives
            // C:\Cfg\ResponseCode.xml. With no backslash, LastIndexOf gives -1, so only
            // ResponseCode.xml remains.
            var strRstFileName = fileName.Substring(0, (fileName.LastIndexOf('\\') + 1)) + "ResponseCode.xml";
            _objXmlDocument = new XmlDocument();
            // A null resolver stops Load from fetching external DTDs or entities.
            _objXmlDocument.XmlResolver = null;
            _objXmlDocument.Load(strRstFileName);
            _htResponseCodes = new Hashtable();
            _objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        private void LoadXML()
        {
            try
            {
                var cmdCodeList = _objXmlDocument.SelectNodes("//ResponseCode");
                if (cmdCodeList != null)
                    foreach (XmlNode cmdCodeNode in cmdCodeList)
                    {
                        if (cmdCodeNode == null) continue;
                        if (cmdCodeNode.Attributes == null) continue;
                        var cmdCode = cmdCodeNode.Attributes["command"].Value;
                        if (cmdCodeNode.ChildNodes.Count > 0)
                        {
                            // A new table is made only for nodes that have children. Otherwise the
                            // field still holds the previous node's table, or null before the
                            // first one, and that table is what gets stored.
                            _htResCodValDesc = new Hashtable();
                            foreach (XmlNode rescodeNode in cmdCodeNode.ChildNodes)
                                if (rescodeNode.Attributes != null)
                                    _htResCodValDesc.Add(rescodeNode.Attributes["value"].Value,
                                        rescodeNode.Attributes["Description"].Value);
                        }

                        // Add throws ArgumentException on a duplicate command or value. Neither
                        // catch below handles it, so it escapes the constructor.
                        _htResponseCodes.Add(cmdCode, _htResCodValDesc);
                    }
            }
            catch (XmlException lXmlException)
            {
                _objDebugger.DTGDebugMessage("Dev :::::-->Record Manager InSide LoadXML-->", Severity.Error,
                    lXmlException.Message);
                Trace.WriteLine("ResponseCodesReader-->" + lXmlException.Message + lXmlException.StackTrace);
            }
            catch (NullReferenceException lNullReferenceException)
            {
                _objDebugger.DTGDebugMessage("Dev :::::-->Record Manager InSide LoadXML-->", Severity.Error,
                    lNullReferenceException.Message);
                Trace.WriteLine("ResponseCodesReader-->" + lNullReferenceException.Message +
                                lNullReferenceException.StackTrace);
            }
        }

        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys are the raw attribute text, so a lookup matches only when the culture's
            // formatting equals that text; for example, 48 becomes "48".
            var lResCodeDescription = (Hashtable) _htResponseCodes[commandNumber.ToString(_objAlwaysView.CurrentFrameCulture)];
            if (lResCodeDescription == null) return string.Empty;
            if (lResCodeDescription.ContainsKey(responseCode.ToString(_objAlwaysView.CurrentFrameCulture)))
            {
                var lDescription =
                    lResCodeDescription[responseCode.ToString(_objAlwaysView.CurrentFrameCulture)].ToString();
                if (lDescription != null)
                    return _objAlwaysView.LoadResString(lDescription);
            }

            return string.Empty;
        }
    }
}
