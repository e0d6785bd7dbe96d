/*
 * Drives the AD groups list service over HTTP and checks its parsed and raw answers. Call posts a
 * SOAP envelope for one user ID and GroupNames pulls the GroupName rows out of the reply. Tests
 * that need other settings go through Reconfigure, which rewrites the shared web.config and polls
 * with an unknown user until the reloaded app answers with a marker NoGroupMessage. Disposing its
 * result writes the file back and polls again until the former message returns. xUnit runs the
 * tests of one class one after another, so only one rewrite of web.config is in force at a time
 * among them. The service assembly's helper classes, reached through the extern alias, are also
 * tested directly, and ValidateXml gets a web context in a separate AppDomain.
 */
extern alias ADGroups;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml;
using System.Xml.Schema;
using Xunit;
using CommonHelper = ADGroups::helper;
using CommonXmlHelper = ADGroups::xmlHelper;

namespace Enterprise.Tests
{
    // Part 002's AD groups list service, called over HTTP where run.sh hosts it (nginx + fastcgi-mono-server4 on
    // 127.0.0.1:8080) against the Active Directory stand-in (stubs/ActiveDirectory, 127.0.0.1:10389).
    public class ADGroupsServiceTests
    {
        const string ServiceUrl = "http://127.0.0.1:8080/AcceleratorGetADGroupsELB.asmx";
        const string Schemas = "http://www.melravik.com/Schemas";
        const string WrongPasswordCipher = "4MGL9yLFrk/h++n+J5zHwQ=="; // "WrongPassword!" under the service's key

        /// <summary>
        /// The web app folder is found by walking up from the test binaries. This runs in the
        /// static initializer, so a missing 002_Commmon folder fails every test of the class with a
        /// TypeInitializationException.
        /// </summary>
        static readonly string WebApp = Path.Combine(RepositoryRoot(), "002_Commmon", "src", "inbound");
        static readonly string WebConfig = Path.Combine(WebApp, "web.config");

        [Fact]
        public void UserGetsTheVCloudGroupsItIsInNestedOrNotSortedOnceEachAndEscaped()
        {
            // The raw answer text is kept so escaping can be checked as it was sent, while
            // GroupNames checks the decoded values.
            string answer = Call("jsmith");

            // Cloud Engineers (outside OU=VCloud) is left out; VC-Users is reached twice and named by two groups
            Assert.Equal(new[] { "R&D Cloud", "VC-Admins", "VC-Users" }, GroupNames(answer));
            // GroupNames decodes entities, so only this check on the raw text proves that the &
            // left the service as &amp;.
            Assert.Contains("<GroupName>R&amp;D Cloud</GroupName>", answer);
            // a UTC time ("Z"), also where the web host runs in another zone (run.sh test runs it so)
            string created = Regex.Match(answer, "CreatedDateTime=\"(\\d{4}-\\d\\d-\\d\\dT\\d\\d:\\d\\d:\\d\\dZ)\"").Groups[1].Value;
            // The upper bound is read after the answer arrived, so the stamp must lie within the
            // last minute. A local time wrongly marked Z would be off by the zone offset and land
            // outside this window unless the host runs in UTC.
            Assert.InRange(XmlConvert.ToDateTime(created, XmlDateTimeSerializationMode.Utc), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
        }

        [Fact]
        public void UserWhoseNameHoldsACommaAndParenthesesGetsItsGroups()
        {
            // CN=Doe\, Jane (Contractor),OU=Users,...: the DN goes into the group filter escaped
            Assert.Equal(new[] { "VC-Finance" }, GroupNames(Call("jdoe")));
        }

        [Theory]
        [InlineData("nobody")]
        [InlineData("nogroups")]
        public void UnknownUserOrUserInNoGroupGetsTheNoGroupMessage(string id)
        {
            // The expected text is read from web.config on every run, so the test follows whatever
            // NoGroupMessage is configured there.
            Assert.Equal(new[] { AppSetting(File.ReadAllText(WebConfig), "NoGroupMessage") }, GroupNames(Call(id)));
        }

        [Fact]
        public void EmptyIdGetsADash()
        {
            // The escaped empty ID gives <ID></ID>, and the answer must then hold exactly one row
            // reading "-".
            Assert.Equal(new[] { "-" }, GroupNames(Call("")));
        }

        [Fact]
        public void WrongServicePasswordGetsTheNoGroupMessage()
        {
            // Only the Password setting changes; the mark "wrong password" lets Reconfigure see
            // when the reloaded app is live. The expected row shows that a failed service login is
            // answered as no group, not as a fault.
            using (Reconfigure("Password", WrongPasswordCipher, "wrong password"))
            {
                Assert.Equal(new[] { "No group (wrong password)" }, GroupNames(Call("jsmith")));
            }
            // Disposal has already written web.config back and waited for it to load, so the same
            // call must give the full group list again.
            Assert.Equal(new[] { "R&D Cloud", "VC-Admins", "VC-Users" }, GroupNames(Call("jsmith")));
        }

        [Fact]
        public void NoGroupMessageIsEscapedInTheAnswer()
        {
            // The TraceLog value is only the key being set. The test rests on the mark "R&D",
            // which XmlDocument saves into web.config as &amp;; if the service put a bare & into
            // its answer, LoadXml in GroupNames would throw XmlException.
            using (Reconfigure("TraceLog", "false", "R&D"))
            {
                Assert.Equal(new[] { "No group (R&D)" }, GroupNames(Call("nogroups")));
            }
        }

        [Fact]
        public void TraceLogWritesEachStepToTheDaysLogFile()
        {
            using (Reconfigure("TraceLog", "true", "trace"))
            {
                // The log is named from the test machine's local date, under logs in the web app
                // folder.
                string log = Path.Combine(WebApp, "logs", DateTime.Now.ToString("yyyyMMdd") + ".log");
                // The current length is noted so that only what this call appends is read back; a
                // missing file counts as length 0.
                long before = File.Exists(log) ? new FileInfo(log).Length : 0;

                Call("jsmith");

                string written;
                // FileShare.ReadWrite allows the open while the service may still hold the file
                // open for writing.
                using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    stream.Seek(before, SeekOrigin.Begin);
                    written = new StreamReader(stream).ReadToEnd();
                }
                // Each expected text, spelling and CRLF breaks included, must appear literally in
                // the appended part of the log.
                Assert.Contains("Recieved Parameters:\r\n<bXML", written);
                Assert.Contains("Logged in:\r\n CN=svc_adgroups,OU=Users,DC=melravik,DC=local", written);
                Assert.Contains("Found user:\r\nJohn Smith", written);
                // Cloud Engineers is logged as processed even though the first test finds it left
                // out of the answer.
                Assert.Contains("Processing group:\r\nldap://127.0.0.1:10389/CN=Cloud Engineers,OU=Groups,DC=melravik,DC=local", written);
                Assert.Contains("Transformed to ELB Inbound:\r\n<ExternalListboxData", written);
            }
        }

