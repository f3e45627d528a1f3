namespace BelmeRix.Administration
{
    partial class CompundLabelSetting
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnDirectPrint = new System.Windows.Forms.Button();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabpharmacy = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtDrugLength = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRxLabelSigInfo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtlblBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLabelBarCodeHeight = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.tabpharmacy.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDirectPrint);
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new System.Drawing.Point(125, 552);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 41);
            this.groupBox1.TabIndex = 49;
            // 
            // btnDirectPrint
            // 
            this.btnDirectPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDirectPrint.Location = new System.Drawing.Point(292, 7);
            this.btnDirectPrint.Name = "btnDirectPrint";
            this.btnDirectPrint.Size = new System.Drawing.Size(117, 27);
            this.btnDirectPrint.TabIndex = 2;
            this.btnDirectPrint.Text = "&Print Label";
            this.btnDirectPrint.UseVisualStyleBackColor = true;
            this.btnDirectPrint.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            this.btnDirectPrint.Click += new System.EventHandler(this.btnDirectPrint_Click);
            this.btnDirectPrint.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(421, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(133, 27);
            this.BtnDefaultSetting.TabIndex = 3;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(568, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(87, 27);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(165, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(59, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(87, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(381, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 20);
            this.label1.TabIndex = 50;
            this.label1.Text = "Compund Label Setting";
            // 
            // tabpharmacy
            // 
            this.tabpharmacy.Controls.Add(this.tabPage1);
            this.tabpharmacy.Controls.Add(this.tabPage2);
            this.tabpharmacy.Location = new System.Drawing.Point(125, 29);
            this.tabpharmacy.Name = "tabpharmacy";
            this.tabpharmacy.Padding = new System.Drawing.Point(15, 10);
            this.tabpharmacy.SelectedIndex = 0;
            this.tabpharmacy.Size = new System.Drawing.Size(736, 519);
            this.tabpharmacy.TabIndex = 51;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Label";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new System.Drawing.Point(5, 2);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new System.Drawing.Size(719, 475);
            this.dgvLabel.TabIndex = 767564862;
            this.dgvLabel.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtDrugLength);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtRxLabelSigInfo);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtlblBarcodeWidth);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtLabelBarCodeHeight);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.cmbBarcode);
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(728, 479);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Label Message";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtDrugLength
            // 
            this.txtDrugLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugLength.Location = new System.Drawing.Point(236, 158);
            this.txtDrugLength.Name = "txtDrugLength";
            this.txtDrugLength.Size = new System.Drawing.Size(115, 20);
            this.txtDrugLength.TabIndex = 767564887;
            this.txtDrugLength.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugLength.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(153, 160);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 767564888;
            this.label14.Text = "Drug Length";
            // 
            // txtRxLabelSigInfo
            // 
            this.txtRxLabelSigInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxLabelSigInfo.Location = new System.Drawing.Point(236, 123);
            this.txtRxLabelSigInfo.Name = "txtRxLabelSigInfo";
            this.txtRxLabelSigInfo.Size = new System.Drawing.Size(115, 20);
            this.txtRxLabelSigInfo.TabIndex = 767564879;
            this.txtRxLabelSigInfo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRxLabelSigInfo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(98, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 13);
            this.label11.TabIndex = 767564880;
            this.label11.Text = "Rx Label SigInfo Length";
            // 
            // txtlblBarcodeWidth
            // 
            this.txtlblBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlblBarcodeWidth.Location = new System.Drawing.Point(236, 89);
            this.txtlblBarcodeWidth.Name = "txtlblBarcodeWidth";
            this.txtlblBarcodeWidth.Size = new System.Drawing.Size(115, 20);
            this.txtlblBarcodeWidth.TabIndex = 767564877;
            this.txtlblBarcodeWidth.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtlblBarcodeWidth.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(96, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 767564878;
            this.label10.Text = "Rx Label Barcode Width";
            // 
            // txtLabelBarCodeHeight
            // 
            this.txtLabelBarCodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLabelBarCodeHeight.Location = new System.Drawing.Point(236, 58);
            this.txtLabelBarCodeHeight.Name = "txtLabelBarCodeHeight";
            this.txtLabelBarCodeHeight.Size = new System.Drawing.Size(115, 20);
            this.txtLabelBarCodeHeight.TabIndex = 767564875;
            this.txtLabelBarCodeHeight.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtLabelBarCodeHeight.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(93, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 13);
            this.label9.TabIndex = 767564876;
            this.label9.Text = "Rx Label Barcode Height";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(99, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(122, 13);
            this.label18.TabIndex = 767564863;
            this.label18.Text = "Receipt Barcode Rotate";
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Items.AddRange(new object[] {
            "Barcode Vertical",
            "Barcode Horizontal"});
            this.cmbBarcode.Location = new System.Drawing.Point(236, 24);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(117, 21);
            this.cmbBarcode.TabIndex = 0;
            this.cmbBarcode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBarcode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // CompundLabelSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 614);
            this.Controls.Add(this.tabpharmacy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "CompundLabelSetting";
            this.Text = "CompundLabelSetting";
            this.Load += new System.EventHandler(this.CompundLabelSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompundLabelSetting_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabpharmacy.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnDirectPrint;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabpharmacy;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtDrugLength;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRxLabelSigInfo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtlblBarcodeWidth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLabelBarCodeHeight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbBarcode;
    }
}
