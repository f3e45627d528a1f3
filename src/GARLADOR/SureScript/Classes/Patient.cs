namespace GARLADOR.SureScript.Classes
{
    /// <summary>The patient of the prescription.</summary>
    public class Patient
    {
        public Name Name;
        public string Gender;
        public DateValue DateOfBirth;
        public Address Address;
    }
}
