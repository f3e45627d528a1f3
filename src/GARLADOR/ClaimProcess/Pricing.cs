/*
 * Holds the submitted amounts of a claim request as strings. FieldMap maps each one to its
 * two-character field ID under SegmentID 11 for the Segment base.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Pricing segment (AM11) of a request: the amounts the pharmacy bills.</summary>
    public class Pricing : Segment
    {
        #region Fields

        public string INGREDIENTCOSTSUBMITTED { get; set; } = "";
        public string DISPENSINGFEESUBMITTED { get; set; } = "";
        public string INCENTIVEAMOUNTSUBMITTED { get; set; } = "";
        /// <summary>
        /// The count comes before the qualifier and amount it belongs with, and each of the three
        /// is a single string here.
        /// </summary>
        public string OTHERAMOUNTCLAIMEDSUBMITTEDCOUNT { get; set; } = "";
        public string OTHERAMOUNTCLAIMEDSUBMITTEDQUALIFIER { get; set; } = "";
        public string OTHERAMOUNTCLAIMEDSUBMITTED { get; set; } = "";
        public string FLATSALESTAXAMOUNTSUBMITTED { get; set; } = "";
        public string PATIENTPAIDAMOUNTSUBMITTED { get; set; } = "";
        public string USUALANDCUSTOMARYCHARGE { get; set; } = "";
        public string GROSSAMOUNTDUE { get; set; } = "";
        public string BASISOFCOSTDETERMINATION { get; set; } = "";

        internal override string SegmentID { get { return "11"; } }

        internal override string[] FieldMap
        {
            get
            {
                // Every amount field carries a $ after its ID. The qualifier and amount that
                // follow the H7 count carry a *, and H9 carries both, so these markers are part of
                // each key as written.
                return new string[]
                {
                    "D9$:INGREDIENTCOSTSUBMITTED", "DC$:DISPENSINGFEESUBMITTED", "E3$:INCENTIVEAMOUNTSUBMITTED",
                    "H7:OTHERAMOUNTCLAIMEDSUBMITTEDCOUNT", "H8*:OTHERAMOUNTCLAIMEDSUBMITTEDQUALIFIER",
                    "H9$*:OTHERAMOUNTCLAIMEDSUBMITTED", "HA$:FLATSALESTAXAMOUNTSUBMITTED",
                    "DX$:PATIENTPAIDAMOUNTSUBMITTED", "DQ$:USUALANDCUSTOMARYCHARGE", "DU$:GROSSAMOUNTDUE",
                    "DN:BASISOFCOSTDETERMINATION"
                };
            }
        }

        #endregion
    }
}
