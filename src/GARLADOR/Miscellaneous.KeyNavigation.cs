/*
 * Drives keyboard navigation on the Miscellaneous form and saves and lists the auto report print
 * settings. Each EnterControl method loads CtrlNames with one tab page's field order and calls
 * ChangeControlonEnter, which turns off TabStop and hooks KeyDown, Enter and Leave on those
 * fields. From then on Enter goes through obj_KeyDown to GetFocusOnNextControl. ProcessCmdKey
 * turns Tab and Shift+Tab into the same walk, using SetFocus to replay Enter on a chosen entry.
 * All of these share the CtrlNames array and the Allctrls scratch field, so CtrlNames must be
 * loaded before any key is handled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Management;
using System.Data.Sql;
using System.Drawing.Drawing2D;
using GARLADOR;
using GlobalData;
namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        #region Control To Control  KeyPress
        /// <summary>
        /// Wires every control named in CtrlNames for Enter-key navigation. Controls.Find also
        /// searches nested containers, and only the first match is used. Names whose first three
        /// letters are btn or tab are left unwired. A name with no matching control throws on
        /// Allctrls[0], and the catch ends the whole pass, so the names after it stay unwired.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (String ctrl in CtrlNames)
                {
                    Allctrls = Controls.Find(ctrl, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;
                    else if (Allctrls.Length == 1)
                    {
                        // Types are matched by their exact full type name, so a subclass of
                        // TextBox gets no wiring. TabStop is turned off so that ProcessCmdKey, not
                        // the default tab order, decides where Tab goes.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            // Handlers are attached with +=, so running this pass twice over the
                            // same control makes each key raise obj_KeyDown twice.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            // A PasswordChar of char 0 means the text is shown unmasked, so only
                            // such boxes are forced to upper case; masked boxes keep their typed
                            // case.
                            if (((TextBox)Allctrls[0]).PasswordChar.ToString() == System.Convert.ToString((char)0))
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave repaint the back color so the focused field stands
                            // out.
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker and CheckBox get only the KeyDown hook and no color
                            // change. For SearchCombo and NumGARLADORCtrl above, the hook sits on
                            // the inner text box, and obj_KeyDown then navigates by the
                            // container's name.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Finds the control again by the sender's name rather than using sender directly; if two
        /// controls share a name, the first one found in the tree is colored.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal back color when the field loses focus, using the same name lookup.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Moves focus one step past the named control: every branch replays an Enter key on it
        /// through obj_KeyDown, which passes it to GetFocusOnNextControl. Composite controls pass
        /// their inner text box, so obj_KeyDown works out the container's name. A type that matches
        /// no branch moves nothing, and a name with no control throws into the catch.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Intercepts Tab, Shift+Tab and Escape before the controls see them. Only message codes
        /// 256 and 260 are examined; every other message, and every other key, goes to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int i = 0;
            int m = 0;
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // The combination shows up in keyData.ToString() as the flag text "Tab, Shift",
                // which is how it is told apart from a plain Tab.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // i tracks the position in CtrlNames until the active control's name is found.
                    // If ActiveControl is null, the key is swallowed.
                    foreach (String ctrlNames in CtrlNames)
                    {
                        if (ActiveControl != null)
                        {
                            if (ctrlNames.Equals(ActiveControl.Name))
                            {
                                // findPreviouscontrolIndex returns the index just before the
                                // control to focus, because SetFocus moves one step forward. For
                                // example, with the active control at index 5 and index 4 usable,
                                // m is 3, and SetFocus on index 3 lands on index 4.
                                m = findPreviouscontrolIndex(i);
                                // m is -1 when the active control is at index 1 and index 0 is
                                // usable, so index 0 is focused directly.
                                if (m == -1)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                    return true;
                                }
                                else if (m > -2)
                                {
                                    SetFocus(CtrlNames[m]);
                                    return true;
                                }
                                else
                                {
                                    // m is -2 when the backward walk ran past the start of the
                                    // list, so focus wraps to the last name.
                                    setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                    return true;
                                }
                            }
                            i++;
                        }
                        else
                        { return true; }
                    }
                    // An active control that is not listed in CtrlNames swallows the key, so
                    // Shift+Tab does nothing there.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (String ctrlNames in CtrlNames)
                    {
                        if (ActiveControl != null)
                        {
                            if (ctrlNames.Equals(ActiveControl.Name))
                            {
                                // On the last name the index wraps: i - (Length - 1) is 0, so with
                                // 10 names and i = 9 the first control is focused.
                                if (i == CtrlNames.Length - 1)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                // SetFocus gets the current name because it replays Enter on it,
                                // and Enter moves on to the next usable control.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                            i++;
                        }
                        else
                        { return true; }
                    }
                    // Tab is also swallowed when the active control is not listed.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
          

        /// <summary>
        /// Walks back from currentIndex to the nearest visible, enabled entry and returns that
        /// entry's index minus one, ready for SetFocus. Hidden or disabled entries are skipped by
        /// recursing one step further back.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Index 0 has no entry before it, so -2 tells ProcessCmdKey to wrap to the end.
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A TabPage entry moves its TabControl one page to the left, never below page
                    // 0, and the walk goes on backward, so the earlier page is shown.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // For example, currentIndex 5 with index 4 usable returns 3.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Upper-cases the sender's text and puts the caret back at the end, since assigning Text
        /// resets the caret to the start. Composite controls are handled through their inner text
        /// box.
        /// </summary>
        void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((Controls.SearchCombo)sender).TextBox1.Text = ((Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((Controls.SearchCombo)sender).TextBox1.Select(((Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((Controls.NumGARLADORCtrl)sender).textBox1.Text = ((Controls.NumGARLADORCtrl)sender).textBox1.Text.ToUpper();
                    ((Controls.NumGARLADORCtrl)sender).textBox1.Select(((Controls.NumGARLADORCtrl)sender).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled entry. If that
        /// entry is hidden or disabled, CurrentCtrl is renamed to it, and the same foreach matches
        /// it on the next pass and tries the entry after it. For example, with A, B hidden, C,
        /// pressing Enter on A renames CurrentCtrl to B and then focuses C. Past the last entry
        /// nothing happens.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, p = 0;
                foreach (string Ctrnames in CtrlNames)
                {
                    if (Ctrnames == CurrentCtrl)
                    {
                        p = i + 1;
                        if (CtrlNames.Length <= p)
                            return;

                        Allctrls = Controls.Find(CtrlNames[p], true);
                        // When the next entry's name contains "tb", it is passed over and focus
                        // stays where it is.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;

                        while (true)
                        {
                            p++;
                            if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                            {
                                // Focus is set only when exactly one control carries that name.
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }

        /// <summary>
        /// Sends focus to a control. For SearchCombo and NumGARLADORCtrl it goes to the inner text
        /// box where typing happens; Focus and Select are both called on the target.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// Handles only Enter; other keys pass through untouched. GetFocusOnNextControl needs the
        /// name that appears in CtrlNames, so a key from an inner text box is reported under its
        /// container's name.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        // A SearchCombo moves on only while its SetCtr is not visible; while
                        // SetCtr shows, Enter stays with the combo.
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            if (!((Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                        else
                            GetFocusOnNextControl(((Control)sender).Name);
                    }

                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        #endregion
        #region EnterControl
        /// <summary>
        /// Loads the general page's order and wires it. CtrlNames is replaced rather than extended,
        /// so only the list loaded last drives Tab and Enter.
        /// </summary>
        private void EnterControl()
        {
            try
            {
                // The order of this array is the Enter and Tab order. The final tabGeneral entry
                // is left unwired by ChangeControlonEnter because of its tab prefix.
                CtrlNames = new string[] {  "cmbAllergyMandatory","chkRefillPOPup","cmbActiveTransmission","cmbDrugIntraction","chkPatRemarkRx","txtBillMessage","cmbResidanceCode","chkPatRemarkPOS",
                                            "chkAutoRefill","cmbAutoRefill","cmbSaveNofLabels","ChkPickOldPrice", "cmbBillingMode","cmbMain_NonMain", "cmbHL7Route",
                                            "cmbRetailPriceMandatory", "chkSequence", "cmbDaw", "cmbSigCodeMandatory", "txtRegular", "cmbDispDefaultRxOriginCode",
                                            "cmbDefaultPatientRefillRemindIndicator", "txtNarcotics","cmbStopCursorRxOriginCode","cmbDiscDateMandatory",
                                            "txtOTCFee","cmbCalDaysSupply", "cmbMarQty","txtRePackagingCharges","cmbDispDefaultWrittenDate",
                                            "cmbValidateNDC","txtIndicateRefillDue", "cmbIndicateRefillDue", "cmbBasisOfCost",
                                            "txtDispenseFee", "txtIndicateControlRefillDue", "cmbIndicateControlRefillDue", "cmbDeliveryLbl",
                                            "txtGenericFee", "txtNetCost", "txtNetCostpercentGeneric", "tabGeneral" };
                ChangeControlonEnter();

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "EnterControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
            // These lines sit outside the try, so they run even when loading the list fails.
            // ChangeControlonEnter upper-cases every TextBox without a PasswordChar, and these
            // four are set back to Normal so their typed case is kept.
            txtPassword.CharacterCasing = CharacterCasing.Normal;
            txtCMMPassword.CharacterCasing = CharacterCasing.Normal;
            txtVFIPassword.CharacterCasing = CharacterCasing.Normal;
            txtCMMAPIKey.CharacterCasing = CharacterCasing.Normal;
        }
        /// <summary>
        /// Replaces CtrlNames with the Other page's fields in Enter order and wires them.
        /// </summary>
        private void EnterControlOtherSetting()
        {
            try
            {
                CtrlNames = new string[] {
                      "cmbSMSFaci","txtURL","txtMsgType","txtSMSuserID","txtSMSPassword","txtMsgStamp","txtEmail","txtPassword",
                      "txtCC","txtSMTPServer","txtSMTPPort" ,"txtBCC" ,"cmbEnable" ,"txtCMMUser" ,"txtCMMPassword" ,"cmbVFISetting" ,
                      "txtVFIHost" ,"txtVFIUserName" ,"txtVFIPassword" , "cmbPMPDays","txtFTPURL" ,"txtFTPUserName" ,"txtPdmpComputer",
                      "txtPdmpUploadDir" ,"txtFTPPassword" ,"cmbPdmpAutomatic","cmbPDMPUploadMethod","txtPMPEmail" ,"txtDataBasePath","txtBarCodeRxPath",
                      "txtDrugImagePath" ,"txtScanRxPath" ,"txtSSID","txtSSMailID", "tabOther" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "EnterControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        /// <summary>
        /// Does the same for the module settings; this list ends with the tabDeliveryDevice page
        /// name.
        /// </summary>
        private void EnterControlModuleSetting()
        {
            try
            {
                CtrlNames = new string[] {"cmbFaxImp","cmbDefaultFaxQueue","chkSendRefillReqInPoint","cmbIsAutoFaxRefReq","cmbIsAutoSureScriptRefReq",
                    "cmbScanRxStatus","cmbInvIntraction","cmbOverdueBalShow","cmbIsAutoRxDisContinue","cmbChequeNoMandatory","txtUnbilledDateValue","cmbPharmacyLog",
                    "cmbMTSWeakly","cmbNHLabel","cmbApplyVerificationQueue","cmbNewRxVerfyQ", "cmbShowRemark", "cmbDrBarScanVfyQ", "cmbLossMakingValidation",
                    "cmbIsDelivery","chkShowDeliveryModule","cmbDeliveryLogPreRx","chkAllowDistinctNHDelivery","cmbDeliveryLogMsg","txtLtcCopayLimit",
                    "cmbLtcCashRxInPrintQ","cmbRetailNonCashRxInPrintQ","cmbChargeAccMandatoryForLtcPatient","cmbRetailCashRxInPrintQ","cmbLtcNonCashRxInPrintQ",
                    "cmbDeliveryMandatoryForLTCPatent", "txtNoOfOrderSheet", "tabDeliveryDevice" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "EnterControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        /// <summary>
        /// The last entry, tbDiscardSettings, does not begin with tab, so it reaches the type
        /// checks in ChangeControlonEnter and is wired only if its type matches one of them.
        /// </summary>
        private void EnterControlDeliveryDevice()
        {
            try
            {
                CtrlNames = new string[] {
                    "cmbIsDeliveryEsign", "txtImportPath", "txtEsignExportPath",
                    "txtDeviceBImportPath","txtDeviceBExportPath", "txtDeviceCImportPath",
                    "txtDeviceCExportPath","txtDeviceDImportPath","txtDeviceDExportPath", "tbDiscardSettings"};
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "EnterControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        /// <summary>
        /// Loads the discard-after page's order and wires it.
        /// </summary>
        private void EnterControlDiscardAfter()
        {
            try
            {
                CtrlNames = new string[] { "cmbDiscardAfterDate"
                    , "txtDisCardAfterDateRangeForRegular"
                , "txtControlledRxDiscardAfterDays"
                , "cmbLabelMaster"
                , "cmbDaysType"
                , "txtDaysForlabel", "tabAutoPrintSetting"
                 };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "EnterControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        /// <summary>
        /// The buttons in this list get no handlers because btn names are skipped, but Tab can
        /// still move past them through SetFocus replaying Enter. txtComputerID and txtAutoEmail
        /// are not listed, so neither Tab nor Enter lands on them.
        /// </summary>
        private void EnterControlAutoPrint()
        {

            try
            {
                CtrlNames = new string[] {
                      "cmbAutoReport"
                    , "chkActiveAutoReport"
                    , "txtCompName"
                    , "txtDateRange"
                    , "cmbFrequency"
                    , "dtpPrintAfterTime"
                    , "cmbPrintMode"
                    , "btnAddReportSetting"
                    ,"btnSave"
                    ,"btnSaveExit"
                    ,"btnClear"};
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "EnterControl", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// KeyChar 13 is Enter. It jumps straight to chkSendRefillReqInPoint instead of following
        /// CtrlNames.
        /// </summary>
        private void txtUnbilledDateValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.chkSendRefillReqInPoint.Focus();
                this.chkSendRefillReqInPoint.Select();
            }
        }

        /// <summary>
        /// Enter selects the delivery device page first, so that the combo on that page can take
        /// focus.
        /// </summary>
        private void txtVFIPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.tabControl1.SelectedTab = this.tabDeliveryDevice;
                this.cmbIsDeliveryEsign.Focus();
                this.cmbIsDeliveryEsign.Select();
            }
        }

        /// <summary>
        /// Enter switches to the Other page before focusing its first combo.
        /// </summary>
        private void chkSendRefillReqInPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.tabControl1.SelectedTab = this.tabOther;
                this.cmbSMSFaci.Focus();
                this.cmbSMSFaci.Select();
            }
        }
        /// <summary>
        /// Fills the computer name and hard disk id fields with this machine's values from
        /// GlobalVariables.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            this.txtCompName.Text = GlobalVariables.ComputerName;
            txtComputerID.Text = GlobalVariables.harddiskid;
        }

        private void btnAddReportSetting_Click(object sender, EventArgs e)
        {
            AddAutoReportPrintSetting();
        }
        /// <summary>
        /// Validates the edit fields, then updates or inserts the rx_AutoReportPrintSettings row
        /// for the chosen report, clears the fields and reloads the grid. The combo's SelectedIndex
        /// serves as ReportID, so there is at most one row per report position and the order of the
        /// combo's items fixes the IDs. Frequency and PrintMode are also saved as indexes, which
        /// GetAutoReportPrintSetting turns back into names.
        /// </summary>
        private void AddAutoReportPrintSetting()
        {
            try
            {
                // Index 0 counts as no report chosen, and so does -1.
                if (!(cmbAutoReport.SelectedIndex > 0))
                {
                    Validation.v.MsgBox("Invalid Report Setting....");
                    this.cmbAutoReport.Focus();
                    this.cmbAutoReport.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtDateRange.textBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Date Range Value....");
                    this.txtDateRange.textBox1.Focus();
                    this.txtDateRange.textBox1.SelectAll();
                    return;
                }
                // The accepted range is above 0 up to 30: 7 passes, while 0 and 31 are rejected.
                if (Convert.ToDouble(txtDateRange.textBox1.Text.Trim()) <= 0 || Convert.ToDouble(txtDateRange.textBox1.Text.Trim()) > 30)
                {
                    Validation.v.MsgBox("Invalid Date Range Value....");
                    this.txtDateRange.textBox1.Focus();
                    this.txtDateRange.textBox1.SelectAll();
                    return;
                }

                string strDateRange = "1";
                string strISActive = "1";
                if (this.chkActiveAutoReport.Checked)
                    strISActive = "1";
                else
                    strISActive = "0";
                // By this point the text is already known to be numeric, so strDateRange takes the
                // typed value.
                if (!ClsGeneral.IsNumeric(txtDateRange.textBox1.Text.Trim()))
                    strDateRange = "1";
                else
                    strDateRange = txtDateRange.textBox1.Text.Trim();
                // An existing row with this ReportID means UPDATE; otherwise the row is INSERTed.
                DataTable dts = BLL.DB.GetData("select * from rx_AutoReportPrintSettings where ReportID='" + cmbAutoReport.SelectedIndex.ToString().Trim() + "'");
                if (dts.Rows.Count > 0)
                {
                    // Single quotes are doubled in the report and computer names and removed from
                    // the email. PrintTime is written as yyyyMMdd HH:mm:ss with the invariant
                    // culture, so the text does not depend on the machine's regional settings.
                    BLL.DB.GetData("update rx_AutoReportPrintSettings set EmailID='" + txtAutoEmail.Text.Replace("'", "").Trim() + "', Status='" + strISActive + "',ReportName='" + cmbAutoReport.Text.ToUpper().Trim().Replace("'", "''") + "', ComputerID='" + txtComputerID.Text.Trim().Replace("'", "''") + "', ComputerName='" + txtCompName.Text.Trim().Replace("'", "''") + "', DateRange='" + strDateRange.Trim() + "', " +
                         "Frequency='" + cmbFrequency.SelectedIndex.ToString().Trim() + "', PrintTime='" + dtpPrintAfterTime.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).Trim() + "', " +
                           "PrintMode='" + cmbPrintMode.SelectedIndex.ToString().Trim() + "'  where ReportID='" + cmbAutoReport.SelectedIndex.ToString().Trim() + "'");
                }
                else
                {
                    BLL.DB.GetData("insert into rx_AutoReportPrintSettings(ReportID,ReportName,ComputerID,ComputerName,DateRange,Frequency,PrintTime,PrintMode,Status,EmailID) "
                        + " values('" + cmbAutoReport.SelectedIndex.ToString().Trim() + "','" + cmbAutoReport.Text.ToUpper().Trim().Replace("'", "''") + "','" + txtComputerID.Text.Trim().Replace("'", "''") + "','" + txtCompName.Text.Trim().Replace("'", "''") + "','" + strDateRange.Trim() + "','" +
                        cmbFrequency.SelectedIndex.ToString().Trim() + "','" + dtpPrintAfterTime.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).Trim() + "','" +
                        cmbPrintMode.SelectedIndex.ToString().Trim() + "','" + strISActive + "','" + txtAutoEmail.Text.Replace("'", "").Trim() + "')");
                }
                // Resets the fields for the next entry; Frequency and PrintMode go back to index
                // 0, which the grid shows as Daily and All.
                cmbAutoReport.SelectedIndex = 0;
                chkActiveAutoReport.Checked = false;
                txtCompName.Text = "";
                txtDateRange.textBox1.Text = "";
                txtComputerID.Text = "";
                cmbFrequency.SelectedIndex = 0;
                cmbPrintMode.SelectedIndex = 0;
                txtAutoEmail.Text = "";
                GetAutoReportPrintSetting();
                this.cmbAutoReport.Focus();
                this.cmbAutoReport.SelectAll();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Miscellaneous", "SaveAutoReportPrintSetting", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        /// <summary>
        /// Loads every saved setting into dgvAutoReportSetting in ReportID order. The query returns
        /// both the raw codes (FrequencyID, PrintModeID, Status) and readable text. The codes are
        /// hidden and read back by the CellClick handler to refill the edit fields.
        /// </summary>
        private void GetAutoReportPrintSetting()
        {
            try
            {
                // Frequency 1, 2 and 3 read as Weekly, Biweekly and Monthly, and any other value
                // as Daily. PrintMode 1, 2 and 3 read as Email, Print and Export In Excel, and any
                // other value as All. Style 108 returns PrintTime as a time of day only.
                DataTable DT = BLL.DB.GetData("select ReportID,ReportName,ComputerID,ComputerName,DateRange,Frequency as 'FrequencyID', case isnull(Frequency,0) when 1 then 'Weekly' when 2 then 'Biweekly' when 3 then 'Monthly' else 'Daily' end as 'Frequency', case isnull(PrintMode,0) when 1 then 'Email' when 2 then 'Print' when 3 then 'Export In Excel' else 'All' end as 'PrintMode', convert(varchar(20),printtime,108) PrintTime,PrintMode as 'PrintModeID',Status,case isnull(status,0) when 1 then 'Y' else 'N' end as 'Active',EmailID from rx_AutoReportPrintSettings order by ReportID");
                // With no rows the grid is unbound, so earlier rows do not stay on screen.
                if (DT.Rows.Count > 0)
                {
                    dgvAutoReportSetting.DataSource = DT;
                    ClsGeneral.DgvSetting(dgvAutoReportSetting, true, "DateRange,", "Select,Status,Active");
                    dgvAutoReportSetting.Columns["Select"].Width = 20;
                    dgvAutoReportSetting.Columns["Select"].HeaderText = "";
                    dgvAutoReportSetting.Columns["ReportID"].Visible = false;
                    dgvAutoReportSetting.Columns["FrequencyID"].Visible = false;
                    dgvAutoReportSetting.Columns["PrintModeID"].Visible = false;
                    dgvAutoReportSetting.Columns["Status"].Visible = false;
                    dgvAutoReportSetting.Columns["ComputerID"].Width = 80;
                    dgvAutoReportSetting.Columns["ReportName"].Width = 150;
                    dgvAutoReportSetting.Columns["ComputerName"].Width = 100;
                    dgvAutoReportSetting.Columns["DateRange"].Width = 60;
                    dgvAutoReportSetting.Columns["Frequency"].Width = 60;
                    dgvAutoReportSetting.Columns["PrintMode"].Width = 60;
                    dgvAutoReportSetting.Columns["PrintTime"].Width = 60;
                    dgvAutoReportSetting.Columns["Active"].Width = 40;
                    dgvAutoReportSetting.Columns["EmailID"].Width = 300;
                    dgvAutoReportSetting.Columns["EmailID"].HeaderText = "Email";
                }
                else
                    dgvAutoReportSetting.DataSource = null;
                // Focus returns to the report combo whether or not rows were found.
                this.cmbAutoReport.Focus();
                this.cmbAutoReport.SelectAll();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Miscellaneous", "GetAutoReportPrintSetting", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
        }
        #endregion
    }
}
