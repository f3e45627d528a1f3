using System;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR.Reports
{
	partial class PMPSendedReport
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
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnResend = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.dtpTo = new Date();
			this.label3 = new System.Windows.Forms.Label();
			this.dtpFrom = new Date();
			this.label2 = new System.Windows.Forms.Label();
			this.dgvReport = new System.Windows.Forms.DataGridView();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(5, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "PDMP REPORT";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnCancel);
			this.groupBox2.Controls.Add(this.btnResend);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.btnReport);
			this.groupBox2.Controls.Add(this.dtpTo);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.dtpFrom);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(13, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1084, 35);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(803, 4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(124, 27);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "&Cancel";
			this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
			this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
			this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
			// 
			// btnResend
			// 
			this.btnResend.Enabled = false;
			this.btnResend.Location = new System.Drawing.Point(593, 4);
			this.btnResend.Name = "btnResend";
			this.btnResend.Size = new System.Drawing.Size(204, 27);
			this.btnResend.TabIndex = 4;
			this.btnResend.Text = "Resend &Reversed PMP Report";
			this.toolTip1.SetToolTip(this.btnResend, "Resend PMP Report\r\nAlt + R");
			this.btnResend.UseVisualStyleBackColor = true;
			this.btnResend.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
			this.btnResend.Click += new System.EventHandler(this.bynResend_Click);
			this.btnResend.Leave += new System.EventHandler(this.btnReport_Leave);
			this.btnResend.Enter += new System.EventHandler(this.btnReport_Enter);
			this.btnResend.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(433, 4);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(154, 27);
			this.btnReport.TabIndex = 3;
			this.btnReport.Text = "&Generate Report";
			this.toolTip1.SetToolTip(this.btnReport, "Generate Report\r\nAlt + G");
			this.btnReport.UseVisualStyleBackColor = true;
			this.btnReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
			this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
			this.btnReport.Leave += new System.EventHandler(this.btnReport_Leave);
			this.btnReport.Enter += new System.EventHandler(this.btnReport_Enter);
			this.btnReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
			// 
			// dtpTo
			// 
			this.dtpTo.CustomFormat = "MM/dd/yyyy";
			this.dtpTo.Direction = "right";
			this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTo.Location = new System.Drawing.Point(336, 5);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(90, 18);
			this.dtpTo.TabIndex = 2;
			this.dtpTo.Leave += new System.EventHandler(this.dtpFrom_Leave);
			this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
			this.dtpTo.Enter += new System.EventHandler(this.dtpFrom_Enter);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(284, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "To Date";
			// 
			// dtpFrom
			// 
			this.dtpFrom.CustomFormat = "MM/dd/yyyy";
			this.dtpFrom.Direction = "right";
			this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
			this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFrom.Location = new System.Drawing.Point(190, 5);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(91, 18);
			this.dtpFrom.TabIndex = 1;
			this.dtpFrom.Leave += new System.EventHandler(this.dtpFrom_Leave);
			this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
			this.dtpFrom.Enter += new System.EventHandler(this.dtpFrom_Enter);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(129, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "From Date";
			// 
			// dgvReport
			// 
			this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvReport.Location = new System.Drawing.Point(13, 61);
			this.dgvReport.Name = "dgvReport";
			this.dgvReport.Size = new System.Drawing.Size(1084, 561);
			this.dgvReport.TabIndex = 2;
			this.dgvReport.TabStop = false;
			this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
			this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
			this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
			this.label4.Location = new System.Drawing.Point(13, 41);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(211, 15);
			this.label4.TabIndex = 3;
			this.label4.Text = "Double click the record to view details";
			// 
			// PMPSendedReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(1109, 662);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.dgvReport);
			this.Controls.Add(this.groupBox2);
			this.Name = "PMPSendedReport";
			this.Text = "PMPSendedReport";
			this.Load += new System.EventHandler(this.PMPSendedReport_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PMPSendedReport_KeyDown);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel groupBox2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnReport;
		private Date dtpTo;
		private System.Windows.Forms.Label label3;
		private Date dtpFrom;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView dgvReport;
		private System.Windows.Forms.Button btnResend;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label4;
	}
}
