namespace GARLADOR.SureScript.Classes
{
    /// <summary>Directory message that adds the pharmacy to the prescriber directory.</summary>
    public class AddPharmacy
    {
        public Pharmacy Pharmacy;
    }
}
