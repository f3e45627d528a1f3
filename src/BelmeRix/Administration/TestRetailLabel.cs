/*
 * Lets a user edit where each printed label, pharmacy log, instruction, receipt and education
 * field sits, then saves those settings and prints a test label. LoadData fills five editable
 * grids from one design table and fills the text boxes and the two rotation combos from
 * RX_Miscellaneous and two IsRotate rows. Save writes the grids back row by row into
 * Rx_LabelDesign_temp, then the rotation rows, then a single update of RX_Miscellaneous. Preview
 * and Print Label both call Save first, so the test output uses what is on screen. The margin
 * shift buttons change only grid cells, and those changes reach the database only on the next
 * Save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GARLADOR.Inventory;
using GARLADOR;

namespace BelmeRix.Administration
{
    public partial class TestRetailLabel : Form
    {
        /// <summary>
        /// Holds the rights string that CheckUserRights got back for this form.
        /// </summary>
        public string Flag = "";
        public string Flag1 = "";
        public TestRetailLabel()
        {
            // The access result is kept in Tag as a bool; on refusal the form closes before
            // InitializeComponent, so none of its controls are ever built.
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            {
                this.Close();
                return;
            }
            InitializeComponent();
        }

        private Boolean CheckUserRights()
        {
            try
            {
                // Only the strings "FullAccess" and "ReadOnly" let the form open; any other value,
                // including an empty string, is refused.
                Flag = ClsGeneral.GetUserRights("264");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure while reading rights shows the message, logs it and refuses access, so
                // the form stays closed.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("TestRetailLabel", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Scratch array reused by the focus handlers; it holds only the result of the latest
        /// lookup.
        /// </summary>
        Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches all nested containers by the sender's name and recolours the first match to
            // mark the field that now has focus.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as on Enter, but restores the normal colour when focus leaves.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            // Leaving by keyboard gets the same visual reset as the mouse leaving, so all five
            // bottom buttons behave alike for both inputs.
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the button's own Enabled state, which undoes the hover look without
            // changing whether the button works.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void TestRetailLabel_Load(object sender, EventArgs e)
        {
            // Starts from the working design table; the default table is read only through the
            // Default Setting button.
            LoadData("Rx_LabelDesign_temp");
        }

        private void dgvReceipt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With EditProgrammatically the grid does not start editing by itself, so the next
            // call opens the clicked cell at once and selects its whole text.
            dgvReceipt.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvReceipt.CurrentCell = dgvReceipt.CurrentCell;
            dgvReceipt.BeginEdit(true);
        }

        private void dgvLabel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvLabel.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLabel.CurrentCell = dgvLabel.CurrentCell;
            dgvLabel.BeginEdit(true);
        }

        private void dgvPharmacy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvPharmacy.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPharmacy.CurrentCell = dgvPharmacy.CurrentCell;
            dgvPharmacy.BeginEdit(true);
        }

        private void dgvInstruction_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvInstruction.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvInstruction.CurrentCell = dgvInstruction.CurrentCell;
            dgvInstruction.BeginEdit(true);
        }

        private void dgvInstruction_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

            // Tells the user the value was rejected and then reopens the same cell for editing, so
            // the bad entry must be fixed before moving on.
            v.MsgBox("Invalid Input..!!");
            dgvInstruction.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvInstruction.CurrentCell = dgvInstruction.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvInstruction.BeginEdit(true);
        }

        private void dgvReceipt_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input..!!");
            dgvReceipt.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvReceipt.CurrentCell = dgvReceipt.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvReceipt.BeginEdit(true);
        }

        private void dgvPharmacy_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input..!!");
            dgvPharmacy.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPharmacy.CurrentCell = dgvPharmacy.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvPharmacy.BeginEdit(true);
        }

        /// <summary>
        /// Having a handler attached means this grid shows no message when a value does not fit its
        /// column.
        /// </summary>
        private void dgvLabel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            // Loading defaults is gated by a password popup; only a popup that sets resp to true
            // lets the reload run.
            VerifyCredential frm = new VerifyCredential();
            frm.resp = false;
            ClsGeneral.FormSetting(frm);
            frm.txtPassword.Focus();
            frm.txtPassword.Select();
            frm.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(frm);
            if (frm.resp)
            {
                // This only refills the grids and combos from the default table; nothing is stored
                // until Save, which then writes those values into Rx_LabelDesign_temp.
                LoadData("Rx_LabelDefaultDesign_temp");
            }
        }

        private void LoadData(String tablename)
        {
            // Each of the five queries picks a fixed item-id list, so every item appears in
            // exactly one grid; columns are renamed to the names setgrid and saveGrid expect, and
            // the three flags are cast to bit so the grid shows them as check boxes.
            DataTable dtLabel = DB.GetData(@"select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblRx','lblRxName','lblfilled','lblfilleddate','lblLotExp','lblLotExpDate','lblplan','lblplanName','lblName','lblAddress','lblSig','lblDrugName','lblQty','lblQtyName','lblRefill','lblRefillName','lbluntill','lbluntillDate','lblPrescriber','lblPrescriberName','lblRPH','lblRPHName','lblShape','lblShapeName','lblFontColor','lblFontColorName','lblBackColor','lblBackColorName','lblFontID','lblFontIDName','lblBackID','lblBackIDName','lblOther','lblOtherName','lblDrawLine','lblGenericDrug','lblRxStatus','lblPharmacyInfo','Pic2','lblDiscardAfter','lblDiscardAfterDate','lblRxType','lblDrugBarcode','lblIsCOB','lblFederalWarning','lblPhLogo','lblWrittenDate','lbWrittenDate','phOtherLogo','lblPharmacyDetailBottom','lblPharmacyAddressBottom','lblManufacturer','lblCounciling','lblptPhoneNo','lblptPhoneNo1') order by TopMargin");
            DataTable dtPh = DB.GetData(@"select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblPhRx','lblPhRxName','lblPhFilledDate','lblPhPresAddress','lblPhPlan','lblPhPlanName','lblPhDrugName','lblPhQty','lblPhQtyName','lblPhQtyOrderd','lblPhQtyOrderdName','lblPhRefill','lblPhRefillName','lblPhDAW','lblPhDAWName','lblPhExp','lblPhExpDate','lblPhRo','lblPhRoName','lblPhNDC','lblPhNDCName','lblPhMfg','lblPhMfgName','lblPhPatientName','lblPhDOB','lblPhDate','lblPhAddress','lblPhPrescriber','lblPhPrescriberName','lblPhPhone','lblPhPhoneNo','lblPhDEA','lblPhDEAName','lblPhLIC','lblPhLICName','lblPhSig','lblPhRPH','lblPhRxOrigin','lblPhRxOriginName','lblPhDays','lblPhDaysName', 'lblPhWritten','lblPhWrittenDate','lblPhRxStatus','lblPhNPIName','lblPhNPI','lblPhAcqCost','lblPhAcqCost1','lblPhInsPaid','lblPhInsPaid1','lblPhPatPaid','lblPhPatPaid1','lblPhFee','lblPhTotal','lblPhTotal1','lblPhFee1','lblPhProfessionalFee1','lblPhProfessionalFee','lblPhSpecialServiceFee1','lblPhSpecialServiceFee','lblPhGenericIncentive1','lblPhGenericIncentive','lblPhDeductibleToCollect1','lblPhDeductibleToCollect','lblPhCostUpcharge1','lblPhCostUpcharge','lblPhCompoundingCharge1','lblPhCompoundingCharge','lblPhCoInsuranceToCollect1','lblPhCoInsuranceToCollect','lblClaimMessage1','lblClaimMessage') order by TopMargin");
            DataTable dtSig = DB.GetData(@"select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblInstruction','lblSigRx','lblSigRxName','lblSigMsg1','lblSigMsg2','lblSigMsg3','lblSignature','lblSigFillDate','lblSigFilledDateName','lblSigPatientName','lbSigPlan','lblSigCopay','lblSigCopayAmt','lbGenRx','lbGenRxName','lbGenPatient','lbGenFillDate','lbGenNDC','lbGenDrug','lbGenQty','lbQtyName','lbGenDr','lbGenPrescriberName','lblWarning1','lblWarning2','lblWarning3','lblWarning4','lblWarning5','lblCCYes','lblChargeAccYes','lbGenPatPhone','lbGenPatPhone1','lbGenPatAddress','lblGenRxBarcode') order by TopMargin");
            DataTable dtRpt = DB.GetData(@"select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblRecRx','lblRecRxName','lblRecFilledDate','lblRecName','lblRecPatientName','lblRecPlan','lblRecPlanName','lblRecAddress','lblRecAddressName','lblRecPhone','lblRecPhoneNo','lblRecDrug','lblRecQty','lblRecQtyName','lblRecRefill','lblRecRefillName','lblRecNDC','lblRecNDCName','lblRecAmountDue','lblRecAmt','lblRecAuth','lblRecAuthName','lblRecDEA','lblRecDEANo','lblRecPrescriber','lblRecPrescriberName','lblRecMsg','lblRecDrugName','Pic1','lblDays','lblDays1','lblDeliveryStatus','lblRecRxStatus','lblPatientDelivery') order by TopMargin");
            // Unlike the other four lists, this one has no order by, so education rows come in
            // whatever order the table returns them.
            DataTable dtEdu = DB.GetData(@"select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible', convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblEduRx','lblEduRxName','lblEduPName','lblEduFilledDate','lblEduDrugName','lblEduAddress','lblEduNDC', 'lblEduNDCName','lblEduPhone11','lblEduPhone','lblDrugEducation','lblDrugEducationContinue','lblRecPharmacy', 'lblRecPharmacyAddress','lblPharmacyAddress','lblRecMessage','lblRecPatient','lblRec1PharmacyInfo','lblRec2PharmacyInfo', 'lblEduShape','lblEduShapeName','lblEduFontColor','lblEduFontColorName','lblEduBackColor','lblEduBackColorName','lblEduFontID', 'lblEduFontIDName','lblEduBackID','lblEduBackIDName','lblOtherDrugName','lblDrugImage')");
            // The barcode rotation lives in the IsRotate column of the Pic1 row: "1" selects index
            // 1, "Barcode Horizontal", and any other value selects index 0; Save writes the index
            // back, so the two steps round-trip.
            DataTable dtImage = DB.GetData("select IsRotate from " + tablename + " where itemid in ('Pic1')");
            // When the Pic1 row is missing, the combo keeps whatever selection it already had.
            if (dtImage.Rows.Count > 0)
            {
                if (dtImage.Rows[0]["IsRotate"].ToString() == "1")
                {
                    cmbBarcode.SelectedIndex = 1;
                }
                else
                {
                    cmbBarcode.SelectedIndex = 0;
                }
            }
            // Patient-name rotation uses the same scheme, stored on the lblRecPatient row.
            DataTable dtPatient = DB.GetData("select IsRotate from " + tablename + " where itemid in ('lblRecPatient')");
            if (dtPatient.Rows.Count > 0)
            {
                if (dtPatient.Rows[0]["IsRotate"].ToString() == "1")
                {
                    cmbPatient.SelectedIndex = 1;
                }
                else
                {
                    cmbPatient.SelectedIndex = 0;
                }
            }

            // RX_Miscellaneous is read the same way whichever design table was requested, so
            // Default Setting does not change these text boxes; isnull supplies fallback numbers
            // for most missing columns.
            DataTable dtMiscellaneous = DB.GetData(@"Select isnull(GenRxBarcodeWidth,40) as 'GenRxBarcodeWidth',isnull(GenRxBarcodeHeight,80) as 'GenRxBarcodeHeight',
                            isnull(DrugBarcodeWidth,180) as 'DrugBarcodeWidth',isnull(DrugBarcodeHeight,40) as 'DrugBarcodeHeight',
                            isnull(RxLabelDrugLength,33) as 'RxLabelDrugLength',isnull(RetailRxLabelSigLength,40) as 'RetailRxLabelSigLength',isnull(RetailPhLabelSigLength,45) as 'RetailPhLabelSigLength',
                            isnull(LabelBarcodeHeight,80) as 'LabelBarcodeHeight',isnull(LabelBarcodeWidth,40) as 'LabelBarcodeWidth',
                            isnull(ReceiptBarcodeHeight,150) as 'ReceiptBarcodeHeight',isnull(ReceiptBarcodeWidth,60) as 'ReceiptBarcodeWidth',
                            LabelMessage,LabelEduMsgHeight,isnull(LabelEduMsgWidth,'') as 'LabelEduMsgWidth',LabelEduCharLimit,
                            isnull(lblDrugImageWidth,100) as 'lblDrugImageWidth',isnull(lblDrugImageHeight,100) as 'lblDrugImageHeight',isnull(FederalWarning,'') as 'FederalWarning',
                            isnull(PhLogoHeight,'') as 'PhLogoHeight',isnull(PhLogoWidth,'') as 'PhLogoWidth',isnull(PhLogoPath,'') as 'PhLogoPath',
                            isnull(Ph2ndLogoHeight,'') as 'Ph2ndLogoHeight',isnull(Ph2ndLogoWidth,'') as 'Ph2ndLogoWidth',isnull(Ph2ndLogoPath,'') as 'Ph2ndLogoPath'
                            from RX_Miscellaneous");
            // Only the first row is read; when the table has no rows every text box keeps its
            // current text.
            if (dtMiscellaneous.Rows.Count > 0)
            {
                txtPhLogoWidth.Text = dtMiscellaneous.Rows[0]["PhLogoWidth"].ToString().Trim();
                txtPhLogoHeight.Text = dtMiscellaneous.Rows[0]["PhLogoHeight"].ToString().Trim();
                txtPhLogoPath.Text = dtMiscellaneous.Rows[0]["PhLogoPath"].ToString().Trim();
                txtPh2ndLogoWidth.Text = dtMiscellaneous.Rows[0]["Ph2ndLogoWidth"].ToString().Trim();
                txtPh2ndLogoHeight.Text = dtMiscellaneous.Rows[0]["Ph2ndLogoHeight"].ToString().Trim();
                txtPh2ndLogoPath.Text = dtMiscellaneous.Rows[0]["Ph2ndLogoPath"].ToString().Trim();
                txtFederalWarning.Text = dtMiscellaneous.Rows[0]["FederalWarning"].ToString().Trim();
                txtGenRxBarcodeHeight.Text = dtMiscellaneous.Rows[0]["GenRxBarcodeHeight"].ToString().Trim();
                txtGenRxBarcodeWidth.Text = dtMiscellaneous.Rows[0]["GenRxBarcodeWidth"].ToString().Trim();
                txtDrugBarcodeWidth.Text = dtMiscellaneous.Rows[0]["DrugBarcodeWidth"].ToString().Trim();
                txtDrugBarcodeHeight.Text = dtMiscellaneous.Rows[0]["DrugBarcodeHeight"].ToString().Trim();
                txtDrugImageWidth.Text = dtMiscellaneous.Rows[0]["lblDrugImageWidth"].ToString().Trim();
                txtDrugImageHeight.Text = dtMiscellaneous.Rows[0]["lblDrugImageHeight"].ToString().Trim();
                txtDrugLength.Text = dtMiscellaneous.Rows[0]["RxLabelDrugLength"].ToString().Trim();
                txtRxLabelSigInfo.Text = dtMiscellaneous.Rows[0]["RetailRxLabelSigLength"].ToString().Trim();
                txtPhLogSigInfo.Text = dtMiscellaneous.Rows[0]["RetailPhLabelSigLength"].ToString().Trim();
                txtLabelBarCodeHeight.Text = dtMiscellaneous.Rows[0]["LabelBarcodeHeight"].ToString().Trim();
                txtlblBarcodeWidth.Text = dtMiscellaneous.Rows[0]["LabelBarcodeWidth"].ToString().Trim();
                txtReceiptBarcodeHeight.Text = dtMiscellaneous.Rows[0]["ReceiptBarcodeHeight"].ToString().Trim();
                txtReceiptBarcodeWidth.Text = dtMiscellaneous.Rows[0]["ReceiptBarcodeWidth"].ToString().Trim();
                txtLabelMessage.Text = dtMiscellaneous.Rows[0]["LabelMessage"].ToString().Trim();
                // These three columns have no SQL fallback, so empty values are replaced here, for
                // example a NULL LabelEduMsgHeight becomes "" and then "5750".
                txtEduMsgHeight.Text = dtMiscellaneous.Rows[0]["LabelEduMsgHeight"].ToString().Trim()==""?"5750": dtMiscellaneous.Rows[0]["LabelEduMsgHeight"].ToString().Trim();
                txtEduWidth.Text = dtMiscellaneous.Rows[0]["LabelEduMsgWidth"].ToString().Trim() == "" ? "400" : dtMiscellaneous.Rows[0]["LabelEduMsgWidth"].ToString().Trim();
                txtEduCharLimit.Text = dtMiscellaneous.Rows[0]["LabelEduCharLimit"].ToString().Trim() == "" ? "2900" : dtMiscellaneous.Rows[0]["LabelEduCharLimit"].ToString().Trim();
            }


            // Each grid is bound before setgrid runs, because setgrid looks up columns by name and
            // those columns exist only after binding.
            dgvLabel.DataSource = dtLabel;
            setgrid(ref dgvLabel);
            dgvPharmacy.DataSource = dtPh;
            setgrid(ref dgvPharmacy);            
            dgvReceipt.DataSource = dtRpt;
            setgrid(ref dgvReceipt);            
            dgvInstruction.DataSource = dtSig;
            setgrid(ref dgvInstruction);
            dgvEducation.DataSource = dtEdu;
            setgrid(ref dgvEducation);
        }




        /// <summary>
        /// Gives all five grids the same layout: ItemId is hidden but still read by saveGrid, Field
        /// is the only locked column, and the margins, font and the three flags stay editable.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {
            // Passes the three flag columns by name along with the grid; the remaining arguments
            // are handed on unchanged.
            ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsVertical,IsBold");
            dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f, FontStyle.Regular);
            dgvHeader.ReadOnly = false;
            dgvHeader.Columns["ItemId"].Visible = false;            
            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;
            dgvHeader.Columns["Font"].ReadOnly = false;
            dgvHeader.Columns["IsVisible"].ReadOnly = false;
            dgvHeader.Columns["IsBold"].ReadOnly = false;
            dgvHeader.Columns["IsVertical"].ReadOnly = false;
            // Only the Field width is wrapped in a try, so a failure there cannot stop the widths
            // that follow.
            try { dgvHeader.Columns["Field"].Width = 150; }
            catch { }
            dgvHeader.Columns["LeftMargin"].Width = 80;
            dgvHeader.Columns["TopMargin"].Width = 80;
            dgvHeader.Columns["Font"].Width = 50;
            dgvHeader.Columns["IsVisible"].Width = 80;
            dgvHeader.Columns["IsBold"].Width = 60;
            dgvHeader.Columns["IsVertical"].Width = 70;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The explicit Save button is the only caller that asks for the success message;
            // preview and print save silently.
            Save(true);
        }

        /// <summary>
        /// The order is grids, then rotation rows, then the RX_Miscellaneous update. An exception
        /// at any point skips every later step, but what was already written stays in the database.
        /// </summary>
        private void Save(Boolean showmsg)
        {
            try
            {
                // A grid row with a non-numeric margin or font throws from ToSqlNumber, so the
                // rows before it are saved and all later rows, grids and settings are not.
                saveGrid(dgvLabel);
                saveGrid(dgvPharmacy);
                saveGrid(dgvInstruction);
                saveGrid(dgvReceipt);
                saveGrid(dgvEducation);
                // SelectedIndex goes into SQL as 0 or 1, matching the "1" test in LoadData; it
                // always writes to the working table, even after defaults were loaded.
                DB.GetData("update Rx_LabelDesign_temp set isrotate = " + cmbBarcode.SelectedIndex + " where itemid = 'Pic1'");
                DB.GetData("update Rx_LabelDesign_temp set isrotate = " + cmbPatient.SelectedIndex + " where itemid = 'lblRecPatient'");

                // Fallback values for each numeric setting; one is used only when its text box
                // does not hold a number.
                string LabelEduHeight = "5750";
                string LabelEduWidth = "400";
                string LabelEduChar = "2900";
                
                string lblBarcodeWidth = "100";
                string lblBarcodeheight = "20";
                string ReceiptBarcodeWidth = "150";
                string ReceiptBarcodeHeight = "60";
                string RetailRxLabelSigLen = "40";
                string RetailPhLabelSigLen = "45";
                string DrugLength = "33";
                string DrugImgWidth = "100";
                string DrugImgHeight = "100";
                string DrugBarcodeWidth = "180";
                string DrugBarcodeHeight = "40";
                string GenRxBarcodeWidth = "100";
                string GenRxBarcodeHeight = "60";
                string PhLogoHeight = "20";
                string PhLogoWidth = "30";
                string PhLogoPath = "";
                string Ph2ndLogoHeight = "80";
                string Ph2ndLogoWidth = "60";
                string Ph2ndLogoPath = "";
                // Each numeric box follows the same rule: trimmed text that IsNumeric accepts
                // replaces the fallback, otherwise the fallback is kept, for example "abc" in Drug
                // Length saves "33".
                if (ClsGeneral.IsNumeric(txtPh2ndLogoHeight.Text.Trim()))
                {
                    Ph2ndLogoHeight = txtPh2ndLogoHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPh2ndLogoWidth.Text.Trim()))
                {
                    Ph2ndLogoWidth = txtPh2ndLogoWidth.Text.Trim();
                }
                // Path boxes are not checked as numbers; their text is taken as is and only quotes
                // are doubled in the update below.
                Ph2ndLogoPath = txtPh2ndLogoPath.Text.Trim();

                if (ClsGeneral.IsNumeric(txtPhLogoHeight.Text.Trim()))
                {
                    PhLogoHeight = txtPhLogoHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPhLogoWidth.Text.Trim()))
                {
                    PhLogoWidth = txtPhLogoWidth.Text.Trim();
                }
                PhLogoPath = txtPhLogoPath.Text.Trim();

                if (ClsGeneral.IsNumeric(txtGenRxBarcodeHeight.Text.Trim()))
                {
                    GenRxBarcodeHeight = txtGenRxBarcodeHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtGenRxBarcodeWidth.Text.Trim()))
                {
                    GenRxBarcodeWidth = txtGenRxBarcodeWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtDrugBarcodeWidth.Text.Trim()))
                {
                    DrugBarcodeWidth = txtDrugBarcodeWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtDrugBarcodeHeight.Text.Trim()))
                {
                    DrugBarcodeHeight = txtDrugBarcodeHeight.Text.Trim();
                }


                if (ClsGeneral.IsNumeric(txtEduMsgHeight.Text.Trim()))
                {
                    LabelEduHeight = txtEduMsgHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtEduCharLimit.Text.Trim()))
                {
                    LabelEduChar = txtEduCharLimit.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtEduWidth.Text.Trim()))
                {
                    LabelEduWidth = txtEduWidth.Text.Trim();
                }

                if (ClsGeneral.IsNumeric(txtlblBarcodeWidth.Text.Trim()))
                {
                    lblBarcodeWidth = txtlblBarcodeWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtLabelBarCodeHeight.Text.Trim()))
                {
                    lblBarcodeheight = txtLabelBarCodeHeight.Text.Trim();
                }

                if (ClsGeneral.IsNumeric(txtReceiptBarcodeWidth.Text.Trim()))
                {
                    ReceiptBarcodeWidth = txtReceiptBarcodeWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtReceiptBarcodeHeight.Text.Trim()))
                {
                    ReceiptBarcodeHeight = txtReceiptBarcodeHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtRxLabelSigInfo.Text.Trim()))
                {
                    RetailRxLabelSigLen = txtRxLabelSigInfo.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPhLogSigInfo.Text.Trim()))
                {
                    RetailPhLabelSigLen = txtPhLogSigInfo.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtDrugLength.Text.Trim()))
                {
                    DrugLength = txtDrugLength.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtDrugImageWidth.Text.Trim()))
                {
                    DrugImgWidth = txtDrugImageWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtDrugImageHeight.Text.Trim()))
                {
                    DrugImgHeight = txtDrugImageHeight.Text.Trim();
                }
                // This update has no where clause, so it writes the same values into every row of
                // RX_Miscellaneous; the free-text fields have single quotes doubled to keep the
                // SQL literal intact.
                DB.GetData("update RX_Miscellaneous set LabelMessage ='" + txtLabelMessage.Text.Trim().Replace("'", "''") + "', RetailRxLabelSigLength='" + RetailRxLabelSigLen + "', FederalWarning='" + txtFederalWarning.Text.Trim().Replace("'", "''") + "', RetailPhLabelSigLength='" + RetailPhLabelSigLen + "', LabelEduMsgHeight='" + LabelEduHeight + "', lblDrugImageWidth='" + DrugImgWidth + "', lblDrugImageHeight='" + DrugImgHeight + "', LabelEduCharLimit='" + LabelEduChar + "', LabelEduMsgWidth='" + LabelEduWidth + "', RxLabelDrugLength='" + DrugLength + "', DrugBarcodeWidth='" + DrugBarcodeWidth + "', DrugBarcodeHeight='" + DrugBarcodeHeight + "', GenRxBarcodeHeight='" + GenRxBarcodeHeight + "', GenRxBarcodeWidth='" + GenRxBarcodeWidth + "', LabelBarcodeHeight='" + lblBarcodeheight + "', LabelBarcodeWidth='" + lblBarcodeWidth + "', ReceiptBarcodeHeight='" + ReceiptBarcodeHeight + "', ReceiptBarcodeWidth='" + ReceiptBarcodeWidth + "',PhLogoHeight = '" + PhLogoHeight + "',PhLogoWidth = '" + PhLogoWidth + "',PhLogoPath = '" + PhLogoPath.Replace("'", "''") + "',Ph2ndLogoHeight = '" + Ph2ndLogoHeight + "',Ph2ndLogoWidth = '" + Ph2ndLogoWidth + "',Ph2ndLogoPath = '" + Ph2ndLogoPath.Replace("'", "''") + "'");
                if (showmsg) v.MsgBox("Saved Successfully..!!");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // Failures are logged under the PrintQueue name.
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }

        /// <summary>
        /// Replaces each grid row in Rx_LabelDesign_temp by deleting the stored row with the same
        /// itemid and inserting the edited values, so each item ends up with one fresh row stamped
        /// with getdate().
        /// </summary>
        private void saveGrid(DataGridView dgvHeader)
        {
            foreach (DataGridViewRow dr in dgvHeader.Rows)
            {
                // All three numbers are converted before the delete, so a row with bad input
                // throws while its stored row is still in place.
                string TopMargin = ToSqlNumber(dr.Cells["topmargin"].Value);
                string LeftMargin = ToSqlNumber(dr.Cells["leftmargin"].Value);
                string FontSize = ToSqlNumber(dr.Cells["font"].Value);
                DB.GetData("Delete from Rx_LabelDesign_temp where itemid = '" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "'");
                int IsVisible = 0, IsBold = 0, IsVertical = 0;
                // A flag counts as set only when its text is "true" in any case; DBNull, empty or
                // any other text stores 0.
                if (dr.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                {
                    IsVisible = 1;
                }
                else 
                {
                    IsVisible = 0;
                }
                if (dr.Cells["IsBold"].Value.ToString().ToLower() == "true")
                {
                    IsBold = 1;
                }
                else 
                {
                    IsBold = 0;
                }
                if (dr.Cells["IsVertical"].Value.ToString().ToLower() == "true")
                {
                    IsVertical = 1;
                }
                else 
                {
                    IsVertical = 0;
                }

                // Margins and font go into SQL unquoted, as invariant-culture numbers from
                // ToSqlNumber, while itemid and Field are quoted with doubled apostrophes.
                DB.GetData("insert into Rx_LabelDesign_temp (itemid,itemname,CrTop,CrLeft,font,IsVisible,IsBold,IsVertical,createddate) " +
                    "values('" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "','" + dr.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + TopMargin + "," + LeftMargin + "," + FontSize + "," + IsVisible + "," + IsBold + "," + IsVertical + ",getdate())");
            }
        }

        /// <summary>
        /// Reads the cell using the user's culture and writes it in invariant form, so a German
        /// "12,5" becomes "12.5" in SQL. Null, DBNull (whose text is empty) or text that does not
        /// parse throws "Invalid Input..!!".
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            decimal number;
            // NumberStyles.Float accepts a sign, a decimal point, an exponent and surrounding
            // spaces but not thousands separators, so "1e2" becomes "100" and "1,000" is rejected
            // under an English culture.
            if (value == null || !decimal.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                throw new FormatException("Invalid Input..!!");
            return number.ToString(CultureInfo.InvariantCulture);
        }

        private void GetReport(string Type)
        {
            try
            {
                // The newest RecordID in rx_process is used as the sample prescription; max over
                // an empty table returns one row holding NULL, whose text is empty.
                DataTable dtTop = DB.GetData("Select max(RecordID) from rx_process");
                if (dtTop.Rows.Count > 0)
                {
                    // Empty text fails IsNumeric, so an empty table and an id of "0" both stop
                    // here with a message and nothing is printed.
                    if (!ClsGeneral.IsNumeric(dtTop.Rows[0][0].ToString()) || dtTop.Rows[0][0].ToString() == "0")
                    {
                        v.MsgBox("No Rx# found for testing..!!");
                        return;
                    }
                }
                PrintQueue obj = new PrintQueue(false);
                // Type is passed straight through: the preview button sends "PrintPriview" and the
                // print button sends an empty string.
                obj.printRetailLabel(Type, dtTop.Rows[0][0].ToString(), false, "");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Save catches and reports its own errors, so the preview still runs afterwards
                // using whatever was written up to the failure.
                Save(false);
                GetReport("PrintPriview");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {
                // Puts the cursor back after printing whether it worked or not.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvEducation_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input..!!");
            // Same recovery as the other grids: the failing cell is made current again and
            // reopened for editing.
            dgvEducation.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvEducation.CurrentCell = dgvEducation.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvEducation.BeginEdit(true);
        }

        private void btnDirectPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves silently before printing, exactly like the preview path, so the printed
                // label matches the current grids.
                Save(false);
                GetReport("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void TestRetailLabel_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form when the form itself receives the key.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void cmbBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus along a fixed chain: barcode rotation, patient
            // rotation, education height, width, character limit, label message and then the Save
            // button.
            if (e.KeyChar == 13)
            {
                cmbPatient.Focus();
                cmbPatient.Select();
            }
        }

        private void cmbPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtEduMsgHeight.Focus();
                txtEduMsgHeight.Select();
            }
        }

        private void txtEduMsgHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtEduWidth.Focus();
                txtEduWidth.Select();
            }
        }

        private void txtEduWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtEduCharLimit.Focus();
                txtEduCharLimit.Select();
            }
        }

        private void txtEduCharLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtLabelMessage.Focus();
                txtLabelMessage.Select();
            }
        }

        private void txtLabelMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                BtnSave.Focus();
                BtnSave.Select();
            }
        }

        private void tabpharmacy_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvEducation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvEducation.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvEducation.CurrentCell = dgvEducation.CurrentCell;
            dgvEducation.BeginEdit(true);
        }




        /// <summary>
        /// Adds the Top Margin offset to every numeric TopMargin cell in all five grids, for
        /// example 120 with an offset of -5 becomes 115. Non-numeric or empty cells are skipped.
        /// </summary>
        private void SetGridTopWidth()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvLabel.Rows)
                {
                    if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        // The offset box is parsed again for each cell; the caller has already
                        // checked it with IsNumeric.
                        dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvPharmacy.Rows)
                {
                    if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvInstruction.Rows)
                {
                    if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvReceipt.Rows)
                {
                    if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvEducation.Rows)
                {
                    if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }
            }
            catch
            {

            }
        }

        private void btnSetMargin_Click(object sender, EventArgs e)
        {
            // Top and left offsets are applied independently, so either box can be left blank; a
            // box that is not numeric is left untouched and its text stays.
            if (ClsGeneral.IsNumeric(txtChangeTopMargin.Text.Trim()))
            {
                SetGridTopWidth();
                // Clearing the box after use means a second click does not shift the margins
                // again.
                txtChangeTopMargin.Text = "";
            }
            if (ClsGeneral.IsNumeric(txtChangeLeftMargin.Text.Trim()))
            {
                SetGridChangeWidth();
                txtChangeLeftMargin.Text = "";
            }
        }

        /// <summary>
        /// Same pass as SetGridTopWidth but on the LeftMargin column, using the Left Margin offset;
        /// as there, the change lives only in the grids until Save.
        /// </summary>
        private void SetGridChangeWidth()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvLabel.Rows)
                {
                    if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                    {
                        dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvPharmacy.Rows)
                {
                    if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                    {
                        dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvInstruction.Rows)
                {
                    if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                    {
                        dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvReceipt.Rows)
                {
                    if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                    {
                        dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow dr in dgvEducation.Rows)
                {
                    if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                    {
                        dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
            }
            catch
            {

            }
        }

    }
}
