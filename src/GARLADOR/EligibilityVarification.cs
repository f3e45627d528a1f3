/*
 * Shows one patient's details and insurance plans, then sends an eligibility request for the
 * chosen plan and hands any response to a response form. The patient id travels on
 * txtRXPPName.Tag. Load takes it from PatientRID_2 or PatientRID, and leaving the patient box
 * reloads it. GetPatientData rebinds the plan combo through fillCmbPlan and then fills the labels
 * from the patient row joined to the selected plan. Transmit checks the settings and the patient,
 * builds the request through an EligibilityVerificationProcess, stores it and writes it to
 * Request.txt. It then waits on a background popup and opens the response form inside the
 * ProcessRx parent when the global response text is non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Runtime.InteropServices;
namespace GARLADOR
{
    public partial class EligibilityVarification : Form
    {
        /// <summary>
        /// Plan rows for the current patient that fillCmbPlan binds to cmbEVPlan; SetControlsdata
        /// declares a local of the same name that hides this field.
        /// </summary>
        private System.Data.DataTable dtPlan;
        /// <summary>
        /// Set only by SetControlsdata from its TransmitDate argument.
        /// </summary>
        private System.DateTime CurrentDate;
        /// <summary>
        /// Backing field for the _General property; SetControlsdata replaces it with a new instance
        /// on each call.
        /// </summary>
        private GARLADOR.ClaimProcess.General di;
        /// <summary>
        /// Patient row joined to the selected plan, refilled by GetPatientData; SetControlsdata
        /// uses its own local dt instead.
        /// </summary>
        private DataTable dt = new DataTable();
        GARLADOR.BLL.Patients objPatients = new GARLADOR.BLL.Patients();
        /// <summary>
        /// Selector read by GetData; only the trimmed value "Patient" leads to any action there.
        /// </summary>
        string btnname = string.Empty;
        /// <summary>
        /// Response text copied from the wait popup's EligibilityRes after each transmit, and
        /// checked there for error markers.
        /// </summary>
        public string EVResponse = "";
        /// <summary>
        /// Request text produced by GenerateRequest; it is saved to the database, written to
        /// Request.txt and parsed again for the response form.
        /// </summary>
        string Request = "";
        /// <summary>
        /// Rights level returned for this screen by CheckUserRights; only "FullAccess" or
        /// "ReadOnly" let the form build its controls.
        /// </summary>
        public string Flag1 = "";
        /// <summary>
        /// Native window call used by timer1_Tick, which passes 0 (SW_HIDE) to hide myProcess's
        /// main window.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from the finalizer
        /// path, and then lets the base Form release the window.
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
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnEVTransmitt = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblDOB = new System.Windows.Forms.Label();
            this.lblSSN1 = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblGender1 = new System.Windows.Forms.Label();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.lblDOB1 = new System.Windows.Forms.Label();
            this.Dgvpatient = new System.Windows.Forms.DataGridView();
            this.lblEVPlan = new System.Windows.Forms.Label();
            this.cmbEVPlan = new System.Windows.Forms.ComboBox();
            this.lblEVPatient = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.txtCountryCode = new System.Windows.Forms.TextBox();
            this.cmbAddresstype = new System.Windows.Forms.ComboBox();
            this.lblAddresstype = new System.Windows.Forms.Label();
            this.lblRelation1 = new System.Windows.Forms.Label();
            this.lblRelation = new System.Windows.Forms.Label();
            this.lblCardHolder1 = new System.Windows.Forms.Label();
            this.lblCardHolder = new System.Windows.Forms.Label();
            this.lblCity2 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblState2 = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblzip2 = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.lblAdress2 = new System.Windows.Forms.Label();
            this.lblSecurityNo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtRXPPName = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Dgvpatient)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "Beneficiary Update";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(592, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(181, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnExit.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnGenerate_Enter);
            // 
            // btnEVTransmitt
            // 
            this.btnEVTransmitt.BackColor = System.Drawing.Color.Transparent;
            this.btnEVTransmitt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEVTransmitt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEVTransmitt.Location = new System.Drawing.Point(308, 3);
            this.btnEVTransmitt.Name = "btnEVTransmitt";
            this.btnEVTransmitt.Size = new System.Drawing.Size(204, 27);
            this.btnEVTransmitt.TabIndex = 0;
            this.btnEVTransmitt.Text = "&Transmit";
            this.btnEVTransmitt.UseVisualStyleBackColor = false;
            this.btnEVTransmitt.MouseLeave += new System.EventHandler(this.btnEVTransmitt_MouseLeave);
            this.btnEVTransmitt.Click += new System.EventHandler(this.btnEVTransmitt_Click_1);
            this.btnEVTransmitt.Leave += new System.EventHandler(this.btnEVTransmitt_Leave);
            this.btnEVTransmitt.Enter += new System.EventHandler(this.btnEVTransmitt_Enter);
            this.btnEVTransmitt.MouseEnter += new System.EventHandler(this.btnEVTransmitt_MouseEnter);
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(108, 101);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(376, 21);
            this.lblAddress.TabIndex = 95;
            this.lblAddress.Text = " ";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGender.Location = new System.Drawing.Point(575, 41);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(10, 13);
            this.lblGender.TabIndex = 94;
            this.lblGender.Text = " ";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(893, 11);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(10, 13);
            this.lblPhone.TabIndex = 92;
            this.lblPhone.Text = " ";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOB.Location = new System.Drawing.Point(575, 11);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(10, 13);
            this.lblDOB.TabIndex = 91;
            this.lblDOB.Text = " ";
            // 
            // lblSSN1
            // 
            this.lblSSN1.AutoSize = true;
            this.lblSSN1.Location = new System.Drawing.Point(767, 41);
            this.lblSSN1.Name = "lblSSN1";
            this.lblSSN1.Size = new System.Drawing.Size(113, 13);
            this.lblSSN1.TabIndex = 90;
            this.lblSSN1.Text = "Social Security No :";
            this.lblSSN1.Visible = false;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(36, 101);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(59, 13);
            this.lblAddress1.TabIndex = 89;
            this.lblAddress1.Text = "Address :";
            this.lblAddress1.Visible = false;
            // 
            // lblGender1
            // 
            this.lblGender1.AutoSize = true;
            this.lblGender1.Location = new System.Drawing.Point(507, 41);
            this.lblGender1.Name = "lblGender1";
            this.lblGender1.Size = new System.Drawing.Size(54, 13);
            this.lblGender1.TabIndex = 88;
            this.lblGender1.Text = "Gender :";
            this.lblGender1.Visible = false;
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(832, 11);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(48, 13);
            this.lblPhone1.TabIndex = 87;
            this.lblPhone1.Text = "Phone :";
            this.lblPhone1.Visible = false;
            // 
            // lblDOB1
            // 
            this.lblDOB1.AutoSize = true;
            this.lblDOB1.Location = new System.Drawing.Point(525, 11);
            this.lblDOB1.Name = "lblDOB1";
            this.lblDOB1.Size = new System.Drawing.Size(36, 13);
            this.lblDOB1.TabIndex = 86;
            this.lblDOB1.Text = "DOB :";
            this.lblDOB1.Visible = false;
            // 
            // Dgvpatient
            // 
            this.Dgvpatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgvpatient.Location = new System.Drawing.Point(72, 91);
            this.Dgvpatient.Name = "Dgvpatient";
            this.Dgvpatient.Size = new System.Drawing.Size(1024, 363);
            this.Dgvpatient.TabIndex = 186;
            this.Dgvpatient.Visible = false;
            // 
            // lblEVPlan
            // 
            this.lblEVPlan.AutoSize = true;
            this.lblEVPlan.Location = new System.Drawing.Point(58, 38);
            this.lblEVPlan.Name = "lblEVPlan";
            this.lblEVPlan.Size = new System.Drawing.Size(37, 13);
            this.lblEVPlan.TabIndex = 83;
            this.lblEVPlan.Text = "Plan :";
            // 
            // cmbEVPlan
            // 
            this.cmbEVPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVPlan.FormattingEnabled = true;
            this.cmbEVPlan.Location = new System.Drawing.Point(108, 37);
            this.cmbEVPlan.Name = "cmbEVPlan";
            this.cmbEVPlan.Size = new System.Drawing.Size(376, 21);
            this.cmbEVPlan.TabIndex = 1;
            this.cmbEVPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbEVPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbEVPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEVPlan_KeyPress);
            // 
            // lblEVPatient
            // 
            this.lblEVPatient.AutoSize = true;
            this.lblEVPatient.Location = new System.Drawing.Point(41, 11);
            this.lblEVPatient.Name = "lblEVPatient";
            this.lblEVPatient.Size = new System.Drawing.Size(54, 13);
            this.lblEVPatient.TabIndex = 78;
            this.lblEVPatient.Text = "Patient :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCountryCode);
            this.panel2.Controls.Add(this.txtCountryCode);
            this.panel2.Controls.Add(this.cmbAddresstype);
            this.panel2.Controls.Add(this.lblAddresstype);
            this.panel2.Controls.Add(this.lblRelation1);
            this.panel2.Controls.Add(this.lblRelation);
            this.panel2.Controls.Add(this.lblCardHolder1);
            this.panel2.Controls.Add(this.lblCardHolder);
            this.panel2.Controls.Add(this.lblCity2);
            this.panel2.Controls.Add(this.lblCity);
            this.panel2.Controls.Add(this.lblState2);
            this.panel2.Controls.Add(this.lblState);
            this.panel2.Controls.Add(this.lblzip2);
            this.panel2.Controls.Add(this.lblZip);
            this.panel2.Controls.Add(this.lblAddress2);
            this.panel2.Controls.Add(this.lblAdress2);
            this.panel2.Controls.Add(this.lblSecurityNo);
            this.panel2.Controls.Add(this.lblAddress);
            this.panel2.Controls.Add(this.lblGender);
            this.panel2.Controls.Add(this.txtRXPPName);
            this.panel2.Controls.Add(this.lblEVPatient);
            this.panel2.Controls.Add(this.lblPhone);
            this.panel2.Controls.Add(this.cmbEVPlan);
            this.panel2.Controls.Add(this.lblDOB);
            this.panel2.Controls.Add(this.lblEVPlan);
            this.panel2.Controls.Add(this.lblSSN1);
            this.panel2.Controls.Add(this.lblGender1);
            this.panel2.Controls.Add(this.lblAddress1);
            this.panel2.Controls.Add(this.lblDOB1);
            this.panel2.Controls.Add(this.lblPhone1);
            this.panel2.Location = new System.Drawing.Point(16, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1090, 206);
            this.panel2.TabIndex = 26324;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.Location = new System.Drawing.Point(471, 168);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(89, 13);
            this.lblCountryCode.TabIndex = 115;
            this.lblCountryCode.Text = "Country Code :";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Location = new System.Drawing.Point(578, 164);
            this.txtCountryCode.MaxLength = 3;
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(100, 21);
            this.txtCountryCode.TabIndex = 114;
            // 
            // cmbAddresstype
            // 
            this.cmbAddresstype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddresstype.FormattingEnabled = true;
            this.cmbAddresstype.Items.AddRange(new object[] {
            "C= Contact Address",
            "M= Mailing",
            "P= Mermanent",
            "O= Other"});
            this.cmbAddresstype.Location = new System.Drawing.Point(108, 164);
            this.cmbAddresstype.Name = "cmbAddresstype";
            this.cmbAddresstype.Size = new System.Drawing.Size(99, 21);
            this.cmbAddresstype.TabIndex = 112;
            this.cmbAddresstype.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAddresstype.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblAddresstype
            // 
            this.lblAddresstype.AutoSize = true;
            this.lblAddresstype.Location = new System.Drawing.Point(5, 168);
            this.lblAddresstype.Name = "lblAddresstype";
            this.lblAddresstype.Size = new System.Drawing.Size(90, 13);
            this.lblAddresstype.TabIndex = 113;
            this.lblAddresstype.Text = "Address Type :";
            // 
            // lblRelation1
            // 
            this.lblRelation1.AutoSize = true;
            this.lblRelation1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelation1.Location = new System.Drawing.Point(575, 69);
            this.lblRelation1.Name = "lblRelation1";
            this.lblRelation1.Size = new System.Drawing.Size(10, 13);
            this.lblRelation1.TabIndex = 111;
            this.lblRelation1.Text = " ";
            // 
            // lblRelation
            // 
            this.lblRelation.AutoSize = true;
            this.lblRelation.Location = new System.Drawing.Point(501, 69);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(60, 13);
            this.lblRelation.TabIndex = 110;
            this.lblRelation.Text = "Relation :";
            this.lblRelation.Visible = false;
            // 
            // lblCardHolder1
            // 
            this.lblCardHolder1.AutoSize = true;
            this.lblCardHolder1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardHolder1.Location = new System.Drawing.Point(108, 69);
            this.lblCardHolder1.Name = "lblCardHolder1";
            this.lblCardHolder1.Size = new System.Drawing.Size(10, 13);
            this.lblCardHolder1.TabIndex = 109;
            this.lblCardHolder1.Text = " ";
            // 
            // lblCardHolder
            // 
            this.lblCardHolder.AutoSize = true;
            this.lblCardHolder.Location = new System.Drawing.Point(16, 69);
            this.lblCardHolder.Name = "lblCardHolder";
            this.lblCardHolder.Size = new System.Drawing.Size(79, 13);
            this.lblCardHolder.TabIndex = 108;
            this.lblCardHolder.Text = "Card Holder :";
            this.lblCardHolder.Visible = false;
            // 
            // lblCity2
            // 
            this.lblCity2.AutoSize = true;
            this.lblCity2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity2.Location = new System.Drawing.Point(575, 141);
            this.lblCity2.Name = "lblCity2";
            this.lblCity2.Size = new System.Drawing.Size(10, 13);
            this.lblCity2.TabIndex = 107;
            this.lblCity2.Text = " ";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(526, 141);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 13);
            this.lblCity.TabIndex = 106;
            this.lblCity.Text = "City :";
            this.lblCity.Visible = false;
            // 
            // lblState2
            // 
            this.lblState2.AutoSize = true;
            this.lblState2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState2.Location = new System.Drawing.Point(108, 141);
            this.lblState2.Name = "lblState2";
            this.lblState2.Size = new System.Drawing.Size(10, 13);
            this.lblState2.TabIndex = 105;
            this.lblState2.Text = " ";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(51, 141);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(44, 13);
            this.lblState.TabIndex = 104;
            this.lblState.Text = "State :";
            this.lblState.Visible = false;
            // 
            // lblzip2
            // 
            this.lblzip2.AutoSize = true;
            this.lblzip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblzip2.Location = new System.Drawing.Point(893, 141);
            this.lblzip2.Name = "lblzip2";
            this.lblzip2.Size = new System.Drawing.Size(10, 13);
            this.lblzip2.TabIndex = 103;
            this.lblzip2.Text = " ";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(850, 141);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(30, 13);
            this.lblZip.TabIndex = 102;
            this.lblZip.Text = "Zip :";
            this.lblZip.Visible = false;
            // 
            // lblAddress2
            // 
            this.lblAddress2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.Location = new System.Drawing.Point(575, 101);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(376, 21);
            this.lblAddress2.TabIndex = 101;
            this.lblAddress2.Text = " ";
            // 
            // lblAdress2
            // 
            this.lblAdress2.AutoSize = true;
            this.lblAdress2.Location = new System.Drawing.Point(492, 103);
            this.lblAdress2.Name = "lblAdress2";
            this.lblAdress2.Size = new System.Drawing.Size(69, 13);
            this.lblAdress2.TabIndex = 100;
            this.lblAdress2.Text = "Address 2 :";
            // 
            // lblSecurityNo
            // 
            this.lblSecurityNo.AutoSize = true;
            this.lblSecurityNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecurityNo.Location = new System.Drawing.Point(893, 41);
            this.lblSecurityNo.Name = "lblSecurityNo";
            this.lblSecurityNo.Size = new System.Drawing.Size(10, 13);
            this.lblSecurityNo.TabIndex = 99;
            this.lblSecurityNo.Text = " ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnEVTransmitt);
            this.panel1.Location = new System.Drawing.Point(16, 273);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 37);
            this.panel1.TabIndex = 26325;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(16, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1090, 42);
            this.panel3.TabIndex = 26326;
            // 
            // txtRXPPName
            // 
            this.txtRXPPName.AllowThreading = 0;
            this.txtRXPPName.BackColor = System.Drawing.Color.Transparent;
            this.txtRXPPName.CtrlType = "";
            this.txtRXPPName.DatabaseName = "";
            this.txtRXPPName.DirectSearch = true;
            this.txtRXPPName.DisplayMember = "PName";
            this.txtRXPPName.Filter = "";
            this.txtRXPPName.HidenMember = "RecordId,ChargeAccount,fname,lname,DOB_Hidden,Phone_hidden";
            this.txtRXPPName.LoadProfileData = false;
            this.txtRXPPName.Location = new System.Drawing.Point(108, 7);
            this.txtRXPPName.Name = "txtRXPPName";
            this.txtRXPPName.Password = "";
            this.txtRXPPName.Query = "";
            this.txtRXPPName.QueryName = "";
            this.txtRXPPName.SearchingMember = "";
            this.txtRXPPName.ServerName = "";
            this.txtRXPPName.SetCtr = this.Dgvpatient;
            this.txtRXPPName.Size = new System.Drawing.Size(376, 25);
            this.txtRXPPName.TabIndex = 0;
            this.txtRXPPName.Tag = "";
            this.txtRXPPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtRXPPName.TotalRowAllowed = 10;
            this.txtRXPPName.UserId = "";
            this.txtRXPPName.ValueMember = "RecordId";
            this.txtRXPPName.x = 50;
            this.txtRXPPName.XMLFieldDisplay = "";
            this.txtRXPPName.XmlFilePath = "";
            this.txtRXPPName.y = 40;
            this.txtRXPPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRXPPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // EligibilityVarification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 673);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Dgvpatient);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EligibilityVarification";
            this.Text = "EligibilityVerification";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.EligibilityVarification_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EligibilityVarification_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Dgvpatient)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Data Members

        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Controls.SearchCombo txtRXPPName;
        private System.Windows.Forms.Label lblEVPlan;
        private System.Windows.Forms.ComboBox cmbEVPlan;
        private System.Windows.Forms.Label lblEVPatient;
        private System.Windows.Forms.Label lblSSN1;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblGender1;
        private System.Windows.Forms.Label lblPhone1;
        private System.Windows.Forms.Label lblDOB1;
        private System.Windows.Forms.DataGridView Dgvpatient;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnEVTransmitt;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSecurityNo;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblAdress2;
        private System.Windows.Forms.Label lblCity2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblState2;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblzip2;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblCardHolder1;
        private System.Windows.Forms.Label lblCardHolder;
        private System.Windows.Forms.Label lblRelation1;
        private System.Windows.Forms.Label lblRelation;
        /// <summary>
        /// Created anew by each transmit. SetControlsdata writes into its header, pharmacy,
        /// insurance and patient sections, so it must be set before that method runs.
        /// </summary>
        private GARLADOR.ClaimProcess.EligibilityVerificationProcess EVP;
        /// <summary>
        /// Process whose main window timer1_Tick hides.
        /// </summary>
        System.Diagnostics.Process myProcess;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the focus-colour handlers.
        /// </summary>
        Control[] Allctrls;
        ComboBox cmbAddresstype;
        Label lblAddresstype;
        TextBox txtCountryCode;
        Label lblCountryCode;
        #endregion
        #region Constructor
        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused user gets Close with no
        /// controls built. Tag keeps the boxed bool result so the outcome can be read afterwards.
        /// </summary>
        public EligibilityVarification()
        {
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
            }

        }
        /// <summary>
        /// Finds the sender again by Name across all nested controls (searchAllChildren true) and
        /// highlights the first match. If two controls share a name, the first one found is
        /// coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal colour on the first control that matches the sender's name, the
        /// counterpart of obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Asks for the rights level under key "197". Any value other than the two accepted ones
        /// shows the not-authorized message and returns false.
        /// </summary>
        bool CheckUserRights()
        {
            Flag1 = ClsGeneral.GetUserRights("197");

            if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
                return true;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Quotes a value for direct use in SQL text by doubling embedded apostrophes, so O'Neil
        /// becomes 'O''Neil'. A null object converts to an empty string and yields ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }
        /// <summary>
        /// Loads the patient's plans by the id in txtRXPPName.Tag, so Tag must be set first. It
        /// binds them with recordid as the value, and cmbEVPlan always ends up with at least one
        /// row and index 0 selected.
        /// </summary>
        private void fillCmbPlan()
        {
            dtPlan = new System.Data.DataTable();
            dtPlan = GARLADOR.BLL.DB.GetData("select ins.PlanName,pla.PlanName,pla.recordid from RX_InsurancePlan pla left join rx_insurance ins on pla.plan_id = ins.recordid " +
                " where patientid = " + SqlText(txtRXPPName.Tag));
            // A null result is replaced by an empty two-column table, so the placeholder row below
            // has columns to fill.
            if (dtPlan == null)
            {
                dtPlan = new System.Data.DataTable();
                System.Data.DataColumn dcRecorid = new System.Data.DataColumn("recordid");
                System.Data.DataColumn dc = new System.Data.DataColumn("PlanName");
                dcRecorid.DataType = System.Type.GetType("System.String");
                dc.DataType = System.Type.GetType("System.String");
                dtPlan.Columns.Add(dcRecorid);
                dtPlan.Columns.Add(dc);
            }
            // The "-- Select --" row with value "0" is added only when the patient has no plans. A
            // patient with plans therefore gets the first plan preselected, and GetPatientData
            // joins against it.
            if (!(dtPlan.Rows.Count > 0))
            {
                System.Data.DataRow drr = dtPlan.NewRow();
                drr["recordid"] = "0";
                drr["PlanName"] = "-- Select --";
                dtPlan.Rows.Add(drr);
            }
            cmbEVPlan.DataSource = dtPlan;
            cmbEVPlan.DisplayMember = "PlanName";
            cmbEVPlan.ValueMember = "recordid";
            cmbEVPlan.SelectedIndex = 0;
        }
        #endregion
        /// <summary>
        /// Wires the inner text box of the search control, loads the starting patient, checks the
        /// transmission settings and leaves focus in the patient box.
        /// </summary>
        private void EligibilityVarification_Load(object sender, EventArgs e)
        {
            cmbAddresstype.SelectedIndex = 0;
            txtRXPPName.TextBox1.KeyPress += new KeyPressEventHandler(txtRXPPName_KeyPress);
            txtRXPPName.TextBox1.Leave += new EventHandler(txtRXPPName_Leave);
            Dgvpatient.Visible = false;
            if (cmbEVPlan.DataSource != null)
                cmbEVPlan.SelectedIndex = 0;
            txtRXPPName.CtrlType = "patient";
            txtRXPPName.TextBox1.Width = txtRXPPName.Width;

            // PatientRID_2 takes precedence when it is non-empty. Otherwise PatientRID is used
            // even if empty, and GetPatientData then does nothing.
            if (GlobalData.GlobalVariables.PatientRID_2 != "" & GlobalData.GlobalVariables.PatientRID_2 != null)
            {
                txtRXPPName.Tag = GlobalData.GlobalVariables.PatientRID_2;
                GetPatientData(GlobalData.GlobalVariables.PatientRID_2);
                Dgvpatient.Visible = false;

                btnEVTransmitt.Focus();
                btnEVTransmitt.Select();
            }
            else
            {
                txtRXPPName.Tag = GlobalData.GlobalVariables.PatientRID;
                GetPatientData(GlobalData.GlobalVariables.PatientRID);
                btnEVTransmitt.Focus();
                btnEVTransmitt.Select();
            }

             btnExit.Enabled = true;

            ClsGeneral.EnabledButton(new Button[] { btnExit }, true);
            // The settings check runs after the patient is loaded. Close is called before the
            // message box appears.
            if (!ClsGeneral.RSISetting())
            {
                this.Close();
                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
            }
            if (GlobalData.GlobalVariables.PatientRID_2 == "" & GlobalData.GlobalVariables.PatientRID_2 == null)
            {
                this.txtRXPPName.TextBox1.Focus();
                this.txtRXPPName.TextBox1.SelectAll();
            }
            // These calls run on every path, after the transmit button got focus above, so the
            // patient text ends up focused and selected.
            this.txtRXPPName.TextBox1.Focus();
            this.txtRXPPName.TextBox1.SelectAll();

            // Tag is compared as an object to the "" literal. When they match, the address-type,
            // country-code and second-address controls are hidden until GetPatientData shows them
            // again.
            if (txtRXPPName.Tag == "")
            {
                lblAddresstype.Visible = false;
                cmbAddresstype.Visible = false;
                txtCountryCode.Visible = false;
                lblCountryCode.Visible = false;
                lblAdress2.Visible = false;
            }
        }
        /// <summary>
        /// When the active transmission equals the name compared here, it returns true at once.
        /// Otherwise it scans every process, kills any whose main module name matches the compared
        /// executable and runs the transmit handler again. It returns false only when killing or
        /// re-running throws.
        /// </summary>
        private bool RefreshRSISetting()
        {
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                return true;
            else
            {
                System.Diagnostics.Process[] pasArray = System.Diagnostics.Process.GetProcesses();
                try
                {
                    foreach (System.Diagnostics.Process p in pasArray)
                    {
                        // Processes whose MainModule cannot be read throw here; the empty catch
                        // skips them and moves on.
                        try
                        {
                            if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                            {
                                try
                                {
                                    p.Kill();
                                    // Re-entering the transmit handler can bring control back to
                                    // this method when the new response again carries an error
                                    // marker.
                                    btnEVTransmitt_Click_1(btnEVTransmitt, new EventArgs());
                                }
                                catch (Exception ex)
                                {
                                    Validation.v.MsgBox(ex.Message);
                                    return false;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    return false;
                }
            }
        }
        /// <summary>
        /// Loads the insurance list and binds it to cmbEVPlan by PlanCode and RecordID. Any
        /// exception is swallowed, which leaves the combo as it was.
        /// </summary>
        private void FillInsurance()
        {
            GARLADOR.BLL.Insurance objIns = new GARLADOR.BLL.Insurance();
            DataTable dtInsurance = new DataTable();
            try
            {
                dtInsurance = objIns.ListForEVP();
                FillComboInsurance(dtInsurance, cmbEVPlan, "PlanCode", "RecordID");
            }
            catch { }
        }
        /// <summary>
        /// Inserts a "Select" row at index 0 with value "0", also writing "0" into column 0.
        /// AcceptChanges marks the inserted row unchanged before binding, and the table must
        /// already have the two named columns.
        /// </summary>
        private void FillComboInsurance(System.Data.DataTable dtm, ComboBox cmbname, string dispmem, string valuemem)
        {
            System.Data.DataRow dr;
            dr = dtm.NewRow();
            dtm.Rows.InsertAt(dr, 0);
            dtm.Rows[0][0] = "0";
            dtm.Rows[0][dispmem] = "Select";
            dtm.Rows[0][valuemem] = "0";
            dtm.AcceptChanges();
            cmbname.DataSource = dtm;
            cmbname.DisplayMember = dispmem;
            cmbname.ValueMember = valuemem;
            cmbname.SelectedIndex = 0;
        }
        /// <summary>
        /// Both the visible patient text and the Tag id must be non-empty. A null Tag throws on
        /// ToString, and the transmit handler's catch reports it.
        /// </summary>
        private bool ValidateRx()
        {
            if (txtRXPPName.TextBox1.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Patient...");
                txtRXPPName.TextBox1.Focus();
                return false;
            }
            else if (txtRXPPName.Tag.ToString() == "")
            {
                Validation.v.MsgBox("Invalid Patient...");
                txtRXPPName.TextBox1.Focus();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Works only for a non-empty id. It rebinds the plan combo, which resets the selection to
        /// the first row, shows every caption label and then hides each caption whose value is
        /// blank. Exceptions are swallowed, so a failure partway leaves the earlier labels updated
        /// and the later ones unchanged.
        /// </summary>
        private void GetPatientData(string PatientID)
        {
            try
            {
                if (PatientID != "")
                {
                    this.fillCmbPlan();

                    lblDOB1.Visible = true;
                    lblGender1.Visible = true;
                    lblPhone1.Visible = true;
                    lblAdress2.Visible = true;
                    lblRelation.Visible = true;
                    lblSSN1.Visible = true;
                    lblAddress1.Visible = true;
                    lblState.Visible = true;
                    lblZip.Visible = true;
                    lblCity.Visible = true;
                    lblCardHolder.Visible = true;
                    // The patient's row with the card of the plan picked (none for "-- Select --").
                    System.Data.SqlClient.SqlCommand cmdPatient = new System.Data.SqlClient.SqlCommand("Select * from rx_patient left join rx_insuranceplan on rx_patient.recordid = RX_InsurancePlan.PatientID and rx_insuranceplan.recordid = @PlanID where rx_patient.recordid = @PatientID");
                    // The plan id comes from the combo just rebound: the first plan, or "0" for
                    // the placeholder, which matches no plan, so the plan columns of the left join
                    // come back empty.
                    cmdPatient.Parameters.AddWithValue("@PlanID", GARLADOR.BLL.DbValue.ID(Convert.ToString(cmbEVPlan.SelectedValue)));
                    cmdPatient.Parameters.AddWithValue("@PatientID", GARLADOR.BLL.DbValue.ID(PatientID));
                    dt = GARLADOR.BLL.DB.GetData(cmdPatient);
                    // A result with exactly two columns is skipped, as is any row count other than
                    // one. The labels then keep their previous values.
                    if (!(dt.Columns.Count == 2))
                    {
                        if (dt.Rows.Count == 1)
                        {
                            txtRXPPName.TextBox1.Text = dt.Rows[0]["PName"].ToString();
                            txtRXPPName.Tag = PatientID;
                            // A non-blank DOB is parsed and shown as MM/dd/yyyy, so 1980-03-07
                            // displays as 03/07/1980. Text that cannot be parsed throws into the
                            // outer catch and stops the remaining fields.
                            if (dt.Rows[0]["DOB"].ToString() != "" & dt.Rows[0]["DOB"].ToString() != null)
                            {
                                lblDOB.Text = Convert.ToDateTime(dt.Rows[0]["DOB"]).ToString("MM/dd/yyyy");
                            }
                            else
                                lblDOB1.Visible = false;
                            if (dt.Rows[0]["Cardholder_Name"].ToString() != "" && dt.Rows[0]["Cardholder_Name"].ToString() != null)
                            {
                                lblCardHolder1.Text = dt.Rows[0]["Cardholder_Name"].ToString();
                            }
                            else
                            {
                                lblCardHolder.Visible = false;
                                lblCardHolder1.Text = "";
                            }
                            // Master ids 878 and 879 show as Male and Female; any other value
                            // hides the Gender caption.
                            if (dt.Rows[0]["Gender"].ToString().Trim().ToUpper() == "878")
                            {
                                lblGender.Text = "Male";
                            }
                            else if (dt.Rows[0]["Gender"].ToString().Trim().ToUpper() == "879")
                            {
                                lblGender.Text = "Female";
                            }
                            else
                            {
                                lblGender1.Visible = false;
                                lblGender.Text = "";
                            }
                            if (dt.Rows[0]["Phone"].ToString() != "" && dt.Rows[0]["Phone"].ToString() != null)
                            {
                                lblPhone.Text = dt.Rows[0]["Phone"].ToString();
                            }
                            else
                            {
                                lblPhone1.Visible = false;
                                lblPhone.Text = "";
                            }
                            if (dt.Rows[0]["City"].ToString() != "" && dt.Rows[0]["City"].ToString() != null)
                            {
                                lblCity2.Text = dt.Rows[0]["City"].ToString();
                            }
                            else
                            {
                                lblCity.Visible = false;
                                lblCity2.Text = "";
                            }
                            if (dt.Rows[0]["Zip"].ToString() != "" && dt.Rows[0]["Zip"].ToString() != null)
                            {
                                lblzip2.Text = dt.Rows[0]["Zip"].ToString();
                            }
                            else
                            {
                                lblzip2.Visible = false;
                                lblzip2.Text = "";
                            }
                            if (dt.Rows[0]["Relation"].ToString() != "" && dt.Rows[0]["Relation"].ToString() != null)
                            {
                                // Looks up the relation id in rx_master and shows its Code.
                                // Rows[0] assumes a match exists; with none, the exception ends
                                // the fill in the outer catch.
                                System.Data.DataTable dt1 = GARLADOR.BLL.DB.GetData("Select * from rx_master where recordid = " + SqlText(dt.Rows[0]["Relation"].ToString()));
                                lblRelation1.Text = dt1.Rows[0]["Code"].ToString();
                            }
                            else
                            {
                                lblRelation.Visible = false;
                                lblRelation1.Text = "";
                            }
                            if (dt.Rows[0]["State"].ToString() != "" && dt.Rows[0]["State"].ToString() != null)
                            {
                                lblState2.Text = dt.Rows[0]["State"].ToString();
                            }
                            else
                            {
                                lblState2.Visible = false;
                                lblState2.Text = "";
                            }
                            if (dt.Rows[0]["Address"].ToString() != "" && dt.Rows[0]["Address"].ToString() != null)
                            {
                                // Line breaks become spaces and runs of spaces shrink in passes of
                                // five, four, three and two. For example, "A" plus six spaces plus
                                // "B" becomes two spaces after the first pass and "A B" after the
                                // last.
                                lblAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            }
                            else
                            {
                                lblAddress1.Visible = false;
                                lblAddress.Text = "";
                            }
                            if (dt.Rows[0]["Addressline2"].ToString() != "" && dt.Rows[0]["Addressline2"].ToString() != null)
                            {
                                lblAddress2.Text = dt.Rows[0]["Addressline2"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            }
                            else
                            {
                                lblAdress2.Visible = false;
                                lblAddress2.Text = "";
                            }
                            // SocialSecNo is shown first. Without it, SocialSecurityNo is used
                            // only when patientidqaulifier equals "120"; otherwise the caption is
                            // hidden.
                            if (dt.Rows[0]["SocialSecNo"].ToString() != "" && dt.Rows[0]["SocialSecNo"].ToString() != null)
                            {
                                lblSecurityNo.Text = dt.Rows[0]["SocialSecNo"].ToString();
                            }
                            else
                            {
                                if (dt.Rows[0]["patientidqaulifier"].ToString() == "120" && dt.Rows[0]["SocialSecurityNo"].ToString() != "" && dt.Rows[0]["SocialSecurityNo"].ToString() != null)
                                {
                                    lblSecurityNo.Text = dt.Rows[0]["SocialSecurityNo"].ToString();
                                }
                                else
                                {
                                    lblSSN1.Visible = false;
                                    lblSecurityNo.Text = "";
                                }

                            }
                            // Loading a single patient row shows the address-type and country-code
                            // inputs again, undoing the hiding done in Load for an empty Tag.
                            lblAddresstype.Visible = true;
                            cmbAddresstype.Visible = true;
                            txtCountryCode.Visible = true;
                            lblCountryCode.Visible = true;
                            lblAdress2.Visible = true;
                        }
                    }
                    Dgvpatient.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// For the "Patient" selector it copies the global iRecord into PatientRID and PatientRxID,
        /// loads that patient and resets iRecord to 0. Errors are swallowed.
        /// </summary>
        private void GetData()
        {
            string Type1 = btnname.Trim();
            try
            {
                switch (Type1)
                {
                    case "Patient":
                        GlobalData.GlobalVariables.PatientRID = GlobalData.GlobalVariables.iRecord.ToString();
                        GlobalData.GlobalVariables.PatientRxID = GlobalData.GlobalVariables.iRecord.ToString();
                        GetPatientData(GlobalData.GlobalVariables.PatientRID);
                        GlobalData.GlobalVariables.iRecord = 0;
                        txtRXPPName.TextBox1.Focus();
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Clears the global PatientRID and the visible patient text, but not Tag or the labels.
        /// </summary>
        private void BlankWholeform()
        {
            try
            {
                GlobalData.GlobalVariables.PatientRID = "";
                txtRXPPName.TextBox1.Text = "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void btnEVCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Checks the settings, maps the address type, validates the patient, generates the
        /// request, records it, writes it to disk and waits for the response. An error marker in
        /// the response can trigger a settings refresh, and a non-empty global response opens the
        /// result form before this form closes. Any exception is shown as a message.
        /// </summary>
        private void btnEVTransmitt_Click_1(object sender, EventArgs e)
        {

            try
            {
                if (!ClsGeneral.RSISetting())
                {
                    // Close is called before the message box shows, and the handler returns
                    // without building a request.
                    this.Close();
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    return;
                }
                String type = "";
                // The index follows the item order in cmbAddresstype, so 0 gives C, 1 M, 2 P and 3
                // O. Index -1 leaves the type empty.
                if (cmbAddresstype.SelectedIndex == 0) type = "C";
                if (cmbAddresstype.SelectedIndex == 1) type = "M";
                if (cmbAddresstype.SelectedIndex == 2) type = "P";
                if (cmbAddresstype.SelectedIndex == 3) type = "O";

                if (ValidateRx())
                {
                    // The "DSN" connection string is passed through DecodePassword before it
                    // reaches the process object.
                    EVP = new GARLADOR.ClaimProcess.EligibilityVerificationProcess(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                    EVP.insuranceid = cmbEVPlan.SelectedValue.ToString();
                    EVP.patientid = txtRXPPName.Tag.ToString();
                    EVP.Addresstype = type.ToString();
                    EVP.CountryCode = txtCountryCode.Text.ToString();
                    Request = EVP.GenerateRequest();
                    // The marker is matched case-insensitively, and the message is lowercased with
                    // the marker and every colon removed. For example, "$HLSERROR$: Missing BIN"
                    // shows as " missing bin". Nothing is stored or written.
                    if (Request.ToLower().Contains("$hlserror$"))
                    {
                        new Validation().MsgBox(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        return;
                    }
                    // The transmission row is inserted before sending. Its returned id goes to the
                    // wait page and to the global EligibilityRequestID.
                    string id = (new GARLADOR.BLL.DB()).RXP_Insert_EligibilityTranmission(0, EVP.TransactionHeader.TRANSACTIONCODE,
                        txtRXPPName.Tag.ToString(),
                        cmbEVPlan.SelectedValue.ToString(), null, null, null, null, Request, null, txtRXPPName.TextBox1.Text,
                        GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());
                    // An existing non-empty Request.txt is deleted first, so the append below
                    // leaves the file holding only this request.
                    string path = GlobalData.GlobalVariables.RSIDirectoryPath + @"\" + "Request.txt";
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.FileInfo f1 = new FileInfo(path);
                        long s1 = f1.Length;
                        if (s1 > 0)
                        {
                            if (System.IO.File.Exists(path))
                                System.IO.File.Delete(path);
                        }
                    }
                    System.IO.File.AppendAllText(path, Request);
                    GlobalData.GlobalVariables.EligibilityRequest = Request;
                    GlobalData.GlobalVariables.EligibilityRequestID = id;
                    BelmeRix.RxProcess.EligibilityWaitPage obj = new BelmeRix.RxProcess.EligibilityWaitPage();
                    obj.PatientID = txtRXPPName.Tag.ToString();
                    obj.PlanID = cmbEVPlan.SelectedValue.ToString();
                    obj.EVP = EVP;
                    obj.Request = Request;
                    obj.id = id;
                    obj.TransType = "EVP";
                    // EVResponse is read from the popup object after BackGroundPopup returns.
                    ClsGeneral.BackGroundPopup(obj);
                    EVResponse = obj.EligibilityRes;
                    // An error marker or "Refresh RSI" text under the transmission compared here
                    // shows the message and stops. Otherwise RefreshRSISetting runs, and when it
                    // returns true, flow continues to the response check.
                    if (EVResponse.ToLower().Contains("$hlserror$") || EVResponse.Contains("Refresh RSI"))
                    {
                        if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                        {
                            Validation.v.MsgBox(EVResponse.ToLower().Replace("$hlserror$", ""));
                            return;
                        }
                        else
                        {
                            if (!RefreshRSISetting())
                            {
                                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                                return;
                            }
                        }
                    }
                    // Reads the global EligibilityResponse rather than EVResponse. A parent form
                    // that is not a ProcessRx throws on the cast, and the catch shows the message.
                    if (GlobalData.GlobalVariables.EligibilityResponse != "")
                    {
                        BelmeRix.RxProcess.ShowEligibilityResponse frmresponse = new BelmeRix.RxProcess.ShowEligibilityResponse();
                        ClsGeneral.MDIFormSetting(frmresponse);
                        frmresponse.TransType = "EVP";
                        frmresponse.PlanID = cmbEVPlan.SelectedValue.ToString();
                        frmresponse.PatientID = txtRXPPName.Tag.ToString();
                        frmresponse.PrescriberID = "0";
                        frmresponse.arrRequest = EVP.ExtactRequest1(Request);
                        frmresponse.arr = EVP.ExtactResponse1(GlobalData.GlobalVariables.EligibilityResponse);
                        ((ProcessRx)this.ParentForm).LoadForm(frmresponse);
                    }
                    // Reached whether or not a response form was opened.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Wraps di; SetControlsdata assigns a fresh General here and then reads fields through it.
        /// </summary>
        private GARLADOR.ClaimProcess.General _General
        {
            get { return di; }
            set { di = value; }
        }
        /// <summary>
        /// Copies plan, patient, pharmacy and master-table values into EVP's sections. It returns
        /// "Invalid" when the plan or patient row is missing, "Pharmacy data not found" when the
        /// global PharmacyRID is empty, and "valid" otherwise. EVP must be non-null, and the
        /// patient id follows the same PatientRID_2-first rule as Load.
        /// </summary>
        private String SetControlsdata(DateTime TransmitDate, String SocailSecurityNO)
        {
            DataTable dtPlan = null;
            DataTable dtPlanList = null;
            DataTable dt = null;
            CurrentDate = TransmitDate;
            _General = new GARLADOR.ClaimProcess.General();
            string PatientRID = "";
            if (GlobalData.GlobalVariables.PatientRID_2 != "" & GlobalData.GlobalVariables.PatientRID_2 != null)
            {
                PatientRID = GlobalData.GlobalVariables.PatientRID_2;
            }
            else
            {
                PatientRID = txtRXPPName.Tag.ToString();
            }
            GARLADOR.BLL.Insurance objIns = new GARLADOR.BLL.Insurance();
            // The placeholder value "0" converts to plan id 0. A null SelectedValue also gives 0,
            // because Convert.ToInt64(null) returns 0.
            dtPlan = objIns.GetID(Convert.ToInt64(cmbEVPlan.SelectedValue));
            // Holds every plan row of the patient; the fields below read row index 0 of this list.
            dtPlanList = GARLADOR.BLL.DB.GetData("select * from rx_insuranceplan where patientID=" + SqlText(PatientRID.Trim()));
            dt = GARLADOR.BLL.DB.GetData("Select top 1 * from Rx_Prescriber");
            System.Data.DataTable dtPatient = GARLADOR.BLL.DB.GetData("select * from rx_patient where recordid=" + SqlText(PatientRID.Trim()));
            System.Data.DataTable dtMaster = GARLADOR.BLL.DB.GetData("Select * from RX_Master");

            System.Data.DataTable dtPharmacy = GARLADOR.BLL.DB.GetData("Select top 1 * from Rx_Pharmacy");
            if (dtPlan == null || dtPlan.Rows.Count == 0 || dtPatient == null || dtPatient.Rows.Count == 0)
            {
                txtRXPPName.TextBox1.SelectAll();
                txtRXPPName.TextBox1.Focus();
                return "Invalid";
            }
            else
            {
                if (dtPlan != null)
                {
                    // The plan's BIN goes into the header IIN, and its software vendor id becomes
                    // both the header software id and the pharmacy provider id.
                    EVP.TransactionHeader.IIN = _General.GetDataField(dtPlan, "Plan_Bin", 0);
                    EVP.TransactionHeader.ProviderSoftwareId = _General.GetDataField(dtPlan, "Software_Vendor_Id", 0);
                }
                if (string.IsNullOrEmpty(GlobalData.GlobalVariables.PharmacyRID))
                {
                    return "Pharmacy data not found";

                }
                else
                {
                    EVP.Pharmacy.PROVIDERID = EVP.TransactionHeader.ProviderSoftwareId;

                    EVP.Insurance.CARDHOLDERID = _General.GetDataField(dtPatient, "socialsecurityno", 0);
                    EVP.Insurance.CARDHOLDERFIRSTNAME = _General.RemoveSpecialCharac(_General.GetDataField(dtPatient, "FName", 0), 12);
                    EVP.Insurance.CARDHOLDERLASTNAME = _General.RemoveSpecialCharac(_General.GetDataField(dtPatient, "LName", 0), 15);
                    if (dtPlanList != null)
                    {
                        EVP.Insurance.HOMEPLAN = _General.GetDataField(dtPlanList, "Home_Plan", 0);
                        EVP.Insurance.PLANID = _General.GetDataField(dtPlanList, "PatientPlanCode", 0);
                        EVP.Insurance.GROUPID = _General.GetDataField(dtPlanList, "GroupNo", 0);

                        // A group number longer than 15 characters is sent as an empty string.
                        if (_General.GetDataField(dtPlanList, "GroupNo", 0).Length > 15)
                        {
                            EVP.Insurance.GROUPID = "";
                        }
                        EVP.Insurance.PERSONCODE = _General.GetDataField(dtPlanList, "PersonCode", 0);
                        EVP.Insurance.PATIENTRELATIONSHIPCODE = _General.SearchDataField(dtMaster, "RecordID", _General.GetDataField(dtPlanList, "Relation", 0), "TransmitCode", "0");

                        EVP.Insurance.MEDIGAPID = _General.GetDataField(dtPlanList, "MedigapID", 0);
                        // Uses the pharmacy's State id, not the patient's, translated through the
                        // master TransmitCode column.
                        EVP.Insurance.MEDICAIDINDICATOR = _General.SearchDataField(dtMaster, "RecordID", _General.GetDataField(dtPharmacy, "State", 0), "TransmitCode", "");
                        EVP.Insurance.PROVIDERACCEPTASSIGNMENTINDICATOR = "";
                        // Only an IsAcceptsAssignment value of "1" sends "Y"; any other value
                        // sends an empty indicator.
                        if (_General.GetDataField(dtPharmacy, "IsAcceptsAssignment", 0).Trim() == "1")
                            EVP.Insurance.PROVIDERACCEPTASSIGNMENTINDICATOR = "Y";
                        EVP.Insurance.CMSPARTDDEFINEDQUALIFIEDFACILITY = "";
                        // This overwrites the empty value above, so the facility indicator is sent
                        // as "Y" for every request.
                        EVP.Insurance.CMSPARTDDEFINEDQUALIFIEDFACILITY = "Y";
                        EVP.Insurance.MEDICAIDIDNUMBER = _General.GetDataField(dtPlanList, "MedicadId", 0);
                        EVP.Insurance.MEDICAIDAGENCYNUMBER = _General.GetDataField(dtPlan, "MedicaidAgencyNo", 0);
                    }

                    // "Doe, Jane" splits into last name "Doe" and first name "Jane". Text without
                    // a comma goes unchanged into the first name, and the last name is left unset.
                    if (txtRXPPName.TextBox1.Text.Contains(","))
                    {
                        EVP.Patient.PATIENTLASTNAME = _General.RemoveSpecialCharac(txtRXPPName.TextBox1.Text.Split(Convert.ToChar(","))[0].Trim(), 15);
                        EVP.Patient.PATIENTFIRSTNAME = _General.RemoveSpecialCharac(txtRXPPName.TextBox1.Text.Split(Convert.ToChar(","))[1].Trim(), 12);
                    }
                    else
                    {
                        EVP.Patient.PATIENTFIRSTNAME = txtRXPPName.TextBox1.Text;
                    }
                    // Fails with a FormatException when DOB is blank, because DBNull converts to
                    // "". The rebuilt date keeps only year, month and day.
                    string year, Month, Day;
                    year = Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("yyyy");
                    Month = Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("MM");
                    Day = Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("dd");
                    EVP.Patient._DOB = new DateTime(Convert.ToInt32(year), Convert.ToInt32(Month), Convert.ToInt32(Day));
                    EVP.Patient.PATIENTGENDERCODE = "";
                    // Master id 879 (female) is sent as gender code "2". Every other value,
                    // including blank, is sent as "1" (male).
                    if (dtPatient.Rows[0]["Gender"].ToString() == "879")
                    {
                        EVP.Patient.PATIENTGENDERCODE = "2";
                    }
                    else
                    {
                        EVP.Patient.PATIENTGENDERCODE = "1";
                    }
                    EVP.Patient.PATIENTZIPPOSTALZONE = dtPatient.Rows[0]["Zip"].ToString();
                    string SECURITYNO = _General.GetDataField(dtPatient, "socialSecNo", 0);
                    // A SocialSecNo sets qualifier "01" with that number. Otherwise the qualifier
                    // is translated from the master table and the id comes from SocialSecurityNo.
                    if (!string.IsNullOrEmpty(SECURITYNO))
                    {
                        EVP.Patient.PATIENTIDQUALIFIER = "01";
                        EVP.Patient.PATIENTID = SECURITYNO;
                    }
                    else
                    {
                        EVP.Patient.PATIENTIDQUALIFIER = _General.SearchDataField(dtMaster, "RecordID", _General.GetDataField(dtPatient, "PatientIDQaulifier", 0), "TransmitCode", "");
                        EVP.Patient.PATIENTID = _General.GetDataField(dtPatient, "SocialSecurityNo", 0);

                    }
                    // A numeric qualifier equal to 1, such as "01" or "1", copies the patient id
                    // over the cardholder id set earlier from socialsecurityno.
                    if (ClsGeneral.IsNumeric(EVP.Patient.PATIENTIDQUALIFIER) && Convert.ToInt32(EVP.Patient.PATIENTIDQUALIFIER) == 1)
                    {
                        EVP.Insurance.CARDHOLDERID = EVP.Patient.PATIENTID;
                    }
                    // Apostrophes are removed first. A trimmed result longer than 30 characters is
                    // cut to 28, so 35 characters become 28.
                    EVP.Patient.PATIENTSTREETADDRESS = _General.RemoveSpecialCharac(_General.GetDataField(dtPatient, "Address", 0).Replace("'", ""), 30);
                    if (EVP.Patient.PATIENTSTREETADDRESS.Trim().Length > 30)
                    {
                        EVP.Patient.PATIENTSTREETADDRESS = EVP.Patient.PATIENTSTREETADDRESS.Trim().Substring(0, 28);
                    }
                    EVP.Patient.PATIENTCITYADDRESS = _General.GetDataField(dtPatient, "CITY", 0);
                    EVP.Patient.PATIENTSTATEPROVINCEADDRESS = _General.SearchDataField(dtMaster, "RecordID", _General.GetDataField(dtPatient, "State", 0), "TransmitCode", "");
                    // Replaces the zip set earlier from the Zip column with the GetDataField value
                    // of ZIP.
                    EVP.Patient.PATIENTZIPPOSTALZONE = _General.GetDataField(dtPatient, "ZIP", 0);
                    // Dashes are removed from the phone, so 555-123-4567 becomes 5551234567.
                    EVP.Patient.PATIENTPHONENUMBER = _General.GetDataField(dtPatient, "Phone", 0).Replace("-", "");
                    EVP.Patient.PLACEOFSERVICE = _General.SearchDataField(dtMaster, "RecordID", _General.GetDataField(dtPatient, "LocationCode", 0), "TransmitCode", "0");

                    EVP.Patient.EMPLOYERID = _General.GetDataField(GARLADOR.BLL.DB.GetData("Select EMPLOYERID from Rx_EMPLOYER where PatientID = " + SqlText(PatientRID.Trim())), "EMPLOYERID", 0);
                    EVP.Patient.SMOKERNONSMOKERCODE = "";
                    // IsSmoker "1" sends code "2"; any other value sends an empty code. The
                    // pregnancy flag below follows the same rule.
                    if (_General.GetDataField(dtPatient, "IsSmoker", 0).ToUpper() == "1")
                    {
                        EVP.Patient.SMOKERNONSMOKERCODE = "2";
                    }
                    EVP.Patient.PREGNANCYINDICATOR = "";
                    if (_General.GetDataField(dtPatient, "IsPregnant", 0).ToUpper() == "1")
                    {
                        EVP.Patient.PREGNANCYINDICATOR = "2";
                    }
                    EVP.Patient.PATIENTEMAILADDRESS = _General.GetDataField(dtPatient, "EmailID", 0);
                    EVP.Patient.PATIENTRESIDENCE = _General.SearchDataField(dtMaster, "RecordID", _General.GetDataField(dtPatient, "RESIDENCE", 0), "TransmitCode", "0");
                    return "valid";
                }
            }
        }
        /// <summary>
        /// Hides myProcess's main window on each tick. Any exception, including an unset myProcess,
        /// is ignored.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                ShowWindow(myProcess.MainWindowHandle, 0);
            }
            catch { }
        }
        private void btnEVCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover highlight, so tabbing and hovering look the same.
        /// </summary>
        private void btnEVTransmitt_Enter(object sender, EventArgs e)
        {
            btnEVTransmitt_MouseEnter(sender, e);
        }
        private void btnEVTransmitt_Leave(object sender, EventArgs e)
        {
            btnEVTransmitt_MouseLeave(sender, e);
        }
        private void btnEVTransmitt_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's look according to its current Enabled state.
        /// </summary>
        private void btnEVTransmitt_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Leaving the inner text box reloads the patient from Tag. This rebinds the plan combo and
        /// resets its selection to the first row.
        /// </summary>
        private void txtRXPPName_Leave(object sender, EventArgs e)
        {
            GetPatientData(txtRXPPName.Tag.ToString());
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The Cancel button reuses the same hover and focus styling as the transmit button.
        /// </summary>
        private void btnGenerate_Enter(object sender, EventArgs e)
        {
            btnGenerate_MouseEnter(sender, e);
        }
        private void btnGenerate_Leave(object sender, EventArgs e)
        {
            btnGenerate_MouseLeave(sender, e);
        }
        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Enter moves focus from the patient box to the plan combo, which passes it on to the
        /// transmit button.
        /// </summary>
        private void txtRXPPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbEVPlan.Focus();
                cmbEVPlan.Select();
            }
        }
        private void cmbEVPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnEVTransmitt.Focus();
                btnEVTransmitt.Select();
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void EligibilityVarification_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

    }

}
