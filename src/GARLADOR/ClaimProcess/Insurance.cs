/*
 * Holds the card fields sent with a request as strings that start empty, each paired in FieldMap
 * with its two-character NCPDP identifier. "04" is transmission-level, so a segment with that id
 * read before the first group goes into the transmission list. The eligibility request sends this
 * segment ahead of the patient segment.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Insurance segment (AM04) of a request: the patient's card with the plan.</summary>
    public class Insurance : Segment
    {
        #region Fields

        /// <summary>
        /// When the eligibility request builds this segment with an empty ID, it uses the patient's
        /// ID if the patient ID qualifier is "01". It takes both cardholder names from the patient
        /// when the first name is empty.
        /// </summary>
        public string CARDHOLDERID { get; set; } = "";
        public string CARDHOLDERFIRSTNAME { get; set; } = "";
        public string CARDHOLDERLASTNAME { get; set; } = "";
        public string HOMEPLAN { get; set; } = "";
        public string PLANID { get; set; } = "";
        public string ELIGIBILITYCLARIFICATIONCODE { get; set; } = "";
        public string GROUPID { get; set; } = "";
        public string PERSONCODE { get; set; } = "";
        public string PATIENTRELATIONSHIPCODE { get; set; } = "";
        public string MEDIGAPID { get; set; } = "";
        public string MEDICAIDINDICATOR { get; set; } = "";
        public string PROVIDERACCEPTASSIGNMENTINDICATOR { get; set; } = "";
        public string CMSPARTDDEFINEDQUALIFIEDFACILITY { get; set; } = "";
        public string MEDICAIDIDNUMBER { get; set; } = "";
        public string MEDICAIDAGENCYNUMBER { get; set; } = "";

        internal override string SegmentID { get { return "04"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "C2:CARDHOLDERID", "CC:CARDHOLDERFIRSTNAME", "CD:CARDHOLDERLASTNAME", "CE:HOMEPLAN", "FO:PLANID",
                    "C9:ELIGIBILITYCLARIFICATIONCODE", "C1:GROUPID", "C3:PERSONCODE", "C6:PATIENTRELATIONSHIPCODE",
                    "2A:MEDIGAPID", "2B:MEDICAIDINDICATOR", "2D:PROVIDERACCEPTASSIGNMENTINDICATOR",
                    "G2:CMSPARTDDEFINEDQUALIFIEDFACILITY", "N5:MEDICAIDIDNUMBER", "N6:MEDICAIDAGENCYNUMBER"
                };
            }
        }

        #endregion
    }
}
