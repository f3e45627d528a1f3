/*
 * Runs the Rx entry part of ProcessRx. A mode string ("", Add, Edit or Display) decides which
 * controls are usable. Each button moves between modes by calling ClearRx, then ShowRx, then
 * SetRxMode, in that order. ShowRx fills the fields while IsFilling is set, so the Leave and
 * change handlers stay quiet. Typing in a field runs the chain CalculateCost, CalculateTotal,
 * CalculateProfit. SaveRx checks the fields, copies them into a new Rxprocessing object and saves
 * it, then sends the saved Rx to the transmit, print or verification queue. Scanned pages are kept
 * as a comma-joined list of file names.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.Utils;
using SearchComboNew = GARLADOR.Controls.SearchComboNew;
using NumGARLADORCtrl = GARLADOR.Controls.NumGARLADORCtrl;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        #region Rx on the screen

        /// <summary>"" (no Rx), "Add", "Edit" or "Display".</summary>
        private string RxMode = "";

        /// <summary>rx_process.recordid of the Rx on the screen ("" for a new one).</summary>
        private string RxRecordID = "";

        /// <summary>For a refill (OpenMode 4) or a new Rx made from another: the Rx it comes from.</summary>
        private string ParentRxID = "";
        /// <summary>
        /// True only after RefillRx has set up a new fill. SaveRx then sends ParentRxID as the
        /// parent of the new row instead of "0", and uses the flag to decide whether the fill goes
        /// to the verification queue. ClearRx puts it back to false.
        /// </summary>
        private bool IsRefillEntry = false;

        /// <summary>The Rx as last read, with its patient, prescriber, drug and plan.</summary>
        private DataTable DtRx = null;

        /// <summary>
        /// Used for lookups, queue checks, deletes and restores. SaveRx builds its own Rxprocessing
        /// for the save, so the values it sets are never kept on this shared object.
        /// </summary>
        private Rxprocessing objRx = new Rxprocessing();

        /// <summary>The drug's prices per unit, read when the drug is chosen.</summary>
        private DataRow DrugRow = null;

        /// <summary>Images of the scanned Rx (paths), and the one shown.</summary>
        private string[] ScanPages = new string[0];
        /// <summary>
        /// Index into ScanPages of the page on show. While pages exist it stays within 0 to
        /// Length-1, and it is 0 when there are none.
        /// </summary>
        private int ScanPage = 0;

        /// <summary>
        /// Set while code fills the controls. The Leave, SelectedIndexChanged and amount handlers
        /// then return at once, so values just read from the database do not reload details or
        /// recalculate the price.
        /// </summary>
        private bool IsFilling = false;

        #endregion

        #region Lists

        /// <summary>
        /// Binds the DAW, origin, Rx status and dispense status lists. The finally block restores
        /// the earlier IsFilling value, so a call made while already filling does not clear the
        /// flag too early.
        /// </summary>
        private void FillCombos()
        {
            bool filling = IsFilling;
            IsFilling = true;
            try
            {
                // DAW shows "code - description" and origin shows only the description. Both lists
                // use the code as their value, so SelectValue can match the codes stored on an Rx.
                BindCombo(cmbDaw, MasterRows("DAW", true), "description", "code");
                BindCombo(cmbRxOrigin, MasterRows("RXOriginCode", false), "description", "code");
                BindCombo(cmbRxStatus, DB.GetData("select ID, Status from mrxstatus order by ID"), "Status", "ID");
                BindCombo(cmbRxDispenseStatus, DB.GetData("select ID, Status from mrxdeliverystatus order by ID"), "Status", "ID");
                // Index 0 is "No" and index 1 is "Yes". ShowRx, SaveRx and the label colour
                // handler all go by this index, not by the text.
                cmbPrintonMar.Items.Clear();
                cmbPrintonMar.Items.AddRange(new object[] { "No", "Yes" });
            }
            finally
            {
                IsFilling = filling;
            }
        }

        /// <summary>Members first, then the rows, so the list never shows the row objects.</summary>
        private static void BindCombo(ComboBox cmb, DataTable dt, string display, string value)
        {
            // Unbinding first means setting DisplayMember and ValueMember never refreshes the old
            // table against the new member names. The rows are attached only once both members are
            // set.
            cmb.DataSource = null;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = dt;
        }

        /// <summary>The rx_master rows of a type, as "code - description" when asked.</summary>
        private DataTable MasterRows(string type, bool withCode)
        {
            // Builds a new two-column table from DtMaster. The type is compared after trimming and
            // lower-casing, so a row with type " daw ", code "1" and description "X" gives ("1",
            // "1 - X") when withCode is true. The table is empty when no row matches.
            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("description");
            foreach (DataRow dr in DtMaster.Rows)
            {
                if (dr["type"].ToString().Trim().ToLower() != type.ToLower())
                    continue;
                dt.Rows.Add(dr["code"].ToString().Trim(), withCode ? dr["code"].ToString().Trim() + " - " + dr["description"].ToString().Trim() : dr["description"].ToString().Trim());
            }
            return dt;
        }

        /// <summary>
        /// Returns a trimmed value from the first settings row. It returns "" when the settings
        /// were not loaded, have no row or lack the column, so every caller reads "" as no setting.
        /// </summary>
        private string DefaultSetting(string column)
        {
            if (DtDefaultRxSettings == null || DtDefaultRxSettings.Rows.Count == 0 || !DtDefaultRxSettings.Columns.Contains(column))
                return "";
            return DtDefaultRxSettings.Rows[0][column].ToString().Trim();
        }

        #endregion

        #region Modes

        /// <summary>
        /// Enables what the mode allows: nothing but Add/Edit/Display and the Rx# with no Rx; the
        /// fields and the save buttons while adding or editing; Edit, Delete and Cancel while
        /// displaying.
        /// </summary>
        private void SetRxMode(string mode)
        {
            // The mode is stored before any control is enabled, so a handler raised by the
            // enabling below already sees the new mode.
            RxMode = mode;
            bool entry = mode == "Add" || mode == "Edit";
            foreach (Control c in new Control[] { groupBox2, groupBox3, groupBox12, groupBox5, groupBox4 })
                c.Enabled = entry;
            // Rx details stay usable in every mode except the empty one.
            panel2.Enabled = mode != "";
            dtFillDate.Enabled = entry;
            // Rx# can be typed only outside entry. txtRxNo_KeyDown checks ReadOnly, so Enter never
            // opens another Rx in the middle of an entry.
            txtRxNo.ReadOnly = entry;
            Button[] save = new Button[] { btnSaveRx, btnSavenPrintLabel, btnSavenPrintRxLogLabel, btnTransToPrintQueue, btnSaveSend, btnTransmit };
            foreach (Button b in save)
                b.Enabled = entry;
            btnScan.Enabled = entry;
            btnDocScan.Enabled = entry;
            btnAdd.Enabled = !entry;
            btnDisplay.Enabled = !entry;
            // With no Rx, Edit asks for an Rx#. From Display it edits the Rx on show, as
            // btnEdit_Click chooses.
            btnEdit.Enabled = mode == "" || mode == "Display";
            // Delete needs a saved Rx. A new Rx, a refill or an Rx made from another has
            // RxRecordID "", so Delete stays disabled for them.
            btnDelete.Enabled = (mode == "Edit" || mode == "Display") && RxRecordID != "";
            btnCancel.Enabled = mode != "";
            // Callers run ShowRx before this, so DtRx holds the Rx just shown. The pending button
            // appears only when that saved row has pendingstatus "1".
            btnPendingStatus.Visible = RxRecordID != "" && DtRx != null && DtRx.Rows.Count > 0 && DtRx.Rows[0]["pendingstatus"].ToString() == "1";
        }

        /// <summary>
        /// Resets every field and all per-Rx state to a blank Rx. This runs under IsFilling so no
        /// Leave or change handler reacts to the cleared values. The finally block sets IsFilling
        /// to false instead of restoring it. Every loader calls this before ShowRx, so nothing from
        /// the earlier Rx is left behind.
        /// </summary>
        private void ClearRx()
        {
            IsFilling = true;
            try
            {
                RxRecordID = "";
                ParentRxID = "";
                OldRxID = "";
                IsRefillEntry = false;
                InactiveReasonforInactivecurrentRx = "";
                DtRx = null;
                DrugRow = null;
                txtRxNo.Text = "";
                foreach (SearchComboNew s in new SearchComboNew[] { txtPatient, txtPrescriber, txtDrug })
                {
                    // locktextchange stops the box from searching for the cleared text. Both Tags
                    // are reset, so Changed sees the next record picked as a change.
                    s.locktextchange = true;
                    s.TextBox1.Text = "";
                    s.Tag = "";
                    s.TextBox1.Tag = "";
                    s.locktextchange = false;
                }
                DGVsearch.Visible = false;
                foreach (TextBox t in new TextBox[] { txtQtyOrdered, txtQtyFilled, txtRefill, txtSig, txtSigInfo, txtRemarks, lblNDC, txtTotalQtyAuth, txtTotalQtyRem, txtAcqCost, txtCopay, txtProfit, txtEzmarRxRecordID })
                    t.Text = "";
                foreach (NumGARLADORCtrl n in new NumGARLADORCtrl[] { txtDays, txtCost, txtFees, txtmarkup, txtssFee, txtDisc, txtTotal, txtLabelPrint })
                    n.textBox1.Text = "";
                foreach (Label l in new Label[] { lblDOB, lblType, lblPatStatus, lblPAddress, lblPAddress2, lblpphone, lblPresAddress, lblPresAddress2, lblDea, lblPrescriberFax, lblERx, lblCardID, lblGroup, lblPersonCode, lblInsPhone, lblMfg, lblSize, lblQty, lblControlClass, lblBrandName })
                    l.Text = "";
                // The plan list is unbound and its items are cleared, so it holds no stale plans
                // of the earlier patient.
                cmbInsPlan.DataSource = null;
                cmbInsPlan.Items.Clear();
                cmbControlClass.SelectedIndex = -1;
                // The cost basis goes back to the pharmacy default rather than no selection.
                // CalculateCost then has a price column as soon as a drug is chosen.
                cmbCostBasis.SelectedIndex = DefaultCostBasis();
                SigOfSigInfo = "";
                cmbDiscardAfter.SelectedIndex = 0;
                cmbeMar.SelectedIndex = 0;
                chkActive.Checked = true;
                chkHold.Checked = false;
                chkProfileOnly.Checked = false;
                chkAutoRefill.Checked = false;
                chkAutoRefReq.Checked = false;
                lblRxStatus.Text = "New Rx";
                lblDispStatus.Text = "Not Dispensed";
                btnTotalRx.Text = "Total Rx : 0";
                btnBal.Text = "Bal : 0.00";
                dgvRefillHistory.DataSource = null;
                picDrugImage.Image = null;
                // An empty list means no pages, and the page label shows "0/0".
                ShowScanPages("");
            }
            finally
            {
                IsFilling = false;
            }
        }

        #endregion

        #region Add, Edit, Display

        /// <summary>
        /// The settings are read again on every Add, so new Rx defaults follow the latest saved
        /// settings. The order matters: ClearRx blanks the fields, SetRxMode enables them, and
        /// SetDefaults fills values that ClearRx would otherwise wipe.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                DtDefaultRxSettings = DB.GetData("select top 1 * from RX_PhrmRxProsessing");
                ClearRx();
                SetRxMode("Add");
                SetDefaults();
                // "NEW" is a marker, not a number. The Edit and Display buttons treat it as no Rx#
                // typed.
                txtRxNo.Text = "NEW";
                panelRx.BringToFront();
                txtPatient.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnAdd_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The values a new Rx starts with, from the Rx processing settings.</summary>
        private void SetDefaults()
        {
            // All dates start from GlobalVariables.CurrentDate. For example, a current date of
            // 03/15 gives a fill, written and service date of 03/15 and an expiry and discard date
            // one year later.
            DateTime today = GlobalVariables.CurrentDate.Date;
            dtFillDate.Value = today;
            dtWrittenDate.Value = today;
            dtExpDate.Value = today.AddYears(1);
            dtDiscardAfter.Value = today.AddYears(1);
            dtpServiceDate.Value = today;
            txtLabelPrint.textBox1.Text = "1";
            txtRefill.Text = "0";
            // The settings hold the record id of an rx_master row, and MasterCode turns it into
            // the code the lists use. With no setting, DAW falls back to "0" and origin to "1".
            string daw = MasterCode(DefaultSetting("DAW"));
            SelectValue(cmbDaw, daw == "" ? "0" : daw);
            string origin = MasterCode(DefaultSetting("RX_Origin_Code"));
            SelectValue(cmbRxOrigin, origin == "" ? "1" : origin);
            string fee = DefaultSetting("DispenseingFees");
            // A missing or non-numeric fee gives "0.00". A fee of "2.5" shows as "2.50".
            txtFees.textBox1.Text = ClsGeneral.IsNumeric(fee) ? Money(Convert.ToDecimal(fee)) : "0.00";
            cmbPrintonMar.SelectedIndex = 0;
        }

        /// <summary>The code of the rx_master row whose record id the settings screens saved ("" for none, their "Select").</summary>
        private string MasterCode(string recordId)
        {
            // Scans DtMaster and returns the code of the first row with that record id.
            foreach (DataRow dr in DtMaster.Rows)
                if (dr["recordid"].ToString() == recordId)
                    return dr["code"].ToString().Trim();
            return "";
        }

        /// <summary>
        /// Does nothing for a list that is not bound. A value not in the list leaves SelectedIndex
        /// at -1, so the first item is chosen instead and the list always has a selection.
        /// </summary>
        private static void SelectValue(ComboBox cmb, string value)
        {
            if (cmb.DataSource == null)
                return;
            cmb.SelectedValue = value;
            if (cmb.SelectedIndex < 0 && cmb.Items.Count > 0)
                cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Edits the Rx on the screen, or asks for the Rx# to edit.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // From Display with a saved Rx, Edit opens that Rx directly, with no popup.
                if (RxMode == "Display" && RxRecordID != "")
                {
                    LoadRxForEdit(RxRecordID);
                    return;
                }
                // Otherwise the EditRx popup asks for the Rx#, starting with the number typed, or
                // blank for "NEW".
                objEditRx = new EditRx();
                ClsGeneral.FormSetting(objEditRx);
                objEditRx.RxNo = txtRxNo.Text.Trim() == "NEW" ? "" : txtRxNo.Text.Trim();
                ClsGeneral.BackGroundPopup(objEditRx);
                // Cancel or an empty Rx# stops here. A number with no single match still goes
                // through FindRx's list.
                if (objEditRx.RxNo.Trim() == "" || objEditRx.DialogResult != DialogResult.OK)
                    return;
                string id = FindRx(objEditRx.RxNo);
                if (id != "")
                    LoadRxForEdit(id);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnEdit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shows the Rx whose number is typed in Rx#; with several fills of that number, or none typed,
        /// the Rx display list lets the user choose.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // "NEW" counts as nothing typed, so FindRx opens the display list with no filter.
                string id = FindRx(txtRxNo.Text.Trim() == "NEW" ? "" : txtRxNo.Text.Trim());
                if (id != "")
                    DisplayRx(id);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnDisplay_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtRxNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only when Rx# is editable and not empty. SuppressKeyPress keeps the key
            // from reaching the box after Display runs.
            if (e.KeyCode == Keys.Enter && !txtRxNo.ReadOnly && txtRxNo.Text.Trim() != "")
            {
                e.SuppressKeyPress = true;
                btnDisplay_Click(sender, e);
            }
        }

        /// <summary>
        /// The recordid of the Rx of an Rx# ("1001" is its last fill, "1001-0" that fill); with no
        /// single match the Rx display list is shown to choose from. "" when none was chosen.
        /// </summary>
        private string FindRx(string rxNo)
        {
            // An Rx# with exactly one row in GetRxByNo returns that RecordID. Zero rows or several
            // rows fall through to the Rx_Display list.
            if (rxNo != "")
            {
                DataTable dt = objRx.GetRxByNo(rxNo);
                if (dt.Rows.Count == 1)
                    return dt.Rows[0]["RecordID"].ToString();
            }
            objRx_Display = new Rx_Display();
            // When the new Rx_Display carries a Tag of false, the search ends with "", and every
            // caller then does nothing.
            if (objRx_Display.Tag is bool && !(bool)objRx_Display.Tag)
                return "";
            ClsGeneral.FormSetting(objRx_Display);
            // The search box is found by name, searching nested controls too. If it is not found,
            // the list opens without a filter.
            Control[] search = objRx_Display.Controls.Find("txtSearchRx", true);
            if (search.Length > 0)
                search[0].Text = rxNo;
            ClsGeneral.BackGroundPopup(objRx_Display);
            // The popup's selectedRecordID is returned as it stands, so "" or "0" reaches
            // DisplayRx, which treats both as no Rx.
            return objRx_Display.selectedRecordID;
        }

        /// <summary>Reads the Rx into the fields; false when there is no such Rx.</summary>
        private bool ShowRx(string recordId)
        {
            // DtRx is replaced even when no row is found. An empty table therefore shows no Rx
            // later, for SetRxMode and NewRxStatus alike.
            DtRx = objRx.GetRx(recordId);
            if (DtRx.Rows.Count == 0)
            {
                Validation.v.MsgBox("Rx not found..!!");
                return false;
            }
            DataRow r = DtRx.Rows[0];
            // Everything below runs under IsFilling, so filling the boxes, plans and amounts
            // raises no handler. The remaining quantity and profit are recalculated directly at
            // the end instead.
            IsFilling = true;
            try
            {
                RxRecordID = r["recordid"].ToString();
                txtRxNo.Text = r["RxPrintID"].ToString();
                dtFillDate.Value = DateValue(r["fill_date"], GlobalVariables.CurrentDate);
                // SetSearch sets the ID and the shown name without searching. The Show methods
                // below then fill the detail labels.
                SetSearch(txtPatient, r["patientid"].ToString(), r["PName"].ToString());
                SetSearch(txtPrescriber, r["prescriberid"].ToString(), r["PrescriberName"].ToString());
                SetSearch(txtDrug, r["drugid"].ToString(), r["Drug_Name"].ToString());
                ShowPatient(r["patientid"].ToString(), r["InsurancePlanID"].ToString());
                ShowPrescriber(r["prescriberid"].ToString());
                // Passing false fills only the drug's labels and image. The stored quantity, days,
                // sig and price stay as they are and are not replaced by the drug's defaults.
                ShowDrug(r["drugid"].ToString(), false);
                // Quantities drop zero decimals, so a stored 30.000 shows as "30".
                txtQtyOrdered.Text = Qty(r["Orderedqty"]);
                txtQtyFilled.Text = Qty(r["QtyFilled"]);
                txtDays.textBox1.Text = r["days"].ToString();
                txtRefill.Text = Qty(r["Refills"]);
                SelectValue(cmbDaw, r["daw"].ToString().Trim() == "" ? "0" : r["daw"].ToString().Trim());
                txtSig.Text = r["SigCode"].ToString();
                txtSigInfo.Text = r["siginfo"].ToString();
                SigOfSigInfo = r["SigCode"].ToString().Trim();
                txtRemarks.Text = r["Remarks"].ToString();
                cmbControlClass.Text = r["RXcontrolClass"].ToString();
                txtCost.textBox1.Text = MoneyText(r["IngredientCost"]);
                txtFees.textBox1.Text = MoneyText(r["DispenseFees"]);
                txtmarkup.textBox1.Text = MoneyText(r["Markup"]);
                txtssFee.textBox1.Text = MoneyText(r["SSfee"]);
                txtDisc.textBox1.Text = MoneyText(r["DiscountAmt"]);
                txtTotal.textBox1.Text = MoneyText(r["RxTotal"]);
                txtAcqCost.Text = MoneyText(r["AcqCost"]);
                txtCopay.Text = MoneyText(r["Copay"]);
                dtWrittenDate.Value = DateValue(r["Written_Date"], GlobalVariables.CurrentDate);
                dtExpDate.Value = DateValue(r["Refill_Exp_Date"], GlobalVariables.CurrentDate.AddYears(1));
                // Index 1 means a discard date is stored. With none stored, index 0 is chosen and
                // the date shows a year from today.
                cmbDiscardAfter.SelectedIndex = r["DiscardAfterDate"] == DBNull.Value ? 0 : 1;
                dtDiscardAfter.Value = DateValue(r["DiscardAfterDate"], GlobalVariables.CurrentDate.AddYears(1));
                SelectValue(cmbRxOrigin, r["Rx_Origin"].ToString().Trim());
                txtLabelPrint.textBox1.Text = r["lbls"].ToString();
                // Only status "0" clears the Active box; any other value, including empty, counts
                // as active.
                chkActive.Checked = r["status"].ToString() != "0";
                // The Hold box follows rxstatus "6", which is the status NewRxStatus saves when
                // Hold is ticked.
                chkHold.Checked = r["rxstatus"].ToString() == "6";
                chkProfileOnly.Checked = r["profileonly"].ToString() == "1";
                chkAutoRefill.Checked = r["AutoRefill"].ToString() == "1";
                // The stored flag may come back as "1" or as "true", and both tick the box.
                chkAutoRefReq.Checked = r["IsAutoRefillRequest"].ToString() == "1" || r["IsAutoRefillRequest"].ToString().ToLower() == "true";
                cmbPrintonMar.SelectedIndex = r["PrintonMar"].ToString() == "1" ? 1 : 0;
                cmbeMar.SelectedIndex = r["eMarID"].ToString() != "" && r["eMarID"].ToString() != "0" ? 1 : 0;
                txtEzmarRxRecordID.Text = r["ezmaruniqueid"].ToString();
                SelectValue(cmbRxStatus, r["rxstatus"].ToString());
                SelectValue(cmbRxDispenseStatus, r["Dispense_Status"].ToString());
                lblRxStatus.Text = r["RxStatusText"].ToString() == "" ? "New Rx" : r["RxStatusText"].ToString();
                lblDispStatus.Text = r["DispenseStatusText"].ToString() == "" ? "Not Dispensed" : r["DispenseStatusText"].ToString();
                ParentRxID = r["parentrxid"].ToString();
                // The refill history lists the other fills of the same parent Rx.
                dgvRefillHistory.DataSource = objRx.RefillHistory(ParentRxID);
                ShowScanPages(r["scanrx"].ToString());
                // This runs after ParentRxID is set, because CalculateQtyRemaining adds the
                // quantity of the other fills of that parent.
                CalculateQtyRemaining();
                CalculateProfit();
            }
            finally
            {
                IsFilling = false;
            }
            return true;
        }

        /// <summary>
        /// A record id of "" or "0" only sets the empty mode. The fields are not cleared in that
        /// case.
        /// </summary>
        private void DisplayRx(string recordId)
        {
            if (recordId == "" || recordId == "0")
            {
                SetRxMode("");
                return;
            }
            ClearRx();
            if (ShowRx(recordId))
                SetRxMode("Display");
            else
                SetRxMode("");
        }

        /// <summary>
        /// Returns false and leaves the empty mode when the Rx cannot be read.
        /// </summary>
        private bool LoadRxForEdit(string recordId)
        {
            ClearRx();
            if (!ShowRx(recordId))
            {
                SetRxMode("");
                return false;
            }
            SetRxMode("Edit");
            // After a refill click the Hold box is unticked. NewRxStatus then no longer returns
            // "6", and for a stored "6" it picks 5 or 7 by the plan.
            if (IsRefillClicked == 1)
                chkHold.Checked = false;
            return true;
        }

        /// <summary>A new Rx# with the values of another Rx (OpenMode 3).</summary>
        private void NewRxFrom(string recordId)
        {
            // Loads the old Rx to copy its values, then strips its identity so that saving makes a
            // new row.
            ClearRx();
            if (!ShowRx(recordId))
            {
                SetRxMode("");
                return;
            }
            // OldRxID is kept so SaveRx can make the old Rx inactive once the new one is saved.
            OldRxID = recordId;
            RxRecordID = "";
            ParentRxID = "";
            txtRxNo.Text = "NEW";
            dtFillDate.Value = GlobalVariables.CurrentDate.Date;
            dtWrittenDate.Value = GlobalVariables.CurrentDate.Date;
            dtExpDate.Value = GlobalVariables.CurrentDate.Date.AddYears(1);
            chkHold.Checked = false;
            chkActive.Checked = true;
            lblRxStatus.Text = "New Rx";
            lblDispStatus.Text = "Not Dispensed";
            dgvRefillHistory.DataSource = null;
            // Add mode is set last, with RxRecordID "", so Delete stays disabled and SaveRx sends
            // RecordID "0".
            SetRxMode("Add");
        }

        /// <summary>
        /// The next fill of an Rx (OpenMode 4): the Rx's values with today's fill date; the save
        /// makes the fill under the same Rx#, one refill less.
        /// </summary>
        private void RefillRx(string recordId)
        {
            // Starts as a normal load. A refill goes ahead only when refills are left and the Rx
            // has not expired.
            ClearRx();
            if (!ShowRx(recordId))
            {
                SetRxMode("");
                return;
            }
            DataRow r = DtRx.Rows[0];
            // A non-numeric Refills_Display counts as 0 refills left, which sends the user to the
            // profile options.
            decimal left = ClsGeneral.IsNumeric(r["Refills_Display"].ToString()) ? Convert.ToDecimal(r["Refills_Display"]) : 0;
            // A null expiry never expires. An expiry of yesterday counts as expired, while one of
            // today does not.
            bool expired = r["Refill_Exp_Date"] != DBNull.Value && Convert.ToDateTime(r["Refill_Exp_Date"]).Date < GlobalVariables.CurrentDate.Date;
            // The option popup shows either the expired group or the no-refills group, never both,
            // and hides the fax group.
            if (left <= 0 || expired)
            {
                objRx_ProfileOption = new Rx_ProfileOption();
                objRx_ProfileOption.grpExpired.Visible = expired;
                objRx_ProfileOption.grpNoRefillRemaining.Visible = !expired;
                objRx_ProfileOption.grpFax.Visible = false;
                objRx_ProfileOption.Text = "Rx# " + r["RxPrintID"].ToString();
                ClsGeneral.MDIFormSetting(objRx_ProfileOption);
                ClsGeneral.BackGroundPopup(objRx_ProfileOption);
                // The action decides what follows. "newrx" makes a new Rx# from this one. Any
                // other non-empty action shows the Rx and then the profile. "" only shows the Rx.
                string action = objRx_ProfileOption.Action.ToLower();
                if (action == "newrx")
                {
                    NewRxFrom(recordId);
                    return;
                }
                DisplayRx(recordId);
                if (action != "")
                    tlstripMenuDisplayProfile_Click(this, EventArgs.Empty);
                return;
            }
            // The loaded values stay in place. RxRecordID becomes "" so the save makes a new row,
            // and ParentRxID links it to the Rx it refills.
            IsRefillEntry = true;
            ParentRxID = r["parentrxid"].ToString();
            RxRecordID = "";
            txtRxNo.Text = r["rxgroupid"].ToString() + "-REFILL";
            dtFillDate.Value = GlobalVariables.CurrentDate.Date;
            chkHold.Checked = false;
            lblRxStatus.Text = "Refill";
            lblDispStatus.Text = "Not Dispensed";
            // The remaining quantity is recalculated now that RxRecordID is "", which is the id
            // QtyFilledOfRx receives for this fill.
            CalculateQtyRemaining();
            SetRxMode("Add");
        }

        /// <summary>A deleted Rx back under its Rx#, then open to check and save.</summary>
        private void RestoreDeletedRx(string transId)
        {
            // Answering No closes the entry through FinishRx without restoring anything.
            if (Validation.v.MsgBoxWarningYesNo("Restore the deleted Rx ?") != DialogResult.Yes)
            {
                FinishRx();
                return;
            }
            // RestoreRx returns the record id of the restored Rx, or "" on failure.
            string id = objRx.RestoreRx(transId, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
            if (id == "")
            {
                Validation.v.MsgBox("The deleted Rx could not be restored..!!");
                FinishRx();
                return;
            }
            // The restored Rx opens in Edit, so the user can check it and save it again.
            LoadRxForEdit(id);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The id is read before ClearRx blanks it. Only an Edit is cancelled back to its
                // saved Rx.
                string shown = RxMode == "Edit" ? RxRecordID : "";
                // When opened from the profile, Cancel closes the entry instead of clearing it.
                if (FromProfile == 1)
                {
                    FinishRx();
                    return;
                }
                ClearRx();
                // A cancelled Edit shows the saved Rx again. A cancelled Add or Display ends with
                // no Rx on screen.
                if (shown != "")
                    DisplayRx(shown);
                else
                    SetRxMode("");
                txtRxNo.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnCancel_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The Rx handed over before the one on the screen (ArrRxIDs), or the previous fill.</summary>
        private void btnleftarrowRXPGreater_Click(object sender, EventArgs e)
        {
            // Moves one place back; the right arrow moves one place forward.
            StepRx(-1);
        }

        private void btnrightarrowRXPLess_Click(object sender, EventArgs e)
        {
            StepRx(1);
        }

        /// <summary>Shows the fill of the same patient before or after the one shown.</summary>
        private void StepRx(int step)
        {
            try
            {
                // Works only while displaying a saved Rx. NextRxOfPatient returns "" past either
                // end, and the Rx on show then stays.
                if (RxMode != "Display" || RxRecordID == "")
                    return;
                string id = objRx.NextRxOfPatient(RxRecordID, step);
                if (id != "")
                    DisplayRx(id);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "StepRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Patient, prescriber, drug, plan

        /// <summary>
        /// locktextchange stops the box from searching while its text is set in code.
        /// </summary>
        private static void SetSearch(SearchComboNew box, string id, string text)
        {
            box.locktextchange = true;
            box.Tag = id;
            box.TextBox1.Text = text;
            box.locktextchange = false;
        }

        /// <summary>The search grid goes under the box being typed in.</summary>
        private void SearchBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // The sender is the box's inner textbox, and its parent is the search box.
                SearchComboNew box = (SearchComboNew)((Control)sender).Parent;
                Point p = new Point(0, box.Height);
                // Adds the offset of each parent up to panelRx, so the grid lands just under the
                // box in panelRx coordinates. For example, a box at (10,20) inside a group at
                // (5,100) puts the grid at (15, 120 + the box's height).
                for (Control c = box; c != null && c != panelRx; c = c.Parent)
                    p.Offset(c.Left, c.Top);
                DGVsearch.Location = p;
                // The grid is at least 500 wide, or 150 wider than the box when that is larger.
                DGVsearch.Width = Math.Max(box.Width + 150, 500);
                DGVsearch.BringToFront();
                // The record held on entry is stored in TextBox1.Tag. This is the baseline Changed
                // compares against when the box is left.
                box.Tag = box.Tag ?? "";
                box.TextBox1.Tag = box.Tag.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "SearchBox_Enter", ex.Message, ex);
            }
        }

        /// <summary>A row clicked in the search grid: the box takes it, and its details are shown.</summary>
        private void DGVsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The work waits until the click has finished. The box that still has focus is then
            // handled as if it had been left, which loads the record just picked.
            BeginInvoke(new MethodInvoker(delegate
            {
                if (txtPatient.TextBox1.Focused) txtPatient_Leave(txtPatient.TextBox1, EventArgs.Empty);
                else if (txtPrescriber.TextBox1.Focused) txtPrescriber_Leave(txtPrescriber.TextBox1, EventArgs.Empty);
                else if (txtDrug.TextBox1.Focused) txtDrug_Leave(txtDrug.TextBox1, EventArgs.Empty);
            }));
        }

        /// <summary>True (once) when the box holds another record than when it was entered.</summary>
        private static bool Changed(SearchComboNew box)
        {
            // Compares the ID with the entry baseline and then moves the baseline. For example,
            // entered with "12" and left with "15" gives true, and leaving again with "15" gives
            // false.
            string id = box.GetID;
            string was = box.TextBox1.Tag == null ? "" : box.TextBox1.Tag.ToString();
            box.TextBox1.Tag = id;
            return id != was;
        }

        private void txtPatient_Leave(object sender, EventArgs e)
        {
            // A box left without a new record, or left while filling, reloads nothing.
            if (IsFilling || !Changed(txtPatient))
                return;
            // An empty plan id makes ShowPatient select the patient's primary plan.
            ShowPatient(txtPatient.GetID, "");
            // the Print On Mar list is hidden: a new Rx of a nursing home's patient goes on its MAR
            if (RxMode == "Add")
                cmbPrintonMar.SelectedIndex = lblType.Text == "LTC" ? 1 : 0;
        }

        private void txtPrescriber_Leave(object sender, EventArgs e)
        {
            if (IsFilling || !Changed(txtPrescriber))
                return;
            ShowPrescriber(txtPrescriber.GetID);
        }

        private void txtDrug_Leave(object sender, EventArgs e)
        {
            if (IsFilling || !Changed(txtDrug))
                return;
            ShowDrug(txtDrug.GetID, true);
        }

        /// <summary>The patient's details and insurance plans; planId selects one (else the primary).</summary>
        private void ShowPatient(string patientId, string planId)
        {
            // Labels are cleared and the plan list unbound first, so an empty or unknown patient
            // leaves blank details and no plans.
            foreach (Label l in new Label[] { lblDOB, lblType, lblPatStatus, lblPAddress, lblPAddress2, lblpphone })
                l.Text = "";
            cmbInsPlan.DataSource = null;
            if (patientId == "")
                return;
            DataTable dt = objRx.GetPatient(patientId);
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            lblDOB.Text = "DOB : " + r["DOB"].ToString();
            lblType.Text = r["PatientType"].ToString();
            lblPatStatus.Text = r["status"].ToString() == "0" ? "INACTIVE" : "";
            lblPAddress.Text = r["Address"].ToString();
            lblPAddress2.Text = r["Address2"].ToString();
            lblpphone.Text = "Ph : " + r["Phone"].ToString();
            // The Total Rx and balance buttons change only when the patient is found. ClearRx
            // resets them between Rx.
            btnTotalRx.Text = "Total Rx : " + r["TotalRx"].ToString();
            btnBal.Text = "Bal : " + MoneyText(r["Balance"]);
            DataTable plans = objRx.GetPatientPlans(patientId);
            // Binding and selecting a plan would raise cmbInsPlan_SelectedIndexChanged. The
            // earlier flag is put back afterwards, not forced to false.
            bool wasFilling = IsFilling;
            IsFilling = true;
            cmbInsPlan.DataSource = plans;
            cmbInsPlan.DisplayMember = "PlanText";
            cmbInsPlan.ValueMember = "RecordID";
            // Single quotes are doubled inside the Select filter. The requested plan is chosen
            // only when the patient has it.
            if (planId != "" && plans.Select("RecordID = '" + planId.Replace("'", "''") + "'").Length > 0)
                cmbInsPlan.SelectedValue = planId;
            else
            {
                // Otherwise the first primary plan is chosen, or "0", the value PlanID and
                // ShowPlan treat as cash.
                DataRow[] primary = plans.Select("IsPrimary = 1");
                cmbInsPlan.SelectedValue = primary.Length > 0 ? primary[0]["RecordID"].ToString() : "0";
            }
            IsFilling = wasFilling;
            // ShowPlan is called directly because the change handler was muted while the list was
            // bound.
            ShowPlan();
        }

        private void cmbInsPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A plan change recalculates the total because a cash Rx's copay follows the total.
            if (IsFilling)
                return;
            ShowPlan();
            CalculateTotal();
        }

        private void ShowPlan()
        {
            // No selection, or RecordID "0", counts as cash, and all card labels are blanked.
            DataRowView v = cmbInsPlan.SelectedItem as DataRowView;
            bool cash = v == null || v["RecordID"].ToString() == "0";
            lblCardID.Text = cash ? "" : "Card ID : " + v["CardID"].ToString();
            lblGroup.Text = cash ? "" : "Group : " + v["GroupNo"].ToString();
            lblPersonCode.Text = cash ? "" : "Person Code : " + v["PersonCode"].ToString();
            lblInsPhone.Text = cash ? "" : "Ph : " + v["Phone"].ToString();
        }

        private void ShowPrescriber(string prescriberId)
        {
            foreach (Label l in new Label[] { lblPresAddress, lblPresAddress2, lblDea, lblPrescriberFax, lblERx })
                l.Text = "";
            if (prescriberId == "")
                return;
            DataTable dt = objRx.GetPrescriber(prescriberId);
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            lblPresAddress.Text = r["Address"].ToString();
            // A leading comma is removed, so ", Springfield" shows as "Springfield" when the first
            // part of the address line is empty.
            lblPresAddress2.Text = r["Address2"].ToString().Trim().TrimStart(',').Trim();
            lblDea.Text = "DEA : " + r["DEA_Number"].ToString() + "   NPI : " + r["NPI"].ToString();
            lblPrescriberFax.Text = "Ph : " + r["Office_Phone"].ToString() + "  Fax : " + r["Fax_Phone"].ToString();
            // Only "1" shows the e-Rx mark.
            lblERx.Text = r["IsSureScript"].ToString() == "1" ? "e-Rx" : "";
        }

        /// <summary>
        /// The drug's details; for a drug just chosen also its default quantity, days, sig and price.
        /// </summary>
        private void ShowDrug(string drugId, bool chosen)
        {
            // DrugRow is reset first, so CalculateCost and CheckInteractions see no drug when the
            // id is empty or not found.
            DrugRow = null;
            foreach (Label l in new Label[] { lblMfg, lblSize, lblQty, lblControlClass, lblBrandName })
                l.Text = "";
            lblNDC.Text = "";
            picDrugImage.Image = null;
            if (drugId == "")
                return;
            DataTable dt = objRx.GetDrug(drugId);
            if (dt.Rows.Count == 0)
                return;
            DrugRow = dt.Rows[0];
            lblNDC.Text = DrugRow["NDC_ProductID"].ToString();
            lblMfg.Text = "Mfg : " + DrugRow["Manufacturer"].ToString();
            lblSize.Text = "Size : " + DrugRow["Pkg_Size"].ToString();
            lblQty.Text = "QOH : " + DrugRow["Qty_In_Hand"].ToString();
            // "1" or "Y" shows GENERIC; any other value shows BRAND.
            lblBrandName.Text = DrugRow["Generic_Drug"].ToString().Trim() == "1" || DrugRow["Generic_Drug"].ToString().Trim().ToUpper() == "Y" ? "GENERIC" : "BRAND";
            string cls = DrugRow["Control_Class"].ToString().Trim();
            int schedule;
            // The label shows a DrugClass name only for an integer above Regular that the enum
            // defines. Text such as "abc", or an undefined number, leaves it blank.
            lblControlClass.Text = int.TryParse(cls, out schedule) && schedule > (int)DrugClass.Regular && Enum.IsDefined(typeof(DrugClass), schedule) ? ((DrugClass)schedule).ToString() : "";
            string image = DrugRow["DrugImage"].ToString().Trim();
            string file = ClsGeneral.LocalPath(GlobalVariables.DrugImagePath + "\\Images\\" + image);
            if (image != "" && File.Exists(file))
            {
                // The image is copied into a new Bitmap and the loaded one is disposed, so the
                // file does not stay locked by Image.FromFile.
                using (Image img = Image.FromFile(file))
                    picDrugImage.Image = new Bitmap(img);
            }
            // For an Rx read from the database, ShowDrug stops here so the stored entries stay.
            if (!chosen)
                return;
            // The defaults below fill only empty fields, so values the user already typed survive
            // a change of drug.
            cmbControlClass.Text = cls == "" ? "0" : cls;
            if (txtQtyOrdered.Text.Trim() == "" && ClsGeneral.IsNumeric(DrugRow["DefaultQty"].ToString()))
                txtQtyOrdered.Text = Qty(DrugRow["DefaultQty"]);
            // An empty Qty Filled takes Qty Ordered, which may have just come from the drug's
            // default.
            if (txtQtyFilled.Text.Trim() == "")
                txtQtyFilled.Text = txtQtyOrdered.Text;
            if (txtDays.textBox1.Text.Trim() == "" && DrugRow["DefaultDays"].ToString() != "")
                txtDays.textBox1.Text = DrugRow["DefaultDays"].ToString();
            if (txtSigInfo.Text.Trim() == "")
                txtSigInfo.Text = DrugRow["SigInfo"].ToString();
            string daw = DrugRow["Default_Daw"].ToString().Trim();
            if (daw != "")
                SelectValue(cmbDaw, daw);
            // The cost basis is reset to the default when none is chosen or index 0 is chosen,
            // since index 0 maps to no price column in CalculateCost.
            if (cmbCostBasis.SelectedIndex <= 0)
                cmbCostBasis.SelectedIndex = DefaultCostBasis();
            CalculateCost();
            // When the user stops at an interaction, the drug is cleared along with its baseline,
            // so picking the same drug again counts as a change.
            if (GlobalVariables.IsDrugIntraction && !CheckInteractions())
            {
                SetSearch(txtDrug, "", "");
                txtDrug.TextBox1.Tag = "";
                // Calling ShowDrug with no drug clears the labels, the image and DrugRow.
                ShowDrug("", false);
                txtDrug.TextBox1.Focus();
            }
        }

        /// <summary>
        /// The interactions of the drug with the patient's active Rx drugs (GetDrugInteraction); with
        /// any, the user decides whether to go on. False when the user stops.
        /// </summary>
        private bool CheckInteractions()
        {
            // Returns true, meaning go on, when there is no drug or no patient yet, and also when
            // no interaction text comes back.
            if (DrugRow == null || txtPatient.GetID == "")
                return true;
            string text = objRx.DrugInteractions(txtPatient.GetID, txtDrug.GetID);
            if (text == "")
                return true;
            druginteraction = new Drug_Interaction();
            ClsGeneral.FormSetting(druginteraction);
            // The patient's name heads the interaction text shown in the popup.
            druginteraction.Message = "PATIENT : '" + txtPatient.TextBox1.Text + "'\r\n\r\n" + text;
            ClsGeneral.BackGroundPopup(druginteraction);
            return druginteraction.IsContinue;
        }

        #endregion

        #region Amounts

        private static string Money(decimal d)
        {
            // Always two decimals with a dot, whatever the machine's culture. For example, 2.5
            // gives "2.50".
            return d.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string MoneyText(object o)
        {
            decimal d;
            // Null, DBNull and text that does not parse give "", so an empty column shows an empty
            // field and not "0.00".
            return decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? Money(d) : "";
        }

        private static string Qty(object o)
        {
            decimal d;
            if (!decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return "";
            // Whole numbers lose their decimals and others keep up to three. For example, 30.000
            // gives "30", 2.5 gives "2.5" and 1.23456 gives "1.235".
            return d == Math.Truncate(d) ? ((long)d).ToString(CultureInfo.InvariantCulture) : d.ToString("0.###", CultureInfo.InvariantCulture);
        }

        private static decimal Dec(string s)
        {
            decimal d;
            // Null, empty or unparsable text gives 0, so every amount can be added without
            // checking. "1,234.50" reads as 1234.50.
            return decimal.TryParse((s ?? "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static DateTime DateValue(object o, DateTime otherwise)
        {
            // Returns the fallback date for null or DBNull.
            return o == null || o == DBNull.Value ? otherwise : Convert.ToDateTime(o);
        }

        /// <summary>
        /// A change to Qty Filled reprices through CalculateCost, which also totals. Other fields
        /// only total. The remaining quantity is updated either way.
        /// </summary>
        private void Amounts_Changed(object sender, EventArgs e)
        {
            if (IsFilling)
                return;
            if (sender == txtQtyFilled)
                CalculateCost();
            else
                CalculateTotal();
            CalculateQtyRemaining();
        }

        /// <summary>
        /// The pharmacy's cost basis (CostBasisSelect of its Rx settings, a position in the list,
        /// as Miscellaneous keeps it); acquisition cost when it has none.
        /// </summary>
        private int DefaultCostBasis()
        {
            // The setting may look like "2.0", so only the part before the dot is read. A value
            // that is empty, not a number, 0 or less, or beyond the list falls back to position 1.
            // For example, "3" in a list of four gives 3.
            int i;
            if (!int.TryParse(DefaultSetting("CostBasisSelect").Split('.')[0], out i) || i <= 0 || i >= cmbCostBasis.Items.Count)
                i = 1;
            return i;
        }

        private void cmbCostBasis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsFilling)
                return;
            CalculateCost();
        }

        /// <summary>
        /// The price of the quantity filled at the chosen cost basis (acquisition cost of the
        /// package over its size, as the order screen counts it; ODB or unit cost per unit), and
        /// its acquisition cost.
        /// </summary>
        private void CalculateCost()
        {
            // For example, an Acquisition_Cost of 50 on a Pkg_Size of 100 with 30 filled gives a
            // unit price of 0.5 and an acquisition cost of 15.00.
            decimal qty = Dec(txtQtyFilled.Text);
            if (DrugRow != null)
            {
                txtAcqCost.Text = Money(Math.Round(qty * UnitPrice("Acquisition_Cost"), 2));
                // Positions 1, 2 and 3 choose the price column. Any other position leaves the cost
                // field as typed, and the total is still recalculated.
                string column = cmbCostBasis.SelectedIndex == 1 ? "Acquisition_Cost" : cmbCostBasis.SelectedIndex == 2 ? "ODBCost" : cmbCostBasis.SelectedIndex == 3 ? "UnitCost" : "";
                if (column != "")
                    txtCost.textBox1.Text = Money(Math.Round(qty * UnitPrice(column), 2));
            }
            CalculateTotal();
        }

        /// <summary>The drug's price of one unit: the package's acquisition cost over its size, the others as they are.</summary>
        private decimal UnitPrice(string column)
        {
            // The acquisition cost is a package price. A Pkg_Size of 0 or one that is not numeric
            // leaves the whole package price as the unit price.
            decimal price = Dec(DrugRow[column].ToString());
            if (column == "Acquisition_Cost")
            {
                decimal size = Dec(DrugRow["Pkg_Size"].ToString());
                if (size > 0)
                    price = price / size;
            }
            return price;
        }

        /// <summary>Total = cost + fees + markup + SS fee - discount; the cash patient pays it all.</summary>
        private void CalculateTotal()
        {
            // For example, 15.00 + 2.50 + 1.00 + 0 - 3.00 = 15.50. A discount larger than the rest
            // is clamped so the total is 0.00, never below.
            decimal total = Dec(txtCost.textBox1.Text) + Dec(txtFees.textBox1.Text) + Dec(txtmarkup.textBox1.Text) + Dec(txtssFee.textBox1.Text) - Dec(txtDisc.textBox1.Text);
            if (total < 0)
                total = 0;
            txtTotal.textBox1.Text = Money(total);
            // A cash Rx's copay is always the total. On a plan, the copay field is left as it is.
            if (PlanID() == "0")
                txtCopay.Text = Money(total);
            CalculateProfit();
        }

        private void CalculateProfit()
        {
            // The profit can be negative. For example, a total of 15.50 less an acquisition cost
            // of 16.00 gives -0.50.
            txtProfit.Text = Money(Dec(txtTotal.textBox1.Text) - Dec(txtAcqCost.Text));
        }

        /// <summary>Quantity authorized (ordered x (refills + 1)) and what is left of it.</summary>
        private void CalculateQtyRemaining()
        {
            // For example, 30 ordered with 2 refills gives 90 authorized, and 30 filled leaves 60.
            decimal auth = Dec(txtQtyOrdered.Text) * (Dec(txtRefill.Text) + 1);
            decimal used = Dec(txtQtyFilled.Text);
            // The other fills of the same parent are added only for an Rx read from the database,
            // since a new Rx has none.
            if (DtRx != null && DtRx.Rows.Count > 0 && ParentRxID != "")
                used = objRx.QtyFilledOfRx(ParentRxID, RxRecordID) + used;
            txtTotalQtyAuth.Text = Qty(auth);
            // The remainder never shows below 0.
            txtTotalQtyRem.Text = Qty(Math.Max(0, auth - used));
        }

        private string PlanID()
        {
            // With no selected value, the Rx counts as cash, "0".
            return cmbInsPlan.SelectedValue == null ? "0" : cmbInsPlan.SelectedValue.ToString();
        }

        #endregion

        #region Checks, Save

        /// <summary>
        /// The rules of an Rx before it is saved; the message names what is missing or wrong and the
        /// cursor goes to it.
        /// </summary>
        private bool ValidateRx()
        {
            // The checks run in order, and the first failure shows its message and stops the save.
            if (txtPatient.GetID == "")
                return Refuse("Please select the Patient..!!", txtPatient.TextBox1);
            if (txtPrescriber.GetID == "")
                return Refuse("Please select the Prescriber..!!", txtPrescriber.TextBox1);
            if (txtDrug.GetID == "")
                return Refuse("Please select the Drug..!!", txtDrug.TextBox1);
            if (Dec(txtQtyFilled.Text) <= 0)
                return Refuse("Please enter the Qty Filled..!!", txtQtyFilled);
            // An empty Qty Ordered takes Qty Filled before the ordered quantity is checked.
            if (txtQtyOrdered.Text.Trim() == "")
                txtQtyOrdered.Text = txtQtyFilled.Text;
            if (Dec(txtQtyOrdered.Text) <= 0)
                return Refuse("Please enter the Qty Ordered..!!", txtQtyOrdered);
            // For example, 40 filled against 30 ordered is refused.
            if (Dec(txtQtyFilled.Text) > Dec(txtQtyOrdered.Text))
                return Refuse("Qty Filled can't be more than Qty Ordered..!!", txtQtyFilled);
            // Days must be a positive whole number, so "7.5" and "0" are refused.
            if (Dec(txtDays.textBox1.Text) <= 0 || !ClsGeneral.IsInteger(txtDays.textBox1.Text.Trim()))
                return Refuse("Please enter the Days Supply..!!", txtDays.textBox1);
            // An empty Refills becomes "0" and must then lie in 0 to 99.
            if (txtRefill.Text.Trim() == "")
                txtRefill.Text = "0";
            if (!ClsGeneral.IsNumeric(txtRefill.Text) || Dec(txtRefill.Text) < 0 || Dec(txtRefill.Text) > 99)
                return Refuse("Refills must be a number from 0 to 99..!!", txtRefill);
            // A written date after the fill date is refused.
            if (dtWrittenDate.Value.Date > dtFillDate.Value.Date)
                return Refuse("Written Date can't be after the Fill Date..!!", dtWrittenDate);
            // An expiry before the fill date is refused, and the message names that date.
            if (dtExpDate.Value.Date < dtFillDate.Value.Date)
                return Refuse("The Rx has expired on " + dtExpDate.Value.ToString("MM/dd/yyyy") + "..!!", dtExpDate);
            // The sig code or the sig info is enough; both empty is refused.
            if (txtSigInfo.Text.Trim() == "" && txtSig.Text.Trim() == "")
                return Refuse("Please enter the Sig..!!", txtSig);
            return true;
        }

        /// <summary>
        /// Always returns false, so each check can return it directly.
        /// </summary>
        private static bool Refuse(string message, Control focus)
        {
            Validation.v.MsgBox(message);
            focus.Focus();
            return false;
        }

        /// <summary>
        /// Saves the Rx on the screen (a new one, a refill or the changes) and, by the status it
        /// gets, sends it on: an Rx on a plan to the transmit queue, a cash Rx to the label print
        /// queue; on hold or profile only it waits. Returns the record id, or "" when not saved.
        /// </summary>
        private string SaveRx()
        {
            // Saving works only in Add or Edit, and "" tells every caller not to queue or show
            // anything.
            if (RxMode != "Add" && RxMode != "Edit")
                return "";
            if (!ValidateRx())
                return "";
            // Interactions are checked again only for a new Rx, since an edited one passed this
            // when its drug was chosen.
            if (RxMode == "Add" && GlobalVariables.IsDrugIntraction && !CheckInteractions())
                return "";
            string holdReason = "";
            // The hold popup asks for a reason only when Hold is newly ticked. An Rx already saved
            // with status "6" keeps its reason.
            if (chkHold.Checked && (DtRx == null || RxRecordID == "" || DtRx.Rows[0]["rxstatus"].ToString() != "6"))
            {
                objHoldRx = new HoldRx();
                ClsGeneral.FormSetting(objHoldRx);
                ClsGeneral.BackGroundPopup(objHoldRx);
                if (!objHoldRx.IsHold)
                    return "";
                holdReason = objHoldRx.Reason;
            }
            bool isNew = RxMode == "Add";
            // A new Rx whose origin is the transfer-in code needs the transfer details first, and
            // cancelling them stops the save.
            if (isNew && RxOriginCode() == TransferInOrigin && !GetTransferIn())
                return "";
            Rxprocessing rx = new Rxprocessing();
            // "0" tells SaveRx to insert a new row; otherwise the row of the Rx on show is
            // updated.
            rx.RecordID = isNew ? "0" : RxRecordID;
            // Only a refill entry sends a parent, so a new Rx# and an edit send "0".
            rx.ParentRxID = IsRefillEntry ? ParentRxID : "0";
            rx.PatientID = txtPatient.GetID;
            rx.PrescriberID = txtPrescriber.GetID;
            rx.DrugID = txtDrug.GetID;
            rx.InsurancePlanID = PlanID();
            rx.WrittenDate = dtWrittenDate.Value.Date;
            rx.FillDate = dtFillDate.Value.Date;
            rx.ExpiryDate = dtExpDate.Value.Date;
            // The discard list at index 0 sends no date.
            rx.DiscardAfterDate = cmbDiscardAfter.SelectedIndex == 1 ? (DateTime?)dtDiscardAfter.Value.Date : null;
            // ValidateRx has already checked Days as a positive whole number.
            rx.Days = Convert.ToInt32(Dec(txtDays.textBox1.Text));
            rx.QtyOrdered = Dec(txtQtyOrdered.Text);
            rx.QtyFilled = Dec(txtQtyFilled.Text);
            rx.Refills = Dec(txtRefill.Text);
            rx.DAW = cmbDaw.SelectedValue == null ? "0" : cmbDaw.SelectedValue.ToString();
            rx.SigCode = txtSig.Text.Trim();
            // Empty sig info is saved as the sig code itself.
            rx.SigInfo = txtSigInfo.Text.Trim() == "" ? txtSig.Text.Trim() : txtSigInfo.Text.Trim();
            rx.RxOrigin = RxOriginCode();
            rx.Labels = txtLabelPrint.textBox1.Text.Trim() == "" ? "1" : txtLabelPrint.textBox1.Text.Trim();
            rx.Cost = Dec(txtCost.textBox1.Text);
            rx.Fees = Dec(txtFees.textBox1.Text);
            rx.Markup = Dec(txtmarkup.textBox1.Text);
            rx.SSFee = Dec(txtssFee.textBox1.Text);
            rx.Discount = Dec(txtDisc.textBox1.Text);
            rx.Total = Dec(txtTotal.textBox1.Text);
            rx.AcqCost = Dec(txtAcqCost.Text);
            // For a cash Rx the copay is forced to the total, whatever the field shows.
            rx.Copay = rx.InsurancePlanID == "0" ? rx.Total : Dec(txtCopay.Text);
            rx.Status = chkActive.Checked ? "1" : "0";
            rx.ProfileOnly = chkProfileOnly.Checked ? "1" : "0";
            rx.AutoRefill = chkAutoRefill.Checked ? "1" : "0";
            rx.AutoRefillRequest = chkAutoRefReq.Checked ? "1" : "0";
            rx.PrintOnMar = cmbPrintonMar.SelectedIndex == 1 ? "1" : "0";
            rx.Remarks = txtRemarks.Text.Trim();
            // The hold reason comes first, then the reason given when the Rx was made inactive.
            // Without either, a saved Rx keeps the reason it already has.
            rx.Reason = holdReason != "" ? holdReason : (InactiveReasonforInactivecurrentRx == "" && DtRx != null && RxRecordID != "" ? DtRx.Rows[0]["Reason"].ToString() : InactiveReasonforInactivecurrentRx);
            rx.ControlClass = ClsGeneral.IsInteger(cmbControlClass.Text) ? cmbControlClass.Text : "0";
            rx.ScanRx = string.Join(",", ScanPages);
            rx.UserID = GlobalVariables.UserRID;
            rx.Tech = TechName();
            rx.RPH = GlobalVariables.RPH_RecordID;
            // The status is worked out last from the plan chosen and the two boxes, then sent with
            // the rest.
            rx.RxStatus = NewRxStatus(rx.InsurancePlanID);
            // A null or empty result means nothing was saved, and no queue is touched.
            DataTable dt = rx.SaveRx();
            if (dt == null || dt.Rows.Count == 0)
            {
                Validation.v.MsgBox("The Rx could not be saved..!!");
                return "";
            }
            string id = dt.Rows[0]["RecordID"].ToString();
            // a new Rx# made from another (Gen New Rx of the profile or the Refill screen) makes that Rx inactive
            if (isNew && OldRxID != "")
                objRx.MakeRxInactive(OldRxID, "Rx InActive on - " + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
            if (isNew && rx.RxOrigin == TransferInOrigin)
                RecordTransferIn(id);
            // Only a new Rx or one leaving hold is routed. Status "7" goes to the transmit queue
            // and "5" to the label print queue as type "1". An edit that keeps another status goes
            // nowhere. DtRx is set for any edit because ShowRx loaded it.
            if ((isNew || DtRx.Rows[0]["rxstatus"].ToString() == "6") && rx.RxStatus == "7")
                AddToTransmitQueue(id);
            else if ((isNew || DtRx.Rows[0]["rxstatus"].ToString() == "6") && rx.RxStatus == "5")
                AddToPrintQueue(id, "1");
            // with the Verification Q on, a new Rx# waits for the pharmacist, and a refill too
            // unless only new Rx#s are verified; one he rejected waits again once edited
            if (isNew && (!IsRefillEntry || !GlobalVariables.IsNewRxInVerfyQ) && objRx.IsVerificationQueueApplied())
                objRx.AddToVerificationQueue(id);
            else if (!isNew)
                objRx.ReopenRejectedVerification(id);
            // Cleared after the save so the next Rx does not carry this inactive reason.
            InactiveReasonforInactivecurrentRx = "";
            return id;
        }

        /// <summary>
        /// The status a saved Rx gets: kept when edited, unless hold or profile only is changed;
        /// a new one is on hold (6), profile only (12), unbilled on a plan (7) or cash (5).
        /// </summary>
        private string NewRxStatus(string planId)
        {
            // Hold wins over profile only. An edited Rx stored with "7" and both boxes unticked
            // keeps "7". One stored with "6" is released to "5" on cash or "7" on a plan.
            string was = DtRx != null && RxRecordID != "" && DtRx.Rows.Count > 0 ? DtRx.Rows[0]["rxstatus"].ToString() : "";
            if (chkHold.Checked)
                return "6";
            if (chkProfileOnly.Checked)
                return "12";
            if (was != "" && was != "6" && was != "12")
                return was;
            return planId == "0" ? "5" : "7";
        }

        private void AddToTransmitQueue(string rxId)
        {
            // The patient and drug names come from the text shown in the boxes, not from the
            // database.
            objTransmissionLog = new RxTransmission();
            objTransmissionLog.RxID = rxId;
            objTransmissionLog.PatientName = txtPatient.TextBox1.Text.Trim();
            objTransmissionLog.DrugName = txtDrug.TextBox1.Text.Trim();
            objTransmissionLog.Status = "1";
            objTransmissionLog.CreatedBy = GlobalVariables.UserRID;
            objTransmissionLog.RPHID = GlobalVariables.RPH_RecordID;
            objTransmissionLog.AddRxTransmission(objTransmissionLog);
        }

        private void AddToPrintQueue(string rxId, string type)
        {
            // The type comes from the callers: "1" for the label queue and "2" for the log label
            // queue.
            objPrintingLog = new PrintingLog();
            objPrintingLog.No = rxId;
            objPrintingLog.PatientName = txtPatient.TextBox1.Text.Trim();
            objPrintingLog.DrugName = txtDrug.TextBox1.Text.Trim();
            objPrintingLog.RxStatus = "10";
            objPrintingLog.Type = type;
            objPrintingLog.CreatedBy = GlobalVariables.UserRID;
            objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
            objPrintingLog.AddPrintingLog(objPrintingLog);
        }

        /// <summary>After a save: the next Rx handed over, or the saved Rx on the screen.</summary>
        private void AfterSave(string id, string message)
        {
            // The Rx# is read back from the database, since a new Rx still shows "NEW".
            string rxNo = objRx.GetRxPrintID(id);
            notifForm = new Notification();
            notifForm.ShowMessage("Rx# " + rxNo + " saved." + (message == "" ? "" : "\r\n" + message));
            // An entry opened from the profile closes after saving; otherwise the saved Rx is
            // shown in Display.
            if (FromProfile == 1)
            {
                FinishRx();
                return;
            }
            DisplayRx(id);
            txtRxNo.Focus();
        }

        private void btnSaveRx_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on through the save and any popups, and the finally block
                // restores it.
                Cursor.Current = Cursors.WaitCursor;
                string id = SaveRx();
                if (id != "")
                    AfterSave(id, "");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnSaveRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Save, and the Rx to the label print queue.</summary>
        private void btnTransToPrintQueue_Click(object sender, EventArgs e)
        {
            // Queues the label as type "1" without opening the queue window.
            SaveAndQueue("1", "Sent to the label print queue.", false);
        }

        /// <summary>Save, and the Rx's label printed from the label print queue.</summary>
        private void btnSavenPrintLabel_Click(object sender, EventArgs e)
        {
            SaveAndQueue("1", "Sent to the label print queue.", true);
        }

        /// <summary>Save, and the Rx log label queued.</summary>
        private void btnSavenPrintRxLogLabel_Click(object sender, EventArgs e)
        {
            SaveAndQueue("2", "Sent to the log label queue.", true);
        }

        /// <summary>
        /// The buttons share one flow. SaveRx may already have queued a new cash Rx as type "1", so
        /// the IsInPrintQueue check stops a second entry of the same type.
        /// </summary>
        private void SaveAndQueue(string type, string message, bool openQueue)
        {
            try
            {
                string id = SaveRx();
                if (id == "")
                    return;
                if (!objRx.IsInPrintQueue(id, type))
                    AddToPrintQueue(id, type);
                AfterSave(id, message);
                if (openQueue)
                    labelPrintQToolStripMenuItem1_Click(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "SaveAndQueue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>Save, and the Rx to the pharmacist's verification queue.</summary>
        private void btnSaveSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The Rx is sent to the verification queue whatever the Verification Q setting,
                // after SaveRx has done its own routing.
                string id = SaveRx();
                if (id == "")
                    return;
                objRx.AddToVerificationQueue(id);
                AfterSave(id, "Sent to the verification queue.");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnSaveSend_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>Save, and the transmit queue opened for the claim.</summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                // A cash Rx is refused before anything is saved.
                if (PlanID() == "0")
                {
                    Validation.v.MsgBox("A cash Rx is not transmitted. Please select the insurance plan..!!");
                    cmbInsPlan.Focus();
                    return;
                }
                string id = SaveRx();
                if (id == "")
                    return;
                // The Rx is added only when it is not already queued, since SaveRx adds new plan
                // Rx with status "7" itself.
                if (!objRx.IsInTransmitQueue(id))
                    AddToTransmitQueue(id);
                AfterSave(id, "Sent to the transmit queue.");
                // The transmit queue window opens after the Rx is shown.
                transmitQToolStripMenuItem_Click(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnTransmit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Delete

        /// <summary>The Rx on the screen to the deleted Rx history, with the reason asked for.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a saved Rx can be deleted.
                if (RxRecordID == "")
                    return;
                if (Validation.v.MsgBoxDelete() != DialogResult.Yes)
                    return;
                frmReason = new Rx_Reason();
                ClsGeneral.MDIFormSetting(frmReason);
                frmReason.label1.Text = "Please mention reason for Deleting Rx# " + txtRxNo.Text + " ?";
                frmReason.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.BackGroundPopup(frmReason);
                // A non-empty FlagClose means the reason form was closed without a reason, and
                // nothing is deleted.
                if (frmReason.FlagClose != "")
                    return;
                // A blank reason becomes a dated default text.
                string reason = frmReason.ReasonCode.Trim() == "" ? "Rx Deleted on - " + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") : frmReason.ReasonCode.Trim();
                // The Rx# is kept for the message, because the fields may be cleared afterwards.
                string rxNo = txtRxNo.Text;
                if (!objRx.DeleteRx(RxRecordID, reason, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID))
                {
                    Validation.v.MsgBox("The Rx could not be deleted..!!");
                    return;
                }
                Validation.v.MsgBox("Rx# " + rxNo + " deleted.");
                if (FromProfile == 1)
                {
                    FinishRx();
                    return;
                }
                ClearRx();
                SetRxMode("");
                txtRxNo.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnDelete_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Fields' handlers

        /// <summary>The sig the sig info was last made from (its expansion, or the sig itself).</summary>
        private string SigOfSigInfo = "";

        /// <summary>
        /// A sig code typed: its expansion (mSig) fills the sig info; a sig with no codes in it
        /// becomes the sig info when that was empty or made from the sig before.
        /// </summary>
        private void txtSig_Leave(object sender, EventArgs e)
        {
            // A sig code that expands fills the sig info with its expansion. A sig that does not
            // expand replaces the info only when the info is empty, or equals the last sig or that
            // sig's expansion. Info the user typed is kept. SigOfSigInfo then records this sig.
            try
            {
                if (IsFilling || txtSig.Text.Trim() == "")
                    return;
                string sig = txtSig.Text.Trim();
                string text = objRx.ExpandSig(sig);
                string info = txtSigInfo.Text.Trim();
                if (text != "")
                    txtSigInfo.Text = text;
                else if (info == "" || info == SigOfSigInfo || (SigOfSigInfo != "" && info == objRx.ExpandSig(SigOfSigInfo)))
                    txtSigInfo.Text = sig;
                SigOfSigInfo = sig;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "txtSig_Leave", ex.Message, ex);
            }
        }

        private void txtSig_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises this handler again, but the second call finds the text already
            // upper case and stops. The caret is put back where it was.
            int pos = txtSig.SelectionStart;
            string upper = txtSig.Text.ToUpper();
            if (upper != txtSig.Text)
            {
                txtSig.Text = upper;
                txtSig.SelectionStart = pos;
            }
        }

        private void btnViewSigInfo_Click(object sender, EventArgs e)
        {
            // Expands the sig now, exactly as leaving the box would, and moves to the info.
            txtSig_Leave(sender, e);
            txtSigInfo.Focus();
        }

        /// <summary>
        /// The sig codes (Rx_Sig), opened from the Rx: the sig typed is the name of a code added
        /// there; when it closes the sig is expanded from the codes as saved.
        /// </summary>
        private void btnsearchiconSig_Click(object sender, EventArgs e)
        {
            try
            {
                // The sig typed is handed to Rx_Sig through GlobalVariables.Sig_2 and its name
                // box.
                GlobalVariables.Sig_2 = txtSig.Text.Trim();
                Rx_Sig frm = new Rx_Sig();
                // A new Rx_Sig carrying a Tag of false is not shown.
                if (frm.Tag is bool && !(bool)frm.Tag)
                    return;
                frm.fromrx = true;
                frm.txtSigName.Text = txtSig.Text.Trim();
                ClsGeneral.MDIFormSetting(frm);
                ClsGeneral.BackGroundPopup(frm);
                // After the codes screen closes, the sig is expanded again so a code just added is
                // used.
                btnViewSigInfo_Click(sender, e);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnsearchiconSig_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>An Rx made inactive asks why; the reason is saved with it.</summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the box is unticked by the user during Add or Edit.
            if (IsFilling || chkActive.Checked || (RxMode != "Edit" && RxMode != "Add"))
                return;
            frmReason = new Rx_Reason();
            ClsGeneral.MDIFormSetting(frmReason);
            frmReason.label1.Text = "Please mention reason for Deactivating Rx# ?";
            ClsGeneral.BackGroundPopup(frmReason);
            if (frmReason.FlagClose != "")
            {
                // Closing without a reason ticks the box again under IsFilling, so the Rx stays
                // active.
                IsFilling = true;
                chkActive.Checked = true;
                IsFilling = false;
                return;
            }
            // A blank reason becomes a dated default. SaveRx sends it and then clears it.
            InactiveReasonforInactivecurrentRx = frmReason.ReasonCode.Trim() == "" ? "Rx InActive on - " + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") : frmReason.ReasonCode.Trim();
        }

        private void chkActive_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl(chkActive);
        }

        /// <summary>
        /// The status labels follow a change of the lists, but not a fill from the database.
        /// </summary>
        private void cmbRxStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            if (IsFilling)
                return;
            ComboBox cmb = (ComboBox)sender;
            if (cmb == cmbRxStatus && cmb.SelectedItem != null)
                lblRxStatus.Text = cmb.Text;
            else if (cmb == cmbRxDispenseStatus && cmb.SelectedItem != null)
                lblDispStatus.Text = cmb.Text;
        }

        private void cmbPrintonMar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label turns crimson when Yes is selected.
            label41.ForeColor = cmbPrintonMar.SelectedIndex == 1 ? Color.Crimson : Color.SlateGray;
        }

        /// <summary>The origin list drops down when the cursor comes to it on a new Rx.</summary>
        private void cmbRxOrigin_Enter(object sender, EventArgs e)
        {
            // The list drops down by itself only on a new Rx, and only when the setting is "1".
            if (RxMode == "Add" && DefaultSetting("Stop_RX_Origin_Code") == "1")
                cmbRxOrigin.DroppedDown = true;
        }

        /// <summary>The Rx's status: the Rx status report shows it and its changes.</summary>
        private void lblRxStatus_Click(object sender, EventArgs e)
        {
            if (RxRecordID == "")
                return;
            // The Rx is handed to the report through GlobalVariables, which are cleared once it
            // returns.
            GlobalVariables.RxID = RxRecordID;
            GlobalVariables.RxNo = txtRxNo.Text;
            getRxStatusReportToolStripMenuItem_Click(sender, e);
            GlobalVariables.RxID = ""; // handed over: not carried into later screens (DUR, Rx history)
        }

        /// <summary>The Rx's dispense (delivery) status: changed on the delivery status screen.</summary>
        private void lblDispStatus_Click(object sender, EventArgs e)
        {
            if (RxRecordID == "")
                return;
            GlobalVariables.RxID = RxRecordID;
            GlobalVariables.RxNo = txtRxNo.Text;
            changeDeliveryStatusToolStripMenuItem_Click(sender, e);
            GlobalVariables.RxID = ""; // handed over: not carried into later screens (DUR, Rx history)
        }

        /// <summary>A pending Rx (P) is taken off pending.</summary>
        private void btnPendingStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (RxRecordID == "")
                    return;
                if (Validation.v.MsgBoxWarningYesNo("Take Rx# " + txtRxNo.Text + " off the pending queue ?") != DialogResult.Yes)
                    return;
                // Takes the Rx off pending, then reloads it so the pending button hides.
                objRx.SetPending(RxRecordID, false);
                string id = RxRecordID;
                DisplayRx(id);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnPendingStatus_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The patient's charge account: its transactions and balance.</summary>
        private void btnBal_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPatient.GetID == "")
                    return;
                // The balance shown is passed on without its "Bal : " prefix.
                objRxBillingView = new RxBillingView();
                ClsGeneral.FormSetting(objRxBillingView);
                objRxBillingView.recordid = txtPatient.GetID;
                objRxBillingView.lblTotalBalance.Text = btnBal.Text.Replace("Bal : ", "");
                GlobalVariables.ControlRemoved = false;
                LoadForm(objRxBillingView);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnBal_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnsearchiconInsPlan_Click(object sender, EventArgs e)
        {
            if (txtPatient.GetID == "")
            {
                Validation.v.MsgBox("Please select the Patient..!!");
                txtPatient.TextBox1.Focus();
                return;
            }
            // Reloads the patient's plans, keeping the plan already selected when the patient
            // still has it.
            ShowPatient(txtPatient.GetID, PlanID());
            cmbInsPlan.Focus();
            cmbInsPlan.DroppedDown = true;
        }

        private void btnRemarksPatient_Click(object sender, EventArgs e)
        {
            ShowRemarks(txtPatient.GetID, "Patient");
        }

        private void btnRemarksPrescriber_Click(object sender, EventArgs e)
        {
            ShowRemarks(txtPrescriber.GetID, "Prescriber");
        }

        private void btnRemarksIns_Click(object sender, EventArgs e)
        {
            ShowRemarks(PlanID(), "Plan");
        }

        /// <summary>
        /// An empty id, or the cash plan "0", shows nothing.
        /// </summary>
        private void ShowRemarks(string id, string what)
        {
            if (id == "" || id == "0")
                return;
            string text = objRx.GetRemarks(what, id);
            Validation.v.MsgBox(text.Trim() == "" ? "No remarks for the " + what.ToLower() + "." : what + " remarks :\r\n" + text.Trim());
        }

        #endregion

        #region Scanned Rx

        /// <summary>
        /// Scans a page of the Rx from the scanner of the settings; the page (OnPostTransfer) is kept
        /// in the scanned Rx folder and shown.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                // The scanner's index is found by name and returned through ref.
                if (!Scanner.DynamicTwain.IsScannerExists(GlobalVariables.Scanner, ref index))
                {
                    Validation.v.MsgBox("Scanner Not Exists..!!");
                    return;
                }
                // The handler is removed before it is added, so repeated clicks never attach it
                // twice.
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(ScanRx_OnPostTransfer);
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(ScanRx_OnPostTransfer);
                Cursor = Cursors.WaitCursor;
                // The page arrives later through ScanRx_OnPostTransfer.
                Scanner.DynamicTwain.AcquireImage(index, GlobalVariables.ScannerHR);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "btnScan_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ScanRx_OnPostTransfer()
        {
            try
            {
                // The handler unhooks itself on the first page, so each scan adds exactly one
                // page.
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(ScanRx_OnPostTransfer);
                Image image = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);
                if (image == null)
                    return;
                // Pages go to the scanned Rx folder of the settings, or to a ScanRx folder under
                // the temp path when none is set.
                string folder = GlobalVariables.SaveScanRxPath.Trim() != "" ? ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath.Trim()) : Path.Combine(Path.GetTempPath(), "ScanRx");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, ClsGeneral.GenerateUniqueStringId() + ".jpg");
                image.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
                string[] pages = new string[ScanPages.Length + 1];
                ScanPages.CopyTo(pages, 0);
                // In the settings folder only the file name is stored. Otherwise the full path is
                // stored, which Path.Combine in ShowScanPage keeps as it is because it is rooted.
                pages[pages.Length - 1] = GlobalVariables.SaveScanRxPath.Trim() != "" ? Path.GetFileName(file) : file;
                ScanPages = pages;
                // The new page becomes the one on show.
                ScanPage = pages.Length - 1;
                ShowScanPage();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ScanRx_OnPostTransfer", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void ShowScanPages(string scanrx)
        {
            // The stored comma list becomes the page array, and the first page is shown.
            ScanPages = scanrx.Trim() == "" ? new string[0] : scanrx.Split(',');
            ScanPage = 0;
            ShowScanPage();
        }

        private void ShowScanPage()
        {
            picBoxScanRx.Image = null;
            // The label shows the page position, for example "2/3", or "0/0" when there are no
            // pages.
            lblscanpage.Text = ScanPages.Length == 0 ? "0/0" : (ScanPage + 1) + "/" + ScanPages.Length;
            string page = ScanPages.Length == 0 ? "" : Path.Combine(ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath.Trim()), ClsGeneral.LocalPath(ScanPages[ScanPage].Trim()));
            if (ScanPages.Length == 0 || !File.Exists(page))
                return;
            // The page is copied into a new Bitmap, so the file is released once it is loaded.
            using (Image img = Image.FromFile(page))
                picBoxScanRx.Image = new Bitmap(img);
        }

        private void btnPreviousScan_Click(object sender, EventArgs e)
        {
            if (ScanPage > 0)
            {
                ScanPage--;
                ShowScanPage();
            }
        }

        private void btnNextScan_Click(object sender, EventArgs e)
        {
            if (ScanPage < ScanPages.Length - 1)
            {
                ScanPage++;
                ShowScanPage();
            }
        }

        private void btnScanDelete_Click(object sender, EventArgs e)
        {
            if (ScanPages.Length == 0 || (RxMode != "Add" && RxMode != "Edit"))
                return;
            if (Validation.v.MsgBoxWarningYesNo("Remove this page from the Rx ?") != DialogResult.Yes)
                return;
            System.Collections.Generic.List<string> pages = new System.Collections.Generic.List<string>(ScanPages);
            pages.RemoveAt(ScanPage);
            ScanPages = pages.ToArray();
            // The index is clamped after removal. Removing the last of three pages at index 2
            // shows index 1, and removing the only page leaves index 0 with "0/0".
            ScanPage = Math.Max(0, Math.Min(ScanPage, ScanPages.Length - 1));
            ShowScanPage();
        }

        /// <summary>The fax an Rx handed over from the fax inbox comes from, as its scanned page.</summary>
        private void ShowFaxImage()
        {
            // Acts only when the entry handed over at ArrRxIndex exists and comes from a fax.
            if (ArrRxIDs == null || ArrRxIndex >= ArrRxIDs.Length || ArrRxIDs[ArrRxIndex] == null || !ArrRxIDs[ArrRxIndex].IsSourceFax)
                return;
            // "//" in the fax path is replaced with the directory separator before the file is
            // checked.
            string path = ArrRxIDs[ArrRxIndex].FaxFilePath.Replace("//", Path.DirectorySeparatorChar.ToString());
            if (!File.Exists(path))
                return;
            string[] pages = new string[ScanPages.Length + 1];
            ScanPages.CopyTo(pages, 0);
            // The fax is added as a full path after any scanned pages and becomes the page on
            // show.
            pages[pages.Length - 1] = path;
            ScanPages = pages;
            ScanPage = pages.Length - 1;
            ShowScanPage();
        }

        #endregion
    }
}
