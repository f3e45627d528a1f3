using System.Xml.Serialization;

namespace GARLADOR.SureScript.Classes
{
    /// <summary>
    /// A SCRIPT message (XML, namespace http://www.surescripts.com/messaging): a header and a body
    /// that holds one message (refill request, directory message, status, error, verify).
    /// </summary>
    [XmlRoot("Message", Namespace = Message.Namespace)]
    public class Message
    {
        public const string Namespace = "http://www.surescripts.com/messaging";

        [XmlAttribute("version")]
        public string Version = "010";
        [XmlAttribute("release")]
        public string Release = "006";
        public Header Header;
        public Body Body;
    }
}
