/*
 * Holds the prescriber fields of a claim request as strings that default to empty, along with the
 * primary care provider's ID and last name. SegmentID gives 03, and FieldMap pairs each
 * two-character field ID with its property for the Segment base.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Prescriber segment (AM03) of a request.</summary>
    public class Prescriber : Segment
    {
        #region Fields

        public string PRESCRIBERIDQUALIFIER { get; set; } = "";
        public string PRESCRIBERID { get; set; } = "";
        public string PRESCRIBERLASTNAME { get; set; } = "";
        public string PRESCRIBERFIRSTNAME { get; set; } = "";
        public string PRESCRIBERPHONENUMBER { get; set; } = "";
        public string PRESCRIBERSTREETADDRESS { get; set; } = "";
        public string PRESCRIBERCITYADDRESS { get; set; } = "";
        public string PRESCRIBERSTATEPROVINCEADDRESS { get; set; } = "";
        public string PRESCRIBERZIPPOSTALZONE { get; set; } = "";
        /// <summary>
        /// The primary care provider fields travel in this same segment, after the prescriber's
        /// address fields.
        /// </summary>
        public string PRIMARYCAREPROVIDERIDQUALIFIER { get; set; } = "";
        public string PRIMARYCAREPROVIDERID { get; set; } = "";
        public string PRIMARYCAREPROVIDERLASTNAME { get; set; } = "";

        internal override string SegmentID { get { return "03"; } }

        internal override string[] FieldMap
        {
            get
            {
                // Field IDs mix letters and digits, such as 2J and DB, and the map keeps them
                // exactly as written and in this order.
                return new string[]
                {
                    "EZ:PRESCRIBERIDQUALIFIER", "DB:PRESCRIBERID", "DR:PRESCRIBERLASTNAME", "2J:PRESCRIBERFIRSTNAME",
                    "PM:PRESCRIBERPHONENUMBER", "2K:PRESCRIBERSTREETADDRESS", "2M:PRESCRIBERCITYADDRESS",
                    "2N:PRESCRIBERSTATEPROVINCEADDRESS", "2P:PRESCRIBERZIPPOSTALZONE",
                    "2E:PRIMARYCAREPROVIDERIDQUALIFIER", "DL:PRIMARYCAREPROVIDERID", "4E:PRIMARYCAREPROVIDERLASTNAME"
                };
            }
        }

        #endregion
    }
}
