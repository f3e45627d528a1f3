/*
 * Lists deleted prescriptions for a date range, narrowed by plan, creating user, patient,
 * prescriber, drug and an Rx number prefix, and lets the user open a row's history, print, export,
 * or restore checked rows. The constructor checks rights before it builds the controls, then fills
 * the two combos. Load wires the keyboard chain and runs getdata once. Generate reruns it:
 * GetDynamicQuery builds a WHERE and ORDER BY text, objReports.DeletedRx runs it, and the first
 * table is bound and laid out. Printing hides unchosen columns and records them in
 * AllVisibleColumns so EndPrint can show them again; restore hands the checked transid values to
 * the parent ProcessRx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class DeletedRxReport : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeletedRxReport"/> class.
        /// </summary>
        public DeletedRxReport()
        {
            // The rights check runs before InitializeComponent, and its bool result is kept in
            // Tag. When rights are denied, no controls are ever created and the form is closed at
            // once.
            try
            {
                Tag = CheckUserRights();
                if (((bool)Tag) == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                    // Taking the Date property drops the time part, so
                    // both pickers start at midnight of the current date.
                    dtpFrom.Value = GlobalVariables.CurrentDate.Date;
                    dtpTo.Value = GlobalVariables.CurrentDate.Date;
                    // Both combos get a "Select All" row at index 0; GetDynamicQuery treats index
                    // 0 as no filter, so that row must stay first.
                    BindUsers();BindPlans();
                }
            }
            catch (Exception ex)
            {
                // A failure here is shown and logged, and the form is still constructed with
                // whatever controls were made before the exception.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "DeletedRxReport", ex.Message, ex);
            }
        }
        /// <summary>
        /// Checks the user rights.
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // The returned rights string is kept in the public Flag field; only "FullAccess"
                // and "ReadOnly" admit the user, and any other value, including an empty one, is
                // refused.
                Flag = ClsGeneral.GetUserRights("222");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "CheckUserRights", ex.Message, ex);
                // Returning false on an exception makes the constructor treat an error like
                // missing rights.
                return false;
            }
        }
        /// <summary>
        /// Binds the users.
        /// </summary>
        private void BindUsers()
        {
            try
            {
                BLL.Admins objAdmins = new BLL.Admins();
                DataTable dtbl1 = objAdmins.List();
                // The placeholder row gets RecordID "0" and is put at index 0 so it appears first
                // in the list.
                DataRow dr1 = dtbl1.NewRow();
                dr1["UserName"] = "Select All";
                dr1["RecordID"] = "0";
                dtbl1.Rows.InsertAt(dr1, 0);
                // AcceptChanges marks the inserted row as unchanged, so it looks like loaded data
                // to anything that checks row state.
                dtbl1.AcceptChanges();
                // DataSource is assigned before DisplayMember and ValueMember; the members name
                // columns of the bound table, so both names must exist in what List returns.
                cmb2.DataSource = dtbl1;
                cmb2.DisplayMember = "UserName";
                cmb2.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "BindUsers", ex.Message, ex);
            }
        }
        /// <summary>
        /// Binds the plans.
        /// </summary>
        private void BindPlans()
        {
            try
            {
                GARLADOR.BLL.Insurance insurance=new Insurance();
                DataTable dtbl1 = insurance.ListCombo();
                DataRow dr1 = dtbl1.NewRow();
                // The placeholder text is written to column 1 by position and RecordID is left
                // unset; it shows in the list only if PlanCode is that column. The null id is
                // never parsed, because index 0 is skipped when the query is built.
                dr1[1] = "Select All";
                dtbl1.Rows.InsertAt(dr1, 0);
                dtbl1.AcceptChanges();
                cmb1.DataSource = dtbl1;
                cmb1.ValueMember = "RecordID";
                cmb1.DisplayMember = "PlanCode";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "BindPlans", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the Enter event of the obj_KeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is found again by name across the whole control tree, including nested
            // panels, and the first match is highlighted; this is the sender unless another
            // control shares its name.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Handles the Leave event of the obj_KeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as on Enter, but it restores the normal back color when focus leaves.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #region Events
        /// <summary>
        /// Handles the Load event of the DeletedRxReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DeletedRxReport_Load(object sender, EventArgs e)
        {
            try
            {
                // KeyPress is hooked on each SearchCombo's inner TextBox1, because the designer
                // wires only Enter and Leave on the combos themselves; these handlers move focus
                // along the Enter-key chain.
                txtSearch1.TextBox1.KeyPress += new KeyPressEventHandler(txtSearch1_KeyPress);
                txtSearch2.TextBox1.KeyPress += new KeyPressEventHandler(txtSearch2_KeyPress);
                txtSearch3.TextBox1.KeyPress += new KeyPressEventHandler(txtSearch3_KeyPress);
                txtSearch1.Width = 175;
                txtSearch2.Width = 155;
                txtSearch3.Width = 194;
                // txtRx now has two KeyPress handlers: the designer's txtRx_KeyPress, which moves
                // focus on Enter, and the numeric key filter added here.
                txtRx.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // CtrlType is empty in the designer and is set here, before any search runs, to
                // choose what kind of record each box looks up.
                txtSearch1.CtrlType = "Patient";
                txtSearch3.CtrlType = "drug";
                txtSearch2.CtrlType = "prescriber";
                // The first load runs the query with both pickers on the current date, so the grid
                // opens with that day's deletions.
                dtpFrom.Focus();dtpFrom.Select();
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "DeletedRxReport_Load", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Handles the Click event of the btnGenReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The comparison includes the time part of both values. A From day after the To
                // day only shows the message and runs no query; equal days are allowed.
                DateTime strFrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime strTo = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(strFrom, strTo) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                }
                else
                {
                    // The wait cursor is put back by the finally block, whichever branch ran.
                    Cursor.Current = Cursors.WaitCursor;
                    getdata();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "btnGenReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        /// <summary>
        /// Gets the data.
        /// </summary>
        private void getdata()
        {
            try
            {
                // If building the text fails, GetDynamicQuery returns null, and that null is what
                // DeletedRx receives.
                objReports.DynamicQuery = this.GetDynamicQuery();
                DataSet ds = objReports.DeletedRx();
                if (ds.Tables[0] != null)
                {
                    // Clearing DataSource first lets the grid drop the columns of the old table
                    // before the new one is bound.
                    dgvList.DataSource = null;
                    dgvList.DataSource = ds.Tables[0];
                    // The History button column is inserted only once; it stays in the grid
                    // when a new table is bound (a Generate after the list the screen opens with).
                    if (!dgvList.Columns.Contains(btn))
                    {
                        // The button column goes in at position 1, after the first column, and is
                        // set up only on this first insertion; later binds reuse the same column
                        // object.
                        dgvList.Columns.Insert(1, btn);
                        btn.HeaderText = "";
                        btn.Text = "History";
                        btn.Name = "show";
                        btn.DefaultCellStyle.BackColor = Color.Red;
                        btn.UseColumnTextForButtonValue = true;
                    }
                    // Widths are set by column name each time, because binding a new table
                    // recreates the data columns.
                    SetDisplayColumnWidth();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "getdata", ex.Message, ex);
            }
        }
        /// <summary>
        /// Gets the dynamic query.
        /// </summary>
        /// <returns></returns>
        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";
                // Both sides are cut to the day with style 101 (mm/dd/yyyy), so with both pickers
                // on the same day every row created at any time that day matches.
                // ToShortDateString uses the current culture's short pattern, and SQL Server has
                // to parse that text.
                dynamicquery = " Where isnull(pat.status,'0')='1' and convert(datetime,convert(varchar(15),d.CreatedDate,101)) >="
                                + "convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and "
                                + "convert(datetime,convert(varchar(15),d.CreatedDate,101)) <= "
                                + "convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) and "+
                                "[Desc]='Rx Deleted'";
                // Pass 0 reads cmb1 and filters d.Plan_ID, pass 1 reads cmb2 and filters
                // d.CreatedBy; the combos are found by the names "cmb1" and "cmb2", so renaming
                // either breaks the lookup.
                for (int i = 0; i < 2; i++)
                {
                    ctrlCmb = this.Controls.Find("cmb" + Convert.ToString(i + 1), true);
                    cmb = (ComboBox)ctrlCmb[0];
                    // Index 0 is the "Select All" row, so only a real choice adds a condition.
                    if (cmb.SelectedIndex>0)
                    {
                        if (i == 0)
                        {
                            // The selected value is passed through ToIdLiteral; a value that is
                            // not an integer throws there and the whole query becomes null.
                            dynamicquery = dynamicquery + " and d.Plan_ID=" + ToIdLiteral(cmb.SelectedValue);
                        }
                        else if (i == 1)
                        {
                            dynamicquery = dynamicquery + " and d.CreatedBy=" + ToIdLiteral(cmb.SelectedValue);
                        }
                    }
                }
                // Pass 0 is the patient box (d.PatientID), pass 1 the prescriber box
                // (d.PrescriberId), pass 2 the drug box (d.DrugId), found by the names txtSearch1
                // to txtSearch3.
                for (int i = 0; i < 3; i++)
                {
                    ctrlsearch = this.Controls.Find("txtSearch" + Convert.ToString(i + 1), true);
                    search1 = (GARLADOR.Controls.SearchCombo)ctrlsearch[0];

                    // The selected record id is read from Tag; an empty Tag or box means no filter.
                    // A null Tag throws before the null test is reached, because ToString is
                    // called first.
                    if (search1.Tag.ToString() != "" && search1.Tag.ToString() != null && search1.TextBox1.Text.Trim() != "")
                    {
                        if (i == 0)
                        {
                            dynamicquery = dynamicquery + " and d.PatientID=" + ToIdLiteral(search1.Tag);
                        }
                        else if (i == 1)
                        {
                            dynamicquery = dynamicquery + " and d.PrescriberId=" + ToIdLiteral(search1.Tag);
                        }
                        else if (i == 2)
                        {
                            dynamicquery = dynamicquery + " and d.DrugId=" + ToIdLiteral(search1.Tag);
                        }
                    }
                }
                // Rx# is a prefix match with dashes removed and single quotes doubled: "12-34"
                // becomes like '1234%', which also matches 12345.
                if (txtRx.Text.Trim() != "")
                {
                    dynamicquery = dynamicquery + " and d.rxsearchid like '" + txtRx.Text.Trim().Replace("-", "").Replace("'", "''") + "%'";
                }
                // Newest deletions come first; the returned text holds both the WHERE conditions
                // and the ORDER BY.
                return dynamicquery+" order by d.CreatedDate desc";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "GetDynamicQuery", ex.Message, ex);
                // Returning null after the message hands a null query on to getdata.
                return null;
            }
        }
        /// <summary>
        /// Converts a record id to its numeric SQL literal.
        /// </summary>
        private static string ToIdLiteral(object value)
        {
            // Integer style allows surrounding white space and a leading sign, and the invariant
            // culture keeps parsing independent of the locale, so " 42 " becomes "42". Null or
            // empty text gives "" and throws FormatException; a value past the long range throws
            // OverflowException.
            long id = long.Parse(Convert.ToString(value).Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
            // Only digits and an optional minus sign can come out, whatever text went in.
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Sets the display column width.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                // Every column name looked up below must exist in the grid; a missing one returns
                // null from the indexer, throws NullReferenceException into the catch, and skips
                // the settings after it.
                ClsGeneral.DgvSetting(dgvList, true, "Rx#,QtyFilled,QtyOrdered,Refills", "select,SNo,show");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // Auto sizing is turned off so the fixed widths that follow are not recalculated
                // away.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // "show" is the History button column that getdata inserted.
                dgvList.Columns["show"].Width = 50;
                dgvList.Columns["show"].DefaultCellStyle.BackColor = Color.Red;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Deleted On"].Width = 100;
                dgvList.Columns["Deleted By"].Width = 100;
                dgvList.Columns["Rx#"].Width = 60;
                dgvList.Columns["Fill Date"].Width = 85;
                dgvList.Columns["Patient Name"].Width = 120;
                dgvList.Columns["Ins Plan"].Width = 100;
                dgvList.Columns["Prescriber"].Width = 120;
                dgvList.Columns["Drug"].Width = 300;
                dgvList.Columns["QtyFilled"].Width = 70;
                dgvList.Columns["WrittenDate"].Width = 100;
                dgvList.Columns["Refills"].Width = 50;
                dgvList.Columns["Reason"].Width = 200;
                // transid stays in the grid although hidden, because restore reads it from the
                // checked rows.
                dgvList.Columns["transid"].Visible = false;
                dgvList.Columns["select"].HeaderText = "Sel";
                // The select column is made editable so its check box can be toggled by a click.
                dgvList.Columns["select"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the Enter event of the txtSearch1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtSearch1_Enter(object sender, EventArgs e)
        {
            try
            {
                // All three search boxes share DGVsearchGrid as their result list; detaching it
                // from every box before attaching it to the one being entered means only one box
                // drives it at a time.
                txtSearch1.SetCtr = null;
                txtSearch2.SetCtr = null;
                txtSearch3.SetCtr = null;
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = DGVsearchGrid;
                // BringToFront puts the results grid over the filter panel and the report grid,
                // which were added to the form before it.
                DGVsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "txtSearch1_Enter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the Enter event of the txtSearch2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtSearch2_Enter(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.SetCtr = null;
                txtSearch2.SetCtr = null;
                txtSearch3.SetCtr = null;
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = DGVsearchGrid;
                ((GARLADOR.Controls.SearchCombo)sender).HidenMember = "RecordID,NPI,IDQualf,State_license,DEA";
                DGVsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "txtSearch2_Enter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the Enter event of the txtSearch3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtSearch3_Enter(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.SetCtr = null;
                txtSearch2.SetCtr = null;
                txtSearch3.SetCtr = null;
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = DGVsearchGrid;
                DGVsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "txtSearch3_Enter", ex.Message, ex);
            }
        }
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            // With no rows nothing happens. The popup gets the grid and a limit of eight columns,
            // and selectedcolumns is read after BackGroundPopup returns; an empty string ends
            // here.
            if (this.dgvList.Rows.Count > 0)
            {
                PrintSelectPopup pc = new PrintSelectPopup();
                pc.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(pc);
                pc.maxcolallowed = 8;
                pc.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(pc);
                if (pc.selectedcolumns == "") return;
                try
                {
                    PrintReport1(pc.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
                }
            }
        }
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // Each visible column that is not in the chosen list is hidden and its name
                // appended to AllVisibleColumns, which EndPrint uses to show it again. Membership
                // is a substring test on the list, so a column whose name appears inside a chosen
                // name counts as chosen.
                foreach (DataGridViewColumn Col in dgvList.Columns)
                {
                    if (dgvList.Columns[Col.Name].Visible == true)
                    {
                        if (!visiblecolumns.Contains(Col.Name))
                        {
                            dgvList.Columns[Col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + Col.Name + ",";
                        }
                    }
                }
                // The printer is set up with the title and the picker range as MM/dd/yyyy; the
                // preview dialog then runs the job that raises PrintPage and EndPrint.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, " Deleted Rx# Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                // The preview opens at 850 by 600 with zoom 1.0, that is, 100 percent.
                ClsGeneral.BackGroundPopup(new System.Windows.Forms.PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1.0 }
                });               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex);
            }
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Handles the PrintPage event of the printDocument1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Drawing.Printing.PrintPageEventArgs"/> instance containing the event data.</param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // An exception on one page is shown and logged, and HasMorePages stays false, so the
            // job ends after that page.
            try
            {

                // Print the DataGridView
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                // If the print job is not complete, there is more data
                // to print
                if (bContinue == true)
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the EndPrint event of the printDocument1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only columns named in AllVisibleColumns are shown again, so columns that were hidden
            // before printing, such as transid, stay hidden.
            foreach (DataGridViewColumn Col in dgvList.Columns)
            {
                if (dgvList.Columns[Col.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(Col.Name))
                    {
                        dgvList.Columns[Col.Name].Visible = true;
                    }
                }
            }
        }
        #region Details Report
        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button gives the same
        /// highlight as hovering.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Leaving redraws the button according to its current Enabled state, so a disabled
            // button does not keep the hover look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void txtSearch3_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export only runs with rows in the grid; the hidden progressBar1 is handed over
                // for the export to report progress.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(this.dgvList, "DeletedRxReport",progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeletedRxReport", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: From, To, patient, prescriber, plan, drug, user,
        /// Rx#, then Generate. Each handler below is one step, and other keys pass through.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtSearch1.Focus();
                txtSearch1.Select();
            }
        }

        private void txtSearch1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtSearch2.Focus();
                txtSearch2.Select();
            }
        }

        private void txtSearch2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmb1.Focus();
                cmb1.Select();
            }
        }

        private void cmb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtSearch3.Focus();
                txtSearch3.Select();
            }
        }

        private void txtSearch3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmb2.Focus();
                cmb2.Select();
            }
        }

        private void cmb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtRx.Focus();
                txtRx.Select();
            }
        }

        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void DeletedRxReport_KeyDown(object sender, KeyEventArgs e)
        {
            // 27 is the Escape key value; this closes the form just as the Cancel button does.
            if (e.KeyValue == 27) //Esc
            {
                this.Close();
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvList.Columns[e.ColumnIndex].Name == "show")
                {
                    // The Rx# text of the clicked row has its dashes removed before it goes to the
                    // history form, which is opened inside the parent ProcessRx in deleted mode.
                    string RxNoR = dgvList.Rows[e.RowIndex].Cells["Rx#"].Value.ToString();
                    GARLADOR.RxProcess.SearchRxHistory newForm = new RxProcess.SearchRxHistory();
                    newForm.RxNo = RxNoR.Trim().Replace("-", "");
                    newForm.isDeleted = "Deleted";
                    GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(newForm);
                }
                else if (dgvList.Columns[e.ColumnIndex].Name.ToLower() == "select")
                {
                    // FormattedValue is read instead of Value because it yields a bool even when
                    // the cell's Value has not been set, so the first click checks the row.
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !(bool)(dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue);
                }
                // Every cell click repaints the select and SNo colors of all rows, not only the
                // clicked one.
                DgvSNoChangeColor("");
            }
        }

        private void btnRestoreRx_Click(object sender, EventArgs e)
        {
            try
            {
                // The transid values of the checked rows come back comma separated; an empty
                // string means nothing is checked.
                String VarRxHistoryID = ClsGeneral.GetCheckedDetail(dgvList, "select", "transid");
                if (VarRxHistoryID == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnRestoreRx.Focus();
                    btnRestoreRx.Select();
                    return;
                }
                string[] ar = VarRxHistoryID.Split(Convert.ToChar(","));

                // The array is sized by the split count, and entries that are not numeric are
                // skipped without closing the gap: "15,x,22" gives 15, 22 and a null last slot.
                RefillAction[] ArrRxIDs = new RefillAction[ar.Length];
                int Cnt = 0;
                foreach (string s in ar)
                {
                    if (!ClsGeneral.IsNumeric(s))
                    {
                        continue;
                    }
                    else
                    {
                        ArrRxIDs[Cnt] = new RefillAction();
                        ArrRxIDs[Cnt].RxHistoryID = s;
                        ArrRxIDs[Cnt].RestoreDeletedRx = true;
                        Cnt++;
                    }
                }
                // The length is the split count, not Cnt, so this holds whenever something was
                // checked; if no entry was numeric, slot 0 is null and the next line throws into
                // the catch.
                if (ArrRxIDs.Length > 0)
                {
                    // The parent form is cast to ProcessRx once and cached; a parent of any other
                    // type makes the cast throw into the catch.
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    frmRx.FromProfile = 1;
                    // The first id and the whole array are handed to the parent before LoadRxForm
                    // runs, so both must be set first.
                    frmRx.DeletedRestoreRxID = ArrRxIDs[0].RxHistoryID;
                    frmRx.ArrRxIDs = ArrRxIDs;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnRestoreRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnRestoreRx.Focus();
                btnRestoreRx.Select();
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    // Every row is checked, including rows hidden by sorting or scrolling, then
                    // the colors are repainted.
                    r.Cells["select"].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnSelect_Click_1", ex.Message, ex);
            }
        }
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a pending check box edit, so the Value read below reflects the
            // latest click.
            dgvList.EndEdit();
            foreach (DataGridViewRow r in dgvList.Rows)
            {
                // Every caller here passes an empty flag, so the "find" branch, which colors the
                // selection colors, is not reached from this form.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    // A checked row gets GridSNoColor on its select and SNo cells and an unchecked
                    // row gets GridSNoEmptyColor; a null Value counts as unchecked.
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvList.EndEdit();
        }
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    // Every row is unchecked, then the colors are repainted to the empty color.
                    r.Cells["select"].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnUnSelect_Click_1", ex.Message, ex);
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sort setup is discarded without a message or log entry.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
    }
}
