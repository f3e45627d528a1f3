/*
 * Lists patients created within a chosen date range and filtered by status and type, lets the user
 * tick rows, and sends the ticked patients with their prescriptions from the past year as two CSV
 * files over SFTP. Generate Report builds a query from the pickers and combo boxes, binds the
 * result to dgvList, and then DgvWidthSetting lays out the columns, keeping Recordid as a hidden
 * column. The select buttons and cell clicks set the Select column and its highlight colours.
 * btnIMedicare_Click reads the ticked Recordid values, builds the patient and prescription CSV
 * text, writes it into a cleared local folder and passes every file in that folder to
 * UploadIMedicareFileToSftpServer. The settings row is read once per send and handed to the upload
 * call for each file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.ClaimProcess;
using System.Diagnostics;
using System.Configuration;
using static GARLADOR.Validation;
using GARLADOR;

namespace BelmeRix.Administration
{
    public partial class iMedicareReport : Form
    {
        public iMedicareReport()
        {
            Tag = true;
            InitializeComponent();
        }

        private void iMedicareReport_Load(object sender, EventArgs e)
        {
            // Defaults are type All (index 0) and status Active (index 1), so the first report
            // shows only active patients unless the user changes the status.
            cmpPatType.SelectedIndex = 0;
            cmpPatStatus.SelectedIndex = 1;
            // The default range runs from one year before GlobalVariables.CurrentDate up to that
            // date.
            dtpFrom.Value = GlobalVariables.CurrentDate.AddYears(-1);
            dtpTo.Value = GlobalVariables.CurrentDate;
        }
        private void btnIMedicare_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the first row of the settings table is used, here and in the upload method.
                DataTable dtsetting = DB.GetData("select * from iMedicare_setting");
                // Each required setting is checked before any work is done, so a missing value
                // stops the send before local files are touched.
                if(!(dtsetting.Rows.Count>0))
                {
                    v.MsgBox("Invalid SFTP setting.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid SFTP URL.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid SFTP Login.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid SFTP Password.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid SFTP Uploading Directory.");
                    return;
                }
                // The hidden Recordid column supplies the values, joined by commas, for the rows
                // whose Select cell is ticked.
                string sSelectedVal = ClsGeneral.GetCheckedDetail(dgvList, "Select", "Recordid");
                if (sSelectedVal == "")
                {
                    v.MsgBox("No Record Selected.");
                    return;
                }
                string patCsvData = "";
                string RxCsvData = "";
                string Seporator = ",";
                DataTable dtData;
                RxCsvData = "";
                #region Export Patient Data
                // Entries that are not whole numbers are skipped, and so are ids with no patient
                // row, so a bad id never aborts the rest of the batch.
                foreach (string str in sSelectedVal.Split(','))
                {
                    long recordId;
                    if (!long.TryParse(str.Trim(), out recordId))
                        continue;
                    dtData = DB.GetData("select pat.Recordid,LName,FName,MName,isnull(m1.code,'') as 'Gender',DOB,Address,AddressLine2,City,isnull(m2.code,'') as 'State',Zip "+
                                       ",replace(isnull(Phone,''),'-','') as 'Phone' "+
                                       "from rx_patient pat "+
                                       "left join rx_master m1 on m1.recordid=pat.gender "+
                                       "left join rx_master m2 on m2.recordid=pat.state "+
                                       "where pat.recordid="+recordId);

                    if (!(dtData.Rows.Count > 0))
                        continue;
                    List<string> PatRecord = new List<string>();
                    #region Insurance
                    // Only the plan marked 'Primary Plan' is wanted; if several match, only the
                    // first returned row is used below.
                    DataTable dtIns = DB.GetData("select ins.PlanCode as 'PlanName', ins.RecordID,ins.Plan_Bin as 'BIN',ins.Processor_Control as 'PCN'  "+
                                                  "from rx_insuranceplan insPlan  "+
                                                  "left join rx_insurance ins on ins.recordid=insPlan.plan_id "+
                                                  "where insPlan.patientid="+recordId+" and insPlan.primaryplan='Primary Plan'");

                    #endregion

                    #region Get Date of birth
                    string DOB = "";
                    // An empty DOB stays empty rather than going through Convert.ToDateTime, which
                    // would throw on an empty string.
                    if (dtData.Rows[0]["DOB"].ToString().Trim() != "")
                        DOB = Convert.ToDateTime(dtData.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy");

                    #endregion
                    // Every field is wrapped in double quotes and followed by a comma, and the
                    // last field ends with a bare carriage return instead of a comma, giving one
                    // record per patient.
                    PatRecord.Add("\"" + GlobalVariables.PHNPI.ToString() + "\"" + Seporator);

                    PatRecord.Add("\"" + dtData.Rows[0]["RecordID"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["LName"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["FName"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["MName"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["Gender"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + DOB + "\"" + Seporator);
                    // Address and AddressLine2 are joined with a space and trimmed again, so an
                    // empty second line leaves no trailing space.
                    PatRecord.Add("\"" + (dtData.Rows[0]["Address"].ToString().Trim() + " " + dtData.Rows[0]["AddressLine2"].ToString().Trim()).Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["City"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["State"].ToString().Trim() + "\"" + Seporator);
                    PatRecord.Add("\"" + dtData.Rows[0]["Zip"].ToString().Trim() + "\"" + Seporator);
                    // Both branches add nine fields between Zip and Phone, so each patient record
                    // has 21 columns whether or not a primary plan exists; the third of the nine
                    // is always "1" and four blank fields hold a single space.
                    if(dtIns.Rows.Count>0)
                    {
                        PatRecord.Add("\"" + dtIns.Rows[0]["PlanName"].ToString().Trim() + "\"" + Seporator);
                        PatRecord.Add("\"" + dtIns.Rows[0]["RecordID"].ToString().Trim() + "\"" + Seporator);
                        PatRecord.Add("\"1\"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\"" + dtIns.Rows[0]["BIN"].ToString().Trim() + "\"" + Seporator);
                        PatRecord.Add("\"" + dtIns.Rows[0]["PCN"].ToString().Trim() + "\"" + Seporator);
                    }
                    else
                    {
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\"1\"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                        PatRecord.Add("\" \"" + Seporator);
                    }
                    PatRecord.Add("\"" + dtData.Rows[0]["Phone"].ToString().Trim() + "\"\r");
                    StringBuilder sb = new StringBuilder();
                    foreach (string s in PatRecord)
                    {
                        string SVal = s;                        
                        sb.Append(SVal);
                    }
                    // Patient records accumulate across the loop into one text, which becomes a
                    // single profiles file.
                    patCsvData += sb.ToString();


                    // rx Data

                    string strSQL ="select rxprintid,replace(isnull(ndc_productid,''),'-','') as 'NDC',convert(varchar(20),fill_date,101) as 'FillDate',QtyFilled,[days],npi,drug_name,isnull(m.TransmitCode,'') as 'UOM',siginfo  from rxv_process  "+
                                    " left join rx_master m on m.recordid=rxv_process.unit_of_measure  "+
                                    " where isnull(rxv_process.status,0)=1 and patientid=" + dtData.Rows[0]["RecordID"].ToString().Trim()+" and convert(datetime,fill_date) between convert(datetime,convert(varchar(20),dateadd(year,-1,getdate()),101)) "+
                                    " and convert(datetime,convert(varchar(20),getdate(),101))";
                    // Prescriptions are limited to status 1 and to fill dates from one year before
                    // the server's current date up to today, with both ends cut to midnight; the
                    // From and To pickers are not used here.
                    DataTable dtRx = DB.GetData(strSQL);
                    if (dtRx.Rows.Count > 0)
                    {
                        List<string> patRxRecord = new List<string>();
                        // Each prescription adds 11 fields to the shared list, the last ending
                        // with a carriage return, so one StringBuilder pass emits all of the
                        // patient's prescription rows in query order.
                        for (int i = 0; i < dtRx.Rows.Count; i++)
                        {
                             patRxRecord.Add("\"" + GlobalVariables.PHNPI.ToString() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtData.Rows[0]["RecordID"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["rxprintid"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["NDC"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["FillDate"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["QtyFilled"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["days"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["npi"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["drug_name"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["UOM"].ToString().Trim() + "\"" + Seporator);
                             patRxRecord.Add("\"" + dtRx.Rows[i]["siginfo"].ToString().Trim() + "\"\r");
                        }

                        StringBuilder sb1 = new StringBuilder();
                        foreach (string s1 in patRxRecord)
                        {
                            string SVal = s1;
                            sb1.Append(SVal);
                        }
                        // Prescription rows from every selected patient go into one text and end
                        // up in a single prescriptions file.
                        RxCsvData += sb1.ToString();
                    }
                    #endregion

                }
                #region Create Csv File
                // The folder is created if missing and every file already in it is deleted,
                // because the upload step sends everything it finds there; leftovers from an
                // earlier run would otherwise be sent again.
                string csvPath = ClsGeneral.LocalPath(@"c:\iMedicare");
                if (!Directory.Exists(csvPath))
                {
                    Directory.CreateDirectory(csvPath);
                }
                DirectoryInfo di = new DirectoryInfo(csvPath);
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
                // When no selected id yields a patient row, nothing is written, the emptied folder
                // has no files, and the upload loop does nothing.
                if (patCsvData != "")
                {
                    // create csv file for patient
                    string pFilePath = "PATIENT_PROFILES_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" +GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") +".csv";
                    System.IO.File.WriteAllText(csvPath + "\\" + pFilePath, patCsvData);
                    // The prescriptions file is written only alongside a profiles file and only if
                    // at least one prescription row was found.
                    if (RxCsvData.Trim() != "")
                    {
                        // create csv file for patient prescriptions
                        string rxFilePath = "PATIENT_PRESCRIPTIONS_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" +GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") +".csv";
                        System.IO.File.WriteAllText(csvPath + "\\" + rxFilePath, RxCsvData);
                    }

                }

                #endregion

                #region Upload file on server
                // The folder is listed again after writing, so the upload covers exactly the files
                // this run produced.
                DirectoryInfo d = new DirectoryInfo(csvPath);
                FileInfo[] iFIles = d.GetFiles("*"); 
                if (iFIles != null && iFIles.Length > 0)
                {
                    string iMPath ="";
                    foreach (FileInfo iFile in iFIles)
                    {
                        iMPath = "";
                        iMPath = iFile.Name.ToString().Trim();
                        if (iMPath == "")
                            continue;
                        // Files are uploaded one at a time in the order GetFiles returns them, and
                        // the method's result is not checked before the next file.
                        UploadIMedicareFileToSftpServer(iFile.FullName.ToString(), iMPath,dtsetting);
                    }
                }
                #endregion


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("iMedicareReport", "btnIMedicare_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block restores the cursor even when validation returns early or an
                // exception is caught.
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Runs the command-line transfer program found in the folder named by the PDMPWinSCPPath
        /// app setting and feeds it a script on standard input; returns true only when the program
        /// exits with code 0.
        /// </summary>
        private bool UploadIMedicareFileToSftpServer(string FilePath, string iMedicareFileName, DataTable dtsetting)
        {
            try
            {
                string pdmpPath = ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                // If the tool folder is missing, the user is told and a download page is opened,
                // and no transfer is tried.
                if (!Directory.Exists(pdmpPath))
                {
                    v.MsgBox("WinSCP does not exist at " + pdmpPath + "\r\nPlease download at http://winscp.net/eng/download.php");
                    Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }

                // The settings are checked again here, but a missing value now returns false
                // without a message.
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "")
                    return false;
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "")
                    return false;
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "")
                    return false;
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "")
                    return false;
                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(pdmpPath, "winscp.com");
                // The /log switch is given the CSV's bare file name.
                p.StartInfo.Arguments = "/log=" + iMedicareFileName;
                p.StartInfo.UseShellExecute = false;
                // Input and output are redirected so the script can be written and the program's
                // text read back without a visible window.
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;                
                p.Start();

                // Batch mode with confirmations off keeps the script from stopping at any prompt.
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                p.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPLogin"].ToString().Trim()) + ":" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPPassword"].ToString().Trim()) + "@" + dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() + ":22");
                p.StandardInput.WriteLine("cd " + dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim());
                p.StandardInput.WriteLine("put " + FilePath.Trim());
                // Closing standard input marks the end of the script, so the program can finish
                // after the put.
                p.StandardInput.Close();

                // All output is read before WaitForExit, because waiting first could stall once
                // the output pipe fills and the program blocks on writing.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                string RetCode = p.ExitCode.ToString().Trim();
                if (RetCode == "0")
                { 
                    return true; 
                }
                // On a non-zero exit code, the captured output and the code are passed to v.MsgBox
                // and false is returned.
                v.MsgBox(output+ "\r\n " + RetCode);
                return false;
            }
            catch (Exception ex)
            {
                // This catch sets the form's Cursor rather than Cursor.Current and returns false,
                // so the caller goes on to the next file.
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("Supplier", "UploadSFTPOrderFile", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }       
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SNo numbers rows by patient name to match the final order. CreatedDate is cut to
                // its date part before the BETWEEN, so a patient created late on the To day still
                // falls inside the range.
                string strSQL="select row_number() over (order by pname asc) as 'SNo', pat.Recordid,pname as 'Patient',convert(varchar(20),DOB,101) as 'DOB', Address + ' ' + addressline2  + ', ' + City + ' - ' +isnull(m2.code,'') + ' - ' + Zip  as 'Address',"+
                                     " replace(isnull(Phone,''),'-','') as 'Phone',case isnull(pat.status,0) when 1 then 'Y' else 'N' end as 'Active', case isnull(patienttype,'') when '234' then 'LTC' else 'Retail' end as 'PatientType'"+ 
                                    " from rx_patient pat left join rx_master m1 on m1.recordid=pat.gender left join rx_master m2 on m2.recordid=pat.state "+
                                   " where convert(datetime,convert(varchar(20),pat.CreatedDate,101 )) between "+
                                   " convert(datetime,'"+ dtpFrom.Value.ToString("MM/dd/yyyy")+"') and convert(datetime,'"+ dtpTo.Value.ToString("MM/dd/yyyy")+"')";
                // Extra conditions are appended as " and ..." because the base query already ends
                // in a WHERE clause.
                string strWhereClause = "";
	                
                // Status index 1 keeps status 1. Index 2 keeps everything else, including a null
                // status, since isnull turns it into 0. Index 0 (All) adds nothing.
                if (cmpPatStatus.SelectedIndex == 1)
                {
                    strWhereClause += " and isnull(pat.status,0)=1";
                }
                else if (cmpPatStatus.SelectedIndex == 2)
                {
                    strWhereClause += " and isnull(pat.status,0)!=1";
                }
                // Type index 1 (LTC) keeps '234' and index 2 (Retail) keeps '233', while the
                // PatientType column shows 'LTC' only for '234' and 'Retail' for any other value.
                if (cmpPatType.SelectedIndex == 1)
                {
                    strWhereClause += " and isnull(pat.patienttype,'')= '234'";
                }
                else if (cmpPatType.SelectedIndex == 2)
                {
                    strWhereClause += " and isnull(pat.patienttype,'')= '233'";
                }
                DataTable dtRep = DB.GetData(strSQL + strWhereClause + "  order by pname asc");
                // Column layout is applied only when rows exist, since DgvWidthSetting looks up
                // columns by name; an empty result unbinds the grid.
                if (dtRep.Rows.Count > 0)
                {
                    dgvList.DataSource = dtRep;
                    DgvWidthSetting();
                }
                else
                {
                    v.MsgBox("No Record found.");
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("iMedicareReport", "btnIMedicare_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Sets column widths and headers after binding. Any missing column name throws, and the
        /// exception is logged and passed to v.MsgBox instead of stopping the form.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                // The code after this call expects a Select column to exist alongside the query's
                // columns.
                ClsGeneral.DgvSetting(dgvList, true, "", "SNo,Select,Active");
                ClsGeneral.DisableDGVSorting(dgvList);
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // Recordid is hidden but stays in the grid, because the send step reads the ticked
                // rows' ids from it.
                dgvList.Columns["Recordid"].Visible = false;
                dgvList.Columns["SNo"].Width = 33;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].Width = 33;
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["Patient"].Width = 200;
                dgvList.Columns["DOB"].Width = 70;
                dgvList.Columns["Address"].Width = 250;
                dgvList.Columns["Phone"].Width = 70;
                dgvList.Columns["Active"].Width = 50;                
                dgvList.Columns["PatientType"].Width = 70;
                 
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("iMedicareReport", "DgvWidthSetting", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// A field shared by both combo box focus handlers; each call overwrites it with the result
        /// of a recursive Find by the sender's name, which normally returns the sender itself.
        /// </summary>
        Control[] Allctrls;
        private void cmbType_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Losing keyboard focus gets the same look as the mouse leaving, and gaining focus below
        /// the same as hovering, so keyboard and mouse users see the same highlight.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }
        /// <summary>
        /// Ticks every row and colours its Select and SNo cells; SelectionBackColor is left
        /// unchanged here.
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
                v.MsgBox(ex.Message);
                Errorlog.WriteError("iMedicareReport", "btnSelectAll_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Clears every tick and resets the Select and SNo cells to the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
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
                v.MsgBox(ex.Message);
                Errorlog.WriteError("iMedicareReport", "btnUnselect_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// A click on any data cell in a row toggles that row's tick, not only a click on the
        /// checkbox; header clicks have index -1 and are ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean turns a null cell value into false, so an untouched row
                    // becomes ticked on its first click.
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    // The formatted value is read after the toggle, so the colour matches the new
                    // state. SelectionBackColor is set as well, so the highlight still shows while
                    // the row is selected.
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    { 
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;

                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("iMedicareReport", "dgvList_CellClick", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Any exception from the sort helper is swallowed, so a failed header click leaves the
        /// grid as it was, with no message.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }        

    }
}
