namespace BelmeRix.Reports
{
    partial class DrugTrackingReport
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

        private void InitializeComponent()
        {
            this.grpPaymentReconciliation = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDrugTrackingSummary = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.lblRxTotal = new System.Windows.Forms.Label();
            this.lblInsPaid = new System.Windows.Forms.Label();
            this.lblInsCopay = new System.Windows.Forms.Label();
            this.lblInsQty = new System.Windows.Forms.Label();
            this.lblCashCopay = new System.Windows.Forms.Label();
            this.lblCaQty = new System.Windows.Forms.Label();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.dtpFrom = new GARLADOR.Date();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.tabDrugTrackingList = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGetDrugTrackingList = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.dgvDrugList = new System.Windows.Forms.DataGridView();
            this.dgvItemSearch = new System.Windows.Forms.DataGridView();
            this.grpPaymentReconciliation.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDrugTrackingSummary.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabDrugTrackingList.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPaymentReconciliation
            // 
            this.grpPaymentReconciliation.Controls.Add(this.btnCancel);
            this.grpPaymentReconciliation.Controls.Add(this.lblHeader);
            this.grpPaymentReconciliation.Location = new System.Drawing.Point(10, 5);
            this.grpPaymentReconciliation.Name = "grpPaymentReconciliation";
            this.grpPaymentReconciliation.Size = new System.Drawing.Size(1079, 36);
            this.grpPaymentReconciliation.TabIndex = 90;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(982, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(220, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "DRUG TRACKING REPORT";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(378, 14);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(22, 13);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(208, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(34, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDrugTrackingSummary);
            this.tabControl1.Controls.Add(this.tabDrugTrackingList);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(200, 25);
            this.tabControl1.Location = new System.Drawing.Point(10, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1079, 569);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 91;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDrugTrackingSummary
            // 
            this.tabDrugTrackingSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDrugTrackingSummary.Controls.Add(this.panel1);
            this.tabDrugTrackingSummary.Location = new System.Drawing.Point(4, 29);
            this.tabDrugTrackingSummary.Name = "tabDrugTrackingSummary";
            this.tabDrugTrackingSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabDrugTrackingSummary.Size = new System.Drawing.Size(1071, 536);
            this.tabDrugTrackingSummary.TabIndex = 1;
            this.tabDrugTrackingSummary.Text = "     Drug Tracking Summary";
            this.tabDrugTrackingSummary.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Controls.Add(this.pnlTotal);
            this.panel1.Controls.Add(this.dgvSummary);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Location = new System.Drawing.Point(-1, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1071, 536);
            this.panel1.TabIndex = 0;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.lblRxTotal);
            this.pnlTotal.Controls.Add(this.lblInsPaid);
            this.pnlTotal.Controls.Add(this.lblInsCopay);
            this.pnlTotal.Controls.Add(this.lblInsQty);
            this.pnlTotal.Controls.Add(this.lblCashCopay);
            this.pnlTotal.Controls.Add(this.lblCaQty);
            this.pnlTotal.Location = new System.Drawing.Point(0, 505);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(1071, 31);
            this.pnlTotal.TabIndex = 753576773;
            this.pnlTotal.Visible = false;
            // 
            // lblRxTotal
            // 
            this.lblRxTotal.AutoSize = true;
            this.lblRxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRxTotal.Location = new System.Drawing.Point(857, 9);
            this.lblRxTotal.Name = "lblRxTotal";
            this.lblRxTotal.Size = new System.Drawing.Size(48, 13);
            this.lblRxTotal.TabIndex = 564272;
            this.lblRxTotal.Text = "Totals :";
            // 
            // lblInsPaid
            // 
            this.lblInsPaid.AutoSize = true;
            this.lblInsPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPaid.Location = new System.Drawing.Point(660, 9);
            this.lblInsPaid.Name = "lblInsPaid";
            this.lblInsPaid.Size = new System.Drawing.Size(48, 13);
            this.lblInsPaid.TabIndex = 564271;
            this.lblInsPaid.Text = "Totals :";
            // 
            // lblInsCopay
            // 
            this.lblInsCopay.AutoSize = true;
            this.lblInsCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsCopay.Location = new System.Drawing.Point(490, 9);
            this.lblInsCopay.Name = "lblInsCopay";
            this.lblInsCopay.Size = new System.Drawing.Size(48, 13);
            this.lblInsCopay.TabIndex = 564270;
            this.lblInsCopay.Text = "Totals :";
            // 
            // lblInsQty
            // 
            this.lblInsQty.AutoSize = true;
            this.lblInsQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsQty.Location = new System.Drawing.Point(314, 9);
            this.lblInsQty.Name = "lblInsQty";
            this.lblInsQty.Size = new System.Drawing.Size(48, 13);
            this.lblInsQty.TabIndex = 564269;
            this.lblInsQty.Text = "Totals :";
            // 
            // lblCashCopay
            // 
            this.lblCashCopay.AutoSize = true;
            this.lblCashCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashCopay.Location = new System.Drawing.Point(141, 9);
            this.lblCashCopay.Name = "lblCashCopay";
            this.lblCashCopay.Size = new System.Drawing.Size(48, 13);
            this.lblCashCopay.TabIndex = 564268;
            this.lblCashCopay.Text = "Totals :";
            // 
            // lblCaQty
            // 
            this.lblCaQty.AutoSize = true;
            this.lblCaQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaQty.Location = new System.Drawing.Point(7, 9);
            this.lblCaQty.Name = "lblCaQty";
            this.lblCaQty.Size = new System.Drawing.Size(48, 13);
            this.lblCaQty.TabIndex = 564267;
            this.lblCaQty.Text = "Totals :";
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(8, 40);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1071, 464);
            this.dgvSummary.TabIndex = 564251;
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(681, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 27);
            this.btnPrint.TabIndex = 94;
            this.btnPrint.Text = "Print &Log";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(776, 7);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(105, 27);
            this.btnPreview.TabIndex = 93;
            this.btnPreview.Text = "Preview &Log";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPreview.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(250, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(112, 20);
            this.dtpFrom.TabIndex = 0;
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(530, 7);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(141, 27);
            this.btnGenReport.TabIndex = 92;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(408, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(112, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // tabDrugTrackingList
            // 
            this.tabDrugTrackingList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDrugTrackingList.Controls.Add(this.panel2);
            this.tabDrugTrackingList.Location = new System.Drawing.Point(4, 29);
            this.tabDrugTrackingList.Name = "tabDrugTrackingList";
            this.tabDrugTrackingList.Padding = new System.Windows.Forms.Padding(3);
            this.tabDrugTrackingList.Size = new System.Drawing.Size(1071, 536);
            this.tabDrugTrackingList.TabIndex = 0;
            this.tabDrugTrackingList.Text = "     Drug Tracking List                   ";
            this.tabDrugTrackingList.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Controls.Add(this.btnGetDrugTrackingList);
            this.panel2.Controls.Add(this.btnUnselectAll);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.txtDrugName);
            this.panel2.Controls.Add(this.btnRemove);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.lblDrugName);
            this.panel2.Controls.Add(this.dgvDrugList);
            this.panel2.Controls.Add(this.dgvItemSearch);
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1071, 536);
            this.panel2.TabIndex = 1;
            // 
            // btnGetDrugTrackingList
            // 
            this.btnGetDrugTrackingList.Location = new System.Drawing.Point(935, 3);
            this.btnGetDrugTrackingList.Name = "btnGetDrugTrackingList";
            this.btnGetDrugTrackingList.Size = new System.Drawing.Size(114, 27);
            this.btnGetDrugTrackingList.TabIndex = 100;
            this.btnGetDrugTrackingList.Text = "Get &List";
            this.btnGetDrugTrackingList.UseVisualStyleBackColor = true;
            this.btnGetDrugTrackingList.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnGetDrugTrackingList.Click += new System.EventHandler(this.btnGetDrugTrackingList_Click);
            this.btnGetDrugTrackingList.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGetDrugTrackingList.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGetDrugTrackingList.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(603, 3);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(113, 27);
            this.btnUnselectAll.TabIndex = 99;
            this.btnUnselectAll.Text = "Unselect &All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(490, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(105, 27);
            this.btnSelectAll.TabIndex = 98;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(355, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(127, 27);
            this.btnSearch.TabIndex = 97;
            this.btnSearch.Text = "Search &Drug";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // txtDrugName
            // 
            this.txtDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrugName.Location = new System.Drawing.Point(90, 7);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new System.Drawing.Size(254, 23);
            this.txtDrugName.TabIndex = 96;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(830, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(97, 27);
            this.btnRemove.TabIndex = 94;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnRemove.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(724, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(98, 27);
            this.btnAdd.TabIndex = 93;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnAdd.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(4, 8);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(80, 17);
            this.lblDrugName.TabIndex = 3;
            this.lblDrugName.Text = "Drug Name";
            // 
            // dgvDrugList
            // 
            this.dgvDrugList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrugList.Location = new System.Drawing.Point(0, 35);
            this.dgvDrugList.Name = "dgvDrugList";
            this.dgvDrugList.Size = new System.Drawing.Size(1071, 501);
            this.dgvDrugList.TabIndex = 0;
            this.dgvDrugList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDrugList_ColumnHeaderMouseClick);
            this.dgvDrugList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDrugList_CellClick);
            // 
            // dgvItemSearch
            // 
            this.dgvItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemSearch.Location = new System.Drawing.Point(0, 35);
            this.dgvItemSearch.Name = "dgvItemSearch";
            this.dgvItemSearch.Size = new System.Drawing.Size(1071, 501);
            this.dgvItemSearch.TabIndex = 95;
            this.dgvItemSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemSearch_CellClick);
            // 
            // DrugTrackingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1104, 617);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpPaymentReconciliation);
            this.Name = "DrugTrackingReport";
            this.Text = "DrugTrackingReport";
            this.Load += new System.EventHandler(this.DrugTrackingReport_Load);
            this.grpPaymentReconciliation.ResumeLayout(false);
            this.grpPaymentReconciliation.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDrugTrackingSummary.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabDrugTrackingList.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel grpPaymentReconciliation;
        private System.Windows.Forms.Label lblHeader;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDrugTrackingList;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.TabPage tabDrugTrackingSummary;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvDrugList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.DataGridView dgvItemSearch;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label lblCaQty;
        private System.Windows.Forms.Label lblRxTotal;
        private System.Windows.Forms.Label lblInsPaid;
        private System.Windows.Forms.Label lblInsCopay;
        private System.Windows.Forms.Label lblInsQty;
        private System.Windows.Forms.Label lblCashCopay;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnGetDrugTrackingList;
    }
}
