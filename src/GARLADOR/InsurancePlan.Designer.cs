using System.Windows.Forms;

namespace GARLADOR
{
    partial class InsurancePlan
    {
        private System.ComponentModel.IContainer components = null;

        private Button btnAdd;
        private Button btnEdit;
        private Button btnDisplay;
        private Panel pnlSearch;
        private Label lblSearch;
        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgvSearch;
        private Panel pnlPlan;
        private Label lblInsPlanCode;
        public TextBox txtInsPlanCode;
        private Label lblInsPlanName;
        private TextBox txtInsPlanName;
        private Label lblInsPlanBin;
        public TextBox txtInsPlanBin;
        private Label lblInsPlanProcessorCode;
        public TextBox txtInsPlanProcessorCode;
        private Label lblGroupNo;
        private TextBox txtGroupNo;
        private Label lblNCPDPVersion;
        private ComboBox cmbNCPDPVersion;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblFax;
        private TextBox txtFax;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblCashPlan;
        private ComboBox cmbCashPlan;
        private Label lblEVP;
        private ComboBox cmbEVP;
        private Label lblStatus;
        private ComboBox cmbStatus;
        private Label lblRemark;
        private TextBox txtRemark;
        private Panel pnlButtons;
        private Button btnSave;
        private Button btnCancel;
        private Button btnClose;
        private ToolTip toolTip1;

