namespace GARLADOR
{
    partial class AddPharmacy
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblRPH = new System.Windows.Forms.Label();
            this.txtRPH = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(16, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 99;
            this.lblHeader.Text = "Add Pharmacy";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 43);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 100;
            this.lblName.Text = "NAME";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 0;
            this.txtName.MaxLength = 100;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(16, 73);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 101;
            this.lblAddress.Text = "ADDRESS";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(110, 70);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(300, 20);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.MaxLength = 100;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(16, 103);
            this.lblCity.Name = "lblCity";
            this.lblCity.TabIndex = 102;
            this.lblCity.Text = "CITY";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(110, 100);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(300, 20);
            this.txtCity.TabIndex = 2;
            this.txtCity.MaxLength = 100;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(16, 133);
            this.lblState.Name = "lblState";
            this.lblState.TabIndex = 103;
            this.lblState.Text = "STATE";
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(110, 130);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(300, 20);
            this.cmbState.TabIndex = 3;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(16, 163);
            this.lblZip.Name = "lblZip";
            this.lblZip.TabIndex = 104;
            this.lblZip.Text = "ZIP";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(110, 160);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(300, 20);
            this.txtZip.TabIndex = 4;
            this.txtZip.MaxLength = 100;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(16, 193);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.TabIndex = 105;
            this.lblPhone.Text = "PHONE";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(110, 190);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(300, 20);
            this.txtPhone.TabIndex = 5;
            this.txtPhone.MaxLength = 100;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(16, 223);
            this.lblFax.Name = "lblFax";
            this.lblFax.TabIndex = 106;
            this.lblFax.Text = "FAX";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(110, 220);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(300, 20);
            this.txtFax.TabIndex = 6;
            this.txtFax.MaxLength = 100;
            // 
            // lblRPH
            // 
            this.lblRPH.AutoSize = true;
            this.lblRPH.Location = new System.Drawing.Point(16, 253);
            this.lblRPH.Name = "lblRPH";
            this.lblRPH.TabIndex = 107;
            this.lblRPH.Text = "RPH";
            // 
            // txtRPH
            // 
            this.txtRPH.Location = new System.Drawing.Point(110, 250);
            this.txtRPH.Name = "txtRPH";
            this.txtRPH.Size = new System.Drawing.Size(300, 20);
            this.txtRPH.TabIndex = 7;
            this.txtRPH.MaxLength = 100;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(325, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddPharmacy
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 325);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblRPH);
            this.Controls.Add(this.txtRPH);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "AddPharmacy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Pharmacy";
            this.Load += new System.EventHandler(this.AddPharmacy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblRPH;
        private System.Windows.Forms.TextBox txtRPH;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
