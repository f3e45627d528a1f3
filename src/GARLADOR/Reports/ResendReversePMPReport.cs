/*
 * Lets the user pick a prescription whose PMP report was sent and later reversed, and sends its
 * report again. Load creates the PMBProcess worker from the decoded "DSN" connection string and
 * fills the combo with the eligible prescriptions. Send reads the FTP and version settings, looks
 * up the date range stored on the chosen PMP record, has the worker write the file and uploads it,
 * then reloads the list. Load must run before Send, because objPMP is only created there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Configuration;
using System.Data.SqlClient;
using System.Net;
using GARLADOR.PMP;
using GARLADOR.BLL;

namespace GARLADOR.Reports
{
    public class ResendReversePMPReport : Form
    {
        /// <summary>
        /// Is created in Load and stays null until then.
        /// </summary>
        PMBProcess objPMP;
        /// <summary>
        /// Backs cmbRxId, with a placeholder row at index 0 ahead of the real rows.
        /// </summary>
        private DataTable dtRxId;

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ComboBox cmbRxId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public ResendReversePMPReport()
        {
            InitializeComponent();
          
        }

        #region Events

        private void ResendReversePMPReport_Load(object sender, EventArgs e)
        {
            // The stored connection string is passed through ClsGeneral.DecodePassword before the
            // worker receives it.
            objPMP = new PMBProcess(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            BindCombo();
        }

        #region General Events
        /// <summary>
        /// Reports the chosen reversed Rx again, as new, for the dates of its earlier report, and
        /// uploads the file to the PDMP FTP server of the settings under a name not yet there.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "Select" placeholder and -1 means nothing is selected, so both
                // stop here.
                if (cmbRxId.SelectedIndex < 1)
                {
                    Validation.v.MsgBox("Please Select Rx # ..!!");
                    cmbRxId.Focus();
                    return;
                }
                // Reads one settings row. Its Date column is today's date in yyyymmdd form (style
                // 112) and becomes the starting file name.
                DataTable dtFTP = GARLADOR.BLL.DB.GetData("Select top 1 convert(varchar,getdate(),112) as Date,* from RX_PhrmRxProsessing");
                if (dtFTP.Rows.Count == 0 || dtFTP.Rows[0]["PMPFTPURL"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("InValid PDMP URL..!!");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // isnull falls back to CreatedDate, so a record without a stored range uses its
                // creation date as both the start and the end. If no row comes back, the Rows[0]
                // access below throws and the catch handles it.
                SqlCommand cmd = new SqlCommand("select top 1 isnull(FromDate, CreatedDate) as FromDate, isnull(ToDate, CreatedDate) as ToDate from RX_PMPProcess where recordid = @RecordID");
                cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt32(cmbRxId.SelectedValue));
                DataTable dtReport = GARLADOR.BLL.DB.GetData(cmd);
                // An empty PDMPVersion setting falls back to "4.2".
                string Version = dtFTP.Rows[0]["PDMPVersion"].ToString().Trim() == "" ? "4.2" : dtFTP.Rows[0]["PDMPVersion"].ToString().Trim();
                string FileName = dtFTP.Rows[0]["Date"].ToString();
                // FileName is passed by ref, so whatever it holds after the call is the local file
                // that gets uploaded. RxId comes from the selected row, not from the combo's
                // value.
                objPMP.GenerateRequest(Version, ((DataRowView)cmbRxId.SelectedItem)["RxId"].ToString(), Convert.ToDateTime(dtReport.Rows[0]["FromDate"]),
                    Convert.ToDateTime(dtReport.Rows[0]["ToDate"]), true, "", ref FileName);

                // "//" is appended so the remote name can be added directly after it.
                string ftpServer = dtFTP.Rows[0]["PMPFTPURL"].ToString().Trim() + "//";
                string userName = dtFTP.Rows[0]["FTPUserName"].ToString().Trim();
                string password = dtFTP.Rows[0]["FTPPassword"].ToString().Trim();
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(userName, password);
                    // GetNonExistingFileName checks the server with the same credentials and
                    // returns the remote name; FileName is the local source file.
                    client.UploadFile(ftpServer + objPMP.GetNonExistingFileName(ftpServer, userName, password, FileName), FileName);
                }
                this.Cursor = Cursors.Default;
                Validation.v.MsgBox("PDMP Report of Rx # " + cmbRxId.Text + " sent successfully..!!");
                // Rebinding reloads the list from the database after a successful send.
                BindCombo();
            }
            catch (Exception exp)
            {
                // The cursor is reset here as well, because no finally block does it.
                this.Cursor = Cursors.Default;
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("ResendReversePMPReport", "btnSend_Click", exp.Message, exp);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Enter(object sender, EventArgs e)
        {
            btnSend_MouseEnter(sender, e);
        }

        private void btnSend_Leave(object sender, EventArgs e)
        {
            btnSend_MouseLeave(sender, e);
        }

        private void btnSend_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSend_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion
        #endregion
        #region Methods

        private void BindCombo()
        {
            try
            {
                dtRxId = new DataTable();
                // Returns one row per RxId, using the highest recordid as the value, and takes Rx#
                // from rx_process. Only rows that are sent, reversed and active are included.
                dtRxId = GARLADOR.BLL.DB.GetData("select distinct convert(varchar,RxId) as RxId , (select rxprintid from rx_process where recordid = rxid) Rx#, max(recordid) as recordid from RX_PMPProcess where IsSent='1' and IsReveresed='1' and active='1' group by rxid order by RxId ");

                DataRow dr;
                // Both branches put a "Select" row with recordid "0" at index 0. When the query
                // returns null, a two-column table is built so the combo still shows the
                // placeholder.
                if (dtRxId != null)
                {
                    dr = dtRxId.NewRow();
                    dtRxId.Rows.InsertAt(dr, 0);
                    dtRxId.Rows[0]["recordid"] = "0";
                    dtRxId.Rows[0]["Rx#"] = "Select";
                    // Accepting changes makes the placeholder count as an unchanged row in the
                    // bound table.
                    dtRxId.AcceptChanges();
                    cmbRxId.DataSource = dtRxId;
                    cmbRxId.DisplayMember = "Rx#";
                    cmbRxId.ValueMember = "recordid";
                }
                else
                {
                    DataTable dttemp = null;
                    dttemp = new DataTable();
                    DataColumn dc1 = new DataColumn("recordid");
                    DataColumn dc2 = new DataColumn("Rx#");
                    dttemp.Columns.Add(dc1);
                    dttemp.Columns.Add(dc2);
                    dr = dttemp.NewRow();
                    dttemp.Rows.InsertAt(dr, 0);
                    dttemp.Rows[0]["recordid"] = "0";
                    dttemp.Rows[0]["Rx#"] = "Select";
                    dttemp.AcceptChanges();
                    cmbRxId.DataSource = dttemp;
                    cmbRxId.DisplayMember = "Rx#";
                    cmbRxId.ValueMember = "recordid";
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("ResendReversePMPReport", "BindCombo", exp.Message, exp);
            }
        }
        #endregion

        private void ResendReversePMPReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form; any error is shown and logged.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }

            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("ResendReversePMPReport", "ResendReversePMPReport_KeyDown", exp.Message, exp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// btnCancel shares btnSend's hover and focus handlers, so both buttons react the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.cmbRxId = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Controls.Add(this.cmbRxId);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Resend Reverse PMP Report";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSend_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSend_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSend_MouseEnter);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(94, 105);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "&Send Report";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSend.Leave += new System.EventHandler(this.btnSend_Leave);
            this.btnSend.Enter += new System.EventHandler(this.btnSend_Enter);
            this.btnSend.MouseEnter += new System.EventHandler(this.btnSend_MouseEnter);
            // 
            // cmbRxId
            // 
            this.cmbRxId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxId.FormattingEnabled = true;
            this.cmbRxId.Location = new System.Drawing.Point(172, 27);
            this.cmbRxId.Name = "cmbRxId";
            this.cmbRxId.Size = new System.Drawing.Size(121, 21);
            this.cmbRxId.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reversed Rx # :";
            // 
            // ResendReversePMPReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 189);
            this.Controls.Add(this.groupBox1);
            this.Name = "ResendReversePMPReport";
            this.Load += new System.EventHandler(this.ResendReversePMPReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResendReversePMPReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
