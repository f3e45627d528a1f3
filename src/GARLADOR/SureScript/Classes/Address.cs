/*
 * Carries the address fields of a pharmacy, prescriber or patient in SCRIPT messages.
 */
namespace GARLADOR.SureScript.Classes
{
    /// <summary>A postal address.</summary>
    public class Address
    {
        public string AddressLine1;
        public string City;
        public string State;
        public string ZipCode;
    }
}
