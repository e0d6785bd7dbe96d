using System;
using System.Xml;
using System.IO;
using System.Xml.Xsl;
using System.Xml.Schema;


public class xmlHelper
{
    /// <summary>
    /// Given a filename for a .config file, opens and returns an XML Document of the file
    /// </summary>
    /// <param name="fileName">The name of the .config file</param>
    public XmlDocument GetXmlConfigFile(string fileName)
    {
        // Loaded from disk on every call, with no caching.
        XmlDocument xDoc = new XmlDocument();
        xDoc.Load(System.Web.HttpContext.Current.Request.MapPath(fileName));
        return xDoc;
    }

    public void ValidateXml(string xsdSchemaFile, XmlNode xmlNode)
    {
        string validationError = "";

        string schemaPath = System.Web.HttpContext.Current.Request.MapPath(xsdSchemaFile);

        XmlReaderSettings settings = new XmlReaderSettings();
        settings.Schemas.Add("http://www.melravik.com/Schemas", schemaPath);
        settings.ValidationType = ValidationType.Schema;
        // Errors are collected instead of thrown one at a time, so every problem in the node is
        // reported in a single exception, separated by ";".
        settings.ValidationEventHandler += new ValidationEventHandler(delegate(object sender, ValidationEventArgs args)
        {
            validationError = validationError + args.Message + @";";
        });

        // The node is validated as its serialized OuterXml, reparsed as a standalone document.
        StringReader stringReader = new StringReader(xmlNode.OuterXml);
        using (XmlReader xReader = XmlReader.Create(stringReader, settings))
        {
            while (xReader.Read()) ;
        }
        if (validationError.Length > 0)
            throw new XmlSchemaValidationException(validationError);
    }

    /// <summary>
    /// Gets the trimmed text of the XML node defined by an XPath string using the supplied XmlNamespaceManager.
    /// </summary>
    /// <param name="xPath">The XPath query (with prefixes for namespaces)</param>
    /// <param name="xmlNode">The XmlNode to search</param>
    /// <param name="nsmgr">The XmlNamespaceManager, which is used to resolve the namespace prefixes for the query</param>
    public string GetElement(string xPath, XmlNode xmlNode, XmlNamespaceManager nsmgr)
    {
        string result = "";
        try
        {
            // A missing node raises a NullReferenceException that is swallowed, so an absent node
            // and an empty one both give "".
            result = xmlNode.SelectSingleNode(xPath, nsmgr).InnerText.Trim();
        }
        catch { }

        return result;
    }
    /// <summary>
    /// Same as the copy in helper: the stylesheet is compiled on every call, with scripts enabled.
    /// </summary>
    private XslCompiledTransform getXslTransform(string transformName)
    {
        XslCompiledTransform xslt = new XslCompiledTransform();

        XsltSettings settings = new XsltSettings();
        settings.EnableScript = true;

        string transformPath = System.Web.HttpContext.Current.Request.MapPath(transformName);
        xslt.Load(transformPath, settings, null);
        return xslt;
    }

    public XmlDocument getXslTransformation(string XsltName, XmlNode xNode, XsltArgumentList ArgList)
    {

        XmlDocument xDoc = new XmlDocument();

        XslCompiledTransform xslt = getXslTransform(XsltName);

        using (XmlWriter xw = xDoc.CreateNavigator().AppendChild())
        {
            xslt.Transform(xNode, ArgList, xw);
        }

        return xDoc;
    }

    public String getHeaderUDF(XmlDocument xmlDoc, string fieldCode, XmlNamespaceManager nsmgr,bool mc)
    {         
        String result = "";
        // Matches elements whose qualified name is exactly RequestHeader; the queries below
        // resolve the n prefix through nsmgr.
        XmlNodeList xList = xmlDoc.GetElementsByTagName("RequestHeader");

        foreach (XmlNode xNode in xList)
        {
           XmlNodeList headerNodes = xNode.SelectNodes("n:UserFields/n:UserField",nsmgr);
        
             foreach(XmlNode hNode in headerNodes){
                 // Case-insensitive comparison; when several fields match, the last one wins. A
                 // UserField with no FieldCode throws here, uncaught.
                 if (hNode.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper() == fieldCode.ToUpper())
                 {
                     // mc selects which child holds the value: FieldValue when true,
                     // SingleValueType/Value otherwise.
                     if (!mc)
                     {
                         result = hNode.SelectSingleNode("n:SingleValueType/n:Value", nsmgr).InnerText;
                     }
                     else
                     {
                         result = hNode.SelectSingleNode("n:FieldValue", nsmgr).InnerText;
                     }
                 }
             }
        }

        return result;
    }
}
