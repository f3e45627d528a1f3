/*
 * Backs the compound-formula tabs of the drug master form: link and button handlers that switch
 * tabs or close the form, resets for the price and compound fields, and combo loading from the
 * shared master table and the DrugSupply and DrugClass enums. It also lists saved formulas in
 * dgvList, and validates the form before a save. Saving runs btnDISave_Click, then ValidateDrug,
 * which calls ChkNDC and ChkDrugDetail in turn, and reaches SaveDrug only if every check passes.
 * The fields iDrugId, dtSource and checksum are shared with other handlers: DisplayAll resets
 * iDrugId to "0", and ChkNDC reads it to tell a new formula from an existing one. Most handlers
 * catch any exception, show its message and write it to Errorlog, so a failure leaves the form
 * open rather than crashing.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using static GARLADOR.Validation;
using GARLADOR.BLL;
namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        #region Link Button on Tab Control

        /// <summary>
        /// Tabs are chosen by position, so reordering the pages of grpDrugTab changes which page
        /// each link or back button opens.
        /// </summary>
        private void lnkVendDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Shows the error to the user, then logs it under the module name and the handler
                // name so the source can be found in the log.
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "lnkVendDrugInfo_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the page at index 4 of grpDrugTab.
        /// </summary>
        private void lnlVendCompDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 4;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "lnlVendCompDetails_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes the whole form rather than switching tabs.
        /// </summary>
        private void btnVendBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "btnVendBackToMain_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns to the first page of grpDrugTab, as the other back buttons below do.
        /// </summary>
        private void btnCDBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "btnCDBackToMain_Click", ex.Message, ex);
            }
        }

        private void btnDPBacktoMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "btnDPBacktoMain_Click", ex.Message, ex);
            }
        }

        private void btnBBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "btnBBackToMain_Click", ex.Message, ex);
            }
        }

        private void btnBMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "btnBMain_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the page at index 1.
        /// </summary>
        private void lnkCDVendorItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "lnkCDVendorItem_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the page at index 5.
        /// </summary>
        private void lnkDIVendorItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 5;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "lnkDIVendorItem_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Blanks the retail cash price and the four priced-by-days fields. ValidateDrug treats an
        /// empty price box as unset and skips its check, so clearing cannot make validation fail.
        /// </summary>
        public void clearPriceChart()
        {
            try
            {
                txtRetailCashPrice.textBox1.Text = string.Empty;
                txtCP30.textBox1.Text = string.Empty;
                txtCP60.textBox1.Text = string.Empty;
                txtCP90.textBox1.Text = string.Empty;
                txtCP120.textBox1.Text = string.Empty;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "clearPriceChart", ex.Message, ex);
            }
        }

        /// <summary>
        /// Puts the compound tab back to its empty state. The combo resets are guarded by
        /// Items.Count because setting SelectedIndex to 0 on an empty combo throws. ValidateDrug
        /// calls this when compound data is not wanted.
        /// </summary>
        public void ClearCompoundDetail()
        {
            try
            {
                // After this reset, ChkDrugDetail reads index 0 of the dispensing-unit and route
                // combos, and a value of 0 in the dose and compound-type combos, as no choice.
                if (cmbCDDisUnit.Items.Count > 0) { cmbCDDisUnit.SelectedIndex = 0; }
                if (cmbCDDosDecCode.Items.Count > 0) { cmbCDDosDecCode.SelectedValue = 0; }
                if (cmbCDRAdmin.Items.Count > 0) { cmbCDRAdmin.SelectedIndex = 0; }
                if (cmbCompoundType.Items.Count > 0) { cmbCompoundType.SelectedValue = 0; }
                txtCDDNamePId1.TextBox1.Text = string.Empty;
                txtCDDNamePId1.Tag = string.Empty;
                // The quantity and cost boxes are set to "0", not emptied, so any later numeric
                // read of them still parses.
                txtQuantity1.Text = "0";
                txtCost1.textBox1.Text = "0";
                txtAcqCost1.textBox1.Text = "0";
                txtCompoundLotNo.Text = "";
                DtpCompoundLotExpDate.Checked = false;
                cmbCDBCost1.SelectedIndex = 0;
                txtModifierCode1.Text = string.Empty;
                // Unbinding the grid removes its rows, and ChkDrugDetail and ValidateDrug use
                // dgvCompound.Rows.Count to decide whether compound data is present.
                dgvCompound.DataSource = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "ClearCompoundDetail", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the drug-supply list by hand rather than from the master table. A "Select" row
        /// with ID "0" comes first, followed by one row for each DrugSupply member, holding its
        /// integer value and its name.
        /// </summary>
        private void FillDrugSupplyCombo()
        {

            DataTable dt = null;
            dt = new DataTable();
            // ID is a string column, so SelectedValue comes back as text, and ValidateDrug
            // compares it with "2" and "3".
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("MISC", typeof(string));
            DataRow dr = null;
            dr = dt.NewRow();
            // Inserting into the still-empty table places the "Select" row at position 0, so
            // selecting index 0 means no supply was chosen.
            dt.Rows.InsertAt(dr, 0);
            dt.Rows[0][0] = "0";
            dt.Rows[0][1] = "Select";
            dt.AcceptChanges();

            int iEnumVar;

            foreach (GARLADOR.Utils.DrugSupply val in Enum.GetValues(typeof(GARLADOR.Utils.DrugSupply)))
            {
                // The enum's numeric value becomes the stored ID. For example, a member whose
                // value is 2 gives a row with ID "2".
                iEnumVar = Convert.ToInt32(val);
                dr = dt.NewRow();
                dr["ID"] = iEnumVar;
                // This one member gets a display text with a digit and a space, which a plain enum
                // name cannot hold. Every other member shows its name as is.
                if (val.ToString() == "THREE_FOURTY_B")
                {
                    dr["MISC"] = "340 B";
                }
                else
                {
                    dr["MISC"] = val.ToString();
                }
                dt.Rows.Add(dr);

            }
            cmbDrugSupply.DataSource = dt;
            cmbDrugSupply.ValueMember = "ID";
            cmbDrugSupply.DisplayMember = "MISC";


        }

        /// <summary>
        /// Loads every lookup combo on the formula tabs. Most come from the shared master table
        /// through ComboFiller, keyed by a MasterType name. Control class and drug supply are built
        /// from enums instead.
        /// </summary>
        public void fillComboBox()
        {
            try
            {
                ComboFiller(cmbRifillExp, GARLADOR.Utils.MasterType.Rx_Refill_Expiration.ToString());
                ComboFiller(cmbCDRAdmin, GARLADOR.Utils.MasterType.Rx_Route_Of_Adminstration.ToString());
                ComboFiller(cmbCDDisUnit, GARLADOR.Utils.MasterType.Invoice_Quantity_Dispensing_Unit.ToString());
                ComboFiller(cmbCDDosDecCode, GARLADOR.Utils.MasterType.Rx_Dose_Type_Qualifier_Code.ToString());
                ComboFiller(cmbCDBCost1, GARLADOR.Utils.MasterType.Invoice_Basis_of_Cost.ToString());
                // The main product qualifier combo and the compound-line qualifier combo read the
                // same master type, so both hold the same RecordIDs, and GetControlClass can set
                // 450 on both.
                ComboFiller(cmbProductIDQualifier, GARLADOR.Utils.MasterType.Invoice_Product_id_Qualifier.ToString());
                ComboFiller(cmbCDPQualifierId1, GARLADOR.Utils.MasterType.Invoice_Product_id_Qualifier.ToString());
                ComboFiller(cmbCompoundType, GARLADOR.Utils.MasterType.Rx_Compound_Type.ToString());
                // The control-class combo is bound straight to the enum values, with no "Select"
                // row added. ValidateDrug rejects index 0, so the first DrugClass member counts as
                // not chosen.
                cmbDIControlClass.DataSource = Enum.GetValues(typeof(GARLADOR.Utils.DrugClass));
                cmbDIControlClass.DisplayMember = Enum.GetValues(typeof(GARLADOR.Utils.DrugClass)).ToString();
                // The unit-of-measure combo gets the "0-Select" row from ComboFiller, which
                // ValidateDrug relies on when it rejects index 0.
                ComboFiller(cmbDIUnitOfMes, GARLADOR.Utils.MasterType.DRUGUNITOFMEASURE.ToString());
                FillDrugSupplyCombo();
                txtSearch.CtrlType = "compoundformula";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "fillComboBox", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the rows of GlobalVariables.DTRxMaster whose Type equals strMasterType into a new
        /// table with the same columns. It adds a row with RecordID "0" and Code "0-Select", and
        /// binds the combo to a view sorted by code, showing Code and storing RecordID. If this
        /// fails, the combo keeps whatever it was bound to before.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dtResults = null;
                DataRow dRow;

                dtResults = new DataTable();

                // The master type is placed directly inside the quoted filter. Callers here pass
                // enum names, which hold no quote characters.
                DataRow[] dtarr = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtsinname = null;
                // Clone copies only the schema, so the shared master table is never changed by the
                // rows added below.
                dtsinname = GlobalData.GlobalVariables.DTRxMaster.Clone();

                foreach (DataRow row in dtarr)
                {
                    dtsinname.Rows.Add();
                    foreach (DataColumn col in dtsinname.Columns)
                    {
                        // Copies column by column into the last added row, by name, so the new row
                        // matches the master row field for field.
                        dtsinname.Rows[dtsinname.Rows.Count - 1][col.ColumnName] = row[col.ColumnName];
                    }
                }
                dtResults = dtsinname;

                dRow = dtResults.NewRow();

                // The placeholder is inserted at row 0 of the table, but the combo shows the
                // sorted view, so its place in the list follows the string order of Code.
                dtResults.Rows.InsertAt(dRow, 0);
                dtResults.Rows[0]["RecordID"] = "0";
                dtResults.Rows[0]["Code"] = "0-Select";
                dtResults.AcceptChanges();
                dtResults.DefaultView.Sort = "code";
                cmb.DataSource = dtResults.DefaultView;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "ComboFiller", ex.Message, ex);
            }
        }

        #endregion

        #region DataGridView Function

        /// <summary>
        /// Formats dgvList after each rebind. The shared ClsGeneral.DgvSetting is applied first,
        /// then a smaller font, fixed widths and hidden key columns. Each column is looked up by
        /// name, so a column missing from the ListAddedCompoundFilter result stops the remaining
        /// settings, and the error is shown and logged.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true, "AWP,QOH,Pkg Size,Acquisition_Cost", "SNo,Select,Status");
                // The size 6.75 is applied to the grid's current font family, so the family set by
                // the designer or by DgvSetting is kept.
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, (float)6.75, FontStyle.Regular);
                dgvList.Visible = true;
                // RecordId stays in the data for row lookups but is never shown.
                // ChangeActiveStatus and "Product ID Qualifier" are hidden further down in the
                // same way.
                dgvList.Columns["RecordId"].Visible = false;

                dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["Select"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["Manufacturer"].Width = 220;
                dgvList.Columns["Drug Name"].Width = 140;
                dgvList.Columns["DrugType"].Width = 65;
                dgvList.Columns["Generic"].Width = 60;
                dgvList.Columns["Acquisition_Cost"].HeaderText = "AcqCost";
                dgvList.Columns["Acquisition_Cost"].Width = 55;
                dgvList.Columns["NDC"].Width = 65;
                dgvList.Columns["Pkg Size"].Width = 70;
                dgvList.Columns["AWP"].Width = 55;
                dgvList.Columns["QOH"].Width = 55;
                dgvList.Columns["Status"].HeaderText = "Active";
                dgvList.Columns["Status"].Width = 45;
                dgvList.Columns["ChangeActiveStatus"].Visible = false;
                dgvList.Columns["Product ID Qualifier"].Visible = false;

                DgvSNoChangeColor("Active");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Drug", "DGvSetting", ex.Message, ex);
            }
        }
        #endregion

        #region Button Event Lists
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            DisplayAll();
        }

        /// <summary>
        /// Lists saved compound formulas that match the three filter combos. It builds extra SQL
        /// conditions from their selected positions and passes them, with an ORDER BY, to
        /// objDrug.ListAddedCompoundFilter. The result is kept in dtSource and bound to dgvList, or
        /// a not-found message is shown and the grid is hidden.
        /// </summary>
        private void DisplayAll()
        {
            string strQuery;
            Cursor.Current = Cursors.WaitCursor;
            // Resetting iDrugId makes the next ChkNDC treat the form as a new formula until a row
            // is loaded again.
            iDrugId = "0";
            try
            {
                strQuery = "";
                if (cmbSDrugType.SelectedIndex > 0)
                {
                    // The selected position itself is used as the drug_type code, so the order of
                    // cmbSDrugType's items must match the stored codes. For example, index 2 adds
                    // "and isnull(d.drug_type,'0') = 2". Index 0 adds no condition.
                    strQuery = "and isnull(d.drug_type,'0') = " + cmbSDrugType.SelectedIndex.ToString() + " ";
                }
                // Index 1 keeps generic drugs (generic_drug = 1) and index 2 keeps the others (=
                // 0). Any other index leaves this filter out. cmbSStatus below works the same way
                // on active_drug.
                if (cmbSGeneric.SelectedIndex == 1)
                {
                    strQuery = strQuery + " and isnull(d.generic_drug,'0') = 1 ";
                }
                else if (cmbSGeneric.SelectedIndex == 2)
                {
                    strQuery = strQuery + " and isnull(d.generic_drug,'0') = 0 ";
                }
                if (cmbSStatus.SelectedIndex == 1)
                {
                    strQuery = strQuery + " and isnull(d.active_drug,'0') = 1 ";
                }
                else if (cmbSStatus.SelectedIndex == 2)
                {
                    strQuery = strQuery + " and isnull(d.active_drug,'0') = 0 ";
                }
                // Each condition starts with "and", so the list method is expected to add them
                // after a WHERE clause of its own. For example, drug type index 1 with status
                // index 1 adds both conditions and then orders by D.Drug_Name.
                dtSource = objDrug.ListAddedCompoundFilter(strQuery + " order by D.Drug_Name");
                if (dtSource.Rows.Count > 0)
                {
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DGvSetting();
                    // Hidden again after DGvSetting, in case the shared grid settings show it.
                    dgvList.Columns["RecordId"].Visible = false;
                    txtSNo.Focus();
                    txtSNo.SelectAll();

                }
                else
                {
                    v.MsgBox("Record not Found..!!");
                    dgvList.Visible = false;
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError( "GARLADOR.Drug", "btnDisplayAll_Click", ex.Message, ex);
            }

        }

        #endregion

        private void txtDIDrugDesc_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void lnkCDDrugInfo_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 0;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the price chart and leaves every other field as it is.
            clearPriceChart();
        }

        private void lnkDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 0;
        }

        private void lnkDBrandGenric_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 1;
        }

        private void lnkDrugEducationMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 2;
        }

        #region Button to search price

        /// <summary>
        /// Looks up price codes that match the typed text in the Rx_Price_Code master entries, and
        /// shows the matches in a list box with Code as the text and RecordID as the value.
        /// </summary>
        private void btnPriceCodeSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The box shows "0.00" when no price code has been entered, so that text is
                // rejected before any search.
                if (txtPriceCode.textBox1.Text == "0.00" | txtPriceCode.textBox1.Text == null)
                {
                    v.MsgBox("Invalid price code..!!");
                    return;
                }

                DataTable foundRows = objMaster.Search(txtPriceCode.textBox1.Text, GARLADOR.Utils.MasterType.Rx_Price_Code.ToString());
                // When nothing matches, the list box is hidden so that matches from an earlier
                // search cannot be picked.
                if (foundRows.Rows.Count == 0)
                {
                    v.MsgBox("Record not found..!!");
                    lstboxPriceCode.Visible = false;
                    return;
                }
                else
                {
                    lstboxPriceCode.Visible = true;
                    lstboxPriceCode.DataSource = foundRows;
                    lstboxPriceCode.DisplayMember = "Code";
                    lstboxPriceCode.ValueMember = "RecordID";
                    lstboxPriceCode.Focus();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "btnPriceCodeSearch_Click_1", ex.Message, ex);
            }

        }

        #endregion

        /// <summary>
        /// Runs the same validate-then-save path as the Save button, by calling its handler
        /// directly.
        /// </summary>
        private void btnDISaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDISave_Click(sender, e);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","btnDISaveExit_Click",ex.Message,ex);
            }
        }

        #region validation
        /// <summary>
        /// Checks the compound grid. It returns true when no compound data is present, or when the
        /// data passes every check, and false otherwise. It is entered if the grid has rows or the
        /// compound combo says "Yes". With ShowMsg false, failed quantity, cost and basis-of-cost
        /// checks are passed over, and only a bad DrugID or an exception still returns false.
        /// </summary>
        bool ChkDrugDetail(bool ShowMsg)
        {
            string strTemp = "";
            bool Mdc = false;
            try
            {
                // Reading SelectedItem throws if no item is selected. The catch then returns
                // false, which blocks the save.
                if (dgvCompound.Rows.Count > 0 || cmbCompoundDrug.SelectedItem.ToString() == "Yes")
                {
                    Mdc = false;
                    // checksum is reset at the start of each pass, so only failures found in this
                    // call are counted.
                    checksum = 0;
                    for (int i = 0; i < dgvCompound.Rows.Count; i++)
                    {
                        // An empty DrugID (for example from DBNull, whose ToString is "") is
                        // skipped. Any non-empty ID must be numeric, or the whole check fails at
                        // once.
                        strTemp = dgvCompound.Rows[i].Cells["DrugID"].Value.ToString();
                        if (strTemp != "")
                        {
                            if (!ClsGeneral.IsNumeric(strTemp))
                            {
                                {
                                    v.MsgBox("Invalid drug..!!");
                                    txtCDDNamePId1.TextBox1.Focus();
                                    txtCDDNamePId1.TextBox1.SelectAll();
                                    checksum = checksum + 1;
                                    Mdc = true;
                                    return false;
                                }
                            }
                            // Mdc records that at least one row names a drug. The per-row cost
                            // checks below run only when it is set.
                            Mdc = true;
                        }
                    }

                    if (cmbCompoundDrug.SelectedItem.ToString() == "Yes")
                    {
                        if (dgvCompound.Rows.Count <= 0)
                        {
                            if (ShowMsg == true)
                            {
                                // When compound is "Yes" but the grid is empty, the user chooses:
                                // Yes opens the compound page (index 3) and blocks the save; No
                                // sets the combo back to index 0, which fires its change handler,
                                // and lets the save continue as a non-compound drug.
                                if (v.MsgBoxWarningYesNo("Do you want to add compound drug information.") == DialogResult.Yes)
                                {
                                    grpDrugTab.SelectedIndex = 3;
                                    txtCDDNamePId1.TextBox1.Focus();
                                    txtCDDNamePId1.TextBox1.SelectAll();
                                    return false;
                                }
                                else
                                {
                                    cmbCompoundDrug.SelectedIndex = 0;
                                    return true;
                                }
                            }
                        }

                        for (int i = 0; i < dgvCompound.Rows.Count; i++)
                        {
                            if (Mdc == true)
                            {
                                // An empty or non-positive Qty fails. For example, "0" gives 0 <=
                                // 0 and is rejected, while "2.5" passes. Text that is not a number
                                // makes Convert.ToDecimal throw, and the catch returns false.
                                if (dgvCompound.Rows[i].Cells["Qty"].Value.ToString() == "" || Convert.ToDecimal(dgvCompound.Rows[i].Cells["Qty"].Value.ToString()) <= 0)
                                {
                                    if (ShowMsg == true)
                                    {
                                        v.MsgBox("Invalid compound drug Quantity");
                                        grpDrugTab.SelectedIndex = 3;
                                        txtCDDNamePId1.TextBox1.Focus();
                                        txtCDDNamePId1.TextBox1.SelectAll();
                                        return false;
                                    }
                                }
                                if (dgvCompound.Rows[i].Cells["AWP"].Value.ToString() == "" || Convert.ToDecimal(dgvCompound.Rows[i].Cells["AWP"].Value.ToString()) <= 0)
                                {
                                    if (ShowMsg == true)
                                    {
                                        v.MsgBox("Invalid compound drug cost");
                                        grpDrugTab.SelectedIndex = 3;
                                        txtCDDNamePId1.TextBox1.Focus();
                                        txtCDDNamePId1.TextBox1.SelectAll();
                                        return false;
                                    }
                                }
                                // Unlike Qty and AWP, an empty CmpBasisCost is not tested
                                // separately, so its conversion decides the result.
                                if (Convert.ToDecimal(dgvCompound.Rows[i].Cells["CmpBasisCost"].Value.ToString()) == 0)
                                {
                                    if (ShowMsg == true)
                                    {
                                        v.MsgBox("Invalid compound drug Basis of cost");
                                        grpDrugTab.SelectedIndex = 3;
                                        txtCDDNamePId1.TextBox1.Focus();
                                        txtCDDNamePId1.TextBox1.SelectAll();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With compound not "Yes", any choice left in the compound combos counts
                        // as inconsistent data and fails the check, so stray compound settings are
                        // never saved on a plain drug.
                        if (cmbCDDisUnit.SelectedIndex > 0)
                        {
                            return false;
                        }
                        if (Convert.ToInt32(cmbCDDosDecCode.SelectedValue) > 0)
                        {
                            return false;
                        }
                        if (cmbCDRAdmin.SelectedIndex > 0)
                        {
                            return false;
                        }
                        if (Convert.ToInt32(cmbCompoundType.SelectedValue) > 0)
                        {
                            return false;
                        }
                        if (checksum > 0)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","ChkDrugDetail",ex.Message,ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false if the entered NDC is already used by another drug record. A new formula
        /// is checked against every row, and an existing one excludes its own RecordId. On any
        /// exception the message is shown and false is returned.
        /// </summary>
        bool ChkNDC()
        {
            string strNDC = "";
            try
            {

                // Dashes are removed before the value is passed to objgeneral.AddStringToLeft with
                // length 11 and "0". The result is what gets compared with NDC_ProductID.
                strNDC = objgeneral.AddStringToLeft(txtDIProductID.Text.Trim().Replace("-", ""), 11, "0");
                if (strNDC == "")
                    {
                        return false;
                    }
                
                // A blank id is turned into "0", so the new-formula query runs rather than a
                // failing conversion.
                if (iDrugId == "") iDrugId = "0";
                DataTable dtNDC; 
                if (iDrugId == "0" || iDrugId == null)
                {
                    // Single quotes are doubled so the NDC is read as one SQL string literal.
                    dtNDC = DB.GetData("select NDC_ProductID from rx_drug where NDC_ProductID = '" + strNDC.Replace("'", "''") + "'");
                    
                }
                else
                {
                    // Converting the id to a long means only digits reach the query text. A
                    // non-numeric iDrugId throws, and the catch returns false.
                    long lDrugId = Convert.ToInt64(iDrugId.Trim());
                    dtNDC = DB.GetData("select NDC_ProductID from rx_drug where RecordId != " + lDrugId.ToString() + " and NDC_ProductID = '" + strNDC.Replace("'", "''") + "'");
                }
                // A typed NDC that another drug already has blocks the save. A blank box, padded
                // to all zeros above (as a formula saved blank is kept and shown again), is not
                // taken as a used NDC.
                if (dtNDC.Rows.Count > 0 && strNDC.Trim('0') != "")
                {
                    v.MsgBox("NDC already exist..!!");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug", "ChkNDC", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Runs the pre-save checks in a fixed order and stops at the first failure. For most of
        /// them it shows a message, moves to page 0 and focuses the bad field. It returns true only
        /// when all checks pass. Some steps change the form: empty min/max quantities become "0",
        /// and the compound combo or grid may be changed after asking the user.
        /// </summary>
        bool ValidateDrug()
        {
            try
            {

                if (txtFormulaName.Text.Trim().ToString() == "")
                {
                    v.MsgBox("Enter a name for this formula..!!");
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                    return false;
                }

                // The parent drug search box keeps the chosen drug's id in Tag. "" or "0" means no
                // parent drug was picked. A null Tag throws, and the catch returns false.
                if (txtSearchParentDrug.Tag.ToString() == "" || txtSearchParentDrug.Tag.ToString() == "0")
                {
                    v.MsgBox("Enter a Parent drug for this formula..!!");
                    txtSearchParentDrug.TextBox1.Focus();
                    txtSearchParentDrug.TextBox1.Select();
                    return false;
                }

                // Blank min and max quantities are written back as "0" before the later
                // comparison, and this stays in place even if a later check fails.
                if (txtDIMinQtyOnHand.Text.Trim() == "" || txtDIMinQtyOnHand.Text.Trim() == null)
                {
                    txtDIMinQtyOnHand.Text = "0";
                }
                if (txtDrugMaxQty.textBox1.Text.Trim() == "" || txtDrugMaxQty.textBox1.Text.Trim() == null)
                {
                    txtDrugMaxQty.textBox1.Text = "0";
                }
                if (txtFormulaName.Text.Trim() == string.Empty)
                {
                    v.MsgBox("Invalid drug name.");
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                    grpDrugTab.SelectedIndex = 0;
                    return false;
                }

                // Rejects any NDC containing "nondc", in any letter case.
                if (txtDIProductID.Text.ToLower().Contains("nondc"))
                {
                    v.MsgBox("Invalid drug NDC.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIProductID.Focus();
                    txtDIProductID.SelectAll();
                    return false;
                }
                if (cmbDIUnitOfMes.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid drug unit.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIUnitOfMes.Focus();
                    cmbDIUnitOfMes.SelectAll();
                    return false;
                }
                // Package size

                if (txtPackageSize.textBox1.Text.Trim() == string.Empty)
                {
                    v.MsgBox("Invalid package size.");
                    grpDrugTab.SelectedIndex = 0;
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtPackageSize.textBox1.Text.Trim()))
                {
                    v.MsgBox("Invalid package size.");
                    grpDrugTab.SelectedIndex = 0;
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.SelectAll();
                    return false;
                }
                // -1 means nothing is selected and 0 is the placeholder, so both are refused.
                if (cmbDIDrugType.SelectedIndex == -1 || cmbDIDrugType.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid drug type.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIDrugType.Focus();
                    cmbDIDrugType.SelectAll();
                    return false;
                }
                if (cmbDIControlClass.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid drug control class.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIControlClass.Focus();
                    cmbDIControlClass.SelectAll();
                    return false;
                }
                if (cmbProductIDQualifier.SelectedIndex == -1 || cmbProductIDQualifier.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid product qualifier.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbProductIDQualifier.Focus();
                    cmbProductIDQualifier.SelectAll();
                    return false;
                }
                // ChkNDC shows its own message when it fails, so this branch only moves focus to
                // the NDC box.
                if (!ChkNDC())
                {
                    grpDrugTab.SelectedIndex = 0;
                    txtDIProductID.Focus();
                    txtDIProductID.SelectAll();
                    return false;
                }
                if (cmbRifillExp.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid refill exp.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbRifillExp.Focus();
                    cmbRifillExp.SelectAll();
                    return false;
                }
                // "0.00" is the box's empty state, so it counts as a missing AWP, the same as
                // blank text.
                if (txtDIDrugAWP.textBox1.Text.Trim() == "0.00" || txtDIDrugAWP.textBox1.Text.Trim() == string.Empty)
                {
                    v.MsgBox("Invalid AWP price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIDrugAWP.textBox1.Focus();
                    txtDIDrugAWP.textBox1.Select();
                    return false;
                }
                if (!ClsGeneral.IsNumeric(txtDIDrugAWP.textBox1.Text.Trim()))
                {
                    v.MsgBox("Invalid AWP price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIDrugAWP.textBox1.Focus();
                    txtDIDrugAWP.textBox1.Select();
                    return false;
                }

                // Removing "0.00" makes an untouched price box count as empty, so its check is
                // skipped. Any other text must convert to a positive number. For example, "10.00"
                // becomes "1", which is not empty, and 10 passes. "-3.00" is rejected because -3
                // <= 0. Text that is not a number throws, and the catch reports it. The four
                // priced-by-days fields below follow the same rule.
                if (txtRetailCashPrice.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty)
                {
                    if (Convert.ToDouble(txtRetailCashPrice.textBox1.Text.Trim()) <= 0)
                    {
                        v.MsgBox("Invaild retail cash price."); ;
                        grpDrugTab.SelectedIndex = 0;
                        txtRetailCashPrice.textBox1.Focus();
                        txtRetailCashPrice.textBox1.Select();
                        return false;
                    }
                }
                if (txtCP30.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty)
                {
                    if (Convert.ToDouble(txtCP30.textBox1.Text.Trim()) <= 0)
                    {
                        v.MsgBox("Invaild retail cash price."); ;
                        grpDrugTab.SelectedIndex = 0;
                        txtCP30.textBox1.Focus();
                        txtCP30.textBox1.Select();
                        return false;
                    }
                }
                if (txtCP60.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty)
                {
                    if (Convert.ToDouble(txtCP60.textBox1.Text.Trim()) <= 0)
                    {
                        v.MsgBox("Invaild retail cash price."); ;
                        grpDrugTab.SelectedIndex = 0;
                        txtCP60.textBox1.Focus();
                        txtCP60.textBox1.Select();
                        return false;
                    }
                }
                if (txtCP90.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty)
                {
                    if (Convert.ToDouble(txtCP90.textBox1.Text.Trim()) <= 0)
                    {
                        v.MsgBox("Invaild retail cash price."); ;
                        grpDrugTab.SelectedIndex = 0;
                        txtCP90.textBox1.Focus();
                        txtCP90.textBox1.Select();
                        return false;
                    }
                }
                if (txtCP120.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty)
                {
                    if (Convert.ToDouble(txtCP120.textBox1.Text.Trim()) <= 0)
                    {
                        v.MsgBox("Invaild retail cash price."); ;
                        grpDrugTab.SelectedIndex = 0;
                        txtCP120.textBox1.Focus();
                        txtCP120.textBox1.Select();
                        return false;
                    }
                }

                // Drug-supply IDs "2" and "3" (enum values kept as text) require a price code.
                // This check leaves the current tab unchanged.
                if (cmbDrugSupply.SelectedValue.ToString() == "2" || cmbDrugSupply.SelectedValue.ToString() == "3")
                {
                    if (txtPriceCode.textBox1.Text.Trim() == "0.00" || txtPriceCode.textBox1.Text.Trim()=="" || txtPriceCode.textBox1.Text.Trim() == null)
                    {
                        v.MsgBox("Invalid Price Code..!!");
                        txtPriceCode.textBox1.Focus();
                        txtPriceCode.textBox1.Select();
                        return false;
                    }
                }

                // When compound is not "Yes" but the grid has rows, the user decides. Yes switches
                // the combo to index 1, and the next check reads the item text, so compound
                // validation runs only if that item is "Yes". No clears the compound inputs, so no
                // stray compound data is saved.
                if (cmbCompoundDrug.SelectedItem.ToString() != "Yes")
                {
                    if (dgvCompound.Rows.Count > 0)
                    {
                        if (v.MsgBoxWarningYesNo("Do you want to save drug with compound drug information..?") == DialogResult.Yes)
                        {
                            cmbCompoundDrug.SelectedIndex = 1;
                        }
                        else
                        {
                            ClearCompoundDetail();
                        }
                    }
                    else
                    {
                        ClearCompoundDetail();
                    }


                }

                // Full compound validation with messages shown. Any failure blocks the save.
                if (cmbCompoundDrug.SelectedItem.ToString() == "Yes")
                {
                    if (ChkDrugDetail(true) != true)
                    {
                        return false;
                    }
                }

                // Compared only when both values are numeric. For example, min 10 and max 5 is
                // rejected, while min 0 (a blank defaulted above) accepts any max.
                if (ClsGeneral.IsNumeric(txtDIMinQtyOnHand.Text.Trim())) 
                {
                    if (ClsGeneral.IsNumeric(txtDrugMaxQty.textBox1.Text.Trim())) 
                    {
                        if (Convert.ToDecimal(txtDrugMaxQty.textBox1.Text.Trim()) < Convert.ToDecimal(txtDIMinQtyOnHand.Text.Trim())) 
                        {
                            v.MsgBox("Max Qty can not be Less than Min Qty...!!");
                            grpDrugTab.SelectedIndex = 0;
                            txtDrugMaxQty.textBox1.Focus();
                            txtDrugMaxQty.textBox1.Select();
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","ValidatePatient",ex.Message,ex);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Saves only after ValidateDrug passes. ValidateDrug has already shown its own message for
        /// any failure.
        /// </summary>
        private void btnDISave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDrug() == true)
                {
                    SaveDrug(sender, e);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","btnDISave_Click",ex.Message,ex);
            }
        }

        /// <summary>
        /// Also runs when code changes the combo's index, such as in ValidateDrug and
        /// ChkDrugDetail, so CmdDrug runs during validation as well.
        /// </summary>
        private void cmbCompoundDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CmdDrug();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","cmbCompoundDrug_SelectedIndexChanged",ex.Message,ex);
            }
        }

        /// <summary>
        /// Closes without a save or a prompt, so unsaved changes are lost.
        /// </summary>
        private void btnDICancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the refill expiration from the control class text: Regular gives "12 Month", C3 to
        /// C6 give "6 Month", C1 and C2 give "NO VALIDITY", and anything else gives "Select". The
        /// refill combo is then locked. The product qualifier and basis-of-cost combos are reset to
        /// record IDs 450 and 362 on every call, which overwrites any choice made by hand.
        /// </summary>
        void GetControlClass()
        {
            try
            {
                if (cmbDIControlClass.Text == "Regular")
                {
                    // Setting Text selects the combo item with that exact text, so these strings
                    // must match Code values of the Rx_Refill_Expiration entries.
                    cmbRifillExp.Text = "12 Month";
                }
                else if (cmbDIControlClass.Text == "C3" || cmbDIControlClass.Text == "C4" || cmbDIControlClass.Text == "C5" || cmbDIControlClass.Text == "C6")
                {
                    cmbRifillExp.Text = "6 Month";
                }
                else if (cmbDIControlClass.Text == "C1" || cmbDIControlClass.Text == "C2")
                {
                    cmbRifillExp.Text = "NO VALIDITY";
                }
                else
                {
                    cmbRifillExp.Text = "Select";
                }

                // The refill combo is disabled, so the user can change the refill expiration only
                // by changing the control class.
                cmbRifillExp.Enabled = false;
                cmbProductIDQualifier.SelectedValue = 450;
                cmbCDPQualifierId1.SelectedValue = 450;
                cmbCDBCost1.SelectedValue = 362;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","GetControlClass",ex.Message,ex);
            }
        }

        private void cmbDIControlClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs every time the selection changes, including when the combo is first bound,
                // so the defaults below are applied again each time.
                GetControlClass();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","cmbDIControlClass_SelectedIndexChanged",ex.Message,ex);
            }
        }

        private void btnCDClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the compound inputs and grid first, then calls CmpdField.
                ClearCompoundDetail();
                CmpdField();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.Drug","btnCDClear_Click",ex.Message,ex);
            }
        }
    }
}
