namespace GARLADOR
{
    partial class InsuranceBillingReport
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
            this.grpInsuranceBillingReport = new System.Windows.Forms.Panel();
            this.chkBackBilled = new System.Windows.Forms.CheckBox();
            this.cmbSwitchType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbBalance = new System.Windows.Forms.ComboBox();
            this.cmbFee = new System.Windows.Forms.ComboBox();
            this.cmbCost = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbCopay = new System.Windows.Forms.ComboBox();
            this.cmbTotal = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrintAll = new System.Windows.Forms.Button();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.lblPlan = new System.Windows.Forms.Label();
            this.dtpToDate = new Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblBalanceValue = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblCopayValue = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblFeeValue = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.lblCostValue = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblTotals = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpInsuranceBillingReport.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInsuranceBillingReport
            // 
            this.grpInsuranceBillingReport.Controls.Add(this.chkBackBilled);
            this.grpInsuranceBillingReport.Controls.Add(this.progressBar1);
            this.grpInsuranceBillingReport.Controls.Add(this.btnExport);
            this.grpInsuranceBillingReport.Controls.Add(this.btnCancel);
            this.grpInsuranceBillingReport.Controls.Add(this.panel1);
            this.grpInsuranceBillingReport.Controls.Add(this.label9);
            this.grpInsuranceBillingReport.Controls.Add(this.btnPrintAll);
            this.grpInsuranceBillingReport.Controls.Add(this.cmb2);
            this.grpInsuranceBillingReport.Controls.Add(this.label1);
            this.grpInsuranceBillingReport.Controls.Add(this.btnGenReport);
            this.grpInsuranceBillingReport.Controls.Add(this.cmb1);
            this.grpInsuranceBillingReport.Controls.Add(this.lblPlan);
            this.grpInsuranceBillingReport.Controls.Add(this.dtpToDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblToDate);
            this.grpInsuranceBillingReport.Controls.Add(this.dtpFromDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblFromDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblHeader);
            this.grpInsuranceBillingReport.Location = new System.Drawing.Point(13, 12);
            this.grpInsuranceBillingReport.Name = "grpInsuranceBillingReport";
            this.grpInsuranceBillingReport.Size = new System.Drawing.Size(1089, 78);
            this.grpInsuranceBillingReport.TabIndex = 85;
            // 
            // chkBackBilled
            // 
            this.chkBackBilled.AutoSize = true;
            this.chkBackBilled.Location = new System.Drawing.Point(1001, 22);
            this.chkBackBilled.Name = "chkBackBilled";
            this.chkBackBilled.Size = new System.Drawing.Size(79, 17);
            this.chkBackBilled.TabIndex = 767564990;
            this.chkBackBilled.Text = "Back Billed";
            this.chkBackBilled.UseVisualStyleBackColor = true;
            // 
            // cmbSwitchType
            // 
            this.cmbSwitchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSwitchType.FormattingEnabled = true;
            this.cmbSwitchType.Items.AddRange(new object[] {
            "All",
            "EMDEON",
            "RelayHealth"});
            this.cmbSwitchType.Location = new System.Drawing.Point(1129, 30);
            this.cmbSwitchType.Name = "cmbSwitchType";
            this.cmbSwitchType.Size = new System.Drawing.Size(34, 21);
            this.cmbSwitchType.TabIndex = 767564989;
            this.cmbSwitchType.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1132, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 767564988;
            this.label2.Text = "Type";
            this.label2.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(206, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(877, 11);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(799, 46);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(99, 25);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(904, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C\r\n");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbBalance);
            this.panel1.Controls.Add(this.cmbFee);
            this.panel1.Controls.Add(this.cmbCost);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cmbCopay);
            this.panel1.Controls.Add(this.cmbTotal);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(53, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 27);
            this.panel1.TabIndex = 564290;
            // 
            // cmbBalance
            // 
            this.cmbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalance.FormattingEnabled = true;
            this.cmbBalance.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbBalance.Location = new System.Drawing.Point(451, 1);
            this.cmbBalance.Name = "cmbBalance";
            this.cmbBalance.Size = new System.Drawing.Size(47, 21);
            this.cmbBalance.TabIndex = 4;
            this.cmbBalance.SelectedIndexChanged += new System.EventHandler(this.cmbBalance_SelectedIndexChanged);
            this.cmbBalance.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBalance.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBalance_KeyPress);
            // 
            // cmbFee
            // 
            this.cmbFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFee.FormattingEnabled = true;
            this.cmbFee.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbFee.Location = new System.Drawing.Point(140, 3);
            this.cmbFee.Name = "cmbFee";
            this.cmbFee.Size = new System.Drawing.Size(47, 21);
            this.cmbFee.TabIndex = 1;
            this.cmbFee.SelectedIndexChanged += new System.EventHandler(this.cmbFee_SelectedIndexChanged);
            this.cmbFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFee_KeyPress);
            // 
            // cmbCost
            // 
            this.cmbCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCost.FormattingEnabled = true;
            this.cmbCost.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCost.Location = new System.Drawing.Point(45, 2);
            this.cmbCost.Name = "cmbCost";
            this.cmbCost.Size = new System.Drawing.Size(51, 21);
            this.cmbCost.TabIndex = 0;
            this.cmbCost.SelectedIndexChanged += new System.EventHandler(this.cmbCost_SelectedIndexChanged);
            this.cmbCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCost_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(389, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 15);
            this.label10.TabIndex = 3;
            this.label10.Text = "Balance :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.Location = new System.Drawing.Point(101, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 15);
            this.label12.TabIndex = 564293;
            this.label12.Text = "Fee :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(287, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Copay :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.Location = new System.Drawing.Point(4, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 15);
            this.label13.TabIndex = 564291;
            this.label13.Text = "Cost :";
            // 
            // cmbCopay
            // 
            this.cmbCopay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopay.FormattingEnabled = true;
            this.cmbCopay.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCopay.Location = new System.Drawing.Point(338, 2);
            this.cmbCopay.Name = "cmbCopay";
            this.cmbCopay.Size = new System.Drawing.Size(47, 21);
            this.cmbCopay.TabIndex = 3;
            this.cmbCopay.SelectedIndexChanged += new System.EventHandler(this.cmbCopay_SelectedIndexChanged);
            this.cmbCopay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCopay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCopay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCopay_KeyPress);
            // 
            // cmbTotal
            // 
            this.cmbTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotal.FormattingEnabled = true;
            this.cmbTotal.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbTotal.Location = new System.Drawing.Point(236, 3);
            this.cmbTotal.Name = "cmbTotal";
            this.cmbTotal.Size = new System.Drawing.Size(47, 21);
            this.cmbTotal.TabIndex = 2;
            this.cmbTotal.SelectedIndexChanged += new System.EventHandler(this.cmbTotal_SelectedIndexChanged);
            this.cmbTotal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTotal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTotal_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(191, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 15);
            this.label8.TabIndex = 564290;
            this.label8.Text = "Total :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 564289;
            this.label9.Text = "Display";
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.Location = new System.Drawing.Point(694, 46);
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.Size = new System.Drawing.Size(99, 25);
            this.btnPrintAll.TabIndex = 5;
            this.btnPrintAll.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintAll, "Print Summary\r\nAlt + P");
            this.btnPrintAll.UseVisualStyleBackColor = true;
            this.btnPrintAll.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
            this.btnPrintAll.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnPrintAll.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnPrintAll.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.DropDownWidth = 250;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(767, 20);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(225, 21);
            this.cmb2.TabIndex = 3;
            this.cmb2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb2_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(734, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "LTC";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(589, 46);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(99, 25);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.DropDownWidth = 150;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Location = new System.Drawing.Point(589, 20);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(138, 21);
            this.cmb1.TabIndex = 2;
            this.cmb1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb1_KeyPress);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(555, 24);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 6;
            this.lblPlan.Text = "Plan";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(437, 20);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(111, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(386, 24);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To Date";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(268, 20);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(114, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(207, 24);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From Date";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHeader.Location = new System.Drawing.Point(3, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(178, 20);
            this.lblHeader.TabIndex = 564291;
            this.lblHeader.Text = "Insurance Billing Report";
            // 
            // lblBalanceValue
            // 
            this.lblBalanceValue.AutoSize = true;
            this.lblBalanceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBalanceValue.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceValue.Location = new System.Drawing.Point(831, 4);
            this.lblBalanceValue.Name = "lblBalanceValue";
            this.lblBalanceValue.Size = new System.Drawing.Size(83, 15);
            this.lblBalanceValue.TabIndex = 22;
            this.lblBalanceValue.Text = "BalanceValue";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBalance.Location = new System.Drawing.Point(768, 4);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(55, 15);
            this.lblBalance.TabIndex = 21;
            this.lblBalance.Text = "Balance:";
            // 
            // lblCopayValue
            // 
            this.lblCopayValue.AutoSize = true;
            this.lblCopayValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCopayValue.ForeColor = System.Drawing.Color.Black;
            this.lblCopayValue.Location = new System.Drawing.Point(525, 5);
            this.lblCopayValue.Name = "lblCopayValue";
            this.lblCopayValue.Size = new System.Drawing.Size(72, 15);
            this.lblCopayValue.TabIndex = 20;
            this.lblCopayValue.Text = "CopayValue";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCopay.Location = new System.Drawing.Point(473, 5);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(44, 15);
            this.lblCopay.TabIndex = 19;
            this.lblCopay.Text = "Copay:";
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalValue.ForeColor = System.Drawing.Color.Black;
            this.lblTotalValue.Location = new System.Drawing.Point(671, 5);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(65, 15);
            this.lblTotalValue.TabIndex = 18;
            this.lblTotalValue.Text = "TotalValue";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotal.Location = new System.Drawing.Point(627, 5);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(37, 15);
            this.lblTotal.TabIndex = 17;
            this.lblTotal.Text = "Total:";
            // 
            // lblFeeValue
            // 
            this.lblFeeValue.AutoSize = true;
            this.lblFeeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFeeValue.ForeColor = System.Drawing.Color.Black;
            this.lblFeeValue.Location = new System.Drawing.Point(368, 5);
            this.lblFeeValue.Name = "lblFeeValue";
            this.lblFeeValue.Size = new System.Drawing.Size(59, 15);
            this.lblFeeValue.TabIndex = 4;
            this.lblFeeValue.Text = "FeeValue";
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFee.Location = new System.Drawing.Point(330, 5);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(31, 15);
            this.lblFee.TabIndex = 3;
            this.lblFee.Text = "Fee:";
            // 
            // lblCostValue
            // 
            this.lblCostValue.AutoSize = true;
            this.lblCostValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCostValue.ForeColor = System.Drawing.Color.Black;
            this.lblCostValue.Location = new System.Drawing.Point(233, 5);
            this.lblCostValue.Name = "lblCostValue";
            this.lblCostValue.Size = new System.Drawing.Size(62, 15);
            this.lblCostValue.TabIndex = 2;
            this.lblCostValue.Text = "CostValue";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCost.Location = new System.Drawing.Point(192, 5);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(34, 15);
            this.lblCost.TabIndex = 1;
            this.lblCost.Text = "Cost:";
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotals.Location = new System.Drawing.Point(143, 6);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(42, 13);
            this.lblTotals.TabIndex = 0;
            this.lblTotals.Text = "Totals";
            this.lblTotals.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(13, 96);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1089, 470);
            this.dgvSearch.TabIndex = 564270;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // grpTotal
            // 
            this.grpTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpTotal.Controls.Add(this.lblBalanceValue);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Controls.Add(this.lblBalance);
            this.grpTotal.Controls.Add(this.lblTotals);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblCopayValue);
            this.grpTotal.Controls.Add(this.lblCost);
            this.grpTotal.Controls.Add(this.lblCopay);
            this.grpTotal.Controls.Add(this.lblCostValue);
            this.grpTotal.Controls.Add(this.lblFee);
            this.grpTotal.Controls.Add(this.lblFeeValue);
            this.grpTotal.Location = new System.Drawing.Point(13, 572);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1089, 27);
            this.grpTotal.TabIndex = 23;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // InsuranceBillingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 674);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.cmbSwitchType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpInsuranceBillingReport);
            this.Controls.Add(this.dgvSearch);
            this.Name = "InsuranceBillingReport";
            this.Text = "InsuranceBillingReport";
            this.Load += new System.EventHandler(this.InsuranceBillingReport_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InsuranceBillingReport_KeyPress);
            this.grpInsuranceBillingReport.ResumeLayout(false);
            this.grpInsuranceBillingReport.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel grpInsuranceBillingReport;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private Date dtpToDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintAll;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblBalanceValue;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblCopayValue;
        private System.Windows.Forms.Label lblCopay;
        private System.Windows.Forms.Label lblTotalValue;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblFeeValue;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.Label lblCostValue;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Label lblTotals;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBalance;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbCopay;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbFee;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbCost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblHeader;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbSwitchType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkBackBilled;
    }
}
