/*
 * Lets a user look up a prescription by Rx number and view, enter or copy up to ten rows of DUR
 * codes for it, then save them through the business layer. The constructor checks rights, binds
 * the fifty code combo boxes from the global master table and puts the form in Add mode; Load
 * wires keyboard handlers and, when a global RxID holds a value, preloads that prescription.
 * GetData finds the prescription in rxv_process, GetDatabyRxID reads its saved code rows and
 * GetRx(DataTable) spreads them over the numbered controls. MyValidate reads the rows back, checks
 * them and calls InsertData. Rows are reached by control name plus an index from 1 to 10, so a
 * renamed control is no longer found by those loops.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GARLADOR.Utils;
namespace GARLADOR {
    public partial class DURCodes : Form {
        #region Variable Declaration
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights for key "196". CheckUserRights admits
        /// only "FullAccess" and "ReadOnly", and btnDURSave_Click refuses to save when it is
        /// "ReadOnly". It is separate from the lowercase flag field below, which MyValidate uses.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch table that ComboFiller rebuilds for one master type before binding a copy of it
        /// to a combo; fillCombos sets it back to null between the five groups of combos.
        /// </summary>
        DataTable DtMaster = null;
        /// <summary>
        /// Set by MyValidate: reset to 0 before the row loop and set to 1 on every pass of it, so
        /// once the loop has run it is 1 and InsertData is attempted; the "Invaild DUR data."
        /// branch is reached only while it is 0.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Last query result: GetData stores the rxv_process lookup here, and GetDatabyRxID then
        /// overwrites it with the saved DUR code rows for that prescription.
        /// </summary>
        DataTable DtRx = null;
        /// <summary>
        /// Holds the list objchilddurcode, which MyValidate fills with one Rxdurcode per non-empty
        /// screen row, and whose InsertData call saves those rows against the prescription record
        /// id.
        /// </summary>
        GARLADOR.BLL.Rxprocessdurcodes objRxprocessdurcodes = new GARLADOR.BLL.Rxprocessdurcodes();
        Validation objValidation = new Validation();
        /// <summary>
        /// Current row object in MyValidate; a new instance is created for every screen row so that
        /// the objects added to objchilddurcode stay distinct.
        /// </summary>
        GARLADOR.BLL.Rxdurcode objRxdurcode = null;
        /// <summary>
        /// Used by ComboFiller as a second source, calling List with the master type string when
        /// DtMaster is null.
        /// </summary>
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        GARLADOR.BLL.Rxprocessing objRxprocessing = new GARLADOR.BLL.Rxprocessing();
        /// <summary>
        /// Its OnKeyPress is attached in Load as a second KeyPress handler on the Rx text box.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        #endregion
        #region Contructor
        /// <summary>
        /// The rights check runs before InitializeComponent; when it fails, the form closes without
        /// building its controls or loading any data.
        /// </summary>
        public DURCodes()
        {
            try
            {
                // Tag keeps the boolean outcome of the rights check; the cast on the next line
                // relies on CheckUserRights returning a bool.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    // InitializeComponent must come before the rest, since every later call
                    // reaches into the designer-built controls.
                    InitializeComponent();
                    // Copy All is shown in Add mode; btnDisplay_Click hides it again.
                    btnCopyAll.Visible = true;
                    //Get all the master data and set it to the combo boxes
                    fillCombos();

                    //Clear the controls
                    ClearControl();

                    // Focus lands on the Rx text box so the user can type an Rx number straight
                    // away.
                    txtRx.TextBox1.Focus();
                    txtRx.TextBox1.SelectAll();
                    // Calling the Add handler directly applies the Add-mode button colours and
                    // enabled states; it also clears the rows again, which works here because the
                    // combos are already bound.
                    btnAdd_Click(btnAdd, new EventArgs());
                    // Runs after fillCombos so the wider drop-down widths set there replace the
                    // designer values of 80, 120 and 150 pixels.
                    ComboWidth();
                }
            }
            catch (Exception ex)
            {
                // Constructor failures are shown and logged, leaving the form in whatever state it
                // reached.
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "DURCodes", ex.Message, ex);
            }
        }
        #endregion
        #region Hepler Functions

        void GetRx()
        {
            try
            {
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "GetRx", ex.Message, ex); }

        }
        #region Predefined Functions
        /// <summary>
        /// Highlights the control gaining focus. The sender is found again by its Name through a
        /// recursive search of all child controls, and only the first match is recoloured through
        /// ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Control[] Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Mirror of obj_KeyDown_Enter: finds the control losing focus by name and restores its
        /// normal colour through ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Control[] Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        /// <summary>
        /// Widens the drop-down lists of all fifty code combos. Each lookup builds a name from the
        /// column prefix and the row number, e.g. i = 3 gives "cmbDURResForServiceCode3"; the [0]
        /// index throws if a name is missing, and the catch shows and logs that.
        /// </summary>
        private void ComboWidth()
        {
            try
            {
                // Level-of-effort lists get 120 pixels; the other four columns get 225.
                for (int i = 1; i <= 10; i++)
                {
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i.ToString(), true)[0]).DropDownWidth = 225;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).DropDownWidth = 225;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).DropDownWidth = 225;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).DropDownWidth = 120;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).DropDownWidth = 225;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "ComboWidth", ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true only when the user's rights string for key "196" is "FullAccess" or
        /// "ReadOnly", and keeps that string in Flag for the later save check.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                //Get the rights for the loggin user
                Flag = ClsGeneral.GetUserRights("196");
                // Any other value, including an empty string, denies access after a message.
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not authorised to open this form..!!. \r\nPlease contact your administrator");
                    return (false);
                }
                return (true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "CheckUserRights", ex.Message, ex);
                // A failure while reading rights counts as denied, so the constructor closes the
                // form.
                return (false);
            }
        }
        /// <summary>
        /// Completes wiring the designer leaves out: Enter-key navigation on the inner text boxes
        /// of the custom controls, a second key handler on the Rx box, a preload path for a
        /// prescription given through the global RxID, and final widths.
        /// </summary>
        private void DURCodes_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps typed Rx numbers at 15 characters.
                txtRx.TextBox1.MaxLength = 15;
                // txtRx_KeyPress is attached here to the inner text box; the designer also
                // attaches it to txtRx itself.
                txtRx.TextBox1.KeyPress += new KeyPressEventHandler(txtRx_KeyPress);
                // Each quantity box's inner text box gets the handler that moves focus on Enter to
                // the next row, or to Save after row 10.
                txtOriginalPrescribeQty1.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty1_KeyPress);
                txtOriginalPrescribeQty2.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty2_KeyPress);
                txtOriginalPrescribeQty3.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty3_KeyPress);
                txtOriginalPrescribeQty4.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty4_KeyPress);
                txtOriginalPrescribeQty5.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty5_KeyPress);
                txtOriginalPrescribeQty6.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty6_KeyPress);
                txtOriginalPrescribeQty7.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty7_KeyPress);
                txtOriginalPrescribeQty8.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty8_KeyPress);
                txtOriginalPrescribeQty9.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty9_KeyPress);
                txtOriginalPrescribeQty10.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty10_KeyPress);
                // Enter in the search panel's box moves focus to its Search button.
                txtSearchRx.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchRx_KeyPress);
                // Second subscriber on the same event, so it runs after txtRx_KeyPress in
                // subscription order.
                txtRx.TextBox1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // Preload path taken when the global RxID holds a value: the prescription's print
                // number, drug name and fill date are read by record id before its saved codes are
                // loaded.
                if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString() != "")
                {
                    // Convert.ToInt64 turns the id into a number before it is placed in the query,
                    // so a non-numeric id throws here and is reported by the catch; an id with no
                    // matching row makes Rows[0] throw the same way.
                    DataTable dtRxvprocess = GARLADOR.BLL.DB.GetData("Select * from rxv_process where recordid = " + Convert.ToInt64(GlobalData.GlobalVariables.RxID.ToString()));
                    // Rows[0] is the record for that id; its print number becomes the Rx box text.
                    txtRx.TextBox1.Text = dtRxvprocess.Rows[0]["RxPrintID"].ToString();
                    txtDURDrugName.Text = dtRxvprocess.Rows[0]["Drug_Name"].ToString();
                    // The date text is parsed with Convert.ToDateTime under the current culture;
                    // GetData below resets the date and reads it again.
                    DtpFillDate.Value = Convert.ToDateTime(dtRxvprocess.Rows[0]["Fill_Date"].ToString());
                    // GetData searches again by RxSearchID using the text just set with '-'
                    // removed, so this path loads codes only when RxPrintID without dashes matches
                    // RxSearchID.
                    GetData();
                    // The results grid tied to txtRx stays hidden so it does not cover the code
                    // rows.
                    dataGridView1.Visible = false;
                    txtRx.TextBox1.Focus();
                    txtRx.TextBox1.Select();
                }
                // Widths are fixed at run time, replacing the 249-pixel designer widths of the two
                // search combos.
                txtRx.Width = 250;
                txtSearchRx.Width = 230;
                // Inner quantity text boxes are set one pixel narrower than the 77-pixel controls
                // that host them.
                txtOriginalPrescribeQty1.textBox1.Width = 76;
                txtOriginalPrescribeQty2.textBox1.Width = 76;
                txtOriginalPrescribeQty3.textBox1.Width = 76;
                txtOriginalPrescribeQty4.textBox1.Width = 76;
                txtOriginalPrescribeQty5.textBox1.Width = 76;
                txtOriginalPrescribeQty6.textBox1.Width = 76;
                txtOriginalPrescribeQty7.textBox1.Width = 76;
                txtOriginalPrescribeQty8.textBox1.Width = 76;
                txtOriginalPrescribeQty9.textBox1.Width = 76;
                txtOriginalPrescribeQty10.textBox1.Width = 76;
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "DURCodes_Load", ex.Message, ex); }
        }
        /// <summary>
        /// Binds each of the five code columns to its own master type, ten combos per column,
        /// through ComboFiller. Every combo in a column receives the same item list in the same
        /// order, which btnCopyAll_Click depends on when it copies selections by index.
        /// </summary>
        private void fillCombos()
        {
            try
            {
                ComboFiller(cmbDURResForServiceCode1, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode2, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode3, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode4, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode5, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode6, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode7, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode8, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode9, MasterType.M882.ToString());
                ComboFiller(cmbDURResForServiceCode10, MasterType.M882.ToString());
                // Clears the scratch table between columns; ComboFiller rebuilds it from the
                // global master table on its next call.
                DtMaster = null;

                ComboFiller(cmbDURResForProfCode1, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode2, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode3, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode4, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode5, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode6, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode7, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode8, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode9, MasterType.M881.ToString());
                ComboFiller(cmbDURResForProfCode10, MasterType.M881.ToString());
                DtMaster = null;

                ComboFiller(cmbDURResultForServCode1, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode2, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode3, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode4, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode5, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode6, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode7, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode8, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode9, MasterType.M886.ToString());
                ComboFiller(cmbDURResultForServCode10, MasterType.M886.ToString());
                DtMaster = null;

                ComboFiller(cmbDURLevelOfEffort1, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort2, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort3, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort4, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort5, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort6, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort7, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort8, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort9, MasterType.M865.ToString());
                ComboFiller(cmbDURLevelOfEffort10, MasterType.M865.ToString());
                DtMaster = null;

                ComboFiller(cmbDURCoAgentIdQualifier1, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier2, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier3, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier4, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier5, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier6, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier7, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier8, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier9, MasterType.M300.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier10, MasterType.M300.ToString());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "fillCombos", ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds the item list for one combo. Rows of the global DTRxMaster whose Type equals
        /// strMasterType are copied column by column into an empty clone, a placeholder row with
        /// recordid "0" and code "Select" is put at index 0, and a copy of the result is bound with
        /// Code shown and RecordID as the value. Example: three matching rows give four items, with
        /// "Select" at index 0 and the real codes at 1 to 3.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataRow dr;
                // The master type string is placed inside quotes in the filter expression,
                // selecting rows whose Type column equals it.
                DataRow[] Datarow = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtable = null;
                // Clone copies the schema only, so the loop below adds just the filtered rows.
                dtable = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr2 in Datarow)
                {
                    // A new empty row is appended and then filled field by field from the matching
                    // master row.
                    dtable.Rows.Add();
                    foreach (DataColumn column in dtable.Columns)
                    {
                        dtable.Rows[dtable.Rows.Count - 1][column.ColumnName] = dr2[column.ColumnName];
                    }
                }
                // Kept in the shared field, so DtMaster afterwards holds the last list built.
                DtMaster = dtable;

                if (DtMaster == null)
                    DtMaster = objMaster.List(strMasterType);
                if (DtMaster != null)
                {
                    dr = DtMaster.NewRow();
                    // Putting the placeholder first is what makes SelectedIndex 0 mean nothing
                    // chosen everywhere else: MyValidate reads only indexes above 0, and
                    // ClearControl resets to 0.
                    DtMaster.Rows.InsertAt(dr, 0);
                    DtMaster.Rows[0]["recordid"] = "0";
                    DtMaster.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the inserted row as unchanged along with the rest.
                    DtMaster.AcceptChanges();
                }

                // Each combo is bound to its own copy; combos sharing one DataTable under the same
                // BindingContext would move their selections together, so the ten rows of a column
                // could not hold different codes.
                DataTable dt = new DataTable();
                dt = DtMaster.Copy();

                cmb.DataSource = dt;
                // SelectedValue therefore yields the master RecordID, which MyValidate saves and
                // GetRx uses to select items when loading.
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "ComboFiller", ex.Message, ex);
            }
        }
        /// <summary>
        /// Validates the form and, if it passes, saves. It resolves the typed Rx number to a record
        /// in rxv_process, builds one Rxdurcode per screen row, applies the pairing and quantity
        /// rules, keeps only rows holding some value and hands them to InsertData. It returns false
        /// when a check stops the save or an exception occurs, and true once InsertData has been
        /// called, whatever InsertData reported.
        /// </summary>
        private bool MyValidate()
        {
            try
            {
                string strRx = "0";
                // Trim() returns a string, so this amounts to a check for an Rx box that is empty
                // after trimming.
                if ((txtRx.TextBox1.Text.Trim() == "") && (txtRx.TextBox1.Text.Trim() != null))
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtRx.TextBox1.Focus();
                    return false;
                }
                // The drug name box is read-only and is filled by the lookups in GetData and Load,
                // so an empty name means no prescription was loaded for the typed number.
                if ((txtDURDrugName.Text.Trim() == "") && (txtDURDrugName.Text.Trim() != null))
                {
                    Validation.v.MsgBox("Invaild drug name.");
                    txtDURDrugName.Focus();
                    return false;
                }
                // The prescription is found by RxSearchID: dashes are removed and single quotes
                // doubled before the text goes into the quoted literal. Example: "12-345" is
                // searched as '12345'.
                DataTable DTRxID = GARLADOR.BLL.DB.GetData("select * from rxv_process where RxSearchID = '" + txtRx.TextBox1.Text.Replace("-", "").Replace("'", "''") + "'");
                if (DTRxID.Rows.Count > 0)
                {
                    // The record id of the first match is what InsertData receives.
                    strRx = DTRxID.Rows[0]["recordid"].ToString();
                    // A status of "11" stops the save with the transferred-out message.
                    if (DTRxID.Rows[0]["RxStatus"].ToString() == "11") { Validation.v.MsgBox("This Rx# is transfered out"); txtRx.TextBox1.Focus(); return false; }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Rx#");
                    txtRx.TextBox1.Focus();
                    return false;
                }
                // Starting a new list on every save means rows built by an earlier attempt,
                // including one stopped by validation, are not sent again.
                flag = 0;
                objRxprocessdurcodes.objchilddurcode = new ArrayList();
                for (int i = 1; i <= 10; i++)
                {
                    flag = 1;
                    objRxdurcode = new GARLADOR.BLL.Rxdurcode();

                    // The row's RxID is taken from txtRx.GetID, separately from strRx found above
                    // by RxSearchID.
                    objRxdurcode.RxID = txtRx.GetID.ToString();
                    // Every row is saved with Status "1".
                    objRxdurcode.Status = "1";
                    // CreatedDate is the fill date text in the picker's MM/dd/yyyy custom format.
                    objRxdurcode.CreatedDate = DtpFillDate.Text.ToString();
                    // Index 0 is the "Select" placeholder, so a column left on it leaves the
                    // property unassigned; the emptiness checks below treat null, "" and "0"
                    // alike.
                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i.ToString(), true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Reason_For_Service_Code = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i.ToString(), true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Reason_For_Profession_Code = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Result_For_Service_Code = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Level_Of_Effort = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.CoAgent_Id_Qualifier = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedValue.ToString();
                    }

                    // A blank or whitespace-only agent id is not copied.
                    if (((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text.Trim() != "")
                    {
                        objRxdurcode.CoAgebt_Id = ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text.Trim();
                    }
                    // A qualifier and an agent id must come together. Example: row 3 with a
                    // qualifier chosen but no id shows "Invalid Agent ID", focuses
                    // txtDURCoAgentId3 and returns false before anything is saved.
                    if (objRxdurcode.CoAgent_Id_Qualifier != null && objRxdurcode.CoAgent_Id_Qualifier != "" && objRxdurcode.CoAgent_Id_Qualifier != "0")
                    {
                        if (objRxdurcode.CoAgebt_Id == null || objRxdurcode.CoAgebt_Id == "" || objRxdurcode.CoAgebt_Id == "0")
                        {
                            Validation.v.MsgBox("Invalid Agent ID");
                            ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Focus();
                            ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Select();
                            return false;
                        }
                    }
                    // The reverse case: an id typed without a qualifier focuses that row's
                    // qualifier combo and stops the save.
                    if ((objRxdurcode.CoAgebt_Id != null && objRxdurcode.CoAgebt_Id != "" && objRxdurcode.CoAgebt_Id != "0"))
                    {
                        if (objRxdurcode.CoAgent_Id_Qualifier == null || objRxdurcode.CoAgent_Id_Qualifier == "" || objRxdurcode.CoAgent_Id_Qualifier == "0")
                        {
                            Validation.v.MsgBox("Invalid Agent ID Qualifier");
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).Focus();
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).Select();
                            return false;
                        }
                    }

                    // ClearControl sets untouched quantity boxes to "0.00", so a row nobody edited
                    // carries that exact text here.
                    if (((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text.Trim() != "")
                    {
                        objRxdurcode.Originally_Prescribed_Qty = ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text.Trim();
                    }

                    // When the reason-for-service value is record id "682", the row must also
                    // carry a quantity other than "0.00", as the message states.
                    if (objRxdurcode.Reason_For_Service_Code == "682" && (objRxdurcode.Originally_Prescribed_Qty == null || objRxdurcode.Originally_Prescribed_Qty == "0.00"))
                    {
                        Validation.v.MsgBox("Fill Originally Prescribed Quantity where Reason For Service Code is PS-Product Selection Opportunity "); return false;
                    }
                    // A row is kept when any field was set or its quantity text differs from
                    // "0.00". Example: a row left as cleared is dropped, while a row with only
                    // "5.00" typed as quantity is kept; the test compares text, so a quantity
                    // typed as "0" also counts as entered.
                    if (objRxdurcode.Reason_For_Service_Code != null || objRxdurcode.Reason_For_Profession_Code != null || objRxdurcode.Result_For_Service_Code != null || objRxdurcode.Level_Of_Effort != null || objRxdurcode.CoAgent_Id_Qualifier != null || objRxdurcode.CoAgebt_Id != null || objRxdurcode.Originally_Prescribed_Qty != "0.00")
                    {
                        objRxprocessdurcodes.objchilddurcode.Add(objRxdurcode);
                    }

                }
                // The branch depends on flag; see its field.
                if (flag == 1)
                {
                    // InsertData receives the rxv_process record id together with the rows
                    // gathered above; its result decides the message.
                    if (objRxprocessdurcodes.InsertData(strRx))
                    {
                        // When the form was opened with a global RxID it closes after saving;
                        // otherwise it reports success and clears the rows for the next entry.
                        if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString() != "")
                        {
                            this.Close();
                        }
                        else
                        {
                            Validation.v.MsgBox("Data saved successfully.");

                            ClearControl();
                            GetRx();

                        }
                    }
                    else
                    {
                        // On failure the rows stay on screen, so the user can correct them and
                        // save again.
                        Validation.v.MsgBox("Data saved failed.");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invaild DUR data.");
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "MyValidate", ex.Message, ex);
                return false;
            }
        }
        #endregion
        #region Event Fires
        /// <summary>
        /// Blocks saving for read-only users; otherwise all checking and saving happens in
        /// MyValidate, whose result is not used here.
        /// </summary>
        private void btnDURSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Flag == "ReadOnly")
                {
                    // Read-only users can still open the form and load codes, only the save is
                    // refused.
                    Validation.v.MsgBox("You are not authorised to save on this form..!!. \r\nPlease contact your administrator");
                    return;
                }
                MyValidate();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnDURSave_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Resets all ten rows without touching the Rx, drug name or date fields.
        /// </summary>
        private void btnDURClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearControl();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnDURClear_Click", ex.Message, ex); }
        }
        /// <summary>
        /// Closes the form, then marks the Display button as selected through ClsGeneral.
        /// </summary>
        private void btnDURCodeCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            ClsGeneral.SelectedButton(btnDisplay);
        }
        /// <summary>
        /// Looks up the typed Rx number and loads its saved codes. Drug name and date are reset
        /// first so a failed lookup leaves no values from the previous prescription; a match fills
        /// them and calls GetDatabyRxID, a miss clears the rows, shows "No Record Found" and
        /// focuses the fitting input. Exceptions are rethrown so the calling handler shows and logs
        /// them.
        /// </summary>
        private void GetData()
        {
            try
            {
                //Check Rx No
                txtDURDrugName.Text = "";
                DtpFillDate.Value = GlobalData.GlobalVariables.CurrentDate;
                if (txtRx.TextBox1.Text.Trim() != "")
                {
                    // RecordId is cast to text in SQL; the dash removal and quote doubling match
                    // the lookup in MyValidate, so both find the same row for the same input.
                    DtRx = GARLADOR.BLL.DB.GetData("select cast(RecordId as varchar(50)) as RecordId, Drug_Name,Fill_Date from rxv_process where RxSearchID = '" + txtRx.TextBox1.Text.Replace("-", "").Replace("'", "''") + "'");
                    if (DtRx.Rows.Count > 0)
                    {
                        txtDURDrugName.Text = DtRx.Rows[0]["Drug_Name"].ToString();
                        DtpFillDate.Value = Convert.ToDateTime(DtRx.Rows[0]["Fill_Date"].ToString());
                        // Only the first match is used; its record id selects the saved code rows.
                        GetDatabyRxID(DtRx.Rows[0]["RecordID"].ToString(), true);

                    }
                    else
                    {
                        ClearControl();
                        // The rows are cleared before the message, so no codes from a previous
                        // prescription remain on screen.
                        Validation.v.MsgBox("No Record Found");
                        txtDURDrugName.Text = "";
                        DtpFillDate.Value = GlobalData.GlobalVariables.CurrentDate;
                        // When the code panel is hidden, the search panel's box gets focus;
                        // otherwise the main Rx box does.
                        if (!grpRxDrugCode.Visible)
                        {
                            txtSearchRx.TextBox1.Focus();
                            txtSearchRx.TextBox1.SelectAll();
                        }

                        else
                        {
                            txtRx.TextBox1.Focus();
                            txtRx.TextBox1.SelectAll();
                        }

                    }
                }
                else
                {
                    // Reached when the Rx box is empty after trimming.
                    Validation.v.MsgBox("Invaild Rx #");
                    if (!grpRxDrugCode.Visible)
                    {
                        txtSearchRx.TextBox1.Focus();
                        txtSearchRx.TextBox1.SelectAll();
                    }

                    else
                    {
                        txtRx.TextBox1.Focus();
                        txtRx.TextBox1.SelectAll();
                    }

                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Requires a non-empty Rx number that ClsGeneral.IsNumeric accepts once dashes are
        /// removed, e.g. "12-345" is tested as "12345", before calling GetData.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtRx.TextBox1.Text.Trim()) || !ClsGeneral.IsNumeric(txtRx.TextBox1.Text.Replace("-", "")))
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtRx.Focus();
                    txtRx.Select();
                    return;
                }
                else
                {
                    GetData();
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnSearch_Click", ex.Message, ex); ; }
        }
        /// <summary>
        /// Puts all ten rows back to the empty state: combos on the "Select" placeholder at index
        /// 0, agent ids blank and quantities "0.00", the same values MyValidate treats as unset.
        /// The combos must already be bound, since setting SelectedIndex 0 on a combo with no items
        /// throws, which the catch here shows and logs.
        /// </summary>
        private void ClearControl()
        {
            try
            {
                for (int i = 1; i <= 10; i++)
                {
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedIndex = 0;
                    ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Clear();
                    ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "ClearControl", ex.Message, ex);
            }
        }
        /// <summary>
        /// Switches to Display mode: the code panel goes behind the others, the Save, Clear and
        /// Cancel bar and Copy All are hidden, the search panel is brought to the front and Edit is
        /// disabled.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {

                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;
                // SendToBack changes only the stacking order; the panel keeps its Visible state.
                grpRxDrugCode.SendToBack();
                groupBox1.Visible = false;
                btnCopyAll.Visible = false;
                grpSearch.BringToFront();
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDisplay);
                txtSearchRx.TextBox1.Focus();
                txtSearchRx.TextBox1.SelectAll();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnDisplay_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Copies the search box text into the main Rx box and reuses GetData, so a search from the
        /// panel follows the same lookup rules as the main Search button.
        /// </summary>
        private void btnRxSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Cursor.Current lasts until the message loop resets it after the handler returns.
                Cursor.Current = Cursors.WaitCursor;
                txtRx.TextBox1.Text = txtSearchRx.TextBox1.Text;
                GetData();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnRxSearch_Click", ex.Message, ex); }
        }
        /// <summary>
        /// Reads the saved DUR code rows for a prescription record id. The id is converted to Int64
        /// before it enters the query, rows are numbered by RecordID as SNo, and the date comes
        /// back as text in SQL Server style 103. With rows, the form is cleared and filled by
        /// GetRx(DataTable) and true is returned; with none, the rows are cleared and false is
        /// returned. Exceptions are rethrown to the caller.
        /// </summary>
        private bool GetDatabyRxID(string rxid, bool showmsg)
        {
            try
            {
                DtRx = null;
                // The column aliases such as ReasonForServiceCode and CoAgebtId are the names
                // GetRx(DataTable) reads, so they must stay in step with it.
                DtRx = GARLADOR.BLL.DB.GetData("select Row_Number() over(order by d.RecordID) as SNo, d.RxID, Reason_For_Service_Code as ReasonForServiceCode, Reason_For_Profession_Code as ReasonForProfessionCode,Result_For_Service_Code as ResultForServiceCode,Level_Of_Effort as LevelOfEffort, CoAgent_Id_Qualifier as CoAgentIdQualifier,CoAgebt_Id as CoAgebtId,OriginallyPrescribedQuantity, convert(varchar(15),d.Createddate,103) as FillDate from RX_ProcessDurCodes d  where RxID = " + Convert.ToInt64(rxid));
                if (DtRx.Rows.Count > 0)
                {
                    // Clearing first makes every screen row not covered by the data start empty.
                    ClearControl();
                    GetRx(DtRx);
                    return true;
                }
                else
                {
                    ClearControl();
                    return false;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Puts the form in Add mode: rows cleared, Add highlighted, Edit disabled, the code panel,
        /// Copy All and the action bar shown and focus on the Rx box. The Rx, drug name and date
        /// fields are left as they are.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ClearControl();
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);
                btnCopyAll.Visible = true;
                grpRxDrugCode.Visible = true;
                groupBox1.Visible = true;
                txtRx.TextBox1.Focus();
                txtRx.TextBox1.SelectAll();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnAdd_Click", ex.Message, ex); }
        }
        /// <summary>
        /// Spreads up to ten saved code rows over the numbered screen rows, then switches to Edit
        /// mode. Values are first copied into ten-slot arrays, then each screen row i + 1 is found
        /// by name and set from slot i; a blank value resets that control to its placeholder or to
        /// "0.00".
        /// </summary>
        private void GetRx(DataTable dt)
        {
            try
            {

                string[] RxID = new string[10];
                string[] ReasonForServiceCode = new string[10];
                string[] ReasonForProfessionCode = new string[10];
                string[] ResultForServiceCode = new string[10];
                string[] LevelOfEffort = new string[10];
                string[] CoAgentIdQualifier = new string[10];
                string[] CoAgebtId = new string[10];
                string[] OriginallyPrescribedQuantity = new string[10];

                // GetDatabyRxID calls this only with rows present, so the fill below runs on that
                // path.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows past the tenth are ignored, since the screen has ten rows.
                        if (i == 10)
                        {
                            break;
                        }

                        RxID[i] = dt.Rows[i]["RxID"].ToString();
                        ReasonForServiceCode[i] = dt.Rows[i]["ReasonForServiceCode"].ToString();
                        ReasonForProfessionCode[i] = dt.Rows[i]["ReasonForProfessionCode"].ToString();
                        ResultForServiceCode[i] = dt.Rows[i]["ResultForServiceCode"].ToString();
                        LevelOfEffort[i] = dt.Rows[i]["LevelOfEffort"].ToString();
                        CoAgentIdQualifier[i] = dt.Rows[i]["CoAgentIdQualifier"].ToString();
                        CoAgebtId[i] = dt.Rows[i]["CoAgebtId"].ToString();
                        OriginallyPrescribedQuantity[i] = dt.Rows[i]["OriginallyPrescribedQuantity"].ToString();
                    }
                    // Both result grids are hidden so they do not cover the rows being filled.
                    DgvSearch.Visible = false;
                    dataGridView1.Visible = false;
                    // The loop makes one pass beyond the loaded rows; that slot is still null, so
                    // the screen row after the last loaded one is reset. Example: two saved rows
                    // fill rows 1 and 2 and blank row 3.
                    for (int i = 0; i <= dt.Rows.Count; i++)
                    {
                        // Searches the whole form recursively; a missing control is skipped rather
                        // than throwing.
                        Control[] ctrls = this.Controls.Find("txtDURCoAgentId" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            TextBox txt = (TextBox)ctrls[0];

                            if (CoAgebtId[i] != null && CoAgebtId[i] != "")
                                txt.Text = CoAgebtId[i].ToString();
                            else
                                txt.Text = "";
                        }
                        ctrls = this.Controls.Find("cmbDURResForServiceCode" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            ComboBox cmb = (ComboBox)ctrls[0];

                            // The stored value is matched against the combo's RecordID values to
                            // pick the item.
                            if (ReasonForServiceCode[i] != null && ReasonForServiceCode[i] != "")
                                cmb.SelectedValue = ReasonForServiceCode[i].ToString();
                            else
                                cmb.SelectedIndex = 0;
                        }
                        ctrls = this.Controls.Find("cmbDURResForProfCode" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            ComboBox cmb = (ComboBox)ctrls[0];

                            if (ReasonForProfessionCode[i] != null && ReasonForProfessionCode[i] != "")
                                cmb.SelectedValue = ReasonForProfessionCode[i].ToString();
                            else
                                cmb.SelectedIndex = 0;
                        }
                        ctrls = this.Controls.Find("cmbDURResultForServCode" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            ComboBox cmb = (ComboBox)ctrls[0];

                            if (ResultForServiceCode[i] != null && ResultForServiceCode[i] != "")
                            {
                                cmb.SelectedValue = ResultForServiceCode[i].ToString();
                            }
                            else
                            {
                                cmb.SelectedIndex = 0;
                            }
                        }
                        ctrls = this.Controls.Find("cmbDURLevelOfEffort" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            ComboBox cmb = (ComboBox)ctrls[0];

                            // Only the level-of-effort value is trimmed, so a whitespace-only
                            // value there resets the combo to "Select".
                            if (LevelOfEffort[i] != null && LevelOfEffort[i].Trim() != "")
                                cmb.SelectedValue = LevelOfEffort[i].ToString();
                            else
                                cmb.SelectedIndex = 0;
                        }
                        ctrls = this.Controls.Find("cmbDURCoAgentIdQualifier" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            ComboBox cmb = (ComboBox)ctrls[0];

                            if (CoAgentIdQualifier[i] != null && CoAgentIdQualifier[i] != "")
                                cmb.SelectedValue = CoAgentIdQualifier[i].ToString();
                            else
                                cmb.SelectedIndex = 0;
                        }
                        ctrls = this.Controls.Find("txtOriginalPrescribeQty" + Convert.ToString(i + 1), true);
                        if (ctrls.Length > 0)
                        {
                            GARLADOR.Controls.NumGARLADORCtrl txt = (GARLADOR.Controls.NumGARLADORCtrl)ctrls[0];
                            // An empty quantity shows "0.00", the text MyValidate treats as no
                            // quantity.
                            if (OriginallyPrescribedQuantity[i] != null && OriginallyPrescribedQuantity[i] != "")
                                txt.textBox1.Text = OriginallyPrescribedQuantity[i].ToString();
                            else
                                txt.textBox1.Text = "0.00";
                        }
                    }
                }
                // After loading, the form is in Edit mode: Edit is highlighted and enabled, and
                // the code panel and action bar are shown.
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new Button[1] { btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);
                btnCopyAll.Visible = true;
                grpRxDrugCode.Visible = true;
                groupBox1.Visible = true;
                DgvSearch.Visible = false;
                txtRx.TextBox1.Focus();
                txtRx.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "GetRx", ex.Message, ex);
            }
        }
        #endregion
        /// <summary>
        /// Switches to Edit mode and, when the Rx box has any text, reloads that prescription
        /// through GetData.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new Button[1] { btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);
                if (txtRx.TextBox1.Text.ToString() != "")
                {
                    GetData();
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnEdit_Click", ex.Message, ex); }
        }
        #region All KeyDown Events
        #region Search Combo
        /// <summary>
        /// Closes the whole form from the search panel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-over styling, so tabbing onto a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnRxSearch_Enter(object sender, EventArgs e)
        {
            btnRxSearch_MouseEnter(sender, e);
        }
        private void btnRxSearch_Leave(object sender, EventArgs e)
        {
            btnRxSearch_MouseLeave(sender, e);
        }
        private void btnRxSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the normal look by reapplying the button's current enabled state through
        /// ClsGeneral.
        /// </summary>
        private void btnRxSearch_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// KeyChar 13 is Enter: it moves focus to the panel's Search button rather than running the
        /// search itself.
        /// </summary>
        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnRxSearch.Focus();
                btnRxSearch.Select();
            }
        }
        private void txtDURDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
            }
        }
        private void DtpFillDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
            }
        }
        /// <summary>
        /// Enter walks across a row in screen order: reason for service, reason for profession,
        /// result, level of effort, qualifier, agent id, quantity; the handlers below repeat this
        /// pattern for rows 1 to 10.
        /// </summary>
        private void cmbDURResForServiceCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode1.Focus();
                cmbDURResForProfCode1.Select();
            }
        }
        private void cmbDURResForProfCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode1.Focus();
                cmbDURResultForServCode1.Select();
            }
        }
        private void cmbDURResultForServCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort1.Focus();
                cmbDURLevelOfEffort1.Select();
            }
        }
        private void cmbDURLevelOfEffort1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier1.Focus();
                cmbDURCoAgentIdQualifier1.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId1.Focus();
                txtDURCoAgentId1.Select();
            }
        }

        /// <summary>
        /// From the agent id, Enter moves to the row's quantity control.
        /// </summary>
        private void txtDURCoAgentId1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty1.Focus();
                txtOriginalPrescribeQty1.Select();

            }
        }
        /// <summary>
        /// From a quantity box, Enter wraps to the first combo of the next row; this handler is
        /// attached in Load to the inner text box.
        /// </summary>
        private void txtOriginalPrescribeQty1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode2.Focus();
                cmbDURResForServiceCode2.Select();
            }
        }

        /// <summary>
        /// Row 2 begins; the chain continues as in row 1.
        /// </summary>
        private void cmbDURResForServiceCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode2.Focus();
                cmbDURResForProfCode2.Select();
            }
        }
        private void cmbDURResForProfCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode2.Focus();
                cmbDURResultForServCode2.Select();
            }
        }
        private void cmbDURResultForServCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort2.Focus();
                cmbDURLevelOfEffort2.Select();
            }
        }
        private void cmbDURLevelOfEffort2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier2.Focus();
                cmbDURCoAgentIdQualifier2.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId2.Focus();
                txtDURCoAgentId2.Select();
            }
        }

        private void txtDURCoAgentId2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty2.Focus();
                txtOriginalPrescribeQty2.Select();
            }
        }
        private void txtOriginalPrescribeQty2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode3.Focus();
                cmbDURResForServiceCode3.Select();
            }
        }
        private void cmbDURResForServiceCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode3.Focus();
                cmbDURResForProfCode3.Select();
            }
        }
        private void cmbDURResForProfCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode3.Focus();
                cmbDURResultForServCode3.Select();
            }
        }
        private void cmbDURResultForServCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort3.Focus();
                cmbDURLevelOfEffort3.Select();
            }
        }
        private void cmbDURLevelOfEffort3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier3.Focus();
                cmbDURCoAgentIdQualifier3.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId3.Focus();
                txtDURCoAgentId3.Select();
            }
        }

        private void txtDURCoAgentId3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty3.Focus();
                txtOriginalPrescribeQty3.Select();
            }
        }
        private void txtOriginalPrescribeQty3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode4.Focus();
                cmbDURResForServiceCode4.Select();
            }
        }
        private void cmbDURResForServiceCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode4.Focus();
                cmbDURResForProfCode4.Select();
            }
        }
        private void cmbDURResForProfCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode4.Focus();
                cmbDURResultForServCode4.Select();
            }
        }
        private void cmbDURResultForServCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort4.Focus();
                cmbDURLevelOfEffort4.Select();
            }
        }
        private void cmbDURLevelOfEffort4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier4.Focus();
                cmbDURCoAgentIdQualifier4.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId4.Focus();
                txtDURCoAgentId4.Select();
            }
        }

        private void txtDURCoAgentId4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty4.Focus();
                txtOriginalPrescribeQty4.Select();
            }
        }
        private void txtOriginalPrescribeQty4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode5.Focus();
                cmbDURResForServiceCode5.Select();
            }
        }
        private void cmbDURResForServiceCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
       
                cmbDURResForProfCode5.Focus();
                cmbDURResForProfCode5.Select();
            }
        }
        private void cmbDURResForProfCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode5.Focus();
                cmbDURResultForServCode5.Select();
            }
        }
        private void cmbDURResultForServCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort5.Focus();
                cmbDURLevelOfEffort5.Select();
            }
        }
        private void cmbDURLevelOfEffort5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier5.Focus();
                cmbDURCoAgentIdQualifier5.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId5.Focus();
                txtDURCoAgentId5.Select();
            }
        }

        private void txtDURCoAgentId5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty5.Focus();
                txtOriginalPrescribeQty5.Select();
            }
        }
        private void txtOriginalPrescribeQty5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode6.Focus();
                cmbDURResForServiceCode6.Select();
            }
        }
        private void cmbDURResForServiceCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode6.Focus();
                cmbDURResForProfCode6.Select();
            }
        }
        private void cmbDURResForProfCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode6.Focus();
                cmbDURResultForServCode6.Select();
            }
        }
        private void cmbDURResultForServCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort6.Focus();
                cmbDURLevelOfEffort6.Select();
            }
        }
        private void cmbDURLevelOfEffort6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier6.Focus();
                cmbDURCoAgentIdQualifier6.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId6.Focus();
                txtDURCoAgentId6.Select();
            }
        }

        private void txtDURCoAgentId6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty6.Focus();
                txtOriginalPrescribeQty6.Select();
            }
        }
        private void txtOriginalPrescribeQty6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode7.Focus();
                cmbDURResForServiceCode7.Select();
            }
        }
        private void cmbDURResForServiceCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode7.Focus();
                cmbDURResForProfCode7.Select();
            }
        }
        private void cmbDURResForProfCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode7.Focus();
                cmbDURResultForServCode7.Select();
            }
        }
        private void cmbDURResultForServCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort7.Focus();
                cmbDURLevelOfEffort7.Select();
            }
        }
        private void cmbDURLevelOfEffort7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier7.Focus();
                cmbDURCoAgentIdQualifier7.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId7.Focus();
                txtDURCoAgentId7.Select();
            }
        }

        private void txtDURCoAgentId7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty7.Focus();
                txtOriginalPrescribeQty7.Select();
            }
        }
        private void txtOriginalPrescribeQty7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode8.Focus();
                cmbDURResForServiceCode8.Select();
            }
        }
        private void cmbDURResForServiceCode8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode8.Focus();
                cmbDURResForProfCode8.Select();
            }
        }
        private void cmbDURResForProfCode8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode8.Focus();
                cmbDURResultForServCode8.Select();
            }
        }
        private void cmbDURResultForServCode8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort8.Focus();
                cmbDURLevelOfEffort8.Select();
            }
        }
        private void cmbDURLevelOfEffort8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier8.Focus();
                cmbDURCoAgentIdQualifier8.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId8.Focus();
                txtDURCoAgentId8.Select();
            }
        }

        private void txtDURCoAgentId8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty8.Focus();
                txtOriginalPrescribeQty8.Select();
            }
        }
        private void txtOriginalPrescribeQty8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode9.Focus();
                cmbDURResForServiceCode9.Select();
            }
        }
        private void cmbDURResForServiceCode9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode9.Focus();
                cmbDURResForProfCode9.Select();
            }
        }
        private void cmbDURResForProfCode9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode9.Focus();
                cmbDURResultForServCode9.Select();
            }
        }
        private void cmbDURResultForServCode9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort9.Focus();
                cmbDURLevelOfEffort9.Select();
            }
        }
        private void cmbDURLevelOfEffort9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier9.Focus();
                cmbDURCoAgentIdQualifier9.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId9.Focus();
                txtDURCoAgentId9.Select();
            }
        }

        private void txtDURCoAgentId9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty9.Focus();
                txtOriginalPrescribeQty9.Select();
            }
        }
        /// <summary>
        /// Row 9's quantity leads on to row 10, the last one.
        /// </summary>
        private void txtOriginalPrescribeQty9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForServiceCode10.Focus();
                cmbDURResForServiceCode10.Select();
            }
        }
        private void cmbDURResForServiceCode10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResForProfCode10.Focus();
                cmbDURResForProfCode10.Select();
            }
        }
        private void cmbDURResForProfCode10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURResultForServCode10.Focus();
                cmbDURResultForServCode10.Select();
            }
        }
        private void cmbDURResultForServCode10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURLevelOfEffort10.Focus();
                cmbDURLevelOfEffort10.Select();
            }
        }
        private void cmbDURLevelOfEffort10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier10.Focus();
                cmbDURCoAgentIdQualifier10.Select();
            }
        }
        private void cmbDURCoAgentIdQualifier10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId10.Focus();
                txtDURCoAgentId10.Select();
            }
        }

        private void txtDURCoAgentId10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty10.Focus();
                txtOriginalPrescribeQty10.Select();
            }
        }
        /// <summary>
        /// Row 10's quantity ends the chain on the Save button, where a further Enter presses Save.
        /// </summary>
        private void txtOriginalPrescribeQty10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnDURSave.Focus();
                btnDURSave.Select();
            }
        }
        /// <summary>
        /// KeyValue 27 is Escape, which closes the form.
        /// </summary>
        private void DURCodes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Enter in the Rx box moves focus to Search; it is attached both by the designer to txtRx
        /// and by Load to its inner text box.
        /// </summary>
        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Fills gaps in rows 2 to 10 from row 1. Only rows that already have a reason for service
        /// chosen are touched; in those, each combo still on "Select" takes row 1's index, and an
        /// agent id or quantity that is blank, "0" or "0.00" takes row 1's trimmed text. Values
        /// already set are kept. Copying by index works because fillCombos gives every combo in a
        /// column the same list. Example: row 4 has a service reason and no level of effort while
        /// row 1 has level index 2, so row 4 gets index 2.
        /// </summary>
        private void btnCopyAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 10; i++)
                {
                    if (i == 1)
                    { }
                    else
                    {
                        // SelectedIndex 0 is the placeholder and -1 means no selection; either one
                        // skips the row.
                        if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i.ToString(), true)[0]).SelectedIndex <= 0)
                        {
                            continue;
                        }

                        if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedIndex <= 0)
                        {
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedIndex = cmbDURResForProfCode1.SelectedIndex;
                        }

                        if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedIndex <= 0)
                        {
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedIndex = cmbDURResultForServCode1.SelectedIndex;
                        }

                        if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedIndex <= 0)
                        {
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedIndex = cmbDURLevelOfEffort1.SelectedIndex;
                        }

                        if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedIndex <= 0)
                        {
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedIndex = cmbDURCoAgentIdQualifier1.SelectedIndex;
                        }

                        // "0.00" is checked too, matching the value ClearControl writes into
                        // quantity boxes.
                        if (((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text == "" ||
                            ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text == "0" || ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text == "0.00")
                        {
                            ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text = txtDURCoAgentId1.Text.Trim();
                        }

                        if (((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text == "" ||
                            ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text == "0" || ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text == "0.00")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text = txtOriginalPrescribeQty1.textBox1.Text.Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DURCodes", "ClearControl", ex.Message, ex);
            }
        }

        private void txtRx_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }


    }
}
