/*
 * Shows a payment-history table in a borderless popup. A caller fills the public DataTable before
 * the form loads; Load binds it to the grid, and DGvSetting then sizes, hides and relabels the
 * generated columns. ProcessCmdKey handles the keyboard: Tab and Shift+Tab are swallowed, PageUp
 * and Next scroll the grid one row, and Escape closes. The visible Ok button runs btnCancel_Click,
 * which sets BillingInfoRecordID to "0" before closing, so a caller reading that field afterwards
 * sees "0". The Enter-key helpers walk the CtrlNames array, which EnterChange assigns, and all of
 * them store their latest Controls.Find result in the shared Allctrls field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Controls;
using GARLADOR;
using BLL = GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    public partial class PaymentHistoryPopup : Form
    {
        #region Variable declaration
            /// <summary>
            /// Scratch array holding the result of the most recent Controls.Find. Nearly every
            /// helper overwrites it, so its contents mean something only right after the Find in
            /// the same method.
            /// </summary>
            Control[] Allctrls;
            /// <summary>
            /// Ordered control names that define the Enter-key focus chain. It stays null until
            /// EnterChange assigns it, and ChangeControlonEnter, GetFocusOnNextControl and
            /// findPreviouscontrolIndex all index into it.
            /// </summary>
            string[] CtrlNames;
            /// <summary>
            /// Both ID strings use "0" as the no-value marker, not null or empty.
            /// </summary>
            public string PatientID = "0";
            /// <summary>
            /// Holds the result handed back to the caller. getSrNo sets it to the Recordid of the
            /// first ticked row, and btnCancel_Click resets it to "0" before closing.
            /// </summary>
            public string BillingInfoRecordID = "0";
            /// <summary>
            /// Filled by the caller after construction and before the form is shown, because Load
            /// reads it only once. Its columns must include every name that DGvSetting indexes
            /// without a null check.
            /// </summary>
            public DataTable dtpaymentHistory = new DataTable();
            
        #endregion

        #region Constructor

        /// <summary>
        /// Only sets Tag and builds the controls. All data arrives later through the public fields.
        /// </summary>
        public PaymentHistoryPopup()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Function

        #region Load 

        /// <summary>
        /// Binds and formats the grid only when the table has at least one row; with zero rows the
        /// grid stays unbound and empty. A missing column in DGvSetting throws a
        /// NullReferenceException that is reported and logged here.
        /// </summary>
        private void BillingInfoPopup_Load(object sender, EventArgs e)
        {
            try
            {
                if (dtpaymentHistory.Rows.Count > 0)
                {
                    // The DataSource has to be set before DGvSetting, because the columns it names
                    // by string are only generated from the bound table.
                    dgvSearch.DataSource = dtpaymentHistory;
                    DGvSetting();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("PaymentHistoryPopup", "PaymentHistoryPopup_Load", Ex.Message, Ex);
                txtSNo.Focus(); txtSNo.Select();
            }
        }

        #endregion 

        #region dgv setting

        /// <summary>
        /// Applies the shared ClsGeneral grid setup first, so the fixed widths, headers and hidden
        /// flags that follow override it. Columns accessed without a null check must exist in the
        /// data, or the indexer returns null and the Width or Visible assignment throws; the
        /// optional columns near the end are checked for null first.
        /// </summary>
        void DGvSetting()
        {
           ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,Select");
           // Builds a new Font that keeps only the current family, so the previous size and style
           // are both replaced by 6.75pt Regular.
           dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
           // With the mode set to None the grid keeps the fixed Width values assigned below; any
           // other mode would let it recompute them.
           dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
           // The whole grid is read-only, so the Select cells that getSrNo reads cannot be toggled
           // by typing into the grid.
           dgvSearch.ReadOnly = true;
           dgvSearch.Columns["SNo"].Width = 20;
           dgvSearch.Columns["SNo"].HeaderText = "";
           // Hidden ID columns still hold their cell values, which is how getSrNo can read
           // Recordid from a row.
           dgvSearch.Columns["BillingID"].Visible = false;
           dgvSearch.Columns["ContactName"].Width = 120;
           dgvSearch.Columns["Address"].Width = 180;
           dgvSearch.Columns["Phone"].Width = 80;
           dgvSearch.Columns["PatientID"].Visible = false;
           dgvSearch.Columns["Recordid"].Visible = false;
           dgvSearch.Columns["CreatedByID"].Visible = false;
           dgvSearch.Columns["CreatedBy"].Width = 70;
           dgvSearch.Columns["ModifiedBy"].Width = 90;
           dgvSearch.Columns["ModifiedDate"].Width = 90;
           // Column names are matched exactly as the table spells them, including the space in
           // this one.
           dgvSearch.Columns["Transaction Date"].Width = 115;
           // Only the header text changes; code must keep using the source column name.
           dgvSearch.Columns["Perticular"].HeaderText = "Description";
           dgvSearch.Columns["Perticular"].Width = 120;
           dgvSearch.Columns["Remark"].Width = 120;
           dgvSearch.Columns["AmtCredited"].Width = 80;
           dgvSearch.Columns["AmtDebited"].Width = 80;
           // Both the PayMode and the "Pay Mode" spellings are handled. The first is hidden if
           // present and the second is given a width, so a table can carry either one or both.
           if (dgvSearch.Columns["transid"] != null) dgvSearch.Columns["transid"].Visible = false;
               if (dgvSearch.Columns["btnHistory"] != null) dgvSearch.Columns["btnHistory"].Width = 45;
               if (dgvSearch.Columns["PayMode"] != null) dgvSearch.Columns["PayMode"].Visible = false;
               if (dgvSearch.Columns["Pay Mode"] != null) dgvSearch.Columns["Pay Mode"].Width = 100;
               if(dgvSearch.Columns["EditType"]!=null) dgvSearch.Columns["EditType"].Width = 150;
               if (dgvSearch.Columns["type"] != null)
               {
                   dgvSearch.Columns["type"].Visible = false;
               }
        }

        #endregion

        #region Get Number

        /// <summary>
        /// Scans the rows in display order and takes the Recordid of the first row whose Select
        /// cell converts to true. The form closes only when such a row is found; otherwise it stays
        /// open with the ID at "0".
        /// </summary>
        void getSrNo()
        {
            // Resetting first stops a value from an earlier call surviving when no row is ticked
            // now.
            BillingInfoRecordID = "0";
            if (dgvSearch != null && dgvSearch.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    // A null cell value converts to false, so an unset checkbox counts as not
                    // selected.
                    if (Convert.ToBoolean(dr.Cells["Select"].Value))
                    {
                        BillingInfoRecordID = dr.Cells["Recordid"].Value.ToString();
                        break;
                    }
                }
            }
            // "0" doubles as the not-found marker, so a record whose ID really is "0" would not
            // close the form.
            if(BillingInfoRecordID!="0")
                Close();
        }

        #endregion 

        #region Btn Events

        /// <summary>
        /// Has no body. This button's DialogResult of Cancel is set in the designer, and it is also
        /// the form's CancelButton.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
        }
        #endregion 

        #region Cell Events

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("BillingInfoPopup", "dgvSearch_CellClick", Ex.Message, Ex);
                txtSNo.Focus(); txtSNo.Select();
            }
        }
        #endregion

        #region Btn Hover Color Change

        /// <summary>
        /// Keyboard focus entering a button reuses the mouse-enter handler, so focus and hover get
        /// the same look.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus reuses the mouse-leave handler to restore the button's look.
        /// </summary>
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            // The cast needs the sender to be a Button; the designer attaches this handler only to
            // buttons.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state, so a disabled button gets the disabled
            // look back rather than the normal one.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion 

        #region txt Events

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion 

        #region dgv color change on sr no change
        /// <summary>
        /// Colours the Select and SNo cells of each row. With the flag "find" (case-sensitive),
        /// ticked rows get GridSNoColor only as their selection background; with any other flag
        /// they get it as their normal background. Unticked rows get GridSNoEmptyColor as their
        /// background in both modes.
        /// </summary>
        void DgvSNoChangeColor(string flag)
        {
            // Commits any pending checkbox edit so that the Value read below reflects the latest
            // click.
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
            dgvSearch.EndEdit();
        }
        #endregion

        #region Enter function to change Control's Text on Focus

        /// <summary>
        /// For each name in CtrlNames it runs a recursive Find. Names whose first three characters
        /// are "btn" or "tab" (ignoring case) are skipped; other single matches are wired by exact
        /// runtime type name, so a subclass falls to the empty else. A name shorter than three
        /// characters, or one with no match, throws, and the catch then ends the loop for any
        /// remaining names. Each call adds the handlers again, so calling it twice attaches them
        /// twice.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlname in CtrlNames)
                {
                    Allctrls = Controls.Find(ctrlname, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else
                    {
                        if (Allctrls.Length == 1)
                        {
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // Taking controls out of the Tab order works together with
                                // ProcessCmdKey swallowing Tab, which leaves Enter through
                                // obj_KeyDown as the way to move between fields.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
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
                            else
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Looks the control up again by the sender's name rather than using the sender. If several
        /// controls share that name, the first match is the one highlighted.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl((Control)Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl((Control)Allctrls[0]);
        }


        /// <summary>
        /// Simulates pressing Enter on the control named str, which moves focus to the control
        /// after it in CtrlNames. For example, SetFocus("txtSNo") calls obj_KeyDown(txtSNo,
        /// Return), which then calls GetFocusOnNextControl("txtSNo"). Composite controls pass their
        /// inner textbox so that obj_KeyDown sees the composite as the parent.
        /// </summary>
        void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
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
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    NumGARLADORCtrl t = (NumGARLADORCtrl)Allctrls[0];
                    obj_KeyDown(t.textBox1, new KeyEventArgs(Keys.Return));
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
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", Ex.Message, Ex);
            }
        }

        #endregion 

        #region Controlwise Enter and Control Key Event

        /// <summary>
        /// To Process Keyboard keys
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so key-up messages fall through to
            // the base class.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys are matched on the enum's formatted name, so a combination such as
                // Ctrl+PageUp formats as a different string and is not caught here. Returning true
                // marks Tab and Shift+Tab as handled, so they never move focus.
                if (((Keys)keyData).ToString().Trim() == "Tab, Shift") {  return true; }
                else if (((Keys)keyData).ToString().Trim() == "Tab") {  return true; }
                else if (((Keys)keyData).ToString().Trim() == "PageUp")
                {                    
                            // Scrolls up one row and stops at 0. For example, a first displayed
                            // row of 5 becomes 4.
                            if (dgvSearch.Rows.Count > 0)
                            {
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
                            // Returns true even for an empty grid, so the grid's own page-up
                            // handling never runs.
                            return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "Next")
                {
                            // Scrolls down one row, clamped to the last index. With 10 rows, 0
                            // becomes min(1, 9) = 1, and 9 stays 9.
                            if (dgvSearch.Rows.Count > 0)
                            {
                                if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                                {
                                    dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                                }
                                else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                                {
                                    dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                                }
                                else
                                {
                                    dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                                }
                            }
                            return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "Escape")
                {
                    // Closes without touching BillingInfoRecordID, unlike btnCancel_Click, so the
                    // field keeps whatever value it already had.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Finds the index used to move focus to the previous visible and enabled control
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private Int32 findPreviouscontrolIndex(Int32 currentIndex)
        {
            // Walks backwards past hidden or disabled names and returns one less than the index of
            // the nearest earlier visible, enabled control. For example, with 3 and CtrlNames[2]
            // visible it returns 1; with CtrlNames[2] hidden and CtrlNames[1] visible it returns
            // 0. Reaching index 0 returns -2, and recursion depth is bounded by currentIndex.
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                {
                    // A TabPage in the path makes its parent TabControl step back one tab, unless
                    // it is already on the first, and the walk then continues. The cast needs the
                    // page's Parent to be a TabControl.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Text change event for text box change Control's Text to uppercase text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting Text puts the caret at the start, so each branch moves it back to the
                // end so that typing can continue. Types are compared by exact name.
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
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next name when it is visible, enabled and
        /// matches exactly one control. If the next control is hidden or disabled, CurrentCtrl
        /// becomes its name and the foreach carries on. For example, with {A, B, C}, starting at A
        /// and B hidden: B becomes current, the next iteration matches B, and C is tried. When the
        /// current name is the last one, focus does not change.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                Int32 i = 0;
                Int32 j = 0;
                foreach (string CtrlName in CtrlNames)
                {
                    if (CtrlName == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length <= j)
                        {
                            return;
                        }
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // Any next name containing "tb" anywhere skips the visibility check below.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            j = j + 1;
                            if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Composite controls receive focus through their inner textbox. Every branch calls Focus
        /// and then Select.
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
                (ctrl).Focus();
                (ctrl).Select();
            }
        }

        /// <summary>
        /// Acts only on Return. A textbox inside a NumGARLADORCtrl or SearchCombo advances using
        /// its parent's name, because CtrlNames lists the composite control and not its inner box.
        /// A null Parent throws and is caught and logged here.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                        return;
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // A SearchCombo advances only while its SetCtr is not visible. If this
                            // check throws, the catch still advances focus.
                            if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                        catch
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);

                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Enter Functions

        /// <summary>
        /// CtrlNames must be assigned before ChangeControlonEnter runs, because that method
        /// iterates it. Focus then goes to txtSNo with its text selected.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[]{ "btnOk", "txtSNo", "btnCancel" };
                ChangeControlonEnter();
                txtSNo.Focus(); txtSNo.SelectAll();
            }
            catch (Exception Ex)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "EnterChange", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        #endregion


        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Attached to btnOkk's Click in the designer. Resetting the ID to "0" before Close means a
        /// caller reading BillingInfoRecordID afterwards sees "0", and the button's designer
        /// DialogResult of Cancel closes a modal caller with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            BillingInfoRecordID = "0";
            Close();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
