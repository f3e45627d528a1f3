/*
 * Holds a clinical segment's diagnosis fields as strings that start empty; FieldMap pairs each
 * two-character NCPDP field identifier, before the colon, with the property that holds its value,
 * and SegmentID "13" is what NcpdpMessage matches after "AM" when reading.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Clinical segment (AM13) of a request: the diagnosis the prescription treats.</summary>
    public class Clinical : Segment
    {
        #region Fields

        public string DIAGNOSISCODECOUNT { get; set; } = "";
        public string DIAGNOSISCODEQUALIFIER { get; set; } = "";
        public string DIAGNOSISCODE { get; set; } = "";

        internal override string SegmentID { get { return "13"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "VE:DIAGNOSISCODECOUNT", "WE*:DIAGNOSISCODEQUALIFIER", "DO*:DIAGNOSISCODE"
                };
            }
        }

        #endregion
    }
}
