namespace GARLADOR.SureScript.Classes
{
    /// <summary>A quantity with its code list qualifier (38: original quantity).</summary>
    public class Quantity
    {
        public string Value;
        public string CodeListQualifier;
    }
}
