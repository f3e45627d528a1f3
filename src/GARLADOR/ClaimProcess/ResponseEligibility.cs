namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The answer to an eligibility check in the terms the eligibility screen shows: transaction
    /// code, response status (A covered, R not covered), reject codes run together two characters
    /// each, authorization (reference) and transaction reference (trace) numbers and the date. It
    /// is read from the response's header and status segments; it is not a segment of the message.
    /// </summary>
    public class ResponseEligibility
    {
        #region Fields

        public string TransactionCode { get; set; } = "";
        public string ResponseStatus { get; set; } = "";
        public string TraceNumber { get; set; } = "";
        public string ReferenceNumber { get; set; } = "";
        public string AdjudicationDate { get; set; } = "";
        public string ResponseCodes { get; set; } = "";

        #endregion
    }
}
