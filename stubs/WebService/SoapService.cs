// Stand-in for the maker's central web services GARLADORWebService.asmx and
// SelnoRaWebService.asmx: answers their SOAP 1.1 calls over HTTP on a loopback port. Each call
// brings a query (Base64 of its UTF-8 text, as the program's ClsGeneral.EncodePassword writes
// it) or a command as SerializeIT writes it, with the service user and password; the query runs
// on the central database (the retail drug catalogue database for SelnoRaWebService) and its
// first result set goes back as a DataTable.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace CentralServicesStandIn
{
    public sealed class SoapService
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNs = "http://tempuri.org/";

        readonly CentralDatabase database;
        readonly CentralDatabase retailDatabase;
        readonly HttpListener listener = new HttpListener();

        public SoapService(CentralDatabase database, CentralDatabase retailDatabase, int port)
        {
            this.database = database;
            this.retailDatabase = retailDatabase;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            string method = "";
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = FirstElement(request.DocumentElement.GetElementsByTagName("Body", SoapNs)[0]);
                method = call.LocalName;
                Dictionary<string, string> arguments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (XmlNode node in call.ChildNodes)
                {
                    if (node is XmlElement)
                    {
                        arguments[node.LocalName] = node.InnerText;
                    }
                }
                string path = context.Request.Url.AbsolutePath;
                DataTable result = Call(path, method, arguments);
                Reply(context, 200, Envelope(writer =>
                {
                    writer.WriteStartElement(method + "Response", ServiceNs);
                    writer.WriteStartElement(method + "Result", ServiceNs);
                    ((IXmlSerializable)result).WriteXml(writer);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(method + ": " + ex.Message);
                Reply(context, 500, Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", ex.Message);
                    writer.WriteEndElement();
                }));
            }
        }

        DataTable Call(string path, string method, Dictionary<string, string> arguments)
        {
            bool retail = path.EndsWith("/SelnoRaWebService.asmx", StringComparison.OrdinalIgnoreCase);
            bool central = path.EndsWith("/GARLADORWebService.asmx", StringComparison.OrdinalIgnoreCase);
            if (!retail && !central)
            {
                throw new InvalidOperationException("No service at " + path);
            }
            if (retail && retailDatabase == null)
            {
                throw new InvalidOperationException("The online retail drug catalogue is not served here (no --retail database).");
            }
            if (!(retail ? retailDatabase : database).IsServiceUser(Argument(arguments, "UserName"), Argument(arguments, "Password")))
            {
                throw new UnauthorizedAccessException("Invalid web service user name or password.");
            }
            switch (retail ? "Retail." + method : method)
            {
                case "GetDrugData":
                case "GetDataEzMar":
                    return database.Run(Decode(Argument(arguments, "Query")));
                case "Retail.GetRetailData":
                    return retailDatabase.Run(Decode(Argument(arguments, "Query")));
                case "GetMyCommand":
                    return database.Run(Argument(arguments, "Command"));
                case "GetNPIData":
                    return database.RunProcedure(Decode(Argument(arguments, "ProcedureName")), Decode(Argument(arguments, "ParameterName")), Decode(Argument(arguments, "ParameterValue")));
                default:
                    throw new InvalidOperationException("Unknown method " + method + " at " + path);
            }
        }

        static string Argument(Dictionary<string, string> arguments, string name)
        {
            string value;
            return arguments.TryGetValue(name, out value) ? value : "";
        }

        /// <summary>The query as the program encodes it: Base64 of its UTF-8 text.</summary>
        static string Decode(string encoded)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(encoded.Trim()));
        }

        static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node is XmlElement)
                {
                    return (XmlElement)node;
                }
            }
            throw new InvalidDataException("Empty SOAP body.");
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", SoapNs);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            return stream.ToArray();
        }

        static void Reply(HttpListenerContext context, int status, byte[] body)
        {
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("reply: " + ex.Message);
            }
        }
    }
}
