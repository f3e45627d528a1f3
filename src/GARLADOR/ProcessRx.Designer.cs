using System.Windows.Forms;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        private void InitializeComponentPart5()
        {
            this.rxOPUSLabelSettingToolStripMenuItem.Name = "rxOPUSLabelSettingToolStripMenuItem";
            this.rxOPUSLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.rxOPUSLabelSettingToolStripMenuItem.Text = "Rx OPUS Label Setting";
            this.rxOPUSLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.rxOPUSLabelSettingToolStripMenuItem_Click);

            this.pharmacyLogLabelSettingToolStripMenuItem.Name = "pharmacyLogLabelSettingToolStripMenuItem";
            this.pharmacyLogLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.pharmacyLogLabelSettingToolStripMenuItem.Text = "Rx Log Label Setting";
            this.pharmacyLogLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.pharmacyLogLabelSettingToolStripMenuItem_Click);

            this.nHLabelSettingToolStripMenuItem1.Name = "nHLabelSettingToolStripMenuItem1";
            this.nHLabelSettingToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.nHLabelSettingToolStripMenuItem1.Text = "NH Label Setting";
            this.nHLabelSettingToolStripMenuItem1.Click += new System.EventHandler(this.nHLabelSettingToolStripMenuItem1_Click);

            this.mTSLabelSettingToolStripMenuItem.Name = "mTSLabelSettingToolStripMenuItem";
            this.mTSLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.mTSLabelSettingToolStripMenuItem.Text = "MTS Label Setting";
            this.mTSLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.mTSLabelSettingToolStripMenuItem_Click);

            this.cSETLabelSettingToolStripMenuItem.Name = "cSETLabelSettingToolStripMenuItem";
            this.cSETLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.cSETLabelSettingToolStripMenuItem.Text = "OPUS Cassette Label Setting";
            this.cSETLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.cSETLabelSettingToolStripMenuItem_Click);

            this.oPUSLogLabelSettingToolStripMenuItem.Name = "oPUSLogLabelSettingToolStripMenuItem";
            this.oPUSLogLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.oPUSLogLabelSettingToolStripMenuItem.Text = "OPUS Log Label Setting";
            this.oPUSLogLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.oPUSLogLabelSettingToolStripMenuItem_Click);

            this.retailCassetteLabelSettingToolStripMenuItem.Name = "retailCassetteLabelSettingToolStripMenuItem";
            this.retailCassetteLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.retailCassetteLabelSettingToolStripMenuItem.Text = "Retail Cassette Label Setting";
            this.retailCassetteLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.retailCassetteLabelSettingToolStripMenuItem_Click);

            this.compoundLabelSettingToolStripMenuItem.Name = "compoundLabelSettingToolStripMenuItem";
            this.compoundLabelSettingToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.compoundLabelSettingToolStripMenuItem.Text = "Compound Label Setting";
            this.compoundLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.compoundLabelSettingToolStripMenuItem_Click);

            this.mARSetting2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mARSettingToolStripMenuItem1,
            this.phicianOrderSheetToolStripMenuItem});
            this.mARSetting2ToolStripMenuItem.Name = "mARSetting2ToolStripMenuItem";
            this.mARSetting2ToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.mARSetting2ToolStripMenuItem.Text = "MAR Setting";
            this.mARSetting2ToolStripMenuItem.Click += new System.EventHandler(this.mARSetting2ToolStripMenuItem_Click);

            this.mARSettingToolStripMenuItem1.Name = "mARSettingToolStripMenuItem1";
            this.mARSettingToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.mARSettingToolStripMenuItem1.Text = "MAR Setting";
            this.mARSettingToolStripMenuItem1.Click += new System.EventHandler(this.mARSettingToolStripMenuItem1_Click);

            this.phicianOrderSheetToolStripMenuItem.Name = "phicianOrderSheetToolStripMenuItem";
            this.phicianOrderSheetToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.phicianOrderSheetToolStripMenuItem.Text = "Physician Order Sheet";
            this.phicianOrderSheetToolStripMenuItem.Click += new System.EventHandler(this.phicianOrderSheetToolStripMenuItem_Click);

            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.homeToolStripMenuItem.Text = "Home";
            this.homeToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuPatient_MouseLeave);
            this.homeToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuPatient_MouseEnter);
            this.homeToolStripMenuItem.Click += new System.EventHandler(this.homeToolStripMenuItem_Click);

            this.tlstripMenuRxProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripMenuDisplayProfile,
            this.tlstripMenuPrintProfile});
            this.tlstripMenuRxProfile.ForeColor = System.Drawing.Color.White;
            this.tlstripMenuRxProfile.Name = "tlstripMenuRxProfile";
            this.tlstripMenuRxProfile.Size = new System.Drawing.Size(82, 17);
            this.tlstripMenuRxProfile.Text = "Rx Profile";
            this.tlstripMenuRxProfile.ToolTipText = "Rx Profile";
            this.tlstripMenuRxProfile.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.tlstripMenuRxProfile.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.tlstripMenuRxProfile.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.tlstripMenuRxProfile.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);

            this.tlstripMenuDisplayProfile.Name = "tlstripMenuDisplayProfile";
            this.tlstripMenuDisplayProfile.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tlstripMenuDisplayProfile.Size = new System.Drawing.Size(199, 22);
            this.tlstripMenuDisplayProfile.Text = "Display Profile";
            this.tlstripMenuDisplayProfile.MouseLeave += new System.EventHandler(this.tlstripMenuDisplayProfile_MouseLeave);
            this.tlstripMenuDisplayProfile.MouseEnter += new System.EventHandler(this.tlstripMenuDisplayProfile_MouseEnter);
            this.tlstripMenuDisplayProfile.Click += new System.EventHandler(this.tlstripMenuDisplayProfile_Click);

            this.tlstripMenuPrintProfile.Name = "tlstripMenuPrintProfile";
            this.tlstripMenuPrintProfile.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.tlstripMenuPrintProfile.Size = new System.Drawing.Size(199, 22);
            this.tlstripMenuPrintProfile.Text = "Print Profile";
            this.tlstripMenuPrintProfile.MouseLeave += new System.EventHandler(this.tlstripMenuDisplayProfile_MouseLeave);
            this.tlstripMenuPrintProfile.MouseEnter += new System.EventHandler(this.tlstripMenuDisplayProfile_MouseEnter);
            this.tlstripMenuPrintProfile.Click += new System.EventHandler(this.tlstripMenuPrintProfile_Click);

            this.tlStripMenuItem49.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rxProcessingToolStripMenuItem,
            this.autoRefillQToolStripMenuItem,
            this.refillToolStripMenuItem,
            this.transmitQToolStripMenuItem,
            this.unbilledRejectedQToolStripMenuItem1,
            this.pendingQToolStripMenuItem1,
            this.labelPrintQToolStripMenuItem1,
            this.allRxQToolStripMenuItem1,
            this.autoRefillQToolStripMenuItem1,
            this.verificationQueueToolStripMenuItem,
            this.automaticTransmitQueueToolStripMenuItem,
            this.batchRefillToolStripMenuItem,
            this.toolStripSeparator2,
            this.transferRxToolStripMenuItem1,
            this.reversalRxToolStripMenuItem1,
            this.rxDURToolStripMenuItem,
            this.verifyRejectedQToolStripMenuItem,
            this.fAXQToolStripMenuItem,
            this.priceCheckToolStripMenuItem,
            this.testClaimToolStripMenuItem,
            this.rxKeySureScriptMessageToolStripMenuItem,
            this.productVerficationToolStripMenuItem,
            this.rejectMessageMasterToolStripMenuItem});
            this.tlStripMenuItem49.ForeColor = System.Drawing.Color.White;
            this.tlStripMenuItem49.Name = "tlStripMenuItem49";
            this.tlStripMenuItem49.Size = new System.Drawing.Size(90, 17);
            this.tlStripMenuItem49.Text = "Rx Process";
            this.tlStripMenuItem49.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.tlStripMenuItem49.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.tlStripMenuItem49.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.tlStripMenuItem49.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);

            this.rxProcessingToolStripMenuItem.Name = "rxProcessingToolStripMenuItem";
            this.rxProcessingToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.rxProcessingToolStripMenuItem.Text = "Rx Processing";
            this.rxProcessingToolStripMenuItem.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.rxProcessingToolStripMenuItem.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.rxProcessingToolStripMenuItem.Click += new System.EventHandler(this.rxProcessingToolStripMenuItem_Click);

            this.autoRefillQToolStripMenuItem.Name = "autoRefillQToolStripMenuItem";
            this.autoRefillQToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.autoRefillQToolStripMenuItem.Text = "Refill Queue";
            this.autoRefillQToolStripMenuItem.Visible = false;
            this.autoRefillQToolStripMenuItem.Click += new System.EventHandler(this.autoRefillQToolStripMenuItem_Click);

            this.refillToolStripMenuItem.Name = "refillToolStripMenuItem";
            this.refillToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.refillToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.refillToolStripMenuItem.Text = "Refill";
            this.refillToolStripMenuItem.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.refillToolStripMenuItem.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.refillToolStripMenuItem.Click += new System.EventHandler(this.refillToolStripMenuItem_Click);

            this.transmitQToolStripMenuItem.Name = "transmitQToolStripMenuItem";
            this.transmitQToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.transmitQToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.transmitQToolStripMenuItem.Text = "Transmit Q";
            this.transmitQToolStripMenuItem.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.transmitQToolStripMenuItem.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.transmitQToolStripMenuItem.Click += new System.EventHandler(this.transmitQToolStripMenuItem_Click);

            this.unbilledRejectedQToolStripMenuItem1.Name = "unbilledRejectedQToolStripMenuItem1";
            this.unbilledRejectedQToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.unbilledRejectedQToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.unbilledRejectedQToolStripMenuItem1.Text = "Unbilled Rejected Q";
            this.unbilledRejectedQToolStripMenuItem1.Click += new System.EventHandler(this.unbilledRejectedQToolStripMenuItem1_Click);

            this.pendingQToolStripMenuItem1.Name = "pendingQToolStripMenuItem1";
            this.pendingQToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.pendingQToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.pendingQToolStripMenuItem1.Text = "Pending Q";
            this.pendingQToolStripMenuItem1.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.pendingQToolStripMenuItem1.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.pendingQToolStripMenuItem1.Click += new System.EventHandler(this.pendingQToolStripMenuItem1_Click);

            this.labelPrintQToolStripMenuItem1.Name = "labelPrintQToolStripMenuItem1";
            this.labelPrintQToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.labelPrintQToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.labelPrintQToolStripMenuItem1.Text = "Label Print Q";
            this.labelPrintQToolStripMenuItem1.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.labelPrintQToolStripMenuItem1.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.labelPrintQToolStripMenuItem1.Click += new System.EventHandler(this.labelPrintQToolStripMenuItem1_Click);

            this.allRxQToolStripMenuItem1.Name = "allRxQToolStripMenuItem1";
            this.allRxQToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.allRxQToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.allRxQToolStripMenuItem1.Text = "All Rx Q";
            this.allRxQToolStripMenuItem1.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.allRxQToolStripMenuItem1.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.allRxQToolStripMenuItem1.Click += new System.EventHandler(this.allRxQToolStripMenuItem1_Click);

            this.autoRefillQToolStripMenuItem1.Name = "autoRefillQToolStripMenuItem1";
            this.autoRefillQToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.autoRefillQToolStripMenuItem1.Text = "Auto Refill Q";
            this.autoRefillQToolStripMenuItem1.Visible = false;
            this.autoRefillQToolStripMenuItem1.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.autoRefillQToolStripMenuItem1.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.autoRefillQToolStripMenuItem1.Click += new System.EventHandler(this.autoRefillQToolStripMenuItem1_Click);

            this.verificationQueueToolStripMenuItem.Name = "verificationQueueToolStripMenuItem";
            this.verificationQueueToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.verificationQueueToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.verificationQueueToolStripMenuItem.Text = "Verify Q";
            this.verificationQueueToolStripMenuItem.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.verificationQueueToolStripMenuItem.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.verificationQueueToolStripMenuItem.Click += new System.EventHandler(this.verificationQueueToolStripMenuItem_Click);

            this.automaticTransmitQueueToolStripMenuItem.Name = "automaticTransmitQueueToolStripMenuItem";
            this.automaticTransmitQueueToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.automaticTransmitQueueToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.automaticTransmitQueueToolStripMenuItem.Text = "Automatic Trans Q";
            this.automaticTransmitQueueToolStripMenuItem.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.automaticTransmitQueueToolStripMenuItem.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.automaticTransmitQueueToolStripMenuItem.Click += new System.EventHandler(this.automaticTransmitQueueToolStripMenuItem_Click);

            this.batchRefillToolStripMenuItem.Name = "batchRefillToolStripMenuItem";
            this.batchRefillToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.batchRefillToolStripMenuItem.Text = "Batch Refill";
            this.batchRefillToolStripMenuItem.Click += new System.EventHandler(this.batchRefillToolStripMenuItem_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(275, 6);

            this.transferRxToolStripMenuItem1.Name = "transferRxToolStripMenuItem1";
            this.transferRxToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.transferRxToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.transferRxToolStripMenuItem1.Text = "Transfer Rx";
            this.transferRxToolStripMenuItem1.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.transferRxToolStripMenuItem1.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.transferRxToolStripMenuItem1.Click += new System.EventHandler(this.transferRxToolStripMenuItem1_Click);

            this.reversalRxToolStripMenuItem1.Name = "reversalRxToolStripMenuItem1";
            this.reversalRxToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.reversalRxToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.reversalRxToolStripMenuItem1.Text = "Reversal Rx";
            this.reversalRxToolStripMenuItem1.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.reversalRxToolStripMenuItem1.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.reversalRxToolStripMenuItem1.Click += new System.EventHandler(this.reversalRxToolStripMenuItem1_Click);

            this.rxDURToolStripMenuItem.Name = "rxDURToolStripMenuItem";
            this.rxDURToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.rxDURToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.rxDURToolStripMenuItem.Text = "Rx DUR";
            this.rxDURToolStripMenuItem.Visible = false;
            this.rxDURToolStripMenuItem.MouseLeave += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseLeave);
            this.rxDURToolStripMenuItem.MouseEnter += new System.EventHandler(this.rxProcessingToolStripMenuItem_MouseEnter);
            this.rxDURToolStripMenuItem.Click += new System.EventHandler(this.rxDURToolStripMenuItem_Click);

            this.verifyRejectedQToolStripMenuItem.Name = "verifyRejectedQToolStripMenuItem";
            this.verifyRejectedQToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control)));
            this.verifyRejectedQToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.verifyRejectedQToolStripMenuItem.Text = "Verify Rejected Q";
            this.verifyRejectedQToolStripMenuItem.Click += new System.EventHandler(this.verifyRejectedQToolStripMenuItem_Click);

            this.fAXQToolStripMenuItem.Name = "fAXQToolStripMenuItem";
            this.fAXQToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.fAXQToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.fAXQToolStripMenuItem.Text = "FAX Q";
            this.fAXQToolStripMenuItem.ToolTipText = "FAX Q\r\nCtrl + F";
            this.fAXQToolStripMenuItem.Visible = false;
            this.fAXQToolStripMenuItem.Click += new System.EventHandler(this.fAXQToolStripMenuItem_Click);

            this.priceCheckToolStripMenuItem.Name = "priceCheckToolStripMenuItem";
            this.priceCheckToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.priceCheckToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.priceCheckToolStripMenuItem.Text = "Price Check";
            this.priceCheckToolStripMenuItem.Click += new System.EventHandler(this.priceCheckToolStripMenuItem_Click);

            this.testClaimToolStripMenuItem.Name = "testClaimToolStripMenuItem";
            this.testClaimToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.testClaimToolStripMenuItem.Text = "Test Claim";
            this.testClaimToolStripMenuItem.Visible = false;
            this.testClaimToolStripMenuItem.Click += new System.EventHandler(this.testClaimToolStripMenuItem_Click);

            this.rxKeySureScriptMessageToolStripMenuItem.Name = "rxKeySureScriptMessageToolStripMenuItem";
            this.rxKeySureScriptMessageToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.rxKeySureScriptMessageToolStripMenuItem.Text = "SureScriptMessages (Migrated)";
            this.rxKeySureScriptMessageToolStripMenuItem.Visible = false;
            this.rxKeySureScriptMessageToolStripMenuItem.Click += new System.EventHandler(this.rxKeySureScriptMessageToolStripMenuItem_Click);

            this.productVerficationToolStripMenuItem.Name = "productVerficationToolStripMenuItem";
            this.productVerficationToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.productVerficationToolStripMenuItem.Text = "Product Verfication/Batch Scan";
            this.productVerficationToolStripMenuItem.Visible = false;
            this.productVerficationToolStripMenuItem.Click += new System.EventHandler(this.productVerficationToolStripMenuItem_Click);

            this.rejectMessageMasterToolStripMenuItem.Name = "rejectMessageMasterToolStripMenuItem";
            this.rejectMessageMasterToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.rejectMessageMasterToolStripMenuItem.Text = "Reject Message Master";
            this.rejectMessageMasterToolStripMenuItem.Visible = false;

            this.tlstripMenuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripMenuDisplayProfileListing,
            this.toolStripSeparator3,
            this.tlstripMenuSummary,
            this.toolStripSeparator4,
            this.RxReportsMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator9,
            this.tlstripMenuRefillReminder,
            this.drugDispenseReportToolStripMenuItem1,
            this.stockReturnWillCallReportToolStripMenuItem,
            this.tlstripMenuDurPrescription,
            this.toolStripSeparator19,
            this.tlstripMenuDeletedRxReport,
            this.getRxStatusReportToolStripMenuItem,
            this.toolStripMenuItem49,
            this.rxHistoryReportToolStripMenuItem,
            this.rxChangedHistoryToolStripMenuItem1,
            this.toolStripSeparator21,
            this.tlstripMenuTransferedRxReport,
            this.InterStoreTransferInRxtoolStripMenuItem4,
            this.InterStoreTransferOutRxReporttoolStripMenuItem4,
            this.toolStripSeparator23,
            this.viewRequestResponseToolStripMenuItem,
            this.toolStripMenuItem2,
            this.autoRefillTransmittedReportToolStripMenuItem,
            this.retailPriceChangeHistoryToolStripMenuItem});
            this.tlstripMenuReports.ForeColor = System.Drawing.Color.White;
            this.tlstripMenuReports.Name = "tlstripMenuReports";
            this.tlstripMenuReports.ShortcutKeyDisplayString = "F1";
            this.tlstripMenuReports.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tlstripMenuReports.Size = new System.Drawing.Size(69, 17);
            this.tlstripMenuReports.Text = "Reports";
            this.tlstripMenuReports.ToolTipText = "Reports";
            this.tlstripMenuReports.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.tlstripMenuReports.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.tlstripMenuReports.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.tlstripMenuReports.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);

            this.tlstripMenuDisplayProfileListing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripMenuDisplayPrescriberListing,
            this.mergedPrescriberToolStripMenuItem,
            this.toolStripSeparator5,
            this.patienToolStripMenuItem,
            this.mergedPatientToolStripMenuItem,
            this.toolStripSeparator6,
            this.drugListinToolStripMenuItem,
            this.toolStripSeparator7,
            this.insuranceListingToolStripMenuItem,
            this.sentFaxReportToolStripMenuItem});
            this.tlstripMenuDisplayProfileListing.Name = "tlstripMenuDisplayProfileListing";
            this.tlstripMenuDisplayProfileListing.Size = new System.Drawing.Size(295, 22);
            this.tlstripMenuDisplayProfileListing.Text = "Listing";

            this.tlstripMenuDisplayPrescriberListing.Name = "tlstripMenuDisplayPrescriberListing";
            this.tlstripMenuDisplayPrescriberListing.Size = new System.Drawing.Size(194, 22);
            this.tlstripMenuDisplayPrescriberListing.Text = "Prescriber Listing";
            this.tlstripMenuDisplayPrescriberListing.Click += new System.EventHandler(this.tlstripMenuDisplayPrescriberListing_Click_1);

            this.mergedPrescriberToolStripMenuItem.Name = "mergedPrescriberToolStripMenuItem";
            this.mergedPrescriberToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.mergedPrescriberToolStripMenuItem.Text = "Merged Prescriber";
            this.mergedPrescriberToolStripMenuItem.Visible = false;
            this.mergedPrescriberToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.mergedPrescriberToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.mergedPrescriberToolStripMenuItem.Click += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_Click);

            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(191, 6);

            this.patienToolStripMenuItem.Name = "patienToolStripMenuItem";
            this.patienToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.patienToolStripMenuItem.Text = "Patient Listing";
            this.patienToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.patienToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.patienToolStripMenuItem.Click += new System.EventHandler(this.patienToolStripMenuItem_Click);

            this.mergedPatientToolStripMenuItem.Name = "mergedPatientToolStripMenuItem";
            this.mergedPatientToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.mergedPatientToolStripMenuItem.Text = "Merged Patient";
            this.mergedPatientToolStripMenuItem.Visible = false;
            this.mergedPatientToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.mergedPatientToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.mergedPatientToolStripMenuItem.Click += new System.EventHandler(this.mergedPatientToolStripMenuItem_Click);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(191, 6);

            this.drugListinToolStripMenuItem.Name = "drugListinToolStripMenuItem";
            this.drugListinToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.drugListinToolStripMenuItem.Text = "Drug Listing";
            this.drugListinToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.drugListinToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.drugListinToolStripMenuItem.Click += new System.EventHandler(this.drugListinToolStripMenuItem_Click);

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(191, 6);

            this.insuranceListingToolStripMenuItem.Name = "insuranceListingToolStripMenuItem";
            this.insuranceListingToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.insuranceListingToolStripMenuItem.Text = "Insurance Listing";
            this.insuranceListingToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.insuranceListingToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.insuranceListingToolStripMenuItem.Click += new System.EventHandler(this.insuranceListingToolStripMenuItem_Click);

            this.sentFaxReportToolStripMenuItem.Name = "sentFaxReportToolStripMenuItem";
            this.sentFaxReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.sentFaxReportToolStripMenuItem.Text = "Sent Fax Report";
            this.sentFaxReportToolStripMenuItem.Visible = false;
            this.sentFaxReportToolStripMenuItem.Click += new System.EventHandler(this.sentFaxReportToolStripMenuItem_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(292, 6);

            this.tlstripMenuSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripMenuDrSummary,
            this.toolStripSeparator33,
            this.tlstripprescriberUsageSummary,
            this.toolStripSeparator34,
            this.tlstripMenuPatientUsageSummary,
            this.toolStripSeparator8});
            this.tlstripMenuSummary.Name = "tlstripMenuSummary";
            this.tlstripMenuSummary.Size = new System.Drawing.Size(295, 22);
            this.tlstripMenuSummary.Text = "Summary";
            this.tlstripMenuSummary.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.tlstripMenuSummary.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);

            this.tlstripMenuDrSummary.Name = "tlstripMenuDrSummary";
            this.tlstripMenuDrSummary.Size = new System.Drawing.Size(252, 22);
            this.tlstripMenuDrSummary.Text = "Drug Usage Summary";
            this.tlstripMenuDrSummary.Click += new System.EventHandler(this.tlstripMenuDrSummary_Click);

            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(249, 6);
            this.tlstripprescriberUsageSummary.Name = "tlstripprescriberUsageSummary";
            this.tlstripprescriberUsageSummary.Size = new System.Drawing.Size(252, 22);
            this.tlstripprescriberUsageSummary.Text = "Prescriber Usage Summary";
            this.tlstripprescriberUsageSummary.Click += new System.EventHandler(this.tlstripprescriberUsageSummary_Click);

            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(249, 6);
            this.tlstripMenuPatientUsageSummary.Name = "tlstripMenuPatientUsageSummary";
            this.tlstripMenuPatientUsageSummary.Size = new System.Drawing.Size(252, 22);
            this.tlstripMenuPatientUsageSummary.Text = "Patient Usage Summary";
            this.tlstripMenuPatientUsageSummary.Click += new System.EventHandler(this.tlstripMenuPatientUsageSummary_Click);

            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(249, 6);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(292, 6);

            this.RxReportsMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dailyLogToolStripMenuItem,
            this.customLogToolStripMenuItem,
            this.dailyRXAnalysisToolStripMenuItem,
            this.monthlyRxAnalysisToolStripMenuItem,
            this.paidPrescriptionLogToolStripMenuItem,
            this.profitReportToolStripMenuItem,
            this.holdPrescriptionLogToolStripMenuItem,
            this.lossMakingRxsToolStripMenuItem,
            this.ToolStripAutoRefillRxReportMenuItem,
            this.allRxQueueToolStripMenuItem});
            this.RxReportsMenuItem5.Name = "RxReportsMenuItem5";
            this.RxReportsMenuItem5.Size = new System.Drawing.Size(295, 22);
            this.RxReportsMenuItem5.Text = "Rx Reports";

            this.dailyLogToolStripMenuItem.Name = "dailyLogToolStripMenuItem";
            this.dailyLogToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.dailyLogToolStripMenuItem.Text = "Daily Log";
            this.dailyLogToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.dailyLogToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.dailyLogToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuDailyLog_Click);

            this.customLogToolStripMenuItem.Name = "customLogToolStripMenuItem";
            this.customLogToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.customLogToolStripMenuItem.Text = "Custom Log";
            this.customLogToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.customLogToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.customLogToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuCustomLog_Click);

            this.dailyRXAnalysisToolStripMenuItem.Name = "dailyRXAnalysisToolStripMenuItem";
            this.dailyRXAnalysisToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.dailyRXAnalysisToolStripMenuItem.Text = "Daily RX Analysis";
            this.dailyRXAnalysisToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.dailyRXAnalysisToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.dailyRXAnalysisToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuDailyRxAnlysis_Click);

            this.monthlyRxAnalysisToolStripMenuItem.Name = "monthlyRxAnalysisToolStripMenuItem";
            this.monthlyRxAnalysisToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.monthlyRxAnalysisToolStripMenuItem.Text = "Monthly Rx Analysis";
            this.monthlyRxAnalysisToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.monthlyRxAnalysisToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.monthlyRxAnalysisToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuMonthlyRxAnlyasis_Click);

            this.paidPrescriptionLogToolStripMenuItem.Name = "paidPrescriptionLogToolStripMenuItem";
            this.paidPrescriptionLogToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.paidPrescriptionLogToolStripMenuItem.Text = "Paid Prescription Log";
            this.paidPrescriptionLogToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.paidPrescriptionLogToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.paidPrescriptionLogToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuPaidPrescriptionLog_Click);

            this.profitReportToolStripMenuItem.Name = "profitReportToolStripMenuItem";
            this.profitReportToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.profitReportToolStripMenuItem.Text = "Profit Report";
            this.profitReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.profitReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.profitReportToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuProfitReport_Click);

            this.holdPrescriptionLogToolStripMenuItem.Name = "holdPrescriptionLogToolStripMenuItem";
            this.holdPrescriptionLogToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.holdPrescriptionLogToolStripMenuItem.Text = "Hold Prescription log";
            this.holdPrescriptionLogToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.holdPrescriptionLogToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.holdPrescriptionLogToolStripMenuItem.Click += new System.EventHandler(this.tlstripMenuUnbilledPrescriptionLog_Click);

            this.lossMakingRxsToolStripMenuItem.Name = "lossMakingRxsToolStripMenuItem";
            this.lossMakingRxsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.lossMakingRxsToolStripMenuItem.Text = "Loss Making Rx's Report";
            this.lossMakingRxsToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.lossMakingRxsToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.lossMakingRxsToolStripMenuItem.Click += new System.EventHandler(this.newCustomLogTempToolStripMenuItem_Click);

            this.ToolStripAutoRefillRxReportMenuItem.Name = "ToolStripAutoRefillRxReportMenuItem";
            this.ToolStripAutoRefillRxReportMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ToolStripAutoRefillRxReportMenuItem.Text = "Auto Refill Rx Report";
            this.ToolStripAutoRefillRxReportMenuItem.Visible = false;
            this.ToolStripAutoRefillRxReportMenuItem.Click += new System.EventHandler(this.ToolStripAutoRefillRxReportMenuItem_Click);

            this.allRxQueueToolStripMenuItem.Name = "allRxQueueToolStripMenuItem";
            this.allRxQueueToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.allRxQueueToolStripMenuItem.Text = "All Rx Queue";
            this.allRxQueueToolStripMenuItem.Click += new System.EventHandler(this.allRxQueueToolStripMenuItem_Click);

            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentStatusReportToolStripMenuItem1,
            this.nonPaidReportToolStripMenuItem1,
            this.chargeAccountPaymentHistoryToolStripMenuItem1,
            this.patientInterectionCheckToolStripMenuItem,
            this.missingRxToolStripMenuItem,
            this.smsFacilityToolStripMenuItem,
            this.pastDueReportToolStripMenuItem,
            this.coPaymentReportToolStripMenuItem,
            this.patientReferenceReportToolStripMenuItem,
            this.newBusinessAddedToolStripMenuItem,
            this.checkScanRxToolStripMenuItem,
            this.missingChargeAccPaymentToolStripMenuItem,
            this.missingDrugImprintReportToolStripMenuItem,
            this.listChargeAccountToolStripMenuItem,
            this.listChargeAccPaymentToolStripMenuItem,
            this.vFIHistoryToolStripMenuItem,
            this.rxCompoToolStripMenuItem,
            this.sendDrugInfoToolStripMenuItem,
            this.MedicationVerificationReportmenuitem,
            this.nursingHomeCopayReportToolStripMenuItem1,
            this.discontinuedRxReportToolStripMenuItem,
            this.inactivePatientReportToolStripMenuItem,
            this.drugHistoryReportToolStripMenuItem,
            this.inactiveRxReportToolStripMenuItem,
            this.drugTrackingReportToolStripMenuItem,
            this.patientChangeHistoryToolStripMenuItem,
            this.drugAWPACQCostReportToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItem6.Text = "Miscellaneous Reports";

            this.paymentStatusReportToolStripMenuItem1.Name = "paymentStatusReportToolStripMenuItem1";
            this.paymentStatusReportToolStripMenuItem1.Size = new System.Drawing.Size(303, 22);
            this.paymentStatusReportToolStripMenuItem1.Text = "Payment Status Report";
            this.paymentStatusReportToolStripMenuItem1.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.paymentStatusReportToolStripMenuItem1.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.paymentStatusReportToolStripMenuItem1.Click += new System.EventHandler(this.paymentStatusReportToolStripMenuItem_Click);

            this.nonPaidReportToolStripMenuItem1.Name = "nonPaidReportToolStripMenuItem1";
            this.nonPaidReportToolStripMenuItem1.Size = new System.Drawing.Size(303, 22);
            this.nonPaidReportToolStripMenuItem1.Text = "Non Paid Report";
            this.nonPaidReportToolStripMenuItem1.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.nonPaidReportToolStripMenuItem1.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.nonPaidReportToolStripMenuItem1.Click += new System.EventHandler(this.nonPaidReportToolStripMenuItem_Click);

            this.chargeAccountPaymentHistoryToolStripMenuItem1.Name = "chargeAccountPaymentHistoryToolStripMenuItem1";
            this.chargeAccountPaymentHistoryToolStripMenuItem1.Size = new System.Drawing.Size(303, 22);
            this.chargeAccountPaymentHistoryToolStripMenuItem1.Text = "Charge Account Payment History";
            this.chargeAccountPaymentHistoryToolStripMenuItem1.Visible = false;
            this.chargeAccountPaymentHistoryToolStripMenuItem1.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.chargeAccountPaymentHistoryToolStripMenuItem1.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.chargeAccountPaymentHistoryToolStripMenuItem1.Click += new System.EventHandler(this.chargeAccountPaymentHistoryToolStripMenuItem_Click);

            this.patientInterectionCheckToolStripMenuItem.Name = "patientInterectionCheckToolStripMenuItem";
            this.patientInterectionCheckToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.patientInterectionCheckToolStripMenuItem.Text = "Drug Interaction Review";
            this.patientInterectionCheckToolStripMenuItem.Visible = false;
            this.patientInterectionCheckToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.patientInterectionCheckToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.patientInterectionCheckToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);

            this.missingRxToolStripMenuItem.Name = "missingRxToolStripMenuItem";
            this.missingRxToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.missingRxToolStripMenuItem.Text = "Missing Rx Report";
            this.missingRxToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.missingRxToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.missingRxToolStripMenuItem.Click += new System.EventHandler(this.aaaToolStripMenuItem_Click);

            this.smsFacilityToolStripMenuItem.Name = "smsFacilityToolStripMenuItem";
            this.smsFacilityToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.smsFacilityToolStripMenuItem.Text = "Text Msg Report";
            this.smsFacilityToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.smsFacilityToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.smsFacilityToolStripMenuItem.Click += new System.EventHandler(this.fsfsToolStripMenuItem_Click);

            this.pastDueReportToolStripMenuItem.Name = "pastDueReportToolStripMenuItem";
            this.pastDueReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.pastDueReportToolStripMenuItem.Text = "AutoRefill Past Due Report";
            this.pastDueReportToolStripMenuItem.Click += new System.EventHandler(this.pastDueReportToolStripMenuItem_Click);

            this.coPaymentReportToolStripMenuItem.Name = "coPaymentReportToolStripMenuItem";
            this.coPaymentReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.coPaymentReportToolStripMenuItem.Text = "Copay Tracker Report";
            this.coPaymentReportToolStripMenuItem.Click += new System.EventHandler(this.coPaymentReportToolStripMenuItem_Click);

            this.patientReferenceReportToolStripMenuItem.Name = "patientReferenceReportToolStripMenuItem";
            this.patientReferenceReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.patientReferenceReportToolStripMenuItem.Text = "Patient Referral Report";
            this.patientReferenceReportToolStripMenuItem.Click += new System.EventHandler(this.patientReferenceReportToolStripMenuItem_Click);

            this.newBusinessAddedToolStripMenuItem.Name = "newBusinessAddedToolStripMenuItem";
            this.newBusinessAddedToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.newBusinessAddedToolStripMenuItem.Text = "New Business Added Report";
            this.newBusinessAddedToolStripMenuItem.Click += new System.EventHandler(this.newBusinessAddedToolStripMenuItem_Click);

            this.checkScanRxToolStripMenuItem.Name = "checkScanRxToolStripMenuItem";
            this.checkScanRxToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.checkScanRxToolStripMenuItem.Text = "Missing Scan Rx Report";
            this.checkScanRxToolStripMenuItem.Click += new System.EventHandler(this.checkScanRxToolStripMenuItem_Click);

            this.missingChargeAccPaymentToolStripMenuItem.Name = "missingChargeAccPaymentToolStripMenuItem";
            this.missingChargeAccPaymentToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.missingChargeAccPaymentToolStripMenuItem.Text = "Missing ChargeAcc Payment Report";
            this.missingChargeAccPaymentToolStripMenuItem.Visible = false;
            this.missingChargeAccPaymentToolStripMenuItem.Click += new System.EventHandler(this.missingChargeAccPaymentToolStripMenuItem_Click);

            this.missingDrugImprintReportToolStripMenuItem.Name = "missingDrugImprintReportToolStripMenuItem";
            this.missingDrugImprintReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.missingDrugImprintReportToolStripMenuItem.Text = "Missing Drug Imprint Report";
            this.missingDrugImprintReportToolStripMenuItem.Click += new System.EventHandler(this.missingDrugImprintReportToolStripMenuItem_Click);

            this.listChargeAccountToolStripMenuItem.Name = "listChargeAccountToolStripMenuItem";
            this.listChargeAccountToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.listChargeAccountToolStripMenuItem.Text = "Charge Account Listing";
            this.listChargeAccountToolStripMenuItem.Visible = false;
            this.listChargeAccountToolStripMenuItem.Click += new System.EventHandler(this.listChargeAccountToolStripMenuItem_Click);

            this.listChargeAccPaymentToolStripMenuItem.Name = "listChargeAccPaymentToolStripMenuItem";
            this.listChargeAccPaymentToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.listChargeAccPaymentToolStripMenuItem.Text = "Charge Acc Payment History";
            this.listChargeAccPaymentToolStripMenuItem.Visible = false;
            this.listChargeAccPaymentToolStripMenuItem.Click += new System.EventHandler(this.listChargeAccPaymentToolStripMenuItem_Click);

            this.vFIHistoryToolStripMenuItem.Name = "vFIHistoryToolStripMenuItem";
            this.vFIHistoryToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.vFIHistoryToolStripMenuItem.Text = "Re Packaging Report";
            this.vFIHistoryToolStripMenuItem.Visible = false;
            this.vFIHistoryToolStripMenuItem.Click += new System.EventHandler(this.vFIHistoryToolStripMenuItem_Click);

            this.rxCompoToolStripMenuItem.Name = "rxCompoToolStripMenuItem";
            this.rxCompoToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.rxCompoToolStripMenuItem.Text = "Compound Rx Reports";
            this.rxCompoToolStripMenuItem.Visible = false;
            this.rxCompoToolStripMenuItem.Click += new System.EventHandler(this.rxCompoToolStripMenuItem_Click);

            this.sendDrugInfoToolStripMenuItem.Name = "sendDrugInfoToolStripMenuItem";
            this.sendDrugInfoToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.sendDrugInfoToolStripMenuItem.Text = "Send Drug/Rx Info";
            this.sendDrugInfoToolStripMenuItem.Click += new System.EventHandler(this.sendDrugInfoToolStripMenuItem_Click);

            this.MedicationVerificationReportmenuitem.Name = "MedicationVerificationReportmenuitem";
            this.MedicationVerificationReportmenuitem.Size = new System.Drawing.Size(303, 22);
            this.MedicationVerificationReportmenuitem.Text = "Medication Verification Report";
            this.MedicationVerificationReportmenuitem.Visible = false;
            this.MedicationVerificationReportmenuitem.Click += new System.EventHandler(this.MedicationVerificationReportmenuitem_Click);

            this.nursingHomeCopayReportToolStripMenuItem1.Name = "nursingHomeCopayReportToolStripMenuItem1";
            this.nursingHomeCopayReportToolStripMenuItem1.Size = new System.Drawing.Size(303, 22);
            this.nursingHomeCopayReportToolStripMenuItem1.Text = "LTC High Copay Report";
            this.nursingHomeCopayReportToolStripMenuItem1.Click += new System.EventHandler(this.nursingHomeCopayReportToolStripMenuItem1_Click);

            this.discontinuedRxReportToolStripMenuItem.Name = "discontinuedRxReportToolStripMenuItem";
            this.discontinuedRxReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.discontinuedRxReportToolStripMenuItem.Text = "Discontinued Rx Report";
            this.discontinuedRxReportToolStripMenuItem.Click += new System.EventHandler(this.discontinuedRxReportToolStripMenuItem_Click);

            this.inactivePatientReportToolStripMenuItem.Name = "inactivePatientReportToolStripMenuItem";
            this.inactivePatientReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.inactivePatientReportToolStripMenuItem.Text = "Inactive Patient Rx Report";
            this.inactivePatientReportToolStripMenuItem.Click += new System.EventHandler(this.inactivePatientReportToolStripMenuItem_Click);

            this.drugHistoryReportToolStripMenuItem.Name = "drugHistoryReportToolStripMenuItem";
            this.drugHistoryReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.drugHistoryReportToolStripMenuItem.Text = "Drug History Report";
            this.drugHistoryReportToolStripMenuItem.Click += new System.EventHandler(this.drugHistoryReportToolStripMenuItem_Click);

            this.inactiveRxReportToolStripMenuItem.Name = "inactiveRxReportToolStripMenuItem";
            this.inactiveRxReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.inactiveRxReportToolStripMenuItem.Text = "Inactive Rx Report";
            this.inactiveRxReportToolStripMenuItem.Click += new System.EventHandler(this.inactiveRxReportToolStripMenuItem_Click);

            this.drugTrackingReportToolStripMenuItem.Name = "drugTrackingReportToolStripMenuItem";
            this.drugTrackingReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.drugTrackingReportToolStripMenuItem.Text = "Drug Tracking Report";
            this.drugTrackingReportToolStripMenuItem.Click += new System.EventHandler(this.drugTrackingReportToolStripMenuItem_Click);

            this.patientChangeHistoryToolStripMenuItem.Name = "patientChangeHistoryToolStripMenuItem";
            this.patientChangeHistoryToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.patientChangeHistoryToolStripMenuItem.Text = "Patient Change History";
            this.patientChangeHistoryToolStripMenuItem.Click += new System.EventHandler(this.patientChangeHistoryToolStripMenuItem_Click);

            this.drugAWPACQCostReportToolStripMenuItem.Name = "drugAWPACQCostReportToolStripMenuItem";
            this.drugAWPACQCostReportToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.drugAWPACQCostReportToolStripMenuItem.Text = "Drug AWP/ACQ Cost Report";
            this.drugAWPACQCostReportToolStripMenuItem.Visible = false;
            this.drugAWPACQCostReportToolStripMenuItem.Click += new System.EventHandler(this.drugAWPACQCostReportToolStripMenuItem_Click);

            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(292, 6);

            this.tlstripMenuRefillReminder.Name = "tlstripMenuRefillReminder";
            this.tlstripMenuRefillReminder.Size = new System.Drawing.Size(295, 22);
            this.tlstripMenuRefillReminder.Text = "Refill Reminder";
            this.tlstripMenuRefillReminder.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.tlstripMenuRefillReminder.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.tlstripMenuRefillReminder.Click += new System.EventHandler(this.tlstripMenuRefillReminder_Click);

            this.drugDispenseReportToolStripMenuItem1.Name = "drugDispenseReportToolStripMenuItem1";
            this.drugDispenseReportToolStripMenuItem1.Size = new System.Drawing.Size(295, 22);
            this.drugDispenseReportToolStripMenuItem1.Text = "Drug Dispense Report";
            this.drugDispenseReportToolStripMenuItem1.Click += new System.EventHandler(this.drugDispenseReportToolStripMenuItem1_Click);

            this.stockReturnWillCallReportToolStripMenuItem.Name = "stockReturnWillCallReportToolStripMenuItem";
            this.stockReturnWillCallReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.stockReturnWillCallReportToolStripMenuItem.Text = "RTS/Will Call Report";
            this.stockReturnWillCallReportToolStripMenuItem.Click += new System.EventHandler(this.stockReturnWillCallReportToolStripMenuItem_Click);

            this.tlstripMenuDurPrescription.Name = "tlstripMenuDurPrescription";
            this.tlstripMenuDurPrescription.Size = new System.Drawing.Size(295, 22);
            this.tlstripMenuDurPrescription.Text = "DUR Prescription Report";
            this.tlstripMenuDurPrescription.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.tlstripMenuDurPrescription.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.tlstripMenuDurPrescription.Click += new System.EventHandler(this.tlstripMenuDurPrescription_Click);

            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(292, 6);

            this.tlstripMenuDeletedRxReport.Name = "tlstripMenuDeletedRxReport";
            this.tlstripMenuDeletedRxReport.Size = new System.Drawing.Size(295, 22);
            this.tlstripMenuDeletedRxReport.Text = "Deleted Rx Report";
            this.tlstripMenuDeletedRxReport.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.tlstripMenuDeletedRxReport.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.tlstripMenuDeletedRxReport.Click += new System.EventHandler(this.tlstripMenuDeletedRxReport_Click);

            this.getRxStatusReportToolStripMenuItem.Name = "getRxStatusReportToolStripMenuItem";
            this.getRxStatusReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.getRxStatusReportToolStripMenuItem.Text = "Rx Status Report";
            this.getRxStatusReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.getRxStatusReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.getRxStatusReportToolStripMenuItem.Click += new System.EventHandler(this.getRxStatusReportToolStripMenuItem_Click);

            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItem49.Text = "Rx Dispense Report";
            this.toolStripMenuItem49.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.toolStripMenuItem49.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.toolStripMenuItem49.Click += new System.EventHandler(this.toolStripMenuItem49_Click);

            this.rxHistoryReportToolStripMenuItem.Name = "rxHistoryReportToolStripMenuItem";
            this.rxHistoryReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.rxHistoryReportToolStripMenuItem.Text = "Rx History Report";
            this.rxHistoryReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.rxHistoryReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.rxHistoryReportToolStripMenuItem.Click += new System.EventHandler(this.rxHistoryReportToolStripMenuItem_Click);

            this.rxChangedHistoryToolStripMenuItem1.Name = "rxChangedHistoryToolStripMenuItem1";
            this.rxChangedHistoryToolStripMenuItem1.Size = new System.Drawing.Size(295, 22);
            this.rxChangedHistoryToolStripMenuItem1.Text = "Rx Changed History";
            this.rxChangedHistoryToolStripMenuItem1.Click += new System.EventHandler(this.rxChangedHistoryToolStripMenuItem1_Click);

            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(292, 6);

            this.tlstripMenuTransferedRxReport.Name = "tlstripMenuTransferedRxReport";
            this.tlstripMenuTransferedRxReport.Size = new System.Drawing.Size(295, 22);
            this.tlstripMenuTransferedRxReport.Text = "Transfered Rx Report";
            this.tlstripMenuTransferedRxReport.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.tlstripMenuTransferedRxReport.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.tlstripMenuTransferedRxReport.Click += new System.EventHandler(this.tlstripMenuTransferedRxReport_Click);

            this.InterStoreTransferInRxtoolStripMenuItem4.Name = "InterStoreTransferInRxtoolStripMenuItem4";
            this.InterStoreTransferInRxtoolStripMenuItem4.Size = new System.Drawing.Size(295, 22);
            this.InterStoreTransferInRxtoolStripMenuItem4.Text = "InterStore TransferIn Rx";
            this.InterStoreTransferInRxtoolStripMenuItem4.Click += new System.EventHandler(this.InterStoreTransferInRxtoolStripMenuItem4_Click);

            this.InterStoreTransferOutRxReporttoolStripMenuItem4.Name = "InterStoreTransferOutRxReporttoolStripMenuItem4";
            this.InterStoreTransferOutRxReporttoolStripMenuItem4.Size = new System.Drawing.Size(295, 22);
            this.InterStoreTransferOutRxReporttoolStripMenuItem4.Text = "InterStore Transfer Out Rx Report";
            this.InterStoreTransferOutRxReporttoolStripMenuItem4.Click += new System.EventHandler(this.InterStoreTransferOutRxReporttoolStripMenuItem4_Click);

            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(292, 6);

            this.viewRequestResponseToolStripMenuItem.Name = "viewRequestResponseToolStripMenuItem";
            this.viewRequestResponseToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.viewRequestResponseToolStripMenuItem.Text = "View Request/Response";
            this.viewRequestResponseToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.viewRequestResponseToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.viewRequestResponseToolStripMenuItem.Click += new System.EventHandler(this.viewRequestResponseToolStripMenuItem_Click);

            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItem2.Text = "Patient Interection Check";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);

            this.autoRefillTransmittedReportToolStripMenuItem.Name = "autoRefillTransmittedReportToolStripMenuItem";
            this.autoRefillTransmittedReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.autoRefillTransmittedReportToolStripMenuItem.Text = "Auto Refill Report";
            this.autoRefillTransmittedReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.autoRefillTransmittedReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.autoRefillTransmittedReportToolStripMenuItem.Click += new System.EventHandler(this.autoRefillTransmittedReportToolStripMenuItem_Click);

            this.retailPriceChangeHistoryToolStripMenuItem.Name = "retailPriceChangeHistoryToolStripMenuItem";
            this.retailPriceChangeHistoryToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.retailPriceChangeHistoryToolStripMenuItem.Text = "Retail Price Change History";
            this.retailPriceChangeHistoryToolStripMenuItem.MouseLeave += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseLeave);
            this.retailPriceChangeHistoryToolStripMenuItem.MouseEnter += new System.EventHandler(this.mergedPrescriberToolStripMenuItem_MouseEnter);
            this.retailPriceChangeHistoryToolStripMenuItem.Click += new System.EventHandler(this.retailPriceChangeHistoryToolStripMenuItem_Click);
        }
    }
}
