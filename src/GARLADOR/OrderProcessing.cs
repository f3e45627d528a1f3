/*
 * Keeps a reorder queue of drugs in rx_orderque. Rows are added by hand, listed for a vendor and
 * creation-date range in dgvSearch, edited for quantity in the grid, and then deleted or
 * submitted. Load fills both vendor combos from one table and locks the manual-entry fields. Add
 * To Queue, Delete and Submit each end by re-running Generate, which rebinds the grid, keeps the
 * result in DtDrugData and totals it through CalculateAmount. A cell click records rowindex,
 * Columnindex and selectedRecordID, and the key and mouse handlers later use those three to write
 * a quantity back. Submit turns the checked rows into one '+'-separated order string, stores it in
 * rx_SubmitedOrder, writes it to a file, and only then removes those rows from the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using GARLADORCustomControl;
using System.Runtime.CompilerServices;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Controls;
using System.Data.SqlClient;
using Scanner;
using System.Threading;
using System.Drawing.Printing;

namespace GARLADOR
{
    public class OrderProcessing : System.Windows.Forms.Form
    {
        //Control Defined
        private Panel grpPrintMARDetails;
        private Button btnAddToQue;
        private Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private DataGridView DGVPName;
        private DataGridView dgvSearch;
        private GARLADOR.Controls.SearchCombo txtDrug;
        private Control[] Allctrls;
        private Label lblDrug;
        private IContainer components = null;
        string RecordIDHistory = "";
        string PatientID = "";
        private Panel panel1;
        /// <summary>
        /// Queue row id of the last clicked grid row. The quantity write-back handlers use it as
        /// the update key, so an edit is stored against whichever row was clicked last.
        /// </summary>
        public string selectedRecordID = "";
        /// <summary>
        /// Result of the last Generate, and the table the grid is bound to. Committed quantity
        /// edits in the grid therefore reach its rows, where CalculateAmount sees them. It is null
        /// until Generate first runs.
        /// </summary>
        private DataTable DtDrugData = null;
        private Button btngenerate;
        /// <summary>
        /// Row and column of the last clicked cell. Both start at 0 and only dgvSearch_CellClick
        /// changes them.
        /// </summary>
        int rowindex;
        int Columnindex;
        private Label lblvendor2;
        private ComboBox cmbVendor2;
        private Label lblqty;
        private GARLADOR.Controls.NumGARLADORCtrl txtCredited;
        private Label lblvendor;
        private ComboBox cmbVendor;
        private CheckBox chkismanual;
        private Button btnReceive;
        private Button btnDelete;
        /// <summary>
        /// Running sum used only inside CalculateAmount, which sets it back to 0 after showing it.
        /// </summary>
        double totalamount = 0;
        private Label lblTotal;
        private Label lblTotalamount;
        private DateTimePicker dtpto;
        private DateTimePicker dtpfrom;
        private Label lblTo;
        private Label lblFrom;
        private Button btnSubmitOrder;
        private Button btnPrint;
        private Button btnsave;
        private Button btnSelectall;
        private Button btnUnselectall;

        public OrderProcessing()
        {
            Tag = true;
            InitializeComponent();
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
        /// Designer layout and event wiring. DGVPName is handed to txtDrug through SetCtr and is
        /// hidden again on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPrintMARDetails = new Panel();
            this.lblHeader = new Label();
            this.lblTo = new Label();
            this.lblFrom = new Label();
            this.dtpto = new DateTimePicker();
            this.dtpfrom = new DateTimePicker();
            this.lblvendor2 = new Label();
            this.cmbVendor2 = new ComboBox();
            this.btngenerate = new Button();
            this.btnPrint = new Button();
            this.btnCancel = new Button();
            this.DGVPName = new DataGridView();
            this.btnAddToQue = new Button();
            this.dgvSearch = new DataGridView();
            this.panel1 = new Panel();
            this.btnSubmitOrder = new Button();
            this.lblTotalamount = new Label();
            this.lblTotal = new Label();
            this.btnUnselectall = new Button();
            this.btnSelectall = new Button();
            this.btnsave = new Button();
            this.btnReceive = new Button();
            this.btnDelete = new Button();
            this.chkismanual = new CheckBox();
            this.lblqty = new Label();
            this.txtCredited = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblvendor = new Label();
            this.cmbVendor = new ComboBox();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.lblDrug = new Label();
            this.grpPrintMARDetails.SuspendLayout();
            ((ISupportInitialize)(this.DGVPName)).BeginInit();
            ((ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Location = new Point(8, 3);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new Size(1090, 32);
            this.grpPrintMARDetails.TabIndex = 2;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(9, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(147, 20);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Order Processing";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Location = new Point(547, 23);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 767564972;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = Color.Transparent;
            this.lblFrom.Location = new Point(401, 23);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 767564971;
            this.lblFrom.Text = "From";
            // 
            // dtpto
            // 
            this.dtpto.Format = DateTimePickerFormat.Short;
            this.dtpto.Location = new Point(577, 19);
            this.dtpto.Name = "dtpto";
            this.dtpto.Size = new Size(89, 20);
            this.dtpto.TabIndex = 767564970;
            this.dtpto.KeyPress += new KeyPressEventHandler(this.dtpto_KeyPress);
            // 
            // dtpfrom
            // 
            this.dtpfrom.Format = DateTimePickerFormat.Short;
            this.dtpfrom.Location = new Point(434, 19);
            this.dtpfrom.Name = "dtpfrom";
            this.dtpfrom.Size = new Size(89, 20);
            this.dtpfrom.TabIndex = 767564969;
            this.dtpfrom.KeyPress += new KeyPressEventHandler(this.dtpfrom_KeyPress);
            // 
            // lblvendor2
            // 
            this.lblvendor2.AutoSize = true;
            this.lblvendor2.BackColor = Color.Transparent;
            this.lblvendor2.Location = new Point(68, 23);
            this.lblvendor2.Name = "lblvendor2";
            this.lblvendor2.Size = new Size(93, 13);
            this.lblvendor2.TabIndex = 767564968;
            this.lblvendor2.Text = "Search By Vendor";
            // 
            // cmbVendor2
            // 
            this.cmbVendor2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVendor2.FormattingEnabled = true;
            this.cmbVendor2.ImeMode = ImeMode.AlphaFull;
            this.cmbVendor2.Location = new Point(173, 18);
            this.cmbVendor2.Name = "cmbVendor2";
            this.cmbVendor2.Size = new Size(151, 21);
            this.cmbVendor2.TabIndex = 767564967;
            this.cmbVendor2.KeyPress += new KeyPressEventHandler(this.cmbVendor2_KeyPress);
            // 
            // btngenerate
            // 
            this.btngenerate.Location = new Point(773, 13);
            this.btngenerate.Name = "btngenerate";
            this.btngenerate.Size = new Size(95, 26);
            this.btngenerate.TabIndex = 2;
            this.btngenerate.Text = "Generate";
            this.btngenerate.UseVisualStyleBackColor = true;
            this.btngenerate.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btngenerate.Click += new EventHandler(this.btngenerate_Click);
            this.btngenerate.Leave += new EventHandler(this.btnReport_Leave);
            this.btngenerate.Enter += new EventHandler(this.btnReport_Enter);
            this.btngenerate.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(901, 13);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(95, 26);
            this.btnPrint.TabIndex = 767564970;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnPrint.Leave += new EventHandler(this.btnReport_Leave);
            this.btnPrint.Enter += new EventHandler(this.btnReport_Enter);
            this.btnPrint.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(966, 468);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new Point(59, 73);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new Size(694, 166);
            this.DGVPName.TabIndex = 767564915;
            // 
            // btnAddToQue
            // 
            this.btnAddToQue.Location = new Point(896, 60);
            this.btnAddToQue.Name = "btnAddToQue";
            this.btnAddToQue.Size = new Size(104, 26);
            this.btnAddToQue.TabIndex = 1;
            this.btnAddToQue.Text = "&Add To Queue";
            this.btnAddToQue.UseVisualStyleBackColor = true;
            this.btnAddToQue.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnAddToQue.Click += new EventHandler(this.btnGenReport_Click);
            this.btnAddToQue.Leave += new EventHandler(this.btnReport_Leave);
            this.btnAddToQue.Enter += new EventHandler(this.btnReport_Enter);
            this.btnAddToQue.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(5, 109);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(1078, 326);
            this.dgvSearch.TabIndex = 767564914;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.MouseLeave += new EventHandler(this.dgvSearch_MouseLeave);
            this.dgvSearch.CellClick += new DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.KeyDown += new KeyEventHandler(this.dgvSearch_KeyDown);
            this.dgvSearch.KeyPress += new KeyPressEventHandler(this.dgvSearch_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.btnSubmitOrder);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.lblTotalamount);
            this.panel1.Controls.Add(this.dtpto);
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Controls.Add(this.dtpfrom);
            this.panel1.Controls.Add(this.btnUnselectall);
            this.panel1.Controls.Add(this.lblvendor2);
            this.panel1.Controls.Add(this.btnSelectall);
            this.panel1.Controls.Add(this.cmbVendor2);
            this.panel1.Controls.Add(this.btnsave);
            this.panel1.Controls.Add(this.btngenerate);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnReceive);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.chkismanual);
            this.panel1.Controls.Add(this.lblqty);
            this.panel1.Controls.Add(this.txtCredited);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblvendor);
            this.panel1.Controls.Add(this.cmbVendor);
            this.panel1.Controls.Add(this.txtDrug);
            this.panel1.Controls.Add(this.lblDrug);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.btnAddToQue);
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Location = new Point(8, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1090, 517);
            this.panel1.TabIndex = 767564916;
            // 
            // btnSubmitOrder
            // 
            this.btnSubmitOrder.Location = new Point(658, 468);
            this.btnSubmitOrder.Name = "btnSubmitOrder";
            this.btnSubmitOrder.Size = new Size(120, 40);
            this.btnSubmitOrder.TabIndex = 767564978;
            this.btnSubmitOrder.Text = "Submit Order";
            this.btnSubmitOrder.UseVisualStyleBackColor = true;
            this.btnSubmitOrder.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnSubmitOrder.Click += new EventHandler(this.btnSubmitOrder_Click);
            this.btnSubmitOrder.Leave += new EventHandler(this.btnReport_Leave);
            this.btnSubmitOrder.Enter += new EventHandler(this.btnReport_Enter);
            this.btnSubmitOrder.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // lblTotalamount
            // 
            this.lblTotalamount.AutoSize = true;
            this.lblTotalamount.BackColor = Color.Transparent;
            this.lblTotalamount.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalamount.Location = new Point(888, 441);
            this.lblTotalamount.Name = "lblTotalamount";
            this.lblTotalamount.Size = new Size(13, 18);
            this.lblTotalamount.TabIndex = 767564977;
            this.lblTotalamount.Text = "-";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = Color.Transparent;
            this.lblTotal.Location = new Point(960, 91);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(10, 13);
            this.lblTotal.TabIndex = 767564976;
            this.lblTotal.Text = "-";
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new Point(186, 468);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new Size(120, 40);
            this.btnUnselectall.TabIndex = 767564975;
            this.btnUnselectall.Text = "UnSelect All";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnUnselectall.Click += new EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Leave += new EventHandler(this.btnReport_Leave);
            this.btnUnselectall.Enter += new EventHandler(this.btnReport_Enter);
            this.btnUnselectall.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // btnSelectall
            // 
            this.btnSelectall.Location = new Point(30, 468);
            this.btnSelectall.Name = "btnSelectall";
            this.btnSelectall.Size = new Size(120, 40);
            this.btnSelectall.TabIndex = 767564974;
            this.btnSelectall.Text = "Select All";
            this.btnSelectall.UseVisualStyleBackColor = true;
            this.btnSelectall.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnSelectall.Click += new EventHandler(this.btnSelectall_Click);
            this.btnSelectall.Leave += new EventHandler(this.btnReport_Leave);
            this.btnSelectall.Enter += new EventHandler(this.btnReport_Enter);
            this.btnSelectall.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(810, 468);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(120, 40);
            this.btnsave.TabIndex = 767564973;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.btnsave.Leave += new EventHandler(this.btnReport_Leave);
            this.btnsave.Enter += new EventHandler(this.btnReport_Enter);
            this.btnsave.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // btnReceive
            // 
            this.btnReceive.Location = new Point(498, 468);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new Size(120, 40);
            this.btnReceive.TabIndex = 767564972;
            this.btnReceive.Text = "Receive";
            this.btnReceive.UseVisualStyleBackColor = true;
            this.btnReceive.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnReceive.Leave += new EventHandler(this.btnReport_Leave);
            this.btnReceive.Enter += new EventHandler(this.btnReport_Enter);
            this.btnReceive.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(342, 468);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(120, 40);
            this.btnDelete.TabIndex = 767564971;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new EventHandler(this.btnReport_Leave);
            this.btnDelete.Enter += new EventHandler(this.btnReport_Enter);
            this.btnDelete.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // chkismanual
            // 
            this.chkismanual.AutoSize = true;
            this.chkismanual.Location = new Point(26, 65);
            this.chkismanual.Name = "chkismanual";
            this.chkismanual.Size = new Size(94, 17);
            this.chkismanual.TabIndex = 767564969;
            this.chkismanual.Text = "Manually Drug";
            this.chkismanual.UseVisualStyleBackColor = true;
            this.chkismanual.CheckedChanged += new EventHandler(this.chkismanual_CheckedChanged);
            // 
            // lblqty
            // 
            this.lblqty.AutoSize = true;
            this.lblqty.BackColor = Color.Transparent;
            this.lblqty.Location = new Point(667, 66);
            this.lblqty.Name = "lblqty";
            this.lblqty.Size = new Size(77, 13);
            this.lblqty.TabIndex = 767564968;
            this.lblqty.Text = "Qty Purchased";
            // 
            // txtCredited
            // 
            this.txtCredited.BackColor = Color.Transparent;
            this.txtCredited.IsValidateFired = true;
            this.txtCredited.Location = new Point(762, 63);
            this.txtCredited.MinValue = 0L;
            this.txtCredited.Name = "txtCredited";
            this.txtCredited.Size = new Size(62, 22);
            this.txtCredited.TabIndex = 767564967;
            // 
            // lblvendor
            // 
            this.lblvendor.AutoSize = true;
            this.lblvendor.BackColor = Color.Transparent;
            this.lblvendor.Location = new Point(459, 66);
            this.lblvendor.Name = "lblvendor";
            this.lblvendor.Size = new Size(41, 13);
            this.lblvendor.TabIndex = 767564966;
            this.lblvendor.Text = "Vendor";
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.ImeMode = ImeMode.AlphaFull;
            this.cmbVendor.Location = new Point(507, 63);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new Size(123, 21);
            this.cmbVendor.TabIndex = 767564965;
            this.cmbVendor.KeyPress += new KeyPressEventHandler(this.cmbVendor_KeyPress);
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new Point(173, 63);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVPName;
            this.txtDrug.Size = new Size(262, 22);
            this.txtDrug.TabIndex = 767564963;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "RecordID";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.BackColor = Color.Transparent;
            this.lblDrug.Location = new Point(131, 66);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new Size(30, 13);
            this.lblDrug.TabIndex = 767564964;
            this.lblDrug.Text = "Drug";
            // 
            // OrderProcessing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1129, 662);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Name = "OrderProcessing";
            this.Text = "DrugHistory";
            this.Load += new EventHandler(this.ChgAccPaymentReceiveReport_Load);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((ISupportInitialize)(this.DGVPName)).EndInit();
            ((ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once as the form opens. fillVendor must run before chkismanual_CheckedChanged,
        /// because that handler sets cmbVendor.SelectedIndex to 0, which throws while the combo has
        /// no items. Any such failure is shown and logged here.
        /// </summary>
        private void ChgAccPaymentReceiveReport_Load(object sender, EventArgs e)
        {
            try
            {
                btnReceive.Enabled = false;
                // Stretches the inner text box to the full width of the numeric control.
                txtCredited.textBox1.Width = txtCredited.Width;
                txtDrug.TextBox1.Width = 300;
                DGVPName.Visible = false;
                txtDrug.TextBox1.Focus();
                txtDrug.TextBox1.Select();
                // Enter-key navigation is attached to the inner text boxes, because they hold
                // focus and receive the key presses.
                txtDrug.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDrug_KeyPress);
                txtCredited.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCredited_KeyPress);
                fillVendor();
                cmbVendor.DropDownWidth = 200;
                // The box starts unchecked, so this call clears and locks the manual-entry row and
                // disables Add To Queue.
                chkismanual_CheckedChanged(sender, e);
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("OrderProcessing", "PopulateNursingHome", ex.Message, ex);
            }

        }


        /// <summary>
        /// Lays out dgvSearch for a result set with billing, contact and transaction columns, not
        /// the queue query's columns. Each lookup before the guarded block throws if its column is
        /// absent.
        /// </summary>
        private void DGvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,Select");

            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;

            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["BillingID"].Visible = false;
            dgvSearch.Columns["ContactName"].Width = 120;
            dgvSearch.Columns["Address"].Width = 180;
            dgvSearch.Columns["Phone"].Width = 80;
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["CreatedByID"].Visible = false;
            dgvSearch.Columns["CreatedBy"].Width = 70;
            dgvSearch.Columns["ModifiedBy"].Width = 90;
            dgvSearch.Columns["ModifiedDate"].Width = 90;
            dgvSearch.Columns["Transaction Date"].Width = 115;
            dgvSearch.Columns["Perticular"].HeaderText = "Description";
            dgvSearch.Columns["Perticular"].Width = 120;

            dgvSearch.Columns["Remark"].Width = 120;
            dgvSearch.Columns["AmtCredited"].Width = 80;
            dgvSearch.Columns["AmtDebited"].Width = 80;
            // Columns[name] gives null for a missing column, so only these trailing columns may be
            // absent.
            if (dgvSearch.Columns["transid"] != null)
                dgvSearch.Columns["transid"].Visible = false;
            if (dgvSearch.Columns["btnHistory"] != null)
                dgvSearch.Columns["btnHistory"].Width = 45;
            if (dgvSearch.Columns["PayMode"] != null)
                dgvSearch.Columns["PayMode"].Visible = false;
            if (dgvSearch.Columns["Pay Mode"] != null)
                dgvSearch.Columns["Pay Mode"].Width = 100;
            if (dgvSearch.Columns["EditType"] != null)
                dgvSearch.Columns["EditType"].Width = 150;
            if (dgvSearch.Columns["type"] != null)
            {
                dgvSearch.Columns["type"].Visible = false;
            }
        }



        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button highlights it the
        /// same way the mouse does.
        /// </summary>
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the normal look through EnabledButton. It passes the button's current Enabled
        /// state, so the restore matches whether the button is enabled.
        /// </summary>
        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
            }
        }


        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnAddToQue.Focus();
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                if (e.RowIndex > -1)
                {
                    try
                    {
                    }
                    catch { }
                }
            }
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnAddToQue.Focus();
                btnAddToQue.Select();
            }
        }

        private void ShowHistoryPopUp(string RecId)
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Lays out the queue columns loaded by Generate. The grid itself is left editable, and
        /// each identity column is locked one by one.
        /// </summary>
        private void DgvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, true, "RetailCashPrice,RetailCashPrice30,RetailCashPrice60,RetailCashPrice90,RetailCashPrice120", "");
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = false;

            // The query returns no select column. This checkbox column, which CellClick, Select
            // All and GetCheckedDetail also use, has to come from the ClsGeneral.DgvSetting call
            // above. Name lookup ignores case, so select and Select are the same column.
            dgvSearch.Columns["select"].Width = 20;
            dgvSearch.Columns["select"].HeaderText = "";

            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["recordid"].Visible = false;
            dgvSearch.Columns["Drug_Name"].Width = 220;
            dgvSearch.Columns["Drug_Name"].ReadOnly = true;
            dgvSearch.Columns["Drug_Name"].HeaderText = "DrugName";
            dgvSearch.Columns["NDC_ProductID"].Width = 120;
            dgvSearch.Columns["NDC_ProductID"].HeaderText = "DIN";
            dgvSearch.Columns["Pkg_Size"].ReadOnly = true;
            dgvSearch.Columns["NDC_ProductID"].ReadOnly = true;
            dgvSearch.Columns["Qty_in_hand"].ReadOnly = true;
            dgvSearch.Columns["min_Qty_On_hand"].ReadOnly = true;
            dgvSearch.Columns["VendorName"].ReadOnly = true;
            dgvSearch.Columns["SNo"].ReadOnly = true;
            dgvSearch.Columns["DrugDosageForm"].Visible = false;
            dgvSearch.Columns["DrugStrength"].Visible = false;
            dgvSearch.Columns["DrugRoute"].Visible = false;
            dgvSearch.Columns["DrugColour"].Visible = false;
            dgvSearch.Columns["Pkg_Size"].Width = 80;
            dgvSearch.Columns["VendorName"].Width = 80;
            dgvSearch.Columns["VendorAccNo"].Visible = false;
            dgvSearch.Columns["Acquisition_Cost"].Width = 120;
            dgvSearch.Columns["Acquisition_Cost"].HeaderText = "AcqCost";
            dgvSearch.Columns["Acquisition_Cost"].ReadOnly = true;
            dgvSearch.Columns["CreatedDate"].ReadOnly = true;
            dgvSearch.Columns["CreatedDate"].Width = 90;
            // QTYOrder finds the QtyOrder alias because name lookup ignores case. Among the
            // query's visible columns, QtyOrder is the only one not made read-only, and this
            // colour marks it as the cell to edit.
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["QTYOrder"].Style.BackColor = Color.LightSalmon;
            }
        }
        /// <summary>
        /// Runs the same queue query as Generate but sorts by drug name, descending, and binds the
        /// grid only when rows come back. It neither updates DtDrugData nor reapplies the column
        /// layout, so totals and formatting still reflect the last Generate.
        /// </summary>
        private void GetDrugData(string Recordid)
        {
            DataTable dt;
            // Style 101 turns CreatedDate into mm/dd/yyyy text, and converting that back drops the
            // time, so both ends of the range are whole days. With from and to set to the same
            // day, a row created that evening still matches.
            dt = DB.GetData("select row_number() over(order by que.RecordID desc) as 'SNo',que.recordid, dru.Drug_Name, dru.NDC_ProductID,ven.VendorName,ven.VendorAccNo,dru.DrugStrength,dru.DrugRoute,dru.DrugColour,dru.DrugDosageForm,dru.Pkg_Size,dru.Acquisition_Cost,dru.Qty_In_Hand,dru.Min_Qty_On_Hand,que.qty as QtyOrder,que.createddate from rx_orderque que left join rx_drug dru on que.drugid= dru.RecordID left join RX_Vendor ven on que.vendorid = ven.RecordID   where que.vendorid = " + cmbVendor.SelectedValue + " and  convert(datetime,convert(varchar(20),que.CreatedDate,101))>=convert(datetime,convert(varchar(20),'" + dtpfrom.Value.ToString("MM/dd/yyyy") + "',101)) and  convert(datetime,convert(varchar(20),que.CreatedDate,101))<=convert(datetime,convert(varchar(20),'" + dtpto.Value.ToString("MM/dd/yyyy") + "',101)) order by dru.drug_name desc ");
            if (dt.Rows.Count > 0)
            {
                dgvSearch.DataSource = dt;
            }
        }


        /// <summary>
        /// Add To Queue handler. txtDrug.Tag carries the chosen drug id, and an empty Tag or empty
        /// text means no drug was picked.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(txtDrug.Tag) == "" || txtDrug.TextBox1.Text == "")
                {
                    Validation.v.MsgBox("Invalid Drug..!!");
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.Select();
                    return;
                }
                string Drugid = Convert.ToString(txtDrug.Tag);
                // A drug already queued under any vendor is not inserted again, and the user gets
                // no message about it. The finally block still clears the fields.
                DataTable dtcheck = DB.GetData("Select * from rx_orderque where drugid = "+Drugid);
                // A blank quantity is stored as 0.
                if (txtCredited.textBox1.Text == "")
                    txtCredited.textBox1.Text = "0";

                if (dtcheck.Rows.Count <= 0)
                {
                    DB.GetData("insert into rx_orderque(Drugid,vendorid,CreatedDate,Qty) values(" + Drugid + "," + cmbVendor.SelectedValue + ",getdate(),'" + txtCredited.textBox1.Text.Replace("'", "''") + "')");
                    // Refreshes the grid. The new row appears only if it falls within the current
                    // vendor and date filter.
                    btngenerate_Click(sender, e);
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success, on a duplicate and on failure alike, so the entry row is always
                // emptied. Setting cmbVendor2 back to the placeholder also moves cmbVendor,
                // because the two share one binding.
                txtDrug.TextBox1.Text = "";
                txtDrug.Tag = "";
                cmbVendor2.SelectedIndex = 0;
                txtCredited.textBox1.Text = "";
                txtCredited.Tag = "";
            }
        }
       
        private void txtCredited_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    btnAddToQue.Focus();
                    btnAddToQue.Select();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the drug box jumps to the search vendor combo, cmbVendor2, not to the entry-row
        /// vendor.
        /// </summary>
        private void txtDrug_KeyPress(object sender,KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    cmbVendor2.Focus();
                    cmbVendor2.Select();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Uses the cell recorded by the last CellClick, not the current cell. When that column is
        /// QtyOrder, the row's quantity is written to rx_orderque under selectedRecordID, if
        /// ClsGeneral.IsNumeric accepts it, and the total is recomputed. Every exception is
        /// swallowed, for example when the grid has no columns yet.
        /// </summary>
        private void dgvSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (dgvSearch.Columns[Columnindex].Name == "QtyOrder")
                {
                    string Qty = dgvSearch.Rows[rowindex].Cells["QtyOrder"].Value.ToString();
                    if (ClsGeneral.IsNumeric(Qty))
                    {
                        DB.GetData("update rx_orderque set qty = " + Qty + " where recordid = " + selectedRecordID);
                    }
                    CalculateAmount();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same write-back as dgvSearch_KeyPress, run when the mouse leaves the grid. The row-count
        /// check skips the column lookup on an empty grid.
        /// </summary>
        private void dgvSearch_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (dgvSearch.Columns[Columnindex].Name == "QtyOrder")
                    {
                        string Qty = dgvSearch.Rows[rowindex].Cells["QtyOrder"].Value.ToString();
                        if (ClsGeneral.IsNumeric(Qty))
                        {
                            DB.GetData("update rx_orderque set qty = " + Qty + " where recordid = " + selectedRecordID);
                        }
                        CalculateAmount();
                    }
                } 
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the quantity on each key down, like the other handlers, but does not recompute
        /// the total.
        /// </summary>
        private void dgvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (dgvSearch.Columns[Columnindex].Name == "QtyOrder")
                {
                    string Qty = dgvSearch.Rows[rowindex].Cells["QtyOrder"].Value.ToString();
                    if (ClsGeneral.IsNumeric(Qty))
                    {
                        DB.GetData("update rx_orderque set qty = " + Qty + " where recordid = " + selectedRecordID);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// A click anywhere in a data row flips that row's Select flag, whichever column was
        /// clicked. It also records the row id and cell position for the write-back handlers.
        /// Header clicks (row -1) are ignored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                dgvSearch.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value);
                selectedRecordID = dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                rowindex = e.RowIndex;
                Columnindex = e.ColumnIndex;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Both combos get the same DataTable, so on this form they share one currency manager and
        /// picking a vendor in either selects it in the other. That is why Generate can filter on
        /// cmbVendor while the user picks in cmbVendor2.
        /// </summary>
        public void fillVendor()
        {
            try
            {
                GARLADOR.BLL.Vendor Vendor = new GARLADOR.BLL.Vendor();
                System.Data.DataTable dtvendor = null;
                dtvendor = new System.Data.DataTable();
                dtvendor= Vendor.VendorList();
                // If VendorList returns null, the combos stay empty, and Load's later
                // SelectedIndex reset then fails into Load's catch.
                if (dtvendor != null)
                {
                    
                    // Adds a placeholder row at the top, written by position into the table's
                    // second and third columns. Its value 0 is what Generate filters on until a
                    // real vendor is chosen.
                    DataRow dr;
                    dr= dtvendor.NewRow();
                    dtvendor.Rows.InsertAt(dr, 0);

                    dtvendor.Rows[0][1] = "0";
                    dtvendor.Rows[0][2] = "Select";

                    // Marks the placeholder as an unchanged row.
                    dtvendor.AcceptChanges();

                    cmbVendor.DataSource = dtvendor;
                    cmbVendor.DisplayMember = "VendorName";
                    cmbVendor.ValueMember = "RecordID";
                    cmbVendor.SelectedIndex = 0;

                    cmbVendor2.DataSource = dtvendor;
                    cmbVendor2.DisplayMember = "VendorName";
                    cmbVendor2.ValueMember = "RecordID";
                    cmbVendor2.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.OrderProcessing", "fillVendor", ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads the queue for the selected vendor and date range, newest first, so SNo 1 is the
        /// row with the highest queue RecordID.
        /// </summary>
        private void btngenerate_Click(object sender, EventArgs e)
        {
            try
            {
                DtDrugData = GARLADOR.BLL.DB.GetData("select row_number() over(order by que.RecordID desc) as 'SNo',que.recordid, dru.Drug_Name, dru.NDC_ProductID,ven.VendorName,ven.VendorAccNo,dru.DrugStrength,dru.DrugRoute,dru.DrugColour,dru.DrugDosageForm,dru.Pkg_Size,dru.Acquisition_Cost,dru.Qty_In_Hand,dru.Min_Qty_On_Hand,que.qty as QtyOrder,que.createddate from rx_orderque que left join rx_drug dru on que.drugid= dru.RecordID left join RX_Vendor ven on que.vendorid = ven.RecordID   where que.vendorid = " + cmbVendor.SelectedValue + " and  convert(datetime,convert(varchar(20),que.CreatedDate,101))>=convert(datetime,convert(varchar(20),'" + dtpfrom.Value.ToString("MM/dd/yyyy") + "',101)) and  convert(datetime,convert(varchar(20),que.CreatedDate,101))<=convert(datetime,convert(varchar(20),'" + dtpto.Value.ToString("MM/dd/yyyy") + "',101)) order by que.RecordID desc ");
                // When rows come back, this binds the table, applies DgvSetting, shows the row
                // count and recomputes the total. When none come back, the grid and both labels
                // are cleared, and DtDrugData keeps the empty result, so a later CalculateAmount
                // shows 0.00.
                if (DtDrugData.Rows.Count > 0)
                {
                    dgvSearch.DataSource = DtDrugData;
                    DgvSetting();
                    lblTotal.Text = "Total Items:  " + dgvSearch.Rows.Count.ToString();
                    lblTotal.ForeColor = Color.Firebrick;
                    CalculateAmount();
                }
                else
                {
                    dgvSearch.DataSource=null;
                    lblTotal.Text = "-";
                    lblTotalamount.Text = "-";
                    Validation.v.MsgBox("No Record Found");
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Sums Qty × (Acquisition_Cost ÷ Pkg_Size) over DtDrugData, treating the cost as the price
        /// of a whole package. Example: cost 50, package 100, qty 30 gives 15; a second row with
        /// cost 12, package 1, qty 2 adds 24; the label then reads Total $ Amount:  39.00.
        /// </summary>
        private void CalculateAmount()
        {
            try
            {
                for (int i = 0; i < DtDrugData.Rows.Count; i++)
                {
                    double AcquitionCost =Convert.ToDouble(DtDrugData.Rows[i]["Acquisition_Cost"].ToString());
                    double Pkg_Size =Convert.ToDouble( DtDrugData.Rows[i]["Pkg_Size"].ToString());
                    double Qty =Convert.ToDouble( DtDrugData.Rows[i]["Qtyorder"].ToString());
                    totalamount = totalamount + (Qty * (AcquitionCost / Pkg_Size));
                }
                lblTotalamount.Text = "Total $ Amount:  " + string.Format("{0:0.00}",totalamount);
                lblTotalamount.ForeColor = Color.Firebrick;
                totalamount = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void chkismanual_CheckedChanged(object sender, EventArgs e)
        {
            if (chkismanual.Checked)
            {
                // Checking unlocks the entry fields but keeps whatever they already hold.
                txtDrug.TextBox1.ReadOnly = false;
                cmbVendor.Enabled = true;
                txtCredited.textBox1.ReadOnly = false;
                btnAddToQue.Enabled = true;
            }
            else
            {
                // Unchecking empties and locks the drug, vendor and quantity fields. Resetting
                // cmbVendor to the placeholder also resets cmbVendor2 through the shared binding.
                txtDrug.TextBox1.Text = "";
                txtDrug.Tag = null;
                txtDrug.TextBox1.ReadOnly = true;
                
                cmbVendor.Enabled = false;
                cmbVendor.SelectedIndex = 0;
                txtCredited.textBox1.Text = "";
                txtCredited.Tag = null;
                txtCredited.textBox1.ReadOnly = true;
                btnAddToQue.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes every checked queue row in one statement, using the comma list from
        /// GetCheckedDetail, then re-runs Generate. With nothing checked it returns without
        /// touching the database.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string RecordIds = GetCheckedDetail(dgvSearch, "select", "recordid");
                if (RecordIds == "") return;
                DataTable Result = DB.GetData("delete rx_orderque where recordid in (" + RecordIds + ")");
                btngenerate_Click(sender, e);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Checks every row and paints its select and SNo cells. Select and select name the same
        /// column because lookups ignore case.
        /// </summary>
        private void btnSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow rw in dgvSearch.Rows)
                {
                    rw.Cells["Select"].Value = true;
                    rw.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    rw.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RefillReminder", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow rw in dgvSearch.Rows)
                {
                    rw.Cells["Select"].Value = false;
                    rw.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    rw.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RefillReminder", "btnUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Left-pads by prepending strtoadd once for each missing character. For example, ("7", 4,
        /// "0") gives "0007", and "12345" with length 4 comes back unchanged. With a
        /// multi-character strtoadd, the result is longer than len.
        /// </summary>
        public string AddStringToLeft(string input, int len, string strtoadd)
        {
            if (input.Length < len)
            {
                for (int i = input.Length; i < len; i++)
                {
                    input = strtoadd + input;
                }
            }

            return input;
        }

        /// <summary>
        /// Joins the field values of rows whose chkfield cell shows true, so rows 12 and 15 checked
        /// give "12,15". No checked rows give an empty string. Any exception, such as a missing
        /// column or a null value, gives null.
        /// </summary>
        public static String  GetCheckedDetail(DataGridView dgvRecords, string chkfield, string field)
        {
            string RecordIds = string.Empty;
            try
            {
                for (int i = 0; i <= dgvRecords.Rows.Count - 1; i++)
                {
                    if ((bool)dgvRecords.Rows[i].Cells[chkfield].FormattedValue)
                    {
                        RecordIds = RecordIds + dgvRecords.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                // Drops the trailing comma left by the loop.
                if(RecordIds.Length>0) RecordIds = RecordIds.Remove(RecordIds.Length - 1);

                return RecordIds;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Submit Order handler. The ids come from the same checked rows that Delete uses.
        /// </summary>
        private void btnSubmitOrder_Click(object sender,EventArgs e)
        {
            try
            {
                string CustomerAccno = "";
                string SentItem = "";
                string Item = "";
                string QtyOrder = "";
                string OrderNo = "";
                string No = "";
                string id = GetCheckedDetail(dgvSearch, "select", "recordid");
                if (id == "") return;
                DataTable dtdrug = DB.GetData("select dru.McKessonItemNo,que.Qty,dru.drug_name,ven.CustomerAccNo from rx_orderque que left join rx_drug dru on que.drugid= dru.RecordID left join RX_Vendor ven on que.vendorid = ven.RecordID where que.recordid != '' and que.recordid in ( " + id + " ) ");
                // MAX without GROUP BY yields exactly one row, which holds NULL on an empty table,
                // so the order-number branch below only runs for the first drug.
                DataTable dtord = DB.GetData("select max(recordid) as recordid from rx_SubmitedOrder ");
                int y;
                for (y = 0; y < dtdrug.Rows.Count; y++)
                {
                    Item = dtdrug.Rows[y]["drug_name"].ToString();
                    QtyOrder = dtdrug.Rows[y]["Qty"].ToString();
                    No = dtdrug.Rows[y]["McKessonItemNo"].ToString();
                    CustomerAccno = dtdrug.Rows[y]["CustomerAccNo"].ToString();
                    // Each item is the item number, then the quantity padded to four digits, then
                    // '+'. Item 1234567 with qty 25 gives 12345670025+. A quantity of five or more
                    // digits is kept whole.
                    QtyOrder = AddStringToLeft(QtyOrder, 4, "0");
                    SentItem = SentItem + No + QtyOrder + "+";
                    if (y < dtord.Rows.Count)
                    {
                        // The next order number is the stored maximum plus one, so 41 becomes 42.
                        // An empty table gives 1.
                        OrderNo = dtord.Rows[y]["recordid"].ToString();
                        if (OrderNo != "")
                        {
                            int orderno = 1;
                            orderno = Convert.ToInt32(OrderNo) + orderno;
                            OrderNo = Convert.ToString(orderno);
                        }
                        else
                        {
                            OrderNo = "1";
                        }
                    }
                }
               
                // Padded to six digits and prefixed, so 42 becomes PONPZ000042.
                OrderNo = AddStringToLeft(OrderNo, 6, "0");
                OrderNo = "PONPZ" + OrderNo;
                int totalitem = dtdrug.Rows.Count;
                // CustomerAccno holds the last row's account. If it is empty, nothing is saved or
                // written and the queue stays as it was. When no rows are found at all, this check
                // also stops the submit.
                if (CustomerAccno == "")
                {
                    Validation.v.MsgBox("Please Enter Customer Account Number");
                    return;
                }
                // Fixed header and trailer literals wrap the account, the order number and the
                // item list.
                SentItem = "ACE0000000+" + CustomerAccno + "+" + OrderNo + "+" + SentItem + "AAAAAAAAAA+";
                // The order is recorded before the file is written. The second value stored is No,
                // the last row's item number, and the item count is the number of rows found.
                DB.GetData("insert into rx_SubmitedOrder (CustomerAccNo,MckessonAccNo,PoOrderNo,SentString,createddate,CreatedUserId,TotalItemsent) values ('" + CustomerAccno.Replace("'", "''") + "','" + No.Replace("'", "''") + "','" + OrderNo.Replace("'", "''") + "' ,'" + SentItem.Replace("'", "''") + "', getdate()," + GlobalVariables.UserRID + "," + totalitem + ")");
                try
                {
                    string RootPath = ClsGeneral.LocalPath("C:\\PharmaXL\\MckessonOrder"); 
                    string Path = RootPath + "\\MEDIS.ORD";
                    // Any existing file is removed first, so the file holds only this order's
                    // string.
                    if (System.IO.File.Exists(Path))
                    {
                        System.IO.File.Delete(Path);
                    }

                    if (!System.IO.Directory.Exists(RootPath)) System.IO.Directory.CreateDirectory(RootPath);

                    if (!System.IO.File.Exists(Path))
                        System.IO.File.WriteAllText(Path, SentItem);
                    else
                        System.IO.File.AppendAllText(Path, SentItem);
                    Validation.v.MsgBox(Path);
                }
                catch (Exception ex)
                {
                    // A file error is rethrown to the outer catch, which shows and logs it. In
                    // that case the queue rows are kept while the rx_SubmitedOrder row stays
                    // inserted.
                    throw ex;
                }
                
                // The submitted rows are removed and the grid refreshed only after the file write
                // succeeds.
                DB.GetData("delete rx_orderque where recordid in (" + id + ")");
                btngenerate_Click(sender, e);
                return;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("OrderReport", "btnSumbit_Click", ex.Message, ex);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the entry-row vendor moves to the quantity box. From there txtCredited_KeyPress
        /// moves on to Add To Queue.
        /// </summary>
        private void cmbVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    txtCredited.Focus();
                    txtCredited.Select();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Enter walks the search row: search vendor, from date, to date, then Generate.
        /// </summary>
        private void cmbVendor2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    dtpfrom.Focus();
                    dtpfrom.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dtpfrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    dtpto.Focus();
                    dtpto.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Last step of the search chain: focus lands on Generate, ready for Enter or a click.
        /// </summary>
        private void dtpto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    btngenerate.Focus();
                    btngenerate.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

    }
}
