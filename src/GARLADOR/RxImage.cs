/*
 * Shows a scanned image in a fixed dialog with Rotate, Print and Cancel buttons, plus keyboard
 * movement across an ordered list of control names. On load, EnterChange fills CtrlNames and
 * ChangeControlonEnter attaches Enter-key and highlight handlers to the listed inputs.
 * ProcessCmdKey then turns Tab and Shift+Tab into moves along that list by faking an Enter press
 * through SetFocus, obj_KeyDown and GetFocusOnNextControl. Every name lookup writes into the
 * shared Allctrls field, so each method reads Allctrls[0] right after its own Find. Printing
 * reloads the image from the file path kept in the picture box's Tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public class RxImage : Form
    {
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public, so other code can reach the displayed image; printDocument expects its Tag to
        /// hold the image's file path.
        /// </summary>
        public System.Windows.Forms.PictureBox PicScanedPicture;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnRotate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Scratch array shared by all methods. Each Controls.Find overwrites it, so its contents
        /// hold only until the next lookup, including lookups made by handlers called in between.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Control names in navigation order. Tab, Shift+Tab and Enter move by position in this
        /// array, so reordering it changes the focus order. It stays null until EnterChange runs on
        /// load.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also releases the tool tip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PicScanedPicture = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRotate = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicScanedPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Palatino Linotype", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(98, 27);
            this.lblTitle.TabIndex = 564295;
            this.lblTitle.Text = "Rx Image";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PicScanedPicture);
            this.panel1.Location = new System.Drawing.Point(12, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(599, 556);
            this.panel1.TabIndex = 564316;
            // 
            // PicScanedPicture
            // 
            this.PicScanedPicture.Location = new System.Drawing.Point(3, 3);
            this.PicScanedPicture.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.PicScanedPicture.Name = "PicScanedPicture";
            this.PicScanedPicture.Size = new System.Drawing.Size(593, 550);
            this.PicScanedPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicScanedPicture.TabIndex = 26349;
            this.PicScanedPicture.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(596, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(25, 25);
            this.btnCancel.TabIndex = 564317;
            this.btnCancel.Text = "&X";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnRotate
            // 
            this.btnRotate.Location = new System.Drawing.Point(179, 601);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(75, 23);
            this.btnRotate.TabIndex = 564318;
            this.btnRotate.Text = "Rotate";
            this.btnRotate.UseVisualStyleBackColor = true;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(272, 602);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 564319;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(366, 601);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 564320;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // RxImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(621, 637);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRotate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "RxImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RxImage_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicScanedPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public RxImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks CtrlNames and, per control type, hooks obj_KeyDown so Enter advances focus, and
        /// clears TabStop so Tab movement is left to ProcessCmdKey. Plain editors also get
        /// Enter/Leave highlighting. Names starting with btn or tab are left untouched, as is any
        /// name matching more than one control; with the four button names EnterChange sets, no
        /// handler is attached.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string item in this.CtrlNames)
                {
                    // Find also searches nested containers and can return several matches; only a
                    // single match reaches the type branches below.
                    Allctrls = this.Controls.Find(item, true);
                    // Substring(0, 3) throws for a name shorter than three characters, and
                    // Allctrls[0] throws when Find matches nothing. Either way the catch below
                    // ends the loop for all remaining names.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {

                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {

                    }
                    else if (Allctrls.Length == 1)
                    {
                        // Types are matched by exact full name, so a subclass of TextBox falls
                        // through to the empty else branch.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                        }
                    }
                    else
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("TransferRx", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by name rather than casting it, so with duplicate names the
        /// first match in the form tree is the one highlighted.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter, run when focus leaves; the same first-match-by-name
        /// rule applies.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus past the named control by simulating an Enter press on it: obj_KeyDown then
        /// calls GetFocusOnNextControl, which focuses the next usable name after str. Composite
        /// controls pass their inner text box, so obj_KeyDown resolves the parent's name. A name
        /// with no match, or one shorter than three characters, throws and is reported through the
        /// catch.
        /// </summary>
        private void SetFocus(String str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Keys.Enter and Keys.Return are the same value, so every branch simulates the
                    // same key.
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("TransferRx", "SetFocus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles Tab and Shift+Tab for controls listed in CtrlNames and returns true so the
        /// framework does not move focus itself. Other keys, and controls not in the list, go on to
        /// the base class. Keys are compared by keyData.ToString(), so Ctrl+Tab gives "Tab,
        /// Control" and is not handled here. The loops need CtrlNames to be set, which happens on
        /// load.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int itest = 0;
            if ((msg.Msg == 256) || (msg.Msg == 260))
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (String item in this.CtrlNames)
                    {
                        if (this.ActiveControl != null && item.Equals(this.ActiveControl.Name))
                        {
                            // Example with the four button names and btnClose (index 2) active:
                            // findPreviouscontrolIndex(2) sees that btnPrint is usable and returns
                            // 0. SetFocus("btnRotate") then advances one step, onto btnPrint.
                            itest = this.findPreviouscontrolIndex(i);
                            // -1 means the previous usable control is at index 0, which SetFocus
                            // cannot reach by advancing, so it is focused directly.
                            if (itest == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (itest > -2)
                            {
                                SetFocus(CtrlNames[itest]);
                            }
                            else
                            {
                                // -2 means the walk went past the start of the list, so focus
                                // wraps to the last name.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i = i + 1;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (String item in this.CtrlNames)
                    {
                        if (this.ActiveControl != null && item.Equals(this.ActiveControl.Name))
                        {
                            // From the last name, i - (Length - 1) is 0, so focus wraps to the
                            // first name; for example, btnCancel at index 3 wraps to btnRotate.
                            if (i == CtrlNames.Length - 1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Simulates Enter on the current control, so GetFocusOnNextControl
                                // picks the next usable name after it.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }

                        }
                        i = i + 1;
                    }
                }
                // This is a separate if, not part of the chain above, so after closing the key
                // still goes to the base class.
                if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the index just before the previous usable control, so SetFocus, which advances
        /// one step, lands on that control. Hidden or disabled names are skipped by recursing with
        /// a smaller index. A TabPage first makes its TabControl show the previous tab and is then
        /// skipped the same way. Results: -2 when index 0 is the current one, -1 when the target is
        /// index 0, otherwise the target minus one.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // Every name in CtrlNames must match a control: an empty Find result throws
                // IndexOutOfRangeException, and ProcessCmdKey has no catch around this call.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // Steps back a tab only when one exists; at tab 0 the selection stays and
                        // the walk continues backward.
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
                    return this.findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Upper-cases the text and moves the caret to the end, so typing continues after the
        /// rewritten text. For NumGARLADORCtrl it edits the control held in Allctrls[0], not
        /// sender, so it relies on Allctrls still pointing at that control.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((System.Windows.Forms.TextBox)sender).Text = ((System.Windows.Forms.TextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.TextBox)sender).Select(((System.Windows.Forms.TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)this.Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)this.Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("TransferRx", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next name that is visible and enabled. A
        /// hidden or disabled next control becomes the new CurrentCtrl, and since it is also the
        /// next item of the foreach, the search steps on from it. Example: from btnRotate with
        /// btnPrint disabled, CurrentCtrl becomes btnPrint and btnClose is focused. At the end of
        /// the list nothing is focused; ProcessCmdKey handles wrap-around for Tab itself.
        /// </summary>
        private void GetFocusOnNextControl(String CurrentCtrl)
        {
            try
            {
                int indx = 0;
                int indxNext = 0;
                foreach (string item in this.CtrlNames)
                {
                    if (item == CurrentCtrl)
                    {
                        indxNext = indx + 1;
                        if (this.CtrlNames.Length > indxNext)
                        {
                            Allctrls = this.Controls.Find(this.CtrlNames[indxNext], true);
                            // Contains matches tb anywhere in the name, not only as a prefix, so
                            // any such name is passed over here.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            else
                            {
                                while (true)
                                {
                                    indxNext = indxNext + 1;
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
                                        CurrentCtrl = Allctrls[0].Name;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    indx = indx + 1;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("TransferRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Composite controls get focus on their inner text box, where ChangeControlonEnter puts
        /// their KeyDown hook; other controls are focused and selected directly.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((System.Windows.Forms.TextBox)ctrl).Focus();
                ((System.Windows.Forms.TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((System.Windows.Forms.MaskedTextBox)ctrl).Focus();
                ((System.Windows.Forms.MaskedTextBox)ctrl).Select();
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
        /// Enter moves on from the sender. For the text box inside a NumGARLADORCtrl or
        /// SearchCombo, the parent's name is used, since that is the name CtrlNames lists.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Other keys are ignored; SetFocus relies on this by passing a synthetic Return.
                if (e.KeyCode == Keys.Return)
                {
                    // An independent if follows this one, so an AutoCompleteTextBox also goes
                    // through the parent-type branches below.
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
                        // While the combo's SetCtr is visible, Enter is left to the combo and
                        // focus does not move.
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
                GARLADOR.BLL.Errorlog.WriteError("TransferRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fixes the navigation order to Rotate, Print, Close, Cancel. Each name here must exist on
        /// the form for the Find calls elsewhere to succeed.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                this.CtrlNames = new string[] { "btnRotate", "btnPrint", "btnClose", "btnCancel" };
                this.ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxImage", "EnterChange", ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs once before the form is first shown, and is the only place CtrlNames gets filled,
        /// through EnterChange.
        /// </summary>
        private void RxImage_Load(object sender, EventArgs e)
        {
            try
            {
                this.toolTip1.SetToolTip(this.btnPrint, "Click to Print");
                this.toolTip1.SetToolTip(this.btnRotate, "Click to Rotate");
                this.toolTip1.SetToolTip(this.btnClose, "Click to Close");
                this.toolTip1.SetToolTip(this.btnCancel, "Click to Close");
                this.PicScanedPicture.Cursor = Cursors.Hand;
                this.EnterChange();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxImage", "RxImage_Load", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PicScanedPicture_Click(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// PrintPage handler for btnPrint_Click. It reloads the image from the path in
        /// PicScanedPicture.Tag and draws it at its own size from the page's top-left corner.
        /// Rotations made with btnRotate change only the displayed Image, so they are not printed.
        /// HasMorePages is not set, so one page is printed.
        /// </summary>
        public void printDocument(object o, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A null Tag throws here and is reported by the catch; an empty path returns early
                // and leaves the page blank.
                if (this.PicScanedPicture.Tag.ToString() == "")
                    return;
                Image img = Image.FromFile(this.PicScanedPicture.Tag.ToString().Trim());
                e.Graphics.DrawImage(img, 0, 0);
                // Disposing releases the file, which Image.FromFile keeps locked while the image
                // lives.
                img.Dispose();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxImage", "printDocument", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// RotateFlip turns the Image object itself 90 degrees clockwise, so clicks add up and four
        /// clicks restore the first orientation. In StretchImage mode a rotated non-square image is
        /// stretched back to fill the 593x550 box. With no image loaded, the call throws and is
        /// reported.
        /// </summary>
        private void btnRotate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Image objrotate = this.PicScanedPicture.Image;
                objrotate.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                this.PicScanedPicture.Image = objrotate;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxImage", "btnRotate_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Only the chosen printer's name is copied to the new PrintDocument; other dialog choices,
        /// such as the number of copies, are not carried over.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintDialog pd = new PrintDialog();
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();
                    pdoc.PrintPage += (new System.Drawing.Printing.PrintPageEventHandler(this.printDocument));
                    pdoc.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxImage", "btnPrint_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Closes the form just as btnCancel does; btnCancel is also the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
