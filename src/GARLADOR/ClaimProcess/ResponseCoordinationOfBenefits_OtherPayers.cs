/*
 * Holds the other payer fields of a response as strings and maps them to their field IDs under
 * SegmentID 28 for the Segment base. NT is the only entry without a *, and every field after it in
 * the map is marked.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response coordination of benefits/other payers segment (AM28): other plans the patient has, to bill next.</summary>
    public class ResponseCoordinationOfBenefits_OtherPayers : Segment
    {
        #region Fields

        /// <summary>
        /// This is the count that the starred fields below follow in the map.
        /// </summary>
        public string OTHERPAYERIDCOUNT { get; set; } = "";
        public string OTHERPAYERCOVERAGETYPE { get; set; } = "";
        public string OTHERPAYERIDQUALIFIER { get; set; } = "";
        public string OTHERPAYERID { get; set; } = "";
        public string OTHERPAYERPROCESSORCONTROLNUMBER { get; set; } = "";
        public string OTHERPAYERCARDHOLDERID { get; set; } = "";
        public string OTHERPAYERGROUPID { get; set; } = "";
        public string OTHERPAYERPERSONCODE { get; set; } = "";
        public string OTHERPAYERHELPDESKPHONENUMBER { get; set; } = "";
        public string OTHERPAYERPATIENTRELATIONSHIPCODE { get; set; } = "";
        /// <summary>
        /// The benefit effective and termination dates are kept as the raw text received and are
        /// not parsed.
        /// </summary>
        public string OTHERPAYERBENEFITEFFECTIVEDATE { get; set; } = "";
        public string OTHERPAYERBENEFITTERMINATIONDATE { get; set; } = "";

        internal override string SegmentID { get { return "28"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "NT:OTHERPAYERIDCOUNT", "5C*:OTHERPAYERCOVERAGETYPE", "6C*:OTHERPAYERIDQUALIFIER",
                    "7C*:OTHERPAYERID", "MH*:OTHERPAYERPROCESSORCONTROLNUMBER", "NU*:OTHERPAYERCARDHOLDERID",
                    "MJ*:OTHERPAYERGROUPID", "UV*:OTHERPAYERPERSONCODE", "UB*:OTHERPAYERHELPDESKPHONENUMBER",
                    "UW*:OTHERPAYERPATIENTRELATIONSHIPCODE", "UX*:OTHERPAYERBENEFITEFFECTIVEDATE",
                    "UY*:OTHERPAYERBENEFITTERMINATIONDATE"
                };
            }
        }

        #endregion
    }
}
