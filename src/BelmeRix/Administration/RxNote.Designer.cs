namespace BelmeRix.Administration
{
    partial class RxNote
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCredential = new System.Windows.Forms.TextBox();
            this.btnAddNote = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.txtPatient = new System.Windows.Forms.TextBox();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnEmail);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 144);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtCredential);
            this.panel2.Controls.Add(this.btnAddNote);
            this.panel2.Controls.Add(this.txtNote);
            this.panel2.Controls.Add(this.txtDrug);
            this.panel2.Controls.Add(this.txtPatient);
            this.panel2.Controls.Add(this.txtRx);
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(799, 107);
            this.panel2.TabIndex = 564296;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(698, 67);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete &Note";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 564273;
            this.label2.Text = "Note";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(540, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 564272;
            this.label1.Text = "Credential";
            // 
            // txtCredential
            // 
            this.txtCredential.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCredential.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCredential.Location = new System.Drawing.Point(602, 41);
            this.txtCredential.Name = "txtCredential";
            this.txtCredential.Size = new System.Drawing.Size(181, 20);
            this.txtCredential.TabIndex = 5;
            this.txtCredential.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCredential_KeyPress);
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(602, 67);
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.Size = new System.Drawing.Size(85, 26);
            this.btnAddNote.TabIndex = 6;
            this.btnAddNote.Text = "&Add Note";
            this.btnAddNote.UseVisualStyleBackColor = true;
            this.btnAddNote.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            this.btnAddNote.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnAddNote.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnAddNote.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // txtNote
            // 
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNote.Location = new System.Drawing.Point(55, 41);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(475, 60);
            this.txtNote.TabIndex = 4;
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // txtDrug
            // 
            this.txtDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrug.Location = new System.Drawing.Point(389, 15);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.ReadOnly = true;
            this.txtDrug.Size = new System.Drawing.Size(393, 20);
            this.txtDrug.TabIndex = 2;
            this.txtDrug.Text = "Drug";
            // 
            // txtPatient
            // 
            this.txtPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatient.Location = new System.Drawing.Point(128, 15);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.ReadOnly = true;
            this.txtPatient.Size = new System.Drawing.Size(259, 20);
            this.txtPatient.TabIndex = 1;
            this.txtPatient.Text = "Patient";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRx.Location = new System.Drawing.Point(17, 15);
            this.txtRx.Name = "txtRx";
            this.txtRx.ReadOnly = true;
            this.txtRx.Size = new System.Drawing.Size(109, 20);
            this.txtRx.TabIndex = 0;
            this.txtRx.Text = "Rx#";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(160, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(331, 9);
            this.progressBar1.TabIndex = 564295;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(705, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(605, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(78, 26);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(497, 5);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(86, 26);
            this.btnEmail.TabIndex = 1;
            this.btnEmail.Text = "&Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnEmail.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnEmail.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnEmail.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(92, 20);
            this.lblHeader.TabIndex = 564266;
            this.lblHeader.Text = "Rx# Notes";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(2, 150);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(799, 457);
            this.dgvList.TabIndex = 564270;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // RxNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(803, 608);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RxNote";
            this.Text = "RxNote";
            this.Load += new System.EventHandler(this.RxNote_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAddNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.TextBox txtPatient;
        private System.Windows.Forms.TextBox txtRx;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCredential;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDelete;
    }
}
