namespace GARLADOR.BLL
{
    /// <summary>A drug linked to another as its brand or generic (RX_GenDrugBrand), as the drug screen lists it.</summary>
    public class GenericDrug
    {
        public string GenericDrugID = "";
        public string GenericDrugName = "";
        public string GenericNdcNo = "";
    }
}
