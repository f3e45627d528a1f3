namespace BelmeRix.Patients
{
    partial class PatientCustomDin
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.txtPatient = new System.Windows.Forms.TextBox();
            this.cmbPatient = new System.Windows.Forms.ComboBox();
            this.lblDrug = new System.Windows.Forms.Label();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.cmbDrug = new System.Windows.Forms.ComboBox();
            this.lblCustomDin = new System.Windows.Forms.Label();
            this.txtCustomDin = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvCustomDin = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomDin)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Patient Custom DIN";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(14, 44);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Text = "Patient :";
            // 
            // txtPatient
            // 
            this.txtPatient.Location = new System.Drawing.Point(90, 40);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(120, 20);
            this.txtPatient.TabIndex = 0;
            this.txtPatient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPatient_KeyDown);
            // 
            // cmbPatient
            // 
            this.cmbPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatient.Location = new System.Drawing.Point(216, 40);
            this.cmbPatient.Name = "cmbPatient";
            this.cmbPatient.Size = new System.Drawing.Size(280, 21);
            this.cmbPatient.TabIndex = 1;
            this.cmbPatient.SelectedIndexChanged += new System.EventHandler(this.cmbPatient_SelectedIndexChanged);
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(14, 72);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Text = "Drug :";
            // 
            // txtDrug
            // 
            this.txtDrug.Location = new System.Drawing.Point(90, 68);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(120, 20);
            this.txtDrug.TabIndex = 2;
            this.txtDrug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrug_KeyDown);
            // 
            // cmbDrug
            // 
            this.cmbDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrug.Location = new System.Drawing.Point(216, 68);
            this.cmbDrug.Name = "cmbDrug";
            this.cmbDrug.Size = new System.Drawing.Size(280, 21);
            this.cmbDrug.TabIndex = 3;
            // 
            // lblCustomDin
            // 
            this.lblCustomDin.AutoSize = true;
            this.lblCustomDin.Location = new System.Drawing.Point(14, 100);
            this.lblCustomDin.Name = "lblCustomDin";
            this.lblCustomDin.Text = "Custom DIN :";
            // 
            // txtCustomDin
            // 
            this.txtCustomDin.Location = new System.Drawing.Point(90, 96);
            this.txtCustomDin.MaxLength = 20;
            this.txtCustomDin.Name = "txtCustomDin";
            this.txtCustomDin.Size = new System.Drawing.Size(120, 20);
            this.txtCustomDin.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(216, 94);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "&Save";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvCustomDin
            // 
            this.dgvCustomDin.AllowUserToAddRows = false;
            this.dgvCustomDin.AllowUserToDeleteRows = false;
            this.dgvCustomDin.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomDin.Location = new System.Drawing.Point(12, 128);
            this.dgvCustomDin.Name = "dgvCustomDin";
            this.dgvCustomDin.ReadOnly = true;
            this.dgvCustomDin.RowHeadersVisible = false;
            this.dgvCustomDin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomDin.Size = new System.Drawing.Size(484, 200);
            this.dgvCustomDin.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(340, 336);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(421, 336);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PatientCustomDin
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(508, 371);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.txtPatient);
            this.Controls.Add(this.cmbPatient);
            this.Controls.Add(this.lblDrug);
            this.Controls.Add(this.txtDrug);
            this.Controls.Add(this.cmbDrug);
            this.Controls.Add(this.lblCustomDin);
            this.Controls.Add(this.txtCustomDin);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvCustomDin);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "PatientCustomDin";
            this.Text = "Custom DIN";
            this.Load += new System.EventHandler(this.PatientCustomDin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomDin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblPatient;
        private System.Windows.Forms.TextBox txtPatient;
        private System.Windows.Forms.ComboBox cmbPatient;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.ComboBox cmbDrug;
        private System.Windows.Forms.Label lblCustomDin;
        private System.Windows.Forms.TextBox txtCustomDin;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvCustomDin;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
