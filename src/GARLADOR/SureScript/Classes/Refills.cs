namespace GARLADOR.SureScript.Classes
{
    /// <summary>Refills (R: refills authorised, the number left).</summary>
    public class Refills
    {
        public string Qualifier;
        public string Value;
    }
}
