/*
 * Shows VFI history records whose creation date falls within a chosen From–To range, in a grid on
 * this form. Generate Report checks the date order, runs one SQL query that left-joins each
 * history row to its billing, patient, user, billing-mode, state and charge-account rows, then
 * binds the result to the grid and sets fixed column widths. The Cancel and Generate buttons share
 * the same focus and hover handlers. Escape closes the form, and clicking a column header hands
 * sorting to a shared helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using GARLADOR;
using GARLADOR.BLL;
using CrystalDecisions.Shared;

namespace BelmeRix.Reports
{
    /// <summary>
    /// This form is used for VFIHistory
    /// </summary>
    public partial class VFIHistory : Form
    {
        public VFIHistory()
        {
            // Tag is set to true before the controls are built; no rights check runs in this form.
            this.Tag = true;
            InitializeComponent();
        }

        #region Validation On Form
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the report and binds it to dgv; any failure is shown to the user and logged under
        /// "Vfi History".
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Compare returns a positive value when From is later than To, for example From
                // 03/10 and To 03/01, so the query never runs with a reversed range.
                if (DateTime.Compare(dtpFrom.Value, dtpTo.Value) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should not be greater than To Date");
                    return;
                }

                DataTable dt = new DataTable();
                // Both CreatedDate and the picker values pass through style 101 (mm/dd/yyyy) and
                // back, which drops the time part, so each bound covers a whole day: with From =
                // To = 03/01, a row created at 15:00 that day is included. Left joins keep history
                // rows whose links are missing, and the isnull calls turn those gaps into empty
                // strings. Sno numbers rows by patient name, and the bit conversions make Sent and
                // MergedAccount boolean columns, which the grid shows as check boxes.
                dt = DB.GetData("select Row_number() over (order by pat.pname asc ) as 'Sno',isnull(pat.pname,'') as PatientName, " +
                                "vfi.InvoiceNo, convert(bit,isnull(IsSent,'0')) As Sent, "+
                                "vfi.Status,  convert(varchar(20),FromDate,101) " +
                                "as FromDate, convert(varchar(20),ToDate,101) as ToDate, " +
                                 "convert(varchar(20),vfi.CreatedDate,101)as Dated,TotalBalance, " +
                                 "convert(bit,isnull(IsMergedAccount,'0')) as MergedAccount, us.userid, "+
                                 "isnull(bill.pname,'') As ContactPersonName,bill.Address,bill.City,isnull(mas2.Description,'') as State,bill.Zip,bill.Phone,"+
                                 "bill.Remark,bill.EmailID,isnull(mas.code,'') as Billingtype, "+
                                 "isnull(Charge.groupname,'') as ChargeAccount,isnull(bill.Description,'') as Description " +
                                 "from Rx_vfihistory vfi " +
                                 "left join rx_billing bill on vfi.billingid = bill.recordid " +
                                 "left join rx_patient pat on vfi.patientid = pat.recordid  "+
                                 "left join rx_user us on vfi.createdby = us.recordid " +
                                 "left join rx_master mas on bill.billingmode = mas.recordid " +
                                 "left join RX_ChargeAccountGroup charge on  bill.ChargeAccGroup = charge.recordid " +
                                 "left join rx_master mas2 on bill.state = mas2.recordid "+
                                 "where  convert(datetime,convert(varchar(20),vfi.CreatedDate,101))>=convert(datetime,convert(varchar(20),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and  " +
                                 "convert(datetime,convert(varchar(20),vfi.CreatedDate,101))<=convert(datetime,convert(varchar(20),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)) ");
                if (dt.Rows.Count > 0)
                {
                    dgv.DataSource = dt;
                    ClsGeneral.DgvSetting(dgv, false, "TotalBalance", "Sno,InvoiceNo,IsSent,MergedAccount,userid");
                    // Auto-sizing is turned off so the fixed widths set below are kept rather than
                    // recalculated.
                    dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    dgv.DefaultCellStyle.Font = new Font (dgv.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                    // Each name here must match a column alias from the query; an unknown name
                    // throws and skips the widths after it.
                    dgv.Columns["PatientName"].Width = 150;
                    dgv.Columns["Status"].Width = 300;
                    dgv.Columns["FromDate"].Width = 70;
                    dgv.Columns["ToDate"].Width = 70;
                    dgv.Columns["InvoiceNo"].Width = 65;
                    dgv.Columns["Sent"].Width = 40;
                    dgv.Columns["Dated"].Width = 70;
                    dgv.Columns["TotalBalance"].Width = 80;
                    dgv.Columns["MergedAccount"].Width = 80;
                    dgv.Columns["Userid"].Width = 55;
                    dgv.Columns["ContactPersonName"].Width = 150;
                    dgv.Columns["Address"].Width = 150;
                    dgv.Columns["City"].Width = 70;
                    dgv.Columns["State"].Width = 80;
                    dgv.Columns["Zip"].Width = 55;
                    dgv.Columns["Phone"].Width = 80;
                    dgv.Columns["Remark"].Width = 70;
                    dgv.Columns["EmailID"].Width = 150;
                    dgv.Columns["Billingtype"].Width = 70;
                    dgv.Columns["ChargeAccount"].Width = 110;
                    dgv.Columns["Description"].Width = 80;
                }
                else
                {
                    // An empty range unbinds the grid, so rows from an earlier search do not stay
                    // on screen.
                    Validation.v.MsgBox("Record not found");
                    dgv.DataSource = null;
                }
            }
            catch (Exception exc)
            {
                Validation.v.MsgBox(exc.Message);
                GARLADOR.BLL.Errorlog.WriteError("Vfi History", "btnGenReport_Click", exc.Message, exc);
            }
        }

        #endregion

        #region MouseHover Event
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button highlights it
        /// the same way hovering does.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            this.btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            this.btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look using its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void VFIHistory_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Escape is handled; every other key passes through unchanged.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception kex)
            {
                GARLADOR.Validation.v.MsgBox(kex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Vfi History", "VFIHistory_KeyDown", kex.Message, kex);
            }
        }
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to the shared helper, and its errors are ignored.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgv);
            }
            catch
            {
            }
        }
        #endregion
    }
}
