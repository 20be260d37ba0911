using System;
using System.Xml;


namespace DRAVEVIO.DTM500.Library
{
      public sealed class StatusHelper
    {
        /// <summary>
        /// To verify whether the instance of the StatusHelper
        /// present is null or not. If the instance is null a new instance will be created
        /// </summary>
        static StatusHelper objStatusHelper;
        #region Member Methods
        /// <summary>
        /// To get the instance of the Status helper.
        /// </summary>
        public static StatusHelper GetInstance
        {
            get
            {
                // The instance is created lazily with no lock, so two threads reaching this first
                // can each create one.
                if (objStatusHelper == null)
                    objStatusHelper = new StatusHelper();
                return objStatusHelper;
            }
        }

        /// <summary>
        /// To get the description for the status values.
        /// </summary>
        /// <param name="strvalue">strvalue</param>
        /// <param name="strinstallpath">strinstallpath</param>
        /// <param name="strstatus">strstatus</param>
        /// <returns>returns the description.</returns>
        public string DisplayDescription(string strvalue, string strinstallpath, string strstatus)
        {
            string strdescription = string.Empty;
            string value = string.Empty;

            XmlDocument XmlDoc = new XmlDocument();
            // Setting the resolver to null stops the loader from fetching external DTDs or
            // entities named in the error-code file.
            XmlDoc.XmlResolver = null;
            // The install path must end with a separator, because the relative path is appended
            // with no separator between them.
            string strXMLPath = strinstallpath + "XML\\SVD-Xml\\Errorcodes.xml";

            XmlDoc.Load(strXMLPath);
            //Load all the Noes of xml
            XmlNodeList xmlnode = XmlDoc.GetElementsByTagName("statusmode");
            //get the description based on the status,value.
            foreach (XmlNode nodes in xmlnode)
            {
                XmlElement element = (XmlElement)nodes;
                // A statusmode element without attributes keeps the value read from the previous
                // element, so it can match the same status again.
                if (element.HasAttributes)
                {
                    value = element.Attributes["value"].InnerText;
                    // The mode is compared in upper case, so strstatus is given in upper case.
                    value = value.ToUpper();
                }
                if (value == strstatus)
                {
                    XmlNodeList xNodeList = element.GetElementsByTagName("status");
                    foreach (XmlNode node in xNodeList)
                    {
                        XmlElement xE = (XmlElement)node;
                        string tempstatus = xE.Attributes["value"].InnerText;
                        // Every matching status is visited, so when values repeat the last
                        // matching desc wins. With no match the result is an empty string.
                        if (tempstatus == strvalue)
                        {
                            strdescription = xE.Attributes["desc"].InnerText;
                        }
                    }
                }
            }
            return strdescription;
        }
        #endregion
    }
}
