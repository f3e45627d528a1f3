using System.Xml.Serialization;

namespace GARLADOR.SureScript.Classes
{
    /// <summary>The body of a message: the one message it holds (the others stay null).</summary>
    public class Body
    {
        /// <summary>Name of the message the body holds ("AddPharmacy", "RefillRequest", ...).</summary>
        [XmlIgnore]
        public string MessageType = "";

        public RefillRequest RefillRequest;
        public AddPharmacy AddPharmacy;
        public UpdatePharmacy UpdatePharmacy;
        public Status Status;
        public Error Error;
        public Verify Verify;

        public Body()
        {
        }

        public Body(string messageType)
        {
            MessageType = messageType;
        }
    }
}
