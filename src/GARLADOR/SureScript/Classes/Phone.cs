namespace GARLADOR.SureScript.Classes
{
    /// <summary>A phone number with its qualifier (TE phone, FX fax).</summary>
    public class Phone
    {
        public string Number;
        public string Qualifier;
    }
}
