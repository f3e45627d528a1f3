/*
 * Lets a user pick an active charge-account group, list its open statement rows with a running
 * balance, take a group payment, list and edit earlier group payments, delete checked payments,
 * and print or export whatever the grid holds. Access is checked in the constructor. Load fills
 * the group combo with a placeholder row at index 0, and every action treats index 0 as "no
 * group". The single grid dgvDisplayPrint has two modes: the statement view built by getdata and
 * gridwidth, and the payment-history view built by getRetunData and gridwidthForEdit, which adds
 * an Edit button column. GetPopup and the Find box decide what to open from which columns are
 * present, while totalbalance carries the amount due from getdata into the payment dialogs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BelmeRix.PopUp;

namespace GARLADOR.Account_Receivables
{
    /// <summary>
    /// Form for group payments; the buttons, the combo and the grid all share the group id in
    /// cmbGroup.SelectedValue, which is the RecordID from RX_ChargeAccountGroup.
    /// </summary>
    public class ChargeAccGroupPayment : Form
    {
        /// <summary>
        /// Rights string returned for this screen; only "FullAccess" and "ReadOnly" let the form
        /// build, and "ReadOnly" disables Print when Load finishes.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Sum of the TotalDue column set by getdata, then reduced by the payments already
        /// received; e.g. rows of 100.00 and 50.50 give 150.50, and 40.00 received leaves 110.50,
        /// which is later passed to the payment dialog as PBalance.
        /// </summary>
        double totalbalance = 0;

        #region Constructor

        /// <summary>
        /// When rights are refused InitializeComponent is skipped, so none of the controls exist on
        /// that path and only Close runs.
        /// </summary>
        public ChargeAccGroupPayment()
        {
            try
            {
                // Tag keeps the boxed result of the rights check so the branch below reads it back
                // as a bool.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                    Close();
                else
                    InitializeComponent();
            }

            catch (Exception Ex)
            {
                // Any failure while building is shown and logged, and the half-built form is still
                // returned to the caller.
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "ChargeAccGroupPayment", Ex.Message, Ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // The rights lookup is keyed by this screen's code; the returned text alone
                // decides access.
                Flag = ClsGeneral.GetUserRights("174");

                // Any other value, including an empty string, counts as no access and shows the
                // administrator message.
                if(Flag !="FullAccess" && Flag!="ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                   
                return true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "CheckUserRights", Ex.Message, Ex);
                // A failure while reading rights is treated the same as a refusal.
                return false;
            }
        }

        #endregion

        #region Variable

        /// <summary>
        /// Supplies the dated statement query used by getdata.
        /// </summary>
        BLL.AccReceivable objAccRec = new BLL.AccReceivable();
        BLL.Master objMaster = new BLL.Master();
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenStatement;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnEditPayment;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Label lblTotalBalance;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblTotalPayment;
        private System.Windows.Forms.Label lblTotalDue;
        private System.Windows.Forms.Button btnDeletepayment;
        /// <summary>
        /// Scratch array reused by the Enter and Leave handlers to hold the control found by name.
        /// </summary>
        private Control[] Allctrls;
        private string[] CtrlNames;
        /// <summary>
        /// Recreated for every payment or edit; after its dialog closes, its IsSaved flag decides
        /// whether the screen is refreshed and reset.
        /// </summary>
        private PatientPayment objPatientPayment;
        #endregion

        /// <summary>
        /// Standard designer disposal; components owns the tooltip, so it is released with the
        /// form.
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
        /// Designer layout. The Payment, Export, Edit Payment, Cancel, Generate and Print buttons
        /// all share the hover and focus handlers below. The Edit Payment button's click goes to
        /// button1_Click, Cancel is also the form's CancelButton, and the Find box (label3, txtSNo)
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARLADOR.Account_Receivables.ChargeAccGroupPayment));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnDeletepayment = new System.Windows.Forms.Button();
            this.lblTotalDue = new System.Windows.Forms.Label();
            this.lblTotalBalance = new System.Windows.Forms.Label();
            this.lblTotalPayment = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.btnPayment = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEditPayment = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.lblRecord = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenStatement = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.btnDeletepayment);
            this.grpDetails.Controls.Add(this.lblTotalDue);
            this.grpDetails.Controls.Add(this.lblTotalBalance);
            this.grpDetails.Controls.Add(this.lblTotalPayment);
            this.grpDetails.Controls.Add(this.cmbGroup);
            this.grpDetails.Controls.Add(this.btnPayment);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.btnExport);
            this.grpDetails.Controls.Add(this.btnEditPayment);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.dgvDisplayPrint);
            this.grpDetails.Controls.Add(this.lblRecord);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnGenStatement);
            this.grpDetails.Controls.Add(this.btnPrintSummary);
            this.grpDetails.Controls.Add(this.lblGroupName);
            this.grpDetails.Location = new System.Drawing.Point(13, 8);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1090, 594);
            this.grpDetails.TabIndex = 29;
            // 
            // btnDeletepayment
            // 
            this.btnDeletepayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDeletepayment.Location = new System.Drawing.Point(806, 37);
            this.btnDeletepayment.Name = "btnDeletepayment";
            this.btnDeletepayment.Size = new System.Drawing.Size(84, 26);
            this.btnDeletepayment.TabIndex = 7;
            this.btnDeletepayment.Text = "Delete";
            this.btnDeletepayment.UseVisualStyleBackColor = true;
            this.btnDeletepayment.Click += new System.EventHandler(this.btnDeletepayment_Click);
            // 
            // lblTotalDue
            // 
            this.lblTotalDue.AutoSize = true;
            this.lblTotalDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDue.Location = new System.Drawing.Point(705, 574);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(63, 13);
            this.lblTotalDue.TabIndex = 767564948;
            this.lblTotalDue.Text = "Total Due";
            // 
            // lblTotalBalance
            // 
            this.lblTotalBalance.AutoSize = true;
            this.lblTotalBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBalance.Location = new System.Drawing.Point(436, 574);
            this.lblTotalBalance.Name = "lblTotalBalance";
            this.lblTotalBalance.Size = new System.Drawing.Size(86, 13);
            this.lblTotalBalance.TabIndex = 564268;
            this.lblTotalBalance.Text = "Total Balance";
            // 
            // lblTotalPayment
            // 
            this.lblTotalPayment.AutoSize = true;
            this.lblTotalPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPayment.Location = new System.Drawing.Point(161, 574);
            this.lblTotalPayment.Name = "lblTotalPayment";
            this.lblTotalPayment.Size = new System.Drawing.Size(55, 13);
            this.lblTotalPayment.TabIndex = 564269;
            this.lblTotalPayment.Text = "Payment";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(60, 40);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(256, 21);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // btnPayment
            // 
            this.btnPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPayment.Location = new System.Drawing.Point(608, 37);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(87, 26);
            this.btnPayment.TabIndex = 5;
            this.btnPayment.Text = "&Payment";
            this.toolTip1.SetToolTip(this.btnPayment, "Payment\r\nAlt +E");
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnPayment.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnPayment.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(342, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(609, 12);
            this.progressBar1.TabIndex = 767564943;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(513, 37);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 26);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseCompatibleTextRendering = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintSummary_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            // 
            // btnEditPayment
            // 
            this.btnEditPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditPayment.Location = new System.Drawing.Point(697, 37);
            this.btnEditPayment.Name = "btnEditPayment";
            this.btnEditPayment.Size = new System.Drawing.Size(104, 26);
            this.btnEditPayment.TabIndex = 6;
            this.btnEditPayment.Text = "&Edit Payment";
            this.toolTip1.SetToolTip(this.btnEditPayment, "Edit Payment\r\nAlt +E");
            this.btnEditPayment.UseVisualStyleBackColor = true;
            this.btnEditPayment.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            this.btnEditPayment.Click += new System.EventHandler(this.button1_Click);
            this.btnEditPayment.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnEditPayment.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnEditPayment.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 20);
            this.label2.TabIndex = 767564940;
            this.label2.Text = "Charge Account Group Payment";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(987, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564939;
            this.label3.Text = "Find";
            this.label3.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1019, 40);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(53, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Visible = false;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(6, 67);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1079, 499);
            this.dgvDisplayPrint.TabIndex = 564269;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick_1);
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecord.ForeColor = System.Drawing.Color.Blue;
            this.lblRecord.Location = new System.Drawing.Point(957, 11);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(53, 15);
            this.lblRecord.TabIndex = 564268;
            this.lblRecord.Text = "Record";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(895, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt +C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new System.Drawing.Point(324, 37);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new System.Drawing.Size(88, 26);
            this.btnGenStatement.TabIndex = 2;
            this.btnGenStatement.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenStatement, "Generate Statement\r\nAlt + G");
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            this.btnGenStatement.Click += new System.EventHandler(this.btnGenStatement_Click_1);
            this.btnGenStatement.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnGenStatement.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnGenStatement.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(417, 37);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(91, 26);
            this.btnPrintSummary.TabIndex = 3;
            this.btnPrintSummary.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Screen\r\nAlt + P");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.Location = new System.Drawing.Point(9, 41);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(47, 15);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "Group :";
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(110, 71);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(703, 507);
            this.DGVsearchDrug.TabIndex = 564267;
            this.DGVsearchDrug.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // ChargeAccGroupPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1109, 612);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.grpDetails);
            this.Name = "ChargeAccGroupPayment";
            this.Text = "Charge Account Group Payment";
            this.Load += new System.EventHandler(this.ChargeAccPayment_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccPayment_KeyPress);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Section

        /// <summary>
        /// Looks the sender up by name across the whole control tree and highlights the first match
        /// while it has focus; only txtSNo is wired to it.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of the Enter handler: restores the normal colour of the same control when
        /// focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// To Fill Details When Form Loads
        /// </summary>
        private void ChargeAccPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // Footer totals start blank and the grid stays hidden until Generate returns rows.
                lblTotalPayment.Text = "";
                lblTotalBalance.Text = "";
                lblTotalDue.Text = "";
                dgvDisplayPrint.Visible = false;
                lblGroupName.Text = "Group : ";

                // Binds the combo and leaves the placeholder selected, so no group is active yet.
                FilleCombo();

                cmbGroup.Focus();
                cmbGroup.SelectAll();
                lblRecord.Text = "";

                // Payment starts disabled and Delete enabled; SelectedIndexChanged and getdata
                // flip this pair whenever a real group is chosen.
                btnPayment.Enabled = false;
                btnDeletepayment.Enabled = true;


                // Applies the disabled look as well as the Enabled flag, since the hover handlers
                // restyle buttons from their Enabled state.
                ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "ChargeAccPayment_Load", Ex.Message, Ex);
            }
            finally
            {
                // Runs in finally so read-only users lose Print even when the rest of Load failed.
                if (Flag == "ReadOnly")
                 { 
                btnPrintSummary.Enabled = false;
                 }
                 else
                 {
                btnPrintSummary.Enabled = true;
                 }

            }
        }

        private void FilleCombo()
        {
            try
            {
                // Only groups with status 1 are offered; column 0 is RecordID and column 1 the
                // name, which the placeholder below fills by position.
                DataTable dt = BLL.DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");

                // The placeholder row carries RecordID "0" at index 0; every handler treats
                // SelectedIndex 0 as "no group picked".
                DataRow newRow1 = dt.NewRow();
                newRow1[0] = "0";
                newRow1[1] = "Select Group";
                dt.Rows.InsertAt(newRow1, 0);

                cmbGroup.DataSource = dt;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                // Selecting index 0 explicitly keeps the placeholder showing even though binding
                // could pick another row.
                cmbGroup.SelectedIndex = 0;
                cmbGroup.Focus();
                cmbGroup.Select();

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FilleCombo", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Puts a "Select" row with value "0" at the top of any two-column lookup table and binds
        /// it; when dt is null it builds a two-column table holding only that row, so the combo is
        /// always bound to something.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                if (dt != null)
                {
                    DataRow newRow1 = dt.NewRow();
                    dt.Rows.InsertAt(newRow1, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so it is not reported as
                    // a pending addition.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    DataColumn Col = new DataColumn();
                    DataColumn Col1 = new DataColumn();
                    dt1.Columns.Add(Col);
                    dt1.Columns.Add(Col1);
                    DataRow newRow1 = dt1.NewRow();
                    dt1.Rows.InsertAt(newRow1, 0);
                    dt1.Rows[0][0] = "0";
                    dt1.Rows[0][1] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "FillNursingCombo", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Shows the wait cursor while getdata queries, and the finally block always restores the
        /// arrow.
        /// </summary>
        private void btnGenStatement_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                getdata();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "btnGenStatement_Click", Ex.Message, Ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes true into the first cell of every grid row, which is expected to be a checkbox
        /// column.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)//For each row in your datagrid
                {
                    row.Cells[0].Value = true;//Set true to Checkbox
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "btnSelectAll_Click", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Clears the first cell of every grid row; same column assumption as the select-all
        /// handler.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)//For each row in your datagrid
                {
                    row.Cells[0].Value = false;//Set false to Checkbox
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "btnSelectAll_Click", Ex.Message, Ex);
            }
        }

        #endregion

        #region Method Sections

        /// <summary>
        /// Builds the statement view for the chosen group: it rejects the placeholder, loads the
        /// dated statement, sums TotalDue, subtracts payments already received, then formats the
        /// grid and opens the Find box. With no rows it resets the screen to its no-group state.
        /// </summary>
        private void getdata()
        {
            try
            {

                DataTable dt = new DataTable();
                string GetchargeAcc = "0";
                // Index 0 is the placeholder, so nothing is queried until a real group is picked.
                if (cmbGroup.SelectedIndex > 0)
                {
                    GetchargeAcc = cmbGroup.SelectedValue.ToString().Trim();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Group...");
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    return;
                }

                // The statement is asked for as of the application's current date, formatted as
                // month/day/year text.
                dt = objAccRec.ChargeAccountGroupStatementForPayment(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"), GetchargeAcc);

                if (dt.Rows.Count > 0)
                {
                    // Rows found: enable Payment and disable Delete, since Delete works on the
                    // history view's checked rows.
                    btnPayment.Enabled = true;
                    btnDeletepayment.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, true);
                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dt;
                                        
                    #region Calculate total Balance

                    // Reset before summing so that pressing Generate again does not add onto the
                    // previous total.
                    totalbalance = 0;

                    foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                    {
                        if (row.Cells["TotalDue"].Value != null)
                        {
                            // Empty or non-numeric TotalDue cells count as 0; e.g. "25.00", "abc"
                            // and "10" sum to 35.00.
                            totalbalance += Convert.ToDouble(ClsGeneral.IsNumeric(row.Cells["TotalDue"].Value.ToString()) ? row.Cells["TotalDue"].Value.ToString() : "0");
                        }
                    }

                    // The gross balance is shown before any payment is subtracted.
                    lblTotalBalance.Text = "Total Balance : " + string.Format("{0:0.00}", Convert.ToDouble(totalbalance));
                    lblTotalPayment.Text = "";
                    lblTotalDue.Text = "";
                    // Sums AmtCredited of the group's status-1 transactions. With no such rows SQL
                    // SUM gives NULL, which reads back as an empty string, so the payment and due
                    // labels stay blank and totalbalance keeps the gross figure.
                    DataTable dtpayment = BLL.DB.GetData("select sum(convert(money,isnull(amtcredited,0))) as 'AmountPaid' from rx_chargeaccgrouptransaction where  BillingID='"+ cmbGroup.SelectedValue.ToString().Replace("'", "''") +"' and status = '1' ");
                    if (dtpayment.Rows.Count > 0)
                    {
                        if (dtpayment.Rows[0]["AmountPaid"].ToString() != "")
                        {
                            lblTotalPayment.Text = "Total Payment Received : " + string.Format("{0:0.00}", Convert.ToDouble(dtpayment.Rows[0]["AmountPaid"].ToString()));
                            // Net amount due: e.g. a gross 150.50 less 40.00 received leaves
                            // 110.50, shown as "Total Amount Due : 110.50" and later passed on as
                            // PBalance.
                            totalbalance = totalbalance - Convert.ToDouble(ClsGeneral.IsNumeric(dtpayment.Rows[0]["AmountPaid"].ToString().Trim()) ? dtpayment.Rows[0]["AmountPaid"].ToString().Trim() : "0");
                            lblTotalDue.Text = "Total Amount Due : " + string.Format("{0:0.00}", Convert.ToDouble(totalbalance));
                        }
                    }

                    #endregion

                    // An Edit button column added by the history view is not part of the bound
                    // table and survives rebinding, so it is hidden here in the statement view.
                    if (dgvDisplayPrint.Columns["btnEditPayment"] != null) dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;

                    // Order matters: gridwidth turns the whole grid editable, then onlyread locks
                    // every column except the first.
                    gridwidth();
                    onlyread();

                    lblRecord.Text = "Total Record : " + dt.Rows.Count.ToString();

                    // The Find box is only offered once there are rows whose SNo it can match.
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    
                }
                else
                {
                    // No rows: the footers are cleared, Payment is disabled, and the grid is
                    // unbound and hidden so that Print and Export find nothing to use.
                    lblTotalPayment.Text = "";
                    lblTotalBalance.Text = "";
                    lblTotalDue.Text = "";

                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                    Validation.v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    dgvDisplayPrint.DataSource = null;
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();

                    label3.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "getdata", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Rewrites Balance and TotalDue as two-decimal text, e.g. 12.5 becomes "12.50"; a null or
        /// non-numeric cell throws, and the catch stops formatting at that row.
        /// </summary>
        private void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {
                    string balnm = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["Balance"].Value = string.Format("{0:0.00}", Convert.ToDouble(balnm));

                    string duenm = dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value = string.Format("{0:0.00}", Convert.ToDouble(duenm));
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "format", Ex.Message, Ex);
            }
        }

        private void gridwidth()
        {
            try
            {
                // Every column named below must be in the statement result; a missing one throws,
                // and the catch leaves the remaining widths and hides unapplied.
                ClsGeneral.DgvSetting(dgvDisplayPrint, false, "Balance,TotalDue", "SNo,Select,Remark");
                dgvDisplayPrint.ReadOnly = false;

                dgvDisplayPrint.Columns["SNo"].Width = 40;
                // SNo keeps its values for the Find box but shows no header text.
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";

                if (dgvDisplayPrint.Columns["Select"] != null)
                {
                    dgvDisplayPrint.Columns["Select"].Visible = false;
                }

                // Balance is hidden and TotalDue is shown; the footer total is built from
                // TotalDue.
                dgvDisplayPrint.Columns["Balance"].Visible = false;
                dgvDisplayPrint.Columns["TotalDue"].Width = 130;
                dgvDisplayPrint.Columns["Address"].Width = 200;
                dgvDisplayPrint.Columns["Remark"].Width = 40;
                dgvDisplayPrint.Columns["Patient Name"].Width = 150;
                dgvDisplayPrint.Columns["BillingType"].Width = 45;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["GroupID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                // ViewRemark stays hidden because the cell-click handler reads the full remark
                // text from it.
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;
                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");

                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    // Non-empty Remark cells are tinted so the user can see which rows open a
                    // remark when clicked.
                    if (dgvDisplayPrint.Rows[row.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        dgvDisplayPrint.Rows[row.Index].Cells["Remark"].Style.BackColor = System.Drawing.Color.Salmon;
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "gridwidth", Ex.Message, Ex);
            }
        }


        /// <summary>
        /// Layout for the payment-history view built by getRetunData; it needs Select, SNo, Dated,
        /// Particular, GroupName, Remark, Amount Paid, BillingID, transtype and RecordID in the
        /// bound table, plus the added Edit column.
        /// </summary>
        private void gridwidthForEdit()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amount Paid", "SNo");
                dgvDisplayPrint.ReadOnly = false;


                // The Select column has to come back from the bound table, because getRetunData
                // removes any earlier Select column before binding.
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";

                dgvDisplayPrint.Columns["SNo"].Width = 40;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";

                dgvDisplayPrint.Columns["Dated"].Width = 90;
                dgvDisplayPrint.Columns["Particular"].Width = 300;
                dgvDisplayPrint.Columns["GroupName"].Width = 200;
                dgvDisplayPrint.Columns["Remark"].Visible = false;
                dgvDisplayPrint.Columns["Amount Paid"].Width = 200;
                // The Edit button column added by getRetunData is sized here; clicking it reaches
                // GetPopup with the name "btnEditPayment".
                dgvDisplayPrint.Columns["btnEditPayment"].Width = 60;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["transtype"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "gridwidth", Ex.Message, Ex);
            }
        }

        private void onlyread()
        {
            try
            {
                // Starts at 1 so only the first column stays editable; every other column, the
                // Edit button column included, becomes read-only.
                for (int a = 1; a < dgvDisplayPrint.Columns.Count; a++)
                {
                    dgvDisplayPrint.Columns[a].ReadOnly = true;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "onlyread", Ex.Message, Ex);
            }
        }

        #region #DataGridView Events

        private void dgvDisplayPrint_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with row index -1 and are ignored.
                if (e.RowIndex > -1)
                {
                    // A click on a non-empty Remark cell opens the remark dialog with the patient
                    // name, the full hidden ViewRemark text and the row's RecordID as patient id.
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                    {
                        if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                        {
                            PatientRemark PremarkView = new PatientRemark();
                            PremarkView.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                            PremarkView.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                            PremarkView.PatientID = dgvDisplayPrint.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                            ClsGeneral.MDIFormSetting(PremarkView);
                            PremarkView.ShowDialog();
                        }
                    }

                    // Every body-cell click then reaches GetPopup. Only the btnPayment and
                    // btnEditPayment column names open a dialog, but in the history view a
                    // returned row shows its refusal message whichever cell was clicked.
                    GetPopup(dgvDisplayPrint.Columns[e.ColumnIndex].Name, e.RowIndex);
                }


            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "dgvDisplayPrint_CellClick", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Colours the select and SNo cells by checkbox state. With "find", checked rows get the
        /// SNo colour as their selection colour; otherwise they get it as their back colour.
        /// Unchecked rows get the empty colour in both modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits a checkbox still being edited so its new value is the one read below.
            dgvDisplayPrint.EndEdit();
            foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;

                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayPrint.EndEdit();
        }

        #endregion

        #region Print Section

        /// <summary>
        /// Prepares the grid printer for printDocument1 under the "Charge Account Summary" title,
        /// then shows a fresh preview dialog; the pages themselves come from
        /// printDocument1_PrintPage.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, "Charge Account Summary", "", "");

                System.Windows.Forms.PrintPreviewDialog print = new System.Windows.Forms.PrintPreviewDialog();
                print.Document = printDocument1;
                print.Width = 850;
                print.Height = 600;
                // A zoom of 1.0 previews at actual size inside the 850 by 600 window.
                print.PrintPreviewControl.Zoom = 1.0;

                ClsGeneral.BackGroundPopup(print);
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "PrintReport", Ex.Message, Ex);
            }
        }


        #endregion

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one grid row; otherwise the same not-found message as
                // Generate is shown.
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "btnPrintSummary_Click", Ex.Message, Ex);
            }

        }

        /// <summary>
        /// Called once per page. The btnPayment column is hidden while drawing and shown again in
        /// finally, and a true result from the grid printer asks for another page, so this handler
        /// runs again.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null) dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("ChargeAccGroupPayment", "printDocument1_PrintPage", Ex.Message, Ex);
            }
            finally
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null) dgvDisplayPrint.Columns["btnPayment"].Visible = true;
            }
        }

        private void btnPrintSummary_Leave(object sender, EventArgs e)
        {
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts only digits and control keys. Enter looks up the typed serial number and opens
        /// the row's payment or edit dialog.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            if (e.KeyChar == '\r')
            {
                // Searching needs the grid on screen; otherwise focus goes back to the group
                // combo.
                if (dgvDisplayPrint.Controls.Count > 0 && dgvDisplayPrint.Visible)
                {
                    // MaxRowCount is set before Search_SNo so that the typed number can be checked
                    // against the current row count.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                        {
                            // SNo values are compared as text with the number Search_SNo accepted.
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                // A btnPayment column takes precedence; in the history view the
                                // Edit button column opens the edit dialog for the matched row.
                                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnPayment"].Name, row.Index);
                                }
                                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnEditPayment"].Name, row.Index);
                                }
                                txtSNo.Focus();
                                txtSNo.SelectAll();


                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }
            }
        }

        /// <summary>
        /// Opens the payment or edit dialog for one grid row, chosen by the clicked column's name.
        /// Rows whose transtype is "2", or whose particular text contains "returned", are refused
        /// before the name is looked at.
        /// </summary>
        private void GetPopup(string type, int rowindex)
        {
           
            if (dgvDisplayPrint.Columns["transtype"] != null && dgvDisplayPrint.Rows[rowindex].Cells["transtype"].Value.ToString()=="2")
            {
                Validation.v.MsgBox("'Credit Card Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (dgvDisplayPrint.Columns["particular"] != null && dgvDisplayPrint.Rows[rowindex].Cells["particular"].Value.ToString().ToLower().Contains("returned"))
            {
                Validation.v.MsgBox("'Payment Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else
            {
                if (type == "btnPayment")
                {
                    objPatientPayment = new PatientPayment();

                    // The statement rows have to carry a PatientID column, which this reads for
                    // the clicked row.
                    objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                    objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                    objPatientPayment.PName = cmbGroup.Text.ToString().Trim(); ;
                    objPatientPayment.type = "groupPayment";
                    // The balance offered in the dialog is the net due from the last getdata run.
                    objPatientPayment.PBalance = totalbalance.ToString();
                    ClsGeneral.FormSetting(objPatientPayment);
                    objPatientPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(objPatientPayment);

                    //Refresh data after save
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    // After a save, getdata reloads the group, and then the whole screen is reset
                    // to the placeholder so the next action starts from a clean state.
                    if (objPatientPayment.IsSaved)
                    {
                        getdata();
                        lblTotalPayment.Text = "";
                        lblTotalBalance.Text = "";
                        lblTotalDue.Text = "";

                        btnPayment.Enabled = false;
                        btnDeletepayment.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                        dgvDisplayPrint.Visible = false;
                        lblRecord.Text = "";
                        dgvDisplayPrint.DataSource = null;
                        // Both assignments land on the placeholder, which fires
                        // SelectedIndexChanged and leaves Payment disabled.
                        cmbGroup.SelectedValue = "0";
                        cmbGroup.SelectedIndex = 0;
                        cmbGroup.Focus();
                        cmbGroup.SelectAll();
                    }
                }
                else if (type == "btnEditPayment")
                {

                    objPatientPayment = new PatientPayment();
                    // Removes the upper-case "PAYMENT BY" prefix from Particular without trimming;
                    // e.g. "PAYMENT BY CHECK" gives " CHECK". Lower-case text is left unchanged.
                    objPatientPayment.Paymode = dgvDisplayPrint.Rows[rowindex].Cells["Particular"].Value.ToString().Replace("Payment by".ToUpper(), "");                    
                    // Any paymode containing "credit" is refused here, so card payments never
                    // reach the edit dialog.
                    if (objPatientPayment.Paymode.ToLower().Contains("credit"))
                    {
                        Validation.v.MsgBox("'Credit card' transactions can only be edited from POS..!!");
                        btnEditPayment.Focus();
                        ClsGeneral.SelectedButton(btnEditPayment);                       
                       
                    }
                    else
                    {
                        objPatientPayment.recordid = dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString();
                        objPatientPayment.type = "groupeditPayment";
                        objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                        objPatientPayment.PName = cmbGroup.Text.ToString().Trim(); 
                        // For edits, PBalance carries the row's own Amount Paid rather than the
                        // group balance.
                        objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Amount Paid"].Value.ToString();
                        objPatientPayment.PaymentDate = dgvDisplayPrint.Rows[rowindex].Cells["Dated"].Value.ToString();
                        ClsGeneral.FormSetting(objPatientPayment);
                        objPatientPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(objPatientPayment);

                        //Refresh data after save
                        cmbGroup.Focus();
                        cmbGroup.SelectAll();
                        if (objPatientPayment.IsSaved)
                        {
                            // A saved edit reloads the history without a message, and then the
                            // screen is reset just as after a new payment.
                            getRetunData(false);
                            lblTotalPayment.Text = "";
                            lblTotalBalance.Text = "";
                            lblTotalDue.Text = "";
                            dgvDisplayPrint.DataSource = null;
                            cmbGroup.SelectedValue = "0";
                            btnPayment.Enabled = false;
                            btnDeletepayment.Enabled = true;
                            ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                            dgvDisplayPrint.Visible = false;
                            lblRecord.Text = "";
                            cmbGroup.SelectedIndex = 0;
                            cmbGroup.Focus();
                            cmbGroup.SelectAll();
                        }

                    }
                }
            }            
        }

        /// <summary>
        /// Keyboard focus reuses the hover highlight, so tabbing and pointing look the same.
        /// </summary>
        private void btnPrintSummary_Enter(object sender, EventArgs e)
        {
            btnPrintSummary_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus restores the same style that leaving with the mouse does.
        /// </summary>
        private void btnPrintSummary_Leave_1(object sender, EventArgs e)
        {
            btnPrintSummary_MouseLeave(sender, e);
        }

        /// <summary>
        /// Re-applies the button's style from its current Enabled state, so a disabled button keeps
        /// its disabled look after the highlight ends.
        /// </summary>
        private void btnPrintSummary_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrintSummary_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Builds the payment-history view. It takes the group id from the combo, or else from
        /// GroupId in the first grid row, strips the old unbound columns, binds the group's
        /// payments, adds an Edit button column, and applies the edit layout.
        /// </summary>
        private void getRetunData(bool showmsg)
        {
           // Payment is disabled in the history view and Delete enabled, since Delete acts on the
           // rows checked here.
           btnPayment.Enabled = false;
            btnDeletepayment.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnPayment }, false); 
           string GetchargeAcc = "0";
            if (cmbGroup.SelectedIndex > 0)
            {
                GetchargeAcc = cmbGroup.SelectedValue.ToString(); // the group picked, not the one listed before
            }
            else if (dgvDisplayPrint.Rows.Count > 0)
            {
                // With the placeholder selected, this falls back to the group of rows already
                // shown. If the grid is also empty the id stays "0", and the procedure is still
                // called with it.
                GetchargeAcc = dgvDisplayPrint.Rows[0].Cells["GroupId"].Value.ToString();
            }
            // Reached only when the fallback GroupId cell is empty.
            if (GetchargeAcc == "")
            {
                Validation.v.MsgBox("No Record Selected..");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else
            {
                // The stored procedure receives the group id as @BillingID.
                DataTable dt = BLL.DB.GetData("RXP_GetGroupPayments", "@BillingID", GetchargeAcc );
                

                if (dt.Rows.Count > 0)
                {
                    //*******Set Defult Columns**********************//
                    if (dgvDisplayPrint.Columns.Count > 1)
                    {
                        // Unbound columns survive a rebinding, so they are removed first; the Edit
                        // column is then added once and sits after the bound columns.
                        if (dgvDisplayPrint.Columns["btnPayment"] != null) dgvDisplayPrint.Columns.Remove("btnPayment");
                        if (dgvDisplayPrint.Columns["btnEditPayment"] != null) dgvDisplayPrint.Columns.Remove("btnEditPayment");
                        if (dgvDisplayPrint.Columns["Select"] != null) dgvDisplayPrint.Columns.Remove("Select");
                    }

                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dt;

                    if (dgvDisplayPrint.Columns["btnPayment"] != null) dgvDisplayPrint.Columns["btnPayment"].Visible = false;

                    // The Edit column is added only when the bound table does not already supply
                    // one; UseColumnTextForButtonValue shows "Edit" on every row.
                    if (dgvDisplayPrint.Columns["btnEditPayment"] == null)
                    {
                        DataGridViewButtonColumn btnEditPayment = new DataGridViewButtonColumn();
                        btnEditPayment.HeaderText = "Edit";
                        btnEditPayment.Text = "Edit";
                        btnEditPayment.Name = "btnEditPayment";
                        btnEditPayment.UseColumnTextForButtonValue = true;
                        dgvDisplayPrint.Columns.Add(btnEditPayment);
                    }

                    gridwidthForEdit();
                    onlyread();

                    lblRecord.Text = "Total Record : " + dt.Rows.Count.ToString();

                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // Only the Edit Payment button asks for the message; refreshes after a save or
                    // delete stay silent.
                    if (showmsg) Validation.v.MsgBox("No Record Found");
                    dgvDisplayPrint.DataSource = null;
                    dgvDisplayPrint.Visible = false;

                }
            }
        }


        /// <summary>
        /// Edit Payment button: refreshes the footer totals when a real group is picked, then
        /// replaces the grid with that group's payment history.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cmbGroup.SelectedIndex > 0) getdata(); // the footer totals of the group picked, as Generate shows them
            getRetunData(true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still being edited so the export contains its value.
                dgvDisplayPrint.EndEdit();
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    // The export reports its progress through progressBar1, which stays hidden
                    // otherwise.
                    ClsGeneral.ExportReport(dgvDisplayPrint, "ChargeAccountPayment", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                BLL.Errorlog.WriteError("Charge Account Payment", "btnExport_Click", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ChargeAccPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is the Escape key, which closes the form the same way Cancel does.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Enter moves focus to the Generate button.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Enter moves focus to the Generate button.
        /// </summary>
        private void txtInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenStatement.Focus();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            getdata(); // the list and balance of the group picked, not of the one generated before
            // If getdata found no rows it has already shown its message and reset the screen, so
            // no dialog opens.
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                objPatientPayment = new PatientPayment();

                objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                objPatientPayment.PName = cmbGroup.Text.ToString().Trim(); ;
                // Marks the dialog as opened from this button, unlike the row-based payment opened
                // by GetPopup.
                objPatientPayment.IsFromGroupPayment = true;
                objPatientPayment.type = "groupPayment";
                // The dialog receives the net due just recomputed by getdata.
                objPatientPayment.PBalance = totalbalance.ToString();
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);

                //Refresh data after save
                cmbGroup.Focus();
                cmbGroup.SelectAll();
                // After a save, the footers, buttons and grid are reset and the placeholder is
                // reselected, so the user must generate again to see the new balance.
                if (objPatientPayment.IsSaved)
                {
                    lblTotalPayment.Text = "";
                    lblTotalBalance.Text = "";
                    lblTotalDue.Text = "";

                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    cmbGroup.SelectedIndex = 0;
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }
            }
        }

        /// <summary>
        /// The placeholder disables Payment and enables Delete; any real group does the opposite.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnPayment.Enabled = false;
            btnDeletepayment.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);

            if (cmbGroup.SelectedIndex > 0)
            {
                btnPayment.Enabled = true;
                btnDeletepayment.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnPayment }, true);
            }
        }

        /// <summary>
        /// Deletes every checked row in the history view. A row is removed only when a
        /// POS_CashLedger entry refers to its recordid. The group transaction is first copied to
        /// the payment history table as 'DeleteGroupChargeAcc', then it and its ledger entry are
        /// deleted, and a log row is added. Afterwards the history is reloaded.
        /// </summary>
        private void btnDeletepayment_Click(object sender, EventArgs e)
        {
            string rID = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "recordid");
            // An empty result means no row is checked.
            if (rID == "")
            {
                Validation.v.MsgBox("Invalid record selected..!!");
                btnGenStatement.Focus();
            }
            else if (dgvDisplayPrint.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    // Only rows whose select checkbox is ticked are processed; rows without a
                    // ledger entry are left in place.
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        try
                        {
                            // The grid's recordid is converted to a whole number before it goes
                            // into the query text.
                            DataTable dtcashLedger = BLL.DB.GetData("select recordid from POS_CashLedger where refid = " + Convert.ToInt64(row.Cells["recordid"].Value));

                            if (dtcashLedger.Rows.Count > 0)
                            {
                                try
                                {
                                    // The copy runs before the delete because it reads the
                                    // transaction row that the next statement removes.
                                    BLL.DB.GetData("INSERT INTO dbo.Rx_ChargeAccPaymentHistory(ChargeAccEditType,recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate,Isreturned,Transtype,createdBy) select 'DeleteGroupChargeAcc',recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate,Isreturned,Transtype,CreatedBy from rx_chargeaccgrouptransaction where recordid = " + Convert.ToInt64(row.Cells["recordid"].Value));
                                    BLL.DB.GetData("delete from rx_chargeaccgrouptransaction where recordid = " + Convert.ToInt64(row.Cells["recordid"].Value));
                                    BLL.DB.GetData("delete from POS_CashLedger where recordid = " + Convert.ToInt64(dtcashLedger.Rows[0]["recordid"]));

                                    // The first POS_tTransation row that refers to the deleted
                                    // ledger entry becomes the reference of the new log row.
                                    DataTable dt = BLL.DB.GetData("select recordid from POS_tTransation where refid = " + Convert.ToInt64(dtcashLedger.Rows[0]["recordid"]));
                                    // The log text quotes the deleted amount and stores the
                                    // current user and RPH ids, with single quotes doubled inside
                                    // the SQL literals.
                                    BLL.DB.GetData("  insert into POS_tTransation(TransationId,   RefID, Description,CreateDate,CreateBy,RphID)values (15," + Convert.ToInt64(dt.Rows[0]["recordid"]) + ",'Group Charge Account Payment Deleted of Amount: " + row.Cells["Amount Paid"].Value.ToString().Replace("'", "''") + "',getdate(),'" + GlobalData.GlobalVariables.UserRID.ToString().Replace("'", "''") + "','" + GlobalData.GlobalVariables.RPH_RecordID.ToString().Replace("'", "''") + "')  ");
                                }
                                catch
                                {

                                }
                            }

                        }
                        catch
                        {

                        }
                    }
                    
                }

                // Reloads the history silently, so the deleted rows disappear from the grid.
                getRetunData(false);
                Validation.v.MsgBox("Payment Deleted Successfully..!!");
            }
            else
            {
                Validation.v.MsgBox("Invalid record selected..!!");
                btnGenStatement.Focus();
            }
        }

        /// <summary>
        /// A header click applies the shared sorting setup to the grid; any failure there is
        /// ignored.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch
            {
            }

        }

        #endregion
    }
}
