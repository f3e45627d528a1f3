// Stand-in for the maker's central management service (GARLADORService, contract IHLSService):
// answers the program's duplex client over net.tcp (NetTcpBinding without security: the .NET
// message framing protocol, duplex mode, binary session encoding) on a loopback port. The
// stores are the client rows of the central database (table Clients); a store's data is its
// database on the same SQL Server, named in its row, where GetClientData runs the query.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;

namespace CentralServicesStandIn
{
    public sealed class CentralManagementService
    {
        const string ServiceNs = "http://tempuri.org/";
        const string ContractAction = "http://tempuri.org/IHLSService/";
        const string ClientNs = "http://schemas.datacontract.org/2004/07/GARLADORService";

        readonly CentralDatabase database;
        readonly string centralConnectionString;
        readonly TcpListener listener;
        readonly MessageEncoderFactory encoderFactory = new BinaryMessageEncodingBindingElement().CreateMessageEncoderFactory();
        readonly Dictionary<string, XElement> connected = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);

        public CentralManagementService(CentralDatabase database, string centralConnectionString, int port)
        {
            this.database = database;
            this.centralConnectionString = centralConnectionString;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true };
            thread.Start();
        }

        #region Framing

        void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    MessageEncoder encoder = encoderFactory.CreateSessionEncoder();
                    ReadPreamble(stream);
                    stream.WriteByte(0x0B);
                    while (true)
                    {
                        int record = stream.ReadByte();
                        if (record == 0x06)
                        {
                            byte[] payload = ReadExactly(stream, ReadSize(stream));
                            Message request = encoder.ReadMessage(new ArraySegment<byte>(payload), BufferManager.CreateBufferManager(0, int.MaxValue));
                            // An exception thrown here, such as an unknown operation or a store
                            // that is not found, goes to the outer catch, which closes the
                            // connection without a reply; a WCF service sends a SOAP fault message
                            // back for an operation that throws.
                            Message reply = Dispatch(request);
                            if (reply != null)
                            {
                                ArraySegment<byte> bytes = encoder.WriteMessage(reply, int.MaxValue, BufferManager.CreateBufferManager(0, int.MaxValue));
                                MemoryStream frame = new MemoryStream();
                                frame.WriteByte(0x06);
                                WriteSize(frame, bytes.Count);
                                frame.Write(bytes.Array, bytes.Offset, bytes.Count);
                                byte[] data = frame.ToArray();
                                stream.Write(data, 0, data.Length);
                            }
                        }
                        else if (record == 0x07)
                        {
                            stream.WriteByte(0x07);
                            return;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("central management: " + ex.Message);
            }
        }

        static void ReadPreamble(Stream stream)
        {
            while (true)
            {
                int record = stream.ReadByte();
                // Each preamble record before the end record is skipped without its value being
                // looked at, so any version, mode, via or encoding is taken; a WCF service instead
                // answers one it does not support with a fault record rather than the
                // acknowledgement.
                switch (record)
                {
                    case 0x00:
                        ReadExactly(stream, 2);
                        break;
                    case 0x01:
                    case 0x03:
                        stream.ReadByte();
                        break;
                    case 0x02:
                    case 0x04:
                        ReadExactly(stream, ReadSize(stream));
                        break;
                    case 0x0C:
                        return;
                    default:
                        throw new InvalidDataException("Unexpected framing record " + record);
                }
            }
        }

        static int ReadSize(Stream stream)
        {
            int size = 0, shift = 0, b;
            do
            {
                b = stream.ReadByte();
                if (b < 0) throw new EndOfStreamException();
                size |= (b & 0x7F) << shift;
                shift += 7;
            }
            while ((b & 0x80) != 0);
            return size;
        }

        static void WriteSize(Stream stream, int size)
        {
            do
            {
                int b = size & 0x7F;
                size >>= 7;
                stream.WriteByte((byte)(size > 0 ? b | 0x80 : b));
            }
            while (size > 0);
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) throw new EndOfStreamException();
                read += n;
            }
            return buffer;
        }

        #endregion

        #region Operations

        Message Dispatch(Message request)
        {
            string action = request.Headers.Action ?? "";
            string operation = action.StartsWith(ContractAction, StringComparison.Ordinal) ? action.Substring(ContractAction.Length) : action;
            XElement call;
            using (XmlDictionaryReader reader = request.GetReaderAtBodyContents())
            {
                call = (XElement)XNode.ReadFrom(reader);
            }
            Action<XmlWriter> result;
            switch (operation)
            {
                case "Connect":
                    {
                        XElement client = Child(call, "client");
                        lock (connected)
                        {
                            connected[Value(client, "ID")] = client;
                        }
                        result = w => w.WriteString("true");
                        break;
                    }
                case "Disconnect":
                    {
                        lock (connected)
                        {
                            connected.Remove(Value(Child(call, "client"), "ID"));
                        }
                        result = null;
                        break;
                    }
                case "GetClients":
                    {
                        DataTable clients = Clients(Value(call, "GroupName"), Value(call, "OnlyConnected") == "true");
                        result = w => WriteClients(w, clients);
                        break;
                    }
                case "GetClientData":
                    {
                        DataTable table = ClientData(Value(call, "Query"), Value(call, "NcpdpID"));
                        result = w => ((IXmlSerializable)table).WriteXml(w);
                        break;
                    }
                case "GetInterStoreClientData":
                    {
                        string store = Value(call, "StoreNCPDP");
                        result = w => w.WriteString("The store " + store + " is not connected to the central service.");
                        break;
                    }
                default:
                    throw new InvalidOperationException("Unknown operation " + action);
            }
            Message reply = Message.CreateMessage(request.Version, ContractAction + operation + "Response", new ResultWriter(operation, result));
            reply.Headers.RelatesTo = request.Headers.MessageId;
            return reply;
        }

        /// <summary>The stores of a group: rows of the central database's Clients table (only
        /// those connected now when asked so).</summary>
        DataTable Clients(string groupName, bool onlyConnected)
        {
            using (SqlCommand command = new SqlCommand("select ID, Name, NcpdpID, PharmacyName, GroupName from Clients where GroupName = @GroupName and Status = 1 order by PharmacyName"))
            {
                command.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar, 255) { Value = groupName });
                DataTable table = database.Fill(command);
                if (onlyConnected)
                {
                    lock (connected)
                    {
                        foreach (DataRow row in table.Select())
                        {
                            if (!connected.ContainsKey(row["ID"].ToString()))
                            {
                                row.Delete();
                            }
                        }
                    }
                    table.AcceptChanges();
                }
                return table;
            }
        }

        /// <summary>Runs the query on the database of the store with the NCPDP id.</summary>
        DataTable ClientData(string query, string ncpdp)
        {
            DataTable store;
            using (SqlCommand command = new SqlCommand("select DatabaseName from Clients where NcpdpID = @NcpdpID and Status = 1"))
            {
                command.Parameters.Add(new SqlParameter("@NcpdpID", SqlDbType.VarChar, 255) { Value = ncpdp });
                store = database.Fill(command);
            }
            if (store.Rows.Count == 0)
            {
                throw new InvalidOperationException("No store with NCPDP " + ncpdp + ".");
            }
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(centralConnectionString);
            builder.InitialCatalog = store.Rows[0]["DatabaseName"].ToString();
            using (SqlCommand command = new SqlCommand(query))
            {
                return new CentralDatabase(builder.ConnectionString).Fill(command);
            }
        }

        static void WriteClients(XmlWriter writer, DataTable clients)
        {
            foreach (DataRow row in clients.Rows)
            {
                writer.WriteStartElement("Client", ClientNs);
                writer.WriteElementString("GroupName", ClientNs, row["GroupName"].ToString());
                writer.WriteElementString("ID", ClientNs, row["ID"].ToString());
                writer.WriteElementString("IsJaltadexClient", ClientNs, "false");
                writer.WriteElementString("Name", ClientNs, row["Name"].ToString());
                writer.WriteElementString("NcpdpID", ClientNs, row["NcpdpID"].ToString());
                writer.WriteElementString("PharmacyName", ClientNs, row["PharmacyName"].ToString());
                writer.WriteElementString("SecurityCode", ClientNs, "");
                writer.WriteEndElement();
            }
        }

        static XElement Child(XElement parent, string name)
        {
            foreach (XElement child in parent.Elements())
            {
                if (child.Name.LocalName == name)
                {
                    return child;
                }
            }
            return new XElement(name);
        }

        static string Value(XElement parent, string name)
        {
            return Child(parent, name).Value;
        }

        /// <summary>The body of a reply: OperationResponse with OperationResult inside.</summary>
        sealed class ResultWriter : BodyWriter
        {
            readonly string operation;
            readonly Action<XmlWriter> result;

            public ResultWriter(string operation, Action<XmlWriter> result) : base(true)
            {
                this.operation = operation;
                this.result = result;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement(operation + "Response", ServiceNs);
                if (result != null)
                {
                    writer.WriteStartElement(operation + "Result", ServiceNs);
                    result(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
