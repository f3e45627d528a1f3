/*
 * Lists the migrated SureScript messages for a prescription group and opens any one of them as an
 * XML tree. On load it reads the global RxID, looks up that record's RxGroupID, writes it into the
 * search box and binds the matching message rows. The Search button runs the same query from the
 * typed text. Clicking a row's View cell passes that row's hidden MessageData XML to
 * ShowSureScriptMessageTree. DgvHisWidth has to run after every bind, because the grid builds its
 * columns again from each new table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.ClaimProcess;
using GARLADOR;
namespace BelmeRix.RxProcess
{
    public class RxKey_SureScriptMessage : Form
    {
        private System.ComponentModel.IContainer components = null;

        public RxKey_SureScriptMessage()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Hides the key columns and the raw XML column, then relabels and sizes the visible ones.
        /// It looks columns up by the aliases used in both queries. If an alias in either query
        /// changes, Columns[...] returns null, and the resulting exception is logged and shown.
        /// </summary>
        void DgvHisWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvMessageList, false, "", "SNo,View");
                dgvMessageList.Columns["RecordID"].Visible = false;
                dgvMessageList.Columns["MessageData"].Visible = false;
                dgvMessageList.Columns["rxsearchid"].Visible=false;
                dgvMessageList.Columns["rxgroupid"].Visible=false;
                dgvMessageList.Columns["RxPrintID"].HeaderText = "Rx#";
                dgvMessageList.Columns["SentDate"].HeaderText = "Sent Date";
                dgvMessageList.Columns["ReceivedDate"].HeaderText = "Received Date";
                dgvMessageList.Columns["MessageType"].HeaderText = "Message Type";
                dgvMessageList.Columns["View"].HeaderText = "";
                dgvMessageList.Columns["SNo"].Width = 40;
                dgvMessageList.Columns["RxPrintID"].Width = 80;
                dgvMessageList.Columns["SentDate"].Width = 100;
                dgvMessageList.Columns["ReceivedDate"].Width = 110;
                dgvMessageList.Columns["MessageType"].Width = 100;
                dgvMessageList.Columns["View"].Width = 40;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RXKey_SureScriptMessages", "DgvHisWidth", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        private void RxKey_SureScriptMessage_Load(object sender, EventArgs e)
        {
            try
            {
                // This only runs when a caller has set the global RxID. Otherwise the form opens
                // with an empty box and an empty grid.
                if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString()!="")
                {
                    long rxRecordId;
                    // A non-numeric RxID is reported as "No Records Found" and does not throw.
                    if (!long.TryParse(GlobalData.GlobalVariables.RxID.ToString(), out rxRecordId))
                    {
                        v.MsgBox("No Records Found");
                        return;
                    }
                    // The batch returns two result sets. Table 0 holds the group id of the record,
                    // or null if no record matched. Table 1 holds the messages whose RxRecordID is
                    // in that group, or in any group that has a record whose RxSearchID equals
                    // that id. Rows are numbered by SentDate in descending order, so SNo 1 is the
                    // newest.
                    DataSet ds =DB.GetDataSet(" Declare @id varchar(20); Select @id= RxGroupID from RX_Process where RecordID=" + rxRecordId + "; select @ID ;select row_number() over (order by SENTDATE DESC) as 'SNo',ss.recordID,ss.MessageType, RX.RxPrintID,rx.[Patient Name] Patient,rx.Drug_Name Drug ,rx.Fill_Date FillDate,rx2.RxPrintID Rx#Refill,ss.SentDate,ss.ReceivedDate,ss.MessageData ,'View' as'View'  ,rx.rxsearchid,rx.rxgroupid FROM dbo.Rx_MigrateSureScript AS ss INNER JOIN dbo.RXV_RxProcessing AS rx ON ss.RxRecordID= rx.RecordID  left join RX_Process rx2 on ss.RXRefillID = rx2.RecordID where ss.RxRecordID in(select recordID from RX_Process where RxGroupID=@id )  or ss.RxRecordID in(select recordid from rx_process where RxGroupID in (select RxGroupID from RX_Process where RxSearchID=@id)) order by ss.SentDate desc;");

                    if(ds.Tables[0].Rows.Count>0)
                    {
                        // With the group id in the box, pressing Search reruns the same lookup.
                        // For example, "123" parses to both rxNumber 123 and rxGroup 123.
                        txtSearchRx.Text = ds.Tables[0].Rows[0][0].ToString();
                    }
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dgvMessageList.DataSource = ds.Tables[1];
                        DgvHisWidth();
                    }
                    else
                    {
                        v.MsgBox("No Records Found");
                    }
                }
            }
            catch (Exception ex)
            {

                v.MsgBox(ex.Message);
                Errorlog.WriteError("RXKey_SureScriptMessages", "dgvDetails_CellClick", ex.Message, ex);
            }
        }

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                long rxNumber, rxGroup;
                // Dashes are dropped first, so "12-345" searches 12345 as a search number; the
                // group is the part before the dash (12), not 12345. Any other non-numeric text
                // stops here.
                if (!long.TryParse(txtSearchRx.Text.Replace("-", "").Trim(), out rxNumber))
                {
                    v.MsgBox("No Records Found");
                    return;
                }
                // The parse result is ignored, so an empty part before the dash leaves rxGroup at
                // 0. For example, "-5" searches group 0 and search number 5.
                long.TryParse(txtSearchRx.Text.Split('-')[0].Trim(), out rxGroup);
                // This is the load query with the group filter and the RxSearchID filter supplied
                // separately, instead of both taking the single looked-up id.
                DataTable dt = DB.GetData("select row_number() over (order by SENTDATE DESC) as 'SNo',ss.recordID,ss.MessageType, RX.RxPrintID,rx.[Patient Name] Patient, rx.Drug_Name Drug ,rx.Fill_Date FillDate,rx2.RxPrintID Rx#Refill,ss.SentDate,ss.ReceivedDate,ss.MessageData ,'View' as'View'  ,rx.rxsearchid,rx.rxgroupid FROM dbo.Rx_MigrateSureScript AS ss INNER JOIN dbo.RXV_RxProcessing AS rx ON ss.RxRecordID= rx.RecordID  left join RX_Process rx2 on ss.RXRefillID = rx2.RecordID where ss.RxRecordID in(select recordID from RX_Process where RxGroupID=" + rxGroup + " )  or ss.RxRecordID in(select recordid from rx_process where RxGroupID in (select RxGroupID from RX_Process where RxSearchID=" + rxNumber + ")) order by ss.SentDate desc;");

                if (dt.Rows.Count > 0)
                {
                    dgvMessageList.DataSource = dt;
                    DgvHisWidth();
                }
                else
                {
                    // The grid is unbound so that results from an earlier search do not stay on
                    // screen under the "No Records Found" message.
                    dgvMessageList.DataSource = null;
                    v.MsgBox("No Records Found");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RXKey_SureScriptMessages", "dgvDetails_CellClick", ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RxKey_SureScriptMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Escape.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        private void dgvMessageList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report an index of -1, so clicks on them are ignored here.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                        // Both sides are lowercased, so "View" in any casing matches.
                        if (dgvMessageList.Columns[e.ColumnIndex].Name.ToLower() == "View".ToLower())
                        {
                            // The popup is disposed when this block ends.
                            using (ShowSureScriptMessageTree objsurscpt = new ShowSureScriptMessageTree())
                            {
                                // XmlData must be assigned before the popup's Load runs, because
                                // Load parses it. A DBNull cell becomes an empty string here.
                                objsurscpt.XmlData = dgvMessageList.Rows[e.RowIndex].Cells["MessageData"].Value.ToString();
                               objsurscpt.lblMessageTypeValue.Text=dgvMessageList.Rows[e.RowIndex].Cells["MessageType"].Value.ToString();
                                objsurscpt.lblRxValue.Text = dgvMessageList.Rows[e.RowIndex].Cells["RxPrintID"].Value.ToString();
                                ClsGeneral.MDIFormSetting(objsurscpt);
                                ClsGeneral.BackGroundPopup(objsurscpt);
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RXKey_SureScriptMessages", "dgvDetails_CellClick", ex.Message, ex);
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

        #region Designer Code
        private System.Windows.Forms.Panel groupBox1;
        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtSearchRx;
        private System.Windows.Forms.Button btnSearchRx;
        private System.Windows.Forms.DataGridView dgvMessageList;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSearchRx = new System.Windows.Forms.TextBox();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.dgvMessageList = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessageList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblHeader);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtSearchRx);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(985, 44);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.Text = "Search Rx";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(3, 15);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(211, 17);
            this.lblHeader.TabIndex = 26323;
            this.lblHeader.Text = "SureScript Messages (Migrated)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(215, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rx #";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(524, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(93, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchRx.Location = new System.Drawing.Point(250, 15);
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(169, 20);
            this.txtSearchRx.TabIndex = 0;
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(425, 13);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(93, 25);
            this.btnSearchRx.TabIndex = 2;
            this.btnSearchRx.Text = "&Search";
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            // 
            // dgvMessageList
            // 
            this.dgvMessageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMessageList.Location = new System.Drawing.Point(12, 63);
            this.dgvMessageList.Name = "dgvMessageList";
            this.dgvMessageList.Size = new System.Drawing.Size(985, 463);
            this.dgvMessageList.TabIndex = 4;
            this.dgvMessageList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMessageList_CellClick);
            // 
            // RxKey_SureScriptMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 538);
            this.Controls.Add(this.dgvMessageList);
            this.Controls.Add(this.groupBox1);
            this.Name = "RxKey_SureScriptMessage";
            this.Text = "RxKey_SureScriptMessage";
            this.Load += new System.EventHandler(this.RxKey_SureScriptMessage_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RxKey_SureScriptMessage_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessageList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
