using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using GARLADOR;
using Xunit;

// One test at a time: the screens share the program's static state (Validation.v.Hook,
// GlobalVariables), and Mono's System.Drawing (libgdiplus and pango) crashes when forms are made
// on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARLADOR.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a fresh database made from
    /// src/GARLADOR/Database, and points the program's DSN at it (the test host's configuration
    /// file is rewritten and re-read, see ReadConfiguration). Stops it at the end.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        readonly Process server;
        readonly string dataDir;

        public int Port { get; private set; }

        public SqlServerFixture()
        {
            string repo = FindRepo();
            dataDir = Path.Combine(Path.GetTempPath(), "garlador-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            int[] ports;
            try
            {
                server = StartStandIn("SqlServer", 1, p => "--port " + p[0] + " --data \"" + dataDir + "\" --scripts \"" + Path.Combine(repo, "src", "GARLADOR", "Database") + "\"",
                    "listening on 127.0.0.1:", out ports);
            }
            catch
            {
                Dispose();
                throw;
            }
            Port = ports[0];

            ComboValueMatch.Install();
            GridColumnNames.Install();
            GridDataMember.Install();
            GridFillColumns.Install();
            MouseDownAfterFocus.Install();
            GridCheckBoxClick.Install();
            GridColumnRemove.Install();
            SendKeysToFocus.Install();
            MessageBoxChar.Install();
            ShellOpen.Install();
            PointDsnAt("Data Source=127.0.0.1," + Port + ";Initial Catalog=GARLADOR;User ID=sa;Password=GARLADOR;Encrypt=False");
        }

        /// <summary>Writes the encoded DSN into the running configuration file and re-reads it.</summary>
        static void PointDsnAt(string connectionString)
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument doc = new XmlDocument();
            if (File.Exists(file))
            {
                doc.Load(file);
            }
            else
            {
                doc.LoadXml("<configuration />");
            }
            XmlElement root = doc.DocumentElement;
            XmlElement section = (XmlElement)root.SelectSingleNode("connectionStrings");
            if (section == null)
            {
                section = doc.CreateElement("connectionStrings");
                root.PrependChild(section);
            }
            XmlElement add = (XmlElement)section.SelectSingleNode("add[@name='DSN']");
            if (add == null)
            {
                add = doc.CreateElement("add");
                add.SetAttribute("name", "DSN");
                section.AppendChild(add);
            }
            add.SetAttribute("connectionString", ClsGeneral.EncodePassword(connectionString));
            add.SetAttribute("providerName", "System.Data.SqlClient");
            doc.Save(file);
            ReadConfiguration();
            if (ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString) != connectionString)
            {
                throw new InvalidOperationException("The DSN of " + file + " could not be pointed at the stand-in.");
            }
        }

        /// <summary>
        /// Makes ConfigurationManager read the test host's configuration file anew, and keep
        /// reading it when a screen makes a web service proxy. The tests run in an application
        /// domain without an entry assembly; there the configuration system that Mono's System.Web
        /// puts in place once (HttpRuntime's static constructor, run by the first proxy) reads a web
        /// site's web.config instead, where DSN and the settings are missing. That change is made
        /// here first, and a new reader of the file put in its place.
        /// </summary>
        public static void ReadConfiguration()
        {
            RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            Type clientSystem = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            if (configSystem != null && clientSystem != null)
            {
                configSystem.SetValue(null, Activator.CreateInstance(clientSystem, true));
            }
            else
            {
                ConfigurationManager.RefreshSection("connectionStrings");
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        /// <summary>
        /// Starts a stand-in of stubs/ (its net10.0 build) with the arguments made for the given
        /// number of free loopback ports, and waits for the line it writes when it is ready. Should a
        /// port be taken by another program meanwhile, the stand-in ends and is started again on other
        /// ports. The stand-in ends by itself when the test host has ended (--parent-pid), also when
        /// the host ends without disposing the fixtures.
        /// </summary>
        public static Process StartStandIn(string name, int portCount, Func<int[], string> arguments, string readyLine, out int[] ports)
        {
            string dll = StandInDll(name);
            string errors = "";
            for (int attempt = 0; attempt < 3; attempt++)
            {
                ports = new int[portCount];
                for (int i = 0; i < portCount; i++)
                {
                    ports[i] = FreePort();
                }
                ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + arguments(ports) + " --parent-pid " + Process.GetCurrentProcess().Id);
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                Process process = Process.Start(start);
                ManualResetEvent ready = new ManualResetEvent(false);
                StringBuilder error = new StringBuilder();
                process.OutputDataReceived += (s, e) =>
                {
                    if (e.Data != null && e.Data.Contains(readyLine)) ready.Set();
                };
                process.ErrorDataReceived += (s, e) =>
                {
                    lock (error)
                    {
                        error.AppendLine(e.Data);
                    }
                };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                Stopwatch waited = Stopwatch.StartNew();
                while (!ready.WaitOne(200))
                {
                    if (process.HasExited || waited.Elapsed > TimeSpan.FromSeconds(120))
                    {
                        break;
                    }
                }
                if (ready.WaitOne(0))
                {
                    return process;
                }
                try
                {
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                    process.WaitForExit(10000);
                }
                catch
                {
                }
                lock (error)
                {
                    errors = error.ToString();
                }
            }
            throw new InvalidOperationException("The stand-in did not start: " + dll + Environment.NewLine + errors);
        }

        /// <summary>
        /// Runs a stand-in of stubs/ that does its job once and exits (its net10.0 build) with the
        /// given arguments, and waits for it; throws with what it wrote when it fails.
        /// </summary>
        public static void RunStandIn(string name, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + StandInDll(name) + "\" " + arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process process = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(120000) || process.ExitCode != 0)
                {
                    throw new InvalidOperationException("The stand-in " + name + " failed: " + output + error.Result);
                }
            }
        }

        /// <summary>The stand-in's program: its build of the test's configuration, else the Debug one.</summary>
        static string StandInDll(string name)
        {
            string repo = FindRepo();
            string config = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            string dll = Path.Combine(repo, "stubs", name, "bin", config, "net10.0", name + ".dll");
            if (!File.Exists(dll))
            {
                dll = Path.Combine(repo, "stubs", name, "bin", "Debug", "net10.0", name + ".dll");
            }
            return dll;
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static string FindRepo()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "GARLADOR.sln")))
            {
                dir = dir.Parent;
            }
            if (dir == null) throw new InvalidOperationException("GARLADOR.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            return dir.FullName;
        }

        public void Dispose()
        {
            try
            {
                if (server != null && !server.HasExited)
                {
                    server.Kill();
                    server.WaitForExit(10000);
                }
            }
            catch
            {
            }
            try
            {
                Directory.Delete(dataDir, true);
            }
            catch
            {
            }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
