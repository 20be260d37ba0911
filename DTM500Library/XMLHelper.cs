/*
 * Static helpers for reading, selecting, counting and sorting XmlNode objects, plus two shared
 * static fields. The array overload of GetSpecificNode picks a parent by XPath, then counts its
 * direct children with GetCountForChildNodes and collects them with GetChildNodes, both matching
 * by exact Name. GetSpecificNodeFromXPath walks a slash-separated path one segment at a time,
 * recursing into matching children and comparing InnerText at the last segment. SortNodes reads
 * each node's sort key through GetSpecificNode and GetNodeValue, and GetAttributeValue logs a
 * warning through DTGHelper when an attribute is absent.
 */
using System;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class XMLHelper
    {
        /// <summary>
        /// The private constructor prevents instances, so every member is used through the class
        /// name.
        /// </summary>
        private XMLHelper()
        { }

        /// <summary>The DTM of the screen that opened last; true while the frame orders a release.</summary>
        public static IFDTManagerCallback DTM;
        public static bool BReleaseOrderedFromFrame;
 
        #region UIXMLUtility Member Function
        /// <summary>
        /// To Get a particular node value in the string format.
        /// </summary>
        /// <param name="node">XMLNode</param>
        /// <returns>string</returns>
        public static string GetNodeValue(XmlNode node)
        {

            // A null node gives an empty string, so SortNodes can compare nodes that lack the sort
            // child without null checks.
            if (node == null)
                return "";

            return node.InnerText.Trim();
        }
        /// <summary>
        /// To Set a particular node value.
        /// </summary>
        /// <param name="node">XMLNode</param>
        /// <param name="strNewValue">string</param>
        public static void SetNodeValue(XmlNode node, string strNewValue)
        {
            if (node == null)
                return;

            node.InnerText = strNewValue;
            return;
        }

        /// <summary>
        /// gets a particular node based on the passed node and node path.
        /// </summary>
        public static XmlNode GetSpecificNode(XmlNode node, string strNodeNamePath)
        {
            if (node == null)
                return null;

            // A node with no children yields null, even for a path that would select the node
            // itself or one of its attributes.
            if (node.HasChildNodes)
            {
                XmlNode nd = node.SelectSingleNode(strNodeNamePath);
                return nd;
            }
            else
                return null;
        }
        /// <summary>
        /// gets a particular node based on the passed node and node path.
        /// </summary>
        public static XmlNode[] GetSpecificNode(XmlDocument xd, string strNodeNamePath, string strNodeName)
        {
            // Null or empty inputs give an empty array, but a path that selects nothing or a name
            // with no matching children gives null, so callers must handle both results.
            if (xd == null)
                return new XmlNode[0];

            if (string.IsNullOrEmpty(strNodeNamePath))
                return new XmlNode[0];

            if (string.IsNullOrEmpty(strNodeName))
                return new XmlNode[0];

            XmlNode node = xd.SelectSingleNode(strNodeNamePath);
            if (node == null)
                return null;

            if (strNodeName.Length == 0)
            {
                XmlNode[] jj = new XmlNode[1];
                jj[0] = node;
                return jj;
            }

            int lenForChildNodes = 0;
            //gets the count of childnodes.
            lenForChildNodes = GetCountForChildNodes(node.ChildNodes, strNodeName);
            if (lenForChildNodes == 0)
                return null;

            XmlNode[] jj1 = new XmlNode[lenForChildNodes];

            jj1 = GetChildNodes(node.ChildNodes, strNodeName);

            return jj1;
        }

        /// <summary>
        /// Only direct entries of the list are counted, and Name must match exactly and
        /// case-sensitively, including any namespace prefix.
        /// </summary>
        public static int GetCountForChildNodes(XmlNodeList node, string str)
        {
            if (node == null)
                return 0;
            if (string.IsNullOrEmpty(str))
                return 0;
            int nCntNode = 0;
            foreach (XmlNode x in node)
            {
                if (x.Name == str)
                {
                    nCntNode++;
                }
            }
            return nCntNode;
        }

        public static XmlNode GetSpecificNodeFromXPath(XmlNode parentNode, string strXpathToReqNode, string strReqNodeValue)
        {
            if (parentNode == null)
                return null;

            if (string.IsNullOrEmpty(strXpathToReqNode))
                return null;

            if (string.IsNullOrEmpty(strReqNodeValue))
                return null;

            // Example: path "a/b/c" with value "5" splits into "a" and "b/c". Each child named "a"
            // is searched with "b/c", then "c" has no slash, so the remainder becomes null and "c"
            // is tested by XPath. The earlier steps match by child Name only.
            int index = strXpathToReqNode.IndexOf("/", 0);

            if (index == -1)
            {
                if (strXpathToReqNode.Length == 0)
                    return null;
            }

            string strCurrNode;

            if (index != -1)
                strCurrNode = strXpathToReqNode.Substring(0, index);
            else
                strCurrNode = strXpathToReqNode;

            if (index != -1)
                strXpathToReqNode = strXpathToReqNode.Substring(index + 1);
            else
                strXpathToReqNode = null;

            // At the last step the first selected node whose InnerText equals strReqNodeValue
            // exactly, by ordinal comparison, is returned.
            if (strXpathToReqNode == null)
            {
                if (!parentNode.HasChildNodes)
                    return null;

                // Only this last segment is evaluated with SelectNodes, so it may be any relative
                // XPath, not only a child name.
                foreach (XmlNode temp in parentNode.SelectNodes(strCurrNode))
                {
                    if (temp != null && string.CompareOrdinal(temp.InnerText, strReqNodeValue) == 0)
                        return temp;
                }
                return null;
            }

            // A leading slash leaves an empty first segment, which yields an empty array, so the
            // loop does not run and the result is null. Children are tried in document order, and
            // the first match found depth-first is returned.
            XmlNode[] childNodes = GetChildNodes(parentNode.ChildNodes, strCurrNode);

            if (childNodes == null)
                return null;
            for (int nodeIndex = 0; nodeIndex < childNodes.Length; nodeIndex++)
            {
                XmlNode reqNode = GetSpecificNodeFromXPath(childNodes[nodeIndex], strXpathToReqNode,
                    strReqNodeValue);
                if (reqNode == null)
                    continue;
                return reqNode;
            }
            return null;
        }

        /// <summary>
        /// Gets child nodes based on the node list and a string.
        /// </summary>
        public static XmlNode[] GetChildNodes(XmlNodeList node, string str)
        {
            // Two passes, one to count and one to fill, size the array exactly to the matches.
            if (node == null)
                return new XmlNode[0];
            if (string.IsNullOrEmpty(str))
                return new XmlNode[0];

            int cnt = 0;
            cnt = GetCountForChildNodes(node, str);
            if (cnt == 0)
                return null;

            XmlNode[] childNode = new XmlNode[cnt];

            cnt = 0;

            foreach (XmlNode x in node)
            {
                if (x.Name == str)
                {
                    childNode[cnt] = x;
                    cnt++;
                }
            }

            return childNode;
        }

        /// <summary>
        /// Sorts in place and returns the same array: mode 1 ascending, mode 2 descending, and any
        /// other mode leaves the order unchanged. Keys compare as strings with culture-sensitive
        /// CompareTo, so "10" sorts before "9".
        /// </summary>
        public static XmlNode[] SortNodes(XmlNode[] arrNodes, string strSortNodeName, int intSortMode)
        {
            if (arrNodes == null)
                return null;
            if (string.IsNullOrEmpty(strSortNodeName))
                return null;
            // Trimming makes a whitespace-only name count as empty, which returns null.
            strSortNodeName = strSortNodeName.Trim();
            if (strSortNodeName.Length == 0)
                return null;

            int x, y;
            string strCompareValue, strComparedValue;
            XmlNode temp;
            // For each position x, the scan from x onward swaps in any better key and updates the
            // key to beat. Example in mode 1 with keys b, a, c: at x=0, "a" beats "b" and is
            // swapped, giving a, b, c.
            for (x = 0; x < arrNodes.Length; x++)
            {
                temp = arrNodes[x];
                strCompareValue = GetNodeValue(GetSpecificNode(arrNodes[x], strSortNodeName));

                for (y = x; y < arrNodes.Length; y++)
                {
                    strComparedValue = GetNodeValue(GetSpecificNode(arrNodes[y], strSortNodeName));
                    if (intSortMode == 1 && strComparedValue.CompareTo(strCompareValue) < 0)
                    {
                        strCompareValue = strComparedValue;
                        temp = arrNodes[x];
                        arrNodes[x] = arrNodes[y];
                        arrNodes[y] = temp;
                    }
                    else
                        if (intSortMode == 2 && strComparedValue.CompareTo(strCompareValue) > 0)
                    {
                        strCompareValue = strComparedValue;
                        temp = arrNodes[y];
                        arrNodes[y] = arrNodes[x];
                        arrNodes[x] = temp;
                    }
                }
            }
            return arrNodes;
        }
        public static string GetAttributeValue(XmlElement objXmlElem, string attributeName)
        {
            if (objXmlElem == null)
                return string.Empty;

            if (string.IsNullOrEmpty(attributeName))
                return string.Empty;

            XmlAttribute objxmlattribute = null;

            // A null element or an empty name returns an empty string silently. Only a missing
            // attribute is logged, and a present but empty attribute returns an empty string
            // without a warning.
            if (objXmlElem.HasAttribute(attributeName))
                objxmlattribute = objXmlElem.GetAttributeNode(attributeName);

            if (objxmlattribute != null)
                return objxmlattribute.Value;
            else
            {
                DTGHelper.objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ENM_WARN, "Missing XML Attribute :" + attributeName);
                return "";
            }

        }
        #endregion UIXMLUtility Member Function
       /// <summary>
       /// Identifies this class as the source of the warnings written by GetAttributeValue.
       /// </summary>
       private static string strComponentName = "XMLHelper";
       
    }
}
