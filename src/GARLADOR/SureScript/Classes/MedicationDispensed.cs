namespace GARLADOR.SureScript.Classes
{
    /// <summary>The medication as last dispensed: drug, quantity, days supply, directions, refills, dates.</summary>
    public class MedicationDispensed
    {
        public string DrugDescription;
        public DrugCoded DrugCoded;
        public Quantity Quantity;
        public string DaysSupply;
        public string Directions;
        public Refills Refills;
        public DateValue WrittenDate;
        public DateValue LastFillDate;
    }
}
