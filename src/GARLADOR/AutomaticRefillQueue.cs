/*
 * Shows the automatic refill queue for the application's current date in a read-only grid, with
 * Print and Cancel buttons and keyboard navigation between those buttons. The constructor checks
 * the user's rights before any control is built. On Load, EnterChange fixes the navigation order
 * in CtrlNames, and BindRefillRx then fills the grid from Rxprocessing.AutoRefillQueue.
 * ProcessCmdKey, findPreviouscontrolIndex, SetFocus, obj_KeyDown and GetFocusOnNextControl move
 * focus through CtrlNames and share the Allctrls scratch array. For printing, PrintReport1 hides
 * the columns the user did not choose and records them in AllVisibleColumns, and the EndPrint
 * handler shows them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// Opens only for users with full or read-only rights; otherwise it closes during construction.
    /// </summary>
    public class AutomaticRefillQueue : Form
    {
        # region Private Variables
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;        
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Business object that supplies the queue rows to BindRefillRx.
        /// </summary>
        Rxprocessing objRxprocessing = new Rxprocessing();
        private System.Windows.Forms.DataGridView dgvList;        
        private System.Windows.Forms.Button btnPrintReport;        
        Validation objValidation = new Validation();        
        /// <summary>
        /// Rights text returned by ClsGeneral.GetUserRights; CheckUserRights accepts only
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";        
        private System.Drawing.Printing.PrintDocument printDocument1;        
        /// <summary>
        /// Scratch result of Controls.Find; many methods overwrite it, so it holds nothing between
        /// calls.
        /// </summary>
        private Control[] Allctrls; // for interface navigation
        /// <summary>
        /// Navigation order, set in EnterChange; every focus-moving method looks controls up by
        /// these names.
        /// </summary>
        private string[] CtrlNames; // for interface navigation
        /// <summary>
        /// Comma-joined names of the columns PrintReport1 hid for a print job, so
        /// printDocument1_EndPrint knows which ones to show again.
        /// </summary>
        private string AllVisibleColumns = "";
        #endregion

        #region Constructor And Dispose

        public AutomaticRefillQueue()
        {
            try
            {
                // Tag holds the boxed bool from the rights check, which is why it is cast back to
                // bool on the next line.
                Tag = CheckUserRights();
                if (!((bool)Tag))
                {
                    // When rights are refused, InitializeComponent is skipped and the form closes
                    // before it is ever shown.
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch(Exception ex)
            {
                // Any error during construction is shown and logged, and the form stays with
                // whatever state it reached.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "AutomaticRefillQueue", ex.Message, ex);
            }
        }        

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout; Print and Cancel share the same hover and focus handlers, and the print
        /// document's page and end events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnPrintReport);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(13, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(940, 43);
            this.grpHeader.TabIndex = 7;
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(705, 9);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(95, 27);
            this.btnPrintReport.TabIndex = 11;
            this.btnPrintReport.Text = "&Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(817, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(9, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(172, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Automatic Refill Queue";
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(13, 53);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(940, 549);
            this.dgvList.TabIndex = 564251;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // AutomaticRefillQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 652);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpHeader);
            this.Name = "AutomaticRefillQueue";
            this.Text = "AutomaticRefillQueue";
            this.Load += new System.EventHandler(this.AutomaticRefillQueue_Load);
            this.Enter += new System.EventHandler(this.AutomaticRefillQueue_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutomaticRefillQueue_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region "User Rights"
        /// <summary>
        /// Asks ClsGeneral for the rights text for screen code "227" and stores it in Flag. Within
        /// this form, "FullAccess" and "ReadOnly" lead to the same screen; any other value, or an
        /// exception, gives false and a message.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("227"); 
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r " + "Please contact your Administrator");
                    return false;                    
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion


        #region "Interface Navigation"     
          
        /// <summary>
        /// For each name in CtrlNames, finds the control and, for known input types, clears TabStop
        /// and hooks obj_KeyDown so that Enter moves focus along CtrlNames. Names starting with
        /// "btn" or "tab" are skipped, so with the two button names set in EnterChange no handler
        /// is attached.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CtrlName in CtrlNames)
                {
                    Allctrls = this.Controls.Find(CtrlName, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Only a unique match is wired; duplicate or missing names fall through to
                    // continue.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            // TextBoxes also get upper-case entry and back-colour highlighting on
                            // Enter and Leave.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that received focus; it is looked up again by name so that the
        /// same control is passed to ClsGeneral.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back colour when the control loses focus.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Feeds a synthetic Enter key to obj_KeyDown for the named control. Focus therefore ends
        /// up on the control after it in CtrlNames, not on the named one; the Tab and Shift+Tab
        /// handling in ProcessCmdKey depends on this.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Buttons and tab controls are recognised by the first three letters of their
                // name, not by type.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                //for Tabcontrol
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
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Composite controls pass their inner text box, so obj_KeyDown resolves the
                    // parent name.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes over key handling for the whole form. Key-down and system-key-down messages
        /// (0x100, 0x104) are checked against the text form of keyData. Handled keys return true so
        /// that default processing does not run.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int Index = 0, iCurIndex = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys is a flags enum, so Shift+Tab prints as "Tab, Shift".
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    Index = 0;
                    // Finds the active control's position in CtrlNames; if no name matches, the
                    // key is still consumed.
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (Ctrl.Equals(this.ActiveControl.Name))
                            {
                                // findPreviouscontrolIndex returns the index just before the
                                // target, because SetFocus advances one step. For example, from
                                // btnCancel (index 1) it returns -1, meaning index 0, which is
                                // focused directly here.
                                iCurIndex = findPreviouscontrolIndex(Index);
                                if (iCurIndex == -1)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                }
                                else if (iCurIndex <= -2)
                                {
                                    // -2 or less means the start of the list was passed, so focus
                                    // wraps to the last name.
                                    setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                else
                                {
                                    SetFocus(CtrlNames[iCurIndex]);
                                }
                                return true;
                            }
                        }
                        Index = Index + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    Index = 0;
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (Ctrl.Equals(this.ActiveControl.Name))
                            {
                                // On the last name, Index - (Length - 1) is 0, so Tab wraps to the
                                // first control; with two names, index 1 gives CtrlNames[0].
                                if (Index == CtrlNames.Length - 1)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[Index - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Passing the current name makes SetFocus move on to the next
                                    // usable control.
                                    SetFocus(CtrlNames[Index]);
                                    return true;
                                }
                            }
                        }
                        Index = Index + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Page Up scrolls the grid one row up and stops at row 0.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // The "Next" key scrolls one row down and is held at the last row. For
                    // example, with 10 rows and row 9 shown first, the index stays 9.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = Math.Min(dgvList.FirstDisplayedScrollingRowIndex + 1, dgvList.Rows.Count - 1);
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }

        /// <summary>
        /// Walks back from currentIndex to the nearest visible, enabled control and returns that
        /// control's index minus one, for SetFocus to advance from. Index 0 gives -2, which the
        /// caller treats as a wrap to the end. A TabPage on the way switches its TabControl back
        /// one page and is stepped over.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                // Hidden or disabled controls are skipped by recursing one position further back.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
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
        /// Upper-cases the text of the sending control and moves the caret to the end so that
        /// typing continues after the last character.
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
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses the first visible, enabled control after CurrentCtrl in CtrlNames. The last name
        /// returns without wrapping; ProcessCmdKey handles the wrap.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, j = 0;
                foreach (string Ctrl in CtrlNames)
                {
                    if (Ctrl == CurrentCtrl)
                    {
                        j = i + 1;
                        // for when ctrl with focus is the one at last index 
                        if (CtrlNames.Length <= j)
                        {
                            return;
                        }
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // Names containing "tb" are stepped over.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            j++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled control becomes the new CurrentCtrl, and
                                // the outer loop goes on to match it further down the list. For
                                // example, with A, B, C, current A and B hidden, B matches next
                                // and C gets focus.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }

                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //set the cursor on Text of control
        private void setctrlfocus(Control ctrl)
        {
            // Composite controls get focus on their inner text box so the caret lands where input
            // goes; other controls are focused as they are.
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

        /// <summary>
        /// Reacts only to Enter and advances focus. It uses the parent's name for the inner text
        /// box of a composite control, because CtrlNames lists the composite controls, not their
        /// parts.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!(e.KeyCode == Keys.Enter))
                {
                    return;
                }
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
                    // For a SearchCombo, focus moves on only while its SetCtr control is hidden.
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
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the navigation order (Print, then Cancel) and wires the listed controls. It must
        /// run before any Tab handling, since ProcessCmdKey iterates CtrlNames.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[]
                {
                    "btnPrintReport"
                    , "btnCancel"
                };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region "Form Events"

        /// <summary>
        /// Closes the form when Escape reaches the form's KeyDown event.
        /// </summary>
        private void AutomaticRefillQueue_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "AutomaticRefillQueue_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the queue for the application's current date. The date is sent as a
        /// culture-dependent short date string. An empty result empties the grid.
        /// </summary>
        private void BindRefillRx()
        {
            try
            {
                DataTable dt = new DataTable();
                // Convert.ToDateTime parses the shared current-date value; if it cannot be parsed,
                // the exception lands in the catch below and the grid keeps its previous content.
                string auRefQDate = Convert.ToDateTime(GlobalVariables.CurrentDate).ToShortDateString();
                dt = objRxprocessing.AutoRefillQueue(auRefQDate);

                if (dt.Rows.Count > 0)
                {
                    // Column layout is applied only after binding, because SetAutomaticColumnWidth
                    // indexes columns by the names the DataTable provides.
                    dgvList.DataSource = dt;
                    SetAutomaticColumnWidth();
                }
                else
                {
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "BindRefillRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        
        /// <summary>
        /// Sets fonts and fixed widths for the bound queue columns and hides the record id. Every
        /// name used here must exist in the DataTable; a missing one throws, and the widths after
        /// it are not set. The fixed widths sum to 937 pixels, against the grid's designed width of
        /// 940.
        /// </summary>
        private void SetAutomaticColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "Rx#,Qty,Ref,Total,Copay", "SNo,Days,RxS,Dis");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                // Auto-sizing is turned off so the fixed widths below are kept.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                
                // RecordId stays bound but hidden; because it is already invisible, PrintReport1
                // leaves it out of AllVisibleColumns.
                dgvList.Columns["RecordId"].Visible = false;

                dgvList.Columns["SNo"].Width = 35; dgvList.Columns["SNo"].HeaderText = ""; 
                dgvList.Columns["Rx#"].Width = 52; 
                dgvList.Columns["Patient Name"].Width = 140; 
                dgvList.Columns["FillDate"].Width = 70; 
                dgvList.Columns["DrugName"].Width = 140; 
                dgvList.Columns["Qty"].Width = 40; 
                dgvList.Columns["Ref"].Width = 35; 
                dgvList.Columns["Plan"].Width = 70; 
                dgvList.Columns["Days"].Width = 45; 
                dgvList.Columns["Total"].Width = 50; 
                dgvList.Columns["Copay"].Width = 50; 
                dgvList.Columns["RxS"].Width = 35; 
                dgvList.Columns["Dis"].Width = 35; 
                dgvList.Columns["Prescriber"].Width = 140; 
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "SetAutomaticColumnWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Navigation is set up first, then the grid is filled.
        /// </summary>
        private void AutomaticRefillQueue_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                BindRefillRx();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "AutomaticRefillQueue_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus on either button reuses the mouse-hover look, so both buttons share these
        /// four handlers and cast sender to Button.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to whether it is enabled.
            ClsGeneral.EnabledButton(new[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Opens the column-selection popup on the current grid, with at most 8 columns, and prints
        /// when it returns a non-empty selection. An empty grid shows "No Record Found" instead.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    PrintSelectPopup PrintSelectCtrl = new PrintSelectPopup();
                    
                    PrintSelectCtrl.originalGRDView = dgvList;
                    ClsGeneral.MDIFormSetting(PrintSelectCtrl);
                    PrintSelectCtrl.maxcolallowed = 8;
                    PrintSelectCtrl.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(PrintSelectCtrl);
                    // An empty selectedcolumns after the popup returns means nothing was chosen,
                    // and printing is skipped.
                    if (PrintSelectCtrl.selectedcolumns != "")
                    {
                        try
                        {
                            PrintReport1(PrintSelectCtrl.selectedcolumns);
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "btnPrintReport_Click", ex.Message, ex);
                        }
                    }

                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "btnPrintReport_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Hides the visible columns that were not selected, has ClsGeneral prepare printDocument1
        /// from the grid, and shows a print preview at 100 percent zoom. The hidden columns stay
        /// hidden until printDocument1_EndPrint runs.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    if (dgvList.Columns[col.Name].Visible)
                    {
                        // Selection is a substring test on the whole string, so a column stays
                        // visible if its name appears anywhere in visiblecolumns.
                        if (!(visiblecolumns.Contains(col.Name)))
                        {
                            dgvList.Columns[col.Name].Visible = false;
                            // Only columns hidden here are recorded, so columns that were already
                            // hidden remain hidden after printing.
                            AllVisibleColumns += col.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvList, printDocument1, " Automatic Refill Q", "", "");
                PrintPreviewDialog ppPreview = new PrintPreviewDialog();
                ppPreview.Document = printDocument1;
                ppPreview.Width = 850;
                ppPreview.Height = 600;
                ppPreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(ppPreview);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "PrintReport1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Draws one page per call through ClsGeneral.MyDataGridViewPrinter; a true result asks for
        /// another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomaticRefillQueue", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows again each hidden column whose name appears in AllVisibleColumns; this uses the
        /// same substring matching as PrintReport1.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvList.Columns)
            {
                if (!dgvList.Columns[col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvList.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// On re-entry, reloads the queue only when another screen has set
        /// GlobalVariables.ControlRemoved, then clears the flag so the next entry does not reload;
        /// Print then takes focus.
        /// </summary>
        private void AutomaticRefillQueue_Enter(object sender, EventArgs e)
        {
            if (GlobalVariables.ControlRemoved) // Bind Grid
            {
                BindRefillRx();
                GlobalVariables.ControlRemoved = false;
            }
            btnPrintReport.Focus();
            btnPrintReport.Select();
        }
        #endregion
    }
}
