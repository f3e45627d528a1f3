/*
 * Holds the plan's group, plan, network reimbursement, payer and cardholder IDs from a response as
 * strings. They map to their field IDs under SegmentID 25 for the Segment base.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response insurance segment (AM25): the plan's view of the card.</summary>
    public class ResponseInsurance : Segment
    {
        #region Fields

        public string GROUPID { get; set; } = "";
        public string PLANID { get; set; } = "";
        public string NETWORKREIMBURSEMENTID { get; set; } = "";
        /// <summary>
        /// J7 comes directly before J8 in the map, so the qualifier sits next to the payer ID.
        /// </summary>
        public string PAYERIDQUALIFIER { get; set; } = "";
        public string PAYERID { get; set; } = "";
        public string CARDHOLDERID { get; set; } = "";

        internal override string SegmentID { get { return "25"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "C1:GROUPID", "FO:PLANID", "2F:NETWORKREIMBURSEMENTID", "J7:PAYERIDQUALIFIER", "J8:PAYERID",
                    "C2:CARDHOLDERID"
                };
            }
        }

        #endregion
    }
}
