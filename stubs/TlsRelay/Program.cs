// Stand-in for the claim switch's TLS relay (tlsclient.exe), which Daily Tramited Record's totals
// request goes through: "tlsclient.exe -p <properties file> <request file> <out file>" (paths
// relative to the current folder). It reads the switch's address (a line
// ClaimSwitchAddress=host:port) from the properties file, sends the request file's text to the
// switch framed STX, text, ETX on one TCP connection, reads the answer up to ETX and writes it,
// unframed, to the out file (Latin-1). When a file or the setting is missing or the switch can't
// be reached, the out file gets "$hlserror$  Claim switch not reachable: <reason>" (exit code 1).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace TlsRelayStandIn
{
    public static class Program
    {
        private const char STX = '\x02';
        private const char ETX = '\x03';
        private static readonly Encoding Latin1 = Encoding.Latin1;

        public static int Main(string[] args)
        {
            if (args.Length != 4 || args[0] != "-p")
            {
                Console.Error.WriteLine("usage: tlsclient.exe -p <properties file> <request file> <out file>");
                return 2;
            }
            string answer;
            int code = 0;
            try
            {
                answer = Send(Address(args[1]), File.ReadAllText(args[2], Latin1));
            }
            catch (Exception ex)
            {
                answer = "$hlserror$  Claim switch not reachable: " + ex.Message;
                code = 1;
            }
            File.WriteAllText(args[3], answer, Latin1);
            return code;
        }

        /// <summary>The ClaimSwitchAddress value (host:port) of the properties file.</summary>
        private static string Address(string properties)
        {
            foreach (string line in File.ReadAllLines(properties, Latin1))
            {
                string[] pair = line.Split('=', 2);
                if (pair.Length == 2 && pair[0].Trim() == "ClaimSwitchAddress")
                {
                    return pair[1].Trim();
                }
            }
            throw new InvalidDataException("ClaimSwitchAddress is not set in " + properties + ".");
        }

        /// <summary>Sends one request and returns the switch's answer, without framing.</summary>
        private static string Send(string address, string request)
        {
            int colon = address.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), out port))
            {
                throw new InvalidDataException("ClaimSwitchAddress is not host:port: " + address);
            }
            using (TcpClient client = new TcpClient())
            {
                client.ReceiveTimeout = 60000;
                client.SendTimeout = 60000;
                client.Connect(address.Substring(0, colon), port);
                NetworkStream stream = client.GetStream();
                byte[] bytes = Latin1.GetBytes(STX + request + ETX);
                stream.Write(bytes, 0, bytes.Length);
                MemoryStream received = new MemoryStream();
                int b;
                while ((b = stream.ReadByte()) != -1 && b != ETX)
                {
                    if (b != STX)
                    {
                        received.WriteByte((byte)b);
                    }
                }
                return Latin1.GetString(received.ToArray());
            }
        }
    }
}
