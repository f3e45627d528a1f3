/*
 * Builds a charge-account statement from a Crystal Reports template and then shows it in a viewer,
 * sends it to a printer, or exports it as a PDF and emails it. The Print, Email and Preview button
 * handlers load the RX_Miscellaneous settings into DtMis and call PrintAccReport. SetParameter1
 * loads the template chosen by cmbGroup, fills its parameters from the DsAccBalance tables, and
 * routes on its Type argument and the Flag field. On the email path, GetMailPDF checks the billing
 * record and builds a file name, SaveDatasetToExcel exports the shared crReportDocument to a PDF
 * folder, and SendMail mails it with SMTP settings read from DtMis. Results pass between these
 * methods through shared fields: dtSuccLog, Msg, Patientname, PrinterName and crReportDocument.
 */
#region USING DIRECTIVES

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SystemValidation = GARLADOR.Validation;

#endregion USING DIRECTIVES

namespace GARLADOR
{
    /// <summary>
    /// This class is used to show Charge account statement
    /// </summary>
    public partial class ChargeAccountStatement : System.Windows.Forms.Form
    {
        #region Function

        /// <summary>
        /// To escape a value for use inside a SQL string literal
        /// </summary>
        /// <param name="value">value to escape</param>
        /// <returns></returns>
        private static string SqlValue(object value)
        {
            // A null value becomes an empty string, and each single quote is doubled so the text
            // can sit inside a quoted SQL literal. For example, ab'c becomes ab''c. Every value
            // built into the INSERT and SELECT strings in this file goes through this method.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// This function is used to Execute the crystal report
        /// </summary>
        /// <param name="PName">Name of the Record</param>
        /// <param name="ds">report data</param>
        /// <param name="Type">send for perview mode or not</param>
        /// <param name="BillingId">to save billing id</param>
        /// <param name="pid">to save patient id</param>
        /// <param name="GroupID">to save group id</param>
        /// <param name="FromDate">to save from date</param>
        /// <param name="ToDate">to save to date</param>
        /// <param name="Patientname">to save patient name</param>
        private Boolean SetParameter1(string PName, DataSet ds, string Type, string BillingId, string pid, string GroupID, string FromDate, string ToDate, string Patientname)
        {
            // The whole body is wrapped so that any failure is shown in a message box and then
            // rethrown to the caller. The method returns false only when the email path fails in
            // GetMailPDF. Print errors are swallowed, so printing and preview return true.
            try
            {
                // A new document is created on every call and stored in the shared field.
                // SaveDatasetToExcel exports this same instance, so it must be loaded and filled
                // here before GetMailPDF runs.
                crReportDocument = new ReportDocument();
                // Any selected group (index above 0) uses the objGrp template. Index 0 uses the
                // obj template in the else branch, which also adds a previous-balance row and
                // invoice and account parameters.
                if (cmbGroup.SelectedIndex > 0)
                {
                    // The viewer first points at the bare template object. It is replaced by the
                    // filled document only on the preview path.
                    objReportview.Rpt.ReportSource = objGrp;
                    // The template is loaded from its file, refreshed, and only then given the
                    // dataset. All the parameter values are set after the data source.
                    crReportDocument.Load(objGrp.FileName);
                    crReportDocument.Refresh();
                    crReportDocument.SetDataSource(ds);

                    crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                    // Carriage returns and line feeds are removed so the pharmacy address prints
                    // as one upper-case line.
                    crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim().Replace("\r", "").Replace("\n", ""));
                    // The PhCity parameter is given the pharmacy phone value.
                    crReportDocument.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone.ToUpper().Trim());
                    crReportDocument.SetParameterValue("PatientName", PName);
                    crReportDocument.SetParameterValue("DueDate", DueDate.ToString());

                    // Both range parameters use the MM/dd/yyyy format taken from the two date
                    // pickers.
                    crReportDocument.SetParameterValue("FromDate", dtpFrom.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("ToDate", dtpTo.Value.ToString("MM/dd/yyyy"));

                    // The period label, a line break and the same two dates joined by " - " are
                    // combined into one parameter, so the template shows the range on two lines.
                    crReportDocument.SetParameterValue("StatementDate", " Invoice Period #   " + Environment.NewLine + dtpFrom.Value.ToString("MM/dd/yyyy") + " - " + dtpTo.Value.ToString("MM/dd/yyyy"));

                    // DsAccBalance is read by fixed table index. Table 0 is the total balance, 1
                    // the credit, 2 the debit, 3 to 7 the aging buckets from 0-30 up to 120+ days,
                    // 8 the current balance, 9 the previous balance and 10 the invoice number.
                    // Each read takes Rows[0], so an empty table throws and ends up in the catch
                    // at the bottom.
                    crReportDocument.SetParameterValue("120+Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[7].Rows[0]["120 + Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("90-120Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[6].Rows[0]["90-120 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("60-90Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[5].Rows[0]["60-90 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("30-60Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[4].Rows[0]["30-60 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("0-30Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[3].Rows[0]["0-30 Day Balance"].ToString())));

                    // Debits and credits go to the template as plain decimals, without going
                    // through BalanceAmt like the other amounts.
                    crReportDocument.SetParameterValue("PurchasesDebits", System.Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString().Replace(".00", ".00")));
                    crReportDocument.SetParameterValue("PurchasesCredits", System.Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString().Replace(".00", ".00")));
                    crReportDocument.SetParameterValue("TotalCurrentBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString())));
                    crReportDocument.SetParameterValue("TotalPreviousBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    // PaymentDue, TotalBalance and GrandTotal all show the same Total Balance
                    // value from table 0.
                    crReportDocument.SetParameterValue("PaymentDue", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("TotalBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("GrandTotal", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    string  BillMessage = txtRemarks.Text.Trim();
                    // The settings table is reloaded on every call and overwrites the shared
                    // DtMis. SendMail later reads the sender and SMTP values from its first row.
                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                    if (BillMessage!="")
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            // DBNull converts to an empty string through ToString, so a stored
                            // message that is null in the database counts as no message and leaves
                            // the remarks unchanged.
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                            {
                                BillMessage = BillMessage + "\r\n\r\n" + DtMis.Rows[0]["BillMessage"].ToString();
                            }
                        }

                    }
                    else
                    { 
                        // When the remarks are empty, the stored message is used by itself,
                        // without the blank-line separator.
                        if (DtMis.Rows.Count > 0)
                        {
                             if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                             {
                                BillMessage = DtMis.Rows[0]["BillMessage"].ToString();
                             }
                        }
                        else
                        {
                            // With no settings row at all, the message stays empty.
                            BillMessage = "";
                        }
                    }
                    // An empty message is passed as an empty string, and any other message is
                    // upper-cased.
                    if (BillMessage == "")
                    {
                        crReportDocument.SetParameterValue("BillMessage", "");
                    }
                    else
                    {
                        crReportDocument.SetParameterValue("BillMessage", BillMessage.ToUpper());
                    }
                    // These named objects in Section1 are hidden on the group template. Each name
                    // must exist in that template, or the lookup throws.
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text36"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text37"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text38"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text39"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text40"].ObjectFormat.EnableSuppress = true;

                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day2"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day3"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day4"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day5"].ObjectFormat.EnableSuppress = true;

                    // "PrintPreview" opens the viewer. For any other type, a Flag of "Print"
                    // prints, and any other Flag value takes the email path.
                    if (Type != "PrintPreview")
                    {
                        if (Flag == "Print")
                        {
                            PrintDocument pd = new PrintDocument();
                            PrintDialog pdi = new PrintDialog();
                            pdi.Document = pd;

                            int ncopy = 0, nfrom = 0, nto = 0;
                            // The print dialog is shown only while PrinterName is empty. The
                            // printer picked is kept in the field, so later statements in the same
                            // run print to it without asking. If the dialog is cancelled, the name
                            // stays empty and nothing is printed.
                            if (PrinterName == "")
                            {
                                DialogResult result = pdi.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    PrinterName = pd.PrinterSettings.PrinterName;
                                }
                            }

                            // The copy count and page range come from the PrintDocument settings.
                            // When the dialog was skipped, these are the default settings of a new
                            // PrintDocument. Any print error is swallowed here.
                            try
                            {
                                ncopy = pd.PrinterSettings.Copies;
                                nfrom = pd.PrinterSettings.FromPage;
                                nto = pd.PrinterSettings.ToPage;
                                if (PrinterName != "")
                                {
                                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                                    // The arguments are the copy count, no collation, and the
                                    // start and end pages. No log row is written on this
                                    // group-template print path.
                                    crReportDocument.PrintToPrinter(ncopy, false, nfrom, nto);
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // An email failure returns false at once. The reason has already been
                            // recorded in dtSuccLog or Msg by GetMailPDF.
                            if (!GetMailPDF(BillingId, pid, GroupID, FromDate, ToDate, Patientname))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // In preview, the viewer is switched to the filled document and shown as a
                        // popup.
                        objReportview.Rpt.ReportSource = crReportDocument;
                        objReportview.Rpt.Show();
                        ClsGeneral.BackGroundPopup(objReportview);
                    }
                }
                else
                {
                    // The non-group statement uses the obj template.
                    objReportview.Rpt.ReportSource = obj;
                    crReportDocument.Load(obj.FileName);
                    // A "Previous Balance" row is added at position 0 of the caller's
                    // rptV_ChargeAccStatement table, before SetDataSource, so it appears first on
                    // the statement. The caller's dataset is changed, so calling again with the
                    // same dataset adds another such row.
                    DataRow drInsInfo = ds.Tables["rptV_ChargeAccStatement"].NewRow();
                    drInsInfo["SNo"] = "1";
                    drInsInfo["Perticular"] = "Previous Balance";
                    drInsInfo["TransactionAmount"] = BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString()));
                    ds.Tables["rptV_ChargeAccStatement"].Rows.InsertAt(drInsInfo, 0);

                    // The document is refreshed and given the dataset only after the extra row has
                    // been added, so the report includes it.
                    crReportDocument.Refresh();
                    crReportDocument.SetDataSource(ds);

                    crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                    crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim().Replace("\r", "").Replace("\n", ""));
                    crReportDocument.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone.ToUpper().Trim());
                    crReportDocument.SetParameterValue("PatientName", PName);
                    crReportDocument.SetParameterValue("DueDate", DueDate.ToString());

                    crReportDocument.SetParameterValue("FromDate", dtpFrom.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("ToDate", dtpTo.Value.ToString("MM/dd/yyyy"));

                    crReportDocument.SetParameterValue("120+Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[7].Rows[0]["120 + Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("90-120Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[6].Rows[0]["90-120 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("60-90Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[5].Rows[0]["60-90 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("30-60Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[4].Rows[0]["30-60 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("0-30Day", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[3].Rows[0]["0-30 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("PurchasesDebits", System.Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString().Replace(".00", ".00")));
                    crReportDocument.SetParameterValue("PurchasesCredits", System.Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString().Replace(".00", ".00")));
                    // Only this template gets the Invoice and AccountNo parameters. The invoice
                    // comes from table 10, and the account label is "Acc # " followed by the
                    // patient id.
                    crReportDocument.SetParameterValue("Invoice", "Invoice # " + DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString());
                    crReportDocument.SetParameterValue("AccountNo", "Acc # " + pid.ToString());
                    crReportDocument.SetParameterValue("TotalCurrentBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString())));
                    crReportDocument.SetParameterValue("TotalPreviousBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    crReportDocument.SetParameterValue("PaymentDue", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("TotalBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    // This block fills the statement summary. Previous balance is table 9,
                    // payments are the credit in table 1, current charges are the debit in table
                    // 2, and the amount due is table 0.
                    crReportDocument.SetParameterValue("PreviousBalance", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    crReportDocument.SetParameterValue("Payments", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString())));
                    crReportDocument.SetParameterValue("CurrentCharges", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString())));
                    crReportDocument.SetParameterValue("TotalAmountDue", BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    // The bill message is merged the same way as in the group branch: the remarks,
                    // then a blank line, then the stored message.
                    string BillMessage = txtRemarks.Text.Trim();

                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                    if (BillMessage != "")
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                            {
                                BillMessage = BillMessage + "\r\n\r\n" + DtMis.Rows[0]["BillMessage"].ToString();
                            }
                        }

                    }
                    else
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                            {
                                BillMessage = DtMis.Rows[0]["BillMessage"].ToString();
                            }
                        }
                        else
                        {
                            BillMessage = "";
                        }
                    }


                    if (BillMessage == "")
                    {
                        crReportDocument.SetParameterValue("BillMessage", "");
                    }
                    else
                    {
                        crReportDocument.SetParameterValue("BillMessage", BillMessage.ToUpper());
                    }
                    // This template hides more objects than the group one, including Picture51,
                    // Text41 and TotalPreviousBalance1. Each name must exist in the template.
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Picture51"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text36"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text37"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text38"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text39"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text40"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text41"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day2"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day3"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day4"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day5"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["TotalPreviousBalance1"].ObjectFormat.EnableSuppress = true;

                    // The routing on Type and Flag matches the group branch.
                    if (Type != "PrintPreview")
                    {
                        if (Flag == "Print")
                        {
                            PrintDocument pd = new PrintDocument();
                            PrintDialog pdi = new PrintDialog();
                            pdi.Document = pd;

                            int ncopy = 0, nfrom = 0, nto = 0;
                            if (PrinterName == "")
                            {
                                // The system default printer is set to the configured
                                // DefaultPrinter before the dialog is shown. This happens only
                                // when no printer has been chosen yet in this run.
                                myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                                DialogResult result = pdi.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    PrinterName = pd.PrinterSettings.PrinterName;
                                }
                            }

                            try
                            {
                                ncopy = pd.PrinterSettings.Copies;
                                nfrom = pd.PrinterSettings.FromPage;
                                nto = pd.PrinterSettings.ToPage;
                                if (PrinterName != "")
                                {
                                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                                    // A PRINT row is written to Rx_ChargeAccountReportDetail with
                                    // the billing id, patient id, date range, invoice number,
                                    // balance and the current user's id. It is written before
                                    // PrintToPrinter, so it stays even if printing then fails and
                                    // the error is swallowed.
                                    DB.GetData("Insert into Rx_ChargeAccountReportDetail (BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH) values('" + SqlValue(BillingId) + "','" + SqlValue(pid) + "','" + SqlValue(FromDate) + "','" + SqlValue(ToDate) + "','PRINT','" + SqlValue(GlobalData.GlobalVariables.CurrentDate) + "','" + SqlValue(DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString()) + "','" + SqlValue(BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString()))) + "','" + SqlValue(GlobalData.GlobalVariables.UserRID) + "')");
                                    crReportDocument.PrintToPrinter(ncopy, false, nfrom, nto);
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            if (!GetMailPDF(BillingId, pid, GroupID, FromDate, ToDate, Patientname))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        objReportview.Rpt.ReportSource = crReportDocument;

                        objReportview.Rpt.Show();
                        ClsGeneral.BackGroundPopup(objReportview);
                    }
                }

                // Cleanup runs only on the paths that reach here. The document is closed, disposed
                // and the field set to null, then a garbage collection is forced and finalizers
                // are awaited.
                crReportDocument.Close();
                crReportDocument.Dispose();
                crReportDocument = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                return true;
            }
            catch (Exception ex)
            {
                // The message is shown to the user, and the exception is then rethrown so the
                // calling code also sees the failure.
                Validation.v.MsgBox(ex.Message.ToString());
                throw;
            }
        }

        /// <summary>
        /// To generate unique id
        /// </summary>
        /// <returns></returns>
        public string GenerateUniqueStringId()
        {
            // The id is built by multiplying (byte + 1) for each of the 16 GUID bytes, so no
            // factor is ever zero. For example, if every byte gave a factor of 2, the product
            // would be 65536. Real products far exceed the range of long and wrap in the default
            // unchecked context. The current date's ticks are then subtracted and the result is
            // written in hex. GetMailPDF keeps only the first five characters.
            try
            {
                long i = 1;
                foreach (byte b in Guid.NewGuid().ToByteArray())
                {
                    i *= ((int)b + 1);
                }
                return string.Format("{0:x}", i - GlobalData.GlobalVariables.CurrentDate.Ticks);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "GenerateUniqueStringId", ex.Message, ex);
                // On failure, null is returned after the error is logged. The Substring call in
                // GetMailPDF then throws, and that method's catch handles it.
                return null;
            }
        }

        /// <summary>
        /// To get email PDF
        /// </summary>
        /// <param name="BillingId">to get billing id</param>
        /// <param name="pid">to get patient id</param>
        /// <param name="GroupID">to get group id</param>
        /// <param name="FromDate">to get from date</param>
        /// <param name="ToDate">to get to date</param>
        /// <param name="PName">to get patient name</param>
        private Boolean GetMailPDF(string BillingId, string pid, string GroupID, string FromDate, string ToDate, string PName)
        {
            try
            {
                // A log row is prepared with a running serial number, SNo = current row count + 1.
                // It is added to dtSuccLog only for a wrong billing type, an invalid email, or a
                // successful send. dtSuccLog must already exist (it is created in btnEmail_Click),
                // or NewRow throws into the catch below.
                drSucc = dtSuccLog.NewRow();
                drSucc["SNo"] = dtSuccLog.Rows.Count + 1;
                drSucc["Patient"] = PName;

                // A GroupID of "0" reads the patient's billing record. Any other value reads the
                // group record instead. Both queries alias their columns to BillingType,
                // ContactName and EmailID, so the code below reads either one the same way.
                string strBilling = "select BillingMode BillingType,Pname ContactName,EmailID from rx_billing where  recordid ='" + SqlValue(BillingId) + "'";

                if (GroupID != "0")
                {
                    strBilling = "select BillingMode BillingType,GroupName ContactName,Email EmailID from rx_chargeaccountgroup where  recordid ='" + SqlValue(GroupID) + "'";
                }

                DataTable dtBilling = DB.GetData(strBilling);

                if (dtBilling.Rows.Count > 0)
                {
                    // Only a billing mode of "885" continues. Any other mode is logged by contact
                    // name and stops this statement.
                    if (dtBilling.Rows[0]["BillingType"].ToString() != "885")
                    {
                        drSucc["Message"] = "billing type for '" + dtBilling.Rows[0]["ContactName"].ToString() +"' is not Electronic Billing..!!";
                        dtSuccLog.Rows.Add(drSucc);
                        return false;
                    }
                    
                    PatientEmailId = dtBilling.Rows[0]["EmailID"].ToString();

                    // An invalid address is reported twice: in a message box now, and in the log
                    // grid shown after the run.
                    if (Validation.v.EmailValidation(PatientEmailId) == false)
                    {
                        Validation.v.MsgBox("Invalid Email for '" + dtBilling.Rows[0]["ContactName"].ToString() + "'..!!");
                        drSucc["Message"] = "Invalid Email for '" + dtBilling.Rows[0]["ContactName"].ToString() + "'..!!";
                        dtSuccLog.Rows.Add(drSucc);
                        return false;
                    }

                    // Asterisks and special characters are removed from the name. The name then
                    // gets an underscore, the current date as MM-dd-yyyy, an underscore, five hex
                    // characters from GenerateUniqueStringId, and ".pdf".
                    PName = PName.Replace("*", "");
                    PName = ClsGeneral.RemoveSpecialCharac(PName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                    // PDFs go into a PDF folder under the process's current working directory, not
                    // a fixed path.
                    string Path = Directory.GetCurrentDirectory() + "\\PDF";

                    string strmsg = "";
                    // The name is passed with a leading backslash. SaveDatasetToExcel changes it
                    // again, and strmsg comes back with SendMail's result text.
                    bool Success = SaveDatasetToExcel(Path, "\\" + PName.Replace("_", "_"), BillingId, pid, GroupID, FromDate, ToDate, ref strmsg);

                    if (Success)
                    {
                        drSucc["Message"] = strmsg;
                        dtSuccLog.Rows.Add(drSucc);
                        return true;
                    }
                    else
                    {
                        // A send failure is not logged in dtSuccLog. Instead, the file name and
                        // reason are added to Msg, which btnEmail_Click shows in its failure
                        // message.
                        Msg = Msg + Environment.NewLine + Environment.NewLine + PName.ToString() + Environment.NewLine + strmsg;
                        return false;
                    }
                }
                // When no billing record is found, false is returned and nothing is logged.
                return false;
            }
            catch (Exception ex)
            {
                // On an exception, the name is taken from the first row of DtReport and added to
                // both Patientname and Msg. The full exception text is included in Msg.
                Patientname = Patientname + " - " + DtReport.Rows[0]["Patient Name"].ToString();
                Msg = Msg + Environment.NewLine + Environment.NewLine + DtReport.Rows[0]["Patient Name"].ToString() + Environment.NewLine + ex;
                return false;
            }
        }

        /// <summary>
        /// To export the report to a PDF file and send it by email
        /// </summary>
        /// <param name="Path">path for file</param>
        /// <param name="FileName">file name path</param>
        /// <param name="BillingId">getting billing id</param>
        /// <param name="pid">getting patient id</param>
        /// <param name="GroupID">getting group id</param>
        /// <param name="FromDate">getting from date</param>
        /// <param name="ToDate">getting to date</param>
        /// <returns></returns>
        public bool SaveDatasetToExcel(string Path, string FileName, string BillingId, string pid, string GroupID, string FromDate, string ToDate, ref string msgout)
        {
            try
            {
                //To create file
                if (Directory.Exists(Path) == false)
                {
                    // The PDF folder is created when missing, so the export below has somewhere to
                    // write.
                    Directory.CreateDirectory(Path);
                }

                //To Delete files
                DirectoryInfo dir = new DirectoryInfo(Path);
                // Every file already in the folder is deleted before the export. A file that
                // cannot be deleted is skipped silently.
                foreach (FileInfo fl in dir.GetFiles())
                {
                    try
                    {
                        fl.Delete();
                    }
                    catch
                    { }
                }

                // The last three characters are removed, every run of non-alphanumeric characters
                // is stripped, and the name is rebuilt with a backslash and ".pdf". For example,
                // \NAME_MM-dd-yyyy_abcde.pdf becomes NAME_MM-dd-yyyy_abcde. and then
                // \NAMEMMddyyyyabcde.pdf.
                FileName = "\\" + Regex.Replace(FileName.Remove(FileName.Length - 3, 3), "[^0-9a-zA-Z]+", "") + ".pdf";
                  // The export uses the shared crReportDocument, so SetParameter1 must have loaded
                  // and filled it first.
                  crReportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, Path + FileName);                
                // The result depends only on SendMail. msgout carries its success or failure text
                // back to GetMailPDF.
                if (SendMail(Path, FileName, BillingId, GroupID, pid, FromDate, ToDate, ref msgout))
                {

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, for example in the export, goes up to GetMailPDF's catch.
                throw ex;
            }
        }

        #endregion Function


        #region Events

        /// <summary>
        /// This event is used to print the charge account statement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // SetParameter1 reads Flag "Print" to choose the printer path. The finally block
                // clears it, so later email or preview runs do not print.
                this.Flag = "Print";
                this.Cursor = Cursors.WaitCursor;
                // The settings are reloaded before printing. SetParameter1 reloads them again for
                // each statement.
                DtMis = DB.GetData("select * from RX_Miscellaneous");
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    // Printing happens only when the grid has rows. Otherwise the user gets a
                    // not-found message.
                    PrintAccReport("", "paper");
                    // The remarks are cleared after printing, because SetParameter1 reads them
                    // into BillMessage for each statement.
                    txtRemarks.Text = string.Empty;
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                //// To write the error log 
                Errorlog.WriteError("ChargeAccountStatement", "btnPrint_Click", ex.Message, ex);
            }
            finally
            {
                this.Flag = "";
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To  Send Mail
        /// </summary>
        /// <param name="Path">path for file</param>
        /// <param name="FileName">file name</param>
        /// <param name="BillingID">billing id</param>
        /// <param name="pid">patient id</param>
        /// <param name="GroupID">group id</param>
        /// <param name="FromDate">from date</param>
        /// <param name="ToDate">to date</param>
        private bool SendMail(string Path, string FileName, string BillingID, string GroupID, string pid, string FromDate, string ToDate, ref string msgout)
        {
            try
            {
                // The billing lookup from GetMailPDF is repeated here, with the same GroupID rule
                // and the same column aliases.
                string strBilling = "select BillingMode BillingType,Pname ContactName,EmailID from rx_billing where  recordid ='" + SqlValue(BillingID) + "'";

                if (GroupID != "0")
                {
                    strBilling = "select BillingMode BillingType,GroupName ContactName,Email EmailID from rx_chargeaccountgroup where  recordid ='" + SqlValue(GroupID) + "'";
                }

                DataTable dtBilling = DB.GetData(strBilling);
                if (dtBilling.Rows.Count > 0)
                {
                    PatientEmailId = dtBilling.Rows[0]["EmailID"].ToString();

                    if (Validation.v.EmailValidation(PatientEmailId) == false)
                    {
                        // An invalid address here only sets msgout. No message box is shown.
                        msgout = "Invalid Email for '" + dtBilling.Rows[0]["ContactName"].ToString() + "'..!!";
                        return false;
                    }

                    // The HTML body uses the pharmacy name, the address with its CRLF pairs turned
                    // into <br/> tags, and the phone.
                    body = "Dear Customer<br/><br/>Please find your invoice details as an attachment.<br/><br/>"
                            + GlobalData.GlobalVariables.PharmacyName + "<br/>" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim() + "<br/>"
                            + GlobalData.GlobalVariables.PharmacyPhone.ToString();
                    try
                    {
                        string strTo = PatientEmailId;
                        // The sender, CC, BCC, password, server, port and SSL setting all come
                        // from the first row of DtMis. btnEmail_Click checks that this row exists
                        // and that the sender, password, server and port are not empty.
                        string strFrom = DtMis.Rows[0]["EmailFrom"].ToString().Trim();
                        string strSubject = (GlobalData.GlobalVariables.PharmacyName + " Invoice Statement").ToString().Trim();
                        string strBCCTo = DtMis.Rows[0]["BCCTo"].ToString().Trim();
                        string strCCTo = DtMis.Rows[0]["CCTo"].ToString().Trim();
                        string strBody = body;
                        bool IsBodyHtml = true;
                        //To decode Password

                        string strPassword = ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim());
                        string SMTPServer = DtMis.Rows[0]["SMTPServer"].ToString().Trim();
                        string SMTPPort = DtMis.Rows[0]["SMTPPort"].ToString().Trim();
                        string EnableSsl = DtMis.Rows[0]["EnableSsl"].ToString().Trim();
                        // The only attachment is the PDF that SaveDatasetToExcel just exported.
                        string[] strAttachments = { Path + FileName };

                        if (ClsGeneral.SendMyMail(strTo, strFrom, strSubject, strBCCTo, strCCTo, strBody, IsBodyHtml, strPassword, SMTPServer, SMTPPort, EnableSsl, strAttachments))
                        {
                            // Only patient-level sends (GroupID "0") write an EMAIL row to
                            // Rx_ChargeAccountReportDetail. Group sends are not recorded there.
                            if (GroupID == "0")
                            {
                                DB.GetData("Insert into Rx_ChargeAccountReportDetail (BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH) values('" + SqlValue(BillingID) + "','" + SqlValue(pid) + "','" + SqlValue(FromDate) + "','" + SqlValue(ToDate) + "','EMAIL','" + SqlValue(GlobalData.GlobalVariables.CurrentDate) + "','" + SqlValue(DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString()) + "','" + SqlValue(BalanceAmt(System.Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString()))) + "','" + SqlValue(GlobalData.GlobalVariables.UserRID) + "')");
                            }
                            msgout = "Send Successfully...!!";
                            return true;
                        }
                        // When SendMyMail returns false, msgout keeps whatever value the caller
                        // passed in.
                        return false;
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from building or sending the mail are turned into a false
                        // result, with the exception message in msgout.
                        msgout = ex.Message;
                        return false;
                    }
                }
            }
            catch
            {
                throw;
            }
            // This is reached only when no billing record was found.
            return false;
        }

        /// <summary>
        /// This event is used to send patient statement in email ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // A new log table is made on every click. Its three string columns match the
                // fields that GetMailPDF fills.
                dtSuccLog = new DataTable("SuccLogDetails");
                dtSuccLog.Columns.Add("SNo", typeof(string));
                dtSuccLog.Columns.Add("Patient", typeof(string));
                dtSuccLog.Columns.Add("Message", typeof(string));

                this.Cursor = Cursors.WaitCursor;
                // Msg and Patientname collect failure text across all statements in this run and
                // are shown if the run fails.
                Msg = string.Empty;
                Patientname = string.Empty;
                DtMis = DB.GetData("select * from RX_Miscellaneous");
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    if (DtMis.Rows.Count > 0)
                    {
                        // Sending needs the sender address, password, SMTP server and port. CC,
                        // BCC and the SSL setting may be empty.
                        if (DtMis.Rows[0]["EmailFrom"].ToString().Trim() != "" && DtMis.Rows[0]["EmailPassword"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPServer"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPPort"].ToString().Trim() != "")
                        {
                            // Flag is not set here. SetParameter1 takes the email path whenever
                            // Type is not "PrintPreview" and Flag is not "Print".
                            if (PrintAccReport("", "email"))
                            {
                                // The result grid opens only when at least one log row was
                                // written. It shows successes, wrong billing types and invalid
                                // addresses.
                                if (dtSuccLog.Rows.Count > 0)
                                {
                                    using (BelmeRix.TransferIn.ShowTransfereLog sss = new BelmeRix.TransferIn.ShowTransfereLog())
                                    {
                                        ClsGeneral.MDIFormSetting(sss);
                                        sss.dgvShowLogDetails.DataSource = dtSuccLog;
                                        sss.FromWhichForm = "ChargeStatementForEmail";
                                        sss.lblHeader.Text = "Charge Statement Sent Report : ";
                                        ClsGeneral.BackGroundPopup(sss);
                                    }
                                }

                                // The log is set to null after display. The next email click
                                // creates a new one.
                                dtSuccLog = null;



                            }
                            else
                            {
                              // The failure message shows the accumulated names and reasons from
                              // Msg and Patientname.
                              SystemValidation.v.MsgBox("Email Send failed..!!" + Patientname + Environment.NewLine + "Due Reason :" + Msg + Environment.NewLine);
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Invalid Email setup Information found..!! \r\n Please add Email and Password in Miscellaneous Setting..!!");
                            return;
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Email setup Information found..!! \r\n Please add Email and Password in Miscellaneous Setting..!!");
                        return;
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox("Email Send Failed..!\r\n Try again..!");
                //// To write the error log 
                Errorlog.WriteError("ChargeAccountStatement", "btnEmail_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnEmail_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This event is used to show the charge account statement in preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview is refused when the grid has no rows.
                if (dgvDisplayPrint.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Data Not Found..!!");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // Unlike print and email, the settings are loaded here only when missing or empty.
                // SetParameter1 reloads them for each statement anyway.
                if (DtMis == null || DtMis.Rows.Count <= 0)
                {
                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                }

                // A Type of "PrintPreview" sends SetParameter1 to the viewer branch, so Flag is
                // not used here.
                PrintAccReport("PrintPreview", "Preview");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountStatement", "BtnPrintPreview_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To validate value
        /// </summary>
        /// <returns></returns>
        private bool validate()
        {
            // The method returns true only when every selected row with a non-empty RecordID has
            // the same id. For example, selected ids 5 and 5 give true, and 5 then 7 give false at
            // the second row.
            string TempId = "";
            string TempId2 = "";
            for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
            {
                bool Chk = Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value);
                if (Chk)
                {
                    TempId = dgvDisplayPrint.Rows[i].Cells["RecordID"].Value.ToString();
                    if (TempId != "")
                    {
                        // FLAG marks the first id seen. It is only ever cleared here, so it must
                        // be true before the call. If it is already false, TempId2 stays empty and
                        // any non-empty selected id returns false.
                        if (FLAG)
                        {
                            TempId2 = TempId;
                            FLAG = false;
                        }
                        else
                        {
                            if (TempId2 != TempId)
                                return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// To view details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewDetail_Click(object sender, EventArgs e)
        {
            // The detail view is handled entirely by ViewDetail.
            ViewDetail();
        }

        #endregion Events
    }
}
