/*
 * Lists prescriptions whose copay reaches each nursing home's high-copay limit within a fill-date
 * range, grouped in the grid under one header row per facility, and prints the same rows through a
 * Crystal report. On load, BindCombo fills the facility list and both pickers are set to the day
 * before GlobalVariables.CurrentDate. The rows from GetData then go to getGridData, which builds
 * FinalTable with getFinalTable and styles the grid with gridSetting and setColorToGrid.
 * btnPrint_Click prints the ungrouped query rows, or OneDayTable while getOneDayReport has it set.
 * A printer picked once in the print dialog is kept in PrinterName for later prints from the same
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;

namespace BelmeRix.NursingHome
{
    public partial class NursingHomeReport : Form
    {
        /// <summary>
        /// Holds the rights string CheckUserRights reads; only the exact values "FullAccess" and
        /// "ReadOnly" count as authorized there.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Grouped table bound to the grid; getFinalTable replaces it with an empty clone of its
        /// input's columns before filling it.
        /// </summary>
        private DataTable FinalTable = null;
        /// <summary>
        /// Set only inside getOneDayReport around its call to btnPrint_Click, which prints it
        /// instead of running GetData.
        /// </summary>
        private DataTable OneDayTable = null;
        /// <summary>
        /// btnPrint_Click sets its Rpt.ReportSource, first to the typed report and then to the
        /// loaded document.
        /// </summary>
        GARLADOR.Reportview objReportview = new GARLADOR.Reportview();
        /// <summary>
        /// Empty until the first print dialog closes with OK; once set, prints go straight to this
        /// printer without the dialog.
        /// </summary>
        private String PrinterName = "";

        private NurshingPatientCopayxsd ds;
        /// <summary>
        /// Created again on each print and loaded from objRpt's file, so parameters and data never
        /// carry over between prints.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
       rptNursingHomePatientByCopay objRpt;

        public NursingHomeReport()
        {
            try
            {
                // Tag is set before InitializeComponent runs; a failure in either is shown and
                // logged rather than thrown to the caller.
                this.Tag = true;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeReport", "NursingHomeReport", ex.Message, ex);
            }
        }

        //----------------------------------------------------------------------------------
        // This Function is check the User Rights...

        //----------------------------------------------------------------------------------
        private Boolean CheckUserRights()
        {
            try
            {
                #region User Rights

                // Rights are looked up by the code "239" and the result is stored in Flag for
                // later checks.
                Flag = GARLADOR.ClsGeneral.GetUserRights("239");

                #endregion

                // Any other value, including an empty string, denies access and shows the message.
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
             catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message,ex);
                // An exception during the lookup also counts as no access.
                return false;
             }
        }

        private void NursingHomeReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // lblTotal starts with designer text, so it is cleared and stays empty until a
                // search finds rows.
                lblTotal.Text = "";
                // Must run before GetData, which reads the combo's SelectedIndex; with nothing
                // bound the index is -1 and the query covers all facilities.
                BindCombo();

                // The pickers are set before the first query, so the opening grid shows
                // yesterday's fills only.
                dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-1);
                dtpTo.Value = GlobalVariables.CurrentDate.AddDays(-1);

                // IsShow is false, so an empty result on opening clears the grid without a
                // message.
                getGridData(GetData(), false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeReport", "NursingHomeReport_Load", ex.Message, ex);
            }
            finally
            {
                // Runs even after a failed load, restoring the cursor and leaving focus on Search.
                this.Cursor = Cursors.Arrow;
                btnSearch.Focus(); 
                btnSearch.Select();
            }
        }

        private void BindCombo()
        {
            try
            {
                // The returned rows must have recordID and Nursing_HomeName columns, the two the
                // combo binds to below.
                DataTable dtrecords = DB.GetData("getNursingHomeByPrice");

                // With no facilities the combo stays unbound, and GetData then queries all
                // facilities because SelectedIndex is -1.
                if (dtrecords.Rows.Count > 0)
                {
                    DataRow newRow = dtrecords.NewRow();

                    // A blank row is inserted at index 0 and filled in as "Select All"; GetData
                    // treats index 0 as all facilities by its position, not by its value "0".
                    dtrecords.Rows.InsertAt(newRow, 0);
                    dtrecords.Rows[0]["recordID"] = "0";
                    dtrecords.Rows[0]["Nursing_HomeName"] = "Select All";

                    cmbNursingList.DataSource = dtrecords;
                    cmbNursingList.ValueMember = "recordID";
                    cmbNursingList.DisplayMember = "Nursing_HomeName";
                    // Selecting index 0 makes the default search cover every facility.
                    cmbNursingList.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeReport", "NursingHomeReport_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// Collapses runs of commas to one and drops a single leading and trailing comma. Example:
        /// ",a,,,b," becomes ",a,b," after the ",,," replacement, then "a,b," and finally "a,b". A
        /// lone "," becomes empty, and an empty string comes back unchanged.
        /// </summary>
        private String RemoveComma(String val)
        {
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");

            if (val==",") val = "";

            if (val.Length > 0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }
                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0, val.Length - 1);
                }
            }
            return val;
        }

        private void getGridData(DataTable dt, bool IsShow)
        {
            try
            {
                lblTotal.Text = "";

                // The grid is unbound before getFinalTable replaces FinalTable, so it never shows
                // a half-built table.
                grvDrugHistry.DataSource = null;
                getFinalTable(dt);

                // Every facility in dt adds a header row plus at least one detail row, so
                // FinalTable has rows exactly when dt has rows.
                if (FinalTable.Rows.Count > 0)
                {
                    grvDrugHistry.DataSource = FinalTable;

                    // gridSetting looks up columns by name, so it only works after the grid is
                    // bound to FinalTable.
                    gridSetting();

                    DataTable dtPatientID = new DataTable();

                    // If the counting fails, lblTotal stays empty while the grid still shows the
                    // rows.
                    try
                    {
                        DataView view = new DataView(dt);
                        // Patients are counted by distinct PatientID, while Rx# counts dt's rows,
                        // so header rows are left out. Example: three prescriptions for two
                        // patients show "Total Patient : 2     Total Rx# : 3".
                        dtPatientID = view.ToTable(true, new string[] { "PatientID" });
                        lblTotal.Text = "Total Patient : " + dtPatientID.Rows.Count.ToString() + "     Total Rx# : " + dt.Rows.Count.ToString().Trim();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    grvDrugHistry.DataSource = null;
                    // The message appears only when IsShow is true; Load and btnSearch_Click both
                    // pass false, so an empty result just leaves the grid blank.
                    if (IsShow) v.MsgBox("No Record Found...");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeReport", "getGridData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the grouped grid table. Each facility gets a header row whose PatientName reads
        /// "LTC : name" and whose Drug_Name reads "Copay Limit : amount, Ph : phone". Its
        /// prescription rows follow, with SNO numbered from 1 again for each facility. All detail
        /// values are copied into FinalTable as they are.
        /// </summary>
        private void getFinalTable(DataTable dt)
        {
            try
            {
                // Clone copies the columns without any rows, so header rows and detail rows share
                // one schema; header rows leave every column but two null, SNO included.
                FinalTable = dt.Clone();

                string MainID = "";

                DataRow[] drMain;
                DataRow nwrow; int i;
               
                DataView view = new DataView(dt);
                // Sorting by name puts facilities in alphabetical order; every row stays in the
                // view, so each NursingID is met once per prescription.
                view.Sort = "Nursing_HomeName";
                DataTable dtdistinct = view.ToTable();

                foreach (DataRow main in dtdistinct.Rows)
                {
                    // MainID is a comma-ended list of facility IDs already emitted. Adding a
                    // leading comma matches only whole IDs: with MainID "12,", ID 2 tests ",12,"
                    // for ",2,", finds no match and is processed.
                    if (("," + MainID).Contains("," + main["NursingID"].ToString() + ","))
                    {
                    }
                    else
                    {
                        MainID += main["NursingID"].ToString() + ",";
                        // Gathers every row of this facility from dt, the table the query
                        // returned.
                        drMain = dt.Select("NursingID='" + main["NursingID"].ToString() + "'");

                        if (drMain.Length > 0)
                        {
                            nwrow = FinalTable.NewRow();
                            // The header takes its name, limit and phone from the facility's first
                            // row; the query gives all of that facility's rows the same CopayAmt.
                            nwrow["PatientName"] = "LTC : " + drMain[0]["Nursing_HomeName"].ToString();
                            nwrow["Drug_Name"] = "Copay Limit : " + drMain[0]["CopayAmt"].ToString()+ ", Ph : " + drMain[0]["Phone"].ToString();
                            FinalTable.Rows.Add(nwrow);
                            
                            // Numbering restarts at 1 for each facility; only detail rows get an
                            // SNO, which is how setColorToGrid tells the header rows apart.
                            i = 1;
                            foreach (DataRow stock in drMain)
                            {
                                nwrow = FinalTable.NewRow();

                                foreach (DataColumn col in FinalTable.Columns)
                                {
                                    if (col.ColumnName == "SNO")
                                    {
                                        nwrow[col.ColumnName] = i.ToString();
                                    }
                                    else
                                    {
                                        // Every other column is copied by name, which works
                                        // because FinalTable was cloned from dt.
                                        nwrow[col.ColumnName] = stock[col.ColumnName];
                                    }

                                }
                                FinalTable.Rows.Add(nwrow);
                                i++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeReport", "getFinalTable", ex.Message, ex);
            }
        }

        private void gridSetting()
        {
            try
            {
                // Passes the amount columns and the serial column by name to a shared grid helper
                // before the per-column settings below.
                GARLADOR.ClsGeneral.DgvSetting(grvDrugHistry, false, "payAmt,InsPaid,total", "SNo");

                // Hides ID and facility columns; the facility's name, phone and limit already
                // appear in its header row.
                grvDrugHistry.Columns["PatientID"].Visible = false;
                grvDrugHistry.Columns["NursingID"].Visible = false;
                grvDrugHistry.Columns["CopayAmt"].Visible = false;
                grvDrugHistry.Columns["Nursing_HomeName"].Visible = false;
                grvDrugHistry.Columns["Phone"].Visible = false;

                grvDrugHistry.Columns["SNo"].Width = 30;
                // The serial column is left without a header caption.
                grvDrugHistry.Columns["SNo"].HeaderText = "";
                grvDrugHistry.Columns["PatientName"].Width = 250;

                grvDrugHistry.Columns["RxPrintID"].Width = 80;

                grvDrugHistry.Columns["Drug_Name"].Width = 300;
                grvDrugHistry.Columns["Drug_Name"].HeaderText = "Drug";

                grvDrugHistry.Columns["fill_date"].Width = 100;
                grvDrugHistry.Columns["fill_date"].HeaderText = "FillDate";

                grvDrugHistry.Columns["Plan"].Width = 100; 

                grvDrugHistry.Columns["payAmt"].Width = 70;
                grvDrugHistry.Columns["payAmt"].HeaderText = "PatPaid";

                grvDrugHistry.Columns["InsPaid"].Width = 70;

                grvDrugHistry.Columns["total"].Width = 70;

                // Coloring runs last, after binding and column setup, because it reads each row's
                // SNo cell.
                setColorToGrid();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Set some rows Color
        /// </summary>
        public void setColorToGrid()
        {
            foreach(DataGridViewRow dr in grvDrugHistry.Rows)
            {
                // Header rows have a null SNO, and a DBNull value's ToString gives "", so only
                // those rows match here.
                if (grvDrugHistry.Rows[dr.Index].Cells["SNo"].Value.ToString() == "")
                {
                    grvDrugHistry.Rows[dr.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                    // The selection color matches the back color, so a header row looks the same
                    // when selected.
                    grvDrugHistry.Rows[dr.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;                                       
                    // Header rows use a smaller bold font in the grid's own font family.
                    grvDrugHistry.Rows[dr.Index].DefaultCellStyle.Font = new Font(grvDrugHistry.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Bold);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Runs the query again with the current combo and picker values; IsShow is false,
                // so an empty result shows no message.
                getGridData(GetData(), false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeReport", "btnSearch_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                // Focus moves on to Print after a search, whether it worked or not.
                btnPrint.Focus();
                btnPrint.Select();
            }
        }

        private DataTable GetData()
        {
            try
            {
                String Query = "";

                // Index 0 ("Select All") and -1 (no list bound) both query every facility, ordered
                // by facility name and then newest fill date.
                if (cmbNursingList.SelectedIndex <= 0)
                {
                    // PayAmt is Total when the prescription has no InsurancePlanID and copay
                    // otherwise; InsPaid is '0' without a PlanId. A row qualifies when copay is at
                    // least its facility's HighCopayTrackLimit, a null limit counting as 0. The
                    // picker dates are written as MM/dd/yyyy text, so their time parts play no
                    // part in the range.
                    Query = @"SELECT NULL as 'SNO', 
 NH.Nursing_HomeName, NH.Phone, rxP.PatientID,rxP.PatientName,rxP.RxPrintID,rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date   ,rxP.[Plan],  
CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total
                                 ELSE rxP.copay
                            END AS 'PayAmt',
CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0' 
                                 ELSE rxP.ApprovedByIns
                            END AS 'InsPaid',
  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)
                                 THEN rxP.Total
                                 ELSE rxP.rxTotal
                            END AS 'Total',
( select convert(varchar(20),convert(money,isnull(HighCopayTrackLimit,'0'))) from RX_NursingHome where Recordid = NH.RecordID) as 'CopayAmt' 
 FROM     dbo.rxv_Process AS rxP INNER JOIN 
 dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID  

 where rxP.RxStatus in (1,3,5,8,9,10)  and rxp.status=1  and rxP.copay >=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid = NH.RecordID) and (cast( fill_Date as datetime) between '" + dtpFrom.Value.ToString("MM/dd/yyyy").Trim() + @"' and '" + dtpTo.Value.ToString("MM/dd/yyyy").Trim() + @"' ) 
order by NH.Nursing_HomeName,rxP.Fill_Date desc";
                }
                else
                {
                    // A single facility's limit is read once into @amt, and rows are filtered to
                    // that NursingId and sorted by fill date only.
                    Query = @"Declare @amt money;
Select top 1 @amt=convert(varchar(20),convert(money,isnull(HighCopayTrackLimit,'0'))) from RX_NursingHome where Recordid = " + Convert.ToInt64(cmbNursingList.SelectedValue) + @"; 

SELECT NULL as 'SNO', 
 NH.Nursing_HomeName,NH.Phone,rxP.PatientID,rxP.PatientName, rxP.RxPrintID, rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date, 
 rxP.[Plan],
CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total
                                 ELSE rxP.copay
                            END AS 'PayAmt',
CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0' 
                                 ELSE rxP.ApprovedByIns
                            END AS 'InsPaid', 
 CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)
                                 THEN rxP.Total
                                 ELSE rxP.rxTotal
                            END AS 'Total',@amt AS 'CopayAmt'
                             
FROM         dbo.rxv_Process AS rxP INNER JOIN 
dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID  where rxP.RxStatus in (1,3,5,8,9,10) and rxp.status=1   and (rxP.copay >=@amt) and rxP.NursingId =" + Convert.ToInt64(cmbNursingList.SelectedValue) + " and (cast( fill_Date as datetime) between '" + dtpFrom.Value.ToString("MM/dd/yyyy").Trim() + "' and '" + dtpTo.Value.ToString("MM/dd/yyyy").Trim() + "' ) order by rxP.fill_date Desc ";
                }
                return DB.GetData(Query);
            }
            catch
            {
                // Any failure, in building the query or in running it, returns null instead of
                // throwing.
                return null;
            }
        }

        /// <summary>
        /// Prints the Crystal report from a fresh GetData query using the current combo and
        /// pickers, or from the rows getOneDayReport queried. The report is bound to the ungrouped
        /// rows, not to FinalTable.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ds = new NurshingPatientCopayxsd();
                // OneDayTable takes priority, so a print started by getOneDayReport uses its rows
                // rather than a fresh query.
                DataTable dt = OneDayTable ?? GetData();

                // With no rows the report is not built, and focus goes back to the From picker.
                if (!(dt.Rows.Count > 0))
                {
                    v.MsgBox("No Record Found.");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }

                DataTable dtPatientID = new DataTable();
               
                try
                {
                    DataView view = new DataView(dt);
                    // If building the distinct list fails, dtPatientID stays an empty table and
                    // the report shows "Total Patient : 0".
                    dtPatientID = view.ToTable(true, new string[] { "PatientID" });
                }
                catch
                {
                }

                crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                objRpt = new rptNursingHomePatientByCopay();
                objReportview.Rpt.ReportSource = objRpt;
                objRpt.Refresh();

                // The document is loaded from the typed report's file, then bound to the ungrouped
                // rows.
                crReportDocument.Load(objRpt.FileName);
                crReportDocument.SetDataSource(dt);

                // The date range comes from the pickers, which getOneDayReport sets to yesterday
                // before calling here.
                crReportDocument.SetParameterValue("ReportDateRange", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"));
                crReportDocument.SetParameterValue("PHName", GlobalVariables.PharmacyName);
                // Line breaks become spaces and runs of two to five spaces shrink to one before
                // the phone is appended on a new line. Example: "A  B\r\nC" becomes "A B C".
                crReportDocument.SetParameterValue("PHAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim()
                                                                        + "\r\n" + GlobalVariables.PharmacyPhone.Trim());
                crReportDocument.SetParameterValue("ReportTitle", "Copay Tracker Report");
                crReportDocument.SetParameterValue("TotalPatient", "Total Patient : " + dtPatientID.Rows.Count.ToString() + "     Total Rx# : " + dt.Rows.Count.ToString().Trim());


                objReportview.Rpt.ReportSource = crReportDocument;


                PrintDocument oPrintDocument = new PrintDocument();
                DialogResult result;
                int copies, fromPage, toPage;

                // The first print shows the dialog; on OK its copies, page range and printer are
                // used and the printer is kept. If the dialog is cancelled nothing prints and
                // PrinterName stays empty, so the next print asks again.
                if (PrinterName == "")
                {
                    printDialog1.Document = printDocument1;

                    result = printDialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        copies = printDocument1.PrinterSettings.Copies;
                        fromPage = printDocument1.PrinterSettings.FromPage;
                        toPage = printDocument1.PrinterSettings.ToPage;
                        PrinterName = printDocument1.PrinterSettings.PrinterName;

                        try
                        {
                            crReportDocument.PrintOptions.PrinterName = PrinterName;

                            // PrintToPrinter takes copies, collation (false here), then the first
                            // and last pages.
                            crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Later prints skip the dialog and reuse the copies and page range last stored
                    // in printDocument1's settings.
                    printDialog1.Document = printDocument1;
                    copies = printDocument1.PrinterSettings.Copies;
                    fromPage = printDocument1.PrinterSettings.FromPage;
                    toPage = printDocument1.PrinterSettings.ToPage;

                    crReportDocument.PrintOptions.PrinterName = PrinterName;

                    crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Queries yesterday's rows where either the total or the copay reaches the facility limit,
        /// sets both pickers to yesterday and prints those rows through btnPrint_Click.
        /// </summary>
        public void getOneDayReport(object sender, EventArgs e)
        {
            // Unlike GetData this covers all facilities for yesterday only, and a row qualifies
            // when either Total or copay reaches the facility's limit.
            String SQLStr = @"SELECT NULL as 'SNO', 
 NH.Nursing_HomeName, NH.Phone,   rxP.PatientID, rxP.PatientName, rxP.RxPrintID, rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date   ,rxP.[Plan],  
CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total
                                 ELSE rxP.copay
                            END AS 'PayAmt',
CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0' 
                                 ELSE rxP.ApprovedByIns
                            END AS 'InsPaid',
  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)
                                 THEN rxP.Total
                                 ELSE rxP.rxTotal
                            END AS 'Total',
( select convert(varchar(20),convert(money,isnull(HighCopayTrackLimit,'0'))) from RX_NursingHome where Recordid= NH.RecordID) as 'CopayAmt' 
 FROM     dbo.rxv_Process AS rxP INNER JOIN 
 dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID  

 where rxP.RxStatus in (1,3,5,8,9,10)  and rxp.status=1  and (rxP.Total>=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid = NH.RecordID) Or rxP.copay >=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid= NH.RecordID)) and (cast( fill_Date as datetime) between '" + GlobalVariables.CurrentDate.AddDays(-1).ToString("MM/dd/yyyy").Trim() + @"' and '" + GlobalVariables.CurrentDate.AddDays(-1).ToString("MM/dd/yyyy").Trim() + @"' ) 
order by NH.Nursing_HomeName,rxP.Fill_Date desc
";
            // The pickers are set here so the printed ReportDateRange shows yesterday.
            dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-1);
            dtpTo.Value = GlobalVariables.CurrentDate.AddDays(-1);
            OneDayTable = DB.GetData(SQLStr);
            // Rebuilds FinalTable from the one-day rows before they are printed.
            getFinalTable(OneDayTable);
            btnPrint_Click(sender, e);
            // Cleared after printing, so later Print clicks query from the combo and pickers
            // again; btnPrint_Click catches its own exceptions, so this line runs after it.
            OneDayTable = null;
        }

        private void NursingHomeReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form, the same as Cancel.
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NursingHomeReport", "NursingHomeReport_KeyDown", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        private void grvDrugHistry_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button highlights it like
        /// the mouse does.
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
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look by reapplying its current Enabled state through
            // the shared helper.
            GARLADOR.ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Enter ('\r') moves focus in the order combo, From, To, Search, Print, Cancel; these
        /// handlers only move focus and never run a search or print.
        /// </summary>
        private void cmbNursingList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        private void btnSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnPrint.Focus();
                btnPrint.Select();
            }
        }

        private void btnPrint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnCancel.Focus();
                btnCancel.Select();
            }
        }       

        private void grvDrugHistry_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks pass to a shared sorting helper, and any exception it throws is
                // ignored.
                GARLADOR.ClsGeneral.DgvSortingSetting(grvDrugHistry);
            }
            catch
            {
            }
        }

    }
}
