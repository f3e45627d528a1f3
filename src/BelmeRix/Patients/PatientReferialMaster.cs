/*
 * Maintains referral records in the Rx_PatientReferialMaster table through two panels placed at
 * the same position: an entry form (grpAddNew) and a search grid (grpHeader), with the handlers
 * switching which one is visible. Search and Display All fill the grid. Double-clicking a row
 * copies it into the entry form and puts the form in update mode, and save then writes either an
 * INSERT or an UPDATE depending on that mode. The fields istrue and recordid carry that mode and
 * the selected row key between handlers, so getData must run before an update save. Printing hides
 * the grid columns that were not selected, opens a preview, and the EndPrint handler shows those
 * columns again.
 */
using GARLADOR;
using GARLADOR.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BelmeRix.Patients
{
    public class PatientReferialMaster : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find in the enter/leave handlers; only its first element is
        /// used.
        /// </summary>
        private Control[] Allctrls;
        private Button btnDisplay;
        private Button btnEdit;
        private Button btnAdd;
        private TextBox txtName;
        private Label lblName;
        private Label lblDescription;
        private Button btnClose;
        private Button btnPSaveExit;
        private Button btnPSave;
        private CheckBox chkActive;
        private Panel panel1;
        private TextBox txtDescription;
        private Label lblHeader;
        private Label label1;
        private Panel grpAddNew;
        private Label label3;
        private Panel grpHeader;
        private Button btnPrint;
        private Button btnSearch;
        private Label label2;
        private TextBox txtSearchpatient;
        private DataGridView dgv;
        private Button btnDisplayAll;
        private Button btnCancel1;
        /// <summary>
        /// Key of the grid row last loaded by getData, used in the UPDATE's WHERE clause; empty
        /// until a row is double-clicked.
        /// </summary>
        private string recordid = "";
        private ProgressBar progressBar1;
        private Button btnExport;
        /// <summary>
        /// Save mode flag: false makes save insert a new row, and true makes it update the row
        /// named by recordid. It is set true only after a double-click loads a row, and set back to
        /// false by blankfield and the Load handler.
        /// </summary>
        private bool istrue = false;
        private Label label4;
        private TextBox txtSNo;
        /// <summary>
        /// Last result of Search or Display All, bound to the grid; the reload after an update
        /// binds a separate table and leaves this one unchanged.
        /// </summary>
        private DataTable DtTrans = null;
        private PrintDocument printDocument1;
        /// <summary>
        /// Comma-terminated list of the column names that PrintReport1 hid for printing, read back
        /// by the EndPrint handler to show them again.
        /// </summary>
        private string AllVisibleColumns = "";

        private IContainer components = null;
        public PatientReferialMaster()
        {
            InitializeComponent();
            Tag = true;
        }

        /// <summary>
        /// The grid sits inside grpHeader, so dgv.Visible is true only while the search panel is
        /// shown and the grid has not been hidden by getData; in that case Cancel closes the form.
        /// Otherwise a typed name returns to the search panel without saving, and an empty name
        /// closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (dgv.Visible == true)
            {
                this.Close();
            }
            else if (txtName.Text != null && txtName.Text != "")
            {
                displaydata();
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// Resets the entry form for a new record: it clears name, description and Active, switches
        /// save to insert mode, shows the entry panel and focuses Name. Edit is disabled while Add
        /// and Display stay enabled, with Add highlighted.
        /// </summary>
        public void blankfield()
        {
            btnAdd.BackColor = System.Drawing.Color.LightBlue;
            // The colour is assigned on the line before, so this branch runs on every call.
            if (btnAdd.BackColor == System.Drawing.Color.LightBlue)
            {
                txtName.Text = string.Empty;
                chkActive.Checked = false;

                txtDescription.Text = string.Empty;
                istrue = false;
                grpAddNew.Visible = true;

                txtName.Focus();
                txtName.Select();
            }

            Button[] buttonsFalse = { btnEdit };
            ClsGeneral.EnabledButton(buttonsFalse, false);
            Button[] buttonsTrue = { btnAdd, btnDisplay };
            ClsGeneral.EnabledButton(buttonsTrue, true);
            ClsGeneral.SelectedButton(btnAdd);
        }

        /// <summary>
        /// Hides the search panel before blankfield shows the entry panel, so only the entry form
        /// is on screen.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                blankfield();
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "btnAdd_Click", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }

        /// <summary>
        /// Switches to the search panel and puts focus in the search box; it neither queries nor
        /// clears the grid, so earlier results stay listed. It is called by the Display button, by
        /// Cancel on the entry form and after an update in save.
        /// </summary>
        public void displaydata()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                grpHeader.Visible = true;
                grpAddNew.Visible = false;

                Button[] buttonsFalse = { btnEdit };
                ClsGeneral.EnabledButton(buttonsFalse, false);
                Button[] buttonsTrue = { btnAdd, btnDisplay };
                ClsGeneral.EnabledButton(buttonsTrue, true);
                ClsGeneral.SelectedButton(btnDisplay);
                txtSearchpatient.Focus();
                txtSearchpatient.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient_Referial_Master", "displaydata", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                displaydata();
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "btnDisplay", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Formats the grid after a search binds it. It depends on the query returning RecordId,
        /// SNo, Name, Description and Active columns; a missing column makes the indexer throw,
        /// which is logged and rethrown to the Search or Display All handler that shows the
        /// message.
        /// </summary>
        private void column_width()
        {
            try
            {
                ClsGeneral.DgvSetting(dgv, false, "", "SNo,Active");
                dgv.DefaultCellStyle.Font = new Font(dgv.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                // RecordId stays in the bound table, hidden, because getData reads it from this
                // cell.
                dgv.Columns["RecordId"].Visible = false;
                dgv.Columns["SNo"].Width = 20;
                dgv.Columns["SNo"].HeaderText = "";
                dgv.Columns["Name"].Width = 70;
                dgv.Columns["Description"].Width = 140;
                dgv.Columns["Active"].Width = 50;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient_Referial_Master", "column_width", ex.Message, ex); throw ex;
            }
        }

        /// <summary>
        /// Both fields must be non-empty before save runs; the first empty one gets a message and
        /// focus, and nothing is written.
        /// </summary>
        private void btnPSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text == "")
                {
                    Validation.v.MsgBox("Invalid Name");
                    txtName.Focus();
                    txtName.Select();
                }
                else if (txtDescription.Text == "")
                {
                    Validation.v.MsgBox("Invalid Description");
                    txtDescription.Focus();
                    txtDescription.Select();
                }
                else
                {
                    save();
                }
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "btnPSave_Click", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Loads grid row RowIndex into the entry form and switches to that panel, keeping the
        /// row's key in recordid for the later UPDATE. The caller sets istrue afterwards, so a
        /// throw here leaves the save mode unchanged.
        /// </summary>
        public void getData(int RowIndex)
        {
            try
            {
                txtName.Text = null;
                txtDescription.Text = null;
                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                // The grid stays hidden, even after returning to the search panel, until Search,
                // Display All or an update in save shows it again.
                dgv.Visible = false;
                btnEdit.BackColor = System.Drawing.Color.LightBlue;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = true;
                string chkactive;
                Button[] buttonsFalse;
                Button[] buttonsTrue;

                Button[] b = { btnEdit };
                ClsGeneral.EnabledButton(b, true);

                // With an empty grid the fields stay cleared and recordid keeps its previous
                // value.
                if (dgv.Rows.Count > 0)
                {
                    recordid = dgv.Rows[RowIndex].Cells["RecordId"].Value.ToString();
                    txtName.Text = dgv.Rows[RowIndex].Cells["Name"].Value.ToString();
                    txtDescription.Text = dgv.Rows[RowIndex].Cells["Description"].Value.ToString();
                    chkactive = dgv.Rows[RowIndex].Cells["Active"].Value.ToString();
                    // Active text "0" leaves the box unchecked; any other text, including an empty
                    // cell, checks it.
                    if (chkactive == "0")
                    {
                        chkActive.Checked = false;
                    }
                    else
                    {
                        chkActive.Checked = true;
                    }

                    // Edit is disabled and then enabled again by the next call, so it ends up
                    // enabled and highlighted, along with Add and Display.
                    buttonsFalse = new Button[] { btnEdit };
                    ClsGeneral.EnabledButton(buttonsFalse, false);
                    buttonsTrue = new Button[] { btnAdd, btnDisplay, btnEdit };
                    ClsGeneral.EnabledButton(buttonsTrue, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "getData", ex.Message, ex); throw ex; }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a double-click on the column header, which loads nothing.
                if (e.RowIndex >= 0)
                {
                    getData(e.RowIndex);
                    istrue = true;
                }
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "dgv_CellDoubleClick", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Writes the entry form to the table. Text is trimmed and single quotes are doubled before
        /// being placed inside quoted SQL literals, and Active goes in as 1 or 0 from the check
        /// box. Errors are logged and rethrown, so the calling button handler shows them.
        /// </summary>
        public void save()
        {
            try
            {
                int x;
                if (chkActive.Checked)
                {
                    x = 1;
                }
                else
                {
                    x = 0;
                }
                if (istrue == false)
                {
                    // Insert path: after the message, blankfield below clears the form for another
                    // entry, and the form stays on the entry panel.
                    DataTable ds = DB.GetData("INSERT INTO Rx_PatientReferialMaster([Name] ,[Description],[Active]) VALUES('" + txtName.Text.Trim().Replace("'", "''") + "','" + txtDescription.Text.Trim().Replace("'", "''") + "', '" + x + "')");
                    Validation.v.MsgBox("Referral Add Successfully");
                }
                else
                {
                    // The update targets recordid, the key of the row loaded by getData.
                    DataTable ds2 = DB.GetData(@"update Rx_PatientReferialMaster set Name= '" + txtName.Text.Trim().Replace("'", "''")
                                                + "', Description='" + txtDescription.Text.Trim().Replace("'", "''")
                                                + "',Active = '" + x
                                                + "' where RecordId = '" + recordid.Replace("'", "''") + "'");
                    Validation.v.MsgBox("Referral Updated Successfully");

                    // After an update the whole table is reloaded into the grid without calling
                    // column_width. SNo is each row's position by name, so names Cole, Abel and
                    // Birk come back as Abel 1, Birk 2 and Cole 3.
                    DataTable dtPic = DB.GetData("select Row_Number() Over(order by name asc ) AS SNo,  * from Rx_PatientReferialMaster order by Name ASC");
                    dgv.DataSource = dtPic;
                    dgv.Visible = true;
                    displaydata();
                }

                // Only the insert path reaches this block. Update mode stays set after an update,
                // so another save of the same form updates the same row again until Add is
                // pressed.
                if (istrue == false)
                {
                    blankfield();
                    txtSearchpatient.Focus();
                }

            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "dgv_CellDoubleClick", ex.Message, ex); throw ex; }
        }

        /// <summary>
        /// Runs the same checks as Save. The form closes only when save returns without throwing;
        /// otherwise the message is shown and the form stays open.
        /// </summary>
        private void btnPSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text == "")
                {
                    Validation.v.MsgBox("Invalid Name");
                    txtName.Focus();
                    txtName.Select();
                }
                else if (txtDescription.Text == "")
                {
                    Validation.v.MsgBox("Invalid Description");
                    txtDescription.Focus();
                    txtDescription.Select();
                }
                else
                {
                    save();
                    Close();
                }
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "btnPSaveExit_Click", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }

        /// <summary>
        /// Opens on the entry panel in insert mode, with Edit disabled and Add highlighted.
        /// </summary>
        private void Patient_Referial_Master_Load(object sender, EventArgs e)
        {
            try
            {
                grpHeader.Visible = false;
                grpAddNew.Visible = true;
                istrue = false;

                txtName.Focus();
                txtName.Select();
                Button[] buttonsFalse = { btnEdit };
                ClsGeneral.EnabledButton(buttonsFalse, false);
                Button[] buttonsTrue = { btnAdd, btnDisplay };
                ClsGeneral.EnabledButton(buttonsTrue, true);
                ClsGeneral.SelectedButton(btnAdd);
            }
            catch (Exception ex) { Errorlog.WriteError("Patient_Referial_Master", "Patient_Referial_Master_Load", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }

        /// <summary>
        /// Shared Enter handler for the text boxes and the check box. It looks up the control by
        /// name, searching child containers, and applies the current-control colour to the first
        /// match. The Leave handler below restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on these buttons reuses the mouse hover styling, so Tab and the mouse
        /// give the same look.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Reapplies the button's normal styling with its current Enabled state, undoing the hover
        /// look.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Escape closes the form from either panel.
        /// </summary>
        private void PatientReferialMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Enter in Name moves focus to Description.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDescription.Focus();
                txtDescription.Select();
            }
        }

        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter on the Active box jumps to Save.
        /// </summary>
        private void chkActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnPSave.Focus();
                btnPSave.Select();
            }
        }

        /// <summary>
        /// Searches by name substring; an empty box just gets focus back and no query runs. The
        /// text has its single quotes doubled and sits between % wildcards, so any % or _ the user
        /// types also acts as a LIKE wildcard. A match binds and formats the grid; no match clears
        /// the grid and reports it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSearchpatient.Text == "")
                {
                    txtSearchpatient.Focus();
                    txtSearchpatient.SelectAll();
                    return;
                }
                DtTrans = DB.GetData("select Row_Number() Over(order by name asc ) AS SNo,  * from Rx_PatientReferialMaster where Name like '%" + txtSearchpatient.Text.Replace("'", "''") + "%' order by Name asc " );

                if (DtTrans.Rows.Count > 0)
                {
                    dgv.Visible = true;
                    dgv.DataSource = DtTrans;
                    column_width();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    dgv.DataSource = null;
                    Validation.v.MsgBox("Record Not Found..!!");
                    txtSearchpatient.Focus();
                    txtSearchpatient.SelectAll();
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Patient_Referial_Master", "btnSearch_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Lists every record ordered by name. Unlike Search, an empty result leaves the previous
        /// grid rows in place and only shows the message.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                DtTrans = DB.GetData("select Row_Number() Over(order by name asc ) AS SNo,  * from Rx_PatientReferialMaster order by Name ");

                if (DtTrans.Rows.Count > 0)
                {
                    dgv.Visible = true;
                    dgv.DataSource = DtTrans;
                    column_width();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    txtSearchpatient.Focus();
                    txtSearchpatient.SelectAll();
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Patient_Referial_Master", "btnDisplayAll_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Cancel on the search panel closes the form.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editmode();
        }

        private void editmode()
        {
        }

        /// <summary>
        /// Runs only when the grid has rows. The popup receives the grid and a limit of 8 columns.
        /// Its selectedcolumns string is empty when nothing was chosen, and in that case the
        /// handler returns here without printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                PrintSelectPopup objPrintSelect = new PrintSelectPopup();
                objPrintSelect.originalGRDView = dgv;
                ClsGeneral.MDIFormSetting(objPrintSelect);
                objPrintSelect.maxcolallowed = 8;
                objPrintSelect.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(objPrintSelect);
                if (objPrintSelect.selectedcolumns == "") return;
                try
                {
                    PrintReport1(objPrintSelect.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Reverses PrintReport1 after printing or preview: each hidden column whose name appears
        /// in AllVisibleColumns is shown again. The test is a substring match on the comma-joined
        /// list. RecordId was hidden before printing started, so it is not in the list and stays
        /// hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                if (dgv.Columns[dc.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgv.Columns[dc.Name].Visible = true;
                    }

                }
            }
        }

        /// <summary>
        /// Called once per page. The helper draws the grid and returns whether rows remain, and
        /// setting HasMorePages makes the print document raise this event again for the next page.
        /// On an error the message is shown and printing stops after this page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages) e.HasMorePages = true;
            }
            catch (Exception ex) { 
                Validation.v.MsgBox(ex.Message); 
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex); 
            }
        }
        /// <summary>
        /// Hides each visible column whose name is not contained in visiblecolumns and records it
        /// so EndPrint can restore it. It then sets up landscape printing and opens a preview at
        /// 100% zoom. For example, with SNo, Name, Description and Active visible and
        /// "Name,Description" selected, SNo and Active are hidden and the list becomes
        /// "SNo,Active,".
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    if (dgv.Columns[dc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgv.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }

                }

                ClsGeneral.DgvPrintingLandScape(dgv, printDocument1, "Patient Referial Info", true);

                PrintPreviewDialog printpreview = new PrintPreviewDialog() { Document = printDocument1, Width = 1000, Height = 600, PrintPreviewControl = { Zoom = 1 } };
                ClsGeneral.BackGroundPopup(printpreview);

            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex); }
        }

        /// <summary>
        /// Exports the grid rows, with progressBar1 showing progress; the success message appears
        /// only when the export call returns true. The finally block restores the default cursor
        /// whether or not the export failed.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                if (dgv.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgv, "PatientReferial", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.ToString()); Errorlog.WriteError("PatientReferial", "btnExport_Click", ex.Message, ex); }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtSearchpatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        private void btnSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnDisplayAll.Focus();
                btnDisplayAll.Select();
            }
        }

        private void grpAddNew_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sorting is delegated to the shared helper, and any error it throws is ignored.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgv);
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. grpAddNew and grpHeader are placed at the
        /// same point, so the handlers' Visible switches decide which panel is on screen, while
        /// panel1 with Add, Edit and Display sits above both. Only the grid's double-click and
        /// header click are wired to grid events.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnDisplay = new Button();
            this.btnEdit = new Button();
            this.btnAdd = new Button();
            this.txtName = new TextBox();
            this.lblName = new Label();
            this.lblDescription = new Label();
            this.btnClose = new Button();
            this.btnPSaveExit = new Button();
            this.btnPSave = new Button();
            this.chkActive = new CheckBox();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.lblHeader = new Label();
            this.txtDescription = new TextBox();
            this.grpAddNew = new Panel();
            this.label3 = new Label();
            this.grpHeader = new Panel();
            this.btnPrint = new Button();
            this.btnSearch = new Button();
            this.label2 = new Label();
            this.txtSearchpatient = new TextBox();
            this.dgv = new DataGridView();
            this.btnDisplayAll = new Button();
            this.btnCancel1 = new Button();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.label4 = new Label();
            this.txtSNo = new TextBox();
            this.printDocument1 = new PrintDocument();
            this.panel1.SuspendLayout();
            this.grpAddNew.SuspendLayout();
            this.grpHeader.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDisplay.Location = new Point(464, 2);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new Size(65, 27);
            this.btnDisplay.TabIndex = 3;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new EventHandler(this.btnDisplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnEdit.Location = new Point(376, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(65, 27);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAdd.Location = new Point(288, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(65, 27);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Location = new Point(240, 17);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(359, 20);
            this.txtName.TabIndex = 4;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtName.KeyPress += new KeyPressEventHandler(this.txtName_KeyPress);
            this.txtName.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(198, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(35, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(172, 55);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(60, 13);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = "Description";
            // 
            // btnClose
            // 
            this.btnClose.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnClose.Location = new Point(486, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 27);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnPSaveExit
            // 
            this.btnPSaveExit.BackColor = Color.Transparent;
            this.btnPSaveExit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPSaveExit.Location = new Point(366, 210);
            this.btnPSaveExit.Name = "btnPSaveExit";
            this.btnPSaveExit.Size = new Size(90, 27);
            this.btnPSaveExit.TabIndex = 8;
            this.btnPSaveExit.Text = "Save && &Exit";
            this.btnPSaveExit.UseVisualStyleBackColor = false;
            this.btnPSaveExit.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPSaveExit.Click += new EventHandler(this.btnPSaveExit_Click);
            this.btnPSaveExit.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnPSaveExit.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnPSaveExit.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnPSave
            // 
            this.btnPSave.BackColor = Color.Transparent;
            this.btnPSave.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPSave.ForeColor = Color.Black;
            this.btnPSave.Location = new Point(246, 210);
            this.btnPSave.Name = "btnPSave";
            this.btnPSave.Size = new Size(90, 27);
            this.btnPSave.TabIndex = 7;
            this.btnPSave.Text = "&Save";
            this.btnPSave.UseVisualStyleBackColor = false;
            this.btnPSave.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPSave.Click += new EventHandler(this.btnPSave_Click);
            this.btnPSave.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnPSave.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnPSave.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new Point(240, 170);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(59, 17);
            this.chkActive.TabIndex = 6;
            this.chkActive.Text = "Active ";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.chkActive.KeyPress += new KeyPressEventHandler(this.chkActive_KeyPress);
            this.chkActive.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnDisplay);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Location = new Point(20, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(848, 31);
            this.panel1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(173, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Patient Referral Master";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblHeader.Location = new Point(21, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(0, 20);
            this.lblHeader.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescription.Location = new Point(240, 51);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(359, 109);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.TextChanged += new EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtDescription.KeyPress += new KeyPressEventHandler(this.txtDescription_KeyPress);
            this.txtDescription.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // grpAddNew
            // 
            this.grpAddNew.Controls.Add(this.btnClose);
            this.grpAddNew.Controls.Add(this.label3);
            this.grpAddNew.Controls.Add(this.btnPSaveExit);
            this.grpAddNew.Controls.Add(this.txtDescription);
            this.grpAddNew.Controls.Add(this.btnPSave);
            this.grpAddNew.Controls.Add(this.txtName);
            this.grpAddNew.Controls.Add(this.lblName);
            this.grpAddNew.Controls.Add(this.chkActive);
            this.grpAddNew.Controls.Add(this.lblDescription);
            this.grpAddNew.Location = new Point(20, 47);
            this.grpAddNew.Name = "grpAddNew";
            this.grpAddNew.Size = new Size(848, 469);
            this.grpAddNew.TabIndex = 13;
            this.grpAddNew.Paint += new PaintEventHandler(this.grpAddNew_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(639, 313);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 20);
            this.label3.TabIndex = 4;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnPrint);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.txtSearchpatient);
            this.grpHeader.Controls.Add(this.dgv);
            this.grpHeader.Controls.Add(this.btnDisplayAll);
            this.grpHeader.Controls.Add(this.btnCancel1);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.txtSNo);
            this.grpHeader.Location = new Point(20, 47);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new Size(849, 471);
            this.grpHeader.TabIndex = 26324;
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = Color.Black;
            this.btnPrint.Location = new Point(412, 5);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(82, 27);
            this.btnPrint.TabIndex = 26326;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = Color.Black;
            this.btnSearch.Location = new Point(242, 5);
            this.btnSearch.Margin = new Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(67, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnSearch.KeyPress += new KeyPressEventHandler(this.btnSearch_KeyPress);
            this.btnSearch.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnSearch.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(10, 12);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 26325;
            this.label2.Text = "Patient";
            // 
            // txtSearchpatient
            // 
            this.txtSearchpatient.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearchpatient.Location = new Point(69, 9);
            this.txtSearchpatient.Name = "txtSearchpatient";
            this.txtSearchpatient.Size = new Size(155, 20);
            this.txtSearchpatient.TabIndex = 0;
            this.txtSearchpatient.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtSearchpatient.KeyPress += new KeyPressEventHandler(this.txtSearchpatient_KeyPress);
            this.txtSearchpatient.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // dgv
            // 
            dataGridViewCellStyle1.BackColor = Color.White;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = Color.WhiteSmoke;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new Point(3, 52);
            this.dgv.Margin = new Padding(4);
            this.dgv.Name = "dgv";
            dataGridViewCellStyle2.BackColor = Color.Tan;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgv.Size = new Size(842, 415);
            this.dgv.TabIndex = 10;
            this.dgv.TabStop = false;
            this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.ForeColor = Color.Black;
            this.btnDisplayAll.Location = new Point(315, 5);
            this.btnDisplayAll.Margin = new Padding(4);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new Size(91, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Display &All";
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnDisplayAll.Click += new EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnDisplayAll.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnDisplayAll.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnCancel1
            // 
            this.btnCancel1.ForeColor = Color.Black;
            this.btnCancel1.Location = new Point(586, 5);
            this.btnCancel1.Margin = new Padding(4);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new Size(80, 27);
            this.btnCancel1.TabIndex = 3;
            this.btnCancel1.Text = "Cancel";
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnCancel1.Click += new EventHandler(this.btnCancel1_Click);
            this.btnCancel1.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnCancel1.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnCancel1.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(10, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(832, 10);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.ForeColor = Color.Black;
            this.btnExport.Location = new Point(500, 5);
            this.btnExport.Margin = new Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(82, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnExport.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(671, 12);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Find";
            this.label4.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtSNo.Location = new Point(704, 8);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new Size(39, 20);
            this.txtSNo.TabIndex = 5;
            this.txtSNo.Visible = false;
            this.txtSNo.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // PatientReferialMaster
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1263, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpAddNew);
            this.Controls.Add(this.grpHeader);
            this.Name = "PatientReferialMaster";
            this.Text = "Patient_Referial_Master";
            this.Load += new EventHandler(this.Patient_Referial_Master_Load);
            this.KeyDown += new KeyEventHandler(this.PatientReferialMaster_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpAddNew.ResumeLayout(false);
            this.grpAddNew.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
