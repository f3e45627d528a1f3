/*
 * Validates and clears the entry part of the form, which is laid out as three entries (insurance
 * plan, coverage type, ID qualifier and ID, with name suffixes 1 to 3) and fifteen amount rows
 * (suffixes 1 to 15), five rows per entry. Both methods find each control by name plus a numeric
 * suffix through Controls.Find and store it in form-level fields, so those fields end up holding
 * whichever control was handled last. ValidateForm walks the entries in order and stops at the
 * first problem: it shows a message, focuses the control at fault and returns false. Along the way
 * it also rewrites non-numeric amount boxes to "0.00". BlankField puts the same controls back to
 * their first item, empty text or "0.00".
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADORCustomControl;
using GARLADOR.Controls;
using System.Linq;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class Rx_COBNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every entry whose plan combo is past index 0 passes all of its
        /// checks; entries left at index 0 are skipped whatever their other fields hold. The checks
        /// run entry by entry and, within an entry, in a fixed order: the stored partial-fill flag,
        /// coverage type, ID qualifier, ID, then that entry's five amount rows. The first failure
        /// ends the method with false after a message and a focus change.
        /// </summary>
        public bool ValidateForm()
        {
            // Any exception inside is shown, logged and reported as a false result instead of
            // being thrown to the caller. Examples are a control name that matches nothing, so
            // Find returns an empty array and [0] throws, or a found control of the wrong type for
            // its cast.
            try
            {
                DataTable dtCP;
                // i is the zero-based entry index and control names use i + 1, so entry 0 reads
                // cmbInsurancePlan1, cmbCoverageType1, cmbIdQualifier1 and txtOpID1.
                for (int i = 0; i < 3; i++)
                {
                    // The shared fields are cleared before each lookup. Every one of them is
                    // reassigned just below, unless a lookup fails and the method leaves through
                    // the catch block.
                    cmbCOBInsPlan = null;
                    cmbCOBCovrageType = null;
                    cmbCOBOPIdQualifier = null;
                    txtCOBOPId = null;

                    // Passing true makes Find search nested containers as well, so these controls
                    // may sit inside panels or group boxes; only the first match is used.
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                    cmbCOBInsPlan = (ComboBox)ctrlCOBInsPlan[0];

                    ctrlCOBCovrageType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                    cmbCOBCovrageType = (ComboBox)ctrlCOBCovrageType[0];

                    ctrlCOBOPIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBOPIdQualifier = (ComboBox)ctrlCOBOPIdQualifier[0];

                    ctrlCOBOPId = this.Controls.Find("txtOpID" + Convert.ToString(i + 1), true);
                    txtCOBOPId = (TextBox)ctrlCOBOPId[0];

                    // Index 0 is treated as no plan chosen throughout this method. Only a chosen
                    // plan triggers the rest of this entry's checks; otherwise the continue below
                    // moves straight to the next entry.
                    if (cmbCOBInsPlan.SelectedIndex != 0)
                    {
                        // The plan combo's Tag holds the record id used to look up the stored
                        // transmission row. The id is converted to Int64 and back to text before
                        // it is placed in the query.
                        dtCP = DB.GetData("Select * from rx_claimtransmission where recordid =" + Convert.ToInt64(cmbCOBInsPlan.Tag).ToString());
                        // A stored IsPartialFill of "1" blocks the entry whatever has been typed
                        // on the form, so this database check runs before any of the field checks.
                        if (ClsGeneral.GetDataField(dtCP, "IsPartialFill", 0) == "1")
                        {
                            Validation.v.MsgBox("Previously Accepted Claim is case of 'Partial Fill', which is not \r\n allowed to transmit COB claims.\r\n\r\nYou are requested to please complete the Partial Fill claim to complete Fill, first.");
                            cmbCOBInsPlan.Focus();
                            cmbCOBInsPlan.Select();
                            return false;
                        }

                        // Coverage type, ID qualifier and ID are then required in that order. Each
                        // failure shows one message and moves focus to the field it names. When
                        // FromRx is set, it also calls BackGroundPopup on the form before
                        // returning false.
                        if (cmbCOBCovrageType.SelectedIndex == 0)
                        {
                            Validation.v.MsgBox("Please Select Coverage Type");
                            cmbCOBCovrageType.Focus();
                            cmbCOBCovrageType.Select();
                            cmbCOBCovrageType.Select();
                            if (FromRx)
                                ClsGeneral.BackGroundPopup(this);
                            return false;
                        }

                        // Same pattern for the ID qualifier, where index 0 again counts as nothing
                        // chosen.
                        if (cmbCOBOPIdQualifier.SelectedIndex == 0)
                        {
                            Validation.v.MsgBox("Please Select ID Qualifier");
                            cmbCOBOPIdQualifier.Focus();
                            cmbCOBOPIdQualifier.Select();
                            cmbCOBOPIdQualifier.Select();
                            cmbCOBOPIdQualifier.Select();
                            if (FromRx)
                                ClsGeneral.BackGroundPopup(this);
                            return false;
                        }

                        // Whitespace-only text counts as empty because of the Trim.
                        if (txtCOBOPId.Text.Trim() == "")
                        {
                            Validation.v.MsgBox("Please Fill OP ID");
                            txtCOBOPId.Focus();
                            txtCOBOPId.Select();
                            if (FromRx)
                                ClsGeneral.BackGroundPopup(this);
                            return false;
                        }
                    }
                    else
                    {
                        // An entry without a plan is not validated at all, its amount rows
                        // included, even if text or amounts were typed into it.
                        continue;
                    }
                    // The ID qualifier and ID must be given together: a chosen qualifier needs a
                    // non-empty ID, and a non-empty ID needs a chosen qualifier.
                    if (cmbCOBOPIdQualifier.SelectedIndex != 0)
                    {
                        if (txtCOBOPId.Text.Trim() == "")
                        {
                            Validation.v.MsgBox("Please Fill OP ID");
                            txtCOBOPId.Focus();
                            txtCOBOPId.Select();
                            if (FromRx)
                                ClsGeneral.BackGroundPopup(this);
                            return false;
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Select ID Qualifier");
                        cmbCOBOPIdQualifier.Focus();
                        cmbCOBOPIdQualifier.Select();
                        cmbCOBOPIdQualifier.Select();
                        if (FromRx)
                            ClsGeneral.BackGroundPopup(this);
                        return false;
                    }
                    if (txtCOBOPId.Text.Trim() != "")
                    {
                        if (cmbCOBOPIdQualifier.SelectedIndex == 0)
                        {
                            Validation.v.MsgBox("Please Select ID Qualifier");
                            cmbCOBOPIdQualifier.Focus();
                            cmbCOBOPIdQualifier.Select();
                            cmbCOBOPIdQualifier.Select();
                            if (FromRx)
                                ClsGeneral.BackGroundPopup(this);
                            return false;
                        }
                    }
                    //----------------------CHECK AMOUNT---------------------------------------//
                    if (i == 0)
                    {
                        // The earlier checks guarantee that all four entry fields are set at this
                        // point, so the amount rows of every entry with a chosen plan get checked.
                        // Entry 0 owns rows 1 to 5.
                        if (cmbCOBInsPlan.SelectedIndex != 0 && cmbCOBCovrageType.SelectedIndex != 0 && cmbCOBOPIdQualifier.SelectedIndex != 0 && txtCOBOPId.Text.Trim() != "")
                        {
                            // b runs from 0 to 4 and names use b + 1, so this loop reads suffixes
                            // 1 through 5 of each row's controls.
                            for (int b = 0; b < 5; b++)
                            {
                                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];

                                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(b + 1), true);
                                dtpCOBOPAmt = (NumGARLADORCtrl)ctrlCOBOPAmt[0];

                                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];

                                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(b + 1), true);
                                dtpCOBResAmt = (NumGARLADORCtrl)ctrltxtResAmt[0];

                                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];

                                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(b + 1), true);
                                dtpCOBStageAmt = (NumGARLADORCtrl)ctrltxtRStageAmt[0];

                                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(b + 1), true);
                                txtRejCode = (TextBox)ctrlRejCode[0];

                                // check if any row is empty
                                if (!ClsGeneral.IsNumeric(dtpCOBOPAmt.textBox1.Text.Trim()))
                                {
                                    // Non-numeric text, including an empty box, is replaced with
                                    // "0.00" in the control itself. The decimal conversions below
                                    // therefore get "0.00" instead of blank or stray text, and the
                                    // form shows those zeros afterwards even when validation
                                    // fails.
                                    dtpCOBOPAmt.textBox1.Text = "0.00";
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBResAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBResAmt.textBox1.Text = "0.00";
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBStageAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBStageAmt.textBox1.Text = "0.00";
                                }

                                // An amount needs its qualifier only when the amount is greater
                                // than zero. For example, 12.50 with the paid qualifier at index 0
                                // fails, while 0.00 or a negative value passes with no qualifier
                                // chosen.
                                if ((Convert.ToDecimal(dtpCOBOPAmt.textBox1.Text.Trim()) > 0) && cmbCOBpaidQualifier.SelectedIndex == 0)
                                {
                                    Validation.v.MsgBox("Please Select Paid Qualifier");
                                    cmbCOBpaidQualifier.Focus();
                                    cmbCOBpaidQualifier.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBResAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBOPAmt.textBox1.Text = "0.00";
                                }

                                // The responsibility amount in txtpaAm is paired with
                                // cmbAmtQualifier by the same greater-than-zero rule.
                                if (cmbCOBResAmt.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBResAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Invalid Responsibility Amt Qualifier");
                                    cmbCOBResAmt.Focus();
                                    cmbCOBResAmt.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                                // The txtBeAm amount is paired with cmbStageQualifier in the same
                                // way. The three pairs are tested in this order, so only the first
                                // unmet pair in a row is reported.
                                if (cmbCOBStageQual.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBStageAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Please Select Stage Qualifier");
                                    cmbCOBStageQual.Focus();
                                    cmbCOBStageQual.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                            } // for Fill 1
                        }
                    }
                    // The second entry repeats the same row checks over its own five rows.
                    if (i == 1)
                    {
                        if (cmbCOBInsPlan.SelectedIndex != 0 && cmbCOBCovrageType.SelectedIndex != 0 && cmbCOBOPIdQualifier.SelectedIndex != 0 && txtCOBOPId.Text.Trim() != "")
                        {
                            // Entry 1 owns rows 6 to 10: b runs from 5 to 9 and names use b + 1,
                            // so the first lookup is cmbPaidQualifier6.
                            for (int b = 5; b < 10; b++)
                            {
                                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];

                                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(b + 1), true);
                                dtpCOBOPAmt = (NumGARLADORCtrl)ctrlCOBOPAmt[0];

                                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];

                                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(b + 1), true);
                                dtpCOBResAmt = (NumGARLADORCtrl)ctrltxtResAmt[0];

                                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];

                                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(b + 1), true);
                                dtpCOBStageAmt = (NumGARLADORCtrl)ctrltxtRStageAmt[0];

                                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(b + 1), true);
                                txtRejCode = (TextBox)ctrlRejCode[0];

                                // check if any row is empty
                                if (!ClsGeneral.IsNumeric(dtpCOBOPAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBOPAmt.textBox1.Text = "0.00";
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBResAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBResAmt.textBox1.Text = "0.00";
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBStageAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBStageAmt.textBox1.Text = "0.00";
                                }

                                // Same three greater-than-zero pairings as for entry 0; here the
                                // qualifier is tested first in each condition, which gives the
                                // same result.
                                if (cmbCOBpaidQualifier.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBOPAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Please Select Paid Qualifier");
                                    cmbCOBpaidQualifier.Focus();
                                    cmbCOBpaidQualifier.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                                if (cmbCOBResAmt.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBResAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Invalid Responsibility Amt Qualifier");
                                    cmbCOBResAmt.Focus();
                                    cmbCOBResAmt.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                                if (cmbCOBStageQual.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBStageAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Please Select Stage Qualifier");
                                    cmbCOBStageQual.Focus();
                                    cmbCOBStageQual.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                            } // for Fill 2
                        }
                    }
                    // The third entry checks the last five rows in the same way.
                    if (i == 2)
                    {
                        if (cmbCOBInsPlan.SelectedIndex != 0 && cmbCOBCovrageType.SelectedIndex != 0 && cmbCOBOPIdQualifier.SelectedIndex != 0 && txtCOBOPId.Text.Trim() != "")
                        {
                            // Entry 2 owns rows 11 to 15: b runs from 10 to 14, so names end in 11
                            // through 15. These match the fifteen rows that BlankField resets.
                            for (int b = 10; b < 15; b++)
                            {
                                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];

                                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(b + 1), true);
                                dtpCOBOPAmt = (NumGARLADORCtrl)ctrlCOBOPAmt[0];

                                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];

                                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(b + 1), true);
                                dtpCOBResAmt = (NumGARLADORCtrl)ctrltxtResAmt[0];

                                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(b + 1), true);
                                cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];

                                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(b + 1), true);
                                dtpCOBStageAmt = (NumGARLADORCtrl)ctrltxtRStageAmt[0];

                                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(b + 1), true);
                                txtRejCode = (TextBox)ctrlRejCode[0];

                                // check if any row is empty
                                if (!ClsGeneral.IsNumeric(dtpCOBOPAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBOPAmt.textBox1.Text = "0.00";
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBResAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBResAmt.textBox1.Text = "0.00";
                                }

                                if (!ClsGeneral.IsNumeric(dtpCOBStageAmt.textBox1.Text.Trim()))
                                {
                                    dtpCOBStageAmt.textBox1.Text = "0.00";
                                }

                                if (cmbCOBpaidQualifier.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBOPAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Please Select Paid Qualifier");
                                    cmbCOBpaidQualifier.Focus();
                                    cmbCOBpaidQualifier.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                                if (cmbCOBResAmt.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBResAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Invalid Responsibility Amt Qualifier");
                                    cmbCOBResAmt.Focus();
                                    cmbCOBResAmt.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                                if (cmbCOBStageQual.SelectedIndex == 0 && (Convert.ToDecimal(dtpCOBStageAmt.textBox1.Text.Trim()) > 0))
                                {
                                    Validation.v.MsgBox("Please Select Stage Qualifier");
                                    cmbCOBStageQual.Focus();
                                    cmbCOBStageQual.Select();
                                    if (FromRx)
                                        ClsGeneral.BackGroundPopup(this);
                                    return false;
                                }

                            } // for Fill 3
                        }
                    }
                }
                // Reached only when no entry failed, including the case where none of the three
                // entries has a plan chosen.
                return true;
            }
            catch (Exception ex)
            {
                // The exception message is shown and then logged under the "GARLADOR" and
                // "ValidateForm" labels. The FromRx popup call matches the other failure paths.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR","ValidateForm",ex.Message, ex);
                if (FromRx)
                    ClsGeneral.BackGroundPopup(this);
                return false;
            }
        }

        public void btnSave_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Resets the entry controls with suffixes 1 to 3 and the amount controls with suffixes
        /// 1 to 15 to their first item, with empty text for IDs and reject codes, and "0.00" for
        /// amounts.
        /// </summary>
        public void BlankField()
        {
            // A failed lookup, cast or index assignment stops the reset at that control. The
            // controls handled before it stay reset and the rest stay unchanged, and the error is
            // logged and shown instead of thrown.
            try
            {
                
                // The three entries' controls first, then the fifteen amount rows.
                for (int i = 0; i < 3; i++)
                {
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                    cmbCOBInsPlan = (ComboBox)ctrlCOBInsPlan[0];
                    // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException on a combo
                    // with no items, which the catch below reports. Index 0 is the state that
                    // ValidateForm treats as nothing chosen.
                    cmbCOBInsPlan.SelectedIndex = 0;

                    ctrlCOBCovrageType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                    cmbCOBCovrageType = (ComboBox)ctrlCOBCovrageType[0];
                    cmbCOBCovrageType.SelectedIndex = 0;

                    ctrlCOBOPIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBOPIdQualifier = (ComboBox)ctrlCOBOPIdQualifier[0];
                    cmbCOBOPIdQualifier.SelectedIndex = 0;

                    ctrlCOBOPId = this.Controls.Find("txtOpID" + Convert.ToString(i + 1), true);
                    txtCOBOPId = (TextBox)ctrlCOBOPId[0];
                    txtCOBOPId.Text = "";
                }
                // All fifteen row suffixes are reset in one pass rather than grouped by entry, and
                // each row's reject code box is cleared along with its amounts and qualifiers.
                for (int i = 0; i < 15; i++)
                {
                    ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];
                    cmbCOBpaidQualifier.SelectedIndex = 0;

                    ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(i + 1), true);
                    dtpCOBOPAmt = (NumGARLADORCtrl)ctrlCOBOPAmt[0];
                    // Amounts get "0.00" rather than empty text, the same value ValidateForm
                    // writes into non-numeric amount boxes. A cleared row therefore passes the
                    // greater-than-zero qualifier checks with no qualifiers chosen.
                    dtpCOBOPAmt.textBox1.Text = "0.00";

                    ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];
                    cmbCOBResAmt.SelectedIndex = 0;

                    ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(i + 1), true);
                    dtpCOBResAmt = (NumGARLADORCtrl)ctrltxtResAmt[0];
                    dtpCOBResAmt.textBox1.Text = "0.00";

                    ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];
                    cmbCOBStageQual.SelectedIndex = 0;

                    ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(i + 1), true);
                    dtpCOBStageAmt = (NumGARLADORCtrl)ctrltxtRStageAmt[0];
                    dtpCOBStageAmt.textBox1.Text = "0.00";

                    ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(i + 1), true);
                    txtRejCode = (TextBox)ctrlRejCode[0];
                    txtRejCode.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Logged under the "Rx_COB" and "BlankField" labels before the message is shown;
                // no FromRx popup call follows here.
                Errorlog.WriteError("Rx_COB", "BlankField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

    }
}
