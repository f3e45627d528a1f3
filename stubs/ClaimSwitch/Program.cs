// Stand-in for the claim switch network (the service that passes pharmacy claims to the
// insurance plans and returns their answers). It listens on a loopback port, reads one framed
// NCPDP request per connection (STX, message, ETX) and answers it the same way.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ClaimSwitchStandIn
{
    public static class Program
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private static readonly Encoding Latin1 = Encoding.Latin1;

        /// <summary>
        /// ClaimSwitch port [paid-claims file] [copay] [--parent-pid PID]: the loopback port to
        /// listen on, the file that keeps the paid claims between runs (claimswitch-paid.txt in the
        /// current folder when left out) and the plans' flat copay (10.00 when left out); with
        /// --parent-pid it ends when that process ends.
        /// </summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ClaimSwitch <port> [paid-claims file] [copay] [--parent-pid PID]");
                return 2;
            }
            int parent = Array.IndexOf(args, "--parent-pid");
            if (parent >= 0 && parent + 1 < args.Length)
            {
                ExitWithProcess(int.Parse(args[parent + 1]));
                args = args.Take(parent).ToArray();
            }
            string store = args.Length > 1 ? args[1] : Path.Combine(Environment.CurrentDirectory, "claimswitch-paid.txt");
            decimal copay = args.Length > 2 ? decimal.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 10.00m;
            Adjudicator adjudicator = new Adjudicator(new PaidClaims(store), copay);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("claim switch listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, adjudicator)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Ends this program when the process of the given id ends (or is gone already).</summary>
        private static void ExitWithProcess(int pid)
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
            new Thread(() =>
            {
                started.WaitForExit();
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }

        private static void Serve(TcpClient client, Adjudicator adjudicator)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 60000;
                    NetworkStream stream = client.GetStream();
                    MemoryStream request = new MemoryStream();
                    int b;
                    while ((b = stream.ReadByte()) != -1 && b != ETX)
                    {
                        if (b != STX)
                        {
                            request.WriteByte((byte)b);
                        }
                    }
                    string response = adjudicator.Answer(Latin1.GetString(request.ToArray()));
                    byte[] bytes = Latin1.GetBytes((char)STX + response + (char)ETX);
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }
    }
}
