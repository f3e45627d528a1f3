/*
 * Windows Forms settings screen for the cassette label layout. It loads each label field's
 * position, font size and visible/bold flags from Rx_CASETLabelDesign into an editable grid, loads
 * the block count, gaps, patient box size and font family from RX_Miscellaneous, and writes both
 * back on Save. Preview saves first, then picks the newest prescriptions and hands them to
 * printCASETLabel, whose page handler DrawOPUSLabelString re-reads the saved design from the
 * database and draws every label. Because drawing reads the tables rather than the grid, an edit
 * appears in a preview only after it has been saved. The string fields NoOfBlock, VerGap, HorGap,
 * PatBoxWidth and PatBoxHeight are shared between saving, sample selection and drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR;
using GARLADOR.Inventory;
using GlobalData;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Form for editing the cassette label layout. Its constructor checks user rights before any
    /// control is created.
    /// </summary>
    public class CASLabelSetting : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound in LoadData to a design table. Its columns carry the SQL aliases (Field,
        /// TopMargin, LeftMargin, Font, IsVisible, IsBold, ItemName), and saveGrid and the
        /// margin-shift methods look cells up by those names.
        /// </summary>
        private DataGridView dgvLabel;
        private Label label1;
        private Panel groupBox1;
        private Button BtnDefaultSetting;
        private Button BtnClose;
        private Button button1;
        private Button BtnSave;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private TabControl tabpharmacy;
        private TabPage tabPage1;
        private TabPage tabGeneral;
        /// <summary>
        /// The General-tab boxes are filled by LoadData and read back by saveGrid, which
        /// substitutes fixed defaults for any box whose text is not numeric.
        /// </summary>
        private TextBox txtHorGap;
        private Label label4;
        private TextBox txtVerticalGap;
        private Label label3;
        private TextBox txtNoOfBlock;
        private Label label2;
        private Label label5;
        /// <summary>
        /// fillFontFamily replaces the designer items by binding installed font names, and saveGrid
        /// stores this list's SelectedValue as CasetFontFamily.
        /// </summary>
        private ComboBox cmbFontFamily;
        private TextBox txtPatBoxWidth;
        private Label label6;
        private TextBox txtPatBoxHeight;
        private Label label7;
        private Button btnSetMargin;
        /// <summary>
        /// Holds the offsets that btnSetMargin_Click adds to every numeric LeftMargin or TopMargin
        /// cell. The box is cleared after each use.
        /// </summary>
        private TextBox txtChangeLeftMargin;
        private Label label27;
        private TextBox txtChangeTopMargin;
        private Label label26;

        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights. Only "FullAccess" and "ReadOnly"
        /// pass CheckUserRights, and "ReadOnly" disables the editing buttons in the Load handler.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Layout settings are kept as text because they are spliced into SQL strings and converted
        /// only when drawing. saveGrid fills them from the General tab, GetReport reads NoOfBlock,
        /// and DrawOPUSLabelString overwrites the others with the stored values.
        /// </summary>
        string NoOfBlock = "";
        string VerGap = "";
        string HorGap = "";
        string PatBoxWidth = "";
        string PatBoxHeight = "";
        /// <summary>
        /// Day counts added to the new fill date to compute DiscardAfterDate, the second one for
        /// non-regular control classes. DrawOPUSLabelString replaces them with numeric values from
        /// RX_Miscellaneous; otherwise they keep their previous value, starting at 60.
        /// </summary>
        int discardaftedaterange = 60;
        int discardaftedaterange_Control = 60;

        /// <summary>
        /// Releases the designer container's components before the base form is disposed.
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
        /// Designer layout: a Label tab holding the grid, a General tab with the settings boxes, a
        /// bottom button strip and the print dialogs. It also does the event wiring the class
        /// relies on. Inputs route Enter/Leave to the highlight handlers, every button shares the
        /// btnSave_* hover and focus handlers, Escape maps to BtnClose, and Load runs
        /// MTSLabelSetting_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvLabel = new DataGridView();
            this.label1 = new Label();
            this.groupBox1 = new Panel();
            this.btnSetMargin = new Button();
            this.txtChangeLeftMargin = new TextBox();
            this.label27 = new Label();
            this.txtChangeTopMargin = new TextBox();
            this.label26 = new Label();
            this.BtnDefaultSetting = new Button();
            this.BtnClose = new Button();
            this.button1 = new Button();
            this.BtnSave = new Button();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDialog1 = new PrintDialog();
            this.tabpharmacy = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabGeneral = new TabPage();
            this.txtPatBoxHeight = new TextBox();
            this.label7 = new Label();
            this.txtPatBoxWidth = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.cmbFontFamily = new ComboBox();
            this.txtHorGap = new TextBox();
            this.label4 = new Label();
            this.txtVerticalGap = new TextBox();
            this.label3 = new Label();
            this.txtNoOfBlock = new TextBox();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabpharmacy.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new Point(2, 2);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new Size(724, 440);
            this.dgvLabel.TabIndex = 767564863;
            this.dgvLabel.TabStop = false;
            this.dgvLabel.DataError += new DataGridViewDataErrorEventHandler(this.dgvLabel_DataError);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(345, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(220, 20);
            this.label1.TabIndex = 767564864;
            this.label1.Text = "OPUS Cassette Label Setting";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetMargin);
            this.groupBox1.Controls.Add(this.txtChangeLeftMargin);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtChangeTopMargin);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new Point(89, 538);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(732, 41);
            this.groupBox1.TabIndex = 767564865;
            // 
            // btnSetMargin
            // 
            this.btnSetMargin.DialogResult = DialogResult.Cancel;
            this.btnSetMargin.Location = new Point(562, 7);
            this.btnSetMargin.Name = "btnSetMargin";
            this.btnSetMargin.Size = new Size(69, 27);
            this.btnSetMargin.TabIndex = 767564883;
            this.btnSetMargin.Text = "Set";
            this.btnSetMargin.UseVisualStyleBackColor = true;
            this.btnSetMargin.Click += new EventHandler(this.btnSetMargin_Click);
            // 
            // txtChangeLeftMargin
            // 
            this.txtChangeLeftMargin.BorderStyle = BorderStyle.FixedSingle;
            this.txtChangeLeftMargin.Location = new Point(508, 11);
            this.txtChangeLeftMargin.Name = "txtChangeLeftMargin";
            this.txtChangeLeftMargin.Size = new Size(48, 20);
            this.txtChangeLeftMargin.TabIndex = 767564881;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Location = new Point(440, 14);
            this.label27.Name = "label27";
            this.label27.Size = new Size(60, 13);
            this.label27.TabIndex = 767564882;
            this.label27.Text = "Left Margin";
            // 
            // txtChangeTopMargin
            // 
            this.txtChangeTopMargin.BorderStyle = BorderStyle.FixedSingle;
            this.txtChangeTopMargin.Location = new Point(381, 11);
            this.txtChangeTopMargin.Name = "txtChangeTopMargin";
            this.txtChangeTopMargin.Size = new Size(49, 20);
            this.txtChangeTopMargin.TabIndex = 767564879;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Location = new Point(314, 14);
            this.label26.Name = "label26";
            this.label26.Size = new Size(61, 13);
            this.label26.TabIndex = 767564880;
            this.label26.Text = "Top Margin";
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new Point(204, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new Size(110, 27);
            this.BtnDefaultSetting.TabIndex = 2;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = DialogResult.Cancel;
            this.BtnClose.Location = new Point(635, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(88, 27);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            this.BtnClose.Leave += new EventHandler(this.btnSave_Leave);
            this.BtnClose.Enter += new EventHandler(this.btnSave_Enter);
            this.BtnClose.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(100, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(99, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button1.Leave += new EventHandler(this.btnSave_Leave);
            this.button1.Enter += new EventHandler(this.btnSave_Enter);
            this.button1.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new Point(8, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new Size(87, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // tabpharmacy
            // 
            this.tabpharmacy.Controls.Add(this.tabPage1);
            this.tabpharmacy.Controls.Add(this.tabGeneral);
            this.tabpharmacy.Location = new Point(87, 49);
            this.tabpharmacy.Name = "tabpharmacy";
            this.tabpharmacy.Padding = new Point(15, 10);
            this.tabpharmacy.SelectedIndex = 0;
            this.tabpharmacy.Size = new Size(736, 486);
            this.tabpharmacy.TabIndex = 767564866;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvLabel);
            this.tabPage1.Location = new Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(728, 446);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Label";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.txtPatBoxHeight);
            this.tabGeneral.Controls.Add(this.label7);
            this.tabGeneral.Controls.Add(this.txtPatBoxWidth);
            this.tabGeneral.Controls.Add(this.label6);
            this.tabGeneral.Controls.Add(this.label5);
            this.tabGeneral.Controls.Add(this.cmbFontFamily);
            this.tabGeneral.Controls.Add(this.txtHorGap);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.txtVerticalGap);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.txtNoOfBlock);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Location = new Point(4, 36);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new Padding(3);
            this.tabGeneral.Size = new Size(728, 446);
            this.tabGeneral.TabIndex = 2;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // txtPatBoxHeight
            // 
            this.txtPatBoxHeight.Location = new Point(342, 215);
            this.txtPatBoxHeight.Name = "txtPatBoxHeight";
            this.txtPatBoxHeight.Size = new Size(128, 20);
            this.txtPatBoxHeight.TabIndex = 168;
            this.txtPatBoxHeight.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtPatBoxHeight.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(168, 219);
            this.label7.Name = "label7";
            this.label7.Size = new Size(95, 13);
            this.label7.TabIndex = 169;
            this.label7.Text = "Patient Box Height";
            // 
            // txtPatBoxWidth
            // 
            this.txtPatBoxWidth.Location = new Point(342, 174);
            this.txtPatBoxWidth.Name = "txtPatBoxWidth";
            this.txtPatBoxWidth.Size = new Size(128, 20);
            this.txtPatBoxWidth.TabIndex = 166;
            this.txtPatBoxWidth.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtPatBoxWidth.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(168, 179);
            this.label6.Name = "label6";
            this.label6.Size = new Size(92, 13);
            this.label6.TabIndex = 167;
            this.label6.Text = "Patient Box Width";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(243, 259);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 13);
            this.label5.TabIndex = 165;
            this.label5.Text = "Font Family";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFontFamily.DropDownWidth = 200;
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamily.Location = new Point(342, 256);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new Size(130, 21);
            this.cmbFontFamily.TabIndex = 3;
            this.cmbFontFamily.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbFontFamily.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbFontFamily.KeyPress += new KeyPressEventHandler(this.cmbFontFamily_KeyPress);
            // 
            // txtHorGap
            // 
            this.txtHorGap.Location = new Point(342, 133);
            this.txtHorGap.Name = "txtHorGap";
            this.txtHorGap.Size = new Size(128, 20);
            this.txtHorGap.TabIndex = 2;
            this.txtHorGap.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtHorGap.KeyPress += new KeyPressEventHandler(this.txtHorGap_KeyPress);
            this.txtHorGap.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(168, 139);
            this.label4.Name = "label4";
            this.label4.Size = new Size(138, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Horizontal Gap Between Rx";
            // 
            // txtVerticalGap
            // 
            this.txtVerticalGap.Location = new Point(342, 92);
            this.txtVerticalGap.Name = "txtVerticalGap";
            this.txtVerticalGap.Size = new Size(128, 20);
            this.txtVerticalGap.TabIndex = 1;
            this.txtVerticalGap.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtVerticalGap.KeyPress += new KeyPressEventHandler(this.txtVerticalGap_KeyPress);
            this.txtVerticalGap.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(168, 99);
            this.label3.Name = "label3";
            this.label3.Size = new Size(126, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Vertical Gap Between Rx";
            // 
            // txtNoOfBlock
            // 
            this.txtNoOfBlock.Location = new Point(342, 51);
            this.txtNoOfBlock.Name = "txtNoOfBlock";
            this.txtNoOfBlock.Size = new Size(128, 20);
            this.txtNoOfBlock.TabIndex = 0;
            this.txtNoOfBlock.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtNoOfBlock.KeyPress += new KeyPressEventHandler(this.txtNoOfBlock_KeyPress);
            this.txtNoOfBlock.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(168, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(145, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "No of Block on CASET Label";
            // 
            // CASLabelSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new Size(911, 601);
            this.Controls.Add(this.tabpharmacy);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "CASLabelSetting";
            this.Text = "CASET Label Setting";
            this.Load += new EventHandler(this.MTSLabelSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabpharmacy.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Onload And Common
        /// <summary>
        /// Rights are checked before InitializeComponent, and the boolean result is stored in Tag.
        /// On failure the form calls Close and returns, so none of its controls are created.
        /// </summary>
        public CASLabelSetting()
        {
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            {
                this.Close();
                return;
            }
            InitializeComponent();
            
        }

        /// <summary>
        /// Asks ClsGeneral for the rights value under key "256" and keeps it in Flag for the Load
        /// handler. Any value other than FullAccess or ReadOnly shows a message and returns false.
        /// An exception is shown, logged and also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("256");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CASLabelSetting", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Scratch array reused by both highlight handlers; only its first match is used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Finds the focused control by name through all nested containers and gives it the
        /// current-control back colour. If no control matches, nothing changes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal back colour when focus leaves a
        /// General-tab input.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        /// <summary>
        /// Keyboard focus leaving a button is treated the same as the mouse leaving it.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        /// <summary>
        /// Applies ClsGeneral's hover highlight to the button under the mouse.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's own Enabled value back, so the restored look matches its state. A
        /// button disabled for read-only users keeps its disabled appearance after a hover.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)(sender)) }, ((Button)(sender)).Enabled);
        }

        /// <summary>
        /// Tabbing onto a button gives the same highlight as hovering over it.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void MTSLabelSetting_Load(object sender, EventArgs e)
        {
            // Read-only users can view the layout but cannot save, set margins, restore defaults
            // or preview, since preview also saves.
            if (Flag == "ReadOnly")
                ClsGeneral.EnabledButton(new Button[] { BtnSave, btnSetMargin, BtnDefaultSetting, button1 }, false);
            // The font list is bound before LoadData, because LoadData selects the stored font by
            // setting cmbFontFamily.Text, which needs the bound names to be present.
            fillFontFamily();
            // Loads the saved design; BtnDefaultSetting_Click passes the default design table to
            // the same method instead.
            LoadData("Rx_CASETLabelDesign");

        }

        /// <summary>
        /// Builds a two-column table holding every installed font family name, trimmed, in both
        /// columns and binds it. The stored value and the displayed text are therefore the same
        /// name.
        /// </summary>
        private void fillFontFamily()
        {
            DataTable dt = null;
            dt = new DataTable();
            dt.Columns.Add("Font", typeof(String));
            dt.Columns.Add("FontFamily", typeof(String));

            DataRow dr = null;

            foreach (FontFamily font in FontFamily.Families)
            {
                dr = dt.NewRow();
                dr["Font"] = font.Name.Trim();
                dr["FontFamily"] = font.Name.Trim();
                dt.Rows.Add(dr);
            }


            cmbFontFamily.DataSource = dt;
            cmbFontFamily.ValueMember = "Font";
            cmbFontFamily.DisplayMember = "FontFamily";

        }

        private void LoadData(string tablename)
        {
            // Only items named in the IN list are returned, ordered by CrTop so fields are listed
            // top to bottom. ItemValue, CrTop and CrLeft are aliased to the grid's column names,
            // and IsVisible/IsBold are converted to bit so they arrive as booleans.
            DataTable dt = DB.GetData("select ItemName , ItemValue Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where ItemName in ('Rx','RxName','Patient','Address','Sig','Drug','Filled','FilledDate','LotExpDate','Plan','PlanName','Qty','QtyName','Refill','RefillName','Untill','UntillDate','Dr','Prescriber','RPH','Shape','ShapeName','FColor','FColorName','BColor','BColorName','FrontID','FrontIDName','BackID','BackIDName','RPHName','LotExp','DrawLine','Pharmacy','Timing','NDC','NDC1','DrugGeneric','BoxPatient','DiscardAfter','DiscardAfterDate') order by CrTop asc");
            // Rebinding replaces every row shown before, so loading the default table discards
            // unsaved grid edits.
            dgvLabel.DataSource = dt;
            setgrid(ref dgvLabel);

            // Only the first row is read. If RX_Miscellaneous has no rows, the General boxes keep
            // whatever they held.
            DataTable dt1 = DB.GetData("select CasetNoOfBlock,CasetVerticalBlockGap,CasetHorizotalBlockGap,CasetFontFamily,CasetPatBoxWidth,CasetPatBoxHeight from RX_Miscellaneous");
            if (dt1.Rows.Count > 0)
            {
                string FontName = "";
                // Blank stored values fall back to Arial, 12 blocks, vertical gap 85, horizontal
                // gap 300 and a 270 by 12 patient box. saveGrid and DrawOPUSLabelString apply
                // their own defaults for the same settings.
                FontName = dt1.Rows[0]["CasetFontFamily"].ToString().Trim() == "" ? "Arial" : dt1.Rows[0]["CasetFontFamily"].ToString().Trim();

                txtNoOfBlock.Text = dt1.Rows[0]["CasetNoOfBlock"].ToString().Trim() == "" ? "12" : dt1.Rows[0]["CasetNoOfBlock"].ToString().Trim();
                txtVerticalGap.Text = dt1.Rows[0]["CasetVerticalBlockGap"].ToString().Trim() == "" ? "85" : dt1.Rows[0]["CasetVerticalBlockGap"].ToString().Trim();
                txtHorGap.Text = dt1.Rows[0]["CasetHorizotalBlockGap"].ToString().Trim() == "" ? "300" : dt1.Rows[0]["CasetHorizotalBlockGap"].ToString().Trim();

                txtPatBoxWidth.Text = dt1.Rows[0]["CasetPatBoxWidth"].ToString().Trim() == "" ? "270" : dt1.Rows[0]["CasetPatBoxWidth"].ToString().Trim();
                txtPatBoxHeight.Text = dt1.Rows[0]["CasetPatBoxHeight"].ToString().Trim() == "" ? "12" : dt1.Rows[0]["CasetPatBoxHeight"].ToString().Trim();

                cmbFontFamily.Text = FontName;
            }
        }


        /// <summary>
        /// Prepares the bound grid. ItemName is hidden but stays the key saveGrid deletes and
        /// inserts by, Field is read-only so the caption text cannot be edited here, and the
        /// margin, font and flag columns are editable.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {

            ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsBold");


            // Keeps the grid's current font family but sets cell text to 8.75 points.
            dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f);
            dgvHeader.ReadOnly = false;
            dgvHeader.Columns["ItemName"].Visible = false;
            dgvHeader.Columns["Field"].ReadOnly = true;

            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;
            dgvHeader.Columns["Font"].ReadOnly = false;
            dgvHeader.Columns["IsVisible"].ReadOnly = false;
            dgvHeader.Columns["IsBold"].ReadOnly = false;

            // Only this width is set inside an ignored try. The later width assignments are
            // unguarded and throw if the named column is absent.
            try { dgvHeader.Columns["Field"].Width = 150; }
            catch { }

            dgvHeader.Columns["LeftMargin"].Width = 80;
            dgvHeader.Columns["TopMargin"].Width = 80;
            dgvHeader.Columns["Font"].Width = 50;
            dgvHeader.Columns["IsVisible"].Width = 80;
            dgvHeader.Columns["IsBold"].Width = 60;
        }

        #endregion

        #region Save Logic
        /// <summary>
        /// Saves with a confirmation message; the preview path calls Save(false) instead.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Any exception is shown and logged. Grid rows handled before the failing row keep their
        /// new stored values, because each row is written by its own statements.
        /// </summary>
        private void Save(bool showmsg)
        {
            try
            {
                saveGrid(dgvLabel);

                if (showmsg)
                    Validation.v.MsgBox("Saved Successfully..!!");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }

        }

        /// <summary>
        /// For each grid row, replaces that item's design record by deleting it by ItemName and
        /// inserting the edited values. It then writes the General settings to RX_Miscellaneous.
        /// </summary>
        private void saveGrid(DataGridView dgvHeader)
        {

            foreach (DataGridViewRow r in dgvHeader.Rows)
            {
                string topmargin = ToSqlNumber(r.Cells["topmargin"].Value);
                string leftmargin = ToSqlNumber(r.Cells["leftmargin"].Value);
                string fontsize = ToSqlNumber(r.Cells["font"].Value);
                // ItemName is quoted with doubled apostrophes so a name containing one stays
                // inside the SQL string literal.
                DB.GetData("Delete from Rx_CASETLabelDesign where ItemName = '" + r.Cells["ItemName"].Value.ToString().Replace("'", "''") + "'");
                int visible = 0;
                int isbold = 0;

                // Flags are compared as text. A boolean cell gives "True" or "False", and any
                // other text, including the empty string from a DBNull cell, stores 0.
                if (r.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                {
                    visible = 1;
                }
                else
                {
                    visible = 0;
                }

                if (r.Cells["IsBold"].Value.ToString().ToLower() == "true")
                {
                    isbold = 1;
                }
                else
                {
                    isbold = 0;
                }

                // Numeric cells go through ToSqlNumber and are inserted unquoted. A cell that is
                // not a number throws before this row is deleted, and Save reports the message.
                DB.GetData(@"insert into Rx_CASETLabelDesign (ItemName,ItemValue,CrTop,CrLeft,font,IsVisible,IsBold,createddate) values('" + r.Cells["ItemName"].Value.ToString().Replace("'", "''") + "','" + r.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + topmargin + "," + leftmargin + "," + fontsize + "," + visible + "," + isbold + ",getdate())");

                // Defaults for General boxes whose text is not numeric: 12 blocks, vertical gap
                // 85, horizontal gap 470 and a 470 by 15 patient box. These defaults are written
                // back, so a blank box replaces the stored setting with its default.
                NoOfBlock = "12";
                VerGap = "85";
                HorGap = "470";
                PatBoxWidth = "470";
                PatBoxHeight = "15";
                if (ClsGeneral.IsNumeric(txtNoOfBlock.Text.Trim()))
                {
                    NoOfBlock = txtNoOfBlock.Text.Trim();
                }

                if (ClsGeneral.IsNumeric(txtVerticalGap.Text.Trim()))
                {
                    VerGap = txtVerticalGap.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtHorGap.Text.Trim()))
                {
                    HorGap = txtHorGap.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPatBoxWidth.Text.Trim()))
                {
                    PatBoxWidth = txtPatBoxWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPatBoxHeight.Text.Trim()))
                {
                    PatBoxHeight = txtPatBoxHeight.Text.Trim();
                }
                
                // The UPDATE has no WHERE clause, so every RX_Miscellaneous row gets these values;
                // LoadData and the drawing code read row 0. The statement runs once per grid row,
                // so an empty grid writes no General settings. Numbers are stored as quoted text.
                DB.GetData("update RX_Miscellaneous set CasetPatBoxWidth = '" + PatBoxWidth + "' , CasetPatBoxHeight = '" + PatBoxHeight + "' ,CasetNoOfBlock ='" + NoOfBlock + "', CasetVerticalBlockGap='" + VerGap + "', CasetHorizotalBlockGap='" + HorGap + "', CasetFontFamily ='" + cmbFontFamily.SelectedValue.ToString().Trim().Replace("'", "''") + "'");
            }

        }

        /// <summary>
        /// Parses the cell in the user's culture and writes it with the invariant culture, so the
        /// SQL text always uses '.' as the decimal separator. In a culture with a decimal comma,
        /// "12,5" becomes "12.5". Empty or non-numeric text throws FormatException, and a DBNull
        /// cell throws InvalidCastException.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        /// <summary>
        /// Saves silently first because DrawOPUSLabelString reads the layout from
        /// Rx_CASETLabelDesign, not from the grid. It then builds the preview. Errors are shown and
        /// logged, and the finally block resets the wait cursor set during drawing.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                Save(false);
                GetReport("PrintPriview");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {

                Cursor.Current = Cursors.Arrow;

            }
        }


        /// <summary>
        /// Builds the preview sample from live data. It needs a numeric, non-zero row count in
        /// rx_process, and continues only when that count exceeds NoOfBlock as set by the save just
        /// before. For example, a count of 30 with 12 blocks previews the 12 rows with the highest
        /// recordid; with 12 rows or fewer nothing is shown and no message appears.
        /// </summary>
        private void GetReport(string Type)
        {
            DataTable dt = DB.GetData(@"Select count(recordid) from rx_process");
            if (dt.Rows.Count > 0)
            {

                if (!ClsGeneral.IsNumeric(dt.Rows[0][0].ToString()) || dt.Rows[0][0].ToString() == "0")
                {
                    Validation.v.MsgBox("No Rx# found for testing..!!");
                    return;
                }

                if (Convert.ToInt64(dt.Rows[0][0].ToString()) > Convert.ToInt64(NoOfBlock))
                {

                    if (ClsGeneral.IsNumeric(txtNoOfBlock.Text.Trim()))
                    {
                        NoOfBlock = txtNoOfBlock.Text.Trim();
                    }
                    // NoOfBlock is spliced in as the TOP value. It is either text that passed
                    // IsNumeric or saveGrid's default of 12.
                    DataTable dtReport = DB.GetData("select top " + NoOfBlock + " * from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 order by v.recordid desc");

                    // Passes true with DateTime.Now, so every sample label is drawn with today's
                    // fill date and a discard date computed from it.
                    printCASETLabel(dtReport, "PrintPriview", true, DateTime.Now);
                }
            }


        }

        private void BtnDefaultSetting_Click(object sender, System.EventArgs e)
        {
            // resp is cleared before the popup, so closing it without verifying leaves the grid
            // unchanged.
            VerifyCredential vc = new VerifyCredential();
            vc.resp = false;
            ClsGeneral.FormSetting(vc);
            vc.txtPassword.Focus();
            vc.txtPassword.Select();
            vc.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(vc);
            // Only after password verification is the grid reloaded from
            // Rx_CASETLabelDefaultDesign. Nothing is written until Save; the General boxes reload
            // from RX_Miscellaneous as before.
            if (vc.resp)
            {
                LoadData("Rx_CASETLabelDefaultDesign");
            }
        }

        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Raised when a typed value cannot be committed to the bound column, such as letters in a
        /// numeric margin cell.
        /// </summary>
        private void dgvLabel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Validation.v.MsgBox("Invalid Input...!!");
            // The grid switches to programmatic editing to reopen the rejected cell. EditMode is
            // switched back to its previous value afterwards.
            DataGridViewEditMode previousEditMode = dgvLabel.EditMode;
            dgvLabel.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLabel.CurrentCell = dgvLabel.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvLabel.BeginEdit(true);
            dgvLabel.EditMode = previousEditMode;
            return;
        }

        /// <summary>
        /// Enter moves focus through the chain NoOfBlock → vertical gap → horizontal gap → font →
        /// Save. The patient box fields are not part of this chain.
        /// </summary>
        private void txtNoOfBlock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVerticalGap.Focus();
                txtVerticalGap.Select();
            }
        }

        private void txtVerticalGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtHorGap.Focus();
                txtHorGap.Select();
            }
        }

        private void txtHorGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbFontFamily.Focus();
                cmbFontFamily.Select();
            }
        }

        private void cmbFontFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                BtnSave.Focus();
                BtnSave.Select();
            }
        }
        /// <summary>
        /// Builds a PrintDocument whose PrintPage handler draws every row of dtLabel. HasMorePages
        /// is never set, so all labels land on one page. Type "PrintPriview" opens a preview
        /// dialog; any other value prints directly.
        /// </summary>
        public void printCASETLabel(DataTable dtLabel, string Type, bool Override_Filldate, DateTime NewFillDate)
        {
            PrintDocument pdoc = new PrintDocument();
            // The handler closes over dtLabel and the fill-date arguments. Each page render calls
            // DrawOPUSLabelString again, which re-queries the design and, when overriding,
            // rewrites fill_Date in the same table.
            pdoc.PrintPage += delegate(object sender1, PrintPageEventArgs e)
            {
                DrawOPUSLabelString(e, dtLabel, Override_Filldate, NewFillDate);
            };
            if (Type == "PrintPriview")
            {
                try
                {
                    // PaperSize is measured in hundredths of an inch, so 1000 by 1000 is 10 by 10
                    // inches. RawKind is set to Legal, and the page is landscape with zero
                    // margins.
                    PaperSize pkCustomSize1 = new PaperSize("My NH Label", 1000, 1000);
                    pkCustomSize1.RawKind = (int)PaperKind.Legal;
                    pdoc.DefaultPageSettings.PaperSize = pkCustomSize1;
                    pdoc.DefaultPageSettings.Landscape = true;
                    pdoc.DefaultPageSettings.Margins = new Margins(00, 00, 00, 00);

                    PrintPreviewDialog pd = new PrintPreviewDialog();
                    pd.Height = 850;
                    pd.Width = 850;
                    pd.Document = pdoc;
                    pd.PrintPreviewControl.Zoom = 1;
                    pd.PointToClient(new Point(0, 0));
                    pd.ShowDialog();

                    // The document is disposed once the preview dialog closes. Exceptions in this
                    // branch are shown but not logged.
                    pdoc.Dispose();
                }
                catch (Exception exception)
                {
                    Validation.v.MsgBox(exception.Message);
                    return;
                }
            }
            else
            {
                // Direct printing needs a configured cassette printer name. The tray is chosen by
                // comparing each paper source name with CassetTray, ignoring case and surrounding
                // spaces; if none matches, the printer's default source is kept.
                if (GlobalData.GlobalVariables.CassetPrinter != "")
                {
                    pdoc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.CassetPrinter;
                    foreach (PaperSource rawKind in pdoc.PrinterSettings.PaperSources)
                    {
                        if (rawKind.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.CassetTray.ToUpper().Trim())
                        {
                            pdoc.DefaultPageSettings.PaperSource = rawKind;
                            break;
                        }
                    }
                    try
                    {
                        pdoc.Print();
                    }
                    catch (Exception exception1)
                    {
                        Validation.v.MsgBox(exception1.Message);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid printer Specified");
                }
            }
        }

        /// <summary>
        /// Draws Value in black at X,Y only when isVisible is "1". isBold "1" selects bold, and any
        /// other value selects regular. The flags are strings because callers pass DataRow values
        /// through ToString, and saveGrid stores them as 1 or 0. Failures such as a size of zero or
        /// less are logged and nothing is drawn.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string FontFamily)
        {

            try
            {
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {

                        e.Graphics.DrawString(Value, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {

                        e.Graphics.DrawString(Value, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "drawstringdoc", ex.Message, ex);
            }
        }

        /// <summary>
        /// Page handler that reads the saved design, rx_Master (used for state codes) and the
        /// settings, then draws every design item for each label row at the item's position shifted
        /// by the label's slot. Errors within a single item are swallowed; errors outside the loop
        /// are shown and logged.
        /// </summary>
        public void DrawOPUSLabelString(PrintPageEventArgs e, DataTable dtLabel, bool Override_Filldate, DateTime NewFillDate)
        {
            try
            {
                // Sets the wait cursor; button1_Click restores the arrow in its finally block.
                Cursor.Current = Cursors.WaitCursor;

                DataTable DtLabelDesign, dtDrugInv;
                string FontFamily = "Arial";

                // The design comes from the table, so unsaved grid edits are not drawn.
                DtLabelDesign = DB.GetData("select * from Rx_CASETLabelDesign");
                dtDrugInv = DB.GetData("select * from rx_Master");
                string Sigins = "";

                DataTable dt1 = DB.GetData("select DiscardAfterDateRange,DiscardAfterDateRangeForControlled, CasetNoOfBlock,CasetVerticalBlockGap,CasetHorizotalBlockGap,CasetFontFamily,CasetPatBoxWidth,CasetPatBoxHeight from RX_Miscellaneous");
                if (dt1.Rows.Count > 0)
                {
                    // A range replaces the field only when the stored value is numeric.
                    if (dt1.Rows[0]["DiscardAfterDateRange"] != null && ClsGeneral.IsNumeric(dt1.Rows[0]["DiscardAfterDateRange"].ToString()))
                    {
                        discardaftedaterange = Convert.ToInt32(dt1.Rows[0]["DiscardAfterDateRange"].ToString());
                    }
                    if (dt1.Rows[0]["DiscardAfterDateRangeForControlled"] != null && ClsGeneral.IsNumeric(dt1.Rows[0]["DiscardAfterDateRangeForControlled"].ToString()))
                    {
                        discardaftedaterange_Control = Convert.ToInt32(dt1.Rows[0]["DiscardAfterDateRangeForControlled"].ToString());
                    }
                    // These values overwrite the ones saveGrid put in the shared fields.
                    VerGap = dt1.Rows[0]["CasetVerticalBlockGap"].ToString().Trim();
                    HorGap = dt1.Rows[0]["CasetHorizotalBlockGap"].ToString().Trim();
                    FontFamily = dt1.Rows[0]["CasetFontFamily"].ToString().Trim();
                    PatBoxWidth = dt1.Rows[0]["CasetPatBoxWidth"].ToString().Trim();
                    PatBoxHeight = dt1.Rows[0]["CasetPatBoxHeight"].ToString().Trim();
                }

                // Blank stored values fall back to Arial, horizontal gap 300, vertical gap 85 and
                // a 250 by 15 patient box.
                if (FontFamily == "")
                    FontFamily = "Arial";
                if (HorGap.Trim() == "")
                    HorGap = "300";

                if (VerGap.Trim() == "")
                    VerGap = "85";

                if (PatBoxWidth.Trim() == "")
                    PatBoxWidth = "250";

                if (PatBoxHeight.Trim() == "")
                    PatBoxHeight = "15";


                // TopiMargin persists across labels: it is recalculated on even labels and reused
                // by the following odd label.
                float TopMargin = 0;
                float LeftMargin = 0;
                float TopiMargin = 0;
                int discardafter = discardaftedaterange;

                for (int _ti_ = 0; _ti_ < dtLabel.Rows.Count; _ti_++)
                {
                    // With an override, each label gets the new fill date and a recomputed discard
                    // date. A Control_Class that is null, empty, "1" or contains "REGULAR" in any
                    // case uses the regular range; any other value uses the controlled range. With
                    // a regular range of 60, a label filled on day D gets D+60.
                    if (Override_Filldate)
                    {
                        if (dtLabel.Rows[_ti_]["Control_Class"] == null || dtLabel.Rows[_ti_]["Control_Class"].ToString() == "" || dtLabel.Rows[_ti_]["Control_Class"].ToString() == "1" || dtLabel.Rows[_ti_]["Control_Class"].ToString().ToUpper().Trim().Contains("regular".ToUpper()))
                        {
                            discardafter = discardaftedaterange;
                        }
                        else
                        {
                            discardafter = discardaftedaterange_Control;
                        }
                        // Written back into the caller's table as MM/dd/yyyy text, which the date
                        // items below parse again.
                        dtLabel.Rows[_ti_]["fill_Date"] = NewFillDate.ToString("MM/dd/yyyy");

                        // The discard date is only written when the label table has a
                        // DiscardAfterDate column.
                        if (dtLabel.Columns.Contains("DiscardAfterDate"))
                        {
                            dtLabel.Rows[_ti_]["DiscardAfterDate"] = NewFillDate.AddDays(discardafter).ToString("MM/dd/yyyy");
                        }

                    }
                    foreach (DataRow dr in DtLabelDesign.Rows)
                    {
                        // Each design item is drawn inside its own try, so a bad value skips only
                        // that item while the other fields and labels are still drawn.
                        try
                        {
                            TopMargin = 0;
                            LeftMargin = 0;
                            // Even-indexed labels go in the left column and odd-indexed labels in
                            // the right, shifted by HorGap; both use the last even label's
                            // vertical offset. With VerGap 85 and HorGap 300, label 0 sits at
                            // (CrLeft, CrTop), label 1 at (CrLeft+300, CrTop), label 2 at (CrLeft,
                            // CrTop+170), label 3 at (CrLeft+300, CrTop+170), and so on, so rows
                            // are 2×VerGap apart.
                            if (_ti_ % 2 == 0)
                            {
                                if (_ti_ != 0)
                                    TopiMargin = _ti_ * Convert.ToSingle(Convert.ToDecimal(VerGap == "" ? "85" : VerGap));
                                LeftMargin = Convert.ToSingle(Convert.ToDecimal(dr["CrLeft"].ToString()));
                                TopMargin = Convert.ToSingle(Convert.ToDecimal(dr["CrTop"].ToString())) + TopiMargin;
                            }
                            else
                            {
                                LeftMargin = Convert.ToSingle(Convert.ToDecimal(dr["CrLeft"].ToString())) + Convert.ToSingle(Convert.ToDecimal(HorGap == "" ? "470" : HorGap));
                                TopMargin = Convert.ToSingle(Convert.ToDecimal(dr["CrTop"].ToString())) + TopiMargin;
                            }
                            // A label whose RxPrintID is blank draws nothing at all.
                            if (dtLabel.Rows[_ti_]["RxPrintID"].ToString().Trim() != "")
                            {
                                // Items are matched by name, and the order of tests matters
                                // because many branches use Contains. Exact caption names such as
                                // "Filled" or "frontid" are tested before the Contains branch that
                                // catches their data item, and "DiscardAfterDate" is tested before
                                // the broader Contains("DiscardAfter").
                                if (dr["ItemName"].ToString().ToLower().Trim() == "Rx".ToLower().Trim())
                                {
                                    drawStringDoc(e, "Rx #", LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "Pharmacy".ToLower().Trim())
                                {
                                    // The pharmacy line is the name, phone number and address,
                                    // with line breaks removed and space runs of two to five
                                    // collapsed to one. It is centred on the item's point in bold
                                    // and drawn regardless of IsVisible and IsBold.
                                    StringFormat drawFormatforValue = new StringFormat();
                                    drawFormatforValue.LineAlignment = StringAlignment.Center;
                                    drawFormatforValue.Alignment = StringAlignment.Center;
                                    string pharmName = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PhPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                                    e.Graphics.DrawString(pharmName, new Font(FontFamily, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), FontStyle.Bold), new SolidBrush(Color.Black), LeftMargin, TopMargin, drawFormatforValue);
                                }
                                else if (dr["ItemName"].ToString().Contains("RxName"))
                                {
                                    // The RxName item prints the label's RxPrintID.
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["RxPrintID"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "Filled".ToLower().Trim())
                                {
                                    // Caption items such as Filled, Plan, Qty, Refill, Untill, Dr
                                    // and RPH print the fixed text held in ItemValue. Their paired
                                    // Name or Date items print values from the label row.
                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("FilledDate"))
                                {
                                    // Printed as MM/dd/yy. A blank or unparseable Fill_Date
                                    // throws, and the per-item catch skips only this field.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[_ti_]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yy"), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "lotexp".ToLower().Trim())
                                {
                                    drawStringDoc(e, "Exp ", LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("LotExpDate"))
                                {

                                    // The lot expiry is not read from the row: it is the fill date
                                    // plus one year.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[_ti_]["Fill_Date"].ToString().Trim()).AddYears(1).ToString("MM/dd/yy"), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "plan".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("PlanName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["Plan"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "qty".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("QtyName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["QtyFilled"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "refill".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("RefillName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["Refills"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "untill".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("UntillDate"))
                                {
                                    // The Untill date comes from Refill_Exp_Date and is formatted
                                    // like the fill date.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[_ti_]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yy"), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "dr".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "rph".ToLower().Trim())
                                {

                                    drawStringDoc(e, dr["ItemValue"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("RPHName"))
                                {
                                    // RPH/Tech text comes from the current label's row, so each
                                    // label shows its own pharmacist and technician.
                                    string Rph = dtLabel.Rows[_ti_]["Rph"].ToString().Trim();
                                    if (dtLabel.Rows[_ti_]["Tech"].ToString().Trim() != "")
                                        Rph += "/" + dtLabel.Rows[_ti_]["Tech"].ToString().Trim();
                                    drawStringDoc(e, Rph, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "shape".ToLower().Trim())
                                {
                                    // Shape, colour and imprint captions, and their values below,
                                    // are printed in upper case.
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("ShapeName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["DrugShape"].ToString().ToUpper().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "fcolor".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("FColorName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["DrugColour"].ToString().ToUpper().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "BColor".ToLower())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("BColorName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["DrugBColor"].ToString().ToUpper().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "frontid".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("FrontID"))
                                {
                                    // This Contains branch draws FrontIDName, because the exact
                                    // "frontid" test above has already taken the caption item.
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["DrugImprint"].ToString().ToUpper().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "backid".ToLower().Trim())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("BackIDName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["BackID"].ToString().ToUpper().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "Patient".ToLower().Trim())
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["Patient Name"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }

                                else if (dr["ItemName"].ToString().ToLower().Trim() == "BoxPatient".ToLower().Trim())
                                {
                                    // The box is drawn whatever IsVisible says. Its top-left
                                    // corner is the item's point and its size comes from
                                    // PatBoxWidth by PatBoxHeight; the patient name is then drawn
                                    // at the same point.
                                    e.Graphics.DrawRectangle(Pens.Black,LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(PatBoxWidth)), Convert.ToSingle(Convert.ToDecimal(PatBoxHeight)));
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["Patient Name"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }

                                else if (dr["ItemName"].ToString().Contains("Address"))
                                {
                                    // Builds "address, city" followed by getState and the zip. A
                                    // numeric state found in rx_Master gives "address, city, CODE
                                    // - zip"; otherwise the result is "address, city - zip".
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim() + ", " + dtLabel.Rows[_ti_]["City"].ToString() + getState(dtDrugInv, dtLabel.Rows[_ti_]["State"].ToString()) + dtLabel.Rows[_ti_]["Zip"].ToString(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("Sig"))
                                {
                                    // A blank sig skips this design item through continue and
                                    // moves to the next one.
                                    Sigins = dtLabel.Rows[_ti_]["SigInfo"].ToString().Trim();

                                    if (Sigins == "")
                                        continue;

                                    // A sig of up to 50 characters is drawn as is. A longer one is
                                    // wrapped at 55 characters by InsertNewLine and drawn one
                                    // point smaller, in regular weight.
                                    if (Sigins.Length > 0 && Sigins.Length <= 50)
                                    {
                                        drawStringDoc(e, Sigins, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                    }
                                    else
                                    {
                                        string Sigin1 = ClsGeneral.InsertNewLine(55, Sigins, " ", true);
                                        drawStringDoc(e, Sigin1, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())) - 1, "0", dr["IsVisible"].ToString(), FontFamily);
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "Drug")
                                {
                                    string Drug = "";
                                    Drug = dtLabel.Rows[_ti_]["Drug_Name"].ToString();
                                    // A drug name over 45 characters is cut to the first line of a
                                    // 45-character wrap, so it always prints on a single line.
                                    if (Drug.Length > 45)
                                    {
                                        string strTextValue = ClsGeneral.InsertNewLine(45, Drug, " ", true);
                                        Drug = strTextValue.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                    }
                                    drawStringDoc(e, Drug, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString() == "DrugGeneric")
                                {
                                    string Drug = "";
                                    // Runs the shared generic-drug query with $DrugID$ replaced
                                    // and its ORDER BY removed, and prints the first column of the
                                    // first row. If no row comes back, nothing is drawn for this
                                    // item.
                                    DtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtLabel.Rows[_ti_]["DrugID"].ToString()).Replace("order by Drug_Name", ""));
                                    if (DtGeneric.Rows.Count > 0)
                                    {
                                        Drug = DtGeneric.Rows[0][0].ToString();
                                        if (Drug.Length > 45)
                                        {
                                            string strTextValue = ClsGeneral.InsertNewLine(45, Drug, " ", true);
                                            Drug = strTextValue.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                        }
                                        drawStringDoc(e, Drug, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                    }
                                }
                                else if (dr["ItemName"].ToString().Contains("Prescriber"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[_ti_]["PrescriberName"].ToString().Trim(), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString() == "Timing")
                                {
                                    string dosage = "";
                                    // The PRN type is used when IsPRN is "1", the text timings
                                    // when MarTextTiming is "1", and otherwise the comma list
                                    // passed through GetSlot. For example, "08:00,20:00" builds
                                    // "08:00, 20:00, ", which is then cut at the last comma to
                                    // give "08:00, 20:00".
                                    if (dtLabel.Rows[_ti_]["IsPRN"].ToString().Trim() == "1")
                                    {
                                        dosage = dtLabel.Rows[_ti_]["PRNType"].ToString().Trim().ToUpper();
                                    }
                                    else
                                    {
                                        if (dtLabel.Rows[_ti_]["MarTextTiming"].ToString().Trim() == "1")
                                        {
                                            dosage = dtLabel.Rows[_ti_]["TextFormatTimings"].ToString().Trim();
                                        }
                                        else
                                        {
                                            string[] drTimings = dtLabel.Rows[_ti_]["Timings"].ToString().Trim().Split(',');
                                            if (drTimings.Length >= 1)
                                            {
                                                foreach (string time in drTimings)
                                                {
                                                    string Timing = time;
                                                    if (Timing == "")
                                                        continue;
                                                    else
                                                        dosage += GetSlot(Timing) + ", ";
                                                }
                                                if (dosage != "")
                                                    dosage = dosage.Trim().Substring(0, dosage.Trim().LastIndexOf(','));
                                            }
                                        }
                                    }
                                    drawStringDoc(e, dosage, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "drawline".ToLower().Trim())
                                {
                                    // The separator line is a fixed run of underscores whose
                                    // length depends on the item's font size.
                                    string DrawLine = "____________________________________________";
                                    drawStringDoc(e, DrawLine, LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }

                                else if (dr["ItemName"].ToString() == "NDC1")
                                {
                                    // NDC1 prints the product NDC formatted by ClsGeneral; the
                                    // "NDC" item below prints only the caption.
                                    drawStringDoc(e, ClsGeneral.FromatDrugNDC(dtLabel.Rows[_ti_]["NDC_productid"].ToString().Trim()), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString() == "NDC")
                                {
                                    drawStringDoc(e, "NDC", LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else if (dr["ItemName"].ToString().Contains("DiscardAfterDate"))
                                {
                                    // The discard date is drawn only when fill dates are
                                    // overridden and the computed date is valid. For a compound
                                    // drug ("1"), the computed date is printed directly. For any
                                    // other drug, GetDiscardAfterPrintDate is called with
                                    // 'OPUSCASSETTE', the fill date and the computed date, and its
                                    // DiscardAfterDate is printed.
                                    if (Override_Filldate)
                                    {
                                        // The discard fields read Compound_drug and
                                        // DiscardAfterDate from the current label's row.
                                        if (!string.IsNullOrEmpty(dtLabel.Rows[_ti_]["Compound_drug"].ToString().Trim()) && dtLabel.Rows[_ti_]["Compound_drug"].ToString().Trim() == "1")
                                        {
                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[_ti_]["DiscardAfterDate"].ToString()))
                                            {
                                                drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[_ti_]["DiscardAfterDate"].ToString().Trim()).ToString("MM/dd/yy"), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                            }
                                        }
                                        else
                                        {

                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[_ti_]["DiscardAfterDate"].ToString()))
                                            {
                                                string expinfo = ClsGeneral.GetDataField(DB.GetData("GetDiscardAfterPrintDate 'OPUSCASSETTE', '" + dtLabel.Rows[_ti_]["FILL_DATE"].ToString().Trim() + "',  '" + dtLabel.Rows[_ti_]["DiscardAfterDate"].ToString().Trim() + "'"), "DiscardAfterDate", 0);
                                                drawStringDoc(e, Convert.ToDateTime(expinfo).ToString("MM/dd/yy"), LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                            }
                                        }
                                    }
                                }
                                else if (dr["ItemName"].ToString().Contains("DiscardAfter"))
                                {
                                    // The "Discard After" caption uses the same conditions as the
                                    // date above, so the caption and the date appear together or
                                    // not at all.
                                    if (Override_Filldate)
                                    {
                                        if (!string.IsNullOrEmpty(dtLabel.Rows[_ti_]["Compound_drug"].ToString().Trim()) && dtLabel.Rows[_ti_]["Compound_drug"].ToString().Trim() == "1")
                                        {
                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[_ti_]["DiscardAfterDate"].ToString()))
                                            {
                                                drawStringDoc(e, "Discard After", LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                            }
                                        }
                                        else
                                        {
                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[_ti_]["DiscardAfterDate"].ToString()))
                                            {
                                                drawStringDoc(e, "Discard After", LeftMargin, TopMargin, Convert.ToSingle(Convert.ToDecimal(dr["Font"].ToString())), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }

            }
            catch (Exception ex)
            {

                // Failures outside the per-item try, such as a failing query, are shown and
                // logged.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the text unchanged when it parses to a time inside one of the ranges, which
        /// together cover every whole minute of the day; unparseable text returns "". A time with
        /// seconds past a range's last minute, such as 09:59:30, matches no range and also returns
        /// "".
        /// </summary>
        private string GetSlot(string Timing)
        {
            if (Timing == "")
                return "";
            else
            {
                try
                {
                    TimeSpan time = Convert.ToDateTime(Timing).TimeOfDay;
                    if (time >= new TimeSpan(4, 0, 0) && time <= new TimeSpan(9, 59, 0))
                        return Timing;
                    else if (time >= new TimeSpan(10, 0, 0) && time <= new TimeSpan(11, 59, 0))
                        return Timing;
                    else if (time >= new TimeSpan(12, 0, 0) && time <= new TimeSpan(13, 59, 0))
                        return Timing;
                    else if (time >= new TimeSpan(14, 0, 0) && time <= new TimeSpan(19, 59, 0))
                        return Timing;
                    else if (time >= new TimeSpan(20, 0, 0) && time <= new TimeSpan(23, 59, 0))
                        return Timing;
                    else if (time >= new TimeSpan(0, 0, 0) && time <= new TimeSpan(3, 59, 0))
                        return Timing;
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Holds the most recent generic-drug query result from the DrugGeneric item.
        /// </summary>
        DataTable DtGeneric;

        DataRow[] drMaster;
        /// <summary>
        /// Turns a state record id into ", CODE - " by looking it up in rx_Master by recordid. For
        /// example, id 7 whose code is "AB" gives ", AB - ". A non-numeric id, no match or a Select
        /// error gives " - ".
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";
            try
            {
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return ", " + drMaster[0]["code"].ToString() + " - ";
                }
                return " - ";
            }
            catch
            {
                return " - ";
            }
        }

        /// <summary>
        /// Adds the top-margin offset to every numeric TopMargin cell in the grid; for example, 40
        /// with an offset of -5 becomes 35. Only the grid changes until Save. Any exception stops
        /// the remaining rows without a message.
        /// </summary>
        private void SetGridTopWidth()
        {
            try
            {
                foreach (DataGridViewRow r in dgvLabel.Rows)
                {
                    if (r.Cells["TopMargin"] != null && r.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(r.Cells["TopMargin"].Value.ToString()))
                    {
                        r.Cells["TopMargin"].Value = Convert.ToDouble(r.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }
            }
            catch { }
        }

        private void btnSetMargin_Click(object sender, EventArgs e)
        {
            // Each offset box is applied independently when numeric, then cleared so a second
            // click does not shift the cells again.
            if (ClsGeneral.IsNumeric(txtChangeTopMargin.Text.Trim()))
            {
                SetGridTopWidth();
                txtChangeTopMargin.Text = "";
            }

            if (ClsGeneral.IsNumeric(txtChangeLeftMargin.Text.Trim()))
            {
                SetGridLeftWidth();
                txtChangeLeftMargin.Text = "";
            }
        }

        /// <summary>
        /// Same as SetGridTopWidth but for the LeftMargin column, using the left offset box.
        /// </summary>
        private void SetGridLeftWidth()
        {
            try
            {
                foreach (DataGridViewRow r in dgvLabel.Rows)
                {
                    if (r.Cells["leftmargin"] != null && r.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(r.Cells["leftmargin"].Value.ToString()))
                    {
                        r.Cells["leftmargin"].Value = Convert.ToDouble(r.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
            }
            catch { }
        }
    }
}
