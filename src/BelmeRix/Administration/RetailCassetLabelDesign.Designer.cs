namespace BelmeRix.Administration
{
    partial class RetailCassetLabelDesign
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailCassetLabelDesign));
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tabpharmacy = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFontFamily = new System.Windows.Forms.ComboBox();
            this.txtHorGap = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVerticalGap = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNoOfBlock = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabpharmacy.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new System.Drawing.Point(2, 2);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new System.Drawing.Size(724, 440);
            this.dgvLabel.TabIndex = 767564863;
            this.dgvLabel.TabStop = false;
            this.dgvLabel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLabel_DataError);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(345, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 20);
            this.label1.TabIndex = 767564864;
            this.label1.Text = "Retail Cassette Label Setting";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new System.Drawing.Point(89, 538);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 41);
            this.groupBox1.TabIndex = 767564865;
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(368, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(133, 27);
            this.BtnDefaultSetting.TabIndex = 2;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(515, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(87, 27);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(233, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(130, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(87, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // tabpharmacy
            // 
            this.tabpharmacy.Controls.Add(this.tabPage1);
            this.tabpharmacy.Controls.Add(this.tabGeneral);
            this.tabpharmacy.Location = new System.Drawing.Point(87, 49);
            this.tabpharmacy.Name = "tabpharmacy";
            this.tabpharmacy.Padding = new System.Drawing.Point(15, 10);
            this.tabpharmacy.SelectedIndex = 0;
            this.tabpharmacy.Size = new System.Drawing.Size(736, 486);
            this.tabpharmacy.TabIndex = 767564866;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 446);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Label";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.label5);
            this.tabGeneral.Controls.Add(this.cmbFontFamily);
            this.tabGeneral.Controls.Add(this.txtHorGap);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.txtVerticalGap);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.txtNoOfBlock);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Location = new System.Drawing.Point(4, 36);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(728, 446);
            this.tabGeneral.TabIndex = 2;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 165;
            this.label5.Text = "Font Family";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFamily.DropDownWidth = 200;
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamily.Location = new System.Drawing.Point(384, 169);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new System.Drawing.Size(130, 21);
            this.cmbFontFamily.TabIndex = 3;
            this.cmbFontFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFontFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtHorGap
            // 
            this.txtHorGap.Location = new System.Drawing.Point(384, 133);
            this.txtHorGap.Name = "txtHorGap";
            this.txtHorGap.Size = new System.Drawing.Size(128, 20);
            this.txtHorGap.TabIndex = 2;
            this.txtHorGap.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtHorGap.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(221, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Horizontal Gap Between Rx";
            // 
            // txtVerticalGap
            // 
            this.txtVerticalGap.Location = new System.Drawing.Point(384, 92);
            this.txtVerticalGap.Name = "txtVerticalGap";
            this.txtVerticalGap.Size = new System.Drawing.Size(128, 20);
            this.txtVerticalGap.TabIndex = 1;
            this.txtVerticalGap.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtVerticalGap.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(233, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Vertical Gap Between Rx";
            // 
            // txtNoOfBlock
            // 
            this.txtNoOfBlock.Location = new System.Drawing.Point(384, 51);
            this.txtNoOfBlock.Name = "txtNoOfBlock";
            this.txtNoOfBlock.Size = new System.Drawing.Size(128, 20);
            this.txtNoOfBlock.TabIndex = 0;
            this.txtNoOfBlock.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtNoOfBlock.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "No of Block on CASET Label";
            // 
            // RetailCassetLabelDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(911, 601);
            this.Controls.Add(this.tabpharmacy);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "RetailCassetLabelDesign";
            this.Text = "CASET Label Setting";
            this.Load += new System.EventHandler(this.RetailCassetLabelDesign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabpharmacy.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnSave;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TabControl tabpharmacy;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TextBox txtHorGap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVerticalGap;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNoOfBlock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFontFamily;
    }
}
