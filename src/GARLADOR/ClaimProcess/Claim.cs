/*
 * Holds the claim fields of a request as string properties that default to empty. Through the
 * SegmentID and FieldMap overrides of Segment, it lists which two-character id goes with each
 * property. ClaimData.ClaimSegment fills some of these properties; the rest keep their empty
 * default.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Claim segment (AM07) of a request: the prescription and what was dispensed.</summary>
    public class Claim : Segment
    {
        #region Fields

        /// <summary>
        /// Every property starts as "", so a field nothing sets, such as
        /// SUBMISSIONCLARIFICATIONCODE or LEVELOFSERVICE, stays empty rather than null.
        /// </summary>
        public string PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER { get; set; } = "";
        public string PRESCRIPTIONSERVICEREFERENCENUMBER { get; set; } = "";
        public string PRODUCTSERVICEIDQUALIFIER { get; set; } = "";
        public string PRODUCTSERVICEID { get; set; } = "";
        public string QUANTITYDISPENSED { get; set; } = "";
        public string FILLNUMBER { get; set; } = "";
        public string DAYSSUPPLY { get; set; } = "";
        public string COMPOUNDCODE { get; set; } = "";
        public string DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE { get; set; } = "";
        public string DATEPRESCRIPTIONWRITTEN { get; set; } = "";
        public string NUMBEROFREFILLSAUTHORIZED { get; set; } = "";
        public string PRESCRIPTIONORIGINCODE { get; set; } = "";
        public string SUBMISSIONCLARIFICATIONCODECOUNT { get; set; } = "";
        public string SUBMISSIONCLARIFICATIONCODE { get; set; } = "";
        public string OTHERCOVERAGECODE { get; set; } = "";
        public string SPECIALPACKAGINGINDICATOR { get; set; } = "";
        public string PRIORAUTHORIZATIONTYPECODE { get; set; } = "";
        public string PRIORAUTHORIZATIONNUMBERSUBMITTED { get; set; } = "";
        public string LEVELOFSERVICE { get; set; } = "";
        public string UNITOFMEASURE { get; set; } = "";
        public string PHARMACYSERVICETYPE { get; set; } = "";

        /// <summary>
        /// Returned as text so the leading zero is kept.
        /// </summary>
        internal override string SegmentID { get { return "07"; } }

        /// <summary>
        /// Each entry is an id, a colon and a property name copied exactly from this class, listed
        /// in the same order as the properties are declared. DK alone carries an asterisk before
        /// its colon. A new array is built on every read, so changing a returned array does not
        /// affect later reads. A new field needs both a property and an entry here.
        /// </summary>
        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "EM:PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER", "D2:PRESCRIPTIONSERVICEREFERENCENUMBER",
                    "E1:PRODUCTSERVICEIDQUALIFIER", "D7:PRODUCTSERVICEID", "E7:QUANTITYDISPENSED", "D3:FILLNUMBER",
                    "D5:DAYSSUPPLY", "D6:COMPOUNDCODE", "D8:DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE",
                    "DE:DATEPRESCRIPTIONWRITTEN", "DF:NUMBEROFREFILLSAUTHORIZED", "DJ:PRESCRIPTIONORIGINCODE",
                    "NX:SUBMISSIONCLARIFICATIONCODECOUNT", "DK*:SUBMISSIONCLARIFICATIONCODE", "C8:OTHERCOVERAGECODE",
                    "DT:SPECIALPACKAGINGINDICATOR", "EU:PRIORAUTHORIZATIONTYPECODE",
                    "EV:PRIORAUTHORIZATIONNUMBERSUBMITTED", "DI:LEVELOFSERVICE", "28:UNITOFMEASURE",
                    "U7:PHARMACYSERVICETYPE"
                };
            }
        }

        #endregion
    }
}
