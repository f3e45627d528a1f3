// Stand-in for the maker's central services, for running GARLADOR on this machine: the web
// services (SOAP over HTTP) and the central management service, both answering from the central
// database on the SQL Server stand-in.
// Usage: WebService --port N [--central-port M] --central "connection string of the central database"
//        [--retail "connection string of the online retail drug catalogue database"] [--parent-pid PID]
// (with --parent-pid it ends when that process has ended, as a test run that started it)
using System;
using System.Diagnostics;
using System.Threading;

namespace CentralServicesStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0, centralPort = 0;
            string central = null, retail = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--central-port")
                {
                    centralPort = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--central")
                {
                    central = args[i + 1];
                }
                else if (args[i] == "--retail")
                {
                    retail = args[i + 1];
                }
                else if (args[i] == "--parent-pid")
                {
                    ExitWithProcess(int.Parse(args[i + 1]));
                }
            }
            if (port <= 0 || central == null)
            {
                Console.Error.WriteLine("usage: WebService --port N [--central-port M] --central \"connection string\" [--retail \"connection string\"] [--parent-pid PID]");
                return 2;
            }
            CentralDatabase database = new CentralDatabase(central);
            new SoapService(database, retail == null ? null : new CentralDatabase(retail), port).Start();
            Console.WriteLine("web services listening on 127.0.0.1:" + port);
            if (centralPort > 0)
            {
                new CentralManagementService(database, central, centralPort).Start();
                Console.WriteLine("central management service listening on 127.0.0.1:" + centralPort);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Ends this process when the given one has ended (or is gone already).</summary>
        static void ExitWithProcess(int pid)
        {
            Process parent;
            try
            {
                parent = Process.GetProcessById(pid);
            }
            catch (ArgumentException)
            {
                Environment.Exit(0);
                return;
            }
            new Thread(() =>
            {
                parent.WaitForExit();
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
    }
}
