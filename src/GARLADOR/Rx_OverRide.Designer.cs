namespace GARLADOR
{
    partial class Rx_OverRide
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
            this.grpAdditionalInfo = new System.Windows.Forms.Panel();
            this.cmbRxOverride3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbRxOverride2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRxOverride = new System.Windows.Forms.ComboBox();
            this.lblRXPRxOveride = new System.Windows.Forms.Label();
            this.cmbOtherCovCode = new System.Windows.Forms.ComboBox();
            this.lblRXPOtherCovCode = new System.Windows.Forms.Label();
            this.btnRxpClear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grpAdditionalInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAdditionalInfo
            // 
            this.grpAdditionalInfo.Controls.Add(this.cmbRxOverride3);
            this.grpAdditionalInfo.Controls.Add(this.label3);
            this.grpAdditionalInfo.Controls.Add(this.cmbRxOverride2);
            this.grpAdditionalInfo.Controls.Add(this.label2);
            this.grpAdditionalInfo.Controls.Add(this.cmbRxOverride);
            this.grpAdditionalInfo.Controls.Add(this.lblRXPRxOveride);
            this.grpAdditionalInfo.Controls.Add(this.cmbOtherCovCode);
            this.grpAdditionalInfo.Controls.Add(this.lblRXPOtherCovCode);
            this.grpAdditionalInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpAdditionalInfo.Location = new System.Drawing.Point(10, 26);
            this.grpAdditionalInfo.Name = "grpAdditionalInfo";
            this.grpAdditionalInfo.Size = new System.Drawing.Size(507, 125);
            this.grpAdditionalInfo.TabIndex = 26319;
            this.grpAdditionalInfo.Text = "Rx Override Info";
            // 
            // cmbRxOverride3
            // 
            this.cmbRxOverride3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxOverride3.FormattingEnabled = true;
            this.cmbRxOverride3.Location = new System.Drawing.Point(97, 82);
            this.cmbRxOverride3.Name = "cmbRxOverride3";
            this.cmbRxOverride3.Size = new System.Drawing.Size(139, 21);
            this.cmbRxOverride3.TabIndex = 106;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(1, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 107;
            this.label3.Text = "RX OVERRIDE 3";
            // 
            // cmbRxOverride2
            // 
            this.cmbRxOverride2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxOverride2.FormattingEnabled = true;
            this.cmbRxOverride2.Location = new System.Drawing.Point(97, 55);
            this.cmbRxOverride2.Name = "cmbRxOverride2";
            this.cmbRxOverride2.Size = new System.Drawing.Size(139, 21);
            this.cmbRxOverride2.TabIndex = 104;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(1, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "RX OVERRIDE 2";
            // 
            // cmbRxOverride
            // 
            this.cmbRxOverride.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxOverride.FormattingEnabled = true;
            this.cmbRxOverride.Location = new System.Drawing.Point(97, 28);
            this.cmbRxOverride.Name = "cmbRxOverride";
            this.cmbRxOverride.Size = new System.Drawing.Size(139, 21);
            this.cmbRxOverride.TabIndex = 1;
            // 
            // lblRXPRxOveride
            // 
            this.lblRXPRxOveride.AutoSize = true;
            this.lblRXPRxOveride.ForeColor = System.Drawing.Color.Black;
            this.lblRXPRxOveride.Location = new System.Drawing.Point(1, 32);
            this.lblRXPRxOveride.Name = "lblRXPRxOveride";
            this.lblRXPRxOveride.Size = new System.Drawing.Size(90, 13);
            this.lblRXPRxOveride.TabIndex = 103;
            this.lblRXPRxOveride.Text = "RX OVERRIDE 1";
            // 
            // cmbOtherCovCode
            // 
            this.cmbOtherCovCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherCovCode.FormattingEnabled = true;
            this.cmbOtherCovCode.Location = new System.Drawing.Point(370, 28);
            this.cmbOtherCovCode.Name = "cmbOtherCovCode";
            this.cmbOtherCovCode.Size = new System.Drawing.Size(125, 21);
            this.cmbOtherCovCode.TabIndex = 2;
            // 
            // lblRXPOtherCovCode
            // 
            this.lblRXPOtherCovCode.AutoSize = true;
            this.lblRXPOtherCovCode.ForeColor = System.Drawing.Color.Black;
            this.lblRXPOtherCovCode.Location = new System.Drawing.Point(255, 32);
            this.lblRXPOtherCovCode.Name = "lblRXPOtherCovCode";
            this.lblRXPOtherCovCode.Size = new System.Drawing.Size(103, 13);
            this.lblRXPOtherCovCode.TabIndex = 101;
            this.lblRXPOtherCovCode.Text = "OTHER COV CODE";
            // 
            // btnRxpClear
            // 
            this.btnRxpClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRxpClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRxpClear.Location = new System.Drawing.Point(218, 169);
            this.btnRxpClear.Name = "btnRxpClear";
            this.btnRxpClear.Size = new System.Drawing.Size(84, 27);
            this.btnRxpClear.TabIndex = 3;
            this.btnRxpClear.Text = "&OK";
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
            this.label1.Location = new System.Drawing.Point(193, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 13);
            this.label1.TabIndex = 26321;
            this.label1.Text = "RX OVERRIDE INFORMATION";
            // 
            // Rx_OverRide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRxpClear;
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRxpClear);
            this.Controls.Add(this.grpAdditionalInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Rx_OverRide";
            this.Load += new System.EventHandler(this.Rx_OverRide_Load);
            this.grpAdditionalInfo.ResumeLayout(false);
            this.grpAdditionalInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Panel grpAdditionalInfo;
        public System.Windows.Forms.ComboBox cmbRxOverride;
        public System.Windows.Forms.Label lblRXPRxOveride;
        public System.Windows.Forms.ComboBox cmbOtherCovCode;
        public System.Windows.Forms.Label lblRXPOtherCovCode;
        public System.Windows.Forms.Button btnRxpClear;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbRxOverride3;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cmbRxOverride2;
        public System.Windows.Forms.Label label2;
    }
}
