/*
 * Builds the back-office menus of ProcessRx by filling each dropdown with its items and setting
 * their text, size, visibility and click and hover handlers.
 */
#region Namespace inclusions
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Microsoft.Win32;

//------------------------------------
using GARLADOR.BLL;
using GARLADORCustomControl;
//------------------------------------
#endregion

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        #region Designer Generated Code

        /// <summary>
        /// Every item must already be constructed before this runs, because it only sets properties
        /// on existing fields.
        /// </summary>
        private void InitializeComponentPart6()
        {
            //tlstripMenuBilling
            tlstripMenuBilling.DropDownItems.AddRange(new ToolStripItem[]
                                                        {
                                                            tlstripMenuInsuranceBillingReport,
                                                            tlstripMenuPaymentReconcillation,
                                                            switchUsesReportToolStripMenuItem,
                                                            dailyToolStripMenuItem,
                                                            dailyTramitedRecordToolStripMenuItem
                                                        });
            tlstripMenuBilling.ForeColor = Color.White;
            tlstripMenuBilling.Name = "tlstripMenuBilling";
            tlstripMenuBilling.Size = new System.Drawing.Size(58, 17);
            tlstripMenuBilling.Text = "Recon";
            tlstripMenuBilling.ToolTipText = "Billing";
            tlstripMenuBilling.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            tlstripMenuBilling.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            tlstripMenuBilling.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            tlstripMenuBilling.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // tlstripMenuInsuranceBillingReport
            // 
            tlstripMenuInsuranceBillingReport.Name = "tlstripMenuInsuranceBillingReport";
            tlstripMenuInsuranceBillingReport.Size = new System.Drawing.Size(231, 22);
            tlstripMenuInsuranceBillingReport.Text = "Insurance Billing Report";
            tlstripMenuInsuranceBillingReport.MouseLeave += new System.EventHandler(tlstripMenuInsuranceBillingReport_MouseLeave);
            tlstripMenuInsuranceBillingReport.MouseEnter += new System.EventHandler(tlstripMenuInsuranceBillingReport_MouseEnter);
            tlstripMenuInsuranceBillingReport.Click += new System.EventHandler(tlstripMenuInsuranceBillingReport_Click);
            // 
            // tlstripMenuPaymentReconcillation
            // 
            tlstripMenuPaymentReconcillation.Name = "tlstripMenuPaymentReconcillation";
            tlstripMenuPaymentReconcillation.Size = new System.Drawing.Size(231, 22);
            tlstripMenuPaymentReconcillation.Text = "Payment Reconciliation";
            tlstripMenuPaymentReconcillation.MouseLeave += new System.EventHandler(tlstripMenuInsuranceBillingReport_MouseLeave);
            tlstripMenuPaymentReconcillation.MouseEnter += new System.EventHandler(tlstripMenuInsuranceBillingReport_MouseEnter);
            tlstripMenuPaymentReconcillation.Click += new System.EventHandler(tlstripMenuPaymentReconcillation_Click);
            //
            // switchUsesReportToolStripMenuItem
            //
            switchUsesReportToolStripMenuItem.Name = "switchUsesReportToolStripMenuItem";
            switchUsesReportToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            switchUsesReportToolStripMenuItem.Text = "Switch Usage Report";
            switchUsesReportToolStripMenuItem.Visible = false;
            switchUsesReportToolStripMenuItem.Click += new System.EventHandler(switchUsesReportToolStripMenuItem_Click);
            //
            // dailyToolStripMenuItem
            //
            dailyToolStripMenuItem.Name = "dailyToolStripMenuItem";
            dailyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            dailyToolStripMenuItem.Text = "Daily Usage Report";
            dailyToolStripMenuItem.Click += new System.EventHandler(dailyToolStripMenuItem_Click);
            //
            // dailyTramitedRecord
            //
            dailyTramitedRecordToolStripMenuItem.Name = "dailyTramitedRecordToolStripMenuItem";
            dailyTramitedRecordToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            dailyTramitedRecordToolStripMenuItem.Text = "Daily Tramited Record ";
            dailyTramitedRecordToolStripMenuItem.Click += new System.EventHandler(dailyTramitedRecordToolStripMenuItem_Click);
            // 
            // tlstripMenuInventory
            // 
            tlstripMenuInventory.DropDownItems.AddRange(new ToolStripItem[]
                                                            {
                                                                tlstripMenuInventoryUpdate,
                                                                inventoryTypeMasterToolStripMenuItem,
                                                                toolStripSeparator37,
                                                                tlstripMenuVendorFile,
                                                                regularInventoryManagmentToolStripMenuItem,
                                                                transferDrugQuantityToolStripMenuItem,
                                                                toolStripSeparator38,
                                                                tlstripMenuRecorderReport,
                                                                tlstripMenuMarcoticInventoryManagement,
                                                                toolStripSeparator43,
                                                                returnInventoryToolStripMenuItem,
                                                                orderInventoryToolStripMenuItem
                                                            });
            tlstripMenuInventory.ForeColor = Color.White;
            tlstripMenuInventory.Name = "tlstripMenuInventory";
            tlstripMenuInventory.Size = new System.Drawing.Size(80, 17);
            tlstripMenuInventory.Text = "Inv Mgmt";
            tlstripMenuInventory.ToolTipText = "Inventry";
            tlstripMenuInventory.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            tlstripMenuInventory.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            tlstripMenuInventory.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            tlstripMenuInventory.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // tlstripMenuInventoryUpdate
            // 
            tlstripMenuInventoryUpdate.Name = "tlstripMenuInventoryUpdate";
            tlstripMenuInventoryUpdate.Size = new System.Drawing.Size(282, 22);
            tlstripMenuInventoryUpdate.Text = "Vendor Master";
            tlstripMenuInventoryUpdate.MouseLeave += new System.EventHandler(tlstripMenuInventoryUpdate_MouseLeave);
            tlstripMenuInventoryUpdate.MouseEnter += new System.EventHandler(tlstripMenuInventoryUpdate_MouseEnter);
            tlstripMenuInventoryUpdate.Click += new System.EventHandler(tlstripMenuInventoryUpdate_Click);
            //
            // inventoryTypeMasterToolStripMenuItem
            //
            this.inventoryTypeMasterToolStripMenuItem.Name = "inventoryTypeMasterToolStripMenuItem";
            this.inventoryTypeMasterToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.inventoryTypeMasterToolStripMenuItem.Text = "Inventory Type Master";
            this.inventoryTypeMasterToolStripMenuItem.Click += new System.EventHandler(this.inventoryTypeMasterToolStripMenuItem_Click);
            //
            // toolStripSeparator37
            //
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(279, 6);
            // 
            // tlstripMenuVendorFile
            // 
            tlstripMenuVendorFile.Name = "tlstripMenuVendorFile";
            tlstripMenuVendorFile.ShortcutKeys = ((Keys)((Keys.Control | Keys.I)));
            tlstripMenuVendorFile.Size = new System.Drawing.Size(282, 22);
            tlstripMenuVendorFile.Text = "Inventory Update";
            tlstripMenuVendorFile.MouseLeave += new System.EventHandler(tlstripMenuInventoryUpdate_MouseLeave);
            tlstripMenuVendorFile.MouseEnter += new System.EventHandler(tlstripMenuInventoryUpdate_MouseEnter);
            tlstripMenuVendorFile.Click += new System.EventHandler(tlstripMenuVendorFile_Click);
            //
            // regularInventoryManagmentToolStripMenuItem
            //
            this.regularInventoryManagmentToolStripMenuItem.Name = "regularInventoryManagmentToolStripMenuItem";
            this.regularInventoryManagmentToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.regularInventoryManagmentToolStripMenuItem.Text = "Return Inventory ";
            this.regularInventoryManagmentToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuInventoryUpdate_MouseLeave);
            this.regularInventoryManagmentToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuInventoryUpdate_MouseEnter);
            this.regularInventoryManagmentToolStripMenuItem.Click += new System.EventHandler(this.regularInventoryManagmentToolStripMenuItem_Click);
            //
            // transferDrugQuantityToolStripMenuItem
            //
            this.transferDrugQuantityToolStripMenuItem.Name = "transferDrugQuantityToolStripMenuItem";
            this.transferDrugQuantityToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.transferDrugQuantityToolStripMenuItem.Text = "Transfer Drug Quantity";
            this.transferDrugQuantityToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuInventoryUpdate_MouseLeave);
            this.transferDrugQuantityToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuInventoryUpdate_MouseEnter);
            this.transferDrugQuantityToolStripMenuItem.Click += new System.EventHandler(this.transferDrugQuantityToolStripMenuItem_Click);
            //
            // toolStripSeparator38
            //
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(279, 6);
            //
            // tlstripMenuRecorderReport
            //
            this.tlstripMenuRecorderReport.Name = "tlstripMenuRecorderReport";
            this.tlstripMenuRecorderReport.Size = new System.Drawing.Size(282, 22);
            this.tlstripMenuRecorderReport.Text = "Regular Inventory Managment";
            this.tlstripMenuRecorderReport.MouseLeave += new System.EventHandler(this.tlstripMenuInventoryUpdate_MouseLeave);
            this.tlstripMenuRecorderReport.MouseEnter += new System.EventHandler(this.tlstripMenuInventoryUpdate_MouseEnter);
            this.tlstripMenuRecorderReport.Click += new System.EventHandler(this.tlstripMenuRecorderReport_Click);
            //
            // tlstripMenuMarcoticInventoryManagement
            //
            this.tlstripMenuMarcoticInventoryManagement.Name = "tlstripMenuMarcoticInventoryManagement";
            this.tlstripMenuMarcoticInventoryManagement.Size = new System.Drawing.Size(282, 22);
            this.tlstripMenuMarcoticInventoryManagement.Text = "Narcotic Inventory Managment";
            this.tlstripMenuMarcoticInventoryManagement.MouseLeave += new System.EventHandler(this.tlstripMenuInventoryUpdate_MouseLeave);
            this.tlstripMenuMarcoticInventoryManagement.MouseEnter += new System.EventHandler(this.tlstripMenuInventoryUpdate_MouseEnter);
            this.tlstripMenuMarcoticInventoryManagement.Click += new System.EventHandler(this.tlstripMenuMarcoticInventoryManagement_Click);
            //
            // toolStripSeparator43
            //
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(279, 6);
            //
            // returnInventoryToolStripMenuItem
            //
            this.returnInventoryToolStripMenuItem.Name = "returnInventoryToolStripMenuItem";
            this.returnInventoryToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.returnInventoryToolStripMenuItem.Text = "Reorder Inventory Management";
            this.returnInventoryToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuInventoryUpdate_MouseLeave);
            this.returnInventoryToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuInventoryUpdate_MouseEnter);
            this.returnInventoryToolStripMenuItem.Click += new System.EventHandler(this.returnInventoryToolStripMenuItem_Click);
            //
            // orderInventoryToolStripMenuItem
            //
            this.orderInventoryToolStripMenuItem.Name = "orderInventoryToolStripMenuItem";
            this.orderInventoryToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.orderInventoryToolStripMenuItem.Text = "Order Inventory";
            this.orderInventoryToolStripMenuItem.Click += new System.EventHandler(this.orderInventoryToolStripMenuItem_Click);
            // 
            // tlstripMenuAccountReceivables
            // 
            tlstripMenuAccountReceivables.DropDownItems.AddRange(new ToolStripItem[]
                                                                     {
                                                                         tlstripMenuChargeAccountStatement,
                                                                         tlstripMenuAccountBalance,
                                                                         chargeAccountDetailToolStripMenuItem,
                                                                         setChargeAccountOpeningBalToolStripMenuItem,
                                                                         chargeAccountPaymentReportToolStripMenuItem,
                                                                         tlstripMenuGroupAccountBalance,
                                                                         chargeAccountGroupToolStripMenuItem,
                                                                         chargeAccountTransactionTransferToolStripMenuItem,
                                                                         chargeAccountPaymentReceiveReportToolStripMenuItem,
                                                                         chargeAccountReportsToolStripMenuItem
                                                                     });
            tlstripMenuAccountReceivables.ForeColor = Color.White;
            tlstripMenuAccountReceivables.Name = "tlstripMenuAccountReceivables";
            tlstripMenuAccountReceivables.Size = new System.Drawing.Size(86, 17);
            tlstripMenuAccountReceivables.Text = "Acct Mgmt";
            tlstripMenuAccountReceivables.ToolTipText = "Acct Receivables";
            tlstripMenuAccountReceivables.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            tlstripMenuAccountReceivables.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            tlstripMenuAccountReceivables.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            tlstripMenuAccountReceivables.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // tlstripMenuChargeAccountStatement
            // 
            tlstripMenuChargeAccountStatement.Name = "tlstripMenuChargeAccountStatement";
            tlstripMenuChargeAccountStatement.Size = new System.Drawing.Size(317, 22);
            tlstripMenuChargeAccountStatement.Text = "Charge Account Statement";
            tlstripMenuChargeAccountStatement.MouseLeave += new System.EventHandler(tlstripMenuChargeAccountStatement_MouseLeave);
            tlstripMenuChargeAccountStatement.MouseEnter += new System.EventHandler(tlstripMenuChargeAccountStatement_MouseEnter);
            tlstripMenuChargeAccountStatement.Click += new System.EventHandler(tlstripMenuChargeAccountStatement_Click);
            // 
            // tlstripMenuAccountBalance
            // 
            tlstripMenuAccountBalance.Name = "tlstripMenuAccountBalance";
            tlstripMenuAccountBalance.Size = new System.Drawing.Size(317, 22);
            tlstripMenuAccountBalance.Text = "Charge Account payment";
            tlstripMenuAccountBalance.MouseLeave += new System.EventHandler(tlstripMenuChargeAccountStatement_MouseLeave);
            tlstripMenuAccountBalance.MouseEnter += new System.EventHandler(tlstripMenuChargeAccountStatement_MouseEnter);
            tlstripMenuAccountBalance.Click += new System.EventHandler(tlstripMenuAccountBalance_Click);
            //
            // chargeAccountDetailToolStripMenuItem
            //
            this.chargeAccountDetailToolStripMenuItem.Name = "chargeAccountDetailToolStripMenuItem";
            this.chargeAccountDetailToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.chargeAccountDetailToolStripMenuItem.Text = "Charge Account Statement History";
            this.chargeAccountDetailToolStripMenuItem.Visible = false;
            this.chargeAccountDetailToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseLeave);
            this.chargeAccountDetailToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseEnter);
            this.chargeAccountDetailToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountDetailToolStripMenuItem_Click);
            //
            // setChargeAccountOpeningBalToolStripMenuItem
            //
            this.setChargeAccountOpeningBalToolStripMenuItem.Name = "setChargeAccountOpeningBalToolStripMenuItem";
            this.setChargeAccountOpeningBalToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.setChargeAccountOpeningBalToolStripMenuItem.Text = "Charge Account Adjustment";
            this.setChargeAccountOpeningBalToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseLeave);
            this.setChargeAccountOpeningBalToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseEnter);
            this.setChargeAccountOpeningBalToolStripMenuItem.Click += new System.EventHandler(this.setChargeAccountOpeningBalToolStripMenuItem_Click);
            //
            // chargeAccountPaymentReportToolStripMenuItem
            //
            this.chargeAccountPaymentReportToolStripMenuItem.Name = "chargeAccountPaymentReportToolStripMenuItem";
            this.chargeAccountPaymentReportToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.chargeAccountPaymentReportToolStripMenuItem.Text = "Charge Account Payment Report";
            this.chargeAccountPaymentReportToolStripMenuItem.Visible = false;
            this.chargeAccountPaymentReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseLeave);
            this.chargeAccountPaymentReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseEnter);
            this.chargeAccountPaymentReportToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountPaymentReportToolStripMenuItem_Click);
            // 
            // tlstripMenuGroupAccountBalance
            // 
            tlstripMenuGroupAccountBalance.Name = "tlstripMenuGroupAccountBalance";
            tlstripMenuGroupAccountBalance.Size = new System.Drawing.Size(317, 22);
            tlstripMenuGroupAccountBalance.Text = "Charge Account Group Payment";
            tlstripMenuGroupAccountBalance.Click += new System.EventHandler(tlstripMenuGroupAccountBalance_Click);
            //
            // chargeAccountGroupToolStripMenuItem
            //
            this.chargeAccountGroupToolStripMenuItem.Name = "chargeAccountGroupToolStripMenuItem";
            this.chargeAccountGroupToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.chargeAccountGroupToolStripMenuItem.Text = "Charge Account Group";
            this.chargeAccountGroupToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseLeave);
            this.chargeAccountGroupToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuChargeAccountStatement_MouseEnter);
            this.chargeAccountGroupToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountGroupToolStripMenuItem_Click);
            //
            // chargeAccountTransactionTransferToolStripMenuItem
            //
            this.chargeAccountTransactionTransferToolStripMenuItem.Name = "chargeAccountTransactionTransferToolStripMenuItem";
            this.chargeAccountTransactionTransferToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.chargeAccountTransactionTransferToolStripMenuItem.Text = "Charge Account Transaction Transfer";
            this.chargeAccountTransactionTransferToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountTransactionTransferToolStripMenuItem_Click);
            //
            // chargeAccountPaymentReceiveReportToolStripMenuItem
            //
            this.chargeAccountPaymentReceiveReportToolStripMenuItem.Name = "chargeAccountPaymentReceiveReportToolStripMenuItem";
            this.chargeAccountPaymentReceiveReportToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.chargeAccountPaymentReceiveReportToolStripMenuItem.Text = "Charge Account Payment Summary";
            this.chargeAccountPaymentReceiveReportToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountPaymentReceiveReportToolStripMenuItem_Click);
            //
            // chargeAccountReportsToolStripMenuItem
            //
            this.chargeAccountReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                                                                                  {
                                                                                      this.
                                                                                          chargeAccountStatementHistoryToolStripMenuItem,
                                                                                      this.
                                                                                          chargeAccountPaymentReportToolStripMenuItem1,
                                                                                      this.
                                                                                          chargeAccountPaymentHistoryToolStripMenuItem2,
                                                                                      this.
                                                                                          missingChargeAccPaymentReportToolStripMenuItem,
                                                                                      this.
                                                                                          chargeAccountListingToolStripMenuItem,
                                                                                      this.
                                                                                          chargeAccPaymentHistoryToolStripMenuItem,
                                                                                      this.vFIHistoryToolStripMenuItem1,
                                                                                      this.chargeAccHistoryReportToolStripMenuItem,
                                                                                      this.patientOverdueBalanceToolStripMenuItem
                                                                                  });
            this.chargeAccountReportsToolStripMenuItem.Name = "chargeAccountReportsToolStripMenuItem";
            this.chargeAccountReportsToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.chargeAccountReportsToolStripMenuItem.Text = "Charge Account Reports";
            //
            // chargeAccountStatementHistoryToolStripMenuItem
            //
            this.chargeAccountStatementHistoryToolStripMenuItem.Name = "chargeAccountStatementHistoryToolStripMenuItem";
            this.chargeAccountStatementHistoryToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.chargeAccountStatementHistoryToolStripMenuItem.Text = "Charge Account Statement History";
            this.chargeAccountStatementHistoryToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountStatementHistoryToolStripMenuItem_Click);
            //
            // chargeAccountPaymentReportToolStripMenuItem1
            //
            this.chargeAccountPaymentReportToolStripMenuItem1.Name = "chargeAccountPaymentReportToolStripMenuItem1";
            this.chargeAccountPaymentReportToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.chargeAccountPaymentReportToolStripMenuItem1.Text = "Charge Account Payment Report";
            this.chargeAccountPaymentReportToolStripMenuItem1.Click += new System.EventHandler(this.chargeAccountPaymentReportToolStripMenuItem1_Click);
            //
            // chargeAccountPaymentHistoryToolStripMenuItem2
            //
            this.chargeAccountPaymentHistoryToolStripMenuItem2.Name = "chargeAccountPaymentHistoryToolStripMenuItem2";
            this.chargeAccountPaymentHistoryToolStripMenuItem2.Size = new System.Drawing.Size(335, 22);
            this.chargeAccountPaymentHistoryToolStripMenuItem2.Text = "Charge Account Payment History";
            this.chargeAccountPaymentHistoryToolStripMenuItem2.Visible = false;
            this.chargeAccountPaymentHistoryToolStripMenuItem2.Click += new System.EventHandler(this.chargeAccountPaymentHistoryToolStripMenuItem2_Click);
            //
            // missingChargeAccPaymentReportToolStripMenuItem
            //
            this.missingChargeAccPaymentReportToolStripMenuItem.Name = "missingChargeAccPaymentReportToolStripMenuItem";
            this.missingChargeAccPaymentReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.missingChargeAccPaymentReportToolStripMenuItem.Text = "Missing ChargeAcc Payment Report";
            this.missingChargeAccPaymentReportToolStripMenuItem.Click += new System.EventHandler(this.missingChargeAccPaymentReportToolStripMenuItem_Click);
            //
            // chargeAccountListingToolStripMenuItem
            //
            this.chargeAccountListingToolStripMenuItem.Name = "chargeAccountListingToolStripMenuItem";
            this.chargeAccountListingToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.chargeAccountListingToolStripMenuItem.Text = "Charge Account Patient Listing";
            this.chargeAccountListingToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountListingToolStripMenuItem_Click);
            //
            // chargeAccPaymentHistoryToolStripMenuItem
            //
            this.chargeAccPaymentHistoryToolStripMenuItem.Name = "chargeAccPaymentHistoryToolStripMenuItem";
            this.chargeAccPaymentHistoryToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.chargeAccPaymentHistoryToolStripMenuItem.Text = "Charge Acc Payment History";
            this.chargeAccPaymentHistoryToolStripMenuItem.Click += new System.EventHandler(this.chargeAccPaymentHistoryToolStripMenuItem_Click);
            //
            // vFIHistoryToolStripMenuItem1
            //
            this.vFIHistoryToolStripMenuItem1.Name = "vFIHistoryToolStripMenuItem1";
            this.vFIHistoryToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.vFIHistoryToolStripMenuItem1.Text = "VFI History";
            this.vFIHistoryToolStripMenuItem1.Click += new System.EventHandler(this.vFIHistoryToolStripMenuItem1_Click);
            //
            // chargeAccHistoryReportToolStripMenuItem
            //
            this.chargeAccHistoryReportToolStripMenuItem.Name = "chargeAccHistoryReportToolStripMenuItem";
            this.chargeAccHistoryReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.chargeAccHistoryReportToolStripMenuItem.Text = "Charge Account Payment History Report";
            this.chargeAccHistoryReportToolStripMenuItem.Click += new System.EventHandler(this.chargeAccHistoryReportToolStripMenuItem_Click);
            //
            // patientOverdueBalanceToolStripMenuItem
            //
            this.patientOverdueBalanceToolStripMenuItem.Name = "patientOverdueBalanceToolStripMenuItem";
            this.patientOverdueBalanceToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.patientOverdueBalanceToolStripMenuItem.Text = "Charge Acc Overdue Balance";
            this.patientOverdueBalanceToolStripMenuItem.Click += new System.EventHandler(this.patientOverdueBalanceToolStripMenuItem_Click);
            // 
            // tlstripMenuDispenseDriver
            // 
            tlstripMenuDispenseDriver.DropDownItems.AddRange(new ToolStripItem[]
                                                                 {
                                                                     tlstripMenuDeliveryPrescription,
                                                                     toolStripSeparator36,
                                                                     deliveryLogToolStripMenuItem,
                                                                     toolStripSeparator39,
                                                                     changeDeliveryStatusToolStripMenuItem,
                                                                     deliveryTempToolStripMenuItem,
                                                                     deliveryReportToolStripMenuItem1,
                                                                     deliveryAgentMasterToolStripMenuItem
                                                                 });
            tlstripMenuDispenseDriver.ForeColor = Color.White;
            tlstripMenuDispenseDriver.Name = "tlstripMenuDispenseDriver";
            tlstripMenuDispenseDriver.Size = new System.Drawing.Size(101, 17);
            tlstripMenuDispenseDriver.Text = "Delivery Log";
            tlstripMenuDispenseDriver.ToolTipText = "Dispense Delivery";
            tlstripMenuDispenseDriver.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            tlstripMenuDispenseDriver.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            tlstripMenuDispenseDriver.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            tlstripMenuDispenseDriver.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // tlstripMenuDeliveryPrescription
            // 
            tlstripMenuDeliveryPrescription.Name = "tlstripMenuDeliveryPrescription";
            tlstripMenuDeliveryPrescription.Size = new System.Drawing.Size(226, 22);
            tlstripMenuDeliveryPrescription.Text = "Delivery Driver Master";
            tlstripMenuDeliveryPrescription.MouseLeave += new System.EventHandler(tlstripMenuDeliveryPrescription_MouseLeave);
            tlstripMenuDeliveryPrescription.MouseEnter += new System.EventHandler(tlstripMenuDeliveryPrescription_MouseEnter);
            tlstripMenuDeliveryPrescription.Click += new System.EventHandler(tlstripMenuDeliveryPrescription_Click);
            //
            // toolStripSeparator36
            //
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(223, 6);
            //
            // deliveryLogToolStripMenuItem
            //
            this.deliveryLogToolStripMenuItem.Name = "deliveryLogToolStripMenuItem";
            this.deliveryLogToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.deliveryLogToolStripMenuItem.Text = "Delivery Log";
            this.deliveryLogToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuDeliveryPrescription_MouseLeave);
            this.deliveryLogToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuDeliveryPrescription_MouseEnter);
            this.deliveryLogToolStripMenuItem.Click += new System.EventHandler(this.deliveryLogToolStripMenuItem_Click);
            //
            // toolStripSeparator39
            //
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(223, 6);
            //
            // changeDeliveryStatusToolStripMenuItem
            //
            this.changeDeliveryStatusToolStripMenuItem.Name = "changeDeliveryStatusToolStripMenuItem";
            this.changeDeliveryStatusToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.changeDeliveryStatusToolStripMenuItem.Text = "Change Delivery Status";
            this.changeDeliveryStatusToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuDeliveryPrescription_MouseLeave);
            this.changeDeliveryStatusToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuDeliveryPrescription_MouseEnter);
            this.changeDeliveryStatusToolStripMenuItem.Click += new System.EventHandler(this.changeDeliveryStatusToolStripMenuItem_Click);
            //
            // deliveryTempToolStripMenuItem
            //
            this.deliveryTempToolStripMenuItem.Name = "deliveryTempToolStripMenuItem";
            this.deliveryTempToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.deliveryTempToolStripMenuItem.Text = "DeliveryTemp";
            this.deliveryTempToolStripMenuItem.Visible = false;
            this.deliveryTempToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuDeliveryPrescription_MouseLeave);
            this.deliveryTempToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuDeliveryPrescription_MouseEnter);
            this.deliveryTempToolStripMenuItem.Click += new System.EventHandler(this.deliveryTempToolStripMenuItem_Click);
            //
            // deliveryReportToolStripMenuItem1
            //
            this.deliveryReportToolStripMenuItem1.Name = "deliveryReportToolStripMenuItem1";
            this.deliveryReportToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            this.deliveryReportToolStripMenuItem1.Text = "Delivery Report";
            this.deliveryReportToolStripMenuItem1.Click += new System.EventHandler(this.deliveryReportToolStripMenuItem1_Click);
            //
            // deliveryAgentMasterToolStripMenuItem
            //
            this.deliveryAgentMasterToolStripMenuItem.Name = "deliveryAgentMasterToolStripMenuItem";
            this.deliveryAgentMasterToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.deliveryAgentMasterToolStripMenuItem.Text = "Delivery Agent Master";
            this.deliveryAgentMasterToolStripMenuItem.Click += new System.EventHandler(this.deliveryAgentMasterToolStripMenuItem_Click);
            // 
            // tlstripMenuNurHomeManagement
            // 
            tlstripMenuNurHomeManagement.DropDownItems.AddRange(new ToolStripItem[]
                                                                    {
                                                                        tlstripMenuNursingHome,
                                                                        tlstripMenuNursingHomeFromManager,
                                                                        defalutPriceStructureToolStripMenuItem,
                                                                        toolStripSeparator41,
                                                                        tlstripMenuPrintMAR,
                                                                        tlstripMenuNursingHomeRxLog,
                                                                        tlstripMenuNursingHomeListing,
                                                                        multiDosePackagingToolStripMenuItem,
                                                                        MTSMultiDose,
                                                                        toolStripSeparator40,
                                                                        ezMarRefillRequestToolStripMenuItem,
                                                                        ezmarDeliveryToolStripMenuItem,
                                                                        goToEzmarMailBoxToolStripMenuItem1,
                                                                        goToEzmarMailBoxToolStripMenuItem,
                                                                        goToEzmarToolStripMenuItem
                                                                    });
            tlstripMenuNurHomeManagement.ForeColor = Color.White;
            tlstripMenuNurHomeManagement.Name = "tlstripMenuNurHomeManagement";
            tlstripMenuNurHomeManagement.Size = new System.Drawing.Size(42, 17);
            tlstripMenuNurHomeManagement.Text = "LTC";
            tlstripMenuNurHomeManagement.ToolTipText = "Nursing Home";
            tlstripMenuNurHomeManagement.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            tlstripMenuNurHomeManagement.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            tlstripMenuNurHomeManagement.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            tlstripMenuNurHomeManagement.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // tlstripMenuNursingHome
            // 
            tlstripMenuNursingHome.Name = "tlstripMenuNursingHome";
            tlstripMenuNursingHome.Size = new System.Drawing.Size(293, 22);
            tlstripMenuNursingHome.Text = "Nursing Home Master";
            tlstripMenuNursingHome.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            tlstripMenuNursingHome.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            tlstripMenuNursingHome.Click += new System.EventHandler(tlstripMenuNursingHome_Click);
            // 
            // tlstripMenuNursingHomeFromManager
            // 
            tlstripMenuNursingHomeFromManager.Name = "tlstripMenuNursingHomeFromManager";
            tlstripMenuNursingHomeFromManager.Size = new System.Drawing.Size(293, 22);
            tlstripMenuNursingHomeFromManager.Text = "Form Master";
            tlstripMenuNursingHomeFromManager.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            tlstripMenuNursingHomeFromManager.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            tlstripMenuNursingHomeFromManager.Click += new System.EventHandler(tlstripMenuNursingHomeFromManager_Click);
            //
            // defalutPriceStructureToolStripMenuItem
            //
            this.defalutPriceStructureToolStripMenuItem.Name = "defalutPriceStructureToolStripMenuItem";
            this.defalutPriceStructureToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.defalutPriceStructureToolStripMenuItem.Text = "Default Price Structure";
            this.defalutPriceStructureToolStripMenuItem.Click += new System.EventHandler(this.defalutPriceStructureToolStripMenuItem_Click);
            //
            // toolStripSeparator41
            //
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(290, 6);
            // 
            // tlstripMenuPrintMAR
            // 
            tlstripMenuPrintMAR.Name = "tlstripMenuPrintMAR";
            tlstripMenuPrintMAR.Size = new System.Drawing.Size(293, 22);
            tlstripMenuPrintMAR.Text = "Print MAR`s";
            tlstripMenuPrintMAR.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            tlstripMenuPrintMAR.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            tlstripMenuPrintMAR.Click += new System.EventHandler(tlstripMenuPrintMAR_Click);
            // 
            // tlstripMenuNursingHomeRxLog
            // 
            tlstripMenuNursingHomeRxLog.Name = "tlstripMenuNursingHomeRxLog";
            tlstripMenuNursingHomeRxLog.Size = new System.Drawing.Size(293, 22);
            tlstripMenuNursingHomeRxLog.Text = "Nursing Home Rx Log";
            tlstripMenuNursingHomeRxLog.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            tlstripMenuNursingHomeRxLog.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            tlstripMenuNursingHomeRxLog.Click += new System.EventHandler(tlstripMenuNursingHomeRxLog_Click);
            // 
            // tlstripMenuNursingHomeListing
            // 
            tlstripMenuNursingHomeListing.Name = "tlstripMenuNursingHomeListing";
            tlstripMenuNursingHomeListing.Size = new System.Drawing.Size(293, 22);
            tlstripMenuNursingHomeListing.Text = "Nursing Home Patient Listing";
            tlstripMenuNursingHomeListing.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            tlstripMenuNursingHomeListing.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            tlstripMenuNursingHomeListing.Click += new System.EventHandler(tlstripMenuNursingHomeListing_Click);
            //
            // multiDosePackagingToolStripMenuItem
            //
            this.multiDosePackagingToolStripMenuItem.Name = "multiDosePackagingToolStripMenuItem";
            this.multiDosePackagingToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.multiDosePackagingToolStripMenuItem.Text = "Multi Dose Packaging With Dispill ";
            this.multiDosePackagingToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            this.multiDosePackagingToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            this.multiDosePackagingToolStripMenuItem.Click += new System.EventHandler(this.multiDosePackagingToolStripMenuItem_Click);
            //
            // MTSMultiDose
            //
            this.MTSMultiDose.Name = "MTSMultiDose";
            this.MTSMultiDose.Size = new System.Drawing.Size(293, 22);
            this.MTSMultiDose.Text = "Misc Labels";
            this.MTSMultiDose.Click += new System.EventHandler(this.MTSMultiDose_Click);
            //
            // toolStripSeparator40
            //
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(290, 6);
            // 
            // ezMarRefillRequestToolStripMenuItem
            // 
            ezMarRefillRequestToolStripMenuItem.Name = "ezMarRefillRequestToolStripMenuItem";
            ezMarRefillRequestToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            ezMarRefillRequestToolStripMenuItem.Text = "ezMAR RefillRequest";
            ezMarRefillRequestToolStripMenuItem.Visible = false;
            ezMarRefillRequestToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            ezMarRefillRequestToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            ezMarRefillRequestToolStripMenuItem.Click += new System.EventHandler(ezMarRefillRequestToolStripMenuItem_Click);
            // 
            // ezmarDeliveryToolStripMenuItem
            // 
            ezmarDeliveryToolStripMenuItem.Name = "ezmarDeliveryToolStripMenuItem";
            ezmarDeliveryToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            ezmarDeliveryToolStripMenuItem.Text = "ezMAR Delivery";
            ezmarDeliveryToolStripMenuItem.Visible = false;
            ezmarDeliveryToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            ezmarDeliveryToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            ezmarDeliveryToolStripMenuItem.Click += new System.EventHandler(ezmarDeliveryToolStripMenuItem_Click);
            // 
            // goToEzmarMailBoxToolStripMenuItem1
            // 
            goToEzmarMailBoxToolStripMenuItem1.Name = "goToEzmarMailBoxToolStripMenuItem1";
            goToEzmarMailBoxToolStripMenuItem1.Size = new System.Drawing.Size(293, 22);
            goToEzmarMailBoxToolStripMenuItem1.Text = "ezMAR Alert Box";
            goToEzmarMailBoxToolStripMenuItem1.Visible = false;
            goToEzmarMailBoxToolStripMenuItem1.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            goToEzmarMailBoxToolStripMenuItem1.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            goToEzmarMailBoxToolStripMenuItem1.Click += new System.EventHandler(goToEzmarMailBoxToolStripMenuItem1_Click);
            // 
            // goToEzmarMailBoxToolStripMenuItem
            // 
            goToEzmarMailBoxToolStripMenuItem.Name = "goToEzmarMailBoxToolStripMenuItem";
            goToEzmarMailBoxToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            goToEzmarMailBoxToolStripMenuItem.Text = "ezMAR Mail Box";
            goToEzmarMailBoxToolStripMenuItem.Visible = false;
            goToEzmarMailBoxToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            goToEzmarMailBoxToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            goToEzmarMailBoxToolStripMenuItem.Click += new System.EventHandler(goToEzmarMailBoxToolStripMenuItem_Click);
            // 
            // goToEzmarToolStripMenuItem
            // 
            goToEzmarToolStripMenuItem.Name = "goToEzmarToolStripMenuItem";
            goToEzmarToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            goToEzmarToolStripMenuItem.Text = "Go To Ezmar";
            goToEzmarToolStripMenuItem.Visible = false;
            goToEzmarToolStripMenuItem.MouseLeave += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseLeave);
            goToEzmarToolStripMenuItem.MouseEnter += new System.EventHandler(tlstripMenuNursingHomeFromManager_MouseEnter);
            goToEzmarToolStripMenuItem.Click += new System.EventHandler(goToEzmarToolStripMenuItem_Click);
            // 
            // tlstripMenuAdminstration
            // 
            tlstripMenuAdminstration.DropDownItems.AddRange(new ToolStripItem[]
                                                                {
                                                                    addUpdateUserToolStripMenuItem,
                                                                    changePasswordToolStripMenuItem2,
                                                                    toolStripSeparator42,
                                                                    userRightsToolStripMenuItem1,
                                                                    labelDesignToolStripMenuItem,
                                                                    reportSettingToolStripMenuItem,
                                                                    rxCOBToolStripMenuItem,
                                                                    eSignToolStripMenuItem,
                                                                    showResponceToolStripMenuItem,
                                                                    showResponse2ToolStripMenuItem,
                                                                    pMPReportsToolStripMenuItem,
                                                                    backUpDataToolStripMenuItem,
                                                                    drugPriceUpdateToolStripMenuItem1,
                                                                    vendorInvoiceToolStripMenuItem,
                                                                    sigisItemUpdateToolStripMenuItem,
                                                                    iMedicareToolStripMenuItem,
                                                                    notesToolStripMenuItem,
                                                                    netrxToolStripMenuItem,
                                                                    rxNetPriceListToolStripMenuItem,
                                                                    rxNotesToolStripMenuItem,
                                                                    importMckessonCatalogToolStripMenuItem
                                                                });
            tlstripMenuAdminstration.ForeColor = Color.White;
            tlstripMenuAdminstration.Name = "tlstripMenuAdminstration";
            tlstripMenuAdminstration.Size = new System.Drawing.Size(115, 17);
            tlstripMenuAdminstration.Text = "Administration";
            tlstripMenuAdminstration.ToolTipText = "Administration";
            tlstripMenuAdminstration.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            tlstripMenuAdminstration.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            tlstripMenuAdminstration.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            tlstripMenuAdminstration.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // addUpdateUserToolStripMenuItem
            // 
            addUpdateUserToolStripMenuItem.Name = "addUpdateUserToolStripMenuItem";
            addUpdateUserToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            addUpdateUserToolStripMenuItem.Text = "Manage User";
            addUpdateUserToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            addUpdateUserToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            addUpdateUserToolStripMenuItem.Click += new System.EventHandler(addUpdateUserToolStripMenuItem_Click);
            // 
            // changePasswordToolStripMenuItem2
            // 
            changePasswordToolStripMenuItem2.Name = "changePasswordToolStripMenuItem2";
            changePasswordToolStripMenuItem2.Size = new System.Drawing.Size(280, 22);
            changePasswordToolStripMenuItem2.Text = "Change Password";
            changePasswordToolStripMenuItem2.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            changePasswordToolStripMenuItem2.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            changePasswordToolStripMenuItem2.Click += new System.EventHandler(changePasswordToolStripMenuItem2_Click);
            //
            // toolStripSeparator42
            //
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(277, 6);
            // 
            // userRightsToolStripMenuItem1
            // 
            userRightsToolStripMenuItem1.Name = "userRightsToolStripMenuItem1";
            userRightsToolStripMenuItem1.Size = new System.Drawing.Size(280, 22);
            userRightsToolStripMenuItem1.Text = "User Rights";
            userRightsToolStripMenuItem1.Visible = false;
            userRightsToolStripMenuItem1.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            userRightsToolStripMenuItem1.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            userRightsToolStripMenuItem1.Click += new System.EventHandler(userRightsToolStripMenuItem1_Click);
            // 
            // labelDesignToolStripMenuItem
            // 
            labelDesignToolStripMenuItem.Name = "labelDesignToolStripMenuItem";
            labelDesignToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            labelDesignToolStripMenuItem.Text = "Label Settings";
            labelDesignToolStripMenuItem.Visible = false;
            labelDesignToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            labelDesignToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            // 
            // reportSettingToolStripMenuItem
            // 
            reportSettingToolStripMenuItem.Name = "reportSettingToolStripMenuItem";
            reportSettingToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            reportSettingToolStripMenuItem.Text = "MAR Settings";
            reportSettingToolStripMenuItem.Visible = false;
            reportSettingToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            reportSettingToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            // 
            // rxCOBToolStripMenuItem
            // 
            rxCOBToolStripMenuItem.Name = "rxCOBToolStripMenuItem";
            rxCOBToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            rxCOBToolStripMenuItem.Text = "PCCharge System Configuration";
            rxCOBToolStripMenuItem.Visible = false;
            rxCOBToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            rxCOBToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            // 
            // eSignToolStripMenuItem
            // 
            eSignToolStripMenuItem.Name = "eSignToolStripMenuItem";
            eSignToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            eSignToolStripMenuItem.Text = "ESign";
            eSignToolStripMenuItem.Visible = false;
            eSignToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            eSignToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            // 
            // showResponceToolStripMenuItem
            // 
            showResponceToolStripMenuItem.Name = "showResponceToolStripMenuItem";
            showResponceToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            showResponceToolStripMenuItem.Text = "Show Responce";
            showResponceToolStripMenuItem.Visible = false;
            showResponceToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            showResponceToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            showResponceToolStripMenuItem.Click += new System.EventHandler(showResponceToolStripMenuItem_Click);
            // 
            // showResponse2ToolStripMenuItem
            // 
            showResponse2ToolStripMenuItem.Name = "showResponse2ToolStripMenuItem";
            showResponse2ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            showResponse2ToolStripMenuItem.Text = "Show Response 2";
            showResponse2ToolStripMenuItem.Visible = false;
            showResponse2ToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            showResponse2ToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            showResponse2ToolStripMenuItem.Click += new System.EventHandler(showResponse2ToolStripMenuItem_Click);
            //
            // pMPReportsToolStripMenuItem
            //
            this.pMPReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                                                                        {
                                                                            this.pMPReportSendManuallyToolStripMenuItem,
                                                                            this.pMPReportSentToolStripMenuItem,
                                                                            this.missingPDMPReportToolStripMenuItem
                                                                        });
            this.pMPReportsToolStripMenuItem.Name = "pMPReportsToolStripMenuItem";
            this.pMPReportsToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.pMPReportsToolStripMenuItem.Text = "PDMP";
            this.pMPReportsToolStripMenuItem.Visible = false;
            this.pMPReportsToolStripMenuItem.MouseLeave += new System.EventHandler(this.changePasswordToolStripMenuItem2_MouseLeave);
            this.pMPReportsToolStripMenuItem.MouseEnter += new System.EventHandler(this.changePasswordToolStripMenuItem2_MouseEnter);
            //
            // pMPReportSendManuallyToolStripMenuItem
            //
            this.pMPReportSendManuallyToolStripMenuItem.Name = "pMPReportSendManuallyToolStripMenuItem";
            this.pMPReportSendManuallyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.pMPReportSendManuallyToolStripMenuItem.Text = "Send PDMP";
            this.pMPReportSendManuallyToolStripMenuItem.Click += new System.EventHandler(this.pMPReportSendManuallyToolStripMenuItem_Click);
            //
            // pMPReportSentToolStripMenuItem
            //
            this.pMPReportSentToolStripMenuItem.Name = "pMPReportSentToolStripMenuItem";
            this.pMPReportSentToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.pMPReportSentToolStripMenuItem.Text = "View History";
            this.pMPReportSentToolStripMenuItem.Click += new System.EventHandler(this.pMPReportSentToolStripMenuItem_Click);
            //
            // missingPDMPReportToolStripMenuItem
            //
            this.missingPDMPReportToolStripMenuItem.Name = "missingPDMPReportToolStripMenuItem";
            this.missingPDMPReportToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.missingPDMPReportToolStripMenuItem.Text = "Missing PDMP Report";
            this.missingPDMPReportToolStripMenuItem.Visible = false;
            this.missingPDMPReportToolStripMenuItem.Click += new System.EventHandler(this.missingPDMPReportToolStripMenuItem_Click);
            //
            // backUpDataToolStripMenuItem
            //
            backUpDataToolStripMenuItem.Name = "backUpDataToolStripMenuItem";
            backUpDataToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            backUpDataToolStripMenuItem.Text = "BackUp Data";
            backUpDataToolStripMenuItem.MouseLeave += new System.EventHandler(changePasswordToolStripMenuItem2_MouseLeave);
            backUpDataToolStripMenuItem.MouseEnter += new System.EventHandler(changePasswordToolStripMenuItem2_MouseEnter);
            backUpDataToolStripMenuItem.Click += new System.EventHandler(backUpDataToolStripMenuItem_Click);
            //
            drugPriceUpdateToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[]
                                                                         {
                                                                             automaticDrugPriceUpdateToolStripMenuItem,
                                                                             manualDrugPriceUpdateToolStripMenuItem
                                                                         });
            this.drugPriceUpdateToolStripMenuItem1.Name = "drugPriceUpdateToolStripMenuItem1";
            this.drugPriceUpdateToolStripMenuItem1.Size = new System.Drawing.Size(280, 22);
            this.drugPriceUpdateToolStripMenuItem1.Text = "Drug Price Update";
            this.drugPriceUpdateToolStripMenuItem1.Visible = false;
            this.drugPriceUpdateToolStripMenuItem1.Click += new System.EventHandler(this.drugPriceUpdateToolStripMenuItem1_Click);
            //
            // automaticDrugPriceUpdateToolStripMenuItem
            //
            this.automaticDrugPriceUpdateToolStripMenuItem.Name = "automaticDrugPriceUpdateToolStripMenuItem";
            this.automaticDrugPriceUpdateToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.automaticDrugPriceUpdateToolStripMenuItem.Text = "Automatic Drug Price Update";
            this.automaticDrugPriceUpdateToolStripMenuItem.Click += new System.EventHandler(this.automaticDrugPriceUpdateToolStripMenuItem_Click);
            //
            // manualDrugPriceUpdateToolStripMenuItem
            //
            this.manualDrugPriceUpdateToolStripMenuItem.Name = "manualDrugPriceUpdateToolStripMenuItem";
            this.manualDrugPriceUpdateToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.manualDrugPriceUpdateToolStripMenuItem.Text = "Manual Drug Price Update";
            this.manualDrugPriceUpdateToolStripMenuItem.Click += new System.EventHandler(this.manualDrugPriceUpdateToolStripMenuItem_Click);
            //
            // vendorInvoiceToolStripMenuItem
            //
            this.vendorInvoiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                                                                           {
                                                                               this.sendPOToolStripMenuItem,
                                                                               this.viewSentPOToolStripMenuItem,
                                                                               this.viewReceivedInvoiceToolStripMenuItem,
                                                                               this.invoiceUpdatedHistoryToolStripMenuItem,
                                                                               this.wholesalerInvoiceImportToolStripMenuItem
                                                                           });
            this.vendorInvoiceToolStripMenuItem.Name = "vendorInvoiceToolStripMenuItem";
            this.vendorInvoiceToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.vendorInvoiceToolStripMenuItem.Text = "Vendor PO && Invoice";
            this.vendorInvoiceToolStripMenuItem.Visible = false;
            //
            // sendPOToolStripMenuItem
            //
            this.sendPOToolStripMenuItem.Name = "sendPOToolStripMenuItem";
            this.sendPOToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.sendPOToolStripMenuItem.Text = "Send PO To Vendor";
            this.sendPOToolStripMenuItem.Click += new System.EventHandler(this.sendPOToolStripMenuItem_Click);
            //
            // viewSentPOToolStripMenuItem
            //
            this.viewSentPOToolStripMenuItem.Name = "viewSentPOToolStripMenuItem";
            this.viewSentPOToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.viewSentPOToolStripMenuItem.Text = "View Sent PO";
            this.viewSentPOToolStripMenuItem.Click += new System.EventHandler(this.viewSentPOToolStripMenuItem_Click);
            //
            // viewReceivedInvoiceToolStripMenuItem
            //
            this.viewReceivedInvoiceToolStripMenuItem.Name = "viewReceivedInvoiceToolStripMenuItem";
            this.viewReceivedInvoiceToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.viewReceivedInvoiceToolStripMenuItem.Text = "View Received Invoice";
            this.viewReceivedInvoiceToolStripMenuItem.Click += new System.EventHandler(this.viewReceivedInvoiceToolStripMenuItem_Click);
            //
            // invoiceUpdatedHistoryToolStripMenuItem
            //
            this.invoiceUpdatedHistoryToolStripMenuItem.Name = "invoiceUpdatedHistoryToolStripMenuItem";
            this.invoiceUpdatedHistoryToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.invoiceUpdatedHistoryToolStripMenuItem.Text = "Updated Invoice History";
            this.invoiceUpdatedHistoryToolStripMenuItem.Click += new System.EventHandler(this.invoiceUpdatedHistoryToolStripMenuItem_Click);
            //
            // wholesalerInvoiceImportToolStripMenuItem
            //
            this.wholesalerInvoiceImportToolStripMenuItem.Name = "wholesalerInvoiceImportToolStripMenuItem";
            this.wholesalerInvoiceImportToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.wholesalerInvoiceImportToolStripMenuItem.Text = "Wholesaler Invoice Import";
            this.wholesalerInvoiceImportToolStripMenuItem.Click += new System.EventHandler(this.wholesalerInvoiceImportToolStripMenuItem_Click);
            // 
            // sigisItemUpdateToolStripMenuItem
            // 
            sigisItemUpdateToolStripMenuItem.Name = "sigisItemUpdateToolStripMenuItem";
            sigisItemUpdateToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            sigisItemUpdateToolStripMenuItem.Text = "Sigis Product Update";
            sigisItemUpdateToolStripMenuItem.Visible = false;
            sigisItemUpdateToolStripMenuItem.Click += new System.EventHandler(sigisItemUpdateToolStripMenuItem_Click);
            //
            // iMedicareToolStripMenuItem
            //
            this.iMedicareToolStripMenuItem.Name = "iMedicareToolStripMenuItem";
            this.iMedicareToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.iMedicareToolStripMenuItem.Text = "iMedicare";
            this.iMedicareToolStripMenuItem.Click += new System.EventHandler(this.iMedicareToolStripMenuItem_Click);
            //
            // notesToolStripMenuItem
            //
            this.notesToolStripMenuItem.Name = "notesToolStripMenuItem";
            this.notesToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.notesToolStripMenuItem.Text = "Notes";
            this.notesToolStripMenuItem.Click += new System.EventHandler(this.notesToolStripMenuItem_Click);
            //
            // netrxToolStripMenuItem
            //
            this.netrxToolStripMenuItem.Name = "netrxToolStripMenuItem";
            this.netrxToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.netrxToolStripMenuItem.Text = "Net-rx";
            this.netrxToolStripMenuItem.Visible = false;
            this.netrxToolStripMenuItem.Click += new System.EventHandler(this.netrxToolStripMenuItem_Click);
            //
            // rxNetPriceListToolStripMenuItem
            //
            this.rxNetPriceListToolStripMenuItem.Name = "rxNetPriceListToolStripMenuItem";
            this.rxNetPriceListToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.rxNetPriceListToolStripMenuItem.Text = "Rx-Net Price List";
            this.rxNetPriceListToolStripMenuItem.Visible = false;
            this.rxNetPriceListToolStripMenuItem.Click += new System.EventHandler(this.rxNetPriceListToolStripMenuItem_Click);
            //
            // rxNotesToolStripMenuItem
            //
            this.rxNotesToolStripMenuItem.Name = "rxNotesToolStripMenuItem";
            this.rxNotesToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.rxNotesToolStripMenuItem.Text = "Rx# Notes";
            this.rxNotesToolStripMenuItem.Visible = false;
            this.rxNotesToolStripMenuItem.Click += new System.EventHandler(this.rxNotesToolStripMenuItem_Click);
            //
            // importMckessonCatalogToolStripMenuItem
            //
            this.importMckessonCatalogToolStripMenuItem.Name = "importMckessonCatalogToolStripMenuItem";
            this.importMckessonCatalogToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.importMckessonCatalogToolStripMenuItem.Text = "Import Mckesson Catalog";
            this.importMckessonCatalogToolStripMenuItem.Click += new System.EventHandler(this.importMckessonCatalogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem40
            // 
            toolStripMenuItem40.BackColor = System.Drawing.SystemColors.Control;
            toolStripMenuItem40.DropDownItems.AddRange(new ToolStripItem[]
                                                           {
                                                               refillRequestToolStripMenuItem1,
                                                               viewReceivedMessageToolStripMenuItem1,
                                                               viewSentRequestToolStripMenuItem,
                                                               addPrescriberToolStripMenuItem1,
                                                               sureToolStripMenuItem,
                                                               tempRequestToolStripMenuItem1
                                                           });
            toolStripMenuItem40.ForeColor = Color.White;
            toolStripMenuItem40.Name = "toolStripMenuItem40";
            toolStripMenuItem40.ShortcutKeys = ((Keys)((Keys.Alt | Keys.U)));
            toolStripMenuItem40.Size = new System.Drawing.Size(98, 17);
            toolStripMenuItem40.Text = "Sure Scripts";
            toolStripMenuItem40.Visible = false;
            toolStripMenuItem40.MouseLeave += new System.EventHandler(tlstripMenuFile_MouseLeave);
            toolStripMenuItem40.MouseEnter += new System.EventHandler(tlstripMenuFile_MouseEnter);
            toolStripMenuItem40.DropDownOpened += new System.EventHandler(tlstripMenuFile_DropDownOpened);
            toolStripMenuItem40.DropDownClosed += new System.EventHandler(tlstripMenuFile_DropDownClosed);
            // 
            // refillRequestToolStripMenuItem1
            // 
            refillRequestToolStripMenuItem1.Name = "refillRequestToolStripMenuItem1";
            refillRequestToolStripMenuItem1.Size = new System.Drawing.Size(290, 22);
            refillRequestToolStripMenuItem1.Text = "Send Refill Request";
            refillRequestToolStripMenuItem1.MouseLeave += new System.EventHandler(refillRequestToolStripMenuItem1_MouseLeave);
            refillRequestToolStripMenuItem1.MouseEnter += new System.EventHandler(refillRequestToolStripMenuItem1_MouseEnter);
            refillRequestToolStripMenuItem1.Click += new System.EventHandler(refillRequestToolStripMenuItem1_Click);
            // 
            // viewReceivedMessageToolStripMenuItem1
            // 
            viewReceivedMessageToolStripMenuItem1.Name = "viewReceivedMessageToolStripMenuItem1";
            viewReceivedMessageToolStripMenuItem1.Size = new System.Drawing.Size(290, 22);
            viewReceivedMessageToolStripMenuItem1.Text = "View Received Messages";
            viewReceivedMessageToolStripMenuItem1.MouseLeave += new System.EventHandler(refillRequestToolStripMenuItem1_MouseLeave);
            viewReceivedMessageToolStripMenuItem1.MouseEnter += new System.EventHandler(refillRequestToolStripMenuItem1_MouseEnter);
            viewReceivedMessageToolStripMenuItem1.Click += new System.EventHandler(viewReceivedMessageToolStripMenuItem1_Click);
            // 
            // viewSentRequestToolStripMenuItem
            // 
            viewSentRequestToolStripMenuItem.Name = "viewSentRequestToolStripMenuItem";
            viewSentRequestToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            viewSentRequestToolStripMenuItem.Text = "View Sent Messages";
            viewSentRequestToolStripMenuItem.MouseLeave += new System.EventHandler(refillRequestToolStripMenuItem1_MouseLeave);
            viewSentRequestToolStripMenuItem.MouseEnter += new System.EventHandler(refillRequestToolStripMenuItem1_MouseEnter);
            viewSentRequestToolStripMenuItem.Click += new System.EventHandler(viewSentRequestToolStripMenuItem_Click);
            // 
            // addPrescriberToolStripMenuItem1
            // 
            addPrescriberToolStripMenuItem1.Name = "addPrescriberToolStripMenuItem1";
            addPrescriberToolStripMenuItem1.Size = new System.Drawing.Size(290, 22);
            addPrescriberToolStripMenuItem1.Text = "Sure Scripts Prescriber Directory";
        }
         #endregion
    }
}
