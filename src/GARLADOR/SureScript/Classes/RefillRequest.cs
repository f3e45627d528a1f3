namespace GARLADOR.SureScript.Classes
{
    /// <summary>Refill request of the pharmacy to the prescriber for an Rx: the Rx#, the prescriber's order number, pharmacy, prescriber, patient, the medication dispensed and the pharmacist's note.</summary>
    public class RefillRequest
    {
        public string RxReferenceNumber;
        public string PrescriberOrderNumber;
        public Pharmacy Pharmacy;
        public Prescriber Prescriber;
        public Patient Patient;
        public MedicationDispensed MedicationDispensed;
        public string Note;
    }
}
