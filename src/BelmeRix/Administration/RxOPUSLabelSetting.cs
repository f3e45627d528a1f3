/*
 * Edits and test-prints the layout of a pharmacy label. Five grids hold each printed item's top
 * and left position, font size, and visible, bold and vertical flags from Rx_OPUSLabelDesign, and
 * text boxes hold the label message and the box and education sizes kept in RX_Miscellaneous. Save
 * deletes and re-inserts every grid row, then writes the rotation and size settings. Preview and
 * Print Label save first, then pass the newest rxid to printRxOpusLabel, whose PrintPage handler
 * DrawRxOpusLabelString walks every design row and draws its value and caption. DtDefault and
 * DtLabelDesign are filled by that handler and read by the drawing helpers and getImage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Data;
using System.Globalization;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR.Inventory;
using GlobalData;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The grids are only an editing copy. Preview and print read the layout back from the database
    /// tables, which is why both print buttons call Save first; edits that have not been saved
    /// never reach the printed page.
    /// </summary>
    public class RxOPUSLabelSetting : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabpharmacy;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DsPRNReport dsPRNReport1;
        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.DataGridView dgvPharmacy;
        private System.Windows.Forms.DataGridView dgvInstruction;
        private System.Windows.Forms.DataGridView dgvReceipt;
        private System.Windows.Forms.ComboBox cmbBarcode;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cmbPatient;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtLabelMessage;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dgvEducation;
        private System.Windows.Forms.TextBox txtEduCharLimit;
        private System.Windows.Forms.TextBox txtEduMsgHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDirectPrint;
        private System.Windows.Forms.TextBox txtEduWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPatBoxHeight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPatBoxWidth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSetMargin;
        private System.Windows.Forms.TextBox txtChangeLeftMargin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtChangeTopMargin;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Replaced with a fresh WebBrowser on each PrintEducationHTMLFormat call. No code in this
        /// class adds it to the form's controls, so the monograph markup is written into it and
        /// printed without being shown on screen.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserForPrinting;
        /// <summary>
        /// Off-screen rich text buffer created in the constructor and shared by two paths.
        /// PrintEducationRTFFormat loads the monograph into it for a separate print job, and
        /// DrawRxOpusLabelString then reloads it to split the text between the two label regions.
        /// PrintRetalLabelDrugEducation empties it after each education row in RTF mode.
        /// </summary>
        private GARLADORCustomControl.GARLADORRichTextBox txtEMDEduMsg;
        /// <summary>
        /// Holds the first part of a split RTF monograph for the DrugEducation region. It is
        /// created on demand in DrawRxOpusLabelString and emptied once drawn, so it prints at most
        /// once per run of the page handler.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox2;
        /// <summary>
        /// Holds the text after the split point, for the DrugEducationContinue region. It stays
        /// empty when the whole plain text fits under the character limit.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox3;
        /// <summary>
        /// Set to true by GetMonoGraphImage when an .RTF monograph file exists. Nothing in this
        /// class sets it back to false, so once set it stays true for the life of the form and
        /// selects the RTF branches in every later label run.
        /// </summary>
        private bool IsRTFFormat;
        /// <summary>
        /// Rebuilt on each PrintEducationRTFFormat call. The dialog is given the document, but
        /// ShowDialog is not called on it, so the education job goes straight to the printer.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDrugEduDialog1;
        /// <summary>
        /// Its PrintPage handler is PrintDrugEducation_Event, and its BeginPrint handler resets
        /// checkPrint to 0.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDrugEduDoc1;
        /// <summary>
        /// Character index where the next education page starts. BeginPrint resets it to 0, and
        /// PrintDrugEducation_Event advances it after each page. A value of 0 also marks the first
        /// page, which is the only page that gets the pharmacy header.
        /// </summary>
        private int checkPrint;
        /// <summary>
        /// True only while the label preview dialog is open. DrawRxOpusLabelString reads it to
        /// decide whether to start the separate education print job.
        /// </summary>
        private bool isLabelPreview;
        /// <summary>
        /// All rows of Rx_OPUSLabelDesign, reloaded at the start of every label page. The page loop
        /// walks these rows, and drawLabelString and drawStringDoc look up the Pic1 row's IsRotate
        /// in them. It is null until the first page has been drawn.
        /// </summary>
        private DataTable DtDefault;
        /// <summary>
        /// Label data for the prescription being printed, reloaded on every page. Only row 0 is
        /// read, by the page loop and by getImage, which takes the barcode file name from it.
        /// </summary>
        private DataTable DtLabelDesign;

        /// <summary>
        /// Releases the designer's components container before the base form disposes its controls.
        /// The container owns the context menu and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabpharmacy = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvPharmacy = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvInstruction = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvReceipt = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtPatBoxHeight = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPatBoxWidth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEduWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEduCharLimit = new System.Windows.Forms.TextBox();
            this.txtEduMsgHeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLabelMessage = new System.Windows.Forms.TextBox();
            this.cmbPatient = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvEducation = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnSetMargin = new System.Windows.Forms.Button();
            this.txtChangeLeftMargin = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtChangeTopMargin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnDirectPrint = new System.Windows.Forms.Button();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dsPRNReport1 = new DsPRNReport();
            this.tabpharmacy.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstruction)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRNReport1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabpharmacy
            // 
            this.tabpharmacy.Controls.Add(this.tabPage1);
            this.tabpharmacy.Controls.Add(this.tabPage3);
            this.tabpharmacy.Controls.Add(this.tabPage4);
            this.tabpharmacy.Controls.Add(this.tabPage5);
            this.tabpharmacy.Controls.Add(this.tabPage2);
            this.tabpharmacy.Controls.Add(this.tabPage6);
            this.tabpharmacy.Location = new System.Drawing.Point(106, 31);
            this.tabpharmacy.Name = "tabpharmacy";
            this.tabpharmacy.Padding = new System.Drawing.Point(15, 10);
            this.tabpharmacy.SelectedIndex = 0;
            this.tabpharmacy.Size = new System.Drawing.Size(736, 519);
            this.tabpharmacy.TabIndex = 46;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Label";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new System.Drawing.Point(5, 2);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new System.Drawing.Size(719, 475);
            this.dgvLabel.TabIndex = 767564862;
            this.dgvLabel.TabStop = false;
            this.dgvLabel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabel_CellClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvPharmacy);
            this.tabPage3.Location = new System.Drawing.Point(4, 36);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(728, 479);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Pharmacy Log";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPharmacy
            // 
            this.dgvPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPharmacy.Location = new System.Drawing.Point(5, 2);
            this.dgvPharmacy.Name = "dgvPharmacy";
            this.dgvPharmacy.Size = new System.Drawing.Size(719, 475);
            this.dgvPharmacy.TabIndex = 767564862;
            this.dgvPharmacy.TabStop = false;
            this.dgvPharmacy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPharmacy_CellClick);
            this.dgvPharmacy.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPharmacy_DataError);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvInstruction);
            this.tabPage4.Location = new System.Drawing.Point(4, 36);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(728, 479);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Instruction";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvInstruction
            // 
            this.dgvInstruction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstruction.Location = new System.Drawing.Point(5, 2);
            this.dgvInstruction.Name = "dgvInstruction";
            this.dgvInstruction.Size = new System.Drawing.Size(719, 475);
            this.dgvInstruction.TabIndex = 767564862;
            this.dgvInstruction.TabStop = false;
            this.dgvInstruction.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstruction_CellClick);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvReceipt);
            this.tabPage5.Location = new System.Drawing.Point(4, 36);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(728, 479);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "Receipt";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvReceipt
            // 
            this.dgvReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipt.Location = new System.Drawing.Point(3, 3);
            this.dgvReceipt.Name = "dgvReceipt";
            this.dgvReceipt.Size = new System.Drawing.Size(722, 475);
            this.dgvReceipt.TabIndex = 767564861;
            this.dgvReceipt.TabStop = false;
            this.dgvReceipt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceipt_CellClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtPatBoxHeight);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtPatBoxWidth);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtEduWidth);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.txtEduCharLimit);
            this.tabPage2.Controls.Add(this.txtEduMsgHeight);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.txtLabelMessage);
            this.tabPage2.Controls.Add(this.cmbPatient);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.cmbBarcode);
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(728, 479);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Label Message";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtPatBoxHeight
            // 
            this.txtPatBoxHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatBoxHeight.Location = new System.Drawing.Point(236, 228);
            this.txtPatBoxHeight.Name = "txtPatBoxHeight";
            this.txtPatBoxHeight.Size = new System.Drawing.Size(128, 20);
            this.txtPatBoxHeight.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(121, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 767564876;
            this.label8.Text = "Patient Box Height";
            // 
            // txtPatBoxWidth
            // 
            this.txtPatBoxWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatBoxWidth.Location = new System.Drawing.Point(236, 198);
            this.txtPatBoxWidth.Name = "txtPatBoxWidth";
            this.txtPatBoxWidth.Size = new System.Drawing.Size(128, 20);
            this.txtPatBoxWidth.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(121, 200);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 767564874;
            this.label9.Text = "Patient Box Width";
            // 
            // txtEduWidth
            // 
            this.txtEduWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEduWidth.Location = new System.Drawing.Point(236, 137);
            this.txtEduWidth.Name = "txtEduWidth";
            this.txtEduWidth.Size = new System.Drawing.Size(128, 20);
            this.txtEduWidth.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(138, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 767564872;
            this.label7.Text = "Edu Msg Width";
            // 
            // txtEduCharLimit
            // 
            this.txtEduCharLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEduCharLimit.Location = new System.Drawing.Point(236, 168);
            this.txtEduCharLimit.Name = "txtEduCharLimit";
            this.txtEduCharLimit.Size = new System.Drawing.Size(128, 20);
            this.txtEduCharLimit.TabIndex = 4;
            // 
            // txtEduMsgHeight
            // 
            this.txtEduMsgHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEduMsgHeight.Location = new System.Drawing.Point(236, 105);
            this.txtEduMsgHeight.Name = "txtEduMsgHeight";
            this.txtEduMsgHeight.Size = new System.Drawing.Size(128, 20);
            this.txtEduMsgHeight.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(120, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 767564869;
            this.label6.Text = "Edu Msg Char Limit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(133, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 767564868;
            this.label5.Text = "Edu Msg Height";
            // 
            // txtLabelMessage
            // 
            this.txtLabelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLabelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabelMessage.Location = new System.Drawing.Point(236, 276);
            this.txtLabelMessage.Multiline = true;
            this.txtLabelMessage.Name = "txtLabelMessage";
            this.txtLabelMessage.Size = new System.Drawing.Size(369, 81);
            this.txtLabelMessage.TabIndex = 7;
            // 
            // cmbPatient
            // 
            this.cmbPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatient.FormattingEnabled = true;
            this.cmbPatient.Items.AddRange(new object[] {
            "Patient Name Vertical",
            "Patient Name Horizontal"});
            this.cmbPatient.Location = new System.Drawing.Point(236, 73);
            this.cmbPatient.Name = "cmbPatient";
            this.cmbPatient.Size = new System.Drawing.Size(130, 21);
            this.cmbPatient.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(148, 278);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 767564865;
            this.label4.Text = "Label Message";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(116, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 767564864;
            this.label3.Text = "Patient Name Rotate";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(108, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(114, 13);
            this.label18.TabIndex = 767564863;
            this.label18.Text = "Barcode Image Rotate";
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Items.AddRange(new object[] {
            "Barcode Vertical",
            "Barcode Horizontal"});
            this.cmbBarcode.Location = new System.Drawing.Point(236, 38);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(130, 21);
            this.cmbBarcode.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgvEducation);
            this.tabPage6.Location = new System.Drawing.Point(4, 36);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(728, 479);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Education Message";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dgvEducation
            // 
            this.dgvEducation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEducation.Location = new System.Drawing.Point(3, 2);
            this.dgvEducation.Name = "dgvEducation";
            this.dgvEducation.Size = new System.Drawing.Size(722, 475);
            this.dgvEducation.TabIndex = 767564862;
            this.dgvEducation.TabStop = false;
            this.dgvEducation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEducation_CellClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(182, 31);
            this.contextMenuStrip1.Text = "Font Size";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "Font Size",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            this.toolStripComboBox1.Text = "FontSize";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetMargin);
            this.groupBox1.Controls.Add(this.txtChangeLeftMargin);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtChangeTopMargin);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.btnDirectPrint);
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new System.Drawing.Point(106, 552);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 41);
            this.groupBox1.TabIndex = 47;
            // 
            // btnSetMargin
            // 
            this.btnSetMargin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetMargin.Location = new System.Drawing.Point(594, 8);
            this.btnSetMargin.Name = "btnSetMargin";
            this.btnSetMargin.Size = new System.Drawing.Size(63, 27);
            this.btnSetMargin.TabIndex = 767564878;
            this.btnSetMargin.Text = "Set";
            this.btnSetMargin.UseVisualStyleBackColor = true;
            this.btnSetMargin.Click += new System.EventHandler(this.btnSetMargin_Click);
            // 
            // txtChangeLeftMargin
            // 
            this.txtChangeLeftMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangeLeftMargin.Location = new System.Drawing.Point(554, 12);
            this.txtChangeLeftMargin.Name = "txtChangeLeftMargin";
            this.txtChangeLeftMargin.Size = new System.Drawing.Size(38, 20);
            this.txtChangeLeftMargin.TabIndex = 767564876;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(488, 15);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 767564877;
            this.label27.Text = "Left Margin";
            // 
            // txtChangeTopMargin
            // 
            this.txtChangeTopMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangeTopMargin.Location = new System.Drawing.Point(446, 12);
            this.txtChangeTopMargin.Name = "txtChangeTopMargin";
            this.txtChangeTopMargin.Size = new System.Drawing.Size(37, 20);
            this.txtChangeTopMargin.TabIndex = 767564874;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(380, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 767564875;
            this.label26.Text = "Top Margin";
            // 
            // btnDirectPrint
            // 
            this.btnDirectPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDirectPrint.Location = new System.Drawing.Point(163, 7);
            this.btnDirectPrint.Name = "btnDirectPrint";
            this.btnDirectPrint.Size = new System.Drawing.Size(99, 27);
            this.btnDirectPrint.TabIndex = 2;
            this.btnDirectPrint.Text = "&Print Label";
            this.toolTip1.SetToolTip(this.btnDirectPrint, "Default Report\r\nAlt + R");
            this.btnDirectPrint.UseVisualStyleBackColor = true;
            this.btnDirectPrint.Click += new System.EventHandler(this.btnDirectPrint_Click);
            this.btnDirectPrint.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnDirectPrint.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnDirectPrint.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnDirectPrint.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(264, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(107, 27);
            this.BtnDefaultSetting.TabIndex = 3;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.toolTip1.SetToolTip(this.BtnDefaultSetting, "Make Default Settings\r\nAlt + D");
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(659, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(70, 27);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.BtnClose, "Exit Form\r\nAlt + C");
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.BtnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(80, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.toolTip1.SetToolTip(this.button1, "Default Report\r\nAlt + R");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(2, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(76, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.BtnSave, "Save Settings\r\nAlt + S");
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(566, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Please Change Font Size on Right Click";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(409, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 20);
            this.label1.TabIndex = 45;
            this.label1.Text = "Rx OPUS Label Setting";
            // 
            // dsPRNReport1
            // 
            this.dsPRNReport1.DataSetName = "DsPRNReport";
            this.dsPRNReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RxOPUSLabelSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(911, 601);
            this.Controls.Add(this.tabpharmacy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "RxOPUSLabelSetting";
            this.Text = "LabelDesignSetting";
            this.Load += new System.EventHandler(this.RxOPUSLabelSetting_Load);
            this.tabpharmacy.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstruction)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRNReport1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Container passed to the constructors of the context menu and the tooltip, so that
        /// Dispose can release both together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Last monograph file path tried by GetMonoGraphImage. It is written and read only inside
        /// that method.
        /// </summary>
        string path = "";
        /// <summary>
        /// Sets Tag to true before the controls are built, then creates the off-screen rich text
        /// box that the education code relies on. DrawRxOpusLabelString sets its Rtf without a null
        /// check, so this creation must stay.
        /// </summary>
        public RxOPUSLabelSetting()
        {
            this.Tag = true;
            InitializeComponent();
            txtEMDEduMsg = new GARLADORCustomControl.GARLADORRichTextBox();
        }

        /// <summary>
        /// Fills the grids from the live design table. BtnDefaultSetting_Click calls the same
        /// loader with the default table instead.
        /// </summary>
        private void RxOPUSLabelSetting_Load(object sender, EventArgs e)
        {
            LoadData("Rx_OPUSLabelDesign");
        }

        /// <summary>
        /// tablename is concatenated into each select, so it must name a table with the
        /// Rx_OPUSLabelDesign columns, including IsRotate. The selects alias ItemName as Field,
        /// CrTop as TopMargin and CrLeft as LeftMargin, and convert the three flags to bit so the
        /// grids show check boxes. setgrid and saveGrid look columns up by these aliases, so
        /// renaming one breaks both.
        /// </summary>
        private void LoadData(string tablename)
        {
            // The Label grid is the only one filtered by ItemName; the other four filter by
            // ItemId. Each list is ordered by TopMargin except the education list, which comes
            // back in table order.
            DataTable dt = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where ItemName in ('Rx','RxName','Patient','Address','Sig','Drug','Filled','FilledDate','LotExp','LotExpDate','Plan','PlanName','Qty','QtyName','Refill','RefillName','Untill','UntillDate','Dr.','Prescriber'," +
            "'RPH','RPHName','Shape','ShapeName','FColor','FColorName','B Color','B ColorName','FrontID','FrontIDName','BackID','BackIDName','DrawLine','Pharmacy','Timing','NDC','NDCValue','Generic', 'BoxPatient') order by TopMargin");
            // An item whose id is in none of the five lists is neither shown nor rewritten by
            // Save. The page loop still draws it, because it reads the whole table.
            DataTable dtPharmacy = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblPhRx','lblPhRxName','lblPhFilledDate','lblPhPresAddress','lblPhPlan','lblPhPlanName','lblPhDrugName','lblPhQty','lblPhQtyName','lblPhQtyOrderd','lblPhQtyOrderdName','lblPhRefill'," +
            "'lblPhRefillName','lblPhDAW','lblPhDAWName','lblPhExp','lblPhExpDate','lblPhRo','lblPhRoName','lblPhNDC','lblPhNDCName','lblPhMfg','lblPhMfgName','lblPhPatientName','lblPhDOB','lblPhDate','lblPhAddress','lblPhPrescriber','lblPhPrescriberName'," +
            "'lblPhPhone','lblPhPhoneNo','lblPhDEA','lblPhDEAName','lblPhLIC','lblPhLICName','lblPhSig','lblPhRPH','lblPhRxOrigin','lblPhRxOriginName','lblPhDays','lblPhDaysName','lblPhWritten','lblPhWrittenDate','lblPhRxStatus') order by TopMargin");
            DataTable dtInstruction = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblInstruction','lblSigRx','lblSigRxName','lblSigMsg1','lblSigMsg2','lblSigMsg3','lblSignature','lblSigFillDate','lblSigFilledDateName','lblSigPatientName','lbSigPlan','lblSigCopay','lblSigCopayAmt','lbGenRx','lbGenRxName','lbGenPatient','lbGenFillDate','lbGenNDC','lbGenDrug','lbGenQty','lbQtyName','lbGenDr','lbGenPrescriberName','lblWarning1','lblWarning2','lblWarning3','lblWarning4','lblWarning5') order by TopMargin");
            DataTable dtReceipt = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblRecRx','lblRecRxName','lblRecFilledDate','lblRecName','lblRecPatientName','lblRecPlan','lblRecPlanName','lblRecAddress','lblRecAddressName','lblRecPhone','lblRecPhoneNo','lblRecDrug'," +
            "'lblRecQty','lblRecQtyName','lblRecRefill','lblRecRefillName','lblRecNDC','lblRecNDCName','lblRecAmountDue','lblRecAmt','lblRecAuth','lblRecAuthName','lblRecDEA','lblRecDEANo','lblRecPrescriber'," +
            "'lblRecPrescriberName','lblRecMsg','lblRecDrugName','Pic1','lblDays','lblDays1','lblDeliveryStatus','lblRecRxStatus','lblPatientDelivery') order by TopMargin");
            // The education list also carries lblRecPatient, the row whose IsRotate is driven by
            // the patient-name combo box.
            DataTable dtEducation = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblEduRx','lblEduRxName'," +
             "'lblEduPName','lblEduFilledDate','lblEduDrugName','lblEduAddress','lblEduNDC','lblEduNDCName','lblEduPhone11','lblEduPhone','lblDrugEducation','lblDrugEducationContinue'," +
            "'lblRecPharmacy','lblRecPharmacyAddress','lblPharmacyAddress','lblRecMessage','lblRecPatient','lblRec1PharmacyInfo','lblRec2PharmacyInfo')");
            // IsRotate is not part of the grid selects, so the barcode and patient-name rotation
            // are read separately here. A stored 1 selects index 1, the Horizontal entry, and any
            // other value selects index 0. If the Pic1 row is missing, the combo keeps no
            // selection, SelectedIndex stays -1, and Save writes -1.
            DataTable dt1 = DB.GetData("select * from " + tablename + " where itemid in ('Pic1')");
            if (dt1.Rows.Count > 0)
            {
                if (dt1.Rows[0]["IsRotate"].ToString() == "1")
                {
                    cmbBarcode.SelectedIndex = 1;
                }
                else
                {
                    cmbBarcode.SelectedIndex = 0;
                }

            }
            // Same mapping for the patient name: IsRotate 1 selects Patient Name Horizontal, and
            // anything else selects Patient Name Vertical.
            DataTable dt2 = DB.GetData("select * from " + tablename + " where itemid in ('lblRecPatient')");
            if (dt2.Rows.Count > 0)
            {
                if (dt2.Rows[0]["IsRotate"].ToString() == "1")
                {
                    cmbPatient.SelectedIndex = 1;
                }
                else
                {
                    cmbPatient.SelectedIndex = 0;
                }

            }
            // The box sizes fall back to 15 high and 220 wide in SQL when null. The three
            // education settings come back as '' when null and are replaced below with 5750, 400
            // and 2900, the same fallbacks Save uses. This select reads RX_Miscellaneous whichever
            // table name was passed in, so loading the defaults does not reset these boxes.
            DataTable dt3 = DB.GetData("select isnull(OPUSPatBoxHeight,15) as 'OPUSPatBoxHeight',isnull(OPUSPatBoxWidth,220) as 'OPUSPatBoxWidth', isnull(OPUSLabelMessage,'') as 'OPUSLabelMessage',isnull(OPUSLabelEduMsgHeight,'') as 'OPUSLabelEduMsgHeight', isnull(OPUSLabelEduMsgWidth,'') as 'OPUSLabelEduMsgWidth',isnull(OPUSLabelEduCharLimit,'') as 'OPUSLabelEduCharLimit' from RX_Miscellaneous");

            // Only row 0 is read. The lookups spell the names with 'Opus' while the aliases use
            // 'OPUS'. DataRow's string indexer falls back to a case-insensitive column match, so
            // they still resolve.
            if (dt3.Rows.Count > 0)
            {
                txtPatBoxWidth.Text = dt3.Rows[0]["OPUSPatBoxWidth"].ToString().Trim();
                txtPatBoxHeight.Text = dt3.Rows[0]["OPUSPatBoxHeight"].ToString().Trim();
                txtLabelMessage.Text = dt3.Rows[0]["OpusLabelMessage"].ToString().Trim();
                // A stored '' displays as 5750 but is not written back until Save. For example, a
                // null OPUSLabelEduMsgHeight loads as '' and the box shows 5750.
                txtEduMsgHeight.Text = dt3.Rows[0]["OpusLabelEduMsgHeight"].ToString().Trim() == "" ? "5750" : dt3.Rows[0]["OpusLabelEduMsgHeight"].ToString().Trim();
                txtEduWidth.Text = dt3.Rows[0]["OpusLabelEduMsgWidth"].ToString().Trim() == "" ? "400" : dt3.Rows[0]["OpusLabelEduMsgWidth"].ToString().Trim();
                txtEduCharLimit.Text = dt3.Rows[0]["OpusLabelEduCharLimit"].ToString().Trim() == "" ? "2900" : dt3.Rows[0]["OpusLabelEduCharLimit"].ToString().Trim();
            }


            // The combos and text boxes are set before the grids are bound. Each grid then gets
            // the same column setup from setgrid.
            dgvLabel.DataSource = dt;
            setgrid(ref dgvLabel);

            dgvPharmacy.DataSource = dtPharmacy;
            setgrid(ref dgvPharmacy);

            dgvReceipt.DataSource = dtReceipt;
            setgrid(ref dgvReceipt);

            dgvInstruction.DataSource = dtInstruction;
            setgrid(ref dgvInstruction);

            dgvEducation.DataSource = dtEducation;
            setgrid(ref dgvEducation);
        }

        /// <summary>
        /// Column widths are fixed in pixels. Only the Field width is guarded, so a source missing
        /// LeftMargin, TopMargin, Font or any flag column throws here. Field stays read-only
        /// because saveGrid writes it back unchanged as ItemName. ItemId is hidden but is still
        /// read by saveGrid.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {
            // The column names passed here are the bit aliases produced by LoadData.
            ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsVertical,IsBold");
            // Keeps the font family already set but forces 8.75 point regular text for every grid.
            dgvHeader.DefaultCellStyle.Font = new System.Drawing.Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f, System.Drawing.FontStyle.Regular);
            dgvHeader.ReadOnly = false;
            dgvHeader.Columns["ItemId"].Visible = false;
            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;
            dgvHeader.Columns["Font"].ReadOnly = false;
            dgvHeader.Columns["IsVisible"].ReadOnly = false;
            dgvHeader.Columns["IsBold"].ReadOnly = false;
            dgvHeader.Columns["IsVertical"].ReadOnly = false;
            try
            {
                dgvHeader.Columns["Field"].Width = 150;
            }
            catch
            {
            }
            dgvHeader.Columns["LeftMargin"].Width = 80;
            dgvHeader.Columns["TopMargin"].Width = 80;
            dgvHeader.Columns["Font"].Width = 50;
            dgvHeader.Columns["IsVisible"].Width = 80;
            dgvHeader.Columns["IsBold"].Width = 60;
            dgvHeader.Columns["IsVertical"].Width = 70;
        }

        /// <summary>
        /// Only the Save button passes true; the two print buttons save silently.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Grids are saved first, then the two rotation updates, then RX_Miscellaneous. The order
        /// matters: saveGrid re-inserts rows without IsRotate, so running the rotation updates
        /// earlier would lose them for the re-inserted Pic1 and lblRecPatient rows. A failure stops
        /// the remaining steps, but rows already written stay written. Save catches the error and
        /// does not rethrow, so the print buttons go on to print from whatever the table holds.
        /// </summary>
        private void Save(bool showmsg)
        {
            try
            {
                saveGrid(dgvLabel);
                saveGrid(dgvPharmacy);
                saveGrid(dgvInstruction);
                saveGrid(dgvReceipt);
                saveGrid(dgvEducation);
                // SelectedIndex goes straight into isrotate: 0 or 1, or -1 when nothing is
                // selected.
                DB.GetData("update Rx_OPUSLabelDesign set isrotate = " + cmbBarcode.SelectedIndex.ToString() + " where itemid = 'Pic1'");
                DB.GetData("update Rx_OPUSLabelDesign set isrotate = " + cmbPatient.SelectedIndex.ToString() + " where itemid = 'lblRecPatient'");

                // These are the fallbacks for any box whose text ClsGeneral.IsNumeric rejects. For
                // example, txtEduCharLimit holding 'abc' stores 2900. The label message has no
                // fallback, so an empty box is stored as ''.
                string EduMsgHeight = "5750";
                string edueduwidth = "400";
                string EduCharLimit = "2900";
                string PatBoxWidth = "220";
                string PatBoxHeight = "15";

                if (ClsGeneral.IsNumeric(txtEduMsgHeight.Text.Trim()))
                {
                    EduMsgHeight = txtEduMsgHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtEduCharLimit.Text.Trim()))
                {
                    EduCharLimit = txtEduCharLimit.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtEduWidth.Text.Trim()))
                {
                    edueduwidth = txtEduWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPatBoxHeight.Text.Trim()))
                {
                    PatBoxHeight = txtPatBoxHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPatBoxWidth.Text.Trim()))
                {
                    PatBoxWidth = txtPatBoxWidth.Text.Trim();
                }
                // Doubling single quotes keeps a message such as Don't forget inside the SQL
                // literal. The update has no where clause, so it sets these columns on every row
                // of RX_Miscellaneous, while the loaders read only row 0.
                DB.GetData("update RX_Miscellaneous set OPUSLabelMessage ='" + txtLabelMessage.Text.Trim().Replace("'", "''") +
                    "', OPUSLabelEduMsgHeight='" + EduMsgHeight + "', OPUSLabelEduCharLimit='" + EduCharLimit + "', OPUSLabelEduMsgWidth='" + edueduwidth +
                    "', OPUSPatBoxWidth='" + PatBoxWidth + "', OPUSPatBoxHeight='" + PatBoxHeight + "' ");
                if (showmsg)
                    v.MsgBox("Saved Successfully..!!");
            }
            catch (Exception ex)
            {
                // Errors are shown and logged under the PrintQueue module name with method Save.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }

        /// <summary>
        /// Rewrites each grid row as a delete followed by an insert keyed by itemid. Each listed
        /// item ends with exactly one row holding the grid values and a new createddate. Columns
        /// not named in the insert, such as IsRotate, are not carried over from the deleted row.
        /// </summary>
        private void saveGrid(DataGridView dgvHeader)
        {
            foreach (DataGridViewRow dr in dgvHeader.Rows)
            {
                // The conversions run before the delete, so a cell that will not convert throws
                // before this item's stored row is removed. InvariantCulture keeps a decimal point
                // in the SQL: 12.5 is written as 12.5 even where the user culture would write
                // 12,5.
                string topMargin = Convert.ToDecimal(dr.Cells["topmargin"].Value).ToString(CultureInfo.InvariantCulture);
                string leftMargin = Convert.ToDecimal(dr.Cells["leftmargin"].Value).ToString(CultureInfo.InvariantCulture);
                string fontSize = Convert.ToDecimal(dr.Cells["font"].Value).ToString(CultureInfo.InvariantCulture);
                DB.GetData("Delete from Rx_OPUSLabelDesign where itemid = '" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "'");

                int visb = 0;
                int isb = 0;
                int iv = 0;

                // Bit columns bind as booleans, whose text is True or False. Lower-casing the text
                // makes the check independent of case, and each flag becomes 1 or 0 for the
                // insert.
                if (dr.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                {
                    visb = 1;
                }
                else
                {
                    visb = 0;
                }
                if (dr.Cells["IsBold"].Value.ToString().ToLower() == "true")
                {
                    isb = 1;
                }
                else
                {
                    isb = 0;
                }
                if (dr.Cells["IsVertical"].Value.ToString().ToLower() == "true")
                {
                    iv = 1;
                }
                else
                {
                    iv = 0;
                }
                // Item id and name are quote-doubled. The numbers come from the invariant strings
                // above, and the flags from the 0/1 integers.
                DB.GetData("insert into Rx_OPUSLabelDesign (itemid,itemname,CrTop,CrLeft,font,IsVisible,IsBold,IsVertical,createddate) values('" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "','" + dr.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + topMargin + "," + leftMargin + "," + fontSize + "," + visb + "," + isb + "," + iv + ",getdate())");

            }
        }

        /// <summary>
        /// Saves first because the preview renders from Rx_OPUSLabelDesign, not from the grids, so
        /// unsaved edits would not appear. The literal PrintPriview must match the string that
        /// printRxOpusLabel compares against.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Save(false);
                GetReport("PrintPriview");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {
                // Restores the arrow cursor, which DrawRxOpusLabelString switches to a wait cursor
                // while drawing.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Uses the highest rxid in rx_patientProfile as the sample prescription. An aggregate
        /// select without group by returns one row even on an empty table, so Rows[0] exists. A
        /// value that ClsGeneral.IsNumeric rejects, or 0, stops with a message before anything
        /// prints.
        /// </summary>
        private void GetReport(string Type)
        {
            try
            {
                DataTable dt = DB.GetData("Select max(rxid) from rx_patientProfile");
                if (dt.Rows.Count > 0)
                {
                    if (!ClsGeneral.IsNumeric(dt.Rows[0][0].ToString()) || dt.Rows[0][0].ToString() == "0")
                    {
                        v.MsgBox("No Rx# found for testing..!!");
                        return;
                    }
                }
                // ChangeStaus is false, so DB.PrintQSetting is not called for the sample.
                // FutureFillDate is empty, so the fill date comes from the stored Fill_Date.
                printRxOpusLabel(Type, dt.Rows[0][0].ToString(), false, "");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds one PrintDocument whose PrintPage handler draws the label for Rxid.
        /// DrawRxOpusLabelString never sets HasMorePages, so each job is one page. Type
        /// PrintPriview opens a preview; any other value prints to GlobalVariables.RxLabelPrinter.
        /// When ChangeStaus is true, DB.PrintQSetting runs before printing, and only on the
        /// direct-print path.
        /// </summary>
        public void printRxOpusLabel(string Type, string Rxid, bool ChangeStaus, string FutureFillDate)
        {
            PrintDocument pd = new PrintDocument();

            // Normalised to an empty string so that the tray comparison below can call ToUpper
            // without a null check.
            if (GlobalVariables.LabelPrinterTray == null)
                GlobalVariables.LabelPrinterTray = "";
            // The lambda captures Rxid and FutureFillDate. Every time the document is rendered,
            // including a print started from the preview window, the handler queries all the label
            // data again.
            pd.PrintPage += (sender1, e) => DrawRxOpusLabelString(e, Rxid, FutureFillDate);
            if (Type == "PrintPriview")
            {
                try
                {
                    // PaperSize dimensions are in hundredths of an inch, so 1100 by 900 is 11 by 9
                    // inches. RawKind is then set from LabelPaperSize, or to 1 when that value is
                    // empty, null or 0.
                    PaperSize paperSize = new PaperSize("My NH Label", 1100, 900);
                    if (GlobalVariables.LabelPaperSize == "" || GlobalVariables.LabelPaperSize == null || GlobalVariables.LabelPaperSize == "0")
                    {
                        paperSize.RawKind = Convert.ToInt32("1");
                        pd.DefaultPageSettings.PaperSize = paperSize;
                    }
                    else
                    {
                        paperSize.RawKind = Convert.ToInt32(GlobalVariables.LabelPaperSize.ToString());
                        pd.DefaultPageSettings.PaperSize = paperSize;
                    }
                    pd.DefaultPageSettings.Landscape = false;
                    // Zero margins apply to the preview page only; the direct-print path keeps the
                    // printer's default margins.
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                    // Zoom 1 shows the page at actual size inside a 900 by 650 window.
                    PrintPreviewDialog pDialog = new PrintPreviewDialog()
                    {
                        Height = 650,
                        Width = 900,
                        Document = pd,
                        PrintPreviewControl = { Zoom = 1 }
                    };
                    // The flag covers only ShowDialog and is cleared again in the catch. A failed
                    // preview therefore cannot leave education printing suppressed for later
                    // direct prints.
                    isLabelPreview = true;
                    pDialog.ShowDialog();
                    isLabelPreview = false;
                    pd.Dispose();
                }
                catch (Exception ex)
                {
                    isLabelPreview = false;
                    v.MsgBox(ex.Message);
                }
            }
            else
            {
                try
                {
                    // An empty printer name stops with a message before anything prints.
                    if (GlobalVariables.RxLabelPrinter != "")
                    {
                        pd.PrinterSettings.PrinterName = GlobalVariables.RxLabelPrinter;
                        // Tray names are compared trimmed and upper-cased. When no tray matches,
                        // the printer's default paper source stays in place.
                        foreach (PaperSource ps in pd.PrinterSettings.PaperSources)
                        {
                            if (ps.SourceName.ToUpper().Trim() == GlobalVariables.LabelPrinterTray.ToUpper().Trim())
                            {
                                pd.DefaultPageSettings.PaperSource = ps;
                                break;
                            }
                        }
                        // Unlike the preview, this PaperSize carries no dimensions, only the
                        // RawKind.
                        PaperSize paperSize = new PaperSize();
                        if (GlobalVariables.LabelPaperSize == "" || GlobalVariables.LabelPaperSize == null || GlobalVariables.LabelPaperSize == "0")
                        {
                            paperSize.RawKind = Convert.ToInt32("1");
                            pd.DefaultPageSettings.PaperSize = paperSize; 
                        }
                        else
                        {
                            paperSize.RawKind = Convert.ToInt32(GlobalVariables.LabelPaperSize.ToString());
                            pd.DefaultPageSettings.PaperSize = paperSize;
                        }
                        pd.DefaultPageSettings.Landscape = false;
                        // Runs before Print, so it takes effect even if the print call then fails.
                        if (ChangeStaus)
                        {
                            DB.PrintQSetting(Rxid, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
                        }
                        
                        // Print errors are logged but not shown. The outer catch only sees
                        // failures in the setup above.
                        try
                        {
                            pd.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("PrintQueue", "printRetailLabel", ex.Message, ex);
                        }


                    }
                    else
                    {
                        v.MsgBox("Enter printer name");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                    Errorlog.WriteError("PrintQueue", "printRetailLabel", ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Draws Value in Arial at (X, Y) when isVisible is 1, in bold when isBold is 1. An
        /// IsRotate of 1 after trimming switches to vertical text flow; any other value draws
        /// horizontally with NoClip. isBold and isVisible are compared untrimmed, so " 1" counts as
        /// off. Any drawing error is swallowed.
        /// </summary>
        public void drawVerticalLabelString(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string IsRotate)
        {
            try
            {
                var format = new StringFormat();
                if (IsRotate.Trim() == "1")
                {
                    format.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else
                {
                    format.FormatFlags = StringFormatFlags.NoClip;
                }
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, format);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, format);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called for every design row with the row's ItemName as Value. Pic1 draws the barcode
        /// image. Names matching the long list below return without drawing, because the page loop
        /// draws their values. Every other name is drawn as a caption after the prefix stripping
        /// further down.
        /// </summary>
        public void drawLabelString(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string IsRotate)
        {
            try
            {
                // For Barcode Image
                if (Value == "Pic1")
                {
                    // Rotation is read from the Pic1 row of DtDefault, so DrawRxOpusLabelString
                    // must have loaded that table first. IsRotate 1 gives getImage a 270 degree
                    // turn, drawn 150 wide by 60 high. Any other value, or a missing row, gives a
                    // 180 degree turn drawn 50 by 150. A missing barcode file returns without
                    // drawing.
                    DataRow[] dr = DtDefault.Select("Itemid='Pic1'");
                    if (dr.Length > 0)
                    {
                        if (dr[0]["IsRotate"].ToString().Trim() == "1")
                        {
                            Bitmap img = getImage(dr[0]["IsRotate"].ToString());
                            if (img == null)
                                return;
                            e.Graphics.DrawImage(img, X, Y, 150, 60);
                        }
                        else
                        {
                            Bitmap img = getImage(dr[0]["IsRotate"].ToString());
                            if (img == null)
                                return;
                            e.Graphics.DrawImage(img, X, Y, 50, 150);
                        }
                    }
                    else
                    {
                        Bitmap img = getImage("0");
                        if (img == null)
                            return;
                        e.Graphics.DrawImage(img, X, Y, 50, 150);
                    }
                    return;
                }

                // These six names are let through even though the list below would match them; for
                // example, RecAddress contains Address and SigRx contains Sig. Their captions
                // therefore still print.
                if (Value != "SigCopay" && !Value.Contains("Signature") && Value != "SigRx" && Value != "SigFilled" && Value != "RecName" && Value != "RecAddress")
                {
                    // Most of these tests match substrings, so any name containing Name, Date, Sig
                    // and so on returns here. For example, PhDrugName contains Name, so only its
                    // value, drawn by the page loop, appears. PhRx matches none of the tests, so
                    // its caption prints as Rx.
                    if (Value.Contains("Name") || Value.Contains("Warning") || Value.Contains("Date") || Value.Contains("Pic1") || Value.Contains("PhRPH")
                        || Value.Contains("DrawLine") || Value.Contains("NDC1") || Value.Contains("Mfg1") || Value.Contains("DAW1") || Value == "GenericDrug" || Value.Contains("Origin1")
                        || Value.Contains("Address") || Value.Contains("DEA1") || Value.Contains("Sig") || Value.Contains("RecPatientPhone") || Value.Contains("DeliveryStatus") || Value.Contains("Instruction")
                        || Value.Contains("PhExp1") || Value == "PhDay" || Value == "RxStatus" || Value.Contains("Refill1") || Value.Contains("Phone1") || Value.Contains("DOB1") || Value.Contains("RPH1")
                        || Value.Contains("NPI1") || Value.Contains("Pharmacy") || Value.Contains("GenNDC") || Value.Contains("GenDEA") || Value.Contains("RecMessage") || Value.Contains("Qty1")
                        || Value.Contains("Untill1") || Value.Contains("Msg") || Value == "SigSignature" || Value.Contains("GenDrug") || Value.Contains("GenPatient") || Value == "RecPatient"
                        || Value == "RecAuth1" || Value.Contains("PhRxOrg") || Value.Contains("PhLIC1") || Value.Contains("RecAmtDue")
                        || Value.Contains("DrugEducation") || Value.Contains("PhQtyOrd1") || Value == "Days1" || Value == "DispenseStatus"
                        || Value == "BoxPatient" || Value == "NDCValue" || Value == "BackIDName" || Value == "Timing" || Value == "UntillDate"
                        || Value == "FrontIDName" || Value == "RPHName" || Value == "RefillName" || Value == "Generic" || Value == "Drug" || Value == "Patient" || Value == "Prescriber" || Value == "Prarmacy")
                    {
                        return;
                    }
                }
                // The row's IsVertical value arrives here as IsRotate and decides the text
                // direction.
                var format = new StringFormat();
                if (IsRotate.Trim() == "1")
                {
                    format.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else
                {
                    format.FormatFlags = StringFormatFlags.NoClip;
                }

                // The replacements run in this order, and some names are rebuilt along the way.
                // PhPhone loses Ph to give one, and one then becomes Phone. SigSignature loses
                // both Sig occurrences to give nature, which then becomes Signature. RecAddress
                // becomes Address.
                Value = Value.Replace("Edu", "").Replace("Rec", "").Replace("Ph", "").Replace("one", "Phone").Replace("Sig", "").Replace("Gen", "").Replace("nature", "Signature").Replace("eric", "Generic");
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, format);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, format);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a data value using the same visibility, bold and rotation rules as
        /// drawLabelString, but with no filtering or renaming. Its Pic1 branch passes getImage's
        /// result straight to DrawImage. A missing barcode file therefore raises inside the try,
        /// and nothing is drawn.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string IsRotate)
        {
            try
            {
                // For Barcode Image
                if (Value == "Pic1")
                {
                    DataRow[] dr = DtDefault.Select("Itemid='Pic1'");
                    if (dr.Length > 0)
                    {
                        if (dr[0]["IsRotate"].ToString().Trim() == "1")
                        {
                            e.Graphics.DrawImage(getImage(dr[0]["IsRotate"].ToString()), X, Y, 150, 60);
                        }
                        else
                        {
                            e.Graphics.DrawImage(getImage(dr[0]["IsRotate"].ToString()), X, Y, 50, 150);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawImage(getImage("0"), X, Y, 50, 150);
                    }
                    return;
                }
                var format = new StringFormat();
                if (IsRotate.Trim() == "1")
                {
                    format.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else
                {
                    format.FormatFlags = StringFormatFlags.NoClip;
                }
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, format);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, format);
                    }
                }
            }
            catch
            {
            }
        }

        #region Education Print

        #region HTML

        /// <summary>
        /// Sends the monograph as its own print job. It runs only when printedumsg is 1 after
        /// trimming and a monograph name is given. The IsRTFFormat parameter hides the field of the
        /// same name; the caller passes the field's value. RTF content goes to
        /// PrintEducationRTFFormat. Otherwise the name becomes an .htm path under MonographHTML,
        /// and a missing file prints nothing.
        /// </summary>
        private void PrintDrugEducationReport(string printedumsg, string MonoImage, bool IsRTFFormat, string RTF)
        {
            try
            {
                if (printedumsg.Trim() != "1")
                {
                    return;
                }
                if (MonoImage == "")
                {
                    return;
                }
                string mpath = "";
                string FilePath = "";

                if (IsRTFFormat)
                {
                    PrintEducationRTFFormat(RTF);
                    return;
                }
                // For example, a name of Abc.TXT becomes abc, giving
                // DrugImagePath\MonographHTML\abc.htm. Any forward slashes in the result are
                // turned into backslashes.
                mpath = GlobalVariables.DrugImagePath + "\\MonographHTML";
                FilePath = mpath + "\\" + MonoImage.ToLower().Replace(".txt", "") + ".htm";
                FilePath = FilePath.Replace("/", "\\");
                if (File.Exists(FilePath))
                {
                    PrintEducationHTMLFormat(FilePath);
                    return;

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("rx_drug", "PrintDrugEducationReport", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Needs a non-empty GlobalVariables.DefaultPrinter and non-empty RTF. Loads the cleaned
        /// RTF into txtEMDEduMsg, builds a new PrintDocument on the default printer and prints it.
        /// PrintDocument.Print renders all pages before it returns, so the buffer is fully read
        /// before DrawRxOpusLabelString reloads it.
        /// </summary>
        private void PrintEducationRTFFormat(string RTF)
        {
            try
            {
                if (GlobalVariables.DefaultPrinter == "")
                    return;
                if (RTF == "")
                    return;
                if (txtEMDEduMsg == null)
                    txtEMDEduMsg = new GARLADORCustomControl.GARLADORRichTextBox();
                txtEMDEduMsg.Rtf = "";
                myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                // isretaillabel is false here; the label path passes true for the same monograph.
                txtEMDEduMsg.Rtf = getEducation(RTF, true, false);
                printDrugEduDoc1 = new PrintDocument();
                printDrugEduDoc1.PrintPage += (object button1, PrintPageEventArgs Mye) => PrintDrugEducation_Event(Mye);

                // BeginPrint must reset checkPrint so that each job starts at character 0 and
                // prints the header page first.
                printDrugEduDoc1.BeginPrint += (object button1, PrintEventArgs Mye) => printDocument1_BeginPrint(Mye);
                printDrugEduDialog1 = new PrintDialog();
                printDrugEduDialog1.Document = printDrugEduDoc1;
                myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                printDrugEduDoc1.PrinterSettings.PrinterName = GlobalVariables.DefaultPrinter;
                try
                {
                    // Print errors are swallowed here. Errors raised before this point reach the
                    // outer catch.
                    printDrugEduDoc1.Print();
                }
                catch
                {
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Hand;
            }

        }

        /// <summary>
        /// Runs at the start of each education print job.
        /// </summary>
        void printDocument1_BeginPrint(PrintEventArgs e)
        {
            checkPrint = 0;
        }

        /// <summary>
        /// Prints the education text page by page from txtEMDEduMsg. The first page, while
        /// checkPrint is 0, gets the pharmacy name, phone and address centred on (400, 30). The
        /// index returned by txtEMDEduMsg.Print becomes the start of the next page, and
        /// HasMorePages stays true while it is below TextLength. For example, 5000 characters
        /// returning 2100, then 4300, then 5000 give three pages.
        /// </summary>
        public void PrintDrugEducation_Event(PrintPageEventArgs e)
        {
            var PhBrand = new StringFormat();
            PhBrand.LineAlignment = StringAlignment.Center;
            PhBrand.Alignment = StringAlignment.Center;
            string ss1 = GlobalVariables.PharmacyName + " - Ph #" + GlobalVariables.PhPhone + "\r\n" + GlobalVariables.PharmacyAddress;

            if (checkPrint == 0)
            {
                e.Graphics.DrawString(ss1, new Font("Arial", 9, FontStyle.Bold),
                    new SolidBrush(Color.Black), new Point(400, 30), PhBrand);

                checkPrint = (int)txtEMDEduMsg.Print(checkPrint, (int)txtEMDEduMsg.TextLength, e);

            }
            else
            {
                checkPrint = (int)txtEMDEduMsg.Print(checkPrint, txtEMDEduMsg.TextLength, e);
            }

            if (checkPrint < (int)txtEMDEduMsg.TextLength)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        /// <summary>
        /// Reads the .htm file and writes a header with the pharmacy name, address and phone,
        /// followed by the file's markup, into a new off-screen WebBrowser. It then prints on the
        /// default printer. Navigation, drag-and-drop and the context menu are turned off on the
        /// browser.
        /// </summary>
        private void PrintEducationHTMLFormat(string FilePath)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string s = "";
                string EMDEduMsg = File.ReadAllText(FilePath);
                webBrowserForPrinting = new WebBrowser();
                webBrowserForPrinting.AllowNavigation = false;
                webBrowserForPrinting.AllowWebBrowserDrop = false;
                webBrowserForPrinting.Dock = DockStyle.Top;
                webBrowserForPrinting.IsWebBrowserContextMenuEnabled = false;
                webBrowserForPrinting.Location = new System.Drawing.Point(0, 0);
                webBrowserForPrinting.MinimumSize = new System.Drawing.Size(20, 20);
                webBrowserForPrinting.Name = "webBrowserForPrinting";
                webBrowserForPrinting.Size = new System.Drawing.Size(1259, 563);
                webBrowserForPrinting.TabIndex = 20;
                webBrowserForPrinting.Url = new System.Uri("", System.UriKind.Relative);
                if (EMDEduMsg == null && EMDEduMsg == "")
                    return;
                // The header is plain markup placed before the file content, so any markup
                // characters in the pharmacy fields are rendered as markup.
                s = "<center><div style='font-size:12px;' >" + GlobalVariables.PharmacyName + "<br>" + GlobalVariables.PharmacyAddress + "<br>" + GlobalVariables.PharmacyPhone + "<br><br><div/><center/>";
                webBrowserForPrinting.Document.Write(s + EMDEduMsg);

                myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                webBrowserForPrinting.Print();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Hand;
            }

        }
        #endregion

        #region RTF

        /// <summary>
        /// Looks for the monograph under DrugImagePath, RTF first. If MonoGraphRTF\&lt;name&gt;.RTF
        /// exists, its raw text is returned and IsRTFFormat is set. Otherwise
        /// MonoGraph\&lt;name&gt;.txt is read and cleaned by getEducation. Returns '' when neither
        /// file exists or when reading fails. The caller passes this content, not a name, on to the
        /// label code.
        /// </summary>
        private string GetMonoGraphImage(string MonoImage)
        {
            try
            {
                string path1 = "";
                //Open RTF Location first
                path = GlobalVariables.DrugImagePath + "\\MonoGraphRTF\\" + MonoImage + ".RTF";
                if (File.Exists(path))
                {
                    path1 = File.ReadAllText(path);
                    IsRTFFormat = true;
                    return path1;
                }
                else
                {
                    path = GlobalVariables.DrugImagePath + "\\MonoGraph\\" + MonoImage + ".txt";
                    if (File.Exists(GlobalVariables.DrugImagePath + "//MonoGraph//" + MonoImage + ".txt"))
                    {
                        path1 = File.ReadAllText(path);
                        return getEducation(path1, false, false);
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "GetMonoGraphImage", ex.Message, ex);
                return "";
            }

        }

        /// <summary>
        /// For RTF, delegates to ClsGeneral.RemoveExtraLinesRTF with isretaillabel. For plain text,
        /// the first chain swaps one character for a bullet, strips long runs of spaces and blanks
        /// one fixed sentence. The steps below then collapse bullets, blank lines and spaces.
        /// </summary>
        private string getEducation(string EduMsg, bool isrtf, bool isretaillabel)
        {
            if (isrtf)
            {
                return GARLADOR.ClsGeneral.RemoveExtraLinesRTF(EduMsg, isretaillabel);
            }
            else
            {
                EduMsg = EduMsg.Replace("�", "•").Replace("                                        ", "").Replace("\r\n                                                            ", "\r\n").
                    Replace("This version of Total HTML Converter is unregistered.", "                                                          ");
                // Each Replace is a single left-to-right pass. A run of three bullets becomes two
                // after this line, so the three-, four- and five-bullet patterns below find
                // nothing left to match.
                EduMsg = EduMsg.Replace("••", "•");
                EduMsg = EduMsg.Replace("•••", "•");
                EduMsg = EduMsg.Replace("••••", "•");
                EduMsg = EduMsg.Replace("•••••", "•");
                // For example, three line breaks in a row become two here, and the longer
                // line-break patterns below no longer match.
                EduMsg = EduMsg.Replace("\r\n\r\n", "\r\n");
                EduMsg = EduMsg.Replace("\r\n\r\n\r\n", "\r\n");
                EduMsg = EduMsg.Replace("\r\n\r\n\r\n\r\n", "\r\n");
                EduMsg = EduMsg.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n");
                // For example, 9 spaces become 2 after this 8-space pass, and the final 2-space
                // pass brings them to 1.
                EduMsg = EduMsg.Replace("        ", " ");
                EduMsg = EduMsg.Replace("     ", " ");
                EduMsg = EduMsg.Replace("     ", " ");
                EduMsg = EduMsg.Replace("    ", " ");
                EduMsg = EduMsg.Replace("   ", " ");
                EduMsg = EduMsg.Replace("  ", " ");

                return EduMsg;
            }

        }
        #endregion

        #endregion

        /// <summary>
        /// Turns a state record id into ', CODE - ' using the code column of rx_master. It returns
        /// ' - ' when the id is not numeric, has no match, or the select fails. Callers build
        /// address, city, then this, then zip; for example, city C, code ST and zip Z give C, ST -
        /// Z.
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!GARLADOR.ClsGeneral.IsNumeric(state))
                return " - ";
            try
            {
                DataRow[] dr = dtMaster.Select("recordid='" + state + "'");
                if (dr.Length > 0)
                {
                    return ", " + dr[0]["code"].ToString() + " - ";
                }
                return " - ";
            }
            catch
            {
                return " - ";
            }
        }

        /// <summary>
        /// Returns Timing unchanged when it parses as a time in one of the six ranges, and ''
        /// otherwise; empty or unparseable text also gives ''. Each range ends at hh:59:00, so a
        /// time with seconds in the last minute of a range, such as 09:59:30, falls between ranges
        /// and returns ''.
        /// </summary>
        private string GetSlot(string Timing)
        {
            if (Timing == "")
                return "";
            try
            {
                TimeSpan timing = Convert.ToDateTime(Timing).TimeOfDay;
                if (timing >= new TimeSpan(4, 0, 0) && timing <= new TimeSpan(9, 59, 0))
                    return Timing;
                if (timing >= new TimeSpan(10, 0, 0) && timing <= new TimeSpan(11, 59, 0))
                    return Timing;
                if (timing >= new TimeSpan(12, 0, 0) && timing <= new TimeSpan(13, 59, 0))
                    return Timing;
                if (timing >= new TimeSpan(14, 0, 0) && timing <= new TimeSpan(19, 59, 0))
                    return Timing;
                if (timing >= new TimeSpan(20, 0, 0) && timing <= new TimeSpan(23, 59, 0))
                    return Timing;
                if (timing >= new TimeSpan(0, 0, 0) && timing <= new TimeSpan(3, 59, 0))
                    return Timing;
            }
            catch
            {
                return "";
            }
            return "";
        }

        #region Print Education

        /// <summary>
        /// Draws one education region, for either the DrugEducation or the DrugEducationContinue
        /// row. In RTF mode it renders richTextBox2 or richTextBox3 into a rectangle and then
        /// empties that box, so a repeat call draws nothing; it also clears txtEMDEduMsg every
        /// time. In text mode it wraps DrugEducation into a rectangle sized from dtMessage row 0,
        /// not from the height and width parameters.
        /// </summary>
        private void PrintRetalLabelDrugEducation(PrintPageEventArgs e, string rxid, DataRow myRow, bool IsRTFFormat, DataTable dtMessage, string DrugEducation, float left, float top, string height, string width)
        {
            if (IsRTFFormat)
            {
                if (myRow["ItemName"].ToString() == "DrugEducation" && richTextBox2.Rtf != "" && myRow["IsVisible"].ToString().Trim() == "1")
                {
                    #region Print DrugEducation TEXT
                    Rectangle rect;
                    // Convert.ToInt32 parses the stored strings. A value of 5750 works, while one
                    // with a decimal point, such as 5750.5, throws FormatException and ends the
                    // page in the caller's catch.
                    rect = new Rectangle((int)left, (int)top, Convert.ToInt32(width), Convert.ToInt32(height));
                    Graphics_DrawRtfText.DrawRtfText(e.Graphics, richTextBox2.Rtf, rect);
                    richTextBox2.Rtf = "";
                    #endregion
                }
                else if (myRow["ItemName"].ToString() == "DrugEducationContinue" && richTextBox3.Rtf != "" && myRow["IsVisible"].ToString().Trim() == "1")
                {
                    #region Print DrugEducation TEXT
                    Rectangle rect1;
                    rect1 = new Rectangle((int)left, (int)top, Convert.ToInt32(width), Convert.ToInt32(height));
                    Graphics_DrawRtfText.DrawRtfText(e.Graphics, richTextBox3.Rtf, rect1);
                    richTextBox3.Rtf = "";
                    #endregion
                }
                // Cleared on every call in RTF mode, including calls for rows that drew nothing.
                txtEMDEduMsg.Rtf = "";
            }
            else
            {
                RectangleF rect;
                if (myRow["ItemName"].ToString() == "DrugEducation")
                {
                    // DrawString into a RectangleF wraps the text at the rectangle's width and
                    // clips lines beyond its height.
                    rect = new RectangleF(left, top, (Single)Convert.ToDecimal(dtMessage.Rows[0]["OPUSLabelEduMsgWidth"].ToString().Trim()), (Single)Convert.ToDecimal(dtMessage.Rows[0]["OPUSLabelEduMsgHeight"].ToString().Trim()));
                    if (myRow["IsBold"].ToString().Trim() == "1")
                    {
                        if (myRow["IsVisible"].ToString().Trim() == "1")
                        {
                            e.Graphics.DrawString(DrugEducation, new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), rect);
                        }
                    }
                    else
                    {
                        if (myRow["IsVisible"].ToString().Trim() == "1")
                        {
                            e.Graphics.DrawString(DrugEducation, new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Regular), new SolidBrush(Color.Black), rect);
                        }
                    }
                }
                else if (myRow["ItemName"].ToString() == "DrugEducationContinue")
                {
                    rect = new RectangleF(left, top, (Single)Convert.ToDecimal(dtMessage.Rows[0]["OPUSLabelEduMsgWidth"].ToString().Trim()), (Single)Convert.ToDecimal(dtMessage.Rows[0]["OPUSLabelEduMsgHeight"].ToString().Trim()));

                    if (myRow["IsBold"].ToString().Trim() == "1")
                    {
                        if (myRow["IsVisible"].ToString().Trim() == "1")
                        {
                            e.Graphics.DrawString(DrugEducation, new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), rect);
                        }
                    }
                    else
                    {
                        if (myRow["IsVisible"].ToString().Trim() == "1")
                        {
                            e.Graphics.DrawString(DrugEducation, new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Regular), new SolidBrush(Color.Black), rect);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Finds where to split text at or after position digits. It first searches for CharName
        /// from digits; if that is not found past index 0, it searches for a space instead. It
        /// returns the index just after the match, or the raw IndexOf result (-1 or 0). For
        /// example, with digits 2900, no marker and the first space at 2905, it returns 2906; with
        /// no space after 2900 it returns -1. digits must not exceed the text length.
        /// </summary>
        private int GetIndex(int digits, string InputText, string CharName)
        {
            try
            {
                int idx = InputText.IndexOf(CharName, digits);
                if (idx > 0)
                {
                }
                else
                {
                    CharName = " ";
                }
                idx = InputText.IndexOf(CharName, digits);
                return (idx > 0) ? idx + CharName.Length : idx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// PrintPage handler for the label. It loads the prescription's label data, claim
        /// authorisation, generic name, warnings, the full design table, rx_master, copay and label
        /// settings, and prepares the education text. It then walks every DtDefault row, draws the
        /// row's value at CrLeft and CrTop, and draws its caption through drawLabelString. Any
        /// exception ends the page where it happened: the message is shown and logged, and items
        /// already drawn stay.
        /// </summary>
        public void DrawRxOpusLabelString(PrintPageEventArgs e, string rxid, string FutureFillDate)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (rxid == "")
                    return;
                Cursor.Current = Cursors.WaitCursor;
                // The inner join on rx_master by daw1 means that a prescription without a matching
                // rx_master row returns no rows, and the page is left blank.
                DtLabelDesign = DB.GetData("select m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID = " + rxid.ToString());
                if (!(DtLabelDesign.Rows.Count > 0))
                    return;
                // Takes the latest claim row, by highest recordid, with isreversed and Iscob both
                // 0. A null AuthorizationNo reads as 0.
                DataTable dtPatientAuthorizationNo = DB.GetData("select top 1 isnull(AuthorizationNo,0) as 'Auth' from rx_acceptedclaimtransmission Where isreversed=0 and Iscob =0 and rxid = " + rxid.ToString() + " order by recordid desc");
                // GlobalVariables.GenericDrugQuery is used as a template: $DrugID$ is replaced by
                // this drug's id and its order by Drug_Name clause is removed. Only the first
                // column of the first row is printed.
                DataTable dtGenericDrug = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DtLabelDesign.Rows[0]["DrugID"].ToString()).Replace("order by Drug_Name", ""));
                // Warnings are linked through the drug's generic product id from the label data.
                // The select has no order by, so which warning fills slots Warning1 to Warning5
                // follows the row order returned.
                DataTable dtWarningLabel = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in" +
                "(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + DtLabelDesign.Rows[0]["Lexi_Genproduct_ID"].ToString() + "') ");
                // Reloaded on every page, so the loop reflects the latest saved layout.
                // drawLabelString and drawStringDoc also read the Pic1 row from this table.
                DtDefault = DB.GetData("select * from Rx_OPUSLabelDesign");
                DataTable dtMasterDetails = DB.GetData("select * from rx_master");
                DataTable dtPayment = DB.GetData("Get_RX_Copay_Amount", "@rxid", rxid);

                // Unlike LoadData, a null education height reads as 4500 here. The patient box
                // falls back to 220 by 15 both in SQL and, just below, for blank strings.
                DataTable dtMessage = DB.GetData("select OPUSLabelMessage,isnull(OPUSPatBoxHeight,15) as 'OPUSPatBoxHeight',isnull(OPUSPatBoxWidth,220) as 'OPUSPatBoxWidth', isnull(OPUSLabelEduMsgHeight,'4500') OPUSLabelEduMsgHeight,isnull(OPUSLabelEduMsgWidth,'400') as 'OPUSLabelEduMsgWidth',OPUSLabelEduCharLimit from RX_Miscellaneous");

                string width = "220";
                string height = "15";
                if (dtMessage.Rows.Count > 0)
                {
                    width = dtMessage.Rows[0]["OPUSPatBoxWidth"].ToString().Trim();
                    height = dtMessage.Rows[0]["OPUSPatBoxHeight"].ToString().Trim();
                }
                if (width == "")
                    width = "220";
                if (height == "")
                    height = "15";
                float intTop = 0;
                float intLeft = 0;
                string fil = "";
                int xh = 0;
                string printedumsg = "";
                string MonoImage = "";
                string EduContinue = "";
                // GetMonoGraphImage returns the monograph content, not a name, and may set
                // IsRTFFormat. MonoImage stays '' when no file exists, which skips all the
                // education work below.
                if (DtLabelDesign.Rows[0]["MonoGraphImage"].ToString().Trim() != "")
                {
                    MonoImage = GetMonoGraphImage(DtLabelDesign.Rows[0]["MonoGraphImage"].ToString());


                }
                int intEducationMsgCharLimit = 0;
                int intEducationMsgRtfCharLimit;
                string Educationstr;
                string[] textsplit;
                if (MonoImage.Trim() != "")
                {
                    // This print job is started from inside the label's page handler, so it runs
                    // each time a label page is printed. It is skipped while the label is previewed.
                    if (!isLabelPreview)
                        PrintDrugEducationReport(DtLabelDesign.Rows[0]["printedumsg"].ToString(), DtLabelDesign.Rows[0]["MonoGraphImage"].ToString().Trim(), IsRTFFormat, MonoImage);

                    // The character limit falls back to 2900 when the stored value is missing, not
                    // numeric, or not above 0; for example, 0 gives 2900.
                    if (dtMessage.Rows.Count > 0 && ClsGeneral.IsNumeric(dtMessage.Rows[0]["OPUSLabelEduCharLimit"].ToString().Trim()))
                    {
                        intEducationMsgCharLimit = Convert.ToInt32(dtMessage.Rows[0]["OPUSLabelEduCharLimit"].ToString().Trim());
                        if (!(intEducationMsgCharLimit > 0))
                            intEducationMsgCharLimit = 2900;
                    }
                    else
                    {
                        intEducationMsgCharLimit = 2900;
                    }
                    // RTF mode splits by plain-text positions selected in txtEMDEduMsg and copies
                    // each part's SelectedRtf, so the formatting carries into both regions.
                    if (IsRTFFormat)
                    {
                        if (richTextBox2 == null)
                            richTextBox2 = new RichTextBox();
                        if (richTextBox3 == null)
                            richTextBox3 = new RichTextBox();
                        // Both parts are cleared first, so text from a previous page cannot
                        // survive in either box.
                        richTextBox2.Rtf = "";
                        richTextBox3.Rtf = "";
                        // The buffer is loaded only after the separate education job above has
                        // run, because that job prints from the same rich text box.
                        txtEMDEduMsg.Rtf = getEducation(MonoImage, true, true);
                        // Split point in plain-text characters. It starts as the whole length, so
                        // text within the limit goes entirely to the first region.
                        intEducationMsgRtfCharLimit = txtEMDEduMsg.Text.Length;

                        if (txtEMDEduMsg.Text.Length > intEducationMsgCharLimit)
                        {
                            // When the text is longer than the limit, the split point moves to the
                            // next space in the plain text, so no word is cut.
                            intEducationMsgRtfCharLimit = GetIndex(intEducationMsgCharLimit, txtEMDEduMsg.Text, @"\cf0\f0\fs24");
                        }
                        // A split point of -1 or 0 from GetIndex leaves both parts empty, and
                        // neither region prints. For example, 4000 characters split at 2906 put
                        // characters 0 to 2905 in richTextBox2 and the remaining 1094 in
                        // richTextBox3.
                        if (intEducationMsgRtfCharLimit > 0)
                        {
                            txtEMDEduMsg.Select(0, intEducationMsgRtfCharLimit);
                            richTextBox2.Rtf = txtEMDEduMsg.SelectedRtf;
                            // Removes the \sl-101\slmult0 control words from the first part's RTF
                            // only.
                            richTextBox2.Rtf = richTextBox2.Rtf.Replace("\\sl-101\\slmult0", "");
                            if ((txtEMDEduMsg.Text.Length - intEducationMsgRtfCharLimit) > 0)
                            {
                                txtEMDEduMsg.Select(intEducationMsgRtfCharLimit, (txtEMDEduMsg.Text.Length - intEducationMsgRtfCharLimit));
                                richTextBox3.Rtf = txtEMDEduMsg.SelectedRtf;
                            }

                        }

                    }
                    else
                    {
                        // Text path: ClsGeneral.InsertTextLine marks break points with <NewLine>
                        // using the limit. The first piece goes to DrugEducation and the second to
                        // DrugEducationContinue; any further pieces are not printed. printedumsg
                        // is reused here to hold the first piece.
                        MonoImage = GARLADOR.ClsGeneral.InsertTextLine(intEducationMsgCharLimit, MonoImage, " ", true, "<NewLine>");
                        textsplit = MonoImage.Split(new string[] { "<NewLine>" }, StringSplitOptions.None);
                        if (textsplit.Length == 1)
                        {
                            printedumsg = textsplit[0];
                            EduContinue = "";
                        }
                        else if (textsplit.Length >= 2)
                        {
                            printedumsg = textsplit[0];
                            EduContinue = textsplit[1];
                        }
                    }
                }
                // Every design row is visited, whether or not a grid lists it. Each branch below
                // draws the row's value, and the drawLabelString call at the end draws its
                // caption.
                foreach (DataRow myRow in DtDefault.Rows)
                {
                    intTop = (Single)Convert.ToDecimal(myRow["crtop"].ToString());
                    intLeft = (Single)Convert.ToDecimal(myRow["crleft"].ToString());
                    // This test is a separate if, not part of the chain below. A DrugEducation row
                    // therefore also runs through the else-if chain, matches nothing there, and
                    // reaches drawLabelString, which skips it.
                    if (myRow["ItemName"].ToString() == "DrugEducation")
                    {
                        // Passes the first text piece; in RTF mode the drawn text comes from
                        // richTextBox2 instead.
                        PrintRetalLabelDrugEducation(e, rxid, myRow, IsRTFFormat, dtMessage, printedumsg, intLeft, intTop, dtMessage.Rows[0]["OPUSLabelEduMsgHeight"].ToString(), dtMessage.Rows[0]["OPUSLabelEduMsgWidth"].ToString());

                    }
                    if (myRow["ItemName"].ToString() == "DrugEducationContinue")
                    {
                        PrintRetalLabelDrugEducation(e, rxid, myRow, IsRTFFormat, dtMessage, EduContinue, intLeft, intTop, dtMessage.Rows[0]["OPUSLabelEduMsgHeight"].ToString(), dtMessage.Rows[0]["OPUSLabelEduMsgWidth"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "RecMsg")
                    {
                        // RecMsg always prints this fixed closing line, while RecMessage prints
                        // the saved label message.
                        drawStringDoc(e, "HAVE A NICE DAY", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "RecMessage")
                    {
                        if (dtMessage.Rows.Count > 0)
                        {
                            drawStringDoc(e, dtMessage.Rows[0]["OpusLabelMessage"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }

                    }
                    else if (myRow["ItemName"].ToString() == "RecPatient")
                    {
                        // Only IsVisible 1 draws. IsRotate 0, which is Patient Name Vertical in
                        // the combo, rotates the graphics by -90 degrees and draws at (-left,
                        // top); that point maps to page x = top, y = left. ResetTransform then
                        // restores the unrotated state so later items are not turned. The row's
                        // IsBold and IsVertical are ignored here, and the name is always bold.
                        if (myRow["IsVisible"].ToString() == "1")
                        {
                            var format = new StringFormat();
                            format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                            if (myRow["IsRotate"].ToString() == "0")
                            {
                                e.Graphics.RotateTransform(-90);
                                e.Graphics.DrawString(DtLabelDesign.Rows[0]["Patient Name"].ToString(), new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), -intLeft, intTop, format);
                                e.Graphics.ResetTransform();
                            }
                            else
                            {
                                e.Graphics.DrawString(DtLabelDesign.Rows[0]["Patient Name"].ToString(), new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), intLeft, intTop, format);
                            }
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "RxName" || myRow["ItemName"].ToString() == "EduRxName" ||
                        myRow["ItemName"].ToString() == "PhRxName" || myRow["ItemName"].ToString() == "SigRxName" ||
                        myRow["ItemName"].ToString() == "GenRxName" || myRow["ItemName"].ToString() == "RecRxName")
                    {

                        // The Rx field of every label section prints the same RxPrintID.
                        drawStringDoc(e, DtLabelDesign.Rows[0]["RxPrintID"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "FilledDate" || myRow["ItemName"].ToString() == "PhFilledDate" ||
                        myRow["ItemName"].ToString() == "SigFilledDate" || myRow["ItemName"].ToString() == "RecFilledDate" ||
                        myRow["ItemName"].ToString() == "EduFilledDate" || myRow["ItemName"].ToString() == "GenFillDate")
                    {
                        // A future fill date, when the caller supplies one, replaces Fill_Date on
                        // every fill-date field.
                        if (FutureFillDate.Trim() != "")
                        {
                            drawStringDoc(e, FutureFillDate.Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                        else
                        {

                            drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yy"), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                    }
                    else if (myRow["ItemName"].ToString().Contains("LotExpDate"))
                    {
                        // Lot expiry is the fill date plus one year. It always comes from
                        // Fill_Date, even when a future fill date is given. The match uses
                        // Contains, so any name holding LotExpDate lands here.
                        drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Fill_Date"].ToString().Trim()).AddYears(1).ToString("MM/dd/yy"), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "PlanName" || myRow["ItemName"].ToString() == "PhPlanName" ||
                        myRow["ItemName"].ToString() == "SigPlan" || myRow["ItemName"].ToString() == "RecPlanName")
                    {

                        drawStringDoc(e, DtLabelDesign.Rows[0]["Plan"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "QtyName" || myRow["ItemName"].ToString() == "Qty1" ||
                        myRow["ItemName"].ToString() == "PhQty1" || myRow["ItemName"].ToString() == "GenQtyName" || myRow["ItemName"].ToString() == "RecQty1")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["QtyFilled"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "RefillName" || myRow["ItemName"].ToString() == "RecRefill1" ||
                        myRow["ItemName"].ToString() == "PhRefill1" || myRow["ItemName"].ToString() == "Refill1")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["Refills"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "Untill1" || myRow["ItemName"].ToString() == "UntillDate")
                    {

                        // Refill_Exp_Date must parse as a date. An empty value makes
                        // Convert.ToDateTime throw, which ends the page in the outer catch.
                        drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yy"), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "PhRxOrg")
                    {

                        drawStringDoc(e, DtLabelDesign.Rows[0]["Rx_Origin"].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "RPH1" || myRow["ItemName"].ToString() == "PhRPH" || myRow["ItemName"].ToString() == "RPHName")
                    {
                        // For example, Rph AB with Tech CD prints as AB/CD; without a tech it
                        // prints only AB.
                        string strRPh = DtLabelDesign.Rows[0]["Rph"].ToString().Trim();
                        if (DtLabelDesign.Rows[0]["Tech"].ToString().Trim() != "")
                            strRPh = strRPh + "/" + DtLabelDesign.Rows[0]["Tech"].ToString().Trim();
                        drawStringDoc(e, strRPh, intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "ShapeName")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["DrugShape"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "FColorName")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["DrugColour"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "B ColorName")
                    {

                        drawStringDoc(e, DtLabelDesign.Rows[0]["DrugBColor"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "FontIDName" || myRow["ItemName"].ToString() == "FrontIDName")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["DrugImprint"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "Timing")
                    {
                        // PRN prescriptions print the PRN type in upper case instead of times.
                        // Otherwise each comma-separated time goes through GetSlot, the results
                        // are joined with ', ', and the trailing comma is cut. For example,
                        // 08:00,20:00 builds '08:00, 20:00, ', trims to '08:00, 20:00,' and prints
                        // 08:00, 20:00.
                        fil = "";
                        if (DtLabelDesign.Rows[0]["IsPRN"].ToString().Trim() == "1")
                        {
                            fil = DtLabelDesign.Rows[0]["PRNType"].ToString().Trim().ToUpper();
                        }
                        else
                        {
                            Educationstr = DtLabelDesign.Rows[0]["Timings"].ToString().Trim();
                            string[] TimeSplit = Educationstr.Split(',');
                            if (TimeSplit.Length >= 1)
                            {
                                foreach (var str in TimeSplit)
                                {
                                    Educationstr = str;
                                    if (Educationstr == "")
                                    {
                                        continue;
                                    }
                                    fil = fil + GetSlot(Educationstr) + ", ";
                                }
                                // An entry that GetSlot rejects still adds ', ', so the single
                                // entry x ends as ','. Cutting at its last comma then leaves ''.
                                if (fil != "")
                                    fil = fil.Trim().Substring(0, fil.Trim().LastIndexOf(','));
                            }
                        }
                        drawStringDoc(e, fil, intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "BackIDName")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["BackID"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().ToLower().Trim() == "BoxPatient".ToLower().Trim())
                    {
                        // The box is drawn at the item's position using the saved width and
                        // height, and the patient name is drawn at the same corner.
                        e.Graphics.DrawRectangle(Pens.Black, intLeft, intTop, (Single)Convert.ToDecimal(width.Trim()), (Single)Convert.ToDecimal(height.Trim()));
                        drawStringDoc(e, DtLabelDesign.Rows[0]["PName"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "PatientName" || myRow["ItemName"].ToString() == "PhPatientName" || myRow["ItemName"].ToString() == "SigPatientName" ||
                        myRow["ItemName"].ToString() == "GenPatient" || myRow["ItemName"].ToString() == "RecPatientName" || myRow["ItemName"].ToString() == "EduPName"
                        || myRow["ItemName"].ToString() == "Patient")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["PName"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "RecPatientPhone" || myRow["ItemName"].ToString() == "EduPhone11")
                    {
                        drawStringDoc(e, ClsGeneral.formatPhoneNo(DtLabelDesign.Rows[0]["Phone"].ToString().Trim()), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "Address" || myRow["ItemName"].ToString() == "RecPatientAddress" ||
                        myRow["ItemName"].ToString() == "PhAddress" || myRow["ItemName"].ToString() == "EduAddress")
                    {
                        // Line breaks in the address become spaces, and runs of spaces shrink in
                        // one pass each. City, the state code from getState, and zip follow.
                        drawStringDoc(e, DtLabelDesign.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Trim().Replace("  ", " ") + ", " +
                            DtLabelDesign.Rows[0]["City"].ToString() + getState(dtMasterDetails, DtLabelDesign.Rows[0]["State"].ToString()) + DtLabelDesign.Rows[0]["Zip"].ToString(),
                            intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "Sig" || myRow["ItemName"].ToString() == "PhSig")
                    {
                        // An empty SigInfo skips the rest of this row through continue, including
                        // its caption.
                        Educationstr = DtLabelDesign.Rows[0]["SigInfo"].ToString().Trim();
                        if (Educationstr == "")
                        {
                            continue;
                        }
                        // Sigs up to 45 characters print as stored. Longer ones are wrapped at 45
                        // by ClsGeneral.InsertNewLine and drawn one point smaller and never bold;
                        // for example, font 9 becomes 8 regular. A font of 1 or less gives a size
                        // that Font rejects, and drawStringDoc swallows that error, so nothing
                        // prints.
                        if (Educationstr.Length > 0 && Educationstr.Length <= 45)
                        {
                            drawStringDoc(e, Educationstr, intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                        else
                        {
                            Educationstr = GARLADOR.ClsGeneral.InsertNewLine(45, Educationstr, " ", true);
                            drawStringDoc(e, Educationstr, intLeft, intTop, ((Single)Convert.ToDecimal(myRow["Font"].ToString())) - 1, "0", myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "DrugName" || myRow["ItemName"].ToString() == "PhDrugName" || myRow["ItemName"].ToString() == "GenDrug" || myRow["ItemName"].ToString() == "RecDrugName" || myRow["ItemName"].ToString() == "EduDrugName" || myRow["ItemName"].ToString() == "Drug")
                    {
                        // Names longer than 35 characters are wrapped at 30, and only the first
                        // line is kept.
                        string strdrugname = DtLabelDesign.Rows[0]["Drug_Name"].ToString().Trim();
                        if (strdrugname.Length > 35)
                        {
                            string drugname = GARLADOR.ClsGeneral.InsertNewLine(30, strdrugname, " ", true);
                            strdrugname = drugname.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                            drawStringDoc(e, strdrugname.Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Drug_Name"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "GenericDrug" || myRow["ItemName"].ToString() == "Generic")
                    {
                        // When the generic query returns no row, a single space is drawn instead.
                        if (dtGenericDrug.Rows.Count > 0)
                        {
                            drawStringDoc(e, dtGenericDrug.Rows[0][0].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, " ", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "EduNDCName" || myRow["ItemName"].ToString() == "PhNDC1" ||
                        myRow["ItemName"].ToString() == "GenNDC" || myRow["ItemName"].ToString() == "RecNDC1" ||
                        myRow["ItemName"].ToString() == "EduNDCName" || myRow["ItemName"].ToString() == "NDCValue")
                    {
                        // The NDC product id is formatted by ClsGeneral.FromatDrugNDC before
                        // drawing.
                        drawStringDoc(e, GARLADOR.ClsGeneral.FromatDrugNDC(DtLabelDesign.Rows[0]["NDC_ProductID"].ToString()), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "PrescriberName" || myRow["ItemName"].ToString() == "Prescriber" ||
                        myRow["ItemName"].ToString() == "PhPrescriberName" || myRow["ItemName"].ToString() == "GenPrescriberName" || myRow["ItemName"].ToString() == "RecPrescriberName")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["PrescriberName"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "PhPrescriberAddress" || myRow["ItemName"].ToString() == "PhPrescriberAddress")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["PrescriberAddress"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Trim().Replace("  ", " ").Trim() + ", " +
                            DtLabelDesign.Rows[0]["PrescriberCity"].ToString() + getState(dtMasterDetails, DtLabelDesign.Rows[0]["PrescriberState"].ToString()) + DtLabelDesign.Rows[0]["PrescriberZip"].ToString(),
                            intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "PhMfg1")
                    {
                        // A manufacturer longer than 40 characters is cut to its first 40 without
                        // trimming; shorter names are trimmed.
                        drawStringDoc(e, DtLabelDesign.Rows[0]["Manufacturer"].ToString().Length > 40 ? DtLabelDesign.Rows[0]["Manufacturer"].ToString().Substring(0, 40) : DtLabelDesign.Rows[0]["Manufacturer"].ToString().Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "PhDOB1")
                    {
                        // Date of birth uses a four-digit year, unlike the MM/dd/yy dates
                        // elsewhere.
                        drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["DOB"]).ToString("MM/dd/yyyy"), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "PhPhone1")
                    {
                        drawStringDoc(e, GARLADOR.ClsGeneral.formatPhoneNo(DtLabelDesign.Rows[0]["Office_Phone"].ToString()), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "PhDEA1" || myRow["ItemName"].ToString() == "RecDEA1")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["DEA_Number"].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "PhLIC1")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["State_License"].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemName"].ToString() == "Instruction")
                    {
                        // DispenseMethod holds an rx_master record id, and its code prints
                        // upper-cased. Nothing prints when the id is empty or has no match.
                        Educationstr = DtLabelDesign.Rows[0]["DispenseMethod"].ToString().Trim();
                        if (Educationstr != "")
                        {
                            DataRow[] dr = dtMasterDetails.Select("recordid='" + Educationstr + "'");
                            if (dr.Length > 0)
                            {
                                drawStringDoc(e, dr[0]["Code"].ToString().Trim().ToUpper(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                            }
                        }

                    }
                    else if (myRow["ItemID"].ToString() == "lblRxStatus")
                    {
                        // These three status items match on ItemID. Only rxStatus 6 prints ON
                        // HOLD, which is always bold and vertical, whatever the row's flags say.
                        if (DtLabelDesign.Rows[0]["rxStatus"].ToString() == "6")
                        {
                            if (myRow["IsVisible"].ToString() == "1")
                            {
                                var format = new StringFormat();
                                format.FormatFlags = StringFormatFlags.DirectionVertical;
                                e.Graphics.DrawString("ON HOLD", new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), intLeft, intTop, format);
                            }
                        }
                    }
                    else if (myRow["ItemID"].ToString() == "lblRecRxStatus")
                    {
                        if (DtLabelDesign.Rows[0]["rxStatus"].ToString() == "6")
                        {
                            if (myRow["IsVisible"].ToString() == "1")
                            {
                                var format = new StringFormat();
                                format.FormatFlags = StringFormatFlags.DirectionVertical;
                                e.Graphics.DrawString("ON HOLD", new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), intLeft, intTop, format);
                            }
                        }
                    }
                    else if (myRow["ItemID"].ToString() == "lblPhRxStatus")
                    {
                        if (DtLabelDesign.Rows[0]["rxStatus"].ToString() == "6")
                        {
                            if (myRow["IsVisible"].ToString() == "1")
                            {
                                var format = new StringFormat();
                                format.FormatFlags = StringFormatFlags.DirectionVertical;
                                e.Graphics.DrawString("ON HOLD", new Font("arial", (Single)Convert.ToDecimal(myRow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), intLeft, intTop, format);
                            }
                        }
                    }
                    else if (myRow["ItemID"].ToString() == "lblDeliveryStatus")
                    {
                        // Calling ToLower and then ToUpper leaves the status in upper case.
                        drawStringDoc(e, DtLabelDesign.Rows[0]["MDisStatus"].ToString().ToLower().ToUpper(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                    }
                    else if (myRow["ItemID"].ToString() == "lblPatientDelivery")
                    {
                        // DeliveryType 1 prints MAIL and 2 prints COURIER; 3 and any other value
                        // print DELIVERY.
                        if (DtLabelDesign.Rows[0]["DeliveryType"].ToString().Trim() == "1")
                        {
                            drawStringDoc(e, "MAIL", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                        }
                        else if (DtLabelDesign.Rows[0]["DeliveryType"].ToString().Trim() == "2")
                        {
                            drawStringDoc(e, "COURIER", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                        }
                        else if (DtLabelDesign.Rows[0]["DeliveryType"].ToString().Trim() == "3")
                        {
                            drawStringDoc(e, "DELIVERY", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                        }
                        else
                        {
                            drawStringDoc(e, "DELIVERY", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());

                        }
                    }
                    else if (myRow["ItemName"].ToString() == "SigMsg1")
                    {
                        // The SigMsg, SigSignature and DrawLine items print fixed text. DrawLine
                        // is a row of underscores, so its printed length depends on the font size.
                        drawStringDoc(e, "I Have  been counseled for all__Rx(S)", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "SigMsg2")
                    {
                        drawStringDoc(e, "I Refused Counselling [] other", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "SigMsg3")
                    {
                        drawStringDoc(e, "I Have Recived the Hipaa Privacy Act Notice", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "SigSignature")
                    {
                        drawStringDoc(e, "Signature_____________________________________________", intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "DrawLine")
                    {
                        string drawline = "___________________________________________________________";
                        drawStringDoc(e, drawline, intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "RecAuth1")
                    {
                        // Nothing prints when no qualifying claim exists.
                        if (dtPatientAuthorizationNo.Rows.Count > 0)
                        {
                            drawStringDoc(e, dtPatientAuthorizationNo.Rows[0][0].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                        }
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "RecAmtDue" || myRow["ItemName"].ToString().Trim() == "SigCopayAmt")
                    {
                        // A numeric copay prints with two decimals, so 5 becomes $ 5.00.
                        // Non-numeric text prints after '$ ' as it is, and an empty result prints
                        // nothing.
                        if (dtPayment.Rows.Count > 0)
                        {
                            if (dtPayment.Rows[0][0].ToString() != "" && dtPayment.Rows[0][0].ToString() != null)
                            {
                                if (ClsGeneral.IsNumeric(dtPayment.Rows[0][0].ToString()))
                                {
                                    drawStringDoc(e, "$ " + string.Format("{0:0.00}", Convert.ToDouble(dtPayment.Rows[0][0].ToString())), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                }
                                else
                                {
                                    drawStringDoc(e, "$ " + dtPayment.Rows[0][0].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                }
                            }
                        }
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "PhDAW1")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["DAW"].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "Days1" || myRow["ItemName"].ToString().Trim() == "PhDay")
                    {
                        drawStringDoc(e, DtLabelDesign.Rows[0]["days"].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "PhQtyOrd1")
                    {
                        // Removes .00 wherever it appears, so 30.00 becomes 30, while 30.50 stays
                        // unchanged.
                        drawStringDoc(e, DtLabelDesign.Rows[0]["Orderedqty"].ToString().Replace(".00", ""), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "PhWrittenDate")
                    {
                        drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["written_date"].ToString()).ToString("MM/dd/yy"), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "PhExp1")
                    {
                        drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString()).ToString("MM/dd/yy"), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemId"].ToString().Trim() == "lblPharmacyInfo" || myRow["ItemId"].ToString().Trim() == "lblRec1PharmacyInfo" ||
                        myRow["ItemId"].ToString().Trim() == "lblRec2PharmacyInfo" || myRow["ItemId"].ToString().Trim() == "Prarmacy")
                    {
                        // These items match on ItemId and print the pharmacy name and phone,
                        // followed by the pharmacy address flattened to one line.
                        drawStringDoc(e, GlobalVariables.PharmacyName + " Ph: " + GlobalVariables.PhPhone + "\r\n" + GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "PharmacyAddress" || myRow["ItemName"].ToString().Trim() == "RecPharmacyAddress")
                    {
                        // Commas are removed from the flattened pharmacy address before the phone
                        // is added.
                        drawStringDoc(e, GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim().Replace(",", "") + "  Ph: " + GlobalVariables.PhPhone, intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString().Trim() == "RecPharmacy")
                    {
                        drawStringDoc(e, GlobalVariables.PharmacyName + "\r\n" + GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim() + " Ph: " + GlobalVariables.PhPhone, intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                    }
                    else if (myRow["ItemName"].ToString() == "Warning1")
                    {
                        // Warning1 to Warning5 print rows 0 to 4 of the warnings, and a slot with
                        // no row prints nothing. Texts over 20 characters are wrapped at 25 by
                        // ClsGeneral.InsertNewLine and split into lines.
                        if (dtWarningLabel.Rows.Count >= 1)
                        {
                            if (dtWarningLabel.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Length > 20)
                            {

                                fil = "";

                                string[] Warningtxt;
                                string Warningstr = GARLADOR.ClsGeneral.InsertNewLine(25, dtWarningLabel.Rows[0]["ENGLISH_SHORT_TEXT"].ToString(), " ", true).Replace("\r\n", "|");
                                Warningtxt = Warningstr.Split('|');
                                xh = 0;
                                // Horizontal (IsVertical 0): the lines stay in order, and the top
                                // moves up 8 units per line, so three lines start 24 above CrTop.
                                // Vertical (1): the lines are reversed, with no shift. Any other
                                // value leaves fil empty and draws nothing.
                                if (myRow["IsVertical"].ToString().Trim() == "0")
                                {
                                    for (int i = 0; i < Warningtxt.Length; i++)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                    xh = Warningtxt.Length * -8;
                                }
                                if (myRow["IsVertical"].ToString().Trim() == "1")
                                {
                                    for (int i = Warningtxt.Length - 1; i >= 0; i--)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                }
                                drawStringDoc(e, fil.Trim(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)(Convert.ToDecimal(myRow["CrTop"].ToString()) + (decimal)xh)
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                xh = 0; fil = "";
                            }
                            else
                            {
                                // Warnings of 20 characters or fewer print on one line at the
                                // stored position.
                                drawStringDoc(e, dtWarningLabel.Rows[0]["ENGLISH_SHORT_TEXT"].ToString(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)Convert.ToDecimal(myRow["CrTop"].ToString())
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                            }
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "Warning2")
                    {
                        // Same wrapping and shifting as Warning1, applied to the second warning
                        // row.
                        if (dtWarningLabel.Rows.Count >= 2)
                        {
                            if (dtWarningLabel.Rows[1]["ENGLISH_SHORT_TEXT"].ToString().Length > 20)
                            {
                                fil = "";
                                xh = 0;
                                string[] Warningtxt;
                                string Warningstr = GARLADOR.ClsGeneral.InsertNewLine(25, dtWarningLabel.Rows[1]["ENGLISH_SHORT_TEXT"].ToString(), " ", true).Replace("\r\n", "|");
                                Warningtxt = Warningstr.Split('|');
                                if (myRow["IsVertical"].ToString().Trim() == "0")
                                {
                                    for (int i = 0; i < Warningtxt.Length; i++)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                    xh = Warningtxt.Length * -8;
                                }
                                if (myRow["IsVertical"].ToString().Trim() == "1")
                                {
                                    for (int i = Warningtxt.Length - 1; i >= 0; i--)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                }
                                drawStringDoc(e, fil.Trim(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)(Convert.ToDecimal(myRow["CrTop"].ToString()) + (decimal)xh)
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                xh = 0; fil = "";

                            }
                            else
                            {
                                drawStringDoc(e, dtWarningLabel.Rows[1]["ENGLISH_SHORT_TEXT"].ToString(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)Convert.ToDecimal(myRow["CrTop"].ToString())
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                            }
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "Warning3")
                    {
                        // Same wrapping and shifting as Warning1, applied to the third warning
                        // row.
                        if (dtWarningLabel.Rows.Count >= 3)
                        {
                            if (dtWarningLabel.Rows[2]["ENGLISH_SHORT_TEXT"].ToString().Length > 20)
                            {
                                fil = "";
                                xh = 0;
                                string[] Warningtxt;
                                string Warningstr = GARLADOR.ClsGeneral.InsertNewLine(25, dtWarningLabel.Rows[2]["ENGLISH_SHORT_TEXT"].ToString(), " ", true).Replace("\r\n", "|");
                                Warningtxt = Warningstr.Split('|');
                                if (myRow["IsVertical"].ToString().Trim() == "0")
                                {
                                    for (int i = 0; i < Warningtxt.Length; i++)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                    xh = Warningtxt.Length * -8;
                                }
                                if (myRow["IsVertical"].ToString().Trim() == "1")
                                {
                                    for (int i = Warningtxt.Length - 1; i >= 0; i--)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                }
                                drawStringDoc(e, fil.Trim(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)(Convert.ToDecimal(myRow["CrTop"].ToString()) + (decimal)xh)
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                xh = 0; fil = "";

                            }
                            else
                            {
                                drawStringDoc(e, dtWarningLabel.Rows[2]["ENGLISH_SHORT_TEXT"].ToString(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)Convert.ToDecimal(myRow["CrTop"].ToString())
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                            }
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "Warning4")
                    {
                        // Same wrapping and shifting as Warning1, applied to the fourth warning
                        // row.
                        if (dtWarningLabel.Rows.Count >= 4)
                        {
                            if (dtWarningLabel.Rows[3]["ENGLISH_SHORT_TEXT"].ToString().Length > 20)
                            {
                                fil = "";
                                string[] Warningtxt;
                                string Warningstr = GARLADOR.ClsGeneral.InsertNewLine(25, dtWarningLabel.Rows[3]["ENGLISH_SHORT_TEXT"].ToString(), " ", true).Replace("\r\n", "|");
                                Warningtxt = Warningstr.Split('|');
                                xh = 0;
                                if (myRow["IsVertical"].ToString().Trim() == "0")
                                {
                                    for (int i = 0; i < Warningtxt.Length; i++)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                    xh = Warningtxt.Length * -8;
                                }
                                if (myRow["IsVertical"].ToString().Trim() == "1")
                                {
                                    for (int i = Warningtxt.Length - 1; i >= 0; i--)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                }
                                drawStringDoc(e, fil.Trim(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)(Convert.ToDecimal(myRow["CrTop"].ToString()) + (decimal)xh)
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                xh = 0; fil = "";

                            }
                            else
                            {
                                drawStringDoc(e, dtWarningLabel.Rows[3]["ENGLISH_SHORT_TEXT"].ToString(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)Convert.ToDecimal(myRow["CrTop"].ToString())
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                            }
                        }
                    }
                    else if (myRow["ItemName"].ToString() == "Warning5")
                    {
                        // Same wrapping and shifting as Warning1, applied to the fifth warning
                        // row.
                        if (dtWarningLabel.Rows.Count >= 5)
                        {
                            if (dtWarningLabel.Rows[4]["ENGLISH_SHORT_TEXT"].ToString().Length > 20)
                            {
                                fil = "";
                                string[] Warningtxt;
                                string Warningstr = GARLADOR.ClsGeneral.InsertNewLine(25, dtWarningLabel.Rows[4]["ENGLISH_SHORT_TEXT"].ToString(), " ", true).Replace("\r\n", "|");
                                Warningtxt = Warningstr.Split('|');
                                xh = 0;
                                if (myRow["IsVertical"].ToString().Trim() == "0")
                                {
                                    for (int i = 0; i < Warningtxt.Length; i++)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                    xh = Warningtxt.Length * -8;
                                }
                                if (myRow["IsVertical"].ToString().Trim() == "1")
                                {
                                    for (int i = Warningtxt.Length - 1; i >= 0; i--)
                                    {
                                        fil = fil + Warningtxt[i].Trim() + "\r\n";
                                    }
                                }
                                drawStringDoc(e, fil.Trim(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)(Convert.ToDecimal(myRow["CrTop"].ToString()) + (decimal)xh)
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                                xh = 0; fil = "";

                            }
                            else
                            {
                                drawStringDoc(e, dtWarningLabel.Rows[4]["ENGLISH_SHORT_TEXT"].ToString(), (Single)Convert.ToDecimal(myRow["CrLeft"].ToString()), (Single)Convert.ToDecimal(myRow["CrTop"].ToString())
                                    , (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());
                            }
                        }
                    }
                    // Every row that did not hit continue ends here, so its caption is drawn after
                    // its value. drawLabelString returns early for names whose text the branches
                    // above already drew.
                    drawLabelString(e, myRow["ItemName"].ToString(), intLeft, intTop, (Single)Convert.ToDecimal(myRow["Font"].ToString()), myRow["IsBold"].ToString(), myRow["IsVisible"].ToString(), myRow["IsVertical"].ToString());


                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the barcode JPEG named by the Barcode column of DtLabelDesign row 0 from
        /// GlobalVariables.BarcodededRxPath. ImgType 1 turns it 270 degrees; any other value turns
        /// it 180. Returns null when the file is missing or loading fails. The stream is left open,
        /// because GDI+ needs the source stream of an Image.FromStream bitmap to stay open while
        /// the image is in use.
        /// </summary>
        private Bitmap getImage(string ImgType)
        {
            try
            {
                FileStream fs;
                Bitmap bmp = null;
                string barcode = DtLabelDesign.Rows[0]["Barcode"].ToString();
                string _barcodePath = GlobalVariables.BarcodededRxPath + @"\" + barcode + ".jpg";
                if (File.Exists(_barcodePath))
                {
                    fs = new FileStream(_barcodePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
                else
                {
                    return null;
                }
                if (ImgType != "1")
                {
                    bmp = (Bitmap)Image.FromStream(fs, true);
                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    return bmp;                    
                }
                else
                {
                    bmp = (Bitmap)Image.FromStream(fs, true);
                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    return bmp;                    
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as Preview but passes an empty type, so printRxOpusLabel sends the sample label to
        /// the label printer. The education job can also print here, because isLabelPreview is
        /// false.
        /// </summary>
        private void btnDirectPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Save(false);
                GetReport("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Asks for a password through VerifyCredential. rs.resp starts false and is read after
        /// ClsGeneral.BackGroundPopup returns, and only a true value reloads the grids from
        /// Rx_OPUSLabelDefaultDesign. Nothing is written until Save, so cancelling after loading
        /// the defaults keeps the stored layout.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential rs = new GARLADOR.Inventory.VerifyCredential();
            rs.resp = false;
            ClsGeneral.FormSetting(rs);
            rs.txtPassword.Focus();
            rs.txtPassword.Select();
            rs.lblVerify.Text = "Please verify password for 'Set Default Setting.'";

            ClsGeneral.BackGroundPopup(rs);
            if (rs.resp)
            {
                LoadData("Rx_OPUSLabelDefaultDesign");                
            }
        }

        /// <summary>
        /// BtnClose is also the form's CancelButton, so Escape closes the form without saving.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus entering and leaving reuses the mouse handlers, so tabbing shows the same
        /// highlight as hovering. All four handlers cast sender to Button, so they must only be
        /// wired to buttons.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Clicking a cell starts editing at once with its text selected. EditProgrammatically
        /// stops the grid from entering edit mode on its own, leaving BeginEdit as the only way in.
        /// </summary>
        private void dgvLabel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvLabel.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLabel.CurrentCell = dgvLabel.CurrentCell;
            dgvLabel.BeginEdit(true);
        }

        /// <summary>
        /// Only dgvPharmacy handles DataError. It reports the bad value and reopens the offending
        /// cell for editing instead of leaving the grid's default error handling in place.
        /// </summary>
        private void dgvPharmacy_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input..!!");
            dgvPharmacy.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPharmacy.CurrentCell = dgvPharmacy.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvPharmacy.BeginEdit(true);
        }

        private void dgvPharmacy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvPharmacy.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPharmacy.CurrentCell = dgvPharmacy.CurrentCell;
            dgvPharmacy.BeginEdit(true);
        }

        private void dgvInstruction_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvInstruction.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvInstruction.CurrentCell = dgvInstruction.CurrentCell;
            dgvInstruction.BeginEdit(true);
        }

        private void dgvReceipt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvReceipt.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvReceipt.CurrentCell = dgvReceipt.CurrentCell;
            dgvReceipt.BeginEdit(true);
        }

        private void dgvEducation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvEducation.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvEducation.CurrentCell = dgvEducation.CurrentCell;
            dgvEducation.BeginEdit(true);
        }

        /// <summary>
        /// Adds the Top Margin shift to every numeric TopMargin in all five grids; for example, 10
        /// with a shift of -2.5 becomes 7.5. Only the grids change, and Save writes the result. The
        /// empty catch stops the whole pass silently at the first failure, such as a null cell, and
        /// rows already shifted keep their new values.
        /// </summary>
        private void SetGridTopWidth()
        {
            try
            {
                DataGridViewRow dr;
                foreach (DataGridViewRow dr1 in dgvLabel.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["TopMargin"] != null)
                    {
                        if (dr.Cells["TopMargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                            {
                                dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvPharmacy.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["TopMargin"] != null)
                    {
                        if (dr.Cells["TopMargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                            {
                                dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvInstruction.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["TopMargin"] != null)
                    {
                        if (dr.Cells["TopMargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                            {
                                dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvReceipt.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["TopMargin"] != null)
                    {
                        if (dr.Cells["TopMargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                            {
                                dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvEducation.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["TopMargin"] != null)
                    {
                        if (dr.Cells["TopMargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                            {
                                dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each shift applies only when its box holds a number, and both can apply in one click.
        /// Each click adds the shift again, so pressing Set twice with 5 moves the items by 10.
        /// </summary>
        private void btnSetMargin_Click(object sender, EventArgs e)
        {
            if (ClsGeneral.IsNumeric(txtChangeTopMargin.Text.Trim()))
            {
                SetGridTopWidth();
            }
            if (ClsGeneral.IsNumeric(txtChangeLeftMargin.Text.Trim()))
            {
                SetGridChangeWidth();
            }
        }

        /// <summary>
        /// Same as SetGridTopWidth, but for the LeftMargin column and the Left Margin box.
        /// </summary>
        private void SetGridChangeWidth()
        {
            try
            {
                DataGridViewRow dr;
                foreach (DataGridViewRow dr1 in dgvLabel.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["leftmargin"] != null)
                    {
                        if (dr.Cells["leftmargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                            {
                                dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvPharmacy.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["leftmargin"] != null)
                    {
                        if (dr.Cells["leftmargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                            {
                                dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvInstruction.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["leftmargin"] != null)
                    {
                        if (dr.Cells["leftmargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                            {
                                dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvReceipt.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["leftmargin"] != null)
                    {
                        if (dr.Cells["leftmargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                            {
                                dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                            }
                        }
                    }
                }
                foreach (DataGridViewRow dr1 in dgvEducation.Rows)
                {
                    dr = dr1;
                    if (dr.Cells["leftmargin"] != null)
                    {
                        if (dr.Cells["leftmargin"].Value.ToString() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                            {
                                dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                            }
                        }
                    }
                }
            }
            catch
            {
            }

        }
    }
}
