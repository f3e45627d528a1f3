/*
 * Compares two versions of one Rx in a read-only three-column grid. Load reads the public fields
 * once, rejects lists that do not hold exactly two ids, and fetches each version through
 * GetVersion. It then adds one row per column of the earlier version, holding the earlier and the
 * later text. Any exception in Load is logged through Errorlog.WriteError and its message is
 * passed to v.MsgBox, which leaves the form open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Shows two versions of an Rx side by side, one row a field, Gold where they differ. The
    /// caller sets selectedrecord to the two TransIds ticked in the Rx history (99999999 is the
    /// current rx_process row), recid to the Rx record id, and the ModifiedBy/ModifiedDate lists
    /// of the same rows, all comma separated in grid order. A subclass compares other records
    /// by giving its own GetVersion.
    /// </summary>
    public partial class RxChangedHisPopUp : Form
    {
        #region Variables

        /// <summary>
        /// Trim(',') drops outer commas first, so ',1203,99999999,' still splits into two ids.
        /// </summary>
        public string selectedrecord = "";
        /// <summary>
        /// Only the first comma-separated entry is used.
        /// </summary>
        public string recid = "";
        /// <summary>
        /// Entry 1 labels the earlier column and entry 0 the later one; a one-entry list leaves the
        /// earlier label without a name.
        /// </summary>
        public string ModifiedBy = "";
        public string ModifiedDate = "";
        /// <summary>
        /// GetVersion matches this by exact text, which is why Load trims each id before passing
        /// it.
        /// </summary>
        protected const string CurrentVersion = "99999999";

        #endregion

        #region Constructor

        public RxChangedHisPopUp()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void RxChangedHisPopUp_Load(object sender, EventArgs e)
        {
            try
            {
                string[] versions = selectedrecord.Trim(',').Split(',');
                // An empty list splits into one empty entry, so both tests catch it; Load then
                // calls Close and returns before any row is added.
                if (selectedrecord.Trim(',').Trim() == "" || versions.Length < 2)
                {
                    GARLADOR.Validation.v.MsgBox("Please Select atleast Two Records to Compare..!!");
                    Close();
                    return;
                }
                if (versions.Length > 2)
                {
                    GARLADOR.Validation.v.MsgBox("You cant not select More than 2 records to compare at once..!!");
                    Close();
                    return;
                }
                string recordid = recid.Trim(',').Split(',')[0].Trim();
                // versions[1] fills the Earlier column and versions[0] the Later one, so list
                // order decides the sides: '99999999,1203' puts the current row on the right.
                DataTable dtOld = GetVersion(versions[1].Trim(), recordid);
                DataTable dtNew = GetVersion(versions[0].Trim(), recordid);
                if (dtOld.Rows.Count == 0 || dtNew.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Record not found..!!");
                    Close();
                    return;
                }
                string[] by = ModifiedBy.Split(',');
                string[] on = ModifiedDate.Split(',');
                label2.Text = "Modified By- " + (by.Length > 1 ? by[1] : "") + "   " + (on.Length > 1 ? on[1] : "");
                label4.Text = "Modified By- " + by[0] + "   " + on[0];
                dgvHistory.Rows.Clear();
                // Columns come from the earlier table and are looked up by name in the later one,
                // so both queries must give the same aliases, or the lookup throws into the catch
                // below.
                foreach (DataColumn dc in dtOld.Columns)
                {
                    // DBNull becomes "" through ToString, and trimming drops padding, so null
                    // against empty, or trailing spaces, never mark a change; the comparison below
                    // is case-sensitive.
                    string oldValue = dtOld.Rows[0][dc.ColumnName].ToString().Trim();
                    string newValue = dtNew.Rows[0][dc.ColumnName].ToString().Trim();
                    int i = dgvHistory.Rows.Add(dc.ColumnName, oldValue, newValue);
                    if (oldValue != newValue)
                    {
                        // Cells are found by the column Name set in the designer, Value1 or
                        // Value2, not by the field names.
                        dgvHistory.Rows[i].Cells["Value1"].Style.BackColor = Color.Gold;
                        dgvHistory.Rows[i].Cells["Value2"].Style.BackColor = Color.Gold;
                    }
                }
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RxChangedHisPopUp", "RxChangedHisPopUp_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// One version of the Rx: 99999999 is the rx_process row itself, any other id the
        /// RX_History row of that transid. Both give the same columns in the same order.
        /// </summary>
        protected virtual DataTable GetVersion(string version, string rxRecordID)
        {
            string columns = "select x.RxPrintID as 'Rx#', convert(varchar(10),x.fill_date,101) as 'Fill Date', d.Drug_Name as 'Drug', x.QtyFilled as 'Qty', " +
                "x.Orderedqty as 'Qty Ordered', x.days as 'Days', x.siginfo as 'Sig', pr.PrescriberName as 'Prescriber', ins.PlanName as 'Plan', " +
                "convert(decimal(18,2), x.Copay) as 'Copay', convert(decimal(18,2), x.AcqCost) as 'Acq. Cost', convert(decimal(18,2), x.Total) as 'Total', x.Timings, x.PRNDays, s.Status as 'Rx Status', convert(varchar(10),x.Written_Date,101) as 'Written Date', " +
                "x.Remarks, u.Username as 'Modified By', x.modifieddate as 'Modified Date' ";
            // Left joins keep the row when a drug, prescriber, plan, status or user is missing;
            // those fields then show empty.
            string joins = " x left join rx_drug d on d.recordid = x.drugid left join rx_prescriber pr on pr.recordid = x.prescriberid " +
                "left join rx_insuranceplan ip on ip.recordid = x.InsurancePlanID left join rx_insurance ins on ins.recordid = ip.Plan_ID " +
                "left join mrxstatus s on s.id = x.rxstatus left join rx_user u on u.recordid = x.ModifiedBy ";
            SqlCommand cmd;
            if (version == CurrentVersion)
            {
                // The id is compared as varchar(50), so the string parameter is matched as text
                // whatever the column's type.
                cmd = new SqlCommand(columns + "from rx_process" + joins + "where convert(varchar(50),x.recordid) = @ID");
                cmd.Parameters.AddWithValue("@ID", rxRecordID);
            }
            else
            {
                cmd = new SqlCommand(columns + "from RX_History" + joins + "where convert(varchar(50),x.transid) = @ID");
                cmd.Parameters.AddWithValue("@ID", version);
            }
            return DB.GetData(cmd);
        }

        #endregion
    }
}

