/*
 * Lists recent prescription fills for nursing-home patients within a date range, then prints,
 * faxes or exports to PDF the scanned prescription images and drug monographs of the rows the user
 * checks. genReport builds a SQL filter from the combo boxes and the patient search, loads the
 * rows into dt, binds them to dgvNonPaid and marks whether each row has an image and a monograph.
 * Printing runs SelectPrint, then PrintDrugEducationReport, then PrintEducationRTFFormat, whose
 * PrintPage handlers read the form fields i, checkPrint, txtEMDEduMsg and AppendTextPatient, so
 * each print job must reset them before it starts. Faxing checks that all checked rows share one
 * nursing home with a valid ten-digit fax, renders monographs to TIFF through Word in WordToTiff,
 * and queues each row through sendFax. Export groups the checked rows by patient, collects their
 * files with setfile into myFileList, and has ExportToPDF write one PDF per patient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using GARLADOR.BLL;
using System.Diagnostics;
using static GARLADOR.Validation;
using GlobalData;
using GARLADOR.Controls;
using PDFManage;
using PdfSharp.Pdf;
using Image = System.Drawing.Image;
using MessageBox = System.Windows.Forms.MessageBox;


namespace GARLADOR
{
    /// <summary>
    /// Every print, fax and export action reads dt and the grid filled by genReport, so a report
    /// must be generated before those buttons do anything useful.
    /// </summary>
    public class SendDrugInfo : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, used only by the focus enter and leave handlers.
        /// </summary>
        Control[] Allctrls;
        GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Holds the rows of the last generated report and is the grid's data source, so SelectPDF
        /// can filter it by the same SNo values the grid shows.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Filled by getEducation with the RTF of txtEMDEduMsg.
        /// </summary>
        private string DrugEduMsg;
        /// <summary>
        /// Replaced with a new PrintDocument on every call to PrintEducationRTFFormat.
        /// </summary>
        PrintDocument printDoc1;
        /// <summary>
        /// Character offset into txtEMDEduMsg already printed; zero means the first page is being
        /// drawn, which is the only page that gets the pharmacy header and caption.
        /// </summary>
        int checkPrint;
        /// <summary>
        /// Off-screen rich text box that holds one monograph; PrintDrugEducationReport creates it
        /// and PrintDrugEducation_Event prints from it page by page.
        /// </summary>
        GARLADORCustomControl.GARLADORRichTextBox txtEMDEduMsg;
        decimal Total = new decimal(0);
        /// <summary>
        /// SQL fragment appended to the WHERE clause of the report query; genReport rebuilds it
        /// from scratch on every run.
        /// </summary>
        string PatType = "";
        /// <summary>
        /// Sno values of the checked rows as returned by GetCheckedDetail; an empty string means no
        /// row is checked, and SelectPDF places the value inside an SQL-style IN list.
        /// </summary>
        string selectedRecord = "";
        /// <summary>
        /// Caption of the form "Rx# : number, Patient : name", set for each row just before that
        /// row is printed or queued for PDF.
        /// </summary>
        string AppendTextPatient = "";
        /// <summary>
        /// Frame index of the multi-page image being printed; PrintImage_Event advances it on every
        /// page and PrintEducationRTFFormat resets it to zero. The loops that declare their own i
        /// hide this field.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Files and captions waiting to be written into the PDF; SelectPDF creates the list and
        /// ExportToPDF empties it after each patient.
        /// </summary>
        List<myfile> myFileList;
        /// <summary>
        /// Printer chosen in the first print dialog of this form; once set, later print jobs go
        /// straight to it with no dialog.
        /// </summary>
        string selectedprinter = "";
        /// <summary>
        /// Sno values appended on each checking click, e.g. checking rows 3 then 5 gives "3,5,";
        /// unchecking any row clears the whole string.
        /// </summary>
        string RecordSno = "";

        /// <summary>
        /// The rights result is stored in Tag. When it is false, Close runs before
        /// InitializeComponent, so no controls are built. Otherwise the range defaults to one month
        /// before GlobalVariables.CurrentDate through that day; AddMonths moves to the last day of
        /// the earlier month when that month is shorter.
        /// </summary>
        public SendDrugInfo()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // .Date drops the time part so both pickers start at midnight.
                    dtpFrom.Value = (GlobalVariables.CurrentDate).AddMonths(-1).Date;
                    dtpTo.Value = GlobalVariables.CurrentDate.Date;
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "senddruginfo33", ex.Message, ex);
            }
        }

        /// <summary>
        /// The try block always returns true, so only an exception would produce false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("senddruginfo", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the sender by Name across nested containers and highlights the first match; the
        /// Leave handler below restores the normal colour. Both are wired to the combo boxes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// genReport logs and rethrows its errors, so they are shown to the user here; the finally
        /// restores the cursor even then.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                genReport();
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("senddruginfo", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Builds the filter, runs the query and marks each row's image and monograph status.
        /// Exceptions are logged and passed up to the caller.
        /// </summary>
        private void genReport()
        {
            try
            {

                lblTotalRx.Text = "";
                Total = new decimal(0);
                // The combo text is trimmed and lower-cased, so "Ltc" and "Retail" match in any
                // case; any other choice, such as "All", adds no patient type filter.
                if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
                {
                    PatType = " and rxp.patienttype = 234";
                }
                else
                    if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
                    {
                        PatType = " and rxp.patienttype = 233";
                    }
                    else
                    {
                        PatType = "";
                    }
                // "Yes" filters on PrintOnMar = 1, "No" on PrintOnMar = 0, and "All" matches
                // neither branch and adds nothing.
                if (cmbPrintOnMAr.Text.Trim().ToLower() == "yes".ToLower())
                {
                    PatType = " and rxp.PrintOnMar = 1 ";
                }
                if (cmbPrintOnMAr.Text.Trim().ToLower() == "no".ToLower())
                {
                    PatType = " and rxp.PrintOnMar = 0 ";
                }
                // The search control keeps the chosen patient's id in Tag. If the text was cleared
                // while Tag still holds an id, Tag is reset and the method returns without
                // querying, so the grid keeps its previous rows.
                if (txtPatient.Tag!=null && txtPatient.Tag.ToString() != "")
                {
                    if (txtPatient.TextBox1.Text == "" || txtPatient.TextBox1.Text == null)
                    {
                        txtPatient.Tag = null;
                        return;
                    }
                    PatType = PatType + " and rxp.patientid = " + txtPatient.Tag.ToString();
                }
                // Index 0 is the "Select all" row that NursingHome inserts, so only a real nursing
                // home adds a nursingid filter.
                if (cmbNursingHome.SelectedIndex>0)
                {
                    PatType = PatType + " and rxp.nursingid = " + cmbNursingHome.SelectedValue.ToString();
                }

                // Fill_Date is truncated to its day before comparing, so both ends of the range
                // include the whole day. The subquery keeps only the highest rxSearchID of each
                // rxGroupID, rows without a nursing home are excluded, and SNo numbers the rows in
                // RxPrintid order. The blank RxImage and DrugMonograph columns are filled in by
                // the loop below.
                dt = DB.GetData("select Row_Number() Over(order by RxPrintid ) AS 'SNo',rxp.patientID,RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName',drug_name as 'DrugName',isnull(nh.Nursing_HomeName,'') as 'LTC',  dbo.FormatPhoneNumber(isnull(nh.Fax,'')) as 'Fax',[Plan],ms.ShortDesc as 'RxS',mrxd.ShortDesc as 'DisS',PrescriberName,'' as RxImage,'' as DrugMonograph,scanrx,MonographImage,rxp.nursingid from rxv_process rxp inner join mrxstatus ms on rxp.rxstatus = ms.id inner join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id inner join rx_nursinghome nh on rxp.nursingid = nh.RecordID inner join rx_Rxother other on rxp.rxid = other.rxid where convert(datetime,convert(varchar(50),rxp.Fill_Date,101))  >= convert(varchar(30),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101) and convert(datetime,convert(varchar(50),rxp.Fill_Date,101)) <= convert(varchar(30),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101) and rxp.rxSearchID in (Select max(s.rxsearchid) from rxv_process s group by s.rxGroupID ) and isNull(rxp.nursingid,0) != 0 " + PatType + "");
                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.Visible = true;
                    // A non-empty scanrx gives RxImage "Yes" and a non-empty MonographImage gives
                    // DrugMonograph "Yes"; otherwise each is "No".
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["scanrx"].ToString() != "")
                        {
                            dt.Rows[i]["RxImage"] = "Yes";
                        }
                        else
                        {
                            dt.Rows[i]["RxImage"] = "No";
                        }
                        if (dt.Rows[i]["MonographImage"].ToString() != "")
                        {
                            dt.Rows[i]["DrugMonograph"] = "Yes";
                        }
                        else
                        {
                            dt.Rows[i]["DrugMonograph"] = "No";
                        }
                    }
                    // The data is bound before dgvsetting runs, because dgvsetting addresses the
                    // columns by name.
                    dgvNonPaid.DataSource = dt;
                    dgvsetting();
                }
                else
                {
                    // With no rows the grid is unbound and hidden, so the print, fax and export
                    // paths then see zero rows.
                    Total = new decimal(0);
                    lblTotalRx.Visible = false;
                    "No record found.".MsgBox();
                    dgvNonPaid.DataSource = null;
                    dgvNonPaid.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SendDrugInfo", "GenReport", ex.Message, ex);
                throw ex;
            }
            finally
            {
 
            }
        }
        /// <summary>
        /// The Select check column used here and by the print, fax and export paths is not part of
        /// the query result, so the grid gets it through the DgvSetting call. The remaining lines
        /// set widths and hide the id and file-name columns.
        /// </summary>
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvNonPaid, true, "", "Select,Sno,RxS,DisS");
            dgvNonPaid.DefaultCellStyle.Font = new System.Drawing.Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);
            dgvNonPaid.Columns["Select"].Width = 40;
            dgvNonPaid.Columns["PatientName"].Width = 100;
            dgvNonPaid.Columns["Rx#"].Width = 70;
            dgvNonPaid.Columns["Sno"].Width = 30;
            dgvNonPaid.Columns["FillDate"].Width = 70;
            dgvNonPaid.Columns["DrugName"].Width = 100;
            dgvNonPaid.Columns["LTC"].Width = 120;
            dgvNonPaid.Columns["Fax"].Width = 70;
            dgvNonPaid.Columns["Plan"].Width = 50;
            dgvNonPaid.Columns["RxS"].Width = 50;
            dgvNonPaid.Columns["DisS"].Width = 50;
            dgvNonPaid.Columns["RxImage"].Width = 68;
            dgvNonPaid.Columns["DrugMonograph"].Width = 95;
            dgvNonPaid.Columns["PrescriberName"].Width = 100;
            // Hidden columns still carry values that the print, fax and export code reads by name,
            // so they must not be removed from the query.
            dgvNonPaid.Columns["patientID"].Visible = false;
            dgvNonPaid.Columns["scanrx"].Visible = false;
            dgvNonPaid.Columns["MonographImage"].Visible = false;
            dgvNonPaid.Columns["nursingid"].Visible = false;
        }
        /// <summary>
        /// NursingHome runs first because setting cmbPatientType to index 1 ("Ltc") fires
        /// cmbPatientType_SelectedIndexChanged, which works on cmbNursingHome. Index 0 of
        /// cmbPrintOnMAr is "All".
        /// </summary>
        private void RePacking_Load(object sender, EventArgs e)
        {
            try
            {
                // For controling width in automate way and in case of patientdialougebox
                txtPatient.TextBox1.Width = txtPatient.Width;
                NursingHome();
                cmbPatientType.SelectedIndex= 1;
                cmbPrintOnMAr.SelectedIndex= 0;
                cmbPatientType.Focus();
                cmbPatientType.Select();
                // The inner TextBox1 gets its own Enter-key handler, because key presses typed
                // into it are handled there rather than by the outer search control.
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("Senddruginfo", "RePacking_Load", ex.Message, ex);
            }
        }
        /// <summary>
        /// Loads nursing homes whose Status is neither 2 nor 0, sorted by name, and inserts a
        /// "Select all" row with id "0" at index 0. It fills that row by column position, so the
        /// table's first column must be RecordId and its second Nursing_HomeName.
        /// </summary>
        private void NursingHome()
        {
            try
            {
                DataTable dtnursing = new DataTable();
                dtnursing = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!= '0'order by Nursing_HomeName");
                if (dtnursing!=null)
                {
                    DataRow newRow = dtnursing.NewRow();
                    dtnursing.Rows.InsertAt(newRow, 0);
                    dtnursing.Rows[0][0] = "0";
                    dtnursing.Rows[0][1] = "Select all";
                    cmbNursingHome.DataSource = dtnursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("senddruginfo", "NursingHome", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look by passing its current Enabled state to EnabledButton.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport with progressBar1 when it has rows, and
        /// otherwise reports that nothing was found.
        /// </summary>
        private void btnExport_Click_old(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                {
                    "Record Not Found..!!".MsgBox();
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("senddruginfo", "btnExport_Click", ex.Message, ex);
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Retail resets the nursing home to "Select all" and disables it, because retail fills are
        /// not tied to one home; Ltc and All enable the choice again.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
            {
                cmbNursingHome.Enabled = true;
            }
            else
                if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
                {
                    cmbNursingHome.SelectedIndex = 0;
                    cmbNursingHome.Enabled = false;
                    
                }
                else
                {
                    cmbNursingHome.Enabled = true;
                }
        }

        /// <summary>
        /// Prints, for every checked row, each scanned image and then the monograph, each as its
        /// own print job. IsSno stays true only when the loop finds no checked row.
        /// </summary>
        private void SelectPrint()
        {
            try
            {
                if (dgvNonPaid.Rows.Count > 0)
                {
                    // GetCheckedDetail returns the Sno values of the checked rows; an empty result
                    // stops the method before any printing.
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                
                if (selectedRecord == "")
                {
                    "No Record Selected..!!".MsgBox();
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }

                
                Boolean IsSno = true;

                for (int i = 0; i < dgvNonPaid.Rows.Count; i++)
                {
                    String Sno = dgvNonPaid["Sno", i].Value.ToString();
                    // The check cell's FormattedValue is turned into a bool, so an unchecked or
                    // empty cell counts as false.
                    if (Convert.ToBoolean(dgvNonPaid["Select", i].FormattedValue))
                    {
                            string filepath = dgvNonPaid["scanrx", i].Value.ToString();
                            string MonographImage = dgvNonPaid["MonographImage", i].Value.ToString();
                            // The leading spaces pad the caption that PrintDrugEducation_Event
                            // draws right-aligned on the first page of the monograph.
                            AppendTextPatient = "                                       Rx# : " + dgvNonPaid["Rx#", i].Value.ToString() + ", Patient : " + dgvNonPaid["PatientName", i].Value.ToString() + " \n";
                            
                            if (ChkScanImage.Checked && filepath != "")
                            {
                                // scanrx can list several comma-separated image names. "thumb_" is
                                // removed so the full-size image is printed, and names are
                                // lower-cased; empty entries and missing files are skipped.
                                foreach (string images in filepath.Split(','))
                                {
                                    if (images != "" && File.Exists(GlobalVariables.SaveScanRxPath + "\\" + images.ToString().ToLower().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                                    {
                                        String PathImage = GlobalVariables.SaveScanRxPath + "\\" + images.ToString().ToLower().Replace("thumb_", "");
                                        Image image = Image.FromFile(ClsGeneral.LocalPath(PathImage));
                                        
                                        // An empty directory argument tells
                                        // PrintDrugEducationReport to print the path as an image.
                                        PrintDrugEducationReport("", PathImage.Replace(",",""),filepath.ToString().ToLower().Replace("thumb_",""));
                                    }
                                }
                            }
                            if (chkDrugMono.Checked && MonographImage != "")
                            {
                                // Derives the RTF file from the monograph name, e.g. "abc.txt"
                                // becomes MonographRTF\abc.rtf under DrugImagePath; the non-empty
                                // directory selects RTF printing.
                                String Directory = GlobalVariables.DrugImagePath + "\\MonographRTF";
                                string FilePath = Directory + "\\" + MonographImage.ToString().ToLower().Replace(".txt","") + ".rtf";
                                PrintDrugEducationReport(Directory, FilePath,MonographImage.ToString().ToLower() );
                            }
                            IsSno = false;
                    }
                }
                if (IsSno)
                {
                    "No Record Selected".MsgBox();
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "SelectPrint", ex.Message, ex);
            }
            
        }
        /// <summary>
        /// A non-empty DirectoryPath means FilePath is an RTF monograph, loaded into txtEMDEduMsg
        /// and printed as text; an empty one means FilePath is an image printed frame by frame.
        /// Either way it ends in PrintEducationRTFFormat.
        /// </summary>
        private void PrintDrugEducationReport(String DirectoryPath, String FilePath, String filename)
        {
            try
            {
                if (DirectoryPath != "")
                {
                    // The file is read before the existence check below, so a missing RTF throws
                    // into the outer catch and its message is shown. A fixed banner line is
                    // removed from the text, then RemoveExtraLinesRTF trims blank lines.
                    txtEMDEduMsg = new GARLADORCustomControl.GARLADORRichTextBox { Rtf = ClsGeneral.RemoveExtraLinesRTF(File.ReadAllText(FilePath).Replace("This version of Total HTML Converter is unregistered.", ""), false) };
                    FilePath = FilePath.Replace("/", "\\");
                    if (File.Exists(FilePath))
                    {
                        // An empty path makes PrintEducationRTFFormat print the text box instead
                        // of an image.
                        PrintEducationRTFFormat("");
                    }
                }
                else
                {
                    // Image print errors are only logged, so one bad image does not stop the
                    // remaining prints in SelectPrint.
                    try
                    {
                        if (File.Exists(FilePath))
                        {
                            PrintEducationRTFFormat(FilePath);
                        }
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("SendDrugInfo", "Printdrugeducation1", ex.Message, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "PrintDrugEducationReport", ex.Message, ex);
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Runs once per printed page. It reopens the image, selects frame i, advances i and draws
        /// the frame at the page origin, asking for more pages while frames remain. For a 3-page
        /// TIFF, pages one to three use frames 0, 1 and 2; after the third, i is 3 and HasMorePages
        /// becomes false. This depends on PrintEducationRTFFormat resetting i to zero first.
        /// </summary>
        public void PrintImage_Event(PrintPageEventArgs e,String PathImage) // printing of image
        {
            try
            {
                Image image = Image.FromFile(ClsGeneral.LocalPath(PathImage));
                //Get frame count
                int frameCount = image.GetFrameCount(FrameDimension.Page);

                //Select the page and put in position
                image.SelectActiveFrame(FrameDimension.Page, i);

                //Increase page
                i++;

                //Draw image
                e.Graphics.DrawImage(image, new Point(0, 0));

                //Check end
                e.HasMorePages = i < frameCount;
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "PrintImage_Event", ex.Message, ex);
            }

        }

        /// <summary>
        /// On the first page only, it draws the pharmacy name, address and phone centred on (400,
        /// 30) and the patient caption ending at (450, 100). Each page then prints txtEMDEduMsg
        /// from offset checkPrint, keeps the offset returned by Print as the next start, and asks
        /// for another page while it is still short of the text length.
        /// </summary>
        public void PrintDrugEducation_Event(PrintPageEventArgs e)
        {
            try
            {
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = StringAlignment.Center;
                String PharamcyDetails = GlobalData.GlobalVariables.PharmacyName + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress + "\r\n" + GlobalData.GlobalVariables.PharmacyPhone;
                if (checkPrint == 0)
                {
                    e.Graphics.DrawString(PharamcyDetails, new System.Drawing.Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), new Point(400, 30), format);
                    // Far alignment on both axes makes (450, 100) the bottom-right corner of the
                    // caption.
                    format.LineAlignment = StringAlignment.Far;
                    format.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(AppendTextPatient + "\r\n", new System.Drawing.Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), new Point(450, 100), format);
                }
                checkPrint = txtEMDEduMsg.Print(checkPrint, txtEMDEduMsg.TextLength, e);
                // Check for more pages

                if (checkPrint < txtEMDEduMsg.Text.Length)
                    e.HasMorePages = true;

                else
                    e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "PrintDrugEducation_Event", ex.Message, ex);
            }

        }

        /// <summary>
        /// Copies the current RTF of txtEMDEduMsg into DrugEduMsg; the catch path repeats the same
        /// read.
        /// </summary>
        private void getEducation(bool IsRTF)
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

        /// <summary>
        /// Resets i and checkPrint so a new job starts at frame zero and text offset zero. It then
        /// attaches one PrintPage handler, RTF for an empty path or image otherwise, and prints.
        /// The first job opens a print dialog and stores the chosen printer in selectedprinter, so
        /// later jobs print there with no dialog. Cancelling the dialog prints nothing and leaves
        /// selectedprinter empty, so the next job asks again.
        /// </summary>
        private void PrintEducationRTFFormat(string path)
        {
            try
            {
                i = 0;
                checkPrint = 0;
                PrintDialog printDialog = new PrintDialog();
                printDoc1 = new System.Drawing.Printing.PrintDocument();
                if (path == "")
                {
                    // Copies the RTF into DrugEduMsg before the job starts.
                    getEducation(true);
                    printDoc1.PrintPage += delegate(object button1, PrintPageEventArgs Mye)
                    {
                        PrintDrugEducation_Event(Mye);
                    };
                }
                else
                {
                    printDoc1.PrintPage += delegate(object button1, PrintPageEventArgs Mye)
                    {
                        PrintImage_Event(Mye, path);
                    };
                }
                if (selectedprinter != "")
                {
                    printDoc1.PrinterSettings.PrinterName = selectedprinter;
                    int copies = printDoc1.PrinterSettings.Copies;
                    int fromPage = printDoc1.PrinterSettings.FromPage;
                    int toPage = printDoc1.PrinterSettings.ToPage;
                    printDoc1.Print();
                }
                else
                {
                    printDialog.Document = printDoc1;
                    myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    DialogResult result = printDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        selectedprinter = printDoc1.PrinterSettings.PrinterName;
                        int copies = printDoc1.PrinterSettings.Copies;
                        int fromPage = printDoc1.PrinterSettings.FromPage;
                        int toPage = printDoc1.PrinterSettings.ToPage;
                        printDoc1.Print();
                        printDialog.Dispose();
                        printDoc1.Dispose();
                    }
                } 
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "PrintEducationRTFFormat", ex.Message, ex);
            }
            finally
            {
                // Leaves the hand cursor set once the job has been sent or has failed.
                Cursor.Current = Cursors.Hand;
            }
        }


        /// <summary>
        /// At least one of the two content boxes must be checked, or there is nothing to print.
        /// </summary>
        private void btnPrintInfo_Click(object sender, EventArgs e)
        {
            if (!chkDrugMono.Checked && !ChkScanImage.Checked)
            {
                "No option selected".MsgBox();
                return;
            }
            SelectPrint();
        }

        /// <summary>
        /// A click on any cell of a data row toggles that row's Select value; header clicks come
        /// with row index -1 and are ignored. The Select and SNo cells get the marked or unmarked
        /// selection colour to match.
        /// </summary>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    RecordSno = RecordSno + dgvNonPaid.Rows[e.RowIndex].Cells["Sno"].Value + ',';
                }
                else
                {

                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    RecordSno = "";
                }
            }
        }

        /// <summary>
        /// Queues up to two faxes for one Rx and returns "Queued Successfully" or the exception
        /// message, which the caller shows. For each non-empty path, one SQL batch looks up the
        /// record id by rxPrintId, inserts an Rx_FaxSentDetails row with a new GUID .tiff file name
        /// and returns the new id. BatchID is then set, and the source file is copied under that
        /// GUID name into BarcodededRxPath\FAX.
        /// </summary>
        private string sendFax(string FaxNumber, string RxNumber, string FilePath, string FilePathRxScan)
        {
            try
            {
                string Batchid = "";
                // Single quotes are doubled so the Rx number can sit inside the SQL string
                // literal.
                string RxNumberSql = (RxNumber ?? "").Replace("'", "''");
                if (FilePath != "")
                {
                    // A new GUID name per document keeps queued files apart; the copy is skipped
                    // if a file with that name already exists.
                    String DocName = Guid.NewGuid().ToString() + ".tiff";

                    string sqlcmd = "Declare @id bigint;select @id= recordID from rx_process where rxPrintId='" + RxNumberSql + "';insert into Rx_FaxSentDetails " +
                                              " ( RXID,batch,IsMultiple,Type,Status,FileName,PrFax,CreatedDate,userID,IsSeparate) " +
                                              " values (@id,'Drug Fax', '0', '1', '0', '" + Path.GetFileName(DocName).ToString() + "','" + FaxNumber + "', getdate()," +
                                              GlobalVariables.UserRID + ",1); select scope_identity()";
                    DataTable dt1 = DB.GetData(sqlcmd);
                    if (dt1.Rows.Count > 0)
                    {
                        Batchid = dt1.Rows[0][0].ToString().Trim();
                        sqlcmd = "update Rx_FaxSentDetails set BatchID='" + Batchid + "' where recordid=" + Batchid;
                        DataTable dtCheck = DB.GetData(sqlcmd);
                    }
                    if (!File.Exists(GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(DocName).ToString()))
                    {
                        File.Copy(FilePath, GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(DocName).ToString());
                    }
                }
                if (FilePathRxScan != "")
                {
                    String DocName = Guid.NewGuid().ToString() + ".tiff";
                    string sqlcmd = "Declare @id bigint;select @id= recordID from rx_process where rxPrintId='" + RxNumberSql +
                                              "';insert into Rx_FaxSentDetails ( RXID,batch,IsMultiple,Type,Status,FileName,PrFax,CreatedDate,userID,IsSeparate) " +
                                              " values (@id,'Drug Fax', '0', '1', '0', '" + Path.GetFileName(DocName).ToString() + "','" + FaxNumber +
                                              "', getdate(),"+ GlobalVariables.UserRID + ",1); select scope_identity()";
                    DataTable dt1 = DB.GetData(sqlcmd);
                    string Batchid_Rev = dt1.Rows[0][0].ToString().Trim();
                    if (dt1.Rows.Count > 0)
                    {
                        // When a monograph row was inserted first, its id becomes the BatchID of
                        // both rows, e.g. ids 501 then 502 both get BatchID '501'; with only a
                        // scan image, row 502 gets '502'.
                        if (Batchid == "")
                            Batchid = Batchid_Rev;

                        sqlcmd = "update Rx_FaxSentDetails set BatchID='" + Batchid + "' where recordid=" + Batchid_Rev;
                        DataTable dtCheck = DB.GetData(sqlcmd);
                    }
                    if (!File.Exists(GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(DocName).ToString()))
                    {
                        File.Copy(FilePathRxScan, GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(DocName).ToString());
                    }
                }

                return "Queued Successfully";

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SendDrugInfo", "btnSendFax_Click >> SendFax", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Checks that some rows are checked, that all of them share one nursing home and that its
        /// fax is valid, then queues each checked row through sendFax.
        /// </summary>
        private void btnFaxInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvNonPaid.Rows.Count > 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    "No Record Selected".MsgBox();
                    btnFaxInfo.Focus();
                    btnFaxInfo.Select();
                    return;
                }

                string nursingids = "";
                string _nursingid = "";
                // The first checked row whose nursingid differs from the earlier ones stops the
                // method before anything is queued; afterwards nursingids holds the one shared id.
                for (int i = 0; i < dgvNonPaid.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvNonPaid["Select", i].FormattedValue))
                    {
                        _nursingid = dgvNonPaid["nursingid", i].Value.ToString();
                        if (nursingids != "" && nursingids != _nursingid)
                        {
                            "Selected Rx# are if different LTC..!!\r\n\r\nOnly Rx# of same ltc can be set to Fax Queue at a time.".MsgBox();
                            btnFaxInfo.Focus();
                            btnFaxInfo.Select();
                            return;
                        }
                        nursingids = _nursingid;
                    }
                }


                // Hyphens and dots are removed, and the rest must be exactly 10 characters with no
                // non-digit, which is what \D matches; a number written with parentheses or spaces
                // is rejected.
                string sqlcmd = "Select isnull(Fax,'') Fax from RX_NursingHome where recordId=" + nursingids;
                DataTable dt = DB.GetData(sqlcmd);
                string FaxNumber = dt.Rows[0]["Fax"].ToString();
                Regex isNumber = new Regex(@"\D");
                FaxNumber = FaxNumber.Replace("-", "").Replace(".", "");
                if (string.IsNullOrEmpty(FaxNumber) || FaxNumber.Length != 10 || isNumber.IsMatch(FaxNumber))
                {
                    "Invalid Fax Number.".MsgBox();
                    return;
                }

                // For each checked row, DocName receives the monograph TIFF and DocName2 the scan
                // image path; an empty one is skipped by sendFax.
                for (int i = 0; i < dgvNonPaid.Rows.Count; i++)
                {
                    String DocName = "";
                    String DocName2 = "";
                    String Sno = dgvNonPaid["Sno", i].Value.ToString();
                    if (Convert.ToBoolean(dgvNonPaid["Select", i].FormattedValue))
                    {
                            string filepath = dgvNonPaid["scanrx", i].Value.ToString();
                            string MonographImage = dgvNonPaid["MonographImage", i].Value.ToString();
                            if (ChkScanImage.Checked && filepath != "")
                            {
                                // The whole scanrx value is used as one path after "thumb_" is
                                // removed; commas are stripped when it is passed to sendFax.
                                DocName2 = GlobalVariables.SaveScanRxPath + "\\" + filepath.ToString().ToLower().Replace("thumb_", "");
                            }
                            if (chkDrugMono.Checked && MonographImage != "")
                            {
                                try
                                {
                                    // The monograph TIFF is cached per drug and Rx as
                                    // name_Rx#.tiff in MonographRTF and is rendered by WordToTiff
                                    // only when missing. If rendering fails, the handler returns,
                                    // so rows already handled stay queued and later rows are not.
                                    DocName = GlobalVariables.DrugImagePath + "\\MonographRTF\\" + MonographImage.ToString().ToLower().Replace(".txt", "") + "_" + dgvNonPaid["Rx#", i].Value.ToString() + ".tiff";
                                    if (!File.Exists(DocName))
                                    {
                                        String AppendText = "   Rx# : " + dgvNonPaid["Rx#", i].Value.ToString() + ", Patient : " + dgvNonPaid["PatientName", i].Value.ToString() + " \n";
                                        if (!WordToTiff(GlobalVariables.DrugImagePath + "\\MonographRTF\\", MonographImage.ToString().ToLower().Replace(".txt", "") + ".rtf", DocName, AppendText))
                                        {
                                            return;
                                        }
                                    }
                                 }
                                catch (Exception ex)
                                {
                                    Errorlog.WriteError("SendDrugInfo", "btnfaxinfo_click", ex.Message, ex);
                                    ("Error:\n" + ex.Message).MsgBox();
                                }
                            }
                            // Rows with neither an image nor a monograph are skipped without a
                            // message.
                            if (MonographImage == "" && filepath == "")
                            {
                                continue;
                            }
                            // With neither box checked, the first row that has any file stops the
                            // loop here before it is queued.
                            if (!chkDrugMono.Checked && !ChkScanImage.Checked)
                            {
                                "No option selected".MsgBox();
                                btnFaxInfo.Focus();
                                btnFaxInfo.Select();
                                return;
                            }
                            // Each row is queued separately and shows its own result message.
                            sendFax(FaxNumber, dgvNonPaid["Rx#", i].Value.ToString(), DocName, DocName2.Replace(",", "").Trim()).MsgBox();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "btnFaxInfo_Click1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the RTF in a hidden Word instance and turns each page of the first pane into a
        /// 3000 by 3000 frame of a multi-page TIFF at SaveImgPath. Page 1 is saved with the
        /// MultiFrame flag, later pages are appended with SaveAdd, and a Flush closes the file. It
        /// returns true once one pane is written and false if none succeeds; the finally closes the
        /// document and quits Word without saving.
        /// </summary>
        private bool WordToTiff(string startupPath, string filename1, string SaveImgPath, string appendText)
        {
            try
            {
                string saveDirectory = Path.GetDirectoryName(SaveImgPath);
                if (!Directory.Exists(saveDirectory))
                {
                    // The target folder is created first so the TIFF save cannot fail for a
                    // missing directory.
                    Directory.CreateDirectory(saveDirectory);
                }
                Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                // False passed to Close and Quit discards any changes Word made to the document.
                object save = false;
                object missing = System.Reflection.Missing.Value;

                object filename = System.IO.Path.Combine(startupPath, filename1);

                wordApp.Visible = false;
                Microsoft.Office.Interop.Word._Document doc;

                // Every optional argument of Documents.Open is passed as Missing, so Word uses its
                // own defaults.
                doc = wordApp.Documents.Open(ref filename, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing);

                doc.Activate();

                try
                {
                    Object pages = 1;
                    Object endsign = 1;
                    foreach (Window appwindow in doc.Windows)
                    {
                        foreach (Pane appPane in appwindow.Panes)
                        {
                            try
                            {
                                Microsoft.Office.Interop.Word.Page appPage = null;
                                try
                                {
                                    appPage = appPane.Pages[1];
                                }
                                catch(Exception ex)
                                {
                                    Errorlog.WriteError("SendDrugInfo", "WordtoTiff123", ex.Message, ex);
                                }
                                // EnhMetaFileBits gives the page as enhanced-metafile bytes, which
                                // Image.FromStream can read.
                                Object EMF = appPage.EnhMetaFileBits;
                                Bitmap BIG = null;
                                try
                                {
                                    using (System.IO.MemoryStream stream1 = new System.IO.MemoryStream((byte[])EMF))
                                    {
                                        // The page is stretched to a fixed 3000 by 3000 bitmap
                                        // whatever its proportions. Any old file at SaveImgPath is
                                        // deleted so the save writes a fresh TIFF.
                                        BIG = new Bitmap(Image.FromStream(stream1), 3000, 3000);
                                        File.Delete(SaveImgPath);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Errorlog.WriteError("SendDrugInfo", "wordtotiff11", ex.Message, ex);
                                }
                                // Encoder parameter for a multi-frame save
                                EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.MultiFrame);

                                // Tiff image codec 
                                ImageCodecInfo tiffCodec = null;
                                // Picks the installed encoder whose MIME type is image/tiff; if
                                // several match, the last one wins.
                                foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
                                    if (codec.MimeType == "image/tiff") tiffCodec = codec;

                                EncoderParameters encoderParams = new EncoderParameters(1);
                                encoderParams.Param[0] = qualityParam;

                                BIG.Save(SaveImgPath, tiffCodec, encoderParams);

                                // After the first frame, SaveFlag switches to FrameDimensionPage
                                // so each SaveAdd appends a new page.
                                qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);

                                encoderParams.Param[0] = qualityParam;
                                try
                                {
                                    // Word page indexes start at 1 and page 1 is already saved, so
                                    // the loop runs from 2 to the pane's page count.
                                    for (int i = 2; i <= appPane.Pages.Count; i++)
                                    {
                                        try
                                        {
                                            appPage = appPane.Pages[i];
                                        }
                                        catch
                                        {
                                            appPage = appPane.Pages[i];
                                        }

                                        EMF = appPage.EnhMetaFileBits;
                                        using (System.IO.MemoryStream stream1 = new System.IO.MemoryStream((byte[])EMF))
                                        {
                                            System.Drawing.Image UndesiredSizeBigImage = System.Drawing.Image.FromStream(stream1);
                                            BIG.SaveAdd(new Bitmap(UndesiredSizeBigImage, 3000, 3000),encoderParams);

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ex.Message.MsgBox();
                                    GARLADOR.BLL.Errorlog.WriteError("SendDrugInfo", "WordtoTiff22", ex.Message, ex);
                                    continue;
                                }
                                // The Flush flag ends the multi-frame save; without it the TIFF
                                // stays open and incomplete.
                                encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.Flush);
                                BIG.SaveAdd(encoderParams);
                                BIG = null;
                                return true;
                            }
                            catch (Exception ex)
                            {
                                GARLADOR.BLL.Errorlog.WriteError("SendDrugInfo", "WordtoTiff33", ex.Message, ex);
                            }
                        }
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    ex.Message.MsgBox();
                    Errorlog.WriteError("SendDrugInfo", "WordToTiff-finally", ex.Message, ex);
                    return false;
                }
                finally
                {
                        ((Microsoft.Office.Interop.Word._Document)doc).Close(ref save, ref missing, ref missing);
                        ((Microsoft.Office.Interop.Word._Application)wordApp).Quit(ref save, ref missing, ref missing);
                        doc = null;
                        wordApp = null;

                }

            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "WordToTiff", ex.Message, ex);
                return false;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        /// <summary>
        /// EndEdit commits any pending cell edit so it cannot overwrite the values set in the loop,
        /// and the recolouring then matches the new check state.
        /// </summary>
        private void SelectAll(Boolean type)
        {
            try
            {
                dgvNonPaid.EndEdit();

                foreach (DataGridViewRow dr in dgvNonPaid.Rows)
                {
                    dr.Cells["Select"].Value = type;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("RxTransmit", "SelecAll", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets the normal back colour, not the selection colour used by the cell click handler, of
        /// the Select and SNo cells of every row according to its check state.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvNonPaid.EndEdit();
            foreach (DataGridViewRow dr in dgvNonPaid.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            dgvNonPaid.EndEdit();
        }
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// At least one content type must be chosen before export starts.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!chkDrugMono.Checked && !ChkScanImage.Checked)
            {
                "No Export option selected..!!".MsgBox();
                return;
            }
            SelectPDF();
        }

        /// <summary>
        /// After a confirmation, it collects the distinct patient ids of the checked rows, gathers
        /// each patient's images and monographs into myFileList, and calls ExportToPDF once per
        /// patient, giving one PDF per patient. The buttons are disabled during the work and
        /// re-enabled in the finally.
        /// </summary>
        private void SelectPDF()
        {
            try
            {
                myFileList = new List<myfile>();
                if (dgvNonPaid.Rows.Count > 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    "No Record Selected..!!".MsgBox();
                    return;
                }

                DialogResult dr = "It would take some time to generate PDF, depending \r\n\r\n on number of rx# selected..!!\r\n\r\nDo you want to continue ?".MsgBoxWarningYesNo();
                if (dr == DialogResult.No)
                {
                    return;
                }


                try
                {
                    progressBar1.Visible = true;
                    this.progressBar1.Value = 0;
                    this.progressBar1.Minimum = 0;
                    this.progressBar1.Maximum = dgvNonPaid.Rows.Count;
                    btnExport.Enabled = false;
                    btnPrintInfo.Enabled = false;
                    btnFaxInfo.Enabled = false;
                    Cursor = Cursors.WaitCursor;
                    string filepath = "";
                    string MonographImage = "";
                    String DocName = "";
                    // GetCheckedDetail returns the PatientID of each checked row, so a patient
                    // with several rows appears several times.
                    string PatientIds = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "PatientID");
                    string[] IDs = PatientIds.Split(',');
                    string IDsPatient = "";
                    // Each id is stored wrapped as ",id," so Contains matches whole ids only. For
                    // ids 12, 5, 12 the string becomes ",12,,5,"; splitting it gives "", "12", "",
                    // "5", "", and the empty pieces are skipped below.
                    foreach (string ID in IDs)
                    {
                        if (ID == "")
                        {
                            continue;
                        }
                        if (IDsPatient.Contains("," + ID + ","))
                        {
                            continue;
                        }
                        IDsPatient = IDsPatient + "," + ID + ",";

                    }
                    string[] PatientDtls = IDsPatient.Split(',');
                    foreach (string PatientID in PatientDtls)
                    {
                        if (PatientID.Replace(",", "") == "")
                        {
                            continue;
                        }
                        // Filters the report table to this patient's checked rows, e.g.
                        // PatientID='12' and SNo in (1,4,7), using the comma list in
                        // selectedRecord.
                        DataRow[] foundRows = dt.Select("PatientID='" + PatientID.ToString() + "' and SNo in (" + selectedRecord + ")");
                        foreach (DataRow rowsFound in foundRows)
                        {
                            filepath = rowsFound["scanrx"].ToString();
                            MonographImage = rowsFound["MonographImage"].ToString();
                            AppendTextPatient = "   Rx# : " + rowsFound["Rx#"].ToString() + ", Patient : " + rowsFound["PatientName"].ToString() + " \n";
                            if (ChkScanImage.Checked && filepath != "")
                            {
                                // Every listed image that exists is queued with this row's
                                // caption, after "thumb_" and quotes are removed from its name.
                                foreach (string images in filepath.Split(','))
                                {
                                    DocName = GlobalVariables.SaveScanRxPath + "\\" + images.ToString().ToLower().Replace("thumb_", "").Replace("'", "");
                                    if (images != "" && File.Exists(DocName))
                                    {
                                        setfile(DocName, AppendTextPatient);
                                    }
                                }
                            }
                            if (chkDrugMono.Checked && MonographImage != "")
                            {
                                try
                                {
                                    // Rendered monographs are cached per drug in MonographImage
                                    // with no caption baked in, so one TIFF serves every patient;
                                    // the row caption travels with the file in myFileList.
                                    DocName = GlobalVariables.DrugImagePath + "\\MonographImage\\" + MonographImage.ToString().ToLower().Replace(".txt", "") + ".tiff";
                                    if (!File.Exists(DocName))
                                    {
                                        if (WordToTiff(GlobalVariables.DrugImagePath + "\\MonographRTF\\", MonographImage.ToString().ToLower().Replace(".txt", "") + ".rtf", DocName, ""))
                                        {
                                            setfile(DocName, AppendTextPatient);
                                        }
                                    }
                                    else
                                    {
                                        setfile(DocName, AppendTextPatient);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Errorlog.WriteError("SendDrugInfo", "Select PDF", ex.Message, ex);
                                    ("Error:\n" + ex.Message).MsgBox();
                                }
                            }
                        }
                        // ExportToPDF empties myFileList when it finishes, so each patient's PDF
                        // holds only that patient's files.
                        ExportToPDF();
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("SendDrugInfo", "selectpdf3", ex.Message, ex);
                    ex.Message.MsgBox();
                }
                finally
                {
                    btnExport.Enabled = true;
                    btnPrintInfo.Enabled = true;
                    btnFaxInfo.Enabled = true;
                    // The finally fills the progress bar and re-enables the buttons even after an
                    // error.
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                Errorlog.WriteError("SendDrugInfo", "SelectPDF", ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds a new PdfDocument from myFileList, one page per single-frame image and one page
        /// per frame of a multi-page TIFF, each drawn by Images.DrawPage with the file's caption.
        /// Files that no longer exist are skipped. The result is saved under the local
        /// GARLADORExcel folder and the folder is opened. With an empty list, only the finally
        /// runs.
        /// </summary>
        public void ExportToPDF()
        {
            try
            {
                if (myFileList.Count > 0)
                {
                    progressBar1.Visible = true;
                    this.progressBar1.Value = 0;
                    this.progressBar1.Minimum = 0;
                    this.progressBar1.Maximum = myFileList.Count;
                    btnExport.Enabled = false;
                    btnPrintInfo.Enabled = false;
                    btnFaxInfo.Enabled = false;
                    Cursor = Cursors.WaitCursor;


                    PDFcreator.document = new PdfDocument();
                    foreach (var f in myFileList)
                    {
                        Cursor = Cursors.WaitCursor;
                        progressBar1.Value += 1;

                        if (!File.Exists(f.filename))
                            continue;

                        // The file is read fully into memory first, so the image is not read from
                        // the file on disk while pages are built.
                        Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(f.filename)));
                        int frameCount = image.GetFrameCount(FrameDimension.Page);
                        PdfPage page = null;
                        try
                        {
                            if (frameCount <= 1)
                            {
                                page = PDFcreator.document.AddPage();
                                new Images().DrawPage(page, image, f.AppendText);
                            }
                            else
                            {
                                for (int pageno = 0; pageno < frameCount; pageno++)
                                {
                                    page = PDFcreator.document.AddPage();
                                    // Selecting each frame before drawing makes every page of a
                                    // multi-page TIFF come out as its own PDF page.
                                    image.SelectActiveFrame(FrameDimension.Page, pageno);
                                    new Images().DrawPage(page, image, f.AppendText);
                                }
                            }
                        }
                        catch
                        {
                            continue;
                        }
                        finally
                        {
                            image = null;
                            page.Close();
                            page = null;
                        }
                    }
                    string Path = ClsGeneral.LocalPath("C:\\GARLADORExcel");
                    if (!Directory.Exists(Path))
                    {
                        try
                        {
                            Directory.CreateDirectory(Path);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    progressBar1.Value = progressBar1.Maximum;
                    progressBar1.Visible = false;
                    // The name carries a timestamp to the second. When several patients are
                    // exported within one second, the loop below adds _1, _2 and so on, e.g.
                    // RX#_DATA_timestamp.pdf then RX#_DATA_timestamp_1.pdf.
                    String Filename = "Rx#_Data".ToUpper() + "_" + System.DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss");
                    String BaseFilename = Filename; int FileSuffix = 1;
                    while (File.Exists(Path + "\\" + Filename + ".pdf")) Filename = BaseFilename + "_" + FileSuffix++;
                    PDFcreator.document.Save(Path + "\\" + Filename + ".pdf");


                    // Starting a process on a folder path opens that folder in the Windows shell.
                    Process.Start(Path);
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SendDrugInfo", "exporttopdf", ex.Message, ex);
                ex.Message.MsgBox();
            }
            finally
            {
                btnExport.Enabled = true;
                btnPrintInfo.Enabled = true;
                btnFaxInfo.Enabled = true;
                this.progressBar1.Value = this.progressBar1.Maximum;
                // The document is closed here even if saving failed, and the list is reset so the
                // next patient starts empty.
                if (PDFcreator.document != null)
                    PDFcreator.document.Close();
                Cursor = Cursors.Arrow;
                myFileList = new List<myfile>();
            }

        }
        /// <summary>
        /// Adds one file and its caption to myFileList, which SelectPDF must have created first.
        /// </summary>
        void setfile(string filename, String appendtxt)
        {
            myfile objfile = new myfile();
            objfile.filename = filename;
            objfile.AppendText = appendtxt;
            myFileList.Add(objfile);
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: nursing home, patient, From, To, Print On Mar,
        /// Generate, then Cancel.
        /// </summary>
        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtPatient.TextBox1.Focus();
                txtPatient.TextBox1.Select();
            }
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPrintOnMAr.Focus();
                cmbPrintOnMAr.Select();
            }
        }

        private void cmbPrintOnMAr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void btnGenerateReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// When the nursing home combo is disabled (Retail), Enter skips it and goes straight to
        /// the patient search.
        /// </summary>
        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!cmbNursingHome.Enabled)
            {
                if (e.KeyChar == (char)13)
                {
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            else
            {
                if (e.KeyChar == (char)13)
                {
                    cmbNursingHome.Focus();
                    cmbNursingHome.Select();
                }
            }
        }

        /// <summary>
        /// Sorts DataGridView on column header click of gridview
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is delegated to ClsGeneral.DgvSortingSetting, and any error while sorting is
            // ignored.
            try
            {
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch { }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the tooltip, so Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvNonPaid;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblTotalRx;
        /// <summary>
        /// Custom date picker controls; their Value is read in genReport and formatted as
        /// MM/dd/yyyy for the query.
        /// </summary>
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Patient search box whose Tag holds the chosen patient's RecordId, which genReport adds
        /// to the filter.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label lblPatient;
        /// <summary>
        /// Result list of the patient search, handed to txtPatient through SetCtr.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvPatientSearch;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPrintOnMAr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkDrugMono;
        private System.Windows.Forms.CheckBox ChkScanImage;
        private System.Windows.Forms.Button btnFaxInfo;
        private System.Windows.Forms.Button btnPrintInfo;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. It runs only when the rights
        /// check passes. cmbPatientType and its label are hidden, so the patient type stays at the
        /// value set in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.chkDrugMono = new System.Windows.Forms.CheckBox();
            this.ChkScanImage = new System.Windows.Forms.CheckBox();
            this.btnFaxInfo = new System.Windows.Forms.Button();
            this.btnPrintInfo = new System.Windows.Forms.Button();
            this.cmbPrintOnMAr = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dgvPatientSearch = new System.Windows.Forms.DataGridView();
            this.lblPatient = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTotalRx = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(91, 61);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(131, 27);
            this.btnGenerateReport.TabIndex = 5;
            this.btnGenerateReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnGenerateReport_KeyPress);
            this.btnGenerateReport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnSelectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.chkDrugMono);
            this.panel1.Controls.Add(this.ChkScanImage);
            this.panel1.Controls.Add(this.btnFaxInfo);
            this.panel1.Controls.Add(this.btnPrintInfo);
            this.panel1.Controls.Add(this.cmbPrintOnMAr);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPatient);
            this.panel1.Controls.Add(this.lblPatient);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new System.Drawing.Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1099, 91);
            this.panel1.TabIndex = 1;
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(336, 61);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(103, 27);
            this.btnUnSelectAll.TabIndex = 8;
            this.btnUnSelectAll.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelectAll, "Unselect All\r\nAlt + U");
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(225, 61);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(108, 27);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(192, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(898, 13);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // chkDrugMono
            // 
            this.chkDrugMono.AutoSize = true;
            this.chkDrugMono.Location = new System.Drawing.Point(522, 67);
            this.chkDrugMono.Name = "chkDrugMono";
            this.chkDrugMono.Size = new System.Drawing.Size(103, 17);
            this.chkDrugMono.TabIndex = 10;
            this.chkDrugMono.Text = "DrugMonograph";
            this.chkDrugMono.UseVisualStyleBackColor = true;
            // 
            // ChkScanImage
            // 
            this.ChkScanImage.AutoSize = true;
            this.ChkScanImage.Location = new System.Drawing.Point(444, 67);
            this.ChkScanImage.Name = "ChkScanImage";
            this.ChkScanImage.Size = new System.Drawing.Size(68, 17);
            this.ChkScanImage.TabIndex = 9;
            this.ChkScanImage.Text = "RxImage";
            this.ChkScanImage.UseVisualStyleBackColor = true;
            // 
            // btnFaxInfo
            // 
            this.btnFaxInfo.Location = new System.Drawing.Point(857, 62);
            this.btnFaxInfo.Name = "btnFaxInfo";
            this.btnFaxInfo.Size = new System.Drawing.Size(108, 26);
            this.btnFaxInfo.TabIndex = 13;
            this.btnFaxInfo.Text = "Fax";
            this.btnFaxInfo.UseVisualStyleBackColor = true;
            this.btnFaxInfo.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnFaxInfo.Click += new System.EventHandler(this.btnFaxInfo_Click);
            this.btnFaxInfo.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnFaxInfo.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnFaxInfo.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnPrintInfo
            // 
            this.btnPrintInfo.Location = new System.Drawing.Point(753, 62);
            this.btnPrintInfo.Name = "btnPrintInfo";
            this.btnPrintInfo.Size = new System.Drawing.Size(103, 26);
            this.btnPrintInfo.TabIndex = 12;
            this.btnPrintInfo.Text = "Print";
            this.btnPrintInfo.UseVisualStyleBackColor = true;
            this.btnPrintInfo.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintInfo.Click += new System.EventHandler(this.btnPrintInfo_Click);
            this.btnPrintInfo.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintInfo.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintInfo.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // cmbPrintOnMAr
            // 
            this.cmbPrintOnMAr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintOnMAr.DropDownWidth = 90;
            this.cmbPrintOnMAr.FormattingEnabled = true;
            this.cmbPrintOnMAr.Items.AddRange(new object[] {
            "All",
            "Yes",
            "No"});
            this.cmbPrintOnMAr.Location = new System.Drawing.Point(1004, 31);
            this.cmbPrintOnMAr.Name = "cmbPrintOnMAr";
            this.cmbPrintOnMAr.Size = new System.Drawing.Size(86, 21);
            this.cmbPrintOnMAr.TabIndex = 4;
            this.cmbPrintOnMAr.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPrintOnMAr.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPrintOnMAr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPrintOnMAr_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(927, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 767564979;
            this.label2.Text = "Print On Mar";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 250;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(91, 33);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(296, 21);
            this.cmbNursingHome.TabIndex = 0;
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 767564977;
            this.label5.Text = "NursingHome ";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Retail",
            "Ltc",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(451, 5);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(61, 21);
            this.cmbPatientType.TabIndex = 1;
            this.cmbPatientType.Visible = false;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(380, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 767564969;
            this.label6.Text = "Patient Type";
            this.label6.Visible = false;
            // 
            // dgvPatientSearch
            // 
            this.dgvPatientSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientSearch.Location = new System.Drawing.Point(68, 65);
            this.dgvPatientSearch.Name = "dgvPatientSearch";
            this.dgvPatientSearch.Size = new System.Drawing.Size(537, 170);
            this.dgvPatientSearch.TabIndex = 45;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(394, 35);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 767564967;
            this.lblPatient.Text = "Patient";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(787, 35);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 767564963;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(634, 35);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 767564962;
            this.lblFrom.Text = "From";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(631, 62);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(121, 26);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "&Export To PDF";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Send Drug /Rx Info";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(966, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(12, 100);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1099, 519);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            this.dgvNonPaid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            // 
            // lblTotalRx
            // 
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new System.Drawing.Point(1015, 625);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new System.Drawing.Size(31, 13);
            this.lblTotalRx.TabIndex = 44;
            this.lblTotalRx.Text = "Total";
            this.lblTotalRx.Visible = false;
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "patient";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(440, 33);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = " ";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "Pname";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.dgvPatientSearch;
            this.txtPatient.Size = new System.Drawing.Size(190, 23);
            this.txtPatient.TabIndex = 1;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 50;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 40;
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(813, 33);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(109, 18);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(670, 33);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(109, 18);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // SendDrugInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 674);
            this.Controls.Add(this.lblTotalRx);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvPatientSearch);
            this.Name = "SendDrugInfo";
            this.Text = "SendDrugInfo";
            this.Load += new System.EventHandler(this.RePacking_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
