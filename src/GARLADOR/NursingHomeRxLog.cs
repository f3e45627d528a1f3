/*
 * Filters a prescription log by fill-date range, LTC facility, Rx status and Rx type, shows the
 * rows in a grid, and prints or exports the rows the user ticks. The constructor checks rights
 * before building controls, and Load fills the lists and sets defaults. Generate Report builds an
 * SQL filter on objNHReport, runs NHRxLog and keeps the first table in dtRXLog. Printing reads the
 * ticked RecordIDs from the grid, copies the matching dtRXLog rows into dtPrint and hands them to
 * the report, so a report must have been generated first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BelmeRix.NursingHome;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class NursingHomeRxLog : Form
    {
        #region Global Variable
        /// <summary>
        /// Carries the SQL filter text to NHRxLog. Each Generate Report click resets
        /// FilteringCondition to empty before rebuilding it, so clauses never build up across runs.
        /// </summary>
        private BLL.NursingHomeReports objNHReport = new BLL.NursingHomeReports();
        /// <summary>
        /// Used only for the "No Record Found" message in btnPrint_Click_1; every other message
        /// goes through Validation.v.
        /// </summary>
        private Validation objValid = new Validation();
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open, and "ReadOnly" disables btnPrint in the Load handler.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch array that the Enter and Leave handlers overwrite each time they look up the
        /// focused control by name.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// First table of the last NHRxLog result. PrintData clones its schema and selects rows
        /// from it by RecordID, so it must hold data from a Generate Report before Print can find
        /// anything.
        /// </summary>
        DataTable dtRXLog = null;
        DataSet ds = null;
        /// <summary>
        /// Comma list of ticked RecordIDs that PrintData builds, for example "5,8,9" once the
        /// trailing sentinel is removed.
        /// </summary>
        string strcheckedRecordID = "";
        /// <summary>
        /// Matches for one RecordID during PrintData; only the first match is copied into dtPrint.
        /// </summary>
        DataRow[] drRxPrint = null;
        string[] RxRecordID = null;
        /// <summary>
        /// Rows handed to the report, with the same columns as dtRXLog because it is made with
        /// Clone.
        /// </summary>
        DataTable dtPrint = null;
        #endregion





        /// <summary>
        /// The result of CheckUserRights goes into Tag. When it is false, Close runs before
        /// InitializeComponent, so no controls are ever built. Exceptions are shown and logged here
        /// rather than rethrown.
        /// </summary>
        public NursingHomeRxLog()
        {
            try
            {
                // Tag holds the bool as an object, which is why the next line casts it back.
                Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                    this.Close();
                else
                {
                    // Must run before PopulateNursingHome, because that method binds
                    // cmbNursingHome and the combo is created here.
                    InitializeComponent();
                    PopulateNursingHome();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog", ex.Message, ex);
            }
        }

        #region Populate



        /// <summary>
        /// Gets the facility table from nursing.ListCombo, inserts a new row at index 0 and binds
        /// RecordID as value and Nursing_HomeName as display. Index 0 then stands for every
        /// facility, so btnGenReport_Click_1 adds no facility clause for it. When the list is empty
        /// the combo is left unbound. The constructor and Load both call this method, and each call
        /// builds a new table.
        /// </summary>
        private void PopulateNursingHome()
        {

            try
            {
                BLL.nursing objNursing = new BLL.nursing();
                DataTable dtNursinghome = new DataTable();
                dtNursinghome = objNursing.ListCombo();
                if (dtNursinghome.Rows.Count > 0)
                {
                    DataRow drAll = dtNursinghome.NewRow();
                    dtNursinghome.Rows.InsertAt(drAll, 0);
                    // Writes by column position, so the column order that ListCombo returns
                    // decides which fields receive "0" and "Select All".
                    dtNursinghome.Rows[0][1] = "0";
                    dtNursinghome.Rows[0][2] = "Select All";
                    cmbNursingHome.DataSource = dtNursinghome;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "PopulateNursingHome", ex.Message, ex);
            }
        }
        #endregion
        #region Auxialary


        /// <summary>
        /// Asks ClsGeneral.GetUserRights for right "184" and keeps the answer in Flag. Any answer
        /// other than "FullAccess" or "ReadOnly" shows a message and returns false. An exception
        /// also returns false, so the constructor closes the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("184");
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
                BLL.Errorlog.WriteError("NursingHomeRxLog", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion
        #region Events


        /// <summary>
        /// Hides the SNo find box until a report exists, fills the status and facility lists, and
        /// sets Rx type to "All". The default range runs from one month before CurrentDate up to
        /// CurrentDate. The finally block applies the Print-button rule from Flag even when an
        /// earlier step throws.
        /// </summary>
        private void NursingHomeRxLog_Load(object sender, EventArgs e)
        {
            try
            {
                // btnGenReport_Click_1 makes the box and its label visible once a grid can be
                // searched.
                txtSNo.Visible = false;
                label4.Visible = false;

                FillStatus();
                PopulateNursingHome();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // Index 0 is "All", which adds no Rx-type clause when the report is generated.
                cmbIsTreatment.SelectedIndex = 0;
                // AddMonths clamps the day to the length of the target month, so a CurrentDate on
                // the 31st of March gives the last day of February as the From date.
                DtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                DtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                DtpFrom.Focus();
                cmbNursingHome.DropDownWidth = 250;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog_Load", ex.Message, ex);
            }
            finally
            {
                // Read-only users can still generate reports and export; only printing is turned
                // off here.
                if (this.Flag == "ReadOnly")
                {
                    this.btnPrint.Enabled = false;
                }
                else
                {
                    this.btnPrint.Enabled = true; ;
                }
            }
        }
        /// <summary>
        /// Reads every row of mRxStatus, inserts a new row at index 0, writes into its second
        /// column, and binds ID as value and Status as display. A SelectedIndex of 0 means no
        /// status clause in btnGenReport_Click_1. A null table leaves the combo unbound.
        /// </summary>
        private void FillStatus()
        {
            try
            {
                DataTable dtstr = DB.GetData("Select * from mRxStatus");
                if (dtstr != null)
                {
                    DataRow dw = dtstr.NewRow();
                    dtstr.Rows.InsertAt(dw, 0);
                    dtstr.Rows[0][1] = "0";
                    dtstr.Rows[0][1] = "All Status";
                    cmbStatus.DataSource = dtstr;
                    cmbStatus.DisplayMember = "Status";
                    cmbStatus.ValueMember = "ID";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "FillStatus", ex.Message, ex);
            }
        }
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Escape closes the form. PageDown (Keys.Next) and PageUp (Keys.Prior) move the grid one
        /// row by shifting FirstDisplayedScrollingRowIndex, held between 0 and the last row. For
        /// example, with 10 rows and row 3 on top, PageDown puts row 4 on top, and with row 9 on
        /// top the view stays put.
        /// </summary>
        private void NursingHomeRxLog_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                else if (e.KeyCode == Keys.Next)
                {
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex == 0)
                        {
                            // Math.Min covers a single-row grid: with one row, Min(0 + 1, 0) gives
                            // 0, so the index stays valid.
                            dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                        }
                        else
                            if (dgvSearch.FirstDisplayedScrollingRowIndex == dgvSearch.Rows.Count - 1)
                            {
                                dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                            }
                            else
                            {
                                dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {

                    // At the top the index stays 0; every other position moves up by one row, and
                    // the two remaining branches do the same thing.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex == 0)
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        else
                            if (dgvSearch.FirstDisplayedScrollingRowIndex == dgvSearch.Rows.Count - 1)
                            {
                                dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                            }
                            else
                            {
                                dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog_KeyDown", ex.Message, ex);
            }
        }
        /// <summary>
        /// Runs after each bind. It passes comma-separated column lists to ClsGeneral.DgvSetting,
        /// hides RecordId and emarid, and sets widths and headers by column name. The hidden
        /// columns stay in the grid, so GetCheckedDetail can still read RecordID. Any name that
        /// NHRxLog does not return throws, and the exception is caught, shown and logged.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Rx #,Qty,Refills", "Select,SNo,PRN,MaintMAR,RxS");

                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["emarid"].Visible = false;

                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Rx #"].Width = 50;
                dgvSearch.Columns["DrugType"].Width = 55;
                dgvSearch.Columns["Fill Date"].Width = 70;
                dgvSearch.Columns["Patient Name"].Width = 135;
                dgvSearch.Columns["Drug Name"].Width = 135;
                dgvSearch.Columns["LTC"].Width = 100;
                dgvSearch.Columns["MaintMAR"].Width = 60;
                dgvSearch.Columns["PRN"].Width = 40;
                dgvSearch.Columns["RxS"].Width = 40;
                dgvSearch.Columns["Qty"].Width = 40;
                dgvSearch.Columns["Refills"].Width = 35; dgvSearch.Columns["Refills"].HeaderText = "Ref";
                dgvSearch.Columns["ProcessDate"].Width = 160; dgvSearch.Columns["ProcessDate"].HeaderText = "To Be ProcessDate";
                dgvSearch.Columns["eMarType"].Width = 70;
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "DGvSetting", ex.Message, ex);
            }
        }
        /// <summary>
        /// Formats both dates as MM/dd/yyyy and parses them back, which drops the time of day, so a
        /// range that starts and ends on the same day passes. A From date later than the To date
        /// shows a message, moves focus to From and returns false.
        /// </summary>
        private bool MyValidate()
        {
            try
            {
                if (Convert.ToDateTime(DtpFrom.Value.ToString("MM/dd/yyyy")) > Convert.ToDateTime(DtpTo.Value.ToString("MM/dd/yyyy")))
                {
                    Validation.v.MsgBox("Invaild from date");
                    DtpFrom.Focus();
                    DtpFrom.Select();
                    return false;
                }
               
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "MyValidate", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Shows the find box, resets the filter, validates the dates, appends clauses that each
        /// start with " AND", then runs NHRxLog and binds the result. An empty result shows a
        /// message and clears the grid. Invalid dates clear the grid and lblTotal.
        /// </summary>
        private void btnGenReport_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.txtSNo.Visible = true;
                this.label4.Visible = true;
                objNHReport.FilteringCondition = "";
                if (MyValidate())
                {

                    // Index 0 is the inserted row in each list, so only a real selection adds a
                    // clause, and its selected ID is appended as text.
                    if (cmbStatus.SelectedIndex > 0)
                    {
                        objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND PR.RxStatus =" + Convert.ToString(cmbStatus.SelectedValue.ToString().Trim());
                    }
                    if (cmbNursingHome.SelectedIndex > 0)
                    {
                        objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND NursingID =" + cmbNursingHome.SelectedValue.ToString().Trim();
                    }
                    // The date clause is always added. Fill_Date goes to style-101 text and back
                    // to DATETIME, which drops its time. BETWEEN includes both ends, so a range
                    // whose ends fall on the same day returns that day's fills, including ones
                    // stamped late in the day.
                    objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND CONVERT(DATETIME,CONVERT(VARCHAR(50),PR.Fill_Date, 101)) between CONVERT(DATETIME,'" + DtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME,'" + DtpTo.Value.ToString("MM/dd/yyyy") + "') ";

                    // Indices follow the designer's Items order: 1 and 2 test IsTreatment for '1'
                    // or '0', and 3 and 4 test isprn for '1' or not '1'. isnull treats missing
                    // values as '0', so index 2 and index 4 both include them. At most one of
                    // these clauses is added.
                    if (cmbIsTreatment.SelectedIndex == 1)
                    {
                        objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.IsTreatment,'0') = '1' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 2)
                    {
                        objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.IsTreatment,'0') = '0' ";
                    }                    
                    else if (cmbIsTreatment.SelectedIndex == 3)
                    {
                        objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.isprn,'0')='1' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 4)
                    {
                        objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.isprn,'0')!='1' ";
                    }
                    ds = new DataSet();
                    ds = objNHReport.NHRxLog();
                    // Only the first table of the dataset is used.
                    dtRXLog = ds.Tables[0];
                    if (dtRXLog.Rows.Count > 0)
                    {

                        // Clearing DataSource first makes the grid rebuild its generated columns
                        // from the new table before DGvSetting styles them.
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = true;
                        dgvSearch.DataSource = dtRXLog;
                        DGvSetting();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found..!!");                        
                        // Clearing dtRXLog leaves nothing for PrintData to match after an empty
                        // search.
                        dtRXLog.Clear();                        
                        dgvSearch.DataSource = null;
                        DtpFrom.Focus();

                    }
                }
                else
                {
                    dgvSearch.DataSource = null;
                    lblTotal.Text = "";
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnGenReport_Click_1", ex.Message, ex);
            }

        }

        #region Print

        /// <summary>
        /// Walks every grid row and appends the field value plus a comma for each row whose Select
        /// cell shows true and whose Rx # is not empty. It then adds "0" as a closing entry, so
        /// nothing ticked returns "0" and three ticked rows with IDs 5, 8 and 9 return "5,8,9,0".
        /// Exceptions go back to the caller.
        /// </summary>
        private string GetCheckedDetail(string field)
        {
            string strReturn = string.Empty;

            try
            {
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    if ((bool)(dgvSearch.Rows[i].Cells["Select"].FormattedValue) == true && dgvSearch.Rows[i].Cells["RX #"].Value.ToString() != "")
                    {
                        strReturn = strReturn + dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";

                    }
                }
                strReturn = strReturn + "0";
                return strReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void PrintData()
        {
            try
            {                
                // Removing ",0" strips the closing entry, so "5,8,9,0" becomes "5,8,9". When
                // nothing is ticked the string stays "0", and the next test stops there.
                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0","");
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                // Each ID is looked up in dtRXLog. IDs with no match are skipped, and only the
                // first matching row is imported into the empty copy of the schema.
                RxRecordID = strcheckedRecordID.Split(',');
                dtPrint = dtRXLog.Clone();
                for (int i = 0; i < RxRecordID.Length; i++)
                {
                    drRxPrint = dtRXLog.Select("RecordID =" + RxRecordID[i].Trim());
                    if (drRxPrint.Length > 0)
                    {
                        dtPrint.ImportRow(drRxPrint[0]);
                    }
                }

                try
                {
                    // objRpt is bound first. doc is then loaded from objRpt's file, bound to
                    // dtPrint again, given the pharmacy parameters, and replaces objRpt as the
                    // viewer's report source.
                    NH_RxLogReport objRpt = new NH_RxLogReport();
                    Reportview objreport = new Reportview();
                    CrystalDecisions.CrystalReports.Engine.ReportDocument doc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;                   
                    objRpt.SetDataSource(dtPrint);
                    objreport.Rpt.ReportSource = objRpt;
                    doc.Load(objRpt.FileName);
                    doc.SetDataSource(dtPrint);
                    // When no ticked ID matched a row in dtRXLog, dtPrint is empty and the print
                    // dialog never opens.
                    if (dtPrint.Rows.Count > 0)
                    {
                        doc.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                        // Turns line breaks into spaces, then runs of five, four, three and two
                        // spaces into single spaces in that order, so "A  B\r\nC" becomes "A B C".
                        doc.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        doc.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                        objreport.Rpt.ReportSource = doc;
                        System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                        PrintDialog dialog = new PrintDialog();
                        dialog.Document = pd;
                        // Runs before ShowDialog, and the dialog's PrinterSettings are read only
                        // after the user presses OK.
                        myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                        DialogResult result = dialog.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // Copies, page range and printer name from the dialog go to
                            // PrintToPrinter with collation off. An empty printer name skips
                            // printing, and errors raised while printing end the click without a
                            // message.
                            int numberOfCopies = pd.PrinterSettings.Copies;
                            int fromPage = pd.PrinterSettings.FromPage;
                            int toPage = pd.PrinterSettings.ToPage;
                            String printer = pd.PrinterSettings.PrinterName;
                            try
                            {
                                if (printer != "")
                                {
                                    doc.PrintOptions.PrinterName = printer;
                                    doc.PrintToPrinter(numberOfCopies, false, fromPage, toPage);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("ListNursing", "btnPrint_Click", ex.Message, ex);
                }
                
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "PrintData", ex.Message, ex);
            }
        }
        /// <summary>
        /// Checks only that the grid has rows; PrintData handles the case where none of them is
        /// ticked.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintData();
                    
                }
                else
                {
                    objValid.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnPrint_Click_1", ex.Message, ex);
            }

        }
        #endregion
        #endregion
        /// <summary>
        /// Draws the next page with ClsGeneral.MyDataGridViewPrinter.DrawDataGridView, which
        /// returns true while pages remain. Setting HasMorePages makes the print document raise
        /// PrintPage again.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {             
            try
            {
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }


        #region MouseEvents
        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All five buttons share these handlers. Enter and Leave forward to the mouse handlers, so
        /// keyboard focus gets the same highlight as a hover.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look through ClsGeneral.EnabledButton, passing the button's
            // current Enabled value.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        #region Check/Uncheck
        /// <summary>
        /// A click in any data row flips that row's select value; clicks on the column header
        /// (RowIndex -1) are ignored. A row with a blank SNo acts as a group head and also flips
        /// each following row until the next blank-SNo row or the end. Each row is flipped on its
        /// own rather than set to the head's state. For example, with a head, then rows a (ticked)
        /// and b (unticked), then a second head, a click on the first head ticks the head, unticks
        /// a and ticks b.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

                if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                {
                    for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                    {
                        if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                        {
                            break;
                        }
                        dgvSearch.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);
                        if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value))
                        {
                            dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                // Selection colours follow the new state, and DgvSNoChangeColor then repaints the
                // back colours of every row.
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");

            }

        }
        /// <summary>
        /// Commits any pending edit, then gives the select and SNo cells of each ticked row
        /// GridSNoColor and of each other row GridSNoEmptyColor. The "find" flag sets selection
        /// colours and black text on ticked rows instead; every call in this form passes an empty
        /// flag.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Committing the edit first makes a checkbox change in progress show up in Value
            // before the colours are chosen.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in this.dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            dgvSearch.EndEdit();
        }
        #endregion
        #region Select All
        /// <summary>
        /// Ticks and colours every row, including blank-SNo group heads.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dgvSearch.Rows)
                {
                    row.Cells["Select"].Value = true;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PrintMAR", "btnSelectAll_Click", ex.Message, ex);
            }
        }
        #endregion
        #region Unselect All
        /// <summary>
        /// Unticks every row and gives its select and SNo cells the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dgvSearch.Rows)
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PrintMAR", "btnUnselect_Click", ex.Message, ex);
            }
        }
        #endregion
        #region SNOFind

        /// <summary>
        /// Pressing Enter with a visible, non-empty grid passes the box and the grid to
        /// ClsGeneral.MultipleSearchSN0. When it returns true, focus stays in the box with its text
        /// selected and the grid is recoloured; otherwise focus moves to the facility combo.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible == true)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                        DgvSNoChangeColor("");
                    }
                    else
                    {
                        cmbNursingHome.Focus();
                    }
                }
            }
        }


        #endregion
        /// <summary>
        /// Passes the grid, a name and the progress bar to ClsGeneral.ExportReport. The finally
        /// block puts the default cursor back whatever happens.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "NursingHomeRxLog", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Nursing Home Rx Log", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #region GotFoucs and lost foucs
        /// <summary>
        /// Controls.Find with true searches nested controls by the sender's name and uses the first
        /// hit for the focus colour. cmbStatus also uses the cmbNursingHome handlers below.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void txtSNo_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void cmbNursingHome_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbNursingHome_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion
        /// <summary>
        /// Enter moves focus in order: From, To, LTC, Status, Rx Type, Generate.
        /// </summary>
        private void DtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.DtpTo.Focus();
            }
        }

        private void DtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbNursingHome.Focus();
            }
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbStatus.Focus();
            }
        }

        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbIsTreatment.Focus();
                cmbIsTreatment.Select();
            }
        }

        /// <summary>
        /// Unlike the other handlers this one checks no key, so any key pressed in the Rx Type list
        /// moves focus to Generate.
        /// </summary>
        private void cmbIsTreatment_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.btnGenReport.Focus();
            this.btnGenReport.Select();
        }

        /// <summary>
        /// Sorting on a header click is left to ClsGeneral.DgvSortingSetting, and any exception it
        /// throws is discarded.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting((DataGridView)sender);
            }
            catch { }
        }

    }
}
