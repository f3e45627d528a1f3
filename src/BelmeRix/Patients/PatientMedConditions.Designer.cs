using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace BelmeRix.Patients
{
    public partial class PatientMedCondition
    {
        private Panel panel1;
        private Button btnClose;
        private Label label30;
        private Panel panel2;
        private Button btnAddMedCondi;
        public DataGridView dgvmedcond;
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddMedCondi = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvmedcond = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmedcond)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnAddMedCondi);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 34);
            this.panel1.TabIndex = 3;
            // 
            // btnAddMedCondi
            // 
            this.btnAddMedCondi.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMedCondi.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMedCondi.Location = new System.Drawing.Point(342, 4);
            this.btnAddMedCondi.Name = "btnAddMedCondi";
            this.btnAddMedCondi.Size = new System.Drawing.Size(181, 25);
            this.btnAddMedCondi.TabIndex = 1;
            this.btnAddMedCondi.Text = "Add Med Condition";
            this.btnAddMedCondi.UseVisualStyleBackColor = false;
            this.btnAddMedCondi.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnAddMedCondi.Click += new System.EventHandler(this.btnAddMedCondi_Click);
            this.btnAddMedCondi.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnAddMedCondi.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnAddMedCondi.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(529, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, ((System.Drawing.FontStyle)(FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(186, 20);
            this.label30.TabIndex = 767564974;
            this.label30.Text = "Patient Med Condition";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dgvmedcond);
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(684, 447);
            this.panel2.TabIndex = 4;
            // 
            // dgvmedcond
            // 
            this.dgvmedcond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmedcond.Location = new System.Drawing.Point(1, 1);
            this.dgvmedcond.Name = "dgvmedcond";
            this.dgvmedcond.Size = new System.Drawing.Size(680, 443);
            this.dgvmedcond.TabIndex = 767564943;
            // 
            // PatientMedCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(688, 487);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientMedCondition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PatientMedCondition";
            this.Load += new System.EventHandler(this.PatientMedCondition_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmedcond)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
