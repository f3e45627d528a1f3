/*
 * Lets the user filter prescriber records by a creation-date range, first and last name, city,
 * state and zip, shows the matches in a grid, and prints or exports them. The constructor checks
 * user rights before building any controls and closes the form if access is refused. Load fills
 * the state combo from the cached master table. Generate joins a fixed SELECT with a WHERE clause
 * built from the filled filters and drops rows whose Status is 2. Print hides the columns the user
 * did not pick and records them in a field so EndPrint can show them again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.ComponentModel;

namespace GARLADOR
{
    public partial class PrescriberListReport : Form
    {
        public int Reportid;
        /// <summary>
        /// Scratch result of Controls.Find shared by the focus-colour handlers; each Enter or Leave
        /// overwrites it.
        /// </summary>
        Control[] Allctrls;

        DataGridView dgvReport;
        Button btnPrint;
        System.Drawing.Printing.PrintDocument printDocument1;
        Button btnGetData;
        Button btnCancel;
        Panel grpControl;
        Label lblTotalRecord;
        Label label1;
        ToolTip toolTip1;
        ProgressBar progressBar1;
        Button btnExport;
        Date dtpFDate;
        Label label2;
        Date dtpTDate;
        Label label3;
        Label label8;
        ComboBox cmbState;
        Label label7;
        TextBox txtCity;
        Label label6;
        TextBox txtLName;
        Label label5;
        TextBox txtFName;
        Label label4;
        TextBox txtZip;
        /// <summary>
        /// Set by the constructor before CheckUserRights reads it.
        /// </summary>
        String UserRightId = "";
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public String Flag = "";

        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Comma-joined names of the columns PrintReport hid for printing; printDocument1_EndPrint
        /// reads it to show them again, and PrintReport resets it on each run.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// These two hold the checked date bounds as MM/dd/yyyy; getdynamicquery fills them and
        /// PrintReport passes them to the print header.
        /// </summary>
        string DtpFromDate = "";
        string dtpToDate = "";

        /// <summary>
        /// The rights check runs before InitializeComponent, so on refusal Close is called before
        /// any control exists. Tag keeps the boxed boolean result of the check.
        /// </summary>
        public PrescriberListReport(string _UserRightId, string ReportName)
        {
            try
            {
                UserRightId = _UserRightId;
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                    return;
                }
                // label1 only exists after this call, so the title passed in is applied
                // afterwards.
                InitializeComponent();
                label1.Text = ReportName;
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and the form object is still returned to the
                // caller.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DynamicReport", "DynamicReport", ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true only when the rights string is FullAccess or ReadOnly. Any other value,
        /// including an empty one, shows the message and returns false, and an exception also gives
        /// false.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights(UserRightId);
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
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DynamicReport", "DynamicReport", ex.Message, ex);
                return false;
            }

        }

        private void DynamicReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = BelmeRix.Properties.Resources.logo;
                // Both pickers start unchecked, so getdynamicquery adds no date bounds until the
                // user ticks them.
                dtpFDate.Checked = false;dtpTDate.Checked = false;
                fillCombos();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DynamicReport", "DynamicReport_Load", ex.Message, ex);
            }
            finally
            {
                // Focus moves to Generate even when filling the combo fails.
                btnGetData.Focus();
            }
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The recursive search (true) finds the sender inside grpControl. Only the first match
            // is recoloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void fillCombos()
        {
            try
            {
                ComboFiller(cmbState, Utils.MasterType.State.ToString());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "fillCombos", ex.Message, ex);
            }
        }
        /// <summary>
        /// Copies the rows of the global master table whose Type equals strMasterType into an empty
        /// clone, one column at a time. It then puts a "Select" row with recordid 0 at index 0 and
        /// binds Code for display and RecordID as the value. For example, three State rows give
        /// four combo items, with Select at index 0.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;
                DataRow drNew;

                DataRow[] newDROrd = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                DataTable NewEmpTble = null;
                // Clone copies the schema only, so the copy holds just the matched rows.
                NewEmpTble = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow DR in newDROrd)
                {
                    NewEmpTble.Rows.Add();
                    foreach (DataColumn DC in NewEmpTble.Columns)
                    {
                        // The last row added receives each value by column name from its source
                        // row.
                        NewEmpTble.Rows[NewEmpTble.Rows.Count - 1][DC.ColumnName] = DR[DC.ColumnName];
                    }
                }
                dt = NewEmpTble;

                if (dt == null)
                    dt = objMaster.List(strMasterType);

                if (dt != null)
                {
                    drNew = dt.NewRow();

                    // getdynamicquery's SelectedIndex > 0 test relies on this placeholder staying
                    // at index 0.
                    dt.Rows.InsertAt(drNew, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    // Marks the inserted row as unchanged before the table is bound.
                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dtnull = null;
                    dtnull = new DataTable();

                    drNew = dtnull.NewRow();

                    dtnull.Rows.InsertAt(drNew, 0);
                    dtnull.Rows[0]["recordid"] = "0";
                    dtnull.Rows[0]["code"] = "Select";
                    dtnull.AcceptChanges();

                    cmb.DataSource = dtnull;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup","ComboFiller", ex.Message, ex);
            }
        }
        /// <summary>
        /// Doubles single quotes so a typed value stays one SQL string literal; for example, O'NEIL
        /// becomes O''NEIL.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Each filter that is checked or filled appends a condition ending in " and ". When at
        /// least one was added, the trailing five characters are cut and " where " is prefixed.
        /// Example: with only FName JO, "  p.FName like '%JO%'  and " becomes " where  p.FName like
        /// '%JO%' " plus the empty TimeSlot. With no filters it returns a single space, which
        /// leaves the base query as it is.
        /// </summary>
        private String getdynamicquery()
        {
            string str = "";
            string TimeSlot = "";
            // Clearing both fields first means a picker unchecked since the last run leaves no old
            // date for the print header.
            DtpFromDate = dtpToDate = "";
            if (dtpFDate.Checked == true)
            {
                // Kept in a field so PrintReport can pass the range to the print header. It is
                // emptied above and set only when the picker is checked.
                DtpFromDate = dtpFDate.Value.ToString("MM/dd/yyyy");
                // Style 111 turns Created_Date into a date-only string, which is then converted
                // back to datetime. The time is dropped, so the bound compares whole days and
                // includes the chosen day.
                str += " CONVERT(datetime,CONVERT(VARCHAR(15),p.Created_Date,111)) >= '" + dtpFDate.Value.ToString("MM/dd/yyyy") + "' and ";
            }
            if (dtpTDate.Checked == true)
            {
                dtpToDate = dtpTDate.Value.ToString("MM/dd/yyyy");
                // The same date-only comparison gives an inclusive upper bound.
                str += " CONVERT(datetime,CONVERT(VARCHAR(15),p.Created_Date,111)) <= '" + dtpTDate.Value.ToString("MM/dd/yyyy") + "' and ";
            }
            if (txtFName.Text!="")
            {
                str += " p.FName like '%" + SqlEscape(txtFName.Text) + "%'  and ";
            }
            if (txtLName.Text != "")
            {
                str += " p.LName like '%" + SqlEscape(txtLName.Text) + "%' and ";
            }
            if (txtCity.Text != "")
            {
                str += " p.City like '%" + SqlEscape(txtCity.Text) + "%' and ";
            }

            // Index 0 is the Select placeholder; a real state adds an equality test on its record
            // id.
            if (cmbState.SelectedIndex > 0)
            {
                str += " p.State =" + cmbState.SelectedValue + " and ";
            }
            if (txtZip.Text != "")
            {
                str += " p.Zip like '%" + SqlEscape(txtZip.Text) + "%' and ";
            }

            // Every condition ends with " and ", so its presence means at least one filter was
            // added.
            if (str.Contains(" and "))
            {
                // 5 is the length of " and ".
                str = str.Remove((str.Length) - 5); return " where " + str + " " + TimeSlot;
            }
            else
            {
                return str + " " + TimeSlot;
            }
        }
        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                // State codes come from rx_master joined once, and qualifier codes from a second
                // join. Each address part is wrapped in isnull so one missing part gives empty
                // text instead of a null address. The column aliases must match the names used for
                // widths below.
                string query = ("Select P.Active_Presciber Status, PrescriberName, m2.code as 'Qualifier',NPI as NPI#, DEA_Number as 'DEA', isnull(p.Address,'')+' , '+isnull(p.AddressLine2,'')+' , '+ isnull(p.City,'')+' , '+ isnull(m.Code,'') +' - '+ isnull(p.Zip,'') as 'Address',Office_Phone as 'Phone' ,Fax_Phone as 'Fax', convert(bit,isnull(P.Active_Presciber,'0')) AS 'Active' from rx_prescriber p left join rx_master m on m.recordid = p.state left join rx_master m2 on m2.recordid = p.PrescriberIDQualifier ");
                DataTable dt = GARLADOR.BLL.DB.GetData(query + getdynamicquery());
                dt.DefaultView.RowFilter = "";
                // This counts rows before the filter. If every row has Status 2, the grid binds an
                // empty table and the label shows "Total Records : 0".
                if (dt.Rows.Count > 0)
                {
                    // Keeps rows whose Status is null or not '2'. ToTable copies the filtered view
                    // into a new table for the grid.
                    dt.DefaultView.RowFilter = "Status IS NULL OR Status <> '2'";
                    dgvReport.DataSource = dt.DefaultView.ToTable();
                    ClsGeneral.DgvSetting(dgvReport, false, "", "");
                    dgvReport.DefaultCellStyle.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);

                    // Status and Qualifier are fetched but hidden; Status feeds the row filter.
                    dgvReport.Columns["Status"].Visible = false;
                    dgvReport.Columns["Qualifier"].Visible = false;
                    dgvReport.Columns["PrescriberName"].Width = 120;
                    dgvReport.Columns["NPI#"].Width = 50;
                    dgvReport.Columns["DEA"].Width = 50;
                    dgvReport.Columns["Phone"].Width = 80;
                    dgvReport.Columns["Address"].Width = 150;
                    dgvReport.Columns["Fax"].Width = 80;
                    dgvReport.Columns["Active"].Width = 50;

                    lblTotalRecord.Visible = true;
                    lblTotalRecord.Text = "Total Records : " + dgvReport.Rows.Count;
                }
                else
                {
                    Validation.v.MsgBox("Records Not Found..!!");
                    dgvReport.DataSource = null;
                    lblTotalRecord.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "btnGetData_Click_1", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Hides each visible column whose name is not found in the popup's selection text and
        /// records it in AllVisibleColumns. The test is a substring Contains on that text. It then
        /// primes the shared grid printer with the title and date range and shows a modal preview.
        /// The hidden columns come back in printDocument1_EndPrint.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn Itm in dgvReport.Columns)
                {
                    if (dgvReport.Columns[Itm.Name].Visible == true)
                    {
                        if (!visiblecolumns.Contains(Itm.Name))
                        {
                            dgvReport.Columns[Itm.Name].Visible = false;
                            AllVisibleColumns += Itm.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvReport, printDocument1, this.label1.Text, DtpFromDate, dtpToDate);
                PrintPreviewDialog pp = new PrintPreviewDialog();
                pp.Document = printDocument1;
                ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DynamicReport", "PrintReport", ex.Message, ex);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    #region "Grid Column Selection code"
                    // The column picker works on the live grid and allows at most 8 columns.
                    PrintSelectPopup pp = new PrintSelectPopup();
                    pp.originalGRDView = dgvReport;
                    ClsGeneral.MDIFormSetting(pp);
                    pp.maxcolallowed = 8;
                    pp.txtSNo.Focus();
                    pp.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(pp);

                    // An empty selection ends here, so nothing is hidden or printed.
                    if (pp.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(pp.selectedcolumns);
                    }
                    catch (Exception ex1)
                    {
                        Validation.v.MsgBox(ex1.Message);
                    }

                    #endregion
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DynamicReport", "btnPrint_Click", ex.Message, ex);
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Drawing is delegated to the printer that DgvPrinting primed. HasMorePages is set
                // only when content remains, which makes the framework raise PrintPage again.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Undoes PrintReport's hiding by showing every hidden column named in AllVisibleColumns.
        /// The framework raises this at the end of each print run, including the preview render.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            foreach (DataGridViewColumn Itm in dgvReport.Columns)
            {
                if (dgvReport.Columns[Itm.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(Itm.Name))
                    {
                        dgvReport.Columns[Itm.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a button reached with Tab looks the same as
        /// one under the mouse.
        /// </summary>
        private void btnGetData_Enter(object sender, EventArgs e)
        {
            btnGetData_MouseEnter(sender, e);
        }
        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }
        private void btnGetData_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGetData_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look to match its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvReport.Rows.Count > 0)
                {
                    // ExportReport reports progress on progressBar1. The success message appears
                    // only when it returns true.
                    if (ClsGeneral.ExportReport(dgvReport, "Prescriber List", progressBar1))
                    {
                        Validation.v.MsgBox("Prescriber List Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DynamicReport", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Pressing Enter moves through FDate, TDate, FName, LName, City, State, Zip and then
        /// Generate, the same order as tab indexes 0 to 7.
        /// </summary>
        private void dtpFDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpTDate.Select(); dtpTDate.Focus();
            }
        }
        private void dtpTDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtFName.Select(); txtFName.Focus();
            }
        }
        private void txtFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtLName.SelectAll();txtLName.Focus(); 
            }
        }
        private void txtLName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtCity.SelectAll(); txtCity.Focus();
            }
        }
        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbState.Select();cmbState.Focus();
            }
        }
        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtZip.SelectAll();
                txtZip.Focus();
            }
        }
        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGetData.Select();btnGetData.Focus();
            }
        }
        private void PrescriberListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 27 is the Escape key.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any failure while re-sorting is swallowed, so a header click never shows an
                // error.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch { }
        }
    }
}
