/*
 * Holds, as strings that start empty, what other payers did with the claim: who they are, dates,
 * amounts paid, reject codes, patient responsibility and benefit stage amounts. FieldMap ties each
 * property to its two-character NCPDP identifier in the same order as the properties. NcpdpMessage
 * builds this class from an "AM05" segment. Because "05" is not transmission-level, a segment read
 * this way always lands in a transaction group.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Coordination of benefits/other payments segment (AM05) of a request: what the plans billed before this one paid or rejected, sent on a secondary claim.</summary>
    public class Coordination_Of_Benefits_Other_Payments : Segment
    {
        #region Fields

        /// <summary>
        /// Each COUNT field comes just before the fields it counts, both here and in FieldMap.
        /// </summary>
        public string COBOTHERPAYMENTSCOUNT { get; set; } = "";
        public string OTHERPAYERCOVERAGETYPE { get; set; } = "";
        public string OTHERPAYERIDQUALIFIER { get; set; } = "";
        public string OTHERPAYERID { get; set; } = "";
        public string OTHERPAYERDATE { get; set; } = "";
        public string INTERNALCONTROLNUMBER { get; set; } = "";
        public string OTHERPAYERAMOUNTPAIDCOUNT { get; set; } = "";
        public string OTHERPAYERAMOUNTPAIDQUALIFIER { get; set; } = "";
        public string OTHERPAYERAMOUNTPAID { get; set; } = "";
        public string OTHERPAYERREJECTCOUNT { get; set; } = "";
        public string OTHERPAYERREJECTCODE { get; set; } = "";
        public string OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT { get; set; } = "";
        public string OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER { get; set; } = "";
        public string OTHERPAYERPATIENTRESPONSIBILITYAMOUNT { get; set; } = "";
        public string BENEFITSTAGECOUNT { get; set; } = "";
        public string BENEFITSTAGEQUALIFIER { get; set; } = "";
        public string BENEFITSTAGEAMOUNT { get; set; } = "";

        internal override string SegmentID { get { return "05"; } }

        internal override string[] FieldMap
        {
            get
            {
                // Only the money amounts (DV, NQ, MW) carry "$" in their keys, and 4C is the only
                // key without "*".
                return new string[]
                {
                    "4C:COBOTHERPAYMENTSCOUNT", "5C*:OTHERPAYERCOVERAGETYPE", "6C*:OTHERPAYERIDQUALIFIER",
                    "7C*:OTHERPAYERID", "E8*:OTHERPAYERDATE", "A7*:INTERNALCONTROLNUMBER",
                    "HB*:OTHERPAYERAMOUNTPAIDCOUNT", "HC*:OTHERPAYERAMOUNTPAIDQUALIFIER",
                    "DV$*:OTHERPAYERAMOUNTPAID", "5E*:OTHERPAYERREJECTCOUNT", "6E*:OTHERPAYERREJECTCODE",
                    "NR*:OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT",
                    "NP*:OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER",
                    "NQ$*:OTHERPAYERPATIENTRESPONSIBILITYAMOUNT", "MU*:BENEFITSTAGECOUNT",
                    "MV*:BENEFITSTAGEQUALIFIER", "MW$*:BENEFITSTAGEAMOUNT"
                };
            }
        }

        #endregion
    }
}
