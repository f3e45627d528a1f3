namespace GARLADOR
{
    partial class DeliveryDriver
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpDeliverDriverDetails = new System.Windows.Forms.Panel();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cmbDeliveryState = new System.Windows.Forms.ComboBox();
            this.txtCellPhoneNo = new System.Windows.Forms.MaskedTextBox();
            this.txtPhoneNo = new System.Windows.Forms.MaskedTextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblCellPhoneNo = new System.Windows.Forms.Label();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.btncancel1 = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.grpDisplay = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvDriverList = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.grpDeliverDriverDetails.SuspendLayout();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriverList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(11, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(138, 20);
            this.lblHeader.TabIndex = 3;
            this.lblHeader.Text = "Delivery Driver File";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(15, 7);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 42);
            this.grpHeader.TabIndex = 0;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(548, 9);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 26);
            this.btnDesplay.TabIndex = 2;
            this.btnDesplay.TabStop = false;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(422, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 26);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Ed&it";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + I");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(306, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 26);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode\r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpDeliverDriverDetails
            // 
            this.grpDeliverDriverDetails.Controls.Add(this.chkActive);
            this.grpDeliverDriverDetails.Controls.Add(this.cmbDeliveryState);
            this.grpDeliverDriverDetails.Controls.Add(this.txtCellPhoneNo);
            this.grpDeliverDriverDetails.Controls.Add(this.txtPhoneNo);
            this.grpDeliverDriverDetails.Controls.Add(this.txtZip);
            this.grpDeliverDriverDetails.Controls.Add(this.txtDriverName);
            this.grpDeliverDriverDetails.Controls.Add(this.btnCancel);
            this.grpDeliverDriverDetails.Controls.Add(this.btnSaveExit);
            this.grpDeliverDriverDetails.Controls.Add(this.btnSave);
            this.grpDeliverDriverDetails.Controls.Add(this.lblCellPhoneNo);
            this.grpDeliverDriverDetails.Controls.Add(this.lblPhoneNo);
            this.grpDeliverDriverDetails.Controls.Add(this.lblZip);
            this.grpDeliverDriverDetails.Controls.Add(this.lblState);
            this.grpDeliverDriverDetails.Controls.Add(this.txtCity);
            this.grpDeliverDriverDetails.Controls.Add(this.lblCity);
            this.grpDeliverDriverDetails.Controls.Add(this.txtAddress);
            this.grpDeliverDriverDetails.Controls.Add(this.lblAddress);
            this.grpDeliverDriverDetails.Controls.Add(this.lblDriverName);
            this.grpDeliverDriverDetails.Location = new System.Drawing.Point(15, 52);
            this.grpDeliverDriverDetails.Name = "grpDeliverDriverDetails";
            this.grpDeliverDriverDetails.Size = new System.Drawing.Size(1090, 499);
            this.grpDeliverDriverDetails.TabIndex = 1;
            this.grpDeliverDriverDetails.Text = "Driver Info";
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(578, 233);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 545455;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // cmbDeliveryState
            // 
            this.cmbDeliveryState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryState.FormattingEnabled = true;
            this.cmbDeliveryState.Location = new System.Drawing.Point(578, 165);
            this.cmbDeliveryState.Name = "cmbDeliveryState";
            this.cmbDeliveryState.Size = new System.Drawing.Size(120, 21);
            this.cmbDeliveryState.TabIndex = 3;
            this.cmbDeliveryState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeliveryState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDeliveryState_KeyPress);
            // 
            // txtCellPhoneNo
            // 
            this.txtCellPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCellPhoneNo.Location = new System.Drawing.Point(354, 231);
            this.txtCellPhoneNo.Mask = "999-000-0000";
            this.txtCellPhoneNo.Name = "txtCellPhoneNo";
            this.txtCellPhoneNo.Size = new System.Drawing.Size(120, 20);
            this.txtCellPhoneNo.TabIndex = 6;
            this.txtCellPhoneNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCellPhoneNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCellPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCellPhoneNo_KeyPress);
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNo.Location = new System.Drawing.Point(578, 198);
            this.txtPhoneNo.Mask = "999-000-0000";
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(120, 20);
            this.txtPhoneNo.TabIndex = 5;
            this.txtPhoneNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhoneNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneNo_KeyPress);
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(354, 198);
            this.txtZip.MaxLength = 5;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(120, 20);
            this.txtZip.TabIndex = 4;
            this.txtZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtDriverName
            // 
            this.txtDriverName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDriverName.Location = new System.Drawing.Point(354, 62);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(344, 20);
            this.txtDriverName.TabIndex = 0;
            this.txtDriverName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDriverName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriverName_KeyPress);
            this.txtDriverName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(569, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(129, 27);
            this.btnCancel.TabIndex = 9;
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
            this.btnSaveExit.Location = new System.Drawing.Point(417, 276);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(129, 27);
            this.btnSaveExit.TabIndex = 8;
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
            this.btnSave.Location = new System.Drawing.Point(265, 276);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 27);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Deriver Info\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            // 
            // lblCellPhoneNo
            // 
            this.lblCellPhoneNo.AutoSize = true;
            this.lblCellPhoneNo.Location = new System.Drawing.Point(262, 235);
            this.lblCellPhoneNo.Name = "lblCellPhoneNo";
            this.lblCellPhoneNo.Size = new System.Drawing.Size(78, 13);
            this.lblCellPhoneNo.TabIndex = 85;
            this.lblCellPhoneNo.Text = "Mobile Number";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new System.Drawing.Point(489, 202);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(78, 13);
            this.lblPhoneNo.TabIndex = 82;
            this.lblPhoneNo.Text = "Phone Number";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(320, 202);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(22, 13);
            this.lblZip.TabIndex = 79;
            this.lblZip.Text = "Zip";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(535, 168);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 75;
            this.lblState.Text = "State";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Location = new System.Drawing.Point(354, 165);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(120, 20);
            this.txtCity.TabIndex = 2;
            this.txtCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCity_KeyPress);
            this.txtCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(318, 168);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 73;
            this.lblCity.Text = "City";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(354, 95);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(344, 57);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(295, 99);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 70;
            this.lblAddress.Text = "Address";
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Location = new System.Drawing.Point(274, 65);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(66, 13);
            this.lblDriverName.TabIndex = 545454;
            this.lblDriverName.Text = "Driver Name";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(538, 9);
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
            this.btncancel1.Location = new System.Drawing.Point(730, 9);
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
            this.btnDisplayAll.Location = new System.Drawing.Point(419, 9);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(104, 27);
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
            this.btnDisplay.Location = new System.Drawing.Point(323, 9);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(81, 27);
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
            this.btnExport.Location = new System.Drawing.Point(634, 9);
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
            this.grpDisplay.Controls.Add(this.dgvDriverList);
            this.grpDisplay.Controls.Add(this.btnExport);
            this.grpDisplay.Controls.Add(this.label2);
            this.grpDisplay.Controls.Add(this.btnPrint);
            this.grpDisplay.Controls.Add(this.txtSNo);
            this.grpDisplay.Controls.Add(this.txtSearch);
            this.grpDisplay.Controls.Add(this.btncancel1);
            this.grpDisplay.Controls.Add(this.label1);
            this.grpDisplay.Controls.Add(this.btnDisplayAll);
            this.grpDisplay.Controls.Add(this.btnDisplay);
            this.grpDisplay.Location = new System.Drawing.Point(15, 55);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(1090, 499);
            this.grpDisplay.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1063, 10);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // dgvDriverList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDriverList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDriverList.ColumnHeadersHeight = 30;
            this.dgvDriverList.Location = new System.Drawing.Point(4, 59);
            this.dgvDriverList.Name = "dgvDriverList";
            this.dgvDriverList.Size = new System.Drawing.Size(1078, 440);
            this.dgvDriverList.TabIndex = 111;
            this.dgvDriverList.TabStop = false;
            this.dgvDriverList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDriverList_CellClick_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(986, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 767564951;
            this.label2.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1020, 17);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(47, 20);
            this.txtSNo.TabIndex = 6;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(93, 13);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(201, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Search Driver ";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // DeliveryDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 690);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpDeliverDriverDetails);
            this.Controls.Add(this.grpDisplay);
            this.Name = "DeliveryDriver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DeliveryDriver";
            this.Load += new System.EventHandler(this.DeliveryDriver_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DeliveryDriver_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeliveryDriver_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDeliverDriverDetails.ResumeLayout(false);
            this.grpDeliverDriverDetails.PerformLayout();
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriverList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel grpDeliverDriverDetails;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblCellPhoneNo;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.MaskedTextBox txtPhoneNo;
        private System.Windows.Forms.MaskedTextBox txtCellPhoneNo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel grpDisplay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btncancel1;
        private System.Windows.Forms.DataGridView dgvDriverList;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.ComboBox cmbDeliveryState;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox chkActive;
    }
}
