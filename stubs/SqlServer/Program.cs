// Stand-in for Microsoft SQL Server (not the real product): listens for TDS clients on a loopback
// port and serves each connection with a session of the T-SQL engine over SQLite.
// Usage: SqlServer --port N --data DIR --scripts DIR [--scripts:DBNAME DIR ...] [--parent-pid PID]
// (with --parent-pid it ends when that process has ended, as a test run that started it)
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 0;
            string data = null, scripts = null;
            Dictionary<string, string> scriptsByDatabase = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string name = args[i], value = args[i + 1];
                if (name == "--port")
                {
                    port = int.Parse(value);
                }
                else if (name == "--data")
                {
                    data = value;
                }
                else if (name == "--scripts")
                {
                    scripts = value;
                }
                else if (name == "--parent-pid")
                {
                    ExitWithProcess(int.Parse(value));
                }
                else if (name.StartsWith("--scripts:", StringComparison.Ordinal))
                {
                    scriptsByDatabase[name.Substring("--scripts:".Length)] = value;
                }
                else
                {
                    i = args.Length;
                    port = 0;
                }
            }
            if (port <= 0 || data == null || scripts == null)
            {
                Console.Error.WriteLine("usage: SqlServer --port N --data DIR --scripts DIR [--scripts:DBNAME DIR ...] [--parent-pid PID]");
                return 2;
            }
            IEngine engine = new Engine.SqliteEngine(data, scripts, scriptsByDatabase);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            int spid = 50;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                TdsConnection connection = new TdsConnection(client, engine, Interlocked.Increment(ref spid));
                Thread thread = new Thread(connection.Run) { IsBackground = true };
                thread.Start();
            }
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
