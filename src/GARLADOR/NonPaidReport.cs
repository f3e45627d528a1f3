/*
 * Lists rows from rxv_process whose fill date falls in a chosen range, shows them in a grid with a
 * summed total, and exports the grid on request. The constructor checks the user's rights first,
 * and only when access is granted does it build the controls and set a one-month default range.
 * Generate validates the range, then genReport runs one SQL query, stores the rows in the shared
 * dt table, sums their Total column into Total and lblTotal, binds the grid and sizes its columns
 * through dgvsetting. Enter walks focus From, To, Generate, and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class NonPaidReport : Form
    {
        /// <summary>
        /// Scratch result shared by the two focus-colour handlers; each call overwrites it with the
        /// controls matching the sender's Name.
        /// </summary>
        private Control[] Allctrls;
        public NonPaidReport()
        {
            try
            {
                // Tag carries the rights result; on refusal the form closes and returns before
                // InitializeComponent, so no controls are created and the pickers are not set.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                    return;
                }
                InitializeComponent();
                // Taking the Date property drops the time of day. For
                // example, a current date of 15 Mar 14:30 gives From = 15 Feb 00:00.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);

            }
        }

        BLL.Reports objReports = new BLL.Reports();
        public string Flag = "";
        

        /// <summary>
        /// Stores the rights string for key "236" in Flag and grants access only when it is exactly
        /// FullAccess or ReadOnly; any other value shows the refusal message, and an exception is
        /// shown, logged and treated as refused.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("236");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Finds controls by the sender's Name through all nested levels and recolours only the
        /// first match; when nothing matches, nothing changes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }


        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// dt holds the latest query result and stays bound to the grid; Total is the sum of its
        /// Total column and is reset before each summation.
        /// </summary>
        DataTable dt = new DataTable();
        decimal Total = 0.00m;
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // timeTo holds the From picker's value and timeFrom the To picker's, so the check
                // rejects a From date later than To; equal dates pass and give a one-day range.
                DateTime timeTo = Convert.ToDateTime(dtpFrom.Value);
                DateTime timeFrom = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(timeTo, timeFrom) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                    return;
                }
                Cursor.Current= Cursors.WaitCursor;
                genReport();

                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Reached after a report run or a caught error, but not after the range check's early
            // return, which leaves focus where it was.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void genReport()
        {
            try
            {
                // Fill_Date and both picker dates go through style 101 (mm/dd/yyyy), so only the
                // day is compared and both ends are inclusive; for example, To 03/15 includes
                // every fill on 03/15 whatever its time. Only rows with RxStatus 1 or 3 and
                // patient status '1' are kept, a missing rxTotal counts as 0, and each total is
                // rounded to two places. The aliases are the names dgvsetting looks up.
                dt = DB.GetData("select rxv.RxPrintId as 'Rx#', convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',m.Status,rxv.PatientName as 'Patient',rxv.Drug_Name as 'Drug',cast(ROUND(convert(money,isnull(rxv.rxTotal,'0.00')),2) as float) as Total from rxv_process rxv " +
                                " left join  mrxstatus m on rxv.RxStatus = m.ID " +
                                " left join rx_patient pat on rxv.patientid=pat.recordid" +
                                " where rxv.RxStatus in (1,3) and isnull(pat.status,'0')='1' " +
                                " and convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)) order by FillDate ");
                // An empty result clears the total and unbinds and hides the grid instead of
                // binding zero rows.
                if (dt.Rows.Count > 0)
                {
                     Total = 0.00m;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row's Total is converted through its string form; for example, rows
                        // of 12.5 and 7.25 give Total 19.75 and the label "Total : 19.75".
                        Total = Total + Convert.ToDecimal(dt.Rows[i]["Total"].ToString());
                    }
                    lblTotal.Text ="Total : "+ Total.ToString().Trim();
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    dgvsetting();

                }
                else
                {
                    Total = 0.00m;
                    lblTotal.Text = "";
                    Validation.v.MsgBox("Data not found.");
                    dgvNonPaid.DataSource = null;
                    dgvNonPaid.Visible = false;
                  
                }
            }
            catch (Exception ex)
            {
                // Rethrows to btnGenerateReport_Click, whose handler shows the message and logs
                // it.
                throw ex;
            }
        }

        /// <summary>
        /// Must run after the grid is bound, because the width lines look columns up by the SQL
        /// aliases and a name not in the result makes the lookup fail; the font keeps its current
        /// family at 6.75 points.
        /// </summary>
        private void dgvsetting()
        {

            ClsGeneral.DgvSetting(dgvNonPaid, false, "Total","Rx#");

            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvNonPaid.Columns["FillDate"].Width = 100;
            dgvNonPaid.Columns["Status"].Width = 100;
            dgvNonPaid.Columns["Rx#"].Width = 80;
            dgvNonPaid.Columns["Patient"].Width = 170;
            dgvNonPaid.Columns["Drug"].Width = 200;
            dgvNonPaid.Columns["Total"].Width = 100;
        }

        /// <summary>
        /// The try block is empty, so loading only puts focus on the From picker.
        /// </summary>
        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", ex.Message, ex);
            }
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto or off a button looks the same
        /// as moving the mouse; the designer wires these only to the three buttons, which keeps the
        /// Button casts valid.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look by passing its own current Enabled state back to
        /// EnabledButton.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Export runs only when the grid has rows, and the progress bar is handed to
                // ExportReport to show progress.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid,"NonPaidReport",progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Non Paid Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is Enter; it moves focus from the From picker to the To picker.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the To picker moves focus to the Generate button, completing the From, To,
            // Generate walk.
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        /// <summary>
        /// Escape closes the form whenever the form itself receives the key.
        /// </summary>
        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Any error from the sort settings is swallowed by the bare catch, so a header click shows
        /// no error.
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            {
            }
        }



    }
}
