/*
 * Writes and reads the fixed-width header that opens a claim response, which has no tagged fields
 * like the other segments. Build lays the seven values side by side using Widths, and ReadFixed
 * cuts them back out of a response at the same offsets. SegmentID is empty because the header
 * carries no segment ID. Widths must stay in the order of the values arrays in both methods.
 */
using System;
using System.Text;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Header of a claim response: the fixed 31 characters that start every response (version 2,
    /// transaction code 2, transaction count 1, header response status 1 - A accepted or R
    /// rejected as a whole -, service provider ID qualifier 2, service provider ID 15, date of
    /// service 8).
    /// </summary>
    public class ResponseHeader : Segment
    {
        #region Fields

        public string VERSIONRELEASENUMBER { get; set; } = "";
        public string TRANSACTIONCODE { get; set; } = "";
        public string TRANSACTIONCOUNT { get; set; } = "";
        public string HEADERRESPONSESTATUS { get; set; } = "";
        public string SERVICEPROVIDERIDQUALIFIER { get; set; } = "";
        public string SERVICEPROVIDERID { get; set; } = "";
        public string DATEOFSERVICE { get; set; } = "";

        internal override string SegmentID { get { return ""; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[] { "A2:VERSIONRELEASENUMBER", "A3:TRANSACTIONCODE", "A9:TRANSACTIONCOUNT", "AN:HEADERRESPONSESTATUS",
                    "B2:SERVICEPROVIDERIDQUALIFIER", "B1:SERVICEPROVIDERID", "D1:DATEOFSERVICE" };
            }
        }

        /// <summary>
        /// The widths add up to 31, the length of the header, and the offsets in ReadFixed are
        /// their running sums.
        /// </summary>
        private static readonly int[] Widths = new int[] { 2, 2, 1, 1, 2, 15, 8 };

        #endregion

        #region Build and read

        internal override string Build()
        {
            string[] values = new string[] { VERSIONRELEASENUMBER, TRANSACTIONCODE, TRANSACTIONCOUNT, HEADERRESPONSESTATUS,
                SERVICEPROVIDERIDQUALIFIER, SERVICEPROVIDERID, DATEOFSERVICE };
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                // Null becomes empty and spaces are trimmed before the value is fitted to its
                // slot. A 17-character SERVICEPROVIDERID keeps only its first 15 characters, and a
                // qualifier "1" becomes "1 ".
                string value = (values[i] ?? "").Trim();
                if (value.Length > Widths[i])
                {
                    value = value.Substring(0, Widths[i]);
                }
                sb.Append(value.PadRight(Widths[i]));
            }
            return sb.ToString();
        }

        /// <summary>Reads the fixed fields from the start of a response.</summary>
        internal void ReadFixed(string text)
        {
            string[] values = new string[Widths.Length];
            // pos is the offset of field i, taking the values 0, 2, 4, 5, 6, 8 and 23.
            int pos = 0;
            for (int i = 0; i < Widths.Length; i++)
            {
                // Short text never throws. A field that starts past the end becomes empty, and a
                // field cut off by the end keeps what is there, so a 25-character text gives a
                // two-character DATEOFSERVICE.
                values[i] = pos < text.Length ? text.Substring(pos, Math.Min(Widths[i], text.Length - pos)).Trim() : "";
                pos += Widths[i];
            }
            VERSIONRELEASENUMBER = values[0];
            TRANSACTIONCODE = values[1];
            TRANSACTIONCOUNT = values[2];
            HEADERRESPONSESTATUS = values[3];
            SERVICEPROVIDERIDQUALIFIER = values[4];
            SERVICEPROVIDERID = values[5];
            DATEOFSERVICE = values[6];
        }

        #endregion
    }
}
