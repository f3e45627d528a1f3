/*
 * Lays out the auto print report settings panel and a few numeric inputs, then resumes the form's
 * layout.
 */
using Scanner;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        #region Designer Code

        /// <summary>
        /// Calls EndInit and ResumeLayout, so it runs after the controls it touches exist.
        /// </summary>
        private void InitializeComponentPart5()
        {
            #region panel8
            this.panel8.Controls.Add(this.dgvAutoReportSetting);
            this.panel8.Controls.Add(this.btnAddReportSetting);
            this.panel8.Controls.Add(this.label110); 
            this.panel8.Controls.Add(this.cmbAutoReport);
            this.panel8.Controls.Add(this.cmbPrintMode);
            this.panel8.Controls.Add(this.label109);
            this.panel8.Controls.Add(this.cmbFrequency); 
            this.panel8.Controls.Add(this.label106);
            this.panel8.Controls.Add(this.btnGet);
            this.panel8.Controls.Add(this.txtCompName);
            this.panel8.Controls.Add(this.label108);
            this.panel8.Controls.Add(this.label111); 
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8"; 
            this.panel8.Size = new System.Drawing.Size(1082, 501);
            this.panel8.TabIndex = 1;

              
            // 
            // txtComputerID
            // 
            this.txtComputerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComputerID.Location = new System.Drawing.Point(344, 17);
            this.txtComputerID.Name = "txtComputerID";
            this.txtComputerID.Size = new System.Drawing.Size(158, 20);
            this.txtComputerID.TabIndex = 767564950;
            this.txtComputerID.Visible = false;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label135.Location = new System.Drawing.Point(200, 77);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(188, 13);
            this.label135.TabIndex = 767564949;
            this.label135.Text = "EmailID ( Email should be ; seperated )";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.BackColor = System.Drawing.Color.Transparent;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(5, 76);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(66, 13);
            this.label134.TabIndex = 767564948;
            this.label134.Text = "Report Type";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAutoEmail
            // 
            this.txtAutoEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoEmail.Location = new System.Drawing.Point(419, 75);
            this.txtAutoEmail.Name = "txtAutoEmail";
            this.txtAutoEmail.Size = new System.Drawing.Size(580, 20);
            this.txtAutoEmail.TabIndex = 767564947;
            // 
            // chkActiveAutoReport
            // 
            this.chkActiveAutoReport.AutoSize = true;
            this.chkActiveAutoReport.Location = new System.Drawing.Point(279, 46);
            this.chkActiveAutoReport.Name = "chkActiveAutoReport";
            this.chkActiveAutoReport.Size = new System.Drawing.Size(56, 17);
            this.chkActiveAutoReport.TabIndex = 767564944;
            this.chkActiveAutoReport.Text = "Active";
            this.chkActiveAutoReport.UseVisualStyleBackColor = true;
            // 
            // dgvAutoReportSetting
            // 
            this.dgvAutoReportSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutoReportSetting.Location = new System.Drawing.Point(5, 100);
            this.dgvAutoReportSetting.Name = "dgvAutoReportSetting";
            this.dgvAutoReportSetting.Size = new System.Drawing.Size(1073, 396);
            this.dgvAutoReportSetting.TabIndex = 767564943;
            this.dgvAutoReportSetting.TabStop = false;
            this.dgvAutoReportSetting.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAutoReportSetting_CellClick);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(1, 46);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(39, 13);
            this.label110.TabIndex = 767564941;
            this.label110.Text = "Report";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAutoReport
            // 
            this.cmbAutoReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoReport.FormattingEnabled = true;
            this.cmbAutoReport.Items.AddRange(new object[] {
            "Select",
            "LTC High Copay Report",
            "Drug Tracking Report",
            "Loss Making RX Report"});
            this.cmbAutoReport.Location = new System.Drawing.Point(46, 44);
            this.cmbAutoReport.Name = "cmbAutoReport";
            this.cmbAutoReport.Size = new System.Drawing.Size(227, 21);
            this.cmbAutoReport.TabIndex = 767564940;
            // 
            // cmbPrintMode
            // 
            this.cmbPrintMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintMode.FormattingEnabled = true;
            this.cmbPrintMode.Items.AddRange(new object[] {
            "All",
            "Email",
            "Print",
            "Export in PDF"});
            this.cmbPrintMode.Location = new System.Drawing.Point(75, 73);
            this.cmbPrintMode.Name = "cmbPrintMode";
            this.cmbPrintMode.Size = new System.Drawing.Size(115, 21);
            this.cmbPrintMode.TabIndex = 767564939;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(921, 47);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(53, 13);
            this.label109.TabIndex = 767564937;
            this.label109.Text = "Print After";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbFrequency
            // 
            this.cmbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrequency.FormattingEnabled = true;
            this.cmbFrequency.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Biweekly",
            "Monthly"});
            this.cmbFrequency.Location = new System.Drawing.Point(802, 44);
            this.cmbFrequency.Name = "cmbFrequency";
            this.cmbFrequency.Size = new System.Drawing.Size(114, 21);
            this.cmbFrequency.TabIndex = 767564936;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(578, 46);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(116, 13);
            this.label106.TabIndex = 767564933;
            this.label106.Text = "Date Range ( In Days )";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCompName
            // 
            this.txtCompName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompName.Location = new System.Drawing.Point(335, 44);
            this.txtCompName.Name = "txtCompName";
            this.txtCompName.Size = new System.Drawing.Size(158, 20);
            this.txtCompName.TabIndex = 767564931;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(740, 47);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(57, 13);
            this.label108.TabIndex = 767564929;
            this.label108.Text = "Frequency";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label111.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label111.Location = new System.Drawing.Point(5, 7);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(198, 17);
            this.label111.TabIndex = 175;
            this.label111.Text = "Auto Print Report Settings"; 
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion panel8


            #region txtOTCFee
            // 
            // txtOTCFee
            // 
            this.txtOTCFee.BackColor = System.Drawing.Color.Transparent;
            this.txtOTCFee.IsValidateFired = false;
            this.txtOTCFee.Location = new System.Drawing.Point(500, 212);
            this.txtOTCFee.MinValue = 0;
            this.txtOTCFee.Name = "txtOTCFee";
            this.txtOTCFee.Size = new System.Drawing.Size(94, 20);
            this.txtOTCFee.TabIndex = 767564945;
            #endregion txtOTCFee

            #region txtLtcCopayLimit
            // 
            // txtLtcCopayLimit
            // 
            this.txtLtcCopayLimit.BackColor = System.Drawing.Color.Transparent;
            this.txtLtcCopayLimit.IsValidateFired = false;
            this.txtLtcCopayLimit.Location = new System.Drawing.Point(256, 34);
            this.txtLtcCopayLimit.MinValue = 0;
            this.txtLtcCopayLimit.Name = "txtLtcCopayLimit";
            this.txtLtcCopayLimit.Size = new System.Drawing.Size(47, 20);
            this.txtLtcCopayLimit.TabIndex = 767564905;
            #endregion txtLtcCopayLimit


            #region txtDaysForlabel
            // 
            // txtDaysForlabel
            // 
            this.txtDaysForlabel.BackColor = System.Drawing.Color.Transparent;
            this.txtDaysForlabel.IsValidateFired = false;
            this.txtDaysForlabel.Location = new System.Drawing.Point(970, 60);
            this.txtDaysForlabel.MinValue = 0;
            this.txtDaysForlabel.Name = "txtDaysForlabel";
            this.txtDaysForlabel.Size = new System.Drawing.Size(88, 20);
            this.txtDaysForlabel.TabIndex = 767564932;
            this.txtDaysForlabel.Visible = false;
            #endregion txtDaysForlabel

            #region txtDisCardAfterDateRangeForRegular
            // 
            // txtDisCardAfterDateRangeForRegular
            // 
            this.txtDisCardAfterDateRangeForRegular.BackColor = System.Drawing.Color.Transparent;
            this.txtDisCardAfterDateRangeForRegular.IsValidateFired = false;
            this.txtDisCardAfterDateRangeForRegular.Location = new System.Drawing.Point(650, 28);
            this.txtDisCardAfterDateRangeForRegular.MinValue = 0;
            this.txtDisCardAfterDateRangeForRegular.Name = "txtDisCardAfterDateRangeForRegular";
            this.txtDisCardAfterDateRangeForRegular.Size = new System.Drawing.Size(61, 20);
            this.txtDisCardAfterDateRangeForRegular.TabIndex = 767564931;
            this.txtDisCardAfterDateRangeForRegular.Visible = false;
            #endregion txtDisCardAfterDateRangeForRegular

            #region txtControlledRxDiscardAfterDays
            // 
            // txtControlledRxDiscardAfterDays
            // 
            this.txtControlledRxDiscardAfterDays.BackColor = System.Drawing.Color.Transparent;
            this.txtControlledRxDiscardAfterDays.IsValidateFired = false;
            this.txtControlledRxDiscardAfterDays.Location = new System.Drawing.Point(306, 65);
            this.txtControlledRxDiscardAfterDays.MinValue = 0;
            this.txtControlledRxDiscardAfterDays.Name = "txtControlledRxDiscardAfterDays";
            this.txtControlledRxDiscardAfterDays.Size = new System.Drawing.Size(90, 20);
            this.txtControlledRxDiscardAfterDays.TabIndex = 767564930;
            this.txtControlledRxDiscardAfterDays.Visible = false;
            #endregion txtControlledRxDiscardAfterDays
             

            #region  dtpPrintAfterTime

            this.dtpPrintAfterTime.CustomFormat = "hh mm ss tt";
            this.dtpPrintAfterTime.Direction = "right";
            this.dtpPrintAfterTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpPrintAfterTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpPrintAfterTime.Location = new System.Drawing.Point(980, 45);
            this.dtpPrintAfterTime.Name = "dtpPrintAfterTime";
            this.dtpPrintAfterTime.Size = new System.Drawing.Size(90, 18);
            this.dtpPrintAfterTime.TabIndex = 767564946;
            this.dtpPrintAfterTime.Value = new System.DateTime(2014, 12, 22, 20, 19, 18, 0);
            #endregion

            #region  txtDateRange
            // 
            // txtDateRange
            // 
            this.txtDateRange.BackColor = System.Drawing.Color.Transparent;
            this.txtDateRange.IsValidateFired = false;
            this.txtDateRange.Location = new System.Drawing.Point(701, 45);
            this.txtDateRange.MinValue = 0;
            this.txtDateRange.Name = "txtDateRange";
            this.txtDateRange.Size = new System.Drawing.Size(34, 19);
            this.txtDateRange.TabIndex = 767564945;
            #endregion txtDateRange

            #region  Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 673);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.groupBox1);
            this.Name = "Miscellaneous";
            this.Text = "Miscellaneous";
            this.Load += new System.EventHandler(this.Miscellaneous_Load);
            this.Enter += new System.EventHandler(this.Miscellaneous_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.unvisibleControl.ResumeLayout(false);
            this.unvisibleControl.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.pnlSS.ResumeLayout(false);
            this.pnlSS.PerformLayout();
            this.pnlCMM.ResumeLayout(false);
            this.pnlCMM.PerformLayout();
            this.pnlVFI.ResumeLayout(false);
            this.pnlVFI.PerformLayout();
            this.pnlPDMP.ResumeLayout(false);
            this.pnlPDMP.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.pnlContainer.ResumeLayout(false);
            this.pnlFax.ResumeLayout(false);
            this.pnlFax.PerformLayout();
            this.pnlModule.ResumeLayout(false);
            this.pnlModule.PerformLayout();
            this.pnlLTC.ResumeLayout(false);
            this.pnlLTC.PerformLayout();
            this.pnlDeliveryLog.ResumeLayout(false);
            this.pnlDeliveryLog.PerformLayout();
            this.pnlVerification.ResumeLayout(false);
            this.pnlVerification.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabRxProcessing.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.tabOther.ResumeLayout(false);
            this.pnlPath.ResumeLayout(false);
            this.pnlPath.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            this.grpChargeAcc.ResumeLayout(false);
            this.grpChargeAcc.PerformLayout();
            this.tabDeliveryDevice.ResumeLayout(false);
            this.tbDiscardSettings.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmarSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscard)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabAutoPrintSetting.ResumeLayout(false);
            panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoReportSetting)).EndInit();
           
            this.ResumeLayout(false);
            #endregion  Form
        }
        #endregion  Designer Code
    }
}
