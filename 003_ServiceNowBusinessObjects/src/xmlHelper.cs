/*
 * Reads values from a request XmlDocument whose elements sit in the namespace that the caller's
 * namespace manager binds to prefix n. GetElement fetches one node's trimmed text by XPath, and
 * getHeaderUDF looks up a named user field across the request headers.
 */
using System;
using System.Xml;

namespace ServiceNowBusinessObjects {
    public class xmlHelper {

        /// <summary>
        /// Scans every UserField under each RequestHeader and returns the value of the last field
        /// whose FieldCode matches, ignoring case, or an empty string if none does. When mc is true
        /// it reads FieldValue, otherwise SingleValueType/Value. A null fieldCode, or a field
        /// without the needed child element, throws NullReferenceException.
        /// </summary>
        public string getHeaderUDF(XmlDocument xmlDoc, string fieldCode, XmlNamespaceManager nsmgr, bool mc) {
            string strFieldRetVal = "";
            

            XmlNodeList headerNodeList = xmlDoc.GetElementsByTagName("RequestHeader");
            foreach (XmlNode headerNode in headerNodeList) {
                XmlNodeList headerFieldsList = headerNode.SelectNodes("n:UserFields/n:UserField", nsmgr);
                foreach (XmlNode hnode in headerFieldsList) {
                    // A trailing asterisk makes fieldCode a prefix. The first field that starts
                    // with it replaces fieldCode with its own full code, so later fields must
                    // match that code exactly; CAT* meeting CATEGORY_1 becomes CATEGORY_1.
                    if (fieldCode.EndsWith("*")) {
                        if (hnode.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper().StartsWith(fieldCode.Replace("*", "").ToUpper())) {
                            fieldCode = hnode.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper();
                        }
                    }
                    if (hnode.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper() == fieldCode.ToUpper()) {
                        if (!mc) {
                            strFieldRetVal = hnode.SelectSingleNode("n:SingleValueType/n:Value", nsmgr).InnerText;
                        }
                        else {
                            strFieldRetVal = hnode.SelectSingleNode("n:FieldValue", nsmgr).InnerText;
                        }
                    }
                }
            }
            return strFieldRetVal;
        }
        
        /// <summary>
        /// Returns the trimmed inner text at xPath, or an empty string when the node is missing or
        /// any other exception occurs.
        /// </summary>
        public string GetElement(string xPath, XmlNode xmlNode, XmlNamespaceManager nsmgr) {
            string strRetVal = "";
            try {
                strRetVal = xmlNode.SelectSingleNode(xPath, nsmgr).InnerText.Trim();
            }
            catch {
            }
            return strRetVal;
        }		
	
	}
}
