namespace BelmeRix.CentralManagement
{
    partial class PatientCentralSearch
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkDOB = new System.Windows.Forms.CheckBox();
            this.btnImportRx = new System.Windows.Forms.Button();
            this.DtpDOB = new GARLADOR.Date();
            this.btnImportPatient = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnViewRx = new System.Windows.Forms.Button();
            this.txtLTC = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvRxList = new System.Windows.Forms.DataGridView();
            this.dgvPatient = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkDOB);
            this.panel1.Controls.Add(this.btnImportRx);
            this.panel1.Controls.Add(this.DtpDOB);
            this.panel1.Controls.Add(this.btnImportPatient);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Controls.Add(this.btnViewRx);
            this.panel1.Controls.Add(this.txtLTC);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtZip);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtCity);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtFname);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtLname);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbStore);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(9, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 101);
            this.panel1.TabIndex = 0;
            // 
            // chkDOB
            // 
            this.chkDOB.AutoSize = true;
            this.chkDOB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDOB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkDOB.Location = new System.Drawing.Point(696, 38);
            this.chkDOB.Name = "chkDOB";
            this.chkDOB.Size = new System.Drawing.Size(49, 17);
            this.chkDOB.TabIndex = 767564986;
            this.chkDOB.Text = "DOB";
            this.chkDOB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDOB.UseVisualStyleBackColor = true;
            this.chkDOB.CheckedChanged += new System.EventHandler(this.chkDOB_CheckedChanged);
            // 
            // btnImportRx
            // 
            this.btnImportRx.Location = new System.Drawing.Point(577, 70);
            this.btnImportRx.Name = "btnImportRx";
            this.btnImportRx.Size = new System.Drawing.Size(109, 29);
            this.btnImportRx.TabIndex = 767564985;
            this.btnImportRx.Text = "Import &Rx";
            this.btnImportRx.UseVisualStyleBackColor = true;
            this.btnImportRx.Click += new System.EventHandler(this.btnImportRx_Click);
            // 
            // DtpDOB
            // 
            this.DtpDOB.CustomFormat = "MM/dd/yyyy";
            this.DtpDOB.Direction = "right";
            this.DtpDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpDOB.Location = new System.Drawing.Point(751, 36);
            this.DtpDOB.Name = "DtpDOB";
            this.DtpDOB.Size = new System.Drawing.Size(119, 20);
            this.DtpDOB.TabIndex = 767564985;
            this.DtpDOB.Value = new System.DateTime(1911, 1, 1, 14, 47, 0, 0);
            // 
            // btnImportPatient
            // 
            this.btnImportPatient.Location = new System.Drawing.Point(285, 67);
            this.btnImportPatient.Name = "btnImportPatient";
            this.btnImportPatient.Size = new System.Drawing.Size(109, 32);
            this.btnImportPatient.TabIndex = 767564984;
            this.btnImportPatient.Text = "Import &Patient";
            this.btnImportPatient.UseVisualStyleBackColor = true;
            this.btnImportPatient.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnImportPatient.Click += new System.EventHandler(this.btnImportPatient_Click);
            this.btnImportPatient.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnImportPatient.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnImportPatient.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(518, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 767564983;
            this.label7.Text = "LTC";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(708, 70);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(109, 29);
            this.btnBack.TabIndex = 767564983;
            this.btnBack.Text = "Bac&k";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnBack.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnBack.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnBack.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnViewRx
            // 
            this.btnViewRx.Location = new System.Drawing.Point(401, 68);
            this.btnViewRx.Name = "btnViewRx";
            this.btnViewRx.Size = new System.Drawing.Size(109, 32);
            this.btnViewRx.TabIndex = 767564981;
            this.btnViewRx.Text = "View &Profile";
            this.btnViewRx.UseVisualStyleBackColor = true;
            this.btnViewRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnViewRx.Click += new System.EventHandler(this.btnViewRx_Click);
            this.btnViewRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnViewRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnViewRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // txtLTC
            // 
            this.txtLTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLTC.Location = new System.Drawing.Point(551, 36);
            this.txtLTC.Name = "txtLTC";
            this.txtLTC.Size = new System.Drawing.Size(138, 20);
            this.txtLTC.TabIndex = 767564982;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(169, 67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 32);
            this.btnCancel.TabIndex = 767564981;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(53, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 32);
            this.btnSearch.TabIndex = 767564980;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(406, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Zip";
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(434, 36);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(77, 20);
            this.txtZip.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(288, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Location = new System.Drawing.Point(317, 36);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(81, 20);
            this.txtCity.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(146, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "FName";
            // 
            // txtFname
            // 
            this.txtFname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFname.Location = new System.Drawing.Point(194, 36);
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(88, 20);
            this.txtFname.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "LName";
            // 
            // txtLname
            // 
            this.txtLname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLname.Location = new System.Drawing.Point(53, 36);
            this.txtLname.Name = "txtLname";
            this.txtLname.Size = new System.Drawing.Size(88, 20);
            this.txtLname.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(879, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Store";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(918, 36);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(166, 21);
            this.cmbStore.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Central Store Patient Search";
            // 
            // dgvRxList
            // 
            this.dgvRxList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxList.Location = new System.Drawing.Point(9, 109);
            this.dgvRxList.Name = "dgvRxList";
            this.dgvRxList.Size = new System.Drawing.Size(1091, 496);
            this.dgvRxList.TabIndex = 767564982;
            this.dgvRxList.Visible = false;
            this.dgvRxList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRxList_CellClick);
            // 
            // dgvPatient
            // 
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.Location = new System.Drawing.Point(9, 109);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.Size = new System.Drawing.Size(1091, 496);
            this.dgvPatient.TabIndex = 767564986;
            this.dgvPatient.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPatient_ColumnHeaderMouseClick);
            this.dgvPatient.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvPatient.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvList_DataError);
            // 
            // PatientCentralSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1136, 617);
            this.Controls.Add(this.dgvPatient);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvRxList);
            this.Name = "PatientCentralSearch";
            this.Text = "PatientCentralSearch";
            this.Load += new System.EventHandler(this.PatientCentralSearch_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLTC;
        private System.Windows.Forms.Button btnViewRx;
        private System.Windows.Forms.DataGridView dgvRxList;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnImportPatient;
        private System.Windows.Forms.Button btnImportRx;
        private System.Windows.Forms.DataGridView dgvPatient;
        public System.Windows.Forms.TextBox txtFname;
        public System.Windows.Forms.TextBox txtLname;
        public System.Windows.Forms.Button btnSearch;
        private GARLADOR.Date DtpDOB;
        private System.Windows.Forms.CheckBox chkDOB;
    }
}
