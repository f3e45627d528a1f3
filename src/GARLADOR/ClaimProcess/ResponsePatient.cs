/*
 * Holds the name and birth date the plan returns, mapped under SegmentID 29 with the same field
 * IDs CA, CB and C4 as the request's patient segment. DATEOFBIRTH here has no typed date view.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response patient segment (AM29): the patient as the plan knows him.</summary>
    public class ResponsePatient : Segment
    {
        #region Fields

        public string PATIENTFIRSTNAME { get; set; } = "";
        public string PATIENTLASTNAME { get; set; } = "";
        public string DATEOFBIRTH { get; set; } = "";

        internal override string SegmentID { get { return "29"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "CA:PATIENTFIRSTNAME", "CB:PATIENTLASTNAME", "C4:DATEOFBIRTH"
                };
            }
        }

        #endregion
    }
}
