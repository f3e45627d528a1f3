namespace GARLADOR.SureScript.Classes
{
    /// <summary>Refill request of the pharmacy to the prescriber for an Rx: the Rx#, the prescriber's order number, pharmacy, prescriber, patient and the medication dispensed.</summary>
    public class RefillRequest
    {
        public string RxReferenceNumber;
        public string PrescriberOrderNumber;
        public Pharmacy Pharmacy;
        public Prescriber Prescriber;
        public Patient Patient;
        public MedicationDispensed MedicationDispensed;
    }
}
