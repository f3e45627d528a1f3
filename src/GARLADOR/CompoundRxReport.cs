/*
 * Lists compound prescriptions filled between two dates, optionally narrowed by a prescriber name
 * prefix, in a grid that can be exported. The constructor checks the user's rights first and
 * builds the controls and default date range only when access is granted. Generate validates the
 * range and calls genReport, which queries the database, binds the result to dgvNonPaid and sets
 * column widths. Export hands that grid to a shared exporter, and the key and focus handlers move
 * the cursor through the inputs and highlight buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class CompoundRxReport : Form
    {
        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Holds the rights string read by CheckUserRights and stays empty until the constructor
        /// runs that check.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result table; genReport replaces it on each run and binds the grid to the newest one.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        public CompoundRxReport()
        {
            try
            {
                // The rights result is kept in Tag; a denied user gets Close before
                // InitializeComponent, so no controls or date defaults are created.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                    Close();
                else
                {
                    InitializeComponent();
                    // Taking the Date property drops the time of day. From
                    // defaults to one month before the current date, so 15 March gives 15
                    // February. AddMonths clamps to the month end, so 31 March gives the last day
                    // of February.
                    dtpFrom.Value = GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    dtpTo.Value = GlobalVariables.CurrentDate.Date;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "RePacking Report", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Only FullAccess and ReadOnly pass for right 236; any other value, including an
                // empty one, returns false after a message, and so does an exception while reading
                // rights.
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
                Errorlog.WriteError("RePacking Report", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Scratch array shared by the two focus handlers; each call overwrites it with the
        /// controls found under the sender's name.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find with true searches nested containers as well, and only the first control found
            // under that name is recoloured.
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

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime d1 = Convert.ToDateTime(dtpFrom.Value);
                DateTime d2 = Convert.ToDateTime(dtpTo.Value);
                // Compare uses the full values, so equal dates are allowed: From 2 Mar with To 1
                // Mar gives i = 1 and only shows the message, while 1 Mar to 1 Mar runs the
                // report.
                int i = DateTime.Compare(d1, d2);
                if (i > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.CompoundRxReport Report", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            {
                // Runs on every path, including a failed validation and exceptions rethrown by
                // genReport.
                Cursor.Current = Cursors.Default;
            }
        }

        private void genReport()
        {
            try
            {
                dt.Clear();
                // Row_Number orders by fill date, so SNo runs 1, 2, 3 in display order. Fill_Date
                // is cut to its date with style 101 and compared with the picker dates formatted
                // MM/dd/yyyy, so the whole To day is included. Single quotes in the prescriber
                // text are doubled to stay inside the SQL literal. LIKE with a trailing % matches
                // names that start with that text, and an empty box gives the pattern % alone.
                dt = DB.GetData("select Row_Number() Over(order by rxp.Fill_Date ) AS 'SNo',RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName',drug_name as 'DrugName',PrescriberName from rxv_process rxp where compound_drug = '1' and convert(datetime,convert(varchar(50),rxp.Fill_Date,101))  >= convert(varchar,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101) and convert(datetime,convert(varchar(50),rxp.Fill_Date,101)) <= convert(varchar,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101) and Rxp.PrescriberName LIKE COALESCE('" + (txtSearchPres.TextBox1.Text ?? "").Replace("'", "''") + "',Rxp.PrescriberName) + '%'  order by rxp.Fill_Date asc ");

                // An empty result hides the grid instead of showing an empty one; focus returns to
                // From in both cases.
                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    dgvsetting();
                    dtpFrom.Focus();

                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                    dgvNonPaid.Visible = false;
                    dtpFrom.Focus();
                }
            }
            catch (Exception er)
            {
                // Passes the error up to btnGenerateReport_Click, which shows and logs it.
                throw er;
            }
        }

        private void dgvsetting()
        {
            // The column names here must match the aliases in genReport's query, since each width
            // is set by looking up a column by name.
            ClsGeneral.DgvSetting(dgvNonPaid, false, "", "Sno,FillDate,Rx#");
            // Keeps the current font family but sets 6.75 pt regular for every cell.
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvNonPaid.Columns["PatientName"].Width = 130;
            dgvNonPaid.Columns["Rx#"].Width = 40;
            dgvNonPaid.Columns["Sno"].Width = 30;
            dgvNonPaid.Columns["FillDate"].Width = 40;
            dgvNonPaid.Columns["DrugName"].Width = 150;
            dgvNonPaid.Columns["PrescriberName"].Width = 150;
        }

        private void CompoundRxReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Keystrokes arrive at the SearchCombo's inner TextBox1, so the Enter handler is
                // attached there; its width is then matched to the combo.
                txtSearchPres.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchPres_KeyPress);
                
                txtSearchPres.TextBox1.Width = txtSearchPres.Width;
                RefreshPrescriber("-1");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CompoundRxReport", "CompoundRxReport_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// Load calls this with -1; it ends by setting the search control's CtrlType to
        /// allprescriber, and any error is logged and shown.
        /// </summary>
        private void RefreshPrescriber(string PrescriberID)
        {
            try
            {
                string query;
                if (PrescriberID == "-1")
                    query = GlobalVariables.PrescriberQuery.Replace("isnull(p.Active_Presciber,'0') = '1'", "isnull(p.Active_Presciber,'0') = '0'");
                    else
                    query = GlobalVariables.PrescriberQuery.Replace("isnull(p.Active_Presciber,'0') = '1'", "isnull(p.Active_Presciber,'0') = '0' and p.recordid=" + PrescriberID);
                txtSearchPres.CtrlType = "allprescriber";
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("MergePatient", "MergePatient_Load", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }
        }

      
       
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter and Leave reuse the mouse handlers, so a button reached with Tab is highlighted
        /// like a hovered one and restored when focus moves on.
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

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled value back to the shared helper when the pointer
            // or focus leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only a grid with rows is exported; the form name and progress bar go to the
                // shared exporter, and the finally block always moves focus to Cancel.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnCancel.Focus();
            }
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// These four handlers leave a button named btnEdit1 untouched and give any other button
        /// the same hover and leave styling as the handlers above.
        /// </summary>
        private void btnselectall1_Leave(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            { }
            else
                btnselectall1_MouseLeave(sender, e);
        }

        private void btnselectall1_MouseEnter(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            { }
            else
                ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnselectall1_MouseLeave(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            { }
            else
                ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnselectall1_Enter(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            { }
            else
                btnselectall1_MouseEnter(sender, e);
        }

        /// <summary>
        /// KeyChar 13 is Enter; these handlers chain focus from From to To, then the prescriber
        /// text box, then Generate, and Enter on Cancel goes back to From.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSearchPres.TextBox1.Focus();
                txtSearchPres.TextBox1.Select();
            }
        }

        private void btnCancel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void txtSearchPres_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Runs inside an empty catch, so a failure while setting up sorting is ignored
                // with no message.
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch { }
        }
    }
}
