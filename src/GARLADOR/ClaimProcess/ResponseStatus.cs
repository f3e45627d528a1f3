/*
 * Holds one transaction's status from a response as strings: the status code, authorization
 * number, reject codes, message lines, help desk number and reference numbers. FieldMap maps them
 * under SegmentID 21 for the Segment base. FA is followed by the starred reject code and
 * occurrence indicator. UF is followed by the starred message qualifier, text and continuity.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response status segment (AM21): whether one transaction was paid (P), approved (A), captured (C), a duplicate (D, S, Q) or rejected (R), with the authorization number and the reject codes.</summary>
    public class ResponseStatus : Segment
    {
        #region Fields

        /// <summary>
        /// AN is the same field ID as HEADERRESPONSESTATUS in ResponseHeader, but here it holds the
        /// status of this single transaction.
        /// </summary>
        public string TRANSACTIONRESPONSESTATUS { get; set; } = "";
        public string AUTHORIZATIONNUMBER { get; set; } = "";
        public string REJECTCOUNT { get; set; } = "";
        public string REJECTCODE { get; set; } = "";
        public string REJECTFIELDOCCURRENCEINDICATOR { get; set; } = "";
        public string ADDITIONALMESSAGEINFORMATIONCOUNT { get; set; } = "";
        public string ADDITIONALMESSAGEINFORMATIONQUALIFIER { get; set; } = "";
        public string ADDITIONALMESSAGEINFORMATION { get; set; } = "";
        public string ADDITIONALMESSAGEINFORMATIONCONTINUITY { get; set; } = "";
        /// <summary>
        /// The help desk qualifier and number carry no *, so they are not among the fields after
        /// the UF count.
        /// </summary>
        public string HELPDESKPHONENUMBERQUALIFIER { get; set; } = "";
        public string HELPDESKPHONENUMBER { get; set; } = "";
        public string TRANSACTIONREFERENCENUMBER { get; set; } = "";
        public string INTERNALCONTROLNUMBER { get; set; } = "";
        public string URL { get; set; } = "";

        internal override string SegmentID { get { return "21"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "AN:TRANSACTIONRESPONSESTATUS", "F3:AUTHORIZATIONNUMBER", "FA:REJECTCOUNT", "FB*:REJECTCODE",
                    "4F*:REJECTFIELDOCCURRENCEINDICATOR", "UF:ADDITIONALMESSAGEINFORMATIONCOUNT",
                    "UH*:ADDITIONALMESSAGEINFORMATIONQUALIFIER", "FQ*:ADDITIONALMESSAGEINFORMATION",
                    "UG*:ADDITIONALMESSAGEINFORMATIONCONTINUITY", "7F:HELPDESKPHONENUMBERQUALIFIER",
                    "8F:HELPDESKPHONENUMBER", "K5:TRANSACTIONREFERENCENUMBER", "A7:INTERNALCONTROLNUMBER", "MA:URL"
                };
            }
        }

        #endregion
    }
}
