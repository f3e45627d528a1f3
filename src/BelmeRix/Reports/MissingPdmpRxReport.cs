/*
 * Lists prescriptions from RXv_Process whose fill date falls in a chosen range and whose Recordid
 * has no row in rx_pmpprocess. Rows with PendingStatus 1 or 2 are left out, and only control
 * classes '2' through '7' are kept. On load the range defaults to the seven days ending at the
 * current date. Generate Report runs the query, binds the result to the grid and then calls
 * dgvWidth to format it. Both buttons share the Enter/Leave and MouseEnter/MouseLeave handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.Reports
{
    public partial class MissingPdmpRxReport : Form
    {
        public MissingPdmpRxReport()
        {
            Tag = true;
            InitializeComponent();
        }
        private void btnViewRequest_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Both the fill date and the picker values pass through style 101 (MM/dd/yyyy), so
                // the time of day is dropped and BETWEEN keeps both end days whole; a fill late on
                // the To day still matches. SNo numbers rows in the same RxsearchID-descending
                // order as the final ORDER BY. Reason, invalidreason and invalidrecordid are
                // constant columns that dgvWidth hides.
                DataTable dt = GARLADOR.BLL.DB.GetData("Select Row_Number() Over(order by Rx.RxsearchID desc ) as SNo,'' Reason,'0' invalidreason,'0' invalidrecordid, Rx.rxprintid as 'RxID',  convert(varchar(50),Rx.fill_date,101) as 'Fill Date',Rx.drug_name, Rx.Recordid, Rx.PatientID, Rx.PrescriberID, Rx.patientname,Rx.prescribername,  Rx.refills,Rx.DEA_Number as 'DEA',rx.prlname ,pa.[address] pataddress,pa.[state] patstate,pa.city patcity,pa.zip patzip,pr.[address] presaddress,  pr.[state] presstate, pr.city prescity, pr.zip preszip,mrx.Shortdesc as 'RxS', case isnull(rx.status,0) when 1 then 'Y' else 'N' end as 'Active' from RXv_Process Rx left join  RX_Prescriber pr on pr.recordid = rx.prescriberid  left join  RX_Patient pa on pa.recordid = rx.Patientid left join mrxstatus mrx on mrx.id=rx.rxstatus Where isnull(Rx.PendingStatus,0) not in (1,2)   and  Rx.RxControlClass in('2','3','4','5','6','7') and   convert(datetime,convert(Varchar(50),Rx.fill_date,101))  between convert(datetime,convert(Varchar(50),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(Varchar(50),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101))  and Rx.Recordid not in (select RXID from rx_pmpprocess) order by Rx.rxsearchid desc");
                // An empty result clears the grid, so results from an earlier range are not left
                // showing.
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dt;
                    // This must follow the binding because the grid columns are generated from the
                    // DataTable. If dgvWidth looks up a column name that does not exist, the
                    // exception goes to the catch below.
                    dgvWidth();
                    btnCancel.Focus();
                    btnCancel.Select();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record found...");
                    dgvSearch.DataSource = null;
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }
            }
            catch (Exception ee)
            {
                // The error is shown, logged under this form and method name, and focus returns to
                // the button. The finally block restores the cursor on every path, including the
                // early return.
                GARLADOR.Validation.v.MsgBox(ee.Message);
                GARLADOR.BLL.Errorlog.WriteError("MissingPdmpRxReport", "btnViewRequest_Click", ee.Message, ee);
                btnViewRequest.Focus();
                btnViewRequest.Select();
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void MissingPdmpRxReport_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
            dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
            btnViewRequest.Focus();
            btnViewRequest.Select();
        }
        public void dgvWidth()
        {
            // Shared grid setup runs first, and the lines below then override it. Every column is
            // looked up by its query alias, so renaming an alias in the SQL must be matched here.
            GARLADOR.ClsGeneral.DgvSetting(dgvSearch, false, "refills", "SNo,RxS,Active");
            dgvSearch.Columns["SNo"].Width = 30;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["RxID"].HeaderText = "Rx #";
            dgvSearch.Columns["RxID"].Width = 50;
            dgvSearch.Columns["drug_name"].Width = 150;
            dgvSearch.Columns["patientname"].Width = 120;
            dgvSearch.Columns["patientname"].HeaderText = "Patient";
            dgvSearch.Columns["prescribername"].Width = 120;
            dgvSearch.Columns["prescribername"].HeaderText = "Prescriber";
            dgvSearch.Columns["refills"].Width = 40;
            dgvSearch.Columns["RxS"].Width = 40;
            dgvSearch.Columns["Active"].Width = 40;
            dgvSearch.Columns["refills"].HeaderText = "Refill";
            dgvSearch.Columns["drug_name"].HeaderText = "Drug";
            dgvSearch.Columns["Fill Date"].Width = 70;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["PrescriberID"].Visible = false;
            dgvSearch.Columns["DEA"].Visible = false;
            dgvSearch.Columns["prlname"].Visible = false;
            dgvSearch.Columns["pataddress"].Visible = false;
            dgvSearch.Columns["patstate"].Visible = false;
            dgvSearch.Columns["patcity"].Visible = false;
            dgvSearch.Columns["patzip"].Visible = false;
            dgvSearch.Columns["Reason"].Visible = false;
            dgvSearch.Columns["invalidreason"].Visible = false;
            dgvSearch.Columns["invalidrecordid"].Visible = false;
            dgvSearch.Columns["presaddress"].Visible = false;
            dgvSearch.Columns["presstate"].Visible = false;
            dgvSearch.Columns["prescity"].Visible = false;
            dgvSearch.Columns["preszip"].Visible = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus gets the same highlight as mouse hover.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus resets the button the same way as the mouse leaving it.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // The button's look is reset according to its current Enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender}, ((Button)sender).Enabled);
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any failure while sorting is swallowed, so the header click then has no visible
                // effect.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }
    }
}
