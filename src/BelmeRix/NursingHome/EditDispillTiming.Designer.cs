namespace BelmeRix.NursingHome
{
    partial class EditDispillTiming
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
            this.lblRx = new System.Windows.Forms.Label();
            this.lblDrug = new System.Windows.Forms.Label();
            this.lblSig = new System.Windows.Forms.Label();
            this.txtSig = new System.Windows.Forms.TextBox();
            this.lblForm = new System.Windows.Forms.Label();
            this.cmbDrugForm = new System.Windows.Forms.ComboBox();
            this.dgvTiming = new System.Windows.Forms.DataGridView();
            this.colSlot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colWed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colThu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFri = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSun = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTiming)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Edit Dispill Time";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Location = new System.Drawing.Point(14, 36);
            this.lblRx.Name = "lblRx";
            this.lblRx.Text = "";
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDrug.Location = new System.Drawing.Point(14, 56);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Text = "";
            // 
            // lblSig
            // 
            this.lblSig.AutoSize = true;
            this.lblSig.Location = new System.Drawing.Point(14, 84);
            this.lblSig.Name = "lblSig";
            this.lblSig.Text = "Sig :";
            // 
            // txtSig
            // 
            this.txtSig.Location = new System.Drawing.Point(80, 80);
            this.txtSig.MaxLength = 250;
            this.txtSig.Name = "txtSig";
            this.txtSig.Size = new System.Drawing.Size(400, 20);
            this.txtSig.TabIndex = 0;
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(14, 112);
            this.lblForm.Name = "lblForm";
            this.lblForm.Text = "Form :";
            // 
            // cmbDrugForm
            // 
            this.cmbDrugForm.Items.AddRange(new object[] { "TAB", "CAP", "MLI", "EAC", "GRM" });
            this.cmbDrugForm.Location = new System.Drawing.Point(80, 108);
            this.cmbDrugForm.Name = "cmbDrugForm";
            this.cmbDrugForm.Size = new System.Drawing.Size(100, 21);
            this.cmbDrugForm.TabIndex = 1;
            // 
            // dgvTiming
            // 
            this.dgvTiming.AllowUserToAddRows = false;
            this.dgvTiming.AllowUserToDeleteRows = false;
            this.dgvTiming.BackgroundColor = System.Drawing.Color.White;
            this.dgvTiming.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSlot, this.colTime, this.colMon, this.colTue, this.colWed, this.colThu, this.colFri, this.colSat, this.colSun });
            this.dgvTiming.Location = new System.Drawing.Point(14, 140);
            this.dgvTiming.Name = "dgvTiming";
            this.dgvTiming.RowHeadersVisible = false;
            this.dgvTiming.Size = new System.Drawing.Size(466, 160);
            this.dgvTiming.TabIndex = 2;
            // 
            // colSlot
            // 
            this.colSlot.HeaderText = "#";
            this.colSlot.Name = "Slot";
            this.colSlot.ReadOnly = true;
            this.colSlot.Width = 30;
            // 
            // colTime
            // 
            this.colTime.HeaderText = "Time";
            this.colTime.Name = "Time";
            this.colTime.ReadOnly = true;
            this.colTime.Width = 70;
            // 
            // colMon
            // 
            this.colMon.HeaderText = "Mon";
            this.colMon.Name = "Mon";
            this.colMon.Width = 40;
            // 
            // colTue
            // 
            this.colTue.HeaderText = "Tue";
            this.colTue.Name = "Tue";
            this.colTue.Width = 40;
            // 
            // colWed
            // 
            this.colWed.HeaderText = "Wed";
            this.colWed.Name = "Wed";
            this.colWed.Width = 40;
            // 
            // colThu
            // 
            this.colThu.HeaderText = "Thu";
            this.colThu.Name = "Thu";
            this.colThu.Width = 40;
            // 
            // colFri
            // 
            this.colFri.HeaderText = "Fri";
            this.colFri.Name = "Fri";
            this.colFri.Width = 40;
            // 
            // colSat
            // 
            this.colSat.HeaderText = "Sat";
            this.colSat.Name = "Sat";
            this.colSat.Width = 40;
            // 
            // colSun
            // 
            this.colSun.HeaderText = "Sun";
            this.colSun.Name = "Sun";
            this.colSun.Width = 40;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(324, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(405, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditDispillTiming
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 345);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblRx);
            this.Controls.Add(this.lblDrug);
            this.Controls.Add(this.lblSig);
            this.Controls.Add(this.txtSig);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.cmbDrugForm);
            this.Controls.Add(this.dgvTiming);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "EditDispillTiming";
            this.Text = "Dispill Timing";
            this.Load += new System.EventHandler(this.EditDispillTiming_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTiming)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.Label lblSig;
        public System.Windows.Forms.TextBox txtSig;
        private System.Windows.Forms.Label lblForm;
        public System.Windows.Forms.ComboBox cmbDrugForm;
        public System.Windows.Forms.DataGridView dgvTiming;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSlot;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMon;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWed;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colThu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFri;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSun;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
