namespace GARLADOR
{
    public partial class ChargeAccountStatement
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.cmbPayment = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCharges = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbPreviousBalance = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSelectionMode = new System.Windows.Forms.ComboBox();
            this.BtnPrintPreview = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBillingMode = new System.Windows.Forms.ComboBox();
            this.chkMergeAccount = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnViewDetail = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnVFIStatement = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenStatement = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnNonZero = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.btnEmail = new System.Windows.Forms.Button();
            this.grpDisplay = new System.Windows.Forms.Panel();
            this.lblPayment = new System.Windows.Forms.Label();
            this.lblCurrentCharges = new System.Windows.Forms.Label();
            this.lblTotalPrevious = new System.Windows.Forms.Label();
            this.lblTotalAmountDue = new System.Windows.Forms.Label();
            this.lblTotalPayment = new System.Windows.Forms.Label();
            this.lblTotalBal = new System.Windows.Forms.Label();
            this.lblRecord = new System.Windows.Forms.Label();
            this.lblFamCount = new System.Windows.Forms.Label();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.cmbPayment);
            this.grpDetails.Controls.Add(this.label6);
            this.grpDetails.Controls.Add(this.cmbCharges);
            this.grpDetails.Controls.Add(this.label12);
            this.grpDetails.Controls.Add(this.cmbPreviousBalance);
            this.grpDetails.Controls.Add(this.label13);
            this.grpDetails.Controls.Add(this.label9);
            this.grpDetails.Controls.Add(this.label8);
            this.grpDetails.Controls.Add(this.cmbSelectionMode);
            this.grpDetails.Controls.Add(this.BtnPrintPreview);
            this.grpDetails.Controls.Add(this.label7);
            this.grpDetails.Controls.Add(this.cmbBillingMode);
            this.grpDetails.Controls.Add(this.chkMergeAccount);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.btnViewDetail);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.cmbLTCName);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.lblNursingHome);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.txtRemarks);
            this.grpDetails.Controls.Add(this.btnVFIStatement);
            this.grpDetails.Controls.Add(this.btnExport);
            this.grpDetails.Controls.Add(this.btnGenStatement);
            this.grpDetails.Controls.Add(this.lblTo);
            this.grpDetails.Controls.Add(this.dtpTo);
            this.grpDetails.Controls.Add(this.dtpFrom);
            this.grpDetails.Controls.Add(this.lblFrom);
            this.grpDetails.Controls.Add(this.cmbGroup);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.cmbPatientType);
            this.grpDetails.Controls.Add(this.btnPrint);
            this.grpDetails.Controls.Add(this.btnNonZero);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.btnUnselect);
            this.grpDetails.Controls.Add(this.txtPatienName);
            this.grpDetails.Controls.Add(this.lblPatientName);
            this.grpDetails.Controls.Add(this.btnEmail);
            this.grpDetails.Controls.Add(this.grpDisplay);
            this.grpDetails.Location = new System.Drawing.Point(12, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1088, 607);
            this.grpDetails.TabIndex = 28;
            // 
            // cmbPayment
            // 
            this.cmbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayment.FormattingEnabled = true;
            this.cmbPayment.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPayment.Location = new System.Drawing.Point(944, 4);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Size = new System.Drawing.Size(46, 21);
            this.cmbPayment.TabIndex = 767564953;
            this.cmbPayment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPayment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPayment.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPayment.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(884, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 767564955;
            this.label6.Text = "Payment";
            // 
            // cmbCharges
            // 
            this.cmbCharges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharges.FormattingEnabled = true;
            this.cmbCharges.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCharges.Location = new System.Drawing.Point(835, 5);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Size = new System.Drawing.Size(47, 21);
            this.cmbCharges.TabIndex = 767564952;
            this.cmbCharges.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCharges.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCharges.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCharges.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(782, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 767564957;
            this.label12.Text = "Current";
            // 
            // cmbPreviousBalance
            // 
            this.cmbPreviousBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviousBalance.FormattingEnabled = true;
            this.cmbPreviousBalance.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPreviousBalance.Location = new System.Drawing.Point(733, 5);
            this.cmbPreviousBalance.Name = "cmbPreviousBalance";
            this.cmbPreviousBalance.Size = new System.Drawing.Size(43, 21);
            this.cmbPreviousBalance.TabIndex = 767564951;
            this.cmbPreviousBalance.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPreviousBalance.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPreviousBalance.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPreviousBalance.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(621, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 13);
            this.label13.TabIndex = 767564956;
            this.label13.Text = "Previous Balance";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(561, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 767564954;
            this.label9.Text = "Display?";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(141, 583);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 767564950;
            this.label8.Text = "Mode :";
            // 
            // cmbSelectionMode
            // 
            this.cmbSelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionMode.FormattingEnabled = true;
            this.cmbSelectionMode.Location = new System.Drawing.Point(183, 579);
            this.cmbSelectionMode.Name = "cmbSelectionMode";
            this.cmbSelectionMode.Size = new System.Drawing.Size(113, 21);
            this.cmbSelectionMode.TabIndex = 11;
            this.cmbSelectionMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSelectionMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // BtnPrintPreview
            // 
            this.BtnPrintPreview.Location = new System.Drawing.Point(679, 576);
            this.BtnPrintPreview.Name = "BtnPrintPreview";
            this.BtnPrintPreview.Size = new System.Drawing.Size(68, 27);
            this.BtnPrintPreview.TabIndex = 16;
            this.BtnPrintPreview.Text = "&Preview";
            this.toolTip1.SetToolTip(this.BtnPrintPreview, "Print Preview\r\nAlt + V");
            this.BtnPrintPreview.UseCompatibleTextRendering = true;
            this.BtnPrintPreview.UseVisualStyleBackColor = true;
            this.BtnPrintPreview.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.BtnPrintPreview.Click += new System.EventHandler(this.BtnPrintPreview_Click);
            this.BtnPrintPreview.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.BtnPrintPreview.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.BtnPrintPreview.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(2, 583);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 767564948;
            this.label7.Text = "Mode :";
            // 
            // cmbBillingMode
            // 
            this.cmbBillingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillingMode.FormattingEnabled = true;
            this.cmbBillingMode.Location = new System.Drawing.Point(44, 579);
            this.cmbBillingMode.Name = "cmbBillingMode";
            this.cmbBillingMode.Size = new System.Drawing.Size(95, 21);
            this.cmbBillingMode.TabIndex = 10;
            this.cmbBillingMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBillingMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // chkMergeAccount
            // 
            this.chkMergeAccount.AutoSize = true;
            this.chkMergeAccount.Location = new System.Drawing.Point(579, 581);
            this.chkMergeAccount.Name = "chkMergeAccount";
            this.chkMergeAccount.Size = new System.Drawing.Size(99, 17);
            this.chkMergeAccount.TabIndex = 15;
            this.chkMergeAccount.Text = "Merge Account";
            this.chkMergeAccount.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 543);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 564267;
            this.label4.Text = "Message To Client :";
            // 
            // btnViewDetail
            // 
            this.btnViewDetail.Location = new System.Drawing.Point(489, 576);
            this.btnViewDetail.Name = "btnViewDetail";
            this.btnViewDetail.Size = new System.Drawing.Size(86, 27);
            this.btnViewDetail.TabIndex = 14;
            this.btnViewDetail.Text = "View&Detail";
            this.toolTip1.SetToolTip(this.btnViewDetail, "View Details\r\nAlt + D");
            this.btnViewDetail.UseVisualStyleBackColor = true;
            this.btnViewDetail.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnViewDetail.Click += new System.EventHandler(this.btnViewDetail_Click);
            this.btnViewDetail.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnViewDetail.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnViewDetail.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 563);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1070, 10);
            this.progressBar1.TabIndex = 564294;
            this.progressBar1.Visible = false;
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.DropDownWidth = 250;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(689, 38);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(206, 21);
            this.cmbLTCName.TabIndex = 6;
            this.cmbLTCName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLTCName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLTCName_KeyPress);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1030, 540);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(53, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(994, 544);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564935;
            this.label3.Text = "Find";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(655, 42);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564940;
            this.lblNursingHome.Text = "LTC";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1002, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Location = new System.Drawing.Point(127, 540);
            this.txtRemarks.MaxLength = 118;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(836, 20);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRemarks.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnVFIStatement
            // 
            this.btnVFIStatement.Location = new System.Drawing.Point(977, 576);
            this.btnVFIStatement.Name = "btnVFIStatement";
            this.btnVFIStatement.Size = new System.Drawing.Size(107, 27);
            this.btnVFIStatement.TabIndex = 19;
            this.btnVFIStatement.Text = "VFI &Statement";
            this.toolTip1.SetToolTip(this.btnVFIStatement, "Select All Statements\r\nAlt + S");
            this.btnVFIStatement.UseVisualStyleBackColor = true;
            this.btnVFIStatement.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnVFIStatement.Click += new System.EventHandler(this.btnVFIStatement_Click);
            this.btnVFIStatement.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnVFIStatement.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnVFIStatement.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1022, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(54, 21);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new System.Drawing.Point(906, 35);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new System.Drawing.Size(91, 25);
            this.btnGenStatement.TabIndex = 7;
            this.btnGenStatement.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenStatement, "Generate Statement\r\nAlt + G");
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenStatement.Click += new System.EventHandler(this.btnGenStatement_Click);
            this.btnGenStatement.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnGenStatement.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnGenStatement.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(424, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(22, 13);
            this.lblTo.TabIndex = 767564944;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(273, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 13);
            this.lblFrom.TabIndex = 767564943;
            this.lblFrom.Text = "From";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 250;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(353, 38);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(175, 21);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged_1);
            this.cmbGroup.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGroup.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGroup_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(532, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Pat Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 767564939;
            this.label5.Text = "Group";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Location = new System.Drawing.Point(588, 38);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(63, 21);
            this.cmbPatientType.TabIndex = 5;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(749, 576);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(121, 27);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "&Print Statement";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Statement\r\nAlt + P");
            this.btnPrint.UseCompatibleTextRendering = true;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnNonZero
            // 
            this.btnNonZero.Location = new System.Drawing.Point(298, 576);
            this.btnNonZero.Name = "btnNonZero";
            this.btnNonZero.Size = new System.Drawing.Size(116, 27);
            this.btnNonZero.TabIndex = 12;
            this.btnNonZero.Text = "Sel &All Balance";
            this.toolTip1.SetToolTip(this.btnNonZero, "Select All Non-Zero Balance\r\nAlt + S");
            this.btnNonZero.UseVisualStyleBackColor = true;
            this.btnNonZero.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnNonZero.Click += new System.EventHandler(this.btnNonZero_Click);
            this.btnNonZero.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnNonZero.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnNonZero.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(227, 20);
            this.label2.TabIndex = 564268;
            this.label2.Text = "Charge Account Statement";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(416, 576);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(71, 27);
            this.btnUnselect.TabIndex = 13;
            this.btnUnselect.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(48, 2);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(896, 432);
            this.DGVsearchDrug.TabIndex = 564266;
            this.DGVsearchDrug.Visible = false;
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(5, 40);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(40, 13);
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "Patient";
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(873, 576);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(102, 27);
            this.btnEmail.TabIndex = 18;
            this.btnEmail.Text = "&Email && Print";
            this.toolTip1.SetToolTip(this.btnEmail, "Email Statement\r\nAlt + E");
            this.btnEmail.UseCompatibleTextRendering = true;
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnEmail.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnEmail.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnEmail.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.lblPayment);
            this.grpDisplay.Controls.Add(this.lblCurrentCharges);
            this.grpDisplay.Controls.Add(this.lblTotalPrevious);
            this.grpDisplay.Controls.Add(this.lblTotalAmountDue);
            this.grpDisplay.Controls.Add(this.lblTotalPayment);
            this.grpDisplay.Controls.Add(this.DGVsearchDrug);
            this.grpDisplay.Controls.Add(this.lblTotalBal);
            this.grpDisplay.Controls.Add(this.lblRecord);
            this.grpDisplay.Controls.Add(this.lblFamCount);
            this.grpDisplay.Controls.Add(this.dgvDisplayPrint);
            this.grpDisplay.Controls.Add(this.btnPrintSummary);
            this.grpDisplay.Location = new System.Drawing.Point(0, 64);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(1084, 473);
            this.grpDisplay.TabIndex = 21;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayment.ForeColor = System.Drawing.Color.Crimson;
            this.lblPayment.Location = new System.Drawing.Point(540, 454);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(63, 13);
            this.lblPayment.TabIndex = 564271;
            this.lblPayment.Text = "Payment :";
            this.lblPayment.Visible = false;
            // 
            // lblCurrentCharges
            // 
            this.lblCurrentCharges.AutoSize = true;
            this.lblCurrentCharges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentCharges.ForeColor = System.Drawing.Color.Crimson;
            this.lblCurrentCharges.Location = new System.Drawing.Point(285, 454);
            this.lblCurrentCharges.Name = "lblCurrentCharges";
            this.lblCurrentCharges.Size = new System.Drawing.Size(94, 13);
            this.lblCurrentCharges.TabIndex = 564270;
            this.lblCurrentCharges.Text = "CurrentCharges";
            this.lblCurrentCharges.Visible = false;
            // 
            // lblTotalPrevious
            // 
            this.lblTotalPrevious.AutoSize = true;
            this.lblTotalPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrevious.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalPrevious.Location = new System.Drawing.Point(98, 454);
            this.lblTotalPrevious.Name = "lblTotalPrevious";
            this.lblTotalPrevious.Size = new System.Drawing.Size(56, 13);
            this.lblTotalPrevious.TabIndex = 564269;
            this.lblTotalPrevious.Text = "Previous";
            this.lblTotalPrevious.Visible = false;
            // 
            // lblTotalAmountDue
            // 
            this.lblTotalAmountDue.AutoSize = true;
            this.lblTotalAmountDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmountDue.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalAmountDue.Location = new System.Drawing.Point(885, 454);
            this.lblTotalAmountDue.Name = "lblTotalAmountDue";
            this.lblTotalAmountDue.Size = new System.Drawing.Size(117, 13);
            this.lblTotalAmountDue.TabIndex = 564268;
            this.lblTotalAmountDue.Text = "Total Amount Due :";
            this.lblTotalAmountDue.Visible = false;
            // 
            // lblTotalPayment
            // 
            this.lblTotalPayment.AutoSize = true;
            this.lblTotalPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPayment.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalPayment.Location = new System.Drawing.Point(430, 454);
            this.lblTotalPayment.Name = "lblTotalPayment";
            this.lblTotalPayment.Size = new System.Drawing.Size(96, 13);
            this.lblTotalPayment.TabIndex = 564267;
            this.lblTotalPayment.Text = "Total Payment :";
            this.lblTotalPayment.Visible = false;
            // 
            // lblTotalBal
            // 
            this.lblTotalBal.AutoSize = true;
            this.lblTotalBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalBal.Location = new System.Drawing.Point(708, 454);
            this.lblTotalBal.Name = "lblTotalBal";
            this.lblTotalBal.Size = new System.Drawing.Size(94, 13);
            this.lblTotalBal.TabIndex = 564266;
            this.lblTotalBal.Text = "Total Balance :";
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(8, 454);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(42, 13);
            this.lblRecord.TabIndex = 564263;
            this.lblRecord.Text = "Record";
            // 
            // lblFamCount
            // 
            this.lblFamCount.AutoSize = true;
            this.lblFamCount.Location = new System.Drawing.Point(10, 13);
            this.lblFamCount.Name = "lblFamCount";
            this.lblFamCount.Size = new System.Drawing.Size(0, 13);
            this.lblFamCount.TabIndex = 2;
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(0, 2);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1079, 443);
            this.dgvDisplayPrint.TabIndex = 564265;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellDoubleClick);
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick);
            this.dgvDisplayPrint.VisibleChanged += new System.EventHandler(this.dgvDisplayPrint_VisibleChanged);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(11, 303);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(80, 27);
            this.btnPrintSummary.TabIndex = 8;
            this.btnPrintSummary.Text = "Print Sc&reen";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Screen\r\nAlt + R");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(450, 5);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(107, 20);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(311, 5);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 20);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(50, 38);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(256, 23);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            // 
            // ChargeAccountStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1109, 612);
            this.Controls.Add(this.grpDetails);
            this.Name = "ChargeAccountStatement";
            this.Text = "ChargeAccountStatement";
            this.Load += new System.EventHandler(this.ChargeAccountStatement_Load);
            this.Enter += new System.EventHandler(this.ChargeAccountStatement_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccountStatement_KeyPress);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Variable Declaration

        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lblPatientName;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblTo;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblFamCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        private System.Windows.Forms.Panel grpDisplay;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Label lblTotalBal;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnNonZero;
        private System.Windows.Forms.Label lblTotalAmountDue;
        private System.Windows.Forms.Label lblTotalPayment;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnGenStatement;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbBillingMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbSelectionMode;
        private System.Windows.Forms.Button BtnPrintPreview;
        public System.Windows.Forms.Label lblTotalPrevious;
        public System.Windows.Forms.Label lblCurrentCharges;
        private System.Windows.Forms.Button btnViewDetail;
        private System.Windows.Forms.CheckBox chkMergeAccount;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnVFIStatement;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.ComboBox cmbPreviousBalance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCharges;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbPayment;
        private System.Windows.Forms.Label label6;

        #endregion
    }
}
