/*
 * Handles the Drug form's list and printing work: field-leave handlers, printing drug education
 * text, selecting rows in the drug grid, changing drug status, refreshing drugs from an online
 * master service, printing the compound-ingredient report, exporting the grid and totalling
 * compound subtotals. Education printing starts in PrintDrugEducationReport, which picks one of
 * three paths (RTF paging through printDoc1, an offscreen WebBrowser for HTML, or a Crystal report
 * for plain text); getEducation fills the shared DrugEduMsg field for the RTF and text paths. In
 * the grid, rows are chosen through the "select" checkbox column, and ClsGeneral.GetCheckedDetail
 * turns the checked rows into a comma-joined string that the status and online-update buttons
 * split apart again. Most handlers catch their own exceptions, show the message with
 * Validation.v.MsgBox and write it to Errorlog.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using CrystalDecisions.CrystalReports.Engine;
using BelmeRix.Administration;
using CrystalDecisions.Shared;
using AdvancedPOS;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Microsoft.Win32;
using AdvancedPOS;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class Drug : Form
    {
        /// <summary>
        /// Select(0, 0) moves the caret to the start with zero length, so the picker's text is not
        /// left highlighted after focus moves away.
        /// </summary>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);   
        }

        /// <summary>
        /// Unlike the other pickers, the first compound ingredient picker also loads product
        /// details when focus leaves it: NDC, package size, strength and dosage form come from the
        /// rx_drug row whose recordid is held in the picker's Tag.
        /// </summary>
        private void txtCDDNamePId1_Leave(object sender, EventArgs e)
        {
                ((SearchCombo)sender).TextBox1.Select(0, 0);        
            try
            {
                if (txtCDDNamePId1.Tag != "")
                {
                    // Single quotes in the Tag are doubled so the id stays inside one SQL string
                    // literal.
                    DataTable dt = DB.GetData("Select * from rx_drug where recordid = '" + Convert.ToString(txtCDDNamePId1.Tag).Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first returned row is read, even if the query returns more.
                        txtDinNo.Text = dt.Rows[0]["NDC_Productid"].ToString();
                        txtCPack.Text = dt.Rows[0]["PKg_Size"].ToString();
                        // No column feeds the volume field here, so it is blanked on every path,
                        // including when a drug is found.
                        txtCVolume.Text = "";
                        txtCStrength.Text = dt.Rows[0]["DrugStrength"].ToString();
                        txtCForm.Text = dt.Rows[0]["DrugDosageForm"].ToString();
                    }
                    else
                    {
                        // A Tag that matches no row clears all five detail fields, so values from
                        // a previously picked drug are not left behind.
                        txtDinNo.Text = "";
                        txtCPack.Text = "";
                        txtCVolume.Text = "";
                        txtCStrength.Text = "";
                        txtCForm.Text = "";
                    }
                }
                else
                {
                    txtDinNo.Text = "";
                    txtCPack.Text = "";
                    txtCVolume.Text = "";
                    txtCStrength.Text = "";
                    txtCForm.Text = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugAWP_Leave", ex.Message, ex);
            }
        }

        /// <summary>
        /// Pickers 2 through 10 and the generic/brand picker only reset their text selection; they
        /// load no drug details.
        /// </summary>
        private void txtCDDNamePId2_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId3_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId4_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId5_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId6_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId7_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId8_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId9_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId10_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtGenericBrand_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }
        private void btnPrintEdu_Click(object sender, EventArgs e)
        {
            try
            {
                // PrintDrugEducationReport catches its own exceptions, so this outer handler only
                // sees errors thrown outside that method's try block.
                PrintDrugEducationReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccPayment", "btnPrintSummary_Click", ex.Message, ex);
            }
        }
       
        /// <summary>
        /// Chooses the print format from which monograph file exists under
        /// GlobalVariables.DrugImagePath: an RTF file wins, then an HTML file, and otherwise the
        /// plain text path is used. Each branch returns as soon as its printer method finishes.
        /// </summary>
        private void PrintDrugEducationReport()
        {
            try
            {

                // An empty lblMonoImage means no monograph file is linked to the drug, so nothing
                // is printed.
                if (lblMonoImage.Text == "")
                {
                    Validation.v.MsgBox("Invalid Drug Education..!!");
                    return;
                }



                // When the education text box is empty, the form switches to tabPage4 so the user
                // sees it, but printing still goes on.
                if (txtEMDEduMsg!=null && lblMonoImage.Text != "")
                {
                    if (txtEMDEduMsg.Text.Length <= 0)
                    {
                        grpDrugTab.SelectedTab = tabPage4;
                    }
                }

                // Example: lblMonoImage "Abc/Def.TXT" is lowercased to "abc/def.txt", ".txt" is
                // stripped, and the result is DrugImagePath\MonographRTF\abc/def.rtf. The slash is
                // then turned into a backslash. Lowercasing first lets ".txt" be removed whatever
                // its original case.
                string Alternatepath = GlobalData.GlobalVariables.DrugImagePath + "\\MonographRTF";
                string path = Alternatepath + "\\" + lblMonoImage.Text.ToLower().Replace(".txt", "") + ".rtf";
                path = path.Replace("/", "\\");
                // The RTF file is only checked for existence; PrintEducationRTFFormat prints the
                // content already in txtEMDEduMsg, not this path.
                if (File.Exists(path))
                {
                    PrintEducationRTFFormat();
                    return;
                }
                // The HTML lookup repeats the same name transformation under MonographHTML with an
                // .htm extension.
                Alternatepath = GlobalData.GlobalVariables.DrugImagePath + "\\MonographHTML";
                path = Alternatepath + "\\" + lblMonoImage.Text.ToLower().Replace(".txt", "") + ".htm";

                path = path.Replace("/", "\\");
                if (File.Exists(path))
                {
                    PrintEducationHTMLFormat(path);
                    return;
                }
                else
                {
                    // With neither file present, the text in txtEMDEduMsg is printed through the
                    // Crystal report.
                    PrintEducationTxtFormat();
                    return;
                }

           
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("rx_drug", "PrintDrugEducationReport", ex.Message, ex);
            }
            finally
            {
                // Runs even after the early returns, so the arrow cursor is restored whichever
                // branch printed.
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Copies the education text into the DrugEduMsg field that the RTF and text printers read.
        /// With IsRTF, the RichTextBox's Rtf markup is taken as is. Otherwise the bullet runs and
        /// blank lines are collapsed in the control itself before its plain text is copied.
        /// </summary>
        private void getEducation(bool IsRTF)
        {

            // With no text control, the method returns and DrugEduMsg keeps whatever value it
            // already had.
            if (txtEMDEduMsg == null) return;
            if (IsRTF)
            {
                if (txtEMDEduMsg != null)
                {
                    try
                    {
                        DrugEduMsg = txtEMDEduMsg.Rtf;
                    }
                    catch
                    {
                        DrugEduMsg = txtEMDEduMsg.Rtf;
                    }

                }
            }
            else
            {
                // Each Replace is one left-to-right pass, so "••" becomes "•" and "\r\n\r\n"
                // becomes "\r\n". The result is written back into txtEMDEduMsg, so the collapsed
                // text also shows on screen after printing.
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("•••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("••••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("•••••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n", "\r\n");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n\r\n", "\r\n");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n\r\n\r\n", "\r\n");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n");
                DrugEduMsg = txtEMDEduMsg.Text;
            }
        }
        /// <summary>
        /// Prints an HTML monograph with no print dialog. The file is read, a WebBrowser is built
        /// in code without being added to the form, a centred pharmacy header is written in front
        /// of the HTML, and the page is printed.
        /// </summary>
        private void PrintEducationHTMLFormat(string FilePath)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string HTMLFile = File.ReadAllText(FilePath);
                // Every call assigns a new WebBrowser to the form's webBrowserForPrinting field,
                // replacing the reference from any earlier print.
                webBrowserForPrinting = new WebBrowser();
                webBrowserForPrinting.AllowNavigation = false;
                webBrowserForPrinting.AllowWebBrowserDrop = false;
                webBrowserForPrinting.Dock = System.Windows.Forms.DockStyle.Top;
                webBrowserForPrinting.IsWebBrowserContextMenuEnabled = false;
                webBrowserForPrinting.Location = new System.Drawing.Point(0, 0);
                webBrowserForPrinting.MinimumSize = new System.Drawing.Size(20, 20);
                webBrowserForPrinting.Name = "webBrowserForPrinting";
                webBrowserForPrinting.Size = new System.Drawing.Size(1259, 563);
                webBrowserForPrinting.TabIndex = 20;
                webBrowserForPrinting.Url = new System.Uri("", System.UriKind.Relative);
                // An empty file skips printing, and no message is shown.
                if (HTMLFile != null && HTMLFile != "")
                {
                    string HTMLHead = "";
                    // The header stacks pharmacy name, address and phone on separate lines in 12px
                    // text, centred above the monograph body.
                    HTMLHead = "<center><div style='font-size:12px;' >" + GlobalVariables.PharmacyName + "<br>" + GlobalVariables.PharmacyAddress + "<br>" + GlobalVariables.PharmacyPhone + "<br><br><div/><center/>";
                    webBrowserForPrinting.Document.Write(HTMLHead + HTMLFile);
                    // WebBrowser.Print sends output to the system default printer without asking,
                    // so the configured default printer is set first.
                    myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    webBrowserForPrinting.Print();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex);
            }
            finally
            {
                // Sets the Hand cursor; PrintDrugEducationReport's finally block then switches it
                // to Arrow.
                Cursor.Current = Cursors.Hand;
            }
        }

        /// <summary>
        /// RTF path: DrugEduMsg is filled from the RTF markup, then a PrintDialog bound to
        /// printDoc1 lets the user choose the printer before printDoc1.Print runs. Page drawing for
        /// this kind of paged output is in PrintDrugEducation_Event, which shares checkPrint with
        /// printDocument1_BeginPrint.
        /// </summary>
        private void PrintEducationRTFFormat()
        {
            try
            {
                getEducation(true);
                System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
                pd.Document = printDoc1;
                // Sets the configured default printer as the system default before the dialog
                // opens.
                myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                DialogResult result = pd.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The copies and page range are read here, but printDoc1.Print uses the
                    // settings the dialog left on printDoc1.
                    int Copies = printDoc1.PrinterSettings.Copies;
                    int frompage = printDoc1.PrinterSettings.FromPage;
                    int toPage = printDoc1.PrinterSettings.ToPage;

                    try
                    {
                        printDoc1.Print();
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Hand;
            }
        }

        /// <summary>
        /// Resetting checkPrint to 0 makes the next page start at the first character and draw the
        /// pharmacy header.
        /// </summary>
        private void printDocument1_BeginPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            checkPrint = 0;
        }

        /// <summary>
        /// Draws one page of the education text. The pharmacy header appears only while checkPrint
        /// is 0, which means on the first page. txtEMDEduMsg.Print renders from checkPrint, and the
        /// value it returns is stored as the next start. Example: for 5000 characters with 2100
        /// fitting on page one, checkPrint becomes 2100, which is below 5000, so HasMorePages is
        /// true and page two starts at 2100 without the header.
        /// </summary>
        public void PrintDrugEducation_Event(System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat drawFormat = new StringFormat();
            drawFormat.LineAlignment = StringAlignment.Center;
            drawFormat.Alignment = System.Drawing.StringAlignment.Center;
            // str is a form field and is rebuilt on every page, so changes to the pharmacy globals
            // show up mid-job.
            str = GlobalData.GlobalVariables.PharmacyName + "\r\n" +
           GlobalData.GlobalVariables.PharmacyAddress + "\r\n" +
            GlobalData.GlobalVariables.PharmacyPhone;
            if (checkPrint == 0)
            {
                // With centre alignment, Point(400, 30) is the centre of the text block, not its
                // top-left corner.
                e.Graphics.DrawString(str, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black),
                    new Point(400, 30), drawFormat);
            }
            checkPrint = txtEMDEduMsg.Print(checkPrint, txtEMDEduMsg.TextLength, e);
            if (checkPrint < txtEMDEduMsg.Text.Length)
            {
                // The drug line sits at y 70 on pages that have more to follow and at y 65 on the
                // last page.
                e.HasMorePages = true;
                e.Graphics.DrawString("Drug : " + txtDIDrugDesc.Text.Trim().ToString(), new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black),
                new Point(400, 70), drawFormat);
            }
            else
            {
                e.HasMorePages = false;
                e.Graphics.DrawString("Drug : " + txtDIDrugDesc.Text.Trim().ToString(), new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black),
                new Point(400, 65), drawFormat);
            }

        }

        /// <summary>
        /// Plain text path: DrugEduMsg is passed as a parameter to DrugEducation.rpt together with
        /// the pharmacy header. The report is printed to the printer, copies and page range chosen
        /// in a standard PrintDialog.
        /// </summary>
        private void PrintEducationTxtFormat()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getEducation(false);
                // Returns without printing when getEducation leaves no text.
                if (String.IsNullOrEmpty(DrugEduMsg)) return;
                // The drug description is prefixed with 17 spaces and joined to the message with
                // no separator. The Trim at parameter time later removes those leading spaces.
                DrugEduMsg = "                 " + txtDIDrugDesc.Text + DrugEduMsg;
                CrystalDecisions.CrystalReports.Engine.ReportDocument InsData = new ReportDocument();
                Reportview frmReportview = new Reportview();
                DrugEducation CrsInstruction = new DrugEducation();
                frmReportview.Rpt.ReportSource = CrsInstruction;
                InsData.Load("DrugEducation.rpt");

                InsData.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                // Newlines become spaces and runs of spaces shrink step by step. Example: "A\r\n
                // B" becomes "A   B" (three spaces), and the three-space Replace turns it into "A
                // B".
                InsData.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                InsData.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                InsData.SetParameterValue("DrugEducation", DrugEduMsg.Trim());
                System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
                System.Windows.Forms.PrintDialog pdInstructin = new System.Windows.Forms.PrintDialog();
                pdInstructin.Document = printDoc;
                DialogResult result = pdInstructin.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    int Copies = printDoc.PrinterSettings.Copies;
                    int frompage = printDoc.PrinterSettings.FromPage;
                    int toPage = printDoc.PrinterSettings.ToPage;
                    string PrinterName = printDoc.PrinterSettings.PrinterName;
                    try
                    {
                        // Prints only when the dialog returned a printer name, using its copy
                        // count and page range with collation off.
                        if (PrinterName != "")
                        {
                            InsData.PrintOptions.PrinterName = PrinterName;
                            InsData.PrintToPrinter(Copies, false, frompage, toPage);
                        }
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportTxtFormat", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }

        }
        /// <summary>
        /// DrawDataGridView reports whether rows remain. HasMorePages is set only when it returns
        /// true, so the job ends on the first page where it returns false.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, Color.White);
                if (more)
                    e.HasMorePages = true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void Visiblectrl(bool res)
        {
            txtEMDEduMsg.Visible = res;
        }

        /// <summary>
        /// Leaving the product ID overwrites both the Medicare and the Medicaid numbers with its
        /// text.
        /// </summary>
        private void txtDIProductID_Leave(object sender, EventArgs e)
        {
            txtmedicareNo.Text = txtDIProductID.Text;
            txtMedicaidNo.Text = txtDIProductID.Text;
        }

        /// <summary>
        /// Shared leave handler that turns the sender's control name into a row number for
        /// costcalculate. Example: a SearchCombo named "txtCDDNamePId3" becomes 3. NumGARLADORCtrl
        /// senders do nothing. Any other sender uses txtQuantity1's own name, so costcalculate(1)
        /// runs whichever control raised the event. A name whose remainder is not a number makes
        /// Convert.ToInt32 throw, and this handler does not catch it.
        /// </summary>
        private void txtQuantity1_Leave(object sender, EventArgs e)
        {
            if (sender.GetType().ToString().Contains("SearchCombo"))
            {
                costcalculate(Convert.ToInt32(((SearchCombo)sender).Name.Replace("txtCDDNamePId", "")));
            }
            else if (sender.GetType().ToString().Contains("NumGARLADORCtrl"))
            {
                return;
            }
            else
            {
                costcalculate(Convert.ToInt32(txtQuantity1.Name.Replace("txtQuantity", "")));
            }
        }

        /// <summary>
        /// Checks every row and paints its select and SNo cells with the selected colour;
        /// btnUnselectAll_Click below reverses this with the empty colour.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Refreshes checked drugs from the online master service. The NDCs of the checked rows are
        /// looked up one at a time. Each one found is handed to AutomaticDrugUpdate along with the
        /// matching local rows. A failure on one drug is logged, the rest keep going, and a single
        /// summary message is shown at the end.
        /// </summary>
        private void btnUpdateDrugFromOnline_Click(object sender, EventArgs e)
        {
            bool updateFailed = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AutomaticDrugUpdate ObjADU = new AutomaticDrugUpdate();
                string recordid = "";
                string NDC = "";
                System.Data.DataTable dtDrug;
                string ProductID = "";
                NDC = ClsGeneral.GetCheckedDetail(dgvList, "Select", "NDC");
                recordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "Recordid");
                // With nothing checked the method returns inside the try, so the finally block
                // resets the cursor but no message is shown and the refresh flag is not set.
                if (NDC == "")
                {
                    return;
                }
                String[] SpliteRecordid = recordid.Split(',');
                String[] SpliteNDC = NDC.Split(',');
                progressBar1.Value = 0;
                progressBar1.Maximum = SpliteNDC.Length;
                foreach (string a in SpliteNDC)
                {
                    try
                    {
                        // The bar restarts at 0 once it reaches Maximum, so the increment below
                        // never pushes Value past Maximum and throws.
                        if (progressBar1.Value < progressBar1.Maximum) { }
                        else
                        {
                            progressBar1.Value = 0;
                        }
                        progressBar1.Value += 1;
                        // Each NDC becomes a quoted SQL literal, e.g. 12345-678-90 becomes
                        // '12345-678-90'. The service object obj is created on first use and
                        // reused for later drugs.
                        ProductID = "'" + a.Replace("'", "''") + "'";
                        if (obj == null) obj = new GARLADORDrugDBService();
                        dtDrug = obj.GetDrugInfo(ProductID);
                        if (dtDrug.Rows.Count > 0)
                        {
                            // Dashes are stripped on both sides, so the literal '1234567890'
                            // matches local NDC_ProductID values stored as either 12345-678-90 or
                            // 1234567890.
                            ObjADU.ReteriveDrugFromMasterDB(dtDrug, (DataTable)DB.GetData("select * from RX_Drug where REPLACE(NDC_ProductID,'-','') =" + ProductID.Replace("-", "")), false, false, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        updateFailed = true;
                        Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", ex.Message, ex);
                    }
                }

                if (progressBar1.Value > progressBar1.Maximum) { }
                else
                {
                    progressBar1.Value = progressBar1.Maximum;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Hand;
            }
            // Reached after the finally block, including after an outer exception, so a success
            // message can follow an error message when the failure happened outside the per-drug
            // loop.
            if (updateFailed)
                Validation.v.MsgBox("Some drugs could not be updated.");
            else
                Validation.v.MsgBox("Drug Updated Successfully.");
            progressBar1.Value = 0;
            // Set after any attempt that got past the empty-selection check, whether or not some
            // drugs failed.
            GlobalData.GlobalVariables.IsDrugToRefresh = true;
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clicking any cell of a data row toggles its select checkbox; the header row (RowIndex
        /// -1) is ignored. The clicked row's selection colours are set, then DgvSNoChangeColor("")
        /// repaints the normal back colours of all rows.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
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

        /// <summary>
        /// Marks every checked drug active in rx_drug, then reloads the list: the search results
        /// when txtSearch.Tag holds a search, otherwise the full list. Example: with nothing
        /// checked, "" splits into one empty id, which is skipped, so nothing is updated but the
        /// list still reloads.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                string RecordID = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");

                String[] Recordids = RecordID.Split(',');
                foreach (string id in Recordids)
                {
                    if (id == "") { }
                    else
                        DB.GetData("Update rx_drug set Active_Drug= '1' where recordID='" + id.Replace("'", "''") + "'");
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnActive_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirror of btnActive_Click that sets Active_Drug to '0' for each checked drug and reloads
        /// the same way.
        /// </summary>
        private void btnInactive_Click(object sender, EventArgs e)
        {
            try
            {
                string RecordID = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                String[] Recordids = RecordID.Split(',');
                foreach (string id in Recordids)
                {
                    if (id == "") { }
                    else
                        DB.GetData("Update rx_drug set Active_Drug= '0' where recordID='" + id.Replace("'", "''") + "'");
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnActive_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Changes one drug's status in the database and in its grid row, then colours the Status
        /// cell's selection background active or inactive. A null RecordID is treated as an empty
        /// id.
        /// </summary>
        private void ChangeDrugStatus(int Index, string RecordID, bool Status)
        {
            try
            {
                if (Status == false)
                {
                    DB.GetData("Update rx_drug set Active_Drug= '0' where recordID='" + (RecordID ?? "").Replace("'", "''") + "'");
                    dgvList.Rows[Index].Cells["Status"].Value = Status;
                    dgvList.Rows[Index].Cells["Status"].Style.SelectionBackColor = ClsGeneral.GridInactiveBackColor;
                }
                else if (Status == true)
                {
                    DB.GetData("Update rx_drug set Active_Drug= '1' where recordID='" + (RecordID ?? "").Replace("'", "''") + "'");
                    dgvList.Rows[Index].Cells["Status"].Value = Status;
                    dgvList.Rows[Index].Cells["Status"].Style.SelectionBackColor = ClsGeneral.GridActiveBackColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug Master", "ChangeDrugStatus", ex.Message, ex);
            }

        }
        /// <summary>
        /// Repaints the select, SNo and Status cells by mode. "find" gives checked rows the
        /// selection colours and resets the back colour of unchecked rows. "Active" marks Status
        /// cells whose value is "N", in any case, with the inactive colours and leaves the rest
        /// untouched. Any other flag sets back colours by checked state.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits a pending checkbox edit so the select values read below include the user's
            // latest click.
            dgvList.EndEdit();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor; ;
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
                    if (dr.Cells["Status"].Value.ToString().ToLower() == "N".ToLower())
                    {
                        dr.Cells["Status"].Style.BackColor = ClsGeneral.GridInactiveBackColor;
                        dr.Cells["Status"].Style.ForeColor = ClsGeneral.GridInactiveForeColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor; ;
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
                PrintCompundReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug Master", "btnPrintCompoundInfo_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Prints the compound ingredient report for the drug in iDrugId. Cost rows from
        /// Rx_DrugCmdDtlCost are loaded with ingredient NDC, name, quantity, basis code and lot
        /// details, copied into the typed compound dataset, bound to CompundDrug.rpt and printed
        /// through a PrintDialog. With no rows, only a message is shown.
        /// </summary>
        private void PrintCompundReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dtcomrpt = DB.GetData("select c.RecordID,c.RefRecordID,isnull(dc.ndc_productID,'') ProductID,c.ProductIDQualif,convert(money,c.Cost) as Cost,convert(money,convert(varchar(50),isnull(c.Quantity,'0.00')))  as Quantity,c.BasisOfCost,c.Status,convert(varchar(20),c.CreatedDate,101) as CreatedDate,convert(varchar(20),c.ModifiedDate,101)  as ModifiedDate ,c.ModifierCodeCount,c.ModifierCode,isnull(dc.drug_name,'') ProductName, m.code, m.code,isnull(c.LotNo,'') as 'Lot',  isnull(c.LotExpDate,'') as 'Lot_Exp_Date', d.Manufacturer from Rx_DrugCmdDtlCost c  inner join Rx_Master m on c.BasisOfCost=m.Recordid right outer join Rx_Drug d on d.recordid=c.refrecordid left join rx_drug dc on dc.recordid = c.DrugID  where refrecordid='" + (iDrugId ?? "").Replace("'", "''") + "'");
                if (dtcomrpt.Rows.Count > 0)
                {
                    BelmeRix.CompundDrug InsData = new BelmeRix.CompundDrug();
                    CrystalDecisions.CrystalReports.Engine.ReportDocument InsData1 = new ReportDocument();
                    Reportview frmReportview = new Reportview();
                    BelmeRix.Drug.dsCompoundDrug objdsCompoundDrug = new BelmeRix.Drug.dsCompoundDrug();
                    objdsCompoundDrug.Tables[0].Clear();
                    // A copy is added, so dtcomrpt itself is not attached to objdsCompoundDrug.
                    DataTable mTable = dtcomrpt.Copy();
                    objdsCompoundDrug.Tables.Add(mTable);
                    // The renaming assumes the typed dataset holds exactly one table before Add,
                    // which puts the copy at index 1, the table the report is bound to.
                    objdsCompoundDrug.Tables[0].TableName = "Rx";
                    objdsCompoundDrug.Tables[1].TableName = "Rx_DrugCmdDtlCost";
                    frmReportview.Rpt.ReportSource = InsData;
                    InsData1.Load("CompundDrug.rpt");
                    InsData1.SetDataSource(objdsCompoundDrug.Tables[1]);
                    InsData1.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                    InsData1.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    InsData1.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                    InsData1.SetParameterValue("DrugName", txtDIDrugDesc.Text.Trim());
                    // The ingredient count is the number of returned rows, e.g. three cost rows
                    // pass "3".
                    InsData1.SetParameterValue("Total_Com_Drugs", dtcomrpt.Rows.Count.ToString());
                    System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
                    System.Windows.Forms.PrintDialog pdrpt = new System.Windows.Forms.PrintDialog();
                    pdrpt.Document = printDoc;
                    myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    DialogResult result = pdrpt.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        int Copies = printDoc.PrinterSettings.Copies;
                        int frompage = printDoc.PrinterSettings.FromPage;
                        int toPage = printDoc.PrinterSettings.ToPage;
                        string PrinterName = printDoc.PrinterSettings.PrinterName;
                        try
                        {
                            if (PrinterName != "")
                            {
                                InsData1.PrintOptions.PrinterName = PrinterName;
                                InsData1.PrintToPrinter(Copies, false, frompage, toPage);
                            }
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex);
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Compound Drugs found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvList.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true; a false
                    // result shows nothing.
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DrugMaster", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                // The progress bar is left visible after every export attempt.
                progressBar1.Visible = true;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                // With exactly one row in the list, entering the serial number box fills in "1".
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch { }
        }

        private void cmbDrugSupply_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Totals the SubTotal column of dgvCompound into txtSubTotal. Blank or non-numeric cells
        /// are skipped. Example: "2.50", "", "abc" and "1.25" sum to 3.75. An empty grid shows
        /// "0.00", but rows with no numeric values show "0" because the double is formatted without
        /// decimals.
        /// </summary>
        private void CalculateSubTotal()
        {
            try
            {

                if (dgvCompound.Rows.Count > 0)
                {
                    double SubTotal = 0;
                    try
                    {
                        // An exception in the middle of the loop, such as a null cell value,
                        // leaves the partial sum, which is still written below.
                        foreach (DataGridViewRow dr in dgvCompound.Rows)
                        {
                            if (dr.Cells["SubTotal"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["SubTotal"].Value.ToString()))
                            {
                                SubTotal += Convert.ToDouble(dr.Cells["SubTotal"].Value.ToString());
                            }
                        }
                    }
                    catch { }
                    txtSubTotal.Text = SubTotal.ToString();
                }
                else
                {
                    txtSubTotal.Text = "0.00";
                }
            }
            catch {
            }
        }

    }
}
