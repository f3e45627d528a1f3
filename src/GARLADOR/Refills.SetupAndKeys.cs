/*
 * Runs the refill form's setup and its keyboard handling. The constructor checks the user's rights
 * before building any controls. LoadDataOnFormLoad then lays out the patient search area, fills
 * the gender combo, and sets button states from the rights string and the pharmacy settings row.
 * While it runs, shortcut keys are held back. Enter is turned into "move to the next usable
 * control in CtrlNames", and focused controls are recoloured on Enter and Leave. GetPatientData
 * fills the patient detail fields from the chosen patient, and TransferOutSetting marks a grid row
 * as transferred out.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Finalizer: when the form object is collected, it passes the form's control collection to
        /// ClsGeneral.MDIFormClear.
        /// </summary>
        ~Refills()
        {
            ClsGeneral.MDIFormClear(this.Controls);
        }
        string parentrxid = "";
        /// <summary>
        /// Public so other code can read or set the grid's view. Nothing in this part of the class
        /// assigns it.
        /// </summary>
        public DataView dv = null;
        /// <summary>
        /// Shared result table. GetPatientData overwrites it with the patient lookup and reads its
        /// first row afterwards.
        /// </summary>
        DataTable dt = new DataTable();
        string strString = string.Empty;
        /// <summary>
        /// Becomes true only after the rights check passes and InitializeComponent has run.
        /// LoadDataOnFormLoad returns at once while it is false, so a refused form never touches
        /// its controls.
        /// </summary>
        public bool isrigght = false;
        DataTable printedRx = new DataTable();

        string strchecked = string.Empty;
        bool IscheckedOn = false;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights("7"). CheckUserRights accepts only
        /// "FullAccess" or "ReadOnly". LoadDataOnFormLoad reads it again in its finally block to
        /// lock the edit, refill and select-all buttons for "ReadOnly".
        /// </summary>
        public string Flag1 = "";
        /// <summary>
        /// Starts true. LoadDataOnFormLoad sets it false while it rearranges the form and back to
        /// true in its finally block. While it is false, ProcessCmdKey hands every key to the base
        /// class, so Escape and the page keys do nothing during setup.
        /// </summary>
        private bool IsLoaded = true;
        /// <summary>
        /// Holds the transfer-out rows last read by TransferOutSetting. Row 0 is the newest because
        /// the query orders by recordid descending.
        /// </summary>
        DataTable dtTFoutData = null;

        #region Declaration
        /// <summary>
        /// Paging state: pages are counted from 1, and RecordPerPage fixes 21 rows per page.
        /// </summary>
        int CurrentPage = 1;
        int TotalPage = 0;
        int RecordPerPage = 21;
        bool IsPagingAllowed = false;
        string tempstr = "0";
        string Newstr = "";
        Reportview objReportview = new Reportview();
        string selectedRecord = "";
        string selectedRecord2 = "";
        string PreviousSNo = "";
        string tip = "";
        string MultyPrescriber = string.Empty;
        int pageLen = 0;

        public int RowRemain = 0;
        int TotalSelectedId = 0;
        string PrinterName = "";
        string confidential = "";
        string notice = "";
        #endregion
        int record = 0;
        int TableCount = 0;
        int index = 0;
        string NoOfMTSBlock = "";
        string VerGap = "";
        string HorGap = "";

        /// <summary>
        /// The rights result is stored in Tag, then cast back. When the check fails, the form
        /// closes before InitializeComponent runs, so no designer controls exist and isrigght stays
        /// false.
        /// </summary>
        public Refills()
        {
            try
            {
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                    return;
                }
                isrigght = true;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "Refills", ex.Message, ex);
            }
        }

        #region Method

        /// <summary>
        /// Passes the calling form to ClsGeneral.FormSetting. Any failure is shown, logged, and
        /// focus goes back to the serial-number box.
        /// </summary>
        public void ShowForm(Form sender)
        {
            try
            {
                ClsGeneral.FormSetting(sender);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "ShowForm", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// Works only when searching by patient, not by Rx ID. It reads the patient id from
        /// txtPName.Tag, and fills the detail fields only if the lookup returns exactly one row.
        /// Zero or several rows leave the fields as they were, but focus still moves to txtSNo.
        /// </summary>
        private void GetPatientData()
        {
            // The LTC label is hidden and emptied first, so a patient without an LTC number never
            // shows the previous patient's value.
            lblLTC.Visible = false;
            lblLTC.Text = "";
            try
            {
                if (chkSearchByRxID.Checked == false)
                {
                    if (txtPName.Tag.ToString() != "" && txtPName.Tag.ToString() != null)
                    {
                        if (objPatient == null)
                            objPatient = new Patients();

                        dt = objPatient.GetID(txtPName.Tag.ToString());

                        if (dt.Rows.Count == 1)
                        {
                            lblPageing.Text = "";

                            // The nursing-home label setting decides the default copy counts. If
                            // IsNHLabel is "1" and the patient has an LTC value, the split is one
                            // NH copy and no retail copy. In every other case, including no
                            // settings row for the first branch, the split is one retail copy and
                            // no NH copy.
                            DataTable dtNhlabel =DB.GetData("select IsNHLabel from RX_PhrmRxProsessing");
                            if (dtNhlabel.Rows.Count > 0)
                            {
                                if (dtNhlabel.Rows[0]["IsNHLabel"].ToString().Trim() == "1")
                                {
                                    if (dt.Rows[0]["LTC"].ToString().Trim() != "")
                                    {
                                        txtNHNoOfCopy.Text = "1";
                                        txtNoOfCopyRetail.Text = "0";
                                    }
                                    else
                                    {
                                        txtNHNoOfCopy.Text = "0";
                                        txtNoOfCopyRetail.Text = "1";
                                    }
                                }
                                else
                                {
                                    txtNHNoOfCopy.Text = "0";
                                    txtNoOfCopyRetail.Text = "1";
                                }

                            }




                             lblPatStatus.Text = "";
                             lblPatStatus.Visible = false;
                             // Any status other than "1", including an empty one, is shown as
                             // "INACTIVE" in red.
                             if (dt.Rows[0]["Status"].ToString().Trim() != "1")
                             {
                                 lblPatStatus.Text = "InActive".ToUpper();
                                 lblPatStatus.Visible = true;
                                 lblPatStatus.ForeColor = System.Drawing.Color.Red;
                             }
                             // An LTC patient gets the LTC number in red and a different
                             // background on the label-print button, so the label choice stands
                             // out.
                             if (dt.Rows[0]["LTC"].ToString().Trim() != "")
                             {
                                 lblLTC.Text = "LTC #  " + dt.Rows[0]["LTC"].ToString();
                                 lblLTC.Visible = true;
                                 lblLTC.ForeColor = System.Drawing.Color.Red;
                                 btnLabelPrint.BackgroundImage = BelmeRix.Properties.Resources.silver_small_button;
                             }
                             else
                             {
                                 btnLabelPrint.BackgroundImage = BelmeRix.Properties.Resources.silver_menubg;
                             }
                            // Line breaks become spaces, then runs of 5, 4, 3 and 2 spaces
                            // collapse in that order. For example, "12\r\nMain" becomes "12 Main".
                            // A run of 9 spaces goes 9 to 5 to 2 to 1.
                            txtPAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            // The gender value must match a RecordID in the combo's data, because
                            // ComboFiller binds ValueMember to "RecordID".
                            cmbGender.SelectedValue = dt.Rows[0]["Gender"].ToString();
                            // DOB is set only when present. An empty DOB leaves the picker at its
                            // earlier date.
                            if (dt.Rows[0]["DOB"].ToString() != "" && dt.Rows[0]["DOB"].ToString() != null)
                                DtpDOB.Value = Convert.ToDateTime(dt.Rows[0]["DOB"].ToString());
                            
                            txtCellPhone.Text = dt.Rows[0]["cell_Phone"].ToString();
                            txtHomePhone.Text = dt.Rows[0]["Phone"].ToString();
                            txtWorkPhone.Text = dt.Rows[0]["Work_Phone"].ToString();
                            // The box is emptied first, so a patient without a remark shows none.
                            txtRemark.Text = "";
                            if (!string.IsNullOrEmpty(dt.Rows[0]["LongRemark"].ToString()))
                            {
                                txtRemark.Text = dt.Rows[0]["LongRemark"].ToString();
                            }
                            // Shows the detail fields that LoadDataOnFormLoad hid at start-up.
                            ShowControl(true);
                        }
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "GetPatientData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// Shows or hides the patient detail inputs and their labels together. Unlike the start-up
        /// code, it also covers the DOB picker and its label.
        /// </summary>
        private void ShowControl(bool show)
        {
            txtPAddress.Visible = show;
            cmbGender.Visible = show;
            DtpDOB.Visible = show;
            lblDOB.Visible = show;
            txtCellPhone.Visible = show;
            txtHomePhone.Visible = show;
            txtWorkPhone.Visible = show;
            txtRemark.Visible = show;
            lblGender.Visible = show;
            lbllHomePhone.Visible = show;
            lblRemark.Visible = show;
            lblAddress.Visible = show;
            lblWorkPhone.Visible = show;
            lblCell.Visible = show;
        }

        /// <summary>
        /// Any exception from filling the combo is shown and logged here instead of stopping the
        /// load.
        /// </summary>
        private void fillCombo()
        {
            try
            {
                //Fill Gender Combo
                ComboFiller(cmbGender, MasterType.Gender.ToString());
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "fillCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// Builds a combo source from the cached master table. Only rows whose Type equals
        /// strMasterType are used, and the type string goes straight into the filter expression.
        /// The rows are copied into a clone so that adding the "Select" row never changes the
        /// shared cache.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            Master objMaster = new Master();
            try
            {
                DataTable DtCombodata = null;

                DataRow drow;
                DataRow[] RowSelected = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                DataTable dttemp = null;
                // Clone copies the columns only. Each selected row is then added and filled column
                // by column.
                dttemp = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr in RowSelected)
                {
                    dttemp.Rows.Add();
                    foreach (DataColumn dc in dttemp.Columns)
                    {
                        dttemp.Rows[dttemp.Rows.Count - 1][dc.ColumnName] = dr[dc.ColumnName];
                    }
                }
                DtCombodata = dttemp;
                    objMaster = new Master();
                    if (DtCombodata == null)
                        DtCombodata = objMaster.List(strMasterType);

                    if (DtCombodata != null)
                    {
                        // A placeholder row goes first, with RecordID 0 and Code "Select". The
                        // combo opens on it, so an unchosen value reads as "0".
                        drow = DtCombodata.NewRow();
                        DtCombodata.Rows.InsertAt(drow, 0);
                        DtCombodata.Rows[0]["recordid"] = "0";
                        DtCombodata.Rows[0]["code"] = "Select";

                        // AcceptChanges marks the placeholder and copied rows as unchanged before
                        // binding.
                        DtCombodata.AcceptChanges();
                        cmb.DataSource = DtCombodata;
                        cmb.DisplayMember = "Code";
                        cmb.ValueMember = "RecordID";
                    }
                    else
                    {
                        DataTable dt = null;
                        dt = new DataTable();
                        drow = dt.NewRow();
                        dt.Rows.InsertAt(drow, 0);
                        dt.Rows[0]["recordid"] = "0";
                        dt.Rows[0]["code"] = "Select";
                        dt.AcceptChanges();
                        cmb.DataSource = dt;
                    }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
            finally
            {
                objMaster = null;
            }
        }

        /// <summary>
        /// Clears the typed patient fields and the name box. The gender combo and DOB picker are
        /// left as they are.
        /// </summary>
        private void BlankPatient()
        {
            try
            {
                txtPAddress.Text = "";
                txtCellPhone.Text = "";
                txtHomePhone.Text = "";

                txtPName.TextBox1.Text = "";
                txtRemark.Text = "";
                txtWorkPhone.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "BlankPatient", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// Unbinds the grid so the next bind starts from an empty grid.
        /// </summary>
        private void ResetGrid(DataGridView dgv)
        {
            try
            {
                dgv.DataSource = null;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "ResetGrid", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// Any rights string other than "FullAccess" or "ReadOnly", including empty, shows the
        /// not-authorised message and returns false. An exception also returns false, so the form
        /// closes.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("7");
                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
        }

        /// <summary>
        /// Wires Enter-key navigation for every control named in CtrlNames. Names starting with
        /// "btn" or "tab" are skipped, and names must be at least three characters long or
        /// Substring throws. A name is wired only when Find returns exactly one control, and the
        /// match is on the exact runtime type name, so subclasses of these types are not wired.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (String CtrlName in CtrlNames)
                {
                    Allctrls = Controls.Find(CtrlName, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { }
                    else
                    {
                        if (Allctrls.Length == 1)
                        {
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // TabStop is switched off so Tab does not move focus between these
                                // controls. Moving on happens through obj_KeyDown on Enter. Only
                                // TextBox, ComboBox and MaskedTextBox also get the Enter/Leave
                                // highlight handlers.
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
                                ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((Date)Allctrls[0]).TabStop = false;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "ChangeControlonEnter", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// Looks the control up again by name and gives the first match the current-control colour.
        /// A control whose name matches nothing is ignored.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Puts back the normal background when focus leaves. Pairs with obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Sends a simulated Return to the named control. Because obj_KeyDown treats Return as "go
        /// forward", focus lands on the next usable control after str in CtrlNames, not on str
        /// itself.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                }
                else
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // For composite controls the inner text box is passed. obj_KeyDown then
                        // finds the composite through Parent and looks up its name.
                        obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    {
                        obj_KeyDown((Date)Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "ChangeControlonEnter", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        #region "Custom Shortcut Functionality of Page"
        /// <summary>
        /// Escape closes the form, PageUp moves one page back, and Next (the PageDown key) moves
        /// one page forward. Each returns true so the focused control never sees the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!IsLoaded)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            int CurrentIndex = 0;
            int index = 0;

            // 0x0100 and 0x0104 are the Win32 key-down and system-key-down messages.
            // keyData.ToString() carries any modifiers, such as "Escape, Shift", so these matches
            // fire only for the bare key.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
                if (keyData.ToString().Trim() == "PageUp")
                {
                    getPageUp();
                    return true;
                }
                if (keyData.ToString().Trim() == "Next")
                {
                    getPageDown();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backwards through CtrlNames, skipping hidden or disabled controls. It returns one
        /// less than the index of the nearest earlier usable control. For example, from 5 with
        /// index 4 usable it returns 3. If 4 is hidden and 3 is usable, it returns 2. Index 0
        /// returns -2.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // On reaching a TabPage, the parent TabControl moves back one tab when it is
                    // not already on the first, and the search keeps going past the page.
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
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        #endregion
        /// <summary>
        /// Upper-cases the text and moves the caret to the end. Without the caret move, assigning
        /// Text would leave it at the start.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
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
                Errorlog.WriteError("Refills", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and looks at the name after it. If that control is
        /// visible and enabled, ClsGeneral.setctrlfocus moves focus there. If not, CurrentCtrl is
        /// renamed to it, so the next loop pass, which reaches that same name, keeps searching. For
        /// example, with A, B, C and B hidden, Return on A focuses C. When nothing follows, focus
        /// stays where it is.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                foreach (String CtrlName in CtrlNames)
                {
                    if (CtrlName == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length <= j)
                            return;
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // A next name containing "tb" is passed over without changing CurrentCtrl.
                        if (Allctrls[0].Name.Contains("tb") == true)
                            continue;
                        j++;
                        if (Allctrls[0].Visible && Allctrls[0].Enabled)
                        {
                            if (Allctrls.Length == 1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlName, true)[0], Allctrls[0]);
                            }
                            else
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlName, true)[0], Allctrls[0]);
                            return;
                        }
                        else
                        {
                            CurrentCtrl = Allctrls[0].Name;
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Composite controls are focused through their inner text box. Any other control gets a
        /// plain Focus and Select.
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

        /// <summary>
        /// Only Return is handled. For a text box inside a NumGARLADORCtrl or SearchCombo, the
        /// parent's name is used, because the parent is the one listed in CtrlNames.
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
                    if ((((Control)sender).Parent).GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if ((((Control)sender).Parent).GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's drop-down grid is visible, Return is left to
                        // that list and focus does not move. For the patient box, that grid is
                        // DGVPName, set in LoadDataOnFormLoad.
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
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
                Errorlog.WriteError("Refills", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Enter in the patient-name box jumps to the Search button and makes sure it is enabled.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                ClsGeneral.EnabledButton(new Button[] { btnSearch }, true);
            }
        }

        #endregion
        /// <summary>
        /// Returns at once unless the rights check passed. IsLoaded is false for the whole setup,
        /// so shortcut keys are ignored until the finally block turns it back on.
        /// </summary>
        public void LoadDataOnFormLoad()
        {
            if (!isrigght) return;
            try
            {
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                IsLoaded = false;
                //Common required Implementation
                DGVPName.Location = new System.Drawing.Point(53, 0);
                DGVPName.Size = new System.Drawing.Size(800, 350);
                DGVPName.Visible = false;
                txtPName.SetCtr = DGVPName;
                txtPName.Width = 290;
                dgvPatient.ReadOnly = false;
                txtPName.CtrlType = "patient";

                fillCombo();
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                lblHeader.Text = "Refill";
                // Searching by Rx ID is the default, so GetPatientData does nothing until the user
                // unticks it.
                chkSearchByRxID.Checked = true;
                grpPatientProfileDetails.Size = new System.Drawing.Size(1139, 82);
                dgvPatient.Location = new System.Drawing.Point(0, 0);
                dgvPatient.Size = new System.Drawing.Size(1139, 490);
                pnlPatient.Location = new System.Drawing.Point(5, 85);
                pnlPatient.Size = new System.Drawing.Size(1139, 490);

                lblAddress.Visible = false;
                lbllHomePhone.Visible = false;
                lblGender.Visible = false;
                lblRemark.Visible = false;
                lblWorkPhone.Visible = false;
                lblCell.Visible = false;

                txtPAddress.Visible = false;
                txtHomePhone.Visible = false;
                cmbGender.Visible = false;
                txtRemark.Visible = false;
                txtWorkPhone.Visible = false;
                txtCellPhone.Visible = false;

                toolTip1.Hide(dgvPatient);

                // The MTS weekly label button is disabled when IsMTSWeaklyLabel is "0" and enabled
                // for any other value. With no settings row, it keeps its designer state.
                DataTable dt = DB.GetData("select IsMTSWeaklyLabel,IsNHLabel from RX_PhrmRxProsessing");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["IsMTSWeaklyLabel"].ToString()=="0")
                    {
                        btnMTSWeekly.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnMTSWeekly }, false);
                    }
                    else
                    {
                        btnMTSWeekly.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnMTSWeekly }, true);
                    }
                }

                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "Refills_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
            finally
            {
                // This block runs even after an error, so the buttons always match the rights
                // string. It overrides the btnEdit disable above, so btnEdit ends enabled for full
                // access.
                MemoryManagement.FlushMemory();
                if (Flag1 == "ReadOnly")
                {
                    btnEdit.Enabled = false;
                    BtnRefill.Enabled = false;
                    btnSelectAll.Enabled = false;
                }
                else
                {
                    btnEdit.Enabled = true;
                    BtnRefill.Enabled = true;
                    btnSelectAll.Enabled = true;
                }
                // Creates the business objects only if they do not exist yet. Later handlers can
                // use objPatient and objRx without checking for null.
                if (objPatient == null)
                    objPatient = new Patients();
                if (objRx == null)
                    objRx = new Rxprocessing();
                txtSNo.Text = "";
                IsLoaded = true;
                txtPName.TextBox1.Width = 290;
            }
        }
       
        /// <summary>
        /// The grid is cleared before the fetch, so a null result from DisplayProfileSaved leaves
        /// it empty instead of showing old rows. The profile is looked up by the machine's
        /// harddiskid.
        /// </summary>
        private void getdata()
        {
            try
            {
                ResetGrid(dgvPatient);
                dSRxList = null;
                if (objRx == null)
                    objRx = new Rxprocessing();

                dSRxList = objRx.DisplayProfileSaved(GlobalData.GlobalVariables.harddiskid);
                if (dSRxList == null)
                    return;
                dgvPatient.Visible = true;
                bindGrid(dSRxList);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "BindSearchRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Closing goes through the normal Close path. The Escape shortcut does the same.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "btnCancel_Click", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Marks a grid row as transferred out. The query picks transfer-in rows of type 'out' for
        /// the row's ParentRxID list that are not deleted and were created on or after the row's
        /// CreatedDate. Style 101 cuts both dates to the day. When no rows match, the grid row is
        /// left unchanged.
        /// </summary>
        private void TransferOutSetting(int rowindex)
        {
            dtTFoutData = DB.GetData("select isnull(QtyTransfered,0) QtyTransfered, RecordID,qtyRem from  rx_transferin where parentrxid in (" + QuoteSqlList(dgvPatient.Rows[rowindex].Cells["ParentRxID"].Value.ToString()) + ") and  isnull(IsDeleted,0) = 0 and type='out' and convert(datetime,convert(varchar(50),createddate,101)) >= convert(datetime,convert(varchar(50),  '" + dgvPatient.Rows[rowindex].Cells["CreatedDate"].Value.ToString().Replace("'", "''") + "',101)) order by recordid desc ");
            // A null QtyTransfered counts as 0 through isnull. For example, 30.00 + 15.00 = 45.00,
            // shown as "45". 30.00 + 15.50 shows as "45.50", because only ".00" is removed.
            decimal QtyTransfered = 0;
            foreach (DataRow dr in dtTFoutData.Rows)
            {
                QtyTransfered = QtyTransfered + Convert.ToDecimal(dr["QtyTransfered"].ToString());
            }
            if (dtTFoutData.Rows.Count > 0)
            {
                dgvPatient.Rows[rowindex].Cells["Qty"].Value = QtyTransfered.ToString().Replace(".00", "");
                // Both the status cells carry the newest transfer RecordID as their Tag, since row
                // 0 is the highest recordid.
                dgvPatient.Rows[rowindex].Cells["RxS"].Tag = dtTFoutData.Rows[0]["RecordID"].ToString().Trim();
                dgvPatient.Rows[rowindex].Cells["Dis"].Tag = dtTFoutData.Rows[0]["RecordID"].ToString().Trim();
                dgvPatient.Rows[rowindex].Cells["RxS"].Value = "T-O";
                dgvPatient.Rows[rowindex].Cells["Dis"].Value = "T-O";
                // The print id keeps the part before the first '-' and appends "-T". For example,
                // "1234-2" becomes "1234-T".
                dgvPatient.Rows[rowindex].Cells["RxPrintID"].Value = dgvPatient.Rows[rowindex].Cells["RxPrintID"].Value.ToString().Split('-')[0].ToString() + "-T";
                dgvPatient.Rows[rowindex].Cells["Rem"].Value = dtTFoutData.Rows[0]["qtyRem"].ToString().Replace(".00", "");
                dgvPatient.Rows[rowindex].Cells["Dis"].Style.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Turns a comma list into quoted SQL literals. Each item is trimmed and inner quotes are
        /// doubled, so "12, O'B" becomes "'12','O''B'".
        /// </summary>
        private static string QuoteSqlList(string values)
        {
            return string.Join(",", values.Split(',').Select(v => "'" + v.Trim().Replace("'", "''") + "'"));
        }
    }
}
