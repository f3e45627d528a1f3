/*
 * Data access for the prescription screens. Most reads go through Query, which takes name and
 * value pairs, and Id, which turns each id from the forms into an int (0 when unreadable). The
 * profile lists share the ProfileColumns select, so every grid gets the same column names. Saving,
 * deleting and restoring a fill go through the RXP_SaveRx, RXP_DeleteRx and RXP_RestoreRx
 * procedures; queue flags, inactivation and manual acceptance are plain updates and inserts. Rxs
 * are reached by three keys: recordid (one fill), rxgroupid (an Rx# such as "1001") and RxPrintID
 * (one fill's Rx#, such as "1001-2").
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Prescriptions (rx_process): saving, reading, deleting and restoring an Rx for the Rx screen,
    /// and the profile, history and queue lists the prescription screens show.
    /// </summary>
    public class Rxprocessing
    {
        #region Fields of the Rx being saved

        /// <summary>
        /// Ids and flags are held as text and parsed by Id only in SaveRx, so "" or unreadable text
        /// reaches RXP_SaveRx as 0.
        /// </summary>
        public string RecordID = "0";
        public string ParentRxID = "0";
        public string PatientID = "";
        public string PrescriberID = "";
        public string DrugID = "";
        public string InsurancePlanID = "0";
        /// <summary>
        /// The date defaults are taken when the object is created: written and fill dates today,
        /// expiry one year later, and no discard-after date (sent as NULL).
        /// </summary>
        public DateTime WrittenDate = DateTime.Today;
        public DateTime FillDate = DateTime.Today;
        public DateTime ExpiryDate = DateTime.Today.AddYears(1);
        public DateTime? DiscardAfterDate = null;
        public int Days = 0;
        public decimal QtyOrdered = 0;
        public decimal QtyFilled = 0;
        public decimal Refills = 0;
        public string DAW = "0";
        public string SigCode = "";
        public string SigInfo = "";
        public string RxOrigin = "";
        public string Labels = "1";
        public decimal Cost = 0;
        public decimal Fees = 0;
        public decimal Markup = 0;
        public decimal SSFee = 0;
        public decimal Discount = 0;
        public decimal Total = 0;
        public decimal AcqCost = 0;
        public decimal Copay = 0;
        public string RxStatus = "7";
        public string Status = "1";
        public string ProfileOnly = "0";
        public string AutoRefill = "0";
        public string AutoRefillRequest = "0";
        public string PrintOnMar = "0";
        public string Remarks = "";
        public string Reason = "";
        public string ControlClass = "0";
        public string ScanRx = "";
        public string UserID = "0";
        public string Tech = "";
        public string RPH = "0";

        #endregion

        #region Helpers

        private static DataTable Query(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return DB.GetData(cmd);
        }

        /// <summary>
        /// Trims, then parses an invariant-culture integer. Null, blank, decimal text such as
        /// "3.5", or values beyond int range give 0, so a bad id queries for 0 instead of failing.
        /// </summary>
        private static int Id(string s)
        {
            int i;
            return int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
        }

        /// <summary>
        /// Returns the first row's value as text, or "" when the table is null, empty or lacks the
        /// column; a DBNull value also gives "".
        /// </summary>
        private static string Field(DataTable dt, string column)
        {
            return dt != null && dt.Rows.Count > 0 && dt.Columns.Contains(column) ? dt.Rows[0][column].ToString() : "";
        }

        /// <summary>
        /// The columns of a profile row (one fill of an Rx), as the profile, refill and history
        /// screens read them.
        /// </summary>
        private const string ProfileColumns =
            "select convert(bit,0) as 'select', row_number() over (order by p.fill_date desc, p.recordid desc) as 'SNo', " +
            "p.recordid as 'RecordId', p.recordid as 'Rxid', p.parentrxid as 'parentrxid', p.RxPrintID as 'RxPrintID', " +
            "convert(varchar(10), p.fill_date, 101) as 'FillDate', pat.PName as 'Patient', d.Drug_Name as 'DrugName', p.drugid as 'DrugID', " +
            "pr.PrescriberName as 'Prescriber', p.prescriberid as 'PrescriberId', p.QtyFilled as 'Qty', p.qtyrem as 'REM', p.days as 'Days', " +
            "convert(int, p.Refills_Display) as 'Ref', isnull(ins.PlanCode, 'CASH') as 'Plan', convert(decimal(18,2), p.RxTotal) as 'Total', convert(decimal(18,2), p.Copay) as 'CoPay', " +
            "s.ShortDesc as 'RxS', ds.ShortDesc as 'Dis', case when isnull(p.PrintonMar,0) = 1 then 'Y' else 'N' end as 'MAR', " +
            "convert(varchar(20), isnull(p.status,1)) as 'Status', p.rxstatus as 'Rxstatus', " +
            "isnull(p.pendingstatus,0) as 'pendingstatus', p.Dispense_Status as 'Dispense_Status', isnull(p.Reason,'') as 'reason', " +
            "isnull(p.Remarks,'') as 'HoldRemarks', isnull(pr.IsSureScript,0) as 'IsSureScript', convert(varchar(10), p.CreatedDate, 101) as 'CreatedDate', " +
            "convert(varchar(10), p.Refill_Exp_Date, 101) as 'ExpDate', case when isnull(p.qtyrem,0) > 0 then 1 else 0 end as 'Isqtyrem', " +
            "isnull(o.RXcontrolClass,0) as 'rxcontrolclass', isnull(p.IsOtherTime,0) as 'IsOtherTime', p.fill_date as 'sortdate' " +
            "from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid " +
            "left join rx_prescriber pr on pr.recordid = p.prescriberid left join RX_InsurancePlan ip on ip.recordid = p.InsurancePlanID " +
            "left join rx_insurance ins on ins.recordid = ip.Plan_ID left join mrxstatus s on s.ID = p.rxstatus " +
            "left join mrxdeliverystatus ds on ds.ID = p.Dispense_Status left join rx_rxother o on o.rxid = p.recordid ";

        /// <summary>
        /// Wraps the single table as Tables[0] of a new DataSet, for the methods that return a
        /// DataSet.
        /// </summary>
        private static DataSet AsDataSet(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        #endregion

        #region The Rx screen

        /// <summary>
        /// Saves the Rx of the fields (RecordID "0" a new one, ParentRxID the Rx of a refill) through
        /// RXP_SaveRx; the row holds its RecordID, rxgroupid and RxPrintID.
        /// </summary>
        public DataTable SaveRx()
        {
            // The procedure receives every field. This object's RecordID is not updated; the saved
            // ids are only in the returned row.
            SqlCommand cmd = new SqlCommand("RXP_SaveRx");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@RecordID", Id(RecordID));
            cmd.Parameters.AddWithValue("@ParentRxID", Id(ParentRxID));
            cmd.Parameters.AddWithValue("@PatientID", Id(PatientID));
            cmd.Parameters.AddWithValue("@PrescriberID", Id(PrescriberID));
            cmd.Parameters.AddWithValue("@DrugID", Id(DrugID));
            cmd.Parameters.AddWithValue("@InsurancePlanID", Id(InsurancePlanID));
            cmd.Parameters.AddWithValue("@Written_Date", WrittenDate);
            cmd.Parameters.AddWithValue("@Fill_Date", FillDate);
            cmd.Parameters.AddWithValue("@Refill_Exp_Date", ExpiryDate);
            // The nullable date gets an explicit type so that no value can be sent as DBNull.
            cmd.Parameters.Add("@DiscardAfterDate", SqlDbType.DateTime).Value = DiscardAfterDate.HasValue ? (object)DiscardAfterDate.Value : DBNull.Value;
            cmd.Parameters.AddWithValue("@Days", Days);
            cmd.Parameters.AddWithValue("@Orderedqty", QtyOrdered);
            cmd.Parameters.AddWithValue("@QtyFilled", QtyFilled);
            cmd.Parameters.AddWithValue("@Refills", Refills);
            // DAW, sig, origin, labels, remarks, reason, scan and tech are passed as given, not
            // parsed.
            cmd.Parameters.AddWithValue("@Daw", DAW);
            cmd.Parameters.AddWithValue("@SigCode", SigCode);
            cmd.Parameters.AddWithValue("@SigInfo", SigInfo);
            cmd.Parameters.AddWithValue("@Rx_Origin", RxOrigin);
            cmd.Parameters.AddWithValue("@Lbls", Labels);
            cmd.Parameters.AddWithValue("@IngredientCost", Cost);
            cmd.Parameters.AddWithValue("@DispenseFees", Fees);
            cmd.Parameters.AddWithValue("@Markup", Markup);
            cmd.Parameters.AddWithValue("@SSfee", SSFee);
            cmd.Parameters.AddWithValue("@DiscountAmt", Discount);
            cmd.Parameters.AddWithValue("@RxTotal", Total);
            cmd.Parameters.AddWithValue("@AcqCost", AcqCost);
            cmd.Parameters.AddWithValue("@Copay", Copay);
            // Status codes and flags are parsed like ids, so "" becomes 0.
            cmd.Parameters.AddWithValue("@RxStatus", Id(RxStatus));
            cmd.Parameters.AddWithValue("@Status", Id(Status));
            cmd.Parameters.AddWithValue("@ProfileOnly", Id(ProfileOnly));
            cmd.Parameters.AddWithValue("@AutoRefill", Id(AutoRefill));
            cmd.Parameters.AddWithValue("@AutoRefillRequest", Id(AutoRefillRequest));
            cmd.Parameters.AddWithValue("@PrintonMar", Id(PrintOnMar));
            cmd.Parameters.AddWithValue("@Remarks", Remarks);
            cmd.Parameters.AddWithValue("@Reason", Reason);
            cmd.Parameters.AddWithValue("@ControlClass", Id(ControlClass));
            cmd.Parameters.AddWithValue("@ScanRx", ScanRx);
            cmd.Parameters.AddWithValue("@UserID", Id(UserID));
            cmd.Parameters.AddWithValue("@Tech", Tech);
            cmd.Parameters.AddWithValue("@RPHID", Id(RPH));
            return DB.GetData(cmd);
        }

        /// <summary>The fill with its patient, prescriber, drug, sig code and status texts.</summary>
        public DataTable GetRx(string recordId)
        {
            // Left joins keep the fill even when its patient, prescriber, drug, rx_rxother or
            // status rows are missing. The names then come back NULL, and the isnull columns as ''
            // or 0.
            return Query("select p.*, pat.PName, pr.PrescriberName, d.Drug_Name, isnull(o.SigCode,'') as 'SigCode', " +
                "isnull(o.RXcontrolClass,0) as 'RXcontrolClass', isnull(o.IsAutoRefillRequest,0) as 'IsAutoRefillRequest', " +
                "isnull(s.Status,'') as 'RxStatusText', isnull(ds.Status,'') as 'DispenseStatusText' " +
                "from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_prescriber pr on pr.recordid = p.prescriberid " +
                "left join rx_drug d on d.recordid = p.drugid left join rx_rxother o on o.rxid = p.recordid " +
                "left join mrxstatus s on s.ID = p.rxstatus left join mrxdeliverystatus ds on ds.ID = p.Dispense_Status where p.recordid = @ID", "@ID", Id(recordId));
        }

        /// <summary>
        /// The fill of an Rx#: "1001-2" that fill, "1001" the Rx's last fill (RecordID), or nothing.
        /// </summary>
        public DataTable GetRxByNo(string rxNo)
        {
            rxNo = (rxNo ?? "").Trim();
            // A dash marks one fill's print id, which is matched exactly. Without a dash the text
            // is taken as the Rx# (rxgroupid) and the highest recordid of that group wins, so
            // "1001" returns the latest fill of Rx 1001. If nothing matches, the table is empty.
            if (rxNo.Contains("-"))
                return Query("select recordid as 'RecordID' from rx_process where RxPrintID = @No", "@No", rxNo);
            return Query("select top 1 recordid as 'RecordID' from rx_process where rxgroupid = @No order by recordid desc", "@No", rxNo);
        }

        public string GetRxPrintID(string recordId)
        {
            // Returns "" when the fill does not exist.
            return Field(Query("select RxPrintID from rx_process where recordid = @ID", "@ID", Id(recordId)), "RxPrintID");
        }

        /// <summary>The patient's fill before (step -1) or after (step 1) the one given, or "".</summary>
        public string NextRxOfPatient(string recordId, int step)
        {
            // Neighbours are chosen by recordid, not by fill date, and only among the fills of the
            // given fill's patient. At the first or last fill, or for an unknown id, the result is
            // "".
            string sql = step < 0
                ? "select top 1 recordid from rx_process where patientid = (select patientid from rx_process where recordid = @ID) and recordid < @ID order by recordid desc"
                : "select top 1 recordid from rx_process where patientid = (select patientid from rx_process where recordid = @ID) and recordid > @ID order by recordid";
            return Field(Query(sql, "@ID", Id(recordId)), "recordid");
        }

        /// <summary>The fills of an Rx, the last first.</summary>
        public DataTable RefillHistory(string parentRxId)
        {
            // Ordered by recordid rather than fill date, so a back-dated fill is listed where it
            // was entered.
            return Query("select p.RxPrintID as 'Rx#', convert(varchar(10), p.fill_date, 101) as 'Fill Date', p.QtyFilled as 'Qty', p.days as 'Days', " +
                "s.ShortDesc as 'RxS' from rx_process p left join mrxstatus s on s.ID = p.rxstatus where p.parentrxid = @ID order by p.recordid desc", "@ID", Id(parentRxId));
        }

        /// <summary>What the other fills of the Rx took (all but the fill given).</summary>
        public decimal QtyFilledOfRx(string parentRxId, string exceptRecordId)
        {
            // Sums QtyFilled over the Rx's other fills. With no other fills the sum is NULL, Field
            // gives "" and the result is 0. Example: fills of 30, 30 and 20, with the 20 excluded,
            // give 60.
            string s = Field(Query("select sum(isnull(QtyFilled,0)) as 'Qty' from rx_process where parentrxid = @P and recordid <> @ID",
                "@P", Id(parentRxId), "@ID", Id(exceptRecordId)), "Qty");
            decimal d;
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public DataTable GetPatient(string patientId)
        {
            // PatientType is LTC for any patient whose nursingid is not 0, RETAIL otherwise.
            // Balance is debits (AmtDebited converted from text to money) minus credits, over the
            // patient's charge account rows whose status is not 2. Debits of 50 and 20 with a
            // credit of 30 give 40; with no rows it is 0.
            return Query("select p.PName, convert(varchar(10), p.DOB, 101) as 'DOB', case when isnull(p.nursingid,0) <> 0 then 'LTC' else 'RETAIL' end as 'PatientType', " +
                "isnull(p.status,1) as 'status', isnull(p.Address,'') + ' ' + isnull(p.AddressLine2,'') as 'Address', " +
                "isnull(p.City,'') + ', ' + isnull(m.code,'') + ' ' + isnull(p.Zip,'') as 'Address2', isnull(p.Phone,'') as 'Phone', " +
                "(select count(*) from rx_patientprofile pp where pp.patientid = p.recordid) as 'TotalRx', " +
                "(select isnull(sum(convert(money, isnull(c.AmtDebited,'0'))),0) - isnull(sum(isnull(c.amtcredited,0)),0) from RX_ChargeAccTransaction c where c.patientid = p.recordid and isnull(c.Status,1) <> 2) as 'Balance' " +
                "from rx_patient p left join rx_master m on m.recordid = p.state where p.recordid = @ID", "@ID", Id(patientId));
        }

        /// <summary>
        /// The patient's active plans, with CASH (RecordID 0) first; PlanText is what the list shows.
        /// </summary>
        public DataTable GetPatientPlans(string patientId)
        {
            // Only plans with status 1 or NULL are listed, oldest first. PlanText prefers the
            // insurance's PlanCode, then the plan's own name, then "", followed by " - " and the
            // card id, as in "PLN - 123".
            DataTable dt = Query("select convert(varchar(20), ip.recordid) as 'RecordID', isnull(ins.PlanCode, isnull(ip.PlanName,'')) + ' - ' + isnull(ip.CardID,'') as 'PlanText', " +
                "isnull(ip.CardID,'') as 'CardID', isnull(ip.GroupNo,'') as 'GroupNo', isnull(ip.PersonCode,'') as 'PersonCode', isnull(ins.Phone,'') as 'Phone', " +
                "case when isnull(ip.Primaryplan,'') = 'Primary Plan' then 1 else 0 end as 'IsPrimary' " +
                "from RX_InsurancePlan ip left join rx_insurance ins on ins.recordid = ip.Plan_ID where ip.PatientID = @ID and isnull(ip.Status,1) = 1 order by ip.recordid",
                "@ID", Id(patientId));
            // The CASH row is built in memory, not read from the table, and always sits at index
            // 0, even when the patient has no plans. So a list bound to this table always has at
            // least one choice, and its RecordID "0" is what Id gives for no plan.
            DataRow cash = dt.NewRow();
            cash["RecordID"] = "0";
            cash["PlanText"] = "CASH";
            cash["CardID"] = "";
            cash["GroupNo"] = "";
            cash["PersonCode"] = "";
            cash["Phone"] = "";
            cash["IsPrimary"] = 0;
            dt.Rows.InsertAt(cash, 0);
            return dt;
        }

        public DataTable GetPrescriber(string prescriberId)
        {
            return Query("select isnull(p.Address,'') + ' ' + isnull(p.AddressLine2,'') as 'Address', isnull(p.City,'') + ', ' + isnull(m.code,'') + ' ' + isnull(p.Zip,'') as 'Address2', " +
                "isnull(p.DEA_Number,'') as 'DEA_Number', isnull(p.NPI,'') as 'NPI', isnull(p.Office_Phone,'') as 'Office_Phone', isnull(p.Fax_Phone,'') as 'Fax_Phone', " +
                "isnull(p.IsSureScript,0) as 'IsSureScript' from rx_prescriber p left join rx_master m on m.recordid = p.state where p.recordid = @ID", "@ID", Id(prescriberId));
        }

        public DataTable GetDrug(string drugId)
        {
            return Query("select * from rx_drug where recordid = @ID", "@ID", Id(drugId));
        }

        /// <summary>
        /// The interactions of the drug with the drugs of the patient's active Rxs (drug database ids,
        /// GetDrugInteraction), as text; "" with none.
        /// </summary>
        public string DrugInteractions(string patientId, string drugId)
        {
            // Lexi_Drug_ID is the key GetDrugInteraction compares. A drug without one has nothing
            // to check, so "" is returned before any other query runs.
            string lexi = Field(Query("select isnull(Lexi_Drug_ID,'') as 'Lexi_Drug_ID' from rx_drug where recordid = @ID", "@ID", Id(drugId)), "Lexi_Drug_ID").Trim();
            if (lexi == "")
                return "";
            // The other drugs are those in the patient's fills with status 1, the new drug itself
            // excluded. Each is checked with its own procedure call, so n other drugs cost n
            // calls.
            DataTable others = Query("select recordid, drug_name, isnull(Lexi_Drug_ID,'') as 'Lexi_Drug_ID' from rx_drug where recordid in " +
                "(select distinct drugid from rx_process where isnull(status,0) = 1 and patientid = @P) and recordid <> @ID", "@P", Id(patientId), "@ID", Id(drugId));
            string newDrug = Field(Query("select drug_name from rx_drug where recordid = @ID", "@ID", Id(drugId)), "drug_name");
            string text = "";
            foreach (DataRow dr in others.Rows)
            {
                if (dr["Lexi_Drug_ID"].ToString().Trim() == "")
                    continue;
                // Every row found adds one paragraph, so one pair of drugs can produce several
                // paragraphs with different severities.
                DataTable found = DB.GetData("GetDrugInteraction", "@Lexi_Drug_ID_1", lexi, "@Lexi_Drug_ID_2", dr["Lexi_Drug_ID"].ToString().Trim());
                foreach (DataRow i in found.Rows)
                {
                    text += "Drug Name   : '" + newDrug + "' interacts with '" + dr["drug_name"].ToString() + "'     Severity : " + i["SEVERITY_DESCRIPTION"].ToString() +
                        "\r\n\r\nInteraction Desc : " + i["INTERACTION_DESCRIPTION"].ToString() + "\r\n\r\n";
                }
            }
            // The heading is added only when at least one interaction was found.
            return text == "" ? "" : "DRUG TO DRUG INTERACTIONS :\r\n______________________________________________\r\n" + text;
        }

        /// <summary>
        /// The sig in words: the sig code of mSig if it is one, else each word of the code that is a
        /// sig code, the rest as typed.
        /// </summary>
        public string ExpandSig(string sigCode)
        {
            // A match of the whole trimmed code in mSig wins over expanding it word by word.
            string whole = Field(Query("select SigInfo from mSig where sigkey = @K", "@K", sigCode.Trim()), "SigInfo");
            if (whole.Trim() != "")
                return whole.Trim();
            List<string> words = new List<string>();
            bool any = false;
            // Expands word by word: with keys A and B only, "2 A B" becomes "2", A's SigInfo and
            // B's SigInfo joined by spaces. When no word matches, the result is "" rather than the
            // typed text.
            foreach (string w in sigCode.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string info = Field(Query("select SigInfo from mSig where sigkey = @K", "@K", w), "SigInfo").Trim();
                any |= info != "";
                words.Add(info != "" ? info : w);
            }
            return any ? string.Join(" ", words.ToArray()) : "";
        }

        /// <summary>The remarks of the patient, prescriber or plan ("Patient", "Prescriber", "Plan").</summary>
        public string GetRemarks(string what, string id)
        {
            // The switch is case-sensitive. Any text other than "Patient" or "Prescriber" reads
            // the insurance remark, with id taken as an RX_InsurancePlan recordid.
            switch (what)
            {
                case "Patient":
                    // The short and long remarks are joined by a space, so a patient with neither
                    // gives a single space, not "".
                    return Field(Query("select isnull(ShortRemark,'') + ' ' + isnull(LongRemark,'') as 'Remark' from rx_patient where recordid = @ID", "@ID", Id(id)), "Remark");
                case "Prescriber":
                    return Field(Query("select isnull(Remark,'') as 'Remark' from rx_prescriber where recordid = @ID", "@ID", Id(id)), "Remark");
                default:
                    return Field(Query("select isnull(i.Remark,'') as 'Remark' from RX_InsurancePlan p left join rx_insurance i on i.recordid = p.Plan_ID where p.recordid = @ID", "@ID", Id(id)), "Remark");
            }
        }

        /// <summary>Puts the fill on the pending queue (Pending Q) or takes it off.</summary>
        public bool SetPending(string recordId, bool pending)
        {
            // modifieddate is refreshed as well, so the fill shows as changed.
            SqlCommand cmd = new SqlCommand("update rx_process set pendingstatus = @P, modifieddate = getdate() where recordid = @ID");
            cmd.Parameters.AddWithValue("@P", pending ? 1 : 0);
            cmd.Parameters.AddWithValue("@ID", Id(recordId));
            return DB.SetData(cmd);
        }

        public bool IsInPrintQueue(string recordId, string type)
        {
            // The id is matched against PrintingLog.No as the text given, not parsed. Type is
            // parsed, and a NULL Type or Status counts as 1.
            return Query("select [No] from PrintingLog where [No] = @No and isnull(Status,1) = 1 and isnull(Type,1) = @T", "@No", recordId, "@T", Id(type)).Rows.Count > 0;
        }

        public bool IsInTransmitQueue(string recordId)
        {
            // An entry counts only while its Status is 1 or NULL.
            return Query("select RxID from TransmissionLog where RxID = @ID and isnull(Status,1) = 1", "@ID", Id(recordId)).Rows.Count > 0;
        }

        /// <summary>The pharmacy's "Verification Q" setting (RX_Miscellaneous.Apply_Verification_Queue).</summary>
        public bool IsVerificationQueueApplied()
        {
            // Reads the first row whose Status is not '2'. Rows with a NULL Status do not pass !=
            // either. With no such row, or a value other than 1, the queue counts as off.
            return Field(Query("select top 1 Apply_Verification_Queue from RX_Miscellaneous where [Status] != '2'"), "Apply_Verification_Queue") == "1";
        }

        /// <summary>The fill to the pharmacist's verification queue (Verify Q), once.</summary>
        public bool AddToVerificationQueue(string recordId)
        {
            // If an unverified entry (isVerified 0 or NULL) already exists, the method returns
            // true without inserting, so the fill waits in the queue only once. Entries with any
            // other isVerified value do not block a new one.
            if (Query("select RXId from Rx_VerificationQueue where RXId = @ID and isnull(isVerified,0) = 0", "@ID", Id(recordId)).Rows.Count > 0)
                return true;
            SqlCommand cmd = new SqlCommand("insert into Rx_VerificationQueue (RXId, isVerified) values (@ID, 0)");
            cmd.Parameters.AddWithValue("@ID", Id(recordId));
            return DB.SetData(cmd);
        }

        /// <summary>
        /// A fill the pharmacist rejected, edited and saved again, waits in the Verify Q again:
        /// its latest entry there, rejected (2), is reopened (3).
        /// </summary>
        public bool ReopenRejectedVerification(string recordId)
        {
            // Only the newest entry of the fill is considered; when that entry is not rejected
            // (2), nothing changes.
            SqlCommand cmd = new SqlCommand("update Rx_VerificationQueue set isVerified = 3 where recordId = (select max(recordId) from Rx_VerificationQueue where RXId = @ID) and isVerified = 2");
            cmd.Parameters.AddWithValue("@ID", Id(recordId));
            return DB.SetData(cmd);
        }

        /// <summary>Makes every fill of the Rx# of a fill inactive, with the reason given.</summary>
        public bool MakeRxInactive(string recordId, string reason)
        {
            // Works on the whole Rx: the given fill's parentrxid selects every fill, the given one
            // included, and all get the same reason and status '0'. A fill whose parentrxid is
            // NULL matches nothing.
            SqlCommand cmd = new SqlCommand("update rx_process set modifieddate = getdate(), Reason = @Reason, status = '0' where parentrxid = (select parentrxid from rx_process where recordid = @ID)");
            cmd.Parameters.AddWithValue("@Reason", reason);
            cmd.Parameters.AddWithValue("@ID", Id(recordId));
            return DB.SetData(cmd);
        }

        /// <summary>Deletes a fill with its reason (RXP_DeleteRx); it stays in the deleted Rx history.</summary>
        public bool DeleteRx(string recordId, string reason, string userId, string rphId)
        {
            // The procedure reports success as a Deleted column of 1; an empty result or any other
            // value gives false.
            DataTable dt = DB.GetData("RXP_DeleteRx", "@RxID", Id(recordId), "@Reason", reason, "@UserID", Id(userId), "@RPHID", Id(rphId));
            return Field(dt, "Deleted") == "1";
        }

        /// <summary>Brings a deleted fill back (RXP_RestoreRx); its new RecordID, or "".</summary>
        public string RestoreRx(string transId, string userId, string rphId)
        {
            // A result of 0 and no row at all both give "".
            string id = Field(DB.GetData("RXP_RestoreRx", "@TransID", Id(transId), "@UserID", Id(userId), "@RPHID", Id(rphId)), "RecordID");
            return id == "0" ? "" : id;
        }

        #endregion

        #region Profiles

        /// <summary>The patient's Rxs, one row each (its last fill).</summary>
        public DataTable ProfileRx(string patientId)
        {
            // Lists the fills named in rx_patientprofile for the patient, newest fill date first,
            // and SNo numbers them in that same order.
            return Query(ProfileColumns + "where p.recordid in (select rxid from rx_patientprofile where patientid = @ID) order by p.fill_date desc, p.recordid desc", "@ID", Id(patientId));
        }

        /// <summary>The Rx of an Rx# (rxgroupid): its last fill as a profile row.</summary>
        public DataTable DisplayProfileByRxID(string rxNo)
        {
            // The Rx# is trimmed and compared as text. The query has no order by, but SNo still
            // follows fill date because of row_number.
            return Query(ProfileColumns + "where p.recordid in (select rxid from rx_patientprofile where rxgroupid = @No)", "@No", (rxNo ?? "").Trim());
        }

        /// <summary>The Rxs this computer saved for refilling (Rx_Refill by its key).</summary>
        public DataTable DisplayProfileSaved(string machineKey)
        {
            // A null key is sent as an empty text parameter.
            return Query(ProfileColumns + "where p.recordid in (select RxID from Rx_Refill where MachineKey = @Key) order by p.fill_date desc, p.recordid desc", "@Key", machineKey ?? "");
        }

        /// <summary>Every fill of an Rx, the last first.</summary>
        public DataSet DisplayProfileHistoryInfo(string parentRxId)
        {
            return AsDataSet(Query(ProfileColumns + "where p.parentrxid = @ID order by p.fill_date desc, p.recordid desc", "@ID", Id(parentRxId)));
        }

        /// <summary>Every fill of the drug for the patient, the last first.</summary>
        public DataSet DisplayProfileDrugHistoryInfo(string drugId, string patientId)
        {
            // Covers every Rx of the drug, not one Rx#, so fills under different Rx numbers appear
            // together.
            return AsDataSet(Query(ProfileColumns + "where p.drugid = @D and p.patientid = @P order by p.fill_date desc, p.recordid desc", "@D", Id(drugId), "@P", Id(patientId)));
        }

        /// <summary>The patient's Rx count.</summary>
        public DataTable CountTotalRx(string patientId)
        {
            // Counts rx_patientprofile rows, the same count GetPatient returns as TotalRx.
            return Query("select count(*) as 'TotalRx' from rx_patientprofile where patientid = @ID", "@ID", Id(patientId));
        }

        /// <summary>
        /// The fills of an Rx# ("1001" every fill, "1001-2" that one, a record id when neither is
        /// found), with the patient's address, for the Rx display list.
        /// </summary>
        public DataTable GetRXPrintProfile(string rxNo)
        {
            string sql = "select convert(bit,0) as 'Select', row_number() over (order by p.recordid desc) as 'SNo', p.recordid as 'RecordId', p.RxPrintID as 'Rx#', " +
                "convert(varchar(10), p.fill_date, 101) as 'FillDate', d.Drug_Name as 'Drug', pat.PName as 'Patient', isnull(pat.Address,'') as 'Address', " +
                "convert(varchar(10), pat.DOB, 101) as 'Dob', isnull(pat.Phone,'') as 'Phone#', isnull(pat.Zip,'') as 'Zip', isnull(m.code,'') as 'State', isnull(pat.City,'') as 'City' " +
                "from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid left join rx_master m on m.recordid = pat.state ";
            rxNo = (rxNo ?? "").Trim();
            // The text is tried as an Rx# and as one fill's print id at the same time: "1001"
            // gives every fill of Rx 1001, and "1001-2" gives that one fill.
            DataTable dt = Query(sql + "where p.rxgroupid = @No or p.RxPrintID = @No", "@No", rxNo);
            // Only when nothing matched and the text is a positive integer is it taken as a
            // recordid, so "57" finds fill 57 when there is no Rx# 57.
            if (dt.Rows.Count == 0 && Id(rxNo) > 0)
                dt = Query(sql + "where p.recordid = @ID", "@ID", Id(rxNo));
            return dt;
        }

        /// <summary>
        /// The patient's fills for the printed profile: of the plan (all with ""), of the Rx statuses
        /// listed ("1,3,5"), filled between the dates.
        /// </summary>
        public DataSet DisplayPrintProfileRx(string patientId, string planId, string statusList, string fromDate, string toDate)
        {
            SqlCommand cmd = new SqlCommand();
            string sql = "select convert(bit,0) as 'Select', row_number() over (order by p.fill_date desc, p.recordid desc) as 'SNo', p.recordid as 'RecordId', p.recordid as 'Rxid', " +
                "p.RxPrintID as 'Rx#', convert(varchar(10), p.fill_date, 101) as 'FillDate', convert(varchar(10), p.Written_Date, 101) as 'WrittenDate', pat.PName as 'Patient Name', " +
                "d.Drug_Name as 'DrugName', isnull(p.siginfo,'') as 'Sig', pr.PrescriberName as 'Prescriber', p.QtyFilled as 'Qty', p.days as 'Days', p.Refills_Display as 'Ref', " +
                "isnull(ins.PlanCode,'CASH') as 'Plan', convert(decimal(18,2), isnull(p.RxTotal,0)) as 'Total', convert(decimal(18,2), convert(money, isnull(p.ApprovedByIns,'0'))) as 'InsPaid', convert(decimal(18,2), dbo.fn_GetRxCoapy(p.recordid)) as 'Pat Paid', " +
                "s.ShortDesc as 'RxS', ds.ShortDesc as 'Dis' " +
                "from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid " +
                "left join rx_prescriber pr on pr.recordid = p.prescriberid left join RX_InsurancePlan ip on ip.recordid = p.InsurancePlanID " +
                "left join rx_insurance ins on ins.recordid = ip.Plan_ID left join mrxstatus s on s.ID = p.rxstatus left join mrxdeliverystatus ds on ds.ID = p.Dispense_Status " +
                "where p.patientid = @P and convert(datetime, convert(varchar(10), p.fill_date, 101)) between @From and @To";
            cmd.Parameters.AddWithValue("@P", Id(patientId));
            // Dates are parsed with the invariant culture, so slash dates are read month first,
            // and unreadable text throws out of this method. The fill date's time is cut off
            // before the between, so both ends are whole days and inclusive.
            cmd.Parameters.AddWithValue("@From", DateTime.Parse(fromDate, CultureInfo.InvariantCulture).Date);
            cmd.Parameters.AddWithValue("@To", DateTime.Parse(toDate, CultureInfo.InvariantCulture).Date);
            // A plan id of 0, blank or unreadable means every plan, CASH included; the filter is
            // appended only for a positive id.
            if (Id(planId) > 0)
            {
                sql += " and p.InsurancePlanID = @Plan";
                cmd.Parameters.AddWithValue("@Plan", Id(planId));
            }
            List<string> names = new List<string>();
            // Each status gets its own numbered parameter instead of being pasted into the SQL.
            // For example, "1, 3,,5" gives @S0=1, @S1=3, @S2=5 and rxstatus in (@S0,@S1,@S2).
            // Blank items are skipped, an unreadable item is sent as 0, and an empty list drops
            // the status filter.
            foreach (string s in (statusList ?? "").Split(','))
            {
                if (s.Trim() == "")
                    continue;
                names.Add("@S" + names.Count);
                cmd.Parameters.AddWithValue(names[names.Count - 1], Id(s));
            }
            if (names.Count > 0)
                sql += " and p.rxstatus in (" + string.Join(",", names.ToArray()) + ")";
            // The order by is appended last because the optional filters extend the where clause
            // before it.
            cmd.CommandText = sql + " order by p.fill_date desc, p.recordid desc";
            return AsDataSet(DB.GetData(cmd));
        }

        /// <summary>
        /// The Rxs on auto refill due on the date (their last fill's due date on or before it), with
        /// refills left, for the automatic refill queue.
        /// </summary>
        public DataTable AutoRefillQueue(string date)
        {
            // Unlike the other dates in this class, this one is parsed with the current culture,
            // so the text must follow the machine's date format; the time is dropped. Only fills
            // named in rx_patientprofile are considered (the inner join). They must be on auto
            // refill, active (status 1 or NULL), have Refills_Display above 0, and have a due_date
            // on or before the day, so overdue Rxs stay in the queue.
            DateTime day = DateTime.Parse(date, CultureInfo.CurrentCulture).Date;
            return Query("select row_number() over (order by p.due_date, p.recordid) as 'SNo', p.recordid as 'RecordId', p.RxPrintID as 'Rx#', " +
                "convert(varchar(10), p.fill_date, 101) as 'FillDate', pat.PName as 'Patient Name', d.Drug_Name as 'DrugName', pr.PrescriberName as 'Prescriber', " +
                "isnull(ins.PlanCode,'CASH') as 'Plan', p.QtyFilled as 'Qty', p.days as 'Days', convert(int, p.Refills_Display) as 'Ref', convert(decimal(18,2), p.RxTotal) as 'Total', convert(decimal(18,2), p.Copay) as 'Copay', " +
                "s.ShortDesc as 'RxS', ds.ShortDesc as 'Dis' " +
                "from rx_process p inner join rx_patientprofile pp on pp.rxid = p.recordid left join rx_patient pat on pat.recordid = p.patientid " +
                "left join rx_drug d on d.recordid = p.drugid left join rx_prescriber pr on pr.recordid = p.prescriberid " +
                "left join RX_InsurancePlan ip on ip.recordid = p.InsurancePlanID left join rx_insurance ins on ins.recordid = ip.Plan_ID " +
                "left join mrxstatus s on s.ID = p.rxstatus left join mrxdeliverystatus ds on ds.ID = p.Dispense_Status " +
                "where isnull(p.AutoRefill,0) = 1 and isnull(p.status,1) = 1 and isnull(p.Refills_Display,0) > 0 and p.due_date <= @Day " +
                "order by p.due_date, p.recordid", "@Day", day);
        }

        /// <summary>Saves the dispensing days of a PRN Rx (Dispill) for its fill.</summary>
        public bool SaveDispillPRNDays(string rxId, string day1, string day2, string day3, string day4, string day5, string day6, string alternateDays, DateTime startDate)
        {
            // One timing row per fill: updated when it exists, inserted otherwise.
            SqlCommand cmd = new SqlCommand("if exists (select 1 from rx_dispilltiming where rxid = @ID) " +
                "update rx_dispilltiming set days1 = @D1, days2 = @D2, days3 = @D3, days4 = @D4, days5 = @D5, days6 = @D6, IsAlternateDays = @Alt, AlternateDaysStartDate = @Start where rxid = @ID " +
                "else insert into rx_dispilltiming (rxid, days1, days2, days3, days4, days5, days6, IsAlternateDays, AlternateDaysStartDate) values (@ID, @D1, @D2, @D3, @D4, @D5, @D6, @Alt, @Start)");
            cmd.Parameters.AddWithValue("@ID", Id(rxId));
            // Missing day values are stored as "0"; all day values are passed as text.
            cmd.Parameters.AddWithValue("@D1", day1 ?? "0");
            cmd.Parameters.AddWithValue("@D2", day2 ?? "0");
            cmd.Parameters.AddWithValue("@D3", day3 ?? "0");
            cmd.Parameters.AddWithValue("@D4", day4 ?? "0");
            cmd.Parameters.AddWithValue("@D5", day5 ?? "0");
            cmd.Parameters.AddWithValue("@D6", day6 ?? "0");
            // Only "1" turns alternate days on.
            cmd.Parameters.AddWithValue("@Alt", alternateDays == "1");
            cmd.Parameters.AddWithValue("@Start", startDate.Date);
            return DB.SetData(cmd);
        }

        #endregion

        #region History

        /// <summary>
        /// The select list shared by the Rx# searches; SNo numbers rows by recordid, descending.
        /// Callers append the from clause, SearchJoins and a where clause, and the joins expect the
        /// main table aliased as p.
        /// </summary>
        private const string SearchColumns =
            "select row_number() over (order by p.recordid desc) as 'SNo', p.recordid as 'Recordid', p.RxPrintID as 'Rx#', convert(varchar(10), p.fill_date, 101) as 'FillDate', " +
            "pat.PName as 'Patient', convert(varchar(10), pat.DOB, 101) as 'DOB', d.Drug_Name as 'Drug', isnull(pat.Address,'') as 'Address', isnull(pat.Phone,'') as 'Phone#', " +
            "isnull(pat.City,'') as 'City', isnull(m.code,'') as 'State', isnull(pat.Zip,'') as 'Zip' ";

        private const string SearchJoins =
            "left join rx_patient pat on pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid left join rx_master m on m.recordid = pat.state ";

        /// <summary>The fill of an Rx# ("1001-2", or "10012" as searched without the dash; "1001" its last fill).</summary>
        public DataTable SearchRxHistory(string rxNo)
        {
            rxNo = (rxNo ?? "").Trim();
            DataTable dt = Query(SearchColumns + "from rx_process p " + SearchJoins + "where p.RxPrintID = @No or convert(varchar(20), p.RxSearchID) = @S",
                "@No", rxNo, "@S", rxNo.Replace("-", ""));
            // Only when neither the print id nor the search id matched is the text taken as an
            // Rx#. That returns its highest recordid fill, so one row at most.
            if (dt.Rows.Count == 0)
                dt = Query(SearchColumns + "from rx_process p " + SearchJoins + "where p.recordid = (select max(recordid) from rx_process where rxgroupid = @No)", "@No", rxNo);
            return dt;
        }

        /// <summary>The deleted fill of an Rx# ("1001-2"; "1001" its last deleted fill), from RX_History.</summary>
        public DataTable DeletedRxHistory(string rxNo)
        {
            // The word "Deleted" is removed first, so an Rx# as GetDeletedHistory labels it, such
            // as "1001-2 Deleted", can be searched again.
            rxNo = (rxNo ?? "").Replace("Deleted", "").Trim();
            // Only history rows whose transaction is described as 'Rx Deleted' count; TransID is
            // converted to text to compare with transid.
            string from = "from RX_History p inner join ttransactions t on convert(varchar(50), t.TransID) = p.transid and t.[Desc] = 'Rx Deleted' " + SearchJoins;
            DataTable dt = Query(SearchColumns + from + "where p.RxPrintID = @No or convert(varchar(20), p.RxSearchID) = @S", "@No", rxNo, "@S", rxNo.Replace("-", ""));
            if (dt.Rows.Count == 0)
                dt = Query(SearchColumns + from + "where p.rxgroupid = @No", "@No", rxNo);
            return dt;
        }

        private const string HistoryColumns =
            "select row_number() over (order by t.CreatedDate, t.TransID) as 'SNo', t.TransID as 'RecordID', @RxNo as 'Rx#', " +
            "convert(varchar(20), t.CreatedDate, 101) + ' ' + convert(varchar(8), t.CreatedDate, 108) as 'Dated', isnull(u.UserID, t.CreatedBy) as 'User', " +
            "isnull(r.UserID,'') as 'RPH', isnull(t.[Desc],'') as 'Description', isnull(t.claimId,0) as 'ClaimID' " +
            "from ttransactions t left join rx_user u on convert(varchar(50), u.recordid) = t.CreatedBy left join rx_user r on r.recordid = t.rphid ";

        /// <summary>What happened to a fill (created, changed, refilled, deleted, claims), the first first.</summary>
        public DataTable GetHistory(string recordId)
        {
            // The Rx# is read first only to label each row; an unknown fill gives an empty label
            // and no rows.
            string rxNo = GetRxPrintID(recordId);
            return Query(HistoryColumns + "where t.RefID = @ID order by t.CreatedDate, t.TransID", "@RxNo", rxNo, "@ID", Id(recordId));
        }

        /// <summary>The history of a deleted fill (its RX_History record).</summary>
        public DataTable GetDeletedHistory(string historyId)
        {
            // Uses the transactions of the fill's original rxid, so a deleted fill's history runs
            // back to when it was live. Rows are labelled with " Deleted", which DeletedRxHistory
            // removes again.
            DataTable h = Query("select rxid, RxPrintID from RX_History where RecordID = @ID", "@ID", Id(historyId));
            return Query(HistoryColumns + "where t.RefID = @ID order by t.CreatedDate, t.TransID", "@RxNo", Field(h, "RxPrintID") + " Deleted", "@ID", Id(Field(h, "rxid")));
        }

        /// <summary>
        /// The values an Rx# had before each change (RX_History), the last change first, with who
        /// changed it and the active flag and reason it had; above them the values a changed fill
        /// has now (rx_process), under TransID 99999999 as the compare popup reads them.
        /// </summary>
        public DataTable CheckRxHistory(string rxNo)
        {
            rxNo = (rxNo ?? "").Trim();
            // The union merges the history rows with the current values of every fill that has
            // history. The current values carry transid '99999999' and sort first; history rows
            // follow, newest first. A fill without history shows nothing, and an Rx# search
            // returns rows for every fill of that Rx.
            return Query("select convert(bit,0) as 'select', row_number() over (order by case when h.transid = '99999999' then 0 else 1 end, h.CreatedDate desc) as 'SNo', h.RecordID as 'RecordId', h.RxPrintID as 'Rx#', " +
                "convert(varchar(10), h.fill_date, 101) as 'FillDate', d.Drug_Name as 'DrugName', pat.PName as 'Patient', h.transid as 'TransID', " +
                "convert(varchar(10), h.CreatedDate, 101) as 'ModifiedDate', isnull(u.UserID, h.CreatedBy) as 'ModifiedBy', " +
                "case when isnull(h.status,1) = 0 then 'N' else 'Y' end as 'RxInactiveStatus', isnull(h.Reason,'') as 'RxInactiveReason', " +
                "pr.PrescriberName as 'Prescriber', s.ShortDesc as 'RxS', ds.ShortDesc as 'DisP' " +
                "from (select h.RecordID, h.RxPrintID, h.fill_date, h.patientid, h.drugid, h.prescriberid, h.transid, h.status, h.Reason, h.rxstatus, h.Dispense_Status, h.rxgroupid, h.RxSearchID, " +
                "t.CreatedDate, t.CreatedBy from RX_History h inner join ttransactions t on convert(varchar(50), t.TransID) = h.transid union all " +
                "select p.recordid, p.RxPrintID, p.fill_date, p.patientid, p.drugid, p.prescriberid, '99999999', p.status, p.Reason, p.rxstatus, p.Dispense_Status, p.rxgroupid, p.RxSearchID, " +
                "p.modifieddate, convert(varchar(50), p.ModifiedBy) from rx_process p where p.recordid in (select rxid from RX_History)) h " +
                "left join rx_patient pat on pat.recordid = h.patientid left join rx_drug d on d.recordid = h.drugid left join rx_prescriber pr on pr.recordid = h.prescriberid " +
                "left join mrxstatus s on s.ID = h.rxstatus left join mrxdeliverystatus ds on ds.ID = h.Dispense_Status " +
                "left join rx_user u on convert(varchar(50), u.recordid) = h.CreatedBy " +
                "where h.RxPrintID = @No or h.rxgroupid = @No or convert(varchar(20), h.RxSearchID) = @S order by case when h.transid = '99999999' then 0 else 1 end, h.CreatedDate desc", "@No", rxNo, "@S", rxNo.Replace("-", ""));
        }

        #endregion

        #region Rx status

        /// <summary>
        /// Marks an unbilled (or rejected, reversed) fill as transmission accepted by hand: the
        /// fill takes the amounts and the new status, and an accepted claim of those amounts is
        /// kept for it (a claim row and its accepted row), so that it can be reversed as any
        /// accepted claim can; logged in ttransactions.
        /// </summary>
        public bool ChangeRxStatus(string rphId, string recordId, string rxStatus, string copay, string insApproved, string fees, string cost, string userId)
        {
            // Amounts are parsed with the invariant culture before anything is written.
            // Convert.ToDecimal gives 0 for null and throws on unreadable text.
            decimal copayAmt = Convert.ToDecimal(copay, CultureInfo.InvariantCulture);
            decimal insAmt = Convert.ToDecimal(insApproved, CultureInfo.InvariantCulture);
            // One batch, run in order. The fill is updated first; then the claim row is inserted
            // and @ClaimID takes its identity, so the accepted row and the ttransactions entry
            // both point at it. Example: copay "5" and insurance "20.5" store ApprovedByIns as
            // "20.50" and a Total of 25.5.
            SqlCommand cmd = new SqlCommand("declare @ClaimID int " +
                "update rx_process set rxstatus = @Status, Copay = @Copay, [Pat Paid] = @Copay, ApprovedByIns = @InsText, DispenseFees = @Fees, IngredientCost = @Cost, " +
                "ModifiedBy = @User, modifieddate = getdate() where recordid = @ID " +
                "insert into Rx_ClaimTransmission (rxid, PatientID, PatInsPlanID, ServiceDate, TransactionType, IsClaimAccepted, isreversed, DispenseFees, IngredientCost, Total, CreatedBy, RPHID, CreatedDate) " +
                "select recordid, patientid, InsurancePlanID, fill_date, 'B1', 1, 0, @Fees, @Cost, @Total, @User, @RPH, getdate() from rx_process where recordid = @ID " +
                "set @ClaimID = scope_identity() " +
                "insert into rx_acceptedclaimtransmission (rxid, ClaimTransmitID, PatInsPlanID, AmtApprovedByIns, CopayAmt, FeesAmt, CostAmt, TotalClaimAmt, isreversed, CreatedDate) " +
                "select recordid, @ClaimID, convert(varchar(255), InsurancePlanID), @Ins, @Copay, @Fees, @Cost, @Total, 0, getdate() from rx_process where recordid = @ID " +
                "insert into ttransactions (rphid, TransID, RefID, ClaimID, [Desc], CreatedDate, CreatedBy) values (@RPH, 43, @ID, @ClaimID, 'Unbilled To Transmission Accepted', getdate(), @User)");
            cmd.Parameters.AddWithValue("@ID", Id(recordId));
            cmd.Parameters.AddWithValue("@Status", Id(rxStatus));
            cmd.Parameters.AddWithValue("@Copay", copayAmt);
            cmd.Parameters.AddWithValue("@Ins", insAmt);
            cmd.Parameters.AddWithValue("@InsText", insAmt.ToString("0.00", CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("@Fees", Convert.ToDecimal(fees, CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("@Cost", Convert.ToDecimal(cost, CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("@Total", copayAmt + insAmt);
            cmd.Parameters.AddWithValue("@User", Id(userId));
            cmd.Parameters.AddWithValue("@RPH", Id(rphId));
            return DB.SetData(cmd);
        }

        #endregion
    }
}
