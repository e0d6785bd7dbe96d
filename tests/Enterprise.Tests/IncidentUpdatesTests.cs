/*
 * Tests how an update run carries closed incidents and new incident comments back to the request
 * they came from, and what that run does with its database connection when it fails. Each test
 * opens an incident for a numbered request of the sample database, acts on the incident, calls
 * processUpdates and then checks the request through the SOAP client and through direct SQL reads.
 * The request numbers differ per test because a completed request cannot serve again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Threading;
using ServiceNowBusinessObjects;
using ServiceNowBusinessObjects.EvdalorAPI;
using Xunit;

namespace Enterprise.Tests
{
    // IncidentUpdates.processUpdates (part 003) against the ServiceNow and Evdalor API stand-ins and the SQL Server stand-in
    // (stubs/SqlServerStandIn) serving the Evdalor database; each test has a request of the fresh sample database.
    [Collection("ServiceNow stand-ins")]
    public class IncidentUpdatesTests
    {
        /// <summary>
        /// SOAP client built from the endpoint configuration of that name, shared by the helper and
        /// the assertions.
        /// </summary>
        private readonly EvdalorApiSoapClient evdalor = new EvdalorApiSoapClient("EvdalorApiSoap");

        private string CreateIncidentFor(int requestId)
        {
            // Guard against a reused database: a request completed by an earlier run would make
            // every later assertion fail for the wrong reason.
            Assert.True(evdalor.GetRequestStatus(requestId) == RequestState.InFulfilment, "request " + requestId + " is not open: use a fresh Evdalor database");
            return new Incident().createIncident(IncidentTests.RequestTask(requestId, IncidentTests.NewCaller("updates"), "VPN drops every ten minutes.", ""));
        }

        // What the Evdalor database holds for a request: its status description, then its status comments as "user: comment".
        private static List<string> RequestRecord(int requestId)
        {
            List<string> record = new List<string>();
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SQLConnection"]))
            {
                connection.Open();
                // The two queries run in this order, so the status description is always the first
                // entry. The empty second column lets one formatting line serve both queries.
                foreach (string sql in new[] { "SELECT StatusDescription, '' FROM Requests WHERE RequestID = ", "SELECT UserName, Comment FROM StatusComments WHERE RequestID = " })
                {
                    // Each reader is disposed before the next command runs, because by default a
                    // connection allows only one open reader.
                    using (SqlDataReader reader = new SqlCommand(sql + requestId, connection).ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A row whose second column is empty is added bare, and any other row
                            // becomes "first: second". For example, user "evdalor.integration"
                            // with comment "X" gives "evdalor.integration: X".
                            record.Add(reader[0].ToString() + (reader[1].ToString() == "" ? "" : ": " + reader[1]));
                        }
                    }
                }
            }
            return record;
        }

        [Fact]
        public void AClosedIncidentCompletesItsRequest()
        {
            string number = CreateIncidentFor(1003);
            IncidentTests.CloseIncident(number, "Solved (Work Around)", "VPN client downgraded to 5.2.");

            new IncidentUpdates().processUpdates(DateTime.Now);

            Assert.Equal("Solved (Work Around)", evdalor.GetRequestHeaderFieldValue(1003, "INCIDENT_CLOSECODE"));
            Assert.Equal(RequestState.Completed, evdalor.GetRequestStatus(1003));
            // The closing note is expected as a status comment written under the integration
            // account.
            Assert.Equal(new[] { "ORS_20000", "evdalor.integration: VPN client downgraded to 5.2." }, RequestRecord(1003).ToArray());
        }

        [Fact]
        public void CommentsNewerThanTheLastRunReachTheRequestAndOlderOnesDoNot()
        {
            string number = CreateIncidentFor(1004);
            List<string> before = RequestRecord(1004);
            new Incident().AddComment(number, "Happens on Wi-Fi only.", "JSMITH");
            // More than a second on either side of lastRun, so that even at whole-second
            // resolution each comment falls clearly before or after it.
            Thread.Sleep(1100);
            DateTime lastRun = DateTime.Now;
            Thread.Sleep(1100);
            new Incident().AddComment(number, "Please try the new VPN profile.", "SERVICEDESK");

            new IncidentUpdates().processUpdates(lastRun);

            List<string> after = RequestRecord(1004);
            // Only entries added after the snapshot are compared, and the forwarded comment keeps
            // its author as a prefix.
            Assert.Equal(new[] { "evdalor.integration: SERVICEDESK: Please try the new VPN profile." }, after.GetRange(before.Count, after.Count - before.Count).ToArray());
            Assert.Equal(RequestState.InFulfilment, evdalor.GetRequestStatus(1004));
        }

        [Fact]
        public void ARequestWhoseIncidentIsStillOpenStaysOpen()
        {
            CreateIncidentFor(1005);

            new IncidentUpdates().processUpdates(DateTime.Now);

            Assert.Equal(RequestState.InFulfilment, evdalor.GetRequestStatus(1005));
            Assert.Null(evdalor.GetRequestHeaderFieldValue(1005, "INCIDENT_CLOSECODE"));
            // A single empty entry: the description is blank and no status comment was written.
            Assert.Equal(new[] { "" }, RequestRecord(1005).ToArray());
        }

        // A run that fails (here ServiceNow refuses the password) gives its database connection back: with a pool of one
        // connection, the next run fails the same way, not for want of a connection.
        [Fact]
        public void AFailingRunReleasesItsDatabaseConnection()
        {
            // Created before the settings are overridden, so this call still uses the working
            // password.
            new Incident().createIncident(IncidentTests.RequestTask(IncidentTests.RequestId, IncidentTests.NewCaller("failing"), "Printer offline.", ""));

            IncidentTests.InDomainWithSettings(domain =>
            {
                for (int run = 1; run <= 2; run++)
                {
                    // Both runs must fail with 401. If the first run kept the only pooled
                    // connection, the second would instead time out after five seconds without a
                    // 401.
                    Assert.Contains("401", Assert.ThrowsAny<Exception>(() => domain.DoCallBack(ProcessUpdatesSinceNow)).ToString());
                }
            }, "ServiceNowPassword", IncidentTests.WrongPassword(),
               "SQLConnection", ConfigurationManager.AppSettings["SQLConnection"] + ";Max Pool Size=1;Connect Timeout=5");
        }

        /// <summary>
        /// Static, so the delegate passed to DoCallBack does not drag the test instance into the
        /// other domain.
        /// </summary>
        private static void ProcessUpdatesSinceNow()
        {
            new IncidentUpdates().processUpdates(DateTime.Now);
        }
    }
}
