/*
 * Modal window that lists rows in a read-only, single-select grid and records whether the user
 * chose to resend. A caller fills the public dgvGrid before the form loads. On Load,
 * Columnsettings sizes and hides columns by name. Every button carries DialogResult.Cancel, so the
 * dialog result can't tell the choices apart. IsResend, which only the Resend VFI button sets to
 * 1, is what tells them apart once the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public class VFISummary : Form
    {
        public DataGridView dgvGrid;
        private Button button1;
        private Button button2;
        private Button button4;
        public Label lblGeneric;
        public Button button3;
        private IContainer components = null;

        /// <summary>
        /// Stays 0 unless button3 is clicked, and is meant to be read after the form has closed.
        /// </summary>
        public int IsResend = 0;
        public VFISummary()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With ControlBox off there is no title-bar close button. Escape triggers button1 through
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvGrid = new DataGridView();
            this.button1 = new Button();
            this.lblGeneric = new Label();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            ((ISupportInitialize)(this.dgvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGrid
            // 
            this.dgvGrid.AllowUserToAddRows = false;
            this.dgvGrid.AllowUserToDeleteRows = false;
            this.dgvGrid.AllowUserToResizeColumns = false;
            this.dgvGrid.AllowUserToResizeRows = false;
            this.dgvGrid.BackgroundColor = SystemColors.ActiveBorder;
            this.dgvGrid.BorderStyle = BorderStyle.Fixed3D;
            this.dgvGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrid.Location = new Point(12, 44);
            this.dgvGrid.MultiSelect = false;
            this.dgvGrid.Name = "dgvGrid";
            this.dgvGrid.ReadOnly = true;
            this.dgvGrid.Size = new Size(551, 226);
            this.dgvGrid.TabIndex = 767564915;
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(139, 292);
            this.button1.Name = "button1";
            this.button1.Size = new Size(77, 28);
            this.button1.TabIndex = 767564916;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // lblGeneric
            // 
            this.lblGeneric.AutoSize = true;
            this.lblGeneric.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneric.Location = new Point(171, 9);
            this.lblGeneric.Name = "lblGeneric";
            this.lblGeneric.Size = new Size(232, 25);
            this.lblGeneric.TabIndex = 767564917;
            this.lblGeneric.Text = "VFI Success Summary";
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(584, 268);
            this.button2.Name = "button2";
            this.button2.Size = new Size(64, 54);
            this.button2.TabIndex = 767564918;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.DialogResult = DialogResult.Cancel;
            this.button3.Location = new Point(249, 292);
            this.button3.Name = "button3";
            this.button3.Size = new Size(77, 28);
            this.button3.TabIndex = 767564919;
            this.button3.Text = "Resend VFI";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.DialogResult = DialogResult.Cancel;
            this.button4.Location = new Point(359, 292);
            this.button4.Name = "button4";
            this.button4.Size = new Size(77, 28);
            this.button4.TabIndex = 767564920;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // VFISummary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new Size(575, 336);
            this.ControlBox = false;
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lblGeneric);
            this.Controls.Add(this.dgvGrid);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "VFISummary";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.VFISummary_Load);
            ((ISupportInitialize)(this.dgvGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            IsResend = 1;
            this.Close();
        }
        /// <summary>
        /// Columns are looked up by name, so a data source missing any of these names makes the
        /// indexer return null and the property access throw. DgvSetting runs first, so the font
        /// and the widths set after it override anything it set for them.
        /// </summary>
        public void Columnsettings()
        {
            ClsGeneral.DgvSetting(this.dgvGrid, false, "", "");
            dgvGrid.DefaultCellStyle.Font = new Font(dgvGrid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvGrid.Columns["Sno"].Width = 25;
            dgvGrid.Columns["Patient"].Width = 150;
            dgvGrid.Columns["Status"].Width = 150;
            dgvGrid.Columns["IsSent"].Visible = false;
            dgvGrid.Columns["PatientID"].Visible = false;
            dgvGrid.Columns["BillingID"].Visible = false;
            dgvGrid.Columns["filename"].Visible = false;
            dgvGrid.Columns["InvoiceNo"].Visible = false;
            dgvGrid.Columns["TotalBalance"].Visible = false;
            dgvGrid.Columns["VFIFilePath"].Visible = false;
        }
       
        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VFISummary_Load(object sender, EventArgs e)
        {
            Columnsettings();
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
        }

        
    }
}
