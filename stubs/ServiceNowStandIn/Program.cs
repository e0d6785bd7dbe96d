// A stand-in for ServiceNow and for the Evdalor API, for running and testing part 003 (ServiceNowBusinessObjects) here.
// Not the real services: two small SOAP servers on 127.0.0.1 (System.Net.HttpListener) that do the work themselves.
//   ServiceNow (ServiceNowTables.cs): incident.do?SOAP, ecc_queue.do?SOAP, u_activityrecords.do?SOAP, records in memory, Basic auth.
//   Evdalor API (EvdalorApi.cs): EvdalorApi.asmx, request state in the Evdalor SQLite database file, attachments from a folder.
// Usage: mono ServiceNowStandIn.exe --servicenow-port 8091 --user evdalor.integration --password 'Sn0wP4ss!'
//                                   --evdalor-port 8092 --db evdalor.db --attachments <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace ServiceNowStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            string[] required = { "--servicenow-port", "--user", "--password", "--evdalor-port", "--db", "--attachments" };
            foreach (string option in required)
            {
                if (!options.ContainsKey(option))
                {
                    Console.Error.WriteLine("usage: ServiceNowStandIn.exe --servicenow-port <port> --user <user> --password <password> --evdalor-port <port> --db <sqlite file> --attachments <folder>");
                    return 2;
                }
            }
            if (!File.Exists(options["--db"]) || !Directory.Exists(options["--attachments"]))
            {
                Console.Error.WriteLine("no such database file or attachments folder");
                return 2;
            }

            ServiceNowTables serviceNow = new ServiceNowTables(options["--user"], options["--password"]);
            EvdalorApi evdalor = new EvdalorApi(options["--db"], options["--attachments"]);
            Start("http://127.0.0.1:" + options["--servicenow-port"] + "/", serviceNow.Serve);
            Start("http://127.0.0.1:" + options["--evdalor-port"] + "/", evdalor.Serve);
            Console.WriteLine("ServiceNow stand-in on http://127.0.0.1:{0}/ (incident.do, ecc_queue.do, u_activityrecords.do), user {1}",
                              options["--servicenow-port"], options["--user"]);
            Console.WriteLine("Evdalor API stand-in on http://127.0.0.1:{0}/EvdalorApi.asmx, database {1}, attachments {2}",
                              options["--evdalor-port"], options["--db"], options["--attachments"]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Start(string prefix, Action<HttpListenerContext> serve)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            // Each listener serves its requests one at a time on this single thread, so a slow
            // request holds up the next one, unlike the real services, which serve requests side
            // by side.
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    try
                    {
                        serve(context);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("  fault: " + ex.Message);
                        try
                        {
                            Soap.Fault(context, ex.Message);
                        }
                        catch
                        {
                        }
                    }
                    finally
                    {
                        context.Response.Close();
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
