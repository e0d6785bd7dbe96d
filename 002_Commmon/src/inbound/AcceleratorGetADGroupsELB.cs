/*
 * Serves an external list box with the Active Directory groups of the user named in the request.
 * GetExternalListboxData reads the user ID from the incoming XML, passes it with the configured
 * OU, domain and service credentials to ADHelper.GetGroups, then sorts, escapes and de-duplicates
 * the names into Row fragments. An XSLT run on an empty document builds the response shell, and
 * the fragments are written into its Rows elements. Both classes trace their progress through
 * helper.writeTrace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Configuration;


namespace AcceleratorGetADGroupsELB
{
    public class ADHelper
    {
        helper hp = new helper();

        /// <summary>
        /// Never throws to its caller: a user not found yields a list holding just the
        /// NoGroupMessage setting, and any other error is traced and the groups gathered so far,
        /// possibly none, are returned.
        /// </summary>
        public IEnumerable<string> GetGroups(string requestedForUserId, string targetOU, string domainName, string userId, string password)
        {
            List<string> groups = new List<string>();
            try
            {
                

                String domain = null;
                if (requestedForUserId.Contains('\\'))
                {
                    domain = requestedForUserId.Split('\\')[0];
                }
              
                using (var context = new PrincipalContext(ContextType.Domain, domainName, userId, password))
                {
                    hp.writeTrace("Logged in", domain + " " + userId);
                    using (var userPrincipal = UserPrincipal.FindByIdentity(context, IdentityType.SamAccountName, requestedForUserId))
                    {
                        if (userPrincipal == null)
                        {
                            throw new ActiveDirectoryObjectNotFoundException(
                                string.Format(
                                    "User with 'SamAccountName'='{0}' could not be found in the Active Directory domain ({1}).  All users need to be in Active Directory to use this field.",
                                    requestedForUserId, domain ?? context.ConnectedServer));
                        }
                        hp.writeTrace("Found user", userPrincipal.Name);

                        using (var groupsSearcher = new PrincipalSearcher(new GroupPrincipal(context)))
                        using (var groupSearcher = (DirectorySearcher)groupsSearcher.GetUnderlyingSearcher())
                        {
                            // The user's distinguished name is escaped for the LDAP filter,
                            // backslash first so backslashes added by the later replacements are
                            // not escaped again; e.g. "(" becomes \28, not \5c28.
                            groupSearcher.Filter = "(member:1.2.840.113556.1.4.1941:=" + userPrincipal.DistinguishedName.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00") + ")";
                            using (var directoryEntries = groupSearcher.FindAll())
                            {
                                foreach (SearchResult groupEntry in directoryEntries)
                                {
                                    DirectoryEntry groupDirectoryEntry = groupEntry.GetDirectoryEntry();
                                    hp.writeTrace("Processing group", groupDirectoryEntry.Path); 
                                    // Only groups whose ADsPath contains targetOU as a
                                    // case-sensitive substring are kept; e.g. a Name of "CN=Ops"
                                    // is returned as "Ops".
                                    if (groupDirectoryEntry.Path.Contains(targetOU)) {
                                        groups.Add(groupDirectoryEntry.Name.Replace("CN=", ""));
                                    }   
                                        
                                }
                            }
                        }

                    }
                }
            }
            catch (ActiveDirectoryObjectNotFoundException ex)
            {
                hp.writeTrace("Error", ex.Message);
                if (groups.Count == 0)
                {
                    groups.Add(ConfigurationManager.AppSettings["NoGroupMessage"]);
                }
            }
            catch (Exception ex)
            {
                hp.writeTrace("Error", ex.Message);
            }

           
            return groups;
        }
    }

    [WebService(Namespace = "http://evdalor.melravik.com/ExternalSystemWS/", Description="Melravik Evdalor external list box - retrieves a list of AD groups for user")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class AcceleratorGetADGroupsELB : System.Web.Services.WebService
    {
        [WebMethod]
        public XmlNode GetExternalListboxData(XmlNode parameters)
        {
            ServiceNowBusinessObjects.Security security = new ServiceNowBusinessObjects.Security();
            helper hp = new helper();
            xmlHelper xh = new xmlHelper();
            ADHelper adHelper = new ADHelper();
          
            string result = "";
         
            XmlDocument emptyDoc = new XmlDocument();
            XmlDocument incomingXML = new XmlDocument();

            // The parameters are copied into a document of their own so the namespace manager is
            // built over that document's name table.
            incomingXML.LoadXml(parameters.OuterXml);
            hp.writeTrace("Recieved Parameters", parameters.OuterXml);
                       
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(incomingXML.NameTable);
            nsmgr.AddNamespace("n", "http://www.melravik.com/Schemas");
           
            // GetElement yields an empty string when the path does not match, so a missing ID
            // falls through to the "-" row instead of throwing.
            string requestedForUserId = xh.GetElement("n:bXML/n:Parameters/n:Request/n:RequestHeader/n:RequestedByUser/n:ID", incomingXML, nsmgr).ToUpper();
                        
            if (requestedForUserId.Length > 0)
            {
                // The service password is stored encrypted in configuration and decrypted with a
                // key read from an environment variable.
                IEnumerable<string> groups = adHelper.GetGroups(requestedForUserId,
                                                                 ConfigurationManager.AppSettings["VCloudOU"],
                                                                 ConfigurationManager.AppSettings["DomainName"],
                                                                 ConfigurationManager.AppSettings["UserId"],
                                                                 security.Decrypt(ConfigurationManager.AppSettings["Password"], Environment.GetEnvironmentVariable("MELRAVIK_ADGROUPSELB_KEY"), false));
                List<string> sortedGroups = groups.ToList();
                sortedGroups.Sort();
                foreach (string group in sortedGroups)
                {
                    // Names are XML-escaped because the fragments are later parsed as markup
                    // through InnerXml; a name whose exact escaped element is already in result is
                    // skipped, so equal common names from different OUs appear once.
                    string groupName = System.Security.SecurityElement.Escape(group);
                    if (!result.Contains("<GroupName>" + groupName + "</GroupName>"))
                    {
                        result = result + "<Row><GroupName>" + groupName + "</GroupName></Row>";
                    }
                }
            }
            else {
                result = result + "<Row><GroupName>-</GroupName></Row>";
            }

            // result is still empty only when an ID was given but no group came back, for example
            // when none lies under the configured OU.
            if (result.Length == 0) {
                result = result + "<Row><GroupName>" + System.Security.SecurityElement.Escape(ConfigurationManager.AppSettings["NoGroupMessage"]) + "</GroupName></Row>";
            }
          
            //XSLT transform Parameters
            XsltArgumentList ArgList = new XsltArgumentList(); 
               
            XmlDocument xDoc = new XmlDocument();
            {
                {
                    // The timestamp is UTC to whole seconds with a literal Z appended.
                    ArgList.AddParam("CreatedDateTime", "", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss") + "Z");

                    // The stylesheet receives an empty document, so its output depends only on the
                    // template and the CreatedDateTime parameter.
                    xDoc = helper.getXslTransformation("xslt\\MapToADGroupList.xslt", emptyDoc, ArgList);

                    XmlNodeList rowNodes = xDoc.GetElementsByTagName("Rows");

                    foreach (XmlNode rowNode in rowNodes)
                    {
                        // Setting InnerXml replaces each Rows element's content with the parsed
                        // Row fragments; a template without a Rows element yields a response with
                        // no rows.
                        rowNode.InnerXml = result;
                    }

                    hp.writeTrace("Transformed to ELB Inbound",  xDoc.InnerXml);

                    return xDoc;
                }
            }
        }
    }
}
