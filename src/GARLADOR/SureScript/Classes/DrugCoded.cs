namespace GARLADOR.SureScript.Classes
{
    /// <summary>The dispensed product's code (ND: NDC).</summary>
    public class DrugCoded
    {
        public string ProductCode;
        public string ProductCodeQualifier;
    }
}
