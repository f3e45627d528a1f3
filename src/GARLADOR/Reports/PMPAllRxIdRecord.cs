/*
 * Shows the prescriptions of one earlier PDMP transaction and, for the rows the user ticks, builds
 * and sends a void transaction. Reverse gets a fresh control number. SaveReport rewrites and saves
 * each ticked row's stored segments, then SendMail calls SendReport, which writes the combined
 * request to a local file and has Upload put it on the FTP server before a notice is mailed. TCN,
 * AllRxId, AllRxId1, CompleteRequest, dtFTP and DtMis are form fields shared across these steps
 * and the failure handler in btnReverse_Click. Callers set RxId, TransControlNo and isrevered
 * before showing the form and read IsResult afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static GARLADOR.Validation;
using System.Configuration;
using GARLADOR.PMP;
using GlobalData;
using System.IO;
using System.Net;

namespace GARLADOR.Reports
{
    public partial class PMPAllRxIdRecord : Form
    {
        /// <summary>
        /// Only assigned in the Load handler, and Upload calls it to choose the remote file name.
        /// </summary>
        PMBProcess objPmp;
        DataSet dsRecord;
        BLL.Reports objReport = new BLL.Reports();
        public bool isrevered = false;
        DataTable dtReverse;
        /// <summary>
        /// Control number of the new void transaction, regenerated on each Reverse and used in the
        /// rewritten header and summary, the CompleteRequest update and both mails.
        /// </summary>
        string TCN = "";
        string AllRxId = "";
        string TransDetail = "";
        string CompleteRequest = "";
        /// <summary>
        /// Comma-joined RecordID values of the reversed rows, handed to PMPUpdateAfterFTP, while
        /// AllRxId holds the visible "Rx #" values for mails and the database.
        /// </summary>
        string AllRxId1 = "";
        public string RxId = "";
        public string TransControlNo = "";
        /// <summary>
        /// Set true on Cancel and after a reversal whose notice mail was sent; otherwise it keeps
        /// its value.
        /// </summary>
        public bool IsResult = false;
        /// <summary>
        /// Starts as an empty table so the Rows.Count test in the click handler's failure path
        /// works even when SendReport never ran.
        /// </summary>
        DataTable dtFTP = new DataTable();
        string Path = "";
        string FTPReportDate = "";
        DataTable DtMis = new DataTable();
        string Body = "";
        /// <summary>
        /// Becomes 1 in SaveReport once any row has Select ticked; left at 0 nothing is saved or
        /// sent.
        /// </summary>
        int res = 0;

        public PMPAllRxIdRecord()
        {
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsResult = true;
            this.Close();
        }

        /// <summary>
        /// Binds the first table returned for RxId. An empty RxId loads nothing, a null DataSet
        /// leaves the grid as it was, and an empty table unbinds the grid without calling SetGrid.
        /// </summary>
        private void GetRecord()
        {
            try
            {
                if (RxId != "")
                {
                    dsRecord = new DataSet();
                    dsRecord = objReport.PMPSendedAllRx(RxId);
                    if (dsRecord != null)
                    {
                        if (dsRecord.Tables[0].Rows.Count > 0)
                        {
                            dgvDisplay.DataSource = dsRecord.Tables[0];
                            SetGrid();
                        }
                        else
                        {
                            dgvDisplay.DataSource = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are shown and logged, not rethrown, so Load still goes on to set the
                // Reverse button.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.PMPAllRxIdRecord", "GetRecord", ex.Message, ex);
            }
        }

        private void PMPAllRxIdRecord_Load(object sender, EventArgs e)
        {
            try
            {
                objPmp = new PMBProcess(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                Cursor.Current = Cursors.WaitCursor;
                lblTransNo.Text = "Transaction Control No. :  " + this.TransControlNo;
                this.GetRecord();
                if (isrevered)
                {
                    btnReverse.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnReverse }, false);
                }
                // Narrows the panel from its designer width of 734 to match the 719-pixel grid.
                groupBox1.Width = 719;
                dgvDisplay.Width = 719;
                // A report can be voided unless it is itself a void.
                ClsGeneral.EnabledButton(new Button[] { btnReverse }, !isrevered);
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.PMPAllRxIdRecord", "PMPAllRxIdRecord_Load", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Needs the bound table to have RecordID, Select, SNo, "Rx #", FillDate, PatientName,
        /// "Drug Name" and Prescriber; a missing name makes Columns[...] return null and the
        /// property access throw, which GetRecord catches.
        /// </summary>
        private void SetGrid()
        {
            ClsGeneral.DgvSetting(dgvDisplay, true, "", "SNo,Select");
            dgvDisplay.ReadOnly = false;
            // Hidden, but SaveReport still reads RecordID from each row for the lookup, RXNo and
            // AllRxId1.
            dgvDisplay.Columns["RecordID"].Visible = false;
            dgvDisplay.Columns["Select"].Width = 30;
            dgvDisplay.Columns["SNo"].Width = 30;
            dgvDisplay.Columns["SNo"].HeaderText = "";
            dgvDisplay.Columns["Select"].HeaderText = "";
            dgvDisplay.Columns["Rx #"].Width = 60;
            dgvDisplay.Columns["FillDate"].Width = 70;
            dgvDisplay.Columns["PatientName"].Width = 150;
            dgvDisplay.Columns["Drug Name"].Width = 150;
            dgvDisplay.Columns["Prescriber"].Width = 150;
            onlyread();
        }

        /// <summary>
        /// The loop starts at 1, so column 0 keeps its editable state while every other column
        /// becomes read-only; with the grid's ReadOnly set false, only that first column accepts
        /// edits.
        /// </summary>
        private void onlyread()
        {
            for (int i = 1; i < dgvDisplay.Columns.Count; i++)
            {
                dgvDisplay.Columns[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// Confirmation comes first; answering No returns before the wait cursor is set. Exceptions
        /// from Reverse and everything below it land in this catch.
        /// </summary>
        private void btnReverse_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Dou want to void PDMP report sent earlier for the selected Rx # ?") == DialogResult.No)
            {
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDisplay.Rows.Count > 0)
                {
                    Reverse();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                try
                {
                    // Mail settings are read again because the failure may have happened before
                    // SendMail loaded DtMis.
                    DtMis = BLL.DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                    if (DtMis.Rows.Count > 0)
                    {
                        // A mail is only attempted when sender, password, server and port are all
                        // set and SendReport has read the PDMP settings (dtFTP); otherwise no
                        // failure notice is mailed.
                        if (dtFTP.Rows.Count > 0 && DtMis.Rows[0]["EmailFrom"].ToString().Trim() != "" && DtMis.Rows[0]["EmailPassword"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPServer"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPPort"].ToString().Trim() != "")
                        {

                            // TCN and AllRxId hold whatever SaveReport had built when the failure
                            // hit, so AllRxId can still end with a comma.
                            Body = "Transaction Control No. : " + TCN + "<br/>Sent Date : " + DtMis.Rows[0]["CurrentDate"].ToString() + "<br/>RxId : " + AllRxId + "<br/><br/>Reason : " + ex.Message;
                            // Sends the failure notice to the PMPEmail address read by SendReport.
                            ClsGeneral.SendMyMail(dtFTP.Rows[0]["PMPEmail"].ToString(), DtMis.Rows[0]["EmailFrom"].ToString().Trim(), "PDMP Reverse Report Failed", DtMis.Rows[0]["BCCTo"].ToString().Trim(), DtMis.Rows[0]["CCTo"].ToString().Trim(), Body, true, ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim()), DtMis.Rows[0]["SMTPServer"].ToString().Trim(), DtMis.Rows[0]["SMTPPort"].ToString().Trim(), DtMis.Rows[0]["EnableSsl"].ToString().Trim());
                        }
                    }
                }
                catch (Exception er)
                {
                    // A failing notice is only logged, so the user sees just the original error
                    // message.
                    BLL.Errorlog.WriteError("GARLADOR.PMPAllRxIdRecord", "btnReverse_Click", er.Message, er);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The new number is made before SaveReport so every saved row and the header rewrite share
        /// it. Returns true whenever no exception is thrown; exceptions go back to
        /// btnReverse_Click.
        /// </summary>
        private bool Reverse()
        {
            try
            {
                TCN = ClsGeneral.GenerateUniqueStringId();
                if (dgvDisplay.Rows.Count > 0)
                {
                    SaveReport();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the accumulators, then for each ticked row reads that row's stored segments under
        /// the old TransControlNo, rewrites them for TCN and saves them; after the loop it stores
        /// the joined request under TCN and sends it.
        /// </summary>
        private void SaveReport()
        {
            try
            {
                AllRxId = "";
                TransDetail = "";
                CompleteRequest = "";
                AllRxId1 = "";
                res = 0;
                dtReverse = new DataTable();
                for (int iLoop = 0; iLoop < dgvDisplay.Rows.Count; iLoop++)
                {
                    // Convert.ToBoolean gives false for a null cell value, so rows never ticked
                    // are skipped.
                    if (Convert.ToBoolean(dgvDisplay.Rows[iLoop].Cells["Select"].Value))
                    {
                        res = 1;
                        dtReverse = BLL.DB.GetData("select top 1 TransControlNo,RXID,RxPrintId,TransHeader,TransDetail,TransSummary from rx_pmpprocess where TransControlNo= '" + TransControlNo.Replace("'", "''") + "' and RXID='" + Convert.ToString(dgvDisplay.Rows[iLoop].Cells["RecordID"].Value).Replace("'", "''") + "'");
                        if (dtReverse.Rows.Count > 0)
                        {
                            objReport.TransControlNo = TCN;
                            objReport.RxPrintId = dtReverse.Rows[0]["RxPrintId"].ToString();
                            // With old number A and new TCN B, "TH*4.2*A*01" becomes
                            // "TH*4.2*B*04"; text that doesn't match exactly stays unchanged. The
                            // DSP and TT replacements below work the same way.
                            objReport.TransHeader = dtReverse.Rows[0]["TransHeader"].ToString().Replace("TH*4.2*" + TransControlNo + "*01", "TH*4.2*" + TCN + "*04");
                            objReport.TransDetail = dtReverse.Rows[0]["TransDetail"].ToString().Replace("~DSP*00", "~DSP*02");
                            objReport.TransSummary = dtReverse.Rows[0]["TransSummary"].ToString().Replace("~TT*" + TransControlNo, "~TT*" + TCN);
                            // Details of all matched rows are appended in order, but objReport's
                            // header and summary are overwritten per row, so the last matched
                            // row's header and summary wrap CompleteRequest.
                            TransDetail = TransDetail + objReport.TransDetail;
                            objReport.RXNo = Convert.ToInt64(dgvDisplay.Rows[iLoop].Cells["RecordID"].Value);
                            objReport.Type = "04";
                            objReport.IsSent = "0";
                            objReport.CreatedBy = GlobalVariables.UserRID.ToString();
                            objReport.RefTCN = TransControlNo;
                            // Each value gets a trailing comma, e.g. 101 then 102 gives
                            // "101,102,", which is trimmed after the loop.
                            AllRxId = AllRxId + dgvDisplay.Rows[iLoop].Cells["Rx #"].Value + ",";
                            AllRxId1 = AllRxId1 + dgvDisplay.Rows[iLoop].Cells["RecordID"].Value + ",";
                            // A null first cell value concatenates as empty and leaves just ",",
                            // which is reset here.
                            if (AllRxId == ",")
                            {
                                AllRxId = "";
                            }
                            if (AllRxId1 == ",")
                            {
                                AllRxId1 = "";
                            }
                            // Save and update run per row inside the loop, before anything is
                            // uploaded; nothing here undoes them if a later step fails.
                            objReport.PMPReverseSave(objReport);
                            objReport.PMPReverseUpdate(objReport);
                        }
                    }
                }
                CompleteRequest = objReport.TransHeader + TransDetail + objReport.TransSummary;
                // res only records that a box was ticked, so this message appears when no row was
                // selected.
                if (res == 0)
                {
                    Validation.v.MsgBox("Please Select Record..!!");
                    return;
                }
                if (AllRxId != "" && AllRxId != ",")
                {
                    // Cuts the trailing comma, turning "101,102," into "101,102".
                    AllRxId = AllRxId.Substring(0, AllRxId.Length - 1);
                    // Single quotes are doubled, as SQL requires inside string literals, and
                    // GetData is used to run the update on the new TCN's rows.
                    BLL.DB.GetData("update rx_pmpprocess set AllRxId='" + AllRxId.Replace("'", "''") + "',CompleteRequest='" + (CompleteRequest ?? "").Replace("'", "''") + "' where TransControlNo='" + TCN.Replace("'", "''") + "'");
                }
                if (AllRxId1 != "" && AllRxId1 != ",")
                {
                    AllRxId1 = AllRxId1.Substring(0, AllRxId1.Length - 1);
                }

                // Only a true result from SendMail shows success and closes; on false the form
                // stays open with the rows already saved.
                if (this.SendMail())
                {
                    Validation.v.MsgBox("Report reversed successful..!!");
                    this.IsResult = true;
                    this.Close();
                }
                // Once dtFTP is empty, a later failure on this form sends no failure mail until
                // SendReport reloads it.
                DtMis.Clear();
                dtFTP.Clear();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the FTP settings into dtFTP and writes CompleteRequest to a file in the working
        /// directory named from the database date in style 112 (yyyymmdd) plus ".dat.up". With no
        /// settings row nothing is written or uploaded and it still returns true.
        /// </summary>
        private bool SendReport()
        {
            try
            {
                FTPReportDate = "";
                Path = "";
                dtFTP = BLL.DB.GetData("Select top 1 PMPFTPURL,FTPUserName,FTPPassword,PMPEmail,convert(varchar,getdate(),112) as Date from RX_PhrmRxProsessing");
                if (dtFTP.Rows.Count > 0)
                {
                    FTPReportDate = dtFTP.Rows[0]["Date"].ToString();
                    Path = FTPReportDate + ".dat.up";
                    TextWriter FileTW = new StreamWriter(Path);

                    FileTW.Write(CompleteRequest);
                    FileTW.Close();
                    // Passes PMPFTPURL + "//" + file name; Upload strips the file name back off.
                    Upload(dtFTP.Rows[0]["PMPFTPURL"].ToString() + "//" + Path, dtFTP.Rows[0]["FTPUserName"].ToString(), dtFTP.Rows[0]["FTPPassword"].ToString(), Path);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uploads under the ".up" name, then renames the remote file without ".up", so the final
        /// name exists only after UploadFile has returned.
        /// </summary>
        private void Upload(string ftpServer, string userName, string password, string filename)
        {
            try
            {
                // Removes every occurrence of the file name, leaving the directory URL ending in
                // "//".
                ftpServer = ftpServer.Replace(filename, "");
                // The returned name can differ from the one passed, so the local file is written
                // again under it, since UploadFile reads from that local path.
                filename = objPmp.GetNonExistingFileName(ftpServer, userName, password, filename);
                ftpServer = ftpServer + filename;
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(userName, password);
                    TextWriter FileTW = new StreamWriter(filename);
                    FileTW.Write(CompleteRequest);
                    FileTW.Close();
                    client.UploadFile(ftpServer, filename);

                    FtpWebRequest reqFtpRename = (FtpWebRequest)FtpWebRequest.Create(ftpServer);
                    reqFtpRename.UseBinary = true;
                    reqFtpRename.UsePassive = true;
                    reqFtpRename.Credentials = new NetworkCredential(userName, password);
                    reqFtpRename.KeepAlive = true;
                    reqFtpRename.Method = WebRequestMethods.Ftp.Rename;
                    // Replace drops every ".up" in the name, so "yyyymmdd.dat.up" becomes
                    // "yyyymmdd.dat".
                    reqFtpRename.RenameTo = filename.Replace(".up", "");
                    reqFtpRename.GetResponse().Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// True only when SendReport succeeds, all four mail settings are set, PMPEmail is not
        /// empty and SendMyMail reports success; PMPUpdateAfterFTP runs before any mail check.
        /// </summary>
        private bool SendMail()
        {
            try
            {
                if (SendReport())
                {
                    // RefTCN now gets the new number and TransControlNo the original, the reverse
                    // of how SaveReport set them.
                    objReport.RefTCN = TCN;
                    objReport.AllRxId = AllRxId1;
                    objReport.TransControlNo = TransControlNo;
                    objReport.PMPUpdateAfterFTP();
                    DtMis = BLL.DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                    if (DtMis.Rows.Count > 0)
                    {
                        if (DtMis.Rows[0]["EmailFrom"].ToString().Trim() != "" && DtMis.Rows[0]["EmailPassword"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPServer"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPPort"].ToString().Trim() != "")
                        {
                            // Reads dtFTP.Rows[0], which needs SendReport to have found a settings
                            // row.
                            if (dtFTP.Rows[0]["PMPEmail"].ToString() == "")
                            {
                                return false;
                            }
                            Body = "Transaction Control No. : " + TCN + "<br/>Sent Date : " + DtMis.Rows[0]["CurrentDate"].ToString() + "<br/>RxId : " + AllRxId;
                            if (ClsGeneral.SendMyMail(dtFTP.Rows[0]["PMPEmail"].ToString(), DtMis.Rows[0]["EmailFrom"].ToString().Trim(), "PDMP Reverse Report Sent", DtMis.Rows[0]["BCCTo"].ToString().Trim(), DtMis.Rows[0]["CCTo"].ToString().Trim(), Body, true, ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim()), DtMis.Rows[0]["SMTPServer"].ToString().Trim(), DtMis.Rows[0]["SMTPPort"].ToString().Trim(), DtMis.Rows[0]["EnableSsl"].ToString().Trim()))
                            {
                                return true;
                            }
                        }

                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers; btnCancel is wired to these too, so sender,
        /// not btnReverse, is the button acted on.
        /// </summary>
        private void btnReverse_Enter(object sender, EventArgs e)
        {
            btnReverse_MouseEnter(sender, e);
        }

        private void btnReverse_Leave(object sender, EventArgs e)
        {
            btnReverse_MouseLeave(sender, e);
        }

        private void btnReverse_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReverse_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled value, so the same call serves an enabled or a
            // disabled button.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
