namespace GARLADOR.BLL
{
    /// <summary>
    /// One line of what another payer did with a claim (Rx_CobDetail): amount paid and its
    /// qualifier, the patient's responsibility and its qualifier, the benefit stage and the
    /// reject code. Qualifiers are rx_master record ids.
    /// </summary>
    public class RxCobDetail
    {
        #region Fields set by the forms

        public string RxID = "";
        public string AmtPaidQualifier = "";
        public string OPAmountPaid = "";
        public string OPResponsibilityAmtQuali = "";
        public string OPResponsibilityAmt = "";
        public string BenifitStageQualifier = "";
        public string BenifitStageAmt = "";
        public string OPRejectCode = "";
        public string Status = "";

        #endregion
    }
}
