/*
 * Writes two separate kinds of data: the DUR entries of a prescription, and sig codes. InsertData
 * replaces all RX_ProcessDurCodes rows of an Rx with the Rxdurcode objects in objchilddurcode.
 * AddSigInfo and DeleteAllSig upsert or delete one sig code, and NHID picks the table: 0 means
 * mSig, any other id means Rx_NHSigMaster, limited to that nursing home. Every method logs the
 * exception and returns false when a command throws.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The DUR entries of an Rx (RX_ProcessDurCodes), and the sig codes of the sig screen: the
    /// pharmacy's own (mSig) or a nursing home's (Rx_NHSigMaster).
    /// </summary>
    public class Rxprocessdurcodes
    {
        #region Fields

        /// <summary>The Rxdurcode entries to save.</summary>
        public ArrayList objchilddurcode = new ArrayList();

        /// <summary>
        /// SigName is trimmed before use, so leading or trailing spaces never create a separate
        /// code.
        /// </summary>
        public string SigName = "";
        public string SigInfo = "";
        public string SigDay = "";
        /// <summary>
        /// Saved as PRN when "1", "Y" or "y"; any other text saves false.
        /// </summary>
        public string IsPRN = "0";
        public string Timings = "";
        /// <summary>The nursing home of the sig code; "0" (or "") the pharmacy's own.</summary>
        public string NHID = "0";

        #endregion

        /// <summary>
        /// Blank or unreadable text becomes DBNull, so a missing day count or quantity is stored as
        /// NULL. No $ is removed, so "$5" also gives DBNull.
        /// </summary>
        private static object Number(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (object)d : DBNull.Value;
        }

        /// <summary>
        /// An NHID that is blank, non-numeric or too large for int gives 0 and so selects the
        /// pharmacy's own mSig table.
        /// </summary>
        private static int Id(string s)
        {
            int i;
            return int.TryParse((s ?? "").Trim(), out i) ? i : 0;
        }

        #region DUR codes

        /// <summary>The DUR entries of Rx rxId become those of objchilddurcode; true when saved.</summary>
        public bool InsertData(string rxId)
        {
            try
            {
                // Deleting first makes the saved set exactly objchilddurcode, and an empty list
                // clears the Rx's entries. The delete and each insert are separate commands, so a
                // failing insert leaves only the entries inserted before it.
                DB.SetData(new SqlCommand("delete from RX_ProcessDurCodes where RxID = @RxID") { Parameters = { new SqlParameter("@RxID", Id(rxId)) } });
                // An element that is not an Rxdurcode throws when cast, which ends the method with
                // false.
                foreach (Rxdurcode code in objchilddurcode)
                {
                    SqlCommand cmd = new SqlCommand("insert into RX_ProcessDurCodes (RxID, Reason_For_Service_Code, Reason_For_Profession_Code, Result_For_Service_Code, " +
                        "Level_Of_Effort, CoAgent_Id_Qualifier, CoAgebt_Id, OriginallyPrescribedQuantity, Createddate) values (@RxID, @Service, @Profession, @Result, @Effort, " +
                        "@Qualifier, @CoAgent, @Qty, getdate())");
                    cmd.Parameters.AddWithValue("@RxID", Id(rxId));
                    cmd.Parameters.AddWithValue("@Service", code.Reason_For_Service_Code ?? "");
                    cmd.Parameters.AddWithValue("@Profession", code.Reason_For_Profession_Code ?? "");
                    cmd.Parameters.AddWithValue("@Result", code.Result_For_Service_Code ?? "");
                    cmd.Parameters.AddWithValue("@Effort", code.Level_Of_Effort ?? "");
                    cmd.Parameters.AddWithValue("@Qualifier", code.CoAgent_Id_Qualifier ?? "");
                    // A blank or whitespace co-agent id is stored as NULL; otherwise the id is
                    // trimmed.
                    cmd.Parameters.AddWithValue("@CoAgent", (code.CoAgebt_Id ?? "").Trim() == "" ? (object)DBNull.Value : code.CoAgebt_Id.Trim());
                    cmd.Parameters.AddWithValue("@Qty", Number(code.Originally_Prescribed_Qty));
                    DB.SetData(cmd);
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rxprocessdurcodes", "InsertData", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region Sig codes

        /// <summary>
        /// Saves the sig code of obj, the pharmacy's (NHID "0") or the nursing home's: a new one,
        /// or the values of the one of that name.
        /// </summary>
        public bool AddSigInfo(Rxprocessdurcodes obj)
        {
            try
            {
                SqlCommand cmd;
                // The same trimmed name can exist once in mSig and once per nursing home in
                // Rx_NHSigMaster, because the nursing home query also matches on NHID.
                if (Id(obj.NHID) == 0)
                {
                    cmd = new SqlCommand("if exists (select 1 from mSig where sigkey = @Name) " +
                        "update mSig set SigInfo = @Info, Days = @Days, isprn = @Prn, timings = @Timings where sigkey = @Name " +
                        "else insert into mSig (sigkey, SigInfo, Days, isprn, timings) values (@Name, @Info, @Days, @Prn, @Timings)");
                }
                else
                {
                    cmd = new SqlCommand("if exists (select 1 from Rx_NHSigMaster where SigCode = @Name and NHID = @NHID) " +
                        "update Rx_NHSigMaster set SigInfo = @Info, Days = @Days, isprn = @Prn, timings = @Timings where SigCode = @Name and NHID = @NHID " +
                        "else insert into Rx_NHSigMaster (SigCode, SigInfo, Days, isprn, timings, NHID) values (@Name, @Info, @Days, @Prn, @Timings, @NHID)");
                    cmd.Parameters.AddWithValue("@NHID", Id(obj.NHID));
                }
                cmd.Parameters.AddWithValue("@Name", (obj.SigName ?? "").Trim());
                cmd.Parameters.AddWithValue("@Info", obj.SigInfo ?? "");
                cmd.Parameters.AddWithValue("@Days", Number(obj.SigDay));
                // Sent as a bool, so the column receives a bit.
                cmd.Parameters.AddWithValue("@Prn", obj.IsPRN == "1" || (obj.IsPRN ?? "").ToUpper() == "Y");
                cmd.Parameters.AddWithValue("@Timings", obj.Timings ?? "");
                return DB.SetData(cmd);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rxprocessdurcodes", "AddSigInfo", ex.Message, ex);
                return false;
            }
        }

        /// <summary>Deletes the sig code obj.SigName of the pharmacy (NHID "0") or of the nursing home.</summary>
        public bool DeleteAllSig(Rxprocessdurcodes obj)
        {
            try
            {
                // The @NHID parameter is added for both queries; the mSig delete simply does not
                // use it.
                SqlCommand cmd = Id(obj.NHID) == 0
                    ? new SqlCommand("delete from mSig where sigkey = @Name")
                    : new SqlCommand("delete from Rx_NHSigMaster where SigCode = @Name and NHID = @NHID");
                cmd.Parameters.AddWithValue("@Name", (obj.SigName ?? "").Trim());
                cmd.Parameters.AddWithValue("@NHID", Id(obj.NHID));
                return DB.SetData(cmd);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rxprocessdurcodes", "DeleteAllSig", ex.Message, ex);
                return false;
            }
        }

        #endregion
    }
}
