// Stand-in for the SureScripts e-prescribing network: the answer to one SCRIPT message.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace SureScriptsStandIn
{
    public static class Network
    {
        private const string Ns = "http://www.surescripts.com/messaging";

        /// <summary>Fields each kind of message must hold (paths below its element).</summary>
        private static readonly Dictionary<string, string[]> Required = new Dictionary<string, string[]>
        {
            { "RefillRequest", new[] { "Pharmacy/Identification/NCPDPID", "Prescriber/Identification/SPI", "Patient/Name/LastName", "MedicationDispensed/DrugDescription" } },
            { "AddPharmacy", new[] { "Pharmacy/Identification/NCPDPID", "Pharmacy/StoreName", "Pharmacy/Address/ZipCode", "Pharmacy/DirectoryInformation/ServiceLevel" } },
            { "UpdatePharmacy", new[] { "Pharmacy/Identification/NCPDPID", "Pharmacy/DirectoryInformation/ServiceLevel" } },
        };

        /// <summary>The Status or Error message that answers the message text.</summary>
        public static string Answer(string text)
        {
            XmlDocument doc = new XmlDocument();
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", Ns);
            string to = "", from = "", id = "";
            List<string> missing = new List<string>();
            try
            {
                doc.LoadXml(text);
                to = Value(doc, ns, "/s:Message/s:Header/s:To");
                from = Value(doc, ns, "/s:Message/s:Header/s:From");
                id = Value(doc, ns, "/s:Message/s:Header/s:MessageID");
                if (to == "") missing.Add("Header/To");
                if (from == "") missing.Add("Header/From");
                if (id == "") missing.Add("Header/MessageID");
                XmlElement body = doc.SelectSingleNode("/s:Message/s:Body", ns) as XmlElement;
                XmlElement message = body == null ? null : body.FirstChild as XmlElement;
                if (message == null)
                {
                    missing.Add("Body");
                }
                else if (!Required.ContainsKey(message.LocalName))
                {
                    missing.Add("a message this network takes (not " + message.LocalName + ")");
                }
                else
                {
                    foreach (string path in Required[message.LocalName])
                    {
                        if (Value(message, ns, "s:" + path.Replace("/", "/s:")) == "")
                        {
                            missing.Add(message.LocalName + "/" + path);
                        }
                    }
                }
            }
            catch (XmlException ex)
            {
                missing.Add("well-formed XML (" + ex.Message + ")");
            }
            string reply = missing.Count == 0
                ? "<Status><Code>010</Code><Description>Delivered to " + Escape(to) + "</Description></Status>"
                : "<Error><Code>900</Code><DescriptionCode>1000</DescriptionCode><Description>Rejected, missing: " + Escape(string.Join(", ", missing)) + "</Description></Error>";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Message xmlns=\"" + Ns + "\" version=\"010\" release=\"006\"><Header>"
                + "<To>" + Escape(from) + "</To><From>" + Escape(to == "" ? "SureScripts" : to) + "</From><MessageID>" + Guid.NewGuid().ToString("N") + "</MessageID>"
                + "<RelatesToMessageID>" + Escape(id) + "</RelatesToMessageID><SentTime>" + DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.f'Z'", CultureInfo.InvariantCulture) + "</SentTime>"
                + "</Header><Body>" + reply + "</Body></Message>";
        }

        private static string Value(XmlNode node, XmlNamespaceManager ns, string path)
        {
            XmlNode found = node.SelectSingleNode(path, ns);
            return found == null ? "" : found.InnerText.Trim();
        }

        private static string Escape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }
    }
}
