namespace GARLADOR.SureScript.Classes
{
    /// <summary>Directory message that changes the pharmacy's directory entry.</summary>
    public class UpdatePharmacy
    {
        public Pharmacy Pharmacy;
    }
}
