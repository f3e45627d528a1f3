using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public class PaymentStatus : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvGetRx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Button btnGetStatus;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.DataGridView dataGridView1;
        private GARLADOR.Controls.SearchCombo txtLTCName;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.CheckBox chkPay;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Control[] Allctrls;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentStatus));
            this.dgvGetRx = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.chkPay = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtLTCName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetStatus = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGetRx
            // 
            this.dgvGetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGetRx.Location = new System.Drawing.Point(9, 64);
            this.dgvGetRx.Name = "dgvGetRx";
            this.dgvGetRx.Size = new System.Drawing.Size(1095, 539);
            this.dgvGetRx.TabIndex = 4;
            this.dgvGetRx.TabStop = false;
            this.dgvGetRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGetRx_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.chkPay);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.txtLTCName);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnGetStatus);
            this.panel1.Location = new System.Drawing.Point(9, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 60);
            this.panel1.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(203, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(881, 18);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(911, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(92, 26);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // chkPay
            // 
            this.chkPay.AutoSize = true;
            this.chkPay.Location = new System.Drawing.Point(605, 34);
            this.chkPay.Name = "chkPay";
            this.chkPay.Size = new System.Drawing.Size(58, 17);
            this.chkPay.TabIndex = 3;
            this.chkPay.Text = "Is Paid";
            this.chkPay.UseVisualStyleBackColor = true;
            this.chkPay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkPay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPay_KeyPress);
            this.chkPay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(802, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 26);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print\r\n";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAtl + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // txtLTCName
            // 
            this.txtLTCName.AllowThreading = GARLADOR.Controls.SearchCombo.NonThread.Thread;
            this.txtLTCName.BackColor = System.Drawing.Color.Transparent;
            this.txtLTCName.CtrlType = "";
            this.txtLTCName.DatabaseName = "";
            this.txtLTCName.DirectSearch = true;
            this.txtLTCName.DisplayMember = "LTC";
            this.txtLTCName.Filter = "";
            this.txtLTCName.HidenMember = "recordid";
            this.txtLTCName.LoadProfileData = false;
            this.txtLTCName.Location = new System.Drawing.Point(75, 33);
            this.txtLTCName.Name = "txtLTCName";
            this.txtLTCName.Password = "";
            this.txtLTCName.Query = "";
            this.txtLTCName.QueryName = "";
            this.txtLTCName.SearchingMember = "LTC";
            this.txtLTCName.ServerName = "";
            this.txtLTCName.SetCtr = this.dataGridView1;
            this.txtLTCName.Size = new System.Drawing.Size(239, 25);
            this.txtLTCName.TabIndex = 0;
            this.txtLTCName.Tag = "";
            this.txtLTCName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtLTCName.TotalRowAllowed = 10;
            this.txtLTCName.UserId = "";
            this.txtLTCName.ValueMember = "RecordID";
            this.txtLTCName.x = 50;
            this.txtLTCName.XMLFieldDisplay = "";
            this.txtLTCName.XmlFilePath = "";
            this.txtLTCName.y = 40;
            this.txtLTCName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtLTCName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 71);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(939, 172);
            this.dataGridView1.TabIndex = 6;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(492, 33);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(467, 36);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 54;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(357, 33);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(103, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(322, 36);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 53;
            this.lblFrom.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "LTC Name";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1007, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Payment Status  Report";
            // 
            // btnGetStatus
            // 
            this.btnGetStatus.Location = new System.Drawing.Point(667, 30);
            this.btnGetStatus.Name = "btnGetStatus";
            this.btnGetStatus.Size = new System.Drawing.Size(129, 25);
            this.btnGetStatus.TabIndex = 4;
            this.btnGetStatus.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGetStatus, "Generate Report\r\nAlt + G");
            this.btnGetStatus.UseVisualStyleBackColor = true;
            this.btnGetStatus.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnGetStatus.Click += new System.EventHandler(this.btnGetStatus_Click);
            this.btnGetStatus.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnGetStatus.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnGetStatus.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // PaymentStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 612);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvGetRx);
            this.Name = "PaymentStatus";
            this.Text = "PaymentStatus";
            this.Load += new System.EventHandler(this.PaymentStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentStatus_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GARLADOR.BLL.Rxprocessing objRx = new GARLADOR.BLL.Rxprocessing();
        public string Flag = "";
        System.Data.DataTable Dt = null;
        string AllVisibleColumns = "";
        public PaymentStatus()
        {
            Tag = CheckUserRights();
            if ((bool)this.Tag == false)
            {
                Close();
            }
            else
            {
                InitializeComponent();
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                
                txtLTCName.Query = "select nursing_homename LTC,recordid,address1 as 'Address',phone as 'Phone' from RX_NursingHome where [status] != '2' and [status] != '0'";
                txtLTCName.SearchingMember = "nursing_homename";
                txtLTCName.Focus();
                txtLTCName.Select();
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("242");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                Validation.v.MsgBox(ee.Message);
                BLL.Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ee.Message, ee);
                return false;
            }
        }

        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            try
            {
              
                DateTime dtFrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime dtTo = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(dtFrom, dtTo) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    txtLTCName.TextBox1.Focus();
                    txtLTCName.TextBox1.SelectAll();
                    return;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    getdata();
                    txtLTCName.TextBox1.Focus();
                    txtLTCName.TextBox1.SelectAll();
                }

            }
            catch (Exception ee)
            {
                Validation.v.MsgBox(ee.Message);

                BLL.Errorlog.WriteError("GetStatus", "btnGetStatus_Click", ee.Message, ee);

            }
        }

        private void getdata()
        {
            string sName = "";
            if (txtLTCName.TextBox1.Text!="" && txtLTCName.Tag.ToString() != "")
            {
               sName = Convert.ToInt64(txtLTCName.Tag).ToString();                
            }
            else 
            {
                sName = "";
            }
           
            dgvGetRx.Visible = true;
            DateTime sFrom = Convert.ToDateTime(dtpFrom.Value);
            DateTime sTo = Convert.ToDateTime(dtpTo.Value).Date.AddDays(1).AddSeconds(-1);
             string sCommon =@"select  Row_Number() Over(order by rxv_process.RecordID desc) as SNo,
          convert(datetime,convert(varchar(20),Fill_Date,101)) AS 'FillDate',rxprintid AS 'RX#', RXV_Process.PName AS 'Patient',RXV_Process.Drug_Name AS 'Drug',
                                    CASE isnull(insuranceplanid,'0') WHEN  '0' THEN 'CASX' ELSE isnull(PlanName,'') END AS 'Plan',
			CASE isnull(insuranceplanid,'0') WHEN  '0' THEN cast(ROUND(convert(money,isnull(RxTotal,'0.00')),2) as float) else
			cast(ROUND(convert(money,isnull(Copay,'0.00')),2) as float) end as 'AmtDue',isnull(ApprovedByIns,'0')  AS 'InsPaid',isnull(PaymentDesc,'')  AS 'PayDesc'
          from rxv_process left join rx_patient pat on rxv_process.patientid=pat.recordId";
            
            if (sName == "" && !chkPay.Checked)
            {
                Dt = BLL.DB.GetData(sCommon + @" where isnull(paymentstatus,0)= 0 and rxstatus in (1,3,5,8,9,10) and fill_date between '" + sFrom + "' and '" + sTo + "' and isnull(pat.status,'0')='1' ");
            }
            else if (sName == "" && chkPay.Checked)
            {
                Dt = BLL.DB.GetData(sCommon + @" where isnull(paymentstatus,0)= 1 and rxstatus in (1,3,5,8,9,10)and fill_date between '" + sFrom + "' and '" + sTo + "' and isnull(pat.status,'0')='1' ");
            }
            else if (sName != "" && !chkPay.Checked)
            {
                Dt = BLL.DB.GetData(sCommon + @" where isnull(paymentstatus,0)= 0 and rxstatus in (1,3,5,8,9,10)and fill_date between '" + sFrom + "' and '" + sTo + "' and  isnull(pat.status,'0')='1' and rxv_process.nursingid=" + sName + "");
            }
            else
            {
                Dt = BLL.DB.GetData(sCommon + @" where isnull(paymentstatus,0)= 1 and rxstatus in (1,3,5,8,9,10)and fill_date between '" + sFrom + "' and '" + sTo + "' and isnull(pat.status,'0')='1' and rxv_process.nursingid=" + sName + "");
            }
                    if (Dt.Rows.Count > 0)
                    {
                        dgvGetRx.DataSource = Dt;
                        dgvsetting();
                        txtLTCName.Focus();
                    }
                    else
                    {                        
                        dgvGetRx.DataSource = null;
                        Validation.v.MsgBox("No record found..!!");
                        txtLTCName.TextBox1.Focus();
                        txtLTCName.TextBox1.SelectAll();
                    }
        }
        
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvGetRx, false, "SNo,AmtDue,InsPaid", "Rx#");
            dgvGetRx.DefaultCellStyle.Font = new Font(dgvGetRx.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvGetRx.Columns["SNo"].Visible = true;
            dgvGetRx.Columns["SNo"].Width = 30;
            dgvGetRx.Columns["SNo"].HeaderText = "";
            dgvGetRx.Columns["FillDate"].Width = 70;

            dgvGetRx.Columns["Rx#"].Width = 70;
            dgvGetRx.Columns["Patient"].Width = 200;
            dgvGetRx.Columns["Drug"].Width = 220;
            dgvGetRx.Columns["Plan"].Width = 70;
            dgvGetRx.Columns["AmtDue"].Width = 70;
            dgvGetRx.Columns["InsPaid"].Width = 70;
            dgvGetRx.Columns["PayDesc"].Width = 120;
        }

        private void PaymentStatus_Load(object sender, EventArgs e)
        {
            try
            {
                txtLTCName.TextBox1.KeyPress += new KeyPressEventHandler(txtLTCName_KeyPress);
                txtLTCName.TextBox1.Width = txtLTCName.Width;
                txtLTCName.Focus();
                txtLTCName.Select();
                dgvGetRx.Visible = false;
                
            }
            catch (Exception ee)
            {
                BLL.Errorlog.WriteError("ChargeAccountPayHistory", "btnPrintSummary_Click", ee.Message, ee);
                Validation.v.MsgBox(ee.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }
        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvGetRx.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtLTCName.Focus();
                    return;
                }
                PrintSelectPopup objprint = new PrintSelectPopup();
                objprint.originalGRDView = dgvGetRx;
                ClsGeneral.MDIFormSetting(objprint);
                objprint.maxcolallowed = 8;
                objprint.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(objprint);
                if (objprint.selectedcolumns == "") return;
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn i in dgvGetRx.Columns)
                {
                    if (dgvGetRx.Columns[i.Name].Visible)
                    {
                        if (!(objprint.selectedcolumns.Contains(i.Name)))
                        {
                            dgvGetRx.Columns[i.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + i.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvGetRx, printDocument1, "Payment Status Report", Convert.ToDateTime(dtpFrom.Value).ToString("MM/dd/yyyy"), Convert.ToDateTime(dtpTo.Value).ToString("MM/dd/yyyy"));
                PrintPreviewDialog ppd = new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl =
                    {
                        Zoom = 1.0
                    }
                };
                ClsGeneral.BackGroundPopup(ppd);
                txtLTCName.Focus();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("PaymentStatusHistory", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool objPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, Color.White);
                if (objPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PaymentStatusHistory", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvGetRx.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvGetRx, "PaymentStatus", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Payment Status", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpFrom.Focus();
                dtpFrom.Select();

            }

        }
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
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
                chkPay.Focus();
                chkPay.Select();
            }

        }
        private void chkPay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                
                btnGetStatus.Focus();
                btnGetStatus.Select();
      

            }

        }
        private void PaymentStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn i in dgvGetRx.Columns)
            {
                if (!(dgvGetRx.Columns[i.Name].Visible))
                {
                    if (AllVisibleColumns.Contains(i.Name))
                    {
                        dgvGetRx.Columns[i.Name].Visible = true;
                    }
                }
            }
        }

        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch (Exception)
            {
            }
        }

    }
}
