/*
 * Lets a user create or edit one patient's insurance plan row in RX_InsurancePlan. The caller sets
 * PatientID, PatientName and PatientPlanRecordid before the form loads. Load fills the pick lists,
 * builds the keyboard order in CtrlNames and wires the Enter handlers, then loaddata copies an
 * existing row into the controls when PatientPlanRecordid is neither empty nor "0". Enter and Tab
 * move focus along CtrlNames through obj_KeyDown, SetFocus and GetFocusOnNextControl rather than
 * the designer tab order. Saving checks the plan, BIN, provider number and card ID, then updates
 * the existing row or inserts a new one and closes; Allctrls is scratch space shared by every
 * control lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Drawing;
using System.Windows.Forms;
using GARLADORCustomControl;
using System.Web;
using System.ComponentModel;
using System.Drawing.Printing;
using Scanner;
using System.Linq;
using GlobalData;

namespace BelmeRix.InsurancePlan
{
    public class PatientPlan : Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find call. Nearly every navigation method
        /// overwrites it, so it only holds meaningful data right after the lookup that filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Control names in keyboard order. EnterChange fills it during Load, and ProcessCmdKey,
        /// GetFocusOnNextControl and findPreviouscontrolIndex all index into it, so it must be set
        /// before they run.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Written as-is into the PatientID column of a new row; the update path leaves that column
        /// untouched.
        /// </summary>
        public string PatientID = "";
        /// <summary>
        /// Prefills the cardholder field for a blank plan and is saved upper-cased as PName on
        /// insert.
        /// </summary>
        public string PatientName = "";
        /// <summary>
        /// Empty or "0" means a new row is inserted on save. Any other value picks the row to load
        /// and update, and the update passes it to Convert.ToInt32, so it must be numeric.
        /// </summary>
        public string PatientPlanRecordid="";
        /// <summary>
        /// Reached only by ComboFiller, as a second source of master rows.
        /// </summary>
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Shows the card ID message in ValidateInsPlan; every other message goes through
        /// GARLADOR.Validation.v.
        /// </summary>
        GARLADOR.Validation objValidation = new GARLADOR.Validation();
        GARLADOR.BLL.InsurancePlan objInsuranceplan = new GARLADOR.BLL.InsurancePlan();
        GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        GARLADOR.NumericTextBox objNumericTextBox = new GARLADOR.NumericTextBox();
        
        

        public PatientPlan()
        {
            this.Tag = true;
            InitializeComponent();
        }

        #region EVENTS

        /// <summary>
        /// EnterChange must build CtrlNames before any key reaches ProcessCmdKey. The combos are
        /// bound by ComboFiller and fillIDType before their SelectedIndex is set, because index 0
        /// only means the Select row once bound. The defaults set here (Smart Card No, Active,
        /// Relation Select, Primary Plan) stand for a new plan, and loaddata runs last so an
        /// existing row overrides them.
        /// </summary>
        private void PatientPlan_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The plan search runs GlobalVariables.InsurancePlanQuery and matches typed text
                // against plan code, BIN and processor control, adding processor_control to the
                // designer's list.
                txtInsPlan.Query = GlobalVariables.InsurancePlanQuery;
                txtInsPlan.SearchingMember = "PlanCode,Plan_Bin,processor_control";
                // Pressing Enter in the plan box copies BIN and processor control from the chosen
                // plan into the fields beside it.
                txtInsPlan.TextBox1.KeyPress += new KeyPressEventHandler(txtInsPlan_KeyPress);
                EnterChange();
                // SetCtr is dgvInsSearch per the designer, so the result grid starts hidden.
                txtInsPlan.SetCtr.Visible = false;
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                cmbInactive.SelectedIndex = 1;
                ComboFiller(cmbRelation, GARLADOR.Utils.MasterType.CARDHOLDERRELATIONSHIP.ToString());
                ComboFiller(cmbCardIdRef, GARLADOR.Utils.MasterType.PATIENT_CARDIDREF.ToString());
                fillIDType();
                cmbSmartCard.SelectedIndex = 0;
                cmbInactive.SelectedIndex = 1;
                cmbRelation.SelectedIndex = 0;
                cmbInsPrimaryPlan.SelectedIndex = 1;

                loaddata();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientPlan", "PatientCardInfo_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                txtInsPlan.TextBox1.Focus();
                txtInsPlan.TextBox1.SelectAll();
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Fires on every key in the plan box but acts only on a carriage return (char 13, the
        /// Enter key). It reads rx_insurance by the record id held in txtInsPlan.Tag, doubling
        /// single quotes inside the literal, and fills txtInsBIN and txtInsPCH from the first row.
        /// When no row matches, both fields keep whatever they already held.
        /// </summary>
        private void txtInsPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (txtInsPlan.TextBox1.Text.Trim() != "" || txtInsPlan.Tag.ToString().Trim() != "" || txtInsPlan.Tag.ToString().Trim() != "0")
                {
                    
                    DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_insurance where recordid='" + txtInsPlan.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txtInsBIN.Text = dt.Rows[0]["Plan_Bin"].ToString().Trim();
                        txtInsPCH.Text = dt.Rows[0]["Processor_Control"].ToString().Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Binds cmbIdType to the Patient_IDType rows of RX_Master_Ref, with a placeholder row
        /// (Recordid 0, Code "Select") inserted at position 0, then selects that placeholder by
        /// value "0". Any error is swallowed, which leaves the designer's single "Select" item in
        /// place.
        /// </summary>
        private void fillIDType()
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from [RX_Master_Ref] where TYPE like 'Patient_IDType'");
                DataRow drow = dt.NewRow();
                drow["Recordid"] = 0;
                drow["Code"] = "Select";
                dt.Rows.InsertAt(drow, 0);
                cmbIdType.DataSource = dt;
                cmbIdType.DisplayMember = "Code";
                cmbIdType.ValueMember = "Recordid";
                cmbIdType.SelectedValue = "0";
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            
        }

        #region Save Changes on Enter and return true on btnSave_Click and return false on btnBack_Click
        /// <summary>
        /// Prepares every control named in CtrlNames for Enter-driven movement. Recognized types
        /// lose TabStop, so the Windows tab order cannot compete with CtrlNames, and they gain
        /// obj_KeyDown; plain TextBox, ComboBox and MaskedTextBox controls also get the focus
        /// highlight handlers. Types are matched by exact full type name, so a subclass falls
        /// through every branch and gets nothing. Handlers are only ever added, so calling this
        /// twice would run each one twice per key.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlName in CtrlNames)
                {
                    // Searches child controls recursively because the edit controls sit inside
                    // panel2, not directly on the form. A name with no match makes Allctrls[0]
                    // throw; the catch reports it, and the remaining names are not wired.
                    Allctrls = this.Controls.Find(ctrlName, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }

                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    if (Allctrls.Length == 1)
                    {
                        // Plain text boxes also get CharacterCasing.Upper, so letters come out
                        // upper-case as they are typed.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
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
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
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
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that gains focus. It looks the sender up again by name and does
        /// nothing when no control matches.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if(Allctrls.Length>0)
                 GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if(Allctrls.Length>0)
                 GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// This does not focus the named control. Instead it replays an Enter key on that control
        /// through obj_KeyDown, so focus lands on the next usable control after it in CtrlNames.
        /// For SearchCombo and NumGARLADORCtrl the inner text box is passed, because obj_KeyDown
        /// maps an inner box back to its parent's name. Example: SetFocus("txtGroupNo") runs
        /// GetFocusOnNextControl("txtGroupNo"), and focus moves to txtCardID.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // An unknown name throws at Allctrls[0] and is reported by the catch. A control of
                // an unlisted type falls through, and nothing happens.
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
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
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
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
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes Tab and Shift+Tab away from Windows so they follow CtrlNames. 0x100 and 0x104 are
        /// the Windows key-down and system-key-down messages, and keyData.ToString() renders Tab
        /// with Shift as "Tab, Shift". Returning true marks the key as handled; any other key, or
        /// an active control that is not in CtrlNames, goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // For Shift+Tab, findPreviouscontrolIndex returns one less than the index of the
                // previous usable control, so SetFocus on that index replays Enter and steps
                // forward onto the target. A result of -1 means the target is index 0, which has
                // nothing before it to replay Enter on, so it is focused directly. A result of -2
                // means nothing usable comes before, so focus wraps to the last name.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctrlName in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (ctrlName.Equals(this.ActiveControl.Name))
                            {
                                GARLADOR.ClsGeneral.Hidetoottip(this.Controls.Find(ctrlName, true)[0]);

                                // Example: with txtCardID active (index 2) and txtGroupNo usable,
                                // j is 0, and SetFocus("txtInsPlan") moves focus to txtGroupNo.
                                // With txtGroupNo active, j is -1 and txtInsPlan is focused. With
                                // txtInsPlan active, j is -2 and focus wraps to btnClose.
                                j = findPreviouscontrolIndex(i);
                                if (j == -1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);

                                }
                                else if (j > -2)
                                {
                                    SetFocus(CtrlNames[j]);
                                }
                                else
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                
                                return true;
                            }

                        }

                        i++;
                    }

                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlName in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (ctrlName.Equals(this.ActiveControl.Name))
                            {
                                GARLADOR.ClsGeneral.Hidetoottip(this.Controls.Find(ctrlName, true)[0]);

                                // Here i - (CtrlNames.Length - 1) is always 0, so focus goes to
                                // the first name. With 16 names, i is 15 and the target is
                                // CtrlNames[0].
                                if (i == CtrlNames.Length - 1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(ctrlName, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }

                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }

                        i++;
                    }
                }
            }

            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Finds where Shift+Tab should land and returns one less than the index of the nearest
        /// visible, enabled control before currentIndex; the caller replays Enter on that index to
        /// step onto the target. Hidden or disabled controls are skipped by recursing one step
        /// back. Reaching index 0 returns -2, which the caller treats as nothing before and wraps.
        /// Example: from index 5, with index 4 hidden and index 3 usable, the result is 2, and
        /// Enter replayed on index 2 lands on 3.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }

            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);

            // Visible also reads false while a parent container is hidden, so controls inside an
            // unshown container count as unusable.
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    
                    // Steps the TabControl back one page unless it is already on the first; the
                    // TabPage itself is then skipped.
                    if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                    }

                    return findPreviouscontrolIndex(currentIndex - 1);
                }
                else
                {
                    return currentIndex-2;
                }
            }

            return findPreviouscontrolIndex(currentIndex - 1);
        }

        /// <summary>
        /// Upper-cases the sending control's text and puts the caret back at the end, because
        /// assigning Text moves the selection to the start.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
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
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "obj_TextChanged", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus from CurrentCtrl to the next visible, enabled control in CtrlNames and stops
        /// at the end of the list without wrapping; the Tab wrap lives in ProcessCmdKey. A hidden
        /// or disabled next control is skipped by renaming CurrentCtrl to it, so the foreach
        /// matches that name on its next pass and looks one step further. Example: Enter on
        /// txtPersonCode (index 7) with txtLNameOnCard disabled lands on txtFNameOnCard (index 9).
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int CurrentCtrlIndex = 0;

                foreach (string ctrlName in CtrlNames)
                {
                    if (ctrlName == CurrentCtrl)
                    {
                        CurrentCtrlIndex = i + 1;
                        
                        #region Loop if next control is not visible or disabled

                        // Enter on the last listed name leaves focus where it is.
                        if (CtrlNames.Length <= CurrentCtrlIndex)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[CurrentCtrlIndex], true);

                        if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = this.Controls.Find(CtrlNames[CurrentCtrlIndex], true)[0].Name;
                            i++;
                            // A name starting with "tab" selects that page and is skipped the same
                            // way. The continue bypasses the i++ at the bottom, so i still counts
                            // once for this name.
                            continue;
                        }
                        else
                        {

                            while (true)
                            {
                                CurrentCtrlIndex++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(ctrlName, true)[0], Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Hands the search to the skipped control, whose name the
                                    // foreach reaches next.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }

                        #endregion
                        
                        
                    }

                    i++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "GetFocusOnNextControl", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }



        /// <summary>
        /// Entry point for Enter movement from every wired control; other keys are ignored.
        /// CtrlNames holds wrapper names, so a key from the inner text box of a NumGARLADORCtrl or
        /// SearchCombo is looked up by the parent's name.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter) return;
                #region Special Controls
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                }
                #endregion

                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else
                {
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's result grid (SetCtr) is showing, Enter stays
                        // with the SearchCombo and focus does not move.
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }

                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Keyboard focus on a button reuses the mouse handlers, so tabbing onto Save, Close or
        /// Customize looks the same as hovering. The designer wires all three buttons to these four
        /// handlers.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look from its current Enabled state.
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }


        /// <summary>
        /// CtrlNames sets the Enter and Tab order. Because ChangeControlonEnter turns TabStop off,
        /// the designer TabIndex values do not decide movement for these controls. A control must
        /// be listed here by its exact Name to take part; txtInsBIN and txtInsPCH are not listed,
        /// so they get no Enter handler and keep their TabStop. The btn names can be landed on but
        /// get no Enter handler.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { "txtInsPlan", "txtGroupNo", "txtCardID", "txtCarrierID", "dtpExpiryDate", "cmbRelation",
                    "txtCardholderName", 
                    "txtPersonCode", "txtLNameOnCard", "txtFNameOnCard",                    
                    "dtpDOBOnCard",
                    "cmbInsPrimaryPlan", "cmbInactive","cmbSmartCard",
                    "btnPSave", "btnClose"};

                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "EnterChange", ex.Message, ex);
            }
            finally
            {
                txtInsPlan.TextBox1.Focus();
                txtInsPlan.TextBox1.Select();

            }
        }

        /// <summary>
        /// Fills the controls from an existing RX_InsurancePlan row and does nothing for a new
        /// plan. The left outer join to rx_insurance brings in plan code, BIN and processor
        /// control, so a row whose plan is missing still loads with those three blank. Plan_ID goes
        /// into txtInsPlan.Tag, which ValidateInsPlan and the save code read as the chosen plan. If
        /// the id matches no row, BlankInsPlan clears the form instead.
        /// </summary>
        public void loaddata()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (PatientPlanRecordid.Trim() != "" && PatientPlanRecordid.Trim() != "0")
                {
                    DataTable dtInsuranceplan = GARLADOR.BLL.DB.GetData("SELECT ins.PlanCode,ins.PlanName,ins.Plan_Bin,ins.Processor_Control, insp.RecordID,insp.PatientID,insp.Plan_ID,insp.Primaryplan,insp.GroupNo,insp.CardID,insp.CarrierID,"
                                                                 + "insp.ExpiryDate,insp.Relation,insp.Cardholder_Name,insp.PersonCode,insp.LNameOnCard,insp.FNameOnCard,"
                                                                 + "insp.DOBOnCard,insp.Status,insp.SmartCard "
                                                                + "FROM dbo.RX_InsurancePlan insp "
                                                                + "left outer join rx_insurance ins on ins.recordid = insp.Plan_id "
                                                                
                                                                 + " WHERE insp.recordid='" + PatientPlanRecordid.Trim().Replace("'", "''") + "'");
                    if (dtInsuranceplan.Rows.Count > 0)
                    {
                        
                        txtInsPlan.Tag = dtInsuranceplan.Rows[0]["Plan_ID"].ToString().Trim();
                        txtInsPlan.TextBox1.Text = dtInsuranceplan.Rows[0]["PlanCode"].ToString().Trim();
                        dgvInsSearch.Visible = false;
                        txtGroupNo.Text = dtInsuranceplan.Rows[0]["GroupNo"].ToString().Trim();
                        txtCardID.Text = dtInsuranceplan.Rows[0]["CardID"].ToString().Trim();
                        txtCarrierID.Text = dtInsuranceplan.Rows[0]["CarrierID"].ToString().Trim();
                        // A null or unparsable date gives a string that Convert.ToDateTime
                        // rejects, and the picker falls back to GlobalVariables.CurrentDate. For
                        // example, a null ExpiryDate becomes "" and ends up here.
                        try
                        {
                            dtpExpiryDate.Value = Convert.ToDateTime(dtInsuranceplan.Rows[0]["ExpiryDate"].ToString().Trim());
                        }
                        catch
                        {
                            dtpExpiryDate.Value = GlobalVariables.CurrentDate;
                        }

                        try
                        {
                            // Relation is stored as the RecordID of the chosen master row, because
                            // the save writes SelectedValue, so assigning it back reselects the
                            // same entry. If the assignment throws, the Select row is chosen.
                            cmbRelation.SelectedValue = dtInsuranceplan.Rows[0]["Relation"].ToString().Trim();
                        }
                        catch
                        {
                            cmbRelation.SelectedIndex = 0;
                        }

                        txtCardholderName.Text = dtInsuranceplan.Rows[0]["Cardholder_Name"].ToString().Trim();
                        txtPersonCode.Text = dtInsuranceplan.Rows[0]["PersonCode"].ToString().Trim();
                        txtLNameOnCard.Text = dtInsuranceplan.Rows[0]["LNameOnCard"].ToString().Trim();
                        txtFNameOnCard.Text = dtInsuranceplan.Rows[0]["FNameOnCard"].ToString().Trim();
                        
                        try
                        {
                            dtpDOBOnCard.Value = Convert.ToDateTime(dtInsuranceplan.Rows[0]["DOBOnCard"].ToString().Trim());
                        }
                        catch
                        {
                            dtpDOBOnCard.Value = GlobalVariables.CurrentDate;
                        }
                        txtInsBIN.Text = dtInsuranceplan.Rows[0]["Plan_Bin"].ToString().Trim();
                        txtInsPCH.Text = dtInsuranceplan.Rows[0]["Processor_Control"].ToString().Trim();
                        // Maps the stored text onto the fixed items None, Primary Plan and
                        // Secondry Plan. The save writes cmbInsPrimaryPlan.Text, so the stored
                        // text must match those items apart from case. Any other value, including
                        // an empty one, selects None.
                        if (dtInsuranceplan.Rows[0]["Primaryplan"].ToString().ToLower().Trim() == "Primary Plan".ToLower()) cmbInsPrimaryPlan.SelectedIndex = 1;
                        else if (dtInsuranceplan.Rows[0]["Primaryplan"].ToString().ToLower().Trim() == "Secondry Plan".ToLower()) cmbInsPrimaryPlan.SelectedIndex = 2;
                        else cmbInsPrimaryPlan.SelectedIndex = 0;


                        // Status and SmartCard are stored as the combo's SelectedIndex, so "1"
                        // means Active or Yes. Any other value, null included, selects In-Active
                        // or No.
                        if (dtInsuranceplan.Rows[0]["Status"].ToString().Trim() == "1") cmbInactive.SelectedIndex = 1;
                        else cmbInactive.SelectedIndex = 0;


                        if (dtInsuranceplan.Rows[0]["SmartCard"].ToString().Trim() == "1") cmbSmartCard.SelectedIndex = 1;
                        else cmbSmartCard.SelectedIndex = 0;

                    }
                    else
                    {
                        BlankInsPlan();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientPlan", "loaddata", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                txtInsPlan.TextBox1.Focus();
                txtInsPlan.TextBox1.SelectAll();
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds a master-data combo's source from the cached GlobalVariables.DTRxMaster. Rows
        /// whose Type equals strMasterType are copied column by column into an empty clone with the
        /// same schema, so the shared cache is neither bound nor changed. A "Select" row with
        /// recordid "0" goes first, and AcceptChanges marks every row unchanged. With no matching
        /// type the combo holds only the Select row; Code is displayed and RecordID is the value.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dtMaster = null;
                DataRow drMaster;
                DataRow[] dtRow = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtTemp = null;
                dtTemp = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr in dtRow)
                {
                    dtTemp.Rows.Add();
                    foreach (DataColumn dc in dtTemp.Columns)
                    {
                        dtTemp.Rows[dtTemp.Rows.Count - 1][dc.ColumnName] = dr[dc.ColumnName];
                    }
                }

                dtMaster = dtTemp;
                if (dtMaster == null) dtMaster = objMaster.List(strMasterType);

                if (dtMaster != null)
                {
                    drMaster = dtMaster.NewRow();
                    dtMaster.Rows.InsertAt(drMaster, 0);
                    dtMaster.Rows[0]["recordid"] = "0";
                    dtMaster.Rows[0]["code"] = "Select";
                    dtMaster.AcceptChanges();
                    cmb.DataSource = dtMaster;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt = null;
                    dt = new DataTable();
                    drMaster = dt.NewRow();
                    dt.Rows.InsertAt(drMaster, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientPlan", "ComboFiller", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Resets every field for a new entry and is used when PatientPlanRecordid names no row.
        /// Tag "0" marks that no plan is chosen, so ValidateInsPlan refuses to save until there is
        /// one. The cardholder field starts with PatientName, and the plan type falls to None
        /// rather than the Primary Plan that Load sets.
        /// </summary>
        private void BlankInsPlan()
        {
            try
            {
                txtInsPlan.TextBox1.Text = "";
                txtInsPlan.Tag = "0";
                txtGroupNo.Text = "";
                txtCardID.Text = "";

                dtpExpiryDate.Value = GlobalVariables.CurrentDate;
                cmbRelation.SelectedIndex = 0;
                txtCardholderName.Text = PatientName;
                txtPersonCode.Text = "";
                txtLNameOnCard.Text = "";
                txtFNameOnCard.Text = "";
                dtpDOBOnCard.Value = GlobalVariables.CurrentDate;
                txtInsBIN.Text = "";
                txtInsPCH.Text = "";
                cmbInsPrimaryPlan.SelectedIndex = 0;
                cmbInactive.SelectedIndex = 1;
                cmbSmartCard.SelectedIndex = 0;

                txtCardID.Text = "";
                // If this changes the index, moving to the Select row (value 0) fires
                // cmbCardIdRef_SelectedIndexChanged, which disables cmbIdType.
                cmbCardIdRef.SelectedIndex = 0;
                cmbIdType.SelectedIndex = 0;
                txtInsId.Text = "";
                txtInsCode.Text = "";
                txtInsPlanName.Text = "";
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "BlankInsPlan", ex.Message, ex);
            }
        }

        /// <summary>
        /// Enables cmbIdType only when cmbCardIdRef's selected value is one of three specific
        /// master record ids. Every other value, including the Select row's 0, disables it.
        /// </summary>
        private void cmbCardIdRef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCardIdRef.SelectedValue.ToString() == "1614") cmbIdType.Enabled = true;
                else if (cmbCardIdRef.SelectedValue.ToString() == "1615") cmbIdType.Enabled = true;
                else if (cmbCardIdRef.SelectedValue.ToString() == "1616") cmbIdType.Enabled = true;
                else cmbIdType.Enabled = false;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Opens PatientCustomDin as a borderless, centred popup through the ClsGeneral helpers;
        /// nothing from this form is passed to it.
        /// </summary>
        private void btnInsCusDin_Click(object sender, EventArgs e)
        {
            try
            {
                BelmeRix.Patients.PatientCustomDin frm = new BelmeRix.Patients.PatientCustomDin();
                GARLADOR.ClsGeneral.MDIFormSetting(frm);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                GARLADOR.ClsGeneral.BackGroundPopup(frm);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbIdType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves only after ValidateInsPlan passes. A set PatientPlanRecordid updates that row;
        /// otherwise a new row is inserted for PatientID. Plan type is stored by its text, Relation
        /// by SelectedValue ("0" for Select), and Status and SmartCard by SelectedIndex. Dates are
        /// written as MM/dd/yyyy strings. The form closes only when the statements succeed; on an
        /// exception the message is shown and the entered values stay.
        /// </summary>
        private void btnPSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateInsPlan())
                {
                    if (PatientPlanRecordid.Trim() != "" && PatientPlanRecordid.Trim() != "0")
                    {
                        GARLADOR.BLL.DB.GetData("update RX_InsurancePlan set Primaryplan='" + cmbInsPrimaryPlan.Text.Trim() + "'"
                                        + ",GroupNo='" + txtGroupNo.Text.Trim().Replace("'","''") + "',CardID='" + txtCardID.Text.Trim().Replace("'","''") + "',"
                                        + "CarrierID='" + txtCarrierID.Text.Trim().Replace("'","''") + "',"
                                        + "ExpiryDate='" + dtpExpiryDate.Value.ToString("MM/dd/yyyy") + "',"
                                        + "Relation='" + cmbRelation.SelectedValue.ToString() + "',"
                                        + "Cardholder_Name='" + txtCardholderName.Text.Replace("'","''").ToUpper().Trim() + "',"
                                        + "PersonCode='" + txtPersonCode.Text.Trim().Replace("'","''") + "',"
                                        + "Status='" + cmbInactive.SelectedIndex.ToString() + "',"
                                        + "LNameOnCard='" + txtLNameOnCard.Text.Replace("'","''").ToUpper().Trim() + "',"
                                        + "FNameOnCard='" + txtFNameOnCard.Text.Replace("'","''").ToUpper().Trim() + "',"
                                        + "DOBOnCard='" + dtpDOBOnCard.Value.ToString("MM/dd/yyyy") + "',"
                                        + "SmartCard='" + cmbSmartCard.SelectedIndex.ToString() + "',"
                                        + "BIN='" + txtInsBIN.Text.Trim().Replace("'","''") + "',"
                                        + "PCH='" + txtInsPCH.Text.Trim().Replace("'","''") + "',"
                                        + "Modifieddate=getdate(),"
                                        + "ModifiedBy='" + GlobalVariables.LoggedInUserID + "',"
                                        + "PlanName='" + txtInsPlan.TextBox1.Text.Replace("'","''").ToUpper().Trim() + "' "
                                        + "where Recordid='" + PatientPlanRecordid.Replace("'","''") + "'");
                        // the plan picked, which the update above leaves as it was
                        System.Data.SqlClient.SqlCommand plan = new System.Data.SqlClient.SqlCommand("update RX_InsurancePlan set Plan_ID = @Plan_ID where Recordid = @Recordid");
                        // Both values go through Convert.ToInt32, so Tag and PatientPlanRecordid
                        // must be numeric. If either is not, the exception comes after the first
                        // update has already run.
                        plan.Parameters.AddWithValue("@Plan_ID", Convert.ToInt32(txtInsPlan.Tag.ToString().Trim()));
                        plan.Parameters.AddWithValue("@Recordid", Convert.ToInt32(PatientPlanRecordid.Trim()));
                        GARLADOR.BLL.DB.GetData(plan);
                        GARLADOR.Validation.v.MsgBox("Patient Plan update successfully.");
                        

                        Close();
                    }
                    else
                    {
                        // Plan_ID comes from txtInsPlan.Tag and PlanName from the plan box text.
                        // Createddate and Modifieddate both take the server time, and the
                        // logged-in user fills both audit columns.
                        GARLADOR.BLL.DB.GetData("insert into RX_InsurancePlan(PatientID,Plan_ID,Primaryplan,GroupNo,CardID,"
                                        + "CarrierID,ExpiryDate,Relation,Cardholder_Name,PersonCode,Status,"
                                        + "LNameOnCard,FNameOnCard,DOBOnCard,SmartCard,BIN,PCH,Createddate,Modifieddate,"
                                        + "CreatedBy,ModifiedBy,PlanName,PName) values('"
                                        + PatientID.Replace("'", "''") + "','"
                                        + txtInsPlan.Tag.ToString().Trim().Replace("'", "''")  + "','"
                                        + cmbInsPrimaryPlan.Text.Trim() + "','" + txtGroupNo.Text.Trim().Replace("'", "''") + "','" + txtCardID.Text.Trim().Replace("'", "''") + "','"
                                        + txtCarrierID.Text.Trim().Replace("'", "''") + "','" + dtpExpiryDate.Value.ToString("MM/dd/yyyy") + "','" + cmbRelation.SelectedValue.ToString() + "','"
                                        + txtCardholderName.Text.Replace("'", "''").ToUpper().Trim() + "','" + txtPersonCode.Text.Trim().Replace("'", "''") + "','" + cmbInactive.SelectedIndex.ToString() + "','"
                                        + txtLNameOnCard.Text.Replace("'", "''").ToUpper().Trim() + "','" + txtFNameOnCard.Text.Replace("'", "''").ToUpper().Trim() + "','" + dtpDOBOnCard.Value.ToString("MM/dd/yyyy") + "','"
                                        + cmbSmartCard.SelectedIndex.ToString() + "','" + txtInsBIN.Text.Trim().Replace("'", "''") + "','"
                                        + txtInsPCH.Text.Trim().Replace("'", "''") + "',"
                                        + "getdate(),getdate(),'" + GlobalVariables.LoggedInUserID + "'"
                                        + ",'" + GlobalVariables.LoggedInUserID + "','"
                                        + txtInsPlan.TextBox1.Text.Replace("'","''").ToUpper().Trim() + "',"
                                        + "'" + PatientName.Replace("'", "''").ToUpper().Trim() + "')"
                                        );


                            GARLADOR.Validation.v.MsgBox("Patient Plan saved successfully.");
                            Close();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientPlan", "btnPSave_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                txtInsPlan.TextBox1.Focus();
                txtInsPlan.TextBox1.SelectAll();
                this.Cursor = Cursors.Arrow;

            }

        }

        /// <summary>
        /// Checks in order that a plan is chosen and that BIN, provider number and card ID are
        /// filled. The first failure shows its message, puts the caret in that field and returns
        /// false; values are trimmed first, so whitespace alone counts as empty. Text in the plan
        /// box with Tag still "" (the designer default) or "0" (from BlankInsPlan) gives "Invalid
        /// Plan.". Any exception also returns false.
        /// </summary>
        public bool ValidateInsPlan()
        {
            try
            {
                if (txtInsPlan.TextBox1.Text.Trim() == "" || txtInsPlan.Tag.ToString().Trim() == "" || txtInsPlan.Tag.ToString().Trim() == "0")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Plan.");
                    txtInsPlan.TextBox1.Focus();
                    txtInsPlan.TextBox1.SelectAll();
                    return false;
                }

                if (txtInsBIN.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid BIN.");
                    txtInsBIN.Focus();
                    txtInsBIN.SelectAll();
                    return false;
                }

                if (txtInsPCH.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Provider NO.");
                    txtInsPCH.Focus();
                    txtInsPCH.SelectAll();
                    return false;
                }

                if (txtCardID.Text.Trim() == "")
                {
                    objValidation.MsgBox("Invalid card ID.");
                    txtCardID.Focus();
                    txtCardID.SelectAll();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsPlan", "ValidateInsPlan", ex.Message, ex);
                return false;
            }
        }

        private void btnsearchiconInsSearchPlan_Click(object sender, EventArgs e)
        {
            
        }

        #endregion






        #region Designer Generated Code
        /// <summary>
        /// Holds every edit control and button, which is why control lookups search children
        /// recursively.
        /// </summary>
        private Panel panel2;
        public Label label3;
        /// <summary>
        /// Item order is what gets stored: index 0 is No and index 1 is Yes.
        /// </summary>
        public ComboBox cmbSmartCard;
        public Label label2;
        public DateTimePicker dtpDOBOnCard;
        public TextBox txtFNameOnCard;
        public Label label1;
        
        private Button btnClose;
        private Button btnPSave;
        private Button btnInsCusDin;
        /// <summary>
        /// Plan search box. Its Tag carries the selected plan's record id (ValueMember is
        /// RecordId), and validation and saving rely on it.
        /// </summary>
        public GARLADOR.Controls.SearchCombo txtInsPlan;
        /// <summary>
        /// Result grid of txtInsPlan, set as its SetCtr. Enter advances past the plan box only
        /// while this grid is hidden.
        /// </summary>
        public DataGridView dgvInsSearch;
        public ComboBox cmbIdType;
        public Label lblPCH;
        public Label lblIdType;
        public TextBox txtInsPCH;
        public ComboBox cmbCardIdRef;
        public Label lblRelation;
        public Label lblcardidRef;
        public ComboBox cmbRelation;
        public TextBox txtLNameOnCard;
        public Label lblPersonCode;
        public TextBox txtCardholderName;
        public Label lblPlan;
        public TextBox txtCarrierID;
        public Label lblCHoName;
        public Label lblCarrierId;
        public Label lblPrimaryPlan;
        public Label lblExpiryDate;
        public Label lblfullname;
        public DateTimePicker dtpExpiryDate;
        /// <summary>
        /// Item texts are written to Primaryplan and matched back in loaddata, so renaming an item
        /// breaks that round trip.
        /// </summary>
        public ComboBox cmbInsPrimaryPlan;
        public TextBox txtInsCode;
        public Label label21;
        public TextBox txtInsId;
        /// <summary>
        /// Index 0 is In-Active and index 1 is Active; the index itself is saved as Status.
        /// </summary>
        public ComboBox cmbInactive;
        public TextBox txtGroupNo;
        public Label lblcustomdin;
        public Label lblBIN;
        public TextBox txtCardID;
        public TextBox txtInsBIN;
        public Label lblcode;
        public Label lblCardId;
        public Button btnsearchiconInsSearchPlan;
        public Label lblGroup;
        public Label lblId;
        public TextBox txtPersonCode;
        private Panel panel1;
        public TextBox txtInsPlanName;
        private Label label30;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built by the designer. CancelButton is btnClose, so Esc closes the form, and
        /// txtInsPlan's SetCtr is dgvInsSearch. MaxLength caps entry on several boxes, for example
        /// 2 for Carrier ID and 3 for Patient Code. cmbIdType, cmbCardIdRef, txtInsCode, txtInsId
        /// and txtInsPlanName are hidden. The item order of each combo is read back as a stored
        /// value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSmartCard = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDOBOnCard = new System.Windows.Forms.DateTimePicker();
            this.txtFNameOnCard = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPSave = new System.Windows.Forms.Button();
            this.txtInsPlanName = new System.Windows.Forms.TextBox();
            this.btnInsCusDin = new System.Windows.Forms.Button();
            this.txtInsPlan = new GARLADOR.Controls.SearchCombo();
            this.dgvInsSearch = new System.Windows.Forms.DataGridView();
            this.cmbIdType = new System.Windows.Forms.ComboBox();
            this.lblPCH = new System.Windows.Forms.Label();
            this.lblIdType = new System.Windows.Forms.Label();
            this.txtInsPCH = new System.Windows.Forms.TextBox();
            this.cmbCardIdRef = new System.Windows.Forms.ComboBox();
            this.lblRelation = new System.Windows.Forms.Label();
            this.lblcardidRef = new System.Windows.Forms.Label();
            this.cmbRelation = new System.Windows.Forms.ComboBox();
            this.txtLNameOnCard = new System.Windows.Forms.TextBox();
            this.lblPersonCode = new System.Windows.Forms.Label();
            this.txtCardholderName = new System.Windows.Forms.TextBox();
            this.lblPlan = new System.Windows.Forms.Label();
            this.txtCarrierID = new System.Windows.Forms.TextBox();
            this.lblCHoName = new System.Windows.Forms.Label();
            this.lblCarrierId = new System.Windows.Forms.Label();
            this.lblPrimaryPlan = new System.Windows.Forms.Label();
            this.lblExpiryDate = new System.Windows.Forms.Label();
            this.lblfullname = new System.Windows.Forms.Label();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.cmbInsPrimaryPlan = new System.Windows.Forms.ComboBox();
            this.txtInsCode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtInsId = new System.Windows.Forms.TextBox();
            this.cmbInactive = new System.Windows.Forms.ComboBox();
            this.txtGroupNo = new System.Windows.Forms.TextBox();
            this.lblcustomdin = new System.Windows.Forms.Label();
            this.lblBIN = new System.Windows.Forms.Label();
            this.txtCardID = new System.Windows.Forms.TextBox();
            this.txtInsBIN = new System.Windows.Forms.TextBox();
            this.lblcode = new System.Windows.Forms.Label();
            this.lblCardId = new System.Windows.Forms.Label();
            this.btnsearchiconInsSearchPlan = new System.Windows.Forms.Button();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.txtPersonCode = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbSmartCard);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtpDOBOnCard);
            this.panel2.Controls.Add(this.txtFNameOnCard);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnPSave);
            this.panel2.Controls.Add(this.txtInsPlanName);
            this.panel2.Controls.Add(this.btnInsCusDin);
            this.panel2.Controls.Add(this.txtInsPlan);
            this.panel2.Controls.Add(this.cmbIdType);
            this.panel2.Controls.Add(this.lblPCH);
            this.panel2.Controls.Add(this.lblIdType);
            this.panel2.Controls.Add(this.txtInsPCH);
            this.panel2.Controls.Add(this.cmbCardIdRef);
            this.panel2.Controls.Add(this.lblRelation);
            this.panel2.Controls.Add(this.lblcardidRef);
            this.panel2.Controls.Add(this.cmbRelation);
            this.panel2.Controls.Add(this.txtLNameOnCard);
            this.panel2.Controls.Add(this.lblPersonCode);
            this.panel2.Controls.Add(this.txtCardholderName);
            this.panel2.Controls.Add(this.lblPlan);
            this.panel2.Controls.Add(this.txtCarrierID);
            this.panel2.Controls.Add(this.lblCHoName);
            this.panel2.Controls.Add(this.lblCarrierId);
            this.panel2.Controls.Add(this.lblPrimaryPlan);
            this.panel2.Controls.Add(this.lblExpiryDate);
            this.panel2.Controls.Add(this.lblfullname);
            this.panel2.Controls.Add(this.dtpExpiryDate);
            this.panel2.Controls.Add(this.cmbInsPrimaryPlan);
            this.panel2.Controls.Add(this.txtInsCode);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtInsId);
            this.panel2.Controls.Add(this.cmbInactive);
            this.panel2.Controls.Add(this.txtGroupNo);
            this.panel2.Controls.Add(this.lblcustomdin);
            this.panel2.Controls.Add(this.lblBIN);
            this.panel2.Controls.Add(this.txtCardID);
            this.panel2.Controls.Add(this.txtInsBIN);
            this.panel2.Controls.Add(this.lblcode);
            this.panel2.Controls.Add(this.lblCardId);
            this.panel2.Controls.Add(this.btnsearchiconInsSearchPlan);
            this.panel2.Controls.Add(this.lblGroup);
            this.panel2.Controls.Add(this.lblId);
            this.panel2.Controls.Add(this.txtPersonCode);
            this.panel2.Controls.Add(this.dgvInsSearch);
            this.panel2.Location = new System.Drawing.Point(4, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(945, 359);
            this.panel2.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(489, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Smart Card";
            // 
            // cmbSmartCard
            // 
            this.cmbSmartCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmartCard.FormattingEnabled = true;
            this.cmbSmartCard.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSmartCard.Location = new System.Drawing.Point(565, 139);
            this.cmbSmartCard.Name = "cmbSmartCard";
            this.cmbSmartCard.Size = new System.Drawing.Size(144, 21);
            this.cmbSmartCard.TabIndex = 101;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(180, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "Patient DOB On Card";
            // 
            // dtpDOBOnCard
            // 
            this.dtpDOBOnCard.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOBOnCard.Location = new System.Drawing.Point(317, 261);
            this.dtpDOBOnCard.Name = "dtpDOBOnCard";
            this.dtpDOBOnCard.Size = new System.Drawing.Size(144, 20);
            this.dtpDOBOnCard.TabIndex = 99;
            // 
            // txtFNameOnCard
            // 
            this.txtFNameOnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFNameOnCard.Location = new System.Drawing.Point(317, 237);
            this.txtFNameOnCard.MaxLength = 12;
            this.txtFNameOnCard.Name = "txtFNameOnCard";
            this.txtFNameOnCard.Size = new System.Drawing.Size(144, 20);
            this.txtFNameOnCard.TabIndex = 98;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(146, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 97;
            this.label1.Text = "Patient First Name On Card";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(480, 326);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 95;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnPSave
            // 
            this.btnPSave.BackColor = System.Drawing.Color.Transparent;
            this.btnPSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSave.ForeColor = System.Drawing.Color.Black;
            this.btnPSave.Location = new System.Drawing.Point(372, 326);
            this.btnPSave.Name = "btnPSave";
            this.btnPSave.Size = new System.Drawing.Size(102, 25);
            this.btnPSave.TabIndex = 94;
            this.btnPSave.Text = "&Save [F3]";
            this.btnPSave.UseVisualStyleBackColor = false;
            this.btnPSave.Click += new System.EventHandler(this.btnPSave_Click);
            this.btnPSave.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnPSave.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnPSave.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnPSave.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // txtInsPlanName
            // 
            this.txtInsPlanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanName.Location = new System.Drawing.Point(838, 14);
            this.txtInsPlanName.MaxLength = 10;
            this.txtInsPlanName.Name = "txtInsPlanName";
            this.txtInsPlanName.Size = new System.Drawing.Size(77, 20);
            this.txtInsPlanName.TabIndex = 93;
            this.txtInsPlanName.Visible = false;
            // 
            // btnInsCusDin
            // 
            this.btnInsCusDin.Location = new System.Drawing.Point(565, 165);
            this.btnInsCusDin.Name = "btnInsCusDin";
            this.btnInsCusDin.Size = new System.Drawing.Size(144, 23);
            this.btnInsCusDin.TabIndex = 92;
            this.btnInsCusDin.Text = "Customize";
            this.btnInsCusDin.UseVisualStyleBackColor = true;
            this.btnInsCusDin.Click += new System.EventHandler(this.btnInsCusDin_Click);
            this.btnInsCusDin.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnInsCusDin.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnInsCusDin.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnInsCusDin.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // txtInsPlan
            // 
            this.txtInsPlan.AllowThreading = 0;
            this.txtInsPlan.BackColor = System.Drawing.Color.Transparent;
            this.txtInsPlan.CtrlType = "PatientInsPlan";
            this.txtInsPlan.DatabaseName = "";
            this.txtInsPlan.DirectSearch = true;
            this.txtInsPlan.DisplayMember = "PlanCode";
            this.txtInsPlan.Filter = "";
            this.txtInsPlan.HidenMember = "RecordId,Plan_Bin";
            this.txtInsPlan.LoadProfileData = false;
            this.txtInsPlan.Location = new System.Drawing.Point(317, 18);
            this.txtInsPlan.Name = "txtInsPlan";
            this.txtInsPlan.Password = "";
            this.txtInsPlan.Query = "";
            this.txtInsPlan.QueryName = "";
            this.txtInsPlan.SearchingMember = "PlanCode,Plan_Bin";
            this.txtInsPlan.ServerName = "";
            this.txtInsPlan.SetCtr = this.dgvInsSearch;
            this.txtInsPlan.Size = new System.Drawing.Size(392, 18);
            this.txtInsPlan.TabIndex = 1;
            this.txtInsPlan.Tag = "";
            this.txtInsPlan.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtInsPlan.TotalRowAllowed = 10;
            this.txtInsPlan.UserId = "";
            this.txtInsPlan.ValueMember = "RecordId";
            this.txtInsPlan.x = 0;
            this.txtInsPlan.XMLFieldDisplay = "";
            this.txtInsPlan.XmlFilePath = "";
            this.txtInsPlan.y = 0;
            // 
            // dgvInsSearch
            // 
            this.dgvInsSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsSearch.Location = new System.Drawing.Point(317, 38);
            this.dgvInsSearch.Name = "dgvInsSearch";
            this.dgvInsSearch.Size = new System.Drawing.Size(629, 282);
            this.dgvInsSearch.TabIndex = 96;
            // 
            // cmbIdType
            // 
            this.cmbIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdType.FormattingEnabled = true;
            this.cmbIdType.Items.AddRange(new object[] {
            "Select"});
            this.cmbIdType.Location = new System.Drawing.Point(81, 58);
            this.cmbIdType.Name = "cmbIdType";
            this.cmbIdType.Size = new System.Drawing.Size(37, 21);
            this.cmbIdType.TabIndex = 90;
            this.cmbIdType.Visible = false;
            this.cmbIdType.SelectedIndexChanged += new System.EventHandler(this.cmbIdType_SelectedIndexChanged);
            // 
            // lblPCH
            // 
            this.lblPCH.AutoSize = true;
            this.lblPCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPCH.Location = new System.Drawing.Point(484, 70);
            this.lblPCH.Name = "lblPCH";
            this.lblPCH.Size = new System.Drawing.Size(74, 13);
            this.lblPCH.TabIndex = 43;
            this.lblPCH.Text = "Provider No";
            // 
            // lblIdType
            // 
            this.lblIdType.AutoSize = true;
            this.lblIdType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdType.Location = new System.Drawing.Point(25, 62);
            this.lblIdType.Name = "lblIdType";
            this.lblIdType.Size = new System.Drawing.Size(50, 13);
            this.lblIdType.TabIndex = 91;
            this.lblIdType.Text = "Id Type";
            this.lblIdType.Visible = false;
            // 
            // txtInsPCH
            // 
            this.txtInsPCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPCH.Location = new System.Drawing.Point(565, 66);
            this.txtInsPCH.MaxLength = 10;
            this.txtInsPCH.Name = "txtInsPCH";
            this.txtInsPCH.Size = new System.Drawing.Size(144, 20);
            this.txtInsPCH.TabIndex = 3;
            // 
            // cmbCardIdRef
            // 
            this.cmbCardIdRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardIdRef.FormattingEnabled = true;
            this.cmbCardIdRef.Items.AddRange(new object[] {
            "Select"});
            this.cmbCardIdRef.Location = new System.Drawing.Point(81, 30);
            this.cmbCardIdRef.Name = "cmbCardIdRef";
            this.cmbCardIdRef.Size = new System.Drawing.Size(37, 21);
            this.cmbCardIdRef.TabIndex = 88;
            this.cmbCardIdRef.Visible = false;
            this.cmbCardIdRef.SelectedIndexChanged += new System.EventHandler(this.cmbCardIdRef_SelectedIndexChanged);
            // 
            // lblRelation
            // 
            this.lblRelation.AutoSize = true;
            this.lblRelation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelation.Location = new System.Drawing.Point(230, 143);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(77, 13);
            this.lblRelation.TabIndex = 39;
            this.lblRelation.Text = "Relationship";
            // 
            // lblcardidRef
            // 
            this.lblcardidRef.AutoSize = true;
            this.lblcardidRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcardidRef.Location = new System.Drawing.Point(3, 34);
            this.lblcardidRef.Name = "lblcardidRef";
            this.lblcardidRef.Size = new System.Drawing.Size(72, 13);
            this.lblcardidRef.TabIndex = 89;
            this.lblcardidRef.Text = "Card Id Ref";
            this.lblcardidRef.Visible = false;
            // 
            // cmbRelation
            // 
            this.cmbRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelation.FormattingEnabled = true;
            this.cmbRelation.Items.AddRange(new object[] {
            "Select"});
            this.cmbRelation.Location = new System.Drawing.Point(317, 139);
            this.cmbRelation.Name = "cmbRelation";
            this.cmbRelation.Size = new System.Drawing.Size(144, 21);
            this.cmbRelation.TabIndex = 7;
            // 
            // txtLNameOnCard
            // 
            this.txtLNameOnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLNameOnCard.Location = new System.Drawing.Point(317, 213);
            this.txtLNameOnCard.MaxLength = 15;
            this.txtLNameOnCard.Name = "txtLNameOnCard";
            this.txtLNameOnCard.Size = new System.Drawing.Size(144, 20);
            this.txtLNameOnCard.TabIndex = 87;
            // 
            // lblPersonCode
            // 
            this.lblPersonCode.AutoSize = true;
            this.lblPersonCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonCode.Location = new System.Drawing.Point(227, 193);
            this.lblPersonCode.Name = "lblPersonCode";
            this.lblPersonCode.Size = new System.Drawing.Size(80, 13);
            this.lblPersonCode.TabIndex = 40;
            this.lblPersonCode.Text = "Patient Code";
            // 
            // txtCardholderName
            // 
            this.txtCardholderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardholderName.Location = new System.Drawing.Point(317, 165);
            this.txtCardholderName.MaxLength = 5;
            this.txtCardholderName.Name = "txtCardholderName";
            this.txtCardholderName.Size = new System.Drawing.Size(144, 20);
            this.txtCardholderName.TabIndex = 87;
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlan.Location = new System.Drawing.Point(275, 22);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(32, 13);
            this.lblPlan.TabIndex = 27;
            this.lblPlan.Text = "Plan";
            // 
            // txtCarrierID
            // 
            this.txtCarrierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarrierID.Location = new System.Drawing.Point(317, 90);
            this.txtCarrierID.MaxLength = 2;
            this.txtCarrierID.Name = "txtCarrierID";
            this.txtCarrierID.Size = new System.Drawing.Size(144, 20);
            this.txtCarrierID.TabIndex = 47;
            // 
            // lblCHoName
            // 
            this.lblCHoName.AutoSize = true;
            this.lblCHoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCHoName.Location = new System.Drawing.Point(146, 217);
            this.lblCHoName.Name = "lblCHoName";
            this.lblCHoName.Size = new System.Drawing.Size(161, 13);
            this.lblCHoName.TabIndex = 52;
            this.lblCHoName.Text = "Patient Last Name On Card";
            // 
            // lblCarrierId
            // 
            this.lblCarrierId.AutoSize = true;
            this.lblCarrierId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarrierId.Location = new System.Drawing.Point(246, 94);
            this.lblCarrierId.Name = "lblCarrierId";
            this.lblCarrierId.Size = new System.Drawing.Size(61, 13);
            this.lblCarrierId.TabIndex = 48;
            this.lblCarrierId.Text = "Carrier ID";
            // 
            // lblPrimaryPlan
            // 
            this.lblPrimaryPlan.AutoSize = true;
            this.lblPrimaryPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryPlan.Location = new System.Drawing.Point(494, 94);
            this.lblPrimaryPlan.Name = "lblPrimaryPlan";
            this.lblPrimaryPlan.Size = new System.Drawing.Size(64, 13);
            this.lblPrimaryPlan.TabIndex = 38;
            this.lblPrimaryPlan.Text = "Plan Type";
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.AutoSize = true;
            this.lblExpiryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpiryDate.Location = new System.Drawing.Point(235, 118);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(72, 13);
            this.lblExpiryDate.TabIndex = 46;
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // lblfullname
            // 
            this.lblfullname.AutoSize = true;
            this.lblfullname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfullname.Location = new System.Drawing.Point(193, 168);
            this.lblfullname.Name = "lblfullname";
            this.lblfullname.Size = new System.Drawing.Size(114, 13);
            this.lblfullname.TabIndex = 52;
            this.lblfullname.Text = "Cardholder Identity";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(317, 114);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(144, 20);
            this.dtpExpiryDate.TabIndex = 45;
            // 
            // cmbInsPrimaryPlan
            // 
            this.cmbInsPrimaryPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPrimaryPlan.FormattingEnabled = true;
            this.cmbInsPrimaryPlan.Items.AddRange(new object[] {
            "None",
            "Primary Plan",
            "Secondry Plan"});
            this.cmbInsPrimaryPlan.Location = new System.Drawing.Point(565, 90);
            this.cmbInsPrimaryPlan.Name = "cmbInsPrimaryPlan";
            this.cmbInsPrimaryPlan.Size = new System.Drawing.Size(144, 21);
            this.cmbInsPrimaryPlan.TabIndex = 6;
            // 
            // txtInsCode
            // 
            this.txtInsCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCode.Location = new System.Drawing.Point(81, 3);
            this.txtInsCode.Name = "txtInsCode";
            this.txtInsCode.Size = new System.Drawing.Size(37, 20);
            this.txtInsCode.TabIndex = 44;
            this.txtInsCode.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(515, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 38;
            this.label21.Text = "Status";
            // 
            // txtInsId
            // 
            this.txtInsId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsId.Location = new System.Drawing.Point(81, 85);
            this.txtInsId.Name = "txtInsId";
            this.txtInsId.Size = new System.Drawing.Size(37, 20);
            this.txtInsId.TabIndex = 44;
            this.txtInsId.Visible = false;
            // 
            // cmbInactive
            // 
            this.cmbInactive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInactive.FormattingEnabled = true;
            this.cmbInactive.Items.AddRange(new object[] {
            "In-Active",
            "Active"});
            this.cmbInactive.Location = new System.Drawing.Point(565, 114);
            this.cmbInactive.Name = "cmbInactive";
            this.cmbInactive.Size = new System.Drawing.Size(144, 21);
            this.cmbInactive.TabIndex = 6;
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupNo.Location = new System.Drawing.Point(317, 41);
            this.txtGroupNo.MaxLength = 10;
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(144, 20);
            this.txtGroupNo.TabIndex = 44;
            // 
            // lblcustomdin
            // 
            this.lblcustomdin.AutoSize = true;
            this.lblcustomdin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcustomdin.Location = new System.Drawing.Point(484, 170);
            this.lblcustomdin.Name = "lblcustomdin";
            this.lblcustomdin.Size = new System.Drawing.Size(74, 13);
            this.lblcustomdin.TabIndex = 42;
            this.lblcustomdin.Text = "Custom DIN";
            // 
            // lblBIN
            // 
            this.lblBIN.AutoSize = true;
            this.lblBIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIN.Location = new System.Drawing.Point(530, 45);
            this.lblBIN.Name = "lblBIN";
            this.lblBIN.Size = new System.Drawing.Size(28, 13);
            this.lblBIN.TabIndex = 42;
            this.lblBIN.Text = "BIN";
            // 
            // txtCardID
            // 
            this.txtCardID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardID.Location = new System.Drawing.Point(317, 66);
            this.txtCardID.MaxLength = 15;
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(144, 20);
            this.txtCardID.TabIndex = 4;
            // 
            // txtInsBIN
            // 
            this.txtInsBIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsBIN.Location = new System.Drawing.Point(565, 41);
            this.txtInsBIN.Name = "txtInsBIN";
            this.txtInsBIN.Size = new System.Drawing.Size(144, 20);
            this.txtInsBIN.TabIndex = 2;
            // 
            // lblcode
            // 
            this.lblcode.AutoSize = true;
            this.lblcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcode.Location = new System.Drawing.Point(39, 7);
            this.lblcode.Name = "lblcode";
            this.lblcode.Size = new System.Drawing.Size(36, 13);
            this.lblcode.TabIndex = 31;
            this.lblcode.Text = "Code";
            this.lblcode.Visible = false;
            // 
            // lblCardId
            // 
            this.lblCardId.AutoSize = true;
            this.lblCardId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardId.Location = new System.Drawing.Point(191, 69);
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Size = new System.Drawing.Size(116, 13);
            this.lblCardId.TabIndex = 34;
            this.lblCardId.Text = "Client ID # or Code";
            // 
            // btnsearchiconInsSearchPlan
            // 
            this.btnsearchiconInsSearchPlan.BackgroundImage = global::BelmeRix.Properties.Resources.silver_searchicon;
            this.btnsearchiconInsSearchPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnsearchiconInsSearchPlan.Location = new System.Drawing.Point(715, 17);
            this.btnsearchiconInsSearchPlan.Name = "btnsearchiconInsSearchPlan";
            this.btnsearchiconInsSearchPlan.Size = new System.Drawing.Size(22, 20);
            this.btnsearchiconInsSearchPlan.TabIndex = 28;
            this.btnsearchiconInsSearchPlan.UseVisualStyleBackColor = true;
            this.btnsearchiconInsSearchPlan.Visible = false;
            this.btnsearchiconInsSearchPlan.Click += new System.EventHandler(this.btnsearchiconInsSearchPlan_Click);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.Location = new System.Drawing.Point(171, 45);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(136, 13);
            this.lblGroup.TabIndex = 31;
            this.lblGroup.Text = "Group Number or Code";
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblId.Location = new System.Drawing.Point(55, 89);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(20, 13);
            this.lblId.TabIndex = 31;
            this.lblId.Text = "ID";
            this.lblId.Visible = false;
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonCode.Location = new System.Drawing.Point(317, 189);
            this.txtPersonCode.MaxLength = 3;
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.Size = new System.Drawing.Size(144, 20);
            this.txtPersonCode.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(945, 31);
            this.panel1.TabIndex = 56;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(376, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(191, 20);
            this.label30.TabIndex = 767564968;
            this.label30.Text = "Patient Insurance Plan";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // PatientPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(952, 399);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PatientPlan";
            this.Load += new System.EventHandler(this.PatientPlan_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
