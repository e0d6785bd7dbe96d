// A stand-in for a ServiceNow instance, for running and testing part 003 here: the SOAP web services of the tables
// incident, ecc_queue and u_activityrecords (POST /<table>.do?SOAP), records kept in memory, Basic authentication.
// It answers in the form Mono's WCF client reads for these XmlSerializer message contracts (IsWrapped=false):
// the body's top element without namespace, its fields qualified with http://www.service-now.com/<table>; getRecords
// as <getRecordsResponse><getRecordsResult><field xmlns="...">, the items without namespace too. Mono reads the
// fields of a record only in the order of the generated types, which is the names' ordinal order.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;

namespace ServiceNowStandIn
{
    class ServiceNowTables
    {
        private readonly string user;
        private readonly string password;
        private readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();
        private int lastIncidentNumber = 10000;

        public ServiceNowTables(string user, string password)
        {
            this.user = user;
            this.password = password;
            tables["incident"] = new List<Dictionary<string, string>>();
            tables["ecc_queue"] = new List<Dictionary<string, string>>();
            tables["u_activityrecords"] = new List<Dictionary<string, string>>();
        }

        public void Serve(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            string table = path.EndsWith(".do") ? path.Substring(0, path.Length - 3) : path;
            // Anything but a POST to one of the three tables gets 404 here, so a GET of
            // <table>.do?WSDL returns no WSDL, unlike ServiceNow, which serves the table's WSDL
            // there.
            if (context.Request.HttpMethod != "POST" || !tables.ContainsKey(table))
            {
                Console.WriteLine("ServiceNow {0} {1}: 404", context.Request.HttpMethod, context.Request.Url.PathAndQuery);
                context.Response.StatusCode = 404;
                return;
            }
            string caller = Authenticate(context.Request.Headers["Authorization"]);
            if (caller == null)
            {
                Console.WriteLine("ServiceNow {0}: 401 (no or wrong Basic credentials)", context.Request.Url.PathAndQuery);
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"ServiceNow\"");
                return;
            }

            SoapCall call = SoapCall.Read(context.Request);
            Console.WriteLine("ServiceNow {0} {1} (user {2})", table, call, caller);
            string ns = "http://www.service-now.com/" + table;
            lock (tables)
            {
                switch (call.Operation)
                {
                    case "insert":
                        Dictionary<string, string> inserted = Insert(table, call, caller);
                        Soap.Answer(context, 200, writer =>
                        {
                            writer.WriteStartElement("insertResponse", "");
                            writer.WriteElementString("sys_id", ns, inserted["sys_id"]);
                            if (inserted.ContainsKey("number")) writer.WriteElementString("number", ns, inserted["number"]);
                            writer.WriteEndElement();
                        });
                        Console.WriteLine("  inserted sys_id={0}{1}", inserted["sys_id"], inserted.ContainsKey("number") ? " number=" + inserted["number"] : "");
                        break;
                    case "getRecords":
                        List<Dictionary<string, string>> records = Find(table, call);
                        Soap.Answer(context, 200, writer =>
                        {
                            writer.WriteStartElement("getRecordsResponse", "");
                            foreach (Dictionary<string, string> record in records)
                            {
                                writer.WriteStartElement("getRecordsResult", "");
                                List<string> names = new List<string>(record.Keys);
                                names.Sort(string.CompareOrdinal);
                                foreach (string name in names)
                                {
                                    writer.WriteElementString(name, ns, record[name]);
                                }
                                writer.WriteEndElement();
                            }
                            writer.WriteEndElement();
                        });
                        Console.WriteLine("  {0} record(s)", records.Count);
                        break;
                    case "getKeys":
                        List<Dictionary<string, string>> keys = Find(table, call);
                        Soap.Answer(context, 200, writer =>
                        {
                            writer.WriteStartElement("getKeysResponse", "");
                            foreach (Dictionary<string, string> record in keys)
                            {
                                writer.WriteElementString("sys_id", ns, record["sys_id"]);
                            }
                            writer.WriteElementString("count", ns, keys.Count.ToString());
                            writer.WriteEndElement();
                        });
                        Console.WriteLine("  {0} key(s)", keys.Count);
                        break;
                    case "update":
                        Dictionary<string, string> updated = Update(table, call, caller);
                        Soap.Answer(context, 200, writer =>
                        {
                            writer.WriteStartElement("updateResponse", "");
                            writer.WriteElementString("sys_id", ns, updated["sys_id"]);
                            writer.WriteEndElement();
                        });
                        break;
                    // Only insert, getRecords, getKeys and update are served here. get,
                    // deleteRecord and deleteMultiple, which ServiceNow's table SOAP services also
                    // offer, end in a fault.
                    default:
                        throw new ApplicationException("operation " + call.Operation + " is not served by the ServiceNow stand-in");
                }
            }
        }

