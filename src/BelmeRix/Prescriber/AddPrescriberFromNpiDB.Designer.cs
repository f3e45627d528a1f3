namespace BelmeRix.Prescriber
{
    partial class AddPrescriberFromNpiDB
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
            this.dgvPrescriber = new System.Windows.Forms.DataGridView();
            this.grp1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNPI = new System.Windows.Forms.TextBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFname = new System.Windows.Forms.TextBox();
            this.btnAddPrescriber = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).BeginInit();
            this.grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPrescriber
            // 
            this.dgvPrescriber.AllowUserToAddRows = false;
            this.dgvPrescriber.AllowUserToDeleteRows = false;
            this.dgvPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriber.Location = new System.Drawing.Point(5, 61);
            this.dgvPrescriber.Name = "dgvPrescriber";
            this.dgvPrescriber.ReadOnly = true;
            this.dgvPrescriber.Size = new System.Drawing.Size(1102, 534);
            this.dgvPrescriber.TabIndex = 4;
            this.dgvPrescriber.TabStop = false;
            this.dgvPrescriber.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPrescriber_ColumnHeaderMouseClick);
            this.dgvPrescriber.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrescriber_CellClick);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.label4);
            this.grp1.Controls.Add(this.txtPhone);
            this.grp1.Controls.Add(this.label7);
            this.grp1.Controls.Add(this.txtNPI);
            this.grp1.Controls.Add(this.cmbState);
            this.grp1.Controls.Add(this.label10);
            this.grp1.Controls.Add(this.label6);
            this.grp1.Controls.Add(this.txtZip);
            this.grp1.Controls.Add(this.label5);
            this.grp1.Controls.Add(this.txtCity);
            this.grp1.Controls.Add(this.label3);
            this.grp1.Controls.Add(this.txtFname);
            this.grp1.Controls.Add(this.btnAddPrescriber);
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.txtLName);
            this.grp1.Controls.Add(this.btnSearch);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(5, 2);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1101, 57);
            this.grp1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(612, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(655, 31);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(78, 20);
            this.txtPhone.TabIndex = 59;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(293, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 58;
            this.label7.Text = "NPI";
            // 
            // txtNPI
            // 
            this.txtNPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNPI.Location = new System.Drawing.Point(321, 31);
            this.txtNPI.Name = "txtNPI";
            this.txtNPI.Size = new System.Drawing.Size(91, 20);
            this.txtNPI.TabIndex = 57;
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "Select",
            "UP",
            "Delhi"});
            this.cmbState.Location = new System.Drawing.Point(776, 31);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(84, 21);
            this.cmbState.TabIndex = 55;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(735, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 56;
            this.label10.Text = "State :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(523, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "Zip";
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(549, 31);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(61, 20);
            this.txtZip.TabIndex = 53;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(416, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Location = new System.Drawing.Point(444, 31);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(78, 20);
            this.txtCity.TabIndex = 51;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "FName";
            // 
            // txtFname
            // 
            this.txtFname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFname.Location = new System.Drawing.Point(194, 31);
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(96, 20);
            this.txtFname.TabIndex = 47;
            // 
            // btnAddPrescriber
            // 
            this.btnAddPrescriber.Location = new System.Drawing.Point(934, 29);
            this.btnAddPrescriber.Name = "btnAddPrescriber";
            this.btnAddPrescriber.Size = new System.Drawing.Size(105, 25);
            this.btnAddPrescriber.TabIndex = 46;
            this.btnAddPrescriber.Text = "Add &Prescriber";
            this.btnAddPrescriber.UseVisualStyleBackColor = true;
            this.btnAddPrescriber.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            this.btnAddPrescriber.Click += new System.EventHandler(this.btnAddPrescriber_Click);
            this.btnAddPrescriber.Leave += new System.EventHandler(this.btnOk_Leave);
            this.btnAddPrescriber.Enter += new System.EventHandler(this.btnOk_Enter);
            this.btnAddPrescriber.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "LName";
            // 
            // txtLName
            // 
            this.txtLName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLName.Location = new System.Drawing.Point(48, 31);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(96, 20);
            this.txtLName.TabIndex = 44;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(862, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnOk_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnOk_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Search Online Prescriber";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1040, 29);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(57, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnOk_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnOk_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            // 
            // AddPrescriberFromNpiDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1118, 606);
            this.Controls.Add(this.dgvPrescriber);
            this.Controls.Add(this.grp1);
            this.Name = "AddPrescriberFromNpiDB";
            this.Text = "AddPrescriberFromNpiDB";
            this.Load += new System.EventHandler(this.AddPrescriberFromNpiDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvPrescriber;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAddPrescriber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtLName;
        public System.Windows.Forms.TextBox txtZip;
        public System.Windows.Forms.TextBox txtCity;
        public System.Windows.Forms.TextBox txtFname;
        public System.Windows.Forms.ComboBox cmbState;
        public System.Windows.Forms.TextBox txtNPI;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtPhone;
    }
}
