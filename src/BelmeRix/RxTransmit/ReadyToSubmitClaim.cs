/*
 * Shows one prescription's insurance claim for review and lets the user transmit it, put it in the
 * run queue, or go back to the prescription screen. On load, rows for the plan, the prescription
 * and the latest earlier claim are read into the labels, combos and amount boxes, and the global
 * master-code table fills the dropdowns. Transmitting inserts a claim-transmission row, builds the
 * request from that row, writes it to Request.txt under the relay path and shows a wait page. It
 * then reads the reply from a global and records the claim as accepted or rejected. Key handling
 * in ProcessCmdKey, obj_KeyDown and GetFocusOnNextControl walks the CtrlNames order and skips
 * hidden or disabled controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BelmeRix.RxTransmit
{
    /// <summary>
    /// Callers set RxID and InsurancePlanID before the Load event, because LoadLbl queries with
    /// them. The form must also sit inside a ProcessRx parent, or have mdiparent set, so the
    /// navigation methods can reach that ProcessRx.
    /// </summary>
    public class ReadyToSubmitClaim : Form
    {
        /// <summary>
        /// These are the Win32 message ids for a normal key press and for a key pressed with Alt or
        /// F10. ProcessCmdKey acts only on these two, so every other message goes straight to the
        /// base class.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        /// <summary>
        /// Holds the result of the latest Controls.Find call. Most navigation methods overwrite it,
        /// so its contents only mean something right after the call that filled it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// The ordered navigation list, filled in EnterChange. Tab, Shift+Tab and the Enter key
        /// move through it in this order, and ProcessCmdKey depends on the Load handler having
        /// filled it.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// A copy of the global master-code table, taken on load. ComboFiller reads the global
        /// table itself, not this copy.
        /// </summary>
        private DataTable DtMaster;
        /// <summary>
        /// Host used by openRxFormAddMode and openRxForm when ParentForm is null.
        /// </summary>
        public GARLADOR.ProcessRx mdiparent;

        /// <summary>
        /// When true, Ok and Escape only close this form. When false, they close it and reload the
        /// host ProcessRx in add mode.
        /// </summary>
        public bool fromRunQ = false;
        /// <summary>
        /// The prescription record id. LoadLbl turns a blank value into "0" before querying, so the
        /// quoted literal in each query always has a value.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// The patient-plan record id. LoadLbl applies the same blank-to-"0" rule, and the id is
        /// also written into the claim row and the COB record.
        /// </summary>
        public string InsurancePlanID = "";
        /// <summary>
        /// Copied from the TransmitAccepted dialog after an accepted claim, so the caller can read
        /// the choice the user made there.
        /// </summary>
        public bool OpenNewRxMode = false;

        public ReadyToSubmitClaim()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer component container only on an explicit Dispose call, then lets
        /// Form release the rest.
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
        /// Designer layout: header labels top left, plan labels top right, claim fields in the
        /// middle panel, amounts below them, buttons at the bottom. Every button carries
        /// DialogResult.Cancel. btnClose is hidden yet is the form's CancelButton. The six amount
        /// boxes and dtpServiceDate are disabled, so they only display loaded values, and txtDIN is
        /// read-only. cmbDIN gets its single "Main DIN" item here, which the Load handler selects
        /// as index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnReturnToRx = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtCompoundFee = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotal = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.txtssFee = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblSSFeeCaption = new System.Windows.Forms.Label();
            this.txtFees = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblFeeCaption = new System.Windows.Forms.Label();
            this.txtmarkup = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblMarkupCaption = new System.Windows.Forms.Label();
            this.txtCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblCostCaption = new System.Windows.Forms.Label();
            this.lblSubmittedDetail_ = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpServiceDate = new GARLADOR.Date();
            this.cmbDIN = new System.Windows.Forms.ComboBox();
            this.txtDIN = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDaw = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPriorAuthType = new System.Windows.Forms.ComboBox();
            this.lblRXPPriorAuthType = new System.Windows.Forms.Label();
            this.cmbDigcodeQul1 = new System.Windows.Forms.ComboBox();
            this.txtSerDig1 = new System.Windows.Forms.TextBox();
            this.lblDignosisCodeQualifier = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbSSC = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdIntervention = new System.Windows.Forms.ComboBox();
            this.lblIntervention = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblPersonCode = new System.Windows.Forms.Label();
            this.lblCarrierID = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblCardID = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblBIN = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPatient = new System.Windows.Forms.Label();
            this.lblDrug = new System.Windows.Forms.Label();
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.btnSendToTransmitQ = new System.Windows.Forms.Button();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Controls.Add(this.btnReturnToRx);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.btnSendToTransmitQ);
            this.panel2.Controls.Add(this.btnTransmit);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Location = new System.Drawing.Point(3, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1103, 568);
            this.panel2.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(272, 445);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "&Ok [F1]";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnOk.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnOk.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnReturnToRx
            // 
            this.btnReturnToRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturnToRx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturnToRx.Location = new System.Drawing.Point(494, 445);
            this.btnReturnToRx.Name = "btnReturnToRx";
            this.btnReturnToRx.Size = new System.Drawing.Size(130, 25);
            this.btnReturnToRx.TabIndex = 12;
            this.btnReturnToRx.Text = "&Return To Rx [F3]";
            this.btnReturnToRx.UseVisualStyleBackColor = true;
            this.btnReturnToRx.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnReturnToRx.Click += new System.EventHandler(this.btnReturnToRx_Click);
            this.btnReturnToRx.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnReturnToRx.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnReturnToRx.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.txtCompoundFee);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.txtTotal);
            this.panel6.Controls.Add(this.lblTotalCaption);
            this.panel6.Controls.Add(this.txtssFee);
            this.panel6.Controls.Add(this.lblSSFeeCaption);
            this.panel6.Controls.Add(this.txtFees);
            this.panel6.Controls.Add(this.lblFeeCaption);
            this.panel6.Controls.Add(this.txtmarkup);
            this.panel6.Controls.Add(this.lblMarkupCaption);
            this.panel6.Controls.Add(this.txtCost);
            this.panel6.Controls.Add(this.lblCostCaption);
            this.panel6.Controls.Add(this.lblSubmittedDetail_);
            this.panel6.Location = new System.Drawing.Point(-1, 323);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1103, 113);
            this.panel6.TabIndex = 23;
            // 
            // txtCompoundFee
            // 
            this.txtCompoundFee.BackColor = System.Drawing.Color.Transparent;
            this.txtCompoundFee.Enabled = false;
            this.txtCompoundFee.IsValidateFired = true;
            this.txtCompoundFee.Location = new System.Drawing.Point(640, 71);
            this.txtCompoundFee.MinValue = ((long)(0));
            this.txtCompoundFee.Name = "txtCompoundFee";
            this.txtCompoundFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCompoundFee.Size = new System.Drawing.Size(85, 18);
            this.txtCompoundFee.TabIndex = 767564986;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(644, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 15);
            this.label1.TabIndex = 767564987;
            this.label1.Text = "Mixture Fee :";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Transparent;
            this.txtTotal.Enabled = false;
            this.txtTotal.IsValidateFired = true;
            this.txtTotal.Location = new System.Drawing.Point(732, 71);
            this.txtTotal.MinValue = ((long)(0));
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(92, 18);
            this.txtTotal.TabIndex = 767564984;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblTotalCaption.Location = new System.Drawing.Point(752, 51);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(59, 15);
            this.lblTotalCaption.TabIndex = 767564985;
            this.lblTotalCaption.Text = "Rx Total : ";
            // 
            // txtssFee
            // 
            this.txtssFee.BackColor = System.Drawing.Color.Transparent;
            this.txtssFee.Enabled = false;
            this.txtssFee.IsValidateFired = true;
            this.txtssFee.Location = new System.Drawing.Point(549, 71);
            this.txtssFee.MinValue = ((long)(0));
            this.txtssFee.Name = "txtssFee";
            this.txtssFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtssFee.Size = new System.Drawing.Size(85, 18);
            this.txtssFee.TabIndex = 767564982;
            // 
            // lblSSFeeCaption
            // 
            this.lblSSFeeCaption.AutoSize = true;
            this.lblSSFeeCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSSFeeCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSSFeeCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSSFeeCaption.Location = new System.Drawing.Point(549, 51);
            this.lblSSFeeCaption.Name = "lblSSFeeCaption";
            this.lblSSFeeCaption.Size = new System.Drawing.Size(79, 15);
            this.lblSSFeeCaption.TabIndex = 767564983;
            this.lblSSFeeCaption.Text = "Add(SS) Fee :";
            // 
            // txtFees
            // 
            this.txtFees.BackColor = System.Drawing.Color.Transparent;
            this.txtFees.Enabled = false;
            this.txtFees.IsValidateFired = true;
            this.txtFees.Location = new System.Drawing.Point(458, 71);
            this.txtFees.MinValue = ((long)(0));
            this.txtFees.Name = "txtFees";
            this.txtFees.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFees.Size = new System.Drawing.Size(85, 19);
            this.txtFees.TabIndex = 767564980;
            // 
            // lblFeeCaption
            // 
            this.lblFeeCaption.AutoSize = true;
            this.lblFeeCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFeeCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeeCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblFeeCaption.Location = new System.Drawing.Point(476, 51);
            this.lblFeeCaption.Name = "lblFeeCaption";
            this.lblFeeCaption.Size = new System.Drawing.Size(37, 15);
            this.lblFeeCaption.TabIndex = 767564981;
            this.lblFeeCaption.Text = "Fee : ";
            // 
            // txtmarkup
            // 
            this.txtmarkup.BackColor = System.Drawing.Color.Transparent;
            this.txtmarkup.Enabled = false;
            this.txtmarkup.IsValidateFired = true;
            this.txtmarkup.Location = new System.Drawing.Point(367, 71);
            this.txtmarkup.MinValue = ((long)(0));
            this.txtmarkup.Name = "txtmarkup";
            this.txtmarkup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtmarkup.Size = new System.Drawing.Size(85, 18);
            this.txtmarkup.TabIndex = 767564978;
            // 
            // lblMarkupCaption
            // 
            this.lblMarkupCaption.AutoSize = true;
            this.lblMarkupCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblMarkupCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkupCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMarkupCaption.Location = new System.Drawing.Point(381, 51);
            this.lblMarkupCaption.Name = "lblMarkupCaption";
            this.lblMarkupCaption.Size = new System.Drawing.Size(60, 15);
            this.lblMarkupCaption.TabIndex = 767564979;
            this.lblMarkupCaption.Text = "MarkUp : ";
            // 
            // txtCost
            // 
            this.txtCost.BackColor = System.Drawing.Color.Transparent;
            this.txtCost.Enabled = false;
            this.txtCost.IsValidateFired = true;
            this.txtCost.Location = new System.Drawing.Point(276, 71);
            this.txtCost.MinValue = ((long)(0));
            this.txtCost.Name = "txtCost";
            this.txtCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCost.Size = new System.Drawing.Size(85, 18);
            this.txtCost.TabIndex = 767564976;
            // 
            // lblCostCaption
            // 
            this.lblCostCaption.AutoSize = true;
            this.lblCostCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCostCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCostCaption.Location = new System.Drawing.Point(284, 51);
            this.lblCostCaption.Name = "lblCostCaption";
            this.lblCostCaption.Size = new System.Drawing.Size(70, 15);
            this.lblCostCaption.TabIndex = 767564977;
            this.lblCostCaption.Text = "Drug Cost : ";
            // 
            // lblSubmittedDetail_
            // 
            this.lblSubmittedDetail_.AutoSize = true;
            this.lblSubmittedDetail_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubmittedDetail_.ForeColor = System.Drawing.Color.Maroon;
            this.lblSubmittedDetail_.Location = new System.Drawing.Point(3, 3);
            this.lblSubmittedDetail_.Name = "lblSubmittedDetail_";
            this.lblSubmittedDetail_.Size = new System.Drawing.Size(135, 17);
            this.lblSubmittedDetail_.TabIndex = 767564975;
            this.lblSubmittedDetail_.Text = "Submitted Details";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblPersonCode);
            this.panel5.Controls.Add(this.lblCarrierID);
            this.panel5.Controls.Add(this.lblGroup);
            this.panel5.Controls.Add(this.lblCardID);
            this.panel5.Controls.Add(this.lblProvider);
            this.panel5.Controls.Add(this.lblBIN);
            this.panel5.Controls.Add(this.lblPlan);
            this.panel5.Location = new System.Drawing.Point(582, -1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(520, 113);
            this.panel5.TabIndex = 22;
            // 
            // lblPersonCode
            // 
            this.lblPersonCode.AutoSize = true;
            this.lblPersonCode.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonCode.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblPersonCode.Location = new System.Drawing.Point(251, 88);
            this.lblPersonCode.Name = "lblPersonCode";
            this.lblPersonCode.Size = new System.Drawing.Size(89, 17);
            this.lblPersonCode.TabIndex = 26;
            this.lblPersonCode.Text = "Person Code#";
            // 
            // lblCarrierID
            // 
            this.lblCarrierID.AutoSize = true;
            this.lblCarrierID.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarrierID.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblCarrierID.Location = new System.Drawing.Point(13, 88);
            this.lblCarrierID.Name = "lblCarrierID";
            this.lblCarrierID.Size = new System.Drawing.Size(67, 17);
            this.lblCarrierID.TabIndex = 25;
            this.lblCarrierID.Text = "CarrierID#";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblGroup.Location = new System.Drawing.Point(251, 60);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(53, 17);
            this.lblGroup.TabIndex = 24;
            this.lblGroup.Text = "Group#";
            // 
            // lblCardID
            // 
            this.lblCardID.AutoSize = true;
            this.lblCardID.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardID.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblCardID.Location = new System.Drawing.Point(13, 60);
            this.lblCardID.Name = "lblCardID";
            this.lblCardID.Size = new System.Drawing.Size(55, 17);
            this.lblCardID.TabIndex = 23;
            this.lblCardID.Text = "CardID#";
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblProvider.Location = new System.Drawing.Point(251, 32);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(65, 17);
            this.lblProvider.TabIndex = 22;
            this.lblProvider.Text = "Provider#";
            // 
            // lblBIN
            // 
            this.lblBIN.AutoSize = true;
            this.lblBIN.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIN.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBIN.Location = new System.Drawing.Point(13, 32);
            this.lblBIN.Name = "lblBIN";
            this.lblBIN.Size = new System.Drawing.Size(36, 17);
            this.lblBIN.TabIndex = 21;
            this.lblBIN.Text = "BIN#";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlan.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblPlan.Location = new System.Drawing.Point(13, 7);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(60, 17);
            this.lblPlan.TabIndex = 20;
            this.lblPlan.Text = "Plan Info";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.dtpServiceDate);
            this.panel4.Controls.Add(this.cmdIntervention);
            this.panel4.Controls.Add(this.lblIntervention);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cmbSSC);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.lblDignosisCodeQualifier);
            this.panel4.Controls.Add(this.txtSerDig1);
            this.panel4.Controls.Add(this.cmbDigcodeQul1);
            this.panel4.Controls.Add(this.cmbPriorAuthType);
            this.panel4.Controls.Add(this.lblRXPPriorAuthType);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.cmbDaw);
            this.panel4.Controls.Add(this.txtDIN);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.cmbDIN);
            this.panel4.Location = new System.Drawing.Point(-1, 113);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1103, 209);
            this.panel4.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(654, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 15);
            this.label6.TabIndex = 26406;
            this.label6.Text = "Service/Transaction Date";
            // 
            // dtpServiceDate
            // 
            this.dtpServiceDate.CustomFormat = "MM/dd/yyyy";
            this.dtpServiceDate.Direction = "right";
            this.dtpServiceDate.Enabled = false;
            this.dtpServiceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold);
            this.dtpServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpServiceDate.Location = new System.Drawing.Point(800, 12);
            this.dtpServiceDate.Name = "dtpServiceDate";
            this.dtpServiceDate.Size = new System.Drawing.Size(107, 18);
            this.dtpServiceDate.TabIndex = 3;
            // 
            // cmdIntervention
            // 
            this.cmdIntervention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdIntervention.FormattingEnabled = true;
            this.cmdIntervention.Location = new System.Drawing.Point(376, 172);
            this.cmdIntervention.Name = "cmdIntervention";
            this.cmdIntervention.Size = new System.Drawing.Size(531, 21);
            this.cmdIntervention.TabIndex = 9;
            this.cmdIntervention.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmdIntervention.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblIntervention
            // 
            this.lblIntervention.AutoSize = true;
            this.lblIntervention.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIntervention.Location = new System.Drawing.Point(193, 175);
            this.lblIntervention.Name = "lblIntervention";
            this.lblIntervention.Size = new System.Drawing.Size(175, 15);
            this.lblIntervention.TabIndex = 26403;
            this.lblIntervention.Text = "Intervention && Exception Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(342, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 15);
            this.label2.TabIndex = 26402;
            this.label2.Text = "SSC";
            // 
            // cmbSSC
            // 
            this.cmbSSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSC.DropDownWidth = 350;
            this.cmbSSC.FormattingEnabled = true;
            this.cmbSSC.Location = new System.Drawing.Point(376, 145);
            this.cmbSSC.Name = "cmbSSC";
            this.cmbSSC.Size = new System.Drawing.Size(531, 21);
            this.cmbSSC.TabIndex = 8;
            this.cmbSSC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSSC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(170, 122);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(198, 15);
            this.label43.TabIndex = 26401;
            this.label43.Text = "Medical Condition / Reason for Use";
            // 
            // lblDignosisCodeQualifier
            // 
            this.lblDignosisCodeQualifier.AutoSize = true;
            this.lblDignosisCodeQualifier.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDignosisCodeQualifier.ForeColor = System.Drawing.Color.Black;
            this.lblDignosisCodeQualifier.Location = new System.Drawing.Point(218, 95);
            this.lblDignosisCodeQualifier.Name = "lblDignosisCodeQualifier";
            this.lblDignosisCodeQualifier.Size = new System.Drawing.Size(150, 15);
            this.lblDignosisCodeQualifier.TabIndex = 26400;
            this.lblDignosisCodeQualifier.Text = "Medical Reason Reference";
            // 
            // txtSerDig1
            // 
            this.txtSerDig1.BackColor = System.Drawing.Color.White;
            this.txtSerDig1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig1.Location = new System.Drawing.Point(376, 119);
            this.txtSerDig1.MaxLength = 6;
            this.txtSerDig1.Name = "txtSerDig1";
            this.txtSerDig1.Size = new System.Drawing.Size(531, 20);
            this.txtSerDig1.TabIndex = 7;
            // 
            // cmbDigcodeQul1
            // 
            this.cmbDigcodeQul1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul1.DropDownWidth = 350;
            this.cmbDigcodeQul1.FormattingEnabled = true;
            this.cmbDigcodeQul1.Location = new System.Drawing.Point(376, 92);
            this.cmbDigcodeQul1.Name = "cmbDigcodeQul1";
            this.cmbDigcodeQul1.Size = new System.Drawing.Size(531, 21);
            this.cmbDigcodeQul1.TabIndex = 6;
            this.cmbDigcodeQul1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDigcodeQul1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPriorAuthType
            // 
            this.cmbPriorAuthType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriorAuthType.FormattingEnabled = true;
            this.cmbPriorAuthType.Location = new System.Drawing.Point(376, 65);
            this.cmbPriorAuthType.Name = "cmbPriorAuthType";
            this.cmbPriorAuthType.Size = new System.Drawing.Size(531, 21);
            this.cmbPriorAuthType.TabIndex = 5;
            this.cmbPriorAuthType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPriorAuthType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblRXPPriorAuthType
            // 
            this.lblRXPPriorAuthType.AutoSize = true;
            this.lblRXPPriorAuthType.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRXPPriorAuthType.ForeColor = System.Drawing.Color.Black;
            this.lblRXPPriorAuthType.Location = new System.Drawing.Point(151, 68);
            this.lblRXPPriorAuthType.Name = "lblRXPPriorAuthType";
            this.lblRXPPriorAuthType.Size = new System.Drawing.Size(217, 15);
            this.lblRXPPriorAuthType.TabIndex = 26399;
            this.lblRXPPriorAuthType.Text = "Special Authorization Number or Code";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(265, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 15);
            this.label10.TabIndex = 26394;
            this.label10.Text = "Product Selection";
            // 
            // cmbDaw
            // 
            this.cmbDaw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaw.DropDownWidth = 200;
            this.cmbDaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDaw.FormattingEnabled = true;
            this.cmbDaw.Location = new System.Drawing.Point(376, 37);
            this.cmbDaw.Name = "cmbDaw";
            this.cmbDaw.Size = new System.Drawing.Size(531, 21);
            this.cmbDaw.TabIndex = 4;
            this.cmbDaw.TabStop = false;
            this.cmbDaw.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaw.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtDIN
            // 
            this.txtDIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIN.Location = new System.Drawing.Point(505, 9);
            this.txtDIN.MaxLength = 8;
            this.txtDIN.Name = "txtDIN";
            this.txtDIN.ReadOnly = true;
            this.txtDIN.Size = new System.Drawing.Size(119, 20);
            this.txtDIN.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(341, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 15);
            this.label9.TabIndex = 26391;
            this.label9.Text = "DIN";
            // 
            // cmbDIN
            // 
            this.cmbDIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIN.DropDownWidth = 90;
            this.cmbDIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDIN.FormattingEnabled = true;
            this.cmbDIN.Items.AddRange(new object[] {
            "Main DIN"});
            this.cmbDIN.Location = new System.Drawing.Point(376, 9);
            this.cmbDIN.Name = "cmbDIN";
            this.cmbDIN.Size = new System.Drawing.Size(126, 21);
            this.cmbDIN.TabIndex = 1;
            this.cmbDIN.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDIN.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblRx);
            this.panel3.Controls.Add(this.lblPatient);
            this.panel3.Controls.Add(this.lblDrug);
            this.panel3.Controls.Add(this.lblPrescriber);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(582, 113);
            this.panel3.TabIndex = 20;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatient.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblPatient.Location = new System.Drawing.Point(39, 33);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(60, 17);
            this.lblPatient.TabIndex = 17;
            this.lblPatient.Text = "Patient : ";
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrug.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lblDrug.Location = new System.Drawing.Point(39, 85);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(47, 17);
            this.lblDrug.TabIndex = 19;
            this.lblDrug.Text = "Drug : ";
            // 
            // lblPrescriber
            // 
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrescriber.ForeColor = System.Drawing.Color.IndianRed;
            this.lblPrescriber.Location = new System.Drawing.Point(39, 59);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Size = new System.Drawing.Size(59, 17);
            this.lblPrescriber.TabIndex = 18;
            this.lblPrescriber.Text = "Doctor : ";
            // 
            // btnSendToTransmitQ
            // 
            this.btnSendToTransmitQ.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSendToTransmitQ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendToTransmitQ.Location = new System.Drawing.Point(630, 445);
            this.btnSendToTransmitQ.Name = "btnSendToTransmitQ";
            this.btnSendToTransmitQ.Size = new System.Drawing.Size(198, 25);
            this.btnSendToTransmitQ.TabIndex = 13;
            this.btnSendToTransmitQ.Text = "&Send To Run Queue [F4]";
            this.btnSendToTransmitQ.UseVisualStyleBackColor = true;
            this.btnSendToTransmitQ.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSendToTransmitQ.Click += new System.EventHandler(this.btnSendToTransmitQ_Click);
            this.btnSendToTransmitQ.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendToTransmitQ.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendToTransmitQ.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnTransmit
            // 
            this.btnTransmit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTransmit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmit.Location = new System.Drawing.Point(358, 445);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(130, 25);
            this.btnTransmit.TabIndex = 11;
            this.btnTransmit.Text = "&Transmit [F2]";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnTransmit.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(988, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1103, 39);
            this.panel1.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(398, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(305, 20);
            this.label30.TabIndex = 767564974;
            this.label30.Text = "Ready To Submit Claim To Insurance";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRx.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblRx.Location = new System.Drawing.Point(39, 7);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(39, 17);
            this.lblRx.TabIndex = 20;
            this.lblRx.Text = "Rx# : ";
            // 
            // ReadyToSubmitClaim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1109, 612);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReadyToSubmitClaim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ReadyToSubmitClaim";
            this.Load += new System.EventHandler(this.ReadyToSubmitClaim_Load);
            this.Enter += new System.EventHandler(this.ReadyToSubmitClaim_Enter);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnSendToTransmitQ;
        private System.Windows.Forms.Label lblPatient;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.Label lblPrescriber;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbDIN;
        /// <summary>
        /// Read-only. LoadLbl fills it from the prescription's NDC_ProductID, and it is sent as the
        /// claim's DIN.
        /// </summary>
        private System.Windows.Forms.TextBox txtDIN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbDaw;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbSSC;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.Label lblDignosisCodeQualifier;
        public System.Windows.Forms.TextBox txtSerDig1;
        public System.Windows.Forms.ComboBox cmbDigcodeQul1;
        public System.Windows.Forms.ComboBox cmbPriorAuthType;
        public System.Windows.Forms.Label lblRXPPriorAuthType;
        private System.Windows.Forms.ComboBox cmdIntervention;
        private System.Windows.Forms.Label lblIntervention;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Label lblBIN;
        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.Label lblPersonCode;
        private System.Windows.Forms.Label lblCarrierID;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblCardID;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Disabled. It shows the prescription's Fill_Date, and its value is sent as the claim's
        /// service date in MM/dd/yyyy form.
        /// </summary>
        private GARLADOR.Date dtpServiceDate;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label lblSubmittedDetail_;
        /// <summary>
        /// For this and the other NumGARLADORCtrl amount boxes, text is read and written through
        /// the inner textBox1. The claim insert and the COB record read the submitted amounts from
        /// there.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtCost;
        private System.Windows.Forms.Label lblCostCaption;
        private GARLADOR.Controls.NumGARLADORCtrl txtmarkup;
        private System.Windows.Forms.Label lblMarkupCaption;
        private GARLADOR.Controls.NumGARLADORCtrl txtFees;
        private System.Windows.Forms.Label lblFeeCaption;
        private GARLADOR.Controls.NumGARLADORCtrl txtssFee;
        private System.Windows.Forms.Label lblSSFeeCaption;
        private GARLADOR.Controls.NumGARLADORCtrl txtTotal;
        private System.Windows.Forms.Label lblTotalCaption;
        private GARLADOR.Controls.NumGARLADORCtrl txtCompoundFee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnReturnToRx;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblRx;

        /// <summary>
        /// Prepares text for a quoted SQL literal by doubling each single quote, so a'b becomes
        /// a''b. A null becomes an empty string. Every database query string built in this form
        /// passes its ids through this method.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// btnClose is hidden but is still the CancelButton. A click reloads the host in add mode,
        /// and any exception is ignored, so this exit never shows an error.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                openRxFormAddMode();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the control by name anywhere in the form tree and gives it the focused-field
        /// highlight colour. The Leave handler below restores the normal colour the same way.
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
        /// Keyboard focus on a button reuses the mouse-hover look, and losing focus reuses the
        /// mouse-leave reset, so buttons look the same for both kinds of input.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // Resets the button's look by passing its own Enabled state back to EnabledButton, so
            // a disabled button stays disabled.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Wires each non-button entry in CtrlNames for Enter-key navigation. TabStop is turned off
        /// so the built-in tab order does not compete with ProcessCmdKey, and KeyDown goes to
        /// obj_KeyDown. Text boxes are also forced to upper case. For the composite SearchCombo and
        /// NumGARLADORCtrl, the handler goes on the inner text box, since that box receives the
        /// keys.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlName in CtrlNames)
                {
                    Allctrls = this.Controls.Find(ctrlName, true);
                    // Entries whose names start with "btn" or "tab" are skipped by prefix, as is
                    // any name shared by more than one control.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;
                    if (Allctrls.Length != 1)
                        continue;

                    Control ctrl = Allctrls[0];
                    string typeName = ctrl.GetType().ToString();
                    // Types are matched by their full type-name string, so a subclass of a listed
                    // type falls through every branch and is not wired.
                    if (typeName == "System.Windows.Forms.TextBox")
                    {
                        ctrl.TabStop = false;
                        ctrl.KeyDown += new KeyEventHandler(obj_KeyDown);
                        ((TextBox)ctrl).CharacterCasing = CharacterCasing.Upper;
                        ctrl.Enter += new EventHandler(obj_KeyDown_Enter);
                        ctrl.Leave += new EventHandler(obj_KeyDown_Leave);
                    }
                    else if (typeName == "System.Windows.Forms.ComboBox")
                    {
                        ctrl.TabStop = false;
                        ctrl.KeyDown += new KeyEventHandler(obj_KeyDown);
                        ctrl.Enter += new EventHandler(obj_KeyDown_Enter);
                        ctrl.Leave += new EventHandler(obj_KeyDown_Leave);
                    }
                    else if (typeName == "System.Windows.Forms.MaskedTextBox")
                    {
                        ctrl.TabStop = false;
                        ctrl.KeyDown += new KeyEventHandler(obj_KeyDown);
                        ctrl.Enter += new EventHandler(obj_KeyDown_Enter);
                        ctrl.Leave += new EventHandler(obj_KeyDown_Leave);
                    }
                    else if (typeName == "GARLADOR.Controls.SearchCombo")
                    {
                        GARLADOR.Controls.SearchCombo searchCombo = (GARLADOR.Controls.SearchCombo)ctrl;
                        searchCombo.TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                        searchCombo.TextBox1.TabStop = false;
                        searchCombo.TextBox1.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (typeName == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GARLADOR.Controls.NumGARLADORCtrl numCtrl = (GARLADOR.Controls.NumGARLADORCtrl)ctrl;
                        numCtrl.textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                        numCtrl.textBox1.TabStop = false;
                    }
                    else if (typeName == "System.Windows.Forms.DateTimePicker")
                    {
                        ctrl.KeyDown += new KeyEventHandler(obj_KeyDown);
                        ctrl.TabStop = false;
                    }
                    else if (typeName == "System.Windows.Forms.CheckBox")
                    {
                        ctrl.KeyDown += new KeyEventHandler(obj_KeyDown);
                        ctrl.TabStop = false;
                    }
                    else if (typeName == "GARLADOR.Date")
                    {
                        ((GARLADOR.Date)ctrl).KeyDown += new KeyEventHandler(obj_KeyDown);
                        ((GARLADOR.Date)ctrl).TabStop = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and logged under the "Patient" area name.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves focus indirectly by faking an Enter key press on the named control, or on the
        /// inner text box of a composite control, through obj_KeyDown. That handler then focuses
        /// the usable entry after the named one. The Tab and Shift+Tab branches of ProcessCmdKey
        /// rely on this "next after" behaviour when they choose which name to pass.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                Control ctrl = Allctrls[0];
                KeyEventArgs enterKey = new KeyEventArgs(Keys.Return);
                // Buttons and tab pages get the same fake Enter as the fields, so they also hand
                // focus to the entry after them.
                if (ctrl.Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(ctrl, enterKey);
                    return;
                }
                if (ctrl.Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(ctrl, enterKey);
                    return;
                }

                string typeName = ctrl.GetType().ToString();
                if (typeName == "System.Windows.Forms.TextBox"
                    || typeName == "System.Windows.Forms.ComboBox"
                    || typeName == "System.Windows.Forms.MaskedTextBox"
                    || typeName == "System.Windows.Forms.DateTimePicker"
                    || typeName == "System.Windows.Forms.CheckBox"
                    || typeName == "GARLADOR.Date")
                {
                    obj_KeyDown(ctrl, enterKey);
                }
                else if (typeName == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)ctrl).TextBox1, enterKey);
                }
                else if (typeName == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1, enterKey);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Form-wide shortcuts, checked before the focused control sees the key. keyData.ToString()
        /// gives the Keys flag names: Tab with Shift becomes "Tab, Shift" and Ctrl+1 becomes "D1,
        /// Control", which is what the branches compare against. Returning true consumes the key.
        /// Keys that match no branch, and Escape, go on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int index = 0;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                string keyName = keyData.ToString().Trim();
                // Shift+Tab finds the active control's position in CtrlNames and asks
                // findPreviouscontrolIndex for an index one before the target, because SetFocus
                // then steps one forward. Example: on cmbDaw (index 3), dtpServiceDate (2) is
                // disabled and txtDIN (1) is usable, so the result is 0, and the fake Enter on
                // cmbDIN focuses txtDIN. A result of -1 focuses the first entry directly, and -2
                // or less wraps to the last entry.
                if (keyName == "Tab, Shift")
                {
                    index = 0;
                    foreach (string ctrlName in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlName.Equals(this.ActiveControl.Name))
                        {
                            int previousIndex = findPreviouscontrolIndex(index);
                            if (previousIndex == -1)
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            else if (previousIndex <= -2)
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            else
                                SetFocus(CtrlNames[previousIndex]);
                            // If the active control is not in CtrlNames, no branch returns, and
                            // Shift+Tab reaches the base class.
                            return true;
                        }
                        index++;
                    }
                }
                else if (keyName == "F1")
                {
                    // F1 to F4 focus and select the matching button, so it shows as current, then
                    // call its click handler directly. The button's own Click event is not raised.
                    btnOk.Focus();
                    btnOk.Select();
                    btnOk_Click(btnOk, new EventArgs());
                    return true;
                }
                else if (keyName == "F2")
                {
                    btnTransmit.Focus();
                    btnTransmit.Select();
                    btnTransmit_Click(btnTransmit, new EventArgs());
                    return true;
                }
                else if (keyName == "F3")
                {
                    btnReturnToRx.Focus();
                    btnReturnToRx.Select();
                    btnReturnToRx_Click(btnReturnToRx, new EventArgs());
                    return true;
                }
                else if (keyName == "F4")
                {
                    btnSendToTransmitQ.Focus();
                    btnSendToTransmitQ.Select();
                    btnSendToTransmitQ_Click(btnSendToTransmitQ, new EventArgs());
                    return true;
                }
                else if (keyName == "D1, Control" || keyName == "NumPad1, Control")
                {
                    // Ctrl+1 to Ctrl+8, on the top row or the keypad, jump straight to the eight
                    // claim fields in screen order, from the DIN box down to the intervention
                    // code.
                    txtDIN.Focus();
                    txtDIN.Select();
                    return true;
                }
                else if (keyName == "D2, Control" || keyName == "NumPad2, Control")
                {
                    dtpServiceDate.Focus();
                    dtpServiceDate.Select();
                    return true;
                }
                else if (keyName == "D3, Control" || keyName == "NumPad3, Control")
                {
                    cmbDaw.Focus();
                    cmbDaw.Select();
                    return true;
                }
                else if (keyName == "D4, Control" || keyName == "NumPad4, Control")
                {
                    cmbPriorAuthType.Focus();
                    cmbPriorAuthType.Select();
                    return true;
                }
                else if (keyName == "D5, Control" || keyName == "NumPad5, Control")
                {
                    cmbDigcodeQul1.Focus();
                    cmbDigcodeQul1.Select();
                    return true;
                }
                else if (keyName == "D6, Control" || keyName == "NumPad6, Control")
                {
                    txtSerDig1.Focus();
                    txtSerDig1.Select();
                    return true;
                }
                else if (keyName == "D7, Control" || keyName == "NumPad7, Control")
                {
                    cmbSSC.Focus();
                    cmbSSC.Select();
                    return true;
                }
                else if (keyName == "D8, Control" || keyName == "NumPad8, Control")
                {
                    cmdIntervention.Focus();
                    cmdIntervention.Select();
                    return true;
                }
                else if (keyName == "Escape")
                {
                    // Escape leaves the same way as the Ok button, and exceptions are swallowed.
                    // This branch does not return true, so the key then also reaches
                    // base.ProcessCmdKey.
                    try
                    {
                        if (fromRunQ)
                            closeform();
                        else
                            openRxFormAddMode();
                    }
                    catch
                    {
                    }
                }
                else if (keyName == "Tab")
                {
                    // Tab passes the active control's own name to SetFocus, and its fake Enter
                    // moves focus to the next usable entry. On the last entry (btnClose), focus
                    // wraps directly to the first entry instead.
                    index = 0;
                    foreach (string ctrlName in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlName.Equals(this.ActiveControl.Name))
                        {
                            if (index == CtrlNames.Length - 1)
                            {
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                return true;
                            }
                            SetFocus(CtrlNames[index]);
                            return true;
                        }
                        index++;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Works back from currentIndex to the nearest visible, enabled entry and returns that
        /// entry's index minus one, which is the value SetFocus needs. Hidden or disabled entries
        /// are skipped by recursing one step back. Reaching index 0 yields -2 or less, which the
        /// caller treats as a wrap to the end. Example: findPreviouscontrolIndex(1) with cmbDIN
        /// usable returns -1, and the caller then focuses CtrlNames[0] directly.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
                return currentIndex - 2;

            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                // A TabPage entry moves its TabControl back one page, when possible, and is itself
                // passed over by recursing.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    TabControl tabControl = (TabControl)((TabPage)Allctrls[0]).Parent;
                    if (tabControl.SelectedIndex > 0)
                        tabControl.SelectedIndex = tabControl.SelectedIndex - 1;
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
                return currentIndex - 2;
            }
            return findPreviouscontrolIndex(currentIndex - 1);
        }

        /// <summary>
        /// Focuses the first usable entry after CurrentCtrl in CtrlNames. When the next entry is
        /// hidden, disabled, or a NumGARLADORCtrl whose inner box is disabled, CurrentCtrl is set
        /// to that entry's name and the outer loop continues. The next iteration then matches that
        /// entry and looks one further. Example: Enter on txtDIN finds dtpServiceDate disabled, so
        /// CurrentCtrl becomes "dtpServiceDate" and the following iteration focuses cmbDaw. Past
        /// the last entry, it returns without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int index = 0;
                int nextIndex = 0;
                foreach (string ctrlName in CtrlNames)
                {
                    if (ctrlName == CurrentCtrl)
                    {
                        nextIndex = index + 1;
                        if (CtrlNames.Length <= nextIndex)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[nextIndex], true);
                        // An entry whose name contains "tb" is passed over with continue.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;
                        while (true)
                        {
                            nextIndex++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                // A NumGARLADORCtrl can be enabled while its inner text box is
                                // disabled. That case is treated like a disabled control and
                                // skipped.
                                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl"
                                    && !((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Enabled)
                                {
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                                if (Allctrls.Length == 1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(Allctrls[0]);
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
                    index++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only the Enter key is handled; other keys keep their normal behaviour. For a key from
        /// the inner text box of a NumGARLADORCtrl or SearchCombo, navigation starts from the
        /// parent's name, because CtrlNames holds the composite's name. A SearchCombo whose SetCtr
        /// list is showing keeps the Enter key for its own selection. An AutoCompleteTextBox sender
        /// moves from its parent and still runs the checks below.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                    return;
                Control ctrl = (Control)sender;
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(ctrl.Parent.Name);
                }
                if (ctrl.Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(ctrl.Parent.Name);
                }
                else if (ctrl.Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    if (!((GARLADOR.Controls.SearchCombo)ctrl.Parent).SetCtr.Visible)
                        GetFocusOnNextControl(ctrl.Parent.Name);
                }
                else
                {
                    GetFocusOnNextControl(ctrl.Name);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the navigation order: claim fields top to bottom as laid out, then the buttons left
        /// to right by position. It then wires the key and focus handlers for that list.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { "cmbDIN", "txtDIN", "dtpServiceDate", "cmbDaw", "cmbPriorAuthType", "cmbDigcodeQul1", "txtSerDig1", "cmbSSC", "cmdIntervention", "btnOk", "btnTransmit", "btnReturnToRx", "btnSendToTransmitQ", "btnClose" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "EnterChange", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The order of steps matters. ComboFiller must bind the combos before LoadLbl sets their
        /// SelectedIndex and SelectedValue, and EnterChange must fill CtrlNames before any Tab key
        /// reaches ProcessCmdKey. The finally block always leaves focus on the Transmit button,
        /// even when loading failed.
        /// </summary>
        private void ReadyToSubmitClaim_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Selects the designer's only item, "Main DIN".
                cmbDIN.SelectedIndex = 0;
                // Each inner text box is stretched to its composite's width. All amounts start at
                // "0.00", so they still show a value when no prescription row is found.
                txtCost.textBox1.Width = txtCost.Width;
                txtmarkup.textBox1.Width = txtmarkup.Width;
                txtFees.textBox1.Width = txtFees.Width;
                txtssFee.textBox1.Width = txtssFee.Width;
                txtCompoundFee.textBox1.Width = txtCompoundFee.Width;
                txtTotal.textBox1.Width = txtTotal.Width;
                txtCost.textBox1.Text = "0.00";
                txtmarkup.textBox1.Text = "0.00";
                txtFees.textBox1.Text = "0.00";
                txtssFee.textBox1.Text = "0.00";
                txtCompoundFee.textBox1.Text = "0.00";
                txtTotal.textBox1.Text = "0.00";
                DtMaster = GlobalData.GlobalVariables.DTRxMaster.Copy();
                ComboFiller(cmbPriorAuthType, GARLADOR.Utils.MasterType.PriorAuthType.ToString(), "code");
                ComboFiller(cmbDigcodeQul1, GARLADOR.Utils.MasterType.DiagnosisCodeQualifier.ToString(), "code");
                ComboFiller(cmbSSC, GARLADOR.Utils.MasterType.SSC.ToString(), "code");
                ComboFiller(cmdIntervention, GARLADOR.Utils.MasterType.InterventionCode.ToString(), "code");
                ComboFiller(cmbDaw, GARLADOR.Utils.MasterType.DAW.ToString(), "code");
                LoadLbl();
                EnterChange();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnTransmit.Focus();
                btnTransmit.Select();
            }
        }

        /// <summary>
        /// Fills the form from three queries in turn. The patient's plan fills the caption and the
        /// plan labels. The prescription view fills the header labels, DIN, DAW, service date and
        /// amounts. The newest Rx_ClaimTransmission row for the prescription supplies the claim
        /// choices, which override the defaults, so a resent claim starts with what was sent last
        /// time. Any exception shows a message and leaves the remaining fields as they were.
        /// </summary>
        private void LoadLbl()
        {
            try
            {
                // A blank id becomes "0", so the query still gets a value to compare.
                if (InsurancePlanID.Trim() == "")
                    InsurancePlanID = "0";
                DataTable dtPlan = GARLADOR.BLL.DB.GetData("SELECT ins.PlanCode,ins.PlanName,ins.Plan_Bin BIN,ins.Processor_Control Provider,insp.RecordID,insp.PatientID,insp.Plan_ID,insp.Primaryplan,insp.GroupNo,insp.CardID,insp.CarrierID,insp.PersonCode,mr.Code Relation,insp.Cardholder_Name,insp.ExpiryDate,insp.LNameOnCard,insp.FNameOnCard,insp.DOBOnCard,case insp.Status when 1 then 'Active' else 'In-Active' end Status FROM dbo.RX_InsurancePlan insp left outer join rx_insurance ins on ins.recordid = insp.Plan_id left outer join rx_master mr on mr.recordid = insp.Relation WHERE insp.recordid='" + SqlText(InsurancePlanID) + "' ");
                if (dtPlan.Rows.Count > 0)
                {
                    DataRow plan = dtPlan.Rows[0];
                    // The caption gets the plan code in brackets, for example "[ ABC ]".
                    label30.Text = "Ready To Submit Claim To Insurance   [ " + plan["PlanCode"].ToString().ToUpper().Trim() + " ]";
                    lblPlan.Text = "Plan#  " + plan["PlanCode"].ToString().ToUpper().Trim();
                    lblBIN.Text = "BIN#  " + plan["BIN"].ToString().Trim();
                    lblProvider.Text = "Provider#  " + plan["Provider"].ToString().Trim();
                    lblCardID.Text = "Card#  " + plan["CardID"].ToString().Trim();
                    lblGroup.Text = "Group#  " + plan["GroupNo"].ToString().Trim();
                    lblCarrierID.Text = "Carrier#  " + plan["CarrierID"].ToString().Trim();
                    lblPersonCode.Text = "PersonCode#  " + plan["PersonCode"].ToString().Trim();
                }

                if (RxID.Trim() == "")
                    RxID = "0";
                DataTable dtRx = GARLADOR.BLL.DB.GetData("select * from rxv_process_new where rxid='" + SqlText(RxID) + "' ");
                if (dtRx.Rows.Count > 0)
                {
                    DataRow rx = dtRx.Rows[0];
                    lblRx.Text = "Rx# :  " + rx["rxprintid"].ToString().ToUpper().Trim();
                    lblPatient.Text = "Patient :  " + rx["pname"].ToString().ToUpper().Trim();
                    lblPrescriber.Text = "Doctor :  " + rx["PrescriberName"].ToString().ToUpper().Trim();
                    lblDrug.Text = "Drug :  " + rx["Drug_Name"].ToString().ToUpper().Trim();
                    txtDIN.Text = rx["NDC_ProductID"].ToString().Trim();
                    cmbDIN.SelectedIndex = 0;
                    // DAW is matched against the displayed Code text exactly. FindStringExact
                    // returns -1 when no code matches, which clears the selection.
                    cmbDaw.SelectedIndex = cmbDaw.FindStringExact(rx["daw"].ToString().Trim());
                    dtpServiceDate.Value = Convert.ToDateTime(rx["Fill_Date"].ToString().Trim());
                    // TotalCost is parsed as a double before formatting. The other amounts go to
                    // string.Format as they are, so "0.00" applies when the column value is
                    // numeric: a Markup of 1.5 shows as 1.50.
                    txtCost.textBox1.Text = string.Format("{0:0.00}", Convert.ToDouble(rx["TotalCost"].ToString().Trim()));
                    txtmarkup.textBox1.Text = string.Format("{0:0.00}", rx["Markup"]);
                    txtFees.textBox1.Text = string.Format("{0:0.00}", rx["Fee"]);
                    txtssFee.textBox1.Text = string.Format("{0:0.00}", rx["SSfee"]);
                    txtTotal.textBox1.Text = string.Format("{0:0.00}", rx["total"]);
                    txtCompoundFee.textBox1.Text = "0.00";
                    try
                    {
                        dtpServiceDate.Value = Convert.ToDateTime(rx["Fill_Date"].ToString().Trim());
                    }
                    catch
                    {
                    }
                }

                // Index 0 of the sorted view is selected before the claim lookup, so a
                // prescription with no earlier claim keeps that default.
                cmbPriorAuthType.SelectedIndex = 0;
                // Ordering by recordid descending lets Rows[0] pick the most recent transmission.
                DataTable dtClaim = GARLADOR.BLL.DB.GetData("select ServiceDate,ProductSelection,SpecialAuthNo,MedicalReasonRef,MedicalCondition,SSC,InterventionCode,RxID from Rx_ClaimTransmission where RxID='" + SqlText(RxID) + "' order by recordid desc");
                if (dtClaim.Rows.Count > 0)
                {
                    DataRow claim = dtClaim.Rows[0];
                    // Each restore sits in its own try block, so one bad value does not stop the
                    // rest. The other combos fall back to index 0, while cmbDaw keeps the DAW
                    // already set from the prescription.
                    try
                    {
                        cmbDaw.SelectedValue = claim["ProductSelection"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    try
                    {
                        cmbPriorAuthType.SelectedValue = claim["SpecialAuthNo"].ToString().Trim();
                    }
                    catch
                    {
                        cmbPriorAuthType.SelectedIndex = 0;
                    }
                    try
                    {
                        cmbDigcodeQul1.SelectedValue = claim["MedicalReasonRef"].ToString().Trim();
                    }
                    catch
                    {
                        cmbDigcodeQul1.SelectedIndex = 0;
                    }
                    txtSerDig1.Text = claim["MedicalCondition"].ToString().Trim();
                    try
                    {
                        cmbSSC.SelectedValue = claim["SSC"].ToString().Trim();
                    }
                    catch
                    {
                        cmbSSC.SelectedIndex = 0;
                    }
                    try
                    {
                        cmdIntervention.SelectedValue = claim["InterventionCode"].ToString().Trim();
                    }
                    catch
                    {
                        cmdIntervention.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Binds a combo to one type of master code. Rows of the global table whose Type equals
        /// strMasterType are copied into a table with the same columns, sorted by sortcol,
        /// displayed by Code and valued by RecordID. Every combo except cmbDaw gets an extra row
        /// with RecordID "0" and Code "00-Select", which gives the value "0" when nothing is
        /// chosen. cmbDaw offers only real codes.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType, string sortcol)
        {
            try
            {
                DataRow[] rows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable table = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in rows)
                {
                    DataRow newRow = table.Rows.Add(new object[0]);
                    foreach (DataColumn column in table.Columns)
                    {
                        newRow[column.ColumnName] = row[column.ColumnName];
                    }
                }
                if (cmb != cmbDaw)
                {
                    DataRow selectRow = table.NewRow();
                    table.Rows.InsertAt(selectRow, 0);
                    // The view is sorted by Code, so the placeholder appears first only when no
                    // real code sorts before "00-Select".
                    table.Rows[0]["RecordID"] = "0";
                    table.Rows[0]["Code"] = "00-Select";
                    table.Rows[0]["SortColumn1"] = "00";
                }
                // Marks every row as unchanged before the table is bound.
                table.AcceptChanges();
                table.DefaultView.Sort = sortcol;
                cmb.DataSource = table.DefaultView;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "ComboFiller", ex.Message, ex);
            }
        }

        /// <summary>
        /// Both the Transmit button and F2 land here. The true or false result is not used.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                SingleClaimTransmissionProcess(RxID);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Maps a one-letter response code to display text, ignoring case. For example, "b" gives
        /// "B - Accepted With Rx Price Adjustment", and any other code gives the generic caption.
        /// </summary>
        private static string GetResponseDescription(string responseCode)
        {
            switch (responseCode.ToUpper())
            {
                case "A": return "A - Accepted Ss Transmitted - No Adjustments";
                case "B": return "B - Accepted With Rx Price Adjustment";
                case "C": return "C - Claim Captured For Batch Processing";
                case "D": return "D - Pay Cardholder Claim Accepted";
                case "R": return "R - Rejected Claim/Reversal";
                case "V": return "V - Reversal Accepted";
                default: return "Claim Transmission Response";
            }
        }

        /// <summary>
        /// Sends one claim for the prescription and records the outcome. It refuses if an accepted,
        /// non-reversed claim exists. Otherwise it inserts a claim row from the form's values,
        /// generates the request from that row's id, saves the request to the row and to
        /// Request.txt, shows the wait page, then reads the reply from
        /// GlobalVariables.ClaimResponse. Returns true once a reply is processed, accepted or
        /// rejected. Returns false on refusal, generation failure, no reply or an exception.
        /// </summary>
        public bool SingleClaimTransmissionProcess(string RxId)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string request = "";
                string claimTransId = "";
                string patientId = "";
                string patientName = "";
                string rxPrintId = "";
                GARLADOR.BLL.RxTransmission transmission = new GARLADOR.BLL.RxTransmission();
                // Patient id, name and print id come from the prescription row. With no row they
                // stay empty, and the insert below still runs.
                DataTable dtRx = transmission.GetDataByRxID(RxID);
                if (dtRx.Rows.Count > 0)
                {
                    patientId = dtRx.Rows[0]["PatientID"].ToString();
                    patientName = dtRx.Rows[0]["PName"].ToString();
                    rxPrintId = dtRx.Rows[0]["RxPrintID"].ToString();
                }

                // isnull makes a null isreversed count as not reversed, so only rows with
                // isreversed = 1 are left out of the count.
                DataTable dtAccepted = GARLADOR.BLL.DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= '" + SqlText(RxId) + "' and isnull(isreversed,0) !=1");
                if (Convert.ToInt32(GARLADOR.ClsGeneral.GetDataField(dtAccepted, "Total", 0)) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("Secondary Claim Transmission for RX# " + rxPrintId + " can transmitted from RX Edit Mode.");
                    return false;
                }

                // The "DSN" connection string is decoded before it is handed to the billing
                // process.
                GARLADOR.ClaimProcess.ClaimBillingProcess billing = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.CPHA, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // request is still empty here, so both request arguments are blank. The generated
                // text is saved by the update below. Combo values are RecordIDs, with "0" for a
                // placeholder. The returned id links the row to the later request and response.
                claimTransId = new GARLADOR.BLL.DB().RXP_Insert_ClaimTranmission(billing.MessageDestination.TRANSACTIONCODE, patientId, InsurancePlanID, RxID, request, request, txtCost.textBox1.Text.Trim(), txtmarkup.textBox1.Text.Trim(), txtFees.textBox1.Text.Trim(), txtCompoundFee.textBox1.Text.Trim(), txtssFee.textBox1.Text.Trim(), txtTotal.textBox1.Text.Trim(), txtDIN.Text.Trim(), dtpServiceDate.Value.ToString("MM/dd/yyyy"), cmbDaw.SelectedValue.ToString().Trim(), cmbPriorAuthType.SelectedValue.ToString().Trim(), cmbDigcodeQul1.SelectedValue.ToString().Trim(), txtSerDig1.Text.Trim(), cmbSSC.SelectedValue.ToString().Trim(), cmdIntervention.SelectedValue.ToString().Trim(), patientName, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());
                request = billing.GenerateRequest(claimTransId);
                // The "$hlserror$" marker means generation failed. The text is lower-cased,
                // stripped of the marker and colons, and thrown, so the catch below logs and shows
                // it: "$HLSERROR$:Bad Plan" becomes "bad plan".
                if (request.ToLower().Contains("$hlserror$"))
                {
                    throw new Exception(request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                }
                if (request.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Request Generated.");
                    return false;
                }
                // Removes the ASCII STX (U+0002) and ETX (U+0003) control characters before the
                // request is stored and written.
                request = request.Replace("\u0002", "").Replace("\u0003", "");
                GARLADOR.BLL.DB.GetData("update [RX_ClaimTransmission] set Request = '" + SqlText(request) + "' where recordid = '" + SqlText(claimTransId) + "'");

                // A non-empty Request.txt is deleted, and AppendAllText then creates it. An
                // existing empty file is appended to. Either way the file ends up holding only
                // this request.
                string requestFile = GlobalData.GlobalVariables.TLSRelayPath + "\\Request.txt";
                if (File.Exists(requestFile))
                {
                    long fileLength = new FileInfo(requestFile).Length;
                    if (fileLength > 0L)
                    {
                        if (File.Exists(requestFile))
                            File.Delete(requestFile);
                    }
                }
                File.AppendAllText(requestFile, request);
                // The request and claim id go into globals, and the wait page gets the billing
                // object, request and ids. The reply is read from ClaimResponse once
                // BackGroundPopup returns.
                GlobalData.GlobalVariables.ClaimRequest = request;
                GlobalData.GlobalVariables.ClaimRequestID = claimTransId;
                GARLADOR.ClsGeneral.BackGroundPopup(new GARLADOR.WaitPage { CBP = billing, Request = request, id = claimTransId, Rxid = RxID, TransType = "CBP" });

                // An empty reply falls through to the time-out message below.
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    // A reply holding the marker is an error reply.
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        // An error reply is stripped like a request error and shown. The global is
                        // then cleared so the next transmission starts empty.
                        GARLADOR.Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }

                    bool accepted = false;
                    // IsResponseAccepted decides the outcome. When accepted, the row is flagged,
                    // the status becomes "2" and the accepted detail is saved. When rejected, the
                    // raw reply is stored on the row and the status becomes "4".
                    if (billing.IsResponseAccepted(GlobalData.GlobalVariables.ClaimResponse, "01", RxId, false, InsurancePlanID))
                    {
                        accepted = true;
                        GARLADOR.BLL.DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid='" + SqlText(claimTransId) + "'");
                        transmission.Status = "2";
                        InsertAcceptedClaimDetail(RxId, claimTransId, InsurancePlanID, GlobalData.GlobalVariables.ClaimResponse, "0", request, true, 0);
                    }
                    else
                    {
                        GARLADOR.BLL.DB.GetData("update Rx_ClaimTransmission set Response='" + SqlText(GlobalData.GlobalVariables.ClaimResponse) + "' where recordid='" + SqlText(claimTransId) + "'");
                        transmission.Status = "4";
                    }
                    // UpdateClaimTransID runs for both outcomes, after the status has been chosen.
                    transmission.ClaimTransID = claimTransId;
                    transmission.RxID = RxId;
                    transmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    transmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    transmission.UpdateClaimTransID(transmission, "0", GlobalData.GlobalVariables.RPH_RecordID);

                    // The accepted dialog is shown modally, and OpenNewRxMode is copied from it
                    // after it closes.
                    if (accepted)
                    {
                        string responseText = GetResponseDescription(billing.GetResponseCode(GlobalData.GlobalVariables.ClaimResponse, "01", RxId, false, InsurancePlanID));
                        TransmitAccepted acceptedForm = new TransmitAccepted();
                        acceptedForm.RxID = RxID.Trim();
                        acceptedForm.label30.Text = responseText;
                        GARLADOR.ClsGeneral.MDIFormSetting(acceptedForm);
                        GARLADOR.ClsGeneral.FormSetting(acceptedForm);
                        acceptedForm.ShowDialog();
                        OpenNewRxMode = acceptedForm.OpenNewRxMode;
                    }
                    else
                    {
                        string responseText = GetResponseDescription(billing.GetResponseCode(GlobalData.GlobalVariables.ClaimResponse, "01", RxId, false, InsurancePlanID));
                        InsertRejectedClaimDetail(RxId, InsurancePlanID, GlobalData.GlobalVariables.ClaimResponse, request, claimTransId, responseText);
                    }
                    // The global is cleared on each reply path, so the next transmission does not
                    // see this reply.
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return true;
                }

                GARLADOR.Validation.v.MsgBox("System went Time out before Response received from TlsRelay.");
                GlobalData.GlobalVariables.ClaimResponse = "";
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SingleClaimTransmissionProcess", "RxTransmit", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shows the rejection dialog modally. The dialog gets this form's RxID and InsurancePlanID
        /// fields, the claim id, and the response description, passed in as ResponseCode, as its
        /// caption.
        /// </summary>
        public void InsertRejectedClaimDetail(string RxId, string PatientInsPlanID, string Response, string Request, string ClaimTransID, string ResponseCode)
        {
            TransmitRejected rejectedForm = new TransmitRejected();
            rejectedForm.RxID = RxID.Trim();
            rejectedForm.InsurancePlanID = InsurancePlanID.Trim();
            rejectedForm.ClaimIDs = ClaimTransID.Trim();
            rejectedForm.label30.Text = ResponseCode;
            GARLADOR.ClsGeneral.MDIFormSetting(rejectedForm);
            GARLADOR.ClsGeneral.FormSetting(rejectedForm);
            rejectedForm.ShowDialog();
        }

        /// <summary>
        /// Parses the raw reply and the request into object lists with the billing extract methods,
        /// then hands them to COBProcessing.
        /// </summary>
        public void InsertAcceptedClaimDetail(string RxId, string ClaimTransmitID, string PatientInsPlanID, string Response, string IsCOB, string Request, bool IsDeleteExisting, int IsRejected)
        {
            GARLADOR.ClaimProcess.ClaimBillingProcess billing = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.CPHA, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            ArrayList arrResponse = billing.ExtactResponse(Response);
            ArrayList arrRequest = billing.ExtactRequest(Request);
            COBProcessing(RxId, ClaimTransmitID, PatientInsPlanID, arrResponse, IsCOB, arrRequest, IsDeleteExisting, IsRejected);
        }

        /// <summary>
        /// Builds one RxCob record from three sources: the submitted amounts and claim choices on
        /// the form, and the amounts and fields parsed from the reply. It saves the record through
        /// ProcessAcceptedClaim as a one-item list. IsClaimAcceptedUpdated is "0" only when
        /// IsRejected is 1.
        /// </summary>
        public void COBProcessing(string RxId, string ClaimTransmitID, string PatientInsPlanID, ArrayList arrResp, string IsCOB, ArrayList arrRequest, bool IsDeleteExisting, int IsRejected)
        {
            GARLADOR.BLL.RxCob cob = new GARLADOR.BLL.RxCob();
            cob.RxID = RxId.ToString();
            cob.InsurancePlanId = PatientInsPlanID;
            cob.ClaimTransmitID = ClaimTransmitID;
            cob.IsReversed = "0";
            cob.IsRejected = IsRejected.ToString();
            cob.Status = "1";
            cob.IsClaimAcceptedUpdated = IsRejected == 1 ? "0" : "1";
            cob.IsCob = IsCOB;

            // Each received amount is looked up by field name on the ResponseClaimElements object,
            // then formatted by Formatamount.
            string receivedCost = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", ""), "", false);
            string receivedMarkup = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CostUpcharge", ""), "", false);
            string receivedFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "PROFESSIONALFEE", ""), "", false);
            string receivedCompoundFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CompoundingCharge", ""), "", false);
            string receivedSSFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "SpecialServiceFee", ""), "", false);
            double cost = 0d;
            double markup = 0d;
            double fee = 0d;
            double ssFee = 0d;
            // A non-numeric or empty amount counts as 0, and the compounding charge is left out of
            // the total. Example: cost 10.00, markup 1.50, fee 8.00 and an empty SS fee give
            // "19.50".
            if (GARLADOR.ClsGeneral.IsNumeric(receivedCost)) cost = Convert.ToDouble(receivedCost);
            if (GARLADOR.ClsGeneral.IsNumeric(receivedMarkup)) markup = Convert.ToDouble(receivedMarkup);
            if (GARLADOR.ClsGeneral.IsNumeric(receivedFee)) fee = Convert.ToDouble(receivedFee);
            if (GARLADOR.ClsGeneral.IsNumeric(receivedSSFee)) ssFee = Convert.ToDouble(receivedSSFee);
            double receivedTotal = cost + markup + fee + ssFee;

            cob.Submit_Cost = txtCost.textBox1.Text.Trim();
            cob.Submit_Markup = txtmarkup.textBox1.Text.Trim();
            cob.Submit_Fee = txtFees.textBox1.Text.Trim();
            cob.Submit_CompoundFee = txtCompoundFee.textBox1.Text.Trim();
            cob.Submit_SSFee = txtssFee.textBox1.Text.Trim();
            cob.Submit_Total = txtTotal.textBox1.Text.Trim();
            cob.Deduct = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "DeductibleToCollect", ""), "", false);
            cob.Received_Cost = receivedCost;
            cob.Received_Markup = receivedMarkup;
            cob.Received_Fee = receivedFee;
            cob.Received_CompoundFee = receivedCompoundFee;
            cob.Received_SSFee = receivedSSFee;
            cob.Received_Total = string.Format("{0:0.00}", receivedTotal);
            cob.DIN = txtDIN.Text.Trim();
            cob.ServiceDate = dtpServiceDate.Value.ToString("MM/dd/yyyy");
            // These are RecordIDs from the combos, with "0" for a placeholder choice.
            cob.ProductSelection = cmbDaw.SelectedValue.ToString().Trim();
            cob.SpecialAuthNo = cmbPriorAuthType.SelectedValue.ToString().Trim();
            cob.MedicalReasonRef = cmbDigcodeQul1.SelectedValue.ToString().Trim();
            cob.MedicalCondition = txtSerDig1.Text.Trim();
            cob.SSC = cmbSSC.SelectedValue.ToString().Trim();
            cob.InterventionCode = cmdIntervention.SelectedValue.ToString().Trim();
            cob.AdjudicationDate = GetFieldResponse(arrResp, "ResponseClaimElements", "ADJUDICATIONDATE", "");
            cob.TraceNo = GetFieldResponse(arrResp, "ResponseClaimElements", "TRACENUMBER", "");
            cob.TransactionCode = GetFieldResponse(arrResp, "ResponseClaimElements", "TRANSACTIONCODE", "");
            cob.RefrenceNumber = GetFieldResponse(arrResp, "ResponseClaimElements", "REFERENCENUMBER", "");
            cob.ResponseStatus = GetFieldResponse(arrResp, "ResponseClaimElements", "RESPONSESTATUS", "");
            cob.ResponseCode = GetFieldResponse(arrResp, "ResponseClaimElements", "RESPONSECODES", "");
            cob.DrugCost = GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", "");
            cob.CopayToCollect = GetFieldResponse(arrResp, "ResponseClaimElements", "COPAYTOCOLLECT", "");
            cob.AuthorizationNo = GetFieldResponse(arrResp, "ResponseClaimElements", "REFERENCENUMBER", "");
            cob.Fees = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "PROFESSIONALFEE", ""), "", false);
            cob.Cost = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", ""), "", false);
            cob.Copay = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "COPAYTOCOLLECT", ""), "", false);
            cob.ApprovedByInsAmt = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "PLANPAYS", ""), "", false);
            cob.CoInsuranceToCollect = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CoInsuranceToCollect", ""), "", false);
            cob.CompoundingCharge = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CompoundingCharge", ""), "", false);
            cob.CostUpcharge = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CostUpcharge", ""), "", false);
            cob.DeductibleToCollect = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "DeductibleToCollect", ""), "", false);
            cob.GenericIncentive = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "GenericIncentive", ""), "", false);
            cob.SpecialServiceFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "SpecialServiceFee", ""), "", false);
            cob.ProfessionalFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "ProfessionalFee", ""), "", false);

            string messageLine1 = GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine1", "");
            string messageLine2 = GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine2", "");
            string messageLine3 = GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine3", "");
            // Message lines are joined with " , ", and blank second or third lines are skipped.
            // "A", "", "C" gives "A , C". An empty first line with "B" second gives " , B".
            string messageLines = messageLine1;
            if (messageLine2.Trim() != "") messageLines = messageLines + " , " + messageLine2;
            if (messageLine3.Trim() != "") messageLines = messageLines + " , " + messageLine3;
            cob.MessageLines = messageLines;
            cob.CreatedBy = GlobalData.GlobalVariables.UserRID;
            cob.rphid = GlobalData.GlobalVariables.RPH_RecordID.ToString();

            ArrayList cobList = new ArrayList();
            cobList.Add(cob);
            cob.ProcessAcceptedClaim(GlobalData.GlobalVariables.RPH_RecordID, cobList, RxId);
        }

        /// <summary>
        /// Reflection lookup. It finds the first property named fieldname (ignoring case, skipping
        /// names with underscores) on objects whose full type name contains classname. The value is
        /// trimmed, CRLF and the literal text "&lt;1D&gt;" are removed, and prefix is added in
        /// front. An empty value or no match gives "". An exception shows a message, logs it and
        /// returns null.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix)
        {
            try
            {
                foreach (object item in MyArr)
                {
                    if (!item.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                        continue;
                    PropertyInfo[] properties = item.GetType().GetProperties();
                    foreach (PropertyInfo property in properties)
                    {
                        if (!property.Name.Contains("_") && property.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                        {
                            object propertyValue = property.GetValue(item, null);
                            string value = propertyValue == null ? string.Empty : propertyValue.ToString().Trim();
                            if (!string.IsNullOrEmpty(value))
                                return prefix + value.Replace("\r\n", "").Replace("<1D>", "");
                            return "";
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "GetFieldResponse", ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Passes the amount to the shared formatter together with the global master table. On an
        /// exception it shows a message, logs it and returns null.
        /// </summary>
        public string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            try
            {
                return GARLADOR.ClsGeneral.Formatamount(str, prefix, GlobalData.GlobalVariables.DTRxMaster, ShowDollerSign);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "Formatamount", ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Reached from the Send To Run Queue button and from F4.
        /// </summary>
        private void btnSendToTransmitQ_Click(object sender, EventArgs e)
        {
            AddtoTransmissionQueue(RxID);
        }

        /// <summary>
        /// Refuses when the prescription has an accepted claim that is not reversed, and moves
        /// focus to btnClose. Otherwise it adds a queue row with status "1", taking the names from
        /// the header labels, then reloads the host in add mode. Always returns "0".
        /// </summary>
        private string AddtoTransmissionQueue(string RxID)
        {
            try
            {
                DataTable dtAccepted = GARLADOR.BLL.DB.GetData("select recordid from rx_acceptedclaimtransmission where rxid = '" + SqlText(RxID) + "'  and isnull(isreversed,0) = 0 ");
                if (dtAccepted.Rows.Count > 0)
                {
                    GARLADOR.Validation.v.MsgBox("You are not allowed to put Rx# in RunQ,\r\n\r\n whose claim has been already accepted.");
                    GARLADOR.ClsGeneral.SelectedButton(btnClose);
                    btnClose.Focus();
                    btnClose.Select();
                    return "0";
                }
                GARLADOR.BLL.RxTransmission transmission = new GARLADOR.BLL.RxTransmission();
                transmission.RxID = RxID;
                // The caption is stripped from the label text: "Patient :  X" becomes "X".
                transmission.PatientName = lblPatient.Text.Replace("Patient :", "").Trim();
                transmission.DrugName = lblDrug.Text.Replace("Drug :", "").Trim();
                transmission.Status = "1";
                transmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                transmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                transmission.AddRxTransmission(transmission);
                openRxFormAddMode();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ReadyToSubmitClaim", "AddtoTransmissionQueue", ex.Message, ex);
            }
            return "0";
        }

        /// <summary>
        /// Captures the host before closing this form, then reloads the host's Rx form in add mode
        /// after clearing ControlRemoved. Without a host, it only closes. All exceptions are
        /// swallowed.
        /// </summary>
        private void openRxFormAddMode()
        {
            try
            {
                Form parent = this.ParentForm;
                if (parent == null && mdiparent != null)
                    parent = mdiparent;
                closeform();
                if (parent == null)
                    return;
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((GARLADOR.ProcessRx)parent).LoadRxForm();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the form and ignores any exception.
        /// </summary>
        private void closeform()
        {
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the edit-mode Rx form first and closes this form afterwards, the reverse of the
        /// order in openRxFormAddMode.
        /// </summary>
        private void btnReturnToRx_Click(object sender, EventArgs e)
        {
            try
            {
                openRxForm();
                closeform();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reopens the same prescription in edit mode on the host. It builds a one-entry
        /// RefillAction array with OpenMode "2" and RxID, sets the matching ProcessRx fields
        /// (OpenMode 2, FromProfile 1, edit and compare ids both RxID), then calls LoadRxForm.
        /// Without a host, it does nothing.
        /// </summary>
        private void openRxForm()
        {
            try
            {
                Form parent = this.ParentForm;
                if (parent == null && mdiparent != null)
                    parent = mdiparent;
                if (parent == null)
                    return;
                GARLADOR.RefillAction[] refillActions = new GARLADOR.RefillAction[1];
                refillActions[0] = new GARLADOR.RefillAction();
                refillActions[0].OpenMode = "2";
                refillActions[0].RxRecordIDForEdit = RxID;
                GARLADOR.ProcessRx processRx = (GARLADOR.ProcessRx)parent;
                processRx.OpenMode = 2;
                processRx.FromProfile = 1;
                processRx.RxRecordIDForEdit = refillActions[0].RxRecordIDForEdit;
                processRx.ArrRxIDs = refillActions;
                processRx.RxRecordIDForCompare = refillActions[0].RxRecordIDForEdit;
                GlobalData.GlobalVariables.ControlRemoved = false;
                processRx.LoadRxForm();
                processRx.SetCursor(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The Ok button and F1 make the same choice as Escape.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (fromRunQ)
                closeform();
            else
                openRxFormAddMode();
        }

        /// <summary>
        /// Whenever the form gains focus, the Transmit button becomes the focused control.
        /// </summary>
        private void ReadyToSubmitClaim_Enter(object sender, EventArgs e)
        {
            btnTransmit.Focus();
            btnTransmit.Select();
        }
    }
}
