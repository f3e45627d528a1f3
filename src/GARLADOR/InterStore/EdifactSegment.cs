namespace GARLADOR.InterStore
{
    /// <summary>One segment of an inter-store EDIFACT interchange, with the fields the program
    /// reads from it (empty where the segment has none).</summary>
    public class EdifactSegment
    {
        public string _SegmentCode { get; set; }
        public string MessageReferenceNumber { get; set; }
        public string PartyName { get; set; }
        public string FirstName { get; set; }
        public string PatientType { get; set; }
        public string ProviderCoded { get; set; }
        public string PharmacyStoreName { get; set; }
        public string ItemDescription { get; set; }
        public string DrugItemDescription { get; set; }
        public string DrugLongNameItemDescription { get; set; }
        public string StrengthItemDescription { get; set; }
    }
}
