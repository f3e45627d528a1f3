/*
 * Shows a list of drugs and a per-drug inventory ledger in one form, switching between them by
 * showing either grpfilter with dgvAllList or grpRecord with dgvList. Display and Display All fill
 * the list and keep its table in dtRegular. Clicking a row or entering its SNo loads the
 * unfiltered ledger through getAllData, while Generate Report rebuilds it through getFilterData
 * with dates, vendor, inventory type and an opening-balance row. Both paths then run
 * SetRegularColumnWidth, getdrugrecord and qtyremaining, which turns the bottom row's balance into
 * a running Qty Rem. Clicking a ledger row enables Audit, which opens the Audit form in Audit
 * mode; an audited row's Action cell opens it in Edit mode, and both reload the ledger afterwards.
 * The constructor decides access from the user's rights, and ReadOnly users cannot generate the
 * report or print the summary.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using GARLADOR.BLL;
using GARLADOR.Controls;
namespace GARLADOR
{
    public partial class RegularInvMgmt : Form
    {
        # region Class Level Variables
        /// <summary>
        /// Holds the result of the last Controls.Find done by the focus-color handlers; every Enter
        /// and Leave overwrites it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// The ledger table last built by getFilterData: the period rows with the opening-balance
        /// row merged in.
        /// </summary>
        private DataTable dt;
        BLL.Drug objDrug = new BLL.Drug();
        /// <summary>
        /// Created afresh on each summary print; the field keeps only the latest document.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
        Reportview objReportview;
        /// <summary>
        /// Row of the drug picked in dgvAllList; OpenAudit and EditAudit check that it is not
        /// negative before opening the Audit form. It starts at 0.
        /// </summary>
        public int drugSelectedRowIndex = 0;
        Audit objAudit;
        DataTable dtRegular = new DataTable();
        /// <summary>
        /// Rights string set by CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// build, and the finally block of Load reads it to enable or disable Generate Report and
        /// Print.
        /// </summary>
        public string Flag = "";
        DataGridViewButtonColumn btnAuditedit = new DataGridViewButtonColumn();
        /// <summary>
        /// Printer picked in the first print dialog of PrintRegularManagmentReport; while it is
        /// non-empty, later summary prints skip the dialog and go straight to this printer.
        /// </summary>
        private string PrinterName = "";
        public string openMode = "";
        public string DrugId = "";
        public string DrugName = "";
        /// <summary>
        /// Row of dgvList that Audit acts on. It starts at -1, but Load, getFilterData and
        /// SetRegularColumnWidth set it to 0, and dgvList_CellClick sets it to the clicked row.
        /// </summary>
        int editRowIndex = -1;
        #endregion
        #region Constructor
        public RegularInvMgmt()
        {
            try
            {
                // Tag holds the boxed result of the rights check, which the cast below reads back.
                Tag = CheckUserRights();

                if (!((bool)Tag))
                {
                    // On refusal the controls are never built, because InitializeComponent runs
                    // only in the else branch.
                    this.Close();
                }
                else
                {
                    
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and construction still completes.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "RegularInvMgmt", ex.Message, ex);
            }
        }
        #endregion
        #region Events
        private void btnGenReport_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Points the audit target at the first ledger row before the query; getFilterData
                // sets it to 0 again at its end.
                editRowIndex = 0;
                // An empty name is refused. A name whose Tag is empty passes this check, but the
                // else-if then does nothing and shows no message.
                if (txtDrugName.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrugName.TextBox1.Focus();

                }
                else if (txtDrugName.Tag.ToString().Trim() != "")
                {
                    // Tag holds the drug id; getdrugrecord writes it back after every load, so
                    // regenerating the report keeps the same drug.
                    getFilterData(txtDrugName.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnGenReport_Click_1", ex.Message, ex);
            }
        }
        #endregion
        #region Methods
        #region CheckUserRights
        private bool CheckUserRights()
        {
            try
            {
                // Right number "170" goes to ClsGeneral.GetUserRights; any other result than the
                // two exact strings below, including an empty one, refuses access.
                Flag = ClsGeneral.GetUserRights("170");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "CheckUserRights", ex.Message, ex);
                // An exception while reading rights also refuses access.
                return false;
            }
        }
        #endregion
        # region Control Events
        /// <summary>
        /// OBJ_KEY DOWN ENTER METHOD
        /// <remarks>
        /// this method is used to change color setting while entering new controls
        /// </remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            // Looks the sender up again by name through all nested containers and colors the first
            // match, so controls inside grpRecord or grpfilter are found too.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        /// <summary>
        /// OBJ_KEY DOWN LEAVE METHOD
        /// <remarks>
        /// this method is used to change color setting while leaving controls
        /// </remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

            // Restores the normal color through the same name lookup.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion Control Events
        /// <summary>
        /// LOAD EVENT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private void RegularInvMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Selects "All", so Display All sends index 0 unless the user changes it.
                cmbQty.SelectedIndex = 0;
                // KeyPress handlers go on the inner TextBox1 of each SearchCombo, where the typing
                // happens; the designer wires only Enter and Leave on the outer controls.
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);
                txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);
                // Both drug pickers are limited to drugs whose Control_Class is not 2 or 3;
                // btnAudit_Click and dgvList_CellClick set the same filter and CtrlType again.
                txtDrugName.Filter = "Control_Class not in('2','3')";
                txtDrug.Filter = "Control_Class not in('2','3')";
                txtDrugName.CtrlType = "drug";
                txtDrug.CtrlType = "drug";
                // DIN and manufacturer are shown, not typed; getdrugrecord fills them.
                txtNDCNo.ReadOnly = true;
                txtManufacture.ReadOnly = true;
                DefaultSettings();
                txtDrugName.TextBox1.Width = txtDrugName.Width;
                txtDrug.TextBox1.Width = txtDrug.Width;
                //For Default Focus
                txtDrug.TextBox1.Focus();
                // Starts in the list view: filter panel shown, ledger panel and both grids hidden.
                grpfilter.Visible = true;
                grpRecord.Visible = false;
                dgvAllList.Visible = false;
                dgvList.Visible = false;
                // txtDrug.TextBox1 now has two KeyPress handlers that run in the order they were
                // attached. On Enter, txtDrug_KeyPress first moves focus to cmbQty, and then this
                // one moves it on to btnSearch unless DGVsearchDrug is visible.
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(TextBox1_KeyPress);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                // The default range is the month ending on the program's current date; a current
                // date on the 15th gives a From date on the 15th of the previous month.
                dtpFrom.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1));
                // The list's Find box appears only once a list has been loaded.
                txtSNo.Visible = false;
                label2.Visible = false;
                FillVendor();
                fillInventoryType();
                // Audit stays off until a ledger row is clicked.
                btnAudit.Enabled = false;
                Button[] btn = { btnAudit };
                ClsGeneral.EnabledButton(btn, false);
                editRowIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "RegularInvMgmt_Load", ex.Message, ex);
            }
            finally
            {
                // This runs even when the setup above threw, so the rights-based button state is
                // always applied. ReadOnly users can still list, export and print the ledger, but
                // they cannot generate the report or print the summary.
                if (Flag == "ReadOnly")
                {
                    btnGenReport.Enabled = false;
                    btnPrint.Enabled = false;
                    Button[] btn = { btnGenReport, btnPrint };
                    ClsGeneral.EnabledButton(btn, false);

                }
                else
                {
                    btnGenReport.Enabled = true;
                    btnPrint.Enabled = true;
                    Button[] btn = { btnGenReport, btnPrint };
                    ClsGeneral.EnabledButton(btn, true);

                }
            }

        }

        public void fillInventoryType()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                // The descending order puts the newest types first.
                dt = DB.GetData("select RecordID,InvType from rx_inventorytype  order by recordid desc");

                if (dt != null)
                {

                    // A placeholder row with RecordID 0 goes on top; getdrugrecord treats index 0
                    // as all types and shows the total quantity.
                    DataRow newRow = dt.NewRow();
                    dt.Rows.InsertAt(newRow, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["InvType"] = "-- Select All --";
                    dt.AcceptChanges();
                    cmbInventoryType.DataSource = dt;
                    cmbInventoryType.DisplayMember = "InvType";
                    cmbInventoryType.ValueMember = "RecordID";
                    // With exactly one inventory type, the real type at index 1 is preselected
                    // instead of the placeholder: rows [Select All, Type A] select Type A.
                    if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                    {
                        cmbInventoryType.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbInventoryType.SelectedIndex = 0;
                    }
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillInventoryType", ex.Message, ex);
            }
        }

        private void FillVendor()
        {
            try
            {
                // Vendors with status 2 are left out.
                DataTable dt = DB.GetData("select * from rx_vendor where status != 2");
                DataRow newRow = dt.NewRow();
                dt.Rows.InsertAt(newRow, 0);
                // The placeholder is filled by column position, so the first and third columns of
                // rx_vendor must be the id and the name. Its id "0" is the value
                // SetRegularColumnWidth tests to know whether a vendor is chosen.
                dt.Rows[0][0] = "0";
                dt.Rows[0][2] = "Select";
                cmbVendor.DataSource = dt;
                cmbVendor.DisplayMember = "VendorName";
                cmbVendor.ValueMember = "Recordid";
            }
            catch (Exception ex)
            {
                // Errors here are shown but not written to Errorlog.
                Validation.v.MsgBox(ex.Message);
            }
        }


        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is acted on; other keys reach the text box unchanged.
            if (e.KeyChar == '\r')
            {
                // Focus is not moved while the DGVsearchDrug grid is visible.
                if (DGVsearchDrug.Visible)
                {
                    return;
                }
                else
                {
                    btnSearch.Focus();
                }
            }
            else
            {
                return;
            }

        }

        private void DefaultSettings()
        {

        }

        /// <summary>
        /// Binds the Narcotics Data using the record id
        /// </summary>
        /// <param name="selectedvalue">List contains the RecordId</param>
        public void getAllData(string selectedvalue)
        {
            // Loads every ledger row of a drug with no date, vendor or type filter, then switches
            // to the ledger view. Unlike getFilterData it adds no opening-balance row, so
            // qtyremaining starts from the Qty Rem the query gives the last row.
            try
            {
                DataTable dt = new DataTable();
                DataSet ds = new DataSet();
                txtSerialNo1.Focus();
                txtSerialNo1.SelectAll();
                BLL.InventoryUpdate objInventoryUpdate = new BLL.InventoryUpdate();
                ds = objInventoryUpdate.GetAllRecordNorcotic(selectedvalue);
                // Only the first table of the result is used.
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    grpRecord.Visible = true;
                    dgvAllList.Visible = false;
                    grpfilter.Visible = false;
                    dgvList.Visible = true;

                    dgvList.DataSource = dt;
                    SetRegularColumnWidth();
                    getdrugrecord(selectedvalue);
                    qtyremaining();
                }
                else
                {
                    // With no rows, the list view stays as it is.
                    Validation.v.MsgBox("Record not found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getAllData", ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds the filtered ledger for one drug: the rows between From and To for the chosen
        /// vendor and inventory type, plus one opening-balance row summed from the fixed earliest
        /// date up to the day before From. After binding, qtyremaining uses that balance as the
        /// start of the running Qty Rem.
        /// </summary>
        public void getFilterData(string selectedvalue)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Writes the class field dt, so the last ledger stays reachable after this call.
                dt = new DataTable();
                DataSet ds = new DataSet();
                DataSet dscompute = new DataSet();
                string FromDate = "", ToDate = "";
                ToDate = dtpTo.Value.ToString("MM/dd/yyyy");
                FromDate = dtpFrom.Value.ToString("MM/dd/yyyy");
                // A From date later than To stops here with no query; equal dates are allowed.
                if (Convert.ToDateTime(dtpFrom.Value) > Convert.ToDateTime(dtpTo.Value))
                {
                    Validation.v.MsgBox("Invaild from date");
                    dtpFrom.Focus(); dtpFrom.Select();
                    return;
                }
                // The id passes through AddStringToLeft with 11 and "0" before both queries and
                // getdrugrecord, so txtDrugName.Tag ends up holding this converted form.
                selectedvalue = ClsGeneral.AddStringToLeft(selectedvalue, 11, "0");
                BLL.InventoryUpdate objInventoryUpdate = new BLL.InventoryUpdate();
                // The balance window ends the day before From, so no day is counted twice: a From
                // on the 10th ends the balance on the 9th, and the 10th falls in the period query
                // below.
                dscompute = objInventoryUpdate.GetIDForNorcotictotal(selectedvalue, "01/01/1900", Convert.ToDateTime(FromDate).AddDays(-1).ToString("MM/dd/yyyy"));                
                // The selected vendor and inventory type go in as strings; "0" is the value of
                // each placeholder row.
                ds = objInventoryUpdate.GetIDForNorcotic(selectedvalue, FromDate, ToDate, cmbVendor.SelectedValue.ToString(), cmbInventoryType.SelectedValue.ToString().Trim());
                dt = ds.Tables[0];
                if (dscompute.Tables.Count > 0)
                {
                    if (dscompute.Tables[0].Rows.Count > 0)
                    {

                        // Blank sums become 0 because qtyremaining converts these cells with
                        // Convert.ToDecimal, which fails on an empty string.
                        if (dscompute.Tables[0].Rows[0]["Qty Credited"].ToString().Trim() == "")
                        {
                            dscompute.Tables[0].Rows[0]["Qty Credited"] = "0";
                        }
                        if (dscompute.Tables[0].Rows[0]["Qty Debited"].ToString().Trim() == "")
                        {
                            dscompute.Tables[0].Rows[0]["Qty Debited"] = "0";
                        }

                    }
                }
                // Merges the balance row into the period table; qtyremaining treats whichever row
                // ends up last as the starting balance. The row count is checked after this merge,
                // so a returned balance row is enough to show the ledger even when the range has
                // no movements.
                dt.Merge(dscompute.Tables[0]);
                if (dt.Rows.Count > 0)
                {
                    grpRecord.Visible = true;
                    dgvAllList.Visible = false;
                    grpfilter.Visible = false;
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    SetRegularColumnWidth();
                    // selectedvalue is the converted id here, and getdrugrecord stores it in
                    // txtDrugName.Tag.
                    getdrugrecord(selectedvalue);
                    qtyremaining();
                    txtSerialNo1.Focus();
                    txtSerialNo1.Select();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    // Unbinds and hides the ledger grid; the ledger panel stays open so the user
                    // can change the range.
                    dgvList.DataSource = null;
                    dgvList.Visible = false;
                    dtpFrom.Focus(); dtpFrom.Select();
                }
                // Every load, including an empty one, turns Audit off and points editRowIndex back
                // at row 0 until a row is clicked.
                btnAudit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnAudit }, false);
                editRowIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getFilterData", ex.Message, ex);

            }

        }
        /// <summary>
        /// Prints the Datatable
        /// </summary>
        /// <param name="DT"> Binds the Drug Datatable</param>
        private void PrintRegularManagmentReport(DataTable DT)
        {
            try
            {
                
                    this.Cursor = Cursors.WaitCursor;
                    // A compiled report object is set as the source first and is replaced below by
                    // the document loaded from file.
                    BelmeRix.RegularManagmentReport RangeReport = new BelmeRix.RegularManagmentReport();
                    crReportDocument = new ReportDocument();
                    objReportview = new Reportview();
                    objReportview.Rpt.ReportSource = RangeReport;
                    // The .rpt is loaded by relative path, so it is found through the process's
                    // current directory.
                    crReportDocument.Load("RegularManagmentReport.rpt");
                    crReportDocument.SetDataSource(DT);
                    // Both parameters are the pharmacy details from GlobalData, upper-cased and
                    // trimmed.
                    crReportDocument.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                    crReportDocument.SetParameterValue("Address", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim());
                    objReportview.Rpt.ReportSource = crReportDocument;
                    PrintDocument pd = new PrintDocument();
                    PrintDialog pdig = new PrintDialog();
                    pdig.Document = pd;
                    int Copies = 0;
                    int FromPage = 0;
                    int ToPage = 0;
                    // Only the first print in the life of this form shows the dialog, and the
                    // chosen printer name is cached. Cancelling leaves PrinterName empty, so
                    // nothing prints and the dialog appears again next time.
                    if (PrinterName == "")
                    {
                        // The global default printer is set first, so the dialog opens on it.
                        myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                        DialogResult dr = pdig.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            PrinterName = pd.PrinterSettings.PrinterName;
                        }
                    }
                    try
                    {
                        if (PrinterName != "")
                        {
                            // On later prints, pd is a new PrintDocument that no dialog has
                            // touched, so copies and page range are its default settings, not the
                            // ones chosen the first time.
                            Copies = pd.PrinterSettings.Copies;
                            FromPage = pd.PrinterSettings.FromPage;
                            ToPage = pd.PrinterSettings.ToPage;
                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                            // Print errors are swallowed here without a message.
                            crReportDocument.PrintToPrinter(Copies, false, FromPage, ToPage);
                        }
                    }
                    catch
                    {

                    }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintRegularManagmentReport", "RegularInvMgmt", ex.Message, ex);
            }
            finally
            {
                // The cursor is restored even after a failure.
                Cursor = Cursors.Arrow;
            }
        }
        #region SetColumnWidth
        /// <summary>
        /// Formats the drug list grid. The columns RecordId, SNo, Class, Drug Name, NDC, QOH and
        /// Manufacturer must exist in the list table; a missing one throws, the error is shown, and
        /// formatting stops part way.
        /// </summary>
        private void SetNarcoticColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvAllList, false, "", "SNo,QOH,Class");
                dgvAllList.Columns["RecordId"].Visible = false;
                dgvAllList.Columns["SNo"].Width = 30;
                dgvAllList.Columns["SNo"].HeaderText = "";
                dgvAllList.Columns["Class"].Width = 60;
                dgvAllList.Columns["Drug Name"].Width = 200;
                dgvAllList.Columns["NDC"].Width = 90;
                dgvAllList.Columns["QOH"].Width = 40;

                dgvAllList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvAllList.Columns["Manufacturer"].Width = 330;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "SetNarcoticColumnWidth", ex.Message, ex);
            }

        }
        /// <summary>
        /// Formats the ledger grid and marks audit rows. Every column named below must exist; a
        /// missing one throws and stops the rest of the formatting, including the audit
        /// highlighting.
        /// </summary>
        private void SetRegularColumnWidth()
        {
            try
            {
                // A new data source resets the audit row to 0.
                editRowIndex = 0;
                ClsGeneral.DgvSetting(dgvList, true, "Qty Credited,Qty Debited,Qty Rem", "Select,SNo,Type,Action");
                dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["Select"].HeaderText = "";

                dgvList.Columns["Dated"].Width = 70;
                dgvList.Columns["Particular"].Width = 285;
                dgvList.Columns["Type"].Width = 70;
                dgvList.Columns["InvType"].Width = 100;
                dgvList.Columns["Invoice No."].Width = 85;
                dgvList.Columns["Qty Credited"].Width = 90;
                dgvList.Columns["Qty Debited"].Width = 80;
                dgvList.Columns["Qty Rem"].Width = 70;
                dgvList.Columns["Action"].Width = 45;
                dgvList.Columns["Action"].HeaderText = "";
                // The hidden columns RecordId, AuditQty and InventoryType still carry the data
                // that OpenAudit and EditAudit read.
                dgvList.Columns["AuditQty"].Visible = false;
                dgvList.Columns["vendor"].Visible = false;
                dgvList.Columns["Qty in Hand"].Visible = false;
                dgvList.Columns["222Form#"].Visible = false;
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["InventoryType"].Visible = false;

                // With a vendor chosen, Qty Rem is hidden and the columns fill the width; with the
                // "0" placeholder, Qty Rem is shown. Fill mode is not switched back here when the
                // vendor returns to the placeholder.
                if (cmbVendor.SelectedValue.ToString() != "0")
                {
                    dgvList.Columns["Qty Rem"].Visible = false;
                    dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
                else
                {
                    dgvList.Columns["Qty Rem"].Visible = true;
                }
                // Rows whose Particular text contains "Audited" get a thistle background and a
                // pink Action cell; a null cell value throws and ends the loop.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    if (dr.Cells["Particular"].Value.ToString().Contains("Audited"))
                    {
                        dr.DefaultCellStyle.BackColor = Color.Thistle;
                        dr.Cells["Action"].Style.BackColor = Color.DeepPink;
                        dr.Cells["Action"].Style.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "SetRegularColumnWidth", ex.Message, ex);
            }
        }
        #endregion
        private void btnCancelGrid_Click_1(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnCancelGrid_Click_1", ex.Message, ex);
            }
        }
        /// <summary>
        /// Computes the running Qty Rem from the bottom row up. The last row adds its own credits
        /// and subtracts its own debits from its own Qty Rem, and each row above does the same with
        /// the Qty Rem of the row below, which was just rewritten. SNo is renumbered from 1 at the
        /// top.
        /// </summary>
        private void qtyremaining()
        {
            try
            {
                decimal totalQty = new decimal(0); decimal Qtycredited = new decimal(0); decimal Qtydebited = new decimal(0); decimal qtyrem = new decimal(0);
                // Example: a last row with Qty Rem 10 and no movements stays 10; the row above,
                // with 5 credited and 2 debited, becomes 10 + 5 - 2 = 13; a top row with 4 debited
                // becomes 13 - 4 = 9.
                for (int i = dgvList.Rows.Count - 1; i >= 0; i--)
                {
                    Qtycredited = Convert.ToDecimal(dgvList.Rows[i].Cells["Qty Credited"].Value.ToString());
                    Qtydebited = Convert.ToDecimal(dgvList.Rows[i].Cells["Qty Debited"].Value.ToString());
                    if (i == dgvList.Rows.Count - 1)
                    {
                        // The last row's own Qty Rem is the starting balance, so any credit or
                        // debit on that row is applied on top of it.
                        qtyrem = Convert.ToDecimal(dgvList.Rows[i].Cells["Qty Rem"].Value.ToString());
                    }
                    else
                    {
                        // Reads the value overwritten in the previous pass, which chains the
                        // balance upward.
                        qtyrem = Convert.ToDecimal(dgvList.Rows[i + 1].Cells["Qty Rem"].Value.ToString());
                    }
                    // An empty or non-numeric quantity makes Convert.ToDecimal throw; the loop
                    // stops, the rows above keep their query values, and the error is shown.
                    totalQty = Convert.ToDecimal(qtyrem) + Convert.ToDecimal(Qtycredited) - Convert.ToDecimal(Qtydebited);
                    dgvList.Rows[i].Cells["Qty Rem"].Value = totalQty.ToString();
                    // The numbering follows grid order, and the Find boxes match against it.
                    dgvList.Rows[i].Cells["Sno"].Value = (i + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "qtyremaining", ex.Message, ex);
            }
        }
        /// <summary>
        /// Fills the ledger header (name, DIN, manufacturer, quantity in hand) for a drug id. With
        /// a specific inventory type it reads the per-type quantity from rx_drugqty; for the "all"
        /// placeholder, an empty result, an inventory type count below 1, or any error, it falls
        /// back to getdrugAllrecord and shows the drug's total.
        /// </summary>
        private void getdrugrecord(string str)
        {
            try
            {
                if (cmbInventoryType.SelectedIndex > 0)
                {
                    try
                    {
                        // The id is trimmed and its single quotes doubled before it goes into the
                        // SQL text.
                        DataTable dt = DB.GetData("select drQty.*,Qty_In_Hand as 'TotalQty',NDC_ProductID,Drug_Name,Manufacturer  from rx_drug dr left join rx_drugqty drQty on drQty.drugid=dr.recordid where dr.recordid='" + str.Trim().Replace("'", "''") + "'");
                        if (dt.Rows.Count > 0)
                        {
                            txtDrugName.TextBox1.Text = dt.Rows[0]["Drug_Name"].ToString().Trim();
                            // Tag is overwritten with the id as given, which is how Generate
                            // Report and the audit popups know the current drug.
                            txtDrugName.Tag = str.ToString();
                            txtNDCNo.Text = ClsGeneral.FromatDrugNDC(dt.Rows[0]["ndc_productid"].ToString().Trim());
                            txtManufacture.Text = dt.Rows[0]["Manufacturer"].ToString().Trim();
                            if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                            {
                                // With one inventory type, the quantity is read by position as the
                                // third column of the result, which comes from drQty.*, so it
                                // depends on the column order of rx_drugqty.
                                lblqty.Text = "Qty in Hand : " + dt.Rows[0][2].ToString().Trim();
                            }
                            else if (GlobalData.GlobalVariables.InventoryTypeCount > 1)
                            {
                                string invtype = cmbInventoryType.SelectedValue.ToString().Trim();
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    // Per-type columns are matched by name with the prefix
                                    // removed: for type value "3", column "Inv_3" lowercases to
                                    // "inv_3" and becomes "3". If no column matches, lblqty keeps
                                    // its previous text.
                                    if (dc.ColumnName.ToLower().Replace("inv_", "").Trim() == invtype)
                                    {
                                        lblqty.Text = "Qty in Hand : " + dt.Rows[0][dc.ColumnName.ToString().Trim()].ToString().Trim();
                                        break;
                                    }
                                }

                            }
                            else
                            {
                                getdrugAllrecord(str.Trim());
                            }


                        }
                        else
                        {
                            getdrugAllrecord(str.Trim());
                        }
                    }
                    catch
                    {
                        // Any failure in this block, a missing column included, falls back to the
                        // total quantity instead of showing an error.
                        getdrugAllrecord(str.Trim());
                    }
                }
                else
                {
                    getdrugAllrecord(str.Trim());
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getdrugrecord", ex.Message, ex);
            }
        }
        /// <summary>
        /// Shows the drug's total from Qty_In_Hand in rx_drug. An id with no row makes Rows[0]
        /// throw; the error is shown and the header keeps its old values.
        /// </summary>
        private void getdrugAllrecord(string str)
        {
            try
            {
                DataTable dt = DB.GetData("select RecordID,ndc_productid,Drug_Name,Manufacturer,Qty_In_Hand from rx_drug where Recordid='" + str.Replace("'", "''") + "' order by RecordID asc");
                txtDrugName.TextBox1.Text = dt.Rows[0]["Drug_Name"].ToString().Trim();
                txtDrugName.Tag = str.ToString();
                txtNDCNo.Text = ClsGeneral.FromatDrugNDC(dt.Rows[0]["ndc_productid"].ToString().Trim());
                txtManufacture.Text = dt.Rows[0]["Manufacturer"].ToString().Trim();
                lblqty.Text = "Qty in Hand : " + dt.Rows[0]["Qty_In_Hand"].ToString().Trim();
                // An empty quantity is shown as 0.
                if (lblqty.Text.Trim().Replace("Qty in Hand : ", "") == "")
                {
                    lblqty.Text = "Qty in Hand : 0";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getdrugAllrecord", ex.Message, ex);
            }
        }
        /// <summary>
        /// The record panel's Cancel returns to the list view instead of closing the form;
        /// dgvAllList is shown again even if it holds nothing.
        /// </summary>
        private void Close_Click_1(object sender, EventArgs e)
        {
            try
            {
                grpRecord.Visible = false;
                dgvAllList.Visible = true;
                dgvList.Visible = false;
                grpfilter.Visible = true;
                txtDrug.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "Close_Click_1", ex.Message, ex);
            }
        }
        /// <summary>
        /// Display lists only the drug chosen in txtDrug. Text with an empty Tag is refused as not
        /// a valid drug.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDrug.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrug.TextBox1.Focus();
                }
                else if (txtDrug.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter Valid Drug Name");
                    txtDrug.TextBox1.Focus();
                }
                else
                {
                    DataTable regdt = objDrug.RegularDrugNameList(txtDrug.Tag.ToString().Trim());
                    if (regdt.Rows.Count > 0)
                    {
                        txtSNo.Visible = true;
                        txtSNo.Text = "";
                        label2.Visible = true;
                        dgvAllList.DataSource = regdt;
                        // Kept in dtRegular so that Print sends this same list to the summary
                        // report.
                        dtRegular = regdt;
                        SetNarcoticColumnWidth();
                        dgvAllList.Visible = true;
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        // Empties the returned table and unbinds the grid.
                        regdt.Clear();
                        dgvAllList.DataSource = null;
                        txtSNo.Visible = false;
                        label2.Visible = false;
                        dgvAllList.Visible = false;
                        txtDrug.TextBox1.Focus();
                        txtDrug.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnSearch_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Sends the index of cmbQty as a string, in the order of its items: "0" All, "1" More than
        /// Zero, "2" Less than Zero, "3" Equal to Zero.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string selectedqty = cmbQty.SelectedIndex.ToString();

                // dtRegular is what btnPrint sends to the report: the list shown, from here or
                // from Display.
                dtRegular = objDrug.RegularDrugList(selectedqty);
                if (dtRegular.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    txtSNo.Text = "";
                    label2.Visible = true;
                    dgvAllList.DataSource = dtRegular;
                    SetNarcoticColumnWidth();
                    dgvAllList.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    dtRegular.Clear();
                    dgvAllList.Visible = false;
                    txtSNo.Visible = false;
                    label2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnShowAll_Click", ex.Message, ex);
            }
            finally
            {
                // Cursor.Current is reset in finally, so errors also restore it.
                Cursor.Current = Cursors.Arrow;
            }
           
        }
        /// <summary>
        /// Opening a drug resets the vendor and type filters to their defaults, then loads its
        /// history with getAllData, whose Qty Rem column and quantity in hand follow those filters.
        /// </summary>
        private void dgvAllList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have row index -1 and are ignored.
                if (e.RowIndex > -1)
                {
                    // OpenAudit and EditAudit open once a drug has been picked here, for the drug
                    // of the ledger shown.
                    drugSelectedRowIndex = e.RowIndex;
                    DrugId = dgvAllList.Rows[e.RowIndex].Cells["RecordId"].Value.ToString();
                    DrugName = dgvAllList.Rows[e.RowIndex].Cells["Drug Name"].Value.ToString();
                    // The vendor returns to its placeholder when the list has items, and the
                    // inventory type returns to the same default that fillInventoryType chose.
                    if (cmbVendor.Items.Count > 0)cmbVendor.SelectedIndex = 0;
                    if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                    {
                        cmbInventoryType.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbInventoryType.SelectedIndex = 0;
                    }
                    getAllData(dgvAllList.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                    // Hides the drug search results grid in case it is still open.
                    DGVsearchDrug.Visible = false;
                    txtSerialNo1.Focus();
                    txtSerialNo1.SelectAll();
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "dgvAllList_CellClick", ex.Message, ex);
            }
        }
        /// <summary>
        /// Prints the drug list grid through ClsGeneral.DgvPrinting with the From and To dates as
        /// its range text, shown in an 850 by 600 preview at zoom 1.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                PrintDocument PD = new PrintDocument();
                ClsGeneral.DgvPrinting(dgvAllList, PD, "Regular Inventory Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog PrintPreview = new PrintPreviewDialog() { Document = PD, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } };
                ClsGeneral.BackGroundPopup(PrintPreview);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "PrintReport", ex.Message, ex);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The check counts grid rows, but the report is built from dtRegular, the table
                // kept by the last Display or Display All.
                if (dgvAllList.Rows.Count > 0)
                {
                    PrintRegularManagmentReport(dtRegular);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Display..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnPrint_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Draws one page per call and asks for another while DrawDataGridView reports more to
        /// draw.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Prints the ledger grid through a preview, with 20 leading spaces before the drug name in
        /// the title and the From and To dates; PrintPage is hooked before DgvPrinting receives the
        /// document.
        /// </summary>
        private void PrintReport1()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintDocument PD = new PrintDocument();
                PD.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                ClsGeneral.DgvPrinting(dgvList, PD, "                    " + txtDrugName.TextBox1.Text + " Inventory Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog PrintPreview = new PrintPreviewDialog() { Document = PD, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } };
                ClsGeneral.BackGroundPopup(PrintPreview);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex);
            }
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport1();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
            }

        }
        private void btnCancelGrid_Leave(object sender, EventArgs e)
        {

        }
        private void Close_Leave(object sender, EventArgs e)
        {

        }
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box.
            e.Handled = !(char.IsDigit(e.KeyChar) | char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                // The search runs only while the list grid is visible; otherwise Enter sends focus
                // back to the drug picker.
                if (dgvAllList.Controls.Count > 0 && dgvAllList.Visible)
                {
                    // Search_SNo gets the row count first; the number it accepts is then read from
                    // ClsGeneral.SearchSNo.
                    ClsGeneral.MaxRowCount = dgvAllList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvAllList.Rows)
                        {
                            // Every row with the matching SNo is opened. This path sets
                            // drugSelectedRowIndex but, unlike a click, leaves DrugId, DrugName
                            // and the vendor and type filters as they were.
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                getAllData(dr.Cells["Recordid"].Value.ToString());
                                drugSelectedRowIndex = dr.Index;
                            }
                        }
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                        // The second focus call wins, so the cursor ends in the ledger's Find box.
                        txtSerialNo1.Focus();
                        txtSerialNo1.SelectAll();
                    }
                }
                else
                {
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                }
            }

        }

        /// <summary>
        /// Opens the audit popup for the selected ledger row, then restores the filter and CtrlType
        /// of both drug pickers.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            OpenAudit();
            txtDrugName.Filter = "Control_Class not in('2','3')";
            txtDrug.Filter = "Control_Class not in('2','3')";
            txtDrugName.CtrlType = "drug";
            txtDrug.CtrlType = "drug";
        }
        private void OpenAudit()
        {

            // Opens the Audit form in "Audit" mode for the drug in txtDrugName.Tag, passing its
            // name and, as current quantity, the text after "Qty in Hand : " in lblqty.
            if (drugSelectedRowIndex > -1)
            {
                if (editRowIndex > -1)
                {
                    string e = dgvList.SelectedRows.ToString();
                    objAudit = new Audit();
                    objAudit.openMode = "Audit";

                    objAudit.DrugId = txtDrugName.Tag.ToString();
                    objAudit.txtDrug.TextBox1.Text = txtDrugName.TextBox1.Text;
                    objAudit.txtQtyInHand.Text = lblqty.Text.Replace("Qty in Hand : ", "");
                    // The row's InventoryType is passed only when it is numeric; otherwise "0" is
                    // passed.
                    if (ClsGeneral.IsNumeric(dgvList.Rows[editRowIndex].Cells["InventoryType"].Value.ToString().Trim()))
                    {
                        objAudit.InventoryType = dgvList.Rows[editRowIndex].Cells["InventoryType"].Value.ToString().Trim();
                    }
                    else
                    {
                        objAudit.InventoryType = "0";
                    }
                    objAudit.txtNewQtyinHand.textBox1.Focus(); objAudit.txtNewQtyinHand.textBox1.Select();
                    ClsGeneral.MDIFormSetting(objAudit);
                    ClsGeneral.BackGroundPopup(objAudit);
                    // After BackGroundPopup returns, the ledger is rebuilt with the current dates,
                    // vendor and type, which also turns Audit off and resets editRowIndex.
                    getFilterData(txtDrugName.Tag.ToString());
                }
            }
        }

        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing and hovering show the same
            // highlight.
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look while keeping the button's current enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Collapses the selection of the inner text box to its start.
        /// </summary>
        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }
        private void txtDrug_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        /// <summary>
        /// Opens the Audit form in "Edit" mode for an existing audit row. It passes the row's
        /// RecordId and AuditQty, prefills the new quantity with the audited amount, then rebuilds
        /// the ledger and returns focus to its Find box.
        /// </summary>
        private void EditAudit(int rowindex)
        {
            objAudit = new Audit();
            objAudit.openMode = "Edit";
            if (drugSelectedRowIndex > -1)
            {
                objAudit.editRecordID = dgvList.Rows[rowindex].Cells["RecordId"].Value.ToString();
                objAudit.DrugId = txtDrugName.Tag.ToString();
                objAudit.AuditQty = dgvList.Rows[rowindex].Cells["AuditQty"].Value.ToString();
                objAudit.txtDrug.TextBox1.Text = txtDrugName.TextBox1.Text;
                objAudit.txtQtyInHand.Text = lblqty.Text.Replace("Qty in Hand : ", "");
                objAudit.txtNewQtyinHand.Text = objAudit.AuditQty;
                // A blank InventoryType becomes "0"; unlike OpenAudit, any non-blank value is
                // passed even when it is not numeric.
                if (dgvList.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim() != "")
                {
                    objAudit.InventoryType = dgvList.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim();
                }

                else
                {
                    objAudit.InventoryType = "0";
                }
                objAudit.txtNewQtyinHand.Focus();
                ClsGeneral.MDIFormSetting(objAudit);
                ClsGeneral.BackGroundPopup(objAudit);
                getFilterData(txtDrugName.Tag.ToString());

                txtSerialNo1.Focus();
                txtSerialNo1.SelectAll();
            }

        }
        /// <summary>
        /// Keeps at most one row checked in the select column.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dgvList.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[dr.Index].Cells["select"].Value = false;
                }
                // The loop has just set every row to false, so this toggle always ends at true: a
                // click always selects the clicked row and never deselects it.
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    // The clicked row becomes the Audit target, and Audit is enabled whatever the
                    // row type.
                    editRowIndex = e.RowIndex;
                    btnAudit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnAudit }, true);
                    if (dgvList.Rows[e.RowIndex].Cells["Type"].Value.ToString() == "Audited")
                    {
                        txtDrugName.Filter = "Control_Class not in('2','3')";
                        txtDrug.Filter = "Control_Class not in('2','3')";
                        txtDrugName.CtrlType = "drug";
                        txtDrug.CtrlType = "drug";
                        // On an audit row, only a click in the Action column opens the edit popup;
                        // other columns just select the row.
                        if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "action".ToLower().Trim())
                        {
                            EditAudit(e.RowIndex);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Enter with a valid SNo opens the edit popup only when that row's Action text is "EDIT";
        /// other rows leave focus in the box.
        /// </summary>
        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) | char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1))
                    {
                        foreach (DataGridViewRow dr in dgvList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                if (dr.Cells["Action"].Value.ToString() == "EDIT")
                                {
                                    EditAudit(dr.Index);
                                    // Returning skips the refocus below and leaves focus where
                                    // EditAudit put it.
                                    return;

                                }
                            }
                        }
                        txtSerialNo1.Focus();
                        txtSerialNo1.SelectAll();
                    }
                }
                else
                {
                    txtSerialNo1.Focus();
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvAllList.Rows.Count > 0)
                {
                    // The success message shows only when ExportReport returns true; progressBar1
                    // is handed over for its progress.
                    if (ClsGeneral.ExportReport(dgvAllList, "RegularInventoryReport", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (System.Exception ex)
            {
                Errorlog.WriteError("Regular Inventory Report", "btnExport_Click", ex.Message, ex);

                // Shows the full exception text, not only the message.
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter walks the ledger filters in order: From, To, drug name, DIN, manufacturer,
            // vendor, then Generate Report. The inventory type box is not part of this chain.
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDrugName.TextBox1.Focus(); txtDrugName.TextBox1.SelectAll();
            }
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtNDCNo.Focus(); txtNDCNo.SelectAll();
            }
        }

        private void txtNDCNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtManufacture.Focus(); txtManufacture.SelectAll();
            }
        }

        private void txtManufacture_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbVendor.Focus(); cmbVendor.SelectAll();
            }

        }

        private void cmbVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
            }
        }

        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the list view, Enter walks drug, quantity filter, then Display.
            if (e.KeyChar == '\r')
            {
                cmbQty.Focus();
            }
        }

        private void cmbQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
            }

        }

        private void RegularInvMgmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the whole form from either view.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void grpRecord_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Errors from the sort helper are swallowed.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        private void dgvAllList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvAllList);
            }
            catch { }
        }

        #endregion
    }
}
