namespace GARLADOR.Reports
{
    partial class PMPAllRxIdRecord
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.lblTransNo = new System.Windows.Forms.Label();
            this.dgvDisplay = new System.Windows.Forms.DataGridView();
            this.btnReverse = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTransNo);
            this.groupBox1.Controls.Add(this.dgvDisplay);
            this.groupBox1.Controls.Add(this.btnReverse);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(734, 497);
            this.groupBox1.TabIndex = 564267;
            // 
            // lblTransNo
            // 
            this.lblTransNo.AutoSize = true;
            this.lblTransNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransNo.Location = new System.Drawing.Point(5, 7);
            this.lblTransNo.Name = "lblTransNo";
            this.lblTransNo.Size = new System.Drawing.Size(166, 17);
            this.lblTransNo.TabIndex = 564270;
            this.lblTransNo.Text = "Transaction Control No. :";
            // 
            // dgvDisplay
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplay.ColumnHeadersHeight = 30;
            this.dgvDisplay.Location = new System.Drawing.Point(7, 34);
            this.dgvDisplay.Name = "dgvDisplay";
            this.dgvDisplay.Size = new System.Drawing.Size(719, 419);
            this.dgvDisplay.TabIndex = 564269;
            // 
            // btnReverse
            // 
            this.btnReverse.Enabled = false;
            this.btnReverse.Location = new System.Drawing.Point(224, 461);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(98, 27);
            this.btnReverse.TabIndex = 1;
            this.btnReverse.Text = "&Reverse";
            this.btnReverse.UseVisualStyleBackColor = true;
            this.btnReverse.MouseLeave += new System.EventHandler(this.btnReverse_MouseLeave);
            this.btnReverse.Click += new System.EventHandler(this.btnReverse_Click);
            this.btnReverse.Leave += new System.EventHandler(this.btnReverse_Leave);
            this.btnReverse.Enter += new System.EventHandler(this.btnReverse_Enter);
            this.btnReverse.MouseEnter += new System.EventHandler(this.btnReverse_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(360, 461);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 27);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReverse_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReverse_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReverse_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReverse_MouseEnter);
            // 
            // PMPAllRxIdRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 497);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.MinimizeBox = false;
            this.Name = "PMPAllRxIdRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PMPAllRxIdRecord_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplay)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReverse;
        private System.Windows.Forms.Label lblTransNo;
        private System.Windows.Forms.DataGridView dgvDisplay;
    }
}
