using System.Xml.Serialization;

namespace GARLADOR.InterStore.Classes
{
    /// <summary>An inter-store message as the stores exchange it through the central management
    /// service: a header and the EDIFACT text of the transfer (Base64) in the body.</summary>
    [XmlRoot("Message")]
    public class Message
    {
        public MessageHeader Header;
        public MessageBody Body;
    }
}
