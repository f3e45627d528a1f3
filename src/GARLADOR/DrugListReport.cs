/*
 * Shows a filterable drug list in a grid and lets the user print or export it. The constructor
 * checks the user's rights first and builds the controls only when access is granted. Load then
 * fills the filter combos and the class list from literal queries. Generate Report appends the
 * where clause that getdynamicquery builds from the filter controls to a fixed select on rx_drug,
 * then binds the result to dgvReport. Printing runs through PrintSelectPopup, PrintReport and the
 * printDocument1 events, which share AllVisibleColumns so that unselected columns are hidden for
 * the print and shown again at EndPrint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace GARLADOR
{
    public partial class DrugListReport : Form
    {
        #region --------- Variable Declaration ---------
        /// <summary>
        /// Holds the rights string returned by ClsGeneral.GetUserRights. Only "FullAccess" and
        /// "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        public int Reportid;
        private string UserRightId = "";
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// A comma-separated list of the column names PrintReport hid. printDocument1_EndPrint
        /// reads it to make those columns visible again.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Passed unchanged, along with dtpToDate, to ClsGeneral.DgvPrinting as the report's date
        /// arguments.
        /// </summary>
        private string DtpFromDate = "";
        private string dtpToDate = "";
        /// <summary>
        /// Scratch result of Controls.Find, shared by the Enter and Leave colour handlers.
        /// </summary>
        private Control[] Allctrls;
        #endregion  //----------------------------------------------

        #region --------- Constructor ---------
        /// <summary>
        /// Rights are checked before InitializeComponent. When access is denied, the form is closed
        /// and no controls are ever created, so nothing else on this instance may touch them.
        /// </summary>
        public DrugListReport(string _UserRightId, string ReportName)
        {
            try
            {
                UserRightId = _UserRightId;

                // Tag holds the boxed bool from CheckUserRights, and the cast on the next line
                // relies on that type.
                this.Tag = CheckUserRights();
                if (((bool)this.Tag) == false)
                {
                    this.Close();
                    return;
                }
                else
                {
                    InitializeComponent();
                    this.label1.Text = ReportName;
                }
            }
            catch (Exception Ex)
            {
                // Any failure in the rights check or in building the controls is shown to the user
                // and logged here instead of being thrown to the caller.
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "DynamicReport", Ex.Message, Ex);
            }
        }
        #endregion //----------------------------------------------

        #region --------- CheckUserRights() ---------
        /// <summary>
        /// Returns true only for the two access levels named below. Every other rights value shows
        /// the not-authorized message and returns false, and an exception also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights(UserRightId);
                if ((Flag == "FullAccess") || (Flag == "ReadOnly"))
                {
                    return true;
                }
                else
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "DynamicReport", Ex.Message, Ex);
                return false;
            }
        }
        #endregion //----------------------------------------------

        #region --------- DrugListReport_Load() ---------
        /// <summary>
        /// The expiry date starts unchecked, so getdynamicquery adds no date filter until the user
        /// ticks it. The four fill calls run in order, and each catches and logs its own errors, so
        /// one failing fill does not stop the others.
        /// </summary>
        private void DrugListReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = BelmeRix.Properties.Resources.logo;                
                dtpExpDate.Checked = false;
                FillGenericDrugCombo();
                FillDrugClassCombo();
                FillActiveDrugCombo();
                FillDrugTypeCombo();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "DrugListReport_Load", ex.Message, ex);
            }
            finally
            {
                // Runs even when loading fails, so the cursor always starts in the drug name box.
                txtDrugName.Focus();
            }
        }
        #endregion //----------------------------------------------

        #region --------- KeyDown_Enter() and Leave ---------
        /// <summary>
        /// The search is recursive because the filter controls sit inside the grpControl panel, not
        /// directly on the form. When names repeat, the first match gets the highlight colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of obj_KeyDown_Enter: it restores the normal back colour when focus leaves the
        /// control.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion //----------------------------------------------

        #region --------- FillGenericDrugCombo() ---------
        /// <summary>
        /// The list is built from literal rows, and ordering by ID puts 'Select' (-1) first. The
        /// result is Select, Brand Drugs (0), Generic Drugs (1), so index 0 is the placeholder that
        /// getdynamicquery skips.
        /// </summary>
        private void FillGenericDrugCombo()
        {
            try
            {
                DataTable dtb_Provider = GARLADOR.BLL.DB.GetData("select  'Select' as 'Generic Drug',-1 as 'ID'  union select  'Generic Drugs',1 as 'ID' union select  'Brand Drugs',0 as 'ID' order by id ");
                cmbDrug.DataSource = dtb_Provider;
                cmbDrug.DisplayMember = dtb_Provider.Columns[0].ColumnName;
                cmbDrug.ValueMember = dtb_Provider.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "FillGenericDrugCombo", ex.Message, ex);
            }
        }
        #endregion //----------------------------------------------

        #region --------- FillDrugClassCombo() ---------
        private void FillDrugClassCombo()
        {
            try
            {
                // There is no 'Select' row here because a checked list needs no placeholder. IDs 1
                // to 3 give Regular, Narcotic and Compound in that order, and getdynamicquery
                // reads the ID from the second column of each checked row.
                DataTable dtb_Provider = GARLADOR.BLL.DB.GetData("select  ' Regular ' as 'Class' ,1 as 'ID'  union select  ' Narcotic ',2 as 'ID' union select  ' Compound ',3 as 'ID' order by id");
                chkClass.DataSource = dtb_Provider;
                chkClass.DisplayMember = dtb_Provider.Columns[0].ColumnName;
                chkClass.ValueMember =dtb_Provider.Columns[1].ColumnName;

                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "FillDrugClassCombo", ex.Message, ex);
            }
        }
        #endregion //----------------------------------------------

        #region --------- FillActiveDrugCombo() ---------
        private void FillActiveDrugCombo()
        {
            try
            {
                // Ordered by ID, this gives Select (-1), No (0), Yes (1). The selected ID becomes
                // the value of D.Active_Drug.
                DataTable dtb_Provider = GARLADOR.BLL.DB.GetData("select  'Select' as 'Active Drug',-1 as 'ID'  union select  'Yes',1 as 'ID' union select  'No',0 as 'ID' order by id ");
                cmbActiveDrug.DataSource = dtb_Provider;
                cmbActiveDrug.DisplayMember = dtb_Provider.Columns[0].ColumnName;
                cmbActiveDrug.ValueMember = dtb_Provider.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "FillActiveDrugCombo", ex.Message, ex);
            }
        }
        #endregion //----------------------------------------------

        #region --------- FillDrugTypeCombo() ---------
        private void FillDrugTypeCombo()
        {
            try
            {
                // Ordered by ID, this gives Select (-1), RX (1), OTC (2). Only indexes above 0 add
                // a D.Drug_Type filter.
                DataTable dtb_Provider = GARLADOR.BLL.DB.GetData("select  'Select' as 'Drug Type',-1 as 'ID'  union select  'RX',1 as 'ID' union select  'OTC',2 as 'ID' order by id");
                cmbDrugType.DataSource = dtb_Provider;
                cmbDrugType.DisplayMember = dtb_Provider.Columns[0].ColumnName;
                cmbDrugType.ValueMember = dtb_Provider.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "FillDrugTypeCombo", ex.Message, ex);
            }
        }
        #endregion //----------------------------------------------

        /// <summary>
        /// Each active filter appends a clause ending in " and ", and the trailing five characters
        /// are cut at the end. For example, drug name ASA with Active Drug set to Yes gives "
        /// D.Drug_Name like '%ASA%'  and  D.Active_Drug ='1' and ", which becomes "where" followed
        /// by both clauses.
        /// </summary>
        private string getdynamicquery()
        {
            string strwhere = "";
            string sndquery = "";
            string strwherepart = "";

            if (txtDrugName.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // The surrounding % marks make this a contains match.
                strwhere += " D.Drug_Name like '%"+txtDrugName.Text.Replace("'", "''")+"%'  and ";
            }

            if (txtNDC.Text != "")
            {
                strwhere += " D.NDC_ProductID like '%" + txtNDC.Text.Replace("'", "''") + "%' and ";
            }

            if (dtpExpDate.Checked == true)
            {
                // Style 111 turns Lot_Exp_Date into date-only text, and converting that back to
                // datetime drops the time of day, so any time on the picked day matches.
                strwhere += " CONVERT(datetime,CONVERT(VARCHAR(15),D.Lot_Exp_Date,111)) = '" + dtpExpDate.Value.ToString("MM/dd/yyyy") + "' and ";
            }

            // Index 0 is the 'Select' placeholder, so only a real choice adds a filter. The bound
            // ID (0 or 1) is compared as text.
            if (cmbDrug.SelectedIndex > 0)
            {
                strwhere += " D.Generic_Drug ='" + cmbDrug.SelectedValue + "' and ";
            }

            string class_text;

            if (chkClass.CheckedItems.Count > 0)
            {
               foreach (var Item in chkClass.CheckedItems)
                {
                    // ItemArray[1] is the ID column of the bound row, for example "3" for
                    // Compound.
                    class_text = ((System.Data.DataRowView)(Item)).Row.ItemArray[1].ToString();
                    // Each checked class adds an " or " clause: Regular is Control_Class 1, Narcotic
                    // any of C1-C6 (2 to 7 as the drug screen saves them), Compound a compound drug.
                    strwherepart += chkClass.Tag + (class_text == "2" ? " Control_Class in ('2','3','4','5','6','7') or " : class_text == "3" ? " isnull(Compound_Drug,'0') = '1' or " : " Control_Class = '" + class_text + "' or ");
                }

                // The trailing " or " (4 characters) is removed and the alternatives are wrapped
                // in parentheses, so they bind together against the other filters. " and " is
                // added back so the final trim below treats this like any other clause. For
                // example, Regular plus Compound becomes " ( Control_Class = '1' or
                // isnull(Compound_Drug,'0') = '1') and ".
                if (strwherepart.Contains(" or "))
                {
                    strwherepart = " (" + strwherepart.Remove(strwherepart.Length - 4) + ") ";
                    strwherepart += " and ";

                }
                strwhere += strwherepart;
                

            }

             if (cmbActiveDrug.SelectedIndex > 0)
            {
                strwhere += " D.Active_Drug ='" + cmbActiveDrug.SelectedValue + "' and ";
            }

            if (cmbDrugType.SelectedIndex > 0)
            {
                strwhere += " D.Drug_Type ='" + cmbDrugType.SelectedValue + "' and ";
            }
      
            // With no filters, only a space is returned, so the select runs unfiltered over
            // rx_drug.
            if (strwhere.Contains(" and "))
            {
                strwhere = strwhere.Remove(strwhere.Length - 5);                
                return (" where " + strwhere + " " + sndquery);
            }
            else
            {
                return (strwhere + " " + sndquery);
            }


        }
        //----------------------------------------------
        #region --------- btnGetData_Click() ---------
        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                // The column aliases set here are the names used below for widths, for the
                // DgvSetting list and by the print column selection, so renaming one means
                // changing them all.
                string dtbDrugReport="SELECT D.Drug_Name AS 'Drug Name', dbo.formatndc(D.NDC_ProductID) AS 'Drug DIN', D.Manufacturer , D.ODBCost AS 'ODBCost',D.UnitCost AS 'UnitCost', D.Acquisition_Cost AS 'Acq Cost' FROM rx_drug D " ;
                DataTable dtbDrugOriginal = GARLADOR.BLL.DB.GetData(dtbDrugReport + getdynamicquery());
                // Clears any row filter on the default view so the grid binds every returned row.
                dtbDrugOriginal.DefaultView.RowFilter = "";
                if (dtbDrugOriginal.Rows.Count > 0)
                {
                    // Grid setup runs only when rows came back. The column lookups by name below
                    // would fail on an empty, unbound grid.
                    dgvReport.DataSource = dtbDrugOriginal;
                    ClsGeneral.DgvSetting(dgvReport, false, "ODBCost,UnitCost,Acq Cost", "");
                    dgvReport.DefaultCellStyle.Font = new Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                    dgvReport.Columns["Drug Name"].Width = 120;
                    dgvReport.Columns["Drug DIN"].Width = 60;
                    dgvReport.Columns["Manufacturer"].Width = 160;
                    dgvReport.Columns["ODBCost"].Width = 60;
                    dgvReport.Columns["UnitCost"].Width = 60;
                    dgvReport.Columns["Acq Cost"].Width = 90; 
                    lblTotalRecord.Visible = true;
                    // The count comes from the grid's rows, not from the DataTable.
                    lblTotalRecord.Text = "Total Records : " + dgvReport.Rows.Count;
                }
                else
                {
                    Validation.v.MsgBox("Records Not Found..!!");
                    // Unbinds the grid so rows from an earlier search are not left on screen after
                    // an empty result.
                    dgvReport.DataSource = null;
                    lblTotalRecord.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "btnGetData_Click_1", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion // -------------------------------------------------

        #region--------------------PrintReport()-------------------------
        /// <summary>
        /// Every visible column whose name is not found in visiblecolumns is hidden before
        /// printing. The test is a substring check against the comma-separated selection string.
        /// The hidden names are saved in AllVisibleColumns so printDocument1_EndPrint can restore
        /// them.
        /// </summary>
        private void PrintReport(String visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Reset so EndPrint does not show columns that an earlier print hid.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dr in dgvReport.Columns)
                {
                    if (dgvReport.Columns[dr.Name].Visible)
                    {
                        if (!(visiblecolumns.Contains(dr.Name)))
                        {
                            dgvReport.Columns[dr.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dr.Name + ",";
                        }
                    }
                }

                // The grid printer is prepared with this document before the preview is built.
                // printDocument1_PrintPage then draws through ClsGeneral.MyDataGridViewPrinter.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, this.label1.Text, DtpFromDate, dtpToDate);
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch(Exception ex)
            {   
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "PrintReport", ex.Message, ex);
            }
        }
        #endregion //-----------------------------------------------------------

        #region ------------btnPrint_Click()--------------
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is offered only when the grid holds rows. Otherwise the user gets a
                // message.
                if (dgvReport.Rows.Count > 0)
                {
                    PrintSelectPopup PrintScreen = new PrintSelectPopup();
                    PrintScreen.originalGRDView = (DataGridView)dgvReport;                   
                    ClsGeneral.MDIFormSetting(PrintScreen);
                    // The popup's column choice is capped at 8 columns.
                    PrintScreen.maxcolallowed = 8;  
                    PrintScreen.txtSNo.Focus();
                    PrintScreen.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(PrintScreen);
                    // An empty selection leaves the grid untouched and nothing is printed.
                    if (PrintScreen.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(PrintScreen.selectedcolumns);
                    }
                    catch (Exception Ex)
                    {
                        // A print failure is only shown here. The outer catch is what writes to
                        // the error log.
                        Validation.v.MsgBox(Ex.Message);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "btnPrint_Click", Ex.Message, Ex);
            }
        }
        #endregion //------------------------------------------------

        #region ------------printDocument1_PrintPage()--------------
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Returns true while more of the grid remains to be drawn. Setting HasMorePages
                // makes the PrintDocument raise PrintPage again for the next page.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue == true)
                {
                    e.HasMorePages = true;
                }               
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "printDocument1_PrintPage", Ex.Message, Ex);
            }            
        }
        #endregion //------------------------------------------------

        #region ------------btnCancel_Click()--------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion //------------------------------------------------

        #region ------------printDocument1_EndPrint()--------------
        /// <summary>
        /// Shows again only the columns PrintReport hid, so columns that were hidden before
        /// printing stay hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn dr in dgvReport.Columns)
            {
                if (!dgvReport.Columns[dr.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dr.Name))
                    {
                        dgvReport.Columns[dr.Name].Visible = true;
                    }
                }
            }
        }
        #endregion //------------------------------------------------

        #region ---------------------------------- Button Event setting --------------------------------
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnGetData_Enter(object sender, EventArgs e)
        {
            btnGetData_MouseEnter(sender, e);
        }

        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }

        private void btnGetData_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look according to its current Enabled state.
        /// </summary>
        private void btnGetData_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion //-----------------------------------

        #region ---------------------------------- Export to Excel -------------------------------
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvReport.Rows.Count > 0)
                {                    
                    // The success message appears only when ExportReport returns true. Export
                    // progress is shown on progressBar1.
                    if (ClsGeneral.ExportReport(dgvReport, "Drug List",progressBar1))                    
                    {
                         Validation.v.MsgBox("Drug List Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "btnExport_Click", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion //---------------------------------- Export to Excel -------------------------------

        #region ---------------------------------- Keydown Press -------------------------------
        private void PrescriberListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)//27
            {
                this.Close();
                return;
            }
        }
        #endregion //---------------------------------- Keydown Press -------------------------------
        #region ---------------KeyPress-----------
        /// <summary>
        /// Pressing Enter moves focus through the filters in order: drug name, DIN, expiry date,
        /// drug, active drug, drug type, class, and then Generate Report.
        /// </summary>
        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {                
                // Selecting the text first means that typing into the DIN box replaces the
                // previous value.
                txtNDC.SelectAll();
                txtNDC.Focus();
            }
        }

        private void txtNDC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpExpDate.Select();
                dtpExpDate.Focus();
            }
        }

        private void dtpExpDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDrug.Select();
                cmbDrug.Focus();
            }
        }

        private void cmbDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbActiveDrug.Select();
                cmbActiveDrug.Focus();
            }
        }

        private void cmbActiveDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDrugType.Select();
                cmbDrugType.Focus();
            }
        }

        private void cmbDrugType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkClass.Select();
                chkClass.Focus();
            }
        }

        /// <summary>
        /// The final step of the Enter chain, which moves focus from the class list to Generate
        /// Report.
        /// </summary>
        private void chkClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGetData.Select();
                btnGetData.Focus();
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to ClsGeneral, and any exception it throws is ignored, so a
                // failed sort leaves the grid as it was.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch
            {
            }
        }

        #endregion//-----------------------------------


    }
}
