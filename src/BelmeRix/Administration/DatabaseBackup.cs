/*
 * Runs a manual database backup from a small form. The Start button re-checks user rights, takes
 * the target folder from the first row of the RX_PhrmRxProsessing query, and starts
 * backgroundWorker1, whose DoWork calls Database_Backup. Database_Backup reads the rows that
 * DB.GetDataBySPName returns for RXP_BackupDatabase_Mannual, copies the file they name into the
 * target folder when told to, and prunes old files from GlobalVariables.DataBaseBackupPath.
 * Meanwhile timer1 creeps the progress bar upward and holds it at 94 until isSucess is set, and
 * the worker's completion handler fills the bar and chooses the closing message. The rest is
 * keyboard navigation: Tab, Shift+Tab and Enter move focus through the ordered names in CtrlNames,
 * and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;
namespace BelmeRix.Administration
{
    public partial class DatabaseBackup : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find call. Several methods overwrite it, so
        /// its contents are good only until the next search.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered navigation list that ProcessCmdKey and GetFocusOnNextControl walk. EnterChange
        /// assigns it during Load, and it must be set before Tab or Shift+Tab is processed, because
        /// both branches iterate it.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Written by Database_Backup and read by timer1_Tick and
        /// backgroundWorker1_RunWorkerCompleted. It stays false when the procedure returns no rows
        /// or when any step throws.
        /// </summary>
        private bool isSucess = false;
        /// <summary>
        /// btnStart_Click clears it and Database_Backup sets it on every exit. While it is true,
        /// the timer stops advancing and DoWork returns at once.
        /// </summary>
        private bool IsCompleted = false;
        /// <summary>
        /// Keeps the rights string from the last CheckUserRights call.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Destination folder for the copy, set by btnStart_Click and read by Database_Backup. A
        /// click whose query returns no rows leaves the previous value in place.
        /// </summary>
        string targetPath = "";
        /// <summary>
        /// Rights are checked before the form is built. When CheckUserRights fails,
        /// InitializeComponent never runs, so none of the designer controls exist, and Tag keeps
        /// the boxed false result.
        /// </summary>
        public DatabaseBackup()
        {
            Tag = CheckUserRights();
            if (!(bool)Tag)
            {
                Close();
                return;
            }
            InitializeComponent();
        }
        /// <summary>
        /// Walks CtrlNames and, for each control of a recognised type, removes it from the native
        /// tab order and attaches obj_KeyDown so that Enter advances focus. Text boxes, combos and
        /// masked boxes also get the focus back-colour handlers, and text inputs are forced to
        /// upper case. Names beginning with btn or tab are left untouched.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string s in CtrlNames)
                {
                    Allctrls = this.Controls.Find(s, true);
                    // The prefix test reads the first three characters of the name. A shorter name
                    // throws, the catch below reports it, and the loop stops there.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else
                    {
                        // Only a name that matches exactly one control is wired; several nested
                        // matches are skipped.
                        if (Allctrls.Length == 1)
                        {
                            // Types are compared by their full type-name string, so subclasses of
                            // these controls do not match.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            // For composite controls, the key handler and settings go on the inner
                            // text box rather than on the wrapper.
                            if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                            }
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
                            }
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
                            }
                            if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                            {
                                ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                v.MsgBox(e.Message);
                Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Re-finds the sender by name and passes the first match to ClsGeneral to set the focused
        /// back colour; the Leave handler below restores it the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Given a name, this moves focus to the control after it. It simulates Enter on the named
        /// control, and obj_KeyDown then calls GetFocusOnNextControl. ProcessCmdKey depends on
        /// this: it passes the current index for Tab and an index two back for Shift+Tab.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else
                {
                    // Composite types pass their inner text box, so obj_KeyDown resolves the
                    // parent's name from it.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    {
                        obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                }
            }
            catch (Exception e)
            {
                v.MsgBox(e.Message);
                Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Intercepts Tab, Shift+Tab and Escape for the two message codes tested below. Every other
        /// key and message falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int t = 0;
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                // The Keys flag combination Tab|Shift formats as "Tab, Shift", so this matches
                // only that exact pair; for example, Ctrl+Shift+Tab does not match.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string s in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (s.Equals(this.ActiveControl.Name))
                            {
                                // With names [btnStart, btnCancel] and btnCancel active, i is 1.
                                // findPreviouscontrolIndex(1) returns -1 when btnStart is usable,
                                // and since there is no index -1, btnStart is focused directly.
                                // With btnStart active, i is 0, the result is -2, and focus wraps
                                // to the last name.
                                t = findPreviouscontrolIndex(i);
                                if (t == -1)
                                {
                                    setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                    return true;
                                }
                                else if (t > -2)
                                {
                                    // t lies two before the target, so SetFocus lands one after
                                    // it, on the previous usable control.
                                    SetFocus(CtrlNames[t]);
                                    return true;
                                }
                                else
                                {
                                    setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                    return true;
                                }
                            }
                        }
                        i++;
                    }
                    // The key is consumed even when the active control is not in CtrlNames, so
                    // focus stays put.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string s in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (s.Equals(this.ActiveControl.Name))
                            {
                                // On the last name, focus wraps to index 0, since i - (Length - 1)
                                // is 0 here.
                                if (i == CtrlNames.Length - 1)
                                {
                                    setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // SetFocus on the current name advances to the next usable
                                    // control through GetFocusOnNextControl.
                                    SetFocus(CtrlNames[i]);
                                    return true;
                                }
                            }
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape is consumed and closes the form, whichever control has focus.
                    Close();
                    return true;
                }


            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns two less than the index of the nearest earlier control that is visible and
        /// enabled, skipping unusable ones by recursion. The offset of two matches SetFocus, which
        /// steps one forward. Reaching index 0 returns -2, which ProcessCmdKey treats as a wrap to
        /// the last name. Example: from index 3, with index 2 hidden and index 1 usable, the
        /// recursive call returns 0 and SetFocus lands on index 1.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // When the previous entry is a tab page, its TabControl steps back one page
                    // (never below 0) and the search continues before that entry.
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
        /// Upper-cases the text, then puts the caret after the last character, because assigning
        /// Text resets the selection and typing would otherwise continue from the start.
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
            catch (Exception exp)
            {
                Errorlog.WriteError("PMPSendedReport", "obj_TextChanged", exp.Message, exp);
                v.MsgBox(exp.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled control; there is
        /// no wrap past the last name. A hidden or disabled next control is skipped by making its
        /// name the new CurrentCtrl, so the following iteration matches it and looks one further.
        /// Example: names A, B, C with B hidden and A current. Idx 0 matches A and B is rejected;
        /// idx 1 then matches B, and C gets focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int idx = 0;
                int nIndex = 0;
                foreach (string ctrl in CtrlNames)
                {
                    if (ctrl == CurrentCtrl)
                    {
                        nIndex = idx + 1;
                        // Past the end of the list, nothing is focused.
                        if (CtrlNames.Length <= nIndex)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[nIndex], true);
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        else
                        {
                            while (true)
                            {
                                nIndex++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    // Only a name that matches exactly one control receives focus.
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
                    }
                    idx++;
                }
            }
            catch (Exception e)
            {
                Errorlog.WriteError("PMPSendedReport", "GetFocusOnNextControl", e.Message, e);
                v.MsgBox(e.Message);
            }
        }
        /// <summary>
        /// Focuses and selects the control. The two GARLADOR composite types use their inner text
        /// box; anything else uses the control itself.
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
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// On Enter, decides which name to advance from. A text box inside a NumGARLADORCtrl or
        /// SearchCombo uses its parent's name, so the composite counts as one entry in CtrlNames. A
        /// SearchCombo whose SetCtr is visible keeps focus. Other keys are ignored.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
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
            catch (Exception exp)
            {
                Errorlog.WriteError("PMPSendedReport", "obj_KeyDown", exp.Message, exp);
                v.MsgBox(exp.Message);
            }
        }
        /// <summary>
        /// Sets the navigation order to Start then Cancel and wires it. Load calls this, so
        /// CtrlNames is assigned before user input reaches ProcessCmdKey.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { btnStart.Name, btnCancel.Name };
                ChangeControlonEnter();
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("PMPSendedReport", "EnterChange", exp.Message, exp);
                v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Clears GlobalVariables.IsBackup, which Database_Backup sets back to true when it
        /// finishes, and prepares the progress scale and timer.
        /// </summary>
        private void DatabaseBackup_Load(object sender, EventArgs e)
        {
            GlobalVariables.IsBackup = false;
            // InitializeComponent already attaches this handler, so after this line each
            // RunWorkerAsync runs backgroundWorker1_DoWork twice in turn. The IsCompleted check at
            // its start makes the second call return, because Database_Backup's finally has
            // already set the flag.
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            // At 110 ms per tick and one step per tick, the bar reaches the 94 hold point after
            // about 10.3 seconds (94 × 0.11).
            timer1.Interval = 110;
            EnterChange();
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // btnStart_Click clears IsCompleted before starting, so only a call made after
            // Database_Backup has finished returns here.
            if (IsCompleted)
                return;
            // This runs on the worker thread, yet Database_Backup sets timer1 and the form cursor
            // and shows message boxes from there.
            Database_Backup();
        }

        /// <summary>
        /// Gets the rights string for "263" from ClsGeneral and stores it in Flag. Only FullAccess
        /// or ReadOnly pass. Any other value hands the denial text to v.MsgBox and returns false;
        /// an exception is logged and also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {

                Flag = GARLADOR.ClsGeneral.GetUserRights("263");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;

            }
            catch (Exception exp)
            {

                Errorlog.WriteError("ProcessRx", "CheckUserRights", exp.Message, exp);
                v.MsgBox(exp.Message);
                return false;
            }
        }
        /// <summary>
        /// Marks success only after the copy and the pruning step. When DB.GetDataBySPName returns
        /// no rows, nothing throws but isSucess stays false, so the completion handler chooses the
        /// server-backup message.
        /// </summary>
        public void Database_Backup()
        {
            string path = "";
            string filename = ""; ;
            try
            {
                try
                {
                    isSucess = false;
                    DataTable dt = null;
                    dt = DB.GetDataBySPName("RXP_BackupDatabase_Mannual");
                    if (dt.Rows.Count > 0)
                    {
                        // The file is copied only when Iscopy is "1"; column 0 holds the source
                        // folder and column 1 the file name, and a source file that does not exist
                        // is reported as a failure by the inner catch.
                        if (dt.Rows[0]["Iscopy"].ToString() == "1")
                        {
                            path = dt.Rows[0][0].ToString();
                            filename = dt.Rows[0][1].ToString();
                            if (System.IO.File.Exists(path + "\\" + filename))
                            {
                                // File.Copy without an overwrite flag throws if targetPath already
                                // holds a file of that name. That lands in the inner catch and
                                // counts as a failure.
                                System.IO.File.Copy(path + "\\" + filename, targetPath + "\\" + filename);
                            }
                            else
                            {
                                throw new System.IO.FileNotFoundException("Could not find file '" + path + "\\" + filename + "'.");
                            }


                        }
                        try
                        {
                            // Pruning starts only when the folder holds more than 20 files, and
                            // then removes those last written over 20 days ago. With 25 files of
                            // which 8 are older, 8 are deleted; with 20 files, none are, whatever
                            // their age. Errors here, per file or overall, are swallowed and leave
                            // isSucess unaffected.
                            if (System.IO.Directory.Exists(GlobalVariables.DataBaseBackupPath))
                            {
                                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(GlobalVariables.DataBaseBackupPath);
                                System.IO.FileInfo[] dbfiles = dir.GetFiles();
                                if (dbfiles.Length > 20)
                                {
                                    foreach (System.IO.FileInfo info in dbfiles)
                                    {
                                        if (info.LastWriteTime < DateTime.Now - new TimeSpan(20, 0, 0, 0))
                                        {
                                            try
                                            {
                                                info.Delete();
                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        // IsCompleted is set before the UI update, so timer1_Tick stops advancing
                        // the bar.
                        isSucess = true;
                        IsCompleted = true;
                        // Invoke runs these control updates on the UI thread and blocks the worker
                        // until they finish.
                        this.Invoke((MethodInvoker)delegate
                        {
                            timer1.Enabled = false;
                            progressBar1.Value = progressBar1.Maximum;
                            lblPercent.Text = "100%";
                        });
                    }
                }
                catch (Exception exp)
                {


                    // A failure in the query, the copy or the missing-file check ends here.
                    // isSucess false makes RunWorkerCompleted choose the server-backup message.
                    isSucess = false;
                    v.MsgBox("Database backup failed - \r\n" + exp.Message);
                }
            }
            catch (Exception exp)
            {
                // Reached only when the inner catch's own reporting throws, since everything else
                // in the outer try is inside the inner one.
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DatabaseMannualBackup", "MDI", exp.Message, exp);
            }
            finally
            {
                // This runs on every path, so IsCompleted and GlobalVariables.IsBackup end up true
                // even after a failure.
                IsCompleted = true;
                timer1.Enabled = false;
                GlobalVariables.IsBackup = true;
                this.Cursor = Cursors.Arrow;
            }




        }


        /// <summary>
        /// Empty; the progress shown on the form comes from timer1_Tick.
        /// </summary>
        private void backgroundWorker1_ProgressChanged_1(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns. It fills the bar whatever the outcome, so
        /// 100% shows after a failure too, and picks the message from isSucess.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsCompleted = true;
            timer1.Enabled = false;
            progressBar1.Value = progressBar1.Maximum;
            lblPercent.Text = "100%";
            if (isSucess)
            { v.MsgBox("Database backup taken successfully"); }
            else
            {
                v.MsgBox("You are requested to please take backup directly from server.");
            }
        }

        /// <summary>
        /// Re-checks rights on every click, resolves targetPath, validates it, then resets the
        /// shared state and starts the worker.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Tag = CheckUserRights();
            if (!(bool)Tag)
            {
                return;
            }
            DataTable dtGBData = DB.GetData("Select top 1 * from  RX_PhrmRxProsessing");
            if (dtGBData.Rows.Count > 0)
            {
                // A null DataBaseBackupPath becomes empty and is rejected below.
                targetPath = dtGBData.Rows[0]["DataBaseBackupPath"] == DBNull.Value ? "" : dtGBData.Rows[0]["DataBaseBackupPath"].ToString();
            }
            if (targetPath.Trim() == "")
            {
                Cursor.Current = Cursors.Arrow;
                v.MsgBox("Database backup Path Does Not Exist.\r\n\r\n Please update Backup Path in AdvancedRx Misc Setting");
                return;
            }
            // The folder must already exist; nothing here creates it.
            if (!System.IO.Directory.Exists(targetPath))
            {
                Cursor.Current = Cursors.Arrow;
                v.MsgBox("Database backup Path Does Not Exist.\r\n\r\n Please update Backup Path in AdvancedRx Misc Setting");
                return;
            }

            try
            {
                // The timer, bar and IsCompleted are reset before the worker starts, so the first
                // tick sees a fresh run.
                timer1.Enabled = true;
                progressBar1.Value = 0;
                IsCompleted = false;
                // RunWorkerAsync throws InvalidOperationException while the worker is busy. A
                // second click during a backup therefore goes to the catch instead of starting
                // another run.
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception exp)
            {
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DatabaseBackup", "btnStart_Click", exp.Message, exp);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so tabbing onto a button looks the same as
        /// pointing at it.
        /// </summary>
        private void button1_Enter(object sender, EventArgs e)
        {
            button1_MouseEnter(sender, e);
        }

        private void button1_Leave(object sender, EventArgs e)
        {
            button1_MouseLeave(sender, e);
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look through ClsGeneral.EnabledButton, passing its current Enabled
        /// state.
        /// </summary>
        private void button1_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Advances the bar one step per tick until the run completes, but holds at 94 until
        /// isSucess is true. The bar therefore never passes 94 before Database_Backup has
        /// succeeded.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsCompleted) return;
            if (progressBar1.Value < progressBar1.Maximum)
            {
                if (progressBar1.Value != 94 || isSucess)
                {
                    progressBar1.Value = progressBar1.Value + 1;
                    // With Maximum 100, the percentage equals the value, so 37 shows "37 %". A
                    // different Maximum would scale it: 37 of 200 gives "18 %" by integer
                    // division.
                    lblPercent.Text = (progressBar1.Value * 100 / progressBar1.Maximum).ToString() + " %";
                }
            }
        }
    }
}
