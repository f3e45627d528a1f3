/*
 * Shows one prescription's details in a dialog, lets the user pick a destination pharmacy from a
 * searchable list or add a new one, and can print a transfer report. Load sets the pharmacy search
 * query, hooks Enter-key navigation over a fixed list of control names and, when RxNo is not
 * empty, fills the labels from a one-row query kept in DtRx. OK puts the chosen pharmacy's record
 * id in PharmacyName and sets Flag to "1"; Cancel clears Flag. Printing reads DtRx row 0 and the
 * caller-set QtyToBeTransfered, fills Crystal Reports parameters and prints to the printer picked
 * in a print dialog. Focus moves in CtrlNames order: Enter through obj_KeyDown and
 * GetFocusOnNextControl, Tab and Shift+Tab through ProcessCmdKey.
 */
namespace GARLADOR
{
    using BelmeRix;
    using CrystalDecisions.CrystalReports.Engine;
    using GARLADOR.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// The form has no title-bar control box, and btnCancel is its CancelButton, so pressing Escape
    /// runs btnCancel_Click the same way a click does.
    /// </summary>
    public class TransferOutRxInfo : Form
    {
        /// <summary>
        /// Scratch array shared by most methods for Controls.Find results; every lookup overwrites
        /// it, so its contents are only meaningful right after the line that fills it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Filled by GetInfobyRxNo; PrintReport reads Rows[0] directly, so printing with no row
        /// loaded throws and its catch shows the message.
        /// </summary>
        private DataTable DtRx;
        private IContainer components = null;
        /// <summary>
        /// Ordered navigation list set in EnterChange; the array position of each name is what
        /// Enter, Tab and Shift+Tab step through.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// "" after Load and after Cancel, "1" only once OK has passed both pharmacy checks.
        /// </summary>
        public string Flag = "";
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label23;
        private Label label24;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        public Label lblAddress;
        public Label lblCity;
        public Label lblDEA;
        public Label lblDOB;
        public Label lblDrugDrescription;
        public Label lblDrugName;
        public Label lblFax;
        public Label lblFillDate;
        public Label lblPatientName;
        public Label lblPhAddress;
        public Label lblPhFax;
        private Label lblPhFax1;
        public Label lblPhone;
        public Label lblPhPhone;
        public Label lblPrescriberName;
        public Label lblQtyFilled;
        private Label lblQtyOrdered;
        public Label lblQtyOrdered2;
        public Label lblRefills;
        public Label lblRxLastFillDate;
        public Label lblRxNo;
        public Label lblRxS;
        public Label lblWrittenDate;
        /// <summary>
        /// OK stores the selected pharmacy's record id from txtPharmacy.Tag here, not the displayed
        /// pharmacy name.
        /// </summary>
        public string PharmacyName = "";
        private PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Supplied as text; PrintReport replaces a non-numeric value with "0" before using it for
        /// the refill count and the QtyRem parameter.
        /// </summary>
        public string QtyToBeTransfered = "0";
        /// <summary>
        /// Compared with "" in Load and parsed as a long in GetInfobyRxNo; a null value is not
        /// equal to "", so it still reaches the lookup, where TryParse fails and id 0 is queried.
        /// </summary>
        public string RxNo;
        private DataGridView dgvSearch;
        private Button btnAddPharmacy;
        private Button btnCancel;
        private Button btnOk;
        private Button btnPrintSummary;
        /// <summary>
        /// Tag starts as "" in InitializeComponent and is set to returnRecID after Add New;
        /// btnOk_Click and txtPharmacy_Leave both treat an empty Tag as no pharmacy chosen.
        /// </summary>
        public SearchCombo txtPharmacy;
        public TextBox txtRemarks;
        public TextBox txtRPH;
        private Panel panel1;
        private Panel panel2;
        private Panel panel6;

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event, so public fields set
        /// after construction, such as RxNo and QtyToBeTransfered, are in place when it runs.
        /// </summary>
        public TransferOutRxInfo()
        {
            this.InitializeComponent();
        }

