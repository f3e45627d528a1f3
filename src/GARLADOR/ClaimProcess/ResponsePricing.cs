/*
 * Holds the amounts of a response pricing segment as strings, mapped under SegmentID 23 through
 * FieldMap for the Segment base. Most entries are money amounts, and their IDs carry a $. The
 * qualifier and amount after each count carry a *. Nothing here adds, checks or converts the
 * amounts, so they stay as the text the response gives.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response pricing segment (AM23): what the plan pays and what the patient pays.</summary>
    public class ResponsePricing : Segment
    {
        #region Fields

        /// <summary>
        /// F5 comes first in the map, ahead of the ingredient cost and dispensing fee paid.
        /// </summary>
        public string PATIENTPAYAMOUNT { get; set; } = "";
        public string INGREDIENTCOSTPAID { get; set; } = "";
        public string DISPENSINGFEEPAID { get; set; } = "";
        public string TAXEXEMPTINDICATOR { get; set; } = "";
        public string FLATSALESTAXAMOUNTPAID { get; set; } = "";
        public string INCENTIVEAMOUNTPAID { get; set; } = "";
        /// <summary>
        /// This is the count that the starred J3 qualifier and J4 amount follow in the map.
        /// </summary>
        public string OTHERAMOUNTPAIDCOUNT { get; set; } = "";
        public string OTHERAMOUNTPAIDQUALIFIER { get; set; } = "";
        public string OTHERAMOUNTPAID { get; set; } = "";
        /// <summary>
        /// J5 has a $ but no *, so it is not among the fields after the J2 count.
        /// </summary>
        public string OTHERPAYERAMOUNTRECOGNIZED { get; set; } = "";
        public string TOTALAMOUNTPAID { get; set; } = "";
        /// <summary>
        /// This is a code, so FM carries no $.
        /// </summary>
        public string BASISOFREIMBURSEMENTDETERMINATION { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOSALESTAX { get; set; } = "";
        public string ACCUMULATEDDEDUCTIBLEAMOUNT { get; set; } = "";
        public string REMAININGDEDUCTIBLEAMOUNT { get; set; } = "";
        public string REMAININGBENEFITAMOUNT { get; set; } = "";
        public string AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE { get; set; } = "";
        public string AMOUNTOFCOPAY { get; set; } = "";
        public string AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOPROCESSORFEE { get; set; } = "";
        public string AMOUNTOFCOINSURANCE { get; set; } = "";
        /// <summary>
        /// This count pairs in the same way with the starred MV qualifier and MW amount.
        /// </summary>
        public string BENEFITSTAGECOUNT { get; set; } = "";
        public string BENEFITSTAGEQUALIFIER { get; set; } = "";
        public string BENEFITSTAGEAMOUNT { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION { get; set; } = "";
        public string AMOUNTATTRIBUTEDTOCOVERAGEGAP { get; set; } = "";
        public string HEALTHPLANFUNDEDASSISTANCEAMOUNT { get; set; } = "";
        /// <summary>
        /// Uses the same DQ field ID as USUALANDCUSTOMARYCHARGE in the request Pricing segment.
        /// </summary>
        public string USUALANDCUSTOMARYCHARGE { get; set; } = "";

        internal override string SegmentID { get { return "23"; } }

        internal override string[] FieldMap
        {
            get
            {
                // AV, FM, J2, MU and the two starred qualifiers are the only entries without a $.
                return new string[]
                {
                    "F5$:PATIENTPAYAMOUNT", "F6$:INGREDIENTCOSTPAID", "F7$:DISPENSINGFEEPAID",
                    "AV:TAXEXEMPTINDICATOR", "AW$:FLATSALESTAXAMOUNTPAID", "FL$:INCENTIVEAMOUNTPAID",
                    "J2:OTHERAMOUNTPAIDCOUNT", "J3*:OTHERAMOUNTPAIDQUALIFIER", "J4$*:OTHERAMOUNTPAID",
                    "J5$:OTHERPAYERAMOUNTRECOGNIZED", "F9$:TOTALAMOUNTPAID", "FM:BASISOFREIMBURSEMENTDETERMINATION",
                    "FN$:AMOUNTATTRIBUTEDTOSALESTAX", "FC$:ACCUMULATEDDEDUCTIBLEAMOUNT",
                    "FD$:REMAININGDEDUCTIBLEAMOUNT", "FE$:REMAININGBENEFITAMOUNT",
                    "FH$:AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE", "FI$:AMOUNTOFCOPAY",
                    "FK$:AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM", "NZ$:AMOUNTATTRIBUTEDTOPROCESSORFEE",
                    "4U$:AMOUNTOFCOINSURANCE", "MU:BENEFITSTAGECOUNT", "MV*:BENEFITSTAGEQUALIFIER",
                    "MW$*:BENEFITSTAGEAMOUNT", "UK$:AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG",
                    "UJ$:AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION",
                    "UM$:AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION",
                    "UN$:AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION",
                    "UP$:AMOUNTATTRIBUTEDTOCOVERAGEGAP", "UD$:HEALTHPLANFUNDEDASSISTANCEAMOUNT",
                    "DQ$:USUALANDCUSTOMARYCHARGE"
                };
            }
        }

        #endregion
    }
}
