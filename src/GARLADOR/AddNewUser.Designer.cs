namespace GARLADOR
{
    partial class AddNewUser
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewUser));
            this.txtPSearch = new System.Windows.Forms.TextBox();
            this.grpList = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnsearchiconPFSearch = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblUserId = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtRPHInitials = new System.Windows.Forms.TextBox();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpLogin = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAccessCode = new System.Windows.Forms.TextBox();
            this.lblConfirmPwd = new System.Windows.Forms.Label();
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtConfirmPwd = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.grpUserInfo = new System.Windows.Forms.Panel();
            this.cmbUserType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUSoSecurityNo = new System.Windows.Forms.TextBox();
            this.lblUSoSecurityNo = new System.Windows.Forms.Label();
            this.lblFName = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.lblLName = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.lblRPHInitials = new System.Windows.Forms.Label();
            this.grpAddress = new System.Windows.Forms.Panel();
            this.chkActiveUser = new System.Windows.Forms.CheckBox();
            this.cmbPCChargeUser = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.txtUAddress = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.MaskedTextBox();
            this.lblUAddress = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.MaskedTextBox();
            this.lblUCity = new System.Windows.Forms.Label();
            this.txtURec = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblUState = new System.Windows.Forms.Label();
            this.txtUEmail = new System.Windows.Forms.TextBox();
            this.lblUZip = new System.Windows.Forms.Label();
            this.lblUEmail = new System.Windows.Forms.Label();
            this.lblUPhone = new System.Windows.Forms.Label();
            this.lblUFax = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.grpUserDetails = new System.Windows.Forms.Panel();
            this.btnUCancel = new System.Windows.Forms.Button();
            this.btnUDelete = new System.Windows.Forms.Button();
            this.btnUSaveExit = new System.Windows.Forms.Button();
            this.btnUSave = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpList.SuspendLayout();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpLogin.SuspendLayout();
            this.grpUserInfo.SuspendLayout();
            this.grpAddress.SuspendLayout();
            this.grpUserDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPSearch
            // 
            this.txtPSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPSearch.Location = new System.Drawing.Point(92, 9);
            this.txtPSearch.Name = "txtPSearch";
            this.txtPSearch.Size = new System.Drawing.Size(200, 20);
            this.txtPSearch.TabIndex = 24;
            this.txtPSearch.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtPSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPSearch_KeyPress);
            this.txtPSearch.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // grpList
            // 
            this.grpList.BackColor = System.Drawing.Color.Transparent;
            this.grpList.Controls.Add(this.progressBar1);
            this.grpList.Controls.Add(this.btnExport);
            this.grpList.Controls.Add(this.label4);
            this.grpList.Controls.Add(this.btnPrint);
            this.grpList.Controls.Add(this.txtSNo);
            this.grpList.Controls.Add(this.btnClose);
            this.grpList.Controls.Add(this.btnsearchiconPFSearch);
            this.grpList.Controls.Add(this.btnDisplayAll);
            this.grpList.Controls.Add(this.lblSearch);
            this.grpList.Controls.Add(this.txtPSearch);
            this.grpList.Location = new System.Drawing.Point(13, 56);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(1090, 495);
            this.grpList.TabIndex = 73;
            this.grpList.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 35);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(813, 11);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(564, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(88, 27);
            this.btnExport.TabIndex = 28;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(752, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564945;
            this.label4.Text = "Find";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(475, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 27);
            this.btnPrint.TabIndex = 27;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(782, 9);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(36, 20);
            this.txtSNo.TabIndex = 31;
            this.txtSNo.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress_1);
            this.txtSNo.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(660, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 27);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnsearchiconPFSearch
            // 
            this.btnsearchiconPFSearch.Location = new System.Drawing.Point(297, 6);
            this.btnsearchiconPFSearch.Name = "btnsearchiconPFSearch";
            this.btnsearchiconPFSearch.Size = new System.Drawing.Size(30, 27);
            this.btnsearchiconPFSearch.TabIndex = 25;
            this.toolTip1.SetToolTip(this.btnsearchiconPFSearch, "Search User\r\nCtrl + S");
            this.btnsearchiconPFSearch.UseVisualStyleBackColor = true;
            this.btnsearchiconPFSearch.Click += new System.EventHandler(this.btnsearchiconPFSearch_Click_1);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDisplayAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplayAll.Location = new System.Drawing.Point(347, 4);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(107, 27);
            this.btnDisplayAll.TabIndex = 26;
            this.btnDisplayAll.Text = "DisplayA&ll";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display All Users\r\nAlt + L");
            this.btnDisplayAll.UseVisualStyleBackColor = false;
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(43, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 13);
            this.lblSearch.TabIndex = 74;
            this.lblSearch.Text = "Search";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblUserId);
            this.grpHeader.Controls.Add(this.btnDisplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Controls.Add(this.txtRPHInitials);
            this.grpHeader.Location = new System.Drawing.Point(13, 14);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 36);
            this.grpHeader.TabIndex = 564270;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUserId.Location = new System.Drawing.Point(748, 4);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(43, 13);
            this.lblUserId.TabIndex = 118;
            this.lblUserId.Text = "User ID";
            this.lblUserId.Visible = false;
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(565, 4);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 28);
            this.btnDisplay.TabIndex = 23;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display\r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(439, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 28);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(21, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(111, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Add New User";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(317, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 28);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add\r\n Alt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtRPHInitials
            // 
            this.txtRPHInitials.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRPHInitials.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRPHInitials.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtRPHInitials.Location = new System.Drawing.Point(748, 5);
            this.txtRPHInitials.MaxLength = 50;
            this.txtRPHInitials.Name = "txtRPHInitials";
            this.txtRPHInitials.Size = new System.Drawing.Size(52, 20);
            this.txtRPHInitials.TabIndex = 3;
            this.txtRPHInitials.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(18, 110);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1072, 460);
            this.dgvSearch.TabIndex = 564263;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // grpLogin
            // 
            this.grpLogin.Controls.Add(this.label3);
            this.grpLogin.Controls.Add(this.txtAccessCode);
            this.grpLogin.Controls.Add(this.lblConfirmPwd);
            this.grpLogin.Controls.Add(this.lblPwd);
            this.grpLogin.Controls.Add(this.txtConfirmPwd);
            this.grpLogin.Controls.Add(this.txtPwd);
            this.grpLogin.Location = new System.Drawing.Point(21, 151);
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.Size = new System.Drawing.Size(1069, 52);
            this.grpLogin.TabIndex = 564266;
            this.grpLogin.TabStop = true;
            this.grpLogin.Text = "User Login";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(554, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "Access Code";
            // 
            // txtAccessCode
            // 
            this.txtAccessCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccessCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccessCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtAccessCode.Location = new System.Drawing.Point(631, 14);
            this.txtAccessCode.MaxLength = 6;
            this.txtAccessCode.Name = "txtAccessCode";
            this.txtAccessCode.PasswordChar = '*';
            this.txtAccessCode.Size = new System.Drawing.Size(94, 20);
            this.txtAccessCode.TabIndex = 121;
            // 
            // lblConfirmPwd
            // 
            this.lblConfirmPwd.AutoSize = true;
            this.lblConfirmPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblConfirmPwd.Location = new System.Drawing.Point(312, 18);
            this.lblConfirmPwd.Name = "lblConfirmPwd";
            this.lblConfirmPwd.Size = new System.Drawing.Size(68, 13);
            this.lblConfirmPwd.TabIndex = 120;
            this.lblConfirmPwd.Text = "Confirm Pass";
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPwd.Location = new System.Drawing.Point(68, 17);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(53, 13);
            this.lblPwd.TabIndex = 119;
            this.lblPwd.Text = "Password";
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfirmPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfirmPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtConfirmPwd.Location = new System.Drawing.Point(389, 14);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(148, 20);
            this.txtConfirmPwd.TabIndex = 7;
            this.txtConfirmPwd.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtConfirmPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfirmPwd_KeyPress);
            this.txtConfirmPwd.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // txtPwd
            // 
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtPwd.Location = new System.Drawing.Point(131, 13);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(149, 20);
            this.txtPwd.TabIndex = 6;
            this.txtPwd.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwd_KeyPress);
            this.txtPwd.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // txtUserId
            // 
            this.txtUserId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserId.Location = new System.Drawing.Point(131, 46);
            this.txtUserId.MaxLength = 3;
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(231, 20);
            this.txtUserId.TabIndex = 3;
            this.txtUserId.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtUserId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserId_KeyPress);
            this.txtUserId.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // grpUserInfo
            // 
            this.grpUserInfo.Controls.Add(this.txtUserId);
            this.grpUserInfo.Controls.Add(this.cmbUserType);
            this.grpUserInfo.Controls.Add(this.label2);
            this.grpUserInfo.Controls.Add(this.txtUSoSecurityNo);
            this.grpUserInfo.Controls.Add(this.lblUSoSecurityNo);
            this.grpUserInfo.Controls.Add(this.lblFName);
            this.grpUserInfo.Controls.Add(this.txtFName);
            this.grpUserInfo.Controls.Add(this.lblLName);
            this.grpUserInfo.Controls.Add(this.txtLName);
            this.grpUserInfo.Controls.Add(this.lblRPHInitials);
            this.grpUserInfo.Location = new System.Drawing.Point(21, 60);
            this.grpUserInfo.Name = "grpUserInfo";
            this.grpUserInfo.Size = new System.Drawing.Size(1069, 88);
            this.grpUserInfo.TabIndex = 564265;
            this.grpUserInfo.Text = "User Info";
            // 
            // cmbUserType
            // 
            this.cmbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserType.DropDownWidth = 120;
            this.cmbUserType.FormattingEnabled = true;
            this.cmbUserType.Location = new System.Drawing.Point(652, 47);
            this.cmbUserType.Name = "cmbUserType";
            this.cmbUserType.Size = new System.Drawing.Size(73, 21);
            this.cmbUserType.TabIndex = 5;
            this.cmbUserType.Leave += new System.EventHandler(this.cmbState_Leave);
            this.cmbUserType.Enter += new System.EventHandler(this.cmbState_Enter);
            this.cmbUserType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUserType_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(589, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "User Type";
            // 
            // txtUSoSecurityNo
            // 
            this.txtUSoSecurityNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUSoSecurityNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSoSecurityNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtUSoSecurityNo.Location = new System.Drawing.Point(489, 46);
            this.txtUSoSecurityNo.MaxLength = 20;
            this.txtUSoSecurityNo.Name = "txtUSoSecurityNo";
            this.txtUSoSecurityNo.Size = new System.Drawing.Size(99, 20);
            this.txtUSoSecurityNo.TabIndex = 4;
            this.txtUSoSecurityNo.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtUSoSecurityNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUSoSecurityNo_KeyPress);
            this.txtUSoSecurityNo.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // lblUSoSecurityNo
            // 
            this.lblUSoSecurityNo.AutoSize = true;
            this.lblUSoSecurityNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSoSecurityNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUSoSecurityNo.Location = new System.Drawing.Point(407, 50);
            this.lblUSoSecurityNo.Name = "lblUSoSecurityNo";
            this.lblUSoSecurityNo.Size = new System.Drawing.Size(72, 13);
            this.lblUSoSecurityNo.TabIndex = 102;
            this.lblUSoSecurityNo.Text = "State License";
            // 
            // lblFName
            // 
            this.lblFName.AutoSize = true;
            this.lblFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblFName.Location = new System.Drawing.Point(422, 21);
            this.lblFName.Name = "lblFName";
            this.lblFName.Size = new System.Drawing.Size(57, 13);
            this.lblFName.TabIndex = 80;
            this.lblFName.Text = "First Name";
            // 
            // txtFName
            // 
            this.txtFName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtFName.Location = new System.Drawing.Point(489, 17);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(236, 20);
            this.txtFName.TabIndex = 2;
            this.txtFName.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFName_KeyPress);
            this.txtFName.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // lblLName
            // 
            this.lblLName.AutoSize = true;
            this.lblLName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblLName.Location = new System.Drawing.Point(62, 20);
            this.lblLName.Name = "lblLName";
            this.lblLName.Size = new System.Drawing.Size(58, 13);
            this.lblLName.TabIndex = 82;
            this.lblLName.Text = "Last Name";
            // 
            // txtLName
            // 
            this.txtLName.AcceptsReturn = true;
            this.txtLName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtLName.Location = new System.Drawing.Point(131, 17);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(231, 20);
            this.txtLName.TabIndex = 1;
            this.txtLName.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtLName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLName_KeyPress);
            this.txtLName.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // lblRPHInitials
            // 
            this.lblRPHInitials.AutoSize = true;
            this.lblRPHInitials.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRPHInitials.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblRPHInitials.Location = new System.Drawing.Point(57, 49);
            this.lblRPHInitials.Name = "lblRPHInitials";
            this.lblRPHInitials.Size = new System.Drawing.Size(62, 13);
            this.lblRPHInitials.TabIndex = 84;
            this.lblRPHInitials.Text = "RPH Initials";
            // 
            // grpAddress
            // 
            this.grpAddress.Controls.Add(this.chkActiveUser);
            this.grpAddress.Controls.Add(this.cmbPCChargeUser);
            this.grpAddress.Controls.Add(this.label1);
            this.grpAddress.Controls.Add(this.cmbState);
            this.grpAddress.Controls.Add(this.txtUAddress);
            this.grpAddress.Controls.Add(this.txtFax);
            this.grpAddress.Controls.Add(this.lblUAddress);
            this.grpAddress.Controls.Add(this.txtPhone);
            this.grpAddress.Controls.Add(this.lblUCity);
            this.grpAddress.Controls.Add(this.txtURec);
            this.grpAddress.Controls.Add(this.txtCity);
            this.grpAddress.Controls.Add(this.lblUState);
            this.grpAddress.Controls.Add(this.txtUEmail);
            this.grpAddress.Controls.Add(this.lblUZip);
            this.grpAddress.Controls.Add(this.lblUEmail);
            this.grpAddress.Controls.Add(this.lblUPhone);
            this.grpAddress.Controls.Add(this.lblUFax);
            this.grpAddress.Controls.Add(this.txtZip);
            this.grpAddress.Location = new System.Drawing.Point(21, 206);
            this.grpAddress.Name = "grpAddress";
            this.grpAddress.Size = new System.Drawing.Size(1069, 150);
            this.grpAddress.TabIndex = 564267;
            this.grpAddress.TabStop = true;
            this.grpAddress.Text = "Address";
            // 
            // chkActiveUser
            // 
            this.chkActiveUser.AutoSize = true;
            this.chkActiveUser.Location = new System.Drawing.Point(446, 109);
            this.chkActiveUser.Name = "chkActiveUser";
            this.chkActiveUser.Size = new System.Drawing.Size(56, 17);
            this.chkActiveUser.TabIndex = 15;
            this.chkActiveUser.Text = "Active";
            this.chkActiveUser.UseVisualStyleBackColor = true;
            this.chkActiveUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkActiveUser_KeyPress);
            // 
            // cmbPCChargeUser
            // 
            this.cmbPCChargeUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPCChargeUser.FormattingEnabled = true;
            this.cmbPCChargeUser.Location = new System.Drawing.Point(604, 109);
            this.cmbPCChargeUser.Name = "cmbPCChargeUser";
            this.cmbPCChargeUser.Size = new System.Drawing.Size(121, 21);
            this.cmbPCChargeUser.TabIndex = 16;
            this.cmbPCChargeUser.Leave += new System.EventHandler(this.cmbState_Leave);
            this.cmbPCChargeUser.Enter += new System.EventHandler(this.cmbState_Enter);
            this.cmbPCChargeUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPCChargeUser_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(512, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "PCCharge User";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 13;
            this.cmbState.Location = new System.Drawing.Point(300, 72);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(63, 21);
            this.cmbState.TabIndex = 11;
            this.cmbState.Leave += new System.EventHandler(this.cmbState_Leave);
            this.cmbState.Enter += new System.EventHandler(this.cmbState_Enter);
            this.cmbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbState_KeyPress);
            // 
            // txtUAddress
            // 
            this.txtUAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtUAddress.Location = new System.Drawing.Point(131, 17);
            this.txtUAddress.Multiline = true;
            this.txtUAddress.Name = "txtUAddress";
            this.txtUAddress.Size = new System.Drawing.Size(404, 45);
            this.txtUAddress.TabIndex = 8;
            this.txtUAddress.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtUAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAddress_KeyPress);
            this.txtUAddress.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // txtFax
            // 
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.Location = new System.Drawing.Point(604, 69);
            this.txtFax.Mask = "999-000-0000";
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 20);
            this.txtFax.TabIndex = 13;
            this.txtFax.ValidatingType = typeof(System.DateTime);
            this.txtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFax_KeyPress);
            // 
            // lblUAddress
            // 
            this.lblUAddress.AutoSize = true;
            this.lblUAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUAddress.Location = new System.Drawing.Point(76, 20);
            this.lblUAddress.Name = "lblUAddress";
            this.lblUAddress.Size = new System.Drawing.Size(45, 13);
            this.lblUAddress.TabIndex = 90;
            this.lblUAddress.Text = "Address";
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(604, 20);
            this.txtPhone.Mask = "999-000-0000";
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(121, 20);
            this.txtPhone.TabIndex = 9;
            this.txtPhone.ValidatingType = typeof(System.DateTime);
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // lblUCity
            // 
            this.lblUCity.AutoSize = true;
            this.lblUCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUCity.Location = new System.Drawing.Point(99, 76);
            this.lblUCity.Name = "lblUCity";
            this.lblUCity.Size = new System.Drawing.Size(24, 13);
            this.lblUCity.TabIndex = 92;
            this.lblUCity.Text = "City";
            // 
            // txtURec
            // 
            this.txtURec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtURec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtURec.Location = new System.Drawing.Point(539, 76);
            this.txtURec.Name = "txtURec";
            this.txtURec.ReadOnly = true;
            this.txtURec.Size = new System.Drawing.Size(28, 20);
            this.txtURec.TabIndex = 114;
            this.txtURec.Visible = false;
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtCity.Location = new System.Drawing.Point(131, 74);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(108, 20);
            this.txtCity.TabIndex = 10;
            this.txtCity.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCity_KeyPress);
            this.txtCity.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // lblUState
            // 
            this.lblUState.AutoSize = true;
            this.lblUState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUState.Location = new System.Drawing.Point(262, 75);
            this.lblUState.Name = "lblUState";
            this.lblUState.Size = new System.Drawing.Size(32, 13);
            this.lblUState.TabIndex = 94;
            this.lblUState.Text = "State";
            // 
            // txtUEmail
            // 
            this.txtUEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtUEmail.Location = new System.Drawing.Point(131, 108);
            this.txtUEmail.Name = "txtUEmail";
            this.txtUEmail.Size = new System.Drawing.Size(272, 20);
            this.txtUEmail.TabIndex = 14;
            this.txtUEmail.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtUEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUEmail_KeyPress);
            this.txtUEmail.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // lblUZip
            // 
            this.lblUZip.AutoSize = true;
            this.lblUZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUZip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUZip.Location = new System.Drawing.Point(375, 76);
            this.lblUZip.Name = "lblUZip";
            this.lblUZip.Size = new System.Drawing.Size(64, 13);
            this.lblUZip.TabIndex = 96;
            this.lblUZip.Text = "Postal Code";
            // 
            // lblUEmail
            // 
            this.lblUEmail.AutoSize = true;
            this.lblUEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUEmail.Location = new System.Drawing.Point(46, 110);
            this.lblUEmail.Name = "lblUEmail";
            this.lblUEmail.Size = new System.Drawing.Size(73, 13);
            this.lblUEmail.TabIndex = 104;
            this.lblUEmail.Text = "Email Address";
            // 
            // lblUPhone
            // 
            this.lblUPhone.AutoSize = true;
            this.lblUPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUPhone.Location = new System.Drawing.Point(560, 22);
            this.lblUPhone.Name = "lblUPhone";
            this.lblUPhone.Size = new System.Drawing.Size(38, 13);
            this.lblUPhone.TabIndex = 98;
            this.lblUPhone.Text = "Phone";
            // 
            // lblUFax
            // 
            this.lblUFax.AutoSize = true;
            this.lblUFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUFax.Location = new System.Drawing.Point(574, 71);
            this.lblUFax.Name = "lblUFax";
            this.lblUFax.Size = new System.Drawing.Size(24, 13);
            this.lblUFax.TabIndex = 100;
            this.lblUFax.Text = "Fax";
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtZip.Location = new System.Drawing.Point(446, 73);
            this.txtZip.MaxLength = 5;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(87, 20);
            this.txtZip.TabIndex = 12;
            this.txtZip.Leave += new System.EventHandler(this.txtPSearch_Leave);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Enter += new System.EventHandler(this.txtPSearch_Enter);
            // 
            // grpUserDetails
            // 
            this.grpUserDetails.Controls.Add(this.btnUCancel);
            this.grpUserDetails.Controls.Add(this.btnUDelete);
            this.grpUserDetails.Controls.Add(this.btnUSaveExit);
            this.grpUserDetails.Controls.Add(this.btnUSave);
            this.grpUserDetails.Location = new System.Drawing.Point(21, 359);
            this.grpUserDetails.Name = "grpUserDetails";
            this.grpUserDetails.Size = new System.Drawing.Size(1069, 40);
            this.grpUserDetails.TabIndex = 564269;
            this.grpUserDetails.VisibleChanged += new System.EventHandler(this.grpUserDetails_VisibleChanged);
            // 
            // btnUCancel
            // 
            this.btnUCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnUCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUCancel.ForeColor = System.Drawing.Color.Black;
            this.btnUCancel.Location = new System.Drawing.Point(557, 6);
            this.btnUCancel.Name = "btnUCancel";
            this.btnUCancel.Size = new System.Drawing.Size(84, 29);
            this.btnUCancel.TabIndex = 20;
            this.btnUCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnUCancel, "Close Form\r\nAlt + C");
            this.btnUCancel.UseVisualStyleBackColor = false;
            this.btnUCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnUCancel.Click += new System.EventHandler(this.btnUCancel_Click_1);
            this.btnUCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnUCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnUCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnUDelete
            // 
            this.btnUDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnUDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUDelete.ForeColor = System.Drawing.Color.Black;
            this.btnUDelete.Location = new System.Drawing.Point(448, 6);
            this.btnUDelete.Name = "btnUDelete";
            this.btnUDelete.Size = new System.Drawing.Size(84, 29);
            this.btnUDelete.TabIndex = 19;
            this.btnUDelete.Text = "Dele&te";
            this.toolTip1.SetToolTip(this.btnUDelete, "Delete User\r\nAlt + T");
            this.btnUDelete.UseVisualStyleBackColor = false;
            this.btnUDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnUDelete.Click += new System.EventHandler(this.btnUDelete_Click_1);
            this.btnUDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnUDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnUDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnUSaveExit
            // 
            this.btnUSaveExit.BackColor = System.Drawing.Color.Transparent;
            this.btnUSaveExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUSaveExit.ForeColor = System.Drawing.Color.Black;
            this.btnUSaveExit.Location = new System.Drawing.Point(321, 6);
            this.btnUSaveExit.Name = "btnUSaveExit";
            this.btnUSaveExit.Size = new System.Drawing.Size(102, 29);
            this.btnUSaveExit.TabIndex = 18;
            this.btnUSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnUSaveExit, "Save User & Exit\r\nAlt + E");
            this.btnUSaveExit.UseVisualStyleBackColor = false;
            this.btnUSaveExit.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnUSaveExit.Click += new System.EventHandler(this.btnUSaveExit_Click_1);
            this.btnUSaveExit.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnUSaveExit.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnUSaveExit.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnUSave
            // 
            this.btnUSave.BackColor = System.Drawing.Color.Transparent;
            this.btnUSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUSave.ForeColor = System.Drawing.Color.Black;
            this.btnUSave.Location = new System.Drawing.Point(212, 6);
            this.btnUSave.Name = "btnUSave";
            this.btnUSave.Size = new System.Drawing.Size(84, 29);
            this.btnUSave.TabIndex = 17;
            this.btnUSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnUSave, "Save User\r\nAlt + S");
            this.btnUSave.UseVisualStyleBackColor = false;
            this.btnUSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnUSave.Click += new System.EventHandler(this.btnUSave_Click_1);
            this.btnUSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnUSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnUSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // AddNewUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 582);
            this.Controls.Add(this.grpAddress);
            this.Controls.Add(this.grpUserDetails);
            this.Controls.Add(this.grpLogin);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpUserInfo);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.dgvSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddNewUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New User";
            this.Load += new System.EventHandler(this.AddNewUser_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddNewUser_KeyDown);
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpLogin.ResumeLayout(false);
            this.grpLogin.PerformLayout();
            this.grpUserInfo.ResumeLayout(false);
            this.grpUserInfo.PerformLayout();
            this.grpAddress.ResumeLayout(false);
            this.grpAddress.PerformLayout();
            this.grpUserDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtPSearch;
        private System.Windows.Forms.Panel grpList;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnsearchiconPFSearch;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Panel grpLogin;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.Label lblConfirmPwd;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.TextBox txtConfirmPwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Panel grpUserInfo;
        private System.Windows.Forms.TextBox txtUSoSecurityNo;
        private System.Windows.Forms.Label lblUSoSecurityNo;
        private System.Windows.Forms.Label lblFName;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label lblLName;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label lblRPHInitials;
        private System.Windows.Forms.TextBox txtRPHInitials;
        private System.Windows.Forms.Panel grpAddress;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.TextBox txtUAddress;
        private System.Windows.Forms.MaskedTextBox txtFax;
        private System.Windows.Forms.Label lblUAddress;
        private System.Windows.Forms.MaskedTextBox txtPhone;
        private System.Windows.Forms.Label lblUCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblUState;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.TextBox txtUEmail;
        private System.Windows.Forms.Label lblUZip;
        private System.Windows.Forms.Label lblUEmail;
        private System.Windows.Forms.Label lblUPhone;
        private System.Windows.Forms.Label lblUFax;
        private System.Windows.Forms.Panel grpUserDetails;
        private System.Windows.Forms.Button btnUCancel;
        private System.Windows.Forms.Button btnUDelete;
        private System.Windows.Forms.Button btnUSaveExit;
        private System.Windows.Forms.Button btnUSave;
        private System.Windows.Forms.TextBox txtURec;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.ComboBox cmbPCChargeUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.CheckBox chkActiveUser;
        private System.Windows.Forms.ComboBox cmbUserType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAccessCode;
    }
}
