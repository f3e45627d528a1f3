namespace GARLADOR
{
    partial class Rx_Other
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPhrmIDQual = new System.Windows.Forms.TextBox();
            this.cmbPhrmIDQual = new System.Windows.Forms.ComboBox();
            this.chkPATIENTASSINDICATOR = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProcedureCode = new System.Windows.Forms.TextBox();
            this.txtEligiblityVerification = new System.Windows.Forms.TextBox();
            this.txtScheduledRxNo = new System.Windows.Forms.TextBox();
            this.chkMedicaidIndicator = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCLose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(228, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Other";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtPhrmIDQual);
            this.panel1.Controls.Add(this.cmbPhrmIDQual);
            this.panel1.Controls.Add(this.chkPATIENTASSINDICATOR);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtProcedureCode);
            this.panel1.Controls.Add(this.txtEligiblityVerification);
            this.panel1.Controls.Add(this.txtScheduledRxNo);
            this.panel1.Controls.Add(this.chkMedicaidIndicator);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(4, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 202);
            this.panel1.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(305, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "PHARMACIST ID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "PHARMACIST ID QUALIFIER";
            // 
            // txtPhrmIDQual
            // 
            this.txtPhrmIDQual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmIDQual.Location = new System.Drawing.Point(404, 50);
            this.txtPhrmIDQual.MaxLength = 50;
            this.txtPhrmIDQual.Name = "txtPhrmIDQual";
            this.txtPhrmIDQual.Size = new System.Drawing.Size(93, 20);
            this.txtPhrmIDQual.TabIndex = 14;
            // 
            // cmbPhrmIDQual
            // 
            this.cmbPhrmIDQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhrmIDQual.DropDownWidth = 165;
            this.cmbPhrmIDQual.FormattingEnabled = true;
            this.cmbPhrmIDQual.Items.AddRange(new object[] {
            "NO",
            "YES"});
            this.cmbPhrmIDQual.Location = new System.Drawing.Point(201, 50);
            this.cmbPhrmIDQual.Name = "cmbPhrmIDQual";
            this.cmbPhrmIDQual.Size = new System.Drawing.Size(98, 21);
            this.cmbPhrmIDQual.TabIndex = 13;
            // 
            // chkPATIENTASSINDICATOR
            // 
            this.chkPATIENTASSINDICATOR.AutoSize = true;
            this.chkPATIENTASSINDICATOR.Location = new System.Drawing.Point(482, 25);
            this.chkPATIENTASSINDICATOR.Name = "chkPATIENTASSINDICATOR";
            this.chkPATIENTASSINDICATOR.Size = new System.Drawing.Size(15, 14);
            this.chkPATIENTASSINDICATOR.TabIndex = 12;
            this.chkPATIENTASSINDICATOR.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(324, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "PATIENT ASS. INDICATOR";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(20, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(162, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "(Please enter Comma Seperated)";
            // 
            // txtProcedureCode
            // 
            this.txtProcedureCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProcedureCode.Location = new System.Drawing.Point(201, 147);
            this.txtProcedureCode.MaxLength = 200;
            this.txtProcedureCode.Name = "txtProcedureCode";
            this.txtProcedureCode.Size = new System.Drawing.Size(296, 20);
            this.txtProcedureCode.TabIndex = 7;
            // 
            // txtEligiblityVerification
            // 
            this.txtEligiblityVerification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEligiblityVerification.Location = new System.Drawing.Point(201, 112);
            this.txtEligiblityVerification.MaxLength = 50;
            this.txtEligiblityVerification.Name = "txtEligiblityVerification";
            this.txtEligiblityVerification.Size = new System.Drawing.Size(296, 20);
            this.txtEligiblityVerification.TabIndex = 6;
            // 
            // txtScheduledRxNo
            // 
            this.txtScheduledRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScheduledRxNo.Location = new System.Drawing.Point(201, 77);
            this.txtScheduledRxNo.MaxLength = 50;
            this.txtScheduledRxNo.Name = "txtScheduledRxNo";
            this.txtScheduledRxNo.Size = new System.Drawing.Size(296, 20);
            this.txtScheduledRxNo.TabIndex = 5;
            // 
            // chkMedicaidIndicator
            // 
            this.chkMedicaidIndicator.AutoSize = true;
            this.chkMedicaidIndicator.Location = new System.Drawing.Point(201, 26);
            this.chkMedicaidIndicator.Name = "chkMedicaidIndicator";
            this.chkMedicaidIndicator.Size = new System.Drawing.Size(15, 14);
            this.chkMedicaidIndicator.TabIndex = 4;
            this.chkMedicaidIndicator.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "PROCEDURE MODIFIER CODE";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "ELIGIBLITY CLARIFICATION CODE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "SCHEDULED RX NO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "MEDICAID INDICATOR";
            // 
            // btnCLose
            // 
            this.btnCLose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCLose.Location = new System.Drawing.Point(267, 247);
            this.btnCLose.Name = "btnCLose";
            this.btnCLose.Size = new System.Drawing.Size(65, 29);
            this.btnCLose.TabIndex = 9;
            this.btnCLose.Text = "Cancel";
            this.btnCLose.UseVisualStyleBackColor = true;
            this.btnCLose.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            this.btnCLose.Click += new System.EventHandler(this.btnCLose_Click);
            this.btnCLose.Leave += new System.EventHandler(this.btnCLose_Leave);
            this.btnCLose.Enter += new System.EventHandler(this.btnCLose_Enter);
            this.btnCLose.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 247);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 29);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Leave += new System.EventHandler(this.btnCLose_Leave);
            this.btnOk.Enter += new System.EventHandler(this.btnCLose_Enter);
            this.btnOk.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            // 
            // Rx_Other
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCLose;
            this.ClientSize = new System.Drawing.Size(517, 281);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCLose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Rx_Other";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Rx_Other_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.CheckBox chkMedicaidIndicator;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCLose;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtProcedureCode;
        public System.Windows.Forms.TextBox txtEligiblityVerification;
        public System.Windows.Forms.TextBox txtScheduledRxNo;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox chkPATIENTASSINDICATOR;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox cmbPhrmIDQual;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtPhrmIDQual;
    }
}
