/*
 * Shows the retail price change history of one drug picked in a search combo. The drug's record
 * id, kept in txtDrugName.Tag, drives a query against Rx_InsertRetailPrice whose rows fill
 * dgvDetails, and DgvWidth then shapes the columns. The print and export buttons work only from
 * the rows already in that grid. The form checks the user's rights before building its controls,
 * the buttons share one set of focus and hover handlers, and Escape or Cancel closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;


namespace GARLADOR
{
    public partial class RetailPriceChangeReport : Form
    {
        /// <summary>
        /// Holds the rights string from ClsGeneral.GetUserRights; only FullAccess and ReadOnly let
        /// the form open.
        /// </summary>
        public string Flag = "";
        private DataTable Dt = null;
        
        public RetailPriceChangeReport()
        {
            // The rights result is kept in Tag as a boolean. Without rights the form closes at
            // once and its controls are never initialized.
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
                FormSetting();
                txtDrugName.Focus();
                txtDrugName.Select();
            }
        }
        /// <summary>
        /// An exception while reading rights is logged and treated as no access, so a failed lookup
        /// does not open the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("243");  //243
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
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                // A chosen drug leaves a numeric record id in the combo's Tag. A null or
                // non-numeric Tag, such as the empty string set by txtDrugName_Leave, stops the
                // search before any query runs.
                if (!ClsGeneral.IsNumeric(txtDrugName.Tag == null ? "" : txtDrugName.Tag.ToString().Trim()))
                {
                    Validation.v.MsgBox("Invaild Drug..!!");
                    txtDrugName.TextBox1.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Single quotes are doubled so the id fits inside the quoted literal in the query
                // text.
                string id = txtDrugName.Tag.ToString().Replace("'", "''");
                // The grid is cleared first, so an empty or failed search does not leave the
                // previous drug's rows showing.
                dgvDetails.DataSource = null;
                // Rows are numbered by RecordID into SNo, and both prices get a dollar prefix in
                // SQL, so the price columns arrive as text. The column aliases set here are the
                // names DgvWidth looks up.
                Dt = DB.GetData("SELECT Row_Number() Over(order by RecordID ) AS 'SNo',Drug_Name as Drug,NDC,'$  ' + NewPrice AS 'New Price','$  '+ OldPrice AS 'Old Price',CreatedBy,ModifiedDate FROM Rx_InsertRetailPrice where drugid='" + id + "'");
                // Column formatting runs only when rows came back, because DgvWidth indexes the
                // columns by name.
                if (Dt.Rows.Count > 0)
                {
                    dgvDetails.DataSource = Dt;
                    DgVisible();
                    DgvWidth();
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Validation.v.MsgBox("No record found..!!");
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "btnSearchRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Reset in finally so the wait cursor clears after success, an empty result and an
                // error alike.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void DgVisible()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "DgVisible", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void DgvWidth()
        {
            try
            {
                // The shared grid settings run first, with the two price columns and SNo passed by
                // name; the widths and headers below then override them column by column. A column
                // renamed in the query must be renamed in these strings too.
                ClsGeneral.DgvSetting(this.dgvDetails, false, "Old Price,New Price", "SNo");
                // Keeps the family of the current default font but shrinks every cell to 6.75
                // points.
                dgvDetails.DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvDetails.Columns["SNo"].Width = 20;
                dgvDetails.Columns["SNo"].HeaderText = "";
                dgvDetails.Columns["NDC"].Width = 100;
                dgvDetails.Columns["NDC"].HeaderText = "NDC#";
                dgvDetails.Columns["Drug"].Width = 280;
                dgvDetails.Columns["New Price"].Width = 80;
                dgvDetails.Columns["Old Price"].Width = 80;
                dgvDetails.Columns["CreatedBy"].Width = 80;
                dgvDetails.Columns["CreatedBy"].HeaderText = "RPH";
                dgvDetails.Columns["ModifiedDate"].Width = 130;
                dgvDetails.Columns["ModifiedDate"].HeaderText = "Dated";
                txtDrugName.Focus();
                txtDrugName.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "DgvWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Printing uses the grid as it stands, so nothing prints until a search has filled
                // it.
                if (dgvDetails.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtDrugName.Focus();
                    txtDrugName.Select();
                    return;
                }
                // The report has no date range, so empty strings go in for the from and to date
                // arguments.
                string Fromdate = "";
                string Todate = "";
                // Rendering the preview raises PrintPage on printDocument1, which
                // printDocument1_PrintPage_1 answers one page at a time.
                ClsGeneral.DgvPrinting(this.dgvDetails, printDocument1, "Retail Price Change History Report", Fromdate, Todate);
                PrintPreviewDialog ppd = new PrintPreviewDialog { Document = printDocument1, Width = 850, Height = 600 };
                ppd.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(ppd);
                txtDrugName.TextBox1.Focus();
                txtDrugName.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void RetailPriceChangeReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter in the search box goes to txtDrugName_KeyPress, which moves focus to
                // Generate Report.
                txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);
                txtDrugName.Width = 233;
                txtDrugName.Focus();
                txtDrugName.Select();
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Clearing the text also clears Tag. A later search then sees a non-numeric id and
                // refuses to run instead of using the last drug picked.
                if (txtDrugName.TextBox1.Text.Trim() == "")
                {
                    txtDrugName.Tag = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RetailPriceChangeReport", "txtDrugName_Leave", ex.Message, ex);
            }
        }
        private void FormSetting()
        {
            ClsGeneral.MDIFormSetting(this);
            txtDrugName.CtrlType = "drug";
            toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
            txtDrugName.Focus();
            txtDrugName.Select();
        }
        /// <summary>
        /// HasMorePages is set when the shared grid printer reports rows left over, which makes the
        /// print system call this handler again for the next page.
        /// </summary>
        private void printDocument1_PrintPage_1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RetailPriceChangeReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Shared by both focus handlers. Controls.Find searches nested controls for the sender's
        /// name, and the first match gets its back color changed.
        /// </summary>
        private Control[] Allctrls;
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
        /// Keyboard focus on a button reuses the mouse-hover look, and leaving it restores the look
        /// that matches the button's Enabled state.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            this.btnSearchRx_MouseEnter(sender, e);
        }
        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            this.btnSearchRx_MouseLeave(sender, e);
        }
        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports only what the grid currently holds and reports progress on progressBar1.
                if (dgvDetails.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDetails, "RetailPriceChangeReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Retail Price Change Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void RetailPriceChangeReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dgvDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Errors from the shared sorting helper are swallowed here, with no log or
                // message.
                ClsGeneral.DgvSortingSetting(dgvDetails);
            }
            catch
            {
            }
        }

    }
}
