using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The connection to the claim switch. Its address is the appSettings key
    /// "ClaimSwitchAddress" (host:port). A message goes framed as STX, the message, ETX; the
    /// switch answers the same way on the same connection.
    /// </summary>
    internal static class ClaimSwitch
    {
        private const char STX = '\x02';
        private const char ETX = '\x03';
        private const int TimeoutMilliseconds = 60000;

        /// <summary>Whether the ClaimSwitchAddress setting names a switch (host:port).</summary>
        internal static bool IsSet
        {
            get { return (ConfigurationManager.AppSettings["ClaimSwitchAddress"] ?? "").Contains(":"); }
        }

        /// <summary>
        /// Sends a request (framing characters and line breaks in it are dropped) and returns the
        /// response, or "$hlserror$" and the reason when there is nothing to send or the switch
        /// can't be reached.
        /// </summary>
        internal static string Transmit(string request)
        {
            try
            {
                request = NcpdpMessage.Clean(request);
                if (request.Trim() == "")
                {
                    return "$hlserror$  No Request Generated.";
                }
                return Send(request);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimSwitch", "Transmit", ex.Message, ex);
                return "$hlserror$  Claim switch not reachable: " + ex.Message;
            }
        }

        /// <summary>Sends one request and returns the switch's response, without framing.</summary>
        internal static string Send(string request)
        {
            string address = ConfigurationManager.AppSettings["ClaimSwitchAddress"] ?? "";
            int colon = address.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), out port))
            {
                throw new InvalidOperationException("Claim switch address (ClaimSwitchAddress) is not set.");
            }
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            using (TcpClient client = new TcpClient())
            {
                client.ReceiveTimeout = TimeoutMilliseconds;
                client.SendTimeout = TimeoutMilliseconds;
                client.Connect(address.Substring(0, colon), port);
                NetworkStream stream = client.GetStream();
                byte[] bytes = latin1.GetBytes(STX + request + ETX);
                stream.Write(bytes, 0, bytes.Length);
                MemoryStream received = new MemoryStream();
                int b;
                while ((b = stream.ReadByte()) != -1)
                {
                    if (b == ETX)
                    {
                        break;
                    }
                    if (b != STX)
                    {
                        received.WriteByte((byte)b);
                    }
                }
                return latin1.GetString(received.ToArray());
            }
        }
    }
}
