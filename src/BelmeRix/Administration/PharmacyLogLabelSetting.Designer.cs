namespace BelmeRix.Administration
{
    partial class PharmacyLogLabelSetting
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
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFontFamily = new System.Windows.Forms.ComboBox();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnPreview = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Rx Log Label Setting";
            // 
            // dgvLabel
            // 
            this.dgvLabel.AllowUserToAddRows = false;
            this.dgvLabel.AllowUserToDeleteRows = false;
            this.dgvLabel.BackgroundColor = System.Drawing.Color.White;
            this.dgvLabel.Location = new System.Drawing.Point(12, 36);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.RowHeadersVisible = false;
            this.dgvLabel.Size = new System.Drawing.Size(560, 380);
            this.dgvLabel.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 430);
            this.label5.Name = "label5";
            this.label5.Text = "Font Family";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFamily.Location = new System.Drawing.Point(84, 426);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new System.Drawing.Size(160, 21);
            this.cmbFontFamily.TabIndex = 1;
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(12, 460);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(110, 23);
            this.BtnDefaultSetting.TabIndex = 5;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            // 
            // BtnPreview
            // 
            this.BtnPreview.Location = new System.Drawing.Point(335, 460);
            this.BtnPreview.Name = "BtnPreview";
            this.BtnPreview.Size = new System.Drawing.Size(75, 23);
            this.BtnPreview.TabIndex = 3;
            this.BtnPreview.Text = "&Preview";
            this.BtnPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(416, 460);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(75, 23);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(497, 460);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PharmacyLogLabelSetting
            // 
            this.ClientSize = new System.Drawing.Size(584, 495);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbFontFamily);
            this.Controls.Add(this.BtnDefaultSetting);
            this.Controls.Add(this.BtnPreview);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnClose);
            this.Name = "PharmacyLogLabelSetting";
            this.Text = "Rx Log Label Setting";
            this.Load += new System.EventHandler(this.PharmacyLogLabelSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFontFamily;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.Button BtnPreview;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnClose;
    }
}