        private string Authenticate(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic ")) return null;
            string[] pair;
            try
            {
                pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new char[] { ':' }, 2);
            }
            catch (FormatException)
            {
                return null;
            }
            if (pair.Length == 2 && pair[0] == user && pair[1] == password) return pair[0];
            return null;
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private Dictionary<string, string> Insert(string table, SoapCall call, string caller)
        {
            Dictionary<string, string> record = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> field in call.Fields)
            {
                // Every given field is stored whatever its name, unlike ServiceNow, which drops
                // elements that are not fields of the table.
                if (!field.Key.StartsWith("__")) record[field.Key] = field.Value;
            }
            string now = Now();
            record["sys_id"] = Guid.NewGuid().ToString("N");
            record["sys_created_on"] = now;
            record["sys_created_by"] = caller;
            record["sys_updated_on"] = now;
            record["sys_updated_by"] = caller;
            if (table == "incident")
            {
                lastIncidentNumber++;
                record["number"] = "INC" + lastIncidentNumber.ToString("0000000");
                if (!record.ContainsKey("opened_at")) record["opened_at"] = now;
            }
            tables[table].Add(record);
            return record;
        }

        // The records whose fields equal every field given (fields named __* are not fields; case is ignored, as the
        // instance's database does), in the order
        // __order_by or __order_by_desc asks for; records equal in that field stay in the order they were made.
        private List<Dictionary<string, string>> Find(string table, SoapCall call)
        {
            List<Dictionary<string, string>> all = tables[table];
            List<int> found = new List<int>();
            for (int i = 0; i < all.Count; i++)
            {
                bool matches = true;
                foreach (KeyValuePair<string, string> field in call.Fields)
                {
                    // Every other __ parameter, such as __encoded_query, __limit or __first_row,
                    // is ignored here, so all matching records come back. ServiceNow, by contrast,
                    // filters by the encoded query and limits the rows by these parameters.
                    if (field.Key.StartsWith("__")) continue;
                    string value;
                    if (!all[i].TryGetValue(field.Key, out value)) value = "";
                    if (!string.Equals(value, field.Value, StringComparison.OrdinalIgnoreCase)) matches = false;
                }
                if (matches) found.Add(i);
            }
            string orderBy = call.Get("__order_by");
            string orderByDesc = call.Get("__order_by_desc");
            string sortField = string.IsNullOrEmpty(orderByDesc) ? orderBy : orderByDesc;
            bool descending = !string.IsNullOrEmpty(orderByDesc);
            if (!string.IsNullOrEmpty(sortField))
            {
                found.Sort((a, b) =>
                {
                    string valueA, valueB;
                    if (!all[a].TryGetValue(sortField, out valueA)) valueA = "";
                    if (!all[b].TryGetValue(sortField, out valueB)) valueB = "";
                    int compared = string.CompareOrdinal(valueA, valueB);
                    if (compared == 0) compared = a.CompareTo(b);
                    return descending ? -compared : compared;
                });
            }
            List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
            foreach (int i in found)
            {
                records.Add(all[i]);
            }
            return records;
        }

        // Sets the given fields. A comment is journalled, as ServiceNow does: it becomes a u_activityrecords row.
        private Dictionary<string, string> Update(string table, SoapCall call, string caller)
        {
            string sysId = call.Get("sys_id");
            Dictionary<string, string> record = tables[table].Find(r => r["sys_id"] == sysId);
            if (record == null) throw new ApplicationException("no " + table + " record with sys_id " + sysId);
            string now = Now();
            foreach (KeyValuePair<string, string> field in call.Fields)
            {
                if (field.Key == "sys_id" || field.Key.StartsWith("__")) continue;
                if (field.Key == "comments")
                {
                    Dictionary<string, string> activity = new Dictionary<string, string>();
                    activity["sys_id"] = Guid.NewGuid().ToString("N");
                    activity["ar_sys_id"] = activity["sys_id"];
                    activity["ar_name"] = table;
                    activity["ar_element"] = "comments";
                    activity["ar_element_id"] = sysId;
                    activity["ar_value"] = field.Value;
                    activity["ar_sys_created_on"] = now;
                    activity["ar_sys_created_by"] = caller;
                    tables["u_activityrecords"].Add(activity);
                    Console.WriteLine("  comment journalled in u_activityrecords sys_id={0}", activity["sys_id"]);
                }
                else
                {
                    record[field.Key] = field.Value;
                }
            }
            record["sys_updated_on"] = now;
            record["sys_updated_by"] = caller;
            return record;
        }
    }
}
