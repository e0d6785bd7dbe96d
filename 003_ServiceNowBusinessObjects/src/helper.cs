/*
 * Builds SQL parameters, writes timestamped trace entries to a daily log file under the web
 * application's logs folder, and cuts strings to a leading length. writeTrace only calls
 * writeToLog when the "tracelog" app setting is enabled, and writeToLog needs a current HTTP
 * request to resolve its path.
 */
namespace ServiceNowBusinessObjects
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Web;

    public class helper
    {
        public SqlParameter CreateParameter<T>(string parameterName, SqlDbType parameterType, T parameterValue, int parameterSize)
        {
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parameterName;
            parameter.SqlDbType = parameterType;
            parameter.Value = parameterValue;
            // Size is applied only to VarChar and Char; for any other type parameterSize is
            // ignored.
            if (parameterType == SqlDbType.VarChar || parameterType == SqlDbType.Char)
            {
                parameter.Size = parameterSize;
            }

            return parameter;
        }


        public void writeTrace(string Description, string Message)
        {
            string traceLog = System.Configuration.ConfigurationManager.AppSettings["tracelog"];
            // An exact, case-sensitive match: "True" or a missing setting writes nothing.
            if (traceLog == "true")
            {
                writeToLog("\r\n---------------------------------------------------------------------\r\n" + System.DateTime.Now.ToLongTimeString() + " " + Description + ":\r\n" + Message + "\r\n---------------------------------------------------------------------\r\n");
            }

        }

        /// <summary>
        /// Allows the caller to pass in logging data to be written to the log file
        /// </summary>
        /// <param name="LogText">text to be added to file</param>
        public void writeToLog(string LogText)
        {
            // The date in the name starts a new file each day, so entries from one day share a
            // file.
            string logFile = "logs/AcceleratorServiceNowAdapter" + System.DateTime.Now.ToString("yyyyMMdd") + ".log";
            // MapPath resolves the relative path against the current request, so this needs
            // HttpContext.Current to be set.
            string path = System.Web.HttpContext.Current.Request.MapPath(logFile);
            try
            {
                // open the file and write the data
                using (StreamWriter logger = File.AppendText(path))
                {
                    logger.WriteLine(LogText);
                }
            }
            catch (Exception ex)
            {
                // Any write failure is rethrown as an ApplicationException that carries only the
                // original message.
                throw new ApplicationException("Error logging :" + ex.Message);
            }
        }



        // Left function
        public string Left(string text, int length)
        {
            // For example, Left("abcdef", 3) returns "abc" and Left("ab", 5) returns "ab"
            // unchanged.
            if (length < 0)
                throw new ArgumentOutOfRangeException("length", length,
                                                      "length must be > 0");

            else if (length == 0 || text.Length == 0)
                return "";

            else if (text.Length <= length)
                return text;

            return text.Substring(0, length);
        }
    }
}
