/*
 * Drug-form logic for deleting a drug, moving between the tabs of grpDrugTab, binding the
 * drop-downs, listing drugs into dgvList and checking the entry before a save. The form-level
 * objDrug carries record id and status values to the business layer. iDrugId is "0" when no saved
 * drug is loaded, and both the list and delete paths reset it to "0". ValidateDrug runs its checks
 * in a fixed order and stops at the first failure. Only for compound drugs does it go on to the
 * compound tab (index 3) fields and then ChkDrugDetail, which shares the form field checksum.
 * ComboFiller and FillDrugSupplyCombo insert a placeholder at row 0 that the SelectedIndex == 0
 * checks in ValidateDrug rely on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Web;
using System.Management;

using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
    public partial class Drug : Form
    {
        /// <summary>
        /// Deletes the loaded drug by changing its status rather than removing the row, and only
        /// after the user answers Yes in the delete confirmation.
        /// </summary>
        private void btnDIDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                // An empty record box means no saved drug is on the form, so nothing is sent to
                // objDrug.
                if (txtDIRec.Text == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Record..!!");
                    return;
                }
                else
                {
                    if (v.MsgBoxDelete() == DialogResult.Yes)
                    {
                        objDrug.RecordId = Convert.ToInt32(txtDIRec.Text);
                        // GetHashCode on an enum value returns its underlying integer, so Status
                        // is set to the numeric value of Deleted written as text, not to the word
                        // "Deleted".
                        objDrug.Status = Status.Deleted.GetHashCode().ToString();
                        string strResult = objDrug.UpdateStatus(objDrug);
                        // UpdateStatus reports its outcome as a string, and only an exact match
                        // with the name of Result.Success counts as success. Any other text is
                        // shown to the user as the error, and a null or empty result is shown as
                        // "Unknown Error".
                        if (strResult == Result.Success.ToString())
                        {
                            v.MsgBox("Drug deleted successfully..!!");
                            // Resetting iDrugId to "0" makes ChkNDC and the quick-search lookup in
                            // ValidateDrug treat the next save as a new drug instead of the
                            // deleted one.
                            iDrugId = "0";
                            rdbDrugDisplay.Checked = true;
                        }
                        else
                        {
                            Validation.v.MsgBox(string.IsNullOrEmpty(strResult) == true ? "Unknown Error" : strResult);
                            return;
                        }
                    }
                }
            }
            catch (Exception erx)
            {
                // The error is shown first and then written to the error log under the form and
                // handler name, so no exception leaves the handler; every handler below follows
                // the same pattern.
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIDelete_Click", erx.Message, erx);
            }
        }
        private string SaveCompDetail(string drugrecordid)
        {
            try
            {
                objDrug.Status = Status.Active.GetHashCode().ToString();

                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string SaveGenericLink(string drugrecordid)
        {
            try
            {
                objDrug.Status = Status.Active.GetHashCode().ToString();
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each link handler below only changes grpDrugTab.SelectedIndex to a fixed position, so
        /// the numbers must follow the tab order in grpDrugTab; moving a tab in the designer
        /// changes where every such link lands.
        /// </summary>
        private void lnkDIDrugPriceChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Index 1 is the tab this price-chart link opens.
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDIDrugPriceChart_LinkClicked", erx.Message, erx);
            }
        }

        private void llblDPDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Index 0 is the tab that ValidateDrug returns to for drug name, unit, package
                // size, type, class, refill and cost errors.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "llblDPDrugInfo_LinkClicked", erx.Message, erx);
            }
        }

        private void lblDPGenericLinq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The generic-link label opens tab 2.
                grpDrugTab.SelectedIndex = 2;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lblDPGenericLinq_LinkClicked", erx.Message, erx);
            }
        }

        private void lnkBDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Back to tab 0, the main drug information tab.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDrugInfo_LinkClicked", erx.Message, erx);             }
        }

        private void lnkBDEduMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Index 3 is the tab that ValidateDrug and ChkDrugDetail open for compound time,
                // charge, total, markup and quantity errors.
                grpDrugTab.SelectedIndex = 3;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDEduMsg_LinkClicked", erx.Message, erx);             }
        }
        private void lnkBDPC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens tab 1, the same position as the drug price chart link.
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDPC_LinkClicked", erx.Message, erx);            }
        }

        private void lnkCDDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Returns to tab 0.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkCDDrugInfo_LinkClicked", erx.Message, erx);
            }
        }

        private void lnkDCDDrugEduMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens tab 3, the same index the compound checks use.
                grpDrugTab.SelectedIndex = 3;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDCDDrugEduMsg_LinkClicked", erx.Message, erx);
            }
        }

        private void lnkVendDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Returns to tab 0 from the vendor part of the form.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkVendDrugInfo_LinkClicked", erx.Message, erx);
            }
        }

        private void lnlVendCompDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens tab 4, a position no validation message in this code switches to.
                grpDrugTab.SelectedIndex = 4;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnlVendCompDetails_LinkClicked", erx.Message, erx);
            }
        }

        /// <summary>
        /// This back button closes the whole form, unlike the other back-to-main buttons here,
        /// which only select tab 0 and keep the form open.
        /// </summary>
        private void btnVendBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnVendBackToMain_Click", erx.Message, erx);
            }
        }

        private void btnCDBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects tab 0 and leaves all entered values in place.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnCDBackToMain_Click", erx.Message, erx);
            }
        }

        private void btnDPBacktoMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects tab 0 without saving or clearing anything.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDPBacktoMain_Click", erx.Message, erx);
            }
        }

        private void btnBBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects tab 0; the controls on the tab being left keep their values.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnBBackToMain_Click", erx.Message, erx);
            }
        }

        private void btnBMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the other main buttons: selects tab 0 only.
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnBMain_Click", erx.Message, erx);
            }
        }

        private void lnkCDVendorItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens tab 1.
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkCDVendorItem_LinkClicked", erx.Message, erx);
            }
        }

        private void lnkDIVendorItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens tab 5, the highest tab index used anywhere in this code.
                grpDrugTab.SelectedIndex = 5;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDIVendorItem_LinkClicked", erx.Message, erx);
            }
        }

        public void clearPriceChart()
        {
            try
            {
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "clearPriceChart", erx.Message, erx);
            }
        }

        /// <summary>
        /// Resets the compound entry controls to an empty state. ValidateDrug calls it when the
        /// drug is not marked as compound, so that compound values from an earlier entry do not go
        /// into the save.
        /// </summary>
        public void ClearCompoundDetail()
        {
            try
            {
                // The Items.Count guard skips the reset while the combo is still unbound. Value 0
                // selects the placeholder row that ComboFiller adds with RecordID "0".
                if (cmbCompoundType.Items.Count > 0)
                    cmbCompoundType.SelectedValue = 0;

                // Both the text and the Tag of the picker are cleared so that no earlier selection
                // stays attached to it.
                txtCDDNamePId1.TextBox1.Text = string.Empty;
                txtCDDNamePId1.Tag = string.Empty;
                txtQuantity1.Text = "0";
                // Setting DataSource to null empties the compound grid. CalculateSubTotal then
                // runs so the totals reflect an empty grid and do not keep the old figures.
                dgvCompound.DataSource = null;
                CalculateSubTotal();
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ClearCompoundDetail", erx.Message, erx);
            }
        }

        public void clearGenDrug()
        {
            try
            {
                // Only the generic/brand text box is reset here; the generic grid is not touched.
                txtGenericBrand.Text = string.Empty;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "clearGenDrug", erx.Message, erx);
            }
        }

        /// <summary>
        /// Builds an ID/MISC table by hand for cmbDrugSupply. A "Select" row with ID "0" comes
        /// first, then one row for each DrugSupply member in the order Enum.GetValues returns them.
        /// </summary>
        private void FillDrugSupplyCombo()
        {
            DataTable dt = null;
            dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("MISC", typeof(string));

            DataRow row = null;
            row = dt.NewRow();
            // The table is still empty at this point, so InsertAt 0 puts the placeholder first.
            // Every enum row added later goes after it, keeping "Select" at index 0.
            dt.Rows.InsertAt(row, 0);
            dt.Rows[0][0] = "0";
            dt.Rows[0][1] = "Select";
            dt.AcceptChanges();

            int i = 0;
            foreach (Enum s in Enum.GetValues(typeof(DrugSupply)))
            {
                // Convert.ToInt32 on the boxed enum gives its underlying value, so the selected
                // value is the enum's number, and "0" means nothing was chosen.
                i = Convert.ToInt32(s);
                row = dt.NewRow();
                row["ID"] = i;
                // A C# identifier cannot start with a digit, so this member is spelled out in the
                // enum and turned into its number-based label here; every other member is
                // displayed by its own name.
                if (s.ToString() == "THREE_FOURTY_B")
                {
                    row["MISC"] = "340 B"; ;
                }
                else
                {
                    row["MISC"] = s.ToString();
                }
                dt.Rows.Add(row);
            }
            cmbDrugSupply.DataSource = dt;
            cmbDrugSupply.ValueMember = "ID";
            cmbDrugSupply.DisplayMember = "MISC";
        }
        /// <summary>
        /// Binds every drop-down on the drug form once. Four master lists and the unit-of-measure
        /// list go through ComboFiller, the control class comes straight from the DrugClass enum,
        /// and the supply list is built by FillDrugSupplyCombo.
        /// </summary>
        public void fillComboBox()
        {
            try
            {
                // Each master-data combo is sorted by its code column. The placeholder "00-Select"
                // therefore stays at index 0 only while every other code in that list sorts after
                // it, and the SelectedIndex == 0 checks in ValidateDrug depend on that position.
                ComboFiller(cmbRifillExp, MasterType.Rx_Refill_Expiration.ToString(), "code");
                ComboFiller(cmbunlistedcompound, MasterType.Unlisted_Compound.ToString(), "code");
                ComboFiller(cmbCompoundType, MasterType.COMPONENTTYPE.ToString(), "code");
                ComboFiller(cmdIntervention, MasterType.COMPOUNDINTERVENTION.ToString(), "code");
                // This combo is bound to the raw enum values with no placeholder row, so its index
                // 0 is the first DrugClass member; ValidateDrug rejects that index as an invalid
                // class.
                cmbDIControlClass.DataSource = Enum.GetValues(typeof(DrugClass));
                cmbDIControlClass.DisplayMember = Enum.GetValues(typeof(DrugClass)).ToString();
                ComboFiller(cmbDIUnitOfMes, MasterType.DRUGUNITOFMEASURE.ToString(), "code");
                FillDrugSupplyCombo();
                // The search control's mode is set last, after all combos are bound.
                txtSearch.CtrlType = "alldrug";
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "fillComboBox", erx.Message, erx);
            }
        }

        /// <summary>
        /// Binds one combo to the rows of the shared master table GlobalVariables.DTRxMaster whose
        /// Type matches the given name. The rows are copied into a separate table, so adding the
        /// placeholder never changes the shared master table.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType, string sortcol)
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();

                DataRow row;

                // The filter expression matches the Type column exactly. A type with no rows gives
                // an empty copy, and the combo then holds only the placeholder.
                DataRow[] dr = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dt1 = null;
                // Clone copies the columns and constraints but no rows, so the loop below fills a
                // table with the same schema as the master.
                dt1 = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow r in dr)
                {
                    dt1.Rows.Add();
                    foreach (DataColumn c in dt1.Columns)
                    {
                        // Copying by column name writes each value into the column of the same
                        // name on the newly added last row.
                        dt1.Rows[dt1.Rows.Count - 1][c.ColumnName] = r[c.ColumnName];
                    }
                }
                dt = dt1;

                row = dt.NewRow();
                dt.Rows.InsertAt(row, 0);
                // The placeholder needs RecordID, Code and SortColumn1 columns in the master
                // schema. RecordID "0" is the value that ClearCompoundDetail selects to reset a
                // combo.
                dt.Rows[0]["RecordID"] = "0";
                dt.Rows[0]["Code"] = "00-Select";
                dt.Rows[0]["SortColumn1"] = "00";
                dt.AcceptChanges();
                // The sort is applied to the DefaultView and the view is bound, so the combo shows
                // the rows in sorted order while the table keeps the placeholder first.
                dt.DefaultView.Sort = sortcol;
                cmb.DataSource = dt.DefaultView;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ComboFiller", erx.Message, erx);
            }
        }

        /// <summary>
        /// Formats dgvList after dtSource is bound. Columns are found by name, so each name below
        /// must exist in the list query's result. A missing name makes the indexer return null, and
        /// setting Width or HeaderText on it throws an error that is shown and logged here.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                // ClsGeneral.DgvSetting receives the grid and two comma-separated column lists,
                // and the per-column settings below are applied after it.
                ClsGeneral.DgvSetting(dgvList, true, "AWP,QOH,Pkg Size,Acquisition_Cost", "SNo,Select,Status");

                // A new font is built from the current family at 6.75 points, so the grid text
                // shrinks while keeping its typeface.
                dgvList.DefaultCellStyle.Font = new System.Drawing.Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);
                dgvList.Visible = true;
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
                // The NDC column is labelled "DIN"; txtDIN is also the value that ChkNDC checks
                // against the externaldrug column.
                dgvList.Columns["NDC"].HeaderText = "DIN";
                dgvList.Columns["Pkg Size"].Width = 70;
                dgvList.Columns["AWP"].Width = 55;
                dgvList.Columns["QOH"].Width = 55;
                dgvList.Columns["Status"].HeaderText = "Active";
                dgvList.Columns["Status"].Width = 45;
                dgvList.Columns["ChangeActiveStatus"].Visible = false;
                dgvList.Columns["Product ID Qualifier"].Visible = false;
              
                // Row-number colouring is applied last, after every column has its final width and
                // visibility.
                DgvSNoChangeColor("Active");
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("Drug", "DGvSetting", erx.Message, erx);
            }
        }

        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            DisplayAll();
        }

        /// <summary>
        /// Lists drugs into dgvList. Each filter combo adds a SQL condition, and the conditions are
        /// joined in order and passed with an ORDER BY to objDrug.ListAddedFilter. Index 0 in any
        /// filter combo means that filter is not applied.
        /// </summary>
        private void DisplayAll()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The listing clears the current drug, so a later save counts as new until a drug is
            // loaded again.
            iDrugId = "0";
            try
            {
                // By default, rows whose IsFormula is 1 are left out, and a null IsFormula counts
                // as 0.
                string sDrugType = " and isnull(d.IsFormula,'0') = 0 ";
                if (cmbSDrugType.SelectedIndex > 0)
                {
                    // Choosing a drug type replaces the formula condition instead of adding to it,
                    // and the combo index itself is used as the type code. For example, type index
                    // 2, generic index 1 and status index 2 give "and isnull(d.drug_type,'0') = 2"
                    // followed by the generic_drug = 1 and active_drug = 0 conditions, then "order
                    // by D.Drug_Name".
                    sDrugType = "and isnull(d.drug_type,'0') = " + cmbSDrugType.SelectedIndex.ToString() + " ";
                }
                if (cmbSGeneric.SelectedIndex == 1)
                {
                    sDrugType += " and isnull(d.generic_drug,'0') = 1 ";
                }
                else if (cmbSGeneric.SelectedIndex == 2)
                {
                    sDrugType += " and isnull(d.generic_drug,'0') = 0 ";
                }
                if (cmbSStatus.SelectedIndex == 1)
                {
                    sDrugType += " and isnull(d.active_drug,'0') = 1 ";
                }
                else if (cmbSStatus.SelectedIndex == 2)
                {
                    sDrugType += " and isnull(d.active_drug,'0') = 0 ";
                }

                dtSource = objDrug.ListAddedFilter(sDrugType + " order by D.Drug_Name");
                
                // When rows are found, the serial-number box is shown and focused with its text
                // selected so a row number can be typed at once.
                if (dtSource.Rows.Count > 0)
                {
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DGvSetting();
                    dgvList.Columns["RecordId"].Visible = false;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // With no rows, the grid and serial-number controls are hidden and focus
                    // returns to the search box.
                    Validation.v.MsgBox("Record not Found..!!");
                    dgvList.Visible = false;
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                    return;
                }
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDisplayAll_Click", erx.Message, erx);
            }
        }

        private void txtDIDrugDesc_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Jumps straight to tab 0 and, unlike the earlier links, has no try/catch around it.
        /// </summary>
        private void lnkCDDrugInfo_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 0;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearPriceChart();
        }

        private void lnkDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens tab 1.
        /// </summary>
        private void lnkDBrandGenric_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 1;
        }

        /// <summary>
        /// Opens tab 2.
        /// </summary>
        private void lnkDrugEducationMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 2;
        }

        private void btnPriceCodeSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnPriceCodeSearch_Click_1", erx.Message, erx);
            }
        }

        /// <summary>
        /// Runs the save handler with the same sender and arguments. An exception that escapes that
        /// handler is shown and logged here under this handler's name.
        /// </summary>
        private void btnDISaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDISave_Click(sender, e);
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDISaveExit_Click", erx.Message, erx);
            }
        }

        /// <summary>
        /// Checks the rows of the compound grid for the save. It returns true when there is nothing
        /// to check, and false on the first bad row, a prompt the user accepts, or an error.
        /// ShowMsg decides whether prompts and quantity errors are used; when it is false, a
        /// missing or zero quantity does not fail the check.
        /// </summary>
        private bool ChkDrugDetail(bool ShowMsg)
        {
            string CompDrugid = "";
            bool blcmbCompoundDrug = false;
            try
            {
                // An empty grid on a drug not marked "Yes" needs no checks. A null selected item
                // in cmbCompoundDrug throws here, and the catch turns that into false.
                if (dgvCompound.Rows.Count <= 0 && cmbCompoundDrug.SelectedItem.ToString() != "Yes")
                    return true;

                blcmbCompoundDrug = false;
                // checksum is a form field, so it is reset at the start of every call before the
                // rows are walked.
                checksum = 0;
                for (int i = 0; i < dgvCompound.Rows.Count; i++)
                {
                    // An empty DrugID is allowed; any other value must pass ClsGeneral.IsNumeric.
                    // blcmbCompoundDrug ends up true if at least one row has a drug id, and the
                    // quantity loop below only checks quantities in that case.
                    CompDrugid = dgvCompound.Rows[i].Cells["DrugID"].Value.ToString();
                    if (CompDrugid != "" && !ClsGeneral.IsNumeric(CompDrugid))
                    {
                        Validation.v.MsgBox("Invalid drug..!!");
                        txtCDDNamePId1.TextBox1.Focus();
                        txtCDDNamePId1.TextBox1.SelectAll();
                        checksum = checksum + 1;
                        blcmbCompoundDrug = true;
                        return false;
                    }
                    if (CompDrugid != "")
                        blcmbCompoundDrug = true;
                }

                if (cmbCompoundDrug.SelectedItem.ToString() != "Yes")
                {
                    // For a drug not marked "Yes", any compound type other than the value-0
                    // placeholder makes the check fail without a message.
                    if ((Convert.ToInt32(cmbCompoundType.SelectedValue)) > 0)
                    {
                        return false;
                    }
                    if (checksum > 0)
                    {
                        return false;
                    }
                }

                if (cmbCompoundDrug.SelectedItem.ToString() == "Yes")
                {
                    if (dgvCompound.Rows.Count <= 0)
                    {
                        // If the drug is marked "Yes" but has no compound rows, the user is asked.
                        // Yes opens tab 3 and returns false so the save stops. No sets the combo
                        // to index 0 and accepts.
                        if (ShowMsg == true)
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Do you want to add compound drug information.") == DialogResult.Yes)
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
                        if (blcmbCompoundDrug == true)
                        {
                            // An empty Qty or a value of 0 or less fails. For example, a row with
                            // DrugID "12" and Qty "0" shows the message, opens tab 3 and returns
                            // false when ShowMsg is true. A Qty that is not a number throws in
                            // Convert.ToDecimal and returns false through the catch.
                            if (dgvCompound.Rows[i].Cells["Qty"].Value.ToString() == "" || Convert.ToDecimal(dgvCompound.Rows[i].Cells["Qty"].Value.ToString()) <= 0)
                            {
                                if (ShowMsg == true)
                                {
                                    Validation.v.MsgBox("Invalid compound drug Quantity");
                                    grpDrugTab.SelectedIndex = 3;
                                    txtCDDNamePId1.TextBox1.Focus();
                                    txtCDDNamePId1.TextBox1.SelectAll();
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChkDrugDetail", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Checks that the DIN typed in txtDIN is not already stored as externaldrug on another
        /// drug. It returns true when no other row has it and false on a duplicate or a query
        /// error.
        /// </summary>
        private bool ChkNDC()
        {
            string sQry = "";
            string strndc = "";

            try
            {
                // Hyphens are removed before comparing, so "12-34-56" is looked up as "123456";
                // stored values must therefore be kept without hyphens to match.
                strndc = txtDIN.Text.Trim().Replace("-", "");
                // An empty id is changed to "0" so the new-record branch is taken and the id is
                // never placed empty into the RecordId comparison.
                if (iDrugId == "") iDrugId = "0";

                if (iDrugId == "0" || iDrugId == null)
                {
                    // Single quotes are doubled so the DIN stays inside the SQL string literal.
                    // For a new drug, any existing row with this value counts as a duplicate.
                    sQry = "select externaldrug from rx_drug where externaldrug = '" + strndc.Replace("'", "''") + "'";
                    DataTable dtndc = DB.GetData(sQry);
                    if (dtndc.Rows.Count > 0)
                    {
                        Validation.v.MsgBox("externaldrug already exist..!!");
                        txtDIN.Select();
                        txtDIN.Focus();
                        return false;
                    }
                }
                else
                {
                    // For a saved drug, its own row is excluded, so saving it again with an
                    // unchanged DIN does not count as a duplicate.
                    sQry = "select externaldrug from rx_drug where RecordId != " + iDrugId + " and externaldrug = '" + strndc.Replace("'", "''") + "'";
                    DataTable dtndc1 = DB.GetData(sQry);

                    if (dtndc1.Rows.Count > 0)
                    {
                        Validation.v.MsgBox("externaldrug already exist..!!");
                        txtDIN.Select();
                        txtDIN.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception erx)
            {
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChkNDC", erx.Message, erx);
                return false;
            }
        }

        /// <summary>
        /// Checks the whole drug entry before a save. Each failure shows a message, switches to the
        /// tab holding the field, focuses the field and returns false, so only the first problem is
        /// reported. Two prompts along the way can change the brand and compound combos or clear
        /// their data before the later checks run.
        /// </summary>
        private bool ValidateDrug()
        {
            try
            {
                // Blank minimum and maximum quantities become "0" first, so the final comparison
                // always has values; for example, a blank minimum with a maximum of "10" passes as
                // 0 against 10.
                if (txtDIMinQtyOnHand.Text.Trim() == "" || txtDIMinQtyOnHand.Text.Trim() == null)
                {
                    txtDIMinQtyOnHand.Text = "0";
                }

                if (txtDrugMaxQty.textBox1.Text.Trim() == "" || txtDrugMaxQty.textBox1.Text.Trim() == null)
                {
                    txtDrugMaxQty.textBox1.Text = "0";
                }

                if (txtDIDrugDesc.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid drug name.");
                    txtDIDrugDesc.Focus();
                    txtDIDrugDesc.Select();
                    grpDrugTab.SelectedIndex = 0;
                    return false;
                }

                // The quick-search lookup leaves out the drug's own record, and an empty iDrugId
                // is set to "0" first so the SQL comparison has a number.
                if (txtQuickSearchDrug.Text.Trim() != string.Empty)
                {
                    if (iDrugId == "") iDrugId = "0";
                    DataTable dt = DB.GetData("Select QuickSearchdrug from rx_drug where QuickSearchdrug = '" + txtQuickSearchDrug.Text.Replace("'", "''") + "' and recordid != " + iDrugId);

                    if (dt.Rows.Count > 0)
                    {
                        Validation.v.MsgBox("This Quick Search Key Already Exists");
                    }
                }

                // The test is case-insensitive, so "NoNDC", "NONDC" and "nondc" anywhere in the
                // product id are all rejected.
                if (txtDIProductID.Text.ToLower().Contains("nondc"))
                {
                    Validation.v.MsgBox("Invalid Drug Id.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIProductID.Focus();
                    txtDIProductID.SelectAll();
                    return false;
                }
                              
                // Index 0 is the "00-Select" placeholder that ComboFiller adds, as long as the
                // sort keeps it first.
                if (cmbDIUnitOfMes.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid drug unit.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIUnitOfMes.Focus();
                    cmbDIUnitOfMes.SelectAll();
                    return false;
                }

                if (txtPackageSize.textBox1.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid package size.");
                    grpDrugTab.SelectedIndex = 0;
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.SelectAll();
                    return false;
                }
                // After the empty check, the package size must also pass ClsGeneral.IsNumeric.
                if (ClsGeneral.IsNumeric(txtPackageSize.textBox1.Text.Trim()) == false)
                {
                    Validation.v.MsgBox("Invalid package size.");
                    grpDrugTab.SelectedIndex = 0;
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.SelectAll();
                    return false;
                }


                // SelectedIndex -1 means nothing is selected; both -1 and 0 are rejected.
                if (cmbDIDrugType.SelectedIndex == -1 || cmbDIDrugType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid drug type.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIDrugType.Focus();
                    cmbDIDrugType.SelectAll();
                    return false;
                }

                // This combo is bound to DrugClass with no placeholder row, so index 0 rejects the
                // first enum member.
                if (cmbDIControlClass.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid drug control class.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIControlClass.Focus();
                    cmbDIControlClass.SelectAll();
                    return false;
                }

                if (cmbRifillExp.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid refill exp.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbRifillExp.Focus();
                    cmbRifillExp.SelectAll();
                    return false;
                }

                if (ClsGeneral.IsNumeric(txtAcquisitionCost.textBox1.Text.Trim()) == false)
                {
                    Validation.v.MsgBox("Invalid Acquisition Cost.");
                    grpDrugTab.SelectedIndex = 0;
                    txtAcquisitionCost.textBox1.Focus();
                    txtAcquisitionCost.textBox1.Select();
                    return false;
                }

                // Generic rows on a drug whose brand combo is at index 0 trigger a prompt. Yes
                // moves the combo to index 1 and keeps the rows; No clears the generic picker and
                // grid. Validation goes on in both cases.
                if (cmbDIBrandDrug.SelectedIndex == 0 && dgvBrandGenDrug.Rows.Count != 0)
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to save drug, with generic information..?") == DialogResult.Yes)
                    {
                        cmbDIBrandDrug.SelectedIndex = 1;
                    }
                    else
                    {
                        txtGenericBrand.TextBox1.Text = "";
                        txtGenericBrand.Tag = "";
                        dgvBrandGenDrug.DataSource = null;
                    }
                  
                }

                // Compound rows on a drug not marked "Yes" trigger a prompt. Yes moves the combo
                // to index 1, and the compound checks below then run only if that item is "Yes".
                // No, or an empty grid, clears the compound tab through ClearCompoundDetail.
                if (cmbCompoundDrug.SelectedItem.ToString() != "Yes")
                {
                    if (dgvCompound.Rows.Count > 0)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Do you want to save drug with compound drug information..?") == DialogResult.Yes)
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

                // For compound drugs, each of the six totals fields is first checked as numeric
                // when filled and then rejected when empty, so all six must hold numbers. Every
                // failure opens tab 3.
                if (cmbCompoundDrug.SelectedItem.ToString() == "Yes")
                {
                    if (txtCompoundTime.Text.ToString() != "" && ClsGeneral.IsNumeric(txtCompoundTime.Text.ToString().Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid compound Time.");
                        grpDrugTab.SelectedIndex = 3;
                        txtCompoundTime.Focus();
                        txtCompoundTime.Select();
                        return false;
                    }
                    if (txtCompoundTime.Text.ToString() == "")
                    {
                        Validation.v.MsgBox("Invalid compound Time.");
                        grpDrugTab.SelectedIndex = 3;
                        txtCompoundTime.Focus();
                        txtCompoundTime.Select();
                        return false;
                    }
                    if (txtChargePerMin.Text.ToString() != "" && ClsGeneral.IsNumeric(txtChargePerMin.Text.ToString().Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid compound Charge.");
                        grpDrugTab.SelectedIndex = 3;
                        txtChargePerMin.Focus();
                        txtChargePerMin.Select();
                        return false;
                    }
                    if (txtChargePerMin.Text.ToString() == "")
                    {
                        Validation.v.MsgBox("Invalid compound Charge.");
                        grpDrugTab.SelectedIndex = 3;
                        txtChargePerMin.Focus();
                        txtChargePerMin.Select();
                        return false;
                    }
                    if (txtSubTotal.Text.ToString() != "" && ClsGeneral.IsNumeric(txtSubTotal.Text.ToString().Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid Total.");
                        grpDrugTab.SelectedIndex = 3;
                        txtSubTotal.Focus();
                        txtSubTotal.Select();
                        return false;
                    }
                    if (txtSubTotal.Text.ToString() == "")
                    {
                        Validation.v.MsgBox("Invalid Total.");
                        grpDrugTab.SelectedIndex = 3;
                        txtSubTotal.Focus();
                        txtSubTotal.Select();
                        return false;
                    }
                    if (txtMarkUp.Text.ToString() != "" && ClsGeneral.IsNumeric(txtMarkUp.Text.ToString().Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid MarkUp.");
                        grpDrugTab.SelectedIndex = 3;
                        txtMarkUp.Focus();
                        txtMarkUp.Select();
                        return false;
                    }
                    if (txtMarkUp.Text.ToString() == "")
                    {
                        Validation.v.MsgBox("Invalid MarkUp.");
                        grpDrugTab.SelectedIndex = 3;
                        txtMarkUp.Focus();
                        txtMarkUp.Select();
                        return false;
                    }
                    if (txtTotalMin.Text.ToString() != "" && ClsGeneral.IsNumeric(txtTotalMin.Text.ToString().Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid Total Time.");
                        grpDrugTab.SelectedIndex = 3;
                        txtTotalMin.Focus();
                        txtTotalMin.Select();
                        return false;
                    }
                    if (txtTotalMin.Text.ToString() == "")
                    {
                        Validation.v.MsgBox("Invalid Total Time.");
                        grpDrugTab.SelectedIndex = 3;
                        txtTotalMin.Focus();
                        txtTotalMin.Select();
                        return false;
                    }
                    if (txtTotalMixtureCost.Text.ToString() != "" && ClsGeneral.IsNumeric(txtTotalMixtureCost.Text.ToString().Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid Total Mixture Cost.");
                        grpDrugTab.SelectedIndex = 3;
                        txtTotalMixtureCost.Focus();
                        txtTotalMixtureCost.Select();
                        return false;
                    }
                    if (txtTotalMixtureCost.Text.ToString() == "")
                    {
                        Validation.v.MsgBox("Invalid Total Mixture Cost.");
                        grpDrugTab.SelectedIndex = 3;
                        txtTotalMixtureCost.Focus();
                        txtTotalMixtureCost.Select();
                        return false;
                    }
                    // The row check runs last with ShowMsg true, so it can still prompt to add
                    // compound rows or stop on a bad quantity.
                    if (ChkDrugDetail(true) == false)
                    {
                        return false;
                    }
                }

                // Max is compared with min only when both are numeric, and as decimals rather than
                // text. Min "5" with max "3" fails and focuses the max box, while min "9" with max
                // "10" passes even though "10" would sort before "9" as text.
                if (ClsGeneral.IsNumeric(txtDIMinQtyOnHand.Text.Trim()) == true)
                {
                    if (ClsGeneral.IsNumeric(txtDrugMaxQty.textBox1.Text.Trim()) == true)
                    {
                        if (Convert.ToDecimal(txtDrugMaxQty.textBox1.Text.Trim()) < Convert.ToDecimal(txtDIMinQtyOnHand.Text.Trim()))
                        {
                            Validation.v.MsgBox("Max Qty can not be Less than Min Qty...!!");
                            grpDrugTab.SelectedIndex = 0;
                            txtDrugMaxQty.textBox1.Focus();
                            txtDrugMaxQty.textBox1.Select();
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception erx)
            {
                // Any error during validation is shown and logged and counts as a failed
                // validation, so the save does not go on.
                Validation.v.MsgBox(erx.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ValidatePatient", erx.Message, erx);
                return false;
            }
        }
    }
}
