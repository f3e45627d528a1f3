/*
 * A small dialog collects miscellaneous details: a control trip text, a special packing choice, a
 * work comp choice and an LTCRx check box, behind an OK button that closes it. On Load, a fixed
 * ordered list of control names drives keyboard navigation: the listed inputs leave the normal tab
 * order and get Enter-key and focus-colour handlers, and ProcessCmdKey takes over Tab and
 * Shift+Tab. Every forward move funnels through obj_KeyDown into GetFocusOnNextControl, which
 * focuses the next visible, enabled entry. A backward move finds the entry just before the target
 * and simulates Return on it. All lookups share one scratch array, Allctrls, which each one
 * overwrites.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Modal-style form with no control box: besides the OK button, it can only be closed with
    /// Escape, because that button is also the CancelButton.
    /// </summary>
    public class Rx_Misc : Form
    {
        /// <summary>
        /// Win32 key-down message codes; the system variant arrives when Alt is held, so both are
        /// checked before Tab is handled.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        #region Form Designer Code

        /// <summary>
        /// Designer component container; it stays null unless the designer adds components that
        /// need disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The remarks box and its label are created hidden, and btnRxpClear
        /// returns DialogResult.Cancel and doubles as the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAdditionalInfo = new System.Windows.Forms.Panel();
            this.cmbSpecialPacking = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtControlTriplicate = new System.Windows.Forms.TextBox();
            this.cmbWorkMen = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lblControlTriplicate = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRxpClear = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chkLTCRx = new System.Windows.Forms.CheckBox();
            this.grpAdditionalInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAdditionalInfo
            // 
            this.grpAdditionalInfo.Controls.Add(this.chkLTCRx);
            this.grpAdditionalInfo.Controls.Add(this.cmbSpecialPacking);
            this.grpAdditionalInfo.Controls.Add(this.label3);
            this.grpAdditionalInfo.Controls.Add(this.txtControlTriplicate);
            this.grpAdditionalInfo.Controls.Add(this.cmbWorkMen);
            this.grpAdditionalInfo.Controls.Add(this.label42);
            this.grpAdditionalInfo.Controls.Add(this.lblControlTriplicate);
            this.grpAdditionalInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpAdditionalInfo.Location = new System.Drawing.Point(9, 29);
            this.grpAdditionalInfo.Name = "grpAdditionalInfo";
            this.grpAdditionalInfo.Size = new System.Drawing.Size(372, 151);
            this.grpAdditionalInfo.TabIndex = 26320;
            this.grpAdditionalInfo.Text = "Miscellaneous";
            // 
            // cmbSpecialPacking
            // 
            this.cmbSpecialPacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpecialPacking.DropDownWidth = 300;
            this.cmbSpecialPacking.FormattingEnabled = true;
            this.cmbSpecialPacking.Location = new System.Drawing.Point(201, 47);
            this.cmbSpecialPacking.Name = "cmbSpecialPacking";
            this.cmbSpecialPacking.Size = new System.Drawing.Size(118, 21);
            this.cmbSpecialPacking.TabIndex = 535;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(42, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 536;
            this.label3.Text = "SPL PACKING INDICATOR";
            // 
            // txtControlTriplicate
            // 
            this.txtControlTriplicate.BackColor = System.Drawing.Color.White;
            this.txtControlTriplicate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtControlTriplicate.Location = new System.Drawing.Point(201, 15);
            this.txtControlTriplicate.Name = "txtControlTriplicate";
            this.txtControlTriplicate.Size = new System.Drawing.Size(118, 20);
            this.txtControlTriplicate.TabIndex = 1;
            // 
            // cmbWorkMen
            // 
            this.cmbWorkMen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMen.FormattingEnabled = true;
            this.cmbWorkMen.Location = new System.Drawing.Point(201, 85);
            this.cmbWorkMen.Name = "cmbWorkMen";
            this.cmbWorkMen.Size = new System.Drawing.Size(118, 21);
            this.cmbWorkMen.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(95, 89);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(88, 13);
            this.label42.TabIndex = 530;
            this.label42.Text = "IS WORK COMP";
            // 
            // lblControlTriplicate
            // 
            this.lblControlTriplicate.AutoSize = true;
            this.lblControlTriplicate.ForeColor = System.Drawing.Color.Black;
            this.lblControlTriplicate.Location = new System.Drawing.Point(100, 19);
            this.lblControlTriplicate.Name = "lblControlTriplicate";
            this.lblControlTriplicate.Size = new System.Drawing.Size(87, 13);
            this.lblControlTriplicate.TabIndex = 532;
            this.lblControlTriplicate.Text = "CONTROL TRIP";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Location = new System.Drawing.Point(294, 186);
            this.txtRemarks.MaxLength = 150;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(69, 19);
            this.txtRemarks.TabIndex = 3;
            this.txtRemarks.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(222, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 534;
            this.label1.Text = "REMARKS";
            this.label1.Visible = false;
            // 
            // btnRxpClear
            // 
            this.btnRxpClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRxpClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRxpClear.Location = new System.Drawing.Point(152, 186);
            this.btnRxpClear.Name = "btnRxpClear";
            this.btnRxpClear.Size = new System.Drawing.Size(84, 30);
            this.btnRxpClear.TabIndex = 4;
            this.btnRxpClear.Text = "&OK";
            this.btnRxpClear.UseVisualStyleBackColor = true;
            this.btnRxpClear.MouseLeave += new System.EventHandler(this.btnRxpClear_MouseLeave);
            this.btnRxpClear.Click += new System.EventHandler(this.btnRxpClear_Click_1);
            this.btnRxpClear.Leave += new System.EventHandler(this.btnRxpClear_Leave);
            this.btnRxpClear.Enter += new System.EventHandler(this.btnRxpClear_Enter);
            this.btnRxpClear.MouseEnter += new System.EventHandler(this.btnRxpClear_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(94, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 13);
            this.label2.TabIndex = 26322;
            this.label2.Text = "MISCELLANEOUS INFORMATION";
            // 
            // chkLTCRx
            // 
            this.chkLTCRx.AutoSize = true;
            this.chkLTCRx.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLTCRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLTCRx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkLTCRx.Location = new System.Drawing.Point(147, 121);
            this.chkLTCRx.Name = "chkLTCRx";
            this.chkLTCRx.Size = new System.Drawing.Size(76, 17);
            this.chkLTCRx.TabIndex = 26351;
            this.chkLTCRx.Text = "LTCRx   ";
            this.chkLTCRx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLTCRx.UseVisualStyleBackColor = true;
            // 
            // Rx_Misc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnRxpClear;
            this.ClientSize = new System.Drawing.Size(388, 227);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpAdditionalInfo);
            this.Controls.Add(this.btnRxpClear);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Rx_Misc";
            this.Load += new System.EventHandler(this.Rx_Misc_Load);
            this.Enter += new System.EventHandler(this.Rx_Misc_Enter);
            this.grpAdditionalInfo.ResumeLayout(false);
            this.grpAdditionalInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region CtrlVariables
        /// <summary>
        /// Controls are public fields, so code outside the form can preset or read their values.
        /// Disabling grpAdditionalInfo also disables every control placed inside it.
        /// </summary>
        public System.Windows.Forms.Panel grpAdditionalInfo;
        public System.Windows.Forms.Label lblControlTriplicate;
        public System.Windows.Forms.TextBox txtControlTriplicate;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.ComboBox cmbWorkMen;
        public System.Windows.Forms.Button btnRxpClear;
        public System.Windows.Forms.TextBox txtRemarks;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbSpecialPacking;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.CheckBox chkLTCRx;
        #endregion
        #region CtrlArray
        /// <summary>
        /// Scratch result of Controls.Find, reused by nearly every method; any lookup replaces what
        /// an earlier one left here.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Ordered navigation list filled by EnterChange during Load. Tab, Shift+Tab and Enter all
        /// move by position in this array.
        /// </summary>
        private string[] CtrlNames;
        #endregion

        /// <summary>
        /// Set by the caller before the form loads; when true, Load disables the whole panel of
        /// inputs.
        /// </summary>
        public bool IsFormReadOnly = false;

        public Rx_Misc()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Walks CtrlNames and wires each named control by its exact runtime type name, so a
        /// subclass of a listed type matches no branch and stays unwired.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CtrName in CtrlNames)
                {
                    // Searches nested containers too, so the panel's children are found. A name
                    // with no match leaves an empty array, and the index below throws into the
                    // catch, which stops the remaining wiring.
                    Allctrls = this.Controls.Find(CtrName, true);

                    #region Button
                    // Names starting with btn or tab are left unwired, so btnRxpClear keeps its
                    // default tab stop and key handling.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { }
                    #endregion
                    #region Tabcontrol
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { }
                    #endregion
                    else
                    {
                        // Wires the control only when the name is unique; with duplicates nothing
                        // is attached.
                        if (Allctrls.Length == 1)
                        {
                            // Plain text boxes get the most wiring: removal from the tab order,
                            // Enter-key navigation, forced upper-case input, and focus highlight
                            // colours.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // TabStop is cleared so the built-in tab order never selects this
                                // control; ProcessCmdKey moves focus instead.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                // Enter and Leave swap the background colour so the focused input
                                // stands out.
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
                                // Date pickers, check boxes and the Date control only get
                                // Enter-key navigation and leave the tab order; they keep their
                                // normal colours.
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
                        else
                        { }

                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also logged; wiring stops at the failing
                // name.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by name and highlights the first match through ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Enter(System.Object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour on the same name lookup used when focus arrived.
        /// </summary>
        private void obj_KeyDown_Leave(System.Object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Despite the name, this does not focus str itself. It simulates Return on it, so
        /// obj_KeyDown moves focus to the next usable entry after str.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // The first match is used unchecked; an unknown name throws into the catch.
                Allctrls = this.Controls.Find(str, true);

                #region Button
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Every branch makes the same call, except that the composite controls below
                    // pass their inner text box, so obj_KeyDown can recognise the parent and move
                    // on from it.
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                #endregion
                #region Tabcontrol
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                #endregion
                else
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                        return;
                    }

                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                        return;
                    }

                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                        return;
                    }

                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // The inner TextBox1 is the sender, so obj_KeyDown sees a SearchCombo
                        // parent and uses the parent's name for the lookup.
                        obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                        return;
                    }

                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                        return;
                    }

                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                        return;
                    }

                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                        return;
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    {
                        obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                        return;
                    }
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Replaces Tab and Shift+Tab for any active control named in CtrlNames. Other keys, other
        /// modifiers, and focus on an unlisted control such as chkLTCRx fall through to the default
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int index = 0;
            int prevIndex = 0;

            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // Keys is a flags enum, so Shift+Tab formats as "Tab, Shift". Adding Ctrl or Alt
                // produces a different string and skips this branch.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    index = 0;
                    foreach (string CtrName in CtrlNames)
                    {
                        // ActiveControl is matched by name against the list to learn the current
                        // position.
                        if (this.ActiveControl != null && CtrName.Equals(this.ActiveControl.Name))
                        {
                            //getting index of Control
                            prevIndex = findPreviouscontrolIndex(index);
                            // A result of -1 means the previous usable entry is the first one.
                            // Nothing comes before it for SetFocus to step from, so it is focused
                            // directly.
                            if (prevIndex == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (prevIndex > -2)
                            {
                                // For prevIndex 0 or more, SetFocus steps forward from that entry.
                                // Example: on cmbWorkMen (index 3), txtRemarks is hidden and
                                // cmbSpecialPacking is visible, so prevIndex is 0, and stepping
                                // from txtControlTriplicate lands on cmbSpecialPacking.
                                SetFocus(CtrlNames[prevIndex]);
                            }
                            else
                            {
                                // A result of -2 comes from the first entry or from skipping every
                                // earlier one, and wraps Shift+Tab round to the last entry.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            // Returning true consumes the key so the base form does not also move
                            // focus.
                            return true;
                        }
                        index++;
                    }
                }

                else if (keyData.ToString().Trim() == "Tab")
                {
                    // Forward Tab uses the same position lookup.
                    index = 0;
                    foreach (string CtrName in CtrlNames)
                    {
                        if (this.ActiveControl != null && CtrName.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry, index - (Length - 1) is always 0, so Tab wraps to
                            // the first entry. Otherwise SetFocus on the current entry steps to
                            // the next usable one, skipping hidden or disabled entries.
                            if (index == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[index - (CtrlNames.Length - 1)], true)[0]);
                            }
                            else
                                SetFocus(CtrlNames[index]);

                            return true;
                        }
                        index++;
                    }
                }
            }
            // Unhandled keys and messages get normal form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Returns two less than the index of the nearest earlier visible, enabled entry, which is
        /// the position SetFocus must step forward from. It returns -2 at index 0 or when nothing
        /// earlier qualifies.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // From the first position there is nothing before it, so -2 signals wrap-around.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }

            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                // Hidden or disabled entries are passed over by recursing one position back.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page entry moves its tab control back one page when it can, then keeps
                    // searching earlier entries.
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
                        // Example: from currentIndex 1 with entry 0 usable, this gives -1, the
                        // case that ProcessCmdKey focuses directly.
                        return currentIndex - 2;
                    }
                }

                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        private void obj_TextChanged(System.Object sender, System.EventArgs e)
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
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Moves focus from CurrentCtrl to the next listed control that is visible and enabled. It
        /// does not wrap: from the last entry it returns without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int Counter = 0;
                int NewIndex = 0;
                foreach (string CtrlName in CtrlNames)
                {
                    // Matching the name, rather than a fixed index, lets a skipped control become
                    // the new current name and be matched again later in the same foreach.
                    if (CtrlName == CurrentCtrl)
                    {
                        NewIndex = Counter + 1;

                        // There is no entry after the last one, so focus stays put.
                        if (!(CtrlNames.Length > NewIndex))
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[NewIndex], true);
                        // When the next name contains "tb", the continue skips this match, leaving
                        // focus where it is unless a later name matches.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;

                        while (true)
                        {
                            // NewIndex is only advanced here; the lookup in Allctrls is not
                            // repeated.
                            NewIndex++;
                            // Focus is set only when the name is unique and the control is usable.
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled control becomes the current name, so the
                                // next foreach pass matches it and tries the entry after it.
                                // Example: Enter on cmbSpecialPacking skips the hidden txtRemarks
                                // and reaches cmbWorkMen.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    Counter++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only Return triggers navigation; other keys pass through untouched.
        /// </summary>
        private void obj_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This check stands apart from the chain below, so an AutoCompleteTextBox
                    // sender also reaches the parent-type tests afterwards.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // The inner box of a composite control has no entry in the list, so its
                    // parent's name is used.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr is showing, Return is left to that
                        // control and focus does not move.
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Plain controls navigate by their own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void EnterChange()
        {
            // Order here is the navigation order. The hidden txtRemarks stays in the list and is
            // skipped because it is not visible; chkLTCRx is not listed.
            CtrlNames = new string[] { "txtControlTriplicate", "cmbSpecialPacking", "txtRemarks","cmbWorkMen", "btnRxpClear" };
            ChangeControlonEnter();
        }

        /// <summary>
        /// Wiring runs before the read-only setting is applied, so handlers are attached either
        /// way.
        /// </summary>
        private void Rx_Misc_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                // Applied on every load, so a read-only form shows the inputs but disables them
                // all.
                grpAdditionalInfo.Enabled = !IsFormReadOnly;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "Rx_Misc_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even after an error. Enabled is false when the panel is disabled, so in
                // read-only mode focus goes to cmbSpecialPacking instead.
                if (txtControlTriplicate.Enabled)
                {
                    txtControlTriplicate.Focus();
                    txtControlTriplicate.Select();
                }
                else
                {
                    cmbSpecialPacking.Focus();
                    cmbSpecialPacking.Select();
                }
            }
        }

        /// <summary>
        /// Closing returns the button's DialogResult, Cancel, to a ShowDialog caller.
        /// </summary>
        private void btnRxpClear_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover look, so tabbing onto OK highlights it the same
        /// way.
        /// </summary>
        private void btnRxpClear_Enter(object sender, EventArgs e)
        {
            btnRxpClear_MouseEnter(sender, e);
        }

        private void btnRxpClear_Leave(object sender, EventArgs e)
        {
            btnRxpClear_MouseLeave(sender, e);
        }

        /// <summary>
        /// Hover highlight is delegated to ClsGeneral.
        /// </summary>
        private void btnRxpClear_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving restores the button's look through ClsGeneral, based on its current Enabled
        /// state.
        /// </summary>
        private void btnRxpClear_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void Rx_Misc_Enter(object sender, EventArgs e)
        { }
    }
}
