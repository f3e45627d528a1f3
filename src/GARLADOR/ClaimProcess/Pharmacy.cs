/*
 * Describes the pharmacy segment as two string properties plus an ID and a field map that pairs
 * each two-character field ID with the property holding its value.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Pharmacy provider segment (AM02) of a request: the dispensing pharmacist or pharmacy.</summary>
    public class Pharmacy : Segment
    {
        #region Fields

        public string PROVIDERIDQUALIFIER { get; set; } = "";
        public string PROVIDERID { get; set; } = "";

        internal override string SegmentID { get { return "02"; } }

        internal override string[] FieldMap
        {
            get
            {
                // Each entry is the field ID, a colon, then the property name as it stands; a new
                // array is returned on every read.
                return new string[]
                {
                    "EY:PROVIDERIDQUALIFIER", "E9:PROVIDERID"
                };
            }
        }

        #endregion
    }
}
