namespace GARLADOR.SureScript.Classes
{
    /// <summary>The prescriber asked: identifiers, name, address and phones.</summary>
    public class Prescriber
    {
        public Identification Identification;
        public Name Name;
        public Address Address;
        public PhoneNumbers PhoneNumbers;
    }
}
