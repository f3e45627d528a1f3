/*
 * Prepares the dgvDisplayPrint grid for display and printing, prints that grid as a paged summary,
 * and builds charge account statements that are bound to Crystal Reports documents. PrintAccReport
 * is the entry point for statements. It reads the rows ticked in the "Select" column and takes one
 * of three paths: a single group statement bound to objGrp, merged statements with one per
 * patient, or one statement per ticked row. The last two go through GetReportData, which works out
 * the billing address, loads aging data through DateCalculate, binds ds to obj and calls
 * SetParameter1. These methods share form fields such as DtReport, DsAccBalance, BillingID,
 * PatientId, Patientname, res and Msg, so the order of calls matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using Microsoft.Win32;
using System.Security.Principal;
using System.Resources;
using GlobalData;
using static GARLADOR.Validation;
using BelmeRix.AccountReceivables;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {

        /// <summary>
        /// Lays out the already bound grid: widths, hidden id columns, highlighted remarks, and the
        /// Previous, Charges and Payment columns shown or hidden by their combo boxes. Only
        /// ChargeAccGroup, Previous, Charges, Payment and Balance are checked for null. Any other
        /// named column that is missing raises an exception, and formatting stops at the catch,
        /// which shows and logs the message.
        /// </summary>
        private void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,TotalDue,Previous,Charges,Payment", "Select,SNo,Remark");
                // The grid is left editable so the Select checkboxes can be ticked; onlyread is
                // what locks the other columns.
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["SNo"].Width = 20;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["Patient Name"].Width = 90;
                dgvDisplayPrint.Columns["Address"].Width = 120;
                dgvDisplayPrint.Columns["ContactName"].Width = 80;
                dgvDisplayPrint.Columns["PatType"].Width = 50;
                dgvDisplayPrint.Columns["Description"].Width = 60;

                if (dgvDisplayPrint.Columns["ChargeAccGroup"] != null)
                {
                    dgvDisplayPrint.Columns["ChargeAccGroup"].Width = 70;
                }

                // These columns are hidden rather than removed because PrintAccReport still reads
                // RecordID and BillingID from each row.
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;
                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");
                // A cell with a non-blank Remark is tinted salmon so rows carrying a remark stand
                // out.
                foreach (DataGridViewRow dr1 in dgvDisplayPrint.Rows)
                {
                    if (dgvDisplayPrint.Rows[dr1.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        dgvDisplayPrint.Rows[dr1.Index].Cells["Remark"].Style.BackColor = System.Drawing.Color.Salmon;
                }


                if (dgvDisplayPrint.Columns["Previous"] != null)
                {
                    // Index 1 of each amount combo shows its column. Format "0.00##" gives at
                    // least two and at most four decimals, so 12.5 shows as "12.50" and 3.14159 as
                    // "3.1416".
                    if (cmbPreviousBalance.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["Previous"].Visible = true;
                        dgvDisplayPrint.Columns["Previous"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["Previous"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["Previous"].Width = 60;
                }

                if (dgvDisplayPrint.Columns["Charges"] != null)
                {
                    if (cmbCharges.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["Charges"].Visible = true;
                        dgvDisplayPrint.Columns["Charges"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["Charges"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["Charges"].Width = 50;
                    // Only the header text changes to "Current"; the column is still looked up by
                    // the name "Charges".
                    dgvDisplayPrint.Columns["Charges"].HeaderText = "Current";
                }

                if (dgvDisplayPrint.Columns["Payment"] != null)
                {
                    if (cmbPayment.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["Payment"].Visible = true;
                        dgvDisplayPrint.Columns["Payment"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["Payment"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["Payment"].Width = 50;
                }

                if (dgvDisplayPrint.Columns["Balance"] != null)
                {
                    dgvDisplayPrint.Columns["Balance"].DefaultCellStyle.Format = "0.00##";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "gridwidth", ex.Message, ex);
            }

        }



        /// <summary>
        /// Makes every column except the one at index 0 read-only. The loop starts at 1, so the
        /// first column stays editable.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvDisplayPrint.Columns.Count; i++)
                {
                    dgvDisplayPrint.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {

                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "onlyread", ex.Message, ex);
            }

        }

        /// <summary>
        /// When the patient text box is left blank, its Tag is cleared so it no longer carries a
        /// value for a name the user erased.
        /// </summary>
        private void txtPatienName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPatienName.TextBox1.Text.Trim() == "")
                {
                    txtPatienName.Tag = "";
                }
            }
            catch (Exception ex)
            {

                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "txtPatienName_Leave", ex.Message, ex);
            }
        }

        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the header row gives RowIndex -1, so only data rows open the
                // detail view.
                if (e.RowIndex > -1)
                {
                    ViewDetail();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "dgvDisplayPrint_CellDoubleClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a PrintDocument whose pages are drawn by printDocument1_PrintPage. DgvPrinting
        /// receives the grid, the title and the from/to dates as MM/dd/yyyy text. The document is
        /// then shown in an 850x600 preview at zoom 1, which is 100 percent.
        /// </summary>
        private void PrintReport()
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Drawing.Printing.PrintDocument pdg = new System.Drawing.Printing.PrintDocument();
                pdg.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                ClsGeneral.DgvPrinting(dgvDisplayPrint, pdg, "Charge Account Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog PrintPreview = new PrintPreviewDialog();
                PrintPreview.Document = pdg;
                PrintPreview.Width = 850;
                PrintPreview.Height = 600;
                PrintPreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(PrintPreview);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "PrintReport", ex.Message, ex);
            }
        }


        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                PrintReport();
            }
            else
            {
                v.MsgBox("Record Not Found..!!");
            }
        }

        /// <summary>
        /// Called once per page by the PrintDocument. Select is hidden so the checkbox column is
        /// not drawn. Setting HasMorePages to true makes the document raise this event again for
        /// the next page. The finally block shows Select again even when drawing throws.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                dgvDisplayPrint.Columns["Select"].Visible = false;
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                 e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            {
                dgvDisplayPrint.Columns["Select"].Visible = true;
            }
        }



        /// <summary>
        /// Sets the dates used for aging and loads DsAccBalance for one billing id. DueDate is
        /// today plus 14 days. The format-and-parse round trip drops the time of day. Each earlier
        /// month is counted back from the month before it, so a clamped day carries forward. For
        /// example, a from date of 03/31 in a non-leap year gives 02/28, then 01/28, 12/28 and
        /// 11/28. The bare rethrow passes any error up to the caller unchanged.
        /// </summary>
        private void DateCalculate(string BillingID)
        {
            try
            {
                DueDate = Convert.ToDateTime(GlobalVariables.CurrentDate.AddDays(14).ToString("MM/dd/yyyy"));
                Befoer1Month = Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy"));
                Befoer1Month = Befoer1Month.AddMonths(-1);
                Befoer2Month = Befoer1Month.AddMonths(-1);
                Befoer3Month = Befoer2Month.AddMonths(-1);
                Befoer4Month = Befoer3Month.AddMonths(-1);

                DsAccBalance = objAccRec.AccBalanceReport(BillingID, "0", dtpFrom.Value, dtpTo.Value, Befoer1Month, Befoer2Month, Befoer3Month, Befoer4Month, "1");
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Same date setup as DateCalculate. Here BillingID may be a comma-joined list, and the
        /// balance data comes from the group report for the selected group.
        /// </summary>
        private void DateCalculateForGroup(string BillingID)
        {
            try
            {
                DueDate = Convert.ToDateTime(GlobalVariables.CurrentDate.AddDays(14).ToString("MM/dd/yyyy"));
                Befoer1Month = Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy"));
                Befoer1Month = Befoer1Month.AddMonths(-1);
                Befoer2Month = Befoer1Month.AddMonths(-1);
                Befoer3Month = Befoer2Month.AddMonths(-1);
                Befoer4Month = Befoer3Month.AddMonths(-1);
                DsAccBalance = objAccRec.AccBalanceGroupReport(BillingID, cmbGroup.SelectedValue.ToString(), dtpFrom.Value, dtpTo.Value, Befoer1Month, Befoer2Month, Befoer3Month, Befoer4Month);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Builds statements for the ticked rows and returns true only when at least one row was
        /// ticked and Msg is empty. Type and BillingType are passed through to SetParameter1 and
        /// GetReportData. The finally block refreshes obj whichever way the method exits, including
        /// the early returns.
        /// </summary>
        private bool PrintAccReport(string Type, string BillingType)
        {
            try
            {
                // res acts as a flag: 0 means no ticked row has been handled yet, and 1 means at
                // least one has.
                res = 0;
                Cursor.Current = Cursors.WaitCursor;
                // EndEdit commits a checkbox edit that is still pending, so a box ticked just
                // before clicking reads as checked.
                dgvDisplayPrint.EndEdit();
                string add = "";
                // Choosing any group entry past the first selects the group path: every ticked row
                // goes into one statement.
                if (cmbGroup.SelectedIndex > 0)
                {
                    string BillingIDs = "";
                    // Collects the ticked billing ids as "id," pieces. For example, ticking ids 12
                    // and 40 gives "12,40,", and the Substring below trims it to "12,40".
                    for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                        {
                            BillingIDs = BillingIDs + dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString() + ",";
                        }
                    }
                    if (BillingIDs == "")
                    {
                        v.MsgBox("No Record Selected ..!!");
                        return false;
                    }
                    BillingIDs = BillingIDs.Substring(0, BillingIDs.Length - 1);
                    try
                    {
                        res = 1;
                        this.Cursor = Cursors.WaitCursor;
                        ChargeAccGroupStatment dsGroup = new ChargeAccGroupStatment();
                        DtReport = objAccRec.ChargeAccGroupReport(BillingIDs, cmbGroup.SelectedValue.ToString(), Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                        if (DtReport.Rows.Count > 0)
                        {
                            DateCalculateForGroup(BillingIDs);

                            // A DataTable can belong to only one DataSet, so a copy is added and
                            // the DtReport field stays free.
                            DataTable DtReport1 = DtReport.Copy();

                            dsGroup.Tables.Clear();
                            dsGroup.Tables.Add(DtReport1);
                            // The report receives its data under these two table names;
                            // RX_Pharmacy is added as an empty table.
                            dsGroup.Tables[0].TableName = "rptV_ChargeAccStatement";
                            dsGroup.Tables.Add(new DataTable());
                            dsGroup.Tables[1].TableName = "RX_Pharmacy";
                            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objGrp).SetDataSource(dsGroup);
                            // Builds the address block from the first report row. The first line
                            // is the patient name, or the contact name instead when that is
                            // non-blank and different. Each non-empty comma segment of the
                            // address, with CRLFs removed, then gets its own line. For example,
                            // "12 Main St,,Suite 4" becomes two lines. add keeps the plain patient
                            // name for the last parameter.
                            add = DtReport.Rows[0]["PatientName"].ToString();
                            string add1 = DtReport.Rows[0]["PatientName"].ToString() + System.Environment.NewLine;
                            if (DtReport.Rows[0]["ContactName"].ToString().Trim() != "" && DtReport.Rows[0]["PatientName"].ToString() != DtReport.Rows[0]["ContactName"].ToString())
                            {
                                add1 = DtReport.Rows[0]["ContactName"].ToString() + (DtReport.Rows[0]["ContactName"].ToString() == "" ? "" : System.Environment.NewLine);
                            }
                            string add2 = "";
                            string[] a = DtReport.Rows[0]["Address"].ToString().Replace("\r\n", "").Split(',');
                            for (int j = 0; j < a.Length; j++)
                            {
                                string add3 = a[j];
                                if (add3 != "")
                                {
                                    add2 = add3 + System.Environment.NewLine;
                                    add1 = add1 + add2;
                                }
                            }
                            SetParameter1(add1, dsGroup, Type, "0", PatientId, cmbGroup.SelectedValue.ToString(), dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), add);
                        }
                        else
                        {
                            v.MsgBox("No Record Found..!!");
                            return false;
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {

                    // Merge path: a statement is built per patient rather than per row. Ticked
                    // rows are copied into a PatientID/BillingId table and sorted by PatientID.
                    // The loop then takes the first remaining patient, handles all of that
                    // patient's rows together, and removes them. For example, (P7,B1), (P3,B2),
                    // (P7,B5) sort to P3, P7, P7. That yields one statement for P3 with "B2", then
                    // one for P7 with "B1,B5".
                    if (chkMergeAccount.Checked)
                    {
                        DataTable dt = new DataTable();
                        DataColumn dc = new DataColumn("PatientID", typeof(System.String));
                        dt.Columns.Add(dc);
                        DataColumn dc1 = new DataColumn("BillingId", typeof(System.String));
                        dt.Columns.Add(dc1);
                        DataRow dr = null;
                        for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                            {
                                res = 1;
                                dr = dt.NewRow();
                                // The grid's RecordId column supplies the patient id here, the
                                // same as on the per-row path.
                                dr["PatientID"] = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                                dr["BillingId"] = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();
                                dt.Rows.Add(dr);
                            }
                        }

                        dt.AcceptChanges();
                        DataView dv = dt.DefaultView;
                        dv.Sort = "PatientID ASC";
                        dt = dv.ToTable();

                        while (dt.Rows.Count != 0)
                        {
                            string s = dt.Rows[0]["PatientID"].ToString().Trim();
                            DataRow[] drr = dt.Select("PatientID='" + s + "'");
                            if (drr.Length > 0)
                            {
                                if (drr.Length == 1)
                                {
                                    // When the statement query returns no rows, the blank variant
                                    // is loaded instead, so GetReportData still receives a table
                                    // for an account with no activity in the range.
                                    DtReport = objAccRec.ChargeAccReport(drr[0]["BillingId"].ToString().Trim(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    if (DtReport.Rows.Count > 0)
                                    {

                                    }
                                    else
                                    {
                                        DtReport = objAccRec.ChargeAccReportBlank(drr[0]["BillingId"].ToString().Trim(), Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    }
                                    GetReportData(drr[0]["BillingId"].ToString().Trim(), drr[0]["PatientID"].ToString().Trim(), Type, DtReport, BillingType);
                                    foreach (DataRow dr1 in drr)
                                    {
                                        // Removing the patient's rows from dt is what moves the
                                        // while loop on to the next patient.
                                        dt.Rows.Remove(dr1);
                                        dt.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // Several billing accounts of one patient are joined as
                                    // "B1,B5," and the trailing comma is removed before the query.
                                    string str = "";
                                    foreach (DataRow dr1 in drr)
                                    {
                                        str = str + dr1["BillingId"].ToString().Trim() + ",";
                                       
                                    }
                                    if(str.Trim() == "")
                                    {
                                        continue;
                                    }
                                    if (str.Length > 0)
                                        str = str.Remove(str.Length - 1);
                                    DtReport = objAccRec.ChargeAccReport(str, "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    if (DtReport.Rows.Count > 0)
                                    {
                                    }
                                    else
                                    {
                                        DtReport = objAccRec.ChargeAccReportBlank(str, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    }
                                    GetReportData(str, drr[0]["PatientID"].ToString().Trim(), Type, DtReport, BillingType);
                                    foreach (DataRow dr1 in drr)
                                    {
                                        dt.Rows.Remove(dr1);
                                        dt.AcceptChanges();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Per-row path: each ticked row sets the PatientId and BillingID fields
                        // and gets its own statement through GetReportData.
                        for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            try
                            {
                                if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                                {
                               
                                    res = 1;
                                    PatientId = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                                    BillingID = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();
                                    DtReport = objAccRec.ChargeAccReport(dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    if (DtReport.Rows.Count > 0)
                                    {

                                    }
                                    else
                                    {
                                        DtReport = objAccRec.ChargeAccReportBlank(BillingID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    }
                                    if (GetReportData(BillingID, PatientId, Type, DtReport, BillingType))
                                    {
                                        continue;
                                    }
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                // No ticked row was handled on any path, so the user is told nothing was selected.
                if (res == 0)
                {
                    v.MsgBox("No Record Selected ..!!");
                    return false;
                }

                // Msg is form state set outside this method; a non-empty value makes the method
                // return false even after statements were built.
                if (Msg == "")
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "PrintAccReport", ex.Message, ex);
                return false;
            }
            finally
            {
                obj.Refresh();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Works out which billing address a patient's statement uses, then binds the statement
        /// data to obj. BillingID and PatientId here are parameters that hide the form fields of
        /// the same names, so assigning BillingID changes only the local value. Returns false when
        /// no billing record can be settled on.
        /// </summary>
        bool GetReportData(string BillingID, string PatientId, string Type, DataTable DtReport, string BillingType)
        {
            DateCalculate(BillingID);
            string billingmodeFilter="";
            // Each known billing type maps to a filter on IsPrimary and one billingmode value. Any
            // other type leaves the filter empty, and an empty RowFilter keeps every row.
            if (BillingType.ToLower().Trim() == "paper")
            {
                billingmodeFilter = " IsPrimary = 1 and billingmode= 884 ";
            }
            else if (BillingType.ToLower().Trim() == "email")
            {
                billingmodeFilter = " IsPrimary = 1 and billingmode= 885 ";
            }
            else if (BillingType.ToLower().Trim() == "vfi")
            {
                billingmodeFilter = " IsPrimary = 1 and billingmode= 1397 ";
            }
            // Loads all active (status=1) billing rows for the patient, with names, address,
            // upper-cased state description and nursing home name, and numbers them by patient
            // name.
            DataTable dt1 = DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID,isnull(b.IsPrimary,0) IsPrimary,  isnull(b.billingmode,0) billingmode, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address  ,b.City,isnull(upper(isnull(m.[description],'')),'') AS 'State',b.Phone, b.Zip,isnull(nh.Nursing_HomeName,'') as 'LTC',b.EmailID from RX_Billing b  left join rx_master m on m.recordid=isnull(b.state,0) left join rx_patient p on p.recordid=b.Patientid left join rx_nursinghome nh on nh.recordid=p.nursingid where   b.Patientid='" + SqlValue(PatientId) + "' and b.status=1");
            DataTable bl = null;
            if (dt1.Rows.Count > 1)
            {
                
                // With several billing rows, the primary row for the requested mode is used when
                // exactly one matches. When none or several match, the user is asked to choose.
                dt1.DefaultView.RowFilter = billingmodeFilter;
                bl = dt1.DefaultView.ToTable();
                if (bl.Rows.Count != 1)
                {
                    BillingAddress frm = new BillingAddress();
                    frm.PatientID = PatientId.ToString();
                    ClsGeneral.BackGroundPopup(frm);
                    // "Ok" means an address was chosen. Its row is loaded, then IsPrimary is
                    // cleared on the patient's other rows with the same billingmode and set on the
                    // chosen one. That way the next run's filter finds exactly one row without
                    // asking.
                    if (frm.Remarks == "Ok")
                    {
                        bl = DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID,isnull(b.IsPrimary,0) IsPrimary,  isnull(b.billingmode,0) billingmode, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address  ,b.City,isnull(upper(isnull(m.[description],'')),'') AS 'State',b.Phone, b.Zip,isnull(nh.Nursing_HomeName,'') as 'LTC',b.EmailID from RX_Billing b  left join rx_master m on m.recordid=isnull(b.state,0) left join rx_patient p on p.recordid=b.Patientid left join rx_nursinghome nh on nh.recordid=p.nursingid where b.recordid =  '" + SqlValue(frm.BillingID) + "'");
                        string billingmode = ClsGeneral.GetDataField(bl, "billingmode", 0);
                        DB.GetData("update rx_billing set isprimary=0 where isnull(billingmode,0) = '" + SqlValue(billingmode) + "' and patientid = '" + SqlValue(PatientId) + "';update rx_billing set isprimary=1 where recordid='" + SqlValue(frm.BillingID) + "'");
                        BillingID = frm.BillingID;
                        Patientname = frm.Address;
                        
                    }
                    else
                    {
                        // On cancel, BillingID is cleared. If the filtered table still holds rows,
                        // the first of them sets BillingID again below, so false is returned only
                        // when no row remains.
                        BillingID = "";
                    }
                }
             
            }
            else if (dt1.Rows.Count == 1)
            {
                // A patient with exactly one active billing row uses it directly, without
                // filtering or asking.
                bl = dt1.Copy();
             
            }
            // Builds the address block held in Patientname. It starts with the patient name, adds
            // a "C/O" line when the contact name is non-blank and different, then the address, a
            // city line from formatCity, the phone, and an LTC line when a nursing home is set.
            // PName keeps the bare name for the report.
            string PName = "";
            if (bl.Rows.Count > 0)
            {
                PName = bl.Rows[0]["PatientName"].ToString();
                Patientname = bl.Rows[0]["PatientName"].ToString();
                string ContactName = bl.Rows[0]["ContactName"].ToString().Trim();
                if (ContactName.Trim() != "" && Patientname.ToString() != ContactName)
                {
                    Patientname = Patientname.ToString() + System.Environment.NewLine + "C/O " + ContactName.ToString() + (ContactName.ToString() == "" ? "" : System.Environment.NewLine);
                }
                else
                {
                    Patientname = Patientname + System.Environment.NewLine;
                }
                // CRLF runs are collapsed from the longest down: a run of six becomes two after
                // the first Replace, then one at the last step. The double-space Replace runs only
                // once, so four spaces become two.
                Patientname = Patientname + bl.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim() + System.Environment.NewLine + formatCity(bl.Rows[0]["City"].ToString(), bl.Rows[0]["State"].ToString(), bl.Rows[0]["Zip"].ToString()) + System.Environment.NewLine + bl.Rows[0]["Phone"].ToString();
                if (bl.Rows[0]["LTC"].ToString().Trim() != "")
                {
                    Patientname = Patientname + System.Environment.NewLine + "LTC : " + bl.Rows[0]["LTC"].ToString().ToUpper().Trim();
                }
                // The final BillingID is the RecordID of the billing row actually chosen, which
                // may differ from the value passed in.
                BillingID = bl.Rows[0]["RecordID"].ToString();

            }

            if (BillingID == "")
                return false;
            // Asterisks are removed from the whole address block before it reaches the report.
            Patientname = Patientname.Replace("*", "");

            DataTable DtReport1 = DtReport.Copy();
            ds.Tables.Clear();
            ds.Tables.Add(DtReport1);
            ds.Tables[0].TableName = "rptV_ChargeAccStatement";
            ds.Tables.Add(new DataTable());
            ds.Tables[1].TableName = "RX_Pharmacy";
            
            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)obj).SetDataSource(ds);
            
            // "0" fills the group slot because this is a single-patient statement, the reverse of
            // the group call in PrintAccReport.
            SetParameter1(Patientname, ds, Type, BillingID, PatientId, "0", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), PName);
            return true;
        }

        /// <summary>
        /// Both branches give the same string, and the result is formatted with two decimals
        /// through a double. For example, -3.456 gives "-3.46". Errors are shown, logged, and
        /// return null.
        /// </summary>
        private string BalanceAmt(decimal Amt)
        {
            try
            {
                string str = "";
                if (Amt < 0)
                {
                    str = Amt.ToString();
                }
                else
                {
                    str = Amt.ToString();
                }
                return string.Format("{0:0.00}", Convert.ToDouble(str));
               
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "BalanceAmt", ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Joins city, state and zip into one line. For example, ("CITY","ST","12345") gives "CITY
        /// ,ST - 12345". A blank city gives "ST - 12345", and only a zip gives " - 12345". A
        /// whitespace-only city counts as blank when a state follows, so the state replaces it.
        /// </summary>
        private string formatCity(string city, string state, string zip)
        {
            string str;
            if (string.IsNullOrEmpty(city))
            {
                str = "";
            }
            else
            {
                str = city;
            }

            if (!string.IsNullOrEmpty(state))
            {
                str = ((str.Trim() == "")) ? state : str + " ," + state;
            }

            if (!string.IsNullOrEmpty(zip))
            {
                str = ((str.Trim() == "")) ? " - " + zip : str + " - " + zip;
            }

            return str;
        }

      
    }


}
