/*
 * Holds the drug utilization review conflicts of a response as strings, mapped under SegmentID 24
 * for the Segment base. J6 is the counter and the only unstarred entry, and every other field
 * carries a * in the map.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response DUR/PPS segment (AM24): drug utilization review conflicts the plan found.</summary>
    public class Response_DUR_PPS : Segment
    {
        #region Fields

        public string DURPPSRESPONSECODECOUNTER { get; set; } = "";
        public string REASONFORSERVICECODE { get; set; } = "";
        public string CLINICALSIGNIFICANCECODE { get; set; } = "";
        public string OTHERPHARMACYINDICATOR { get; set; } = "";
        /// <summary>
        /// The previous fill date and quantity stay as the text received and are not turned into a
        /// date or a number.
        /// </summary>
        public string PREVIOUSDATEOFFILL { get; set; } = "";
        public string QUANTITYOFPREVIOUSFILL { get; set; } = "";
        public string DATABASEINDICATOR { get; set; } = "";
        public string OTHERPRESCRIBERINDICATOR { get; set; } = "";
        public string DURFREETEXTMESSAGE { get; set; } = "";

        internal override string SegmentID { get { return "24"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "J6:DURPPSRESPONSECODECOUNTER", "E4*:REASONFORSERVICECODE", "FS*:CLINICALSIGNIFICANCECODE",
                    "FT*:OTHERPHARMACYINDICATOR", "FU*:PREVIOUSDATEOFFILL", "FV*:QUANTITYOFPREVIOUSFILL",
                    "FW*:DATABASEINDICATOR", "FX*:OTHERPRESCRIBERINDICATOR", "FY*:DURFREETEXTMESSAGE"
                };
            }
        }

        #endregion
    }
}
