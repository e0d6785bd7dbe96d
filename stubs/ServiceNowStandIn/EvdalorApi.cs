// A stand-in for the Evdalor API web service (EvdalorApi.asmx, SOAP 1.1, namespace http://evdalor.biomni.com/EvdalorApi/),
// for running and testing part 003 here. Request state (header field values, status comments, status description,
// state) lives in the Evdalor SQLite database file (schema 003_ServiceNowBusinessObjects/sql/EvdalorDatabase.sql),
// the file the SQL Server stand-in also serves; attachments are the files "<id>_<name>" of a folder.
using System;
using System.IO;
using System.Net;
using System.Xml;
using Mono.Data.Sqlite;

namespace ServiceNowStandIn
{
    class EvdalorApi
    {
        private const string Namespace = "http://evdalor.biomni.com/EvdalorApi/";
        private readonly string database;
        private readonly string attachments;

        public EvdalorApi(string database, string attachments)
        {
            this.database = database;
            this.attachments = attachments;
        }

        public void Serve(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST")
            {
                Console.WriteLine("Evdalor {0} {1}: 404", context.Request.HttpMethod, context.Request.Url.PathAndQuery);
                context.Response.StatusCode = 404;
                return;
            }
            SoapCall call = SoapCall.Read(context.Request);
            Console.WriteLine("Evdalor {0}", call);
            string result = null;
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
            {
                connection.Open();
                Execute(connection, "PRAGMA busy_timeout = 5000");
                switch (call.Operation)
                {
                    case "SetRequestHeaderFieldValue":
                        CheckRequest(connection, call);
                        Execute(connection, "INSERT OR REPLACE INTO HeaderFieldValues (RequestID, FieldCode, FieldValue) VALUES (@id, @a, @b)",
                                call.Get("requestId"), call.Get("fieldCode"), call.Get("fieldValue"));
                        break;
                    case "GetRequestHeaderFieldValue":
                        CheckRequest(connection, call);
                        result = Query(connection, "SELECT FieldValue FROM HeaderFieldValues WHERE RequestID = @id AND FieldCode = @a",
                                       call.Get("requestId"), call.Get("fieldCode"));
                        break;
                    case "AppendRequestStatusComment":
                        CheckRequest(connection, call);
                        Execute(connection, "INSERT INTO StatusComments (RequestID, UserName, Comment, CreatedOn) VALUES (@id, @a, @b, @c)",
                                call.Get("requestId"), call.Get("userName"), call.Get("comment"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        break;
                    case "SetRequestStatusDescription":
                        CheckRequest(connection, call);
                        Execute(connection, "UPDATE Requests SET StatusDescription = @a WHERE RequestID = @id",
                                call.Get("requestId"), call.Get("statusDescription"));
                        break;
                    case "CompleteRequest":
                        CheckRequest(connection, call);
                        Execute(connection, "UPDATE Requests SET State = 'Completed' WHERE RequestID = @id", call.Get("requestId"));
                        break;
                    case "GetRequestStatus":
                        CheckRequest(connection, call);
                        result = Query(connection, "SELECT State FROM Requests WHERE RequestID = @id", call.Get("requestId"));
                        break;
                    case "GetAttachmentName":
                        result = Path.GetFileName(AttachmentFile(call.Get("attachmentId")));
                        result = result.Substring(result.IndexOf('_') + 1);
                        break;
                    case "GetAttachmentData":
                        result = Convert.ToBase64String(File.ReadAllBytes(AttachmentFile(call.Get("attachmentId"))));
                        break;
                    default:
                        throw new ApplicationException("operation " + call.Operation + " is not served by the Evdalor API stand-in");
                }
            }
            Soap.Answer(context, 200, writer =>
            {
                writer.WriteStartElement(call.Operation + "Response", Namespace);
                if (result != null) writer.WriteElementString(call.Operation + "Result", Namespace, result);
                writer.WriteEndElement();
            });
            if (result != null) Console.WriteLine("  " + (result.Length > 60 ? result.Substring(0, 60) + "..." : result));
        }

        private static void CheckRequest(SqliteConnection connection, SoapCall call)
        {
            if (Query(connection, "SELECT RequestID FROM Requests WHERE RequestID = @id", call.Get("requestId")) == null)
            {
                throw new ApplicationException("Request " + call.Get("requestId") + " does not exist");
            }
        }

        private string AttachmentFile(string attachmentId)
        {
            string[] files = Directory.GetFiles(attachments, attachmentId + "_*");
            if (files.Length == 0) throw new ApplicationException("Attachment " + attachmentId + " does not exist");
            return files[0];
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            string[] names = { "@id", "@a", "@b", "@c" };
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue(names[i], values[i] ?? (object)DBNull.Value);
            }
            return command;
        }

        private static void Execute(SqliteConnection connection, string sql, params object[] values)
        {
            using (SqliteCommand command = Command(connection, sql, values))
            {
                command.ExecuteNonQuery();
            }
        }

        private static string Query(SqliteConnection connection, string sql, params object[] values)
        {
            using (SqliteCommand command = Command(connection, sql, values))
            {
                object value = command.ExecuteScalar();
                return value == null || value is DBNull ? null : value.ToString();
            }
        }
    }
}
