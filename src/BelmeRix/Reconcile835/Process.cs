using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.Reconcile835
{
    /// <summary>
    /// Reads an 835 health care claim payment/advice (X12) and puts what the plan paid on each
    /// claim on the Rx's accepted claim, where Payment Reconciliation shows it: CLP01 (the claim
    /// submitter's identifier, the Rx#), CLP02 (claim status), CLP03 (charge), CLP04 (paid),
    /// CLP05 (patient responsibility) and CLP07 (payer claim control number, the Ref#).
    /// </summary>
    public class Process
    {
        #region Variables

        /// <summary>The claims of the last message read: Rx#, Status, Charge, Paid, PatientPays, RefNo, TraceNo, Found.</summary>
        public DataTable Claims = new DataTable();

        #endregion

        #region Read

        /// <summary>Reads the 835 text and updates each claim's accepted claim row; the claims read, with those matched.</summary>
        public DataTable GetRequestMessage(string Message)
        {
            try
            {
                Claims = ReadClaims(Message);
                int found = 0;
                foreach (DataRow claim in Claims.Rows)
                {
                    if (UpdateClaim(claim))
                    {
                        claim["Found"] = true;
                        found++;
                    }
                }
                v.MsgBox(Claims.Rows.Count + " claim(s) read from the 835, " + found + " reconciled with their Rx#.");
                return Claims;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Process", "GetRequestMessage", ex.Message, ex);
                v.MsgBox(ex.Message);
                return Claims;
            }
        }

        /// <summary>The CLP loops of the 835 (separators from the ISA segment; else * and ~).</summary>
        public static DataTable ReadClaims(string Message)
        {
            DataTable dt = new DataTable("Claims");
            dt.Columns.Add("Rx#");
            dt.Columns.Add("Status");
            dt.Columns.Add("Charge", typeof(decimal));
            dt.Columns.Add("Paid", typeof(decimal));
            dt.Columns.Add("PatientPays", typeof(decimal));
            dt.Columns.Add("RefNo");
            dt.Columns.Add("TraceNo");
            dt.Columns.Add("Found", typeof(bool));

            string text = (Message ?? "").Trim();
            if (!text.StartsWith("ISA", StringComparison.Ordinal))
            {
                throw new Exception("Not an 835 remittance: it starts with no ISA segment.");
            }
            char element = text.Length > 3 ? text[3] : '*';
            char terminator = text.Length > 105 ? text[105] : '~';
            string trace = "";
            bool is835 = false;
            foreach (string raw in text.Split(terminator))
            {
                string segment = raw.Trim('\r', '\n', ' ');
                if (segment == "")
                {
                    continue;
                }
                string[] e = segment.Split(element);
                switch (e[0])
                {
                    case "ST":
                        is835 = Field(e, 1) == "835";
                        break;
                    case "TRN":
                        trace = Field(e, 2);
                        break;
                    case "CLP":
                        if (!is835)
                        {
                            throw new Exception("Not an 835 remittance: the transaction set is " + Field(e, 1) + ".");
                        }
                        dt.Rows.Add(Field(e, 1), Field(e, 2), Amount(Field(e, 3)), Amount(Field(e, 4)), Amount(Field(e, 5)), Field(e, 7), trace, false);
                        break;
                }
            }
            return dt;
        }

        static string Field(string[] e, int i)
        {
            return i < e.Length ? e[i].Trim() : "";
        }

        static decimal Amount(string s)
        {
            decimal d;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        #endregion

        #region Update

        /// <summary>
        /// The latest accepted, not reversed claim of the Rx# (as the claim sent it, the Rx# without
        /// its fill, or the whole Rx#) gets the paid amounts; a claim the plan reversed (status 22)
        /// is left alone.
        /// </summary>
        bool UpdateClaim(DataRow claim)
        {
            if (claim["Status"].ToString() == "22" || claim["Rx#"].ToString() == "")
            {
                return false;
            }
            SqlCommand cmd = new SqlCommand("select top 1 a.recordid from rx_acceptedclaimtransmission a inner join rx_process p on p.recordid = a.rxid " +
                "where (p.RxPrintID = @RxNo or p.rxgroupid = @RxNo) and isnull(a.isreversed, 0) = 0 order by a.recordid desc");
            cmd.Parameters.AddWithValue("@RxNo", claim["Rx#"].ToString());
            DataTable dt = DB.GetData(cmd);
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            cmd = new SqlCommand("update rx_acceptedclaimtransmission set TotalClaimAmt = @Charge, AmtApprovedByIns = @Paid, CopayAmt = @PatientPays, " +
                "AuthorizationNo = @RefNo where recordid = @ID");
            cmd.Parameters.AddWithValue("@Charge", claim["Charge"]);
            cmd.Parameters.AddWithValue("@Paid", claim["Paid"]);
            cmd.Parameters.AddWithValue("@PatientPays", claim["PatientPays"]);
            cmd.Parameters.AddWithValue("@RefNo", claim["RefNo"].ToString() != "" ? claim["RefNo"].ToString() : claim["TraceNo"].ToString());
            cmd.Parameters.AddWithValue("@ID", dt.Rows[0]["recordid"]);
            return DB.SetData(cmd);
        }

        #endregion
    }
}
