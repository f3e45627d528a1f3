/*
 * Holds the long term care facility's identifier, name and address as strings that start empty,
 * each paired in FieldMap with its two-character NCPDP identifier. NcpdpMessage creates it for an
 * "AM15" segment. Because "15" is not transmission-level, it is put in the current transaction
 * group.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Facility segment (AM15) of a request: the long term care facility the patient lives in.</summary>
    public class Facility : Segment
    {
        #region Fields

        public string FACILITYID { get; set; } = "";
        public string FACILITYNAME { get; set; } = "";
        public string FACILITYSTREETADDRESS { get; set; } = "";
        public string FACILITYCITYADDRESS { get; set; } = "";
        public string FACILITYSTATEPROVINCEADDRESS { get; set; } = "";
        public string FACILITYZIPPOSTALZONE { get; set; } = "";

        internal override string SegmentID { get { return "15"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "8C:FACILITYID", "3Q:FACILITYNAME", "3U:FACILITYSTREETADDRESS", "5J:FACILITYCITYADDRESS",
                    "3V:FACILITYSTATEPROVINCEADDRESS", "6D:FACILITYZIPPOSTALZONE"
                };
            }
        }

        #endregion
    }
}
