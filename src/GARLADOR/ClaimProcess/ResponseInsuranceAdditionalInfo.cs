/*
 * Holds the Medicare Part D fields of a response as strings and maps them under SegmentID 27 for
 * the Segment base. The next effective and termination dates stay as the text received, without
 * the typed view that the request patient's date of birth has.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response insurance additional information segment (AM27): Medicare Part D coverage of the patient.</summary>
    public class ResponseInsuranceAdditionalInfo : Segment
    {
        #region Fields

        public string MEDICAREPARTDCOVERAGECODE { get; set; } = "";
        public string CMSLOWINCOMECOSTSHARINGLICSLEVEL { get; set; } = "";
        public string CONTRACTNUMBER { get; set; } = "";
        public string FORMULARYID { get; set; } = "";
        public string BENEFITID { get; set; } = "";
        public string NEXTMEDICAREPARTDEFFECTIVEDATE { get; set; } = "";
        public string NEXTMEDICAREPARTDTERMINATIONDATE { get; set; } = "";

        internal override string SegmentID { get { return "27"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "UR:MEDICAREPARTDCOVERAGECODE", "UQ:CMSLOWINCOMECOSTSHARINGLICSLEVEL", "U1:CONTRACTNUMBER",
                    "FF:FORMULARYID", "U6:BENEFITID", "US:NEXTMEDICAREPARTDEFFECTIVEDATE",
                    "UT:NEXTMEDICAREPARTDTERMINATIONDATE"
                };
            }
        }

        #endregion
    }
}
