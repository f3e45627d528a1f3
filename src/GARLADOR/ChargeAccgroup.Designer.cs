namespace GARLADOR
{
    partial class ChargeAccGroup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpGroupDetails = new System.Windows.Forms.Panel();
            this.btnShowCC = new System.Windows.Forms.Button();
            this.cmbBillingMode = new System.Windows.Forms.ComboBox();
            this.lblBillingMode = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpExpiry = new Date();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCVV = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.txtCreditCard = new System.Windows.Forms.TextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPhoneNo = new System.Windows.Forms.MaskedTextBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.DTPExpDate = new Date();
            this.txtCvvNo = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtBACreditCard = new System.Windows.Forms.TextBox();
            this.lblBAExpirationDate = new System.Windows.Forms.Label();
            this.lblBACreditCard = new System.Windows.Forms.Label();
            this.txtBAZip = new System.Windows.Forms.TextBox();
            this.txtPemailID = new System.Windows.Forms.TextBox();
            this.lblEmailID = new System.Windows.Forms.Label();
            this.txtBAPhone = new System.Windows.Forms.MaskedTextBox();
            this.cmbBAState = new System.Windows.Forms.ComboBox();
            this.lblBAPhone = new System.Windows.Forms.Label();
            this.txtBACity = new System.Windows.Forms.TextBox();
            this.txtBAAdd = new System.Windows.Forms.TextBox();
            this.lblBAZip = new System.Windows.Forms.Label();
            this.lblBAState = new System.Windows.Forms.Label();
            this.lblBACity = new System.Windows.Forms.Label();
            this.lblBAAdd = new System.Windows.Forms.Label();
            this.cmbAllowedToDelete = new System.Windows.Forms.ComboBox();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.lblAllowToDeleteSign = new System.Windows.Forms.Label();
            this.lblRec = new System.Windows.Forms.Label();
            this.cmbShowRxScreen = new System.Windows.Forms.ComboBox();
            this.lblShowRxScreen = new System.Windows.Forms.Label();
            this.cmbGrpByFamily = new System.Windows.Forms.ComboBox();
            this.lblGrpRxByFamily = new System.Windows.Forms.Label();
            this.txtMDPin = new System.Windows.Forms.TextBox();
            this.lblMobileDevicePin = new System.Windows.Forms.Label();
            this.txtMDUserName = new System.Windows.Forms.TextBox();
            this.lblMobileDeviceName = new System.Windows.Forms.Label();
            this.lblHeaderMo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.btncancel1 = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.grpDisplay = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.grpGroupDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(173, 20);
            this.lblHeader.TabIndex = 3;
            this.lblHeader.Text = "Charge Account Group";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(3, 7);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 42);
            this.grpHeader.TabIndex = 86;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(527, 9);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 26);
            this.btnDesplay.TabIndex = 2;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(401, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 26);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Ed&it";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + I");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(285, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 26);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode\r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpGroupDetails
            // 
            this.grpGroupDetails.Controls.Add(this.btnShowCC);
            this.grpGroupDetails.Controls.Add(this.cmbBillingMode);
            this.grpGroupDetails.Controls.Add(this.lblBillingMode);
            this.grpGroupDetails.Controls.Add(this.cmbStatus);
            this.grpGroupDetails.Controls.Add(this.label14);
            this.grpGroupDetails.Controls.Add(this.txtRemark);
            this.grpGroupDetails.Controls.Add(this.label13);
            this.grpGroupDetails.Controls.Add(this.dtpExpiry);
            this.grpGroupDetails.Controls.Add(this.label12);
            this.grpGroupDetails.Controls.Add(this.label4);
            this.grpGroupDetails.Controls.Add(this.txtCVV);
            this.grpGroupDetails.Controls.Add(this.label3);
            this.grpGroupDetails.Controls.Add(this.txtGroupName);
            this.grpGroupDetails.Controls.Add(this.txtCreditCard);
            this.grpGroupDetails.Controls.Add(this.txtZip);
            this.grpGroupDetails.Controls.Add(this.txtEmail);
            this.grpGroupDetails.Controls.Add(this.label5);
            this.grpGroupDetails.Controls.Add(this.label6);
            this.grpGroupDetails.Controls.Add(this.txtPhoneNo);
            this.grpGroupDetails.Controls.Add(this.cmbState);
            this.grpGroupDetails.Controls.Add(this.label7);
            this.grpGroupDetails.Controls.Add(this.txtCity);
            this.grpGroupDetails.Controls.Add(this.txtAddress);
            this.grpGroupDetails.Controls.Add(this.label8);
            this.grpGroupDetails.Controls.Add(this.label9);
            this.grpGroupDetails.Controls.Add(this.label10);
            this.grpGroupDetails.Controls.Add(this.label11);
            this.grpGroupDetails.Controls.Add(this.groupBox1);
            this.grpGroupDetails.Controls.Add(this.btnCancel);
            this.grpGroupDetails.Controls.Add(this.btnSaveExit);
            this.grpGroupDetails.Controls.Add(this.btnSave);
            this.grpGroupDetails.Location = new System.Drawing.Point(3, 55);
            this.grpGroupDetails.Name = "grpGroupDetails";
            this.grpGroupDetails.Size = new System.Drawing.Size(1090, 317);
            this.grpGroupDetails.TabIndex = 4;
            this.grpGroupDetails.Text = "Driver Info";
            // 
            // btnShowCC
            // 
            this.btnShowCC.Location = new System.Drawing.Point(705, 170);
            this.btnShowCC.Name = "btnShowCC";
            this.btnShowCC.Size = new System.Drawing.Size(107, 27);
            this.btnShowCC.TabIndex = 117;
            this.btnShowCC.Text = "Show CC";
            this.toolTip1.SetToolTip(this.btnShowCC, "Save Deriver Info\r\nAlt + S");
            this.btnShowCC.UseVisualStyleBackColor = true;
            this.btnShowCC.Click += new System.EventHandler(this.btnShowCC_Click);
            // 
            // cmbBillingMode
            // 
            this.cmbBillingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillingMode.FormattingEnabled = true;
            this.cmbBillingMode.Location = new System.Drawing.Point(584, 146);
            this.cmbBillingMode.Name = "cmbBillingMode";
            this.cmbBillingMode.Size = new System.Drawing.Size(115, 21);
            this.cmbBillingMode.TabIndex = 7;
            this.cmbBillingMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBillingMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBillingMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBillingMode_KeyPress);
            // 
            // lblBillingMode
            // 
            this.lblBillingMode.AutoSize = true;
            this.lblBillingMode.Location = new System.Drawing.Point(512, 149);
            this.lblBillingMode.Name = "lblBillingMode";
            this.lblBillingMode.Size = new System.Drawing.Size(64, 13);
            this.lblBillingMode.TabIndex = 116;
            this.lblBillingMode.Text = "Billing Mode";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbStatus.Location = new System.Drawing.Point(584, 201);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(113, 21);
            this.cmbStatus.TabIndex = 11;
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStatus_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(529, 204);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 114;
            this.label14.Text = "IsActive";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(351, 228);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(347, 44);
            this.txtRemark.TabIndex = 12;
            this.txtRemark.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            this.txtRemark.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(287, 234);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 113;
            this.label13.Text = "Remarks";
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.CustomFormat = "MM/dd/yyyy";
            this.dtpExpiry.Direction = "right";
            this.dtpExpiry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiry.Location = new System.Drawing.Point(352, 201);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.Size = new System.Drawing.Size(91, 20);
            this.dtpExpiry.TabIndex = 10;
            this.dtpExpiry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpExpiry_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(265, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 111;
            this.label12.Text = "Group Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(293, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Exp Dt";
            // 
            // txtCVV
            // 
            this.txtCVV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVV.Location = new System.Drawing.Point(584, 173);
            this.txtCVV.MaxLength = 4;
            this.txtCVV.Name = "txtCVV";
            this.txtCVV.PasswordChar = '*';
            this.txtCVV.Size = new System.Drawing.Size(114, 20);
            this.txtCVV.TabIndex = 9;
            this.txtCVV.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCVV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVV_KeyPress);
            this.txtCVV.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(532, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Cvv No";
            // 
            // txtGroupName
            // 
            this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupName.ForeColor = System.Drawing.Color.Blue;
            this.txtGroupName.Location = new System.Drawing.Point(351, 17);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(347, 20);
            this.txtGroupName.TabIndex = 0;
            this.txtGroupName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtGroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupName_KeyPress);
            this.txtGroupName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtCreditCard
            // 
            this.txtCreditCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditCard.Location = new System.Drawing.Point(351, 175);
            this.txtCreditCard.MaxLength = 20;
            this.txtCreditCard.Name = "txtCreditCard";
            this.txtCreditCard.PasswordChar = '*';
            this.txtCreditCard.Size = new System.Drawing.Size(170, 20);
            this.txtCreditCard.TabIndex = 8;
            this.txtCreditCard.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCreditCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreditCard_KeyPress);
            this.txtCreditCard.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(351, 119);
            this.txtZip.MaxLength = 5;
            this.txtZip.Multiline = true;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(138, 21);
            this.txtZip.TabIndex = 4;
            this.txtZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.ForeColor = System.Drawing.Color.Blue;
            this.txtEmail.Location = new System.Drawing.Point(351, 147);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(155, 20);
            this.txtEmail.TabIndex = 6;
            this.txtEmail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail_KeyPress);
            this.txtEmail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(275, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Credit card";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(289, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 109;
            this.label6.Text = "EmailID";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNo.Location = new System.Drawing.Point(584, 120);
            this.txtPhoneNo.Mask = "000-000-0000";
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(114, 20);
            this.txtPhoneNo.TabIndex = 5;
            this.txtPhoneNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhoneNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneNo_KeyPress);
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(585, 93);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(113, 21);
            this.cmbState.TabIndex = 3;
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbState_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(536, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 103;
            this.label7.Text = "Phone";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Location = new System.Drawing.Point(352, 93);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(138, 20);
            this.txtCity.TabIndex = 2;
            this.txtCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCity_KeyPress);
            this.txtCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(351, 43);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(347, 44);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 97;
            this.label8.Text = "Zip";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(545, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 102;
            this.label9.Text = "State";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(308, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 101;
            this.label10.Text = "City";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(287, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 100;
            this.label11.Text = "Address";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.txtBAZip);
            this.groupBox1.Controls.Add(this.txtPemailID);
            this.groupBox1.Controls.Add(this.lblEmailID);
            this.groupBox1.Controls.Add(this.txtBAPhone);
            this.groupBox1.Controls.Add(this.cmbBAState);
            this.groupBox1.Controls.Add(this.lblBAPhone);
            this.groupBox1.Controls.Add(this.txtBACity);
            this.groupBox1.Controls.Add(this.txtBAAdd);
            this.groupBox1.Controls.Add(this.lblBAZip);
            this.groupBox1.Controls.Add(this.lblBAState);
            this.groupBox1.Controls.Add(this.lblBACity);
            this.groupBox1.Controls.Add(this.lblBAAdd);
            this.groupBox1.Controls.Add(this.cmbAllowedToDelete);
            this.groupBox1.Controls.Add(this.txtRec);
            this.groupBox1.Controls.Add(this.lblAllowToDeleteSign);
            this.groupBox1.Controls.Add(this.lblRec);
            this.groupBox1.Controls.Add(this.cmbShowRxScreen);
            this.groupBox1.Controls.Add(this.lblShowRxScreen);
            this.groupBox1.Controls.Add(this.cmbGrpByFamily);
            this.groupBox1.Controls.Add(this.lblGrpRxByFamily);
            this.groupBox1.Controls.Add(this.txtMDPin);
            this.groupBox1.Controls.Add(this.lblMobileDevicePin);
            this.groupBox1.Controls.Add(this.txtMDUserName);
            this.groupBox1.Controls.Add(this.lblMobileDeviceName);
            this.groupBox1.Controls.Add(this.lblHeaderMo);
            this.groupBox1.Location = new System.Drawing.Point(33, 424);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 89);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.DTPExpDate);
            this.groupBox5.Controls.Add(this.txtCvvNo);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.txtBACreditCard);
            this.groupBox5.Controls.Add(this.lblBAExpirationDate);
            this.groupBox5.Controls.Add(this.lblBACreditCard);
            this.groupBox5.Location = new System.Drawing.Point(306, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(233, 71);
            this.groupBox5.TabIndex = 112;
            // 
            // DTPExpDate
            // 
            this.DTPExpDate.CustomFormat = "MM/dd/yyyy";
            this.DTPExpDate.Direction = "right";
            this.DTPExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DTPExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPExpDate.Location = new System.Drawing.Point(132, 41);
            this.DTPExpDate.Name = "DTPExpDate";
            this.DTPExpDate.Size = new System.Drawing.Size(91, 20);
            this.DTPExpDate.TabIndex = 11;
            // 
            // txtCvvNo
            // 
            this.txtCvvNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCvvNo.Location = new System.Drawing.Point(54, 41);
            this.txtCvvNo.MaxLength = 4;
            this.txtCvvNo.Name = "txtCvvNo";
            this.txtCvvNo.Size = new System.Drawing.Size(33, 20);
            this.txtCvvNo.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(4, 43);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(42, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Cvv No";
            // 
            // txtBACreditCard
            // 
            this.txtBACreditCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBACreditCard.Location = new System.Drawing.Point(54, 13);
            this.txtBACreditCard.MaxLength = 20;
            this.txtBACreditCard.Name = "txtBACreditCard";
            this.txtBACreditCard.Size = new System.Drawing.Size(170, 20);
            this.txtBACreditCard.TabIndex = 0;
            // 
            // lblBAExpirationDate
            // 
            this.lblBAExpirationDate.AutoSize = true;
            this.lblBAExpirationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBAExpirationDate.Location = new System.Drawing.Point(91, 45);
            this.lblBAExpirationDate.Name = "lblBAExpirationDate";
            this.lblBAExpirationDate.Size = new System.Drawing.Size(39, 13);
            this.lblBAExpirationDate.TabIndex = 0;
            this.lblBAExpirationDate.Text = "Exp Dt";
            // 
            // lblBACreditCard
            // 
            this.lblBACreditCard.AutoSize = true;
            this.lblBACreditCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBACreditCard.Location = new System.Drawing.Point(-1, 16);
            this.lblBACreditCard.Name = "lblBACreditCard";
            this.lblBACreditCard.Size = new System.Drawing.Size(57, 13);
            this.lblBACreditCard.TabIndex = 0;
            this.lblBACreditCard.Text = "Credit card";
            // 
            // txtBAZip
            // 
            this.txtBAZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAZip.Location = new System.Drawing.Point(-7, 34);
            this.txtBAZip.MaxLength = 5;
            this.txtBAZip.Multiline = true;
            this.txtBAZip.Name = "txtBAZip";
            this.txtBAZip.Size = new System.Drawing.Size(138, 21);
            this.txtBAZip.TabIndex = 111;
            // 
            // txtPemailID
            // 
            this.txtPemailID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPemailID.ForeColor = System.Drawing.Color.Blue;
            this.txtPemailID.Location = new System.Drawing.Point(-211, 60);
            this.txtPemailID.MaxLength = 50;
            this.txtPemailID.Name = "txtPemailID";
            this.txtPemailID.Size = new System.Drawing.Size(510, 20);
            this.txtPemailID.TabIndex = 110;
            // 
            // lblEmailID
            // 
            this.lblEmailID.AutoSize = true;
            this.lblEmailID.Location = new System.Drawing.Point(-257, 63);
            this.lblEmailID.Name = "lblEmailID";
            this.lblEmailID.Size = new System.Drawing.Size(43, 13);
            this.lblEmailID.TabIndex = 115;
            this.lblEmailID.Text = "EmailID";
            // 
            // txtBAPhone
            // 
            this.txtBAPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPhone.Location = new System.Drawing.Point(186, 38);
            this.txtBAPhone.Mask = "000-000-0000";
            this.txtBAPhone.Name = "txtBAPhone";
            this.txtBAPhone.Size = new System.Drawing.Size(114, 20);
            this.txtBAPhone.TabIndex = 114;
            // 
            // cmbBAState
            // 
            this.cmbBAState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBAState.FormattingEnabled = true;
            this.cmbBAState.Location = new System.Drawing.Point(186, 11);
            this.cmbBAState.Name = "cmbBAState";
            this.cmbBAState.Size = new System.Drawing.Size(113, 21);
            this.cmbBAState.TabIndex = 113;
            // 
            // lblBAPhone
            // 
            this.lblBAPhone.AutoSize = true;
            this.lblBAPhone.Location = new System.Drawing.Point(140, 40);
            this.lblBAPhone.Name = "lblBAPhone";
            this.lblBAPhone.Size = new System.Drawing.Size(38, 13);
            this.lblBAPhone.TabIndex = 109;
            this.lblBAPhone.Text = "Phone";
            // 
            // txtBACity
            // 
            this.txtBACity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBACity.Location = new System.Drawing.Point(-7, 9);
            this.txtBACity.MaxLength = 50;
            this.txtBACity.Name = "txtBACity";
            this.txtBACity.Size = new System.Drawing.Size(138, 20);
            this.txtBACity.TabIndex = 105;
            // 
            // txtBAAdd
            // 
            this.txtBAAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAAdd.Location = new System.Drawing.Point(-211, 12);
            this.txtBAAdd.MaxLength = 100;
            this.txtBAAdd.Multiline = true;
            this.txtBAAdd.Name = "txtBAAdd";
            this.txtBAAdd.Size = new System.Drawing.Size(165, 44);
            this.txtBAAdd.TabIndex = 104;
            // 
            // lblBAZip
            // 
            this.lblBAZip.AutoSize = true;
            this.lblBAZip.Location = new System.Drawing.Point(-33, 39);
            this.lblBAZip.Name = "lblBAZip";
            this.lblBAZip.Size = new System.Drawing.Size(22, 13);
            this.lblBAZip.TabIndex = 103;
            this.lblBAZip.Text = "Zip";
            // 
            // lblBAState
            // 
            this.lblBAState.AutoSize = true;
            this.lblBAState.Location = new System.Drawing.Point(146, 14);
            this.lblBAState.Name = "lblBAState";
            this.lblBAState.Size = new System.Drawing.Size(32, 13);
            this.lblBAState.TabIndex = 108;
            this.lblBAState.Text = "State";
            // 
            // lblBACity
            // 
            this.lblBACity.AutoSize = true;
            this.lblBACity.Location = new System.Drawing.Point(-37, 11);
            this.lblBACity.Name = "lblBACity";
            this.lblBACity.Size = new System.Drawing.Size(24, 13);
            this.lblBACity.TabIndex = 107;
            this.lblBACity.Text = "City";
            // 
            // lblBAAdd
            // 
            this.lblBAAdd.AutoSize = true;
            this.lblBAAdd.Location = new System.Drawing.Point(-259, 15);
            this.lblBAAdd.Name = "lblBAAdd";
            this.lblBAAdd.Size = new System.Drawing.Size(45, 13);
            this.lblBAAdd.TabIndex = 106;
            this.lblBAAdd.Text = "Address";
            // 
            // cmbAllowedToDelete
            // 
            this.cmbAllowedToDelete.FormattingEnabled = true;
            this.cmbAllowedToDelete.Location = new System.Drawing.Point(196, 141);
            this.cmbAllowedToDelete.Name = "cmbAllowedToDelete";
            this.cmbAllowedToDelete.Size = new System.Drawing.Size(121, 21);
            this.cmbAllowedToDelete.TabIndex = 96;
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(199, 168);
            this.txtRec.Name = "txtRec";
            this.txtRec.Size = new System.Drawing.Size(118, 20);
            this.txtRec.TabIndex = 93;
            // 
            // lblAllowToDeleteSign
            // 
            this.lblAllowToDeleteSign.AutoSize = true;
            this.lblAllowToDeleteSign.Location = new System.Drawing.Point(39, 148);
            this.lblAllowToDeleteSign.Name = "lblAllowToDeleteSign";
            this.lblAllowToDeleteSign.Size = new System.Drawing.Size(138, 13);
            this.lblAllowToDeleteSign.TabIndex = 102;
            this.lblAllowToDeleteSign.Text = "Allowed to Delete Signature";
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.Location = new System.Drawing.Point(39, 175);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(34, 13);
            this.lblRec.TabIndex = 92;
            this.lblRec.Text = "Rec#";
            // 
            // cmbShowRxScreen
            // 
            this.cmbShowRxScreen.FormattingEnabled = true;
            this.cmbShowRxScreen.Location = new System.Drawing.Point(196, 117);
            this.cmbShowRxScreen.Name = "cmbShowRxScreen";
            this.cmbShowRxScreen.Size = new System.Drawing.Size(121, 21);
            this.cmbShowRxScreen.TabIndex = 95;
            // 
            // lblShowRxScreen
            // 
            this.lblShowRxScreen.AutoSize = true;
            this.lblShowRxScreen.Location = new System.Drawing.Point(39, 123);
            this.lblShowRxScreen.Name = "lblShowRxScreen";
            this.lblShowRxScreen.Size = new System.Drawing.Size(87, 13);
            this.lblShowRxScreen.TabIndex = 101;
            this.lblShowRxScreen.Text = "Show Rx Screen";
            // 
            // cmbGrpByFamily
            // 
            this.cmbGrpByFamily.FormattingEnabled = true;
            this.cmbGrpByFamily.Location = new System.Drawing.Point(196, 92);
            this.cmbGrpByFamily.Name = "cmbGrpByFamily";
            this.cmbGrpByFamily.Size = new System.Drawing.Size(121, 21);
            this.cmbGrpByFamily.TabIndex = 94;
            // 
            // lblGrpRxByFamily
            // 
            this.lblGrpRxByFamily.AutoSize = true;
            this.lblGrpRxByFamily.Location = new System.Drawing.Point(39, 96);
            this.lblGrpRxByFamily.Name = "lblGrpRxByFamily";
            this.lblGrpRxByFamily.Size = new System.Drawing.Size(99, 13);
            this.lblGrpRxByFamily.TabIndex = 100;
            this.lblGrpRxByFamily.Text = "Group Rx By Family";
            // 
            // txtMDPin
            // 
            this.txtMDPin.Location = new System.Drawing.Point(196, 68);
            this.txtMDPin.Name = "txtMDPin";
            this.txtMDPin.Size = new System.Drawing.Size(121, 20);
            this.txtMDPin.TabIndex = 93;
            // 
            // lblMobileDevicePin
            // 
            this.lblMobileDevicePin.AutoSize = true;
            this.lblMobileDevicePin.Location = new System.Drawing.Point(39, 73);
            this.lblMobileDevicePin.Name = "lblMobileDevicePin";
            this.lblMobileDevicePin.Size = new System.Drawing.Size(93, 13);
            this.lblMobileDevicePin.TabIndex = 99;
            this.lblMobileDevicePin.Text = "Mobile Device Pin";
            // 
            // txtMDUserName
            // 
            this.txtMDUserName.Location = new System.Drawing.Point(196, 45);
            this.txtMDUserName.Name = "txtMDUserName";
            this.txtMDUserName.Size = new System.Drawing.Size(121, 20);
            this.txtMDUserName.TabIndex = 92;
            // 
            // lblMobileDeviceName
            // 
            this.lblMobileDeviceName.AutoSize = true;
            this.lblMobileDeviceName.Location = new System.Drawing.Point(39, 45);
            this.lblMobileDeviceName.Name = "lblMobileDeviceName";
            this.lblMobileDeviceName.Size = new System.Drawing.Size(131, 13);
            this.lblMobileDeviceName.TabIndex = 98;
            this.lblMobileDeviceName.Text = "Mobile Device User Name";
            // 
            // lblHeaderMo
            // 
            this.lblHeaderMo.AutoSize = true;
            this.lblHeaderMo.Location = new System.Drawing.Point(39, 20);
            this.lblHeaderMo.Name = "lblHeaderMo";
            this.lblHeaderMo.Size = new System.Drawing.Size(116, 13);
            this.lblHeaderMo.TabIndex = 97;
            this.lblHeaderMo.Text = "Mobile Device Settings";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(593, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.Location = new System.Drawing.Point(467, 278);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(107, 27);
            this.btnSaveExit.TabIndex = 14;
            this.btnSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save And Exit\r\nAlt + E");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(351, 278);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Deriver Info\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(546, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(81, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // btncancel1
            // 
            this.btncancel1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel1.Location = new System.Drawing.Point(788, 8);
            this.btncancel1.Name = "btncancel1";
            this.btncancel1.Size = new System.Drawing.Size(81, 27);
            this.btncancel1.TabIndex = 5;
            this.btncancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btncancel1, "Close Form\r\nAlt + C");
            this.btncancel1.UseVisualStyleBackColor = true;
            this.btncancel1.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btncancel1.Click += new System.EventHandler(this.btcancel_Click);
            this.btncancel1.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btncancel1.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btncancel1.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(409, 8);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(97, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display All Drivers\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click_1);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(278, 8);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(91, 27);
            this.btnDisplay.TabIndex = 1;
            this.btnDisplay.Text = "Disp&lay";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display Driver\r\nAlt + L");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click_1);
            this.btnDisplay.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnDisplay.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(667, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(81, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.progressBar1);
            this.grpDisplay.Controls.Add(this.dgvList);
            this.grpDisplay.Controls.Add(this.btnExport);
            this.grpDisplay.Controls.Add(this.label2);
            this.grpDisplay.Controls.Add(this.btnPrint);
            this.grpDisplay.Controls.Add(this.txtSNo);
            this.grpDisplay.Controls.Add(this.btncancel1);
            this.grpDisplay.Controls.Add(this.label1);
            this.grpDisplay.Controls.Add(this.btnDisplayAll);
            this.grpDisplay.Controls.Add(this.btnDisplay);
            this.grpDisplay.Controls.Add(this.txtSearch);
            this.grpDisplay.Location = new System.Drawing.Point(10, 55);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(1083, 499);
            this.grpDisplay.TabIndex = 98;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 39);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1069, 10);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeight = 30;
            this.dgvList.Location = new System.Drawing.Point(-9, 59);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1089, 434);
            this.dgvList.TabIndex = 111;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDriverList_CellClick_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(986, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 767564951;
            this.label2.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1016, 13);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(47, 20);
            this.txtSNo.TabIndex = 6;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Search Group";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ForeColor = System.Drawing.Color.Blue;
            this.txtSearch.Location = new System.Drawing.Point(87, 13);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(185, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // ChargeAccGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 690);
            this.Controls.Add(this.grpDisplay);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpGroupDetails);
            this.Name = "ChargeAccGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Charge Account Group";
            this.Load += new System.EventHandler(this.ChargeAccGroup_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccGroup_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeliveryDriver_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpGroupDetails.ResumeLayout(false);
            this.grpGroupDetails.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel grpGroupDetails;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label lblRec;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.ComboBox cmbAllowedToDelete;
        private System.Windows.Forms.Label lblAllowToDeleteSign;
        private System.Windows.Forms.ComboBox cmbShowRxScreen;
        private System.Windows.Forms.Label lblShowRxScreen;
        private System.Windows.Forms.ComboBox cmbGrpByFamily;
        private System.Windows.Forms.Label lblGrpRxByFamily;
        private System.Windows.Forms.TextBox txtMDPin;
        private System.Windows.Forms.Label lblMobileDevicePin;
        private System.Windows.Forms.TextBox txtMDUserName;
        private System.Windows.Forms.Label lblMobileDeviceName;
        private System.Windows.Forms.Label lblHeaderMo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel grpDisplay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btncancel1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel groupBox5;
        private Date DTPExpDate;
        private System.Windows.Forms.TextBox txtCvvNo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtBACreditCard;
        private System.Windows.Forms.Label lblBAExpirationDate;
        private System.Windows.Forms.Label lblBACreditCard;
        private System.Windows.Forms.TextBox txtBAZip;
        private System.Windows.Forms.TextBox txtPemailID;
        private System.Windows.Forms.Label lblEmailID;
        private System.Windows.Forms.MaskedTextBox txtBAPhone;
        private System.Windows.Forms.ComboBox cmbBAState;
        private System.Windows.Forms.Label lblBAPhone;
        private System.Windows.Forms.TextBox txtBACity;
        private System.Windows.Forms.TextBox txtBAAdd;
        private System.Windows.Forms.Label lblBAZip;
        private System.Windows.Forms.Label lblBAState;
        private System.Windows.Forms.Label lblBACity;
        private System.Windows.Forms.Label lblBAAdd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGroupName;
        private Date dtpExpiry;
        private System.Windows.Forms.TextBox txtCVV;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCreditCard;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txtPhoneNo;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ComboBox cmbBillingMode;
        private System.Windows.Forms.Label lblBillingMode;
        private System.Windows.Forms.Button btnShowCC;
    }
}
