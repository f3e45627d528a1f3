/*
 * Dialog that collects the details of a prescription transferred in from another pharmacy: the
 * source pharmacy, its prescription number, refills remaining, three dates, the pharmacist and a
 * never-filled flag. The pharmacy is picked through a SearchCombo whose query GetPharmacy sets,
 * with a hidden grid as its result list. A new pharmacy can be added through the AddPharmacy
 * dialog. Enter and Tab move focus through the fixed CtrlNames order: EntertoNextControl wires the
 * handlers, ProcessCmdKey intercepts Tab, and most moves end in GetFocusOnNextControl, which
 * passes over hidden or disabled controls. The chosen pharmacy's id and name are kept in
 * pharmacytag and pharmacytext, saved when the OK button is clicked and put back into the combo on
 * Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public class TransferIN : Form
    {
        #region Global Variables

        /// <summary>
        /// Holds every data-entry control; Load disables it as a whole when IsFormReadOnly is set,
        /// which also makes each child report Enabled as false to the navigation code.
        /// </summary>
        public System.Windows.Forms.Panel grpInfo;
        public Date dtpReturn;
        public Date dtpRefill;
        public Date dtpTransfer;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button btnAddPharmacy;
        public GARLADOR.Controls.SearchCombo txtPharmacy;

        public System.Windows.Forms.TextBox txtTFRxNo;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label2;

        public System.Windows.Forms.Button btnCancel;
        public GARLADOR.Controls.NumGARLADORCtrl txtRefillRem;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtRPH;
        public System.Windows.Forms.Label label8;

        public System.Windows.Forms.DataGridView dgvSearchPharmacy;
        private RxTransfer objTrans = new RxTransfer();
        public System.Windows.Forms.Button btnClear;
        public string RxNo = "";
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.CheckBox chkRxFilled;
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; true disables grpInfo.
        /// </summary>
        public bool IsFormReadOnly = false;
        /// <summary>
        /// Record id of the chosen pharmacy as a trimmed string; Load copies it into
        /// txtPharmacy.Tag and btnCancel_Click updates it.
        /// </summary>
        public string pharmacytag = "";
        /// <summary>
        /// Display text paired with pharmacytag; btnCancel_Click compares it with the combo's
        /// current text to tell whether the pick changed.
        /// </summary>
        public string pharmacytext = "";
        public System.ComponentModel.IContainer components = null;
        
        #endregion

        #region Initializing Components

        /// <summary>
        /// Scratch result of Controls.Find shared by all the navigation methods; each lookup
        /// overwrites it, so its content holds only right after the Find that filled it, and nested
        /// calls such as SetFocus into GetFocusOnNextControl replace it.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Focus order for Enter and Tab, set in EntertoNextControl; the index positions drive the
        /// wrap-around arithmetic in ProcessCmdKey.
        /// </summary>
        private string[] CtrlNames;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, puts the data fields inside grpInfo and the grid and
        /// buttons directly on the form, and hooks Load, the checkbox handler and the Click
        /// handlers of the three buttons. btnCancel is both a Cancel-result button and the form's
        /// CancelButton, so Esc triggers it as well.
        /// </summary>
        public void InitializeComponent()
        {
            this.grpInfo = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.chkRxFilled = new System.Windows.Forms.CheckBox();
            this.txtRefillRem = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpReturn = new GARLADOR.Date();
            this.dtpRefill = new GARLADOR.Date();
            this.dtpTransfer = new GARLADOR.Date();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddPharmacy = new System.Windows.Forms.Button();
            this.txtPharmacy = new GARLADOR.Controls.SearchCombo();
            this.txtTFRxNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRPH = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSearchPharmacy = new System.Windows.Forms.DataGridView();
            this.btnClear = new System.Windows.Forms.Button();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchPharmacy)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.label9);
            this.grpInfo.Controls.Add(this.chkRxFilled);
            this.grpInfo.Controls.Add(this.txtRefillRem);
            this.grpInfo.Controls.Add(this.dtpReturn);
            this.grpInfo.Controls.Add(this.dtpRefill);
            this.grpInfo.Controls.Add(this.dtpTransfer);
            this.grpInfo.Controls.Add(this.label3);
            this.grpInfo.Controls.Add(this.btnAddPharmacy);
            this.grpInfo.Controls.Add(this.txtPharmacy);
            this.grpInfo.Controls.Add(this.txtTFRxNo);
            this.grpInfo.Controls.Add(this.label6);
            this.grpInfo.Controls.Add(this.label7);
            this.grpInfo.Controls.Add(this.label5);
            this.grpInfo.Controls.Add(this.label4);
            this.grpInfo.Controls.Add(this.label2);
            this.grpInfo.Controls.Add(this.txtRPH);
            this.grpInfo.Controls.Add(this.label8);
            this.grpInfo.Location = new System.Drawing.Point(11, 30);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(569, 200);
            this.grpInfo.TabIndex = 564280;
            this.grpInfo.Text = "Transfered From";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(74, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 564295;
            this.label9.Text = "Never Filled";
            // 
            // chkRxFilled
            // 
            this.chkRxFilled.AutoSize = true;
            this.chkRxFilled.ForeColor = System.Drawing.Color.Black;
            this.chkRxFilled.Location = new System.Drawing.Point(148, 170);
            this.chkRxFilled.Name = "chkRxFilled";
            this.chkRxFilled.Size = new System.Drawing.Size(15, 14);
            this.chkRxFilled.TabIndex = 564294;
            this.chkRxFilled.UseVisualStyleBackColor = true;
            this.chkRxFilled.CheckedChanged += new System.EventHandler(this.chkRxFilled_CheckedChanged);
            // 
            // txtRefillRem
            // 
            this.txtRefillRem.BackColor = System.Drawing.Color.Transparent;
            this.txtRefillRem.IsValidateFired = true;
            this.txtRefillRem.Location = new System.Drawing.Point(148, 92);
            this.txtRefillRem.MinValue = ((long)(0));
            this.txtRefillRem.Name = "txtRefillRem";
            this.txtRefillRem.Size = new System.Drawing.Size(120, 25);
            this.txtRefillRem.TabIndex = 564283;
            // 
            // dtpReturn
            // 
            this.dtpReturn.CustomFormat = "MM/dd/yyyy";
            this.dtpReturn.Direction = "right";
            this.dtpReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpReturn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReturn.Location = new System.Drawing.Point(424, 100);
            this.dtpReturn.Name = "dtpReturn";
            this.dtpReturn.Size = new System.Drawing.Size(108, 20);
            this.dtpReturn.TabIndex = 6;
            // 
            // dtpRefill
            // 
            this.dtpRefill.CustomFormat = "MM/dd/yyyy";
            this.dtpRefill.Direction = "right";
            this.dtpRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpRefill.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefill.Location = new System.Drawing.Point(148, 132);
            this.dtpRefill.Name = "dtpRefill";
            this.dtpRefill.Size = new System.Drawing.Size(120, 20);
            this.dtpRefill.TabIndex = 7;
            // 
            // dtpTransfer
            // 
            this.dtpTransfer.CustomFormat = "MM/dd/yyyy";
            this.dtpTransfer.Direction = "right";
            this.dtpTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTransfer.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransfer.Location = new System.Drawing.Point(424, 61);
            this.dtpTransfer.Name = "dtpTransfer";
            this.dtpTransfer.Size = new System.Drawing.Size(108, 20);
            this.dtpTransfer.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 564282;
            this.label3.Text = "FROM PHARMACY";
            // 
            // btnAddPharmacy
            // 
            this.btnAddPharmacy.Location = new System.Drawing.Point(404, 8);
            this.btnAddPharmacy.Name = "btnAddPharmacy";
            this.btnAddPharmacy.Size = new System.Drawing.Size(128, 28);
            this.btnAddPharmacy.TabIndex = 2;
            this.btnAddPharmacy.Text = "&ADD PHARMACY";
            this.btnAddPharmacy.UseVisualStyleBackColor = true;
            this.btnAddPharmacy.Click += new System.EventHandler(this.btnAddPharmacy_Click);
            // 
            // txtPharmacy
            // 
            this.txtPharmacy.AllowThreading = 0;
            this.txtPharmacy.BackColor = System.Drawing.Color.Transparent;
            this.txtPharmacy.CtrlType = "";
            this.txtPharmacy.DatabaseName = "";
            this.txtPharmacy.DisplayMember = "PharmacyName";
            this.txtPharmacy.HidenMember = "RecordID";
            this.txtPharmacy.LoadProfileData = false;
            this.txtPharmacy.Location = new System.Drawing.Point(148, 14);
            this.txtPharmacy.Name = "txtPharmacy";
            this.txtPharmacy.Password = "";
            this.txtPharmacy.QueryName = "";
            this.txtPharmacy.SearchingMember = "";
            this.txtPharmacy.ServerName = "";
            this.txtPharmacy.Size = new System.Drawing.Size(252, 22);
            this.txtPharmacy.TabIndex = 1;
            this.txtPharmacy.Tag = "";
            this.txtPharmacy.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPharmacy.TotalRowAllowed = 10;
            this.txtPharmacy.UserId = "";
            this.txtPharmacy.ValueMember = "RecordId";
            this.txtPharmacy.x = 0;
            this.txtPharmacy.XMLFieldDisplay = "";
            this.txtPharmacy.XmlFilePath = "";
            this.txtPharmacy.y = 0;
            // 
            // txtTFRxNo
            // 
            this.txtTFRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFRxNo.Location = new System.Drawing.Point(148, 54);
            this.txtTFRxNo.Name = "txtTFRxNo";
            this.txtTFRxNo.Size = new System.Drawing.Size(120, 20);
            this.txtTFRxNo.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(325, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 564278;
            this.label6.Text = "WRITTEN DATE";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 564278;
            this.label7.Text = "LAST REFILL DATE";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(301, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 13);
            this.label5.TabIndex = 564278;
            this.label5.Text = "DATE OF TRANSFER";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(67, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 564278;
            this.label4.Text = "REFILL REM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 564278;
            this.label2.Text = "ORIGINAL RX #";
            // 
            // txtRPH
            // 
            this.txtRPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRPH.Location = new System.Drawing.Point(424, 142);
            this.txtRPH.MaxLength = 20;
            this.txtRPH.Name = "txtRPH";
            this.txtRPH.Size = new System.Drawing.Size(108, 20);
            this.txtRPH.TabIndex = 564292;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(385, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 564293;
            this.label8.Text = "RPH";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(258, 241);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&OK";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(186, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 13);
            this.label1.TabIndex = 564281;
            this.label1.Text = "RX TRANSFERED-IN INFORMATION";
            // 
            // dgvSearchPharmacy
            // 
            this.dgvSearchPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchPharmacy.Location = new System.Drawing.Point(15, 63);
            this.dgvSearchPharmacy.Name = "dgvSearchPharmacy";
            this.dgvSearchPharmacy.Size = new System.Drawing.Size(560, 150);
            this.dgvSearchPharmacy.TabIndex = 564292;
            this.dgvSearchPharmacy.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Location = new System.Drawing.Point(351, 241);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 564293;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // TransferIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(591, 277);
            this.ControlBox = false;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvSearchPharmacy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TransferIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.TransferIN_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchPharmacy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent has to run first, because GetPharmacy sets the query on txtPharmacy
        /// and EntertoNextControl looks controls up by name.
        /// </summary>
        public TransferIN()
        {
            InitializeComponent();
            GetPharmacy();
            EntertoNextControl();
        }

        #endregion

        #region Generated UI functions

        /// <summary>
        /// Runs before the dialog closes, since the button's DialogResult is Cancel. When the combo
        /// text still equals pharmacytext, only a blank Tag is refilled from pharmacytag; otherwise
        /// the current Tag and text become the new saved pair. Example: pharmacytext is ABC and the
        /// user picks XYZ, so the texts differ and the id and text of XYZ are stored, then shown
        /// again on the next Load.
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
        {
            if (pharmacytext == txtPharmacy.TextBox1.Text)
            {
                if (txtPharmacy.Tag.ToString().Trim() == "")
                    txtPharmacy.Tag = pharmacytag;
            }
            else
            {
                pharmacytag = txtPharmacy.Tag.ToString().Trim();
                pharmacytext = txtPharmacy.TextBox1.Text.ToString();
            }
        }

        /// <summary>
        /// Only closes the form; no field is read or stored here.
        /// </summary>
        public void btnSave_Click(object sender, EventArgs e)
        {
        
            this.Close();
        }

        #endregion


        #region Changes Event for All screen

        /// <summary>
        /// To move on control to next control on enter and tagging objects with event handlers
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // A name that Controls.Find cannot resolve makes Allctrls[0] throw, and the catch
                // below shows the message and stops wiring the names after it.
                foreach (string str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);
                    // Names beginning with btn or tab get no handlers, though
                    // GetFocusOnNextControl can still move focus onto them.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else
                    {
                        if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        {

                        }
                        else
                        {
                            // Only a unique match is wired; Find also searches nested children, so
                            // a name that matches more than one control is left alone.
                            if (Allctrls.Length == 1)
                            {
                                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                                {
                                    // With TabStop off, the built-in Tab order passes over the
                                    // control, leaving Tab to ProcessCmdKey and the CtrlNames
                                    // order.
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as TextBox).CharacterCasing = CharacterCasing.Upper;
                                    // Enter and Leave only recolour the background through
                                    // ClsGeneral; on this form only txtTFRxNo and txtRPH take this
                                    // branch.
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
                                    (Allctrls[0] as GARLADOR.Controls.SearchCombo).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as GARLADOR.Controls.SearchCombo).TextBox1.TabStop = false;
                                    (Allctrls[0] as GARLADOR.Controls.SearchCombo).TextBox1.CharacterCasing = CharacterCasing.Upper;
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                {
                                    (Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1.TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                                {
                                    // DateTimePicker is matched by exact type name, so a subclass
                                    // such as GARLADOR.Date does not match here and is handled by
                                    // its own branch below.
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                                {
                                    // chkRxFilled lands here; its KeyDown lets Enter move on to
                                    // btnCancel, the next name in the list.
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                                {
                                    (Allctrls[0] as GARLADOR.Date).KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as GARLADOR.Date).TabStop = false;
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

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }

        }
        // this create to set back color  //For text gets effected when select the text
        /// <summary>
        /// Setting background color on Current Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is found again by its name, so the colour goes to the first control on
            // the form with that name.
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Setting background color on Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Set focus to control by name
        /// </summary>
        /// <param name="str"></param>
        private void SetFocus(string str)
        {
            try
            {
                // Focus is not set directly: an Enter keypress is simulated on the named control,
                // so focus lands on the first visible, enabled control after it in CtrlNames.
                // ProcessCmdKey relies on this by passing the index just before the control it
                // wants.
                Allctrls = this.Controls.Find(str, true);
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
                    // For the composite controls the inner text box is passed, so obj_KeyDown
                    // resolves it through its parent's name.
                    obj_KeyDown((Allctrls[0] as GARLADOR.Controls.SearchCombo).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown((Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1, new KeyEventArgs(Keys.Enter));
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
                    obj_KeyDown((Allctrls[0] as GARLADOR.Date), new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts Tab and Shift+Tab while the active control is one of CtrlNames and returns
        /// true to swallow the key; any other key, or a focused control outside the list, goes to
        /// the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0, j = 0;

            // 256 and 260 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, so key-up
            // messages fall through.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                //keycode Tab
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (str.Equals(this.ActiveControl.Name)))
                        {
                            // Example: on txtRefillRem (index 2) with txtTFRxNo visible, j is 0,
                            // and the simulated Enter on txtPharmacy moves focus to txtTFRxNo, one
                            // step back.
                            j = findPreviouscontrolIndex(i);//i-2

                            // j is -1 when the target is index 0, which has no name before it to
                            // press Enter on, so it is focused directly.
                            if (j == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (j > -2)
                            {
                                SetFocus(CtrlNames[j]);
                            }
                            else
                            {
                                // j of -2 means nothing visible and enabled lies before the
                                // current control, so focus wraps to the last name.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }

                            return true;
                        }

                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (str.Equals(this.ActiveControl.Name)))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                // On the last name, i - (Length - 1) is 0, so with ten names i = 9
                                // wraps to txtPharmacy.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // A simulated Enter on the current control advances focus to the
                                // next visible, enabled one.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                }

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns one less than the index of the nearest visible, enabled control before
        /// currentIndex, which is the index SetFocus needs in order to land on it. Hidden or
        /// disabled entries are passed over by recursion, and reaching index 0 yields -2.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {

            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page as the previous entry moves its TabControl back one page, and the
                    // search then goes on before it.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex > 0)
                        {
                            ((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex = ((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {

                        return (currentIndex - 2);
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }

        }

        #region Converting Text To Capital letters

        //to convert entered character as capital character 
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Assigning Text puts the caret at the start, so each branch then selects an empty
                // range at the end to keep typed characters appending.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    (sender as TextBox).Text = (sender as TextBox).Text.ToUpper();
                    (sender as TextBox).Select((sender as TextBox).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.ToUpper();
                    (sender as MaskedTextBox).Select((sender as MaskedTextBox).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    (sender as GARLADOR.Controls.SearchCombo).TextBox1.Text = (sender as GARLADOR.Controls.SearchCombo).TextBox1.Text.ToUpper();
                    (sender as GARLADOR.Controls.SearchCombo).TextBox1.Select((sender as GARLADOR.Controls.SearchCombo).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    (Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1.Text = (Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1.Text.ToUpper();
                    (Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1.Select((Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Focuses the first visible, enabled control after CurrentCtrl in CtrlNames. A hidden or
        /// disabled successor becomes the new CurrentCtrl, and the foreach, still running, matches
        /// it on its next pass.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int len = 0;
                int counter = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        // Example: with chkRxFilled checked, Enter on dtpReturn (index 4) finds
                        // dtpRefill disabled, so CurrentCtrl becomes dtpRefill; the next pass
                        // matches it at index 5 and gives focus to txtRPH at index 6.
                        len = counter + 1;
                        if (CtrlNames.Length > len)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[len], true);
                            // Contains is case-sensitive, and none of the names in this form's
                            // list include tb, so this branch does not fire here.
                            if (Allctrls[0].Name.Contains("tb"))
                                continue;
                            while (true)
                            {
                                len++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        ClsGeneral.setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                    else
                                        continue;
                                }
                                else
                                {
                                    // Example: Enter on btnCancel finds btnClear, which the
                                    // designer hides, so CurrentCtrl becomes btnClear; no name
                                    // follows it, and focus stays where it is.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }

                        }
                        else
                            return;

                    }
                    counter++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((sender as AutoCompleteTextBox).Parent as Control).Name);
                    }
                    // Keys from the inner text box of a composite control are resolved to the
                    // composite's name, since only that name is in CtrlNames.
                    if ((sender as Control).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl((sender as Control).Parent.Name);
                    }
                    else if ((sender as Control).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While SetCtr, the result grid assigned in Load, is visible, Enter does
                        // not move focus away from the combo.
                        if (!((sender as Control).Parent as GARLADOR.Controls.SearchCombo).SetCtr.Visible)
                            GetFocusOnNextControl((sender as Control).Parent.Name);
                    }
                    else
                    {
                        GetFocusOnNextControl((sender as Control).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Set Enter click on Control
        /// </summary>
        public void EntertoNextControl()
        {
            try
            {
                // This order drives Enter and Tab navigation and must list names that exist on the
                // form; it is built before ChangeControlonEnter walks it.
                CtrlNames = new string[] { "txtPharmacy", "txtTFRxNo", "txtRefillRem", "dtpTransfer", "dtpReturn", "dtpRefill", "txtRPH", "chkRxFilled", "btnCancel", "btnClear" };
                ChangeControlonEnter();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferInRx", "EntertoNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Local Functions

        private void btnAddPharmacy_Click(object sender, EventArgs e)
        {
            try
            {
                AddPharmacy objAddPhr = new AddPharmacy();
                ClsGeneral.FormSetting(objAddPhr);
                objAddPhr.FormBorderStyle = FormBorderStyle.FixedSingle;
                ClsGeneral.BackGroundPopup(objAddPhr);

                GetPharmacy();

                if (objAddPhr.result == true)
                {
                    txtPharmacy.Tag = objAddPhr.returnRecID;
                    // Quotes in the returned id are doubled before it goes into the SQL string;
                    // isnull keeps Address from becoming NULL when the state has no Rx_Master row,
                    // as NULL concatenation would otherwise give under SQL Server's default
                    // setting.
                    DataTable dt = DB.GetData("select convert(varchar(20),T.RecordId) as RecordId, T.Name as 'PharmacyName'" +
                        ", (T.Address+','+T.City+','+ isnull(M.Code,'')+' - '+T.Zip)as Address ,Phone,RPH from TransferPharmacy T left join Rx_Master m on m.RecordId= T.State where T.Recordid= '" + objAddPhr.returnRecID.Trim().Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        // Id and name are both stored trimmed and lower-cased; if the id matches
                        // no row, tag and text are cleared rather than left at returnRecID.
                        txtPharmacy.Tag = dt.Rows[0]["Recordid"].ToString().Trim().ToLower();
                        txtPharmacy.TextBox1.Text = dt.Rows[0]["PharmacyName"].ToString().Trim().ToLower();
                    }
                    else
                    {
                        txtPharmacy.Tag = "";
                        txtPharmacy.TextBox1.Text = "";
                    }

                }

                // Focus returns to the search text box whether or not a pharmacy was added.
                txtPharmacy.TextBox1.Focus();
                txtPharmacy.TextBox1.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferInRx", "btnAddPharmacy_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        private void GetPharmacy()
        {
            try
            {
                // The aliases RecordId and PharmacyName match the ValueMember and DisplayMember
                // set in InitializeComponent. Address concatenates M.Code directly, so under SQL
                // Server's default null handling it is NULL for a pharmacy whose state has no
                // Rx_Master row.
                txtPharmacy.Query = "select convert(varchar(20),T.RecordId) as RecordId, T.Name as 'PharmacyName'" +
                    ", (T.Address+','+T.City+','+ M.Code+' - '+T.Zip)as Address ,Phone,RPH from TransferPharmacy T left join rx_master m on m.recordid = T.State";

                // Qualified with the T alias used in the query above.
                txtPharmacy.SearchingMember = "T.Name";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }

        }

        #endregion

        #region Form POST Event

        public void TransferIN_Load(object sender, EventArgs e)
        {
            txtPharmacy.TextBox1.Width = txtPharmacy.Width;
            txtRefillRem.SetDecimalPoint(0, 999);
            // SetCtr links the hidden grid to the combo; obj_KeyDown checks its Visible flag
            // before moving on from the combo.
            txtPharmacy.SetCtr = dgvSearchPharmacy;
            // The grid overlaps grpInfo and was added to Controls after it, which places it lower
            // in z-order; BringToFront lets it draw on top.
            dgvSearchPharmacy.BringToFront();
            // Disabling the panel blocks edits to every field at once while OK stays usable, since
            // btnCancel sits outside grpInfo.
            grpInfo.Enabled = !IsFormReadOnly;
            try
            {
                txtRefillRem.textBox1.Width = txtRefillRem.Width;
                // Restoring the saved pair lets a reopened instance show the pharmacy chosen the
                // last time.
                txtPharmacy.Tag = pharmacytag.ToString().Trim();
                txtPharmacy.TextBox1.Text = pharmacytext;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferInRx", "TransferInRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        #endregion


        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking Never Filled disables the last refill date, and Enter navigation then passes
        /// over dtpRefill, because GetFocusOnNextControl skips disabled controls.
        /// </summary>
        private void chkRxFilled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRxFilled.Checked)
            { dtpRefill.Enabled = false; }
            else
            { dtpRefill.Enabled = true; }
        }

    }
}
