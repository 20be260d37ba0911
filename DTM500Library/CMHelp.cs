/*
 * Keeps a set of filter records as CMRecords elements in an XML file and lets callers look them
 * up, add, edit and delete them. OpenXML must run first: it loads the file, or builds an empty
 * document, and fills two pieces of shared state, the RecordName-to-RecordNo table and the highest
 * FilterNo in use. Every other method reads or changes that same in-memory document. Only
 * SaveFilter writes it to disk, so deletes and edits persist only after a SaveFilter call.
 * SaveFilterToFile is the one method that adds and saves in a single step.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml;
using System.Globalization;
using System.Xml.Schema;

namespace DRAVEVIO.DTM500.Library
{
    public class CMHelp
    {
        private const string strComponentName = "CMHelp";
        private XmlDocument objXmlDoc;
        /// <summary>
        /// Maps each RecordName to its RecordNo, numbered 1, 2, 3… in the order names are first
        /// seen.
        /// </summary>
        private Hashtable objTableRecordName;
        /// <summary>
        /// Highest FilterNo seen or handed out, so a new record without a given number gets the
        /// next one.
        /// </summary>
        private int intFilterNo;
        private string strXmlSchema;
        private bool blnError = false;
        private string strFileName;

      /// <summary>
      /// Returns false if a NullReferenceException occurs, for example when a CMRecords node lacks
      /// an attribute. Other exceptions, such as a non-numeric FilterNo, reach the caller.
      /// </summary>
      public bool OpenXML(string FileName)
      {
        try
        {
          strFileName = FileName;
          strXmlSchema = Dlg.GetInstance.GetInstallationRoot + @"\CMSchema.xsd";

          objXmlDoc = new XmlDocument();
          objXmlDoc.XmlResolver = null;
          if (File.Exists(strFileName))
          {
            objXmlDoc.Load(strFileName);
          }
          else
          {
            LoadDefaultData();
          }
          // Rebuilt on each open. Names A, B, A with FilterNo 3, 7, 5 give A→1, B→2 and
          // intFilterNo 7. With no records, intFilterNo keeps its earlier value.
          objTableRecordName = new Hashtable();
          XmlNodeList lstNode = objXmlDoc.SelectNodes("//CMRecords");
          int intTempFilterNo = 0;
          if (lstNode.Count > 0)
          {
            foreach (XmlNode node in lstNode)
            {
              string strVal = node.Attributes["RecordName"].Value;
              if (intTempFilterNo < Convert.ToInt32(node.Attributes["FilterNo"].InnerXml, CultureInfo.CurrentCulture))
              {
                intTempFilterNo = Convert.ToInt32(node.Attributes["FilterNo"].InnerXml, CultureInfo.CurrentCulture);
              }
              if (objTableRecordName.ContainsKey(strVal) == false)
              {
                objTableRecordName.Add(strVal, objTableRecordName.Count + 1);
              }
            }
            intFilterNo = intTempFilterNo;
          }
          return true;
        }
        catch (NullReferenceException ex)
        {
           MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " : " + ex.StackTrace);
          return false;
        }
      }

      /// <summary>
      /// The XML declaration placed before the CMRECORD root keeps the root at ChildNodes[1], the
      /// index that the add and delete methods use.
      /// </summary>
      private void LoadDefaultData()
      {
        string str = "<?xml version='1.0'?>" +
             "<CMRECORD " +
             "xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' " +
             "xsi:noNamespaceSchemaLocation='" + strXmlSchema + "'></CMRECORD>";
        objXmlDoc.InnerXml = str;
      }

      /// <summary>
      /// After this call, every other method needs OpenXML again before it can use the document.
      /// </summary>
      public void CloseXML()
      {
        if (objXmlDoc != null) 
          objXmlDoc = null;
      }

      /// <summary>
      /// Passes -1, so the first record matching all three values is the one removed.
      /// </summary>
      public bool DeleteFilterFromFile(String p, String p_2, int enmErrorCode)
      {
          return DeleteFilterFromFile(-1, p, p_2, enmErrorCode);
      }

      public bool DeleteFilterFromFile(int filterno, String p, String p_2, int enmErrorCode)
      {
        try
        {
            XmlNodeList lstNode = MatchFilterData(p, p_2, enmErrorCode.ToString(CultureInfo.CurrentCulture));
            if (lstNode.Count > 0)
            {
              // When a number is given, the three values must still match some record, but the
              // node removed is whichever one has that FilterNo.
              if (filterno == -1)
                DeleteFilterNode(lstNode[0]);
              else
              {
                XmlNode node = objXmlDoc.SelectSingleNode("//CMRecords[@FilterNo = '" + filterno.ToString(CultureInfo.CurrentCulture) + "']");
                if (node != null) DeleteFilterNode(node);
              }
          }
          return true;
        }
        catch (NullReferenceException ex)
        {
          MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " : " + ex.StackTrace);
          return false;
        }
      }

      /// <summary>
      /// Values are quoted as XPath literals before being joined into the query.
      /// </summary>
      private XmlNodeList MatchFilterData(String p, String p_2, String enmErrorCode)
      {
          return objXmlDoc.SelectNodes("//CMRecords[@RecordName = " + XPathLiteral(p) +
              " and @RecordCode = " + XPathLiteral(p_2) +
              " and @DoActionNo = " + XPathLiteral(enmErrorCode) + "]");
      }

      /// <summary>
      /// XPath 1.0 literals have no escape character, so the delimiting quote is chosen to avoid
      /// the value's own quotes. When a value holds both kinds, it is split with concat. For
      /// example, a'b"c becomes concat('a', "'", 'b"c').
      /// </summary>
      private static string XPathLiteral(string value)
      {
          if (value == null) return "''";
          if (value.IndexOf('\'') < 0) return "'" + value + "'";
          if (value.IndexOf('"') < 0) return "\"" + value + "\"";
          return "concat('" + value.Replace("'", "', \"'\", '") + "')";
      }

      private void DeleteFilterNode(XmlNode objNode)
      {
        // Removes only direct children of the root at ChildNodes[1].
        if (objNode != null) objXmlDoc.ChildNodes[1].RemoveChild(objNode);
      }
      
      /// <summary>
      /// errorCode is stored in the DoActionNo attribute and doAction in ErrorCodeNo.
      /// GetFilterFromFile reads them back the same way, into ErrorCode and ErrorActionCode.
      /// </summary>
      public bool SaveFilterToFile(string recordName, string responseCode, int errorCode, int doAction)
      {
        try
        {
            AddDataToFilter(recordName, responseCode, errorCode.ToString(CultureInfo.CurrentCulture), doAction.ToString(CultureInfo.CurrentCulture), -1);
            SaveFilter();
        }
        catch (NullReferenceException ex)
        {
          MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " : " + ex.StackTrace);
          return false;
        }
        return true;
      }

      public void SaveFilter()
      {
        if (blnError == false)
        {
          if (String.IsNullOrEmpty(strFileName)==false)
            objXmlDoc.Save(strFileName);
          else
          {
            // With no file name from OpenXML, the document goes to test.xml in the current working
            // directory.
            FileStream objFileStream = File.Create("test.xml");
            objFileStream.Close();
            objXmlDoc.Save("test.xml");
          }
        }
      }

      private void CreateAtrribute(string key, string data, ref XmlElement objElement)
      {
        XmlAttribute attribute = objXmlDoc.CreateAttribute(key);
        attribute.Value = data;
        objElement.Attributes.Append(attribute);
      }

      private void CreateElement(string p, string p_2, string enmErrorCode, string enmErrorActionCode,
        ref XmlElement objElement, int filterNo, String RecordNo)
      {
        objElement = objXmlDoc.CreateElement("CMRecords");
        CreateAtrribute("RecordName", p, ref objElement);
        CreateAtrribute("RecordCode", p_2, ref objElement);
        CreateAtrribute("DoActionNo", enmErrorCode, ref objElement);
        CreateAtrribute("ErrorCodeNo", enmErrorActionCode, ref objElement);
        CreateAtrribute("RecordNo", RecordNo, ref objElement);
        // -1 takes the next number and advances the counter: with intFilterNo at 7, the new record
        // gets 8. Any other value is kept as given, which is how EditFilterInFile keeps a record's
        // number.
        if(filterNo == -1)
          CreateAtrribute("FilterNo", Convert.ToString(intFilterNo = intFilterNo + 1, CultureInfo.CurrentCulture), ref objElement);
        else
          CreateAtrribute("FilterNo", Convert.ToString(filterNo, CultureInfo.CurrentCulture), ref objElement);
        objXmlDoc.ChildNodes[1].AppendChild(objElement);
      }

      public void AddDataToFilter(string p, string p_2, string enmErrorCode, string enmErrorActionCode, int filterNo)
      {
        // A record with the same name, code and DoActionNo as an existing one is silently not
        // added. A new name gets RecordNo Count+1, while a known name reuses its stored number.
        if (MatchFilterData(p, p_2, enmErrorCode).Count == 0)
        {
          XmlElement element = objXmlDoc.CreateElement("CMRecords");
          if (objTableRecordName.ContainsKey(p) == false)
          {
            CreateElement(p, p_2, enmErrorCode, enmErrorActionCode, ref element, filterNo, Convert.ToString(objTableRecordName.Count + 1, CultureInfo.CurrentCulture));
            objTableRecordName.Add(p, objTableRecordName.Count + 1);
          }
          else
          {
            CreateElement(p, p_2, enmErrorCode, enmErrorActionCode, ref element, filterNo,
              Convert.ToString(objTableRecordName[p], CultureInfo.CurrentCulture));
          }
          // CreateElement has already appended this node, so this call just keeps it as the last
          // child of the root.
          objXmlDoc.ChildNodes[1].AppendChild(element);
        }
      }

      public bool GetFilterFromFile(string recordName, ArrayList filterCollection)
      {
        try
        {
          CMFilterItem item;
          // A null collection gives false. No matching records leaves the collection unchanged and
          // still gives true.
          if (filterCollection == null) return false;
          XmlNodeList lstNode =
            objXmlDoc.SelectNodes("//CMRecords[@RecordName = " + XPathLiteral(recordName) + "]");
          foreach (XmlNode node in lstNode)
          {
            item = new CMFilterItem();
            item.ResponseCode = node.Attributes["RecordCode"].Value;
            item.ErrorCode = Convert.ToInt32(node.Attributes["DoActionNo"].InnerXml, CultureInfo.CurrentCulture);
            item.ErrorActionCode = Convert.ToInt32(node.Attributes["ErrorCodeNo"].InnerXml, CultureInfo.CurrentCulture);
            filterCollection.Add(item);
            item = null;
          }
          return true;
        }
        catch (NullReferenceException ex)
        {
          MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " : " + ex.StackTrace);
          return false;
        }
      }

      public bool Get1FilterFromFile(int filterNr, CMFilterItem objFilterItem)
      {
        // If no record has that FilterNo, objFilterItem is left unchanged and the result is still
        // true.
        if (objFilterItem == null) return false;
          XmlNode node =
            objXmlDoc.SelectSingleNode("//CMRecords[@FilterNo = '" + filterNr + "']");
          if (node != null)
          {
            objFilterItem.ResponseCode = node.Attributes["RecordCode"].Value;
            objFilterItem.ErrorCode = Convert.ToInt32(node.Attributes["DoActionNo"].InnerXml, CultureInfo.CurrentCulture);
            objFilterItem.ErrorActionCode = Convert.ToInt32(node.Attributes["ErrorCodeNo"].InnerXml, CultureInfo.CurrentCulture);
          }
        return true;
      }

      public bool EditFilterInFile(int filterNr, string recordName, string responseCode, int errorCode, int doAction)
      {
        try
        {
          XmlNode node = objXmlDoc.SelectSingleNode("//CMRecords[@FilterNo = '" + filterNr.ToString(CultureInfo.CurrentCulture) + "']");
          if (node != null)
          {
            // The record is removed and then re-added at the end of the root under the same
            // FilterNo. If the new values match another existing record, AddDataToFilter adds
            // nothing and the edited record is gone.
            DeleteFilterNode(node);
            AddDataToFilter(recordName, responseCode, errorCode.ToString(CultureInfo.CurrentCulture), doAction.ToString(CultureInfo.CurrentCulture), filterNr);
          }
          return true;
        }
        catch (NullReferenceException ex)
        {
          MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " : " + ex.StackTrace);
          return false;
        }
      }
    }
}
