/*
 * Lets a user choose a fill-date range, list controlled-substance prescriptions from the database,
 * flag rows whose patient or prescriber data are incomplete, and build a PDMP report file from the
 * checked rows. GetData runs the query and checkData marks each row and binds the grid; the hidden
 * grid columns then drive editing (getmodule) and selection (btnReport_Click). btnReport_Click
 * reads one settings row into dtFTP, prepares the local folders and asks PMBProcess to write the
 * file. It then either uploads the file by FTP or SFTP and mails a notice, or opens the folder for
 * manual upload. Correcting data runs as a loop: btnCorrect_Click sets IsMulitpleOpen, and
 * PMPSendManually_Enter reloads and opens the next flagged row whenever the form is entered while
 * GlobalVariables.ControlRemoved is true.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Configuration;
using System.Data.SqlClient;
using GlobalData;
using GARLADOR.PMP;
using System.Net.Mail;
using System.Net;
using GARLADORCustomControl;
using System.IO;
using GARLADOR.Utils;
using System.Diagnostics;
using System.Drawing;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using SystemValidation = GARLADOR.Validation;
namespace GARLADOR.Reports
{
    public partial class PMPSendManually : Form
    {
        #region Local Variable
        /// <summary>
        /// Rights string filled by CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";        
        /// <summary>
        /// Holds the result of the last Controls.Find made by the focus-colour handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Working folder for generated files; btnReport_Click recomputes it on every send and may
        /// fall back to the root of C:.
        /// </summary>
        public string pdmpdirectory = ClsGeneral.LocalPath(@"C:\PDMP\");
        PMBProcess objPMP;
        /// <summary>
        /// Single settings row read at the start of btnReport_Click and passed to both upload
        /// methods; its columns hold the URL, credentials, upload folder, upload method, version
        /// and mail target.
        /// </summary>
        DataTable dtFTP;

        /// <summary>
        /// Used when the settings row leaves PDMPVersion empty; btnReport_Click overwrites it from
        /// dtFTP on each send.
        /// </summary>
        string PDMPVersion = "4.2";
        public string DEANo, RxID, PatientID, PrescriberID;
        string Query = "";
        /// <summary>
        /// Rows returned by GetData; checkData rewrites the Reason, invalidreason and
        /// invalidrecordid columns of each row before the table becomes the grid's data source.
        /// </summary>
        DataTable DtRx;
        /// <summary>
        /// True while the "Complete Missing Data" loop runs; PMPSendManually_Enter reloads and
        /// opens the next row only while it is set, and checkData clears it once no row is flagged.
        /// </summary>
        bool IsMulitpleOpen = false;
        #endregion
        #region Function Event
        public PMPSendManually()
        {
            try
            {
                
                // Rights are checked before InitializeComponent, so a refused user gets Close() on
                // a form whose controls were never created; Tag keeps the boolean result.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {

                    Close();
                }
                else
                {
                    InitializeComponent();
                    this.dtpFrom.Focus();
                    this.dtpFrom.Select();
                }
                
                // With this set, WinForms throws when a control is touched from a thread other
                // than the one that created it.
                Form.CheckForIllegalCrossThreadCalls = true;
            }
            catch (Exception ex)
            {
                // Any exception from the rights check or the layout is shown and logged, and the
                // constructor still returns normally.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReportManually", "PMPSendedReportManually", ex.Message, ex);
            }
        }
        #endregion

        #region Validation
        private bool CheckUserRights()
        {
            try
            {
                // Looks up this form's rights entry by its fixed id; the text stays in Flag for
                // later reads.
                Flag = ClsGeneral.GetUserRights("249");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not authorised to open th form..!!. \r\nPlease contact your administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "CheckUserRights", ex.Message, ex);
                // A failed lookup counts as refusal, so an error keeps the form from opening.
                return false;
            }
        }
        #endregion
        #region Button Click
        //button click Mouse/Enter/Leave
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto a button and hovering over it
            // highlight it the same way.
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {

            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state to the shared helper, so the look restored
            // on leave matches whether the button is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        //button Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The server date in yyyyMMdd form comes back with the settings row; if the
                    // table has no rows, Rows[0] throws into the catch below.
                    dtFTP = DB.GetData("Select top 1 convert(varchar,getdate(),112) as Date,* from RX_PhrmRxProsessing");                
                    if (dtFTP.Rows[0]["PMPFTPURL"] == null || dtFTP.Rows[0]["PMPFTPURL"] == DBNull.Value || dtFTP.Rows[0]["PMPFTPURL"].ToString().Trim() == "")
                    {
                        Validation.v.MsgBox("InValid PDMP URL..!!");
                        return;
                    }
                    if (dtFTP.Rows[0]["PDMPVersion"] == null || dtFTP.Rows[0]["PDMPVersion"] == DBNull.Value || dtFTP.Rows[0]["PDMPVersion"].ToString().Trim() == "")
                    {
                        // Writing the default into the row means every later read of dtFTP,
                        // including the uploads, sees "4.2".
                        dtFTP.Rows[0]["PDMPVersion"] = "4.2";
                    }

                    PDMPVersion = dtFTP.Rows[0]["PDMPVersion"].ToString();

                    // "1" selects automatic upload, which needs user name, password and upload
                    // folder plus a confirmation; any other value leads to the manual branch after
                    // the file is generated.
                    if (dtFTP.Rows[0]["PDMPAutomatically"].ToString() == "1")
                    {
                        if (dtFTP.Rows[0]["FTPUserName"] == null || dtFTP.Rows[0]["FTPUserName"] == DBNull.Value || dtFTP.Rows[0]["FTPUserName"].ToString().Trim() == "")
                        {
                            Validation.v.MsgBox("InValid PDMP FTPUserName ..!!");
                            return;
                        }
                        if (dtFTP.Rows[0]["FTPPassword"] == null || dtFTP.Rows[0]["FTPPassword"] == DBNull.Value || dtFTP.Rows[0]["FTPPassword"].ToString().Trim() == "")
                        {
                            Validation.v.MsgBox("InValid PDMP FTPPassword ..!!");
                            return;
                        }
                        if (dtFTP.Rows[0]["PDMPUploadDir"] == null || dtFTP.Rows[0]["PDMPUploadDir"] == DBNull.Value || dtFTP.Rows[0]["PDMPUploadDir"].ToString().Trim() == "")
                        {
                            Validation.v.MsgBox("InValid PDMP Upload Directory ..!!");
                            return;
                        }

                        if (Validation.v.MsgBoxWarningYesNo("You want to upload PDMP file automatically ?") == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // If the folder cannot be created, the error is swallowed and the check below
                    // drops back to the root of C:.
                    pdmpdirectory = ClsGeneral.LocalPath(@"C:\PDMP\");
                    try
                    {
                        if (!Directory.Exists(pdmpdirectory))
                        {
                            Directory.CreateDirectory(pdmpdirectory);
                        }                        
                    }
                    catch { }
                    if (!Directory.Exists(pdmpdirectory))
                    {
                        pdmpdirectory = ClsGeneral.LocalPath(@"C:\");
                    }

                    try
                    {
                        // Archive folder under GlobalVariables.BarcodededRxPath; creation errors
                        // are ignored and the copy block runs only if the folder exists.
                        if (!Directory.Exists(GlobalVariables.BarcodededRxPath + @"\PDMP"))
                        {
                            Directory.CreateDirectory(GlobalVariables.BarcodededRxPath + @"\PDMP");
                        }
                    }
                    catch { }
                    if (Directory.Exists(GlobalVariables.BarcodededRxPath + @"\PDMP"))
                    {
                        DirectoryInfo info = new DirectoryInfo(GlobalVariables.BarcodededRxPath + @"\PDMP");
                        // The archive is emptied and then refilled from the working folder before
                        // that folder is cleared below, so it ends up holding the files of the
                        // previous send; each failed delete or copy is skipped.
                        foreach (FileInfo file in info.GetFiles())
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch { }
                        }
                        foreach (string file in Directory.GetFiles(pdmpdirectory))
                        {
                            try
                            {
                                File.Copy(file, Path.Combine(GlobalVariables.BarcodededRxPath + @"\PDMP", Path.GetFileName(file)), true);
                            }
                            catch { }
                        }
                    }

                    // Clearing the working folder leaves only the file generated now, so the
                    // folder opened in manual mode holds only this run's file. In the C:\ fallback
                    // the root of C: is not cleared.
                    DirectoryInfo infoD = new DirectoryInfo(pdmpdirectory);
                    if (pdmpdirectory != ClsGeneral.LocalPath(@"C:\"))
                    foreach (FileInfo file in infoD.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch { }
                    }

                    
                    // "0" is what GenerateRequest receives when the grid is empty and the user
                    // agrees to a zero report.
                    string Recordid = "0";

                    if (dgvSearch.Rows.Count < 1)
                    {
                       if(Validation.v.MsgBoxWarningYesNo("You want to send 'Zero' Report ?") == DialogResult.No)
                       return;
                    }
                    else
                    {
                        // Collects the Recordid of every row whose Select cell is checked; an
                        // empty result means nothing is checked and the send stops.
                        Recordid = ClsGeneral.GetCheckedDetail(dgvSearch, "Select", "Recordid");

                        if (Recordid.Trim() == "")
                        {
                            Validation.v.MsgBox("No Record Selected.");
                            btnSelectAll.Focus();
                            btnSelectAll.Select();
                            return;
                        }

                        
                    }
                    // Scans all grid rows, checked or not; the first flagged row triggers one
                    // question, and answering No cancels the send.
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells["invalidreason"].Value.ToString().Trim() != "0"))
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Missing Data Exists..!!\r\n\r\nDo You want to generate PMP Report with missing data ?") == DialogResult.No)
                            {
                                return;
                            }
                            break;
                        }
                    }
                    
                    // The connection string is stored encoded and is decoded before PMBProcess
                    // gets it.
                    objPMP = new PMBProcess(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                    this.Cursor = Cursors.WaitCursor;
                    // The prefix starts as the server date in yyyyMMdd form and is passed by ref,
                    // so the name used below for the upload and messages is whatever
                    // GenerateRequest leaves in it.
                    string FilePrefix = DB.GetData("Select convert(varchar,getdate(),112)").Rows[0][0].ToString();
                    // Writes the report into pdmpdirectory for the checked records and the picked
                    // range.
                    objPMP.GenerateRequest(PDMPVersion, Recordid, dtpFrom.Value, dtpTo.Value, true, pdmpdirectory, ref FilePrefix);
                    if (dtFTP.Rows[0]["PDMPAutomatically"].ToString() == "1")
                    {
                        // The method is compared trimmed and upper-cased, so "ftp" or " Sftp "
                        // both match; any other value uploads nothing and only the refresh below
                        // runs.
                        if (dtFTP.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "FTP")
                        {
                            // The local path is pdmpdirectory plus the prefix, while the bare
                            // prefix names the remote file.
                            if (this.Upload_FTP_PdmpReport(pdmpdirectory + FilePrefix, FilePrefix, dtFTP) == true)
                            {
                                // Mail settings come from the first RX_Miscellaneous row, with the
                                // server date in MM/dd/yyyy form as CurrentDate.
                                DataTable DtMis = DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                                GARLADOR.PMP.ClsGeneral objGeneral = new GARLADOR.PMP.ClsGeneral(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                                // HTML body listing the file name, the server send date and the
                                // picked range; the mail goes only after a successful upload.
                                string MailBody = "PDMP File '" + FilePrefix + "<br/>Sent Date : " + DtMis.Rows[0]["CurrentDate"].ToString() + "<br/>From Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + "<br/>To Date : " + dtpTo.Value.ToString("MM/dd/yyyy");
                                objGeneral.SendMail(dtFTP.Rows[0]["PMPEmail"].ToString(), DtMis.Rows[0]["EmailFrom"].ToString().Trim(), "PDMP Report Sent", DtMis.Rows[0]["BCCTo"].ToString().Trim(), DtMis.Rows[0]["CCTo"].ToString().Trim(), MailBody, true, ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim()), DtMis.Rows[0]["SMTPServer"].ToString().Trim(), DtMis.Rows[0]["SMTPPort"].ToString().Trim(), "true", new string[0]);
                            }
                        }
                        else if (dtFTP.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "SFTP")
                        {
                            // SFTP gets only the local path, because the put command keeps the
                            // local file name on the server.
                            if (this.UploadSFTPPdmpReport(pdmpdirectory + FilePrefix, dtFTP) == true)
                            {
                                DataTable DtMis = DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                                GARLADOR.PMP.ClsGeneral objGeneral = new GARLADOR.PMP.ClsGeneral(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                                string MailBody = "PDMP File '" + FilePrefix + "<br/>Sent Date : " + DtMis.Rows[0]["CurrentDate"].ToString() + "<br/>From Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + "<br/>To Date : " + dtpTo.Value.ToString("MM/dd/yyyy");
                                objGeneral.SendMail(dtFTP.Rows[0]["PMPEmail"].ToString(), DtMis.Rows[0]["EmailFrom"].ToString().Trim(), "PDMP Report Sent", DtMis.Rows[0]["BCCTo"].ToString().Trim(), DtMis.Rows[0]["CCTo"].ToString().Trim(), MailBody, true, ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim()), DtMis.Rows[0]["SMTPServer"].ToString().Trim(), DtMis.Rows[0]["SMTPPort"].ToString().Trim(), "true", new string[0]);
                            }
                        }
                    }
                    else
                    {
                        // The cursor is reset before the message box; then the folder opens in the
                        // shell and the configured URL is started so the user can upload by hand.
                        this.Cursor = Cursors.Default;
                        Validation.v.MsgBox("PDMP File '" + FilePrefix + "' Created Successfully at \r\n\r\n'" + pdmpdirectory + "'");
                        Process.Start(pdmpdirectory);
                        Process.Start(dtFTP.Rows[0]["PMPFTPURL"].ToString());

                    }
                    
                    // Reloads the grid with the same range and check box, so the list matches the
                    // database after the send.
                    GetData(false);
                
                }
                catch (Exception ex1)
                {
                    // Any failure in the send flow is logged and shown; the finally block restores
                    // the cursor either way.
                    GARLADOR.BLL.Errorlog.WriteError("PMPSendedReportManuallyManually", "btnReport_Click", ex1.Message, ex1);
                    Validation.v.MsgBox(ex1.Message);
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Sends the same notice as btnReport_Click, directly through SmtpClient over SSL with a
        /// ten-second timeout; it returns true once Send completes.
        /// </summary>
        public bool PdmpSendMail(string FilePrefix, DataTable dtFTP, DataTable DtMis)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // DtMis must carry a CurrentDate column, as the RX_Miscellaneous query in
                // btnReport_Click provides.
                string MailBody = "PDMP File '" + FilePrefix + "<br/>Sent Date : " + DtMis.Rows[0]["CurrentDate"].ToString() + "<br/>From Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + "<br/>To Date : " + dtpTo.Value.ToString("MM/dd/yyyy");

                MailMessage Mail = new MailMessage();

                string FromEMail = "";
                string ToEMail = "";
                string SMTPServer = "";
                string SMTPPort = "";


                FromEMail = DtMis.Rows[0]["EmailFrom"].ToString().Trim();
                ToEMail = (dtFTP.Rows[0]["PMPEmail"].ToString());
                SMTPServer = DtMis.Rows[0]["SMTPServer"].ToString().Trim();
                SMTPPort = DtMis.Rows[0]["SMTPPort"].ToString().Trim();

                Mail.From = new MailAddress(FromEMail);


                string EMailPwd = ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim());

                // The port is parsed from text, so a blank or non-numeric SMTPPort throws and ends
                // in the catch.
                SmtpClient sc = new SmtpClient
                {
                    Host = SMTPServer,
                    Port = Convert.ToInt32(SMTPPort),
                    UseDefaultCredentials = false,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    Credentials = new NetworkCredential(FromEMail, EMailPwd),
                    EnableSsl = true,
                    Timeout = 10000
                };

                // To, CC and BCC each take exactly one address; MailAddress throws on an empty or
                // malformed value, which ends in a false result.
                Mail.To.Add(new MailAddress(ToEMail));
                Mail.CC.Add(new MailAddress(DtMis.Rows[0]["CCTo"].ToString().Trim()));
                Mail.Bcc.Add(new MailAddress(DtMis.Rows[0]["BCCTo"].ToString().Trim()));
                Mail.IsBodyHtml = true;
                Mail.Subject = "PDMP Report Sent";
                Mail.Body = MailBody;

                sc.Send(Mail);
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;

                return true;
            }
            catch
            {
                // Every failure is swallowed and reported only through the false result.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                return false;
            }
        }
      
        /// <summary>
        /// Uploads one file by running the WinSCP console with a script fed through standard input;
        /// true means the process exited with code 0.
        /// </summary>
        public bool UploadSFTPPdmpReport(string FileName, DataTable dtFTP)
        {
            try
            {
                // A relative path, so the log is written in the process's current directory.
                string LogFile = "PDMP.txt";
                // PDMPWinSCPPath must name the folder that holds winscp.com, not the executable
                // itself.
                string WinSCP = ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                if (!Directory.Exists(WinSCP))
                {
                    Validation.v.MsgBox("WinSCP does not exist at " + WinSCP + "\r\nPlease download at http://winscp.net/eng/download.php");
                    Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }
                Process process = new Process();
                // Configure the process using the StartInfo properties
                process.StartInfo.FileName = WinSCP + "\\winscp.com";
                process.StartInfo.Arguments = "/log=" + LogFile;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.CreateNoWindow = true;
                process.Start();

                // Batch mode and confirm off keep the script from waiting for answers that
                // redirected input cannot supply.
                process.StandardInput.WriteLine("option batch on");
                process.StandardInput.WriteLine("option confirm off");
                // User name and password are URL-escaped so characters such as @ or : cannot split
                // the session URL; a password "a@b" is sent as "a%40b". The port is always 22.
                process.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(dtFTP.Rows[0]["FTPUserName"].ToString().Trim()) + ":" + Uri.EscapeDataString(dtFTP.Rows[0]["FTPPassword"].ToString().Trim()) + "@" + dtFTP.Rows[0]["PMPFTPURL"].ToString().Trim() + ":" + "22");
                // Inner double quotes are doubled for the script's quoted arguments, so a folder
                // named in"x is written as "in""x".
                process.StandardInput.WriteLine("cd \"" + dtFTP.Rows[0]["PDMPUploadDir"].ToString().Trim().Replace("\"", "\"\"") + "\"");
                process.StandardInput.WriteLine("put \"" + FileName.Trim().Replace("\"", "\"\"") + "\"");
                // Closing input ends the script, letting the console finish its commands and exit.
                process.StandardInput.Close();
                // Draining the redirected output before waiting keeps the child process from
                // stalling on a full output pipe.
                string Output = process.StandardOutput.ReadToEnd();
                while (!process.HasExited)
                {
                }
                int ExitCode = process.ExitCode;
                // Any non-zero exit code counts as a failed upload.
                if (process.ExitCode.ToString() != "" && process.ExitCode.ToString().Trim() != "0")
                {
                    // Standard output is read in full before the wait. On failure it carries
                    // WinSCP's own messages for the dialog.
                    SystemValidation.v.MsgBox("PDMP Report Uploaded Failed..!!" + "\r\n\r\n" + Output);
                    return false;
                }
                else
                {
                    SystemValidation.v.MsgBox("PDMP Report Uploaded Successfully..!!");
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as a missing config key or a failed process start are logged and
                // returned as false without a message box.
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("PMPSendedReportManuallyManually", "UploadSFTPPdmpReport", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Uploads the file with FtpWebRequest and counts it as sent only when the server's status
        /// text contains "transfer complete".
        /// </summary>
        public bool Upload_FTP_PdmpReport(string FullFileName, string FileName, DataTable dtFTP)
        {
            try
            {
                string FTPAddress = dtFTP.Rows[0]["PMPFTPURL"].ToString().Trim();
                string Username = dtFTP.Rows[0]["FTPUserName"].ToString().Trim();
                string Password = dtFTP.Rows[0]["FTPPassword"].ToString().Trim();
                
                this.Cursor = Cursors.WaitCursor;
                string UploadDir = dtFTP.Rows[0]["PDMPUploadDir"].ToString().Trim().Trim('/');
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(FTPAddress + "//" + UploadDir + "/" + FileName);
                reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                reqFTP.Credentials = new NetworkCredential(Username, Password);
                // -1 means the request has no timeout.
                reqFTP.Timeout = -1;
                reqFTP.KeepAlive = false;
                StreamReader streamReader = new StreamReader(FullFileName.ToString());
                // The file is read as text and re-encoded as UTF-8, so the bytes sent are that
                // text's UTF-8 form; ContentLength is taken from this array.
                byte[] FileContents = Encoding.UTF8.GetBytes(streamReader.ReadToEnd());
                streamReader.Close();
                reqFTP.ContentLength = FileContents.Length;
                Stream RequestStream = reqFTP.GetRequestStream();
                RequestStream.Write(FileContents, 0, FileContents.Length);
                RequestStream.Close();
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                if (response != null)
                {
                    // The server's status and banner are shown before the result is decided.
                    SystemValidation.v.MsgBox("uploaded Status..!!" + "\r\n\r\n" + response.StatusDescription + "\r\n" + response.BannerMessage.ToString());
                }
                if (response != null)
                    response.Close();
                if (RequestStream != null)
                    RequestStream.Close();
                if (reqFTP != null)
                {
                    reqFTP = null;
                }

                Errorlog.TextLog("PDMP FTP Response : " + response.StatusDescription + "\r\n" + response.BannerMessage);

                // The match is case-insensitive on the trimmed status text; any other reply
                // returns false.
                if (response.StatusDescription.ToLower().Trim().Contains("transfer complete"))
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
                // Any exception, including an FTP error reply that GetResponse raises as a
                // WebException, is shown and returns false.
                SystemValidation.v.MsgBox("uploaded failed..!!" + "\r\n\r\n" + ex.Message.ToString());
                return false;
            }

        }
        #endregion
        #region Function
        #region Get Prescription Request
        private void GetData(bool showmsg)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Query = "";                
                         
                         // Both queries take processed records with PendingStatus not 1 or 2,
                         // rxstatus in 1, 3, 5, 8, 9 or 10 and RxControlClass 2 to 7 shown as C1
                         // to C6; fill_date is cut to its day, so both the From and To days are
                         // included. Missing-Rx mode adds one condition, leaving out records whose
                         // Recordid already appears in rx_pmpprocess. Reason, invalidreason and
                         // invalidrecordid start as placeholders for checkData.
                         if(chkMissingRx.Checked)
                            Query ="Select Row_Number() Over(order by Rx.RxsearchID desc ) as SNo,'' Reason,'0' invalidreason,'0' invalidrecordid, "
                                    +"Rx.rxprintid as 'RxID',  convert(varchar(50),Rx.fill_date,101) as 'Fill Date',Rx.drug_name, Rx.Recordid, Rx.PatientID, Rx.PrescriberID, "
                                    +"Rx.patientname,Rx.prescribername,  Rx.refills,Rx.DEA_Number as 'DEA',rx.prlname ,pa.[address] pataddress,pa.[state] patstate,"
                                    +"pa.city patcity,pa.zip patzip,pr.[address] presaddress,  pr.[state] presstate, pr.city prescity, pr.zip preszip,mrx.Shortdesc as 'RxS', "
                                    +" case isnull(Rx.RxControlClass,'0') WHEN '2' THEN 'C1' WHEN '3' THEN 'C2' "
                                    +"WHEN '4' THEN 'C3' WHEN '5' THEN 'C4' WHEN '6' THEN 'C5' "
                                    +"WHEN '7' THEN 'C6' END AS 'Class',  "
                                    +" case isnull(rx.status,0) when 1 then 'Y' else 'N' end as 'Active' "
                                    +" from RXv_Process Rx left join  RX_Prescriber pr on pr.recordid = rx.prescriberid  left join"
                                    +" RX_Patient pa on pa.recordid = rx.Patientid left join mrxstatus mrx on mrx.id=rx.rxstatus "
                                    +" Where isnull(Rx.PendingStatus,0) not in (1,2)   and "
                                    +" convert(int,isnull(Rx.rxstatus,'0'))  in (1,3,5,8,9,10) and "
                                    +" Rx.RxControlClass in('2','3','4','5','6','7') and   convert(datetime,convert(Varchar(50),"
                                    +" Rx.fill_date,101))  between convert(datetime,convert(Varchar(50),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(Varchar(50),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101))  and Rx.Recordid not in (select RXID from rx_pmpprocess) order by Rx.rxsearchid desc";
                         else
                            Query = "Select Row_Number() Over(order by Rx.RxsearchID desc ) as SNo,'' Reason,'0' invalidreason,'0' invalidrecordid,  "
                                    + " Rx.rxprintid as 'RxID', convert(varchar(50),Rx.fill_date,101) as 'Fill Date',Rx.drug_name, "
                                    + "Rx.Recordid, Rx.PatientID,  Rx.PrescriberID, Rx.patientname,Rx.prescribername, "
                                    + "Rx.refills,Rx.DEA_Number as 'DEA',rx.prlname ,pa.[address] pataddress, "
                                    + "pa.[state] patstate,pa.city patcity,pa.zip patzip,pr.[address] presaddress,"
                                    + "pr.[state] presstate, pr.city prescity,  pr.zip preszip,mrx.Shortdesc as 'RxS'"
                                    + ", case isnull(Rx.RxControlClass,'0') WHEN '2' THEN 'C1'  WHEN '3' THEN 'C2' "
                                    + "WHEN '4' THEN 'C3' WHEN '5' THEN 'C4'  WHEN '6' THEN 'C5' WHEN '7' THEN 'C6' END AS "
                                    + " 'Class', case isnull(rx.status,0) when 1 then 'Y' else 'N' end as 'Active'  "
                                    + " from RXv_Process Rx left join  RX_Prescriber pr on pr.recordid = rx.prescriberid "
                                    + " left join  RX_Patient pa  on pa.recordid = rx.Patientid left join mrxstatus mrx "
                                    + "on mrx.id=rx.rxstatus "
                                    + "Where isnull(Rx.PendingStatus,0) not in (1,2)  and "
                                    + "convert(int,isnull(Rx.rxstatus,'0'))  in (1,3,5,8,9,10) and "
                                    + "Rx.RxControlClass in('2','3','4','5','6','7') and   convert(datetime,convert(Varchar(50),Rx.fill_date,101)) between "
                                    + "convert(datetime,convert(Varchar(50),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(Varchar(50),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)) order by Rx.rxsearchid desc";

                    // checkData runs only after a successful query; a query error leaves the
                    // previous grid unchanged.
                    DtRx = DB.GetData(Query);
                    
                        checkData();
                     
                    this.Cursor = Cursors.Arrow;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
          
        }
        #endregion

        #region Button Viewrequest Click
        private void btnViewRequest_Click(object sender, EventArgs e)
        {
            try
            {
                GetData(true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// A field counts as present unless it is empty, "0" or a number not above zero; a zip of
        /// "00000" parses to 0 and fails. A DBNull value arrives here as an empty string from
        /// ToString and fails on the first test.
        /// </summary>
        private bool Isvalid(string str)
        {
            if (String.IsNullOrEmpty(str))
            {
                return false;
            }
            else if (str.Equals(DBNull.Value))
                return false;
            else if (str.Trim() == "0")
                return false;
            else if (str.Trim() == "")
                return false;
            else
            {
                if (ClsGeneral.IsNumeric(str))
                    if (Convert.ToDecimal(str) <= 0)
                        return false;
            }
            return true;
        }
        /// <summary>
        /// Gives each row at most one problem, counts flagged rows, binds the grid, and sets the
        /// correction button, check marks and focus from that count.
        /// </summary>
        public void checkData()
        {

            lblRecord.Visible = true;
            lblInvalid.Visible = true;

            string statusReason = string.Empty;

            int totalinvalid = 0;

            foreach (DataRow dr in DtRx.Rows)
            {
                // Placeholders are reset so a row is flagged only by this pass.
                dr["Reason"] = "";
                dr["invalidreason"] = "0";
                dr["invalidrecordid"] = "0";
                // Columns are checked in table order and the first failure breaks out, so each row
                // adds at most one to totalinvalid. DEA precedes the address columns, so a row
                // missing both DEA and patient city reads "Missing Prescriber DEA."
                foreach (DataColumn dc in DtRx.Columns)
                {
                    // The column name must occur inside the comma list as text; among this query's
                    // columns that matches only the four patient address fields.
                    if ( "pataddress,patstate,patcity,patzip".ToLower().Contains(dc.ColumnName.ToLower()) )
                    {
                        if ( !Isvalid(dr[dc.ColumnName].ToString()) )
                        {
                            dr["Reason"] = "Missing Patient Address Or State Or City Or Zip.";
                            dr["invalidreason"] = "Patient";
                            // The id of the record to edit travels with the row so getmodule can
                            // open the right patient.
                            dr["invalidrecordid"] = dr["PatientID"].ToString();
                            totalinvalid++;
                            
                            break;
                        }
                    }
                    else if ("presaddress,presstate,prescity,preszip".ToLower().Contains(dc.ColumnName.ToLower()))
                    {
                        if ( !Isvalid(dr[dc.ColumnName].ToString()) )
                        {
                            dr["Reason"] = "Missing Prescriber Address Or State Or City Or Zip.";
                            dr["invalidreason"] = "Prescriber";
                            dr["invalidrecordid"] = dr["PrescriberID"].ToString();
                            totalinvalid++;
                            break;
                        }
                    }
                    else if ( "dea".ToLower().Contains(dc.ColumnName.ToLower()) )
                    {
                        if ( !Isvalid(dr[dc.ColumnName].ToString()) )
                        {
                            dr["Reason"] = "Missing Prescriber DEA.";
                            dr["invalidreason"] = "Prescriber";
                            dr["invalidrecordid"] = dr["PrescriberID"].ToString();
                            totalinvalid++;
                            break;
                        }
                    }
                }
            }
            // AcceptChanges clears the modified state these edits left on the rows before the
            // table is bound.
            DtRx.AcceptChanges();

            dgvSearch.DataSource = DtRx;
            dgvWidth();
            lblRecord.Text = "Total # " + DtRx.Rows.Count.ToString();
            lblInvalid.Text = "Missing Data # " + totalinvalid.ToString();
            
            // The button is enabled here and disabled again just below when nothing is flagged;
            // the helper applies matching styling each time.
            btnCorrect.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnCorrect }, true);

            if (totalinvalid <= 0)
            {
                IsMulitpleOpen = false;
                btnCorrect.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnCorrect }, false);
                btnReport.Focus();
                btnReport.Select();
            }
            else
            {
                btnCorrect.Focus();
                btnCorrect.Select();
            }
            // With nothing flagged every row is checked; otherwise only flagged rows are checked
            // and painted red, and clean rows keep their default Select value.
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (totalinvalid <= 0)
                {
                    dr.Cells["select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                if (dr.Cells["invalidreason"].Value.ToString().Trim() != "0")
                {
                    dr.Cells["select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }

        #region DataGridView
        /// <summary>
        /// Hides ids and address fields, which stay in the bound table for checkData, getmodule and
        /// GetCheckedDetail.
        /// </summary>
        public void dgvWidth()
        {
            // The shared helper sets up the grid; the Select column indexed below must exist after
            // this call.
            ClsGeneral.DgvSetting(dgvSearch, true, "refills", "SNo,Select,RxS,Active,Class");
            dgvSearch.Columns["SNo"].Width = 35;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["Select"].Width = 20;
            dgvSearch.Columns["Select"].HeaderText = "";
            dgvSearch.Columns["RxID"].HeaderText = "Rx #";
            dgvSearch.Columns["RxID"].Width = 60;
            dgvSearch.Columns["Fill Date"].Width = 75;
            dgvSearch.Columns["drug_name"].Width = 180;
            dgvSearch.Columns["drug_name"].HeaderText = "Drug";
            dgvSearch.Columns["patientname"].Width = 150;
            dgvSearch.Columns["patientname"].HeaderText = "Patient";
            dgvSearch.Columns["prescribername"].Width =130;
            dgvSearch.Columns["prescribername"].HeaderText = "Prescriber";
            dgvSearch.Columns["refills"].Width = 50;
            dgvSearch.Columns["refills"].HeaderText = "Refill";
            dgvSearch.Columns["RxS"].Width = 40;
            dgvSearch.Columns["Active"].Width = 60;
            dgvSearch.Columns["Class"].Width = 40;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["PrescriberID"].Visible = false;
            dgvSearch.Columns["DEA"].Visible = false;
            dgvSearch.Columns["prlname"].Visible = false;
            dgvSearch.Columns["pataddress"].Visible = false;
            dgvSearch.Columns["patstate"].Visible = false;
            dgvSearch.Columns["patcity"].Visible = false;
            dgvSearch.Columns["patzip"].Visible = false;
            dgvSearch.Columns["Reason"].Visible = false;
            dgvSearch.Columns["invalidreason"].Visible = false;
            dgvSearch.Columns["invalidrecordid"].Visible = false;
            dgvSearch.Columns["presaddress"].Visible = false;
            dgvSearch.Columns["presstate"].Visible = false;
            dgvSearch.Columns["prescity"].Visible = false;
            dgvSearch.Columns["preszip"].Visible = false;
        }
        #endregion

        #endregion

        private void PMPSendManually_Load_1(object sender, EventArgs e)
        {
            // Resets the form on load: counters hidden, correction disabled and missing-Rx mode
            // off.
            lblInvalid.Visible = false;
            lblRecord.Visible = false;

            btnCorrect.Enabled = false;
            chkMissingRx.Checked = false;
            ClsGeneral.EnabledButton( new Button[] { btnCorrect }, false);
            dtpFrom.Focus();
            dtpFrom.Select();
            // The default range runs from eight days before today through yesterday; if today is
            // the 10th, From is the 2nd and To is the 9th.
            dtpFrom.Value = GlobalVariables.CurrentDate.Date.AddDays(-8);
            dtpTo.Value = GlobalVariables.CurrentDate.Date.AddDays(-1);
        }

        /// <summary>
        /// A double-click edits a single row: only a checked row opens, and the loop flag is
        /// cleared so returning to the form opens no further rows.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
            {
                this.IsMulitpleOpen = false;
                getmodule(e.RowIndex);
            }
        }

        private void getmodule(int rowindex)
        {
            // Cleared before an editor opens; PMPSendManually_Enter reacts only after something
            // sets it to true again.
            GlobalVariables.ControlRemoved = false;
                // Rows whose invalidreason is still "0" open nothing.
                if (dgvSearch.Rows[rowindex].Cells["invalidreason"].Value.ToString().ToLower() == "Patient".ToLower())
                {
                    ((GARLADOR.ProcessRx)this.ParentForm).addPATINET("Add", dgvSearch.Rows[rowindex].Cells["InvalidRecordID"].Value.ToString().Trim());              
                }
                else if (dgvSearch.Rows[rowindex].Cells["invalidreason"].Value.ToString().ToLower() == "Prescriber".ToLower())
                {
                    // The prescriber id is handed over through GlobalVariables, while the patient
                    // editor gets its id as an argument.
                    GlobalVariables.PrescriberRID = dgvSearch.Rows[rowindex].Cells["InvalidRecordID"].Value.ToString().Trim();
                    ((GARLADOR.ProcessRx)this.ParentForm).addprescriber("Add");
                }
        }

        /// <summary>
        /// Opens only the first checked row; since checkData checks flagged rows, after a reload
        /// this is the next row still missing data when no clean rows are checked.
        /// </summary>
        private void mulipleopen()
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    getmodule(dr.Index);
                    break;
                }
            }
        }

        private void btnCorrect_Click(object sender, EventArgs e)
        {
            // Starts the correction loop that PMPSendManually_Enter continues each time the form
            // is entered again.
            this.IsMulitpleOpen = true;
            mulipleopen();
        }

        private void PMPSendManually_Enter(object sender, EventArgs e)
        {
            if (GlobalVariables.ControlRemoved == true)
            {
                if (this.IsMulitpleOpen == true)
                {
                    // Reloading first recomputes the flags, so corrected rows drop out before the
                    // next row is chosen.
                    GetData(false);
                    mulipleopen();
                }
            }
        }

        private void dtpFrom_Enter(object sender, EventArgs e)
        {
            // Shared by both date pickers; the search must be recursive because they sit inside
            // the panel, not directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void dtpFrom_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key; it moves focus from the From picker to the To picker.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter on the To picker moves focus to Generate, completing the keyboard path
                // from the dates to the query.
                btnViewRequest.Focus();
                btnViewRequest.Select();
            }
        }

        private void PMPSendManually_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form from anywhere the form's KeyDown event is raised.
                Close();
            }
        }

        private void dgvSearch_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            // Any cell in a flagged row shows that row's reason as its tooltip; clean rows keep
            // the default.
            string statuscode = dgvSearch.Rows[e.RowIndex].Cells["Reason"].Value.ToString().Trim();

            if (statuscode != "")
            {
                e.ToolTipText = statuscode;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                // Sets the values and selection colours here; DgvSNoChangeColor then applies the
                // matching back colours.
                dr.Cells["select"].Value = true;
                dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

            }
            DgvSNoChangeColor("");
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                // Clears every check mark, so a send after this stops with "No Record Selected."
                // unless the grid is empty.
                dr.Cells["select"].Value = false;
                dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
            }
            DgvSNoChangeColor("");
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on column or row headers are ignored; a click on any data cell toggles that
            // row's Select value.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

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
            }
            // Runs for header clicks too, repainting every row from its current Select value.
            DgvSNoChangeColor("");
        }

        private void DgvSNoChangeColor(string flag)
        {
            // Commits any pending check-box edit so the Select values read below are current.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                // With "find" a checked row gets selection colours instead of back colours.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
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

            }
            dgvSearch.EndEdit();
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to the shared helper, and any error it raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }
    }
}
