/*
 * Holds the two fields of the response claim segment, the prescription reference number and its
 * qualifier. They map to field IDs EM and D2 under SegmentID 22 for the Segment base.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Response claim segment (AM22): the prescription the transaction answers.</summary>
    public class ResponseClaim : Segment
    {
        #region Fields

        public string PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER { get; set; } = "";
        public string PRESCRIPTIONSERVICEREFERENCENUMBER { get; set; } = "";

        internal override string SegmentID { get { return "22"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "EM:PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER", "D2:PRESCRIPTIONSERVICEREFERENCENUMBER"
                };
            }
        }

        #endregion
    }
}
