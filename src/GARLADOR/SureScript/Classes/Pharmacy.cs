namespace GARLADOR.SureScript.Classes
{
    /// <summary>A pharmacy: its identifiers, store name and number, address, phones and (in directory messages) its directory entry.</summary>
    public class Pharmacy
    {
        public Identification Identification;
        public string StoreName;
        public string StoreNumber;
        public Address Address;
        public PhoneNumbers PhoneNumbers;
        public string Email;
        public DirectoryInformation DirectoryInformation;
    }
}
