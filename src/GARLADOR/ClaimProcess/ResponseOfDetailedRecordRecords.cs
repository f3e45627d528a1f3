namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The answer to a request for a day's claim records (transaction codes 31 to 33): the
    /// response status and codes and how many records follow. Read from the response's header
    /// and status segments.
    /// </summary>
    public class ResponseOfDetailedRecordRecords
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

        #endregion
    }
}
