/*
 * Runs the list and mode-switching side of the compound drug master form. The Add, Display and
 * Edit buttons and radio buttons decide which panel shows: the editing tabs in grpDrugTab or the
 * search list in grpSearch and dgvList. They also decide which save buttons appear, and they keep
 * the shared iDrugId at "0" for a new entry or at the RecordId of a grid row, which loaddrug then
 * loads through getData. The grid's select checkbox column is read by the select-all, click,
 * activate, inactivate and online-update handlers; they get the checked rows through
 * ClsGeneral.GetCheckedDetail as comma-joined strings. The print handlers build a preview whose
 * pages are drawn by ClsGeneral.MyDataGridViewPrinter. The flags ChkRdb and flageduevent are
 * shared with the rest of the class: ChkRdb "0" makes the add radio handler return at once, and
 * flageduevent is held false while loaddrug fills the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace GARLADOR
{
    public partial class DrugCompoundMaster : System.Windows.Forms.Form
    {
        #region Defined Grid for WholeSale Generic Drug
        /// <summary>
        /// Function to create generic datatable..
        /// </summary>
        private void DtGeneric()
        {
            try
            {
                // A new table replaces any earlier Dtgeneric on each call, so rows it held are
                // dropped. Columns are added in this order, so SNo is column 0 and Active is
                // column 4.
                Dtgeneric = new DataTable();
                Dtgeneric.Columns.Add("SNo", typeof(int));
                Dtgeneric.Columns.Add("DrugName", typeof(string));
                Dtgeneric.Columns.Add("NDC", typeof(string));
                Dtgeneric.Columns.Add("Gendrugid", typeof(string));
                Dtgeneric.Columns.Add("Active", typeof(string));
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "DtGeneric", err.Message, err);
            }
        }
        #endregion
        private void search_enter(object sender, EventArgs e)
        {
            try
            {
                // Only txtCDDNamePId1 has its grid link cleared before the combo that got focus
                // takes DGVsearchDrug1. The combo is set to search on drug name and NDC product id
                // with the "drug" control type.
                this.txtCDDNamePId1.SetCtr = null;
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = this.DGVsearchDrug1;
                ((GARLADOR.Controls.SearchCombo)sender).SearchingMember = "DrugName,NDC_ProductID";
                ((GARLADOR.Controls.SearchCombo)sender).CtrlType = "drug";
                
                // Switches to tabPage5 and raises the result grid above sibling controls so the
                // search results are visible while typing.
                this.grpDrugTab.SelectedTab = this.tabPage5;
                this.DGVsearchDrug1.BringToFront();
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "search_enter", err.Message, err);
            }
        }
        private void Drug_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region Abort Thread
            // Each abort has its own empty catch, so a failure stopping one thread does not block
            // stopping the other or the close itself.
            try { if (threadDrugImage != null) { threadDrugImage.Abort(); } }
            catch { }

            try { if (threadSetDrugEducation != null) { threadSetDrugEducation.Abort(); } }
            catch { }
            #endregion Abort Thread
            try
            {
                // Returns early when opened from an Rx (FromRx not "0") or for an online add. In
                // every case e.Cancel is left unset, so the form still closes.
                if (FromRx != "0" || FromSearchOnlineDrug == "Add") return;
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Drug_FormClosing", err.Message, err);
            }
        }
        #region Add, Display, Edit
            /// <summary>
            /// For Add button action
            /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts the form into add mode: the Add button is highlighted, Edit is disabled
                // because there is no loaded record yet, and the list grid is hidden.
                rdbDrugAdd.Checked = true;
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                btnEdit.BackColor = Color.Empty;
                dgvList.Visible = false;
                // BlankField clears the general fields. The formula name and parent drug search
                // are then cleared here as well, including the combo's Tag and inner text box.
                BlankField();
                txtFormulaName.Text = "";
                txtSearchParentDrug.Tag = "";
                txtSearchParentDrug.TextBox1.Text = "";
                // Cleared with the parent drug search box so no earlier parent choice carries into
                // the new record.
                PreviousParentDrug = "";
                // Updating quantity on hand is off in add mode; loaddrug turns it back on when an
                // existing record is opened.
                btnUpdateQtyOnHand.Enabled = false;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;
                grpButton.Visible = true;
                // "0" marks a new record. btnEdit_Click and loaddrug pass iDrugId to getData, so
                // it must be reset before a new entry is saved.
                iDrugId = "0";
                txtFormulaName.Focus();
                txtFormulaName.Select();
                

            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnAdd_Click", err.Message, err);
            }
        }

        /// <summary>
        /// For Display button action
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // Display mode hides every save and cancel button and grpButton, so nothing can be
                // saved from the list view.
                rdbDrugDisplay.Checked = true;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;
               btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);
                lblDIListPriceUpdate.Visible = false;
                btnDISave.Visible = false;
                btnDISaveExit.Visible = false;
                btnDICancel.Visible = false;
                grpButton.Visible = false;
                // The grid is shown and DGvSetting reapplies its layout only when it already holds
                // rows; an empty grid stays hidden.
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    DGvSetting();
                }
                else
                {
                    dgvList.Visible = false;
                }

                // Reset so a later Edit click does not reload the drug that was open before
                // Display was pressed.
                iDrugId = "0";
                txtSearch.TextBox1.Focus();
                txtSearch.TextBox1.Select();



            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnDisplay_Click", err.Message, err);
            }
        }

        /// <summary>
        /// For Add Radio Button
        /// </summary>
        private void rdbDrugAdd_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                // LoadDrugfromTempDrug sets ChkRdb to "0" while it checks rdbDrugAdd, so the
                // fields it has just filled from the temp drug are not wiped here.
                if (ChkRdb == "0") return;
                // Acts only when the button becomes checked; being unchecked does nothing.
                if (rdbDrugAdd.Checked)
                {
                    grpDrugTab.SelectedIndex = 0;
                   grpSearch.Visible = false;
                    grpDrugTab.Visible = true;
                    pbDrgImg.Image = null;
                    rdbDrugAdd.Checked = true;
                    rdbDrugEdit.Enabled = false;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    btnEdit.BackColor = Color.Empty;



                    #region Clear All2
                    // When strCopy is "Copy", the current field values are kept as the start of
                    // the new record. The price chart and compound detail are still cleared below,
                    // and strCopy is then emptied so the next add clears normally.
                    if (strCopy != "Copy")
                    {
                        BlankField();
                    }
                    btnDISave.Enabled = true;
                    btnDICancel.Enabled = true;


                    clearPriceChart();
                    ClearCompoundDetail();
                    strCopy = string.Empty;
                    txtFormulaName.Focus();
                    #endregion

                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "rdbDrugAdd_CheckedChanged_1", err.Message, err);
            }


        }

        /// <summary>
        /// For Display Visible
        /// </summary>
        private void rdbDrugDisplay_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Checked is not tested here, so these same steps run whether the button is being
                // checked or unchecked.
                grpSearch.Visible = true;
                grpDrugTab.Visible = false;
                ClearCompoundDetail();
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "rdbDrugDisplay_CheckedChanged_1", err.Message, err);
            }
            // Focus is moved outside the try, so the search box gets focus even if an earlier step
            // threw.
            txtSearch.TextBox1.Focus();
            txtSearch.TextBox1.Select();
        }

        /// <summary>
        /// For Edit button action
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit reloads the record named by iDrugId. loaddrug enables btnEdit and sets
                // iDrugId from a grid row, while Add and Display disable btnEdit and reset iDrugId
                // to "0".
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;

                
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                // getData runs after the save buttons are made visible and before focus goes to
                // the formula name, so the first field is focused with the loaded values in place.
                getData(iDrugId);
                txtFormulaName.Focus();
                #region StatusStrip1
                txtFormulaName.Select();
                #endregion
                btnEdit.Enabled = true;
                // All three mode buttons are enabled, with Edit marked as the selected one.
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnEdit);

            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnEdit_Click", err.Message, err);
            }
        }
        #endregion
        #region Code
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A relative path, resolved against the process's current directory. When the file
                // is missing nothing opens and no message is shown.
                string filePath = "INDEX2011.pdf";
                if (File.Exists(filePath))
                {
                    // Process.Start on a document path opens it with the program the system has
                    // registered for that file type.
                    Process.Start(filePath);
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "linkLabel3_LinkClicked", err.Message, err);
            }
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Gets the modifier code link from settings, with a default address when the column is
            // null. Nothing opens if the settings table has no row (a first start makes one). There
            // is no try/catch, so an error here is not caught.
            DataTable dt = GARLADOR.BLL.DB.GetData("select isnull(CompuntDrugModCodeURL,'http://www.cms.hhs.gov/hcpcsreleasecodesets/anhcpcs/list.asp') as 'CompuntDrugModCodeURL' from rx_ConfigSetting");
            if (dt.Rows.Count > 0)
            {
                // Only the first settings row is used, and surrounding spaces are trimmed before
                // the address is opened.
                Process.Start(dt.Rows[0]["CompuntDrugModCodeURL"].ToString().Trim());
            }
        }


        private void grpDrugTab_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // The first two tabs both refresh the compound cost through GetCompoundDrugCost
                // before focusing that tab's first field; other tabs get no refresh.
                if (grpDrugTab.SelectedIndex == 0)
                {
                    GetCompoundDrugCost();
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                }
                else if (grpDrugTab.SelectedIndex == 1)
                {
                    GetCompoundDrugCost();
                    cmbCDDisUnit.Focus();
                    cmbCDDisUnit.Select();
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "grpDrugTab_SelectedIndexChanged_1", err.Message, err);
            }

        }
        public void LoadDrugfromTempDrug(string drugid)
        {
            try
            {
                // Opens a drug from the temporary drug store. It first sets up the edit layout and
                // fills the fields through GetDatafromTempDrug. It then switches to add mode and
                // hides Add, Edit, Display and Save, leaving only Save & Exit and Cancel.
                rdbDrugAdd.Checked = false;
                rdbDrugEdit.Enabled = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
               

                btnDisplay.BackColor = Color.Empty;
                rdbDrugEdit.Checked = true;
                grpDrugTab.Visible = true;
                grpSearch.Visible = false;
                btnUpdateQtyOnHand.Enabled = false;
                grpDrugTab.SelectedIndex = 0;
                btnDISaveExit.Focus();
                // Fills the form from the temp drug record named by drugid; iDrugId is not changed
                // here.
                GetDatafromTempDrug(drugid);
                txtFormulaName.Focus();
                #region StatusStrip1
                txtFormulaName.Select();
                #endregion

                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;


                rdbDrugDisplay.Checked = false;
                // With ChkRdb at "0", checking rdbDrugAdd on the next line does not run its field
                // clearing, so the values just loaded from the temp drug survive.
                ChkRdb = "0";
                rdbDrugAdd.Checked = true;
                btnAdd.Visible = false;
                btnEdit.Enabled = false;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.Enabled = false;
                btnDISave.Visible = false;
                btnEdit.Visible = false;
                btnDisplay.Visible = false;

                // Stock quantities start at zero whatever the temp drug held.
                txtDICurrentQtyOnHand.Text = "0";
                txtDIMinQtyOnHand.Text = "0";
                // Cleared again so later switches into add mode clear the fields as usual.
                ChkRdb = "";
                ClsGeneral.EnabledButton(new Button[] { btnEdit, btnDisplay }, false);
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "LoadDrugfromTempDrug", err.Message, err);
            }
        }

        private void loaddrug()
        {
            try
            {
               

                // Opens the record in iDrugId for editing. Quantity on hand can be updated here,
                // unlike in add mode.
                btnUpdateQtyOnHand.Enabled = true;
                // Held false while the form is filled, and set back to true in finally even if
                // getData throws.
                flageduevent = false;
                // Unchecking add runs no field clearing, because the add handler acts only when
                // its button is checked.
                this.rdbDrugAdd.Checked = false;
                rdbDrugEdit.Enabled = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);

                this.btnDisplay.BackColor = Color.Empty;
                this.rdbDrugEdit.Checked = true;
                this.grpDrugTab.Visible = true;
                this.grpSearch.Visible = false;
                this.grpDrugTab.SelectedIndex = 0;
                grpButton.Visible = true;

                btnDISaveExit.Focus();
                // getData loads the record after the edit layout is in place and the first tab is
                // selected.
                getData(iDrugId);

                txtFormulaName.Focus();
                #region StatusStrip1
                txtFormulaName.Select();
                #endregion

                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;


                // Display is unchecked last, once the editing tabs are already showing.
                rdbDrugDisplay.Checked = false;
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "loaddrug", err.Message, err);
            }
            finally
            {
                flageduevent = true;
            }
        }
        #endregion

        #region Print
        private void PrintData()
        {
            try
            {
                // The wait cursor is set here and is not reset in this method.
                Cursor.Current = Cursors.WaitCursor;
                #region Last Edited
                // Checked again here even though btnPrint_Click also tests the row count, so a
                // direct call with an empty grid shows a message instead of printing.
                if (dgvList.Rows.Count != 0)
                {
                    PrintDocument pd = new PrintDocument();
                    // printDocument1_PrintPage draws each page through
                    // ClsGeneral.MyDataGridViewPrinter. DgvPrinting receives the grid, the
                    // document and the report title before the preview opens.
                    pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                    ClsGeneral.DgvPrinting(dgvList, pd, "Drug Master Report", "", "");
                    PrintPreviewDialog p = new PrintPreviewDialog();
                    p.Document = pd;
                    // The preview opens 850 by 600 at desktop position 800,80 at 100% zoom, and is
                    // shown through ClsGeneral.BackGroundPopup.
                    p.Width = 850;
                    p.Height = 600;
                    p.SetDesktopLocation(800, 80);
                    p.PrintPreviewControl.Zoom = 1;
                    ClsGeneral.BackGroundPopup(p);
                }
                #endregion Last Edited
                else
                {
                    Validation.v.MsgBox("Invalid print data found..!!");
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "PrintData", err.Message, err);
            }
        }
        /// <summary>
        /// Print preview button
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows a message appears and focus returns to the search box.
                if (dgvList.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("No record found");
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.Select();
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnPrint_Click", err.Message, err);
            }
        }

        /// <summary>
        /// Event to draw complete DataGridView including parts that are not visible
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain. Setting e.HasMorePages makes
                // PrintDocument raise PrintPage again for the next page. Otherwise HasMorePages
                // keeps its default false and the job ends, which also happens after an exception
                // here.
                bool hasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (hasMorePages == true)
                    e.HasMorePages = true;
            }
            catch (Exception err)
            {

                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "printDocument1_PrintPage", err.Message, err);
            }
            finally
            {

            }
        }



        #endregion
        #region Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises the form's FormClosing event before the form shuts.
            Close();
        }
        #endregion

        private void dgvList_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 and the header row (RowIndex -1) are skipped. For example, a
                // double-click on column 2 of row 4 loads that row's RecordId.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    iDrugId = dgvList["RecordId", e.RowIndex].Value.ToString();
                    loaddrug();
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "dgvList_CellDoubleClick", err.Message, err);
            }
        }

        private void txtSNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and control keys are accepted. Enter is character 13, a control
            // character, so it still reaches the check below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)13)//for enter key
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)//press enter key after search drug
                {
                    // Search_SNo is given the grid's row count through ClsGeneral.MaxRowCount
                    // before it reads txtSNo; the loop then compares ClsGeneral.SearchSNo with
                    // each row's SNo.
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        // Every row whose SNo matches loads its RecordId. The loop does not stop
                        // at a match, so with duplicate SNo values the last match is the one left
                        // open.
                        foreach (DataGridViewRow dr in dgvList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                iDrugId = dr.Cells["RecordId"].Value.ToString();
                                loaddrug();
                            }
                        }
                    }
                    else
                    {
                        // On a failed lookup the typed number is selected so it can be retyped.
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    // When the list is not showing, Enter sends focus back to the search box
                    // instead.
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                }
            }
        }


        private void btnSaveBrandDrug_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same highlight as mouse hover, so tabbing onto the button
            // looks the same as pointing at it.
            btnSaveBrandDrug_MouseEnter(sender, e);
        }

        private void btnSaveBrandDrug_Leave(object sender, EventArgs e)
        {
            btnSaveBrandDrug_MouseLeave(sender, e);
        }

        private void btnSaveBrandDrug_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSaveBrandDrug_MouseLeave(object sender, EventArgs e)
        {
            // The hover style is removed by reapplying the button's current Enabled state through
            // EnabledButton.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Select(0, 0) puts the caret at the start with nothing selected, so the combo's text is
        /// not left highlighted after focus moves away.
        /// </summary>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }
        /// <summary>
        /// The numbered ingredient combos 1 to 10 and txtGenericBrand below do the same as
        /// txtSearch_Leave.
        /// </summary>
        private void txtCDDNamePId1_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId2_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId3_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId4_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId5_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId6_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId7_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId8_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId9_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId10_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }
               
        private void txtGenericBrand_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Pages the same way as printDocument1_PrintPage, with Color.White passed to the
                // printer's draw call.
                bool hasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, Color.White);
                if (hasMorePages == true)
                    e.HasMorePages = true;
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                // Errors here are logged under "DeletedRxReport" with the name
                // printDocument1_PrintPage.
                GARLADOR.BLL.Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", err.Message, err);
            }
        }

        private void txtDIProductID_Leave(object sender, EventArgs e)
        {
            // Whenever the product ID box loses focus, its text is copied into both the Medicare
            // and Medicaid number fields, replacing anything typed there.
            txtmedicareNo.Text = txtDIProductID.Text;
            txtMedicaidNo.Text = txtDIProductID.Text;
        }
        private void txtQuantity1_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler. The row number comes from the control's name, e.g.
            // txtCDDNamePId3 gives 3. The NumGARLADORCtrl branch does nothing on purpose. Any
            // other sender always uses txtQuantity1's name, so it works out to row 1.
            if (sender.GetType().ToString().Contains("SearchCombo"))
            {
                // For example, txtCDDNamePId10 becomes "10" and costcalculate(10). A combo name
                // that does not reduce to a number makes Convert.ToInt32 throw, and nothing in
                // this handler catches it.
                costcalculate(Convert.ToInt32(((GARLADOR.Controls.SearchCombo)sender).Name.Replace("txtCDDNamePId", "")));
            }
            else if (sender.GetType().ToString().Contains("NumGARLADORCtrl"))
            { }
            else
            {
                costcalculate(Convert.ToInt32(txtQuantity1.Name.Replace("txtQuantity", "")));
            }
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {

                // Each row's checkbox is set, and its select and SNo cells take GridSNoColor, the
                // same color DgvSNoChangeColor gives checked rows.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;

                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnSelectAll_Click", err.Message, err);
            }
        }

        private void btnUpdateDrugFromOnline_Click(object sender, EventArgs e)
        {
            // Records whether any single drug failed, so the closing message can report a partial
            // update.
            bool updateFailed = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AutomaticDrugUpdate updt = new AutomaticDrugUpdate();
                string rowindex = "";
                string reqid = "";
                DataTable dt;
                string ProductID = "";
                // GetCheckedDetail returns the NDC values of the checked rows joined by commas. An
                // empty string means nothing is checked, and the return leaves the method: finally
                // restores the cursor, but no completion message shows and the refresh flag is not
                // set.
                reqid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "NDC");
                rowindex = ClsGeneral.GetCheckedDetail(dgvList, "Select", "Recordid");
                if (reqid == "") return;
                string[] SelectedRowID = rowindex.Split(',');
                string[] SelectedRequestID = reqid.Split(',');
                #region ProgressBar1
                progressBar1.Value = 0;
                // The bar's maximum is the number of NDCs; for example, three checked drugs give
                // 3, and each loop step adds 1.
                progressBar1.Maximum = SelectedRequestID.Length;
                #endregion ProgressBar1

                foreach (string id in SelectedRequestID)
                {
                    // Each drug is tried on its own, so a failed lookup or update for one NDC does
                    // not stop the rest. Failures are logged and reported at the end.
                    try
                    {
                        #region ProgressBar2
                        // Wraps to 0 if the bar is already full, so the increment never takes
                        // Value above Maximum. ProgressBar throws when Value goes past its
                        // maximum.
                        if (progressBar1.Value >= progressBar1.Maximum) { progressBar1.Value = 0; }
                        progressBar1.Value = progressBar1.Value + 1;
                        #endregion ProgressBar2


                        // Wraps the NDC in single quotes and doubles any quote inside it to form a
                        // SQL string literal; for example, 12345-678-90 becomes '12345-678-90'.
                        ProductID = "'" + id.Replace("'", "''") + "'"; 
                        
                        #region Fetching Data By Db
                        // The drug service is created on first use and kept in obj for later
                        // clicks.
                        if (obj == null) obj = new GARLADORDrugDBService();
                        dt = obj.GetDrugInfo(ProductID);

                        #endregion

                        // When the service returns no row for an NDC, nothing is updated for it
                        // and no failure is recorded.
                        if (dt.Rows.Count > 0)
                        {
                            // Hyphens are removed from both the stored NDC and the literal, so
                            // '12345-678-90' and '1234567890' match the same local drug. The
                            // service data and the local rows are then passed to
                            // ReteriveDrugFromMasterDB.
                            updt.ReteriveDrugFromMasterDB(dt, GARLADOR.BLL.DB.GetData("select * from RX_Drug where REPLACE(NDC_ProductID,'-','') =" + ProductID.Replace("-", "")), false, false, true);
                        }


                    }
                    catch (Exception err)
                    {
                        updateFailed = true;
                        GARLADOR.BLL.Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", err.Message, err);
                    }
                   

                }
                #region ProgressBar3
                // Forces the bar full at the end, for example after a wrap-around left it short.
                if (progressBar1.Value <= progressBar1.Maximum) { progressBar1.Value = progressBar1.Maximum; }
                #endregion ProgressBar3
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", err.Message, err);
            }
            finally
            {
                // The cursor becomes Hand rather than the default arrow once the work ends, with
                // or without an error.
                this.Cursor = Cursors.Hand;
            }
            // Runs after the try/finally, so a message shows even after an error message. It
            // reports whether any checked drug failed to update.
            Validation.v.MsgBox(updateFailed ? "Some drugs could not be updated." : "Drug Updated Successfully.");
            progressBar1.Value = 0;
            // Sets the shared GlobalData flag IsDrugToRefresh after every run that gets past the
            // empty check, whether or not some updates failed.
            GlobalData.GlobalVariables.IsDrugToRefresh = true;
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Counterpart of btnSelectAll_Click: every checkbox is cleared and both cells go
                // back to GridSNoEmptyColor.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnUnselect_Click", err.Message, err);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any cell of a data row toggles that row's select value, not only a click
            // on the checkbox; header clicks (RowIndex -1) are ignored. Convert.ToBoolean of a
            // null cell gives false, so a checkbox never set before becomes true.
            if (e.RowIndex > -1)
            {
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    // DgvSNoChangeColor with "" then commits the edit and repaints the BackColor
                    // of every row from its select value.
                    DgvSNoChangeColor("");
                }
                else
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    DgvSNoChangeColor("");
                }
            }
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                // The RecordIDs of checked rows come as one comma-joined string. With nothing
                // checked it splits to a single "", which the loop skips, so no update runs but
                // the list is still refreshed.
                string reqid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                string[] SelectedRequestID = reqid.Split(',');

                foreach (string id in SelectedRequestID)
                {
                    if (id == "") { continue; }
                    // ToSqlId turns a non-numeric id into NULL, and recordID=NULL matches no row
                    // under standard NULL comparison.
                    GARLADOR.BLL.DB.GetData("Update rx_drug set Active_Drug= '1' where recordID=" + ToSqlId(id));

                }

                // Reruns btnSearch_Click when txtSearch.Tag holds text, otherwise reloads through
                // DisplayAll. A null Tag makes ToString throw, and the catch reports it.
                if (txtSearch.Tag.ToString() != "")
                {
                    btnSearch_Click(sender, e);
                }
                else
                {
                    DisplayAll();
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnActive_Click", err.Message, err);
            }
        }
        private void btnInactive_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as btnActive_Click, writing '0' to Active_Drug instead of '1'.
                string reqid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                string[] SelectedRequestID = reqid.Split(',');

                foreach (string id in SelectedRequestID)
                {
                    if (id == "") { continue; }
                    GARLADOR.BLL.DB.GetData("Update rx_drug set Active_Drug= '0' where recordID=" + ToSqlId(id));

                }

                if (txtSearch.Tag.ToString() != "")
                {
                    btnSearch_Click(sender, e);
                }
                else
                {
                    DisplayAll();
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                // Errors here are logged under the name btnActive_Click.
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnActive_Click", err.Message, err);
            }

        }
        private void ChangeDrugStatus(int Index, string RecordID, bool Status)
        {
            try
            {
                // Writes the status to the database first, then sets the row's Status cell and its
                // selection color. Index must be a valid row in dgvList. Since the else-if covers
                // the only other bool value, exactly one branch runs.
                if (Status == false)
                {
                    GARLADOR.BLL.DB.GetData("Update rx_drug set Active_Drug= '0' where recordID=" + ToSqlId(RecordID));
                    dgvList.Rows[Index].Cells["Status"].Value = Status;
                    dgvList.Rows[Index].Cells["Status"].Style.SelectionBackColor = ClsGeneral.GridInactiveBackColor;
                }
                else
                    if (Status == true)
                    {
                        GARLADOR.BLL.DB.GetData("Update rx_drug set Active_Drug= '1' where recordID=" + ToSqlId(RecordID));
                        dgvList.Rows[Index].Cells["Status"].Value = Status;
                        dgvList.Rows[Index].Cells["Status"].Style.SelectionBackColor = ClsGeneral.GridActiveBackColor;
                    }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug Master", "ChangeDrugStatus", err.Message, err);
            }

        }
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a pending checkbox edit so the select values read below are current.
            dgvList.EndEdit();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                // "find" sets the selection colors of checked rows, plus black SNo selection text.
                // Unchecked rows get the empty BackColor instead.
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
                else if (flag == "Active")
                {
                    // "Active" recolors only rows whose Status is "N", in either case; other rows
                    // keep their earlier colors. A null Status value makes ToString throw.
                    if (dr.Cells["Status"].Value.ToString().ToLower() == "N".ToLower())
                    {
                        dr.Cells["Status"].Style.BackColor = ClsGeneral.GridInactiveBackColor;
                        dr.Cells["Status"].Style.ForeColor = ClsGeneral.GridInactiveForeColor;
                    }

                }

                else
                {
                    // Any other flag, including "", sets BackColor from each row's checkbox:
                    // GridSNoColor when checked and GridSNoEmptyColor when not.
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
            }
            dgvList.EndEdit();

        }


        private void btnPrintCompoundInfo_Click(object sender, EventArgs e)
        {
            try
            {

                // Errors from building or showing the compound report are shown and logged here.
                PrintCompundReport();

            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug Master", "btnPrintCompoundInfo_Click", err.Message, err);
            }


        }

        private static string ToSqlId(string value)
        {
            long recordId;
            // Returns the parsed number or the text NULL. For example, "42" gives "42", " 7 "
            // gives "7" because surrounding spaces are allowed, "-3" gives "-3", and "12a" or ""
            // gives "NULL".
            return long.TryParse(value, out recordId) ? recordId.ToString() : "NULL";
        }
    }
}
