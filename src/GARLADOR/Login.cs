/*
 * Runs the sign-in window. At load it ends other running copies of the app's processes, syncs the
 * config file from the database, reads feature flags, sets up the user search and the RPH list,
 * and works out a machine id. On Login it authenticates the user, copies printer, user and
 * pharmacy settings into GlobalData.GlobalVariables, sets Action and closes. CtrlNames fixes the
 * keyboard order: ChangeControlonEnter hooks Enter onto each listed input, and ProcessCmdKey sends
 * Tab and Shift+Tab down the same path by faking Enter through SetFocus and obj_KeyDown. Allctrls
 * is a scratch array that almost every method overwrites. IsCheckCmbTech is set when the user box
 * is left and decides whether an RPH choice is required.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Web;
using System.Diagnostics;
using System.Runtime.InteropServices;  //for DllImport
using System.Net.NetworkInformation;
using System.Reflection;
using GARLADOR.Controls;
using System.IO;
using System.Security;
using System.Management;
using System.IO.Ports;

using GARLADOR.BLL;
using GARLADOR.Utils;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;

using System.Linq;
using System.Diagnostics;
using System.Management;


namespace GARLADOR
{
    public partial class Login : Form
    {
        #region Variable Declaration

        #region Variable Declaration

        /// <summary>
        /// Startup time passed in by the caller; the constructor stores it before any control is
        /// built.
        /// </summary>
        DateTime StartUpDateTime;
        /// <summary>
        /// Scratch result of Controls.Find shared by nearly every navigation method; each call
        /// overwrites it, so its contents only hold right after the Find that filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// The order of names here is the Enter, Tab and Shift+Tab order. It stays null until
        /// EnterChange runs from Login_Load. Every name must match a control and have at least
        /// three characters, because the code reads Find(...)[0] and Substring(0, 3).
        /// </summary>
        string[] CtrlNames;   // here we need to put the control name which we sents to control the Enter functonality.. on form load 

        /// <summary>
        /// Public result read after the form closes: empty until a login succeeds, then "RXADMIN"
        /// when the user typed ADMIN and "RX" for anyone else.
        /// </summary>
        public string Action = "";
        /// <summary>
        /// Password-change dialog kept as a field so ShowChangePassword can read its flag after the
        /// modal popup returns.
        /// </summary>
        ChangePassword objChangePassword;
        /// <summary>
        /// Filled by SendMail with the address the reset mail goes to, and shown back in the
        /// success message; falls back to the sender address when the user has none.
        /// </summary>
        String UserEmail = "";
        /// <summary>
        /// Encrypted form of the generated reset password; it is written to rx_user only after the
        /// mail has been sent.
        /// </summary>
        String Password = "";
        /// <summary>
        /// Sender address from RX_Miscellaneous; an empty value stops the reset with a message.
        /// </summary>
        String fromemail = "";
        /// <summary>
        /// True when the chosen user is type 1; set in txtUsername_Leave, after which
        /// btnLogin_Click demands a real cmbRPH entry.
        /// </summary>
        bool IsCheckCmbTech = false;

        #endregion Variable Declaration
        #endregion

        #region Form Load

        /// <summary>
        /// Stores the startup time, then builds the controls; wiring the navigation and loading
        /// data wait for Login_Load.
        /// </summary>
        public Login(DateTime StartUpTime)
        {
            StartUpDateTime = StartUpTime;
            InitializeComponent();
        }

        #endregion Form Load

        #region Enter KeyDown

        /// <summary>
        /// Hooks keyboard handling onto each control named in CtrlNames. Names starting with btn or
        /// tab are skipped, so buttons keep their own key handling. A matched control loses its tab
        /// stop, because ProcessCmdKey owns Tab, and gets obj_KeyDown. TextBox, ComboBox and
        /// MaskedTextBox also get the focus highlight handlers. Types are compared by full type
        /// name, so a subclass matches no branch and is left unwired.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlname in CtrlNames)
                {
                    // Searches nested containers too; only the first match is used.
                    Allctrls = this.Controls.Find(ctrlname, true);

                    // Allctrls[0] is read before the length check, so a name with no control
                    // throws here. The exception goes to the catch, and every later name stays
                    // unwired.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn" || Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    if (Allctrls.Length == 1)
                    {
                        // Plain text boxes are forced to uppercase, the same casing
                        // DefaultSettings applies to the user and password boxes.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            ((TextBox)Allctrls[0]).TabStop = false;
                            // Enter moves focus on. The Enter and Leave events switch the
                            // current-control highlight on and off.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            ((ComboBox)Allctrls[0]).TabStop = false;
                            // Combo boxes get the same Enter handling and highlight but keep their
                            // own casing.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            ((MaskedTextBox)Allctrls[0]).TabStop = false;
                            // Masked boxes are wired like combo boxes: key handling plus
                            // highlight, with no casing change.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }

                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers, check boxes and the custom Date control get only the
                            // Enter handler, with no highlight.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((DateTimePicker)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((CheckBox)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                    }


                }
            }
            catch (Exception exc)
            {
                // Any failure is shown and logged; names after the one that failed stay unwired.
                GARLADOR.Validation.v.MsgBox(exc.Message);
                Errorlog.WriteError("Login", "ChangeControlonEnter", exc.Message, exc);
            }
        }

        /// <summary>
        /// Looks the sender up again by name and highlights the first control found with that name.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Puts back the normal background when focus leaves; the counterpart of obj_KeyDown_Enter.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        /// <summary>
        /// Moves focus past the named control by faking an Enter key on it through obj_KeyDown,
        /// which then focuses the entry after it in CtrlNames. For SearchCombo and NumGARLADORCtrl
        /// the inner text box is passed, so obj_KeyDown sees the composite control as its parent.
        /// Callers therefore pass the name of the control just before the one they want focused.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Buttons and tab pages are recognised by name prefix before any type test.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Passes the inner box so obj_KeyDown takes the SearchCombo branch, which
                    // moves on only while the combo's result grid SetCtr is hidden.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception exc)
            {
                // Errors are shown and logged; focus stays where it was.
                Validation.v.MsgBox(exc.Message);
                Errorlog.WriteError("Login", "SetFocus", exc.Message, exc);
            }
        }

        /// <summary>
        /// Catches keys before the focused control sees them, so the fixed CtrlNames order replaces
        /// the normal tab order, and adds the Alt shortcuts. Returning true marks a key as handled;
        /// any key not matched goes to the base class.
        /// </summary>
        [System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.Demand)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // j is the position of the active control's name in CtrlNames; k holds the index
            // returned by findPreviouscontrolIndex.
            int j = 0;
            int k = 0;

            // 0x100 and 0x104 are the Windows key-down and system key-down messages; Alt
            // combinations arrive as the second one.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys flags format as "Tab, Shift" when both are set, and the match is made on
                // that text.
                if (((System.Windows.Forms.Keys)(keyData)).ToString().Trim() == "Tab, Shift")
                {
                    j = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {
                            // Worked case: from cmbRPH (j = 2) with txtPassword usable, k is 0.
                            // SetFocus("txtUsername") then fakes Enter on txtUsername, which moves
                            // focus to txtPassword, the control before cmbRPH.
                            k = findPreviouscontrolIndex(j);

                            // k = -1 means the previous usable control is index 0. Nothing comes
                            // before it to fake Enter on, so it is focused directly.
                            if (k == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (k <= -2)
                            {
                                // k of -2 or less means the walk went past the start of the list,
                                // so focus wraps to the last name, btnForgetPass on this form.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[k]);
                            }
                            return true;
                        }
                        j = j + 1;
                    }
                    // Shift+Tab is swallowed even when the active control is not in CtrlNames, so
                    // in that case it does nothing.
                    return true;
                }
                else if (((System.Windows.Forms.Keys)(keyData)).ToString().Trim() == "Tab")
                {
                    // Tab finds the active control's position in CtrlNames and moves forward from
                    // it.
                    j = 0;
                    try
                    {
                        foreach (string ctrlname in CtrlNames)
                        {

                            if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                            {
                                // At the last position, j - (CtrlNames.Length - 1) is 0, so focus
                                // wraps to CtrlNames[0].
                                if (j == CtrlNames.Length - 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(ctrlname, true)[0], this.Controls.Find(CtrlNames[j - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Fakes Enter on the current control, so GetFocusOnNextControl
                                    // moves on to the following usable entry.
                                    SetFocus(CtrlNames[j]);
                                    return true;
                                }
                            }
                            j = j + 1;
                        }
                    }
                    catch
                    {
                    }
                    // Errors are swallowed and Tab is always consumed; when the active control is
                    // outside CtrlNames, Tab does nothing.
                    return true;
                }
                else if (((System.Windows.Forms.Keys)(keyData)).ToString().Trim() == "L, Alt")
                {
                    // Alt+L and Alt+F run the same code as clicking Login and Forgot Password.
                    btnLogin_Click(btnLogin, new EventArgs());
                    return true;
                }
                else if (((System.Windows.Forms.Keys)(keyData)).ToString().Trim() == "C, Alt")
                {
                    // Alt+C closes the form directly rather than calling btnCancel_Click, so no
                    // processes are ended and Action keeps whatever value it already has.
                    this.Close();
                    return true;
                }
                else if (((System.Windows.Forms.Keys)(keyData)).ToString().Trim() == "F, Alt")
                {
                    btnForgetPass_Click(btnForgetPass, new EventArgs());
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Find Previous contol

        /// <summary>
        /// Walks back from currentIndex to the nearest earlier control that is visible and enabled
        /// and returns that index minus one, so faking Enter on the returned index lands on the
        /// found control. Index 0 returns -2, which ProcessCmdKey reads as wrap to the end. A
        /// TabPage moves its TabControl back one page and is then skipped.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Start of the list reached: -2 tells the caller to wrap.
                return currentIndex - 2;
            }
            else
            {

                // Example: from currentIndex 3 (btnLogin) with cmbRPH disabled, index 2 fails the
                // check. The recursion from 2 finds txtPassword at 1 and returns 0, so
                // SetFocus(txtUsername) moves focus onto txtPassword.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // Steps the owning TabControl back one page unless it is already on the
                        // first, then keeps walking back.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    // Hidden or disabled entries are skipped by recursing one step earlier.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        #endregion Find Previous contol

        #endregion

        #region Control Events

        #region Text Changed Events
        /// <summary>
        /// Forces the sender's text to uppercase and puts the caret after the last character, so
        /// typing carries on at the end after the text is reassigned.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Types are told apart by their full type name, so only these exact types are
                // handled.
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
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }

            }
            catch (Exception exc)
            {
                // Errors are logged and shown; the text keeps whatever value it had reached.
                Errorlog.WriteError("Login", "obj_TextChanged", exc.Message, exc);
                Validation.v.MsgBox(exc.Message);
            }
        }
        #endregion Text Changed Events

        #region Get Focus on Next Control Event
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible and enabled,
        /// through ClsGeneral.setctrlfocus with the current control as the source. At the end of
        /// the list it returns without wrapping; Tab's wrap is done in ProcessCmdKey. A hidden or
        /// disabled target becomes the new CurrentCtrl and the foreach carries on, so its next pass
        /// matches that name and tries the entry after it.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {

                int j = 0;
                int k = 0;
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        k = j + 1;
                        // No entry after the current one: focus stays where it is.
                        if (CtrlNames.Length <= k)
                        {
                            return;
                        }

                        Allctrls = this.Controls.Find(CtrlNames[k], true);
                        // A next name containing "tb" gets no focus from here.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        // The k++ inside the loop does not change which control is tested. The
                        // loop ends either by focusing Allctrls[0] or by handing its name on as
                        // CurrentCtrl.
                        while (true)
                        {
                            k++;
                            if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(ctrlname, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // Hidden or disabled: this name becomes the one to look for, and
                                // the outer loop goes on to the next position, where it matches.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    j = j + 1;
                }
            }
            catch (Exception exc)
            {
                Errorlog.WriteError("Login", "GetFocusOnNextControl", exc.Message, exc);
                Validation.v.MsgBox(exc.Message);
            }
        }
        #endregion Get Focus on Next Control Event

        #region SetFocus
        /// <summary>
        /// Focuses the inner text box of the two composite controls so typed keys go into the box;
        /// any other control is focused directly.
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
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        #endregion SetFocus

        #region KeyDown Event
        /// <summary>
        /// Acts only on Enter. Composite controls are recognised by the parent's type: keys from
        /// the inner box of a NumGARLADORCtrl or SearchCombo move on from the parent's name,
        /// because only the parent's name is in CtrlNames. Any other control moves on from its own
        /// name.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // This check sits outside the else chain below, so after moving on from its
                    // parent's name here, an AutoCompleteTextBox also goes through the parent-type
                    // checks.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's result grid (SetCtr, dgvSearch on this form) is
                        // showing, Enter is left to the combo so it can pick a row; focus moves on
                        // only once the grid is hidden.
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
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
            catch (Exception exc)
            {
                // Errors are logged and shown; focus does not move.
                Errorlog.WriteError("Login", "obj_KeyDown", exc.Message, exc);
                Validation.v.MsgBox(exc.Message);
            }
        }
        #endregion KeyDown Event

        #endregion Control Events


        #region Form Control

        #region EnterChange

        /// <summary>
        /// Sets this form's navigation order and wires it up. It must run before ProcessCmdKey or
        /// GetFocusOnNextControl read CtrlNames.
        /// </summary>
        private void EnterChange()
        {
            // Order: user, password, RPH list, then the three buttons. ChangeControlonEnter skips
            // the buttons, but they still count as positions for Tab and Shift+Tab.
            CtrlNames = new string[] { "txtUsername", "txtPassword", "cmbRPH", "btnLogin", "btnCancel", "btnForgetPass" };
            // Clears the shared mandatory-control name in ClsGeneral before wiring.
            ClsGeneral.MandatioryCtlName = "";
            ChangeControlonEnter();
        }

        #endregion EnterChange

        #region createTextFile

        /// <summary>
        /// Only gives GlobalData.GlobalVariables.ApplicationUniqueID a fresh unique id; nothing is
        /// written to disk here.
        /// </summary>
        private void createTextFile()
        {
            GlobalData.GlobalVariables.ApplicationUniqueID = ClsGeneral.GenerateUniqueStringId();
        }

        #endregion createTextFile

        /// <summary>
        /// Keeps the app's config file in step with a copy stored in rx_ConfigSetting. An empty
        /// stored connection string is filled from the local DSN entry. The stored config text has
        /// its two placeholder tokens filled with the app-setting path and that connection string.
        /// If the result differs from the local file after trimming, it replaces the file and the
        /// app restarts. An empty stored config text leaves the file alone.
        /// </summary>
        private void RefreshAppConfigSetting()
        {
            try
            {
                DataTable dtConfig = DB.GetData("select isnull(ConnectionStrings,'') as 'ConnectionStrings', isnull(ConfigString,'') as 'ConfigString' from rx_ConfigSetting");
                if (dtConfig.Rows.Count > 0)
                {
                    // Read before anything is compared; a missing key throws here, and the whole
                    // sync is skipped and only logged.
                    string WinSCPPath = System.Configuration.ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                    string ConnectionStrings = dtConfig.Rows[0]["ConnectionStrings"].ToString().Trim();
                    string ConfigString = dtConfig.Rows[0]["ConfigString"].ToString().Trim();

                    if(ConnectionStrings.Trim()=="")
                    {
                        // Empty stored connection string: take the DSN entry from the running
                        // config and save it back, doubling quotes so the SQL literal stays
                        // intact.
                        ConnectionStrings = System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString.ToString().Trim();
                        // GetData runs the UPDATE and its result is ignored.
                        DB.GetData("update rx_ConfigSetting  set ConnectionStrings='" + ConnectionStrings.Replace("'", "''") + "'");
                    }

                    // No stored config text leaves nothing to sync; the connection string filled
                    // in above has still been saved.
                    if (ConfigString.Trim() == "")
                        return;

                    // Fills both placeholder tokens, the path first and then the connection
                    // string.
                    ConfigString = ConfigString.Replace("$#WinSCPPath#$", WinSCPPath);
                    ConfigString = ConfigString.Replace("$#ConnString#$", ConnectionStrings);

                    // Both sides are trimmed before comparing, so a difference only in leading or
                    // trailing whitespace does not cause a rewrite.
                    string ApplicationFile = System.IO.File.ReadAllText(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    if (ApplicationFile.Trim() != ConfigString.Trim())
                    {
                        // FileMode.Truncate empties the existing file before the new text is
                        // written; the file must already exist.
                        using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, FileMode.Truncate))
                        {
                            using (StreamWriter w = new StreamWriter(fs))
                            {
                                w.Write((string)ConfigString.Trim());
                            }
                        }
                        // Restarts so the new settings are read at startup; otherwise the running
                        // process keeps the old values.
                        Application.Restart();
                    }

                    
                }
            }
            catch(Exception exp)
            {
                // Failures are only logged, and the load goes on with the current config.
                Errorlog.WriteError("Login","RefreshAppConfigSetting",exp.Message,exp);
            }
        }
        #region Form Load
        /// <summary>
        /// Prepares the session before anyone signs in. Other app processes are ended and the
        /// config synced first, because a changed config restarts the app. The lock check can stop
        /// the load. After it come the user query, the navigation, feature flags, cached tables,
        /// stored query texts, the RPH list and the machine id. GetMiscellaneousSetting sits after
        /// the try, so it also runs after a caught error but not after the lock return.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            try
            {
                // true also ends the PDPC and ScriptProcess processes, which the cancel path
                // leaves running.
                KillExistingProcess(true);

                RefreshAppConfigSetting();

                createTextFile();
                // Turns off the cross-thread check, so other threads may touch this form's
                // controls.
                CheckForIllegalCrossThreadCalls = false;
                
                Icon = BelmeRix.Properties.Resources.logo;

                // Gives the pharmacy name a default when none is set yet; btnLogin_Click later
                // overwrites it from rx_pharmacy.
                GlobalData.GlobalVariables.PharmacyName = GlobalData.GlobalVariables.PharmacyName == null ? "AdvancedRx" : GlobalData.GlobalVariables.PharmacyName.ToString();

                DataTable dtB = DB.GetData("select isnull(IsLockAdvrx,0) as 'IsLockAdvrx'  from rx_pharmacy");
                if (dtB.Rows.Count > 0)
                {
                    // IsLockAdvrx = 1 shows the lock message and returns. That skips the
                    // navigation wiring, the settings and GetMiscellaneousSetting; the finally
                    // still focuses the user box.
                    if (dtB.Rows[0]["IsLockAdvrx"].ToString().Trim() == "1")
                    {
                        Validation.v.MsgBox("Your account with SelnoRa has been locked..!!\r\n\r\n Please contact with us on 'http://support.example/' or call us on 1(800) 555-0100 to unlock the account..!!");
                        return;
                    }
                }

                // Stores whether the module is active before the flags from ss_setting are
                // applied.
                GlobalData.GlobalVariables.IsSureScriptActive = DB.IsModuleActive("SureScript");
                // The user search query has to be in place before the user starts typing.
                GetUserName();
                EnterChange();

                // SS_Live is stored as the text "0" or "1". IsSSClientOnly = 1 sets
                // SureScriptClientEnabledOnly, which later blocks ADMIN sign-in and skips the
                // default-printer change and the RSI folder work.
                DataTable dtSS = DB.GetData("select isnull(SS_Live,0) as 'SS_Live', isnull(IsSSClientOnly,0) as 'IsSSClientOnly' from ss_setting");
                if (dtSS.Rows.Count > 0)
                {
                    if (dtSS.Rows[0]["SS_Live"].ToString().Trim() == "0")
                    {
                        GlobalData.GlobalVariables.SureScriptEnabled = "0";
                    }
                    else
                    {
                        GlobalData.GlobalVariables.SureScriptEnabled = "1";
                    }

                    if (dtSS.Rows[0]["IsSSClientOnly"].ToString().Trim() == "1")
                    {
                        GlobalData.GlobalVariables.SureScriptClientEnabledOnly = true;
                    }
                }

                // Cached tables used elsewhere: active Rx_Master rows ordered by type, and all
                // ss_master rows.
                GlobalData.GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
                GlobalData.GlobalVariables.DTSSMaster = DB.GetData("select * from ss_master  order by recordid");
             
                // Loads drug data, then stores the patient, prescriber/family and insurance query
                // texts.
                ClsGeneral.LoadDrug();
                LoadPatient();
                LoadFamily();
                LoadInsurance();
                // Shows the server's time rather than the local clock; timerLogin refreshes it
                // every second.
                lblTime.Text = ClsGeneral.ServerDate().ToLongTimeString();
                DefaultSettings();

                // Fills the RPH list that type 1 users must choose from.
                GetTechType();

                
                // Removes the user box borders and makes the inputs bold; the inner text box is
                // set to 9 point bold.
                txtUsername.BorderStyle = BorderStyle.None;
                txtUsername.TextBox1.BorderStyle = BorderStyle.None;
                txtUsername.TextBox1.Font=new System.Drawing.Font(txtUsername.TextBox1.Font.FontFamily,9F,System.Drawing.FontStyle.Bold);
                cmbRPH.Font = new System.Drawing.Font(cmbRPH.Font, System.Drawing.FontStyle.Bold);
                txtPassword.Font = new System.Drawing.Font(txtPassword.Font, System.Drawing.FontStyle.Bold);

                try
                {
                    // Machine name, with a generated key if the lookup throws.
                    GlobalData.GlobalVariables.ComputerName = System.Net.Dns.GetHostName();
                }
                catch
                {
                    GlobalData.GlobalVariables.ComputerName = ClsGeneral.GetUniqueKey();
                }

                // Cleared before detection so the empty check below sees only this run's result.
                GlobalData.GlobalVariables.harddiskid = "";

                try
                {
                    string OSVersion = "";
                    try
                    {
                        // Reads the OS name through WMI; with several instances, the last one
                        // wins.
                        ManagementClass osClass = new ManagementClass("Win32_OperatingSystem");
                        ManagementObjectCollection objCol = osClass.GetInstances();

                        foreach (ManagementObject obj in objCol)
                        {
                            OSVersion = obj["Name"].ToString().Trim();
                        }

                        // Unless the name equals "Windows 8" ignoring case, the first physical
                        // media serial is used; otherwise the first physical package serial.
                        if (OSVersion.ToLower().Trim() != "Windows 8".ToLower().Trim())
                        {
                            ManagementClass osClass1 = new ManagementClass("Win32_PhysicalMedia");
                            ManagementObjectCollection objCol1 = osClass1.GetInstances();
                            foreach (ManagementObject obj in objCol1)
                            {
                                // Only the first instance is read. A missing SerialNumber makes
                                // ToString throw, which sends control to the fallback below.
                                GlobalData.GlobalVariables.harddiskid = obj["SerialNumber"].ToString().Trim();
                                break;
                            }
                        }
                        else
                        {
                            ManagementClass osClass1 = new ManagementClass("CIM_PhysicalPackage");
                            ManagementObjectCollection objCol1 = osClass1.GetInstances();
                            foreach (ManagementObject obj in objCol1)
                            {
                                GlobalData.GlobalVariables.harddiskid = obj["SerialNumber"].ToString().Trim();
                                break;
                            }
                        }
                    }
                    catch
                    {
                        try
                        {
                            // Fallback id: the computer name, model and total memory of the first
                            // Win32_ComputerSystem instance, joined together.
                            ManagementClass osClass1 = new ManagementClass("Win32_ComputerSystem");
                            ManagementObjectCollection objCol1 = osClass1.GetInstances();
                            foreach (ManagementObject obj in objCol1)
                            {
                                GlobalData.GlobalVariables.harddiskid = obj["Name"].ToString().Trim() + obj["Model"].ToString().Trim() + obj["TotalPhysicalMemory"].ToString().Trim();
                                break;
                            }

                        }
                        catch
                        {
                        }
                    }

                    // Last resort is the computer name, so harddiskid never stays empty. It picks
                    // this machine's row in RX_Printing, and F7 on the Cancel button shows it.
                    if (GlobalData.GlobalVariables.harddiskid.Trim() == "")
                    {
                        GlobalData.GlobalVariables.harddiskid = GlobalData.GlobalVariables.ComputerName.Trim();
                    }
                }
                catch (Exception Exception)
                {
                    // Any other failure also falls back to the computer name and is logged.
                    GlobalData.GlobalVariables.harddiskid = GlobalData.GlobalVariables.ComputerName;
                    Errorlog.WriteError("Login_GlobalData.GlobalVariables.harddiskid", "Login_Load", Exception.Message, Exception);
                }
            }
            catch (Exception exc)
            {
                // Known connection failures are matched by their exact English message text, plus
                // the null-reference text, and shown as a connectivity message; any other error
                // shows its raw message.
                if (exc.Message.Contains("A network-related or instance-specific error occurred") || exc.Message == "Object reference not set to an instance of an object." || exc.Message == "A transport-level error has occurred when receiving results from the server.")
                {
                    MessageBox.Show("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator", "SelnoRa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(exc.Message, "SelnoRa", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                Errorlog.WriteError("Login", "Login_Load", exc.Message, exc);
            }
            finally
            {
                // Runs on every exit path, including the lock return, so the user box always ends
                // up focused.
                txtUsername.TextBox1.Focus();
                txtUsername.TextBox1.Select();
            }
            // Reached after success or a caught error, but not after the lock return.
            GetMiscellaneousSetting();
        }
        #endregion Form Load

        #region Get Tech
        /// <summary>
        /// Fills cmbRPH with active users of type 2 (labelled RPH in the user query), leaving out
        /// Admin and AUTO, sorted by last name. A placeholder row with RecordId 0 goes first, so
        /// index 0 always means no choice, and SetGolbalUserID and btnLogin_Click reject index 0.
        /// With no such users the list stays unbound and SelectedIndex stays -1, which those checks
        /// also reject.
        /// </summary>
        private void GetTechType()
        {
            DataTable dtTech = DB.GetData("select RecordId,userid,(LastName +','+ FirstName + ' : ' + Rph_Initials) as 'UserName' from rx_user where usertype = 2 and status = 1 and UserID not in ('Admin','AUTO') order by LastName asc");
            if (dtTech.Rows.Count > 0)
            {
                DataRow dr = dtTech.NewRow();
                dr["RecordId"] = "0";
                dr["UserName"] = "-- Select --";
                dtTech.Rows.InsertAt(dr, 0);
                this.cmbRPH.DataSource = dtTech;
                this.cmbRPH.DisplayMember = "UserName";
                this.cmbRPH.ValueMember = "RecordId";
            }
        }
        #endregion Get Tech

        #region Get User
        /// <summary>
        /// Sets the SearchCombo's data query and the columns it searches. The query's case
        /// expression labels usertype 1 TECH, 0 ADMIN and 2 RPH, the same codes SetGolbalUserID and
        /// txtUsername_Leave test. Only users with status 1, other than AUTO, are offered.
        /// </summary>
        void GetUserName()
        {
            txtUsername.Query = "select convert(varchar(50),Recordid) as Recordid,Rph_Initials as Name1,username as 'RPH',(LastName +','+ FirstName + ' : ' + Rph_Initials) as 'User Name', case usertype when 1 then ' TECH' when 0 then ' ADMIN' when 2 then ' RPH' else '' end as Type  from rx_user where status = 1 and UserID not in ('AUTO')";
            txtUsername.SearchingMember = "Rph_Initials,username,LastName,FirstName";
        }
        #endregion Get User

        #region Load Global Variable (Printer & Scanner)
        /// <summary>
        /// Runs after Auth succeeds. Printer, tray and scanner settings come from the RX_Printing
        /// row whose printingid matches this machine's harddiskid, or from the table's first row
        /// when none matches. Then come processing settings, the theme, the user via
        /// SetGolbalUserID, and module configs. Returns false, which stops the login, when
        /// SetGolbalUserID rejects the user or anything throws; settings already copied stay in the
        /// globals.
        /// </summary>
        private bool LoadGlobalVariable()
        {
            try
            {
                // Doubles quotes in the machine id so it fits the SQL literal.
                DataTable dtGlobalVariable = DB.GetData("SELECT * FROM RX_Printing where  printingid='" + GlobalData.GlobalVariables.harddiskid.Replace("'", "''") + "'");
                if (dtGlobalVariable.Rows.Count > 0)
                {
                    GlobalData.GlobalVariables.DefaultPrinter = dtGlobalVariable.Rows[0]["DefaultPrinter"].ToString();
                    if (!GlobalData.GlobalVariables.SureScriptClientEnabledOnly)
                    {
                        // Changes the Windows default printer unless client-only mode is on.
                        myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    }
                    GlobalData.GlobalVariables.RxLabelPrinter = dtGlobalVariable.Rows[0]["RxLabelPrinter"].ToString();
                    GlobalData.GlobalVariables.POSPrinter = dtGlobalVariable.Rows[0]["POSPrinter"].ToString();
                    GlobalData.GlobalVariables.RxMARPrinter = dtGlobalVariable.Rows[0]["RxMARPrinter"].ToString();
                    // FaxSetting was loaded by GetMiscellaneousSetting during form load;
                    // FaxMachine is read only when it is on.
                    if (GlobalData.GlobalVariables.FaxSetting) GlobalData.GlobalVariables.FaxMachine = dtGlobalVariable.Rows[0]["FaxMachine"].ToString();

                    GlobalData.GlobalVariables.NHPrinter = dtGlobalVariable.Rows[0]["NHLabel"].ToString();
                    GlobalData.GlobalVariables.PHPrinter = dtGlobalVariable.Rows[0]["PharmacyLogLabel"].ToString();

                    //For Option C - Tray 
                    GlobalData.GlobalVariables.DefaultPrinterTray = dtGlobalVariable.Rows[0]["DefaultPrinterTray"].ToString();
                    GlobalData.GlobalVariables.LabelPrinterTray = dtGlobalVariable.Rows[0]["LabelPrinterTray"].ToString();
                    GlobalData.GlobalVariables.MarPrinterTray = dtGlobalVariable.Rows[0]["MarPrinterTray"].ToString();
                    GlobalData.GlobalVariables.NHTray = dtGlobalVariable.Rows[0]["NHTray"].ToString();
                    GlobalData.GlobalVariables.PHTray = dtGlobalVariable.Rows[0]["PharmacyTray"].ToString();

                    //MTS Label Printer
                    GlobalData.GlobalVariables.MTSPrinter = dtGlobalVariable.Rows[0]["MTSLabel"].ToString();
                    GlobalData.GlobalVariables.MTSTray = dtGlobalVariable.Rows[0]["MTSTray"].ToString();

                    //Cassette Label Printer
                    GlobalData.GlobalVariables.CassetPrinter = dtGlobalVariable.Rows[0]["CassetPrinter"].ToString();
                    GlobalData.GlobalVariables.CassetTray = dtGlobalVariable.Rows[0]["CassetTray"].ToString();

                    GlobalData.GlobalVariables.ScannerType = dtGlobalVariable.Rows[0]["ScannerType"].ToString();
                    GlobalData.GlobalVariables.Scanner = dtGlobalVariable.Rows[0]["Scanner"].ToString();
                    GlobalData.GlobalVariables.ScannerHE = dtGlobalVariable.Rows[0]["ScannerHE"].ToString();
                    GlobalData.GlobalVariables.ScannerVE = dtGlobalVariable.Rows[0]["ScannerVE"].ToString();
                    GlobalData.GlobalVariables.ScannerHR = dtGlobalVariable.Rows[0]["ScannerHR"].ToString();
                    GlobalData.GlobalVariables.ScannerVR = dtGlobalVariable.Rows[0]["ScannerVR"].ToString();

                    GlobalData.GlobalVariables.LabelPaperSize = dtGlobalVariable.Rows[0]["LabelPageSize"].ToString();

                    GlobalData.GlobalVariables.CompoundPrinter = dtGlobalVariable.Rows[0]["CompoundPrinter"].ToString();
                    GlobalData.GlobalVariables.CompoundPrinterTray = dtGlobalVariable.Rows[0]["CompoundPrinterTray"].ToString();
                    GlobalData.GlobalVariables.PhOrderSeatPrinter = dtGlobalVariable.Rows[0]["PhOrderSeat"].ToString();
                    GlobalData.GlobalVariables.PhOrderSeatTray = dtGlobalVariable.Rows[0]["PhOrderSeatTray"].ToString();
                }
                else
                {
                    // No row for this machine: the first row of the whole table supplies the
                    // settings.
                    dtGlobalVariable = DB.GetData("SELECT * FROM RX_Printing");
                    if (dtGlobalVariable.Rows.Count > 0)
                    {
                        GlobalData.GlobalVariables.DefaultPrinter = dtGlobalVariable.Rows[0]["DefaultPrinter"].ToString();

                        if (!GlobalData.GlobalVariables.SureScriptClientEnabledOnly)
                        {
                            myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                        }
                        GlobalData.GlobalVariables.RxLabelPrinter = dtGlobalVariable.Rows[0]["RxLabelPrinter"].ToString();
                        GlobalData.GlobalVariables.POSPrinter = dtGlobalVariable.Rows[0]["POSPrinter"].ToString();
                        GlobalData.GlobalVariables.RxMARPrinter = dtGlobalVariable.Rows[0]["RxMARPrinter"].ToString();
                        if (GlobalData.GlobalVariables.FaxSetting) GlobalData.GlobalVariables.FaxMachine = dtGlobalVariable.Rows[0]["FaxMachine"].ToString();
                        GlobalData.GlobalVariables.NHPrinter = dtGlobalVariable.Rows[0]["NHLabel"].ToString();
                        GlobalData.GlobalVariables.PHPrinter = dtGlobalVariable.Rows[0]["PharmacyLogLabel"].ToString();

                        //For Option C - Tray 
                        GlobalData.GlobalVariables.DefaultPrinterTray = dtGlobalVariable.Rows[0]["DefaultPrinterTray"].ToString();
                        GlobalData.GlobalVariables.LabelPrinterTray = dtGlobalVariable.Rows[0]["LabelPrinterTray"].ToString();
                        GlobalData.GlobalVariables.MarPrinterTray = dtGlobalVariable.Rows[0]["MarPrinterTray"].ToString();
                        GlobalData.GlobalVariables.NHTray = dtGlobalVariable.Rows[0]["NHTray"].ToString();
                        GlobalData.GlobalVariables.PHTray = dtGlobalVariable.Rows[0]["PharmacyTray"].ToString();

                        //MTS Label Printer
                        GlobalData.GlobalVariables.MTSPrinter = dtGlobalVariable.Rows[0]["MTSLabel"].ToString();
                        GlobalData.GlobalVariables.MTSTray = dtGlobalVariable.Rows[0]["MTSTray"].ToString();

                        //Cassette Label Printer
                        GlobalData.GlobalVariables.CassetPrinter = dtGlobalVariable.Rows[0]["CassetPrinter"].ToString();
                        GlobalData.GlobalVariables.CassetTray = dtGlobalVariable.Rows[0]["CassetTray"].ToString();

                        GlobalData.GlobalVariables.ScannerType = dtGlobalVariable.Rows[0]["ScannerType"].ToString();
                        GlobalData.GlobalVariables.Scanner = dtGlobalVariable.Rows[0]["Scanner"].ToString();
                        GlobalData.GlobalVariables.ScannerHE = dtGlobalVariable.Rows[0]["ScannerHE"].ToString();
                        GlobalData.GlobalVariables.ScannerVE = dtGlobalVariable.Rows[0]["ScannerVE"].ToString();
                        GlobalData.GlobalVariables.ScannerHR = dtGlobalVariable.Rows[0]["ScannerHR"].ToString();
                        GlobalData.GlobalVariables.ScannerVR = dtGlobalVariable.Rows[0]["ScannerVR"].ToString();

                        GlobalData.GlobalVariables.CompoundPrinter = dtGlobalVariable.Rows[0]["CompoundPrinter"].ToString();
                        GlobalData.GlobalVariables.CompoundPrinterTray = dtGlobalVariable.Rows[0]["CompoundPrinterTray"].ToString();
                        GlobalData.GlobalVariables.PhOrderSeatPrinter = dtGlobalVariable.Rows[0]["PhOrderSeat"].ToString();
                        GlobalData.GlobalVariables.PhOrderSeatTray = dtGlobalVariable.Rows[0]["PhOrderSeatTray"].ToString();

                        GlobalData.GlobalVariables.LabelPaperSize = dtGlobalVariable.Rows[0]["LabelPageSize"].ToString() == null ? "0" : dtGlobalVariable.Rows[0]["LabelPageSize"].ToString();
                    }
                }

                // isnull turns missing refill columns into '0'; rows with status 2 are left out.
                dtGlobalVariable = DB.GetData("SELECT isnull(indicate_refills_number,'0') indicate_refills_number,isnull(indicate_control_refills_number,'0') indicate_control_refills_number,* FROM RX_PhrmRxProsessing where [status]!=2");
                if (dtGlobalVariable.Rows.Count > 0)
                {
                    GlobalData.GlobalVariables.RefiilDaysEarly = ClsGeneral.GetDataField(dtGlobalVariable, "indicate_refills_number", 0);
                    GlobalData.GlobalVariables.ControlRefiilDaysEarly = ClsGeneral.GetDataField(dtGlobalVariable, "indicate_control_refills_number", 0);
                    // A non-numeric value is reset to "0" so later numeric use always gets a
                    // number.
                    if (!ClsGeneral.IsNumeric(GlobalData.GlobalVariables.RefiilDaysEarly))
                    {
                        GlobalData.GlobalVariables.RefiilDaysEarly = "0";
                    }
                    if (!ClsGeneral.IsNumeric(GlobalData.GlobalVariables.ControlRefiilDaysEarly))
                    {
                        GlobalData.GlobalVariables.ControlRefiilDaysEarly = "0";
                    }

                    GlobalData.GlobalVariables.PMPSystem = dtGlobalVariable.Rows[0]["PMPCompName"].ToString();
                    GlobalData.GlobalVariables.PMPDay = dtGlobalVariable.Rows[0]["PMPDay"].ToString();
                    GlobalData.GlobalVariables.SaveScanRxPath = dtGlobalVariable.Rows[0]["ScanRxPath"].ToString();
                    GlobalData.GlobalVariables.BarcodededRxPath = dtGlobalVariable.Rows[0]["BarCodeRxPath"].ToString();
                    GlobalData.GlobalVariables.DrugImagePath = dtGlobalVariable.Rows[0]["DrugImagePath"].ToString();
                    GlobalData.GlobalVariables.LineDisplayPort = dtGlobalVariable.Rows[0]["LineDisplayPort"].ToString();
                    GlobalData.GlobalVariables.DataBaseBackupPath = dtGlobalVariable.Rows[0]["DataBaseBackupPath"].ToString();
                }

                // A new theme object is created for each login.
                ClsGeneral.Theme = new CuurentTheme();

                // User and RPH checks happen here, after the printer settings were already copied;
                // a rejection ends the login.
                if (!SetGolbalUserID()) return false;

                dtGlobalVariable = DB.GetData("select * from mModuleConfig where ModuleName = 'NursingHome'");

                if (dtGlobalVariable.Rows.Count > 0)
                {
                    // Convert.ToBoolean throws on a DBNull column, which lands in the catch and
                    // fails the login.
                    GlobalData.GlobalVariables.IsEzMARImplemented = Convert.ToBoolean(dtGlobalVariable.Rows[0]["IsEzMARImplemented"]);
                }

                dtGlobalVariable = DB.GetData("select * from mModuleConfig where ModuleName = 'GARLADORWebService'");

                if (dtGlobalVariable.Rows.Count > 0)
                {
                    // The web service credentials come from the servicestimeinterval and otherInfo
                    // columns of that module's row.
                    GlobalData.GlobalVariables.GARLADORWebServiceUsername = dtGlobalVariable.Rows[0]["servicestimeinterval"].ToString();
                    GlobalData.GlobalVariables.GARLADORWebServicePassword = dtGlobalVariable.Rows[0]["otherInfo"].ToString();
                }

                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "SelnoRa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Errorlog.WriteError("Login", "LoadGlobalVariable()", exc.Message, exc);
                return false;
            }
        }
        #endregion Load Global Variable (Printer & Scanner)

        #region LoadProfiles

        /// <summary>
        /// Only stores SQL text in globals for later searches; nothing is queried here. The
        /// prescriber query lists Active_Presciber = 1 with row numbers and formatted phones. The
        /// All variant takes every status except 2 and adds DEA, NPI and e-prescribing columns. The
        /// family query keeps status 1 only.
        /// </summary>
        private void LoadFamily()
        {
            try
            {
                GlobalData.GlobalVariables.PrescriberQuery = "SELECT convert(varchar(50),Row_Number() over(order by p.PrescriberName )) AS 'SNo',convert(varchar(50), p.RecordID) RecordID, p.PrescriberName [Name],p.fname,p.lname, " +
                                                             "p.Address+ ' , ' + isnull(p.AddressLine2,'') as Address, p.City, m1.Code State, p.Zip, dbo.FormatPhoneNumber(p.Office_Phone) Phone,dbo.FormatPhoneNumber(p.Fax_Phone) as Fax  FROM RX_prescriber p " +
                                                             "left join rx_master m1 on m1.RecordID = State " +
                                                             " left join rx_master m2 on m2.RecordID = PrescriberIDQualifier  where isnull(p.Active_Presciber,'0') = '1'";

                GlobalData.GlobalVariables.PrescriberQueryAll = "SELECT convert(varchar(50), p.RecordID) RecordID, p.PrescriberName [Name],p.fname,p.lname," +
                                                                "p.Address+ ' , ' + isnull(p.AddressLine2,'') as Address, p.City, m1.Code State, p.Zip, p.Office_Phone Phone, p.DEA_Number DEA, p.NPI, "  +
                                                                "m2.Code IDQualf, State_License, case isnull(issurescript,'0') when '0' then '' else convert(bit,issurescript) end as 'e-Pres'  FROM RX_prescriber p " +
                                                                "left join rx_master m1 on m1.RecordID = State " +
                                                                " left join rx_master m2 on m2.RecordID = PrescriberIDQualifier  where isnull(p.Active_Presciber,'0') != '2'";

                GlobalData.GlobalVariables.PatientFamilyQuery = "select cast(RecordId as varchar(50))as RecordId,FMName,Address,City,State,Phone from RX_PatientFamily where isnull(Status,'0') = '1'";
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message, "SelnoRa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Errorlog.WriteError("Login", "LoadFamily()", exc.Message, exc);
            }

        }

        /// <summary>
        /// Stores the patient search query texts. Both patient queries keep status 0 and 1, and the
        /// auto-refill one also needs autorefill = 1. The charge-account patient and group queries
        /// keep rows with status 1.
        /// </summary>
        private void LoadPatient()
        {
            try
            {
                GlobalData.GlobalVariables.AutoRefillPatientQuery = "select convert(varchar(50),Row_Number() over(order by PName )) AS 'SNo',p.PName,cast(p.RecordId as varchar(50)) as RecordId,p.status ,p.fname,p.lname," +
                                                                    "replace(convert(varchar(15),p.DOB ,101),'/','') as DOB_Hidden,dbo.FormatPhoneNumber(Replace(p.phone,'-','')) phone_hidden, " +
                                                                    "    convert(varchar(15),p.DOB ,101) as DOB,(p.Address + ' , ' + isnull(p.AddressLine2,'') + ' , ' + p.City + ' , ' + isnull(m1.Code,'')+ ' - ' + isnull(p.zip,'') + ' Ph : ' + " +
                                                                    "dbo.FormatPhoneNumber(p.Phone)) as Address,convert(int, isnull(p.ChargeAccount,0)) ChargeAccount " +
                                                                    "from rx_patient p left join rx_master m1 on m1.RecordID = State where p.status in (1,0) and isnull(p.autorefill,0) = 1 ";

                GlobalData.GlobalVariables.PatientQuery = "select convert(varchar(50),Row_Number() over(order by PName )) AS 'SNo',p.PName,cast(p.RecordId as varchar(50)) as RecordId,p.status ,p.fname,p.lname," +
                                                            "replace(convert(varchar(15),p.DOB ,101),'/','') as DOB_Hidden,dbo.FormatPhoneNumber(Replace(p.phone,'-','')) phone_hidden, " +
                                                            "    convert(varchar(15),p.DOB ,101) as DOB,(p.Address + ' , ' + isnull(p.AddressLine2,'') + ' , ' + p.City + ' , ' + isnull(m1.Code,'')+ ' - ' + isnull(p.zip,'') + ' Ph : ' + " +
                                                            "dbo.FormatPhoneNumber(p.Phone)) as Address,convert(int, isnull(p.ChargeAccount,0)) ChargeAccount " +
                                                            "from rx_patient p left join rx_master m1 on m1.RecordID = State where p.status in (1,0)";

                GlobalData.GlobalVariables.ChargeAccPatientQuery = "select convert(varchar(50),Row_Number() over(order by p.PName )) AS 'SNo', p.PName,cast(b.RecordId as varchar(50)) as RecordId, b.patientid,replace(convert(varchar(15),p.DOB ,101),'/','') as DOB_Hidden,convert(varchar(15),p.DOB ,101) as DOB,b.patientid as 'AccNo#',b.Pname  as 'ContactPerson',(b.Address + ' , '+ b.City + ' , ' + isnull(m1.Code,'') + ',' + b.Phone) " +
                                                                    "as  Address,case isnull(p.status,0) when 1 then 'Y' else 'N' end as 'Active'  from rx_billing b left join rx_master m1 on m1.Recordid = b.state left join rx_patient p  on b.PatientId = p.Recordid where b.status = 1 and p.chargeaccount = 1 ";

                GlobalData.GlobalVariables.ChargeAccGroupQuery = "select convert(varchar(50),Row_Number() over(order by ch.groupName )) AS 'SNo', ch.GroupName ,cast(ch.RecordId as varchar(50)) as RecordId,(ch.Address + ' , ' + ch.Zip + ' , '  + ch.City + ' , ' + isnull(m1.Code,'') + ',' + ch.Phone) " +
                                                                 "as  Address from rx_chargeaccountgroup ch left join rx_master m1 on m1.Recordid = ch.state where ch.status = 1 ";
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message, "SelnoRa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Errorlog.WriteError("Login", "LoadPatient()", exc.Message, exc);
            }
        }

        /// <summary>
        /// Stores the insurance plan query text; plans with active = 2 are left out.
        /// </summary>
        private void LoadInsurance()
        {
            try
            {
                GlobalData.GlobalVariables.InsurancePlanQuery = "select cast(RecordId as varchar(50)) as RecordId,PlanCode,Plan_Bin,Plan_Bin BinNo,processor_control as PCN from rx_insurance where isnull(active,0) != 2 ";
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message, "SelnoRa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Errorlog.WriteError("Login", "LoadInsurance()", exc.Message, exc);
            }
        }

        #endregion LoadProfiles


        #region CheckWhichExeIsRunning

        /// <summary>
        /// Enables the RPH list and forces the user and password boxes to uppercase, so the
        /// password sent to Auth is always uppercase, the same casing ShowChangePassword encrypts.
        /// </summary>
        private void DefaultSettings()
        {
            cmbRPH.Enabled = true;
            txtUsername.TextBox1.CharacterCasing = CharacterCasing.Upper;
            txtPassword.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Stores the name of the folder one level above the executable's folder. Example:
        /// C:\Apps\Rx\bin splits into C:, Apps, Rx and bin (4 parts), giving Rx. A two-part path
        /// such as C:\Rx gives its last part, Rx.
        /// </summary>
        private void getWhichExeIsRunning()
        {
            string[] path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location).Split('\\');

            if (path.Length > 2)
                GlobalData.GlobalVariables.ApplicationFolderName = path[path.Length - 2].ToString();
            else if (path.Length == 2)
                GlobalData.GlobalVariables.ApplicationFolderName = path[path.Length - 1].ToString();
        }

        #endregion


        #endregion

        #region Login

        #region Login Button Click Event

        /// <summary>
        /// Checks the inputs, authenticates through Admins.Auth and, on success, loads the globals,
        /// reads the pharmacy record and closes with Action set. With no pharmacy row, the
        /// first-run path runs instead. Auth results map to messages: Invalid for both fields, "1"
        /// for the user name and "2" for the password; any other value shows nothing.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUsername.TextBox1.Text != "" && txtPassword.Text != "")
                {
                    // Tag holds the record id of the user picked in the SearchCombo; typed text
                    // with no picked user is rejected.
                    if (string.IsNullOrEmpty(txtUsername.Tag.ToString().Trim()))
                    {
                        Validation.v.MsgBox("Invalid User.");
                        txtUsername.TextBox1.Focus();
                        txtUsername.TextBox1.Select();
                        return;
                    }

                    // Type 1 users must pick an RPH; index 0 is the placeholder row.
                    if (IsCheckCmbTech)
                    {
                        if (cmbRPH.SelectedIndex <= 0)
                        {
                            Validation.v.MsgBox("Invalid RPH.");
                            cmbRPH.Focus();
                            cmbRPH.Select();
                            return;
                        }
                    }

                    // Client-only installs refuse the ADMIN user.
                    if (GlobalData.GlobalVariables.SureScriptClientEnabledOnly && txtUsername.TextBox1.Text.Trim().ToUpper() == "ADMIN")
                    {
                        Validation.v.MsgBox("Invalid username.");
                        txtUsername.TextBox1.Focus();
                        txtUsername.TextBox1.SelectAll();
                        return;
                    }

                    Admins admin = new Admins();
                    string Flag = admin.Auth(txtUsername.TextBox1.Text.Trim(), txtPassword.Text.Trim());
                    // Sets the session date from dtpDate whatever Auth returned.
                    setCurrentDate();

                    if (Flag == Utils.Result.True.ToString())
                    {
                        // Stores the app folder name before any settings are loaded.
                        getWhichExeIsRunning();

                        // Stops here when the user or RPH checks inside LoadGlobalVariable fail;
                        // the message was already shown there.
                        if (!LoadGlobalVariable())
                        {
                            return;
                        }
                        // Cleared first so no value from the load step survives when no pharmacy
                        // row exists.
                        GlobalData.GlobalVariables.PharmacyAddress = "";
                        GlobalData.GlobalVariables.PharmacyName = "";
                        GlobalData.GlobalVariables.PharmacyPhone = "";

                        // Reads the first pharmacy whose status is not 2, with its state code and
                        // formatted phone and fax.
                        DataTable dtPharmacy = DB.GetData("select p.RecordID,[Name] PharmacyName,p.NPI phnpi , p.Address phaddress,isnull(m.description,'') state,isnull(m.Code,'') phstate,isnull(p.city,'') phcity " +
                                                            ",EzMarFacilityID,p.Name,zip,(p.Address + ' , ' + p.City + '  , ' + isnull(m.Code,'') + '-' + P.Zip) as Address,p.Phone PhPhone,p.Fax PhFax " +
                                                            ",p.NCPDP,'Ph #  '+dbo.FormatPhoneNumber(p.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(p.Fax) as 'Phone',isnull(DEA,'') as 'DEA',isnull(GroupName,'') as 'GroupName' from rx_pharmacy p " +
                                                            "left join rx_master m on m.recordid = p.state where p.status != 2");
                        if (dtPharmacy.Rows.Count > 0)
                        {
                            GlobalData.GlobalVariables.PharmacyRID = dtPharmacy.Rows[0]["RecordID"].ToString();
                            GlobalData.GlobalVariables.PHNPI = dtPharmacy.Rows[0]["phnpi"].ToString();
                            GlobalData.GlobalVariables.PharmacyName = dtPharmacy.Rows[0]["Name"].ToString().ToUpper();
                            GlobalData.GlobalVariables.PhGroupName = dtPharmacy.Rows[0]["GroupName"].ToString().Trim();
                            GlobalData.GlobalVariables.PharmacyCode = dtPharmacy.Rows[0]["EzMarFacilityID"].ToString();
                            // Collapses runs of line breaks and double spaces. Example: 7 CRLFs
                            // first lose 5 to 1, leaving 3, and the 3-to-1 step reduces those to
                            // 1.
                            GlobalData.GlobalVariables.PharmacyAddress = dtPharmacy.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                            GlobalData.GlobalVariables.PharmacyDEA = dtPharmacy.Rows[0]["DEA"].ToString();
                            GlobalData.GlobalVariables.PharmacyNCPDP = dtPharmacy.Rows[0]["NCPDP"].ToString();
                            GlobalData.GlobalVariables.PharmacyPhone = dtPharmacy.Rows[0]["Phone"].ToString();
                            GlobalData.GlobalVariables.PhPhone = dtPharmacy.Rows[0]["PhPhone"].ToString();
                            GlobalData.GlobalVariables.PhFax = dtPharmacy.Rows[0]["PhFax"].ToString();
                            GlobalData.GlobalVariables.PhZip = dtPharmacy.Rows[0]["zip"].ToString();
                            GlobalData.GlobalVariables.PhState = dtPharmacy.Rows[0]["PhState"].ToString();
                            GlobalData.GlobalVariables.PhStateName = dtPharmacy.Rows[0]["state"].ToString();
                            GlobalData.GlobalVariables.PhCity = dtPharmacy.Rows[0]["PhCity"].ToString();
                            GlobalData.GlobalVariables.PhAddress = dtPharmacy.Rows[0]["PhAddress"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                            // ADMIN, compared in uppercase, opens the admin mode; every other user
                            // gets the normal mode.
                            if (txtUsername.TextBox1.Text.Trim().ToUpper() == "ADMIN")
                            {
                                Action = "RXADMIN";
                                setCurrentDate();
                                this.Close();
                            }
                            else
                            {
                                Action = "RX";
                                setCurrentDate();
                                this.Close();
                            }
                        }
                        else
                        {
                            // No pharmacy record. When IsEzMARImplemented is set, the user is
                            // asked whether the pharmacy is already registered. Yes hides this
                            // form during the modal EzMarLogin popup and shows it again
                            // afterwards; No goes to ShowChangePassword, as does the case where
                            // the flag is off.
                            if (GlobalData.GlobalVariables.IsEzMARImplemented)
                            {
                                if (MessageBox.Show("Is your pharmacy already registered with EzmarOnline ?".ToUpper(), "SelnoRa", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                {
                                    EzMarLogin objEZmarLogin = new EzMarLogin();
                                    ClsGeneral.FormSetting((Form)objEZmarLogin);
                                    objEZmarLogin.FormBorderStyle = FormBorderStyle.Fixed3D;
                                    objEZmarLogin.Width = objEZmarLogin.Width - 15;
                                    this.Hide();
                                    ClsGeneral.BackGroundPopup(objEZmarLogin);
                                    this.Visible = true;

                                }
                                else
                                {
                                    ShowChangePassword();
                                }
                            }
                            else
                            {
                                ShowChangePassword();
                            }
                        }
                    }
                    else
                    {
                        // Failed Auth: the result string decides which field gets the message and
                        // the focus.
                        if (Flag == Utils.Result.Invalid.ToString())
                        {
                            Validation.v.MsgBox("Invalid username & password.");
                            txtUsername.TextBox1.Focus();
                            txtUsername.TextBox1.SelectAll();
                        }
                        else if (Flag == "1")
                        {
                            Validation.v.MsgBox("Invalid username");
                            txtUsername.TextBox1.Focus();
                            txtUsername.TextBox1.SelectAll();
                        }
                        else if (Flag == "2")
                        {
                            Validation.v.MsgBox("Invalid password.");
                            txtPassword.Focus();
                            txtPassword.SelectAll();
                        }
                    }
                }
                else
                {
                    // An empty user or password box is rejected before Auth is called.
                    Validation.v.MsgBox("Invalid username & password.");
                    txtUsername.TextBox1.Focus();
                    txtUsername.TextBox1.SelectAll();
                    return;
                }
            }
            catch (Exception exc)
            {
                // Same exact-text matching of connection errors as in Login_Load.
                if (exc.Message.Contains("A network-related or instance-specific error occurred") || exc.Message == "Object reference not set to an instance of an object." || exc.Message == "A transport-level error has occurred when receiving results from the server.")
                {
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                }
                else
                {
                    Validation.v.MsgBox(exc.Message);

                }
                Errorlog.WriteError("Login", "btnLogin_Click", exc.Message, exc);
            }
        }

        #endregion Login Button Click Event

        #region setCurrentDate

        /// <summary>
        /// Parses dtpDate's text into CurrentDate, then copies the global CurrentDateTime to DB and
        /// ClsGeneral so all three share one session time.
        /// </summary>
        private void setCurrentDate()
        {
            GlobalData.GlobalVariables.CurrentDate = Convert.ToDateTime(dtpDate.Text.ToString());
            DB.CurrentDateTime = GlobalData.GlobalVariables.CurrentDateTime;
            ClsGeneral.CurrentDateTime=DB.CurrentDateTime;
        }

        #endregion setCurrentDate

        #region Show Change Password

        /// <summary>
        /// First-run path when there is no pharmacy record; only ADMIN is handled. If the stored
        /// admin password equals the encrypted uppercase user name, the change-password dialog
        /// opens modally: a flag of 1 afterwards finishes the login through ShowPharmacy, any other
        /// value shows this form again. Any other stored password goes straight to ShowPharmacy.
        /// Other users get no response.
        /// </summary>
        private void ShowChangePassword()
        {
            objChangePassword = new ChangePassword();

            if (txtUsername.TextBox1.Text.Trim().ToUpper() == "ADMIN")
            {
                DataTable dtAdminPass = DB.GetData("select * from rx_user where username = 'admin'");
                if (dtAdminPass.Rows.Count > 0)
                {
                    if (dtAdminPass.Rows[0]["Pass"].ToString() == Encrypt.encryptPassword(("admin").ToUpper()))
                    {
                        ClsGeneral.MDIFormSetting((Form)objChangePassword);
                        objChangePassword.txtUserId.Text = "";
                        objChangePassword.txtUserId.Text = txtUsername.TextBox1.Text.Trim().ToUpper();
                        objChangePassword.FormBorderStyle = FormBorderStyle.Fixed3D;
                        this.Hide();
                        ClsGeneral.BackGroundPopup(objChangePassword);
                        if (objChangePassword.flag == 1)
                        {
                            ShowPharmacy();
                        }
                        else
                        {
                            Show();
                        }
                    }
                    else
                    {
                        ShowPharmacy();
                    }

                }

            }
        }

        #endregion Show Change Password

        #region ShowPharmacy

        /// <summary>
        /// Sets Action from the user name, fixes the session date and closes the form; Action is
        /// public, so it stays readable after Close.
        /// </summary>
        private void ShowPharmacy()
        {
            if (txtUsername.TextBox1.Text.Trim().ToUpper() == "ADMIN")
            {
                Action = "RXADMIN";
                setCurrentDate();
                this.Close();
            }
            else
            {
                Action = "RX";
                setCurrentDate();
                this.Close();
            }
        }

        #endregion ShowPharmacy

        #region Cancel Button Click Event

        /// <summary>
        /// Application.Exit starts closing all forms, then the related processes are ended; the
        /// startup-only processes are left running.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            Application.Exit();
            KillExistingProcess(false);
        }

        /// <summary>
        /// Enter on the focused Login button runs the login; ChangeControlonEnter skips buttons, so
        /// this handler is their Enter path.
        /// </summary>
        private void btnLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnLogin_Click(sender, e);
            }
        }

        /// <summary>
        /// Ends every running process named RxAdmin, ADVRX or HomeTherapy. Kill failures here are
        /// not caught and reach the caller's handler. With IsStartup, PDPC and ScriptProcess are
        /// also ended, each inside its own try so that a failure is ignored.
        /// </summary>
        private void KillExistingProcess(bool IsStartup)
        {
            Process[] processesToShowDown = Process.GetProcessesByName("RxAdmin");

            foreach (Process procesToDown in processesToShowDown)
            {
                procesToDown.Kill();
            }

            Process[] processesToShow = Process.GetProcessesByName("ADVRX");
            foreach (Process procesToShow in processesToShow)
            {
                procesToShow.Kill();
            }

            Process[] processesToShowHTS =Process.GetProcessesByName("HomeTherapy");
            foreach (Process processToShow in processesToShowHTS)
            {
                processToShow.Kill();
            }


            if (IsStartup)
            {
                try
                {
                    Process[] process = Process.GetProcessesByName("PDPC");

                    foreach (Process prc in process)
                    {
                        prc.Kill();
                    }
                }
                catch
                {
                }

                try
                {
                    Process[] process1 = Process.GetProcessesByName("ScriptProcess");

                    foreach (Process prc1 in process1)
                    {
                        prc1.Kill();
                    }
                }
                catch
                {
                }
            }
        }

        #endregion Cancel Button Click Event


        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the time label from the server every second, since timerLogin's interval is
        /// 1000 ms; errors are ignored so a lost connection does not raise a dialog on each tick.
        /// </summary>
        private void timerLogin_Tick(object sender, EventArgs e)
        {
            try
            {
                lblTime.Text = ClsGeneral.ServerDate().ToLongTimeString();
            }
            catch
            {
            }
        }

        #endregion Login

        /// <summary>
        /// Sets CurrentDate from dtpDate and copies CurrentDateTime to DB as setCurrentDate does,
        /// but not to ClsGeneral, then confirms.
        /// </summary>
        private void btnChangeDate_Click(object sender, EventArgs e)
        {
            GlobalData.GlobalVariables.CurrentDate = Convert.ToDateTime(dtpDate.Text.ToString());
            DB.CurrentDateTime = GlobalData.GlobalVariables.CurrentDateTime;
            GARLADOR.Validation.v.MsgBox("Date Changed Successfully");
        }

        /// <summary>
        /// Key shortcuts on the Cancel button. F5 opens DBAdmin and F6 opens AutoUpdator, only when
        /// the user box holds admin and the password box matches a fixed string; both are compared
        /// in lowercase, so casing does not matter. F7 shows the machine id and computer name with
        /// no check.
        /// </summary>
        private void btnCancel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (txtUsername.TextBox1.Text.ToLower().Trim() == "admin" && txtPassword.Text.ToLower().Trim() == "ADMIN_TOOLS_PASSWORD".ToLower())
                {
                    DBAdmin objDBAdmin = new DBAdmin();
                    objDBAdmin.Show();
                }
            }
            if (e.KeyCode == Keys.F6)
            {
                if (txtUsername.TextBox1.Text.ToLower().Trim() == "admin" && txtPassword.Text.ToLower().Trim() == "ADMIN_TOOLS_PASSWORD".ToLower())
                {
                    AutoUpdator objAutoUpdator = new AutoUpdator();
                    objAutoUpdator.Show();
                }


            }
            if (e.KeyCode == Keys.F7)
            {
                MessageBox.Show("HardiskID : " + GlobalData.GlobalVariables.harddiskid +"\r\nComputerName : "+GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sends focus back to the user box with its text selected.
        /// </summary>
        private void btnChangeDate_Leave(object sender, EventArgs e)
        {
            txtUsername.TextBox1.Focus();
            txtUsername.TextBox1.SelectAll();
        }

        /// <summary>
        /// Resets a forgotten password by mail after the user confirms. It needs typed text and a
        /// picked user (GetID); with text but no GetID nothing happens. The finally puts the arrow
        /// cursor back on every path, including a No answer.
        /// </summary>
        private void btnForgetPass_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUsername.TextBox1.Text.Trim() != "" || txtUsername.TextBox1.Text.Trim() != string.Empty)
                {
                    if (txtUsername.GetID.Trim() != "" || txtUsername.GetID.Trim() != string.Empty)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to reset your password") == DialogResult.No)
                            return;

                        this.Cursor = Cursors.WaitCursor;
                        if (SendMail())
                        {
                            Validation.v.MsgBox("Password has been reset \r\n\r\n Email has been sent to your email '"+ UserEmail+"'");
                            txtUsername.TextBox1.Focus();
                            txtUsername.TextBox1.SelectAll();
                        }
                        else
                        {
                            txtUsername.TextBox1.Focus();
                            txtUsername.TextBox1.Select();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid username.");
                    txtUsername.TextBox1.Focus();
                    txtUsername.TextBox1.SelectAll();
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies RX_Miscellaneous and rx_setting flags into globals, where "1" (or "True" for two
        /// bit columns) means on and anything else off. Called at the end of Login_Load, before
        /// login, so FaxSetting is ready for LoadGlobalVariable. Errors are only logged; the RSI
        /// folder step after the catch still runs.
        /// </summary>
        public void GetMiscellaneousSetting()
        {
            try
            {
                // Only the first row whose status is not 2 counts.
                DataTable DTPrint = DB.GetData("SELECT top 1 * FROM RX_Miscellaneous WHERE  [Status]!='2'");
                if (DTPrint.Rows.Count > 0)
                {
                    GlobalData.GlobalVariables.IsScanner = DTPrint.Rows[0]["IsScanRx"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsDrugIntraction = DTPrint.Rows[0]["IsDrugIntraction"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsInvIntraction = DTPrint.Rows[0]["IsInvIntraction"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.SaveNofLabels = DTPrint.Rows[0]["SaveNofLabels"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.RSIDirectoryPath = DTPrint.Rows[0]["RSIFilePath"].ToString();
                    // Uppercases the text, then turns the literal characters \R\N into a real
                    // newline. Example: stored a\r\nb becomes A\R\NB, then A and B on two lines.
                    GlobalData.GlobalVariables.RSISetting = DTPrint.Rows[0]["RSISetting"].ToString().ToUpper().Trim().Replace("\\R\\N",Environment.NewLine);
                    GlobalData.GlobalVariables.PickOldPrice = DTPrint.Rows[0]["PickOldPrice"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.SMSFacility = DTPrint.Rows[0]["IsSmsFacility"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.FaxSetting = DTPrint.Rows[0]["FaxSetting"].ToString() == "1" ? true : false;
                    // A blank residence code is stored as "0".
                    GlobalData.GlobalVariables.isResidanceCode = string.IsNullOrEmpty(DTPrint.Rows[0]["ResidanceCode"].ToString().Trim()) == true ? "0" : DTPrint.Rows[0]["ResidanceCode"].ToString().Trim();
                    GlobalData.GlobalVariables.ActiveTransmission = DTPrint.Rows[0]["ActiveTransmission"].ToString();
                    GlobalData.GlobalVariables.RelayHealthConfigURL = DTPrint.Rows[0]["RelayHealthConfigURL"].ToString();
                    GlobalData.GlobalVariables.RelayHealthConfigSetting = DTPrint.Rows[0]["RelayHealthConfigSetting"].ToString();
                    GlobalData.GlobalVariables.TlsclientClaimTimeout = DTPrint.Rows[0]["ClaimTimeOut"].ToString();
                    // A non-numeric IsMarQty becomes 0; otherwise its integer value is kept.
                    GlobalData.GlobalVariables.IsMarQtyManadatory = !ClsGeneral.IsNumeric(DTPrint.Rows[0]["IsMarQty"].ToString())? 0: Convert.ToInt32(DTPrint.Rows[0]["IsMarQty"].ToString());

                    GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ = DTPrint.Rows[0]["IsDrugBarcodeVerify"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsRefillProfileOnlyRx = DTPrint.Rows[0]["IsRefillProfileOnly"].ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsNewRxInVerfyQ = DTPrint.Rows[0]["IsNewRxVerfy"].ToString() == "1" ? true : false;
                    // These bit columns come out as "True" or "False", so they are compared with
                    // "True" and stored as "1" or "0".
                    GlobalData.GlobalVariables.DiscardafterdateMandatory = DTPrint.Rows[0]["DiscardAfterDate"].ToString() == "True" ? "1" : "0";
                    GlobalData.GlobalVariables.MaintaineMarMandatory = DTPrint.Rows[0]["Maint_NonMaint"].ToString() == "True" ? "1" : "0";

                    // rx_setting is read only when RX_Miscellaneous had a row.
                    DataTable dt = DB.GetData("SELECT top 1 * FROM rx_setting");
                    if (dt.Rows.Count > 0)
                    {
                        // Blank values in these three columns are stored as "0".
                        GlobalData.GlobalVariables.ShowPatRemarkOnVerify = string.IsNullOrEmpty(dt.Rows[0]["ShowRemarkOnVerifyQ"].ToString().Trim()) == true ? "0" : dt.Rows[0]["ShowRemarkOnVerifyQ"].ToString();
                        GlobalData.GlobalVariables.ShowLossMakingOnVerify = string.IsNullOrEmpty(dt.Rows[0]["ShowLossMakingOnVerifyQ"].ToString().Trim()) == true ? "0" : dt.Rows[0]["ShowLossMakingOnVerifyQ"].ToString();
                        GlobalData.GlobalVariables.RetailPriceMandatory = string.IsNullOrEmpty(dt.Rows[0]["RPMandatory"].ToString().Trim()) == true ? "0" : dt.Rows[0]["RPMandatory"].ToString();

                        if (dt.Rows[0]["IsDeliveryForLTC"].ToString() == "1")
                        {
                            GlobalData.GlobalVariables.DeliveryMandatoryForLTCPatient = true;
                        }
                        else
                        {
                            GlobalData.GlobalVariables.DeliveryMandatoryForLTCPatient = false;
                        }

                        if (dt.Rows[0]["IsChargeAccForLTC"].ToString() == "1")
                        {
                            GlobalData.GlobalVariables.ChargeAccManadatoryForLTCPatient = true;
                        }
                        else
                        {
                            GlobalData.GlobalVariables.ChargeAccManadatoryForLTCPatient = false;
                        }

                        if (dt.Rows[0]["IsChequeNoForPayment"].ToString() == "1")
                        {
                            GlobalData.GlobalVariables.ChequeNoMandatory = true;
                        }
                        else
                        {
                            GlobalData.GlobalVariables.ChequeNoMandatory = false;
                        }
                    }

                    if (DTPrint.Rows[0]["AllergyMandatory"].ToString() == "1")
                    {
                        GlobalData.GlobalVariables.AllergyMandatory = 1;
                    }
                    else
                    {
                        GlobalData.GlobalVariables.AllergyMandatory = 0;
                    }

                    if (DTPrint.Rows[0]["PatRemarkRx"].ToString() == "1")
                    {
                        GlobalData.GlobalVariables.PatRemarkRx = "1";
                    }
                    else
                    {
                        GlobalData.GlobalVariables.PatRemarkRx = "0";
                    }

                    if (DTPrint.Rows[0]["PatRemarkPOS"].ToString() == "1")
                    {
                        GlobalData.GlobalVariables.PatRemarkPOS = "1";
                    }
                    else
                    {
                        GlobalData.GlobalVariables.PatRemarkPOS = "0";
                    }

                    // Fax detection runs after FaxSetting has been set above.
                    ClsGeneral.FaxMachineInstalled();
                }
            }
            catch (Exception exc)
            {
                Errorlog.WriteError("GetMiscellaneousSetting", "Login_Load", exc.Message, exc);
            }

            // Skipped in client-only mode. A non-empty RSI path is created if it is missing,
            // ignoring errors, and ClsGeneral.RSIUpdateSetting runs either way.
            if (!GlobalData.GlobalVariables.SureScriptClientEnabledOnly)
            {
                if (GlobalData.GlobalVariables.RSIDirectoryPath != "")
                {
                    try
                    {
                        if (!Directory.Exists(GlobalData.GlobalVariables.RSIDirectoryPath))
                        {
                            Directory.CreateDirectory(GlobalData.GlobalVariables.RSIDirectoryPath);
                        }
                    }
                    catch
                    {
                    }
                }
                ClsGeneral.RSIUpdateSetting();
            }
        }

        /// <summary>
        /// Sets FaxMachine to the caption of the last modem WMI reports, or to empty when there is
        /// none or FaxImplemented is false.
        /// </summary>
        private void FaxMachineInstalled(bool FaxImplemented)
        {
            if (FaxImplemented)
            {
                string strFaxmodem = "";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");

                foreach (ManagementObject mo2 in searcher.Get())
                {
                    strFaxmodem = mo2["Caption"].ToString();
                }

                if (strFaxmodem != "")
                {
                    GlobalData.GlobalVariables.FaxMachine = strFaxmodem;
                }
                else
                {
                    GlobalData.GlobalVariables.FaxMachine = "";
                }
            }
            else
            {
                GlobalData.GlobalVariables.FaxMachine = "";
            }
        }

        /// <summary>
        /// Makes a five-character password, mails it to the user and stores its encrypted form only
        /// after the mail succeeds, so a failed send leaves the old password in place. Returns
        /// false when the user is not found, no sender address is set up, or sending fails.
        /// </summary>
        private bool SendMail()
        {
            DataTable DT = DB.GetData("Select * from Rx_user where recordid = '" + txtUsername.GetID.ToString().Replace("'", "''") + "'");
            if (DT.Rows.Count > 0)
            {
                UserEmail = "";
                // this.Name is the form's own Name property; here it holds the user name.
                this.Name = "";
                Password = "";
                fromemail = "";
                UserEmail = DT.Rows[0]["EmailID"].ToString();
                this.Name = DT.Rows[0]["Username"].ToString();

                DataTable dtpharmMisc = DB.GetData("Select * from dbo.RX_Miscellaneous");
                fromemail = dtpharmMisc.Rows[0]["EmailFrom"].ToString();

                // Users without an address get the mail at the sender address.
                if (UserEmail == "")
                    UserEmail = fromemail;
                 
                if (fromemail == "")
                {
                    Validation.v.MsgBox("Invalid Email Setting, Please Contact your Adminstrator");
                    txtUsername.TextBox1.Focus();
                    txtUsername.TextBox1.Select();
                    return false;
                }

                // The first five characters of a unique key, in uppercase to match the uppercase
                // password box; Password holds its encrypted form.
                string strNewPass = ClsGeneral.GetUniqueKey().Substring(0, 5).ToUpper();
                Password = Encrypt.encryptPassword(strNewPass.ToUpper().Trim());

               
                Hashtable HT = new Hashtable();
                HT.Add("username", this.Name);
                HT.Add("password", strNewPass);

                string strBody;

                // The body carries the new password in plain text, in bold.
                strBody = "<p>Your New Password for User Name : " + txtUsername.TextBox1.Text.Trim() + " is <b>" + strNewPass.Trim() + "</b></p>";


                // The sender, its decoded password, the SMTP server, the port and the SSL flag all
                // come from the first RX_Miscellaneous row.
                if (ClsGeneral.SendMyMail(UserEmail,
                                                                                ClsGeneral.GetDataField(dtpharmMisc, "EmailFrom"), //Fromname
                                                                                "Advanced Rx Password reset for " + txtUsername.TextBox1.Text.Trim(), //Messagehead
                                                                                "", //CCMail
                                                                                "",
                                                                                strBody,
                                                                                true,
                                                                                ClsGeneral.DecodePassword(ClsGeneral.GetDataField(dtpharmMisc, "EmailPassword")),
                                                                                ClsGeneral.GetDataField(dtpharmMisc, "SMTPServer"),
                                                                                ClsGeneral.GetDataField(dtpharmMisc, "SMTPPort"),
                                                                                ClsGeneral.GetDataField(dtpharmMisc, "EnableSSL"),
                                                                                ""))
                {
                    // GetData runs the UPDATE; quotes are doubled in both values.
                    DB.GetData("update Rx_user set Pass = '" + Password.ToString().Replace("'", "''") + "' where recordid= '" + txtUsername.GetID.ToString().Replace("'", "''") + "'");
                }
                else
                    return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Once a user is picked, checks the user type. Type 1 enables cmbRPH and makes a choice
        /// required at login; any other type resets the list to the placeholder and disables it.
        /// With nothing picked, focus goes back to the user box. Errors are swallowed.
        /// </summary>
        private void txtUsername_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtUsername.Tag.ToString() != "")
                {
                    DataTable dtUserType = DB.GetData("select UserType from rx_user where recordid='" + txtUsername.Tag.ToString().Replace("'", "''") + "'");
                    if (dtUserType.Rows.Count > 0)
                    {
                        if (dtUserType.Rows[0]["UserType"].ToString() == "1")
                        {
                            IsCheckCmbTech = true;
                            cmbRPH.Enabled = true;
                        }
                        else
                        {
                            IsCheckCmbTech = false;
                            cmbRPH.SelectedIndex = 0;
                            cmbRPH.Enabled = false;
                        }
                    }
                }
                else
                {
                    txtUsername.TextBox1.Focus();
                    txtUsername.TextBox1.Select();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Sets the logged-in user globals from the user picked in txtUsername. A type 1 user
        /// (tech) must have an RPH picked, and that RPH's record supplies the RPH fields. A type 2
        /// user acts as their own RPH. Type 0 is stored as "admin". Any other type, no pick or a
        /// missing row shows a message and returns false; an exception also returns false after
        /// showing its message.
        /// </summary>
        private bool SetGolbalUserID()
        {
            try
            {
                if (txtUsername.Tag.ToString() != "")
                {
                    DataTable dtUserType = DB.GetData("select RecordId,userid,Rph_Initials,UserType,FirstName,LastName,username from rx_user where recordid='" + txtUsername.Tag.ToString().Replace("'", "''") + "'");
                    if (dtUserType.Rows.Count > 0)
                    {
                        if (dtUserType.Rows[0]["UserType"].ToString() == "1")
                        {
                            // Set before the RPH check, so it stays set even when that check
                            // fails.
                            GlobalData.GlobalVariables.LoggedInUserID = dtUserType.Rows[0]["RecordId"].ToString().ToUpper().Trim();
                            if (cmbRPH.SelectedIndex <= 0 || cmbRPH.SelectedValue.ToString() == "" || cmbRPH.SelectedValue.ToString() == "0")
                            {
                                Validation.v.MsgBox("Invalid RPH..!!");
                                cmbRPH.Focus();
                                cmbRPH.Select();
                                return false;
                            }
                            GlobalData.GlobalVariables.TechName = dtUserType.Rows[0]["Rph_Initials"].ToString().ToUpper().Trim();
                            // Blank initials fall back to the userid column.
                            if (GlobalData.GlobalVariables.TechName.Trim() == "") GlobalData.GlobalVariables.TechName = dtUserType.Rows[0]["userid"].ToString().Trim();
                            GlobalData.GlobalVariables.UserRID = dtUserType.Rows[0]["Recordid"].ToString();
                            GlobalData.GlobalVariables.UserId = dtUserType.Rows[0]["Rph_Initials"].ToString();
                            // Loads the chosen RPH's record by the list's selected value.
                            DataTable dt = DB.GetData("select RecordId,userid,Rph_Initials,UserType,FirstName,LastName,username from rx_user where recordid='" + cmbRPH.SelectedValue.ToString().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                GlobalData.GlobalVariables.Rph = dt.Rows[0]["Rph_Initials"].ToString();
                                GlobalData.GlobalVariables.RPHName = dt.Rows[0]["username"].ToString().ToUpper().Trim();
                                GlobalData.GlobalVariables.RPH_RecordID = dt.Rows[0]["Recordid"].ToString();
                                if (GlobalData.GlobalVariables.RPHName.Trim() == "") GlobalData.GlobalVariables.RPHName = dt.Rows[0]["userid"].ToString().Trim();
                                return true;
                            }
                            else
                            {
                                Validation.v.MsgBox("Invalid RPH..!!");
                                cmbRPH.Focus();
                                cmbRPH.Select();
                                return false;
                            }
                        }
                        else if (dtUserType.Rows[0]["UserType"].ToString() == "2")
                        {
                            GlobalData.GlobalVariables.LoggedInUserID = dtUserType.Rows[0]["RecordId"].ToString().ToUpper().Trim();
                            GlobalData.GlobalVariables.UserRID = dtUserType.Rows[0]["Recordid"].ToString();
                            // An RPH user is their own RPH, so RPH_RecordID mirrors UserRID and
                            // TechName reuses the initials.
                            GlobalData.GlobalVariables.RPH_RecordID = GlobalData.GlobalVariables.UserRID;
                            GlobalData.GlobalVariables.UserId = dtUserType.Rows[0]["Rph_Initials"].ToString();
                            GlobalData.GlobalVariables.Rph = dtUserType.Rows[0]["Rph_Initials"].ToString();
                            GlobalData.GlobalVariables.RPHName = dtUserType.Rows[0]["username"].ToString().ToUpper().Trim();
                            if (GlobalData.GlobalVariables.RPHName.Trim() == "") GlobalData.GlobalVariables.RPHName = dtUserType.Rows[0]["userid"].ToString().Trim();
                            GlobalData.GlobalVariables.TechName = GlobalData.GlobalVariables.UserId;
                            return true;
                        }
                        else if (dtUserType.Rows[0]["UserType"].ToString() == "0")
                        {
                            // Admin users get the fixed id "admin" rather than their record id.
                            GlobalData.GlobalVariables.LoggedInUserID = "admin";
                            GlobalData.GlobalVariables.UserRID = dtUserType.Rows[0]["Recordid"].ToString();
                            return true;
                        }
                        else
                        {
                            GlobalData.GlobalVariables.LoggedInUserID = "";
                            Validation.v.MsgBox("Invalid User Type..!!");
                            txtUsername.TextBox1.Focus();
                            txtUsername.TextBox1.Select();
                            return false;
                        }
                    }
                }

                // Reached when Tag is empty or no rx_user row matches it.
                Validation.v.MsgBox("Invalid User..!!");
                txtUsername.TextBox1.Focus();
                txtUsername.TextBox1.Select();
                return false;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                return false;
            }
            
        }
    }
}
