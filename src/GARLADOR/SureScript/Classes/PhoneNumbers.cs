namespace GARLADOR.SureScript.Classes
{
    /// <summary>Phone numbers (TE phone, FX fax).</summary>
    public class PhoneNumbers
    {
        [System.Xml.Serialization.XmlElement("Phone")]
        public Phone[] Phone;
    }
}
