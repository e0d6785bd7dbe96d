using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ServiceNowBusinessObjects;
using ServiceNowBusinessObjects.EvdalorAPI;
using Xunit;

namespace Enterprise.Tests
{
    // The incident operations of part 003 (createIncident, IncidentList, AddComment, IncidentComments) through the library, against the
    // ServiceNow and Evdalor API stand-ins (stubs/ServiceNowStandIn) at the example's settings, with a fresh Evdalor database.
    [Collection("ServiceNow stand-ins")]
    public class IncidentTests
    {
        /// <summary>
        /// Every test files against this one request id, so each createIncident overwrites the
        /// header values kept for it; a test reads them right after its own create.
        /// </summary>
        internal const int RequestId = 1002;
        /// <summary>
        /// At 114 characters it is longer than both the 80-character short_description and the
        /// 40-character list cut that the tests check.
        /// </summary>
        private const string LongText = "The laptop docking station in room 3.14 no longer powers the external screens after the firmware update of Monday.";

        // A caller id no other test (or earlier run) uses, so each test sees only its own incidents.
        internal static string NewCaller(string name)
        {
            // "create" gives something like "CREATE-1A2B3C4D": the first 8 hex digits of a new
            // Guid, with the whole upper-cased.
            return (name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8)).ToUpper();
        }

