// Stand-in for the SureScripts e-prescribing network. It listens for HTTP POSTs of SCRIPT
// messages (XML) on a loopback port, writes each message it receives to a folder and answers it
// as the network does: a Status message (code 010, delivered) when the message names its sender
// and receiver and holds what its kind needs, else an Error message (code 900, rejected) naming
// what is missing.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace SureScriptsStandIn
{
    public static class Program
    {
        /// <summary>SureScripts port [folder] [--parent-pid PID]: the loopback port and the folder the messages go to.</summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SureScripts <port> [messages folder] [--parent-pid PID]");
                return 2;
            }
            string folder = args.Length > 1 && args[1] != "--parent-pid" ? args[1] : Path.Combine(Environment.CurrentDirectory, "surescripts-messages");
            Directory.CreateDirectory(folder);
            int parent = Array.IndexOf(args, "--parent-pid");
            if (parent >= 0 && parent + 1 < args.Length)
            {
                ExitWithProcess(int.Parse(args[parent + 1]));
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("SureScripts listening on 127.0.0.1:" + port);
            int count = 0;
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string request;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        request = reader.ReadToEnd();
                    }
                    count++;
                    string answer = Network.Answer(request);
                    string stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + count.ToString("D4");
                    File.WriteAllText(Path.Combine(folder, stamp + "-in.xml"), request);
                    File.WriteAllText(Path.Combine(folder, stamp + "-out.xml"), answer);
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    context.Response.Close();
                }
            }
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
