namespace GARLADOR.Account_Receivables
{
    partial class ChargeAccViewStatement
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintSelected = new System.Windows.Forms.Button();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrintPrivew = new System.Windows.Forms.Button();
            this.dtpFrom = new Date();
            this.txtPatientName = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.dtpTo = new Date();
            this.btnEmail = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.dgvDisplayVPrint = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayVPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.panel1);
            this.grpDetails.Controls.Add(this.dgvDisplayVPrint);
            this.grpDetails.Controls.Add(this.lblTotal);
            this.grpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDetails.Location = new System.Drawing.Point(0, 0);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1123, 648);
            this.grpDetails.TabIndex = 0;
            this.grpDetails.Enter += new System.EventHandler(this.grpDetails_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintSelected);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.lblRemarks);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.lblPatientName);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnPrintPrivew);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.txtPatientName);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.btnPrintSummary);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.btnEmail);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Location = new System.Drawing.Point(10, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1101, 96);
            this.panel1.TabIndex = 564273;
            // 
            // btnPrintSelected
            // 
            this.btnPrintSelected.Location = new System.Drawing.Point(751, 37);
            this.btnPrintSelected.Name = "btnPrintSelected";
            this.btnPrintSelected.Size = new System.Drawing.Size(120, 27);
            this.btnPrintSelected.TabIndex = 7;
            this.btnPrintSelected.Text = "&Print Selected";
            this.toolTip1.SetToolTip(this.btnPrintSelected, "Print Statement\r\nAlt + P\r\n");
            this.btnPrintSelected.UseCompatibleTextRendering = true;
            this.btnPrintSelected.UseVisualStyleBackColor = true;
            this.btnPrintSelected.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnPrintSelected.Click += new System.EventHandler(this.btnPrintSelected_Click);
            this.btnPrintSelected.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnPrintSelected.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnPrintSelected.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Location = new System.Drawing.Point(125, 69);
            this.txtRemarks.MaxLength = 118;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(962, 20);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRemarks.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ForeColor = System.Drawing.Color.Black;
            this.lblRemarks.Location = new System.Drawing.Point(10, 72);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(101, 13);
            this.lblRemarks.TabIndex = 564273;
            this.lblRemarks.Text = "Message To Client :";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(240, 37);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(123, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "Gene&rate";
            this.toolTip1.SetToolTip(this.btnGenerate, "Print Sc&reen\r\nAlt + R");
            this.btnGenerate.UseCompatibleTextRendering = true;
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnGenerate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnGenerate_KeyPress);
            this.btnGenerate.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 20);
            this.label1.TabIndex = 564271;
            this.label1.Text = "Charge Account Detail";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(499, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 27);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print Statement";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Statement\r\nAlt + P\r\n");
            this.btnPrint.UseCompatibleTextRendering = true;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(305, 9);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(40, 13);
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "Patient";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(877, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // btnPrintPrivew
            // 
            this.btnPrintPrivew.Location = new System.Drawing.Point(368, 36);
            this.btnPrintPrivew.Name = "btnPrintPrivew";
            this.btnPrintPrivew.Size = new System.Drawing.Size(125, 27);
            this.btnPrintPrivew.TabIndex = 4;
            this.btnPrintPrivew.Text = "Print Pre&view";
            this.toolTip1.SetToolTip(this.btnPrintPrivew, "Priview Summary\r\nAlt + V");
            this.btnPrintPrivew.UseVisualStyleBackColor = true;
            this.btnPrintPrivew.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnPrintPrivew.Click += new System.EventHandler(this.button1_Click);
            this.btnPrintPrivew.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnPrintPrivew.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnPrintPrivew.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(613, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(95, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2012, 4, 19, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // txtPatientName
            // 
            this.txtPatientName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatientName.Location = new System.Drawing.Point(347, 7);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Size = new System.Drawing.Size(195, 20);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatientName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientName_KeyPress);
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(552, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(56, 13);
            this.lblFrom.TabIndex = 564264;
            this.lblFrom.Text = "From Date";
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(240, 36);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(123, 27);
            this.btnPrintSummary.TabIndex = 3;
            this.btnPrintSummary.Text = "Print Sc&reen";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Sc&reen\r\nAlt + R");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(765, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(95, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(625, 37);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(120, 27);
            this.btnEmail.TabIndex = 6;
            this.btnEmail.Text = "&Email Statement";
            this.toolTip1.SetToolTip(this.btnEmail, "Email This Statement\r\nAlt + E");
            this.btnEmail.UseCompatibleTextRendering = true;
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.MouseLeave += new System.EventHandler(this.btnPrintPrivew_MouseLeave);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnEmail.Leave += new System.EventHandler(this.btnPrintPrivew_Leave);
            this.btnEmail.Enter += new System.EventHandler(this.btnPrintPrivew_Enter);
            this.btnEmail.MouseEnter += new System.EventHandler(this.btnPrintPrivew_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(713, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(46, 13);
            this.lblTo.TabIndex = 564265;
            this.lblTo.Text = "To Date";
            // 
            // dgvDisplayVPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayVPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayVPrint.ColumnHeadersHeight = 30;
            this.dgvDisplayVPrint.Location = new System.Drawing.Point(10, 112);
            this.dgvDisplayVPrint.Name = "dgvDisplayVPrint";
            this.dgvDisplayVPrint.Size = new System.Drawing.Size(1101, 482);
            this.dgvDisplayVPrint.TabIndex = 564272;
            this.dgvDisplayVPrint.TabStop = false;
            this.dgvDisplayVPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayVPrint_CellClick);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotal.Location = new System.Drawing.Point(539, 598);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(45, 17);
            this.lblTotal.TabIndex = 564271;
            this.lblTotal.Text = "Total";
            // 
            // ChargeAccViewStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1123, 648);
            this.ControlBox = false;
            this.Controls.Add(this.grpDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "ChargeAccViewStatement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ChargeAccViewStatement_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayVPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblTo;
        private Date dtpTo;
        private System.Windows.Forms.Label lblFrom;
        private Date dtpFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.TextBox txtPatientName;
        private System.Windows.Forms.Button btnPrintPrivew;
        private System.Windows.Forms.DataGridView dgvDisplayVPrint;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Button btnPrintSelected;
    }
}