        // A bXML request task as the Evdalor portal hands it over, with the user field codes of App.config.
        internal static XmlDocument RequestTask(int requestId, string caller, string description, string attachmentId)
        {
            // The codes are the ones App.config maps. An empty attachmentId means no attachment,
            // and the tests then expect an empty queue.
            string[,] fields = { { "SN_DESCRIPTION", description }, { "SN_CATEGORY", "hardware" }, { "SN_SUBCATEGORY", "docking" },
                                 { "SN_SEVERITY", "2" }, { "SN_IMPACT", "3" }, { "SN_CONTACTTYPE", "self-service" }, { "SN_ATTACHMENT", attachmentId } };
            string userFields = "";
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                userFields += "<UserField><FieldCode>" + fields[i, 0] + "</FieldCode><FieldValue>" + fields[i, 1] + "</FieldValue></UserField>";
            }
            XmlDocument request = new XmlDocument();
            // ClientInfo names the API address the library writes the incident number and sys_id
            // back to.
            request.LoadXml("<bXML xmlns=\"http://www.melravik.com/Schemas\"><RequestTask><Request><RequestHeader>" +
                            "<RequestType><Code>SN_INCIDENT</Code></RequestType><ClientRequestID>" + requestId + "</ClientRequestID>" +
                            "<ClientInfo><EvdalorApiUri>http://127.0.0.1:8092/EvdalorApi.asmx</EvdalorApiUri></ClientInfo>" +
                            "<RequestUsers><RequestedBy><UserID>" + caller + "</UserID></RequestedBy></RequestUsers>" +
                            "<UserFields>" + userFields + "</UserFields></RequestHeader></Request></RequestTask></bXML>");
            return request;
        }

        internal static ServiceNowBusinessObjects.ServiceNowIncidents.getRecordsResponseGetRecordsResult ReadIncident(string number)
        {
            ServiceNowBusinessObjects.ServiceNowIncidents.getRecords query = new ServiceNowBusinessObjects.ServiceNowIncidents.getRecords();
            query.number = number;
            // Assert.Single fails unless exactly one record has this number, and returns that
            // record.
            return Assert.Single(new Incident().GetSNIClient().getRecords(query));
        }

        // Closing an incident is an ordinary SOAP update of ServiceNow's incident table.
        internal static void CloseIncident(string number, string closeCode, string closeNotes)
        {
            ServiceNowBusinessObjects.ServiceNowIncidents.update update = new ServiceNowBusinessObjects.ServiceNowIncidents.update();
            // The update is keyed by sys_id, so it is looked up from the number first.
            update.sys_id = ReadIncident(number).sys_id;
            update.close_code = closeCode;
            update.close_notes = closeNotes;
            new Incident().GetSNIClient().update(update);
        }

        private static List<ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult> EccQueueOf(string sysId)
        {
            List<ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult> found = new List<ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult>();
            // An empty query returns all records, and a null answer counts as none. A record
            // belongs to the incident when its source is "incident:" + sys_id.
            foreach (var record in new Incident().GetSNAClient().getRecords(new ServiceNowBusinessObjects.ServiceNowAttachments.getRecords()) ?? new ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult[0])
            {
                if (record.source == "incident:" + sysId) found.Add(record);
            }
            return found;
        }

        [Fact]
        public void CreateIncidentStoresTheRequestAndSetsNumberAndSysIdOnTheRequest()
        {
            string caller = NewCaller("create");
            string number = new Incident().createIncident(RequestTask(RequestId, caller, LongText, ""));

            // The number must be INC followed by exactly seven digits.
            Assert.Matches("^INC[0-9]{7}$", number);
            var incident = ReadIncident(number);
            // The short description is the first 80 characters of the description, which is stored
            // whole.
            Assert.Equal(LongText.Substring(0, 80), incident.short_description);
            Assert.Equal(LongText, incident.description);
            // The caller id must land in both caller_id and opened_by.
            Assert.Equal(new[] { "hardware", "docking", "2", "3", "self-service", caller, caller },
                         new[] { incident.category, incident.subcategory, incident.severity, incident.impact, incident.contact_type, incident.caller_id, incident.opened_by });
            EvdalorApiSoapClient evdalor = new EvdalorApiSoapClient("EvdalorApiSoap");
            Assert.Equal(number, evdalor.GetRequestHeaderFieldValue(RequestId, "INCIDENT_NUMBER"));
            Assert.Equal(incident.sys_id, evdalor.GetRequestHeaderFieldValue(RequestId, "INCIDENT_SYSID"));
            Assert.Empty(EccQueueOf(incident.sys_id));
        }

        [Fact]
        public void CreateIncidentWithAnAttachmentPutsTheFileIntoTheEccQueue()
        {
            // The walk climbs parent folders. At the root GetDirectoryName gives null and
            // Path.Combine throws ArgumentNullException.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "003_ServiceNowBusinessObjects"))) folder = Path.GetDirectoryName(folder);
            // Request id 501 in the task selects the first example file whose name starts with
            // "501_".
            string file = Directory.GetFiles(Path.Combine(folder, "003_ServiceNowBusinessObjects", "example", "attachments"), "501_*")[0];

            string number = new Incident().createIncident(RequestTask(RequestId, NewCaller("attach"), "Screen flickers, see the attached notes.", "501"));

            var queued = Assert.Single(EccQueueOf(ReadIncident(number).sys_id));
            Assert.Equal("AttachmentCreator", queued.agent);
            // The queued name drops the 4-character "501_" prefix and adds ":binary/octet-stream",
            // so "501_notes.txt" gives "notes.txt:binary/octet-stream".
            Assert.Equal(Path.GetFileName(file).Substring(4) + ":binary/octet-stream", queued.name);
            // The payload must be the file's exact bytes, Base64-encoded.
            Assert.Equal(File.ReadAllBytes(file), Convert.FromBase64String(queued.payload));
        }

        [Fact]
        public void IncidentListTrueLeavesOutClosedIncidentsFalseKeepsThemNewestFirst()
        {
            string caller = NewCaller("list");
            Incident incidents = new Incident();
            string first = incidents.createIncident(RequestTask(RequestId, caller, "Mouse is broken", ""));
            string second = incidents.createIncident(RequestTask(RequestId, caller, LongText, ""));
            string third = incidents.createIncident(RequestTask(RequestId, caller, "Exactly forty characters of description.", ""));
            CloseIncident(second, "Solved (Permanently)", "New docking station firmware installed.");

            List<Incident> all = incidents.IncidentList(caller, "false");
            // With "false", closed incidents are kept and the newest comes first: third, second,
            // first.
            Assert.Equal(new[] { third, second, first }, all.ConvertAll(i => i.incidentNumber).ToArray());
            // An incident not closed shows "Open" where a closed one shows its close code.
            Assert.Equal(new[] { "Open", "Solved (Permanently)", "Open" }, all.ConvertAll(i => i.closeCode).ToArray());
            // The list cut is 40 characters plus "...". The 40-character description of the third
            // incident comes back whole, so only longer texts are cut.
            Assert.Equal(LongText.Substring(0, 40) + "...", all[1].shortDescription);
            Assert.Equal(LongText, all[1].longDescription);
            Assert.Equal("Exactly forty characters of description.", all[0].shortDescription);
            Assert.Equal("Mouse is broken", all[2].shortDescription);

            List<Incident> open = incidents.IncidentList(caller, "true");
            // With "true", the closed second incident is left out and the order stays newest
            // first.
            Assert.Equal(new[] { third, first }, open.ConvertAll(i => i.incidentNumber).ToArray());
        }

        [Fact]
        public void AddCommentThenIncidentCommentsGivesTheCommentAndAfterClosingTheResolution()
        {
            Incident incidents = new Incident();
            string number = incidents.createIncident(RequestTask(RequestId, NewCaller("comment"), LongText, ""));
            // The comment holds <, > and &, so the table below must show them HTML-escaped.
            incidents.AddComment(number, "Still no picture on the second screen <HDMI 2> & no sound.", "JSMITH");

            string table = incidents.IncidentComments(number);
            Assert.StartsWith("<table border=1><tr><td width=\"10%\">", table);
            Assert.EndsWith("<td width=\"90%\">JSMITH: Still no picture on the second screen &lt;HDMI 2&gt; &amp; no sound.</td></tr></table>", table);
            // Splitting on "<tr>" gives one part more than there are rows, so this counts exactly
            // one row.
            Assert.Equal(1, table.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);

            CloseIncident(number, "Solved (Permanently)", "Replaced the docking station & cable.");
            table = incidents.IncidentComments(number);
            Assert.Contains("JSMITH: Still no picture on the second screen &lt;HDMI 2&gt; &amp; no sound.", table);
            // After closing, the close notes come last, dated with the record's sys_updated_on,
            // and are escaped like the comments.
            Assert.EndsWith("<td width=\"10%\">" + ReadIncident(number).sys_updated_on + "</td><td width=\"90%\">Replaced the docking station &amp; cable.</td></tr></table>", table);
            Assert.Equal(2, table.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void AWrongServiceNowPasswordFails()
        {
            InDomainWithSettings(domain =>
            {
                // Only the other domain reads the wrong password, so the call there must fail with
                // a 401 in the exception text.
                Exception refused = Assert.ThrowsAny<Exception>(() => domain.DoCallBack(ListIncidents));
                Assert.Contains("401", refused.ToString());
                // The same call in this domain must still succeed, which shows the wrong setting
                // stayed in the other domain.
                ListIncidents();
            }, "ServiceNowPassword", WrongPassword());
        }

        internal static string WrongPassword()
        {
            // The library then decrypts this setting to a text that is not the real password, so
            // its login is refused.
            return new Security().Encrypt("not the password", "<DECRYPTION_KEY>", false);
        }

        // The library reads its settings from the application's config file: here a copy holding other values (key, value, ...),
        // in an AppDomain of its own.
        internal static void InDomainWithSettings(Action<AppDomain> test, params string[] keysAndValues)
        {
            // The pairs are read two at a time, key then value. An odd count throws
            // IndexOutOfRangeException, and a key missing from appSettings throws
            // NullReferenceException.
            string config = Path.GetTempFileName();
            XmlDocument settings = new XmlDocument();
            settings.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                ((XmlElement)settings.SelectSingleNode("/configuration/appSettings/add[@key='" + keysAndValues[i] + "']"))
                    .SetAttribute("value", keysAndValues[i + 1]);
            }
            settings.Save(config);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            // Pointing ConfigurationFile at the copy makes the new domain read its appSettings
            // from there.
            setup.ConfigurationFile = config;
            AppDomain domain = AppDomain.CreateDomain("other settings", null, setup);
            try
            {
                test(domain);
            }
            finally
            {
                // The domain is unloaded before the copy is deleted, also when the test throws.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        private static void ListIncidents()
        {
            // This method is static so DoCallBack can run it in another domain. The fresh caller
            // has no incidents, yet the call must still log in.
            new Incident().IncidentList(NewCaller("password"), "false");
        }
    }
}
