/*
 * Manages the compound-ingredient grid on the Drug form and several side features: drug image
 * browse and remove, monograph loading, quantity-on-hand display, scanning, and buttons that open
 * child forms or run database updates. Compound rows live in the DataTable bound to dgvCompound.
 * Add, update and delete all edit that table, renumber SNo from 1, then call CalculateSubTotal and
 * DGvCompoundSetting, and CmpdField resets the entry fields. Clicking a grid row loads it into the
 * fields and sets IsCmpoundUpdate and CmpoundUpdateID, which the next Add click uses to remove the
 * old row before appending the edited one. Most SQL here is built as strings with values passed
 * through EscapeSqlQuotes, and image and monograph loading run on separate threads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using Dynamsoft.DotNet.TWAIN;
using System.IO;
namespace GARLADOR
{
    public partial class Drug : Form
    {
        /// <summary>
        /// Adds a compound row, or replaces one in update mode. It validates the drug and quantity,
        /// removes the row being edited, looks up DIN, form, strength and active flag in rx_drug,
        /// and appends a new row built from the entry fields. It then renumbers every row and
        /// refreshes totals and grid layout.
        /// </summary>
        private void btnCmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtCompound;
                // A Tag of "0" means no drug is picked; CmpdField sets it that way after each add
                // or delete. A null Tag makes ToString throw, and the outer catch reports it.
                if (txtCDDNamePId1.Tag.ToString().Trim() == "" || txtCDDNamePId1.Tag.ToString().Trim() == "0" || txtCDDNamePId1.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    txtCDDNamePId1.TextBox1.Focus();
                    txtCDDNamePId1.TextBox1.SelectAll();
                    return;
                }
                else if (txtQuantity1.Text == "" || Convert.ToDecimal(txtQuantity1.Text) <= 0)
                {
                    // Reached when the quantity is empty or not above zero. Non-numeric text
                    // instead makes Convert.ToDecimal throw, which the outer catch shows and logs.
                    Validation.v.MsgBox("Invalid compound drug Quantity");
                    // Selects tab page index 3 before focusing, so the quantity box is on the
                    // visible page.
                    grpDrugTab.SelectedIndex = 3;
                    txtQuantity1.Focus(); txtQuantity1.SelectAll();
                    return;
                }

                // In update mode the row being edited is removed first, so the rebuilt row
                // appended below takes its place.
                if (IsCmpoundUpdate == true)
                {
                    if (dgvCompound.DataSource != null)
                    {
                        dtCompound = (DataTable)dgvCompound.DataSource;
                        if (CmpoundUpdateID != "")
                        {
                            // SNo values are renumbered 1..n after every change, so
                            // CmpoundUpdateID, copied from the clicked row's SNo, should match one
                            // row.
                            for (int k = 0; k < dtCompound.Rows.Count; k++)
                            {
                                if (dtCompound.Rows[k]["SNo"].ToString().Trim() == CmpoundUpdateID.Trim())
                                {
                                    dtCompound.Rows.RemoveAt(k);
                                }
                            }
                        }
                        dgvCompound.DataSource = dtCompound;
                    }
                }

                // With 25 or more grid rows the click returns without adding anything and shows no
                // message.
                if (dgvCompound.Rows.Count > 24)
                {
                    return;
                }

                String strSNo = "", strDrugID = "", strDrugName = "", strDin = "", strQuantity = "",
                       strDosageform = "", strUCost = "", strSubTotal = "";

                // The condition 1=2 returns no rows, only the twelve columns, so the result serves
                // as an empty table with the compound grid's schema. dtSearch is the fallback when
                // the grid has no data source yet, and dt holds the single new row.
                string query = " select '' as 'SNo','' as DIN,'' as 'DrugID','' as 'DrugName','' as 'Pack','' as 'Qty','' as DrugDosageForm,'' as DrugStrength,'' as UnitCost,'' as SubTotal,'' as 'Active','' as 'Base' where 1=2";
                DataTable dtSearch = GARLADOR.BLL.DB.GetData(query);
                DataTable dt = GARLADOR.BLL.DB.GetData(query);
                // Same drug check as at the top; strDrugID is filled from the Tag only when it
                // passes.
                if (txtCDDNamePId1.TextBox1.Text.Trim() != "" && txtCDDNamePId1.Tag.ToString() != "0")
                {
                    strDrugID = txtCDDNamePId1.Tag.ToString();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    txtCDDNamePId1.TextBox1.Focus();
                    txtCDDNamePId1.TextBox1.SelectAll();
                    return;
                }

                strQuantity = txtQuantity1.Text.Trim();
                strUCost = txtCUnitCost.Text.Trim();
                // Reads the active flag, DIN, dosage form and strength of the chosen drug from
                // rx_drug by record id.
                DataTable dtActiveDrug = GARLADOR.BLL.DB.GetData("select active_drug,NDC_ProductID,DrugDosageForm,DrugStrength from rx_drug where recordid = '" + EscapeSqlQuotes(strDrugID) + "'");

                string strActiveDrug = "", strDINNo = "", strDNSForm = "", strDNSStrength = "", strDDDosageForm = "", strDDosageForm = "", strDrugType = "";
                // If no rx_drug row is found, DIN, form and strength stay empty and Active is
                // stored as an empty string.
                if (dtActiveDrug.Rows.Count > 0)
                {
                    strDINNo = dtActiveDrug.Rows[0]["NDC_ProductID"].ToString();
                    strDNSForm = dtActiveDrug.Rows[0]["DrugDosageForm"].ToString(); 
                    strDNSStrength = dtActiveDrug.Rows[0]["DrugStrength"].ToString(); 

                    // Only the text "1" maps to "Y"; "0", null (which gives an empty string) or
                    // any other value maps to "N".
                    if (dtActiveDrug.Rows[0]["Active_Drug"].ToString() == "1")
                    {
                        strActiveDrug = "Y";
                    }
                    else
                    {
                        strActiveDrug = "N";
                    }
                }


                DataRow newRow = dt.NewRow();
                newRow["DrugID"] = strDrugID;
                // The drug name is stored upper-cased, so rows added here show upper case even if
                // typed in lower case.
                newRow["DrugName"] = txtCDDNamePId1.TextBox1.Text.ToString().ToUpper();
                newRow["Qty"] = strQuantity;
                newRow["DrugDosageForm"] = strDNSForm;
                newRow["DrugStrength"] = strDNSStrength;
                newRow["Active"] = strActiveDrug;
                newRow["Pack"] = txtCPack.Text;
                newRow["DIN"] = strDINNo;
                newRow["UnitCost"] = txtCUnitCost.Text;
                newRow["SubTotal"] = txtCSubTotal.Text;
                // Base keeps the combo's SelectedIndex as text, or "-1" when nothing is selected;
                // dgvCompound_CellClick converts it back with Convert.ToInt32.
                newRow["Base"] = cmbCBase.SelectedIndex.ToString();
                dt.Rows.Add(newRow);
                if (dgvCompound.DataSource != null)
                {
                    // The bound table is edited in place, so removals made above in update mode
                    // are already reflected in dtSearch.
                    dtSearch = (DataTable)dgvCompound.DataSource;
                }
                // Neither table has a primary key, so Merge appends the new row at the end instead
                // of matching it to an existing one.
                dtSearch.Merge(dt);

                int iCnt;
                // SNo is rewritten in row order. With rows 1, 2, 3, editing row 2 removes it and
                // appends the new row, so the old rows 1 and 3 become 1 and 2, and the edited row
                // becomes 3.
                if (dtSearch.Rows.Count > 0)
                {
                    iCnt = 1;
                    foreach (DataRow row in dtSearch.Rows)
                    {
                        row["SNo"] = iCnt.ToString();
                        iCnt = iCnt + 1;
                    }
                    // Rebinding the table makes the grid rebuild its columns, so
                    // DGvCompoundSetting is called after it to restore widths and hidden columns.
                    dgvCompound.DataSource = dtSearch;
                    CalculateSubTotal();
                    DGvCompoundSetting();
                }

                txtCDDNamePId1.TextBox1.Focus();
                txtCDDNamePId1.TextBox1.SelectAll();
                // Returns the form to add mode so the next click appends instead of replacing.
                btnCmdAdd.Text = "Add";
                IsCmpoundUpdate = false;
                CmpdField();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.DrugMaster", "btnCmdAdd_Click", ex.Message, ex);
            }
        }


        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// 12'3 becomes 12''3. A null value gives an empty string.
        /// </summary>
        private static string EscapeSqlQuotes(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Applies the shared grid settings, a small font and fixed column widths. Column names
        /// must match those from the schema query in btnCmdAdd_Click. A missing name leaves the
        /// indexer with no column, the property set throws, and the catch shows the message. Pack
        /// keeps its default width.
        /// </summary>
        private void DGvCompoundSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvCompound, false, "Qty,Cost", "SNo");
                dgvCompound.DefaultCellStyle.Font = new Font(dgvCompound.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvCompound.Columns["DrugID"].Visible = false;
                dgvCompound.Columns["SNo"].Width = 30;
                dgvCompound.Columns["DrugName"].Width = 140;
                dgvCompound.Columns["DIN"].Width = 70;
                dgvCompound.Columns["DrugDosageForm"].Width = 90;
                dgvCompound.Columns["DrugStrength"].Width = 70;
                dgvCompound.Columns["Qty"].Width = 50;
                dgvCompound.Columns["UnitCost"].Width = 50;
                dgvCompound.Columns["SubTotal"].Width = 50;
                dgvCompound.Columns["Active"].Width = 40;
                dgvCompound.Columns["Base"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the same layout as DGvCompoundSetting, and its errors are logged under that
        /// method's name.
        /// </summary>
        private void DisplayCompoundSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvCompound, false, "Qty,Cost", "SNo");
                dgvCompound.DefaultCellStyle.Font = new Font(dgvCompound.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvCompound.Columns["DrugID"].Visible = false;
                try { dgvCompound.Columns["SNo"].Width = 30; }
                catch { dgvCompound.Columns["SNo"].Width = 30; }
                
                dgvCompound.Columns["DrugName"].Width = 140;
                dgvCompound.Columns["DIN"].Width = 70;
                dgvCompound.Columns["DrugDosageForm"].Width = 90;
                dgvCompound.Columns["DrugStrength"].Width = 70;
                dgvCompound.Columns["Qty"].Width = 50;
                dgvCompound.Columns["UnitCost"].Width = 50;
                dgvCompound.Columns["SubTotal"].Width = 50;
                dgvCompound.Columns["Active"].Width = 40;
                dgvCompound.Columns["Base"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }
        }
        /// <summary>
        /// Loads the clicked row into the entry fields and switches the form to update mode. Clicks
        /// on the header row, index -1, are ignored. A null cell value makes ToString throw, and
        /// the catch reports it.
        /// </summary>
        private void dgvCompound_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    CmpoundUpdateID = dgvCompound.Rows[e.RowIndex].Cells["SNo"].Value.ToString().Trim();
                    txtCDDNamePId1.TextBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["DrugName"].Value.ToString().Trim();
                    txtCDDNamePId1.Tag = dgvCompound.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim();
                    txtQuantity1.Text = dgvCompound.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim();
                    txtDinNo.Text = dgvCompound.Rows[e.RowIndex].Cells["DIN"].Value.ToString().Trim();
                    txtCPack.Text = dgvCompound.Rows[e.RowIndex].Cells["Pack"].Value.ToString().Trim();
                    // The volume box is filled from the same Qty cell as the quantity box.
                    txtCVolume.Text = dgvCompound.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim();
                    txtCStrength.Text = dgvCompound.Rows[e.RowIndex].Cells["DrugStrength"].Value.ToString().Trim();
                    txtCForm.Text = dgvCompound.Rows[e.RowIndex].Cells["DrugDosageForm"].Value.ToString().Trim();
                    txtCUnitCost.Text = dgvCompound.Rows[e.RowIndex].Cells["UnitCost"].Value.ToString().Trim();
                    txtCSubTotal.Text = dgvCompound.Rows[e.RowIndex].Cells["SubTotal"].Value.ToString().Trim();
                    // An empty Base selects index 0. Any other text goes through Convert.ToInt32,
                    // so a stored "-1" clears the selection.
                    if (dgvCompound.Rows[e.RowIndex].Cells["Base"].Value.ToString().Trim() != "")
                    {
                        cmbCBase.SelectedIndex = Convert.ToInt32(dgvCompound.Rows[e.RowIndex].Cells["Base"].Value.ToString().Trim());
                    }
                    else
                    {
                        cmbCBase.SelectedIndex = 0;
                    }
                    DGVsearchDrug1.Visible = false;

                    // Sets the state btnCmdAdd_Click reads: IsCmpoundUpdate true and
                    // CmpoundUpdateID holding this row's SNo, so the next Add replaces this row.
                    btnCmdAdd.Text = "Update";
                    IsCmpoundUpdate = true;
                    btnCmdDelete.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnCmdDelete }, true);

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Removes the row whose SNo equals CmpoundUpdateID, renumbers the rest and resets the
        /// fields. The form always goes back to add mode, even if nothing matched.
        /// </summary>
        private void btnCmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                btnCmdAdd.Text = "Add";
                IsCmpoundUpdate = false;
                if (dgvCompound.DataSource != null && dgvCompound.Rows.Count > 0)
                {
                    DataTable dtCompound = (DataTable)dgvCompound.DataSource;
                    // CmpoundUpdateID is set only by a row click and is not cleared here, so it
                    // keeps the SNo of the last clicked row.
                    if (CmpoundUpdateID != "")
                    {
                        for (int k = 0; k < dtCompound.Rows.Count; k++)
                        {
                            if (dtCompound.Rows[k]["SNo"].ToString().Trim() == CmpoundUpdateID.Trim())
                            {
                                dtCompound.Rows.RemoveAt(k);
                            }
                        }
                    }
                    // When the last row has been removed, renumbering, CalculateSubTotal and
                    // DGvCompoundSetting are skipped.
                    if (dtCompound.Rows.Count > 0)
                    {
                        int iCount = 1;
                        foreach (DataRow row in dtCompound.Rows)
                        {
                            row["SNo"] = iCount.ToString();
                            iCount = iCount + 1;
                        }
                        dgvCompound.DataSource = dtCompound;
                        CalculateSubTotal();
                        DGvCompoundSetting();
                    }
                }
                CmpdField();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Drug", "btnCmdDelete_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets the compound entry fields to their add-mode defaults. Tag "0" and quantity "0.00"
        /// are values btnCmdAdd_Click rejects until a drug and quantity are entered.
        /// </summary>
        private void CmpdField()
        {
            txtCDDNamePId1.TextBox1.Text = "";
            txtCDDNamePId1.Tag = "0";
            txtQuantity1.Text = "0.00";
            btnCmdAdd.Text = "Add";
            btnCmdDelete.Enabled = false;
            txtDinNo.Text = "";
            txtCPack.Text = "";
            txtCVolume.Text = "";
            txtCStrength.Text = "";
            txtCForm.Text = "";
            txtCUnitCost.Text = "";
            txtCSubTotal.Text = "";
            cmbunlistedcompound.SelectedIndex = 0;
            cmbCompoundType.SelectedIndex = 0;
        }

        private void grpSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the price change history for the current drug inside the parent ProcessRx form. If
        /// ParentForm is not a ProcessRx, the cast throws and the catch reports it.
        /// </summary>
        private void btnDrugPriceHistory_Click(object sender, EventArgs e)
        {
            try
            {
                var newForm = new BelmeRix.Drug.DrugPriceChangeHistory();
                newForm.DrugID = iDrugId.ToString();
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(newForm);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Drug", "btnDrugPriceHistory_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lets the user pick an image file. If the extension is allowed, it stores the path in
        /// ImgPath, clears the picture box and starts setDrugImage on a new thread with that path.
        /// It returns true after a cancelled dialog or a rejected extension too; false comes only
        /// from an exception.
        /// </summary>
        private Boolean ImageUpload()
        {
            try
            {

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                if (DialogResult.OK == openFileDialog1.ShowDialog())
                {
                    // Takes the text from the last dot onward, lower-cased, so "photo.JPG" gives
                    // ".jpg". A name with no dot makes LastIndexOf return -1, Substring(-1)
                    // throws, and the method returns false.
                    string fileEx = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf('.')).ToLower();
                    if (fileEx == ".jpg" || fileEx == ".jpeg" || fileEx == ".gif" || fileEx == ".bmp" || fileEx == ".png" || fileEx == ".tif" || fileEx == ".tiff")
                    {
                        ImgPath = openFileDialog1.FileName.ToString();
                        lblImage.Text = "";
                        pbDrgImg.Image = null;
                        if (ImgPath != "")
                        {
                            if (File.Exists(ImgPath.Trim()))
                            {
                                // Cross-thread checks are turned off; setDrugImage still sets the
                                // picture box on the UI thread through Invoke.
                                Control.CheckForIllegalCrossThreadCalls = false;
                                // The thread receives the trimmed path; ImgPath keeps the
                                // untrimmed value.
                                threadDrugImage = new Thread(new ParameterizedThreadStart(setDrugImage));
                                threadDrugImage.Priority = ThreadPriority.Highest;
                                threadDrugImage.Start(ImgPath.Trim());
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

        private void btnBrowseImg_Click(object sender, EventArgs e)
        {
            ImageUpload();
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
          

        }

        /// <summary>
        /// Clears the image for a saved drug. After confirmation, it blanks DrugImage in rx_drug,
        /// deletes the file at ImgPath if one exists, and clears the picture box, label and
        /// ImgPath. A null, empty or "0" iDrugId is rejected.
        /// </summary>
        private void btnRemoveImg_Click(object sender, EventArgs e)
        {
            try
            {
                if (iDrugId != null && iDrugId.Trim() != "0" && iDrugId.Trim() != "")
                {

                    // ImgPath holding the literal text "null" counts as no image.
                    if (ImgPath != "null")
                    {
                        DialogResult confirm = Validation.v.MsgBoxWarningYesNo("Do you want to delete Drug image.");
                        if (confirm == DialogResult.Yes)
                        {
                            GARLADOR.BLL.DB.GetData("update rx_drug set DrugImage ='' where RecordID = '" + EscapeSqlQuotes(iDrugId) + "'");
                            // Any failure while deleting the file is ignored, so the success
                            // message still appears when only the database column was cleared.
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
                                        catch {; }
                                    }
                                }
                                catch { ; }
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

        /// <summary>
        /// Loads the monograph image for the selected language. Index 1 uses the monographspanish
        /// column and every other index uses MonoGraphImage. It returns early while flageduevent is
        /// false, when iDrugId is not a positive number, when the drug is not found, or when the
        /// chosen column is empty.
        /// </summary>
        private void cmbEduLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flageduevent == false)
            {
                return;
            }
            if (!ClsGeneral.IsNumeric(iDrugId))
            {
                return;
            }
            if (Convert.ToInt64(iDrugId) <= 0)
            {
                return;
            }
            DataTable dtEdu = GARLADOR.BLL.DB.GetData(" select monographimage,monographspanish from rx_drug where recordid = '" + EscapeSqlQuotes(iDrugId) + "'  ");
            if (dtEdu.Rows.Count <= 0)
            {
                return;
            }
            if (cmbEduLanguage.SelectedIndex == 1)
            {
                // A database NULL arrives as DBNull, not null, so the == null test misses it.
                // DBNull.ToString() is empty, though, so the Trim check returns for it.
                if (dtEdu.Rows[0]["monographspanish"] == null ||
                    dtEdu.Rows[0]["monographspanish"].ToString().Trim() == "")
                {
                    return;
                }

                Control.CheckForIllegalCrossThreadCalls = false;
                // GetMonoGraphImage runs on its own thread with the column value as its argument,
                // and the label shows the same value.
                threadSetDrugEducation = new Thread(new ParameterizedThreadStart(GetMonoGraphImage));
                threadSetDrugEducation.Priority = ThreadPriority.Highest;
                threadSetDrugEducation.Start(dtEdu.Rows[0]["monographspanish"].ToString());
                lblMonoImage.Text = dtEdu.Rows[0]["monographspanish"].ToString();
            }
            else
            {
                if (dtEdu.Rows[0]["MonoGraphImage"] == null ||
                    dtEdu.Rows[0]["MonoGraphImage"].ToString().Trim() == "")
                {
                    return;
                }


                Control.CheckForIllegalCrossThreadCalls = false;
                threadSetDrugEducation = new Thread(new ParameterizedThreadStart(GetMonoGraphImage));
                threadSetDrugEducation.Priority = ThreadPriority.Highest;
                threadSetDrugEducation.Start(dtEdu.Rows[0]["MonoGraphImage"].ToString());
                // DataRow lookup by name falls back to a case-insensitive match, so
                // "monographimage" reads the same column as "MonoGraphImage".
                lblMonoImage.Text = dtEdu.Rows[0]["monographimage"].ToString();
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling so both kinds of navigation look the same.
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
        /// Restores the normal style for the button's current enabled state, so a disabled button
        /// keeps its disabled look after the hover style.
        /// </summary>
        private void btnUpdateQtyOnHand_MouseLeave(object sender, EventArgs e)
        {            
            Button b = (Button)sender;
            ClsGeneral.EnabledButton(new Button[] { b }, b.Enabled);
        }

        /// <summary>
        /// Shows the stock computed from rx_inventoryupdate: the sum of QtyCredited minus the sum
        /// of QtyDebited over rows with a non-empty inventorytype. For example, credits of 100 and
        /// 20 with a debit of 30 give 90, shown as "90.00". The parameter hides the iDrugId field
        /// of the same name.
        /// </summary>
        private void GetQOHData(string iDrugId)
        {
            try
            {
                txtDICurrentQtyOnHand.Text = "0";
                if (iDrugId != "" && iDrugId != "0")
                {
                    // An aggregate with no matching rows still returns one row whose QOH is NULL.
                    // Its text is empty and not numeric, so the box shows "0".
                    DataTable dt = GARLADOR.BLL.DB.GetData("select (sum(convert(money,QtyCredited)) - sum(convert(money,QtyDebited)))  " +
                                            " QOH  from rx_inventoryupdate  where drugid='" + EscapeSqlQuotes(iDrugId) + "' and isnull(inventorytype,'')!='' ");
                    if (dt.Rows.Count > 0)
                    {
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["QOH"].ToString().Trim()))
                        {
                            txtDICurrentQtyOnHand.Text = string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["QOH"].ToString().Trim()));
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.Drug", "GetQOHData", ex.Message, ex);
                txtDICurrentQtyOnHand.Text = "0";
            }
        }

        /// <summary>
        /// Opens the ViewAndUpdateQOH popup for the current drug and, after BackGroundPopup
        /// returns, reloads the stock shown. This path reads Qty_In_Hand from rx_drug instead of
        /// the inventory sums GetQOHData uses.
        /// </summary>
        private void btnUpdateQtyOnHand_Click(object sender, EventArgs e)
        {
            try
            {
                if (iDrugId != "" && iDrugId != "0")
                {
                    BelmeRix.Drug.ViewAndUpdateQOH newFrm = new BelmeRix.Drug.ViewAndUpdateQOH();
                    newFrm.lblDrugName.Text = "Drug : " + txtDIDrugDesc.Text.Trim();
                    newFrm.lblNDC.Text = "DIN # " + txtDIProductID.Text.Trim();
                    newFrm.DrugID = iDrugId.Trim();
                    ClsGeneral.FormSetting(newFrm);
                    ClsGeneral.BackGroundPopup(newFrm);
                    // The two replaces trim trailing zero decimals from the text form: "12.0000"
                    // and "12.00" both become "12", while "12.5000" stays unchanged. NULL is shown
                    // as 0.
                    DataTable dtOH = GARLADOR.BLL.DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where recordid='" + EscapeSqlQuotes(iDrugId) + "'");
                    if (dtOH.Rows.Count > 0)
                    {
                        txtDICurrentQtyOnHand.Text = dtOH.Rows[0]["Qty_In_Hand"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.Drug", "btnUpdateQtyOnHand_Click", ex.Message, ex);
            }
        }

        private void txtDICurrentQtyOnHand_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Exports the compound grid through ClsGeneral.ExportReport with the progress bar. The
        /// finally restores the cursor even when the grid is empty.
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
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RePacking Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the current drug from the drug database service by its DIN. This works only in
        /// edit mode with a DIN entered. If the service returns no rows, the method returns, the
        /// finally restores the cursor, and no success message or reload happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDIProductID.Text.Trim() == "")
                {
                    return;
                }

                if (!rdbDrugEdit.Checked)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                AutomaticDrugUpdate drugUpdate = new AutomaticDrugUpdate();
                DataTable dtSNDHrugInfo;
                string strDIN = "";
                // The DIN is passed to GetDrugInfo already wrapped in single quotes, with inner
                // quotes doubled.
                strDIN = "'" + EscapeSqlQuotes(txtDIProductID.Text.Trim()) + "'";
                // The service object is created on first use and reused on later clicks.
                if (obj == null)
                    obj = new GARLADOR.GARLADORDrugDBService();
                dtSNDHrugInfo = obj.GetDrugInfo(strDIN);

                if (dtSNDHrugInfo.Rows.Count <= 0)
                {
                    return;
                }
                // The local rx_drug row is looked up by iDrugId with any hyphens removed.
                drugUpdate.ReteriveDrugFromMasterDB(dtSNDHrugInfo, GARLADOR.BLL.DB.GetData("select * from RX_Drug where recordid ='" + EscapeSqlQuotes(iDrugId.Replace("-", "")) + "'"), false, false, true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", ex.Message, ex);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            // This line runs after the try/finally whenever the try did not return early.
            Validation.v.MsgBox("Drug Updated Successfully.");
            // Reloads the form from the database and raises the global IsDrugToRefresh flag.
            getData();
            GlobalData.GlobalVariables.IsDrugToRefresh = true;
        }

        /// <summary>
        /// After confirmation, deletes every RX_BrandGenericDiscard row where this drug is the
        /// brand, then redraws the brand list through displayDrugBrand.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to reset Auto Generic link ? ", true) == DialogResult.Yes)
            {
                GARLADOR.BLL.DB.GetData("delete from RX_BrandGenericDiscard where  BrandDrugID = '" + EscapeSqlQuotes(iDrugId) + "'");
                displayDrugBrand();
            }
        }

        /// <summary>
        /// Every click on the tab control re-runs displayDrugBrand, whichever tab is clicked.
        /// </summary>
        private void grpDrugTab_Click(object sender, EventArgs e)
        {
            displayDrugBrand();
        }

        /// <summary>
        /// Each of the five price boxes runs chkRetailPrice on both Enter and Leave, so the check
        /// runs when focus moves into a box and again when it moves out.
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
        /// Opens the formula drug selected in cmbFormula in DrugCompoundMaster, inside the parent
        /// ProcessRx form. It does nothing with no parent form or an empty or "0" selection.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (this.ParentForm == null || cmbFormula.SelectedValue == null || cmbFormula.SelectedValue.ToString() == "" || cmbFormula.SelectedValue.ToString() == "0")
            {
                return;
            }
            try
            {
                var newForm = new DrugCompoundMaster();
                newForm.iDrugId = cmbFormula.SelectedValue.ToString();
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(newForm);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Drug", "btnDrugPriceHistory_Click", ex.Message, ex);
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Errors from the sort setup are ignored, so a failed sort leaves the grid as it
                // was.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {; }
        }

        /// <summary>
        /// Index 1 marks active Rx_RxNetPricingList rows for this DIN with isuseinrx=1. Any other
        /// index sets isuseinrx=0 on every row for the DIN, active or not. Single quotes are
        /// removed from the DIN, not doubled, and errors are ignored. This runs on each index
        /// change.
        /// </summary>
        private void cmbRxNetDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbRxNetDrug.SelectedIndex == 1)
                {
                    GARLADOR.BLL.DB.GetData("update Rx_RxNetPricingList set isuseinrx=1 where drugndc='" + txtDIProductID.Text.Replace("'", "").Trim() + "' and active=1");
                }
                else
                {
                    GARLADOR.BLL.DB.GetData("update Rx_RxNetPricingList set isuseinrx=0 where drugndc='" + txtDIProductID.Text.Replace("'", "").Trim() + "'");
                }
            }
            catch
            {; }
        }

        /// <summary>
        /// Copies another drug's details into a new drug record; only allowed in add mode. It
        /// points iDrugId at the chosen drug so getData fills the form, then sets iDrugId back to
        /// empty so the form no longer holds the source drug's id.
        /// </summary>
        private void btncopyfrom_Click(object sender, EventArgs e)
        {
            if (!rdbDrugAdd.Checked)
            {
                Validation.v.MsgBox("Copy Drug Info from another is not allowed in Edit mode.");
                btncopyfrom.Focus();
                btncopyfrom.Select();
                return;
            }

            BelmeRix.Drug.SearchCopyDrug SC = new BelmeRix.Drug.SearchCopyDrug();
            ClsGeneral.FormSetting(SC);
            SC.txtSearch.TextBox1.Focus();
            SC.txtSearch.TextBox1.SelectAll();
            ClsGeneral.BackGroundPopup(SC);

            // A DrugID of "0" or a non-numeric one, as when the search popup is closed without a
            // pick, leaves the form unchanged.
            if (SC.DrugID.Trim() != "0" && ClsGeneral.IsNumeric(SC.DrugID.Trim()))
            {
                iDrugId = SC.DrugID.Trim();
                getData();
                iDrugId = "";
            }
        }

        /// <summary>
        /// Enables the nine price-override combos and text boxes only while zero markup is checked,
        /// and disables them otherwise.
        /// </summary>
        private void chkzeromarkup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkzeromarkup.Checked)
                {
                    cmbPriceForCash.Enabled = true;
                    cmbPriceForCash1.Enabled = true;
                    cmbPriceForODB.Enabled = true;
                    cmbPriceForODB1.Enabled = true;
                    cmbPriceForOther.Enabled = true;
                    cmbPriceForOther1.Enabled = true;
                    txtPriceForCash.Enabled = true;
                    txtPriceForODB.Enabled = true;
                    txtPriceForOther.Enabled = true;
                }
                else
                {
                    cmbPriceForCash.Enabled = false;
                    cmbPriceForCash1.Enabled = false;
                    cmbPriceForODB.Enabled = false;
                    cmbPriceForODB1.Enabled = false;
                    cmbPriceForOther.Enabled = false;
                    cmbPriceForOther1.Enabled = false;
                    txtPriceForCash.Enabled = false;
                    txtPriceForODB.Enabled = false;
                    txtPriceForOther.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Opens the order popup for the current drug. iDrugId must be numeric and not "0"; a null
        /// value makes Trim throw, and the catch reports it.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                BelmeRix.Drug.OrderPopUp newForm = new BelmeRix.Drug.OrderPopUp();
                ClsGeneral.FormSetting(newForm);
                if (iDrugId.Trim() != "0" && ClsGeneral.IsNumeric(iDrugId.Trim()))
                {
                    newForm.DrugID = iDrugId;
                    ClsGeneral.BackGroundPopup(newForm);
                }
                else
                {
                    Validation.v.MsgBox("Select Any Drug");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts a scan only when a scanner is configured. AddNewDocumnet is set to "AddNew"
        /// before scanning begins.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalData.GlobalVariables.IsScanner == false) { return; }
                Cursor.Current = Cursors.WaitCursor;
                AddNewDocumnet = "AddNew";
                StartDocScanRx("btnScanNew_Click");
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Patient", "btnScanNew_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks the configured scanner: it must exist (which also returns its source index in
        /// iSrc), have a non-empty name and a numeric ScannerHR. It then hooks the post-transfer
        /// handler and asks TWAIN to acquire. Every path, success included, returns false.
        /// Exceptions are logged but not shown.
        /// </summary>
        private Boolean StartDocScanRx(string str)
        {
            try
            {
                int iSrc = -1;
                //Check Selected Scanner Exits And Getting Scanner Index
                bool bv = Scanner.DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref iSrc);
                if (!bv)
                {
                    Validation.v.MsgBox("Scanner Not Exists..!!");
                    return false;
                }
                if (string.IsNullOrEmpty(GlobalData.GlobalVariables.Scanner))
                {
                    Validation.v.MsgBox("Invalid Scanner..!!");
                    return false;
                }
                if (!ClsGeneral.IsNumeric(GlobalData.GlobalVariables.ScannerHR))
                {
                    Validation.v.MsgBox("Invalid ScannerHR..!!");
                    return false;
                }
                //Attaching Image With Control After Acuiring Image From Scanner
                if (EventBinded == false)
                {
                    // Removing the handler before adding it keeps at most one subscription of this
                    // handler, even if EventBinded is reset while the old one is still attached.
                    Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    EventBinded = true;
                }
                this.Cursor = Cursors.WaitCursor;
                Scanner.DynamicTwain.AcquireImage(iSrc, GlobalData.GlobalVariables.ScannerHR);
            }
            catch (Exception ex)
            {

                BLL.Errorlog.WriteError("Patient", "StartDocScanRx", ex.Message, ex);
            }
            finally
            {
                // The cursor goes back to Arrow as soon as AcquireImage returns.
                this.Cursor = Cursors.Arrow;
            }
            return false;
        }

        /// <summary>
        /// Saves a thumbnail whose shorter side equals width and keeps the aspect ratio. A 400x300
        /// image with width 100 gives 133x100, since 400/300*100 is 133.33, rounded by
        /// Convert.ToInt32. A 300x600 image gives 100x200. The input image is disposed in every
        /// case, so callers must not use it afterward. Errors are logged and rethrown.
        /// </summary>
        public void GenerateThumbNail(Image image, string destinationfile, int width)
        {
            try
            {
                // Memory is flushed before and after the resize; failures of the flush itself are
                // ignored.
                MemoryManagement.FlushMemory();
            }
            catch { ; }

            Image img = null;
            try
            {

                int originalW = image.Width;
                int originalH = image.Height;

                Decimal resizedW;
                Decimal resizedH;



                // if image height is greater than width
                if (originalH > originalW)
                {
                    resizedH = (Decimal)originalH / originalW * width;
                    resizedW = width;
                }
                else
                {
                    resizedH = width;
                    resizedW = (Decimal)originalW / originalH * resizedH;

                }

                // GetThumbnailImage needs an abort callback and a callback-data pointer; the
                // callback always returns false and the pointer is IntPtr.Zero. The file is
                // written to the path ClsGeneral.LocalPath maps destinationfile to, in the format
                // Image.Save chooses.
                using (img = image.GetThumbnailImage(Convert.ToInt32(resizedW), Convert.ToInt32(resizedH), () => false, IntPtr.Zero))
                {
                    img.Save(ClsGeneral.LocalPath(destinationfile));
                }

            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("ProcessRx", "GenerateThumbNail", ex.Message, ex);
                throw ex;
            }
            finally
            {
                if (img != null)
                    img.Dispose();
                image.Dispose();
                image = null;
                img = null;
            }

            try
            {
                MemoryManagement.FlushMemory();
            }
            catch { ; }
        }
    }
}
