/*
 * Holds the patient fields of a claim request as strings that default to empty, and describes them
 * to the Segment base through SegmentID and FieldMap. FieldMap pairs each two-character field ID
 * with the name of the property that carries its value, in the order listed. _DOB is a typed view
 * over DATEOFBIRTH, so the string stays the only stored value.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Patient segment (AM01) of a request: who the claim is for.</summary>
    public class Patient : Segment
    {
        #region Fields

        public string PATIENTIDQUALIFIER { get; set; } = "";
        public string PATIENTID { get; set; } = "";
        public string DATEOFBIRTH { get; set; } = "";
        public string PATIENTGENDERCODE { get; set; } = "";
        public string PATIENTFIRSTNAME { get; set; } = "";
        public string PATIENTLASTNAME { get; set; } = "";
        public string PATIENTSTREETADDRESS { get; set; } = "";
        public string PATIENTCITYADDRESS { get; set; } = "";
        public string PATIENTSTATEPROVINCEADDRESS { get; set; } = "";
        public string PATIENTZIPPOSTALZONE { get; set; } = "";
        public string PATIENTPHONENUMBER { get; set; } = "";
        public string PLACEOFSERVICE { get; set; } = "";
        public string EMPLOYERID { get; set; } = "";
        public string SMOKERNONSMOKERCODE { get; set; } = "";
        public string PREGNANCYINDICATOR { get; set; } = "";
        public string PATIENTEMAILADDRESS { get; set; } = "";
        public string PATIENTRESIDENCE { get; set; } = "";

        /// <summary>The date of birth as a date; it is sent as CCYYMMDD.</summary>
        public System.DateTime _DOB
        {
            get
            {
                // Empty text or any text not exactly in yyyyMMdd form, such as 1985-03-14, gives
                // DateTime.MinValue instead of throwing; 19850314 gives 14 March 1985.
                System.DateTime dob;
                return System.DateTime.TryParseExact(DATEOFBIRTH, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dob) ? dob : System.DateTime.MinValue;
            }
            // The setter drops the time part, so 14 March 1985 at 10:30 is stored as 19850314. The
            // invariant culture keeps Gregorian digits whatever the machine's culture is.
            set { DATEOFBIRTH = value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        internal override string SegmentID { get { return "01"; } }

        internal override string[] FieldMap
        {
            get
            {
                // A new array is built on every read, so a caller that changes the returned array
                // cannot alter the map.
                return new string[]
                {
                    "CX:PATIENTIDQUALIFIER", "CY:PATIENTID", "C4:DATEOFBIRTH", "C5:PATIENTGENDERCODE",
                    "CA:PATIENTFIRSTNAME", "CB:PATIENTLASTNAME", "CM:PATIENTSTREETADDRESS", "CN:PATIENTCITYADDRESS",
                    "CO:PATIENTSTATEPROVINCEADDRESS", "CP:PATIENTZIPPOSTALZONE", "CQ:PATIENTPHONENUMBER",
                    "C7:PLACEOFSERVICE", "CZ:EMPLOYERID", "1C:SMOKERNONSMOKERCODE", "2C:PREGNANCYINDICATOR",
                    "HN:PATIENTEMAILADDRESS", "4X:PATIENTRESIDENCE"
                };
            }
        }

        #endregion
    }
}
