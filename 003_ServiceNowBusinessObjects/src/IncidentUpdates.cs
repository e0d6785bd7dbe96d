/*
 * Copies incident closures and new incident comments from the incident SOAP service into the
 * request API. processUpdates runs a SQL query read from configuration and passes each row's first
 * two columns to updateIncident, along with the two SOAP clients it opened and the last run time.
 * updateIncident looks up the incident by its sys id. If the incident has a close code, it stores
 * the code, adds the close notes, sets a status description and completes the request. It then
 * appends every comment activity created after the last run.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Security.Cryptography;
using ServiceNowBusinessObjects.ServiceNowIncidents;
using ServiceNowBusinessObjects.ActivityRecords;
using ServiceNowBusinessObjects.ServiceNowAttachments;
using System.Data;

namespace ServiceNowBusinessObjects
{
    public class IncidentUpdates
    {
        public void processUpdates(DateTime lastRunDateTime)
        {
            Incident incNow = new Incident();
            // Both SOAP clients and the connection stay open for the whole read loop, so every row
            // reuses the same two clients, and all three are disposed once the loop ends.
            using (ServiceNowIncidents.ServiceNowSoapClient scSNI = incNow.GetSNIClient())
            using (ActivityRecords.ServiceNowSoapClient arClient = incNow.GetSNARClient())
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["SQLConnection"]))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(ConfigurationManager.AppSettings["SQLGetIncidents"], conn);
                cmd.CommandType = System.Data.CommandType.Text;
                using (SqlDataReader sdr = cmd.ExecuteReader())
                {
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            // Column 0 must hold text that int.Parse accepts, or the
                            // FormatException in updateIncident ends the loop and skips all
                            // remaining rows.
                            this.updateIncident(scSNI, arClient, sdr[0].ToString(), sdr[1].ToString(), lastRunDateTime);
                        }
                    }
                }
            }
        }

        private void updateIncident(ServiceNowIncidents.ServiceNowSoapClient sc, ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoapClient ar, string requestId, string sysId, DateTime lastRunDateTime)
        {
            int clientReqID = int.Parse(requestId);

            // A new API client is opened and disposed for each incident row.
            using (ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoapClient evdalor = new EvdalorAPI.EvdalorApiSoapClient())
            {

                ServiceNowIncidents.getRecords gr = new ServiceNowIncidents.getRecords();
                gr.sys_id = sysId;
                ServiceNowIncidents.getRecordsResponseGetRecordsResult[] result = sc.getRecords(gr);
                foreach (ServiceNowIncidents.getRecordsResponseGetRecordsResult r in result)
                {
                    // Closure steps run only when the close code is non-null, and they send the
                    // code and notes before setting the status description and completing the
                    // request.
                    if (r.close_code != null)
                    {
                        evdalor.SetRequestHeaderFieldValue(clientReqID, ConfigurationManager.AppSettings["INCIDENT_CLOSECODE"], r.close_code);
                        evdalor.AppendRequestStatusComment(clientReqID, r.sys_updated_by, r.close_notes);
                        evdalor.SetRequestStatusDescription(clientReqID, "ORS_20000");
                        evdalor.CompleteRequest(clientReqID);
                    }

                    ServiceNowBusinessObjects.ActivityRecords.getRecords agr = new ServiceNowBusinessObjects.ActivityRecords.getRecords();
                    agr.__order_by = "ar_sys_created_on";
                    agr.ar_element = "comments";
                    agr.ar_element_id = sysId;
                    ServiceNowBusinessObjects.ActivityRecords.getRecordsResponseGetRecordsResult[] aResult = ar.getRecords(agr);
                    foreach (ServiceNowBusinessObjects.ActivityRecords.getRecordsResponseGetRecordsResult activityRecord in aResult)
                    {
                        // DateTime.Parse reads the timestamp using the current culture settings.
                        // The comparison is strict: with a last run of 10:00, a comment created at
                        // 10:05 is appended but one created at exactly 10:00 is not.
                        DateTime created = DateTime.Parse(activityRecord.ar_sys_created_on);
                        if (created > lastRunDateTime)
                        {
                            evdalor.AppendRequestStatusComment(clientReqID, activityRecord.ar_sys_created_by, activityRecord.ar_value);
                        }
                    }
                }
            }
        }
        
    }
}
