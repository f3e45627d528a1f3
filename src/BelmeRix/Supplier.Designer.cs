namespace BelmeRix
{
    partial class Supplier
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvFinalOrder = new System.Windows.Forms.DataGridView();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSendReq = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPkg_Size = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPackToOrder = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtItemNO = new System.Windows.Forms.TextBox();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNDC = new System.Windows.Forms.TextBox();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinalOrder)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVsearchDrug.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGVsearchDrug.Location = new System.Drawing.Point(73, 5);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(881, 286);
            this.DGVsearchDrug.TabIndex = 564271;
            this.DGVsearchDrug.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DGVsearchDrug);
            this.panel2.Controls.Add(this.dgvFinalOrder);
            this.panel2.Location = new System.Drawing.Point(8, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1098, 538);
            this.panel2.TabIndex = 40;
            // 
            // dgvFinalOrder
            // 
            this.dgvFinalOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinalOrder.Location = new System.Drawing.Point(0, 4);
            this.dgvFinalOrder.Name = "dgvFinalOrder";
            this.dgvFinalOrder.Size = new System.Drawing.Size(1095, 533);
            this.dgvFinalOrder.TabIndex = 564264;
            this.dgvFinalOrder.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFinalOrder_ColumnHeaderMouseClick);
            this.dgvFinalOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFinalOrder_CellClick);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnselect.Location = new System.Drawing.Point(637, 35);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(115, 27);
            this.btnUnselect.TabIndex = 564275;
            this.btnUnselect.TabStop = false;
            this.btnUnselect.Text = "Unselect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(523, 34);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(109, 27);
            this.btnSelectAll.TabIndex = 564274;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(872, 35);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(109, 27);
            this.btnRemove.TabIndex = 564273;
            this.btnRemove.TabStop = false;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRemove.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(985, 35);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 27);
            this.btnClose.TabIndex = 564272;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Can&cel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSendReq
            // 
            this.btnSendReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendReq.Location = new System.Drawing.Point(758, 35);
            this.btnSendReq.Name = "btnSendReq";
            this.btnSendReq.Size = new System.Drawing.Size(109, 27);
            this.btnSendReq.TabIndex = 564271;
            this.btnSendReq.TabStop = false;
            this.btnSendReq.Text = "&Send Order";
            this.btnSendReq.UseVisualStyleBackColor = true;
            this.btnSendReq.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSendReq.Click += new System.EventHandler(this.btnSendReq_Click);
            this.btnSendReq.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendReq.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendReq.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(181, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Vendor :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 20);
            this.label2.TabIndex = 39;
            this.label2.Text = "Send PO to Vendor";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(389, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 564257;
            this.label4.Text = "Drug /NDC :";
            // 
            // txtPkg_Size
            // 
            this.txtPkg_Size.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPkg_Size.Location = new System.Drawing.Point(1035, 8);
            this.txtPkg_Size.MaxLength = 50;
            this.txtPkg_Size.Name = "txtPkg_Size";
            this.txtPkg_Size.Size = new System.Drawing.Size(57, 20);
            this.txtPkg_Size.TabIndex = 564259;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(973, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 564260;
            this.label5.Text = "Pkg Size :";
            // 
            // txtPackToOrder
            // 
            this.txtPackToOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackToOrder.Location = new System.Drawing.Point(235, 36);
            this.txtPackToOrder.MaxLength = 50;
            this.txtPackToOrder.Name = "txtPackToOrder";
            this.txtPackToOrder.Size = new System.Drawing.Size(143, 20);
            this.txtPackToOrder.TabIndex = 564261;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(171, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 564262;
            this.label6.Text = "Order Qty :";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(402, 34);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(115, 27);
            this.btnAdd.TabIndex = 564270;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnAdd.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.txtItemNO);
            this.panel1.Controls.Add(this.btnSendReq);
            this.panel1.Controls.Add(this.cmbVendor);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtNDC);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPackToOrder);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtPkg_Size);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtDrugName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(8, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1098, 65);
            this.panel1.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(810, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 564279;
            this.label9.Text = "Item No : ";
            // 
            // txtItemNO
            // 
            this.txtItemNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNO.Location = new System.Drawing.Point(868, 7);
            this.txtItemNO.MaxLength = 50;
            this.txtItemNO.Name = "txtItemNO";
            this.txtItemNO.Size = new System.Drawing.Size(100, 20);
            this.txtItemNO.TabIndex = 564278;
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.DropDownWidth = 200;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbVendor.Location = new System.Drawing.Point(235, 7);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(143, 21);
            this.cmbVendor.TabIndex = 564277;
            this.cmbVendor.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbVendor.Enter += new System.EventHandler(this.cmbType_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(649, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 564272;
            this.label8.Text = "NDC :";
            // 
            // txtNDC
            // 
            this.txtNDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNDC.Location = new System.Drawing.Point(693, 7);
            this.txtNDC.MaxLength = 50;
            this.txtNDC.Name = "txtNDC";
            this.txtNDC.Size = new System.Drawing.Size(109, 20);
            this.txtNDC.TabIndex = 564271;
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "DrugName";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "Recordid";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(463, 9);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "Drug_Name";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.DGVsearchDrug;
            this.txtDrugName.Size = new System.Drawing.Size(182, 20);
            this.txtDrugName.TabIndex = 564258;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Recordid";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.Leave += new System.EventHandler(this.txtDrugName_Leave);
            // 
            // Supplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1120, 673);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Supplier";
            this.Text = "Supplier";
            this.Load += new System.EventHandler(this.Supplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinalOrder)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvFinalOrder;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPkg_Size;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPackToOrder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSendReq;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNDC;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtItemNO;
        private System.Windows.Forms.Button btnUnselect;
    }
}
