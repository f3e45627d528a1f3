namespace GARLADOR.SureScript.Classes
{
    /// <summary>Identifiers of a pharmacy or prescriber (those not set are left out).</summary>
    public class Identification
    {
        public string NCPDPID;
        public string SPI;
        public string NPI;
        public string DEANumber;
        public string StateLicenseNumber;
    }
}
