/*
 * Connects an XML request document with ServiceNow's SOAP interfaces for incidents, ECC queue
 * attachments and activity records. createIncident reads values from the request through xmlHelper
 * and inserts the incident. It then writes the new number and sys_id back through a second SOAP
 * client, whose address comes from the request, and queues any attachment against the new sys_id.
 * AddComment and IncidentComments first turn an incident number into a sys_id with getKeys. Each
 * SOAP client comes from a factory method here and is disposed by the caller's using block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using ServiceNowBusinessObjects;
using System.ServiceModel;


namespace ServiceNowBusinessObjects
{
  /// <summary>
  /// Instances act both as the service object whose methods are called and, in IncidentList, as
  /// plain records for one row of the returned list; only IncidentList fills the string properties.
  /// </summary>
  public class Incident
  {
    public string incidentNumber { get; set; }
    public string sysid { get; set; }
    public string closeCode { get; set; }
    public string priority { get; set; }
    public string shortDescription { get; set; }
    public string longDescription { get; set; }
    public string date { get; set; }

    /// <summary>
    /// Returns the new incident number. The request must carry a numeric ClientRequestID:
    /// GetElement yields an empty string for a missing element, and int.Parse then throws
    /// FormatException before anything is created. App settings name the header user fields that
    /// supply the incident values, and a field that is not found gives an empty value.
    /// </summary>
    public string createIncident(XmlDocument xmlRequest)
    {
      XmlNamespaceManager xnmMgr = new XmlNamespaceManager(xmlRequest.NameTable);
      xnmMgr.AddNamespace("n", "http://www.melravik.com/Schemas");
      xmlHelper clsXmlHelper = new xmlHelper();
      helper clsHelper = new helper();
      int clientReqID = int.Parse(clsXmlHelper.GetElement(
                                  @"n:bXML/n:RequestTask/n:Request/n:RequestHeader/n:ClientRequestID", xmlRequest, xnmMgr));


      string strEvdalorUri = clsXmlHelper.GetElement(
                                  @"n:bXML/n:RequestTask/n:Request/n:RequestHeader/n:ClientInfo/n:EvdalorApiUri", xmlRequest, xnmMgr);
      EndpointAddress endpointAddress = new EndpointAddress(new Uri(strEvdalorUri));
      using (EvdalorAPI.EvdalorApiSoapClient client = new EvdalorAPI.EvdalorApiSoapClient("EvdalorApiSoap", endpointAddress))
      using (ServiceNowIncidents.ServiceNowSoapClient SNIClient = GetSNIClient())
      {
        ServiceNowIncidents.insert insertQuery = new ServiceNowIncidents.insert();
        ServiceNowIncidents.insertResponse insertQueryResponse = null;
        string longDesc = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_LONGDESC"], xnmMgr, true);
        // The short description is the long text cut to 80 characters, so a 120-character text
        // yields its first 80 and a 30-character one is kept whole.
        insertQuery.short_description = Left(longDesc, 80);
        insertQuery.description = longDesc;
        insertQuery.category = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_CATEGORY"], xnmMgr, true);
        insertQuery.subcategory = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_SUBCATEGORY"], xnmMgr, true);
        // Caller and opener are both the requesting user's ID in upper case; a missing UserID
        // gives an empty string, not null, so ToUpper does not throw.
        insertQuery.caller_id = clsXmlHelper.GetElement(@"n:bXML/n:RequestTask/n:Request/n:RequestHeader/n:RequestUsers/n:RequestedBy/n:UserID", xmlRequest, xnmMgr).ToUpper();
        insertQuery.opened_by = clsXmlHelper.GetElement(@"n:bXML/n:RequestTask/n:Request/n:RequestHeader/n:RequestUsers/n:RequestedBy/n:UserID", xmlRequest, xnmMgr).ToUpper();
        insertQuery.severity = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_SEVERITY"], xnmMgr, true);
        insertQuery.impact = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_IMPACT"], xnmMgr, true);
        insertQuery.contact_type = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_CONTACT"], xnmMgr, true);
        // An empty string means there is no attachment; any other value must parse as an integer
        // ID for the client's attachment calls.
        string attachmentid = clsXmlHelper.getHeaderUDF(xmlRequest, ConfigurationManager.AppSettings["INCIDENT_ATTACHMENT"], xnmMgr, true);

        //Create the Incident
        insertQueryResponse = SNIClient.insert(insertQuery);
      
        // These calls need the number and sys_id from the insert response, so they must follow the
        // insert; app settings supply the target header field names.
        client.SetRequestHeaderFieldValue(clientReqID, ConfigurationManager.AppSettings["INCIDENT_INCIDENTIDFIELD"], insertQueryResponse.number);
        client.SetRequestHeaderFieldValue(clientReqID, ConfigurationManager.AppSettings["INCIDENT_SYSIDFIELD"], insertQueryResponse.sys_id);
        clsHelper.writeTrace("Created Incident", insertQueryResponse.number);
      
      
      
        #region "Add Attachment"
        //Add any Attachments through ECC_Queue, attach to sys_id of this incident
        if (attachmentid.Length > 0)
        {
          // A non-numeric attachment ID throws here, after the incident has already been created
          // and written back.
          int ospAttachId = int.Parse(attachmentid);
          //Create Attachment Logic
          using (ServiceNowAttachments.ServiceNowSoapClient SNAClient = GetSNAClient())
          {
            ServiceNowAttachments.insert insertAttachmentRecord = new ServiceNowAttachments.insert();
            insertAttachmentRecord.agent = "AttachmentCreator";
            insertAttachmentRecord.topic = "AttachmentCreator";
            // The name is the attachment's file name with a content type appended after a colon,
            // and source joins the incident table to the new sys_id, so the insert must come
            // first.
            insertAttachmentRecord.name = client.GetAttachmentName(ospAttachId) + ":binary/octet-stream";
            insertAttachmentRecord.source = "incident:" + insertQueryResponse.sys_id;
            insertAttachmentRecord.payload = System.Convert.ToBase64String(client.GetAttachmentData(ospAttachId));
            SNAClient.insert(insertAttachmentRecord);
          }

          clsHelper.writeTrace("Uploaded attachment", insertQueryResponse.number);
        }
        #endregion
        return insertQueryResponse.number;
      }
    }

    /// <summary>
    /// Each factory appends one table's SOAP path to the configured base address and signs in with
    /// the configured user ID. The password is decrypted from configuration with a key read from an
    /// environment variable. The client is not disposed here; callers wrap it in using.
    /// </summary>
    public ServiceNowIncidents.ServiceNowSoapClient GetSNIClient()
    {
      Security security = new Security();
      EndpointAddress endpointAddress = new EndpointAddress(new Uri(ConfigurationManager.AppSettings["ServiceNowEndpoint"] + "/incident.do?SOAP")); 
      ServiceNowIncidents.ServiceNowSoapClient client = new ServiceNowIncidents.ServiceNowSoapClient("ServiceNowSoap", endpointAddress);
      client.ClientCredentials.UserName.UserName = ConfigurationManager.AppSettings["ServiceNowUserID"];
      client.ClientCredentials.UserName.Password = security.Decrypt(
                                                    ConfigurationManager.AppSettings["ServiceNowPassword"],
                                                    Environment.GetEnvironmentVariable("MELRAVIK_SERVICENOW_KEY"), false);
      return client;
    }

    public ServiceNowAttachments.ServiceNowSoapClient GetSNAClient()
    {
      Security security = new Security();
      EndpointAddress endpointAddress = new EndpointAddress(new Uri(ConfigurationManager.AppSettings["ServiceNowEndpoint"] + "/ecc_queue.do?SOAP"));
      // Uses the binding configuration named ServiceNowSoap1, while the incident and activity
      // record clients both use ServiceNowSoap.
      ServiceNowAttachments.ServiceNowSoapClient client = new ServiceNowAttachments.ServiceNowSoapClient("ServiceNowSoap1", endpointAddress);
      client.ClientCredentials.UserName.UserName = ConfigurationManager.AppSettings["ServiceNowUserID"];
      client.ClientCredentials.UserName.Password = security.Decrypt(
                                                    ConfigurationManager.AppSettings["ServiceNowPassword"],
                                                    Environment.GetEnvironmentVariable("MELRAVIK_SERVICENOW_KEY"), false);
      return client;
    }

    /// <summary>
    /// Built the same way as GetSNIClient, but aimed at the activity records table that
    /// IncidentComments reads.
    /// </summary>
    public ActivityRecords.ServiceNowSoapClient GetSNARClient()
    {
      Security security = new Security();
      EndpointAddress endpointAddress = new EndpointAddress(new Uri(ConfigurationManager.AppSettings["ServiceNowEndpoint"] + "/u_activityrecords.do?SOAP"));
      ActivityRecords.ServiceNowSoapClient client = new ActivityRecords.ServiceNowSoapClient("ServiceNowSoap", endpointAddress);
      client.ClientCredentials.UserName.UserName = ConfigurationManager.AppSettings["ServiceNowUserID"];
      client.ClientCredentials.UserName.Password = security.Decrypt(
                                                    ConfigurationManager.AppSettings["ServiceNowPassword"],
                                                    Environment.GetEnvironmentVariable("MELRAVIK_SERVICENOW_KEY"), false);
      return client;
    }

    /// <summary>
    /// Adds a trailing slash only when one is missing, so "a/b" becomes "a/b/" and "a/b/" is
    /// returned unchanged.
    /// </summary>
    private string NormaliseUrl(string url)
    {
      //make sure the URL has a / on the end
      if (url.EndsWith("/")) return url;
      return url + "/";
    }

    /// <summary>
    /// Returns the user's incidents, newest opened first, as the query orders them. justOpenRecords
    /// is compared as text: "true" keeps only incidents with no close code, "false" keeps all, and
    /// any other value, including null, yields an empty list. A null result or a null userid also
    /// yields an empty list.
    /// </summary>
    public List<Incident> IncidentList(string userid, string justOpenRecords)
    {
      helper clsHelper = new helper();
      clsHelper.writeTrace("Generating Incident List", userid);

      DateTime startTime;
      List<Incident> incidentList = new List<Incident>();

      using (ServiceNowIncidents.ServiceNowSoapClient SNIClient = GetSNIClient())
      {

        ServiceNowIncidents.getRecords recordQuery = new ServiceNowIncidents.getRecords();
        recordQuery.__order_by_desc = "opened_at";
        recordQuery.caller_id = userid;

        ServiceNowIncidents.getRecordsResponseGetRecordsResult[] getresult = SNIClient.getRecords(recordQuery);


        if ((getresult != null) & (userid != null))
        {
          foreach (ServiceNowIncidents.getRecordsResponseGetRecordsResult item in getresult)
          {
            Incident li = new Incident();
            li.incidentNumber = item.number;
            li.sysid = item.sys_id;
            //Format the date to the defined regional settings
            startTime = DateTime.Parse(item.opened_at);
            li.date = startTime.ToString(System.Globalization.CultureInfo.CurrentCulture);
            // A missing close code marks the incident as still open, and the same null test drives
            // the open-only filter below.
            if (item.close_code == null)
            {
              li.closeCode = "Open";
            }
            else
            {
              li.closeCode = item.close_code;
            }
            li.priority = item.priority;
            if (item.description != null)
            {
              // The preview gets an ellipsis only when text was cut: a 50-character description
              // becomes its first 40 characters plus "...", 43 in all.
              li.shortDescription = Left(item.description, 40);
              if (item.description.Length > 40)
              {
                li.shortDescription = li.shortDescription + "...";
              }
              li.longDescription = item.description;
            }
            else
            {
              li.shortDescription = "";
              li.longDescription = "";
            }
            if ((justOpenRecords == "true") & (item.close_code == null))
            {
              incidentList.Add(li);
            }
            else if (justOpenRecords == "false")
            {
              incidentList.Add(li);
            }
          }
        }

        return incidentList;
      }
    }


    /// <summary>
    /// Turns the incident number into a sys_id with getKeys, taking the first key returned, then
    /// sends an update whose comments value is prefixed with the user ID, for example "u1: Printer
    /// fixed".
    /// </summary>
    public void AddComment(string incidentId, string comment, string userId)
    {
      using (ServiceNowIncidents.ServiceNowSoapClient SNIClient = GetSNIClient())
      {
        ServiceNowIncidents.getKeys getKeysQuery = new ServiceNowIncidents.getKeys();
        getKeysQuery.number = incidentId;
        ServiceNowIncidents.getKeysResponse getKeysQueryResponse = SNIClient.getKeys(getKeysQuery);
        ServiceNowIncidents.update updateIncident = new ServiceNowIncidents.update();
        updateIncident.sys_id = getKeysQueryResponse.sys_id[0];
        updateIncident.comments = userId + ": " + comment;
        SNIClient.update(updateIncident);
      }
    }

    /// <summary>
    /// Builds an HTML table of the incident's comments. The number is turned into a sys_id, and the
    /// incident record supplies the resolution time and close notes when a close code is set.
    /// Activity records whose element is comments are read in creation order. Texts are
    /// HTML-encoded, but timestamps go in as returned. An empty string comes back when no activity
    /// records are returned, even if close notes exist.
    /// </summary>
    public string IncidentComments(string incidentId)
    {
      string retVal = "";
      string resolveTime = "";
      string resolveComment = "";
      using (ServiceNowIncidents.ServiceNowSoapClient SNIClient = GetSNIClient())
      using (ActivityRecords.ServiceNowSoapClient SNARClient = GetSNARClient())
      {
        ServiceNowIncidents.getKeys getKeysQuery = new ServiceNowIncidents.getKeys();
        getKeysQuery.number = incidentId;
        ServiceNowIncidents.getKeysResponse getKeysQueryResponse = SNIClient.getKeys(getKeysQuery);

        ServiceNowIncidents.getRecords recordQuery = new ServiceNowIncidents.getRecords();
        recordQuery.sys_id = getKeysQueryResponse.sys_id[0];
        ServiceNowIncidents.getRecordsResponseGetRecordsResult[] getresult = SNIClient.getRecords(recordQuery);

        // If several records come back, the last one with a close code supplies the resolution
        // values.
        foreach (ServiceNowIncidents.getRecordsResponseGetRecordsResult item in getresult)
        {
          if (item.close_code != null)
          {
            resolveTime = item.sys_updated_on;
            resolveComment = item.close_notes;
          }
        }

        ActivityRecords.getRecords commentQuery = new ActivityRecords.getRecords();
        commentQuery.__order_by = "ar_sys_created_on";
        commentQuery.ar_element_id = getKeysQueryResponse.sys_id[0];
        commentQuery.ar_element = "comments";
        ActivityRecords.getRecordsResponseGetRecordsResult[] commentRecords = SNARClient.getRecords(commentQuery);

        // Each comment becomes one row of timestamp and text; the resolution row, when there are
        // close notes, always comes last.
        if (commentRecords != null)
        {
          retVal = "<table border=1>";
          foreach (ActivityRecords.getRecordsResponseGetRecordsResult item in commentRecords)
          {
            retVal = retVal + "<tr>";
            retVal = retVal + "<td width=\"10%\">";
            retVal = retVal + item.ar_sys_created_on;
            retVal = retVal + "</td>";
            retVal = retVal + "<td width=\"90%\">";
            retVal = retVal + System.Net.WebUtility.HtmlEncode(item.ar_value);
            retVal = retVal + "</td>";
            retVal = retVal + "</tr>";
          }
          if (!string.IsNullOrEmpty(resolveComment))
          {
            retVal = retVal + "<tr>";
            retVal = retVal + "<td width=\"10%\">";
            retVal = retVal + resolveTime;
            retVal = retVal + "</td>";
            retVal = retVal + "<td width=\"90%\">";
            retVal = retVal + System.Net.WebUtility.HtmlEncode(resolveComment);
            retVal = retVal + "</td>";
            retVal = retVal + "</tr>";
          }
          retVal = retVal + "</table>";
        }

        return retVal;
      }
    }


    /// <summary>
    /// Returns at most length leading characters of text, so Left("abcdef", 4) gives "abcd" and
    /// Left("abc", 4) gives "abc". Any exception, such as from a null text with a nonzero length or
    /// from a negative length, is swallowed and yields an empty string.
    /// </summary>
    private string Left(string text, int length)
    {
      try
      {
        if (length == 0 || text.Length == 0)
          return "";
        else
        {
          if (text.Length <= length)
            return text;
          else
            return text.Substring(0, length);
        }
      }
      catch
      {
        return "";
      }
    }


  }
}
