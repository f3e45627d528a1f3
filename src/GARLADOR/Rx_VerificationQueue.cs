/*
 * Walks a pharmacist through a list of Rx record ids one at a time. Each Rx's fields from
 * rx_process and its joins go into dgvRx beside the latest earlier fill that shares its
 * parentrxid. Load builds RxIDs from ArrRxIDs, or from RxRecordIDForVerify alone, and picks the
 * starting position. ShowRx then reads the Rx at CurrentIndex and writes RxRecordIDForVerify and
 * RxRecordIDForCompare, so the current id is set before Verify or Reject can act. Both buttons go
 * through SetStatus, which writes the latest Rx_VerificationQueue row for that id and then
 * advances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The pharmacist's check of the Rxs chosen in the Verification Q (ArrRxIDs, starting at
    /// RxRecordIDForVerify): each Rx's patient, drug, quantity, sig, prescriber and plan, shown
    /// beside the same Rx's previous fill so that what changed stands out. Verify marks the Rx's
    /// queue entry verified (1) by the signed-in user, Reject marks it rejected (2) with the
    /// reason; either moves on to the next Rx, and the screen closes after the last.
    /// </summary>
    public partial class Rx_VerificationQueue : Form
    {
        #region Variables

        /// <summary>
        /// Id of the Rx on screen; the caller sets it as the starting Rx and ShowRx overwrites it
        /// on every move. SetStatus converts it with Convert.ToInt32, which holds because Load lets
        /// only numeric ids into RxIDs.
        /// </summary>
        public string RxRecordIDForVerify = "0";
        /// <summary>
        /// RecordID of the previous fill, or the current id itself when the Rx has no earlier fill.
        /// </summary>
        public string RxRecordIDForCompare = "0";
        public VerifyRX[] ArrRxIDs;
        /// <summary>
        /// Numeric, de-duplicated ids in the order they came in ArrRxIDs; once Load passes its
        /// empty check, CurrentIndex always points into this list.
        /// </summary>
        private List<string> RxIDs = new List<string>();
        private int CurrentIndex = 0;

        #endregion

        #region Constructor

        public Rx_VerificationQueue()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void Rx_VerificationQueue_Load(object sender, EventArgs e)
        {
            try
            {
                RxIDs.Clear();
                if (ArrRxIDs != null)
                {
                    foreach (VerifyRX rx in ArrRxIDs)
                    {
                        // Null entries, non-numeric ids and repeats are dropped, so an array
                        // holding "12", "x", "12", "15" yields the list 12, 15 and the count label
                        // reads "of 2".
                        if (rx != null && ClsGeneral.IsNumeric(rx.RxRecordIDForVerify) && !RxIDs.Contains(rx.RxRecordIDForVerify))
                        {
                            RxIDs.Add(rx.RxRecordIDForVerify);
                        }
                    }
                }
                // Without a usable array, the single starting id is used on its own.
                if (RxIDs.Count == 0 && ClsGeneral.IsNumeric(RxRecordIDForVerify))
                {
                    RxIDs.Add(RxRecordIDForVerify);
                }
                if (RxIDs.Count == 0)
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    Close();
                    return;
                }
                // IndexOf returns -1 when the starting id is not in the list, and Math.Max turns
                // that into 0, so the screen then opens on the first Rx.
                CurrentIndex = Math.Max(0, RxIDs.IndexOf(RxRecordIDForVerify));
                ShowRx();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_VerificationQueue", "Rx_VerificationQueue_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            SetStatus(1, "");
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            // The reason popup is shown through BackGroundPopup. An empty ReasonCode afterwards
            // means nothing is written and the screen stays on the same Rx.
            BelmeRix.PopUp.ResponseRejectedReason reason = new BelmeRix.PopUp.ResponseRejectedReason();
            ClsGeneral.MDIFormSetting(reason);
            reason.lblRemark.Text = "Reason for rejecting Rx# " + lblRx.Text + " :";
            ClsGeneral.BackGroundPopup(reason);
            if (reason.ReasonCode != "")
            {
                SetStatus(2, reason.ReasonCode);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // The bounds are checked here as well as by ShowRx disabling the buttons at the ends.
            if (CurrentIndex > 0)
            {
                CurrentIndex--;
                ShowRx();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (CurrentIndex < RxIDs.Count - 1)
            {
                CurrentIndex++;
                ShowRx();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Rx_VerificationQueue_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sets the shared ControlRemoved flag on close; openRxForm in ShowResponse2 clears the
            // same flag before it loads an Rx.
            GlobalData.GlobalVariables.ControlRemoved = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the current Rx beside its previous fill (the latest earlier fill of the same Rx),
        /// Gold where they differ.
        /// </summary>
        private void ShowRx()
        {
            // The selected id becomes current before any query, because SetStatus writes its
            // status against this id.
            RxRecordIDForVerify = RxIDs[CurrentIndex];
            // RecordID is compared as text, so the parameter can stay a string.
            DataTable dtRx = GetRx("convert(varchar(50),p.RecordID) = @RxID", RxRecordIDForVerify);
            if (dtRx.Rows.Count == 0)
            {
                // An id with no rx_process row leaves the grid, labels and buttons as they were.
                Validation.v.MsgBox("Invalid Rx#.");
                return;
            }
            // The previous fill is the highest RecordID below the current one among rows with the
            // same parentrxid. For fills 40, 52 and 61 of one parent, showing 61 compares against
            // 52, and showing 40 finds no row.
            DataTable dtPrevious = GetRx("p.RecordID = (select max(x.RecordID) from rx_process x where x.parentrxid = (select parentrxid from rx_process where convert(varchar(50),RecordID) = @RxID) " +
                "and x.RecordID < (select RecordID from rx_process where convert(varchar(50),RecordID) = @RxID))", RxRecordIDForVerify);
            RxRecordIDForCompare = dtPrevious.Rows.Count > 0 ? dtPrevious.Rows[0]["RecordID"].ToString() : RxRecordIDForVerify;
            lblRx.Text = dtRx.Rows[0]["Rx#"].ToString();
            // QueueStatus reads the newest queue entry, so the label shows whether this Rx was
            // already verified, rejected or reopened.
            lblCount.Text = "Rx " + (CurrentIndex + 1) + " of " + RxIDs.Count + "   " + QueueStatus(RxRecordIDForVerify);
            dgvRx.Rows.Clear();
            foreach (DataColumn dc in dtRx.Columns)
            {
                // RecordID is fetched only for the previous-fill lookup and is kept out of the
                // grid.
                if (dc.ColumnName == "RecordID")
                {
                    continue;
                }
                string value = dtRx.Rows[0][dc].ToString().Trim();
                string previous = dtPrevious.Rows.Count > 0 ? dtPrevious.Rows[0][dc.ColumnName].ToString().Trim() : "";
                int i = dgvRx.Rows.Add(dc.ColumnName, value, previous);
                // A cell turns Gold only when an earlier fill exists and the trimmed texts differ,
                // e.g. Qty 30 now against 60 before; Rx# and Fill Date are never highlighted.
                if (dtPrevious.Rows.Count > 0 && value != previous && dc.ColumnName != "Rx#" && dc.ColumnName != "Fill Date")
                {
                    dgvRx.Rows[i].Cells["Current"].Style.BackColor = System.Drawing.Color.Gold;
                }
            }
            btnPrevious.Enabled = CurrentIndex > 0;
            btnNext.Enabled = CurrentIndex < RxIDs.Count - 1;
            btnVerify.Focus();
        }

        private static DataTable GetRx(string where, string rxid)
        {
            // Each column alias becomes a grid row label in ShowRx, so renaming an alias changes
            // the row text and the Rx#/Fill Date exceptions there. Left joins keep an Rx whose
            // related rows are missing, and a missing plan shows as CASH. The where text is
            // appended as given and may use only @RxID, the one parameter added.
            SqlCommand cmd = new SqlCommand("select p.RecordID, p.RxPrintID as 'Rx#', convert(varchar(10),p.fill_date,101) as 'Fill Date', pat.PName as 'Patient', " +
                "convert(varchar(10),pat.DOB,101) as 'DOB', d.Drug_Name as 'Drug', d.NDC_ProductID as 'NDC', p.QtyFilled as 'Qty', p.days as 'Days', " +
                "convert(int, p.Refills) as 'Refills', p.siginfo as 'Sig', pr.PrescriberName as 'Prescriber', pr.DEA_Number as 'DEA#', isnull(ins.PlanName,'CASH') as 'Plan', " +
                "convert(varchar(10),p.Written_Date,101) as 'Written Date', convert(decimal(18,2),p.Copay) as 'Copay', convert(decimal(18,2),p.Total) as 'Total' " +
                "from rx_process p left join rx_patient pat on pat.RecordID = p.PatientID left join rx_drug d on d.RecordID = p.DrugID " +
                "left join rx_prescriber pr on pr.RecordID = p.PrescriberID left join rx_insuranceplan ip on ip.RecordID = p.InsurancePlanID " +
                "left join rx_insurance ins on ins.RecordID = ip.Plan_ID where " + where);
            cmd.Parameters.AddWithValue("@RxID", rxid);
            return DB.GetData(cmd);
        }

        private static string QueueStatus(string rxid)
        {
            // Only the newest queue entry for the Rx counts. No row, a null isVerified, or any
            // value other than 1, 2 or 3 gives Not Verified.
            SqlCommand cmd = new SqlCommand("select top 1 case isnull(q.isVerified,0) when 1 then 'Verified' when 2 then 'Rejected' when 3 then 'Reopen' else 'Not Verified' end as 'Status' " +
                "from Rx_VerificationQueue q where convert(varchar(50),q.RXId) = @RxID order by q.recordId desc");
            cmd.Parameters.AddWithValue("@RxID", rxid);
            return ClsGeneral.GetDataField(DB.GetData(cmd), "Status", 0);
        }

        /// <summary>
        /// Marks the Rx's latest queue entry (a new one when it has none) verified or rejected by
        /// the signed-in user, then moves to the next Rx or closes after the last.
        /// </summary>
        private void SetStatus(int status, string remarks)
        {
            try
            {
                // The insert runs only when the Rx has no queue row at all, so the update always
                // has a row to hit. When several rows exist, only the one with the highest
                // recordId changes.
                SqlCommand cmd = new SqlCommand("if not exists (select 1 from Rx_VerificationQueue where RXId = @RxID) insert into Rx_VerificationQueue (RXId, isVerified, CreatedDate) values (@RxID, 0, getdate()); " +
                    "update Rx_VerificationQueue set isVerified = @Status, VerifiedBy = @User, VerifiedDate = getdate(), Remarks = @Remarks " +
                    "where recordId = (select max(recordId) from Rx_VerificationQueue where RXId = @RxID)");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxRecordIDForVerify));
                cmd.Parameters.AddWithValue("@Status", status);
                // A non-numeric UserRID is stored as NULL in VerifiedBy instead of failing the
                // conversion.
                cmd.Parameters.AddWithValue("@User", ClsGeneral.IsNumeric(GlobalData.GlobalVariables.UserRID) ? (object)Convert.ToInt32(GlobalData.GlobalVariables.UserRID) : DBNull.Value);
                cmd.Parameters.AddWithValue("@Remarks", remarks);
                // GetData runs the batch; its result table is not used.
                DB.GetData(cmd);
                // After the write the screen always moves forward: an Rx reached with Previous and
                // then verified goes to the next one. On the last Rx it reports completion and
                // closes.
                if (CurrentIndex < RxIDs.Count - 1)
                {
                    CurrentIndex++;
                    ShowRx();
                }
                else
                {
                    Validation.v.MsgBox("Verification completed..!!");
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_VerificationQueue", "SetStatus", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
    }
}
