namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The answer to a request for a day's claim totals (transaction code 30): the counts and
    /// amounts of the claims and reversals a plan adjudicated for the pharmacy that day, with the
    /// response status and codes. The switch sends the totals in its own segment (AM30): T1 the
    /// claims paid that day, T2 what was paid on them, T3 how many of them were reversed, T4 what
    /// those had paid; the status and codes come from the response's header and status segments.
    /// Totals the switch does not report stay empty.
    /// </summary>
    public class ResponseOfDetailRecords : Segment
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

        internal override string SegmentID { get { return "30"; } }

        internal override string[] FieldMap
        {
            get { return new string[] { "T1:TotalClaimsApproved", "T2$:TotalPayablebyCarrier", "T3:TotalReversals", "T4$:TotalValueofReversals" }; }
        }

        #endregion
    }
}
