using System;
using System.Text;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Transaction header of a claim request: the fixed 56 characters that start every request,
    /// without separators or field IDs (BIN 6, version 2, transaction code 2, processor control
    /// number 10, transaction count 1, service provider ID qualifier 2, service provider ID 15,
    /// date of service 8, software vendor/certification ID 10). It names where the message goes
    /// (BIN and processor control number) and what it asks for (B1 billing, B2 reversal, E1
    /// eligibility).
    /// </summary>
    public class RequestTransactionHeader : Segment
    {
        #region Fields

        public string BINNUMBER { get; set; } = "";
        public string VERSIONRELEASENUMBER { get; set; } = "D0";
        public string TRANSACTIONCODE { get; set; } = "";
        public string PROCESSORCONTROLNUMBER { get; set; } = "";
        public string TRANSACTIONCOUNT { get; set; } = "1";
        public string SERVICEPROVIDERIDQUALIFIER { get; set; } = "";
        public string SERVICEPROVIDERID { get; set; } = "";
        public string DATEOFSERVICE { get; set; } = "";
        public string SOFTWAREVENDORCERTIFICATIONID { get; set; } = "";

        /// <summary>The plan's issuer identification number: the BIN.</summary>
        public string IIN
        {
            get { return BINNUMBER; }
            set { BINNUMBER = value ?? ""; }
        }

        /// <summary>The software vendor/certification ID the plan gave the pharmacy.</summary>
        public string ProviderSoftwareId
        {
            get { return SOFTWAREVENDORCERTIFICATIONID; }
            set { SOFTWAREVENDORCERTIFICATIONID = value ?? ""; }
        }

        internal override string SegmentID { get { return ""; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[] { "A1:BINNUMBER", "A2:VERSIONRELEASENUMBER", "A3:TRANSACTIONCODE", "A4:PROCESSORCONTROLNUMBER",
                    "A9:TRANSACTIONCOUNT", "B2:SERVICEPROVIDERIDQUALIFIER", "B1:SERVICEPROVIDERID", "D1:DATEOFSERVICE", "AK:SOFTWAREVENDORCERTIFICATIONID" };
            }
        }

        private static readonly int[] Widths = new int[] { 6, 2, 2, 10, 1, 2, 15, 8, 10 };

        #endregion

        #region Build and read

        internal override string Build()
        {
            string[] values = new string[] { BINNUMBER, VERSIONRELEASENUMBER, TRANSACTIONCODE, PROCESSORCONTROLNUMBER,
                TRANSACTIONCOUNT, SERVICEPROVIDERIDQUALIFIER, SERVICEPROVIDERID, DATEOFSERVICE, SOFTWAREVENDORCERTIFICATIONID };
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                string value = (values[i] ?? "").Trim();
                if (value.Length > Widths[i])
                {
                    value = value.Substring(0, Widths[i]);
                }
                sb.Append(value.PadRight(Widths[i]));
            }
            return sb.ToString();
        }

        /// <summary>Reads the fixed fields from the start of a request.</summary>
        internal void ReadFixed(string text)
        {
            string[] values = new string[Widths.Length];
            int pos = 0;
            for (int i = 0; i < Widths.Length; i++)
            {
                values[i] = pos < text.Length ? text.Substring(pos, Math.Min(Widths[i], text.Length - pos)).Trim() : "";
                pos += Widths[i];
            }
            BINNUMBER = values[0];
            VERSIONRELEASENUMBER = values[1];
            TRANSACTIONCODE = values[2];
            PROCESSORCONTROLNUMBER = values[3];
            TRANSACTIONCOUNT = values[4];
            SERVICEPROVIDERIDQUALIFIER = values[5];
            SERVICEPROVIDERID = values[6];
            DATEOFSERVICE = values[7];
            SOFTWAREVENDORCERTIFICATIONID = values[8];
        }

        #endregion
    }
}
