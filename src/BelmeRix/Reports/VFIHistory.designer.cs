using System.Windows.Forms;
namespace BelmeRix.Reports
{
    partial class VFIHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMonthlyRxAnalysis = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.dtpTo = new GARLADOR.Date();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.grpMonthlyRxAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMonthlyRxAnalysis
            // 
            this.grpMonthlyRxAnalysis.Controls.Add(this.label4);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnCancel);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnGenReport);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblHeader);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label5);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpFrom);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpTo);
            this.grpMonthlyRxAnalysis.Location = new System.Drawing.Point(10, 12);
            this.grpMonthlyRxAnalysis.Name = "grpMonthlyRxAnalysis";
            this.grpMonthlyRxAnalysis.Size = new System.Drawing.Size(1078, 34);
            this.grpMonthlyRxAnalysis.TabIndex = 564257;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(432, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "To Date";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(826, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(660, 4);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(159, 27);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(15, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(173, 17);
            this.lblHeader.TabIndex = 564253;
            this.lblHeader.Text = "VFI HISTORY REPORT";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(264, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "From Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowDrop = true;
            this.dtpFrom.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpFrom.Checked = false;
            this.dtpFrom.CustomFormat = "MM/dd/yyyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dtpFrom.Location = new System.Drawing.Point(328, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(91, 18);
            this.dtpFrom.TabIndex = 2;
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(484, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpTo.RightToLeftLayout = true;
            this.dtpTo.ShowUpDown = true;
            this.dtpTo.Size = new System.Drawing.Size(96, 18);
            this.dtpTo.TabIndex = 3;
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new System.Drawing.Point(10, 53);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(1078, 507);
            this.dgv.TabIndex = 564258;
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // VFIHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 533);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.grpMonthlyRxAnalysis);
            this.Name = "VFIHistory";
            this.Text = "VFIHistory";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VFIHistory_KeyDown);
            this.grpMonthlyRxAnalysis.ResumeLayout(false);
            this.grpMonthlyRxAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpMonthlyRxAnalysis;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label5;
        private GARLADOR.Date dtpFrom;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.DataGridView dgv;
    }
}
