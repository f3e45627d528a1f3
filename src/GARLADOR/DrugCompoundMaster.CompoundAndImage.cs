/*
 * Maintains a compound drug's ingredient list, prints it, manages the drug image and shows or
 * refreshes quantity on hand and master data for the drug on the form. Ingredients are edited in
 * memory in the DataTable bound to dgvCompound. dgvCompound_CellClick loads a row into the editor
 * fields and records its SNo in CmpoundUpdateID with IsCmpoundUpdate set, and btnCmdAdd_Click or
 * btnCmdDelete_Click then remove the row with that SNo and renumber the rest. CmpdField returns
 * the editor to its empty Add state after each change. Almost every query is keyed by iDrugId and
 * built as SQL text, with each quoted value passed through EscapeSql.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Printing;   
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using BelmeRix.Reports;
using BelmeRix;
using BelmeRix.Drug;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using GARLADORCustomControl;


namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        # region Common Functions and Events

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region PrintCompundReport

        private void PrintCompundReport()
        {
            Cursor.Current = Cursors.WaitCursor;
          
                try
                {
                    // Reads one row per cost line whose RefRecordID is the current drug. The
                    // second join on rx_drug (alias dc) supplies each ingredient's NDC and name,
                    // with isnull turning missing values into empty strings. Style 101 formats the
                    // dates as mm/dd/yyyy, and Quantity and Cost are converted to money for the
                    // report.
                    dtcomrpt = DB.GetData("select	c.RecordID," +
                                                    "c.RefRecordID," +
                                                    "isnull(dc.ndc_productID,'') ProductID," +
                                                    "c.ProductIDQualif," +
                                                    "convert(money,c.Cost) as Cost,"+
                                                     "convert(money,convert(varchar(50),isnull(c.Quantity,'0.00')))  as Quantity,"+
                                                    "c.BasisOfCost," +
                                                    "c.Status," +
                                                    "convert(varchar(20),c.CreatedDate,101) as CreatedDate," +
                                                    "convert(varchar(20),c.ModifiedDate,101)  as ModifiedDate ," +
                                                    "c.ModifierCodeCount," +
                                                    "c.ModifierCode," +
                                                    "isnull(dc.drug_name,'') ProductName," +
                                                    "m.code, m.code," +
                                                    "isnull(c.LotNo,'') as 'Lot', " +
                                                    "isnull(c.LotExpDate,'') as 'Lot_Exp_Date', "+
                                                    "d.Manufacturer from Rx_DrugCmdDtlCost c "
                                            +" inner join Rx_Master m on c.BasisOfCost=m.Recordid "
                                            +" right outer join Rx_Drug d on d.recordid=c.refrecordid " 
                                            + " left join rx_drug dc on dc.recordid = c.DrugID "
                                            +" where refrecordid='" + EscapeSql(iDrugId) + "'");

                    // When there are no ingredient rows, no report is built and only the message
                    // below is shown.
                    if (dtcomrpt.Rows.Count > 0)
                    {
                        BelmeRix.CompundDrug compound = new BelmeRix.CompundDrug();
                        ReportDocument _rptDoc = new ReportDocument();
                        Reportview rpt = new Reportview();

                        dsCompoundDrug ds = new dsCompoundDrug();
                        // The typed dataset's first table is emptied. The ingredient rows are then
                        // added as a second table, so the renames below rely on this order: index
                        // 0 becomes "Rx" and index 1 the cost table.
                        ds.Tables[0].Clear();

                        // Copy gives the dataset its own table, because a DataTable that already
                        // belongs to one DataSet cannot be added to another.
                        DataTable dtbCopyMedInfo = dtcomrpt.Copy();
                        ds.Tables.Add(dtbCopyMedInfo);

                        ds.Tables[0].TableName = "Rx";
                        ds.Tables[1].TableName = "Rx_DrugCmdDtlCost";
                        rpt.Rpt.ReportSource = compound;
                        _rptDoc.Load("CompundDrug.rpt");
                        // The report is fed only the copied cost table. The file name is relative,
                        // so it is looked up from the process's current directory.
                        _rptDoc.SetDataSource(ds.Tables["Rx_DrugCmdDtlCost"]);

                        _rptDoc.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                        // Puts the address on one line. Line breaks become spaces and runs of
                        // spaces shrink, for example "12  Main\r\nSt" becomes "12 Main St".
                        _rptDoc.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        _rptDoc.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                        _rptDoc.SetParameterValue("DrugName", txtFormulaName.Text.Trim());

                        // The report receives the ingredient count as text, e.g. "3" for three
                        // cost rows.
                        _rptDoc.SetParameterValue("Total_Com_Drugs", dtcomrpt.Rows.Count.ToString());

                        PrintDocument docPrint = new PrintDocument();
                        PrintDialog ppdialog = new PrintDialog();
                        // Binding the dialog to docPrint means the user's printer, copies and page
                        // range are written into docPrint.PrinterSettings, and they are read back
                        // below.
                        ppdialog.Document = docPrint;

                        myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);

                        DialogResult result = ppdialog.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // When the user leaves the page range at "All", FromPage and ToPage
                            // stay 0. Crystal's PrintToPrinter treats 0 and 0 as all pages.
                            int copies = docPrint.PrinterSettings.Copies;
                            int FromPage = docPrint.PrinterSettings.FromPage;
                            int ToPage = docPrint.PrinterSettings.ToPage;
                            string PrinterName = docPrint.PrinterSettings.PrinterName;


                            try
                            {
                                // With no printer name nothing is printed, and no message is
                                // shown.
                                if (PrinterName != "")
                                {
                                    _rptDoc.PrintOptions.PrinterName = PrinterName;
                                    _rptDoc.PrintToPrinter(copies, false, FromPage, ToPage);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                Validation.v.MsgBox(ex.Message);
                                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex);
                            }
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("No Compound Drugs found..!!");
                    }
                }
                catch (System.Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Arrow;
                }
          
        }

        #endregion PrintCompundReport

        /// <summary>
        /// Exports the drug list grid and shows the success message only when
        /// ClsGeneral.ExportReport returns true. Failures are shown and logged.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "DrugMasterDetails", progressBar1))
                    {
                        Validation.v.MsgBox("Drug Master Details Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Drug Master Details not found.");
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DrugMaster", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                progressBar1.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When the list grid holds exactly one row, entering the serial box pre-fills it with 1.
        /// Any exception here is ignored.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {

            try
            {
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch
            {
            }
        }

        private void cmbDrugSupply_SelectedIndexChanged(object sender, EventArgs e)
        {
               
                // The index is compared as text. Index 2 labels the code box for IDP, index 3 for
                // 340B, and every other index, including -1 when nothing is selected, uses the
                // plain label.
                if (cmbDrugSupply.SelectedIndex.ToString() == "2") //IDP
                {
                    lblDIPriceCode.Text = "IDP Code";

                       }
                else if (cmbDrugSupply.SelectedIndex.ToString() == "3")//340B
                {
                    lblDIPriceCode.Text = "340B Code";
                   
                }
                else
                {
                    lblDIPriceCode.Text = "Price Code";
                  
                }
        }

        #region compound Events

        /// <summary>
        /// Adds a new ingredient row or replaces the one loaded by dgvCompound_CellClick, then
        /// renumbers SNo and clears the editor. Non-numeric quantity or cost text makes
        /// Convert.ToDecimal throw, which the catch reports and logs.
        /// </summary>
        private void btnCmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the chosen drug's record id. A Tag of "" or "0", which is the value
                // CmpdField sets, means no drug was picked.
                if (txtCDDNamePId1.Tag.ToString().Trim() == "" || txtCDDNamePId1.Tag.ToString().Trim()=="0" || txtCDDNamePId1.TextBox1.Text.Trim() =="")
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    txtCDDNamePId1.TextBox1.Focus();
                    txtCDDNamePId1.TextBox1.SelectAll();
                    return;
                }
                // The value must be positive, so the "0.00" default left by CmpdField is refused
                // until the user changes it.
                if (txtQuantity1.Text == "" || Convert.ToDecimal(txtQuantity1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invalid compound drug Quantity");
                    // Switches to the tab page at index 3 before focusing, so the offending field
                    // is visible.
                    grpDrugTab.SelectedIndex = 3;
                    txtQuantity1.Focus();
                    txtQuantity1.SelectAll();
                    return;
                }
                if (txtCost1.textBox1.Text == "" || Convert.ToDecimal(txtCost1.textBox1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invalid compound drug cost");
                    grpDrugTab.SelectedIndex = 3;
                    txtCost1.Focus();
                    txtCost1.textBox1.SelectAll();
                    return;
                }
                // Index 0 is the entry CmpdField resets to, so a cost basis must be chosen
                // explicitly.
                if (cmbCDBCost1.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid compound drug Basis of cost");
                    grpDrugTab.SelectedIndex = 3;
                    cmbCDBCost1.Focus();
                    cmbCDBCost1.SelectAll();
                    return;
                }
                // The old row is removed only after the checks above have passed, so a refused
                // entry leaves the edited ingredient in the grid.
                if (IsCmpoundUpdate)
                {
                    // The grid's own bound table is edited in place. The row being replaced is
                    // found by the SNo saved when it was clicked.
                    if (dgvCompound.DataSource != null)
                    {
                        DataTable dtbl = (DataTable)dgvCompound.DataSource;

                        if (CmpoundUpdateID != "")
                        {
                            for (int i = 0; i < dtbl.Rows.Count; i++)
                            {
                                if (dtbl.Rows[i]["SNo"].ToString().Trim() == CmpoundUpdateID.Trim())
                                {
                                    dtbl.Rows.RemoveAt(i);
                                }
                            }
                        }
                        dgvCompound.DataSource = dtbl;
                    }
                }
                // Caps the list at 25 rows, and the extra row is refused without a message. In
                // update mode the old row is already gone, so editing a row in a full 25-row list
                // still passes (25 - 1 = 24).
                if (dgvCompound.Rows.Count > 24)
                    return;

                string CDPQualifierId = "";
                string CDPQualifier = "";
                string DrugNameId = "";
                string CDQuantity = "";
                string CDcost = "";
                string CDBCostId = "";
                string CDBCost = "";
                string Modifiercode = "";

                // "where 1=2" returns no rows but gives an empty table with the 16 grid columns.
                // The new row and the merge below depend on these exact column names, and
                // DGvCompoundSetting and dgvCompound_CellClick look them up by name.
                string sQuery = "select '' as 'SNo','' as 'DrugID','' as 'DrugName','' as 'DPQualifierId','' as 'DPQualifier','' as NDC,'' as DrugDosageForm,'' as 'Qty','' as 'AWP','' as 'AcqCost','' as 'LotNo','' as 'LotExpDate', '' as 'CmpBasisCost', '' as 'BasisOfCost','' as 'ModifierCode','' as 'Active' where 1=2";

                // dts is only a fallback used when the grid has no data source yet. dt_Main holds
                // just the new row.
                DataTable dts = DB.GetData(sQuery);
                DataTable dt_Main = DB.GetData(sQuery);

                // "Select" is the placeholder entry and is stored as an empty qualifier id and
                // name.
                if (cmbCDPQualifierId1.Text == "Select")
                {
                    CDPQualifierId = string.Empty;
                    CDPQualifier = "";
                }
                else
                {

                    // The combo is bound, so SelectedValue is the qualifier's id and Text is the
                    // name shown in the hidden DPQualifier column.
                    CDPQualifierId = cmbCDPQualifierId1.SelectedValue.ToString();
                    CDPQualifier = cmbCDPQualifierId1.Text.ToString();
                }
                if (txtCDDNamePId1.TextBox1.Text.Trim() != "" && txtCDDNamePId1.Tag.ToString() != "0")
                {
                    DrugNameId = txtCDDNamePId1.Tag.ToString();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    txtCDDNamePId1.TextBox1.Focus();
                    txtCDDNamePId1.TextBox1.SelectAll();
                    return;
                }
                CDQuantity = txtQuantity1.Text.Trim();
                CDcost = txtCost1.textBox1.Text.Trim();
                if (cmbCDBCost1.Text == "Select")
                {
                    CDBCostId = string.Empty;
                    CDBCost = "";
                }
                else
                {

                    CDBCostId = cmbCDBCost1.SelectedValue.ToString();
                    CDBCost = cmbCDBCost1.Text.ToString().Trim();
                }

               

                // Looks up the chosen drug's active flag, NDC and dosage form. If no record
                // matches, all three stay empty strings.
                DataTable dt = DB.GetData("select active_drug,NDC_ProductID,DrugDosageForm from rx_drug where recordid = '" + EscapeSql(DrugNameId) + "'");
                string ActiveDrug = "";
                string ndc_productId = "";
                string drugdosageform = "";
                if (dt.Rows.Count > 0)
                {
                    ndc_productId = dt.Rows[0]["NDC_ProductID"].ToString();
                    drugdosageform = dt.Rows[0]["DrugDosageForm"].ToString();
                    // Only an Active_Drug of "1" shows as "Y". Any other value, including an empty
                    // one, shows as "N".
                    if (dt.Rows[0]["Active_Drug"].ToString() == "1")
                    {
                        ActiveDrug = "Y";
                    }
                    else
                    {
                        ActiveDrug = "N";
                    }
                    
                }
                Modifiercode = txtModifierCode1.Text.Trim();
                // The new row is made by dt_Main, the table it is added to.
                DataRow dr = dt_Main.NewRow();

                dr["DrugID"] = DrugNameId;
                // The drug name is stored in upper case whatever case was typed.
                dr["DrugName"] = txtCDDNamePId1.TextBox1.Text.ToString().ToUpper();
                dr["DPQualifierId"] = CDPQualifierId;
                dr["DPQualifier"] = CDPQualifier;
                dr["Qty"] = CDQuantity;
                // The AWP column takes the cost box value and AcqCost the acquisition cost box,
                // and dgvCompound_CellClick reads them back into the same boxes.
                dr["AWP"] = CDcost;
                dr["AcqCost"] = txtAcqCost1.textBox1.Text.Trim();
                dr["LotNo"] = txtCompoundLotNo.Text.Trim();
                // The expiry date is stored as MM/dd/yyyy text, or as an empty string when the
                // picker is unchecked. dgvCompound_CellClick treats an empty value as "no date".
                if (DtpCompoundLotExpDate.Checked) dr["LotExpDate"] = DtpCompoundLotExpDate.Value.ToString("MM/dd/yyyy"); else dr["LotExpDate"] = "";
                dr["CmpBasisCost"] = CDBCostId;
                dr["BasisOfCost"] = CDBCost;
                dr["ModifierCode"] = txtModifierCode1.Text.Trim();
                dr["Active"] = ActiveDrug;
                dr["DrugDosageForm"] = drugdosageform;
                dr["NDC"] = ndc_productId;

                dt_Main.Rows.Add(dr);
                if (dgvCompound.DataSource != null)
                {
                    // When the grid already has rows, the merge goes into its bound table, not
                    // into the empty fallback.
                    dts = (DataTable)dgvCompound.DataSource;
                }
                // Neither table has a primary key, so Merge appends the new row at the end.
                // Editing row 2 of rows 1-3 leaves rows 1 and 3 and then the edited one, which
                // renumbering turns into 1, 2 and 3 with the edited ingredient last.
                dts.Merge(dt_Main);
                if (dts.Rows.Count > 0)
                {
                    // SNo is rewritten as 1 to n after every change. Update and delete find a row
                    // only by this number, so it must stay unique.
                    int i = 1;
                    foreach (DataRow it in dts.Rows)
                    {
                        it["SNo"] = i.ToString();
                        i = i + 1;
                    }
                    // The column widths and hidden columns are applied again after the table is
                    // bound.
                    dgvCompound.DataSource = dts;
                    DGvCompoundSetting();
                }
                // Leaves update mode and clears the editor, so the next click on Add starts a new
                // ingredient.
                txtCDDNamePId1.TextBox1.Focus();
                txtCDDNamePId1.TextBox1.SelectAll();
                btnCmdAdd.Text = "Add";
                IsCmpoundUpdate = false;
                CmpdField();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DrugMaster", "btnCmdAdd_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets the ingredient grid's font, widths and hidden columns by name. A missing column
        /// name throws, and the catch reports and logs it.
        /// </summary>
        private void DGvCompoundSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvCompound, false, "Qty,AcqCost,AWP", "SNo");

                dgvCompound.DefaultCellStyle.Font = new Font(dgvCompound.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // The id columns are only hidden. dgvCompound_CellClick still reads DrugID,
                // DPQualifierId and CmpBasisCost from the hidden cells to restore the combo and
                // drug selections.
                dgvCompound.Columns["DrugID"].Visible = false;
                dgvCompound.Columns["DPQualifierId"].Visible = false;
                
                dgvCompound.Columns["CmpBasisCost"].Visible = false;
                
                dgvCompound.Columns["SNo"].Width = 30;
                dgvCompound.Columns["DrugName"].Width = 140;
                dgvCompound.Columns["NDC"].Width = 70;
                dgvCompound.Columns["DPQualifier"].Visible = false;
                dgvCompound.Columns["Qty"].Width = 50;
                dgvCompound.Columns["AcqCost"].Width = 50;
                dgvCompound.Columns["LotNo"].Width = 50;
                dgvCompound.Columns["LotExpDate"].Width = 50;
                dgvCompound.Columns["AWP"].Width = 50;
                dgvCompound.Columns["BasisOfCost"].Width = 120;
                dgvCompound.Columns["ModifierCode"].Width = 60;
                dgvCompound.Columns["DrugDosageForm"].Width = 50;
                dgvCompound.Columns["DrugDosageForm"].HeaderText = "Dosage";
                dgvCompound.Columns["Active"].Width = 40;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }

        }



        /// <summary>
        /// Like DGvCompoundSetting, but it sizes SNo, Active and Qty by displayed cells and uses
        /// wider columns. Errors are only logged, with no message shown.
        /// </summary>
        private void DisplayCompoundSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvCompound, false, "Qty,AcqCost,AWP", "SNo");

                dgvCompound.DefaultCellStyle.Font = new Font(dgvCompound.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvCompound.Columns["DrugID"].Visible = false;
                dgvCompound.Columns["DPQualifierId"].Visible = false;
                dgvCompound.Columns["DPQualifier"].Visible = false;
                dgvCompound.Columns["CmpBasisCost"].Visible = false;
                dgvCompound.Columns["DrugDosageForm"].HeaderText = "Dosage";
                dgvCompound.Columns["SNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCompound.Columns["Active"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCompound.Columns["Qty"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                // DrugName is the one column checked before its width is set. The other names must
                // exist or the catch runs.
                if (dgvCompound.Columns["DrugName"] != null)
                {
                    dgvCompound.Columns["DrugName"].Width = 200;
                }

                dgvCompound.Columns["DrugDosageForm"].Width = 100;
                dgvCompound.Columns["Qty"].Width = 60;
                dgvCompound.Columns["AcqCost"].Width = 60;
                dgvCompound.Columns["LotNo"].Width = 50;
                dgvCompound.Columns["LotExpDate"].Width = 50;
                dgvCompound.Columns["AWP"].Width = 60;
                dgvCompound.Columns["BasisOfCost"].Width = 80;
                dgvCompound.Columns["ModifierCode"].Width = 80;
                dgvCompound.Columns["Active"].Width = 40;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }

        }

        /// <summary>
        /// Loads the clicked ingredient into the editor and puts the form into update mode. The
        /// next Add replaces that row, and Delete removes it.
        /// </summary>
        private void dgvCompound_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives row index -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    DtpCompoundLotExpDate.Checked = false;
                    // Both combos are set to fixed values first, and then overwritten from the
                    // row's own cells further down.
                    cmbCDPQualifierId1.SelectedValue = 450;
                    cmbCDBCost1.SelectedValue = 362;
                    // The row's SNo is kept as the key that btnCmdAdd_Click and btnCmdDelete_Click
                    // use to find the row again.
                    CmpoundUpdateID = dgvCompound.Rows[e.RowIndex].Cells["SNo"].Value.ToString().Trim();
                    cmbCDPQualifierId1.SelectedValue = dgvCompound.Rows[e.RowIndex].Cells["DPQualifierId"].Value.ToString().Trim();
                    txtCDDNamePId1.Tag = dgvCompound.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim();
                    txtCDDNamePId1.TextBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["DrugName"].Value.ToString().Trim();
                    txtQuantity1.Text = dgvCompound.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim();
                    txtCost1.textBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["AWP"].Value.ToString().Trim();
                    txtAcqCost1.textBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["AcqCost"].Value.ToString().Trim();
                    txtCompoundLotNo.Text = dgvCompound.Rows[e.RowIndex].Cells["LotNo"].Value.ToString().Trim();
                    // A non-empty expiry is parsed back into the picker. An empty one unchecks the
                    // picker and sets it to today.
                    if (dgvCompound.Rows[e.RowIndex].Cells["LotExpDate"].Value.ToString().Trim() != "") 
                    {
                        DtpCompoundLotExpDate.Checked = true;
                        DtpCompoundLotExpDate.Value = Convert.ToDateTime(dgvCompound.Rows[e.RowIndex].Cells["LotExpDate"].Value.ToString().Trim());
                    }
                    else
                    {
                        DtpCompoundLotExpDate.Checked = false;
                        DtpCompoundLotExpDate.Value = DateTime.Now;
                    }

                    cmbCDBCost1.SelectedValue = dgvCompound.Rows[e.RowIndex].Cells["CmpBasisCost"].Value.ToString().Trim();
                    txtModifierCode1.Text = dgvCompound.Rows[e.RowIndex].Cells["ModifierCode"].Value.ToString().Trim();
                    DGVsearchDrug1.Visible = false;
                    // The button caption and the IsCmpoundUpdate flag change together.
                    // btnCmdAdd_Click and CmpdField set them back to "Add" and false.
                    btnCmdAdd.Text = "Update";
                    IsCmpoundUpdate = true;
                    btnCmdDelete.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnCmdDelete }, true);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Removes the ingredient whose SNo was saved by the last row click, renumbers the
        /// remaining rows and clears the editor.
        /// </summary>
        private void btnCmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Update mode ends even when no row matches, so a later Add always appends a new
                // row.
                btnCmdAdd.Text = "Add";
                IsCmpoundUpdate = false;
                if (dgvCompound.DataSource != null && dgvCompound.Rows.Count > 0)
                {
                    DataTable dtbl = (DataTable)dgvCompound.DataSource;

                    // An empty CmpoundUpdateID removes nothing. The table is the grid's bound
                    // table, so any removal changes the grid directly.
                    if (CmpoundUpdateID != "")
                    {
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            if (dtbl.Rows[i]["SNo"].ToString().Trim() == CmpoundUpdateID.Trim())
                            {
                                dtbl.Rows.RemoveAt(i);
                            }
                        }
                    }
                    // Renumbering and rebinding are skipped once the last row is removed.
                    if (dtbl.Rows.Count > 0)
                    {
                        int i = 1;
                        foreach (DataRow it in dtbl.Rows)
                        {
                            it["SNo"] = i.ToString();
                            i = i + 1;
                        }

                        dgvCompound.DataSource = dtbl;
                        DGvCompoundSetting();
                    }
                }

                // CmpdField disables Delete, so deleting again needs a new row click, which
                // refreshes CmpoundUpdateID after the renumbering.
                CmpdField();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnCmdDelete_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets the ingredient editor to its empty Add state and disables Delete. The product
        /// qualifier combo keeps its current selection.
        /// </summary>
        private void CmpdField()
        {
            txtCDDNamePId1.TextBox1.Text = "";
            // A Tag of "0" is the "no drug chosen" value that btnCmdAdd_Click refuses.
            txtCDDNamePId1.Tag = "0";
            // These zero amounts fail the positive-value checks in btnCmdAdd_Click until they are
            // changed.
            txtQuantity1.Text = "0.00";
            txtCost1.textBox1.Text = "0.00";
            txtAcqCost1.textBox1.Text = "0.00";
            txtCompoundLotNo.Text = "";
            DtpCompoundLotExpDate.Checked = false;
            cmbCDBCost1.SelectedIndex = 0;
            txtModifierCode1.Text = "";
        
            btnCmdAdd.Text = "Add";
            btnCmdDelete.Enabled = false;
        }

        #endregion

        private void grpSearch_Paint(object sender, PaintEventArgs e)
        {
            
        }

        #region Drug Price History



        /// <summary>
        /// Opens the price change history for the current drug inside the parent form. If the
        /// parent is not a ProcessRx, the cast throws, and the catch reports and logs it.
        /// </summary>
        private void btnDrugPriceHistory_Click(object sender, EventArgs e)
        {
            try
            {


                BelmeRix.Drug.DrugPriceChangeHistory ctrl = new BelmeRix.Drug.DrugPriceChangeHistory();
                ctrl.DrugID = iDrugId.ToString();
                // ControlRemoved is cleared just before the history control is handed to the
                // parent's LoadForm.
                GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(ctrl); 
                
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnDrugPriceHistory_Click", ex.Message, ex);
            }

        }



        #endregion Drug Price History





        #endregion Common Functions and Events

         #region Drug Image
        /// <summary>
        /// Lets the user pick an image file and starts loading it into the picture box on a
        /// separate thread. It returns false only when an exception occurs. A cancelled dialog, a
        /// rejected file type or a missing file still return true.
        /// </summary>
        private bool ImageUpload()
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();

                if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                {
                    // The extension is taken from the last dot and lowercased, so "tablet.PNG"
                    // gives ".png". A name with no dot makes Substring(-1) throw, which the catch
                    // turns into false.
                    string fileType = dlg.FileName.Substring(dlg.FileName.LastIndexOf('.')).ToLower();
                    if (fileType == ".jpg" || fileType == ".jpeg" || fileType == ".gif" || fileType == ".bmp" || fileType == ".png" || fileType == ".tif" || fileType == ".tiff")
                    {
                        ImgPath = dlg.FileName.ToString();
                        lblImage.Text = "";
                        // The previous image and label are cleared before the new file is loaded.
                        pbDrgImg.Image = null;
                        if (ImgPath != "")
                        {
                            if (File.Exists(ImgPath.Trim()))
                            {
                                // Turns off the Windows Forms cross-thread check for the whole
                                // process. setDrugImage sets the picture box on the UI thread
                                // through Invoke.
                                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                                // Each browse starts a new thread and stores it in
                                // threadDrugImage, passing the trimmed path as the thread
                                // argument. Earlier threads are not waited for here.
                                threadDrugImage = new Thread(new ParameterizedThreadStart(setDrugImage));
                                threadDrugImage.Priority = ThreadPriority.Highest;
                                threadDrugImage.Start(ImgPath.Trim());
                            }
                            else
                            {
                            
                            }
                        }
                    }
                    else 
                    {
                        Validation.v.MsgBox("Invalid image.");
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        #region"Button Events and other functions"

        /// <summary>
        /// The bool returned by ImageUpload is not used.
        /// </summary>
        private void btnBrowseImg_Click(object sender, EventArgs e)
        {
            ImageUpload();
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the stored image of the current drug after confirmation, then tries to delete the
        /// local file at ImgPath.
        /// </summary>
        private void btnRemoveImg_Click(object sender, EventArgs e)
        {
            try
            {
                // A null, empty or "0" drug id means no saved drug, and nothing is changed.
                if (iDrugId != null && iDrugId.Trim()!="0" && iDrugId.Trim()!="")
                {
                    // ImgPath is compared with the text "null", not with a null reference. Only
                    // that exact text counts as no image here.
                    if (ImgPath != "null")
                    {
                        DialogResult chkDlgResult = Validation.v.MsgBoxWarningYesNo("Do you want to delete Drug image.");
                        if (chkDlgResult == DialogResult.Yes)
                        {
                            // The image column is set to an empty string before the file is
                            // touched, so the record is cleared even if deleting the file fails.
                            DB.GetData("update rx_drug set DrugImage =''"+ 
                                                            " where RecordID = '" + EscapeSql(iDrugId) + "'");
                        
                         
                            // Failures while checking or deleting the file are ignored, so the
                            // success message below is shown either way.
                            if (ImgPath != "")
                            {
                                try
                                {
                                    if (File.Exists(ImgPath))
                                    {
                                        try
                                        {
                                            File.Delete(ImgPath);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                            Validation.v.MsgBox("Drug image deleted successfully.");
                            pbDrgImg.Image = null;
                           lblImage.Text = null;
                            ImgPath = "";
                         }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Druh image.");
                    }
                    }
                else
                {
                    Validation.v.MsgBox("Invalid Drug.");
                }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
        }

        #endregion

 
        #endregion



        /// <summary>
        /// Exports the ingredient grid. ExportReport's result is not checked, so no success message
        /// is shown here, unlike btnExport_Click.
        /// </summary>
        private void btnExportcompound_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvCompound.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvCompound, "Compound Drug", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RePacking Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
               
                Cursor.Current = Cursors.Default;
            }
        }



        #region "Update/View on hand qty"

        /// <summary>
        /// Keyboard focus uses the same handlers as the mouse, so tabbing onto the button looks
        /// like hovering over it.
        /// </summary>
        private void btnUpdateQtyOnHand_Enter(object sender, EventArgs e)
        {
            btnUpdateQtyOnHand_MouseEnter(sender, e);
        }

        private void btnUpdateQtyOnHand_Leave(object sender, EventArgs e)
        {
            btnUpdateQtyOnHand_MouseLeave(sender, e);
        }

        private void btnUpdateQtyOnHand_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving restores the button's look for its current Enabled state.
        /// </summary>
        private void btnUpdateQtyOnHand_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Shows quantity on hand for the given drug id; this parameter hides the form's iDrugId
        /// field. Every failure or missing value shows "0".
        /// </summary>
        private void GetQOHData(string iDrugId)
        {
            try
            {
                txtDICurrentQtyOnHand.Text = "0";
                if (iDrugId != "" && iDrugId != "0")
                {
                    // Quantity on hand is total credited minus total debited over inventory rows
                    // whose type is not NULL or empty. For example, credits of 10 and 5 with a
                    // debit of 3 give 12. When no rows match, SUM yields NULL.
                    DataTable dt = DB.GetData("select (sum(convert(money,QtyCredited)) - sum(convert(money,QtyDebited)))  as QOH  from rx_inventoryupdate " +
                                               " where drugid='" + EscapeSql(iDrugId) + "'" +
                                               " and isnull(inventorytype,'')!='' ");
                    if (dt.Rows.Count > 0)
                    {
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["QOH"].ToString().Trim()))
                        {
                            // The result is shown with two decimals, so 12 appears as "12.00".
                            txtDICurrentQtyOnHand.Text =String.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["QOH"].ToString().Trim()));                                 
                        }
                        else
                            txtDICurrentQtyOnHand.Text = "0";
                    }
                    else
                    {
                        txtDICurrentQtyOnHand.Text = "0";
                    }
                }
                else
                {
                    txtDICurrentQtyOnHand.Text = "0";
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "GetQOHData", ex.Message, ex);
                txtDICurrentQtyOnHand.Text = "0";
            }
        }

        /// <summary>
        /// Opens the view and update popup for the current drug, then shows the drug record's
        /// Qty_In_Hand. This is a different source from the inventory total that GetQOHData
        /// computes.
        /// </summary>
        private void btnUpdateQtyOnHand_Click(object sender, EventArgs e)
        {
            try
            {
                if (iDrugId != "" && iDrugId != "0")
                {
                    BelmeRix.Drug.ViewAndUpdateQOH view = new BelmeRix.Drug.ViewAndUpdateQOH();

                    view.lblDrugName.Text = "Drug : " + txtFormulaName.Text.Trim();
                    view.lblNDC.Text = "NDC # " + txtDIProductID.Text.Trim();
                    view.DrugID = iDrugId.Trim();

                    // The quantity below is read after BackGroundPopup returns.
                    ClsGeneral.BackGroundPopup(view);

                    // The SQL strips ".0000" and then ".00" from the value's text. A value shown
                    // as 12.0000 becomes "12", while 12.5000 is left unchanged.
                    DataTable dt = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where recordid='" + EscapeSql(iDrugId) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txtDICurrentQtyOnHand.Text = dt.Rows[0]["Qty_In_Hand"].ToString().Trim();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnUpdateQtyOnHand_Click", ex.Message, ex);
            }
        }

        #endregion

        private void txtDICurrentQtyOnHand_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Refreshes the current drug from master drug data found by its product id, then reloads
        /// the form. It returns silently when the product id is empty, when the edit option is not
        /// checked, or when no master row is found.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDIProductID.Text.Trim() == "")
                    return;

                if (rdbDrugEdit.Checked == false)
                    return;

                Cursor = Cursors.WaitCursor;

                AutomaticDrugUpdate update = new AutomaticDrugUpdate();

                DataTable tableDrug;
                string sDrugProductID = "";
                // The product id is wrapped in quotes here, so GetDrugInfo receives a ready SQL
                // literal.
                sDrugProductID = "'" + EscapeSql(txtDIProductID.Text.Trim()) + "'";
                // The service is created on first use and kept in obj for later clicks.
                if (obj == null)
                    obj = new GARLADORDrugDBService();

                tableDrug = obj.GetDrugInfo(sDrugProductID);

                if (tableDrug.Rows.Count <= 0)
                {
                    return;
                }

                // The drug's own record is read with hyphens removed from iDrugId, and passed in
                // together with the master row.
                update.ReteriveDrugFromMasterDB(tableDrug
                , DB.GetData("select * from RX_Drug where recordid ='" + EscapeSql(iDrugId.Replace("-", "")) + "'"), false, false, true);
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", ex.Message, ex);
                return;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
           
            // Runs only when the try did not return early or fail.
            Validation.v.MsgBox("Drug Updated Successfully.");

            // Reloads the form for this drug and sets the global refresh flag after the update.
            getData(iDrugId);
            
            GlobalData.GlobalVariables.IsDrugToRefresh = true;
        }

        /// <summary>
        /// The same retail price check runs when focus leaves or enters any of the retail and CP
        /// price boxes.
        /// </summary>
        private void txtRetailCashPrice_Leave(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP30_Leave(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP60_Leave(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP90_Leave(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP120_Leave(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtRetailCashPrice_Enter(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP30_Enter(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP60_Enter(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP90_Enter(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        private void txtCP120_Enter(object sender, EventArgs e)
        {
            chkRetailPrice();
        }

        /// <summary>
        /// While the parent search box has focus, its result grid is moved to a fixed position and
        /// given a fixed, larger size.
        /// </summary>
        private void txtSearchParentDrug_Enter(object sender, EventArgs e)
        {
            DGVSearchParent.Size = new Size(885, 183);
            DGVSearchParent.Location = new Point(130, 120);
        }

        /// <summary>
        /// When the chosen parent drug differs from the last one loaded, asks before reloading the
        /// form with it. Exceptions, such as a null Tag, are ignored.
        /// </summary>
        private void txtSearchParentDrug_Leave(object sender, EventArgs e)
        {
            try
            {
                // If the user answers No, PreviousParentDrug is left unchanged, so the same
                // question comes back on the next leave.
                if (PreviousParentDrug != txtSearchParentDrug.Tag.ToString())
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Re Load the drug information and its Ingredient..!!") == DialogResult.Yes)
                    {
                        string drugid = txtSearchParentDrug.Tag.ToString();
                        getData(drugid);

                        // The parent drug is recorded only after it has been reloaded.
                        PreviousParentDrug = txtSearchParentDrug.Tag.ToString();

                        txtDIProductID.Focus();
                        txtDIProductID.Select();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter moves focus to the product id box, which fires the Leave check above.
        /// </summary>
        private void txtSearchParentDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDIProductID.Focus();
                txtDIProductID.Select();
            }
        }

        /// <summary>
        /// Opens the parent drug in its own drug screen through the parent form. Nothing happens
        /// when there is no parent form or the parent Tag is null, empty or "0".
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (this.ParentForm == null || txtSearchParentDrug.Tag == null || txtSearchParentDrug.Tag.ToString() == "" || txtSearchParentDrug.Tag.ToString() == "0")
            {
            }
            else
            {
                try
                {
                    // The new screen is given the parent's record id from the search box Tag.
                    GARLADOR.Drug ctrl = new GARLADOR.Drug();
                    ctrl.iDrugId = txtSearchParentDrug.Tag.ToString();
                    GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(ctrl);

                }
                catch (System.Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("Drug", "btnDrugPriceHistory_Click", ex.Message, ex);
                }
            }
        }







    }
}
