namespace BelmeRix.Administration
{
    partial class LTCMarReportSetting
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.txtTotalSigCharPerBlock = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLiteralLinesPerBlock = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLiteralLineBreak = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFontFamily = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLineBreak = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGap = new GARLADOR.Controls.NumGARLADORCtrl();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CmbDefaultForm = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvHeader = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.txtTotalSigCharPerBlock);
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.txtLiteralLinesPerBlock);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.txtLiteralLineBreak);
            this.grpHeader.Controls.Add(this.label5);
            this.grpHeader.Controls.Add(this.cmbFontFamily);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.txtLineBreak);
            this.grpHeader.Controls.Add(this.label7);
            this.grpHeader.Controls.Add(this.txtGap);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.CmbDefaultForm);
            this.grpHeader.Controls.Add(this.button1);
            this.grpHeader.Controls.Add(this.label6);
            this.grpHeader.Controls.Add(this.BtnSave);
            this.grpHeader.Controls.Add(this.BtnDefaultSetting);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(12, 13);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(885, 82);
            this.grpHeader.TabIndex = 767564859;
            // 
            // txtTotalSigCharPerBlock
            // 
            this.txtTotalSigCharPerBlock.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalSigCharPerBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSigCharPerBlock.IsValidateFired = true;
            this.txtTotalSigCharPerBlock.Location = new System.Drawing.Point(597, 25);
            this.txtTotalSigCharPerBlock.MinValue = ((long)(0));
            this.txtTotalSigCharPerBlock.Name = "txtTotalSigCharPerBlock";
            this.txtTotalSigCharPerBlock.Size = new System.Drawing.Size(44, 21);
            this.txtTotalSigCharPerBlock.TabIndex = 3;
            this.txtTotalSigCharPerBlock.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtTotalSigCharPerBlock.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(454, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 767564885;
            this.label4.Text = "No Of Sig Info Char/Block:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(203, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 13);
            this.label3.TabIndex = 767564883;
            this.label3.Text = "Literal Order Lines Per Block";
            // 
            // txtLiteralLinesPerBlock
            // 
            this.txtLiteralLinesPerBlock.BackColor = System.Drawing.Color.Transparent;
            this.txtLiteralLinesPerBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiteralLinesPerBlock.IsValidateFired = true;
            this.txtLiteralLinesPerBlock.Location = new System.Drawing.Point(359, 55);
            this.txtLiteralLinesPerBlock.MinValue = ((long)(0));
            this.txtLiteralLinesPerBlock.Name = "txtLiteralLinesPerBlock";
            this.txtLiteralLinesPerBlock.Size = new System.Drawing.Size(44, 21);
            this.txtLiteralLinesPerBlock.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 767564881;
            this.label2.Text = "Literal Order Line Break";
            // 
            // txtLiteralLineBreak
            // 
            this.txtLiteralLineBreak.BackColor = System.Drawing.Color.Transparent;
            this.txtLiteralLineBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiteralLineBreak.IsValidateFired = true;
            this.txtLiteralLineBreak.Location = new System.Drawing.Point(143, 56);
            this.txtLiteralLineBreak.MinValue = ((long)(0));
            this.txtLiteralLineBreak.Name = "txtLiteralLineBreak";
            this.txtLiteralLineBreak.Size = new System.Drawing.Size(44, 21);
            this.txtLiteralLineBreak.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(647, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 767564879;
            this.label5.Text = "Font Family";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamily.Location = new System.Drawing.Point(713, 28);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new System.Drawing.Size(154, 21);
            this.cmbFontFamily.TabIndex = 4;
            this.cmbFontFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFontFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFontFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFontFamily_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(329, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 767564877;
            this.label1.Text = "Line Break :";
            // 
            // txtLineBreak
            // 
            this.txtLineBreak.BackColor = System.Drawing.Color.Transparent;
            this.txtLineBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLineBreak.IsValidateFired = true;
            this.txtLineBreak.Location = new System.Drawing.Point(403, 30);
            this.txtLineBreak.MinValue = ((long)(0));
            this.txtLineBreak.Name = "txtLineBreak";
            this.txtLineBreak.Size = new System.Drawing.Size(44, 21);
            this.txtLineBreak.TabIndex = 2;
            this.txtLineBreak.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtLineBreak.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(208, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 767564875;
            this.label7.Text = "Gap in Rx : ";
            // 
            // txtGap
            // 
            this.txtGap.BackColor = System.Drawing.Color.Transparent;
            this.txtGap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGap.IsValidateFired = true;
            this.txtGap.Location = new System.Drawing.Point(279, 28);
            this.txtGap.MinValue = ((long)(0));
            this.txtGap.Name = "txtGap";
            this.txtGap.Size = new System.Drawing.Size(43, 21);
            this.txtGap.TabIndex = 1;
            this.txtGap.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtGap.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(766, 53);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // CmbDefaultForm
            // 
            this.CmbDefaultForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDefaultForm.FormattingEnabled = true;
            this.CmbDefaultForm.Location = new System.Drawing.Point(43, 28);
            this.CmbDefaultForm.Name = "CmbDefaultForm";
            this.CmbDefaultForm.Size = new System.Drawing.Size(158, 21);
            this.CmbDefaultForm.TabIndex = 0;
            this.CmbDefaultForm.SelectedIndexChanged += new System.EventHandler(this.CmbDefaultForm_SelectedIndexChanged);
            this.CmbDefaultForm.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.CmbDefaultForm.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CmbDefaultForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbDefaultForm_KeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(573, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 25);
            this.button1.TabIndex = 8;
            this.button1.Text = "Pre&view";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 767564873;
            this.label6.Text = "Form ";
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(675, 53);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(81, 25);
            this.BtnSave.TabIndex = 9;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(452, 53);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(115, 25);
            this.BtnDefaultSetting.TabIndex = 7;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(91, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Mar Setting";
            // 
            // dgvHeader
            // 
            this.dgvHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHeader.Location = new System.Drawing.Point(13, 97);
            this.dgvHeader.Name = "dgvHeader";
            this.dgvHeader.Size = new System.Drawing.Size(884, 487);
            this.dgvHeader.TabIndex = 767564860;
            this.dgvHeader.TabStop = false;
            this.dgvHeader.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHeader_CellClick);
            this.dgvHeader.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHeader_DataError);
            // 
            // LTCMarReportSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(938, 668);
            this.Controls.Add(this.dgvHeader);
            this.Controls.Add(this.grpHeader);
            this.Name = "LTCMarReportSetting";
            this.Text = "MarReportSettings";
            this.Load += new System.EventHandler(this.LTCMarReportSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LTCMarReportSetting_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeader)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label7;
        private GARLADOR.Controls.NumGARLADORCtrl txtGap;
        private System.Windows.Forms.ComboBox CmbDefaultForm;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.DataGridView dgvHeader;
        private System.Windows.Forms.Label label1;
        private GARLADOR.Controls.NumGARLADORCtrl txtLineBreak;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFontFamily;
        private System.Windows.Forms.Label label3;
        private GARLADOR.Controls.NumGARLADORCtrl txtLiteralLinesPerBlock;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Controls.NumGARLADORCtrl txtLiteralLineBreak;
        private System.Windows.Forms.Label label4;
        private GARLADOR.Controls.NumGARLADORCtrl txtTotalSigCharPerBlock;
    }
}
