/*
 * Shows charge-account transactions for a date range in a grid, with totals of debits, credits and
 * their difference, plus counts of distinct patients and accounts, and exports that grid. The
 * constructor checks user rights first and builds the controls only when access is granted. On
 * load, the nursing-home list is filled with a leading "Select All" row and the dates are set to
 * the previous calendar month. Gen Statement runs getdata, which picks one of three queries from
 * the patient checkbox, the patient search box and the nursing-home list. It binds the result,
 * then calls gridwidth to format the columns and compute the totals. Export writes whatever is
 * bound to the grid.
 */
using GlobalData;
using GARLADOR;
using static GARLADOR.Validation;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.AccountReceivables
{
    public class ChargeAccountPaymentReport : Form
    {
        /// <summary>
        /// Each focus handler overwrites this with the result of a recursive Controls.Find by name,
        /// and only its first element is used.
        /// </summary>
        private Control[] Allctrls;
        private Label lblTo;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private Label label2;
        private Label lblFrom;
        /// <summary>
        /// Its Tag holds the chosen entry's value, which getdata compares with the transaction's
        /// billing id. The Leave handler resets the Tag to an empty string when the text is
        /// cleared.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private Label lblPatientName;
        private Panel panel1;
        private Button btnGenStatement;
        private Button btnCancel;
        private DataGridView dgvDisplayPrint;
        /// <summary>
        /// InitializeComponent assigns this grid as txtPatienName's SetCtr.
        /// </summary>
        private DataGridView DGVsearchDrug;
        private Button btnExport;
        private ProgressBar progressBar1;
        private CheckBox chkOption;
        private ComboBox cmbNursingHome;
        private Label lblDebit;
        private Label lblCredit;
        private Label lblTotalPat;
        private Label lblTotalAcc;
        private Label lblAmountpaid;
        private Label label1;
        /// <summary>
        /// Public, so the rights string read during construction stays readable afterwards. The
        /// form builds only when it is "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        private GARLADOR.BLL.AccReceivable objAccRec = new GARLADOR.BLL.AccReceivable();
        private IContainer components = null;
                
        /// <summary>
        /// The access result is kept in Tag as a boxed bool. When it is false, the form is closed
        /// and InitializeComponent is skipped, so no controls are created and no Load handler is
        /// attached.
        /// </summary>
        public ChargeAccountPaymentReport()
        {
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag) {
                Close();
                return;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only for "FullAccess" or "ReadOnly". Any other string, including an empty
        /// one, shows a message and denies access. An exception while reading rights is shown,
        /// logged and also denies access.
        /// </summary>
        private bool CheckUserRights()
        {
            try {
                Flag = GARLADOR.ClsGeneral.GetUserRights("261");
                if (Flag != "FullAccess" && Flag != "ReadOnly") {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPaymentReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        private void ChargeAccountPaymentReport_Load(object sender, EventArgs e)
        {
            labelVisiblesettings(false);
            // The search control's inner TextBox1 receives focus and keystrokes, so the Leave and
            // Enter-key handlers are attached to it rather than to the composite control.
            this.txtPatienName.TextBox1.Leave += new EventHandler(this.txtPatienName_Leave);
            this.txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(this.txtPatienName_KeyPress);

            // This must run before SelectedIndex = 0, which selects the inserted "Select All" row.
            // getdata treats index 0 as having no nursing-home filter.
            PopulateNursingHome();
            cmbNursingHome.SelectedIndex = 0;
            // The form starts in patient mode, and the handler moves focus to the patient box.
            this.chkOption.Checked = true;
            this.chkOption_CheckedChanged(sender, e);
            // Opens on the previous calendar month. Subtracting (Day - 1) days lands on the 1st,
            // and AddMonths(-1) then goes to the 1st of the previous month. For example, on the 15th
            // it goes back 14 days to the 1st, then back one month.
            this.dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-GlobalVariables.CurrentDate.Day + 1).AddMonths(-1);
            // Going back Day days from the current date lands on day zero of this month, which is
            // the last day of the previous month. For example, from the 15th it goes back 15 days.
            this.dtpTo.Value = GlobalVariables.CurrentDate.AddDays(-GlobalVariables.CurrentDate.Day);
            lblDebit.Text = "";
            lblCredit.Text = "";
            lblAmountpaid.Text = "";
            this.txtPatienName.TextBox1.Focus();
            // These override designer values: the search type becomes "ChargeAccount" instead of
            // "Patient", and the inner text box is stretched to the control's full width.
            this.txtPatienName.CtrlType = "ChargeAccount";
            this.txtPatienName.TextBox1.Width = this.txtPatienName.Width;
            // The grid stays hidden until a search returns rows.
            this.dgvDisplayPrint.Visible = false;
        }

        /// <summary>
        /// Toggles all five total labels together. They are shown only while a search result has
        /// rows.
        /// </summary>
        private void labelVisiblesettings(bool show)
        {
            this.lblTotalAcc.Visible = show;
            this.lblTotalPat.Visible = show;
            this.lblCredit.Visible = show;
            this.lblDebit.Visible = show;
            this.lblAmountpaid.Visible = show;
        }

        /// <summary>
        /// The wait cursor is restored in finally even if something escapes getdata, which already
        /// catches and logs its own errors.
        /// </summary>
        private void btnGenStatement_Click(object sender, EventArgs e)
        {
            try {
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnGenStatement_Click", ex.Message, ex);
            }
            finally {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds the query text, runs it through DB.GetData, and either binds and summarises the
        /// rows or clears the grid. With the checkbox on and a patient chosen, it filters by that
        /// billing id. With the checkbox off and a nursing home other than "Select All", it filters
        /// by that home's patients. Every other combination, such as checkbox on with an empty
        /// patient box, lists all transactions in the range.
        /// </summary>
        private void getdata()
        {
            string query = "";
            try {
                DataTable dtCompare = new DataTable();
                
                // Both the Tag and the visible text must be non-empty, so text typed without a
                // chosen entry falls through to the final branch.
                if (this.txtPatienName.Tag.ToString().Trim() != "" && this.txtPatienName.TextBox1.Text.Trim() != "" && this.chkOption.Checked) {
                    // All three queries share the same columns and filters apart from the where
                    // clause. Dates are compared as yyyyMMdd strings (style 112), so both ends are
                    // inclusive whole days. Rows whose particular contains "rx#" in any letter
                    // case are left out, and SNo numbers the rows newest first. Single quotes in
                    // values are doubled before concatenation.
                    query = "select Row_Number() Over(order by ch.TransactionDate desc ) AS 'SNo',p.PName,cg.GroupName,rm.code as 'BillingMode',p.recordid as patientId,b.recordid as BillingID, perticular, "+
                                "isnull(amtdebited,'0.00') as 'amtdebited',isnull(amtcredited,'0.00') as 'amtcredited',ch.remark,TransactionDate "+
                                "from RX_ChargeAccTransaction ch "+
                                "left join rx_billing b on b.recordid= ch.billingid "+
                                "left join rx_patient p on p.recordid= b.patientid "+
                                "left join rx_chargeaccountgroup cg on cg.recordid= b.ChargeAccGroup "+
                                "left join rx_master rm on b.billingmode = rm.recordid "+
                                "where ch.Billingid='" + this.txtPatienName.Tag.ToString().Trim().Replace("'", "''") + "' and "+
                                "CONVERT(VARCHAR(8),TransactionDate, 112)>='" + this.dtpFrom.Value.Date.ToString("yyyyMMdd") + "' AND "+
                                "CONVERT(VARCHAR(8),TransactionDate, 112)<='" + this.dtpTo.Value.Date.ToString("yyyyMMdd") + "' and "+
                                "lower(isnull(perticular,'')) not like '%rx#%' order by ch.TransactionDate desc";
                }
                else if (this.cmbNursingHome.SelectedIndex > 0 && !this.chkOption.Checked) {
                    // The nursing-home filter goes through rx_patient.nursingid. The selected
                    // value is the RecordId bound in PopulateNursingHome.
                    query = "select Row_Number() Over(order by ch.TransactionDate desc ) AS 'SNo',p.PName,cg.GroupName,rm.code as 'BillingMode',p.recordid as patientId,b.recordid as BillingID, perticular, "+
                                "isnull(amtdebited,'0.00') as 'amtdebited',isnull(amtcredited,'0.00') as 'amtcredited',ch.remark,TransactionDate "+
                                "from RX_ChargeAccTransaction ch "+
                                "left join rx_billing b on b.recordid= ch.billingid "+
                                "left join rx_patient p on p.recordid= b.patientid "+
                                "left join rx_chargeaccountgroup cg on cg.recordid= b.ChargeAccGroup "+
                                "left join rx_master rm on b.billingmode = rm.recordid "+
                                "where b.patientid in (select recordid from rx_patient where nursingid='" + this.cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "') "+
                                "and CONVERT(VARCHAR(8),TransactionDate, 112)>='" + this.dtpFrom.Value.Date.ToString("yyyyMMdd") + "' AND CONVERT(VARCHAR(8),TransactionDate, 112)<='" + this.dtpTo.Value.Date.ToString("yyyyMMdd") + "' "+
                                "and lower(isnull(perticular,'')) not like '%rx#%' order by ch.TransactionDate desc";
                }
                else {
                    // This is the fallback when no patient or nursing-home filter applies: every
                    // transaction in the date range.
                    query = "select Row_Number() Over(order by ch.TransactionDate desc ) AS 'SNo',p.PName,cg.GroupName,rm.code as 'BillingMode',p.recordid as patientId,b.recordid as BillingID, perticular, "+
                                "isnull(amtdebited,'0.00') as 'amtdebited',isnull(amtcredited,'0.00') as 'amtcredited',ch.remark,TransactionDate "+
                                "from RX_ChargeAccTransaction ch "+
                                "left join rx_billing b on b.recordid= ch.billingid "+
                                "left join rx_patient p on p.recordid= b.patientid "+
                                "left join rx_chargeaccountgroup cg on cg.recordid= b.ChargeAccGroup "+
                                "left join rx_master rm on b.billingmode = rm.recordid "+
                                "where CONVERT(VARCHAR(8),TransactionDate, 112)>='" + this.dtpFrom.Value.Date.ToString("yyyyMMdd") + "' AND CONVERT(VARCHAR(8),TransactionDate, 112)<='" + this.dtpTo.Value.Date.ToString("yyyyMMdd") + "' "+
                                "and lower(isnull(perticular,'')) not like '%rx#%' order by ch.TransactionDate desc";
                }

                dtCompare = GARLADOR.BLL.DB.GetData(query);
                if (dtCompare.Rows.Count > 0) {
                    labelVisiblesettings(true);
                    this.dgvDisplayPrint.Visible = true;
                 
                    // ToTable with distinct set to true keeps one row per distinct value of the
                    // named column.
                    DataView dv = new DataView(dtCompare);
                    DataTable distinctValues = dv.ToTable(true, new string[] { "patientid" });
                    DataTable distinctValues1 = dv.ToTable(true, new string[] { "BillingID" });

                    // Only non-empty values are counted, because the left joins can leave
                    // BillingID or patientId null, and a null cell gives an empty string. For
                    // example, billing ids 5, 5, 7 and one null give distinct rows 5, 7 and null,
                    // which count as 2.
                    if (distinctValues1.Rows.Count > 0) {
                        int i = 0;
                        foreach (DataRow dr in distinctValues1.Rows) {
                            if (dr["BillingId"].ToString() != "") {
                                i += 1;
                            }
                        }
                        lblTotalAcc.Text = "Total Account(s) : " + i.ToString();
                    }

                    // Patients are counted by the same rule: a null patientId from the joins is
                    // skipped.
                    if (distinctValues.Rows.Count > 0) {
                        int j = 0;
                        foreach (DataRow dr in distinctValues.Rows) {
                            if (dr["Patientid"].ToString() != "") {
                                j += 1;
                            }
                        }
                        lblTotalPat.Text = "Total Patient(s) : " + j.ToString();
                    }    
                    // Binding must come before gridwidth, which looks up the bound columns by
                    // name.
                    this.dgvDisplayPrint.DataSource = dtCompare;
                    gridwidth();
                }
                else {
                    labelVisiblesettings(false);
                    v.MsgBox("Record Not Found..!!");
                    // The grid is emptied too, so a previous result does not stay bound while
                    // the grid is hidden (Export would write it).
                    dtCompare.Clear();
                    this.dgvDisplayPrint.DataSource = null;
                    this.dgvDisplayPrint.Visible = false;
                    this.txtPatienName.TextBox1.Focus();
                    this.txtPatienName.TextBox1.SelectAll();
                }
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// Formats the bound columns and sums the debit and credit cells. Every column name used
        /// here must exist in the query result; otherwise the lookup returns null, the property
        /// access throws, and the outer catch shows the message.
        /// </summary>
        private void gridwidth()
        {
            try {
                double debit = 0;
                double credit = 0;
                GARLADOR.ClsGeneral.DgvSetting(this.dgvDisplayPrint, false, "amtcredited,amtdebited", "SNo");
                this.dgvDisplayPrint.ReadOnly = false;
                this.dgvDisplayPrint.Columns["SNo"].Width = 30;
                this.dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                this.dgvDisplayPrint.Columns["TransactionDate"].Width = 85;
                this.dgvDisplayPrint.Columns["TransactionDate"].HeaderText = "Transaction Date";
                this.dgvDisplayPrint.Columns["amtdebited"].Width = 60;
                this.dgvDisplayPrint.Columns["amtdebited"].HeaderText = "Debit";
                this.dgvDisplayPrint.Columns["amtcredited"].Width = 60;
                this.dgvDisplayPrint.Columns["amtcredited"].HeaderText = "Credit";
                this.dgvDisplayPrint.Columns["PName"].Width = 150;
                this.dgvDisplayPrint.Columns["PName"].HeaderText = "Patient Name";                
                this.dgvDisplayPrint.Columns["perticular"].Width = 160;
                this.dgvDisplayPrint.Columns["remark"].Width = 150;
                this.dgvDisplayPrint.Columns["GroupName"].Width = 140;
                this.dgvDisplayPrint.Columns["BillingMode"].Width = 90;
                this.dgvDisplayPrint.Columns["perticular"].HeaderText = "Particular";
                this.dgvDisplayPrint.Columns["remark"].HeaderText = "Remark";
                // The id columns stay in the bound table, which getdata used for the distinct
                // counts, but they are hidden from view.
                this.dgvDisplayPrint.Columns["PatientId"].Visible = false;
                this.dgvDisplayPrint.Columns["BillingId"].Visible = false;
                // Loops over every grid row and adds a cell only when IsNumeric accepts its
                // trimmed text. A row with a null cell Value, such as the grid's new-row
                // placeholder, throws on ToString and is skipped by the empty catch.
                foreach (DataGridViewRow row in (IEnumerable)this.dgvDisplayPrint.Rows) {
                    try {
                        if (GARLADOR.ClsGeneral.IsNumeric(row.Cells["amtdebited"].Value.ToString().Trim())) {
                            debit += Convert.ToDouble(row.Cells["amtdebited"].Value.ToString().Trim());
                        }

                        if (GARLADOR.ClsGeneral.IsNumeric(row.Cells["amtcredited"].Value.ToString().Trim())) {
                            credit += Convert.ToDouble(row.Cells["amtcredited"].Value.ToString().Trim());
                        }
                    }
                    catch {
                    }
                }
                // Totals are rounded to two decimals for display only. Amount Paid is credit minus
                // debit: credit 150.00 and debit 40.00 show 110.00, and more debit than credit
                // shows a negative value.
                lblDebit.Text = "Debit : " + string.Format("{0:0.00}", debit);
                lblCredit.Text = "Credit : " + string.Format("{0:0.00}", credit);
                lblAmountpaid.Text = "Amount Paid : " + string.Format("{0:0.00}", (credit - debit));
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "gridwidth", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing the text also clears Tag, so getdata's patient branch cannot run on a stale
        /// selection.
        /// </summary>
        private void txtPatienName_Leave(object sender, EventArgs e)
        {
            try {
                if (this.txtPatienName.TextBox1.Text.Trim() == "") {
                    this.txtPatienName.Tag = "";
                }
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "txtPatienName_Leave", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that gains focus. It searches all nested containers for controls
        /// with the sender's name and colours the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length <= 0) return;
            GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour on the first control found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length <= 0) return;
            GARLADOR.ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }

        /// <summary>
        /// The wait cursor is reset in finally whether the export succeeds or throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try {
                Cursor.Current = Cursors.WaitCursor;
                // Export runs only when the grid holds rows. After a search with no results the
                // grid is hidden and empty.
                if (this.dgvDisplayPrint.Rows.Count > 0) {
                    // ExportReport receives the grid, a report name and the progress bar, which
                    // starts hidden.
                    GARLADOR.ClsGeneral.ExportReport(this.dgvDisplayPrint, "ChargeAccountPaymentReport", this.progressBar1);
                }
                else {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Charge Account Payment Report", "btnExport_Click", ex.Message, ex);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Character 13 is Enter. Together with the two handlers below, it moves focus from the
        /// patient box to the From date, the To date, and then Gen Statement.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13) return;
            this.dtpFrom.Focus();
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13) return;
            this.dtpTo.Focus();
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13) return;
            this.btnGenStatement.Focus();
        }

        /// <summary>
        /// Character 27 is Escape, which closes the form.
        /// </summary>
        private void ChargeAccountPaymentReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)27) return;
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover look. These four handlers are attached to the Gen
        /// Statement, Export and Cancel buttons, so sender is cast to Button.
        /// </summary>
        private void btnGenStatement_Enter(object sender, EventArgs e)
        {
            this.btnGenStatement_MouseEnter(sender, e);
        }

        private void btnGenStatement_Leave(object sender, EventArgs e)
        {
            this.btnGenStatement_MouseLeave(sender, e);
        }

        private void btnGenStatement_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look according to its current Enabled value.
        /// </summary>
        private void btnGenStatement_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[1] {
        (Button) sender
      }, ((Control)sender).Enabled);
        }

        /// <summary>
        /// This only moves focus. getdata reads the checkbox state itself to choose between the
        /// patient and nursing-home queries.
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkOption.Checked) {
                this.txtPatienName.TextBox1.Focus();
                this.txtPatienName.TextBox1.SelectAll();
            }
            else {
                this.cmbNursingHome.Focus();
                this.cmbNursingHome.Select();
            }
        }

        /// <summary>
        /// Loads nursing homes whose Status is neither '2' nor 0, ordered by name, and puts an
        /// extra row first for "Select All".
        /// </summary>
        private void PopulateNursingHome()
        {
            try {
                DataTable dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0  order by nursing_homename");

                if (dt != null) {
                    DataRow row = dt.NewRow();
                    // The new row is filled by column position: column 0 gets "0" and column 1
                    // gets "Select All". The label appears only if the second column of
                    // RX_NursingHome is the Nursing_HomeName display column. When dt is null, the
                    // combo stays unbound.
                    dt.Rows.InsertAt(row, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select All";
                    this.cmbNursingHome.DataSource = dt;
                    this.cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    this.cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex) {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPaymentReport", "PopulateNursingHome", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sorting is handed to a shared helper, and any exception it throws is discarded.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
          try {
            GARLADOR.ClsGeneral.DgvSortingSetting(this.dgvDisplayPrint);
          }
          catch {
          }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls with layout suspended, wires the event handlers, and
        /// sets CancelButton to btnCancel so the Escape key clicks Cancel. Both date pickers
        /// display MM/dd/yyyy, but getdata reads their Value and formats it itself, so the display
        /// format does not affect the queries.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.lblTo = new Label();
            this.label2 = new Label();
            this.lblFrom = new Label();
            this.lblPatientName = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.cmbNursingHome = new ComboBox();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.btnCancel = new Button();
            this.btnGenStatement = new Button();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new DataGridView();
            this.dtpFrom = new GARLADOR.Date();
            this.dtpTo = new GARLADOR.Date();
            this.chkOption = new CheckBox();
            this.dgvDisplayPrint = new DataGridView();
            this.lblDebit = new Label();
            this.lblCredit = new Label();
            this.lblTotalPat = new Label();
            this.lblTotalAcc = new Label();
            this.lblAmountpaid = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.DGVsearchDrug).BeginInit();
            ((ISupportInitialize)this.dgvDisplayPrint).BeginInit();
            this.SuspendLayout();
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(670, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 564274;
            this.lblTo.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(243, 20);
            this.label2.TabIndex = 564275;
            this.label2.Text = "Charge Account Payment Report";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(543, 40);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 564273;
            this.lblFrom.Text = "From";
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new Point(189, 38);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new Size(40, 13);
            this.lblPatientName.TabIndex = 564270;
            this.lblPatientName.Text = "Patient";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenStatement);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPatienName);
            this.panel1.Controls.Add(this.lblPatientName);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Location = new Point(9, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1083, 62);
            this.panel1.TabIndex = 564276;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 13);
            this.label1.TabIndex = 767564954;
            this.label1.Text = "N.Home";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 190;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new Point(61, 35);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new Size(123, 21);
            this.cmbNursingHome.TabIndex = 7;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(290, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(777, 13);
            this.progressBar1.TabIndex = 767564944;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.Location = new Point(909, 32);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(87, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnGenStatement_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnGenStatement_Leave);
            this.btnExport.Enter += new EventHandler(this.btnGenStatement_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenStatement_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(998, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(81, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnGenStatement_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnGenStatement_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnGenStatement_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGenStatement_MouseEnter);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new Point(788, 32);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new Size(119, 27);
            this.btnGenStatement.TabIndex = 4;
            this.btnGenStatement.Text = "&Gen Statement";
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.MouseLeave += new EventHandler(this.btnGenStatement_MouseLeave);
            this.btnGenStatement.Click += new EventHandler(this.btnGenStatement_Click);
            this.btnGenStatement.Leave += new EventHandler(this.btnGenStatement_Leave);
            this.btnGenStatement.Enter += new EventHandler(this.btnGenStatement_Enter);
            this.btnGenStatement.MouseEnter += new EventHandler(this.btnGenStatement_MouseEnter);
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new Point(235, 36);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new Size(187, 23);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new Point(80, 80);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new Size(599, 304);
            this.DGVsearchDrug.TabIndex = 564278;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(577, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(90, 20);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.Location = new Point(693, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(90, 20);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new Point(435, 46);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new Size(110, 17);
            this.chkOption.TabIndex = 1;
            this.chkOption.Text = "Search by Patient";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.CheckedChanged += new EventHandler(this.chkOption_CheckedChanged);
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new Point(9, 74);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new Size(1083, 492);
            this.dgvDisplayPrint.TabIndex = 564277;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDebit.Location = new Point(588, 573);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new Size(37, 13);
            this.lblDebit.TabIndex = 564279;
            this.lblDebit.Text = "Debit";
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCredit.Location = new Point(747, 573);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new Size(40, 13);
            this.lblCredit.TabIndex = 564280;
            this.lblCredit.Text = "Credit";
            // 
            // lblTotalPat
            // 
            this.lblTotalPat.AutoSize = true;
            this.lblTotalPat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPat.Location = new Point(250, 573);
            this.lblTotalPat.Name = "lblTotalPat";
            this.lblTotalPat.Size = new Size(22, 13);
            this.lblTotalPat.TabIndex = 564281;
            this.lblTotalPat.Text = "Tp";
            // 
            // lblTotalAcc
            // 
            this.lblTotalAcc.AutoSize = true;
            this.lblTotalAcc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAcc.Location = new Point(423, 573);
            this.lblTotalAcc.Name = "lblTotalAcc";
            this.lblTotalAcc.Size = new Size(22, 13);
            this.lblTotalAcc.TabIndex = 564282;
            this.lblTotalAcc.Text = "Ta";
            // 
            // lblAmountpaid
            // 
            this.lblAmountpaid.AutoSize = true;
            this.lblAmountpaid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountpaid.Location = new Point(924, 573);
            this.lblAmountpaid.Name = "lblAmountpaid";
            this.lblAmountpaid.Size = new Size(51, 13);
            this.lblAmountpaid.TabIndex = 564283;
            this.lblAmountpaid.Text = "amtpaid";
            // 
            // ChargeAccountPaymentReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1109, 612);
            this.Controls.Add(this.lblAmountpaid);
            this.Controls.Add(this.lblTotalAcc);
            this.Controls.Add(this.chkOption);
            this.Controls.Add(this.lblTotalPat);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvDisplayPrint);
            this.Controls.Add(this.panel1);
            this.Name = "ChargeAccountPaymentReport";
            this.Text = "ChargeAccountPaymentReport";
            this.Load += new EventHandler(this.ChargeAccountPaymentReport_Load);
            this.KeyPress += new KeyPressEventHandler(this.ChargeAccountPaymentReport_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.DGVsearchDrug).EndInit();
            ((ISupportInitialize)this.dgvDisplayPrint).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
