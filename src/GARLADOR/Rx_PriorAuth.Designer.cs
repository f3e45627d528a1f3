namespace GARLADOR
{
    partial class Rx_PriorAuth
    {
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
            this.grpAdditionalInfo = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCompoundChargeRec = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCompoundCharge = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGenericIncentive = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSSC = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lblDignosisCodeQualifier = new System.Windows.Forms.Label();
            this.txtSerDig1 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul1 = new System.Windows.Forms.ComboBox();
            this.lblRXPPriorAuth = new System.Windows.Forms.Label();
            this.txtRXPPriorAuth = new System.Windows.Forms.TextBox();
            this.cmbPriorAuthType = new System.Windows.Forms.ComboBox();
            this.lblRXPPriorAuthType = new System.Windows.Forms.Label();
            this.btnRxpClear = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.grpAdditionalInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAdditionalInfo
            // 
            this.grpAdditionalInfo.Controls.Add(this.label5);
            this.grpAdditionalInfo.Controls.Add(this.txtCompoundChargeRec);
            this.grpAdditionalInfo.Controls.Add(this.label4);
            this.grpAdditionalInfo.Controls.Add(this.txtCompoundCharge);
            this.grpAdditionalInfo.Controls.Add(this.label3);
            this.grpAdditionalInfo.Controls.Add(this.txtGenericIncentive);
            this.grpAdditionalInfo.Controls.Add(this.label2);
            this.grpAdditionalInfo.Controls.Add(this.cmbSSC);
            this.grpAdditionalInfo.Controls.Add(this.label43);
            this.grpAdditionalInfo.Controls.Add(this.lblDignosisCodeQualifier);
            this.grpAdditionalInfo.Controls.Add(this.txtSerDig1);
            this.grpAdditionalInfo.Controls.Add(this.cmbDigcodeQul1);
            this.grpAdditionalInfo.Controls.Add(this.lblRXPPriorAuth);
            this.grpAdditionalInfo.Controls.Add(this.txtRXPPriorAuth);
            this.grpAdditionalInfo.Controls.Add(this.cmbPriorAuthType);
            this.grpAdditionalInfo.Controls.Add(this.lblRXPPriorAuthType);
            this.grpAdditionalInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpAdditionalInfo.Location = new System.Drawing.Point(11, 29);
            this.grpAdditionalInfo.Name = "grpAdditionalInfo";
            this.grpAdditionalInfo.Size = new System.Drawing.Size(562, 187);
            this.grpAdditionalInfo.TabIndex = 26319;
            this.grpAdditionalInfo.Text = "Prior Authorisation Info";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 175;
            this.label5.Text = "COMP CHARGE RECEIVE";
            // 
            // txtCompoundChargeRec
            // 
            this.txtCompoundChargeRec.BackColor = System.Drawing.Color.White;
            this.txtCompoundChargeRec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompoundChargeRec.Location = new System.Drawing.Point(161, 145);
            this.txtCompoundChargeRec.Name = "txtCompoundChargeRec";
            this.txtCompoundChargeRec.Size = new System.Drawing.Size(101, 20);
            this.txtCompoundChargeRec.TabIndex = 174;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(278, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 13);
            this.label4.TabIndex = 173;
            this.label4.Text = "COMPOUNDING CHARGE";
            this.label4.Visible = false;
            // 
            // txtCompoundCharge
            // 
            this.txtCompoundCharge.BackColor = System.Drawing.Color.White;
            this.txtCompoundCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompoundCharge.Location = new System.Drawing.Point(422, 145);
            this.txtCompoundCharge.Name = "txtCompoundCharge";
            this.txtCompoundCharge.Size = new System.Drawing.Size(126, 20);
            this.txtCompoundCharge.TabIndex = 172;
            this.txtCompoundCharge.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(369, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 171;
            this.label3.Text = "GENERIC INCENTIVE";
            // 
            // txtGenericIncentive
            // 
            this.txtGenericIncentive.BackColor = System.Drawing.Color.White;
            this.txtGenericIncentive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenericIncentive.Location = new System.Drawing.Point(490, 83);
            this.txtGenericIncentive.Name = "txtGenericIncentive";
            this.txtGenericIncentive.Size = new System.Drawing.Size(58, 20);
            this.txtGenericIncentive.TabIndex = 170;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(118, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 169;
            this.label2.Text = "SSC";
            // 
            // cmbSSC
            // 
            this.cmbSSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSC.DropDownWidth = 350;
            this.cmbSSC.FormattingEnabled = true;
            this.cmbSSC.Location = new System.Drawing.Point(161, 114);
            this.cmbSSC.Name = "cmbSSC";
            this.cmbSSC.Size = new System.Drawing.Size(387, 21);
            this.cmbSSC.TabIndex = 168;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(3, 89);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(136, 13);
            this.label43.TabIndex = 167;
            this.label43.Text = "MED REASON REF CODE";
            // 
            // lblDignosisCodeQualifier
            // 
            this.lblDignosisCodeQualifier.AutoSize = true;
            this.lblDignosisCodeQualifier.ForeColor = System.Drawing.Color.Black;
            this.lblDignosisCodeQualifier.Location = new System.Drawing.Point(18, 57);
            this.lblDignosisCodeQualifier.Name = "lblDignosisCodeQualifier";
            this.lblDignosisCodeQualifier.Size = new System.Drawing.Size(126, 13);
            this.lblDignosisCodeQualifier.TabIndex = 92;
            this.lblDignosisCodeQualifier.Text = "MEDICAL REASON REF";
            // 
            // txtSerDig1
            // 
            this.txtSerDig1.BackColor = System.Drawing.Color.White;
            this.txtSerDig1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig1.Location = new System.Drawing.Point(161, 83);
            this.txtSerDig1.Name = "txtSerDig1";
            this.txtSerDig1.Size = new System.Drawing.Size(58, 20);
            this.txtSerDig1.TabIndex = 91;
            // 
            // cmbDigcodeQul1
            // 
            this.cmbDigcodeQul1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul1.DropDownWidth = 350;
            this.cmbDigcodeQul1.FormattingEnabled = true;
            this.cmbDigcodeQul1.Location = new System.Drawing.Point(161, 53);
            this.cmbDigcodeQul1.Name = "cmbDigcodeQul1";
            this.cmbDigcodeQul1.Size = new System.Drawing.Size(387, 21);
            this.cmbDigcodeQul1.TabIndex = 90;
            // 
            // lblRXPPriorAuth
            // 
            this.lblRXPPriorAuth.AutoSize = true;
            this.lblRXPPriorAuth.ForeColor = System.Drawing.Color.Black;
            this.lblRXPPriorAuth.Location = new System.Drawing.Point(389, 24);
            this.lblRXPPriorAuth.Name = "lblRXPPriorAuth";
            this.lblRXPPriorAuth.Size = new System.Drawing.Size(84, 13);
            this.lblRXPPriorAuth.TabIndex = 89;
            this.lblRXPPriorAuth.Text = "PRIOR AUTH #";
            // 
            // txtRXPPriorAuth
            // 
            this.txtRXPPriorAuth.BackColor = System.Drawing.Color.White;
            this.txtRXPPriorAuth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRXPPriorAuth.Location = new System.Drawing.Point(490, 20);
            this.txtRXPPriorAuth.Name = "txtRXPPriorAuth";
            this.txtRXPPriorAuth.Size = new System.Drawing.Size(58, 20);
            this.txtRXPPriorAuth.TabIndex = 2;
            // 
            // cmbPriorAuthType
            // 
            this.cmbPriorAuthType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriorAuthType.FormattingEnabled = true;
            this.cmbPriorAuthType.Location = new System.Drawing.Point(161, 20);
            this.cmbPriorAuthType.Name = "cmbPriorAuthType";
            this.cmbPriorAuthType.Size = new System.Drawing.Size(222, 21);
            this.cmbPriorAuthType.TabIndex = 1;
            // 
            // lblRXPPriorAuthType
            // 
            this.lblRXPPriorAuthType.AutoSize = true;
            this.lblRXPPriorAuthType.ForeColor = System.Drawing.Color.Black;
            this.lblRXPPriorAuthType.Location = new System.Drawing.Point(35, 24);
            this.lblRXPPriorAuthType.Name = "lblRXPPriorAuthType";
            this.lblRXPPriorAuthType.Size = new System.Drawing.Size(105, 13);
            this.lblRXPPriorAuthType.TabIndex = 87;
            this.lblRXPPriorAuthType.Text = "PRIOR AUTH TYPE";
            // 
            // btnRxpClear
            // 
            this.btnRxpClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRxpClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRxpClear.Location = new System.Drawing.Point(248, 222);
            this.btnRxpClear.Name = "btnRxpClear";
            this.btnRxpClear.Size = new System.Drawing.Size(84, 31);
            this.btnRxpClear.TabIndex = 5;
            this.btnRxpClear.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnRxpClear, "Ok\r\nAlt + O");
            this.btnRxpClear.UseVisualStyleBackColor = true;
            this.btnRxpClear.MouseLeave += new System.EventHandler(this.btnRxpClear_MouseLeave);
            this.btnRxpClear.Click += new System.EventHandler(this.btnRxpClear_Click_1);
            this.btnRxpClear.Leave += new System.EventHandler(this.btnRxpClear_Leave);
            this.btnRxpClear.Enter += new System.EventHandler(this.btnRxpClear_Enter);
            this.btnRxpClear.MouseEnter += new System.EventHandler(this.btnRxpClear_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(249, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 26320;
            this.label1.Text = "OTHER INFO";
            // 
            // Rx_PriorAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRxpClear;
            this.ClientSize = new System.Drawing.Size(580, 264);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRxpClear);
            this.Controls.Add(this.grpAdditionalInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Rx_PriorAuth";
            this.Load += new System.EventHandler(this.Rx_PriorAuth_Load);
            this.grpAdditionalInfo.ResumeLayout(false);
            this.grpAdditionalInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel grpAdditionalInfo;
        public System.Windows.Forms.Label lblRXPPriorAuth;
        public System.Windows.Forms.TextBox txtRXPPriorAuth;
        public System.Windows.Forms.ComboBox cmbPriorAuthType;
        public System.Windows.Forms.Label lblRXPPriorAuthType;
        public System.Windows.Forms.Button btnRxpClear;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtSerDig1;
        public System.Windows.Forms.ComboBox cmbDigcodeQul1;
        public System.Windows.Forms.Label lblDignosisCodeQualifier;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbSSC;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtGenericIncentive;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtCompoundCharge;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtCompoundChargeRec;
    }
}
