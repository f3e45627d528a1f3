namespace GARLADOR
{
    partial class SearchOnlineDrug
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.BtnImportInWinRx = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.DgvSearch = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.txtSNo);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.BtnImportInWinRx);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1090, 38);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Search Online Drug";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(997, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 753576794;
            this.label3.Text = "Find";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(249, 20);
            this.label4.TabIndex = 753576797;
            this.label4.Text = "Search Online Drug Database";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(869, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 753576796;
            this.label2.Text = "-";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(784, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1029, 10);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(55, 20);
            this.txtSNo.TabIndex = 2;
            this.txtSNo.Visible = false;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtDrugName
            // 
            this.txtDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrugName.Location = new System.Drawing.Point(356, 9);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new System.Drawing.Size(243, 20);
            this.txtDrugName.TabIndex = 0;
            this.txtDrugName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrugName_KeyDown);
            this.txtDrugName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugName_KeyPress);
            this.txtDrugName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(605, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Search Drug\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // BtnImportInWinRx
            // 
            this.BtnImportInWinRx.Location = new System.Drawing.Point(690, 6);
            this.BtnImportInWinRx.Name = "BtnImportInWinRx";
            this.BtnImportInWinRx.Size = new System.Drawing.Size(92, 27);
            this.BtnImportInWinRx.TabIndex = 2;
            this.BtnImportInWinRx.Text = "&Import ";
            this.toolTip1.SetToolTip(this.BtnImportInWinRx, "Import Rx\r\nAlt + I");
            this.BtnImportInWinRx.UseVisualStyleBackColor = true;
            this.BtnImportInWinRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.BtnImportInWinRx.Click += new System.EventHandler(this.BtnImportInWinRx_Click_1);
            this.BtnImportInWinRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.BtnImportInWinRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.BtnImportInWinRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "DrugName/Din";
            // 
            // DgvSearch
            // 
            this.DgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch.Location = new System.Drawing.Point(7, 44);
            this.DgvSearch.Name = "DgvSearch";
            this.DgvSearch.Size = new System.Drawing.Size(1090, 524);
            this.DgvSearch.TabIndex = 753576788;
            this.DgvSearch.TabStop = false;
            this.DgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSearch_ColumnHeaderMouseClick);
            this.DgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSearch_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Location = new System.Drawing.Point(7, 571);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 35);
            this.panel1.TabIndex = 753576791;
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(249, 4);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(30, 27);
            this.btnUnselect.TabIndex = 753576791;
            this.btnUnselect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Visible = false;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click_1);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(219, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(48, 27);
            this.btnSelectAll.TabIndex = 753576790;
            this.btnSelectAll.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            // 
            // SearchOnlineDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 673);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DgvSearch);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchOnlineDrug";
            this.Text = "SearchOnlineDrug";
            this.Load += new System.EventHandler(this.SearchOnlineDrug_Load);
            this.Enter += new System.EventHandler(this.SearchOnlineDrug_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchOnlineDrug_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DgvSearch;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button BtnImportInWinRx;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    }
}
