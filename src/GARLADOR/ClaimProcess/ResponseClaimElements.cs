namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// The result of one claim transaction in the terms the claim screens show: the response
    /// status letter (A accepted, B accepted with the price adjusted, C captured, R rejected, V
    /// reversal accepted), the reject codes run together two characters each, the authorization
    /// (reference) and transaction reference (trace) numbers and the amounts the plan allowed.
    /// It is read from the response's status, pricing and header segments; it is not a segment
    /// of the message itself.
    /// </summary>
    public class ResponseClaimElements
    {
        #region Fields

        public string TRANSACTIONCODE { get; set; } = "";
        public string RESPONSESTATUS { get; set; } = "";
        public string TRACENUMBER { get; set; } = "";
        public string REFERENCENUMBER { get; set; } = "";
        public string ADJUDICATIONDATE { get; set; } = "";
        public string RESPONSECODES { get; set; } = "";
        public string DRUGCOST { get; set; } = "";
        public string COSTUPCHARGE { get; set; } = "";
        public string PROFESSIONALFEE { get; set; } = "";
        public string COMPOUNDINGCHARGE { get; set; } = "";
        public string SPECIALSERVICEFEE { get; set; } = "";
        public string GENERICINCENTIVE { get; set; } = "";
        public string DEDUCTIBLETOCOLLECT { get; set; } = "";
        public string COINSURANCETOCOLLECT { get; set; } = "";
        public string COPAYTOCOLLECT { get; set; } = "";
        public string PLANPAYS { get; set; } = "";
        public string MESSAGEDATALINE1 { get; set; } = "";
        public string MESSAGEDATALINE2 { get; set; } = "";
        public string MESSAGEDATALINE3 { get; set; } = "";

        #endregion
    }
}
