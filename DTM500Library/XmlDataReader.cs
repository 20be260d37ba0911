using System.Collections.Generic;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public class XmlDataReader
    {
        private XmlDocument objDataReader;
        /// <summary>
        /// Maps each child element name of the root to its text; filled once by ParseXML during
        /// construction.
        /// </summary>
        private Dictionary<string, string> objCollection;

        public XmlDataReader(string sFileName)
        {
            objDataReader = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            objDataReader.XmlResolver = null;
            objDataReader.Load(sFileName);
            ParseXML();
        }

        private void ParseXML()
        {
            objCollection = new Dictionary<string,string>();

            // Only the children of the document's root element are read.
            foreach (XmlNode objNode in objDataReader.DocumentElement.ChildNodes)
            {
                if (objNode.NodeType == XmlNodeType.Element)
                {
                    // A repeated element name makes Add throw ArgumentException, so the
                    // constructor fails; InnerText joins all nested text.
                    objCollection.Add(objNode.Name, objNode.InnerText);
                }
            }
        }

        public string GetValue(string sKey)
        {
            try
            {
                return objCollection[sKey];
            }
            catch (KeyNotFoundException)
            {
                // A missing key yields an empty string; a null key still throws.
                return string.Empty;
            }
        }
    }
}
