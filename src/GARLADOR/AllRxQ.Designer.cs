namespace GARLADOR
{
    partial class AllRxQ
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.lblTo = new System.Windows.Forms.Label();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.lblTotalSNo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.chkHold = new System.Windows.Forms.CheckBox();
            this.chkUnbilled = new System.Windows.Forms.CheckBox();
            this.lblPlan = new System.Windows.Forms.Label();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.chkRejected = new System.Windows.Forms.CheckBox();
            this.btnComplete = new System.Windows.Forms.Button();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dtpToDate = new Date();
            this.dtpFromDate = new Date();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(4, 64);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1094, 510);
            this.dgvSearch.TabIndex = 564258;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(670, 13);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 564257;
            this.lblTo.Text = "To";
            // 
            // grpTotal
            // 
            this.grpTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpTotal.Controls.Add(this.lblTotalQty);
            this.grpTotal.Controls.Add(this.lblTotalSNo);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Location = new System.Drawing.Point(7, 579);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1091, 31);
            this.grpTotal.TabIndex = 564259;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQty.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalQty.Location = new System.Drawing.Point(566, 6);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(118, 19);
            this.lblTotalQty.TabIndex = 51;
            this.lblTotalQty.Text = "TotalQtyInHand";
            // 
            // lblTotalSNo
            // 
            this.lblTotalSNo.AutoSize = true;
            this.lblTotalSNo.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSNo.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalSNo.Location = new System.Drawing.Point(55, 6);
            this.lblTotalSNo.Name = "lblTotalSNo";
            this.lblTotalSNo.Size = new System.Drawing.Size(37, 19);
            this.lblTotalSNo.TabIndex = 50;
            this.lblTotalSNo.Text = "SNo";
            this.lblTotalSNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Teal;
            this.lblTotal.Location = new System.Drawing.Point(4, 6);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(50, 19);
            this.lblTotal.TabIndex = 48;
            this.lblTotal.Text = "Total :";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalValue.Location = new System.Drawing.Point(888, 6);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(84, 19);
            this.lblTotalValue.TabIndex = 49;
            this.lblTotalValue.Text = "Total Value";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(527, 12);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 564256;
            this.lblFrom.Text = "From";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(265, 35);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(105, 24);
            this.btnGenReport.TabIndex = 8;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(871, 35);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(116, 24);
            this.btnPrintReport.TabIndex = 13;
            this.btnPrintReport.Text = "&Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 25);
            this.label1.TabIndex = 564260;
            this.label1.Text = "All Rx Queue";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(376, 35);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(78, 24);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(994, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1003, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564949;
            this.label4.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1035, 7);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(62, 20);
            this.txtSNo.TabIndex = 15;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(268, 12);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(44, 13);
            this.lblDisplay.TabIndex = 767564950;
            this.lblDisplay.Text = "Display:";
            // 
            // chkHold
            // 
            this.chkHold.AutoSize = true;
            this.chkHold.BackColor = System.Drawing.Color.GhostWhite;
            this.chkHold.Location = new System.Drawing.Point(444, 11);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new System.Drawing.Size(48, 17);
            this.chkHold.TabIndex = 2;
            this.chkHold.Text = "Hold";
            this.chkHold.UseVisualStyleBackColor = false;
            this.chkHold.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkHold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkHold_KeyPress);
            this.chkHold.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // chkUnbilled
            // 
            this.chkUnbilled.AutoSize = true;
            this.chkUnbilled.BackColor = System.Drawing.Color.GhostWhite;
            this.chkUnbilled.Location = new System.Drawing.Point(314, 11);
            this.chkUnbilled.Name = "chkUnbilled";
            this.chkUnbilled.Size = new System.Drawing.Size(64, 17);
            this.chkUnbilled.TabIndex = 0;
            this.chkUnbilled.Text = "Unbilled";
            this.chkUnbilled.UseVisualStyleBackColor = false;
            this.chkUnbilled.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkUnbilled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkUnbilled_KeyPress);
            this.chkUnbilled.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(814, 11);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 767564958;
            this.lblPlan.Text = "Plan";
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.DropDownWidth = 120;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(848, 7);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(138, 21);
            this.cmbPlan.TabIndex = 5;
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            // 
            // chkRejected
            // 
            this.chkRejected.AutoSize = true;
            this.chkRejected.BackColor = System.Drawing.Color.GhostWhite;
            this.chkRejected.Location = new System.Drawing.Point(377, 11);
            this.chkRejected.Name = "chkRejected";
            this.chkRejected.Size = new System.Drawing.Size(69, 17);
            this.chkRejected.TabIndex = 1;
            this.chkRejected.Text = "Rejected";
            this.chkRejected.UseVisualStyleBackColor = false;
            this.chkRejected.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkRejected.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkRejected_KeyPress);
            this.chkRejected.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnComplete
            // 
            this.btnComplete.Location = new System.Drawing.Point(460, 35);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(103, 24);
            this.btnComplete.TabIndex = 10;
            this.btnComplete.Text = "&Complete Rx#";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            this.btnComplete.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnComplete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnComplete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmit.Location = new System.Drawing.Point(571, 35);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(163, 24);
            this.btnTransmit.TabIndex = 11;
            this.btnTransmit.Text = "&Transmit Selected Rx#";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnTransmit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnView
            // 
            this.btnView.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnView.Location = new System.Drawing.Point(743, 35);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(122, 24);
            this.btnView.TabIndex = 12;
            this.btnView.Text = "&View Response";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnView.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnView.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(93, 35);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(94, 24);
            this.btnUnselectall.TabIndex = 7;
            this.btnUnselectall.Text = "&UnselectAll";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Visible = false;
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(4, 35);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(83, 24);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(696, 9);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(104, 18);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(563, 9);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(97, 18);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // AllRxQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 673);
            this.Controls.Add(this.cmbPlan);
            this.Controls.Add(this.chkHold);
            this.Controls.Add(this.btnUnselectall);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.chkRejected);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.chkUnbilled);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnGenReport);
            this.Controls.Add(this.btnPrintReport);
            this.Name = "AllRxQ";
            this.Text = "AllRxQ";
            this.Load += new System.EventHandler(this.AllRxQ_Load);
            this.Enter += new System.EventHandler(this.AllRxQ_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AllRxQ_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Date dtpToDate;
        private System.Windows.Forms.DataGridView dgvSearch;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.Label lblTotalSNo;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalValue;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.CheckBox chkHold;
        private System.Windows.Forms.CheckBox chkUnbilled;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.CheckBox chkRejected;
        private System.Windows.Forms.Button btnComplete;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnUnselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