        /// <summary>Disposes the components of the form.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Creates the controls and lays them out.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDisplay = new Button();
            this.pnlSearch = new Panel();
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.dgvSearch = new DataGridView();
            this.pnlPlan = new Panel();
            this.lblInsPlanCode = new Label();
            this.txtInsPlanCode = new TextBox();
            this.lblInsPlanName = new Label();
            this.txtInsPlanName = new TextBox();
            this.lblInsPlanBin = new Label();
            this.txtInsPlanBin = new TextBox();
            this.lblInsPlanProcessorCode = new Label();
            this.txtInsPlanProcessorCode = new TextBox();
            this.lblGroupNo = new Label();
            this.txtGroupNo = new TextBox();
            this.lblNCPDPVersion = new Label();
            this.cmbNCPDPVersion = new ComboBox();
            this.lblAddress = new Label();
            this.txtAddress = new TextBox();
            this.lblPhone = new Label();
            this.txtPhone = new TextBox();
            this.lblFax = new Label();
            this.txtFax = new TextBox();
            this.lblEmail = new Label();
            this.txtEmail = new TextBox();
            this.lblCashPlan = new Label();
            this.cmbCashPlan = new ComboBox();
            this.lblEVP = new Label();
            this.cmbEVP = new ComboBox();
            this.lblStatus = new Label();
            this.cmbStatus = new ComboBox();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.pnlButtons = new Panel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.btnClose = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.pnlSearch.SuspendLayout();
            this.pnlPlan.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 6);
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(92, 6);
            this.btnEdit.Size = new System.Drawing.Size(80, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(178, 6);
            this.btnDisplay.Size = new System.Drawing.Size(80, 24);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Text = "&Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(5, 35);
            this.pnlSearch.Size = new System.Drawing.Size(890, 510);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Visible = false;
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.dgvSearch);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(6, 6);
            this.lblSearch.Size = new System.Drawing.Size(110, 20);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Plan Code / Name";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(122, 6);
            this.txtSearch.Size = new System.Drawing.Size(300, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 3;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(428, 6);
            this.btnSearch.Size = new System.Drawing.Size(80, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvSearch
            // 
            this.dgvSearch.Location = new System.Drawing.Point(6, 34);
            this.dgvSearch.Size = new System.Drawing.Size(880, 460);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToDeleteRows = false;
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.RowHeadersVisible = false;
            this.dgvSearch.ReadOnly = true;
            this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearch.TabIndex = 5;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // pnlPlan
            // 
            this.pnlPlan.Location = new System.Drawing.Point(5, 35);
            this.pnlPlan.Size = new System.Drawing.Size(890, 510);
            this.pnlPlan.Name = "pnlPlan";
            this.pnlPlan.Controls.Add(this.lblInsPlanCode);
            this.pnlPlan.Controls.Add(this.txtInsPlanCode);
            this.pnlPlan.Controls.Add(this.lblInsPlanName);
            this.pnlPlan.Controls.Add(this.txtInsPlanName);
            this.pnlPlan.Controls.Add(this.lblInsPlanBin);
            this.pnlPlan.Controls.Add(this.txtInsPlanBin);
            this.pnlPlan.Controls.Add(this.lblInsPlanProcessorCode);
            this.pnlPlan.Controls.Add(this.txtInsPlanProcessorCode);
            this.pnlPlan.Controls.Add(this.lblGroupNo);
            this.pnlPlan.Controls.Add(this.txtGroupNo);
            this.pnlPlan.Controls.Add(this.lblAddress);
            this.pnlPlan.Controls.Add(this.txtAddress);
            this.pnlPlan.Controls.Add(this.lblPhone);
            this.pnlPlan.Controls.Add(this.txtPhone);
            this.pnlPlan.Controls.Add(this.lblFax);
            this.pnlPlan.Controls.Add(this.txtFax);
            this.pnlPlan.Controls.Add(this.lblEmail);
            this.pnlPlan.Controls.Add(this.txtEmail);
            this.pnlPlan.Controls.Add(this.lblNCPDPVersion);
            this.pnlPlan.Controls.Add(this.cmbNCPDPVersion);
            this.pnlPlan.Controls.Add(this.lblCashPlan);
            this.pnlPlan.Controls.Add(this.cmbCashPlan);
            this.pnlPlan.Controls.Add(this.lblEVP);
            this.pnlPlan.Controls.Add(this.cmbEVP);
            this.pnlPlan.Controls.Add(this.lblStatus);
            this.pnlPlan.Controls.Add(this.cmbStatus);
            this.pnlPlan.Controls.Add(this.lblRemark);
            this.pnlPlan.Controls.Add(this.txtRemark);
            // 
            // lblInsPlanCode
            // 
            this.lblInsPlanCode.Location = new System.Drawing.Point(6, 6);
            this.lblInsPlanCode.Size = new System.Drawing.Size(110, 20);
            this.lblInsPlanCode.Name = "lblInsPlanCode";
            this.lblInsPlanCode.Text = "Plan Code *";
            this.lblInsPlanCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsPlanCode
            // 
            this.txtInsPlanCode.Location = new System.Drawing.Point(122, 6);
            this.txtInsPlanCode.Size = new System.Drawing.Size(150, 20);
            this.txtInsPlanCode.Name = "txtInsPlanCode";
            this.txtInsPlanCode.TabIndex = 6;
            // 
            // lblInsPlanName
            // 
            this.lblInsPlanName.Location = new System.Drawing.Point(278, 6);
            this.lblInsPlanName.Size = new System.Drawing.Size(110, 20);
            this.lblInsPlanName.Name = "lblInsPlanName";
            this.lblInsPlanName.Text = "Plan Name";
            this.lblInsPlanName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsPlanName
            // 
            this.txtInsPlanName.Location = new System.Drawing.Point(394, 6);
            this.txtInsPlanName.Size = new System.Drawing.Size(300, 20);
            this.txtInsPlanName.Name = "txtInsPlanName";
            this.txtInsPlanName.TabIndex = 7;
            // 
            // lblInsPlanBin
            // 
            this.lblInsPlanBin.Location = new System.Drawing.Point(6, 30);
            this.lblInsPlanBin.Size = new System.Drawing.Size(110, 20);
            this.lblInsPlanBin.Name = "lblInsPlanBin";
            this.lblInsPlanBin.Text = "BIN *";
            this.lblInsPlanBin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsPlanBin
            // 
            this.txtInsPlanBin.Location = new System.Drawing.Point(122, 30);
            this.txtInsPlanBin.Size = new System.Drawing.Size(150, 20);
            this.txtInsPlanBin.Name = "txtInsPlanBin";
            this.txtInsPlanBin.TabIndex = 8;
            // 
            // lblInsPlanProcessorCode
            // 
            this.lblInsPlanProcessorCode.Location = new System.Drawing.Point(278, 30);
            this.lblInsPlanProcessorCode.Size = new System.Drawing.Size(110, 20);
            this.lblInsPlanProcessorCode.Name = "lblInsPlanProcessorCode";
            this.lblInsPlanProcessorCode.Text = "Processor Control";
            this.lblInsPlanProcessorCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsPlanProcessorCode
            // 
            this.txtInsPlanProcessorCode.Location = new System.Drawing.Point(394, 30);
            this.txtInsPlanProcessorCode.Size = new System.Drawing.Size(150, 20);
            this.txtInsPlanProcessorCode.Name = "txtInsPlanProcessorCode";
            this.txtInsPlanProcessorCode.TabIndex = 9;
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.Location = new System.Drawing.Point(550, 30);
            this.lblGroupNo.Size = new System.Drawing.Size(110, 20);
            this.lblGroupNo.Name = "lblGroupNo";
            this.lblGroupNo.Text = "Group No";
            this.lblGroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.Location = new System.Drawing.Point(666, 30);
            this.txtGroupNo.Size = new System.Drawing.Size(150, 20);
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.TabIndex = 10;
            // 
            // lblNCPDPVersion
            // 
            this.lblNCPDPVersion.Location = new System.Drawing.Point(6, 102);
            this.lblNCPDPVersion.Size = new System.Drawing.Size(110, 20);
            this.lblNCPDPVersion.Name = "lblNCPDPVersion";
            this.lblNCPDPVersion.Text = "NCPDP Version";
            this.lblNCPDPVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNCPDPVersion
            // 
            this.cmbNCPDPVersion.Location = new System.Drawing.Point(122, 102);
            this.cmbNCPDPVersion.Size = new System.Drawing.Size(150, 21);
            this.cmbNCPDPVersion.Name = "cmbNCPDPVersion";
            this.cmbNCPDPVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNCPDPVersion.FormattingEnabled = true;
            this.cmbNCPDPVersion.Items.AddRange(new object[] { "D.0", "5.1" });
            this.cmbNCPDPVersion.TabIndex = 11;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(6, 54);
            this.lblAddress.Size = new System.Drawing.Size(110, 20);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(122, 54);
            this.txtAddress.Size = new System.Drawing.Size(300, 20);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 12;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(428, 54);
            this.lblPhone.Size = new System.Drawing.Size(110, 20);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Help Desk Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(544, 54);
            this.txtPhone.Size = new System.Drawing.Size(150, 20);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 13;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(6, 78);
            this.lblFax.Size = new System.Drawing.Size(110, 20);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "Fax";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(122, 78);
            this.txtFax.Size = new System.Drawing.Size(150, 20);
            this.txtFax.Name = "txtFax";
            this.txtFax.TabIndex = 14;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(278, 78);
            this.lblEmail.Size = new System.Drawing.Size(110, 20);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(394, 78);
            this.txtEmail.Size = new System.Drawing.Size(220, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 15;
            // 
            // lblCashPlan
            // 
            this.lblCashPlan.Location = new System.Drawing.Point(278, 102);
            this.lblCashPlan.Size = new System.Drawing.Size(110, 20);
            this.lblCashPlan.Name = "lblCashPlan";
            this.lblCashPlan.Text = "Cash Plan";
            this.lblCashPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCashPlan
            // 
            this.cmbCashPlan.Location = new System.Drawing.Point(394, 102);
            this.cmbCashPlan.Size = new System.Drawing.Size(150, 21);
            this.cmbCashPlan.Name = "cmbCashPlan";
            this.cmbCashPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCashPlan.FormattingEnabled = true;
            this.cmbCashPlan.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbCashPlan.TabIndex = 16;
            // 
            // lblEVP
            // 
            this.lblEVP.Location = new System.Drawing.Point(550, 102);
            this.lblEVP.Size = new System.Drawing.Size(110, 20);
            this.lblEVP.Name = "lblEVP";
            this.lblEVP.Text = "Eligibility Check";
            this.lblEVP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEVP
            // 
            this.cmbEVP.Location = new System.Drawing.Point(666, 102);
            this.cmbEVP.Size = new System.Drawing.Size(150, 21);
            this.cmbEVP.Name = "cmbEVP";
            this.cmbEVP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVP.FormattingEnabled = true;
            this.cmbEVP.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbEVP.TabIndex = 17;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(6, 127);
            this.lblStatus.Size = new System.Drawing.Size(110, 20);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(122, 127);
            this.cmbStatus.Size = new System.Drawing.Size(150, 21);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] { "Inactive", "Active" });
            this.cmbStatus.TabIndex = 18;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(6, 152);
            this.lblRemark.Size = new System.Drawing.Size(110, 20);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "Remark";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(122, 152);
            this.txtRemark.Size = new System.Drawing.Size(600, 60);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Multiline = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.TabIndex = 19;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(5, 550);
            this.pnlButtons.Size = new System.Drawing.Size(890, 40);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnClose);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.TabIndex = 20;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(92, 6);
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(178, 6);
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Cl&ose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.TabIndex = 22;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // InsurancePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlPlan);
            this.Controls.Add(this.pnlButtons);
            this.KeyPreview = true;
            this.Name = "InsurancePlan";
            this.Text = "Insurance Plan";
            this.Load += new System.EventHandler(this.InsurancePlan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsurancePlan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlPlan.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
