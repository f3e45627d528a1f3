namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The answer to a request for a day's claim records (transaction codes 31 to 33): the
    /// response status and codes and how many records follow. The switch sends the records in its
    /// own segment (AM31): T5 the number of records, then each record's Rx number (D2) and amount
    /// paid (F9); Repeat holds them as the report reads them, a 9-digit Rx number and a 6-character
    /// plan-pays amount each. The status and codes come from the response's header and status
    /// segments.
    /// </summary>
    public class ResponseOfDetailedRecordRecords : Segment
    {
        #region Fields

        public string TransactionCode { get; set; } = "";
        public string ResponseStatus { get; set; } = "";
        public string ResponseCodes { get; set; } = "";
        public string TraceNumber { get; set; } = "";
        public string ReferenceNumber { get; set; } = "";
        public string AdjudicationDate { get; set; } = "";
        public string NumberOfDetailRecords { get; set; } = "";
        public string Repeat { get; set; } = "";
        public string RxNumbers { get; set; } = "";
        public string AmountsPaid { get; set; } = "";

        internal override string SegmentID { get { return "31"; } }

        internal override string[] FieldMap
        {
            get { return new string[] { "T5:NumberOfDetailRecords", "D2*:RxNumbers", "F9$*:AmountsPaid" }; }
        }

        #endregion
    }
}