        private void btnAddPharmacy_Click(object sender, EventArgs e)
        {
            try
            {
                // The popup is styled by ClsGeneral.FormSetting and shown through
                // ClsGeneral.BackGroundPopup with a fixed single border.
                AddPharmacy pharmacy = new AddPharmacy();
                ClsGeneral.FormSetting(pharmacy);
                pharmacy.FormBorderStyle = FormBorderStyle.FixedSingle;
                ClsGeneral.BackGroundPopup(pharmacy);
                // result is read after BackGroundPopup returns. On success the search query is
                // reapplied and the box takes the new pharmacy, its name and its record id (Tag),
                // so OK accepts it.
                if (pharmacy.result)
                {
                    this.GetPharmacy();
                    this.txtPharmacy.TextBox1.Text = pharmacy.PharmacyName;
                    this.txtPharmacy.Tag = pharmacy.returnRecID;
                }
                // Focus goes to OK whether or not a pharmacy was added, so Enter can confirm right
                // away.
                this.btnOk.Focus();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing onto a button highlights it the
        /// same way as pointing at it; all four buttons are wired to these handlers.
        /// </summary>
        private void btnAddPharmacy_Enter(object sender, EventArgs e)
        {
            this.btnAddPharmacy_MouseEnter(sender, e);
        }

        private void btnAddPharmacy_Leave(object sender, EventArgs e)
        {
            this.btnAddPharmacy_MouseLeave(sender, e);
        }

        private void btnAddPharmacy_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the normal look by passing the button's current Enabled state back to
        /// ClsGeneral.EnabledButton, so a disabled button stays drawn as disabled.
        /// </summary>
        private void btnAddPharmacy_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Flag is cleared before closing so a value left from an earlier OK is not read as a
            // confirmation.
            this.Flag = "";
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Two checks are needed: text typed into the box without choosing a row passes the
            // first but still has an empty Tag and fails the second.
            if (string.IsNullOrEmpty(this.txtPharmacy.TextBox1.Text.Trim()))
            {
                Validation.v.MsgBox("Invaild pharmacy");
                this.txtPharmacy.TextBox1.Focus();
                this.txtPharmacy.TextBox1.SelectAll();
            }
            else if (string.IsNullOrEmpty(this.txtPharmacy.Tag.ToString().Trim()))
            {
                Validation.v.MsgBox("Invaild pharmacy");
                this.txtPharmacy.TextBox1.Focus();
                this.txtPharmacy.TextBox1.SelectAll();
            }
            else
            {
                // The record id, not the visible name, is what is handed back through
                // PharmacyName.
                this.PharmacyName = this.txtPharmacy.Tag.ToString();
                this.Flag = "1";
                base.Close();
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintReport();
                // After printing, or after the print dialog is dismissed, focus returns to the
                // pharmacy box.
                this.txtPharmacy.TextBox1.Focus();
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                BLL.Errorlog.WriteError("ChargeAccPayment", "btnPrintSummary_Click", exception.Message, exception);
            }
        }

        /// <summary>
        /// Hooks navigation handlers onto each entry of CtrlNames: names starting with "btn" or
        /// "tab" are skipped, a name must match exactly one control, and the type is matched by its
        /// full runtime type name, so a subclass falls through every branch. With the current list,
        /// txtPharmacy is a SearchCombo and gets the handler on its inner TextBox1, txtRemarks and
        /// txtRPH are TextBoxes and get all hooks plus upper casing, and the four buttons are
        /// skipped. A name that finds no control throws on Allctrls[0]; the catch then stops
        /// processing the remaining names.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CtrlName in this.CtrlNames)
                {
                    this.Allctrls = this.Controls.Find(CtrlName, true);
                    if (!(this.Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn"))
                    {
                        if (this.Allctrls[0].Name.Substring(0, 3).ToLower().Trim() != "tab")
                        {
                            if (this.Allctrls.Length == 1)
                            {
                                if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                                {
                                    // TabStop is turned off so the native tab order skips these
                                    // controls; Tab and Shift+Tab are instead handled in
                                    // ProcessCmdKey using CtrlNames.
                                    this.Allctrls[0].TabStop = false;
                                    this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    ((TextBox)this.Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                    this.Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                                    this.Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                                {
                                    this.Allctrls[0].TabStop = false;
                                    this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    this.Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                                    this.Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                                {
                                    this.Allctrls[0].TabStop = false;
                                    this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    this.Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                                    this.Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                                {
                                    ((SearchCombo)this.Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    ((SearchCombo)this.Allctrls[0]).TextBox1.TabStop = false;
                                    ((SearchCombo)this.Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                {
                                    ((NumGARLADORCtrl)this.Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    ((NumGARLADORCtrl)this.Allctrls[0]).textBox1.TabStop = false;
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                                {
                                    this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    this.Allctrls[0].TabStop = false;
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                                {
                                    this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    this.Allctrls[0].TabStop = false;
                                }
                                else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                                {
                                    ((Date)this.Allctrls[0]).KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                    ((Date)this.Allctrls[0]).TabStop = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                BLL.Errorlog.WriteError("TransferRx", "ChangeControlonEnter", exception.Message, exception);
            }
        }

        /// <summary>
        /// dgvSearch is the result grid assigned to txtPharmacy.SetCtr; each time it becomes
        /// visible it is restyled in a small font, the id column is hidden and the remaining
        /// columns are sized.
        /// </summary>
        private void dgvSearch_VisibleChanged(object sender, EventArgs e)
        {
            if (this.dgvSearch.Visible)
            {
                this.dgvSearch.DefaultCellStyle.Font = new Font(this.dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // These column names follow the aliases in GetPharmacy's query, so renaming an
                // alias there means changing it here too.
                this.dgvSearch.Columns["Recordid"].Visible = false;
                this.dgvSearch.Columns["PharmacyName"].Width = 100;
                this.dgvSearch.Columns["Address"].Width = 200;
                this.dgvSearch.Columns["Phone"].Width = 80;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of this array is the navigation order; moving a name changes where Enter and
        /// Tab go. It also sets ClsGeneral.MandatioryCtlName, a value held outside this form, to
        /// the pharmacy box.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                this.CtrlNames = new string[] { "txtPharmacy", "txtRemarks", "txtRPH", "btnOk", "btnPrintSummary", "btnAddPharmacy", "btnCancel" };
                ClsGeneral.MandatioryCtlName = "txtPharmacy";
                this.ChangeControlonEnter();
            }
            catch (Exception exception)
            {
                BLL.Errorlog.WriteError("TransferRx", "EnterChange", exception.Message, exception);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Returns an index for ProcessCmdKey to pass to SetFocus, which simulates Enter on that
        /// entry and so lands on the entry after it; that is why a usable previous entry at i-1
        /// yields i-2. Hidden or disabled entries are skipped by recursing; a TabPage entry also
        /// steps its TabControl back one tab. Example: from txtRPH (2), txtRemarks (1) is visible,
        /// so 0 is returned and Enter on txtPharmacy moves focus to txtRemarks. From txtRemarks (1)
        /// the result is -1, and from txtPharmacy (0) it is -2.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            this.Allctrls = this.Controls.Find(this.CtrlNames[currentIndex - 1], true);
            if (this.Allctrls[0].Visible && this.Allctrls[0].Enabled)
            {
                if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((TabControl)((TabPage)this.Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((TabControl)((TabPage)this.Allctrls[0]).Parent).SelectedIndex--;
                    }
                    return this.findPreviouscontrolIndex(currentIndex - 1);
                }
                return (currentIndex - 2);
            }
            return this.findPreviouscontrolIndex(currentIndex - 1);
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry. If that entry is hidden or
        /// disabled, CurrentCtrl is renamed to it and the loop breaks; the outer foreach then
        /// matches that name at the next index and tries the entry after it. On the last entry it
        /// returns without moving focus. Example: Enter in txtRPH (2) focuses btnOk (3); if btnOk
        /// were hidden, btnPrintSummary (4) would be tried next.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int index = 0;
                int nextIndex = 0;
                foreach (string CtrlName in this.CtrlNames)
                {
                    if (CtrlName == CurrentCtrl)
                    {
                        nextIndex = index + 1;
                        if (this.CtrlNames.Length <= nextIndex)
                        {
                            return;
                        }
                        // The lookup is recursive (searchAllChildren true) because every navigable
                        // control sits inside panel2 or panel6, not directly on the form.
                        this.Allctrls = this.Controls.Find(this.CtrlNames[nextIndex], true);
                        if (this.Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            nextIndex++;
                            if (this.Allctrls[0].Visible && this.Allctrls[0].Enabled)
                            {
                                if (this.Allctrls.Length == 1)
                                {
                                    this.setctrlfocus(this.Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = this.Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    index++;
                }
            }
            catch (Exception exception)
            {
                BLL.Errorlog.WriteError("TransferRx", "GetFocusOnNextControl", exception.Message, exception);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Loads one prescription by record id and copies each column to its label, using "" where
        /// the value is empty or DBNull, since DBNull.ToString() gives "". When the query returns
        /// no row, BlankFiled runs instead.
        /// </summary>
        private void GetInfobyRxNo(string RxNo)
        {
            long recordId;
            // An unparseable RxNo leaves recordId at 0, so "abc" queries Recordid=0 and "00123"
            // queries 123.
            long.TryParse(RxNo, out recordId);
            // SQL Server style 101 formats dates as mm/dd/yyyy, and the replace turns a refills
            // value such as "3.00" into "3". Both FillDate and Fill_date hold the same fill date,
            // and both feed labels.
            this.DtRx = BLL.DB.GetData("select Row_Number() over(order by Recordid) as 'SNo',m.shortdesc Rxs,convert(varchar(50),v.Fill_date,101) Fill_date,Recordid,RxPrintID as 'RxNo',convert(varchar,Fill_Date,101) as 'FillDate',Drug_Name,PatientName,convert(varchar,DOB,101) as 'DOB',PrescriberName,replace(Refills_Display,'.00','') as 'Refills',QtyFilled,orderedqty,DEA_Number,Rx_origin,Siginfo,Office_Phone as PrescriberPhone,convert(varchar(20),Written_Date,101) as WrittenDate,PrAddress,PrCity,PrFax from Rxv_Process v left join mrxstatus m on m.id = v.rxstatus  where v.Recordid=" + recordId.ToString());
            if (this.DtRx.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["RxNo"].ToString()))
                {
                    this.lblRxNo.Text = this.DtRx.Rows[0]["RxNo"].ToString();
                }
                else
                {
                    this.lblRxNo.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["FillDate"].ToString()))
                {
                    this.lblFillDate.Text = this.DtRx.Rows[0]["FillDate"].ToString();
                }
                else
                {
                    this.lblFillDate.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["DOB"].ToString()))
                {
                    this.lblDOB.Text = this.DtRx.Rows[0]["DOB"].ToString();
                }
                else
                {
                    this.lblDOB.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["Drug_Name"].ToString()))
                {
                    this.lblDrugName.Text = this.DtRx.Rows[0]["Drug_Name"].ToString();
                }
                else
                {
                    this.lblDrugName.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["PatientName"].ToString()))
                {
                    this.lblPatientName.Text = this.DtRx.Rows[0]["PatientName"].ToString();
                }
                else
                {
                    this.lblPatientName.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["PrescriberName"].ToString()))
                {
                    this.lblPrescriberName.Text = this.DtRx.Rows[0]["PrescriberName"].ToString();
                }
                else
                {
                    this.lblPrescriberName.Text = "";
                }
                // Refills arrives already stripped of a trailing ".00" by the query.
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["Refills"].ToString()))
                {
                    this.lblRefills.Text = this.DtRx.Rows[0]["Refills"].ToString();
                }
                else
                {
                    this.lblRefills.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["QtyFilled"].ToString()))
                {
                    this.lblQtyFilled.Text = this.DtRx.Rows[0]["QtyFilled"].ToString();
                }
                else
                {
                    this.lblQtyFilled.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["orderedqty"].ToString()))
                {
                    this.lblQtyOrdered2.Text = this.DtRx.Rows[0]["orderedqty"].ToString();
                }
                else
                {
                    this.lblQtyOrdered2.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["DEA_Number"].ToString()))
                {
                    this.lblDEA.Text = this.DtRx.Rows[0]["DEA_Number"].ToString();
                }
                else
                {
                    this.lblDEA.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["WrittenDate"].ToString()))
                {
                    this.lblWrittenDate.Text = this.DtRx.Rows[0]["WrittenDate"].ToString();
                }
                else
                {
                    this.lblWrittenDate.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["Siginfo"].ToString()))
                {
                    this.lblDrugDrescription.Text = this.DtRx.Rows[0]["Siginfo"].ToString();
                }
                else
                {
                    this.lblDrugDrescription.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["PrescriberPhone"].ToString()))
                {
                    this.lblPhone.Text = this.DtRx.Rows[0]["PrescriberPhone"].ToString();
                }
                else
                {
                    this.lblPhone.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["PrAddress"].ToString()))
                {
                    this.lblAddress.Text = this.DtRx.Rows[0]["PrAddress"].ToString();
                }
                else
                {
                    this.lblAddress.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["PrCity"].ToString()))
                {
                    this.lblCity.Text = this.DtRx.Rows[0]["PrCity"].ToString();
                }
                else
                {
                    this.lblCity.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["PrFax"].ToString()))
                {
                    this.lblFax.Text = this.DtRx.Rows[0]["PrFax"].ToString();
                }
                else
                {
                    this.lblFax.Text = "";
                }
                // The query aliases this column Fill_date; the lookup by "Fill_Date" still finds
                // it because DataRow column lookup falls back to a case-insensitive match.
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["Fill_Date"].ToString()))
                {
                    this.lblRxLastFillDate.Text = this.DtRx.Rows[0]["Fill_Date"].ToString();
                }
                else
                {
                    this.lblRxLastFillDate.Text = "";
                }
                if (!string.IsNullOrEmpty(this.DtRx.Rows[0]["Rxs"].ToString()))
                {
                    // The status short code is trimmed and compared without regard to case, so " h
                    // " shows "On HOLD"; any other code is shown trimmed as it is.
                    this.lblRxS.Text = (this.DtRx.Rows[0]["Rxs"].ToString().Trim().ToUpper()=="H")
                    ?"On HOLD":this.DtRx.Rows[0]["Rxs"].ToString().Trim();
                }
                else
                {
                    this.lblRxS.Text = "";
                }
            }
            else
            {
                this.BlankFiled();
            }
        }

        /// <summary>
        /// Only these seven labels are cleared; the prescriber, quantity, date and status labels
        /// keep their current text.
        /// </summary>
        private void BlankFiled()
        {
            this.lblRxNo.Text = "";
            this.lblFillDate.Text = "";
            this.lblDOB.Text = "";
            this.lblDrugName.Text = "";
            this.lblPatientName.Text = "";
            this.lblPrescriberName.Text = "";
            this.lblRefills.Text = "";
        }

        /// <summary>
        /// Sets the SQL that the pharmacy search box runs. RecordId is converted to varchar(20) to
        /// match the box's ValueMember and HidenMember "RecordId", and each address part is wrapped
        /// in isnull because concatenating a NULL in SQL Server gives NULL for the whole string; a
        /// NULL city gives "A, , S - Z" instead of an empty address. Dashes are removed from the
        /// phone before dbo.FormatPhoneNumber.
        /// </summary>
        private void GetPharmacy()
        {
            try
            {
                this.txtPharmacy.Query = "select convert(varchar(20),tp.RecordId) as RecordId,Name as 'PharmacyName',isnull(Address,'') +', ' +isnull(City,'') +', '+isnull(m.Description,'')+' - '+isnull(Zip,'') as 'Address',dbo.FormatPhoneNumber(replace(phone,'-','')) as 'Phone' from TransferPharmacy tp left join rx_master m on tp.State = m.recordid";
                this.txtPharmacy.SearchingMember = "Name";
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Designer layout. panel1 holds the patient header, panel2 the pharmacy search, remarks,
        /// RPH and prescription details, and panel6 the OK, Cancel and Print buttons. dgvSearch is
        /// assigned to txtPharmacy.SetCtr, btnCancel is the form's CancelButton, and Load is wired
        /// to TransferOutRxInfo_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransferOutRxInfo));
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblRxNo = new Label();
            this.lblFillDate = new Label();
            this.label4 = new Label();
            this.lblPatientName = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.btnAddPharmacy = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.lblDOB = new Label();
            this.label10 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.lblPhFax1 = new Label();
            this.lblPhFax = new Label();
            this.label23 = new Label();
            this.label20 = new Label();
            this.lblPhAddress = new Label();
            this.lblPhPhone = new Label();
            this.label21 = new Label();
            this.txtRPH = new TextBox();
            this.txtRemarks = new TextBox();
            this.label9 = new Label();
            this.dgvSearch = new DataGridView();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.btnPrintSummary = new Button();
            this.label24 = new Label();
            this.lblRxS = new Label();
            this.lblRxLastFillDate = new Label();
            this.label15 = new Label();
            this.lblWrittenDate = new Label();
            this.label14 = new Label();
            this.panel6 = new Panel();
            this.txtPharmacy = new SearchCombo();
            this.lblRefills = new Label();
            this.label8 = new Label();
            this.lblQtyOrdered2 = new Label();
            this.lblQtyOrdered = new Label();
            this.lblQtyFilled = new Label();
            this.label13 = new Label();
            this.lblDrugDrescription = new Label();
            this.label12 = new Label();
            this.lblDrugName = new Label();
            this.label5 = new Label();
            this.label19 = new Label();
            this.lblFax = new Label();
            this.label18 = new Label();
            this.lblCity = new Label();
            this.label17 = new Label();
            this.lblAddress = new Label();
            this.label16 = new Label();
            this.lblDEA = new Label();
            this.label11 = new Label();
            this.lblPhone = new Label();
            this.label7 = new Label();
            this.lblPrescriberName = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dgvSearch).BeginInit();
            this.panel6.SuspendLayout();
            base.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Palatino Linotype", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0xca, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0xcd, 0x1b);
            this.label2.TabIndex = 564295;
            this.label2.Text = "Transfer Out Rx Info";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(70, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x1f, 0x11);
            this.label1.TabIndex = 564296;
            this.label1.Text = "Rx #";
            this.lblRxNo.AutoSize = true;
            this.lblRxNo.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRxNo.ForeColor = Color.Navy;
            this.lblRxNo.Location = new Point(0x65, 8);
            this.lblRxNo.Name = "lblRxNo";
            this.lblRxNo.Size = new System.Drawing.Size(0x27, 0x11);
            this.lblRxNo.TabIndex = 564297;
            this.lblRxNo.Text = "RxNo";
            this.lblFillDate.AutoSize = true;
            this.lblFillDate.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFillDate.ForeColor = Color.Navy;
            this.lblFillDate.Location = new Point(0x219, 20);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(50, 0x11);
            this.lblFillDate.TabIndex = 564299;
            this.lblFillDate.Text = "FillDate";
            this.lblFillDate.Visible = false;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(0x1e4, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x35, 0x11);
            this.label4.TabIndex = 564298;
            this.label4.Text = "Fill Date";
            this.label4.Visible = false;
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPatientName.ForeColor = Color.Navy;
            this.lblPatientName.Location = new Point(0x13a, 8);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(0x52, 0x11);
            this.lblPatientName.TabIndex = 564303;
            this.lblPatientName.Text = "Patient Name";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(230, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x52, 0x11);
            this.label6.TabIndex = 564302;
            this.label6.Text = "Patient Name";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.MidnightBlue;
            this.label3.Location = new Point(3, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x68, 15);
            this.label3.TabIndex = 564308;
            this.label3.Text = "Search Pharmacy";
            this.btnAddPharmacy.Location = new Point(0x1c0, 11);
            this.btnAddPharmacy.Name = "btnAddPharmacy";
            this.btnAddPharmacy.Size = new System.Drawing.Size(0x89, 0x1b);
            this.btnAddPharmacy.TabIndex = 564310;
            this.btnAddPharmacy.Text = "&Add NewPharmacy";
            this.btnAddPharmacy.UseVisualStyleBackColor = true;
            this.btnAddPharmacy.MouseLeave += new EventHandler(this.btnAddPharmacy_MouseLeave);
            this.btnAddPharmacy.Click += new EventHandler(this.btnAddPharmacy_Click);
            this.btnAddPharmacy.Leave += new EventHandler(this.btnAddPharmacy_Leave);
            this.btnAddPharmacy.Enter += new EventHandler(this.btnAddPharmacy_Enter);
            this.btnAddPharmacy.MouseEnter += new EventHandler(this.btnAddPharmacy_MouseEnter);
            this.btnOk.Location = new Point(160, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x45, 30);
            this.btnOk.TabIndex = 564311;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.MouseLeave += new EventHandler(this.btnAddPharmacy_MouseLeave);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnOk.Leave += new EventHandler(this.btnAddPharmacy_Leave);
            this.btnOk.Enter += new EventHandler(this.btnAddPharmacy_Enter);
            this.btnOk.MouseEnter += new EventHandler(this.btnAddPharmacy_MouseEnter);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xeb, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x45, 30);
            this.btnCancel.TabIndex = 564312;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnAddPharmacy_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnAddPharmacy_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnAddPharmacy_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnAddPharmacy_MouseEnter);
            this.lblDOB.AutoSize = true;
            this.lblDOB.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDOB.ForeColor = Color.Navy;
            this.lblDOB.Location = new Point(0x65, 0x1a);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(0x24, 0x11);
            this.lblDOB.TabIndex = 564315;
            this.lblDOB.Text = "DOB";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(0x41, 0x1a);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x24, 0x11);
            this.label10.TabIndex = 564314;
            this.label10.Text = "DOB";
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lblRxNo);
            this.panel1.Controls.Add(this.lblDOB);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblPatientName);
            this.panel1.Location = new Point(12, 0x3d);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x257, 0x2e);
            this.panel1.TabIndex = 564316;
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.lblFax);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.lblCity);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.lblAddress);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.lblDEA);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.lblPhone);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblPrescriberName);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.lblRefills);
            this.panel2.Controls.Add(this.lblRxS);
            this.panel2.Controls.Add(this.lblRxLastFillDate);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.lblQtyOrdered2);
            this.panel2.Controls.Add(this.lblWrittenDate);
            this.panel2.Controls.Add(this.lblQtyOrdered);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.lblQtyFilled);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.lblDrugDrescription);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.lblDrugName);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lblPhFax1);
            this.panel2.Controls.Add(this.lblPhFax);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.lblPhAddress);
            this.panel2.Controls.Add(this.lblPhPhone);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtRPH);
            this.panel2.Controls.Add(this.txtRemarks);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtPharmacy);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnAddPharmacy);
            this.panel2.Controls.Add(this.dgvSearch);
            this.panel2.Location = new Point(12, 0x6d);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x257, 360);
            this.panel2.TabIndex = 564317;
            this.lblPhFax1.AutoSize = true;
            this.lblPhFax1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPhFax1.ForeColor = Color.MidnightBlue;
            this.lblPhFax1.Location = new Point(0x152, 0x40);
            this.lblPhFax1.Name = "lblPhFax1";
            this.lblPhFax1.Size = new System.Drawing.Size(0x1b, 15);
            this.lblPhFax1.TabIndex = 564327;
            this.lblPhFax1.Text = "Fax";
            this.lblPhFax.AutoSize = true;
            this.lblPhFax.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhFax.ForeColor = Color.Navy;
            this.lblPhFax.Location = new Point(0x18e, 0x40);
            this.lblPhFax.Name = "lblPhFax";
            this.lblPhFax.Size = new System.Drawing.Size(0x1a, 0x11);
            this.lblPhFax.TabIndex = 564326;
            this.lblPhFax.Text = "Fax";
            this.lblPhFax.Visible = false;
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label23.ForeColor = Color.MidnightBlue;
            this.label23.Location = new Point(0x3b, 0x42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0x2b, 15);
            this.label23.TabIndex = 564325;
            this.label23.Text = "Phone";
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.ForeColor = Color.MidnightBlue;
            this.label20.Location = new Point(0x33, 0x27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x33, 15);
            this.label20.TabIndex = 564324;
            this.label20.Text = "Address";
            this.lblPhAddress.AutoSize = true;
            this.lblPhAddress.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhAddress.ForeColor = Color.Navy;
            this.lblPhAddress.Location = new Point(0x6d, 0x27);
            this.lblPhAddress.Name = "lblPhAddress";
            this.lblPhAddress.Size = new System.Drawing.Size(0x34, 0x11);
            this.lblPhAddress.TabIndex = 564323;
            this.lblPhAddress.Text = "Address";
            this.lblPhAddress.Visible = false;
            this.lblPhAddress.Click += new EventHandler(this.lblPhAddress_Click);
            this.lblPhPhone.AutoSize = true;
            this.lblPhPhone.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhPhone.ForeColor = Color.Navy;
            this.lblPhPhone.Location = new Point(0x6d, 0x42);
            this.lblPhPhone.Name = "lblPhPhone";
            this.lblPhPhone.Size = new System.Drawing.Size(0x2b, 0x11);
            this.lblPhPhone.TabIndex = 564321;
            this.lblPhPhone.Text = "Phone";
            this.lblPhPhone.Visible = false;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label21.ForeColor = Color.MidnightBlue;
            this.label21.Location = new Point(0x1bd, 94);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0x21, 15);
            this.label21.TabIndex = 564319;
            this.label21.Text = "RPH";
            this.txtRPH.BorderStyle = BorderStyle.FixedSingle;
            this.txtRPH.Location = new Point(0x1e3, 0x5c);
            this.txtRPH.Name = "txtRPH";
            this.txtRPH.Size = new System.Drawing.Size(100, 20);
            this.txtRPH.TabIndex = 564314;
            this.txtRemarks.BorderStyle = BorderStyle.FixedSingle;
            this.txtRemarks.Location = new Point(0x70, 0x5c);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(0x149, 20);
            this.txtRemarks.TabIndex = 564312;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.MidnightBlue;
            this.label9.Location = new Point(0x2d, 0x5c);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x39, 15);
            this.label9.TabIndex = 564311;
            this.label9.Text = "Remarks";
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(0x70, 0x21);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(0x1d9, 0x10c);
            this.dgvSearch.TabIndex = 564319;
            this.dgvSearch.VisibleChanged += new EventHandler(this.dgvSearch_VisibleChanged);
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = (Icon) resources.GetObject("printPreviewDialog1.Icon");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.btnPrintSummary.Location = new Point(310, 4);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(0x74, 30);
            this.btnPrintSummary.TabIndex = 564318;
            this.btnPrintSummary.Text = "&Print";
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new EventHandler(this.btnAddPharmacy_MouseLeave);
            this.btnPrintSummary.Click += new EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new EventHandler(this.btnAddPharmacy_Leave);
            this.btnPrintSummary.Enter += new EventHandler(this.btnAddPharmacy_Enter);
            this.btnPrintSummary.MouseEnter += new EventHandler(this.btnAddPharmacy_MouseEnter);
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label24.ForeColor = Color.Black;
            this.label24.Location = new Point(0x1d9, 0xf5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0x23, 0x11);
            this.label24.TabIndex = 564313;
            this.label24.Text = "RxS :";
            this.lblRxS.AutoSize = true;
            this.lblRxS.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRxS.ForeColor = Color.Navy;
            this.lblRxS.Location = new Point(0x1f8, 0xf5);
            this.lblRxS.Name = "lblRxS";
            this.lblRxS.Size = new System.Drawing.Size(0x3d, 0x11);
            this.lblRxS.TabIndex = 564312;
            this.lblRxS.Text = "Qty Filled";
            this.lblRxLastFillDate.AutoSize = true;
            this.lblRxLastFillDate.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRxLastFillDate.ForeColor = Color.Navy;
            this.lblRxLastFillDate.Location = new Point(0x14a, 0xf5);
            this.lblRxLastFillDate.Name = "lblRxLastFillDate";
            this.lblRxLastFillDate.Size = new System.Drawing.Size(0x61, 0x11);
            this.lblRxLastFillDate.TabIndex = 564311;
            this.lblRxLastFillDate.Text = "Rx-Last Fill Date";
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(0xe7, 0xf5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0x61, 0x11);
            this.label15.TabIndex = 564310;
            this.label15.Text = "Rx-Last Fill Date";
            this.lblWrittenDate.AutoSize = true;
            this.lblWrittenDate.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWrittenDate.ForeColor = Color.Navy;
            this.lblWrittenDate.Location = new Point(0x71, 0xf5);
            this.lblWrittenDate.Name = "lblWrittenDate";
            this.lblWrittenDate.Size = new System.Drawing.Size(0x4e, 0x11);
            this.lblWrittenDate.TabIndex = 564309;
            this.lblWrittenDate.Text = "Written Date";
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(0x18, 0xf5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x4e, 0x11);
            this.label14.TabIndex = 564308;
            this.label14.Text = "Written Date";
            this.panel6.Controls.Add(this.btnCancel);
            this.panel6.Controls.Add(this.btnOk);
            this.panel6.Controls.Add(this.btnPrintSummary);
            this.panel6.Location = new Point(12, 0x1d7);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(600, 0x26);
            this.panel6.TabIndex = 564320;
            this.txtPharmacy.AllowThreading = 0;
            this.txtPharmacy.BackColor = Color.Transparent;
            this.txtPharmacy.CtrlType = "";
            this.txtPharmacy.DatabaseName = "";
            this.txtPharmacy.DirectSearch = true;
            this.txtPharmacy.DisplayMember = "PharmacyName";
            this.txtPharmacy.Filter = "";
            this.txtPharmacy.HidenMember = "RecordId";
            this.txtPharmacy.LoadProfileData = false;
            this.txtPharmacy.Location = new Point(0x70, 13);
            this.txtPharmacy.Name = "txtPharmacy";
            this.txtPharmacy.Password = "";
            this.txtPharmacy.Query = "";
            this.txtPharmacy.QueryName = "";
            this.txtPharmacy.SearchingMember = "";
            this.txtPharmacy.ServerName = "";
            this.txtPharmacy.SetCtr = this.dgvSearch;
            this.txtPharmacy.Size = new System.Drawing.Size(0x149, 0x1d);
            this.txtPharmacy.TabIndex = 564309;
            this.txtPharmacy.Tag = "";
            this.txtPharmacy.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtPharmacy.TotalRowAllowed = 10;
            this.txtPharmacy.UserId = "";
            this.txtPharmacy.ValueMember = "RecordId";
            this.txtPharmacy.x = 0;
            this.txtPharmacy.XMLFieldDisplay = "";
            this.txtPharmacy.XmlFilePath = "";
            this.txtPharmacy.y = 0;
            this.txtPharmacy.Leave += new EventHandler(this.txtPharmacy_Leave);
            this.lblRefills.AutoSize = true;
            this.lblRefills.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRefills.ForeColor = Color.Maroon;
            this.lblRefills.Location = new Point(0x1c4, 0xc5);
            this.lblRefills.Name = "lblRefills";
            this.lblRefills.Size = new System.Drawing.Size(0x29, 0x11);
            this.lblRefills.TabIndex = 564336;
            this.lblRefills.Text = "Refills";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Maroon;
            this.label8.Location = new Point(0x145, 0xc5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x7f, 0x11);
            this.label8.TabIndex = 564334;
            this.label8.Text = "Refills Qty Remaining";
            this.lblQtyOrdered2.AutoSize = true;
            this.lblQtyOrdered2.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblQtyOrdered2.ForeColor = Color.Navy;
            this.lblQtyOrdered2.Location = new Point(0x71, 0xb1);
            this.lblQtyOrdered2.Name = "lblQtyOrdered2";
            this.lblQtyOrdered2.Size = new System.Drawing.Size(0x4e, 0x11);
            this.lblQtyOrdered2.TabIndex = 564337;
            this.lblQtyOrdered2.Text = "Qty Ordered";
            this.lblQtyOrdered.AutoSize = true;
            this.lblQtyOrdered.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblQtyOrdered.ForeColor = Color.Black;
            this.lblQtyOrdered.Location = new Point(0x18, 0xb1);
            this.lblQtyOrdered.Name = "lblQtyOrdered";
            this.lblQtyOrdered.Size = new System.Drawing.Size(0x4e, 0x11);
            this.lblQtyOrdered.TabIndex = 564335;
            this.lblQtyOrdered.Text = "Qty Ordered";
            this.lblQtyFilled.AutoSize = true;
            this.lblQtyFilled.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblQtyFilled.ForeColor = Color.Navy;
            this.lblQtyFilled.Location = new Point(0x1c4, 0xb1);
            this.lblQtyFilled.Name = "lblQtyFilled";
            this.lblQtyFilled.Size = new System.Drawing.Size(0x3d, 0x11);
            this.lblQtyFilled.TabIndex = 564333;
            this.lblQtyFilled.Text = "Qty Filled";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(0x17e, 0xb1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x3d, 0x11);
            this.label13.TabIndex = 564332;
            this.label13.Text = "Qty Filled";
            this.lblDrugDrescription.AutoSize = true;
            this.lblDrugDrescription.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDrugDrescription.ForeColor = Color.Navy;
            this.lblDrugDrescription.Location = new Point(0x71, 0x9b);
            this.lblDrugDrescription.Name = "lblDrugDrescription";
            this.lblDrugDrescription.Size = new System.Drawing.Size(0x68, 0x11);
            this.lblDrugDrescription.TabIndex = 564331;
            this.lblDrugDrescription.Text = "DrugDrescription";
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(0x2c, 0x9b);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x3a, 0x11);
            this.label12.TabIndex = 564330;
            this.label12.Text = "Direction";
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDrugName.ForeColor = Color.Navy;
            this.lblDrugName.Location = new Point(0x71, 0x85);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(0x49, 0x11);
            this.lblDrugName.TabIndex = 564329;
            this.lblDrugName.Text = "Drug Name";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(0x1d, 0x85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x49, 0x11);
            this.label5.TabIndex = 564328;
            this.label5.Text = "Drug Name";
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.Black;
            this.label19.Location = new Point(0x1a1, 0x14c);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0x1a, 0x11);
            this.label19.TabIndex = 564348;
            this.label19.Text = "Fax";
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFax.ForeColor = Color.Navy;
            this.lblFax.Location = new Point(0x1c4, 0x14c);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(0x1a, 0x11);
            this.lblFax.TabIndex = 564349;
            this.lblFax.Text = "Fax";
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label18.ForeColor = Color.Black;
            this.label18.Location = new Point(0x19c, 0x134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0x1f, 0x11);
            this.label18.TabIndex = 564346;
            this.label18.Text = "City";
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCity.ForeColor = Color.Navy;
            this.lblCity.Location = new Point(0x1c4, 0x134);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(0x1f, 0x11);
            this.lblCity.TabIndex = 564347;
            this.lblCity.Text = "City";
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.Black;
            this.label17.Location = new Point(0x32, 0x134);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0x34, 0x11);
            this.label17.TabIndex = 564344;
            this.label17.Text = "Address";
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAddress.ForeColor = Color.Navy;
            this.lblAddress.Location = new Point(0x71, 0x134);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(0x34, 0x11);
            this.lblAddress.TabIndex = 564345;
            this.lblAddress.Text = "Address";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(409, 0x11c);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0x22, 0x11);
            this.label16.TabIndex = 564342;
            this.label16.Text = "DEA";
            this.lblDEA.AutoSize = true;
            this.lblDEA.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDEA.ForeColor = Color.Navy;
            this.lblDEA.Location = new Point(0x1c4, 0x11c);
            this.lblDEA.Name = "lblDEA";
            this.lblDEA.Size = new System.Drawing.Size(0x22, 0x11);
            this.lblDEA.TabIndex = 564343;
            this.lblDEA.Text = "DEA";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(0x3b, 0x14c);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x2b, 0x11);
            this.label11.TabIndex = 564340;
            this.label11.Text = "Phone";
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhone.ForeColor = Color.Navy;
            this.lblPhone.Location = new Point(0x71, 0x14c);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(0x2b, 0x11);
            this.lblPhone.TabIndex = 564341;
            this.lblPhone.Text = "Phone";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(3, 0x11c);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x63, 0x11);
            this.label7.TabIndex = 564338;
            this.label7.Text = "Prescriber Name";
            this.lblPrescriberName.AutoSize = true;
            this.lblPrescriberName.Font = new Font("Palatino Linotype", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPrescriberName.ForeColor = Color.Navy;
            this.lblPrescriberName.Location = new Point(0x71, 0x11c);
            this.lblPrescriberName.Name = "lblPrescriberName";
            this.lblPrescriberName.Size = new System.Drawing.Size(0x63, 0x11);
            this.lblPrescriberName.TabIndex = 564339;
            this.lblPrescriberName.Text = "Prescriber Name";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            base.ClientSize = new Size(621, 0x200);
            this.ControlBox = false;
            base.Controls.Add(this.panel6);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.lblFillDate);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "TransferOutRxInfo";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.TransferOutRxInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.dgvSearch).EndInit();
            this.panel6.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Wired to lblPhAddress.Click; clicking the address does nothing.
        /// </summary>
        private void lblPhAddress_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the form itself as a picture onto the page. It hides the editable panels, shrinks
        /// the form to 0x26f by 350 (623 by 350) pixels without a border, renders it to a bitmap,
        /// draws that bitmap at the top-left of the page margins, and then restores the panels, a
        /// 620 by 510 size and the fixed border. Visiblectrl(true) must run after DrawToBitmap, or
        /// the form stays stripped down.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.Visiblectrl(false);
            base.Size = new Size(0x26f, 350);
            base.FormBorderStyle = FormBorderStyle.None;
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;
            Bitmap image = new Bitmap(base.Width, base.Height);
            base.DrawToBitmap(image, new Rectangle(0, 0, base.Width, base.Height));
            e.Graphics.DrawImage(image, x, y);
            this.Visiblectrl(true);
            base.Size = new Size(620, 510);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void PrintReport()
        {
            try
            {
                // Both the typed report and the first ReportSource assignment are replaced later
                // by the loaded document, which is the one that gets printed.
                TransferOutRxInfoReport report = new TransferOutRxInfoReport();
                Reportview reportview = new Reportview();
                ReportDocument document = new ReportDocument();
                Cursor.Current = Cursors.WaitCursor;
                reportview.Rpt.ReportSource = report;
                // The report definition is loaded from a relative file name, not from the typed
                // report class.
                document.Load("TransferOutRxInfoReport.rpt");
                string orderedQty = "0";
                string refill = "0";
                // refill is overwritten in every branch below, so the printed Refill never comes
                // from the Refills column.
                refill = this.DtRx.Rows[0]["Refills"].ToString().Trim();
                orderedQty = this.DtRx.Rows[0]["orderedqty"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(this.QtyToBeTransfered))
                {
                    this.QtyToBeTransfered = "0";
                }
                // The refill count is the transfer quantity divided by the ordered quantity, used
                // only when the transfer quantity is larger. Examples: 90 over 30 gives 3 and
                // prints "3.00"; 100 over 30 gives 3.333... and prints "3.33"; 20 over 30 gives
                // "0"; an ordered quantity of 0 or non-numeric text gives "0" without dividing.
                if (!ClsGeneral.IsNumeric(orderedQty) || (Convert.ToDecimal(orderedQty) <= 0M))
                {
                    refill = "0";
                }
                else if (Convert.ToDecimal(this.QtyToBeTransfered) > Convert.ToDecimal(orderedQty))
                {
                    refill = (Convert.ToDecimal(this.QtyToBeTransfered) / Convert.ToDecimal(orderedQty)).ToString();
                }
                else
                {
                    refill = "0";
                }
                if (refill.Trim() == "")
                {
                    refill = "0";
                }
                document.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
                // Line breaks become spaces and runs of spaces are shortened by replacing 5, 4, 3
                // and then 2 spaces with one; a run of six spaces, for example, becomes one space.
                document.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                document.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                document.SetParameterValue("RxNo", this.DtRx.Rows[0]["RxNo"].ToString().Trim());
                document.SetParameterValue("PatName", this.DtRx.Rows[0]["PatientName"].ToString().Trim());
                document.SetParameterValue("DOB", this.DtRx.Rows[0]["DOB"].ToString().Trim());
                document.SetParameterValue("DrugName", this.DtRx.Rows[0]["Drug_Name"].ToString().Trim());
                document.SetParameterValue("Sig", this.DtRx.Rows[0]["Siginfo"].ToString().Trim());
                document.SetParameterValue("WrittenDate", this.DtRx.Rows[0]["WrittenDate"].ToString().Trim());
                document.SetParameterValue("QtyFilled", this.DtRx.Rows[0]["orderedqty"].ToString().Trim());
                // "0.00" formatting always prints two decimals, so "3" appears as "3.00".
                document.SetParameterValue("Refill", string.Format("{0:0.00}", Convert.ToDouble(refill)));
                // QtyRem is the transfer quantity as supplied by the caller, for example "90"
                // prints as "90.00".
                document.SetParameterValue("QtyRem", string.Format("{0:0.00}", Convert.ToDouble(this.QtyToBeTransfered)));
                document.SetParameterValue("LastFillDate", this.DtRx.Rows[0]["FillDate"].ToString().Trim());
                document.SetParameterValue("PrescriberName", this.DtRx.Rows[0]["PrescriberName"].ToString().Trim());
                document.SetParameterValue("PresAddress", this.DtRx.Rows[0]["PrAddress"].ToString().Trim());
                document.SetParameterValue("PresPhone", this.DtRx.Rows[0]["PrescriberPhone"].ToString().Trim());
                document.SetParameterValue("DEA", this.DtRx.Rows[0]["DEA_Number"].ToString().Trim());
                document.SetParameterValue("PresCity", this.DtRx.Rows[0]["PrCity"].ToString().Trim());
                document.SetParameterValue("PresFax", this.DtRx.Rows[0]["PrFax"].ToString().Trim());
                document.SetParameterValue("RPH", GlobalData.GlobalVariables.RPHName.Trim());
                document.SetParameterValue("PhDEA", GlobalData.GlobalVariables.PharmacyDEA.Trim());
                reportview.Rpt.ReportSource = document;
                // The PrintDocument is only used to collect printer, copy count and page range
                // from the dialog; the Crystal document does the actual printing with those
                // settings.
                PrintDocument printDocument = new PrintDocument();
                PrintDialog printDialog = new PrintDialog
                {
                    Document = printDocument
                };
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    int copies = printDocument.PrinterSettings.Copies;
                    int fromPage = printDocument.PrinterSettings.FromPage;
                    int toPage = printDocument.PrinterSettings.ToPage;
                    string printerName = printDocument.PrinterSettings.PrinterName;
                    try
                    {
                        // Printing runs only when the dialog returned OK and a printer name was
                        // chosen; the report is sent with collation off.
                        if (printerName != "")
                        {
                            document.PrintOptions.PrinterName = printerName;
                            document.PrintToPrinter(copies, false, fromPage, toPage);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                BLL.Errorlog.WriteError("ChargeAccPayment", "PrintReport", exception.Message, exception);
            }
        }

        /// <summary>
        /// Simulates an Enter key on the named control by calling obj_KeyDown directly, so focus
        /// ends on the entry after it, not on the named control itself. ProcessCmdKey relies on
        /// this: Tab passes the current entry and Shift+Tab passes the entry two back. For a
        /// SearchCombo the inner TextBox1 is passed, so obj_KeyDown sees the SearchCombo as parent
        /// and does not move focus while its result grid is visible.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Buttons are handled before the type checks, so a button name reaches
                    // obj_KeyDown with the button itself as sender and navigation uses its own
                    // name.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    this.obj_KeyDown(this.Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    this.obj_KeyDown(this.Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    this.obj_KeyDown(this.Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    this.obj_KeyDown(this.Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    this.obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    this.obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                BLL.Errorlog.WriteError("TransferRx", "SetFocus", exception.Message, exception);
            }
        }

        /// <summary>
        /// Composite controls receive focus on their inner text box, because focusing the container
        /// would not put the caret where the user types; every other type is focused directly.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        private void TransferOutRxInfo_Load(object sender, EventArgs e)
        {
            // The inner text box is widened to the full width of the search control before
            // anything else runs.
            this.txtPharmacy.TextBox1.Width = this.txtPharmacy.Width;
            this.Flag = "";
            // The search query is set before navigation is hooked and before any prescription is
            // loaded, so the box can search as soon as it gets focus.
            this.GetPharmacy();
            this.EnterChange();
            // With an empty RxNo the method returns early: no details are loaded, the pharmacy
            // labels are not re-hidden, and the pharmacy box does not receive initial focus.
            if (this.RxNo != "")
            {
                this.GetInfobyRxNo(this.RxNo);
            }
            else
            {
                return;
            }
            this.lblPhAddress.Visible = false;
            this.lblPhPhone.Visible = false;
            this.txtPharmacy.TextBox1.Focus();
            this.txtPharmacy.TextBox1.Select();
        }

        /// <summary>
        /// When a pharmacy record id is set, shows that pharmacy's address, phone and fax, then
        /// moves focus to Remarks with its text selected. Nothing changes if the Tag is empty or no
        /// row is found. Quotes in the Tag are doubled before it is put into the SQL literal.
        /// </summary>
        private void txtPharmacy_Leave(object sender, EventArgs e)
        {
            if (this.txtPharmacy.Tag.ToString() != "")
            {
                DataTable dtPharmacy = BLL.DB.GetData("select Address,City,m.Description,Zip,Phone,Fax,State from TransferPharmacy tp left join rx_master m on tp.State = m.recordid where tp.recordid = '" + this.txtPharmacy.Tag.ToString().Replace("'", "''") + "'");
                if (dtPharmacy.Rows.Count > 0)
                {
                    // State "0" leaves out the state description: with Address A, City C,
                    // Description D and Zip Z the text is "A, C, D - Z" normally but "A, C- Z" for
                    // state 0. A NULL State gives "" here, which is not "0", so it takes the first
                    // form.
                    if (dtPharmacy.Rows[0]["State"].ToString() != "0")
                    {
                        this.lblPhAddress.Visible = true;
                        this.lblPhPhone.Visible = true;
                        this.lblPhFax.Visible = true;
                        this.lblPhAddress.Text = dtPharmacy.Rows[0]["Address"].ToString() + ", " + dtPharmacy.Rows[0]["City"].ToString()+ ", " + dtPharmacy.Rows[0]["Description"].ToString()+ " - " + dtPharmacy.Rows[0]["Zip"].ToString();
                        this.lblPhPhone.Text = dtPharmacy.Rows[0]["Phone"].ToString();
                        this.lblPhFax.Text = dtPharmacy.Rows[0]["Fax"].ToString();
                    }
                    else
                    {
                        this.lblPhAddress.Visible = true;
                        this.lblPhPhone.Visible = true;
                        this.lblPhFax.Visible = true;
                        this.lblPhAddress.Text = dtPharmacy.Rows[0]["Address"].ToString() + ", " + dtPharmacy.Rows[0]["City"].ToString()  + "- " + dtPharmacy.Rows[0]["Zip"].ToString();
                        this.lblPhPhone.Text = dtPharmacy.Rows[0]["Phone"].ToString();
                        this.lblPhFax.Text = dtPharmacy.Rows[0]["Fax"].ToString();
                    }

                    this.txtRemarks.SelectAll();
                    this.txtRemarks.Focus();
                }
            }
        }

        /// <summary>
        /// Acts only on Return, which has the same value as Keys.Enter, so the simulated keys sent
        /// by SetFocus are handled here. CtrlNames holds the names of composite controls, so for a
        /// key from a NumGARLADORCtrl or SearchCombo inner box the parent's name is used. A
        /// SearchCombo moves on only when its result grid (SetCtr) is hidden, so Enter while
        /// results are showing does not change focus.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        this.GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        this.GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                        {
                            this.GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        this.GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception exception)
            {
                BLL.Errorlog.WriteError("TransferRx", "obj_KeyDown", exception.Message, exception);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Looks the control up by name again and passes the match to ClsGeneral to color the
        /// control that now has focus.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length > 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
            }
        }

        /// <summary>
        /// Same lookup as the Enter handler, but ClsGeneral.setctrlbackcoloronControl resets the
        /// color when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length > 0)
            {
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
            }
        }

        /// <summary>
        /// Upper-cases the text and moves the caret to the end so typing continues after the last
        /// character instead of at the start.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                    return;
                }
                if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                    return;
                }
                if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                    return;
                }
                if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)this.Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)this.Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)this.Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)this.Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception exception)
            {
                BLL.Errorlog.WriteError("TransferRx", "obj_TextChanged", exception.Message, exception);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Takes over Tab and Shift+Tab on key-down messages (WM_KEYDOWN 0x100 and WM_SYSKEYDOWN
        /// 260), using CtrlNames order instead of the native tab order. Returning true consumes the
        /// key; if the active control is not in CtrlNames the key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int index = 0;
            int previousIndex = 0;
            if ((msg.Msg == 0x100) || (msg.Msg == 260))
            {
                // Keys flags print as "Tab, Shift" when Shift is held with Tab, so this string
                // test identifies Shift+Tab.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    index = 0;
                    foreach (string CtrlName in this.CtrlNames)
                    {
                        if ((this.ActiveControl != null) && CtrlName.Equals(this.ActiveControl.Name))
                        {
                            // -1 means the first entry is the previous one and it is focused
                            // directly; -2 or less means the walk went past the start, so focus
                            // wraps to the last entry.
                            previousIndex = this.findPreviouscontrolIndex(index);
                            if (previousIndex == -1)
                            {
                                this.setctrlfocus(this.Controls.Find(this.CtrlNames[0], true)[0]);
                                return true;
                            }
                            if (previousIndex <= -2)
                            {
                                this.setctrlfocus(this.Controls.Find(this.CtrlNames[this.CtrlNames.Length - 1], true)[0]);
                                return true;
                            }
                            this.SetFocus(this.CtrlNames[previousIndex]);
                            return true;
                        }
                        index++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    index = 0;
                    foreach (string CtrlName in this.CtrlNames)
                    {
                        if ((this.ActiveControl != null) && CtrlName.Equals(this.ActiveControl.Name))
                        {
                            if (index == (this.CtrlNames.Length - 1))
                            {
                                // With seven names, index is 6 here and 6 - 6 = 0, so Tab from the
                                // last entry wraps to txtPharmacy. Enter on the last entry does
                                // not wrap.
                                this.setctrlfocus(this.Controls.Find(this.CtrlNames[index - (this.CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Passing the current entry to SetFocus moves to the next one: from
                            // txtRemarks (1), Enter is simulated on txtRemarks and focus goes to
                            // txtRPH (2).
                            this.SetFocus(this.CtrlNames[index]);
                            return true;
                        }
                        index++;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Hides or shows the details panel, the button panel and its three buttons, so the bitmap
        /// taken in printDocument1_PrintPage holds only the header area.
        /// </summary>
        private void Visiblectrl(bool res)
        {
            this.panel2.Visible = res;
            this.panel6.Visible = res;
            this.btnOk.Visible = res;
            this.btnCancel.Visible = res;
            this.btnPrintSummary.Visible = res;
        }

    }
}
