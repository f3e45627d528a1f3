namespace GARLADOR
{
    partial class PaymentReconciliation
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
            this.grpPaymentReconciliation = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblPaidBy = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.btnReconcile = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCost = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlan = new GARLADOR.Controls.SearchCombo();
            this.dgvsearchgrid = new System.Windows.Forms.DataGridView();
            this.lblPlan = new System.Windows.Forms.Label();
            this.dtpToDate = new Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnUnderPaid = new System.Windows.Forms.Button();
            this.btnOverPaid = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpPaymentReconciliation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPaymentReconciliation
            // 
            this.grpPaymentReconciliation.Controls.Add(this.label7);
            this.grpPaymentReconciliation.Controls.Add(this.btnExport);
            this.grpPaymentReconciliation.Controls.Add(this.progressBar1);
            this.grpPaymentReconciliation.Controls.Add(this.label6);
            this.grpPaymentReconciliation.Controls.Add(this.btnGenReport);
            this.grpPaymentReconciliation.Controls.Add(this.btnCancel);
            this.grpPaymentReconciliation.Controls.Add(this.lblPaidBy);
            this.grpPaymentReconciliation.Controls.Add(this.lblCopay);
            this.grpPaymentReconciliation.Controls.Add(this.btnUnselect);
            this.grpPaymentReconciliation.Controls.Add(this.label8);
            this.grpPaymentReconciliation.Controls.Add(this.label5);
            this.grpPaymentReconciliation.Controls.Add(this.txtSNo);
            this.grpPaymentReconciliation.Controls.Add(this.btnSelectAll);
            this.grpPaymentReconciliation.Controls.Add(this.lblTotal);
            this.grpPaymentReconciliation.Controls.Add(this.lblHeader);
            this.grpPaymentReconciliation.Controls.Add(this.cmbStatus);
            this.grpPaymentReconciliation.Controls.Add(this.btnReconcile);
            this.grpPaymentReconciliation.Controls.Add(this.label3);
            this.grpPaymentReconciliation.Controls.Add(this.cmbCost);
            this.grpPaymentReconciliation.Controls.Add(this.btnPrint);
            this.grpPaymentReconciliation.Controls.Add(this.label2);
            this.grpPaymentReconciliation.Controls.Add(this.label1);
            this.grpPaymentReconciliation.Controls.Add(this.txtPlan);
            this.grpPaymentReconciliation.Controls.Add(this.lblPlan);
            this.grpPaymentReconciliation.Controls.Add(this.dtpToDate);
            this.grpPaymentReconciliation.Controls.Add(this.lblToDate);
            this.grpPaymentReconciliation.Controls.Add(this.dtpFromDate);
            this.grpPaymentReconciliation.Controls.Add(this.lblFromDate);
            this.grpPaymentReconciliation.Location = new System.Drawing.Point(13, 5);
            this.grpPaymentReconciliation.Name = "grpPaymentReconciliation";
            this.grpPaymentReconciliation.Size = new System.Drawing.Size(1092, 99);
            this.grpPaymentReconciliation.TabIndex = 87;
            this.grpPaymentReconciliation.Paint += new System.Windows.Forms.PaintEventHandler(this.grpPaymentReconciliation_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(699, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Copay :";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(165, 68);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(98, 27);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(271, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(813, 17);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(813, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Paid By Ins :";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(595, 35);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(134, 27);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(269, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // lblPaidBy
            // 
            this.lblPaidBy.AutoSize = true;
            this.lblPaidBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidBy.ForeColor = System.Drawing.Color.Red;
            this.lblPaidBy.Location = new System.Drawing.Point(894, 74);
            this.lblPaidBy.Name = "lblPaidBy";
            this.lblPaidBy.Size = new System.Drawing.Size(60, 13);
            this.lblPaidBy.TabIndex = 1;
            this.lblPaidBy.Text = "Paid By Ins";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopay.ForeColor = System.Drawing.Color.Red;
            this.lblCopay.Location = new System.Drawing.Point(751, 75);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(37, 13);
            this.lblCopay.TabIndex = 1;
            this.lblCopay.Text = "Copay";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(839, 35);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(100, 27);
            this.btnUnselect.TabIndex = 5;
            this.btnUnselect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click_1);
            this.btnUnselect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(969, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Find:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(597, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "Total :";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1005, 71);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(66, 20);
            this.txtSNo.TabIndex = 11;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(734, 35);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 27);
            this.btnSelectAll.TabIndex = 4;
            this.btnSelectAll.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(639, 74);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(11, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(174, 20);
            this.lblHeader.TabIndex = 25;
            this.lblHeader.Text = "Payment Reconciliation";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "New Rx",
            "Reconciled",
            "Over Paid",
            "Under Paid"});
            this.cmbStatus.Location = new System.Drawing.Point(835, 4);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(112, 21);
            this.cmbStatus.TabIndex = 24;
            this.cmbStatus.Visible = false;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // btnReconcile
            // 
            this.btnReconcile.Location = new System.Drawing.Point(945, 35);
            this.btnReconcile.Name = "btnReconcile";
            this.btnReconcile.Size = new System.Drawing.Size(126, 27);
            this.btnReconcile.TabIndex = 6;
            this.btnReconcile.Text = "&Reconcile";
            this.toolTip1.SetToolTip(this.btnReconcile, "Reconcile\r\nAlt + R");
            this.btnReconcile.UseVisualStyleBackColor = true;
            this.btnReconcile.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click);
            this.btnReconcile.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnReconcile.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnReconcile.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(805, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Status";
            this.label3.Visible = false;
            // 
            // cmbCost
            // 
            this.cmbCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCost.FormattingEnabled = true;
            this.cmbCost.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCost.Location = new System.Drawing.Point(495, 70);
            this.cmbCost.Name = "cmbCost";
            this.cmbCost.Size = new System.Drawing.Size(53, 21);
            this.cmbCost.TabIndex = 10;
            this.cmbCost.SelectedIndexChanged += new System.EventHandler(this.cmbCost_SelectedIndexChanged);
            this.cmbCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(61, 68);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(98, 27);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print \r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(432, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Acq. Cost";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(372, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Display ?";
            // 
            // txtPlan
            // 
            this.txtPlan.AllowThreading = 0;
            this.txtPlan.BackColor = System.Drawing.Color.Transparent;
            this.txtPlan.CtrlType = "";
            this.txtPlan.DatabaseName = "";
            this.txtPlan.DirectSearch = true;
            this.txtPlan.DisplayMember = "Plan";
            this.txtPlan.Filter = "";
            this.txtPlan.HidenMember = "RecordID";
            this.txtPlan.LoadProfileData = false;
            this.txtPlan.Location = new System.Drawing.Point(321, 39);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Password = "";
            this.txtPlan.Query = "";
            this.txtPlan.QueryName = "";
            this.txtPlan.SearchingMember = "";
            this.txtPlan.ServerName = "";
            this.txtPlan.SetCtr = this.dgvsearchgrid;
            this.txtPlan.Size = new System.Drawing.Size(263, 21);
            this.txtPlan.TabIndex = 2;
            this.txtPlan.Tag = "";
            this.txtPlan.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPlan.TotalRowAllowed = 10;
            this.txtPlan.UserId = "";
            this.txtPlan.ValueMember = "RecordID";
            this.txtPlan.x = 0;
            this.txtPlan.XMLFieldDisplay = "";
            this.txtPlan.XmlFilePath = "";
            this.txtPlan.y = 0;
            this.txtPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dgvsearchgrid
            // 
            this.dgvsearchgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsearchgrid.Location = new System.Drawing.Point(13, 90);
            this.dgvsearchgrid.Name = "dgvsearchgrid";
            this.dgvsearchgrid.Size = new System.Drawing.Size(881, 334);
            this.dgvsearchgrid.TabIndex = 564272;
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(277, 41);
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
            this.dtpToDate.Location = new System.Drawing.Point(183, 39);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(90, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(156, 43);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 13);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To ";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(61, 39);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(90, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(22, 43);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(33, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From ";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(13, 636);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(99, 15);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.Visible = false;
            // 
            // btnUnderPaid
            // 
            this.btnUnderPaid.Location = new System.Drawing.Point(802, 649);
            this.btnUnderPaid.Name = "btnUnderPaid";
            this.btnUnderPaid.Size = new System.Drawing.Size(123, 27);
            this.btnUnderPaid.TabIndex = 19;
            this.btnUnderPaid.Text = "Under P&aid";
            this.toolTip1.SetToolTip(this.btnUnderPaid, "Under Paid\r\nAlt + A");
            this.btnUnderPaid.UseVisualStyleBackColor = true;
            this.btnUnderPaid.Visible = false;
            this.btnUnderPaid.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnUnderPaid.Click += new System.EventHandler(this.btnUnderPaid_Click);
            this.btnUnderPaid.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnderPaid.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnderPaid.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // btnOverPaid
            // 
            this.btnOverPaid.Location = new System.Drawing.Point(802, 616);
            this.btnOverPaid.Name = "btnOverPaid";
            this.btnOverPaid.Size = new System.Drawing.Size(122, 27);
            this.btnOverPaid.TabIndex = 19;
            this.btnOverPaid.Text = "&Over Paid";
            this.toolTip1.SetToolTip(this.btnOverPaid, "Over Paid\r\nAlt + O");
            this.btnOverPaid.UseVisualStyleBackColor = true;
            this.btnOverPaid.Visible = false;
            this.btnOverPaid.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            this.btnOverPaid.Click += new System.EventHandler(this.btnOverPaid_Click);
            this.btnOverPaid.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnOverPaid.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnOverPaid.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(13, 107);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1092, 477);
            this.dgvSearch.TabIndex = 564271;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // pnlTotal
            // 
            this.pnlTotal.BackColor = System.Drawing.Color.White;
            this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTotal.Location = new System.Drawing.Point(13, 604);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(55, 17);
            this.pnlTotal.TabIndex = 564274;
            this.pnlTotal.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // PaymentReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 706);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpPaymentReconciliation);
            this.Controls.Add(this.btnUnderPaid);
            this.Controls.Add(this.dgvsearchgrid);
            this.Controls.Add(this.btnOverPaid);
            this.Controls.Add(this.dgvSearch);
            this.Name = "PaymentReconciliation";
            this.Text = "PaymentReconciliation";
            this.Load += new System.EventHandler(this.PaymentReconciliation_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaymentReconciliation_KeyPress);
            this.grpPaymentReconciliation.ResumeLayout(false);
            this.grpPaymentReconciliation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpPaymentReconciliation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private Date dtpToDate;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Label lblToDate;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCopay;
        private System.Windows.Forms.Label lblPaidBy;
        private System.Windows.Forms.Button btnReconcile;
        private GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        private GARLADOR.Controls.SearchCombo txtPlan;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.ComboBox cmbCost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Data.DataTable dtTotal = new System.Data.DataTable();
        public string Flag = "";
        private System.Windows.Forms.DataGridView dgvsearchgrid;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUnderPaid;
        private System.Windows.Forms.Button btnOverPaid;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblHeader;
        private System.Data.DataSet dsreport = new System.Data.DataSet();
        private System.Windows.Forms.Control[] Allctrls;
        private string dynamicquery = string.Empty;
        private int res = 0;
        private PopUpPaymentRecon objPayment;
        private string SelectedRxID;
        private string SelectedRecordID;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSNo;
        private string AllVisibleColumns = "";
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
