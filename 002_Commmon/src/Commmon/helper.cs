/*
 * Shared helpers for ASP.NET request code: path normalisation, SqlParameter construction, dated
 * trace logging, cached loading of XML files and XSLT transformation into an XmlDocument. Every
 * file path goes through the current request's MapPath, so logging, XML and XSLT calls need a live
 * HTTP request. writeTrace checks configuration before passing formatted text to writeToLog, and
 * getXslTransformation compiles its stylesheet through getXslTransform on every call.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.IO.Compression;

using System.Configuration;



public class helper
{
    public string NormalisePath(string PathName)
    {
        // A null PathName throws here; otherwise "C:\logs" becomes "C:\logs\" while "C:\logs\" is
        // returned unchanged.
        if (!PathName.EndsWith(@"\"))
        {
            PathName = PathName + @"\";
        }
        return PathName;
    }    

    public SqlParameter CreateParameter<T>(string parameterName, SqlDbType parameterType, T parameterValue, int parameterSize)
    {
        SqlParameter sqlParam = new SqlParameter();

        sqlParam.ParameterName = parameterName;
        sqlParam.SqlDbType = parameterType;
        sqlParam.Value = parameterValue;
        
        // Size is applied only for VarChar and Char; every other type, NVarChar included, keeps
        // the default size and parameterSize is ignored.
        if ((parameterType == SqlDbType.VarChar) | (parameterType == SqlDbType.Char))
        {
            sqlParam.Size = parameterSize;
        }

        return sqlParam;
    }

    public void writeTrace(string Description, string Message)
    {
        // The comparison is exact and case-sensitive, so only the string "true" enables tracing;
        // "True" or a missing key writes nothing.
        if (ConfigurationManager.AppSettings["TraceLog"] == "true")
        {
            this.writeToLog("\r\n---------------------------------------------------------------------\r\n" + DateTime.Now.ToLongTimeString() + " " + Description + ":\r\n" + Message + "\r\n---------------------------------------------------------------------\r\n");
        }
       
    }

    /// <summary>
    /// Basic logging methods
    /// </summary>
    public void writeToLog(string LogText)
    {
        // One file per day: the LogPath setting, then the yyyyMMdd stamp and ".log", so a day's
        // entries append to one file.
        string filePath = ConfigurationManager.AppSettings["LogPath"] + DateTime.Now.ToString("yyyyMMdd") + ".log";
        string filePathMapped = System.Web.HttpContext.Current.Request.MapPath(filePath);

        try
        {
            using (TextWriter tw = System.IO.File.AppendText(filePathMapped))
            {
                tw.WriteLine(LogText);
            }
        }
        catch (Exception ex)
        {
            throw new ApplicationException("Error logging :" + ex.Message);
        }
    }

    public static XmlDocument getXMLDoc(string _file)
    {
        XmlDocument returnDoc;

        string filePath = System.Web.HttpContext.Current.Request.MapPath(_file);

        // Entries are keyed by the mapped physical path, so different virtual spellings of one
        // file share a single entry.
        if (System.Web.HttpContext.Current.Cache[filePath] == null)
        {
            returnDoc = new XmlDocument();
            try
            {
                returnDoc.Load(filePath);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error loading XML document from file " + filePath + ":" + ex.Message);
            }
            System.Web.Caching.CacheDependency fileDependency = new System.Web.Caching.CacheDependency(filePath);
            // The file dependency evicts the entry when the file changes; until then every caller
            // gets this same XmlDocument instance.
            System.Web.HttpContext.Current.Cache.Insert(filePath, returnDoc, fileDependency);
        }
        else
        {
            returnDoc = (XmlDocument)System.Web.HttpContext.Current.Cache[filePath];
        }

        return returnDoc;
    }
   
    private static XslCompiledTransform getXslTransform(string transformName)
    {
        XslCompiledTransform xslt = new XslCompiledTransform();
     

        XsltSettings settings = new XsltSettings();
        settings.EnableScript = true;

        string transformPath = System.Web.HttpContext.Current.Request.MapPath(transformName);
        xslt.Load(transformPath, settings, null);
        return xslt;
    }

    public static XmlDocument getXslTransformation(string XsltName, XmlNode xNode, XsltArgumentList ArgList)
    {

        XmlDocument xDoc = new XmlDocument();

        XslCompiledTransform xslt = getXslTransform(XsltName);

        // The writer appends the transform output into the empty document, which is complete only
        // once the using block disposes it.
        using (XmlWriter xw = xDoc.CreateNavigator().AppendChild())
        {
            xslt.Transform(xNode, ArgList, xw);
        }

        return xDoc;
    }
}
