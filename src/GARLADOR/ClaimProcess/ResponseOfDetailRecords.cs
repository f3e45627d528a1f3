namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The answer to a request for a day's claim totals (transaction code 30): the counts and
    /// amounts of the claims and reversals a plan adjudicated for the pharmacy that day, with the
    /// response status and codes. Read from the response's header and status segments; totals
    /// the switch does not report stay empty.
    /// </summary>
    public class ResponseOfDetailRecords
    {
        #region Fields

        public string TransactionCode { get; set; } = "";
        public string ResponseStatus { get; set; } = "";
        public string ResponseCodes { get; set; } = "";
        public string TraceNumber { get; set; } = "";
        public string ReferenceNumber { get; set; } = "";
        public string AdjudicationDate { get; set; } = "";
        public string CurrentRxNumber { get; set; } = "";
        public string NumberofDetailRecords { get; set; } = "";
        public string TotalClaimsApproved { get; set; } = "";
        public string TotalPayablebyCarrier { get; set; } = "";
        public string TotalReversals { get; set; } = "";
        public string TotalValueofReversals { get; set; } = "";
        public string TotalPriorReversals { get; set; } = "";
        public string TotalValueofPriorReversals { get; set; } = "";
        public string AmountPayableReversed { get; set; } = "";
        public string TotalClaimsCapturedforBatchProcessing { get; set; } = "";
        public string TotalReversalsCapturedforBatchProcessing { get; set; } = "";
        public string TotalClaimsCapturedForReimbursementToCardholder { get; set; } = "";
        public string DateofDeposit { get; set; } = "";
        public string AmountofDeposit { get; set; } = "";
        public string TransactionFees { get; set; } = "";
        public string GSTChargedforTransactionFees { get; set; } = "";

        #endregion
    }
}
