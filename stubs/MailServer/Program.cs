// Stand-in for the mail (SMTP) server. The served SmtpServer package speaks SMTP on a loopback
// port; every mail it takes is written, as sent (headers, body and attachments in MIME), to an
// .eml file in a folder. Any user name and password is taken, with or without TLS asked for.
using System;
using System.IO;
using System.Threading;
using SmtpServer;
using SmtpServer.ComponentModel;

namespace MailServerStandIn
{
    public static class Program
    {
        /// <summary>MailServer port [folder] [--parent-pid PID]: the loopback port and the folder the mails go to.</summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: MailServer <port> [mail folder] [--parent-pid PID]");
                return 2;
            }
            string folder = args.Length > 1 && args[1] != "--parent-pid" ? args[1] : Path.Combine(Environment.CurrentDirectory, "mail");
            Directory.CreateDirectory(folder);
            int parent = Array.IndexOf(args, "--parent-pid");
            if (parent >= 0 && parent + 1 < args.Length)
            {
                ExitWithProcess(int.Parse(args[parent + 1]));
            }
            ISmtpServerOptions options = new SmtpServerOptionsBuilder()
                .ServerName("127.0.0.1")
                .Endpoint(builder => builder.Endpoint(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, port)).AllowUnsecureAuthentication(true).AuthenticationRequired(false))
                .Build();
            ServiceProvider services = new ServiceProvider();
            services.Add(new FolderMessageStore(folder));
            services.Add(new AnyUserAuthenticator());
            SmtpServer.SmtpServer server = new SmtpServer.SmtpServer(options, services);
            server.SessionCreated += (s, e) => { };
            System.Threading.Tasks.Task run = server.StartAsync(CancellationToken.None);
            Console.WriteLine("SMTP server listening on 127.0.0.1:" + port);
            run.Wait();
            return 0;
        }

        /// <summary>Ends this process when the given one (the test run that started it) has ended.</summary>
        static void ExitWithProcess(int pid)
        {
            System.Diagnostics.Process started;
            try
            {
                started = System.Diagnostics.Process.GetProcessById(pid);
            }
            catch (ArgumentException)
            {
                Environment.Exit(0);
                return;
            }
            new System.Threading.Thread(() =>
            {
                started.WaitForExit();
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
    }
}
