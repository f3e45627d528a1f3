/*
 * Sends refill-request paperwork for a patient's selected prescriptions to prescribers, either
 * through the fax queue or to a printer. RefillActions picks a path from an action string. The fax
 * and print actions go through GetMultyReport, which moves control class 1–3 rows into one batch
 * for GetFaxReport and sends every other row alone through GetControlledSubstanceReport. Both
 * paths end in FaxRx or in a Crystal report printed to a printer. FaxRx filters recently sent Rx
 * with CheckSentDetails, renders a TIFF with SaveFaxImage and records queue rows in
 * Rx_FaxSentDetails. Form fields such as PrinterName, crReportDocument, notice, confidential,
 * RxImagePath and the paging counters carry state between these calls, so a printer chosen once is
 * reused while PrinterName stays non-empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using GlobalData;
using BelmeRix;
using System.Collections.Generic;
using GARLADOR.Controls;
using GARLADOR.Utils;
using GARLADOR.BLL;
using CrystalDecisions.Windows.Forms;
using static GARLADOR.Validation;



namespace GARLADOR
{
    /// <summary>
    /// Description of profile patient.
    /// </summary>
    public partial class profile : Form
    {

        #region EditEvent

        /// <summary>
        /// Runs one refill action over the rows of dtRx, reading the patient id from txtPName.Tag.
        /// Matching is exact for fax, print, faxprint, teleform and e-prescribe, case-insensitive
        /// for E-PrescribeNotes, and case-insensitive with trimming for RxNotes. An unknown action
        /// does nothing, and teleform takes the same path as print. Errors are logged and shown.
        /// The finally block restores the cursor and hides the bar, even on the early return for an
        /// empty action.
        /// </summary>
        public void RefillActions(string action, DataTable dtRx, ProgressBar bar)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                bar.Visible = true;
                if (action == "")
                {
                    return;
                }

                if (action == "fax")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dtRx, true, false, bar);
                }
                else if (action == "print")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dtRx, false, true, bar);
                }
                else if (action == "faxprint")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dtRx, true, true, bar);
                }
                else if (action == "teleform")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dtRx, false, true, bar);
                }
                else if (action.ToLower() == "E-PrescribeNotes".ToLower())
                {
                    // Progress runs from 0 to the row count, one step per Rx.
                    bar.Value = 0;
                    bar.Minimum = 0;
                    bar.Maximum = dtRx.Rows.Count;
                    foreach (DataRow dr in dtRx.Rows)
                    {
                        // A new notes popup is built for each Rx. Whatever ReasonCode it holds
                        // once BackGroundPopup returns is sent with that Rx to EPrescriberReport.
                        BelmeRix.PopUp.ResponseRejectedReason objResponse = new BelmeRix.PopUp.ResponseRejectedReason();
                        objResponse.lblRemark.Text = "Add Pharmacy Notes To Prescriber For Refill Request  :";
                        ClsGeneral.MDIFormSetting(objResponse);
                        objResponse.StartPosition = FormStartPosition.CenterScreen;
                        ClsGeneral.BackGroundPopup(objResponse);
                        EPrescriberReport(dr["RxId"].ToString(), objResponse.ReasonCode);
                        bar.Value += 1;
                    }
                }
                else if (action.ToLower().Trim() == "RxNotes".ToLower())
                {
                    BelmeRix.Administration.RxNote frmRxNote;
                    foreach (DataRow dr in dtRx.Rows)
                    {
                        // One note form is created per selected row, keyed by that row's trimmed
                        // RxId.
                        frmRxNote = new BelmeRix.Administration.RxNote();
                        frmRxNote.RxID = dr["RxId"].ToString().Trim();
                        ClsGeneral.MDIFormSetting(frmRxNote);
                        frmRxNote.StartPosition = FormStartPosition.CenterScreen;
                        ClsGeneral.BackGroundPopup(frmRxNote);
                    }
                }
                else if (action == "e-prescribe")
                {
                    bar.Value = 0;
                    bar.Minimum = 0;
                    bar.Maximum = dtRx.Rows.Count;
                    foreach (DataRow dr in dtRx.Rows)
                    {
                        // Plain e-prescribe sends each Rx with an empty notes string, unlike the
                        // notes action above.
                        EPrescriberReport(dr["RxId"].ToString(), "");
                        bar.Value += 1;
                    }
                }
            }
            catch (Exception Exp)
            {
                Errorlog.WriteError("profile", "RefillActions", Exp.Message, Exp);
                Validation.v.MsgBox(Exp.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                bar.Visible = false;
            }
        }

        /// <summary>
        /// Splits the selected Rx rows in two. Rows whose control_class is '1', '2' or '3' are
        /// moved into one table and handed together to GetFaxReport. Every remaining row is handed
        /// on its own to GetControlledSubstanceReport. The moved rows are removed from dtAllRx
        /// itself, so the caller's table holds only the other rows afterwards. On success the
        /// stored selection is cleared and every grid row unchecked; on an error it is logged and
        /// shown, and the selection is left as it was.
        /// </summary>
        private void GetMultyReport(string PatientID, DataTable dtAllRx, bool IsFax, bool IsPrint, ProgressBar bar)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtControl = null;
                bar.Value = 0;
                bar.Minimum = 0;
                // The bar's maximum is the total selected count; the methods called below advance
                // it as they print or check rows.
                bar.Maximum = dtAllRx.Rows.Count;
                // The returned table is the target that the controlled rows are imported into;
                // ImportRow copies values into columns of the same name.
                dtControl = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", "");

                #region Controlled
                DataRow[] drRow1 = dtAllRx.Select("control_class in ('1','2','3')");
                if (drRow1.Length > 0)
                {
                    foreach(DataRow drTemp in drRow1)
                    {
                        // The row is copied into dtControl before it is removed, because a removed
                        // row no longer belongs to dtAllRx.
                        DataRow dr1 = drTemp;
                        dtControl.ImportRow(dr1);
                        dtAllRx.Rows.Remove(dr1);
                        dtAllRx.AcceptChanges();
                    }

                    #region MultiPrint
                    if (dtControl.Rows.Count > 0)
                    {
                        GetFaxReport(PatientID, dtControl, IsFax, IsPrint, bar);
                    }
                    #endregion
                }

                #endregion


                #region NonControlled
                if (dtAllRx.Rows.Count > 0)
                {
                    // Each remaining row goes out by its own RxId, so n such rows produce n
                    // separate requests.
                    foreach (DataRow dr in dtAllRx.Rows)
                    {
                        GetControlledSubstanceReport(dr["RxId"].ToString(), IsPrint, IsFax, bar);
                    }

                }
                #endregion

                // The selection is reset only after both passes have run, so it is kept until
                // every send has been tried.
                AllPagesSelectedRx = "";

                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }



            }
            catch (Exception Exp)
            {
                Errorlog.WriteError("profile", "GetMultyReport", Exp.Message, Exp);
                Validation.v.MsgBox(Exp.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Builds multi-drug refill request pages from the passed rows and faxes and/or prints
        /// them. Rows are grouped first by patientid and then, inside each group, by PrescriberId,
        /// so each request goes to one prescriber. Each prescriber group is cut into pages of at
        /// most 11 rows. With IsFax and the global FaxSetting on, each page goes to FaxRx. With
        /// IsFax, FaxSetting off and IsPrint false, the page is printed instead. With IsPrint, each
        /// page is printed from the MultiDrugRefillRequest report.
        /// </summary>
        public void GetFaxReport(string PatientID, DataTable dtNonCotrolled, bool IsFax, bool IsPrint, ProgressBar bar)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtSubCart;
                string prescriberid = "";
                ReportDocuments arrReportDocuments = new ReportDocuments();
                // The report is loaded once here and rebound with SetDataSource for each page
                // printed below.
                crReportDocument.Load("MultiDrugRefillRequest.rpt");

                // dtCart and dtSubCart start as empty tables with the input's columns. They are
                // reused as buckets for one prescriber's rows and one patient's rows.
                DataTable dtCart = dtNonCotrolled.Copy();
                dtCart.Clear();
                dtCart.AcceptChanges();
                dtSubCart = dtCart.Copy();
                // The work is done on a new table built from the default view, so the removals
                // below do not touch the caller's table. The loop ends once every row has been
                // moved out.
                dtNonCotrolled = dtNonCotrolled.DefaultView.ToTable();
                int Count = 0;
                while (dtNonCotrolled.Rows.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    dtCart.Clear();
                    dtSubCart.Clear();

                    prescriberid = "";
                    // The first remaining row chooses the patient group, and all rows with that
                    // patientid move into dtSubCart, including that first row.
                    prescriberid = dtNonCotrolled.Rows[0]["patientid"].ToString();
                    DataRow[] dtAll = dtNonCotrolled.Select("patientid=" + prescriberid);
                    foreach (DataRow dr in dtAll)
                    {
                        dtSubCart.ImportRow(dr);
                        dtNonCotrolled.Rows.Remove(dr);
                    }
                    Count += 1;
                    dtSubCart.AcceptChanges();
                    dtNonCotrolled.AcceptChanges();

                    bool Check = false;
                    // Each pass takes one prescriber's rows out of dtSubCart into dtCart, until
                    // the patient group is empty.
                    while (dtSubCart.Rows.Count > 0)
                    {
                        Check = true;
                        Cursor.Current = Cursors.WaitCursor;
                        MultyPrescriber = "";
                        MultyPrescriber = dtSubCart.Rows[0]["PrescriberId"].ToString();
                        DataRow[] dtTemp = dtSubCart.Select("PrescriberId=" + MultyPrescriber);
                        dtCart.Clear();
                        foreach (DataRow dr in dtTemp)
                        {
                            dtCart.ImportRow(dr);
                            dtSubCart.Rows.Remove(dr);
                        }

                        TotalSelectedId = 0;
                        pageLen = 0;

                        // Page count example: 25 rows give 25 / 11 = 2 with remainder 3, so 3
                        // pages. 22 rows give exactly 2 pages, and 11 or fewer give 1.
                        if (dtCart.Rows.Count > 11)
                        {
                            TotalSelectedId = dtCart.Rows.Count / 11;
                            if (dtCart.Rows.Count % 11 > 0)
                            {

                                TotalSelectedId = TotalSelectedId + 1;
                            }
                            pageLen += TotalSelectedId;
                        }
                        else
                        {
                            pageLen++;
                        }
                        arrDataTable = new DataTable[pageLen];
                        DataTable dtSelectedIdTable = new DataTable();
                        dtSelectedIdTable = dtCart.Clone();
                        if (dtCart.Rows.Count > 11)
                        {
                            record = 0;
                            index = 0;
                            TableCount = 0;
                            // Rows are copied in order, and every 11th row closes the current page
                            // table and starts a new one. For 25 rows, pages 0 and 1 hold 11 rows
                            // each, and the trailing table with 3 rows is stored after the loop.
                            while (record != dtCart.Rows.Count)
                            {
                                addRow(dtSelectedIdTable, dtCart.Rows[record]);
                                record++;
                                if (record == index + 11)
                                {
                                    if (TableCount < arrDataTable.Length)
                                    {
                                        arrDataTable[TableCount] = dtSelectedIdTable;
                                    }
                                    dtSelectedIdTable = new DataTable();
                                    dtSelectedIdTable = dtCart.Clone();
                                    TableCount = TableCount + 1;
                                    index = index + 11;
                                }
                            }
                            // With an exact multiple such as 22 rows, TableCount reaches 2, which
                            // equals the array length, so the empty table left after the last full
                            // page is not stored.
                            if (TableCount < arrDataTable.Length)
                                arrDataTable[TableCount] = dtSelectedIdTable;
                        }
                        else
                        {
                            // Eleven or fewer rows use dtCart itself as the only page. It is used
                            // here before the next prescriber pass clears it.
                            arrDataTable[0] = dtCart;
                        }
                        foreach (DataTable dr in arrDataTable)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // Unset or empty page slots are skipped.
                            if (dr != null && dr.Rows.Count > 0)
                            {
                                // A copy is kept for printing, because FaxRx passes the page to
                                // CheckSentDetails, which removes rows from it as it checks them.
                                DataTable dtsub = dr.Copy();
                                if (IsFax)
                                {
                                    if (GlobalData.GlobalVariables.FaxSetting)
                                    {
                                        // The page table is passed as both the data and the
                                        // generic table. IsControl is false, so FaxRx reads the
                                        // Fax_Phone and PrescriberName columns, and IsMultiRx is
                                        // true.
                                        FaxRx(dr, dr, false, true, bar);

                                    }
                                    else
                                    {

                                        // Without a fax setup the request is printed on paper, but
                                        // only when IsPrint is false. Otherwise the print block
                                        // below prints the page, and it would come out twice.
                                        if (IsPrint == false)
                                        {
                                            Cursor.Current = Cursors.WaitCursor;
                                            crReportDocument.SetDataSource(dr);

                                            objReportview.Rpt.ReportSource = crReportDocument;

                                            PrintDocument pd = new PrintDocument();
                                            PrintDialog printDialog22 = new PrintDialog();
                                            printDialog22.Document = pd;
                                            // The printer chosen in the dialog is kept in
                                            // PrinterName, so the dialog appears only while no
                                            // printer is stored. Cancelling leaves it empty, and
                                            // nothing is printed.
                                            if (PrinterName == "")
                                            {
                                                Cursor.Current = Cursors.WaitCursor;
                                                DialogResult result = printDialog22.ShowDialog();
                                                if (result == DialogResult.OK)
                                                {
                                                    Cursor.Current = Cursors.Arrow;
                                                    PrinterName = pd.PrinterSettings.PrinterName;
                                                }
                                                else
                                                    Cursor.Current = Cursors.Arrow;
                                            }
                                            try
                                            {
                                                if (PrinterName != "")
                                                {
                                                    // The copy count and page range come from this new
                                                    // PrintDocument; when the dialog was skipped, they
                                                    // are its default settings.
                                                    int nCopy = pd.PrinterSettings.Copies;
                                                    int sPage = pd.PrinterSettings.FromPage;
                                                    int ePage = pd.PrinterSettings.ToPage;
                                                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                                                    crReportDocument.PrintToPrinter(nCopy, false, sPage, ePage);
                                                    Cursor.Current = Cursors.Arrow;
                                                }
                                            }
                                            catch { }
                                        }

                                    }
                                }

                                if (IsPrint)
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    Cursor.Current = Cursors.WaitCursor;
                                    // The bar moves by the page's row count only on the print
                                    // path; during faxing, CheckSentDetails advances it instead.
                                    bar.Value = bar.Value + dr.Rows.Count;

                                    crReportDocument.SetDataSource(dtsub);

                                    Cursor.Current = Cursors.WaitCursor;

                                    PrintDocument pd = new PrintDocument();
                                    PrintDialog printDialog22 = new PrintDialog();
                                    printDialog22.Document = pd;
                                    if (PrinterName == "")
                                    {
                                        Cursor.Current = Cursors.WaitCursor;
                                        DialogResult result = printDialog22.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            // Here nCopy, sPage and ePage are form fields, not
                                            // locals, and they are set only when the dialog is
                                            // shown. Later pages therefore reuse the values from
                                            // the first dialog.
                                            nCopy = 0;
                                            sPage = 0;
                                            ePage = 0;

                                            PrinterName = pd.PrinterSettings.PrinterName;
                                            nCopy = pd.PrinterSettings.Copies;
                                            sPage = pd.PrinterSettings.FromPage;
                                            ePage = pd.PrinterSettings.ToPage;
                                        }
                                        else
                                            Cursor.Current = Cursors.Arrow;
                                    }
                                    try
                                    {
                                        if (PrinterName != "")
                                        {
                                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                                            crReportDocument.PrintToPrinter(nCopy, false, sPage, ePage);
                                            Cursor.Current = Cursors.Arrow;
                                        }
                                    }
                                    catch { }
                                }
                            }

                        }

                    }
                    // The bar moves by one for a patient group only when no prescriber pass ran
                    // for it.
                    if (Check == false)
                        bar.Value = bar.Value + 1;
                }
            }
            catch (Exception Exp)
            {
                Validation.v.MsgBox(Exp.Message);
                Errorlog.WriteError("profile", "GetMultyReport", Exp.Message, Exp);
                // After an error, focus goes back to txtSNo.
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Builds the single-Rx refill request for one RxId and faxes and/or prints it. The query
        /// returns prescriber, patient and drug fields named after the
        /// ControlSubstanceRefillRequest report parameters, but only when the Rx's control_class is
        /// not 1, 2 or 3; otherwise the method stops. The generic-name lookup reuses the global
        /// query with $DrugID$ replaced and the ordering clause removed. It returns false on every
        /// path, including errors, which are shown and logged.
        /// </summary>
        private bool GetControlledSubstanceReport(string Rxid, bool isPrint, bool IsFax, ProgressBar bar)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Single quotes in the RxId are doubled before it is placed in the SQL text. A
                // Gender value of 878 is shown as Male and any other value as Female.
                DataTable dtControl = DB.GetData("select RXID, Drugid,PrescriberName as 'Prescriber', PrescriberAddress +', ' +PrescriberCity + ', ' +m1.TransmitCode+ ' - ' + PrescriberZip as 'PresAddress',  dbo.FormatPhoneNumber(Office_Phone) as 'PresPhone',dbo.FormatPhoneNumber(Fax_Phone) as 'PresFax',DEA_Number as 'DEA',NPI,  RxPrintid as 'Rx',convert(varchar(50),Written_Date,101) as 'Written', convert(varchar(50),Fill_Date,101) as 'LastFill',  [Patient Name] as 'Patient',Address +', ' +City +', '+m2.TransmitCode+' - '+Zip as 'PatAddress',  dbo.FormatPhoneNumber(Phone) as 'Phone',convert(varchar(50),DOB,101) as 'DOB',case Gender when 878 then 'Male' else 'Female' end as 'Gender',  Drug_Name as 'Drug',Orderedqty as 'Qty', siginfo as 'Sig' from RXV_LabelDesign   left join rx_master m1 on m1.recordid=RXV_LabelDesign.PrescriberState  left join rx_master m2 on m2.recordid=RXV_LabelDesign.State where RXV_LabelDesign.recordid='" + Rxid.Replace("'", "''") + "' and control_class not in (1,2,3)");
                if (dtControl.Rows.Count <= 0)
                    return false;
                DataTable dtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtControl.Rows[0]["Drugid"].ToString().Trim()).Replace("order by Drug_Name",""));
                // These texts are kept in fields that PrintSheet reads as the Confidential and
                // Notice parameters; they embed the pharmacy phone and fax from the global
                // settings.
                confidential = "This fax transmittal contains confidential information which is legally privileged and intended only for the Recipient. If you are not the Recipient, you are hereby notified that any disclosure, copying, distribution or taking of action in reliance on the contents hereof, except direct delivery to the Recipient, is strictly prohibited and is at your own risk. If you have received this fax in error, please call us immediately at " + GlobalData.GlobalVariables.PhPhone + " to arrange for return to us.";
                notice = "Please Fax This Form Back to the Pharmacy at " + GlobalData.GlobalVariables.PhFax + ".";
                // Copies are kept for the print step, because FaxRx hands dtControl to
                // CheckSentDetails, which empties it as it goes.
                DataTable dtControlCopy= dtControl.Copy();
                DataTable dtGenericCopy= dtGeneric.Copy();
                if (IsFax)
                {
                    if (GlobalData.GlobalVariables.FaxSetting)
                    {
                        FaxRx(dtControl, dtGeneric, true, false, bar);

                    }
                    else
                    {
                        // As in GetFaxReport, without a fax setup the request is printed instead,
                        // unless printing was asked for as well.
                        if (!isPrint)
                            PrintSheet(dtControl, dtGeneric);
                    }
                }
                if (isPrint)
                {
                    PrintSheet(dtControlCopy, dtGenericCopy);
                }

                return false;
            }
            catch (Exception Exp)
            {
                Validation.v.MsgBox(Exp.Message);
                Errorlog.WriteError("profile", "GetControlledSubstanceReportReport", Exp.Message, Exp);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Fills the ControlSubstanceRefillRequest report from the first row of dtControl plus the
        /// pharmacy and notice fields, shows it in the viewer and prints it. A new ReportDocument
        /// is created and loaded from file on each call, replacing the shared crReportDocument.
        /// Printing uses the same PrinterName caching as GetFaxReport: the dialog appears only
        /// while no printer is stored, and nothing prints if it is cancelled.
        /// </summary>
        private void PrintSheet(DataTable dtControl,DataTable dtGeneric)
        {
            Cursor.Current = Cursors.WaitCursor;
            ControlSubstanceRefillRequest rpt = new ControlSubstanceRefillRequest();
            crReportDocument = new ReportDocument();

            objReportview.Rpt.ReportSource = rpt;
            crReportDocument.Load("ControlSubstanceRefillRequest.rpt");

            crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
            crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim());
            crReportDocument.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
            crReportDocument.SetParameterValue("Notice", notice.Trim());
            crReportDocument.SetParameterValue("Confidential", confidential.Trim());
            crReportDocument.SetParameterValue("Prescriber", dtControl.Rows[0]["Prescriber"].ToString().Trim());
            crReportDocument.SetParameterValue("PresAddress", dtControl.Rows[0]["PresAddress"].ToString().Trim());
            crReportDocument.SetParameterValue("PresPhone", dtControl.Rows[0]["PresPhone"].ToString().Trim());
            crReportDocument.SetParameterValue("PresFax", dtControl.Rows[0]["PresFax"].ToString().Trim());
            crReportDocument.SetParameterValue("DEA", dtControl.Rows[0]["DEA"].ToString().Trim());
            crReportDocument.SetParameterValue("NPI", dtControl.Rows[0]["NPI"].ToString().Trim());
            crReportDocument.SetParameterValue("Rx", dtControl.Rows[0]["Rx"].ToString().Trim());
            crReportDocument.SetParameterValue("Written", dtControl.Rows[0]["Written"].ToString().Trim());
            crReportDocument.SetParameterValue("LastFill", dtControl.Rows[0]["LastFill"].ToString().Trim());
            crReportDocument.SetParameterValue("Patient", dtControl.Rows[0]["Patient"].ToString().Trim());
            crReportDocument.SetParameterValue("PatAddress", dtControl.Rows[0]["PatAddress"].ToString().Trim());
            crReportDocument.SetParameterValue("Phone", dtControl.Rows[0]["Phone"].ToString().Trim());
            crReportDocument.SetParameterValue("DOB", dtControl.Rows[0]["DOB"].ToString().Trim());
            crReportDocument.SetParameterValue("Gender", dtControl.Rows[0]["Gender"].ToString().Trim());
            crReportDocument.SetParameterValue("Drug", dtControl.Rows[0]["Drug"].ToString().Trim());
            crReportDocument.SetParameterValue("Qty", dtControl.Rows[0]["Qty"].ToString().Trim());
            crReportDocument.SetParameterValue("Sig", dtControl.Rows[0]["Sig"].ToString().Trim());
            // The generic drug name comes from the first dtGeneric row, or is three spaces when
            // that table has no rows.
            if (dtGeneric.Rows.Count > 0)
            {
                crReportDocument.SetParameterValue("GenericDrug", dtGeneric.Rows[0]["GenericDrug"].ToString().Trim());
            }
            else
            {
                crReportDocument.SetParameterValue("GenericDrug", "   ");
            }

            objReportview.Rpt.ReportSource = crReportDocument;

            PrintDocument pd = new PrintDocument();
            PrintDialog printDialog22 = new PrintDialog();
            printDialog22.Document = pd;
            if (PrinterName == "")
            {
                Cursor.Current = Cursors.WaitCursor;
                DialogResult result = printDialog22.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Cursor.Current = Cursors.Arrow;
                    PrinterName = pd.PrinterSettings.PrinterName;
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                }
            }
            try
            {
                if (PrinterName != "")
                {
                    // The copy count and page range come from this new PrintDocument; when the
                    // dialog was skipped, they are its default settings.
                    int nCopy = pd.PrinterSettings.Copies;
                    int sPage = pd.PrinterSettings.FromPage;
                    int ePage = pd.PrinterSettings.ToPage;
                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                    crReportDocument.PrintToPrinter(nCopy, false, sPage, ePage);
                    Cursor.Current = Cursors.Arrow;
                }
            }
            catch { }
        }
        /// <summary>
        /// Queues one fax to a prescriber for the rows in dt. IsControl chooses the column names:
        /// true reads PresFax and Prescriber, and false reads Fax_Phone and PrescriberName. A
        /// missing fax number asks the user whether to go on, and No ends the call. The remaining
        /// rows are drawn into a TIFF by SaveFaxImage, and one Rx_FaxSentDetails row is inserted
        /// per Rx with Status 0, which CheckSentDetails reports as Pending. With no fax number, the
        /// image is printed instead of queued.
        /// </summary>
        public void FaxRx(DataTable dt, DataTable dtGeneric, bool IsControl, bool IsMultiRx, ProgressBar bar)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string PrFax = "";
                string PrName = "";
                if (IsControl == false)
                {
                    if (dt.Rows[0]["Fax_Phone"].ToString() == "")
                    {
                        if (Validation.v.MsgBoxWarningYesNo(dt.Rows[0]["PrescriberName"].ToString() + "\r\nFax Number Not Found..!!") == DialogResult.No)
                            return;
                    }
                    PrFax = dt.Rows[0]["Fax_Phone"].ToString();
                    PrName = dt.Rows[0]["PrescriberName"].ToString().Trim();
                }
                else
                {

                    if (dt.Rows[0]["PresFax"].ToString() == "")
                    {
                        if (Validation.v.MsgBoxWarningYesNo(dt.Rows[0]["Prescriber"].ToString() + "\r\nFax Number Not Found..!!") == DialogResult.No)
                            return;
                    }
                    PrFax = dt.Rows[0]["PresFax"].ToString();
                    PrName = dt.Rows[0]["Prescriber"].ToString();

                }
                // The check removes every row from dt. An empty result means every Rx was
                // declined, so nothing is drawn or recorded.
                DataTable dtCheckSent = CheckSentDetails(dt,IsControl,bar);
                if (dtCheckSent.Rows.Count <= 0)
                    return;
                // The name is kept in the RxImageName field and the full path in RxImagePath,
                // which PrintFaxDocument reads.
                RxImageName = SaveFaxImage(dtCheckSent, dtGeneric,IsControl, IsMultiRx);
                // Queuing or printing happens only when the image file exists.
                if (File.Exists(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + RxImageName + ".tif"))
                {
                    RxImagePath = GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + RxImageName + ".tif";
                    FaxDocument faxDoc = new FaxDocument();
                    string strRxID = "";
                    string RxType = "";

                    if (PrFax != "")
                    {
                        string Query = "";
                        if (dtCheckSent.Rows.Count <= 0)
                            return;
                        // Several Rx in one image share a batch. The first insert's identity
                        // becomes BatchID for every row, and Batch is then set on all of them to
                        // the comma-joined Rx numbers; for example, 101 and 102 give '101,102'.
                        // Rows are inserted with an empty Batch and IsMultiple 1 until that final
                        // update.
                        if (dtCheckSent.Rows.Count > 1)
                        {
                            int i = 0;
                            string bId = "0";
                            foreach (DataRow dr in dtCheckSent.Rows)
                            {
                                i++;
                                // The Rx number shown depends on the source: the Rx column for the
                                // single-Rx query and RXprintID for multi-drug rows.
                                if (IsControl)
                                    RxType = "Rx";
                                else
                                    RxType = "RXprintID";
                                strRxID = strRxID + dr[RxType].ToString().Trim() + ",";
                                Query = "insert into Rx_FaxSentDetails (IsRefReq,RXID,Batch,IsMultiple,Type,Status,FileName,PrFax,PrName,CreatedDate,userID)"
                                     + "  values (1,'" + dr["RXID"].ToString().Trim().Replace("'", "''") + "', '', '1', '1', '0', '" + RxImageName + ".tif','" + PrFax.Replace("'", "''") + "','" + PrName.Replace("'", "''") + "', getdate()," + GlobalData.GlobalVariables.UserRID + "); select scope_identity()";
                                if (i == 1)
                                {
                                    DataTable dtRefID = DB.GetData(Query);
                                    if (dtRefID.Rows.Count > 0)
                                    {
                                        bId = dtRefID.Rows[0][0].ToString().Trim();
                                        DB.GetData("update Rx_FaxSentDetails set BatchID='" + bId + "' where recordid=" + dtRefID.Rows[0][0].ToString().Trim());
                                    }
                                }
                                else
                                {
                                    DataTable dtRefID = DB.GetData(Query);
                                    if (dtRefID.Rows.Count > 0)
                                    {
                                        DB.GetData("update Rx_FaxSentDetails set BatchID='" + bId + "' where recordid=" + dtRefID.Rows[0][0].ToString().Trim());
                                    }
                                }
                            }
                            // Removes the trailing comma left by the loop.
                            if (strRxID.LastIndexOf(",") > 1)
                                strRxID = strRxID.Substring(0, strRxID.LastIndexOf(","));
                            if (bId.Trim() != "")
                            {
                                DB.GetData("update Rx_FaxSentDetails set Batch='" + strRxID.Replace("'", "''") + "' where BatchID='" + bId + "'");
                            }
                        }
                        else
                        {
                            // A single Rx is its own batch: Batch holds its Rx number at insert
                            // time, and BatchID is set to its own record id.
                            if (IsControl)
                                RxType = "Rx";
                            else
                                RxType = "RXprintID";
                            strRxID = dtCheckSent.Rows[0][RxType].ToString().Trim();
                            Query = "insert into Rx_FaxSentDetails (IsRefReq,RXID,Batch,IsMultiple,Type,Status,FileName,PrFax,PrName,CreatedDate,userID)"
                                     + " values (1,'" + dtCheckSent.Rows[0]["RXID"].ToString().Trim().Replace("'", "''") + "', '" + strRxID.Replace("'", "''") + "', '0', '1', '0', '" + RxImageName + ".tif','" + PrFax.Replace("'", "''") + "','" + PrName.Replace("'", "''") + "', getdate()," + GlobalData.GlobalVariables.UserRID + "); select scope_identity()";

                            DataTable dtRefID = DB.GetData(Query);
                            if (dtRefID.Rows.Count > 0)
                            {
                                DB.GetData("update Rx_FaxSentDetails set BatchID='" + dtRefID.Rows[0][0].ToString().Trim() + "' where recordid=" + dtRefID.Rows[0][0].ToString().Trim());
                            }
                        }
                        Validation.v.MsgBox("Rx# " + strRxID + " \r\n\r\n Sent to Fax Queue Successfully...");
                    }
                    else
                    {
                        // When the user chose to go on without a fax number, the rendered page is
                        // sent to the default printer through PrintFaxDocument.
                        PrintDocument pd = new PrintDocument();
                        pd.PrintPage += new PrintPageEventHandler(PrintFaxDocument);
                        pd.Print();
                    }

                }
            }
            catch (Exception Exp)
            {
                Validation.v.MsgBox(Exp.Message);
                Errorlog.WriteError("ProcessRx", "PrintFaxDocument", Exp.Message, Exp);
            }
            finally
            {
                Cursor.Current = Cursors.Default;   
            }
        }
        /// <summary>
        /// Returns the rows of dt that should be faxed, and removes each handled row from dt
        /// itself. Each row is checked against Rx_FaxSentDetails for a record with the same RXID
        /// created less than seven days ago. If one exists, the user sees the earlier recipient,
        /// fax number, status and date; No drops the row and Yes keeps it. Rows without a recent
        /// record are kept without asking. The bar advances once per row.
        /// </summary>
        private DataTable CheckSentDetails(DataTable dt, bool IsControl, ProgressBar bar)
        {
            // dtAll has dt's columns and no rows, and collects the rows to send.
            DataTable dtAll = dt.Clone();
            string strRXID = "";
            DataTable dtNonSent = new DataTable();
            strRXID = "";
            if (IsControl)
                strRXID = "Rx";
            else
                strRXID = "RXprintID";
            while (dt.Rows.Count > 0)
            {
                string RxID = dt.Rows[0]["RxID"].ToString().Trim();
                // An empty RxID on the first remaining row stops the scan, and the rows collected
                // so far are returned.
                if (RxID == "")
                {
                    break;
                }
                DataRow[] drRxID = dt.Select("RxID=" + RxID);
                foreach (DataRow dr in drRxID)
                {
                    if (dr["RXID"].ToString().Trim() == "")
                    {
                        break;
                    }
                    // DATEDIFF counts day boundaries, so a record from six calendar days back
                    // still counts and one from seven days back does not. Status 0 or null maps to
                    // Pending, 1 to Sent, 2 to InProgress, 3 to Error and 4 to Delete; only the
                    // first returned record is shown.
                    dtNonSent = DB.GetData("Select PrName as 'PrName',PrFax as 'PrFax',CreatedDate, case isnull(status,0) when 0 then 'Pending' when 1 then 'Sent' when 2 then 'InProgress'  when 3 then 'Error' when 4 then 'Delete' else 'Pending' end as 'Status'"
                                + "  from Rx_FaxSentDetails where DATEDIFF(day,CreatedDate,getdate())< 7 and RXID='" + dr["RXID"].ToString().Replace("'", "''") + "'");
                    if (dtNonSent.Rows.Count > 0)
                    {
                        // strRXID names the column shown as the Rx number in the question.
                        if (Validation.v.MsgBoxWarningYesNo("Rx# '" + dr[strRXID].ToString().Trim() + "' is already sent to\r\n\r\n" + dtNonSent.Rows[0]["PrName"].ToString()
                             + "\r\n\r\nFax# " + dtNonSent.Rows[0]["PrFax"].ToString() + "\r\n\r\nStatus - " + dtNonSent.Rows[0]["Status"].ToString() + "\r\n\r\nDate - " + dtNonSent.Rows[0]["CreatedDate"].ToString() + "\r\n\r\nwould you like to send this RX# again..?")
                             == DialogResult.No)
                        {
                            dt.Rows.Remove(dr);
                            dt.AcceptChanges();
                        }
                        else
                        {
                            dtAll.ImportRow(dr);
                            dt.Rows.Remove(dr);
                            dt.AcceptChanges();
                        }
                    }
                    else
                    {
                        dtAll.ImportRow(dr);
                        dt.Rows.Remove(dr);
                        dt.AcceptChanges();
                    }
                    bar.Value += 1;
                }
            }
            return dtAll;
        }
        /// <summary>
        /// PrintPage handler that draws the saved fax image at point 5,5 on one page and then
        /// deletes the file at RxImagePath. Failures are only logged.
        /// </summary>
        private void PrintFaxDocument(object sender, PrintPageEventArgs e)
        {
            try
            {
                Image img = Image.FromFile(ClsGeneral.LocalPath(RxImagePath));
                Point loc = new Point(5, 5);
                e.Graphics.DrawImage(img, loc);
                File.Delete(RxImagePath);
            }
            catch (Exception Exp)
            {
                Errorlog.WriteError("ProcessRx", "PrintFaxDocument", Exp.Message, Exp);
            }
        }

        #region Fax

        /// <summary>
        /// Renders the request onto a white 1728 by 2195 pixel bitmap at 204 by 196 dpi, about 8.5
        /// by 11.2 inches. DrawFaxString draws the content, and the result is saved as a TIFF in
        /// the FAX folder under BarcodededRxPath, which is created if it is missing. Returns the
        /// file name without its extension.
        /// </summary>
        public string SaveFaxImage(DataTable dt, DataTable dtGeneric, bool IsControl, bool IsMultiRx)
        {
            string RxImgName = "";
            // The name is the first five characters of a generated id followed by the short date
            // string with its slashes removed. Under a culture whose short date uses another
            // separator, that separator stays in the name.
            RxImgName = ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + DateTime.Now.ToShortDateString().Replace("/", "");
            Bitmap img = new Bitmap(1, 1);
            img.SetResolution(204f, 196f);
            Font printFont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            Graphics graphics = Graphics.FromImage(img);
            // The 1x1 bitmap only seeds the resize. Drawing uses a Graphics object recreated from
            // the full-size bitmap, and the resolution is set again on that new bitmap.
            img = new Bitmap(img, new Size(1728, 2195));
            img.SetResolution(204f, 196f);
            graphics = Graphics.FromImage(img);
            graphics.Clear(Color.White);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            DrawFaxString(graphics, dt, dtGeneric, IsControl, IsMultiRx);
            graphics.Flush();
            if (!System.IO.Directory.Exists(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX"))
                System.IO.Directory.CreateDirectory(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX");
            img.Save(ClsGeneral.LocalPath(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + RxImgName + ".tif"), ImageFormat.Tiff);
            return RxImgName;
        }
        #endregion

        #endregion
    }

}
