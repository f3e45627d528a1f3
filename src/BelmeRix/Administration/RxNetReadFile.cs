/*
 * Downloads price files from every active FTP setting row, imports each comma-separated line into
 * Rx_RxNetPricingList, and shows that list joined to rx_drug in a grid with export and a per-drug
 * toggle for using the RxNet price. The FTP path runs from GetAllFilesFromFTPServer through
 * GetFileListFromFTPServer and DownloadFromFTPServer, with IsInsideFolder guarding each local
 * write, and ends in ReadFileAndSaveToDB for each download folder. DownloadLocalFileDir is the
 * only state shared between methods: the FTP loop sets it, the button handler reads it afterwards,
 * and Load clears it. Grid handlers re-query through GetRxNetPriceListData after each change, so
 * the grid always reflects the database rather than edited cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GARLADOR.HLSeven;

namespace BelmeRix.Administration
{
    public partial class RxNetReadFile : Form
    {
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose; the base form then releases
        /// its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. btnCancel is both the form's CancelButton and a DialogResult.Cancel
        /// button, so Esc and a click both end the form. Every button routes focus and hover events
        /// to the same four btnPrintLog_* handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGetDataFromFTP = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGetDataFromFTP);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 52);
            this.panel1.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(221, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(861, 9);
            this.progressBar1.TabIndex = 564295;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(975, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 564271;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnGetDataFromFTP
            // 
            this.btnGetDataFromFTP.Location = new System.Drawing.Point(706, 20);
            this.btnGetDataFromFTP.Name = "btnGetDataFromFTP";
            this.btnGetDataFromFTP.Size = new System.Drawing.Size(139, 26);
            this.btnGetDataFromFTP.TabIndex = 564270;
            this.btnGetDataFromFTP.Text = "Get &Data From FTP";
            this.btnGetDataFromFTP.UseVisualStyleBackColor = true;
            this.btnGetDataFromFTP.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnGetDataFromFTP.Click += new System.EventHandler(this.btnGetDataFromFTP_Click);
            this.btnGetDataFromFTP.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGetDataFromFTP.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGetDataFromFTP.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(871, 20);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(78, 26);
            this.btnExport.TabIndex = 564269;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            //
            // btnGenReport
            //   
            this.btnGenReport.Location = new System.Drawing.Point(594, 20);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(86, 26);
            this.btnGenReport.TabIndex = 564267;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            //
            //lblHeader
            //
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(203, 20);
            this.lblHeader.TabIndex = 564266;
            this.lblHeader.Text = "Rx-Net Price File Report";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(4, 58);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1090, 511);
            this.dgvList.TabIndex = 564269;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new DataGridViewCellEventHandler(this.dgvList_CellClick);
            //
            // RxNetReadFile
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1104, 627);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "RxNetReadFile";
            this.Text = "RxNetReadFile";
            this.Load += new System.EventHandler(this.RxNetReadFile_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }
        private Panel panel1;
        private ProgressBar progressBar1;
        private Label lblHeader;
        private Button btnCancel;
        private Button btnGetDataFromFTP;
        private Button btnExport;
        private Button btnGenReport;
        private DataGridView dgvList;
        /// <summary>
        /// Local download folder of the most recently processed setting row, with a trailing
        /// backslash. It is written by GetAllFilesFromFTPServer, read by btnGetDataFromFTP_Click,
        /// and reset to empty on Load.
        /// </summary>
        string DownloadLocalFileDir = "";
        public RxNetReadFile()
        {
            // Tag is set before the controls are built.
            this.Tag = true;
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// GetAllFilesFromFTPServer already imports each folder it downloads into, so the second
        /// call re-reads the last row's folder. With no active rows the field is still empty from
        /// Load, and ReadFileAndSaveToDB returns at once because Directory.Exists on an empty
        /// string is false.
        /// </summary>
        private void btnGetDataFromFTP_Click(object sender, EventArgs e)
        {
            GetAllFilesFromFTPServer();
            ReadFileAndSaveToDB(DownloadLocalFileDir);
        }
        #region FTP_Downlaod
        /// <summary>
        /// Processes every row of Rx_RxNetSetting whose Active is 1, in query order: resolve the
        /// local folder, list the remote folder, download each listed name, then import the whole
        /// local folder. A failure on one file is swallowed so the rest still download; any other
        /// failure is logged and ends the loop for all remaining rows.
        /// </summary>
        public void GetAllFilesFromFTPServer()
        {
            try
            {
                DataTable dt = DB.GetData("select * from Rx_RxNetSetting where isnull(Active,0)=1");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string ftpServerIP = dt.Rows[i]["FtpUrl"].ToString().Trim();
                        string ftpUserID = dt.Rows[i]["FtpUser"].ToString().Trim();
                        string ftpPassword = dt.Rows[i]["FtpPassword"].ToString().Trim();
                        DownloadLocalFileDir = dt.Rows[i]["DownloadFolder"].ToString().Trim();
                        // A blank DownloadFolder falls back to a fixed folder. The backslash is
                        // appended after the fallback, so both paths end with a separator.
                        if (DownloadLocalFileDir == "") DownloadLocalFileDir = @"C://RxNet";
                        DownloadLocalFileDir = DownloadLocalFileDir + "\\";
                        try
                        {
                            // A failure to create the folder is ignored here. The download then
                            // fails at the file write, and the import returns early because the
                            // folder does not exist.
                            if (!Directory.Exists(DownloadLocalFileDir))
                                Directory.CreateDirectory(DownloadLocalFileDir);
                        }
                        catch { }
                        string remoteFolder = dt.Rows[i]["FtpFolder"].ToString().Trim();
                        // Null means the listing failed and was already logged; that row is then
                        // skipped without importing.
                        string[] filesList = GetFileListFromFTPServer(ftpServerIP, ftpUserID, ftpPassword, remoteFolder);
                        if (filesList != null)
                        {
                            foreach (string file in filesList)
                            {
                                try
                                {
                                    // The listing always ends with an empty entry, which is
                                    // skipped here.
                                    if (file.Trim() == "") continue;
                                    DownloadFromFTPServer(file, ftpServerIP, ftpUserID, ftpPassword, remoteFolder, DownloadLocalFileDir);
                                }
                                catch { }
                            }
                            // Length is at least 1 even for an empty remote folder, because
                            // splitting an empty string yields one empty entry. The import
                            // therefore runs for every row whose listing succeeded, and it
                            // re-reads files left in the folder by earlier runs.
                            if (filesList.Length > 0)
                            {
                                ReadFileAndSaveToDB(DownloadLocalFileDir);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Errorlog.WriteError("RxNetReadFile", "GetAllFilesFromFTPServer", ex.Message, ex); }
        }

        /// <summary>
        /// Returns the raw names from an FTP name-only listing, or null after logging any failure.
        /// Each line is joined with "\n" and then split, so "a.csv" and "b.csv" come back as
        /// ["a.csv", "b.csv", ""]. Callers must skip blank entries and check for null.
        /// </summary>
        public string[] GetFileListFromFTPServer(string ftpServerIP, string ftpUserID, string ftpPassword, string remoteDir)
        {
            StringBuilder result = new StringBuilder();
            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                FtpWebRequest reqFTP;
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + remoteDir));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                reqFTP.Proxy = null;
                reqFTP.KeepAlive = false;
                reqFTP.UsePassive = true;
                // 60000 * 1000 gives a timeout of 60,000,000 milliseconds.
                reqFTP.Timeout = (60000 * 1000);

                response = reqFTP.GetResponse();

                reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // ReadLine has already removed the line terminators, so splitting on '\n' alone
                // leaves no stray '\r'.
                string[] files = result.ToString().Split('\n');
                reader.Close();
                response.Close();
                return files;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxNetReadFile", "GetFileListFromFTPServer", ex.Message, ex);
                if (reader != null)
                {
                    reader.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                return null;
            }
        }
        /// <summary>
        /// Copies one remote file into localDestnDir under the same name, replacing any existing
        /// local file of that name. It returns silently if the URI is not FTP or if the local
        /// target would resolve outside localDestnDir. Other failures are only logged, so callers
        /// never see an exception.
        /// </summary>
        public void DownloadFromFTPServer(string file, string ftpServerIP, string ftpUserID, string ftpPassword, string remoteDir, string localDestnDir)
        {
            try
            {
                string uri = "ftp://" + ftpServerIP + "/" + remoteDir + "/" + file;
                Uri serverUri = new Uri(uri);

                if (serverUri.Scheme != Uri.UriSchemeFtp)
                {
                    return;
                }
                // Remote names come from the server listing, so a name containing ".." or a rooted
                // path could otherwise point the FileStream outside the download folder.
                if (!IsInsideFolder(localDestnDir, localDestnDir + "\\" + file))
                {
                    return;
                }
                FtpWebRequest reqFTP;
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + remoteDir + "/" + file));
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                reqFTP.UseBinary = true;
                reqFTP.Proxy = null;
                reqFTP.UsePassive = true;
                // 180000 ms is three minutes per download request.
                reqFTP.Timeout = (180000);


                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream responseStream = response.GetResponseStream();

                // FileMode.Create truncates an existing file, so a repeated download fully
                // replaces the earlier copy.
                FileStream writeStream = new FileStream(localDestnDir + "\\" + file, FileMode.Create);
                int Length = 2048;
                Byte[] buffer = new Byte[Length];
                // Copies the file in 2048-byte chunks until Read returns 0, which marks the end of
                // the response stream.
                int bytesRead = responseStream.Read(buffer, 0, Length);
                while (bytesRead > 0)
                {
                    writeStream.Write(buffer, 0, bytesRead);
                    bytesRead = responseStream.Read(buffer, 0, Length);
                }
                writeStream.Close();
                response.Close();
            }
            catch (Exception ex) { Errorlog.WriteError("RxNetReadFile", "DownloadFromFTPServer", ex.Message, ex); }
        }
        /// <summary>
        /// True only when path resolves strictly below folder. Example: folder "C:\RxNet\" gives
        /// root "C:\RxNet\". Then "C:\RxNet\\a.csv" resolves to "C:\RxNet\a.csv" and passes,
        /// "C:\RxNet\\..\x.csv" resolves to "C:\x.csv" and fails, and an empty file name resolves
        /// to the root itself and fails the length check.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // Appending a separator, trimming all separators and adding exactly one back makes the
            // prefix test match whole folder names. Without it, "C:\RxNet2\..." would pass for the
            // folder "C:\RxNet".
            string root = Path.GetFullPath(folder + "\\").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) && fullPath.Length > root.Length;
        }
        /// <summary>
        /// Issues an FTP DELETE for one remote file and only logs failures. Unlike the list and
        /// download requests, it uses active mode (UsePassive false) and sets no explicit timeout.
        /// </summary>
        public void DeleteFTPServerFile(string file, string ftpServerIP, string ftpUserID, string ftpPassword, string remoteDir)
        {
            try
            {
                FtpWebRequest reqFTP;
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + remoteDir + "/" + file));
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;
                reqFTP.UseBinary = true;
                reqFTP.Proxy = null;
                reqFTP.UsePassive = false;
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                response.Close();
            }
            catch (Exception ex) { Errorlog.WriteError("RxNetReadFile", "DeleteFTPServerFile", ex.Message, ex); }
        }
        /// <summary>
        /// Imports every file in FilePath line by line. Column 0 is the NDC and column 1 is the
        /// price; any further columns are ignored. Each NDC has quotes and dashes removed before it
        /// is matched against DrugNDC normalized the same way, so one pricing row exists per
        /// normalized NDC. Files are left in place, so every call re-imports everything still in
        /// the folder, and the last line seen for an NDC wins.
        /// </summary>
        private void ReadFileAndSaveToDB(string FilePath)
        {
            try
            {
                if (!Directory.Exists(FilePath)) return;
                string[] files = Directory.GetFiles(FilePath);
                
                foreach (string file in files)
                {
                    try
                    {
                        System.IO.StreamReader frs = new System.IO.StreamReader(file);
                        string wline;
                        string PriceImported = "0";
                        string NDC = "";
                        DataTable dt;
                        // A failing line is skipped by the inner catch, and a failing file is
                        // skipped by the outer catch, so partial imports are possible.
                        while ((wline = frs.ReadLine())!=null)
                        {
                            try
                            {
                                PriceImported = "0";
                                NDC = "";
                                string[] splt = wline.Split(new char[] { ',' });
                                // Lines with fewer than two fields, or with a blank first field,
                                // are skipped entirely and write nothing.
                                if (splt.Length < 2)
                                    { continue; }
                                if ( splt[0].ToString().Trim() == "")
                                    { continue; }
                                // PriceImported becomes "1" only for a nonblank price that is not
                                // "0" or "x" (in any case) and that ClsGeneral.IsNumeric accepts.
                                // Every other price marks the drug inactive.
                                if (splt[1].ToString().Trim() == "" || splt[1].ToString().Trim() == "0" || splt[1].ToString().ToLower().Trim() == "x")
                                    PriceImported = "0";
                                else if (!ClsGeneral.IsNumeric(splt[1].ToString()))
                                    PriceImported = "0";
                                else
                                    PriceImported = "1";
                                // Example: "12345-678-90" becomes "1234567890", which has 10
                                // characters and so goes through AddStringToLeft with width 11 and
                                // "0".
                                NDC = splt[0].ToString().Replace("'", "").Replace("-", "").Trim();
                                if (NDC.Length < 11)
                                    NDC = ClsGeneral.AddStringToLeft(NDC,11,"0");
                                dt = DB.GetData("select * from Rx_RxNetPricingList where replace(replace(DrugNDC,'-',''),'''','')='" + NDC + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    // An unusable price deactivates the row and also clears
                                    // IsUseInRx and the price. A usable price updates Active and
                                    // PricePerUnit but leaves IsUseInRx as the user set it.
                                    if (PriceImported.Trim() != "1")
                                    {
                                        DB.GetData("update Rx_RxNetPricingList set Active='" + PriceImported + "',IsUseInRx='0',PricePerUnit='0.00' where replace(replace(DrugNDC,'-',''),'''','')='" + NDC  + "'");
                                    }
                                    else
                                    {
                                        // The stored price has quotes and dashes removed, so
                                        // "-1.25" is written as "1.25".
                                        DB.GetData("update Rx_RxNetPricingList set Active='" + PriceImported + "',PricePerUnit='" + splt[1].ToString().Replace("'", "").Replace("-","").Trim() + "' where replace(replace(DrugNDC,'-',''),'''','')='" + NDC + "'");
                                    }
                                }
                                else
                                {
                                    // New rows always start with IsUseInRx 0, whatever the price,
                                    // so a drug's retail price changes only through the grid
                                    // toggle.
                                    if (PriceImported.Trim() != "1")
                                    {
                                        DB.GetData("insert into rx_rxnetpricinglist(DrugNDC,PricePerUnit,Active,IsUseInRx) values('" + NDC + "','0.00','" + PriceImported.Trim() + "','0')");
                                    }
                                    else
                                    {
                                        DB.GetData("insert into rx_rxnetpricinglist(DrugNDC,PricePerUnit,Active,IsUseInRx) values('" + NDC + "','" + splt[1].ToString().Replace("'", "").Replace("-","").Trim() + "','" + PriceImported.Trim() + "','0')"); 
                                    }
                                }
                                
                                
                            }
                            catch {}

                        }
                        
                        frs.Close();
                    }
                    catch { }
                    
                }
            }
            catch (Exception ex) { Errorlog.WriteError("RxNetReadFile", "ReadFileAndSaveToDB", ex.Message, ex); }
        }
        /// <summary>
        /// Fills the grid with every pricing-list row whose normalized NDC matches an rx_drug row
        /// with a nonblank name, ordered and numbered by drug name. SystemPricePerUnit is
        /// RetailCashPrice when that is nonzero, otherwise drug_Awp divided by pkg_size. For
        /// example, an AWP of 50 with a package size of 100 gives 0.5. IsMsg only controls the
        /// empty-result message.
        /// </summary>
        private void GetRxNetPriceListData(bool IsMsg)
        {
            
            try
            {
                // The column aliases in this query are the names used by the column setup below
                // and by dgvList_CellClick, so they must change together.
                DataTable dt = DB.GetData("select row_number() over(order by Drug) as 'SNo',DrugID,Drug,dbo.formatNDC(NDC) NDC,Size,RxNetPricePerUnit,convert(varchar(20),round(SystemPricePerUnit,2)) SystemPricePerUnit, ActiveInPriceList,IsUsed from ( select dr.Recordid DrugID,dr.Drug_Name Drug,pl.DrugNDC as 'NDC',round(isnull(dr.pkg_size,''),2) as 'Size',isnull(pl.PricePerUnit,0) as 'RxNetPricePerUnit', case convert(money,isnull(RetailCashPrice,'0')) when 0  then convert(money,isnull(drug_Awp,'0'))/convert(money,isnull(pkg_size,'1')) else RetailCashPrice end as 'SystemPricePerUnit', case isnull(pl.Active,0) when 0 then 'N' else 'Y' end as 'ActiveInPriceList',convert(bit,isnull(pl.IsUseInRx,0)) as 'IsUsed' from Rx_RxNetPricingList pl left join rx_drug dr on replace(dr.NDC_ProductID,'-','')=replace(pl.DrugNDC,'-','') where isnull(dr.Drug_Name,'')!='')abc order by abc.Drug");
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvList, false, "Size,RxNetPricePerUnit,SystemPricePerUnit", "SNo,ActiveInPriceList,IsUsed");
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["SNo"].Width = 35;
                    dgvList.Columns["DrugID"].Visible = false;
                    dgvList.Columns["Drug"].Width = 300;
                    dgvList.Columns["NDC"].Width = 100;
                    dgvList.Columns["Size"].Width = 40;
                    dgvList.Columns["RxNetPricePerUnit"].HeaderText = "Rx Net Price Per Unit";
                    dgvList.Columns["SystemPricePerUnit"].HeaderText = "System Price Per Unit";
                    dgvList.Columns["ActiveInPriceList"].HeaderText = "RxNet Active";
                    dgvList.Columns["IsUsed"].HeaderText = "Price Use In Rx";
                }
                else
                {
                    // The empty table is still bound so that stale rows from an earlier load
                    // disappear.
                    dgvList.DataSource = dt;
                    if(IsMsg) Validation.v.MsgBox("No Record Found....");
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxNetReadFile", "GetRxNetPriceListData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        private void RxNetReadFile_Load(object sender, EventArgs e)
        {
            // Clears any folder left from an earlier use of the same form instance, then loads the
            // grid without the empty-result message.
            DownloadLocalFileDir = "";
            GetRxNetPriceListData(false);
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GetRxNetPriceListData(true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export runs only when the grid has rows. The progress bar is handed to the
                // exporter, and the cursor is restored in finally even if the export throws.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "Rx_Net_Price_File", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found....");
                }
            }
            catch (Exception ex) 
            { 
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Print Profile", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated on every header click, and any error from it is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing gives the same highlight as the
        /// mouse. The sender is cast to Button, so these handlers suit only button controls.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }

        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }

        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// A click on an IsUsed cell flips it and then applies the matching price in the database.
        /// A check on a row marked "Y" copies the active RxNet unit price into rx_drug and sets
        /// IsUseInRx to 1. An uncheck, or a check on an inactive row, falls back to drug_Awp
        /// divided by pkg_size and sets IsUseInRx to 0. Header clicks have index -1 and are
        /// ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "IsUsed".ToLower())
                    {
                        dgvList.Rows[e.RowIndex].Cells["IsUsed"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["IsUsed"].Value);
                        // The toggled cell value decides the branch. On an "N" row a check still
                        // takes the else branch, and the reload then shows it unchecked again.
                        if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["IsUsed"].Value) && dgvList.Rows[e.RowIndex].Cells["ActiveInPriceList"].Value.ToString().ToLower().Trim() == "y")
                        {
                            try
                            {
                                // The displayed NDC comes from dbo.formatNDC, so dashes and quotes
                                // are stripped before it is compared with the dash-stripped
                                // DrugNDC.
                                DataTable dtDrug = DB.GetData("select PricePerUnit from Rx_RxNetPricingList where isnull(Active,0)=1 and replace(DrugNDC,'-','')='" + dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-","").Replace("'","") + "'");
                                if (dtDrug.Rows.Count > 0)
                                {
                                    double price = 0.00;
                                    if (ClsGeneral.IsNumeric(dtDrug.Rows[0]["PricePerUnit"].ToString().Trim()))
                                    {
                                        price = Convert.ToDouble(dtDrug.Rows[0]["PricePerUnit"].ToString().Trim());
                                        GARLADOR.BLL.Drug.RetailPriceChange("replace(ndc_productid,'-','')", dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", ""), Convert.ToDecimal(String.Format("{0:0.00}", price)));
                                        // The 30-, 60-, 90- and 120-unit prices are computed from
                                        // the unrounded unit price and then formatted to two
                                        // decimals. For example, a price of 0.5 stores 0.50,
                                        // 15.00, 30.00, 45.00 and 60.00.
                                        DB.GetData("update rx_drug set RetailCashPrice='" + String.Format("{0:0.00}", price) + "',RetailCashPrice30='" + String.Format("{0:0.00}", price * 30) + "',RetailCashPrice60='" + String.Format("{0:0.00}", price * 60) + "',RetailCashPrice90='" + String.Format("{0:0.00}", price * 90) + "',RetailCashPrice120='" + String.Format("{0:0.00}", price * 120) + "' where replace(ndc_productid,'-','')='" + dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", "").Replace("'", "") + "'");
                                        DB.GetData("update Rx_RxNetPricingList set IsUseInRx=1 where replace(DrugNDC,'-','')='" + dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", "").Replace("'", "") + "'");
                                        // Reloading replaces the toggled cell with the stored
                                        // state. If no row is found or the price is not numeric,
                                        // nothing is written and no reload happens, so the cell
                                        // stays flipped on screen only.
                                        GetRxNetPriceListData(true);
                                    }
                                    
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // The fallback unit price uses the same AWP-over-package-size
                                // formula as the grid's SystemPricePerUnit when no retail price is
                                // set.
                                DataTable dtDrug = DB.GetData("select convert(money,isnull(drug_Awp,'0'))/convert(money,isnull(pkg_size,'1')) as PricePerUnit from rx_drug where replace(ndc_productid,'-','')='" + dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", "").Replace("'", "") + "'");
                                if (dtDrug.Rows.Count > 0)
                                {
                                    double price = 0.00;
                                    if (ClsGeneral.IsNumeric(dtDrug.Rows[0]["PricePerUnit"].ToString().Trim()))
                                    {
                                        price = Convert.ToDouble(dtDrug.Rows[0]["PricePerUnit"].ToString().Trim());
                                        GARLADOR.BLL.Drug.RetailPriceChange("replace(ndc_productid,'-','')", dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", ""), Convert.ToDecimal(String.Format("{0:0.00}", price)));
                                        DB.GetData("update rx_drug set RetailCashPrice='" + String.Format("{0:0.00}", price) + "',RetailCashPrice30='" + String.Format("{0:0.00}", price * 30) + "',RetailCashPrice60='" + String.Format("{0:0.00}", price * 60) + "',RetailCashPrice90='" + String.Format("{0:0.00}", price * 90) + "',RetailCashPrice120='" + String.Format("{0:0.00}", price * 120) + "' where replace(ndc_productid,'-','')='" + dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", "").Replace("'", "") + "'");
                                        DB.GetData("update Rx_RxNetPricingList set IsUseInRx=0 where replace(DrugNDC,'-','')='" + dgvList.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Replace("-", "").Replace("'", "") + "'");
                                        GetRxNetPriceListData(true);
                                    }
                                }
                            }
                            catch { }
                        }
                    }

                }
            }
            catch(Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxNetReadFile", "dgvList_CellClick", ex.Message, ex); }
        }
        
    }
}
