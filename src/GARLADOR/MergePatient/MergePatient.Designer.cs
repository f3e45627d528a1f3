namespace GARLADOR.MergePatient
{
    partial class MergePatient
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
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromPatientName = new GARLADOR.Controls.SearchCombo();
            this.DgvPatientSearch = new System.Windows.Forms.DataGridView();
            this.lblFromDOB = new System.Windows.Forms.Label();
            this.lblFromAddress = new System.Windows.Forms.Label();
            this.lblFromName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DgvSearch = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtToPName = new GARLADOR.Controls.SearchCombo();
            this.DgvSearch1 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.lblToDOB = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblToAddress = new System.Windows.Forms.Label();
            this.lblToPatientName = new System.Windows.Forms.Label();
            this.BtnMergePatient = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPatientSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtFromPatientName);
            this.groupBox1.Controls.Add(this.lblFromDOB);
            this.groupBox1.Controls.Add(this.lblFromAddress);
            this.groupBox1.Controls.Add(this.lblFromName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(15, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "From Patient";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 753576775;
            this.label8.Text = "Address";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 753576770;
            this.label4.Text = "     DOB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 753576769;
            this.label3.Text = "    Name";
            // 
            // txtFromPatientName
            // 
            this.txtFromPatientName.AllowThreading = 0;
            this.txtFromPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtFromPatientName.CtrlType = "";
            this.txtFromPatientName.DatabaseName = "";
            this.txtFromPatientName.DirectSearch = true;
            this.txtFromPatientName.DisplayMember = "PName";
            this.txtFromPatientName.Filter = "";
            this.txtFromPatientName.HidenMember = "RecordId,ChargeAccount";
            this.txtFromPatientName.LoadProfileData = false;
            this.txtFromPatientName.Location = new System.Drawing.Point(94, 11);
            this.txtFromPatientName.Name = "txtFromPatientName";
            this.txtFromPatientName.Password = "";
            this.txtFromPatientName.Query = "";
            this.txtFromPatientName.QueryName = "";
            this.txtFromPatientName.SearchingMember = "";
            this.txtFromPatientName.ServerName = "";
            this.txtFromPatientName.SetCtr = this.DgvPatientSearch;
            this.txtFromPatientName.Size = new System.Drawing.Size(237, 25);
            this.txtFromPatientName.TabIndex = 0;
            this.txtFromPatientName.Tag = "";
            this.txtFromPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtFromPatientName.TotalRowAllowed = 10;
            this.txtFromPatientName.UserId = "";
            this.txtFromPatientName.ValueMember = "RecordId";
            this.txtFromPatientName.x = 50;
            this.txtFromPatientName.XMLFieldDisplay = "";
            this.txtFromPatientName.XmlFilePath = "";
            this.txtFromPatientName.y = 40;
            this.txtFromPatientName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtFromPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // DgvPatientSearch
            // 
            this.DgvPatientSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvPatientSearch.Location = new System.Drawing.Point(13, 90);
            this.DgvPatientSearch.Name = "DgvPatientSearch";
            this.DgvPatientSearch.Size = new System.Drawing.Size(735, 116);
            this.DgvPatientSearch.TabIndex = 753576770;
            this.DgvPatientSearch.Visible = false;
            // 
            // lblFromDOB
            // 
            this.lblFromDOB.AutoSize = true;
            this.lblFromDOB.Location = new System.Drawing.Point(85, 119);
            this.lblFromDOB.Name = "lblFromDOB";
            this.lblFromDOB.Size = new System.Drawing.Size(30, 13);
            this.lblFromDOB.TabIndex = 4;
            this.lblFromDOB.Text = "DOB";
            // 
            // lblFromAddress
            // 
            this.lblFromAddress.AutoSize = true;
            this.lblFromAddress.Location = new System.Drawing.Point(85, 84);
            this.lblFromAddress.Name = "lblFromAddress";
            this.lblFromAddress.Size = new System.Drawing.Size(45, 13);
            this.lblFromAddress.TabIndex = 3;
            this.lblFromAddress.Text = "Address";
            // 
            // lblFromName
            // 
            this.lblFromName.AutoSize = true;
            this.lblFromName.Location = new System.Drawing.Point(85, 49);
            this.lblFromName.Name = "lblFromName";
            this.lblFromName.Size = new System.Drawing.Size(71, 13);
            this.lblFromName.TabIndex = 2;
            this.lblFromName.Text = "Patient Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From Patient";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 753576771;
            this.label5.Text = "Address";
            // 
            // DgvSearch
            // 
            this.DgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch.Location = new System.Drawing.Point(15, 197);
            this.DgvSearch.Name = "DgvSearch";
            this.DgvSearch.Size = new System.Drawing.Size(1092, 289);
            this.DgvSearch.TabIndex = 753576768;
            this.DgvSearch.TabStop = false;
            this.DgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSearch_ColumnHeaderMouseClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtToPName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblToDOB);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblToAddress);
            this.groupBox2.Controls.Add(this.lblToPatientName);
            this.groupBox2.Location = new System.Drawing.Point(563, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 142);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "To Patient";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 753576774;
            this.label7.Text = "DOB";
            // 
            // txtToPName
            // 
            this.txtToPName.AllowThreading = 0;
            this.txtToPName.BackColor = System.Drawing.Color.Transparent;
            this.txtToPName.CtrlType = "";
            this.txtToPName.DatabaseName = "";
            this.txtToPName.DirectSearch = true;
            this.txtToPName.DisplayMember = "PName";
            this.txtToPName.Filter = "";
            this.txtToPName.HidenMember = "RecordId,ChargeAccount";
            this.txtToPName.LoadProfileData = false;
            this.txtToPName.Location = new System.Drawing.Point(84, 12);
            this.txtToPName.Name = "txtToPName";
            this.txtToPName.Password = "";
            this.txtToPName.Query = "";
            this.txtToPName.QueryName = "";
            this.txtToPName.SearchingMember = "";
            this.txtToPName.ServerName = "";
            this.txtToPName.SetCtr = this.DgvSearch1;
            this.txtToPName.Size = new System.Drawing.Size(237, 25);
            this.txtToPName.TabIndex = 0;
            this.txtToPName.Tag = "";
            this.txtToPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtToPName.TotalRowAllowed = 10;
            this.txtToPName.UserId = "";
            this.txtToPName.ValueMember = "RecordId";
            this.txtToPName.x = 50;
            this.txtToPName.XMLFieldDisplay = "";
            this.txtToPName.XmlFilePath = "";
            this.txtToPName.y = 40;
            this.txtToPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtToPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // DgvSearch1
            // 
            this.DgvSearch1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch1.Location = new System.Drawing.Point(13, 90);
            this.DgvSearch1.Name = "DgvSearch1";
            this.DgvSearch1.Size = new System.Drawing.Size(735, 115);
            this.DgvSearch1.TabIndex = 753576777;
            this.DgvSearch1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 753576772;
            this.label6.Text = " Name";
            // 
            // lblToDOB
            // 
            this.lblToDOB.AutoSize = true;
            this.lblToDOB.Location = new System.Drawing.Point(84, 118);
            this.lblToDOB.Name = "lblToDOB";
            this.lblToDOB.Size = new System.Drawing.Size(46, 13);
            this.lblToDOB.TabIndex = 7;
            this.lblToDOB.Text = "To DOB";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To Patient";
            // 
            // lblToAddress
            // 
            this.lblToAddress.AutoSize = true;
            this.lblToAddress.Location = new System.Drawing.Point(84, 83);
            this.lblToAddress.Name = "lblToAddress";
            this.lblToAddress.Size = new System.Drawing.Size(61, 13);
            this.lblToAddress.TabIndex = 6;
            this.lblToAddress.Text = "To Address";
            // 
            // lblToPatientName
            // 
            this.lblToPatientName.AutoSize = true;
            this.lblToPatientName.Location = new System.Drawing.Point(84, 48);
            this.lblToPatientName.Name = "lblToPatientName";
            this.lblToPatientName.Size = new System.Drawing.Size(87, 13);
            this.lblToPatientName.TabIndex = 5;
            this.lblToPatientName.Text = "To Patient Name";
            // 
            // BtnMergePatient
            // 
            this.BtnMergePatient.Location = new System.Drawing.Point(373, 8);
            this.BtnMergePatient.Name = "BtnMergePatient";
            this.BtnMergePatient.Size = new System.Drawing.Size(113, 27);
            this.BtnMergePatient.TabIndex = 0;
            this.BtnMergePatient.Text = "&Merge Patient";
            this.toolTip1.SetToolTip(this.BtnMergePatient, "Merge Patient\r\nAlt + M");
            this.BtnMergePatient.UseVisualStyleBackColor = true;
            this.BtnMergePatient.MouseLeave += new System.EventHandler(this.BtnMergePatient_MouseLeave);
            this.BtnMergePatient.Click += new System.EventHandler(this.BtnMergePatient_Click);
            this.BtnMergePatient.Leave += new System.EventHandler(this.BtnMergePatient_Leave);
            this.BtnMergePatient.Enter += new System.EventHandler(this.BtnMergePatient_Enter);
            this.BtnMergePatient.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(593, 8);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(99, 27);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.BtnCancel, "Close Form\r\nAlt + C");
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.MouseLeave += new System.EventHandler(this.BtnMergePatient_MouseLeave);
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Leave += new System.EventHandler(this.BtnMergePatient_Leave);
            this.BtnCancel.Enter += new System.EventHandler(this.BtnMergePatient_Enter);
            this.BtnCancel.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            // 
            // BtnClear
            // 
            this.BtnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClear.Location = new System.Drawing.Point(488, 8);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(99, 27);
            this.BtnClear.TabIndex = 1;
            this.BtnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.BtnClear, "Clear All Controls\r\nAlt + R");
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.MouseLeave += new System.EventHandler(this.BtnMergePatient_MouseLeave);
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            this.BtnClear.Leave += new System.EventHandler(this.BtnMergePatient_Leave);
            this.BtnClear.Enter += new System.EventHandler(this.BtnMergePatient_Enter);
            this.BtnClear.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(9, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 20);
            this.label9.TabIndex = 753576778;
            this.label9.Text = "Merge Patient";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(15, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1092, 43);
            this.groupBox3.TabIndex = 753576779;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BtnMergePatient);
            this.groupBox4.Controls.Add(this.BtnCancel);
            this.groupBox4.Controls.Add(this.BtnClear);
            this.groupBox4.Location = new System.Drawing.Point(13, 489);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1093, 43);
            this.groupBox4.TabIndex = 753576780;
            // 
            // MergePatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 673);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.DgvSearch1);
            this.Controls.Add(this.DgvPatientSearch);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DgvSearch);
            this.Controls.Add(this.groupBox1);
            this.Name = "MergePatient";
            this.Text = "MergePatient";
            this.Load += new System.EventHandler(this.MergePatient_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MergePatient_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPatientSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Label lblFromDOB;
        private System.Windows.Forms.Label lblFromAddress;
        private System.Windows.Forms.Label lblFromName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblToDOB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblToAddress;
        private System.Windows.Forms.Label lblToPatientName;
        private GARLADOR.Controls.SearchCombo txtFromPatientName;
        private GARLADOR.Controls.SearchCombo txtToPName;
        private System.Windows.Forms.DataGridView DgvSearch;
        private System.Windows.Forms.DataGridView DgvPatientSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView DgvSearch1;
        private System.Windows.Forms.Button BtnMergePatient;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
