/*
 * Shows a borderless popup that lists one patient's active billing records and hands the chosen
 * record's id back through BillingInfoRecordID. The caller sets PatientID. Load then fills the
 * grid, numbers the rows newest first in an SNo column and pre-checks row 1. A row is chosen by
 * clicking it and pressing Ok, by double-clicking it, or by typing its SNo into txtSNo and
 * pressing Enter. When a row is checked or matched, its Recordid is stored and the form closes,
 * while Cancel closes with "0". ProcessCmdKey takes over Tab, Shift+Tab, Page Up, Page Down and
 * Escape, and Tab order follows the CtrlNames list by simulating Enter presses through
 * obj_KeyDown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
namespace BelmeRix.PopUp
{
    public partial class BillingInfoPopup : Form
    {
        #region Properties
        /// <summary>
        /// Scratch holder for the most recent Controls.Find result. Several methods overwrite it in
        /// turn, so its value is only meaningful right after the Find that set it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that define keyboard navigation: Tab, Shift+Tab and Enter move
        /// along this array. It is filled by EnterChange and stays null until then.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Recordid of the patient whose billing rows are listed. It must be set before the form
        /// loads, because Load reads it to build both queries.
        /// </summary>
        public string PatientID = "0";
        /// <summary>
        /// Result of the popup, read by the caller after Close. "0" means no billing row was
        /// chosen; any other value is the Recordid of the selected RX_Billing row.
        /// </summary>
        public string BillingInfoRecordID = "0";
        #endregion
        #region Constructor
        public BillingInfoPopup()
        {

            this.Tag = true;
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// Sets the header to the patient's name and binds the active billing rows to the grid. If
        /// no rows come back, the grid is cleared and a notice is raised. Any exception is logged
        /// and focus still returns to txtSNo.
        /// </summary>
        private void BillingInfoPopup_Load(object sender, EventArgs e)
        {
            try
            {
                if (PatientID == "")
                    Close();
                // Single quotes in PatientID are doubled before it is placed inside the quoted SQL
                // literal, so an id containing a quote stays part of the string value.
                DataTable dt = DB.GetData("select PName from rx_patient where recordid='" + PatientID.Replace("'", "''") + "'");
                // Example: a PName of " abc " gives the header "ABC  BILLING INFO". When no
                // patient row is found, the designer text "Billing Info " is kept.
                if (dt.Rows.Count > 0)
                    lblInfo.Text = dt.Rows[0]["PName"].ToString().Trim().ToUpper() + "  Billing Info".ToUpper();
                // row_number over Recordid descending makes SNo 1 the newest record. For Recordids
                // 42, 37 and 15, the SNo values are 1, 2 and 3. Only rows with status 1 are kept,
                // and a null status counts as 0. The left joins keep billing rows that have no
                // matching state or charge group, and those rows show null State or GroupName.
                string qry = "select row_number() over(order by  RX_Billing.Recordid desc) as 'SNo',  " +
                    "RX_Billing.Recordid,PatientID,PName,RX_Billing.Description,ch.GroupName,RX_Billing.Address, " +
                    " RX_Billing.City,rx_master.Description as 'State',RX_Billing.Zip,RX_Billing.Phone from RX_Billing  " +
                    "left join rx_master on rx_master.recordid=RX_Billing.State " +
                    "left join RX_ChargeAccountGroup ch on ch.recordid = RX_Billing.ChargeAccGroup " +
                    "where isnull(RX_Billing.status,'0')=1 and RX_Billing.PatientID='" + PatientID.Trim().Replace("'", "''") + "' order by recordid desc";
                DataTable dtb = DB.GetData(qry);
                // setgridwidth reads Rows[0], so it runs only when at least one row was returned.
                if (dtb.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dtb;
                    setgridwidth();
                }
                else
                {
                    // Clearing the DataSource leaves an empty grid, so Ok and Enter find no row
                    // and BillingInfoRecordID stays "0".
                    dgvSearch.DataSource = null;
                    Validation.v.MsgBox("No Billing Info Found");
                }
                // Focus goes to txtSNo so the user can type a serial number straight away.
                txtSNo.Focus();
                txtSNo.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BillingInfoPopup", "BillingInfoPopup_Load", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Lays out the columns after binding, hides the id columns, and pre-checks the first row
        /// with "1" in txtSNo. Pressing Ok right after load therefore returns the newest record.
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                // ClsGeneral.DgvSetting is given the grid and the SNo column name before any
                // column is sized. The lines below use a "Select" column that the SQL query does
                // not return, so that column must be present after this call.
                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo");
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvSearch.Columns["SNo"].Width = 25;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Select"].Width = 25;
                dgvSearch.Columns["Select"].HeaderText = "";
                // Recordid and PatientID stay in the bound data but are hidden. getSrNo and the
                // Enter search still read Recordid from these cells.
                dgvSearch.Columns["Recordid"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["PName"].Width = 100;
                dgvSearch.Columns["PName"].HeaderText = "Contact Name";
                dgvSearch.Columns["Address"].Width = 200;
                dgvSearch.Columns["City"].Width = 100;
                dgvSearch.Columns["Description"].Width = 110;
                dgvSearch.Columns["GroupName"].Width = 120;
                dgvSearch.Columns["State"].Width = 100;
                dgvSearch.Columns["Zip"].Width = 60;
                dgvSearch.Columns["Phone"].Width = 80;
                // Checking the first row here matches the "1" written into txtSNo, so the checkbox
                // and the text box agree at start.
                dgvSearch.Rows[0].Cells["Select"].Value = true;
                txtSNo.Text = "1";
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("BillingInfoPopup", "setgridwidth", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Shared by Ok and double-click. It scans the rows from the top, takes the Recordid of the
        /// first row whose Select cell converts to true, and closes the form only when such a row
        /// exists. With no checked row, the result stays "0" and the popup stays open.
        /// </summary>
        private void getSrNo()
        {
            BillingInfoRecordID = "0";
            if (dgvSearch != null && dgvSearch.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    // Convert.ToBoolean turns a null cell value into false, so rows whose checkbox
                    // was never set are skipped.
                    if (Convert.ToBoolean(dr.Cells["Select"].Value))
                    {
                        BillingInfoRecordID = dr.Cells["Recordid"].Value.ToString();
                        break;
                    }
                }
            }
            // The form stays open when nothing is chosen, so Ok on an empty grid does nothing
            // visible.
            if (BillingInfoRecordID != "0")
                Close();
        }
        /// <summary>
        /// Ok returns whichever row is checked, which CellClick or the Enter search may have
        /// changed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            getSrNo();
        }
        /// <summary>
        /// Makes the clicked row the only checked row, tints its Select and SNo cells, and copies
        /// its SNo into txtSNo so the text box always shows the current choice. It does not close
        /// the form; double-click or Ok does that.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header or row-header click gives index -1, and that click is ignored so the
                // current choice is kept.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Unchecks every currently checked row first, so at most one row is checked
                    // when the clicked row is set below.
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["Select"].Value))
                        {
                            dgvSearch.Rows[dr.Index].Cells["Select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvSearch.Rows[dr.Index].Cells["Select"].Value = false;
                        }
                    }
                    dgvSearch.Rows[e.RowIndex].Cells["Select"].Value = true;
                    dgvSearch.Rows[e.RowIndex].Cells["Select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    // Example: clicking the third row writes "3" into txtSNo, so pressing Enter
                    // there selects the same row again.
                    txtSNo.Text = dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BillingInfoPopup", "dgvSearch_CellClick", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Keyboard focus entering a button gets the same highlight as the mouse hovering over it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }
        /// <summary>
        /// Losing keyboard focus resets the button the same way the mouse leaving it does.
        /// </summary>
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Passes the button's own Enabled state back to ClsGeneral.EnabledButton, so a disabled
        /// button keeps its disabled look after the hover ends.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Lets only digits and control keys into txtSNo. On Enter it unchecks every row, then
        /// checks the row whose SNo text equals the typed text and stores its Recordid. It closes
        /// the form once a Recordid is set.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops any other character. Backspace and Enter are control
            // characters, so they still reach the box and this handler.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                // The result is reset before the search, so a number that matches no row leaves
                // "0" and the popup stays open.
                BillingInfoRecordID = "0";
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dgvSearch.Rows[dr.Index].Cells["select"].Value = false;
                    dgvSearch.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    // MaxRowCount is given the current row count just before ClsGeneral.Search_SNo
                    // is asked about txtSNo. The row scan runs only when that call returns true.
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {
                            // The match is an exact string comparison after trimming the typed
                            // text. Typing "2" selects the row whose SNo is 2, but "02" matches no
                            // row.
                            if (txtSNo.Text.Trim() == dr.Cells["SNo"].Value.ToString())
                            {
                                dgvSearch.Rows[dr.Index].Cells["select"].Value = true;
                                dgvSearch.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                                BillingInfoRecordID = dr.Cells["Recordid"].Value.ToString();
                                // With an empty flag, DgvSNoChangeColor recolors the normal
                                // BackColor of every row from its checkbox state, so the match
                                // stays visible when it is not the selected cell.
                                DgvSNoChangeColor("");
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                                break;
                            }
                            else
                            {
                                dgvSearch.Rows[dr.Index].Cells["select"].Value = false;
                                dgvSearch.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            // This check runs on every key press, but only an Enter that matched a row changes the
            // value, so the form then closes with that Recordid.
            if (BillingInfoRecordID != "0")
            {
                Close();
            }
        }
        /// <summary>
        /// Recolors the Select and SNo cells of every row from each row's checkbox. With flag
        /// "find", checked rows get the selection colors and the rest get the empty BackColor. Any
        /// other flag sets BackColor for both cases. Checked rows also get a black selection text
        /// color.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a checkbox that is still being edited, so the Select values read
            // below are current.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            // A second EndEdit after the style changes closes any edit mode left open during the
            // loop.
            dgvSearch.EndEdit();
        }
        #endregion
        #region Function
        /// <summary>
        /// Prepares every control named in CtrlNames for Enter navigation. Each one gets
        /// obj_KeyDown on KeyDown and TabStop set to false, so movement comes from the CtrlNames
        /// order and not from the designer's tab indexes. Text boxes also get upper-case input and
        /// enter and leave colors.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (String k in CtrlNames)
                {
                    // Find searches child containers too, so controls inside panel1 are found by
                    // name.
                    Allctrls = this.Controls.Find(k, true);
                    // Names starting with "btn" or "tab" are left as they are, so buttons keep
                    // their normal Enter behaviour and take no part in this wiring.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Wiring happens only when the name matches exactly one control, so duplicate
                    // names are left unchanged.
                    if (Allctrls.Length == 1)
                    {
                        // The type is matched by its exact runtime name, so a subclass of TextBox
                        // falls through every branch and gets no handlers.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // With TabStop off, a Tab key is not taken by the framework's own tab
                            // order, and ProcessCmdKey decides where focus goes.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else
                                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                                {
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                    Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else
                                    if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                                    {
                                        ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                        ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                        ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                                    }
                                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                    {
                                        ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                        ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                                    }
                                    else
                                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                                        {
                                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                            Allctrls[0].TabStop = false;
                                        }
                                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                                        {

                                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                            Allctrls[0].TabStop = false;
                                        }
                                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                                        {
                                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                                        }
                    }

                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Highlights the control that just took focus. It looks the control up again by the
        /// sender's name and uses the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal color when focus or the mouse leaves. The designer also attaches
        /// this handler to btnCancel's MouseLeave.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Despite its name, this does not focus the named control directly. It simulates Enter on
        /// that control through obj_KeyDown, so focus lands on the control that follows it in
        /// CtrlNames. ProcessCmdKey relies on this for both Tab and Shift+Tab.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                // Buttons and tab controls are handled by name prefix before any type check and
                // get the same simulated Enter.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Composite controls pass their inner text box, because obj_KeyDown resolves a
                    // sender whose parent is a SearchCombo or NumGARLADORCtrl to the parent's name
                    // in CtrlNames.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Handles navigation keys at form level, before the focused control sees them. Every
        /// branch returns true, so Tab, Shift+Tab, Page Up, Page Down and Escape never reach the
        /// control. Other keys go to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int currentIndex = 0, Find = 0;
            // 0x100 and 0x104 are the Windows key-down and system key-down messages, so key-up and
            // character messages pass straight through.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // Keys is a flags enum, and Shift+Tab formats as "Tab, Shift", so the string
                // comparison picks out exactly that combination.
                if ((keyData).ToString().Trim() == "Tab, Shift")
                {
                    currentIndex = 0;
                    foreach (String k in CtrlNames)
                    {
                        if (this.ActiveControl != null && k.Equals(this.ActiveControl.Name))
                        {
                            // The result encodes three cases: -1 means focus the first control, 0
                            // or more means simulate Enter on that index, and -2 or less means
                            // wrap to the last control.
                            Find = findPreviouscontrolIndex(currentIndex);
                            // Example with {btnOk, txtSNo, btnCancel}: Shift+Tab on txtSNo (index
                            // 1) finds btnOk visible and returns -1, so btnOk gets focus directly
                            // instead of indexing CtrlNames[-1].
                            if (Find == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (Find > -2)
                            {

                                // Example: Shift+Tab on btnCancel (index 2) returns 0. SetFocus
                                // then simulates Enter on btnOk, and GetFocusOnNextControl moves
                                // one step forward to txtSNo, the control before btnCancel.
                                SetFocus(CtrlNames[Find]);
                            }
                            else
                            {
                                // Shift+Tab on the first entry returns -2, which wraps to the last
                                // name in CtrlNames.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        currentIndex++;
                    }
                    // If the active control is not in CtrlNames, Shift+Tab is still consumed and
                    // focus does not move.
                    return true;
                }
                else if ((keyData).ToString().Trim() == "Tab")
                {
                    currentIndex = 0;
                    foreach (String k in CtrlNames)
                    {
                        if (this.ActiveControl != null && k.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry, currentIndex - (Length - 1) is 0, so Tab wraps to
                            // the first control.
                            if (currentIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[currentIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Simulating Enter on the current control moves focus to the next
                                // visible and enabled entry. Example: Tab on txtSNo moves to
                                // btnCancel.
                                SetFocus(CtrlNames[currentIndex]);
                                return true;
                            }

                        }
                        currentIndex++;
                    }
                    return true;
                }
                else if ((keyData).ToString().Trim() == "PageUp")
                {
                    // Page Up and Page Down scroll the grid one row at a time by moving
                    // FirstDisplayedScrollingRowIndex, and the row selection does not change.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // At the top the index is held at 0. Otherwise it goes down by one.
                        // Example: first shown row 4 becomes 3.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }

                    }
                    return true;
                }
                else if ((keyData).ToString().Trim() == "Next")
                {
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // Math.Min keeps the new index inside the grid. With one row, Rows.Count -
                        // 1 is 0, so the grid does not move. With ten rows, index 0 becomes 1.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            // At or past the last row the index is held at Rows.Count - 1.
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }

                    }
                    return true;
                }
                else if ((keyData).ToString().Trim() == "Escape")
                {
                    // Escape closes without resetting BillingInfoRecordID, so the caller reads
                    // whatever value it held at that moment.
                    Close();
                    return true;

                }
            }
            // Any other key, or any non-key-down message, gets the default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backward from currentIndex to find the nearest earlier control that is visible and
        /// enabled, and returns that control's index minus one. The caller can then simulate Enter
        /// on the entry before it. At index 0 the result is -2, which the caller treats as
        /// wrap-around.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Reaching the start returns currentIndex - 2, which is -2 here.
            if (currentIndex == 0)
            {
                return currentIndex - 2;

            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                // Hidden or disabled controls are skipped by recursing one step further back.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page is stepped over as well. If its TabControl is not on the first
                    // page, it is switched back one page first.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex
                                = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // Example: the control just before index 2 is usable, so 2 - 2 = 0 is
                        // returned and Enter is simulated on entry 0.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }

        }
        /// <summary>
        /// Forces upper-case text in text boxes and composite inputs. Assigning Text moves the
        /// caret to the start, so each branch then selects zero characters at the end to put the
        /// caret back where the user is typing.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // As elsewhere, the type is matched by exact runtime name, so only these concrete
                // types are converted.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {

                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);

                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {

                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);

                }

                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {

                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {

                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }

            }
            catch (Exception ex)
            {

                Errorlog.WriteError("PrescriberUsageSummary", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Moves focus to the first visible, enabled control after CurrentCtrl in CtrlNames. It
        /// returns without moving when CurrentCtrl is the last entry. A hidden or disabled
        /// candidate is skipped by making its name the new CurrentCtrl and letting the outer loop
        /// continue.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int CurrctrlIndex = 0, ControlIndex = 0;
                foreach (String k in CtrlNames)
                {
                    // Example: Enter on btnOk with txtSNo hidden sets CurrentCtrl to "txtSNo". The
                    // next loop pass matches "txtSNo", and focus goes to btnCancel.
                    if (k == CurrentCtrl)
                    {
                        ControlIndex = CurrctrlIndex + 1;
                        // With no entry after the current one, Enter leaves focus where it is;
                        // wrapping to the start is done only by Tab in ProcessCmdKey.
                        if (CtrlNames.Length <= ControlIndex)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[ControlIndex], true);
                        // A candidate whose name contains "tb" is not focused here, and the outer
                        // loop moves on to the next name.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;
                        do
                        {
                            ControlIndex++;
                            // A candidate is focused only when it is visible, enabled and its name
                            // matches exactly one control.
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // The skipped control's name becomes the one to search for, and
                                // break returns to the foreach, whose next entry is that name.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        } while (true);
                    }
                    CurrctrlIndex++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Puts focus on a control. Composite controls forward focus to their inner text box so
        /// typing goes there. Focus and Select are both called so the control becomes active inside
        /// its container too.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            // Any type not named here, including buttons and grids, falls through to the plain
            // Focus and Select at the end.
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
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Enter-key handler for the controls wired by ChangeControlonEnter. It works out which
        /// CtrlNames entry the sender stands for and hands that name to GetFocusOnNextControl.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return moves focus; other keys pass through unchanged.
                if (e.KeyCode == Keys.Return)
                {
                    // For an AutoCompleteTextBox the parent's name is used. This check is followed
                    // by the parent-type checks below, so more than one move can be requested for
                    // the same key press.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }


                    // Inner text boxes of composite controls are not in CtrlNames themselves, so
                    // the parent's name gives their position.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // While the SearchCombo's SetCtr is visible, Enter stays inside the
                            // combo and focus does not move.
                            if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        catch
                        {
                            // If reading SetCtr throws, focus moves on as if SetCtr were hidden.
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }

                    }
                    else
                    {
                        // A plain control is looked up by its own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets the navigation order to Ok, the serial-number box and Cancel, wires the Enter
        /// handlers for that list, and puts focus in txtSNo. CtrlNames stays null until this runs,
        /// and Tab, Shift+Tab and Enter navigation depend on it.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // The order here is the Tab order. Buttons are skipped by ChangeControlonEnter's
                // wiring but stay in the list, so Tab still stops on them.
                CtrlNames = new[] { "btnOk", "txtSNo", "btnCancel" };
                ChangeControlonEnter();
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region Constant
        /// <summary>
        /// Standard Windows message ids for key down and system key down (with Alt), compared
        /// against msg.Msg in ProcessCmdKey.
        /// </summary>
        private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
        #endregion
        /// <summary>
        /// Double-clicking a row first fires CellClick, which checks that row, so getSrNo returns
        /// it and closes.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            getSrNo();
        }
        /// <summary>
        /// Clears the result before closing, so the caller sees "0" even if a row was checked or
        /// matched earlier.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            BillingInfoRecordID = "0";
            Close();
        }
        /// <summary>
        /// Clicking the "Find" label does nothing.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
