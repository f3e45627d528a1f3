namespace BelmeRix.AccountReceivables
{
    partial class ChgAccPaymentReceiveReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDifference = new System.Windows.Forms.TextBox();
            this.lblReceive = new System.Windows.Forms.TextBox();
            this.lblBalance = new System.Windows.Forms.TextBox();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtTotalBalance = new System.Windows.Forms.TextBox();
            this.txtTotalReceived = new System.Windows.Forms.TextBox();
            this.txtTotalBilled = new System.Windows.Forms.TextBox();
            this.grpPrintMARDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.DtpToDate);
            this.grpPrintMARDetails.Controls.Add(this.DtpFromDate);
            this.grpPrintMARDetails.Controls.Add(this.lblToDate);
            this.grpPrintMARDetails.Controls.Add(this.lblFromDate);
            this.grpPrintMARDetails.Controls.Add(this.label1);
            this.grpPrintMARDetails.Controls.Add(this.cmbSearch);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.cmbNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Controls.Add(this.lblNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.txtPName);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(8, 3);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1090, 55);
            this.grpPrintMARDetails.TabIndex = 2;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(771, 28);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(110, 20);
            this.DtpToDate.TabIndex = 4;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(591, 30);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(111, 20);
            this.DtpFromDate.TabIndex = 3;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(717, 32);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 767564954;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(527, 34);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 767564953;
            this.lblFromDate.Text = "From Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 767564952;
            this.label1.Text = "Search By ";
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            "All",
            "Patient",
            "Nurshing Home"});
            this.cmbSearch.Location = new System.Drawing.Point(68, 28);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(106, 21);
            this.cmbSearch.TabIndex = 1;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            this.cmbSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(893, 27);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(99, 24);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(221, 31);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(300, 21);
            this.cmbNursingHome.TabIndex = 2;
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1000, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(291, 20);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Charge Account Payment Summary";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(182, 33);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(35, 13);
            this.lblNursingHome.TabIndex = 8;
            this.lblNursingHome.Text = "Name";
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(221, 31);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.Size = new System.Drawing.Size(300, 25);
            this.txtPName.TabIndex = 1;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(221, 1);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(712, 308);
            this.DGVPName.TabIndex = 767564915;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 0);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1090, 482);
            this.dgvSearch.TabIndex = 767564914;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblDifference);
            this.panel1.Controls.Add(this.lblReceive);
            this.panel1.Controls.Add(this.lblBalance);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Location = new System.Drawing.Point(8, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 484);
            this.panel1.TabIndex = 767564916;
            // 
            // lblDifference
            // 
            this.lblDifference.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDifference.Location = new System.Drawing.Point(323, 150);
            this.lblDifference.Multiline = true;
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.ReadOnly = true;
            this.lblDifference.Size = new System.Drawing.Size(444, 33);
            this.lblDifference.TabIndex = 767564919;
            this.lblDifference.TabStop = false;
            // 
            // lblReceive
            // 
            this.lblReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceive.Location = new System.Drawing.Point(323, 99);
            this.lblReceive.Multiline = true;
            this.lblReceive.Name = "lblReceive";
            this.lblReceive.ReadOnly = true;
            this.lblReceive.Size = new System.Drawing.Size(444, 33);
            this.lblReceive.TabIndex = 767564918;
            this.lblReceive.TabStop = false;
            // 
            // lblBalance
            // 
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(323, 43);
            this.lblBalance.Multiline = true;
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.ReadOnly = true;
            this.lblBalance.Size = new System.Drawing.Size(444, 33);
            this.lblBalance.TabIndex = 767564917;
            this.lblBalance.TabStop = false;
            // 
            // grpTotal
            // 
            this.grpTotal.Controls.Add(this.lblNote);
            this.grpTotal.Controls.Add(this.txtTotalBalance);
            this.grpTotal.Controls.Add(this.txtTotalReceived);
            this.grpTotal.Controls.Add(this.txtTotalBilled);
            this.grpTotal.Location = new System.Drawing.Point(8, 550);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1090, 63);
            this.grpTotal.TabIndex = 767564917;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Crimson;
            this.lblNote.Location = new System.Drawing.Point(19, 7);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(108, 13);
            this.lblNote.TabIndex = 767564921;
            this.lblNote.Text = "Account Summary";
            // 
            // txtTotalBalance
            // 
            this.txtTotalBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBalance.Location = new System.Drawing.Point(795, 27);
            this.txtTotalBalance.Multiline = true;
            this.txtTotalBalance.Name = "txtTotalBalance";
            this.txtTotalBalance.ReadOnly = true;
            this.txtTotalBalance.Size = new System.Drawing.Size(288, 27);
            this.txtTotalBalance.TabIndex = 767564920;
            this.txtTotalBalance.TabStop = false;
            // 
            // txtTotalReceived
            // 
            this.txtTotalReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalReceived.Location = new System.Drawing.Point(407, 27);
            this.txtTotalReceived.Multiline = true;
            this.txtTotalReceived.Name = "txtTotalReceived";
            this.txtTotalReceived.ReadOnly = true;
            this.txtTotalReceived.Size = new System.Drawing.Size(378, 27);
            this.txtTotalReceived.TabIndex = 767564919;
            this.txtTotalReceived.TabStop = false;
            // 
            // txtTotalBilled
            // 
            this.txtTotalBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBilled.Location = new System.Drawing.Point(19, 27);
            this.txtTotalBilled.Multiline = true;
            this.txtTotalBilled.Name = "txtTotalBilled";
            this.txtTotalBilled.ReadOnly = true;
            this.txtTotalBilled.Size = new System.Drawing.Size(377, 27);
            this.txtTotalBilled.TabIndex = 767564918;
            this.txtTotalBilled.TabStop = false;
            // 
            // ChgAccPaymentReceiveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1103, 662);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Name = "ChgAccPaymentReceiveReport";
            this.Text = "ChgAccPaymentReceiveReport";
            this.Load += new System.EventHandler(this.ChgAccPaymentReceiveReport_Load);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpPrintMARDetails;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DGVPName;
        private System.Windows.Forms.DataGridView dgvSearch;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox lblDifference;
        private System.Windows.Forms.TextBox lblReceive;
        private System.Windows.Forms.TextBox lblBalance;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.TextBox txtTotalBalance;
        private System.Windows.Forms.TextBox txtTotalReceived;
        private System.Windows.Forms.TextBox txtTotalBilled;
        private System.Windows.Forms.Label lblNote;
    }
}
