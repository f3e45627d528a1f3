/*
 * Handles the menus, the queue-column buttons and the popups of the Rx processing window. Most
 * handlers build a new screen and pass it to LoadForm, and the queue buttons reuse those handlers
 * by matching each button's Name. Print screen copies the client area into memoryImage and
 * previews it through printDoc1, whose PrintPage handler scales that bitmap to fit the page
 * margins. ShowServiceMenus hides menu items according to settings read from the database. For a
 * new Rx transferred in, GetTransferIn must run before the save and RecordTransferIn after it;
 * both use the dialog kept in objTransferIN.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        #region Menu items

        /// <summary>Rx Processing: a new Rx on this window.</summary>
        private void rxProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // btnRx in QueueButton_Click also routes here, so the button and the menu item start a
            // new Rx on this window in the same way.
            Addmode();
        }

        /// <summary>
        /// Opens the change-password popup with the user id already filled in from the logged-in
        /// user. Any failure is logged and shown to the user instead of being thrown.
        /// </summary>
        private void changePasswordToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                ChangePassword objChangePassword = new ChangePassword();
                ClsGeneral.MDIFormSetting(objChangePassword);
                // LoggedInUserID is trimmed and upper-cased, so " abc " shows as "ABC". A null id
                // would throw here and be handled by the catch below.
                objChangePassword.txtUserId.Text = GlobalVariables.LoggedInUserID.Trim().ToUpper();
                // The user id field is filled before BackGroundPopup shows the form, so the id is
                // already there when the popup appears.
                ClsGeneral.BackGroundPopup(objChangePassword);
            }
            catch (Exception ex)
            {
                // The class and method names are logged with the message so the entry can be
                // traced to this handler; the user then sees the same message.
                Errorlog.WriteError("ProcessRx", "changePasswordToolStripMenuItem2_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>print Screen (Ctrl+F1): the window as it looks, to the printer.</summary>
        private void printScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous capture is disposed before a new one replaces it, so repeated print
                // screens do not each keep a bitmap alive until finalization.
                if (memoryImage != null)
                    memoryImage.Dispose();
                // The bitmap is sized to ClientSize, so the title bar and borders are left out. A
                // minimized window has a zero client size, which makes the Bitmap constructor
                // throw; the catch below reports that error.
                memoryImage = new Bitmap(ClientSize.Width, ClientSize.Height);
                // DrawToBitmap renders the form and its child controls into the bitmap, at the
                // same size as the rectangle given.
                DrawToBitmap(memoryImage, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
                // printDoc1 is created and its PrintPage handler subscribed only once. Subscribing
                // on every click would run printDoc1_PrintPage several times per page and raise
                // checkPrint by more than one each time.
                if (printDoc1 == null)
                {
                    printDoc1 = new PrintDocument();
                    printDoc1.PrintPage += new PrintPageEventHandler(printDoc1_PrintPage);
                }
                // Landscape is set on every click, before the preview renders. This gives
                // printDoc1_PrintPage a wider MarginBounds, which suits a window that is wider
                // than it is tall.
                printDoc1.DefaultPageSettings.Landscape = true;
                // A new preview dialog is made on each click. It renders its pages by raising
                // PrintPage on printDoc1, which draws the memoryImage captured above.
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.Document = printDoc1;
                // 850 by 600 is the size of the preview window, not of the printed page.
                preview.Width = 850;
                preview.Height = 600;
                ClsGeneral.BackGroundPopup(preview);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "printScreenToolStripMenuItem_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Draws the captured window on one page. The image is scaled by the smaller of the width
        /// and height ratios, so it fits inside the margins with its proportions kept, and it is
        /// placed at the top-left corner of the margins. HasMorePages is never set, so the output
        /// is always a single page.
        /// </summary>
        private void printDoc1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // GetThumbnailImage requires an abort callback. ao is created on first use and always
            // returns false, so the scaling is never cancelled.
            if (ao == null)
                ao = new Image.GetThumbnailImageAbort(delegate { return false; });
            Rectangle area = e.MarginBounds;
            // Example: margins of 1000 x 750 and a 1200 x 800 capture give ratios of 0.833 and
            // 0.9375. The smaller ratio, 0.833, scales the image to 1000 x 666, which fills the
            // width. A capture smaller than the margins gets a ratio above 1 and is enlarged.
            float scale = Math.Min((float)area.Width / memoryImage.Width, (float)area.Height / memoryImage.Height);
            // The int casts truncate, so the scaled size can fall one unit short of the margins
            // but never go past them. The thumbnail is made again for each render and disposed by
            // the using block once drawn, while memoryImage stays for later renders.
            using (Image page = memoryImage.GetThumbnailImage((int)(memoryImage.Width * scale), (int)(memoryImage.Height * scale), ao, IntPtr.Zero))
                e.Graphics.DrawImage(page, area.Location);
            // checkPrint goes up by one on every page render, and the preview's own rendering
            // counts as well.
            checkPrint++;
        }

        /// <summary>The buttons of the queue column open what the menu item of the same name opens.</summary>
        private void QueueButton_Click(object sender, EventArgs e)
        {
            // The sending control's Name chooses the handler, and the match is case-sensitive
            // (note btnrefill and btnlabelPrint). A renamed button, or a name not in this list,
            // does nothing. A sender that is not a Control throws InvalidCastException. The sender
            // and args are passed on unchanged, so each handler runs as if its menu item had been
            // clicked.
            switch (((Control)sender).Name)
            {
                // None of the menu handlers reads sender or e, so passing the button as sender
                // does not change what they open.
                case "btnHome": homeToolStripMenuItem_Click(sender, e); break;
                case "btnRx": rxProcessingToolStripMenuItem_Click(sender, e); break;
                case "btnrefill": refillToolStripMenuItem_Click(sender, e); break;
                case "btnTransmitQ": transmitQToolStripMenuItem_Click(sender, e); break;
                case "btnUnbilledRejQ": unbilledRejectedQToolStripMenuItem1_Click(sender, e); break;
                case "btnPendingQ": pendingQToolStripMenuItem1_Click(sender, e); break;
                case "btnlabelPrint": labelPrintQToolStripMenuItem1_Click(sender, e); break;
                case "btnAllRx": allRxQToolStripMenuItem1_Click(sender, e); break;
                case "btnRxVerification": verificationQueueToolStripMenuItem_Click(sender, e); break;
                case "btnVerifyRejQ": verifyRejectedQToolStripMenuItem_Click(sender, e); break;
                case "btnDUR": rxDURToolStripMenuItem_Click(sender, e); break;
                case "btnTransferRx": transferRxToolStripMenuItem1_Click(sender, e); break;
                case "btnAutoRefill": autoRefillQToolStripMenuItem1_Click(sender, e); break;
                case "btnAutoTrans": automaticTransmitQueueToolStripMenuItem_Click(sender, e); break;
                case "btnFaxQ": fAXQToolStripMenuItem_Click(sender, e); break;
                case "btnReversalRx": reversalRxToolStripMenuItem1_Click(sender, e); break;
                case "btnEligibilityVeri": elogibilityVerificationToolStripMenuItem_Click(sender, e); break;
                // btnLtcRefReq opens the same refill request screen as its menu item.
                // ShowServiceMenus may hide that menu item but never changes this button.
                case "btnLtcRefReq": ezMarRefillRequestToolStripMenuItem_Click(sender, e); break;
                // btnInvoiceCount opens the list of received vendor invoices, the same screen as
                // its menu item.
                case "btnInvoiceCount": viewReceivedInvoiceToolStripMenuItem_Click(sender, e); break;
            }
        }

        /// <summary>
        /// Display Profile (F6): the patient profile, showing the patient of the Rx on the screen
        /// when there is one.
        /// </summary>
        private void tlstripMenuDisplayProfile_Click(object sender, EventArgs e)
        {
            try
            {
                // GetID is used as it is when set, and a null becomes an empty string when no
                // patient is on screen. PatientRID_2 is set before profile is built and loaded, so
                // anything they read from it sees this patient.
                GlobalVariables.PatientRID_2 = txtPatient.GetID ?? "";
                profile objProfile = new profile();
                // The profile loads its data before LoadForm places it, in the same order as the
                // Refills handler.
                objProfile.LoadDataOnFormLoad();
                LoadForm(objProfile);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "tlstripMenuDisplayProfile_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The patient screen for a patient the PDMP report found incomplete (mode "Add"), from the
        /// PDMP send screen.
        /// </summary>
        public void addPATINET(string mode, string patientId)
        {
            // PatientRID is set before the Patient screen is constructed. getData is called after
            // LoadForm, so the screen is already placed when it is filled with this patient.
            GlobalVariables.PatientRID = patientId;
            BelmeRix.Administration.Patient frm = new BelmeRix.Administration.Patient();
            LoadForm(frm);
            frm.getData(patientId);
        }

        /// <summary>The prescriber screen, from the PDMP send screen, showing the prescriber of GlobalVariables.PrescriberRID (mode "Add").</summary>
        public void addprescriber(string mode)
        {
            // FromRx is set through the object initializer, before LoadForm shows the form, so the
            // prescriber screen already has the mode when it opens.
            LoadForm(new AddNewPrescriber { FromRx = mode });
        }

        #endregion

        #region Menu items of the pharmacy's services

        /// <summary>
        /// Menu items hidden until the pharmacy uses the service they belong to: Net-rx with a live
        /// Net-rx upload setting, Rx-Net Price List with an active Rx-Net download setting, Sigis
        /// Product Update with the layout of the SIGIS list set, Re Packaging Report with a
        /// re-packing charge in the miscellaneous settings, Product Verification/Batch Scan with Rx
        /// scanning set (IsScanner), Sure Scripts with the network live and its address set
        /// (ss_setting), e-Mar, the ezMAR boxes and refill requests with ezMAR in use and the
        /// pharmacy's ezMAR facility set, PDMP with the PDMP address of the Rx processing settings,
        /// Vendor PO and Invoice with a vendor's active PO upload setting (sup_setting).
        /// </summary>
        private void ShowServiceMenus()
        {
            try
            {
                // Each visibility test counts matching rows and compares the count, as text, with
                // "0", so a count of one or more shows the item. isnull treats a null IsLive flag
                // as off.
                netrxToolStripMenuItem.Visible = DB.GetData("select count(*) as 'N' from NetRx_setting where isnull(IsLive,0) = 1").Rows[0]["N"].ToString() != "0";
                // Only Rx_RxNetSetting rows whose Active flag is 1 count; a null flag counts as
                // inactive.
                rxNetPriceListToolStripMenuItem.Visible = DB.GetData("select count(*) as 'N' from Rx_RxNetSetting where isnull(Active,0) = 1").Rows[0]["N"].ToString() != "0";
                // Any row in Sigis_FileFormat shows the item; what the row contains is not
                // checked.
                sigisItemUpdateToolStripMenuItem.Visible = DB.GetData("select count(*) as 'N' from Sigis_FileFormat").Rows[0]["N"].ToString() != "0";
                // charge receives the parsed re-packing charge for the test on
                // vFIHistoryToolStripMenuItem below.
                decimal charge;
                // Taken from a flag already in memory, so no query runs for this item.
                productVerficationToolStripMenuItem.Visible = GlobalVariables.IsScanner;
                // The item shows only when the first RePackCharges value parses as a decimal above
                // zero. "2.50" shows it; "0", "-1" or text that does not parse hides it. isnull
                // supplies "0" for a null charge, which hides it.
                vFIHistoryToolStripMenuItem.Visible = decimal.TryParse(ClsGeneral.GetDataField(DB.GetData("select top 1 isnull(RePackCharges,'0') as 'RePackCharges' from RX_Miscellaneous"), "RePackCharges", 0), out charge) && charge > 0;
                // Both conditions must hold in the same row: SS_Live must be neither "0" nor null,
                // and SS_URL must not be empty.
                toolStripMenuItem40.Visible = DB.GetData("select count(*) as 'N' from ss_setting where isnull(SS_Live,'0') != '0' and isnull(SS_URL,'') != ''").Rows[0]["N"].ToString() != "0";
                // The chained assignment gives tlpTimer and the four mailbox, delivery and
                // refill-request items one shared value. The query runs only when
                // IsEzMARImplemented is true, because && stops at a false flag.
                tlpTimer.Visible = goToEzmarMailBoxToolStripMenuItem1.Visible = ezmarDeliveryToolStripMenuItem.Visible = goToEzmarMailBoxToolStripMenuItem.Visible = ezMarRefillRequestToolStripMenuItem.Visible = GlobalVariables.IsEzMARImplemented && DB.GetData("select count(*) as 'N' from rx_pharmacy where isnull(EzMarFacilityID,'') != ''").Rows[0]["N"].ToString() != "0";
                // Both PMP items follow one setting: a PMPFTPURL that is not blank after trimming
                // shows them, and blank or null hides them.
                pMPReportsToolStripMenuItem.Visible = missingPDMPReportToolStripMenuItem.Visible = ClsGeneral.GetDataField(DB.GetData("select top 1 isnull(PMPFTPURL,'') as 'PMPFTPURL' from RX_PhrmRxProsessing"), "PMPFTPURL", 0).Trim() != "";
                // Counts vendors whose account number matches an active sup_setting row. A setting
                // with no matching vendor does not count.
                vendorInvoiceToolStripMenuItem.Visible = DB.GetData("select count(*) as 'N' from rx_vendor v inner join sup_setting s on s.VendorAccountNumber = v.VendorAccNo where isnull(s.IsActive,0) = 1").Rows[0]["N"].ToString() != "0";
            }
            catch (Exception ex)
            {
                // Failures are logged but not shown to the user. Items set before the failing
                // query keep their new visibility, and the rest keep the visibility they already
                // had.
                Errorlog.WriteError("ProcessRx", "ShowServiceMenus", ex.Message, ex);
            }
        }

        #endregion

        #region Rx transferred in

        /// <summary>The Rx origin code of an Rx transferred in from another pharmacy ("Pharmacy").</summary>
        const string TransferInOrigin = "5";

        /// <summary>The details of the last Rx transferred in; the next one starts from its pharmacy.</summary>
        TransferIN objTransferIN = null;

        /// <summary>
        /// Returns the combo's selected value as text, or an empty string when nothing is selected,
        /// so the result is never null.
        /// </summary>
        private string RxOriginCode()
        {
            return cmbRxOrigin.SelectedValue == null ? "" : cmbRxOrigin.SelectedValue.ToString();
        }

        /// <summary>
        /// A new Rx whose origin is another pharmacy: the transfer's details are asked for before it
        /// is saved (TransferIN); false when no pharmacy it came from was chosen.
        /// </summary>
        private bool GetTransferIn()
        {
            // The previous dialog is kept aside so its chosen pharmacy can fill in the new one
            // before the old one is disposed. The first transfer in while this window is open
            // starts with no pharmacy.
            TransferIN last = objTransferIN;
            // A new dialog each time stops every other field from carrying over; only the
            // pharmacy's tag and text are copied.
            objTransferIN = new TransferIN();
            if (last != null)
            {
                objTransferIN.pharmacytag = last.pharmacytag;
                objTransferIN.pharmacytext = last.pharmacytext;
                // Disposed only after its pharmacy values have been copied, since they are read
                // first.
                last.Dispose();
            }
            // The return date defaults to the Rx's written date and the transfer date to the
            // current date, both with the time part removed.
            objTransferIN.dtpReturn.Value = dtWrittenDate.Value.Date;
            objTransferIN.dtpTransfer.Value = GlobalVariables.CurrentDate.Date;
            // The dialog stays in objTransferIN after it closes, because RecordTransferIn reads
            // its fields once the Rx has been saved.
            ClsGeneral.BackGroundPopup(objTransferIN);
            // A null or blank Tag means no pharmacy was picked; "  " counts as blank after Trim.
            // Focus goes back to the Rx origin combo so the user can change the origin or try
            // again.
            if (objTransferIN.txtPharmacy.Tag == null || objTransferIN.txtPharmacy.Tag.ToString().Trim() == "")
            {
                Validation.v.MsgBox("Please select the Pharmacy the Rx is transferred from..!!");
                cmbRxOrigin.Focus();
                return false;
            }
            // Returning true leaves objTransferIN holding the entered details for
            // RecordTransferIn.
            return true;
        }

        /// <summary>The saved Rx's transfer in, with the details GetTransferIn took.</summary>
        private void RecordTransferIn(string rxId)
        {
            string res;
            // TransferInRx signals success by returning "1"; any other code shows a message, and
            // the saved Rx stays as it is. A checked chkRxFilled sends null as the refill date;
            // otherwise dtpRefill's value is sent. GetTransferIn must have returned true first, or
            // objTransferIN or its pharmacy Tag can be null and this call throws.
            if (new RxTransfer().TransferInRx(rxId, objTransferIN.txtPharmacy.Tag.ToString().Trim(), objTransferIN.txtTFRxNo.Text.Trim(), objTransferIN.dtpTransfer.Value,
                objTransferIN.dtpReturn.Value, objTransferIN.chkRxFilled.Checked ? (DateTime?)null : objTransferIN.dtpRefill.Value, objTransferIN.txtRefillRem.textBox1.Text.Trim(),
                objTransferIN.txtRPH.Text.Trim(), GlobalVariables.UserRID, out res) != "1")
            {
                Validation.v.MsgBox("The transfer in of the Rx could not be recorded..!!");
            }
        }

        #endregion

        #region Menu items whose screens are not in the build yet

        /// <summary>
        /// Each handler below builds a new instance of its screen on every click and hands it to
        /// LoadForm, so reopening a menu item never reuses an earlier instance.
        /// </summary>
        private void compoundLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.CompundLabelSetting()); }
        /// <summary>
        /// btnHome also routes here through QueueButton_Click.
        /// </summary>
        private void homeToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.HomePage()); }
        private void mARSetting2ToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.LTCMarReportSetting()); }
        private void mTSLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.MTSLabelSetting()); }
        private void nHLabelSettingToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.NHLabelDesignSetting()); }
        private void cSETLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.CASLabelSetting()); }
        private void oPUSLogLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.OPUSLogLabel()); }
        private void retailCassetteLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.RetailCassetLabelDesign()); }
        private void pharmacyLogLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.PharmacyLogLabelSetting()); }
        private void rxOPUSLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.RxOPUSLabelSetting()); }
        private void rxLabelSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.TestRetailLabel()); }
        private void setChargeAccountOpeningBalToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChargeAccAdjustment()); }
        private void chargeAccountGroupToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ChargeAccGroup()); }
        private void tlstripMenuGroupAccountBalance_Click(object sender, EventArgs e) { LoadForm(new Account_Receivables.ChargeAccGroupPayment()); }
        private void chargeAccountPaymentReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChargeAccountPaymentReport()); }
        private void chargeAccountPaymentReceiveReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChgAccPaymentReceiveReport()); }
        private void tlstripMenuChargeAccountStatement_Click(object sender, EventArgs e) { LoadForm(new ChargeAccountStatement()); }
        private void chargeAccountDetailToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ChargeAccReportDetail()); }
        private void chargeAccountTransactionTransferToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChgAccTransactionTransfer()); }
        private void tlstripMenuAccountBalance_Click(object sender, EventArgs e) { LoadForm(new Account_Receivables.ChargeAccPayment()); }
        private void patientOverdueBalanceToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new PatientOverdueBalance()); }
        private void chargeAccPaymentHistoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ChargeAccountPayHistory()); }
        private void chargeAccountListingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ListChargeAcc()); }
        private void chargeAccountPaymentHistoryToolStripMenuItem2_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChargeAccPaymentHistoryReport()); }
        /// <summary>
        /// Opens the same report screen as chargeAccountPaymentHistoryToolStripMenuItem2_Click; the
        /// two menu entries share it.
        /// </summary>
        private void chargeAccHistoryReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChargeAccPaymentHistoryReport()); }
        private void chargeAccountPaymentReportToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.AccountReceivables.ChargeAccountPaymentReport()); }
        private void chargeAccountStatementHistoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ChargeAccReportDetail()); }
        private void missingChargeAccPaymentReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MissingChargeAccPay()); }
        private void vFIHistoryToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.VFIHistory()); }
        private void backUpDataToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.DatabaseBackup()); }
        private void drugPriceUpdateToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Inventory.ImportDrugPriceUpdate()); }
        private void importMckessonCatalogToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Inventory.AutoVendorDrugPriceUpdate()); }
        private void addUpdateUserToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new AddNewUser()); }
        /// <summary>
        /// ShowServiceMenus shows this item only when a live NetRx_setting row exists.
        /// </summary>
        private void netrxToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.NetRxReport()); }
        private void notesToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.RxNote()); }
        private void rxNotesToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.RxNote()); }
        /// <summary>
        /// Shown only when ShowServiceMenus finds an active Rx_RxNetSetting row.
        /// </summary>
        private void rxNetPriceListToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.RxNetReadFile()); }
        private void showResponceToolStripMenuItem_Click(object sender, EventArgs e) { } // Show Responce: ShowDetailResponse shows the claims its caller hands it (ClaimIDs, RxResponseArray); there are none from the menu
        /// <summary>
        /// Shown only when a SIGIS file format row exists.
        /// </summary>
        private void sigisItemUpdateToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.SigisItemUpdate()); }
        private void iMedicareToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.iMedicareReport()); }
        private void manualDrugPriceUpdateToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Inventory.ImportDrugPriceUpdate()); }
        /// <summary>
        /// This item and the PMP reports menu share the PMPFTPURL test in ShowServiceMenus.
        /// </summary>
        private void missingPDMPReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.MissingPdmpRxReport()); }
        private void pMPReportSendManuallyToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new GARLADOR.Reports.PMPSendManually()); }
        private void pMPReportSentToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new GARLADOR.Reports.PMPSendedReport()); }
        private void sendPOToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Supplier()); }
        private void invoiceUpdatedHistoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Inventory.AutomaticVendorInvoiceUpdate()); }
        /// <summary>
        /// btnInvoiceCount also routes here. Its menu entry sits under
        /// vendorInvoiceToolStripMenuItem, which ShowServiceMenus hides unless a vendor has an
        /// active sup_setting.
        /// </summary>
        private void viewReceivedInvoiceToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.VendorAutoInvoiceList()); }
        private void viewSentPOToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.ViewSentPORequest()); }
        private void wholesalerInvoiceImportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Inventory.WholsellerInvoiceImport()); }
        private void changeDeliveryStatusToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DispenceDelivery.ChangeDeliveryStatus()); }
        private void deliveryAgentMasterToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new AgentMaster()); }
        private void tlstripMenuDeliveryPrescription_Click(object sender, EventArgs e) { LoadForm(new DeliveryDriver()); }
        private void deliveryLogToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DispenceDelivery.DeliveryLog()); }
        private void deliveryReportToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new DeliveryReport()); }
        private void ticketToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new Tickets()); }
        private void inventoryTypeMasterToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Inventory.InventoryType()); }
        private void tlstripMenuVendorFile_Click(object sender, EventArgs e) { LoadForm(new InventoryUpdate()); }
        private void tlstripMenuMarcoticInventoryManagement_Click(object sender, EventArgs e) { LoadForm(new NarcoticInvMgmt()); }
        private void orderInventoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new OrderProcessing()); }
        private void tlstripMenuRecorderReport_Click(object sender, EventArgs e) { LoadForm(new RegularInvMgmt()); }
        private void returnInventoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RecorderInventoryReport()); }
        private void regularInventoryManagmentToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new Inventory.ReturnInventory()); }
        private void transferDrugQuantityToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new InventoryTransferRx()); }
        private void tlstripMenuInventoryUpdate_Click(object sender, EventArgs e) { LoadForm(new VendorFile()); }
        private void tlstripMenuNursingHomeFromManager_Click(object sender, EventArgs e) { LoadForm(new NursingHomeFormManager()); }
        private void multiDosePackagingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.NursingHome.DispillMultiDose()); }
        private void MTSMultiDose_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.NursingHome.MTSDispillMultiDose()); }
        private void tlstripMenuNursingHome_Click(object sender, EventArgs e) { LoadForm(new NursingHomeMaster()); }
        private void tlstripMenuNursingHomeListing_Click(object sender, EventArgs e) { LoadForm(new ListNursing()); }
        private void tlstripMenuNursingHomeRxLog_Click(object sender, EventArgs e) { LoadForm(new NursingHomeRxLog()); }
        private void tlstripMenuPrintMAR_Click(object sender, EventArgs e) { LoadForm(new PrintMAR()); }
        private void goToEzmarMailBoxToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new EzMarAlertBox(0)); }
        private void ezmarDeliveryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new EzmarDelivery()); }
        private void goToEzmarMailBoxToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new EzmarMailBox(0)); }
        /// <summary>
        /// The menu item can be hidden by ShowServiceMenus, but btnLtcRefReq still reaches this
        /// screen.
        /// </summary>
        private void ezMarRefillRequestToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RefillRequest()); }
        private void mARSettingToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.LTCMarReportSetting()); }
        private void phicianOrderSheetToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.PhysicianOrderSheet()); }
        private void dailyTramitedRecordToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DetailRecordsCheck()); }
        private void dailyToolStripMenuItem_Click(object sender, EventArgs e) { } // DynamicReport: which of its reports (Rx_reportdetail id) is the daily usage one is not known
        private void tlstripMenuInsuranceBillingReport_Click(object sender, EventArgs e) { LoadForm(new InsuranceBillingReport()); }
        private void tlstripMenuPaymentReconcillation_Click(object sender, EventArgs e) { LoadForm(new PaymentReconciliation()); }
        private void switchUsesReportToolStripMenuItem_Click(object sender, EventArgs e) { } // DynamicReport: which of its reports (Rx_reportdetail id) is the switch usage one is not known
        private void autoRefillTransmittedReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RxAutoRefillReport()); }
        private void tlstripMenuDurPrescription_Click(object sender, EventArgs e) { LoadForm(new DURCodes()); }
        private void tlstripMenuDeletedRxReport_Click(object sender, EventArgs e) { LoadForm(new DeletedRxReport()); }
        private void drugDispenseReportToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.DispenseStatusReport()); }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) { LoadForm(new PatientInterection()); }
        private void stockReturnWillCallReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.StockReturn()); }
        private void tlstripMenuRefillReminder_Click(object sender, EventArgs e) { LoadForm(new RefillReminder()); }
        private void retailPriceChangeHistoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RetailPriceChangeReport()); }
        private void rxChangedHistoryToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new RxProcess.CheckRxHistory()); }
        private void toolStripMenuItem49_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.DispenseStatusReport()); }
        private void rxHistoryReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RxProcess.SearchRxHistory()); }
        private void getRxStatusReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new GetStatus()); }
        private void tlstripMenuTransferedRxReport_Click(object sender, EventArgs e) { LoadForm(new TransferredRxReport()); }
        private void viewRequestResponseToolStripMenuItem_Click(object sender, EventArgs e) { } // View Request/Response: RequestResponseView shows the claim its caller hands it (ClaimID, as from the Rx history grids); there is none from the menu
        /// <summary>
        /// The empty first argument and the title are passed to the report's constructor; the
        /// insurance, prescriber and drug usage listings use the same pattern.
        /// </summary>
        private void drugListinToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DrugListReport("", "Drug Listing")); }
        private void insuranceListingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new InsuranceListReport("", "Insurance Listing")); }
        private void mergedPatientToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MergePatient.MergePatient()); }
        private void mergedPrescriberToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MergePrescriber.MergePrescriber()); }
        private void patienToolStripMenuItem_Click(object sender, EventArgs e) { } // Patient Listing: no first-commit screen lists patients
        private void tlstripMenuDisplayPrescriberListing_Click_1(object sender, EventArgs e) { LoadForm(new PrescriberListReport("", "Prescriber Listing")); }
        private void sentFaxReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.FaxReport()); }
        private void pastDueReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.PastDueReport()); }
        private void listChargeAccPaymentToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ListChargeAccBadDept()); }
        private void listChargeAccountToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ListChargeAcc()); }
        private void chargeAccountPaymentHistoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ChargeAccountPayHistory()); }
        private void rxCompoToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new CompoundRxReport()); }
        private void coPaymentReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.CopaymentReport()); }
        private void discontinuedRxReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ManageInactiveRx()); }
        private void drugAWPACQCostReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.DrugAwpAcqReport()); }
        private void drugHistoryReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DrugHistoryView()); }
        private void drugTrackingReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.DrugTrackingReport()); }
        private void inactivePatientReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new InActivePatientReport()); }
        private void inactiveRxReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ManageInactiveRx()); }
        private void nursingHomeCopayReportToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.NursingHome.NursingHomeReport()); }
        private void MedicationVerificationReportmenuitem_Click(object sender, EventArgs e) { } // Medication Verification Report: no first-commit screen fills the MedicationVerification report
        private void missingChargeAccPaymentToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MissingChargeAccPay()); }
        private void missingDrugImprintReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MissingDrugImprints()); }
        private void aaaToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.MissingRx()); }
        private void checkScanRxToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new CheckScanRx()); }
        private void newBusinessAddedToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new NewBusinessAdded()); }
        private void nonPaidReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new NonPaidReport()); }
        private void patientReferenceReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.PatientReferenceReport()); }
        private void paymentStatusReportToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new PaymentStatus()); }
        /// <summary>
        /// Despite its name, this item opens RePackingCharges and is shown only when the re-packing
        /// charge is above zero.
        /// </summary>
        private void vFIHistoryToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RePackingCharges()); }
        private void sendDrugInfoToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new SendDrugInfo()); }
        private void allRxQueueToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new AllRxQ()); }
        private void ToolStripAutoRefillRxReportMenuItem_Click(object sender, EventArgs e) { LoadForm(new RxAutoRefillReport()); }
        private void tlstripMenuCustomLog_Click(object sender, EventArgs e) { LoadForm(new CustomLogs()); }
        private void tlstripMenuDailyLog_Click(object sender, EventArgs e) { LoadForm(new CustomLog()); }
        private void tlstripMenuDailyRxAnlysis_Click(object sender, EventArgs e) { LoadForm(new DailyRxAnalysis()); }
        /// <summary>
        /// The true flag and the window title go to the log screen's constructor, as with the
        /// verification queues further down.
        /// </summary>
        private void tlstripMenuUnbilledPrescriptionLog_Click(object sender, EventArgs e) { LoadForm(new UnbilledPrescriptionLog(true, "Hold Prescription Log")); }
        private void newCustomLogTempToolStripMenuItem_Click(object sender, EventArgs e) { } // Loss Making Rx's Report: no first-commit screen fills the LossmakingRxReport report (CustomLogFilterData is Custom Log's pick-list popup)
        private void tlstripMenuMonthlyRxAnlyasis_Click(object sender, EventArgs e) { LoadForm(new MonthlyRxAnalysis()); }
        private void tlstripMenuPaidPrescriptionLog_Click(object sender, EventArgs e) { LoadForm(new PaidPrescriptionLog()); }
        private void tlstripMenuProfitReport_Click(object sender, EventArgs e) { LoadForm(new ProfitReport()); }
        private void tlstripMenuDrSummary_Click(object sender, EventArgs e) { LoadForm(new DrugUsageSummary("", "Drug Usage Summary")); }
        private void tlstripMenuPatientUsageSummary_Click(object sender, EventArgs e) { LoadForm(new PatientUsageSummary()); }
        private void tlstripprescriberUsageSummary_Click(object sender, EventArgs e) { LoadForm(new PrescriberUsageSummary()); }
        /// <summary>
        /// btnAllRx routes here; allRxQueueToolStripMenuItem_Click opens the same screen.
        /// </summary>
        private void allRxQToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new AllRxQ()); }
        /// <summary>
        /// btnAutoRefill routes here. autoRefillQToolStripMenuItem_Click opens a different screen,
        /// AutomaticRefillQueue.
        /// </summary>
        private void autoRefillQToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.AutoRefillQueue()); }
        /// <summary>
        /// btnAutoTrans routes here.
        /// </summary>
        private void automaticTransmitQueueToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.AutoTransmitQueue()); }
        private void batchRefillToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new ListMaintainRx()); }
        /// <summary>
        /// btnFaxQ routes here and opens the same FaxReport screen as
        /// sentFaxReportToolStripMenuItem_Click.
        /// </summary>
        private void fAXQToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reports.FaxReport()); }
        /// <summary>
        /// btnlabelPrint routes here.
        /// </summary>
        private void labelPrintQToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new PrintQueue()); }
        /// <summary>
        /// btnPendingQ routes here.
        /// </summary>
        private void pendingQToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new PendingQueue()); }
        /// <summary>
        /// Shown only when GlobalVariables.IsScanner is set;
        /// rxProductBarcodeMatchToolStripMenuItem_Click opens the same screen without that check.
        /// </summary>
        private void productVerficationToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.Rx_ProductBarcodeMatch()); }
        /// <summary>
        /// Refills loads its data before LoadForm, like the profile in
        /// tlstripMenuDisplayProfile_Click; the other screens here are passed to LoadForm without
        /// loading first.
        /// </summary>
        private void refillToolStripMenuItem_Click(object sender, EventArgs e) { Refills objRefills = new Refills(); objRefills.LoadDataOnFormLoad(); LoadForm(objRefills); }
        private void autoRefillQToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new AutomaticRefillQueue()); }
        private void reversalRxToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // mdiparent is set before LoadForm, so the reversal screen already holds a reference
            // to this window when it is shown. btnReversalRx routes here.
            BelmeRix.RxReveverse frm = new BelmeRix.RxReveverse();
            frm.mdiparent = this;
            LoadForm(frm);
        }
        /// <summary>
        /// btnDUR routes here and opens the same DURCodes screen as
        /// tlstripMenuDurPrescription_Click.
        /// </summary>
        private void rxDURToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DURCodes()); }
        /// <summary>
        /// The same message screen is opened by sureToolStripMenuItem_Click,
        /// viewReceivedMessageToolStripMenuItem1_Click and viewSentRequestToolStripMenuItem_Click.
        /// </summary>
        private void rxKeySureScriptMessageToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.RxKey_SureScriptMessage()); }
        /// <summary>
        /// Hidden menu item: the claim dialog for the prescription on screen and its plan.
        /// Nothing happens when no saved prescription is shown or it has no plan.
        /// </summary>
        private void testClaimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty RxRecordID or a PlanID() of "0" returns without opening anything. PlanID is
            // called again below to fill in the dialog.
            if (RxRecordID == "" || PlanID() == "0")
                return;
            BelmeRix.RxTransmit.ReadyToSubmitClaim frm = new BelmeRix.RxTransmit.ReadyToSubmitClaim();
            frm.RxID = RxRecordID;
            frm.InsurancePlanID = PlanID();
            frm.mdiparent = this;
            // Unlike the LoadForm screens, the claim form is shown modally with ShowDialog after
            // both setting calls, so this handler waits until the form is closed.
            ClsGeneral.MDIFormSetting(frm);
            ClsGeneral.FormSetting(frm);
            frm.ShowDialog();
        }
        /// <summary>
        /// btnTransferRx routes here.
        /// </summary>
        private void transferRxToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new TransferIn.TransferOutRx()); }
        private void transmitQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RxTransmit takes "Transmission" as its constructor argument and gets this window as
            // mdiparent before LoadForm. btnTransmitQ routes here.
            RxTransmit frm = new RxTransmit("Transmission");
            frm.mdiparent = this;
            LoadForm(frm);
        }
        /// <summary>
        /// btnUnbilledRejQ routes here.
        /// </summary>
        private void unbilledRejectedQToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new UnbilledRejQ()); }
        /// <summary>
        /// btnRxVerification routes here; the queue screen takes a true flag and its window title.
        /// </summary>
        private void verificationQueueToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new UnbilledVerificationLog(true, "Verification Queue")); }
        /// <summary>
        /// btnVerifyRejQ routes here, passing a true flag and a title in the same way.
        /// </summary>
        private void verifyRejectedQToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new RejectedVerificationLog(true, "Verify Rejected Queue")); }
        private void tlstripMenuPrintProfile_Click(object sender, EventArgs e) { LoadForm(new PrintProfile()); }
        private void refillRequestToolStripMenuItem1_Click(object sender, EventArgs e) { } // Send Refill Request: no screen sends a SureScripts refill request from the menu; it goes from the patient profile for the Rx picked there
        private void addPrescriberToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Prescriber.AddPrescriberFromNpiDB()); }
        private void sureToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.RxKey_SureScriptMessage()); }
        private void viewReceivedMessageToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.RxKey_SureScriptMessage()); }
        private void viewSentRequestToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.RxKey_SureScriptMessage()); }
        private void iVRReceivedMessageaToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.IVR.IVRListView()); }
        private void reconcile835ToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Reconcile835.GetMessages()); }
        private void rxProductBarcodeMatchToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.RxProcess.Rx_ProductBarcodeMatch()); }
        private void patientToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.Patient()); }
        private void mergePatientToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MergePatient.MergePatient()); }
        /// <summary>
        /// btnEligibilityVeri routes here.
        /// </summary>
        private void elogibilityVerificationToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new EligibilityVarification()); }
        private void patientReferialMasterToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Patients.PatientReferialMaster()); }
        private void centralStorePatientSearchToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.CentralManagement.PatientCentralSearch()); }
        private void sendMassMailToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new SendMassMail()); }
        private void prescriberFileToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new AddNewPrescriber()); }
        private void mergePrescriberToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new MergePrescriber.MergePrescriber()); }
        private void searchOnlinePrescriberToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Prescriber.AddPrescriberFromNpiDB()); }
        private void drugFileToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new Drug()); }
        /// <summary>
        /// FromRx is set to "0" before LoadForm, in the same way addprescriber sets FromRx on
        /// AddNewPrescriber.
        /// </summary>
        private void searchOnlineDrugToolStripMenuItem_Click(object sender, EventArgs e) { SearchOnlineDrug frm = new SearchOnlineDrug(); frm.FromRx = "0"; LoadForm(frm); }
        private void drugCompoundMasterToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new DrugCompoundMaster()); }
        private void compoundDrugIngredientPrintToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new CompoundDrugIngredientPrint()); }
        private void tlstripMenuInsurancePlan_Click(object sender, EventArgs e) { LoadForm(new InsurancePlan()); }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new NewPharmacyInfo()); }
        private void toolStripMenuItem10_Click(object sender, EventArgs e) { LoadForm(new SwVender()); }
        private void rxSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new PhrmRxProcessing()); }
        private void mscSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new Miscellaneous()); }
        private void miscellaneousToolStripMenuItem1_Click(object sender, EventArgs e) { LoadForm(new Printing()); }
        private void mARSettingToolStripMenuItem_Click(object sender, EventArgs e) { LoadForm(new BelmeRix.Administration.LTCMarReportSetting()); }
        #endregion

        #region Menu items no first-commit screen does the job of

        private void showResponse2ToolStripMenuItem_Click(object sender, EventArgs e) { } // Show Response 2: ShowResponse2 shows the claim response its caller hands it (RxResponseArray); there is none from the menu
        private void automaticDrugPriceUpdateToolStripMenuItem_Click(object sender, EventArgs e) { } // Automatic Drug Price Update: AutomaticDrugUpdate shows the changed drugs its caller fetched (dtChangeddata, dtNewData); no first-commit code fetches them (GARLADORDrugDBService has no such call)
        private void defalutPriceStructureToolStripMenuItem_Click(object sender, EventArgs e) { } // Default Price Structure: no first-commit screen sets a default price structure
        private void goToEzmarToolStripMenuItem_Click(object sender, EventArgs e) { } // Go To Ezmar: EzMarLogin only downloads the pharmacy from ezMAR at first start; nothing opens ezMAR itself
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e) { } // Help (the menu)
        private void helpToolStripMenuItem_Click(object sender, EventArgs e) { } // Help: no help document ships
        private void quickSupportToolStripMenuItem_Click(object sender, EventArgs e) { } // Quick Support: a remote support program, not a screen
        private void priceCheckToolStripMenuItem_Click(object sender, EventArgs e) { } // Price Check
        private void tempRequestToolStripMenuItem1_Click(object sender, EventArgs e) { } // Temp Request
        private void elderMarkTestRequestToolStripMenuItem_Click(object sender, EventArgs e) { } // ElderMark Test Request
        private void eldermarkRxToolStripMenuItem_Click(object sender, EventArgs e) { } // Eldermark Rx
        private void iVRTestingToolStripMenuItem1_Click(object sender, EventArgs e) { } // IVR Testing
        private void viewFacilityReceivedMessagesToolStripMenuItem_Click(object sender, EventArgs e) { } // View Facility Received Messages
        private void wiaScannerTestToolStripMenuItem_Click(object sender, EventArgs e) { } // Wia Scanner Test
        private void eMarToolStripMenuItem_Click(object sender, EventArgs e) { } // e-Mar Q
        private void viewEMarSentMessagesToolStripMenuItem_Click(object sender, EventArgs e) { } // e-Mar View History
        private void fsfsToolStripMenuItem_Click(object sender, EventArgs e) { } // Text Msg Report
        private void deliveryTempToolStripMenuItem_Click(object sender, EventArgs e) { } // DeliveryTemp (a hidden item): ChangeStatus, the status of one Rx, opens only from a chosen Rx (Change Delivery Status)
        private void InterStoreTransferInRxtoolStripMenuItem4_Click(object sender, EventArgs e) { } // InterStore TransferIn Rx: no first-commit screen lists the Rx other stores sent (InterStore_TransferRx); TransferIN is the transfer-in details dialog of a new Rx
        private void InterStoreTransferOutRxReporttoolStripMenuItem4_Click(object sender, EventArgs e) { } // InterStore Transfer Out Rx Report: no first-commit screen lists the transfers sent to other stores (TransferOutRxInfo is the dialog of one transfer out, opened from Transfer Rx)
        private void userRightsToolStripMenuItem1_Click(object sender, EventArgs e) { } // User Rights: no first-commit screen sets a user's rights (rx_userrights, read by ClsGeneral.GetUserRights); Manage User has no rights part
        private void patientChangeHistoryToolStripMenuItem_Click(object sender, EventArgs e) { } // Patient Change History: PatientChangeHistoryPopup compares two saved versions of a patient its caller picks; no first-commit screen lists them or keeps them (RX_Patient_History)
        #endregion
    }
}
