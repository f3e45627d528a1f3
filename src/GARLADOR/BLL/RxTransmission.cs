using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The transmit queue (TransmissionLog): the Rxs waiting to be billed to their plan (Status 1),
    /// the claim each transmission made, and the Rx data a claim is built from.
    /// </summary>
    public class RxTransmission
    {
        public int RecordId = 0;
        public string RxID = "";
        public string PatientName = "";
        public string DrugName = "";
        /// <summary>1 waiting; after a transmission the claim's outcome (2, 3 accepted, 4 rejected).</summary>
        public string Status = "1";
        public string ClaimTransID = "";
        public string AuthorizationNo = "";
        public string CreatedBy = "";
        public string RPHID = "";

        private static int Id(string s)
        {
            int i;
            return int.TryParse((s ?? "").Trim(), out i) ? i : 0;
        }

        /// <summary>Puts the Rx of obj in the transmit queue; the queue row's id, "0" when not added.</summary>
        public string AddRxTransmission(RxTransmission obj)
        {
            if (Id(obj.RxID) == 0)
                return "0";
            SqlCommand cmd = new SqlCommand("insert into TransmissionLog (RxID, PatientName, DrugName, Status, CreatedBy, RPHID, CreatedDate) " +
                "values (@RxID, @PatientName, @DrugName, @Status, @CreatedBy, @RPHID, getdate()); select convert(int, scope_identity()) as 'RecordID'");
            cmd.Parameters.AddWithValue("@RxID", Id(obj.RxID));
            cmd.Parameters.AddWithValue("@PatientName", obj.PatientName ?? "");
            cmd.Parameters.AddWithValue("@DrugName", obj.DrugName ?? "");
            cmd.Parameters.AddWithValue("@Status", Id(obj.Status) == 0 ? 1 : Id(obj.Status));
            cmd.Parameters.AddWithValue("@CreatedBy", obj.CreatedBy ?? "");
            cmd.Parameters.AddWithValue("@RPHID", Id(obj.RPHID));
            DataTable dt = DB.GetData(cmd);
            return dt.Rows.Count > 0 ? dt.Rows[0]["RecordID"].ToString() : "0";
        }

        /// <summary>
        /// The Rx's auto refill, active and new/refill marks as the transmit and reversal lists
        /// show them.
        /// </summary>
        const string ListFlags = "case when isnull(p.AutoRefill,0) = 1 then 'Y' else 'N' end as 'AutoRef', case when isnull(p.status,1) = 0 then 'N' else 'Y' end as 'Active', " +
            "case when isnull(p.IsRefill,0) = 1 then 'Refill' else 'New' end as 'Type', ";

        /// <summary>
        /// The queue ("Transmission"): each waiting Rx with its patient, plan and fill date (and
        /// the day the Automatic Trans Q is to send it, if it waits there), the oldest first.
        /// </summary>
        public DataTable GetAllTransmission(string type)
        {
            return DB.GetData(new SqlCommand("select convert(bit,0) as 'Select', row_number() over (order by t.recordid) as 'SNo', t.recordid as 'RecordID', t.RxID as 'RxID', " +
                "p.RxPrintID as 'rxprintid', p.RxPrintID as 'Rx#', p.patientid as 'PatientID', isnull(pat.PName, t.PatientName) as 'Patient', isnull(d.Drug_Name, t.DrugName) as 'Drug', " +
                "ins.PlanCode as 'Ins Plan', p.InsurancePlanID as 'InsuranceID', convert(varchar(10), p.fill_date, 101) as 'FillDate', " + ListFlags +
                "'Waiting' as 'Status', convert(varchar(10), t.CreatedDate, 101) as 'Transmit Date', convert(varchar(8), t.CreatedDate, 108) as 'Transmit Time', " +
                "0 as 'IsCOB', 0 as 'IsPartialFill', (select convert(varchar(10), max(a.ToBeProcessedDate), 101) from Rx_AutoTransmitQueue a where a.rxid = p.recordid and a.status = 1) as 'ToBeProcessedDate' " +
                "from TransmissionLog t inner join rx_process p on p.recordid = t.RxID left join rx_patient pat on pat.recordid = p.patientid " +
                "left join rx_drug d on d.recordid = p.drugid left join rx_insuranceplan ip on ip.recordid = p.InsurancePlanID left join rx_insurance ins on ins.recordid = ip.Plan_ID " +
                "where isnull(t.Status,1) = 1 order by t.recordid"));
        }

        /// <summary>
        /// The accepted claims that can be reversed, of an Rx# ("ReversalbyRxId", with or without its
        /// dash) or of a patient ("ReversalbyPatientName", the patient's id).
        /// </summary>
        public DataTable GetAllReversalTransmission(string type, string value)
        {
            string where = type == "ReversalbyPatientName"
                ? "p.patientid = @V"
                : "(p.RxPrintID in (select value from dbo.fn_ParseDelimitedStrings(@V, ',')) or convert(varchar(20), p.RxSearchID) in (select replace(value, '-', '') from dbo.fn_ParseDelimitedStrings(@V, ',')))";
            SqlCommand cmd = new SqlCommand("select convert(bit,0) as 'Select', row_number() over (order by c.recordid desc) as 'SNo', c.recordid as 'RecordID', c.rxid as 'RxID', " +
                "p.RxPrintID as 'rxprintid', p.RxPrintID as 'Rx#', p.patientid as 'PatientID', pat.PName as 'Patient', d.Drug_Name as 'Drug', ins.PlanCode as 'Ins Plan', c.PatInsPlanID as 'InsuranceID', " +
                "convert(varchar(10), p.fill_date, 101) as 'FillDate', " + ListFlags + "'Accepted' as 'Status', convert(varchar(10), c.CreatedDate, 101) as 'Transmit Date', " +
                "convert(varchar(8), c.CreatedDate, 108) as 'Transmit Time', isnull(c.ISCOB,0) as 'IsCOB', isnull(c.IsPartialFill,0) as 'IsPartialFill' " +
                "from Rx_ClaimTransmission c inner join rx_process p on p.recordid = c.rxid left join rx_patient pat on pat.recordid = p.patientid " +
                "left join rx_drug d on d.recordid = p.drugid left join rx_insuranceplan ip on ip.recordid = c.PatInsPlanID left join rx_insurance ins on ins.recordid = ip.Plan_ID " +
                "where isnull(c.IsClaimAccepted,0) = 1 and isnull(c.isreversed,0) = 0 and " + where + " order by c.recordid desc");
            cmd.Parameters.AddWithValue("@V", (value ?? "").Trim());
            return DB.GetData(cmd);
        }

        /// <summary>The Rx a claim is made for, with its patient (PName) and plan.</summary>
        public DataTable GetDataByRxID(string rxId)
        {
            SqlCommand cmd = new SqlCommand("select p.recordid as 'RecordID', p.patientid as 'PatientID', pat.PName as 'PName', p.InsurancePlanID as 'InsuranceplanID', " +
                "p.RxPrintID as 'RxPrintID', p.drugid as 'DrugID', d.Drug_Name as 'DrugName', p.QtyFilled as 'QtyFilled', p.days as 'Days', " +
                "convert(varchar(10), p.fill_date, 101) as 'FillDate', p.rxstatus as 'RxStatus' from rx_process p left join rx_patient pat on pat.recordid = p.patientid " +
                "left join rx_drug d on d.recordid = p.drugid where p.recordid = @ID");
            cmd.Parameters.AddWithValue("@ID", Id(rxId));
            return DB.GetData(cmd);
        }

        /// <summary>
        /// Records the transmission of obj's Rx: its queue row leaves the queue with the claim's
        /// status, claim id and authorization number (previousClaimID is the claim a reversal undid).
        /// </summary>
        public bool UpdateClaimTransID(RxTransmission obj, string previousClaimID, string rphID)
        {
            SqlCommand cmd = new SqlCommand("update TransmissionLog set Status = @Status, ClaimTransID = @Claim, PreviousClaimID = @Prev, AuthorizationNo = @Auth, " +
                "RPHID = @RPH, ModifiedDate = getdate() where RxID = @RxID and (isnull(Status,1) = 1 or @RecordID = 0 or recordid = @RecordID)");
            cmd.Parameters.AddWithValue("@Status", Id(obj.Status));
            cmd.Parameters.AddWithValue("@Claim", obj.ClaimTransID ?? "");
            cmd.Parameters.AddWithValue("@Prev", previousClaimID ?? "");
            cmd.Parameters.AddWithValue("@Auth", obj.AuthorizationNo ?? "");
            cmd.Parameters.AddWithValue("@RPH", Id(rphID));
            cmd.Parameters.AddWithValue("@RxID", Id(obj.RxID));
            cmd.Parameters.AddWithValue("@RecordID", obj.RecordId);
            return DB.SetData(cmd);
        }

        /// <summary>
        /// Records one Rx of a batch transmission (the queue rows checked): its queue row takes the
        /// claim's status and claim record id.
        /// </summary>
        public bool UpdateClaimMultipleTransmissionID(string checkedRecordIDs, string rxID, string status, string claimRecordID, string userID, string previousClaimID, string rphID)
        {
            SqlCommand cmd = new SqlCommand("update TransmissionLog set Status = @Status, ClaimTransID = @Claim, PreviousClaimID = @Prev, RPHID = @RPH, ModifiedDate = getdate() " +
                "where RxID = @RxID and isnull(Status,1) = 1");
            cmd.Parameters.AddWithValue("@Status", Id(status));
            cmd.Parameters.AddWithValue("@Claim", claimRecordID ?? "");
            cmd.Parameters.AddWithValue("@Prev", previousClaimID ?? "");
            cmd.Parameters.AddWithValue("@RPH", Id(rphID));
            cmd.Parameters.AddWithValue("@RxID", Id(rxID));
            return DB.SetData(cmd);
        }
    }
}
