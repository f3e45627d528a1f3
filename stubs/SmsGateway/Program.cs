// Stand-in for the SMS gateway (an HTTP service that passes text messages on to phones). It takes
// the program's form posts (user, password, type, sender, to, text, schedule) on a loopback port,
// records each message as a line of messages.txt in a folder (time, id, user, sender, phone,
// text) and answers "OK <id>"; a post without a phone number or text is answered 400 "ERROR".
// Given an account (user and password), it signs in only that one, as a gateway does: a post of
// another user or password is answered 401 "ERROR" and not recorded.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace SmsGatewayStandIn
{
    public static class Program
    {
        /// <summary>SmsGateway port [folder [user password]] [--parent-pid PID]: the loopback port, the folder of messages.txt, the one account.</summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SmsGateway <port> [messages folder [user password]] [--parent-pid PID]");
                return 2;
            }
            string folder = args.Length > 1 && args[1] != "--parent-pid" ? args[1] : Path.Combine(Environment.CurrentDirectory, "sms-messages");
            Directory.CreateDirectory(folder);
            string[] account = args.Length > 3 && args[2] != "--parent-pid" ? new[] { args[2], args[3] } : null;
            int parent = Array.IndexOf(args, "--parent-pid");
            if (parent >= 0 && parent + 1 < args.Length)
            {
                ExitWithProcess(int.Parse(args[parent + 1]));
            }
            string log = Path.Combine(folder, "messages.txt");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("SMS gateway listening on 127.0.0.1:" + port);
            int count = 0;
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer;
                try
                {
                    string body;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    NameValueCollection form = HttpUtility.ParseQueryString(body);
                    string to = form["to"] ?? "", text = form["text"] ?? "";
                    if (account != null && (form["user"] != account[0] || form["password"] != account[1]))
                    {
                        context.Response.StatusCode = 401;
                        answer = "ERROR user or password refused";
                    }
                    else if (to.Trim() == "" || text.Trim() == "")
                    {
                        context.Response.StatusCode = 400;
                        answer = "ERROR " + (to.Trim() == "" ? "no phone number (to)" : "no text");
                    }
                    else
                    {
                        count++;
                        string id = DateTime.Now.ToString("yyyyMMddHHmmss") + count.ToString("D4");
                        File.AppendAllText(log, DateTime.Now.ToString("s") + "\t" + id + "\t" + form["user"] + "\t" + form["sender"] + "\t" + to + "\t"
                            + text.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
                        answer = "OK " + id;
                    }
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = "ERROR " + ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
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