        // The common helpers' rules that need no web context.

        [Fact]
        public void NormalisePathEndsWithOneBackslash()
        {
            CommonHelper h = new CommonHelper();

            // A missing trailing backslash is added ("logs" gives "logs\") and an existing one is
            // not doubled.
            Assert.Equal(@"logs\", h.NormalisePath("logs"));
            Assert.Equal(@"logs\", h.NormalisePath(@"logs\"));
        }

        [Fact]
        public void CreateParameterSizesCharacterTypesOnly()
        {
            CommonHelper h = new CommonHelper();

            SqlParameter name = h.CreateParameter("@name", SqlDbType.VarChar, "jsmith", 20);
            SqlParameter code = h.CreateParameter("@code", SqlDbType.Char, "A", 1);
            // The Int parameter is given size 20 yet must come back with Size 0, while VarChar and
            // Char keep 20 and 1.
            SqlParameter id = h.CreateParameter("@id", SqlDbType.Int, 42, 20);

            Assert.Equal("@name", name.ParameterName);
            Assert.Equal("jsmith", name.Value);
            Assert.Equal(20, name.Size);
            Assert.Equal(1, code.Size);
            Assert.Equal(42, id.Value);
            Assert.Equal(0, id.Size);
        }

        [Fact]
        public void GetElementGivesTrimmedTextOrEmptyAndHeaderUserFieldGivesSingleOrMultipleChoiceValue()
        {
            // The ID is padded with spaces, and the one user field carries both a multiple-choice
            // FieldValue and a single SingleValueType/Value.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(
                "<bXML xmlns='" + Schemas + "'><Parameters><Request><RequestHeader>" +
                "<RequestedByUser><ID> jsmith </ID></RequestedByUser><UserFields>" +
                "<UserField><FieldCode>VC_GROUP</FieldCode><FieldValue>VC-Users;VC-Admins</FieldValue>" +
                "<SingleValueType><Value>VC-Users</Value></SingleValueType></UserField>" +
                "</UserFields></RequestHeader></Request></Parameters></bXML>");
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("n", Schemas);
            CommonXmlHelper xh = new CommonXmlHelper();

            // The padding is trimmed, and a path that matches nothing (RequestedForUser) gives ""
            // rather than null.
            Assert.Equal("jsmith", xh.GetElement("n:bXML/n:Parameters/n:Request/n:RequestHeader/n:RequestedByUser/n:ID", doc, nsmgr));
            Assert.Equal("", xh.GetElement("n:bXML/n:Parameters/n:Request/n:RequestHeader/n:RequestedForUser/n:ID", doc, nsmgr));
            // The field code matches regardless of case ("vc_group" finds VC_GROUP). The last
            // argument picks SingleValueType/Value when false and FieldValue when true, and an
            // unknown code gives "".
            Assert.Equal("VC-Users", xh.getHeaderUDF(doc, "vc_group", nsmgr, false));
            Assert.Equal("VC-Users;VC-Admins", xh.getHeaderUDF(doc, "VC_GROUP", nsmgr, true));
            Assert.Equal("", xh.getHeaderUDF(doc, "VC_OTHER", nsmgr, true));
        }

        // ValidateXml maps the schema's path in the request's web app: here a folder of its own, in an AppDomain of its own
        // (a web context there turns the domain's configuration into a web app's).
        [Fact]
        public void ValidateXmlPassesAValidNodeAndThrowsForAnInvalidOne()
        {
            // The new domain shares the test's base folder so it can load the test and helper
            // assemblies. Unloading it discards the .appPath data and the HttpContext set inside
            // it.
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain domain = AppDomain.CreateDomain("web app", null, setup);
            try
            {
                // The exception thrown in the other domain comes back through DoCallBack, and its
                // message must name the bad value.
                XmlSchemaValidationException invalid = Assert.Throws<XmlSchemaValidationException>(() => domain.DoCallBack(ValidateInAWebApp));
                // Naming REQ-1001 shows the failure came from the second ValidateXml call, not the
                // first.
                Assert.Contains("REQ-1001", invalid.Message);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// This method is static, so DoCallBack can run it in the other domain without carrying a
        /// test-class instance across.
        /// </summary>
        static void ValidateInAWebApp()
        {
            string folder = Path.Combine(Path.GetTempPath(), "webapp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The schema allows one element, ClientRequestID of type xs:int, in the Schemas
            // namespace. qualified form makes the namespaced test document match it.
            File.WriteAllText(Path.Combine(folder, "Request.xsd"),
                "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='" + Schemas + "' elementFormDefault='qualified'>" +
                "<xs:element name='ClientRequestID' type='xs:int'/></xs:schema>");
            // These domain data entries give the web runtime in this domain the app's physical and
            // virtual root.
            AppDomain.CurrentDomain.SetData(".appPath", folder + "/");
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            // The context's worker request decides where ValidateXml's relative "Request.xsd" is
            // looked up.
            HttpContext.Current = new HttpContext(new FolderWorkerRequest(folder));
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<ClientRequestID xmlns='" + Schemas + "'>1001</ClientRequestID>");
                CommonXmlHelper xh = new CommonXmlHelper();

                // 1001 is a valid xs:int, so this call must pass; after the text becomes REQ-1001
                // the next call must throw.
                xh.ValidateXml("Request.xsd", doc.DocumentElement);
                doc.DocumentElement.InnerText = "REQ-1001";
                xh.ValidateXml("Request.xsd", doc.DocumentElement);
            }
            finally
            {
                // This cleanup also runs when the expected exception leaves the try block.
                HttpContext.Current = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The base request uses virtual root "/" and the folder as physical root, names page
        /// Request.aspx with an empty query, and discards output into TextWriter.Null.
        /// </summary>
        sealed class FolderWorkerRequest : SimpleWorkerRequest
        {
            readonly string folder;

            public FolderWorkerRequest(string folder) : base("/", folder + "/", "Request.aspx", "", TextWriter.Null)
            {
                this.folder = folder;
            }

            public override string MapPath(string virtualPath)
            {
                // Leading slashes are stripped so the path joins under the folder: "/Request.xsd"
                // becomes <folder>/Request.xsd.
                return Path.Combine(folder, virtualPath.TrimStart('/'));
            }
        }

        /// <summary>
        /// The ID is escaped with SecurityElement.Escape, so "R&amp;D" goes out as "R&amp;amp;D".
        /// The timeout covers both getting the response and reading the streams, 30 s unless given.
        /// </summary>
        static string Call(string id, int timeout = 30000)
        {
            string envelope =
                "<?xml version='1.0' encoding='utf-8'?>" +
                "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Body>" +
                "<GetExternalListboxData xmlns='http://evdalor.melravik.com/ExternalSystemWS/'><parameters>" +
                "<bXML xmlns='" + Schemas + "'><Parameters><Request><RequestHeader><RequestedByUser><ID>" +
                System.Security.SecurityElement.Escape(id) +
                "</ID></RequestedByUser></RequestHeader></Request></Parameters></bXML>" +
                "</parameters></GetExternalListboxData></soap:Body></soap:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(envelope);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServiceUrl);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // The SOAPAction value is sent inside double quotes, as SOAP 1.1 writes it.
            request.Headers["SOAPAction"] = "\"http://evdalor.melravik.com/ExternalSystemWS/GetExternalListboxData\"";
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // GetResponse throws WebException for error statuses such as a 500 fault.
            // WaitForNoGroupMessage catches that while the app reloads.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The // step finds the rows under any SOAP wrapping, in document order. An answer that is
        /// not well-formed XML throws XmlException from LoadXml.
        /// </summary>
        static string[] GroupNames(string answer)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(answer);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("n", Schemas);
            XmlNodeList rows = doc.SelectNodes("//n:ExternalListboxData/n:Rows/n:Row/n:GroupName", nsmgr);
            return rows.Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        // Sets one appSetting and, as a mark, NoGroupMessage to "No group (<mark>)"; waits until the service
        // answers with the mark (ASP.NET reloads on a web.config change). Disposing puts web.config back and
        // waits until the service answers with the former NoGroupMessage.
        static IDisposable Reconfigure(string key, string value, string mark)
        {
            // The original text is kept so it can be written back unchanged. PreserveWhitespace
            // keeps the saved file's layout apart from the two values set.
            string original = File.ReadAllText(WebConfig);
            XmlDocument config = new XmlDocument();
            config.PreserveWhitespace = true;
            config.LoadXml(original);
            // A key missing from appSettings makes SelectSingleNode return null, and this line
            // then throws NullReferenceException.
            config.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']/@value").Value = value;
            // The mark is what makes the reload visible: the unknown user's answer turns into "No
            // group (<mark>)" once the new file is live.
            config.SelectSingleNode("/configuration/appSettings/add[@key='NoGroupMessage']/@value").Value = "No group (" + mark + ")";
            try
            {
                // If saving or waiting fails, the original file is written back before rethrowing,
                // so a failed setup does not leave the service reconfigured.
                config.Save(WebConfig);
                WaitForNoGroupMessage("No group (" + mark + ")");
            }
            catch
            {
                File.WriteAllText(WebConfig, original);
                throw;
            }
            return new Restore(original);
        }

        sealed class Restore : IDisposable
        {
            readonly string original;

            public Restore(string original)
            {
                this.original = original;
            }

            public void Dispose()
            {
                File.WriteAllText(WebConfig, original);
                // The message awaited is read from the original text, so the next test starts with
                // the normal settings loaded.
                WaitForNoGroupMessage(AppSetting(original, "NoGroupMessage"));
            }
        }

        static void WaitForNoGroupMessage(string message)
        {
            // Each attempt can take up to 5 s for the call plus 250 ms of sleep, so at most about
            // eleven attempts fit when the service hangs, and many more when it answers quickly.
            DateTime deadline = DateTime.Now.AddSeconds(60);
            string seen = "";
            while (DateTime.Now < deadline)
            {
                try
                {
                    // while ASP.NET reloads the app, an answer may be empty, an error or none
                    string[] rows = GroupNames(Call("nobody", 5000));
                    // "nobody" belongs to no group, so its answer is that single message row; only
                    // an exact match counts as reloaded.
                    if (rows.Length == 1 && rows[0] == message)
                    {
                        return;
                    }
                    // The last answer or error is kept so that a timeout can report what the
                    // service was still saying.
                    seen = string.Join(", ", rows);
                }
                catch (Exception e) when (e is WebException || e is XmlException)
                {
                    seen = e.Message;
                }
                Thread.Sleep(250);
            }
            throw new TimeoutException("The service did not take up web.config: it answers " + seen);
        }

        static string AppSetting(string configText, string key)
        {
            XmlDocument config = new XmlDocument();
            config.LoadXml(configText);
            // As in Reconfigure, a key missing from the text ends in NullReferenceException.
            return config.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']/@value").Value;
        }

        static string RepositoryRoot()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // The search climbs parent folders until one holds 002_Commmon; Parent is null past
            // the root, which ends the loop.
            while (folder != null && !Directory.Exists(Path.Combine(folder.FullName, "002_Commmon")))
            {
                folder = folder.Parent;
            }
            if (folder == null)
            {
                throw new DirectoryNotFoundException("No 002_Commmon above " + AppDomain.CurrentDomain.BaseDirectory);
            }
            return folder.FullName;
        }
    }
}
