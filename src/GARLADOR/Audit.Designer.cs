namespace GARLADOR
{
    partial class Audit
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbInventoryType = new System.Windows.Forms.ComboBox();
            this.hiddenlbl = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.txtNewQtyinHand = new GARLADOR.Controls.NumGARLADORCtrl();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQtyInHand = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.dgvSearchDrug = new System.Windows.Forms.DataGridView();
            this.rdbNo = new System.Windows.Forms.RadioButton();
            this.rdbYes = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dsPrintPatientReport1 = new BelmeRix.Profile.DsPrintPatientReport();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchDrug)).BeginInit();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrintPatientReport1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmbInventoryType);
            this.panel1.Controls.Add(this.hiddenlbl);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnSaveExit);
            this.panel1.Controls.Add(this.txtNewQtyinHand);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtQtyInHand);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtUserName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtDrug);
            this.panel1.Location = new System.Drawing.Point(5, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(412, 240);
            this.panel1.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(40, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 17);
            this.label7.TabIndex = 564278;
            this.label7.Text = "Inventory Type";
            // 
            // cmbInventoryType
            // 
            this.cmbInventoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInventoryType.Enabled = false;
            this.cmbInventoryType.FormattingEnabled = true;
            this.cmbInventoryType.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbInventoryType.Location = new System.Drawing.Point(146, 105);
            this.cmbInventoryType.Name = "cmbInventoryType";
            this.cmbInventoryType.Size = new System.Drawing.Size(213, 21);
            this.cmbInventoryType.TabIndex = 564277;
            // 
            // hiddenlbl
            // 
            this.hiddenlbl.AutoSize = true;
            this.hiddenlbl.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hiddenlbl.Location = new System.Drawing.Point(48, 211);
            this.hiddenlbl.Name = "hiddenlbl";
            this.hiddenlbl.Size = new System.Drawing.Size(0, 17);
            this.hiddenlbl.TabIndex = 47;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(214, 208);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 23);
            this.btnDelete.TabIndex = 46;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete Record\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.Location = new System.Drawing.Point(106, 208);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(97, 23);
            this.btnSaveExit.TabIndex = 45;
            this.btnSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save & Exit\r\nAlt + E");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // txtNewQtyinHand
            // 
            this.txtNewQtyinHand.BackColor = System.Drawing.Color.Transparent;
            this.txtNewQtyinHand.IsValidateFired = true;
            this.txtNewQtyinHand.Location = new System.Drawing.Point(146, 135);
            this.txtNewQtyinHand.MinValue = ((long)(0));
            this.txtNewQtyinHand.Name = "txtNewQtyinHand";
            this.txtNewQtyinHand.Size = new System.Drawing.Size(213, 22);
            this.txtNewQtyinHand.TabIndex = 44;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Location = new System.Drawing.Point(146, 169);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(213, 20);
            this.txtRemarks.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(81, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "Remarks";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(27, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Latest Qty in Hand";
            // 
            // txtQtyInHand
            // 
            this.txtQtyInHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInHand.Location = new System.Drawing.Point(146, 73);
            this.txtQtyInHand.Name = "txtQtyInHand";
            this.txtQtyInHand.ReadOnly = true;
            this.txtQtyInHand.Size = new System.Drawing.Size(213, 20);
            this.txtQtyInHand.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(63, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Qty in Hand";
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(146, 8);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(213, 20);
            this.txtUserName.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(69, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "UserName ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Search Drug";
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "RecordId";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(146, 40);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.dgvSearchDrug;
            this.txtDrug.Size = new System.Drawing.Size(213, 25);
            this.txtDrug.TabIndex = 3;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "RecordID";
            this.txtDrug.x = 70;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 20;
            this.txtDrug.Leave += new System.EventHandler(this.txtDrug_Leave);
            // 
            // dgvSearchDrug
            // 
            this.dgvSearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchDrug.Location = new System.Drawing.Point(12, 131);
            this.dgvSearchDrug.Name = "dgvSearchDrug";
            this.dgvSearchDrug.Size = new System.Drawing.Size(402, 164);
            this.dgvSearchDrug.TabIndex = 105;
            // 
            // rdbNo
            // 
            this.rdbNo.AutoSize = true;
            this.rdbNo.Checked = true;
            this.rdbNo.Location = new System.Drawing.Point(324, 11);
            this.rdbNo.Name = "rdbNo";
            this.rdbNo.Size = new System.Drawing.Size(39, 17);
            this.rdbNo.TabIndex = 11;
            this.rdbNo.TabStop = true;
            this.rdbNo.Text = "No";
            this.rdbNo.UseVisualStyleBackColor = true;
            this.rdbNo.Visible = false;
            this.rdbNo.CheckedChanged += new System.EventHandler(this.rdbNo_CheckedChanged);
            // 
            // rdbYes
            // 
            this.rdbYes.AutoSize = true;
            this.rdbYes.Location = new System.Drawing.Point(280, 11);
            this.rdbYes.Name = "rdbYes";
            this.rdbYes.Size = new System.Drawing.Size(43, 17);
            this.rdbYes.TabIndex = 10;
            this.rdbYes.Text = "Yes";
            this.rdbYes.UseVisualStyleBackColor = true;
            this.rdbYes.Visible = false;
            this.rdbYes.CheckedChanged += new System.EventHandler(this.rdbYes_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Is verifed";
            this.label4.Visible = false;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.rdbYes);
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.rdbNo);
            this.grpHeader.Location = new System.Drawing.Point(5, 5);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(412, 44);
            this.grpHeader.TabIndex = 102;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Palatino Linotype", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(11, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(158, 27);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Inventory Audit";
            // 
            // dsPrintPatientReport1
            // 
            this.dsPrintPatientReport1.DataSetName = "DsPrintPatientReport";
            this.dsPrintPatientReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Audit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(423, 301);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvSearchDrug);
            this.Controls.Add(this.grpHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Audit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Audit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchDrug)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrintPatientReport1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbNo;
        private System.Windows.Forms.RadioButton rdbYes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.DataGridView dgvSearchDrug;
        public GARLADOR.Controls.SearchCombo txtDrug;
        public GARLADOR.Controls.NumGARLADORCtrl txtNewQtyinHand;
        public System.Windows.Forms.TextBox txtQtyInHand;
        public System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label hiddenlbl;
        private System.Windows.Forms.ToolTip toolTip1;
        private BelmeRix.Profile.DsPrintPatientReport dsPrintPatientReport1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox cmbInventoryType;
    }
}
