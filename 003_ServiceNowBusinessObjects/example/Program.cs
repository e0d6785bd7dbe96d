// Example caller of part 003 (ServiceNowBusinessObjects), for running it here against the stand-ins (stubs/ServiceNowStandIn,
// stubs/SqlServerStandIn); settings in App.config. It does the caller's part only and prints what the library returns.
//   create <bXML file>                  Incident.createIncident: prints the new incident number
//   list <userid> <true|false>          Incident.IncidentList: prints number, date, close code, short description
//   comment <number> <text> <user>      Incident.AddComment
//   comments <number>                   Incident.IncidentComments: prints the HTML table
//   updates <lastRun>                   IncidentUpdates.processUpdates
using System;
using System.Xml;
using ServiceNowBusinessObjects;

namespace ServiceNowExample
{
    class Program
    {
        static int Main(string[] args)
        {
            string verb = args.Length > 0 ? args[0] : "";
            if (verb == "create" && args.Length == 2)
            {
                XmlDocument request = new XmlDocument();
                request.Load(args[1]);
                Console.WriteLine(new Incident().createIncident(request));
            }
            else if (verb == "list" && args.Length == 3)
            {
                foreach (Incident incident in new Incident().IncidentList(args[1], args[2]))
                {
                    Console.WriteLine("{0}\t{1}\t{2}\t{3}", incident.incidentNumber, incident.date, incident.closeCode, incident.shortDescription);
                }
            }
            else if (verb == "comment" && args.Length == 4)
            {
                new Incident().AddComment(args[1], args[2], args[3]);
            }
            else if (verb == "comments" && args.Length == 2)
            {
                Console.WriteLine(new Incident().IncidentComments(args[1]));
            }
            else if (verb == "updates" && args.Length == 2)
            {
                new IncidentUpdates().processUpdates(DateTime.Parse(args[1]));
            }
            else
            {
                Console.Error.WriteLine("usage: ServiceNowExample.exe create <bXML file> | list <userid> <true|false> | comment <number> <text> <user> | comments <number> | updates <lastRun>");
                return 2;
            }
            return 0;
        }
    }
}
