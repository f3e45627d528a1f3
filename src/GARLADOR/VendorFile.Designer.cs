namespace GARLADOR
{
    partial class VendorFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpAddressInfo = new System.Windows.Forms.Panel();
            this.lblCustomerAccNo = new System.Windows.Forms.Label();
            this.txtCustomerAccNo = new System.Windows.Forms.TextBox();
            this.labVendorAccNo = new System.Windows.Forms.Label();
            this.txtVendorAccNo = new System.Windows.Forms.TextBox();
            this.cmbVendorState = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.MaskedTextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.MaskedTextBox();
            this.lbaAddress = new System.Windows.Forms.Label();
            this.lblContractName = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.grprepresentativeinfo = new System.Windows.Forms.Panel();
            this.txtRepresentativeEmail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRepresentativeFax = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRepresentativePhone = new System.Windows.Forms.MaskedTextBox();
            this.lblRepresentativePhone = new System.Windows.Forms.Label();
            this.txtRepresentativeName = new System.Windows.Forms.TextBox();
            this.lblRepresentative = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.btcancel1 = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnDisplayVendor = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveAndExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpDisplayVendor = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.txtSearchVendor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDisplayVendor = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpAddVendor = new System.Windows.Forms.Panel();
            this.grpvendor = new System.Windows.Forms.Panel();
            this.lblVendorName = new System.Windows.Forms.Label();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.txtDrugRec = new System.Windows.Forms.TextBox();
            this.grpAddressInfo.SuspendLayout();
            this.grprepresentativeinfo.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.grpDisplayVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayVendor)).BeginInit();
            this.grpAddVendor.SuspendLayout();
            this.grpvendor.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(15, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(90, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Vendor File";
            // 
            // grpAddressInfo
            // 
            this.grpAddressInfo.Controls.Add(this.lblCustomerAccNo);
            this.grpAddressInfo.Controls.Add(this.txtCustomerAccNo);
            this.grpAddressInfo.Controls.Add(this.labVendorAccNo);
            this.grpAddressInfo.Controls.Add(this.txtVendorAccNo);
            this.grpAddressInfo.Controls.Add(this.cmbVendorState);
            this.grpAddressInfo.Controls.Add(this.lblCity);
            this.grpAddressInfo.Controls.Add(this.txtFax);
            this.grpAddressInfo.Controls.Add(this.txtCity);
            this.grpAddressInfo.Controls.Add(this.lblFax);
            this.grpAddressInfo.Controls.Add(this.txtAddress);
            this.grpAddressInfo.Controls.Add(this.txtContactName);
            this.grpAddressInfo.Controls.Add(this.txtPhone);
            this.grpAddressInfo.Controls.Add(this.lbaAddress);
            this.grpAddressInfo.Controls.Add(this.lblContractName);
            this.grpAddressInfo.Controls.Add(this.lblState);
            this.grpAddressInfo.Controls.Add(this.txtZip);
            this.grpAddressInfo.Controls.Add(this.lblZip);
            this.grpAddressInfo.Controls.Add(this.lblPhone);
            this.grpAddressInfo.Location = new System.Drawing.Point(13, 115);
            this.grpAddressInfo.Name = "grpAddressInfo";
            this.grpAddressInfo.Size = new System.Drawing.Size(1091, 192);
            this.grpAddressInfo.TabIndex = 3;
            this.grpAddressInfo.Text = "Address Info";
            // 
            // lblCustomerAccNo
            // 
            this.lblCustomerAccNo.AutoSize = true;
            this.lblCustomerAccNo.Location = new System.Drawing.Point(276, 42);
            this.lblCustomerAccNo.Name = "lblCustomerAccNo";
            this.lblCustomerAccNo.Size = new System.Drawing.Size(93, 13);
            this.lblCustomerAccNo.TabIndex = 33;
            this.lblCustomerAccNo.Text = "Customer Acc No.";
            // 
            // txtCustomerAccNo
            // 
            this.txtCustomerAccNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerAccNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerAccNo.Location = new System.Drawing.Point(383, 40);
            this.txtCustomerAccNo.MaxLength = 50;
            this.txtCustomerAccNo.Name = "txtCustomerAccNo";
            this.txtCustomerAccNo.Size = new System.Drawing.Size(316, 20);
            this.txtCustomerAccNo.TabIndex = 32;
            // 
            // labVendorAccNo
            // 
            this.labVendorAccNo.AutoSize = true;
            this.labVendorAccNo.Location = new System.Drawing.Point(286, 15);
            this.labVendorAccNo.Name = "labVendorAccNo";
            this.labVendorAccNo.Size = new System.Drawing.Size(83, 13);
            this.labVendorAccNo.TabIndex = 31;
            this.labVendorAccNo.Text = "Vendor Acc No.";
            // 
            // txtVendorAccNo
            // 
            this.txtVendorAccNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendorAccNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVendorAccNo.Location = new System.Drawing.Point(383, 13);
            this.txtVendorAccNo.MaxLength = 50;
            this.txtVendorAccNo.Name = "txtVendorAccNo";
            this.txtVendorAccNo.Size = new System.Drawing.Size(316, 20);
            this.txtVendorAccNo.TabIndex = 1;
            this.txtVendorAccNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtVendorAccNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVendorAccNo_KeyPress);
            this.txtVendorAccNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbVendorState
            // 
            this.cmbVendorState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendorState.FormattingEnabled = true;
            this.cmbVendorState.Location = new System.Drawing.Point(517, 130);
            this.cmbVendorState.Name = "cmbVendorState";
            this.cmbVendorState.Size = new System.Drawing.Size(57, 21);
            this.cmbVendorState.TabIndex = 5;
            this.cmbVendorState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendorState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVendorState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbVendorState_KeyPress);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(349, 134);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 8;
            this.lblCity.Text = "City";
            // 
            // txtFax
            // 
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.Location = new System.Drawing.Point(610, 161);
            this.txtFax.Mask = "999-000-0000";
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(89, 20);
            this.txtFax.TabIndex = 8;
            this.txtFax.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtFax.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFax_KeyPress);
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.Location = new System.Drawing.Point(383, 130);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(91, 20);
            this.txtCity.TabIndex = 4;
            this.txtCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCity_KeyPress);
            this.txtCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(581, 163);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(24, 13);
            this.lblFax.TabIndex = 29;
            this.lblFax.Text = "Fax";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.Location = new System.Drawing.Point(383, 99);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(316, 20);
            this.txtAddress.TabIndex = 3;
            this.txtAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtContactName
            // 
            this.txtContactName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContactName.Location = new System.Drawing.Point(383, 66);
            this.txtContactName.MaxLength = 50;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(316, 20);
            this.txtContactName.TabIndex = 2;
            this.txtContactName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtContactName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactName_KeyPress);
            this.txtContactName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(383, 161);
            this.txtPhone.Mask = "999-000-0000";
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(91, 20);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // lbaAddress
            // 
            this.lbaAddress.AutoSize = true;
            this.lbaAddress.Location = new System.Drawing.Point(328, 101);
            this.lbaAddress.Name = "lbaAddress";
            this.lbaAddress.Size = new System.Drawing.Size(45, 13);
            this.lbaAddress.TabIndex = 6;
            this.lbaAddress.Text = "Address";
            // 
            // lblContractName
            // 
            this.lblContractName.AutoSize = true;
            this.lblContractName.Location = new System.Drawing.Point(297, 68);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(75, 13);
            this.lblContractName.TabIndex = 4;
            this.lblContractName.Text = "Contact Name";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(480, 134);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 10;
            this.lblState.Text = "State";
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(610, 132);
            this.txtZip.MaxLength = 5;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(89, 20);
            this.txtZip.TabIndex = 6;
            this.txtZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(583, 136);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(22, 13);
            this.lblZip.TabIndex = 12;
            this.lblZip.Text = "Zip";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(335, 163);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 14;
            this.lblPhone.Text = "Phone";
            // 
            // grprepresentativeinfo
            // 
            this.grprepresentativeinfo.Controls.Add(this.txtRepresentativeEmail);
            this.grprepresentativeinfo.Controls.Add(this.label3);
            this.grprepresentativeinfo.Controls.Add(this.txtRepresentativeFax);
            this.grprepresentativeinfo.Controls.Add(this.label2);
            this.grprepresentativeinfo.Controls.Add(this.txtRepresentativePhone);
            this.grprepresentativeinfo.Controls.Add(this.lblRepresentativePhone);
            this.grprepresentativeinfo.Controls.Add(this.txtRepresentativeName);
            this.grprepresentativeinfo.Controls.Add(this.lblRepresentative);
            this.grprepresentativeinfo.Location = new System.Drawing.Point(13, 313);
            this.grprepresentativeinfo.Name = "grprepresentativeinfo";
            this.grprepresentativeinfo.Size = new System.Drawing.Size(1091, 126);
            this.grprepresentativeinfo.TabIndex = 18;
            this.grprepresentativeinfo.Text = "Representative Info";
            // 
            // txtRepresentativeEmail
            // 
            this.txtRepresentativeEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepresentativeEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRepresentativeEmail.Location = new System.Drawing.Point(383, 85);
            this.txtRepresentativeEmail.MaxLength = 100;
            this.txtRepresentativeEmail.Name = "txtRepresentativeEmail";
            this.txtRepresentativeEmail.Size = new System.Drawing.Size(316, 20);
            this.txtRepresentativeEmail.TabIndex = 12;
            this.txtRepresentativeEmail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRepresentativeEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepresentativeEmail_KeyPress);
            this.txtRepresentativeEmail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(337, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Email";
            // 
            // txtRepresentativeFax
            // 
            this.txtRepresentativeFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepresentativeFax.Location = new System.Drawing.Point(610, 56);
            this.txtRepresentativeFax.Mask = "999-000-0000";
            this.txtRepresentativeFax.Name = "txtRepresentativeFax";
            this.txtRepresentativeFax.Size = new System.Drawing.Size(89, 20);
            this.txtRepresentativeFax.TabIndex = 11;
            this.txtRepresentativeFax.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRepresentativeFax.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRepresentativeFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepresentativeFax_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(583, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Fax";
            // 
            // txtRepresentativePhone
            // 
            this.txtRepresentativePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepresentativePhone.Location = new System.Drawing.Point(383, 56);
            this.txtRepresentativePhone.Mask = "999-000-0000";
            this.txtRepresentativePhone.Name = "txtRepresentativePhone";
            this.txtRepresentativePhone.Size = new System.Drawing.Size(91, 20);
            this.txtRepresentativePhone.TabIndex = 10;
            this.txtRepresentativePhone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRepresentativePhone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRepresentativePhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepresentativePhone_KeyPress);
            // 
            // lblRepresentativePhone
            // 
            this.lblRepresentativePhone.AutoSize = true;
            this.lblRepresentativePhone.Location = new System.Drawing.Point(335, 60);
            this.lblRepresentativePhone.Name = "lblRepresentativePhone";
            this.lblRepresentativePhone.Size = new System.Drawing.Size(38, 13);
            this.lblRepresentativePhone.TabIndex = 15;
            this.lblRepresentativePhone.Text = "Phone";
            // 
            // txtRepresentativeName
            // 
            this.txtRepresentativeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepresentativeName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRepresentativeName.Location = new System.Drawing.Point(383, 27);
            this.txtRepresentativeName.MaxLength = 50;
            this.txtRepresentativeName.Name = "txtRepresentativeName";
            this.txtRepresentativeName.Size = new System.Drawing.Size(316, 20);
            this.txtRepresentativeName.TabIndex = 9;
            this.txtRepresentativeName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRepresentativeName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepresentativeName_KeyPress);
            this.txtRepresentativeName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(338, 29);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Size = new System.Drawing.Size(35, 13);
            this.lblRepresentative.TabIndex = 1;
            this.lblRepresentative.Text = "Name";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDisplay);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(13, 5);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 44);
            this.grpHeader.TabIndex = 101;
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(599, 7);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(100, 27);
            this.btnDisplay.TabIndex = 18;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display mode \r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(465, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 27);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edi&t";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit mode \r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(331, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 27);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(486, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(116, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btcancel1
            // 
            this.btcancel1.Location = new System.Drawing.Point(629, 10);
            this.btcancel1.Name = "btcancel1";
            this.btcancel1.Size = new System.Drawing.Size(70, 27);
            this.btcancel1.TabIndex = 4;
            this.btcancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btcancel1, "Exit\r\nAlt + C");
            this.btcancel1.UseVisualStyleBackColor = true;
            this.btcancel1.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btcancel1.Click += new System.EventHandler(this.btcancel_Click);
            this.btcancel1.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btcancel1.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btcancel1.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(373, 11);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(86, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Display A&ll";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display All\r\nAlt + L");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnDisplayVendor
            // 
            this.btnDisplayVendor.Location = new System.Drawing.Point(263, 11);
            this.btnDisplayVendor.Name = "btnDisplayVendor";
            this.btnDisplayVendor.Size = new System.Drawing.Size(83, 27);
            this.btnDisplayVendor.TabIndex = 1;
            this.btnDisplayVendor.Text = "Displa&y";
            this.toolTip1.SetToolTip(this.btnDisplayVendor, "Display Mode\r\nAlt + Y");
            this.btnDisplayVendor.UseVisualStyleBackColor = true;
            this.btnDisplayVendor.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnDisplayVendor.Click += new System.EventHandler(this.btnDisplayVendor_Click);
            this.btnDisplayVendor.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnDisplayVendor.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnDisplayVendor.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(599, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(465, 3);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(100, 27);
            this.btnSaveAndExit.TabIndex = 14;
            this.btnSaveAndExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveAndExit, "Save & Exit\r\nAlt + E");
            this.btnSaveAndExit.UseVisualStyleBackColor = true;
            this.btnSaveAndExit.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click_1);
            this.btnSaveAndExit.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnSaveAndExit.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnSaveAndExit.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(331, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // grpDisplayVendor
            // 
            this.grpDisplayVendor.Controls.Add(this.label4);
            this.grpDisplayVendor.Controls.Add(this.txtSNo);
            this.grpDisplayVendor.Controls.Add(this.txtSearchVendor);
            this.grpDisplayVendor.Controls.Add(this.btnPrint);
            this.grpDisplayVendor.Controls.Add(this.btcancel1);
            this.grpDisplayVendor.Controls.Add(this.label1);
            this.grpDisplayVendor.Controls.Add(this.btnDisplayAll);
            this.grpDisplayVendor.Controls.Add(this.btnDisplayVendor);
            this.grpDisplayVendor.Location = new System.Drawing.Point(13, 55);
            this.grpDisplayVendor.Name = "grpDisplayVendor";
            this.grpDisplayVendor.Size = new System.Drawing.Size(1090, 49);
            this.grpDisplayVendor.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(758, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564941;
            this.label4.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(789, 14);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(71, 20);
            this.txtSNo.TabIndex = 5;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtSearchVendor
            // 
            this.txtSearchVendor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchVendor.Location = new System.Drawing.Point(101, 14);
            this.txtSearchVendor.Name = "txtSearchVendor";
            this.txtSearchVendor.Size = new System.Drawing.Size(158, 20);
            this.txtSearchVendor.TabIndex = 0;
            this.txtSearchVendor.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearchVendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchVendor_KeyPress);
            this.txtSearchVendor.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Search for Vendor";
            // 
            // dgvDisplayVendor
            // 
            this.dgvDisplayVendor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayVendor.Location = new System.Drawing.Point(13, 116);
            this.dgvDisplayVendor.Name = "dgvDisplayVendor";
            this.dgvDisplayVendor.Size = new System.Drawing.Size(1091, 490);
            this.dgvDisplayVendor.TabIndex = 564261;
            this.dgvDisplayVendor.TabStop = false;
            this.dgvDisplayVendor.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayVendor_ColumnHeaderMouseClick);
            this.dgvDisplayVendor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayVendor_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // grpAddVendor
            // 
            this.grpAddVendor.Controls.Add(this.btnCancel);
            this.grpAddVendor.Controls.Add(this.btnSaveAndExit);
            this.grpAddVendor.Controls.Add(this.btnSave);
            this.grpAddVendor.Location = new System.Drawing.Point(13, 446);
            this.grpAddVendor.Name = "grpAddVendor";
            this.grpAddVendor.Size = new System.Drawing.Size(1090, 38);
            this.grpAddVendor.TabIndex = 564262;
            this.grpAddVendor.VisibleChanged += new System.EventHandler(this.grpAddVendor_VisibleChanged);
            // 
            // grpvendor
            // 
            this.grpvendor.Controls.Add(this.lblVendorName);
            this.grpvendor.Controls.Add(this.txtVendorName);
            this.grpvendor.Location = new System.Drawing.Point(12, 55);
            this.grpvendor.Name = "grpvendor";
            this.grpvendor.Size = new System.Drawing.Size(1091, 55);
            this.grpvendor.TabIndex = 564264;
            this.grpvendor.Text = "Vendor Info";
            // 
            // lblVendorName
            // 
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Location = new System.Drawing.Point(302, 18);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(72, 13);
            this.lblVendorName.TabIndex = 20;
            this.lblVendorName.Text = "Vendor Name";
            // 
            // txtVendorName
            // 
            this.txtVendorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVendorName.Location = new System.Drawing.Point(384, 16);
            this.txtVendorName.MaxLength = 200;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(312, 20);
            this.txtVendorName.TabIndex = 0;
            this.txtVendorName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtVendorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVendorName_KeyPress);
            this.txtVendorName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtDrugRec
            // 
            this.txtDrugRec.Location = new System.Drawing.Point(6, 669);
            this.txtDrugRec.Name = "txtDrugRec";
            this.txtDrugRec.ReadOnly = true;
            this.txtDrugRec.Size = new System.Drawing.Size(100, 20);
            this.txtDrugRec.TabIndex = 564265;
            this.txtDrugRec.Visible = false;
            // 
            // VendorFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 678);
            this.Controls.Add(this.txtDrugRec);
            this.Controls.Add(this.grpAddVendor);
            this.Controls.Add(this.grprepresentativeinfo);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpAddressInfo);
            this.Controls.Add(this.dgvDisplayVendor);
            this.Controls.Add(this.grpDisplayVendor);
            this.Controls.Add(this.grpvendor);
            this.Name = "VendorFile";
            this.Text = "Vendor";
            this.Load += new System.EventHandler(this.Vendor_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VendorFile_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VendorFile_KeyDown);
            this.grpAddressInfo.ResumeLayout(false);
            this.grpAddressInfo.PerformLayout();
            this.grprepresentativeinfo.ResumeLayout(false);
            this.grprepresentativeinfo.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDisplayVendor.ResumeLayout(false);
            this.grpDisplayVendor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayVendor)).EndInit();
            this.grpAddVendor.ResumeLayout(false);
            this.grpvendor.ResumeLayout(false);
            this.grpvendor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lbaAddress;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.Label lblContractName;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.MaskedTextBox txtPhone;
        private System.Windows.Forms.MaskedTextBox txtFax;
        private System.Windows.Forms.Panel grpAddressInfo;
        private System.Windows.Forms.Panel grprepresentativeinfo;
        private System.Windows.Forms.MaskedTextBox txtRepresentativePhone;
        private System.Windows.Forms.Label lblRepresentativePhone;
        private System.Windows.Forms.TextBox txtRepresentativeName;
        private System.Windows.Forms.Label lblRepresentative;
        private System.Windows.Forms.TextBox txtRepresentativeEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtRepresentativeFax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel grpDisplayVendor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnDisplayVendor;
        private System.Windows.Forms.DataGridView dgvDisplayVendor;
        private System.Windows.Forms.Button btcancel1;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel grpAddVendor;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveAndExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel grpvendor;
        private System.Windows.Forms.Label lblVendorName;
        private System.Windows.Forms.TextBox txtVendorName;
        private System.Windows.Forms.TextBox txtDrugRec;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.TextBox txtSearchVendor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.ComboBox cmbVendorState;
        private System.Windows.Forms.Label labVendorAccNo;
        private System.Windows.Forms.TextBox txtVendorAccNo;
        private System.Windows.Forms.Label lblCustomerAccNo;
        private System.Windows.Forms.TextBox txtCustomerAccNo;
    }
}
