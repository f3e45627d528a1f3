/*
 * Edits and previews the print layout of a physician order sheet. On load, the rows of
 * Rx_PhysicianOrderReport are bound to dgvHeader, one row per printed item with its left and top
 * position, font size, and bold and visible flags. Four numeric boxes and a font combo hold
 * form-wide values copied from the first row. SaveTestSetting validates every input, deletes the
 * stored rows and reinserts the grid rows, stamping each one with the form-wide values. Preview
 * saves first and then reads the table back, while Print reads it without saving; both go through
 * printMARLabel, whose PrintPage handler DrawMARLabel places each item and repeats the Rx-related
 * ones down the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using static GARLADOR.Validation;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.ClaimProcess;
using GlobalData;
using GARLADOR.Utils;
using System.Management;
using System.Xml.Xsl;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Settings form gated by user rights; Flag keeps the rights string so the Load handler can
    /// switch buttons for read-only users.
    /// </summary>
    public class PhysicianOrderSheet : Form
    {
        private Panel grpHeader;
        private Label lblHeader;
        private Label label7;
        private NumGARLADORCtrl txtGap;
        private Button btnPreview;
        private Button btnCancel;
        private Button BtnSave;
        private Button BtnDefaultSetting;
        private DataGridView dgvHeader;
        private Label label1;
        private NumGARLADORCtrl txtSigLineBreak;
        private Label label5;
        private ComboBox cmbFontFamily;
        private Label label3;
        private NumGARLADORCtrl txtOrderLineBreak;
        private Label label2;
        private NumGARLADORCtrl txtDrugCharLeng;
        private Button btnPrint;

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rights string from CheckUserRights; the value "ReadOnly" disables the editing buttons in
        /// the Load handler's finally block.
        /// </summary>
        public String Flag = "";
        /// <summary>
        /// Table bound to dgvHeader by LoadSettings; its first row supplies the values shown in the
        /// boxes above the grid.
        /// </summary>
        DataTable DtPRNDefault = null;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the two focus-colour handlers.
        /// </summary>
        Control[] Allctrls;
        bool lockevent = false;
        /// <summary>
        /// Scratch 0/1 flags written per row in SaveTestSetting and concatenated into each insert.
        /// </summary>
        int isVisible = 0;
        int isBold = 0;
        /// <summary>
        /// Vertical step used by DrawMARLabel; it is reset to 0 for each row and set to the
        /// configured gap from the second copy on.
        /// </summary>
        decimal SectionGap = 0;

        /// <summary>
        /// Rights are checked before InitializeComponent, so a refused user gets Close called on a
        /// form with no controls built; Tag holds the boolean result of the check.
        /// </summary>
        public PhysicianOrderSheet()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("PhysicianOrderSheet", "PhysicianOrderSheet", ex.Message, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel and grid and wires events. All five buttons share the hover and
        /// focus handlers, Preview is wired to button1_Click, and the form's Load and KeyDown go to
        /// the LTCMarReportSetting handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpHeader = new Panel();
            this.btnPrint = new Button();
            this.label3 = new Label();
            this.txtOrderLineBreak = new NumGARLADORCtrl();
            this.label2 = new Label();
            this.txtDrugCharLeng = new NumGARLADORCtrl();
            this.label5 = new Label();
            this.cmbFontFamily = new ComboBox();
            this.label1 = new Label();
            this.txtSigLineBreak = new NumGARLADORCtrl();
            this.label7 = new Label();
            this.txtGap = new NumGARLADORCtrl();
            this.btnCancel = new Button();
            this.btnPreview = new Button();
            this.BtnSave = new Button();
            this.BtnDefaultSetting = new Button();
            this.lblHeader = new Label();
            this.dgvHeader = new DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnPrint);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.txtOrderLineBreak);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.txtDrugCharLeng);
            this.grpHeader.Controls.Add(this.label5);
            this.grpHeader.Controls.Add(this.cmbFontFamily);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.txtSigLineBreak);
            this.grpHeader.Controls.Add(this.label7);
            this.grpHeader.Controls.Add(this.txtGap);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.btnPreview);
            this.grpHeader.Controls.Add(this.BtnSave);
            this.grpHeader.Controls.Add(this.BtnDefaultSetting);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new Point(12, 13);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new Size(885, 94);
            this.grpHeader.TabIndex = 767564859;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(646, 62);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(101, 25);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new EventHandler(this.btnSave_Leave);
            this.btnPrint.Enter += new EventHandler(this.btnSave_Enter);
            this.btnPrint.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(479, 39);
            this.label3.Name = "label3";
            this.label3.Size = new Size(93, 13);
            this.label3.TabIndex = 767564883;
            this.label3.Text = "Order Line Break :";
            // 
            // txtOrderLineBreak
            // 
            this.txtOrderLineBreak.BackColor = Color.Transparent;
            this.txtOrderLineBreak.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderLineBreak.IsValidateFired = true;
            this.txtOrderLineBreak.Location = new Point(581, 36);
            this.txtOrderLineBreak.MinValue = 0L;
            this.txtOrderLineBreak.Name = "txtOrderLineBreak";
            this.txtOrderLineBreak.Size = new Size(55, 21);
            this.txtOrderLineBreak.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(315, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 13);
            this.label2.TabIndex = 767564881;
            this.label2.Text = "Drug Char Length";
            // 
            // txtDrugCharLeng
            // 
            this.txtDrugCharLeng.BackColor = Color.Transparent;
            this.txtDrugCharLeng.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDrugCharLeng.IsValidateFired = true;
            this.txtDrugCharLeng.Location = new Point(416, 37);
            this.txtDrugCharLeng.MinValue = 0L;
            this.txtDrugCharLeng.Name = "txtDrugCharLeng";
            this.txtDrugCharLeng.Size = new Size(55, 21);
            this.txtDrugCharLeng.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(643, 37);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 13);
            this.label5.TabIndex = 767564879;
            this.label5.Text = "Font Family";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamily.Location = new Point(709, 33);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new Size(156, 21);
            this.cmbFontFamily.TabIndex = 5;
            this.cmbFontFamily.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbFontFamily.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbFontFamily.KeyPress += new KeyPressEventHandler(this.cmbFontFamily_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(160, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 13);
            this.label1.TabIndex = 767564877;
            this.label1.Text = "Sig Line Break :";
            // 
            // txtSigLineBreak
            // 
            this.txtSigLineBreak.BackColor = Color.Transparent;
            this.txtSigLineBreak.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSigLineBreak.IsValidateFired = true;
            this.txtSigLineBreak.Location = new Point(250, 37);
            this.txtSigLineBreak.MinValue = 0L;
            this.txtSigLineBreak.Name = "txtSigLineBreak";
            this.txtSigLineBreak.Size = new Size(55, 21);
            this.txtSigLineBreak.TabIndex = 2;
            this.txtSigLineBreak.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtSigLineBreak.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(32, 39);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 13);
            this.label7.TabIndex = 767564875;
            this.label7.Text = "Gap in Rx : ";
            // 
            // txtGap
            // 
            this.txtGap.BackColor = Color.Transparent;
            this.txtGap.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtGap.IsValidateFired = true;
            this.txtGap.Location = new Point(100, 37);
            this.txtGap.MinValue = 0L;
            this.txtGap.Name = "txtGap";
            this.txtGap.Size = new Size(55, 21);
            this.txtGap.TabIndex = 1;
            this.txtGap.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtGap.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(764, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(101, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new Point(404, 63);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(101, 25);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnPreview.Click += new EventHandler(this.button1_Click);
            this.btnPreview.Leave += new EventHandler(this.btnSave_Leave);
            this.btnPreview.Enter += new EventHandler(this.btnSave_Enter);
            this.btnPreview.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new Point(530, 62);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new Size(101, 25);
            this.BtnSave.TabIndex = 8;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new Point(250, 62);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new Size(131, 25);
            this.BtnDefaultSetting.TabIndex = 6;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(6, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(166, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Physician Order Sheet";
            // 
            // dgvHeader
            // 
            this.dgvHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHeader.Location = new Point(12, 110);
            this.dgvHeader.Name = "dgvHeader";
            this.dgvHeader.Size = new Size(884, 453);
            this.dgvHeader.TabIndex = 767564860;
            this.dgvHeader.TabStop = false;
            this.dgvHeader.CellClick += new DataGridViewCellEventHandler(this.dgvHeader_CellClick);
            this.dgvHeader.DataError += new DataGridViewDataErrorEventHandler(this.dgvHeader_DataError);
            // 
            // PhysicianOrderSheet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(938, 668);
            this.Controls.Add(this.dgvHeader);
            this.Controls.Add(this.grpHeader);
            this.Name = "PhysicianOrderSheet";
            this.Text = "PhysicianSettings";
            this.Load += new EventHandler(this.LTCMarReportSetting_Load);
            this.KeyDown += new KeyEventHandler(this.LTCMarReportSetting_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeader)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Looks up rights for code "194". Any answer other than FullAccess or ReadOnly yields
        /// false, and so does an exception, whose message goes to v.MsgBox and the error log.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("194");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("PRNReportSetting", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #region Cancel, Exit and CheckRights

        /// <summary>
        /// Keyboard focus leaving a button gets the same treatment as the mouse leaving it.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        /// <summary>
        /// Shared by all five buttons for hover and, through btnSave_Enter, for keyboard focus.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }

        /// <summary>
        /// Restores the button's look from its current Enabled state, so a disabled button still
        /// looks disabled after the pointer leaves.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Focus entering a button shows the same highlight as hovering.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        #endregion

        /// <summary>
        /// The order matters: fillFontFamily must fill cmbFontFamily before LoadSettings sets its
        /// Text, because a DropDownList combo can only take a value that matches a listed item.
        /// </summary>
        private void LTCMarReportSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter-key navigation is hooked on the inner textBox1 of two of the numeric
                // controls; txtDrugCharLeng and txtOrderLineBreak get no such hook.
                this.txtGap.textBox1.KeyPress += new KeyPressEventHandler(txtGap_KeyPress);
                this.txtSigLineBreak.textBox1.KeyPress += new KeyPressEventHandler(txtLineBreak_KeyPress);
                lockevent = true;
                // Stretches each inner text box to fill its wrapper control.
                txtGap.textBox1.Width = txtGap.Width;
                txtSigLineBreak.textBox1.Width = txtSigLineBreak.Width;
                txtDrugCharLeng.textBox1.Width = txtDrugCharLeng.Width;
                txtOrderLineBreak.textBox1.Width = txtOrderLineBreak.Width;
                txtGap.SetDecimalPoint(0, 9999);
                txtSigLineBreak.SetDecimalPoint(0, 9999);
                txtDrugCharLeng.SetDecimalPoint(0, 9999);
                txtOrderLineBreak.SetDecimalPoint(0, 9999);
                fillFontFamily();
                // Loads the live settings table; the defaults table is read only through
                // BtnDefaultSetting.
                LoadSettings("Rx_PhysicianOrderReport");
                btnPreview.Focus();
                btnPreview.Select();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("PhysicianOrderSheet", "LTCMarReportSetting_Load", ex.Message, ex);
            }
            finally
            {
                // Runs even after a load error, so the rights-based button states are always
                // applied. ReadOnly disables Save, Default Setting and Preview but leaves Print
                // and Cancel usable, and only Save and Default Setting get the EnabledButton
                // styling call.
                lockevent = false;
                if (Flag == "ReadOnly")
                {
                    BtnSave.Enabled = false;
                    BtnDefaultSetting.Enabled = false;
                    btnPreview.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { BtnSave, BtnDefaultSetting }, false);
                }
                else
                {
                    BtnSave.Enabled = true;
                    BtnDefaultSetting.Enabled = true;
                    btnPreview.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { BtnSave, BtnDefaultSetting }, true);
                }
            }
        }

        /// <summary>
        /// Builds a two-column table of every installed font family, with the trimmed name as both
        /// value and display text, and binds it to the combo.
        /// </summary>
        private void fillFontFamily()
        {
            DataTable dt = null;
            dt = new DataTable();
            dt.Columns.Add("Font", typeof(string));
            dt.Columns.Add("FontFamily", typeof(string));

            DataRow dr = null;
            foreach (FontFamily fFamily in FontFamily.Families)
            {
                dr = dt.NewRow();
                dr["Font"] = fFamily.Name.Trim();
                dr["FontFamily"] = fFamily.Name.Trim();
                dt.Rows.Add(dr);
            }
            cmbFontFamily.DataSource = dt;
            cmbFontFamily.ValueMember = "Font";
            cmbFontFamily.DisplayMember = "FontFamily";
        }

        /// <summary>
        /// Asks for a password through VerifyCredential. resp is reset to false first and read
        /// after BackGroundPopup returns; only when it is true are the rows of
        /// Rx_PhysicianOrderDefaultReport loaded into the grid and boxes. Nothing is written to the
        /// database until Save.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential vc = new GARLADOR.Inventory.VerifyCredential();
            vc.resp = false;
            ClsGeneral.FormSetting(vc);
            vc.txtPassword.Focus();
            vc.txtPassword.Select();
            vc.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(vc);
            if (vc.resp)
            {
                LoadSettings("Rx_PhysicianOrderDefaultReport");
            }
        }

        /// <summary>
        /// Binds the rows of TableName to dgvHeader under display names: Item as Field, LeftAlign
        /// as LeftMargin, TopAlign as TopMargin. SaveTestSetting depends on these aliases. IsBold
        /// and IsVisible are converted to bit with nulls as 0, so the grid shows them as check
        /// boxes and saving sees "True" or "False".
        /// </summary>
        private void LoadSettings(string TableName)
        {
            DtPRNDefault = DB.GetData("select Item as 'Field',LeftAlign as 'LeftMargin',TopAlign  as 'TopMargin',Rx_SectionGap,Font, convert(bit,isnull(IsBold,0)) as 'Bold',convert(bit,isnull(IsVisible,0)) as 'Visible',FontFamily,SigLineBreak,DrugLength,OrderLineBreak from " + TableName);
            dgvHeader.DataSource = DtPRNDefault;
            ClsGeneral.DgvSetting(dgvHeader, false);
            dgvHeader.DefaultCellStyle.Font = new System.Drawing.Font(
                        dgvHeader.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

            dgvHeader.ReadOnly = false;

            // These five hidden columns hold values that are the same on every saved row; the user
            // edits them through the boxes above the grid.
            dgvHeader.Columns["Rx_SectionGap"].Visible = false;
            dgvHeader.Columns["FontFamily"].Visible = false;
            dgvHeader.Columns["SigLineBreak"].Visible = false;
            dgvHeader.Columns["DrugLength"].Visible = false;
            dgvHeader.Columns["OrderLineBreak"].Visible = false;

            // Only Field is locked. Font, Bold and Visible stay editable because the whole grid
            // was made editable just above.
            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;

            dgvHeader.Columns["Field"].Width = 60;
            dgvHeader.Columns["LeftMargin"].Width = 120;
            dgvHeader.Columns["TopMargin"].Width = 120;
            dgvHeader.Columns["Font"].Width = 60;
            dgvHeader.Columns["Bold"].Width = 60;
            dgvHeader.Columns["Visible"].Width = 60;

            // Form-wide values come from the first row. Empty line-break and drug-length columns
            // fall back to 35, and an empty font family falls back to Arial, but the section gap
            // has no fallback. With no rows, the boxes keep whatever they held.
            if (DtPRNDefault.Rows.Count > 0)
            {
                txtGap.textBox1.Text = DtPRNDefault.Rows[0]["Rx_SectionGap"].ToString();
                txtSigLineBreak.textBox1.Text = DtPRNDefault.Rows[0]["SigLineBreak"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["SigLineBreak"].ToString();
                txtDrugCharLeng.textBox1.Text = DtPRNDefault.Rows[0]["DrugLength"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["DrugLength"].ToString();
                txtOrderLineBreak.textBox1.Text = DtPRNDefault.Rows[0]["OrderLineBreak"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["OrderLineBreak"].ToString();
                cmbFontFamily.Text =DtPRNDefault.Rows[0]["FontFamily"].ToString() == "" ? "Arial" : DtPRNDefault.Rows[0]["FontFamily"].ToString();
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The confirmation appears only when SaveTestSetting returns true; failures have already
        /// been handed to v.MsgBox inside it.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (SaveTestSetting())
                v.MsgBox("Updated Successfully");
        }

        /// <summary>
        /// Preview handler: it saves first and then reads Rx_PhysicianOrderReport back, so the
        /// preview shows the stored rows. The save result is not checked, so when validation fails
        /// the preview shows the rows that were stored before.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                SaveTestSetting();
                PrintReport(DB.GetData("Select * from Rx_PhysicianOrderReport"));
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.ToString()); Errorlog.WriteError("PhysicianOrderSheet", "button1_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example, Dr's becomes Dr''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Validates the inputs, then replaces the whole stored layout. Each of the four boxes must
        /// hold a whole number above 0, and focus goes to the first failing box. Text that
        /// Convert.ToInt32 cannot parse throws into the outer catch, which returns false.
        /// </summary>
        private bool SaveTestSetting()
        {
            DataTable dt1;
            try
            {
                if (txtGap.textBox1.Text.Trim() == "" || Convert.ToInt32(txtGap.textBox1.Text) <= 0)
                {
                    v.MsgBox("Invalid Gap in Rx#");
                    txtGap.textBox1.Focus();
                    return false;
                }

                if (txtSigLineBreak.textBox1.Text.Trim() == "" || Convert.ToInt32(txtSigLineBreak.textBox1.Text) <= 0)
                {
                    v.MsgBox("Invalid Sig Line Break Value.");
                    txtSigLineBreak.textBox1.Focus();
                    return false;
                }

                if (txtDrugCharLeng.textBox1.Text.Trim() == "" || Convert.ToInt32(txtDrugCharLeng.textBox1.Text) <= 0)
                {
                    v.MsgBox("Invalid Drug Char Length Value.");
                    txtDrugCharLeng.textBox1.Focus();
                    return false;
                }

                if (txtOrderLineBreak.textBox1.Text.Trim() == "" || Convert.ToInt32(txtOrderLineBreak.textBox1.Text) <= 0)
                {
                    v.MsgBox("Invalid Order Line Break Value.");
                    txtOrderLineBreak.textBox1.Focus();
                    return false;
                }

                // Each grid row needs numeric, non-negative LeftMargin and TopMargin values; the
                // first failing cell is put into edit mode. The IsNumeric checks run before the
                // decimal conversions, so those conversions only see numeric text.
                foreach (DataGridViewRow dr in this.dgvHeader.Rows)
                {
                    if (!ClsGeneral.IsNumeric(dr.Cells["LeftMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvHeader.CurrentCell = dr.Cells["LeftMargin"];
                        dgvHeader.BeginEdit(true);
                        return false;
                    }

                    if (!ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvHeader.CurrentCell = dr.Cells["TopMargin"];
                        dgvHeader.BeginEdit(true);
                        return false;
                    }

                    if (Convert.ToDecimal(dr.Cells["LeftMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvHeader.CurrentCell = dr.Cells["LeftMargin"];
                        dgvHeader.BeginEdit(true);
                        return false;
                    }

                    if (Convert.ToDecimal(dr.Cells["TopMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvHeader.CurrentCell = dr.Cells["TopMargin"];
                        dgvHeader.BeginEdit(true);
                        return false;
                    }

                }

                // Uses the DataTable behind the grid, so edits committed to the grid are what gets
                // saved. The SQL first deletes every stored row; each grid row is then reinserted
                // with the four box values and the font family copied onto it. This keeps those
                // values identical across rows, so LoadSettings can read them from the first one.
                dt1 = (DataTable)dgvHeader.DataSource;
                DB.GetData("Delete from Rx_PhysicianOrderReport");
                foreach (DataRow dr in dt1.Rows)
                {
                    try
                    {
                        // A bool value reads "True" or "False" through ToString; anything else,
                        // including DBNull, counts as 0.
                        if (dr["Visible"].ToString().ToLower() == "true")
                        {
                            isVisible = 1;
                        }
                        else
                        {
                            isVisible = 0;
                        }

                        if (dr["Bold"].ToString().ToLower() == "true")
                        {
                            isBold = 1;
                        }
                        else
                        {
                            isBold = 0;
                        }

                        // Numbers and flags go in as quoted text, and CreatedDate takes the
                        // database server's getdate().
                        DB.GetData("insert into Rx_PhysicianOrderReport(Item,LeftAlign,TopAlign,Font,Rx_SectionGap,SigLineBreak, DrugLength,OrderLineBreak,FontFamily,IsVisible,IsBold,CreatedDate) values('" + SqlText(dr["Field"].ToString()) + "','" + SqlText(dr["LeftMargin"].ToString()) + "','" + SqlText(dr["TopMargin"].ToString()) + "','" + SqlText(dr["font"].ToString()) + "','" + SqlText(txtGap.textBox1.Text.Trim()) + "','" + SqlText(txtSigLineBreak.textBox1.Text.Trim()) + "','" + SqlText(txtDrugCharLeng.textBox1.Text.Trim()) + "','" + SqlText(txtOrderLineBreak.textBox1.Text.Trim()) + "','" + SqlText(cmbFontFamily.Text.Trim()) + "','" + isVisible + "','" + isBold + "',getdate())");
                    }
                    catch (Exception tm)
                    {
                        v.MsgBox(tm.ToString()); Errorlog.WriteError("PhysicianOrderSheet", "SaveTestSetting", tm.Message, tm);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.ToString()); Errorlog.WriteError("PhysicianOrderSheet", "SaveTestSetting", ex.Message, ex);
                return false;
            }

        }

        /// <summary>
        /// Opens a preview of the given table, showing a wait cursor that is restored in finally.
        /// </summary>
        private void PrintReport(DataTable dt1)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.printMARLabel(dt1, "PrintPriview");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("PrintMAR", "Report11", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Puts the clicked cell straight into edit mode, so a single click starts editing;
        /// assigning CurrentCell to itself keeps the selection where the click left it.
        /// </summary>
        private void dgvHeader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvHeader.CurrentCell = dgvHeader.CurrentCell;
            dgvHeader.BeginEdit(true);
        }

        /// <summary>
        /// Raised when a value cannot be committed to the bound column; the offending cell is
        /// reopened for editing so the user has to correct it.
        /// </summary>
        private void dgvHeader_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input..!!");
            dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvHeader.CurrentCell = dgvHeader.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvHeader.BeginEdit(true);
        }

        #region PRintPreview

        /// <summary>
        /// Builds one PrintDocument whose PrintPage handler draws the whole layout through
        /// DrawMARLabel; HasMorePages is never set, so the output is a single page. Type must equal
        /// "PrintPriview" exactly to open a maximized preview at 100% zoom. Any other value prints
        /// to GlobalVariables.PhOrderSeatPrinter, or reports an invalid printer when that name is
        /// empty.
        /// </summary>
        public void printMARLabel(DataTable dt1, string Type)
        {
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += new PrintPageEventHandler(
                delegate(Object sender1, PrintPageEventArgs e)
                {
                    DrawMARLabel(e, dt1);
                });

            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog PrintPreviewDialog1 = new PrintPreviewDialog();
                    PrintPreviewDialog1.WindowState = FormWindowState.Maximized;
                    PrintPreviewDialog1.Document = doc;
                    PrintPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
                    PrintPreviewDialog1.ShowDialog();
                    doc.Dispose();
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                }
            }
            else
            {
                if (GlobalVariables.PhOrderSeatPrinter != "")
                {
                    doc.PrinterSettings.PrinterName = GlobalVariables.PhOrderSeatPrinter;
                    try
                    {
                        // Print errors go only to the error log, with no message shown to the
                        // user.
                        doc.Print();
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("printMARLabel", "printNHLabel", ex.Message, ex);
                    }
                }
                else
                {
                    v.MsgBox("Invalid Printer Specified..");
                }

            }
        }


        /// <summary>
        /// Draws one layout item, but only when isVisible is "1". An isBold of "1" picks a bold
        /// font and anything else a regular one; the two branches are otherwise the same. Item
        /// names are compared trimmed and without regard to case. "Name" prints with six underscore
        /// blanks, "Order" prints the refill authorization block, and any other item prints its own
        /// name. Exceptions are swallowed, so a bad font name or size leaves the item undrawn.
        /// </summary>
        public void drawLabelStringDoc(PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                StringFormat f = new StringFormat();
                f.FormatFlags = StringFormatFlags.DisplayFormatControl;

                string sLineBreck, msg;

                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        if (str.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(str + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new System.Drawing.Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, f);
                        }
                        else if (str.ToUpper().Trim() == "Order".ToUpper().Trim())
                        {

                            // The wrap width comes from the Order Line Break box, not from the
                            // stored row, and falls back to 60 when the box text is not numeric.
                            sLineBreck = txtOrderLineBreak.textBox1.Text.Trim();
                            if (!ClsGeneral.IsNumeric(sLineBreck))
                            {
                                sLineBreck = "60";
                            }
                            msg = GlobalVariables.PharmacyName + " HAS BEEN ASKED TO REFILL MEDICATION FOR THIS PATIENT. To AUTHORIZE REFILLS SIGN THIS FORM & FAX BACK TO OUR PHARMACY AT " + GlobalVariables.PhFax + " . CHANGES CAN BE MADE ON THIS FORM." + Environment.NewLine + "BY SIGNING THIS FORM YOU ARE AUTHORIZING 11 REFILLS FOR PRESCRIPTIONS SHOWN OR INDICATE NUMBER OF REFILLS. CIRCLE ONE 1 2 3 4 OR ..........";
                            // The main paragraph is wrapped only when it is longer than 60
                            // characters, a test independent of the wrap width. The
                            // generic-substitution line then goes before it and the 30-day-supply
                            // line after it, each wrapped to the same width.
                            if (msg.Length > 60)
                            {
                                msg = ClsGeneral.InsertNewLine(Convert.ToInt32(sLineBreck), msg, " ", true);
                            }

                            msg = ClsGeneral.InsertNewLine(Convert.ToInt32(sLineBreck), "MAY SUBSTITUTE GENERIC MEDICATIONS UNLESS OTHERWISE INDICATED.", " ", true) + Environment.NewLine + msg;
                            msg = msg + Environment.NewLine + ClsGeneral.InsertNewLine(Convert.ToInt32(sLineBreck), "ROUTINE & PRN MEDS ARE AUTHORIZED IN QUANTITIES UP TO A 30 DAY SUPPLY UNLESS OTHERWISE NOTED.", " ", true);

                            // The signature lines are followed by the RPH name, pharmacy name and
                            // address from GlobalVariables; the fax number was set above. The
                            // whole block is upper-cased before drawing.
                            msg = msg + Environment.NewLine + Environment.NewLine + "DATE:..............................." + Environment.NewLine + "PHYSICIAN SIGNATURE:................................." + Environment.NewLine + "DEA# ..............................." + Environment.NewLine + "THANK YOU, " + GlobalVariables.RPHName + " (RPH)" + Environment.NewLine + GlobalVariables.PharmacyName + Environment.NewLine + GlobalVariables.PharmacyAddress;


                            e.Graphics.DrawString(msg.ToUpper().Trim(), new System.Drawing.Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, f);
                        }
                        else
                        {
                            e.Graphics.DrawString(str, new System.Drawing.Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, f);
                        }

                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        if (str.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(str + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new System.Drawing.Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, f);
                        }
                        else if (str.ToUpper().Trim() == "Order".ToUpper().Trim())
                        {
                            // The text is the same as in the bold branch; only FontStyle.Regular
                            // differs.
                            sLineBreck = txtOrderLineBreak.textBox1.Text.Trim();
                            if (!ClsGeneral.IsNumeric(sLineBreck))
                            {
                                sLineBreck = "60";
                            }
                            msg = GlobalVariables.PharmacyName + " HAS BEEN ASKED TO REFILL MEDICATION FOR THIS PATIENT. To AUTHORIZE REFILLS SIGN THIS FORM & FAX BACK TO OUR PHARMACY AT " + GlobalVariables.PhFax + " . CHANGES CAN BE MADE ON THIS FORM." + Environment.NewLine + "BY SIGNING THIS FORM YOU ARE AUTHORIZING 11 REFILLS FOR PRESCRIPTIONS SHOWN OR INDICATE NUMBER OF REFILLS. CIRCLE ONE 1 2 3 4 OR ..........";

                            if (msg.Length > 60)
                            {
                                msg = ClsGeneral.InsertNewLine(Convert.ToInt32(sLineBreck), msg, " ", true);
                            }

                            msg = ClsGeneral.InsertNewLine(Convert.ToInt32(sLineBreck), "MAY SUBSTITUTE GENERIC MEDICATIONS UNLESS OTHERWISE INDICATED.", " ", true) + Environment.NewLine + msg;
                            msg = msg + Environment.NewLine + ClsGeneral.InsertNewLine(Convert.ToInt32(sLineBreck), "ROUTINE & PRN MEDS ARE AUTHORIZED IN QUANTITIES UP TO A 30 DAY SUPPLY UNLESS OTHERWISE NOTED.", " ", true);

                            msg = msg + Environment.NewLine + Environment.NewLine + "DATE:..............................." + Environment.NewLine + "PHYSICIAN SIGNATURE:................................." + Environment.NewLine + "DEA# ..............................." + Environment.NewLine + "THANK YOU, " + GlobalVariables.RPHName + " (RPH)" + Environment.NewLine + GlobalVariables.PharmacyName + Environment.NewLine + GlobalVariables.PharmacyAddress;

                            e.Graphics.DrawString(msg.ToUpper().Trim(), new System.Drawing.Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, f);
                        }
                        else
                        {
                            e.Graphics.DrawString(str, new System.Drawing.Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, f);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a time or side-effect item with the right-to-left direction flag and the same
        /// isBold and isVisible rules as drawLabelStringDoc, but without special text; exceptions
        /// are swallowed.
        /// </summary>
        public void drawTimeLabelStringDoc(PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                StringFormat f = new StringFormat();
                f.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new System.Drawing.Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, f);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new System.Drawing.Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, f);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// PrintPage body. The section gap and font family come from the first row, defaulting to
        /// 85 and Times New Roman when empty. An empty table makes Rows[0] throw, and the catch
        /// passes that to v.MsgBox. Item names are matched exactly, including case, against two
        /// lists: the Rx group is drawn nine times down the page, the time group nine times with a
        /// different offset, and any other item once at its stored position.
        /// </summary>
        public void DrawMARLabel(PrintPageEventArgs e, DataTable dt1)
        {
            try
            {
               
                string Rx_SectionGap = dt1.Rows[0]["Rx_SectionGap"].ToString().Trim();
                if (Rx_SectionGap == "") Rx_SectionGap = "85";
                decimal Rx_SectionGap1 = Convert.ToDecimal(Rx_SectionGap);
                string fontFamily = dt1.Rows[0]["FontFamily"].ToString().Trim();
                if (fontFamily == "") fontFamily = "Times New Roman";

                var withFirstColumn = new string[] { "Rx", "WrittenDate", "DrugName", "Sig","GenericDrug","PrescriberName","DEANo" };
                var withFirstColumn1 = new string[] { "Time1", "Time2", "Time3", "Time4", "Time5", "SideEffect" };
                foreach (DataRow dr in dt1.Rows)
                {
                    SectionGap = 0;
                    if (withFirstColumn.Contains(dr["Item"].ToString()))
                    {
                        // The Rx group offset is gap × i + i. With gap 85 and TopAlign 100, copy 0
                        // lands at 100, copy 1 at 186, copy 2 at 272 and copy 8 at 788.
                        for (int i = 0; i <= 8; i++)
                        {
                            if (i != 0)
                                SectionGap = Rx_SectionGap1;
                            // LeftAlign, TopAlign and Font are parsed with Convert.ToDecimal; a
                            // non-numeric value throws, and the rows after it are not drawn.
                            drawLabelStringDoc(e, fontFamily, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + (SectionGap * i + i)), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    else if (withFirstColumn1.Contains(dr["Item"].ToString()))
                    {
                        // The time group offset is gap × i − (i + i/3), where i/3 is integer
                        // division, so each copy drifts up one unit, plus one more every third
                        // copy. With gap 85 and TopAlign 100, copy 1 lands at 184, copy 3 at 351
                        // and copy 8 at 770.
                        for (int i = 0; i <= 8; i++)
                        {
                            if (i != 0)
                                SectionGap = Rx_SectionGap1;
                            drawTimeLabelStringDoc(e, fontFamily, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + (SectionGap * i - (2 * i + (i / 3) - i))), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    else
                    {
                        drawLabelStringDoc(e, fontFamily, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)Convert.ToDecimal(dr["TopAlign"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("PhysicianOrderSheet", "DrawMARLabel", ex.Message, ex);

            }
        }

        #endregion

        /// <summary>
        /// Finds the sender by name anywhere in the form and highlights the first match as the
        /// current control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart that resets the colour when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void CmbDefaultForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtGap.Focus();
                txtGap.Select();
            }
        }

        /// <summary>
        /// Enter moves from the gap box to the sig line break box; with txtLineBreak_KeyPress and
        /// cmbFontFamily_KeyPress this forms an Enter-key path that ends at Default Setting.
        /// </summary>
        private void txtGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSigLineBreak.Focus();
                txtSigLineBreak.Select();
            }
        }

        private void txtLineBreak_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFontFamily.Focus();
                cmbFontFamily.Select();
            }
        }

        private void cmbFontFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                BtnDefaultSetting.Focus();
                BtnDefaultSetting.Select();
            }
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape can close the form through either
        /// path.
        /// </summary>
        private void LTCMarReportSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)     //esc key
            {
                this.Close();
            }
        }

        /// <summary>
        /// Prints the stored table directly without saving first, so unsaved grid and box edits are
        /// not printed; the empty Type selects the printer path in printMARLabel.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.printMARLabel(DB.GetData("Select * from Rx_PhysicianOrderReport"), "");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("PrintMAR", "Report11", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
