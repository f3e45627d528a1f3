using GARLADOR;
using System.Windows.Forms;
using System.Resources;
namespace GARLADOR
{
    partial class AddNewPrescriber
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewPrescriber));
            this.grpMenu = new System.Windows.Forms.Panel();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.cmbAmaSpecialityCode = new System.Windows.Forms.ComboBox();
            this.txtClinicName = new System.Windows.Forms.TextBox();
            this.txtSureScriptsSPI = new System.Windows.Forms.TextBox();
            this.lblAmaSpecialityCode = new System.Windows.Forms.Label();
            this.lblClinicName = new System.Windows.Forms.Label();
            this.lblSureScriptsSPI = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.grpLicencesInfo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkbchkbServicLevelRxf = new System.Windows.Forms.CheckBox();
            this.lblSureScriptStatus = new System.Windows.Forms.Label();
            this.chkbServiceLevelCng = new System.Windows.Forms.CheckBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.chkbServiceLevelRef = new System.Windows.Forms.CheckBox();
            this.lblSureStatus = new System.Windows.Forms.Label();
            this.chkbServiceLevelNew = new System.Windows.Forms.CheckBox();
            this.txtNPI = new System.Windows.Forms.TextBox();
            this.lblServiceLevel = new System.Windows.Forms.Label();
            this.lblScriptEndTime = new System.Windows.Forms.Label();
            this.dtpSS_ActiveEndTime = new Date();
            this.btnsearchiconInsPlan = new System.Windows.Forms.Button();
            this.lblScriptStartTime = new System.Windows.Forms.Label();
            this.dtpSS_ActiveStartTime = new Date();
            this.btnsearchiconPatient = new System.Windows.Forms.Button();
            this.lblServiceLvl = new System.Windows.Forms.Label();
            this.lblProfessionCode = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbProfessionCode = new System.Windows.Forms.ComboBox();
            this.DgvAssPrescriber = new System.Windows.Forms.DataGridView();
            this.txtAssPrescriber = new GARLADOR.Controls.SearchCombo();
            this.lblStateLicense = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDeaNumber = new System.Windows.Forms.TextBox();
            this.lblDeaNumber = new System.Windows.Forms.Label();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.txtEmailId2 = new System.Windows.Forms.TextBox();
            this.txtAlternatePhone2 = new System.Windows.Forms.MaskedTextBox();
            this.txtOfficePhone2 = new System.Windows.Forms.MaskedTextBox();
            this.txtFaxPhone2 = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbState2 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCity2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtZip2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtStateLicense = new System.Windows.Forms.TextBox();
            this.grpPrescriberGenInfo = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbDefaultAddress = new System.Windows.Forms.ComboBox();
            this.cmbLimitations = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbPerRef = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbRepeats = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Dtpexpdate = new Date();
            this.lblPresExpdate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPGender = new System.Windows.Forms.ComboBox();
            this.lblPGender = new System.Windows.Forms.Label();
            this.txtMName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvPrescriber = new System.Windows.Forms.DataGridView();
            this.txtCopyFrom = new GARLADOR.Controls.SearchCombo();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.cmbActivePrescriber = new System.Windows.Forms.ComboBox();
            this.lblCopyFrom = new System.Windows.Forms.Label();
            this.lblActivePresciber = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.pnllist = new System.Windows.Forms.Panel();
            this.lblPrescriberName = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtSearchPres = new GARLADOR.Controls.SearchCombo();
            this.btnsearchiconSearch = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnAddToSurescript = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpAddPrescriber = new System.Windows.Forms.Panel();
            this.grpSureScriptInfo = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblAlternatePhone1 = new System.Windows.Forms.Label();
            this.txtEmailId = new System.Windows.Forms.TextBox();
            this.lblFaxPhone = new System.Windows.Forms.Label();
            this.lblOfficePhone = new System.Windows.Forms.Label();
            this.txtAlternatePhone1 = new System.Windows.Forms.MaskedTextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.txtOfficePhone = new System.Windows.Forms.MaskedTextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtFaxPhone = new System.Windows.Forms.MaskedTextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblEmailId = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lbZip = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.grpaddress3Info = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEmailId3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAlternatePhone3 = new System.Windows.Forms.MaskedTextBox();
            this.txtZip3 = new System.Windows.Forms.TextBox();
            this.txtOfficePhone3 = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFaxPhone3 = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCity3 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAddress3 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbState3 = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnRefreshDoc = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.DocumentPanel = new System.Windows.Forms.Panel();
            this.lblDocumentCount1 = new System.Windows.Forms.Label();
            this.grpHeader.SuspendLayout();
            this.grpLicencesInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAssPrescriber)).BeginInit();
            this.grpPrescriberGenInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).BeginInit();
            this.pnllist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpAddPrescriber.SuspendLayout();
            this.grpSureScriptInfo.SuspendLayout();
            this.grpaddress3Info.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Location = new System.Drawing.Point(488, 15);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(179, 41);
            this.grpMenu.TabIndex = 1;
            this.grpMenu.Visible = false;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Controls.Add(this.btnDisplay);
            this.grpHeader.Controls.Add(this.linkLabel1);
            this.grpHeader.Location = new System.Drawing.Point(13, 15);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1087, 41);
            this.grpHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(14, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(80, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Prescriber";
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(434, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 481;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edi&t";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit mode \r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(321, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 479;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.FlatAppearance.BorderSize = 0;
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(547, 9);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 27);
            this.btnDisplay.TabIndex = 480;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display mode\r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(699, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(145, 13);
            this.linkLabel1.TabIndex = 213;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "\tLook Up a Licensed Provider";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(-8, 134);
            this.txtRec.Name = "txtRec";
            this.txtRec.ReadOnly = true;
            this.txtRec.Size = new System.Drawing.Size(105, 20);
            this.txtRec.TabIndex = 149;
            this.txtRec.Visible = false;
            // 
            // cmbAmaSpecialityCode
            // 
            this.cmbAmaSpecialityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmaSpecialityCode.DropDownWidth = 300;
            this.cmbAmaSpecialityCode.FormattingEnabled = true;
            this.cmbAmaSpecialityCode.Location = new System.Drawing.Point(242, 261);
            this.cmbAmaSpecialityCode.Name = "cmbAmaSpecialityCode";
            this.cmbAmaSpecialityCode.Size = new System.Drawing.Size(120, 21);
            this.cmbAmaSpecialityCode.TabIndex = 3;
            // 
            // txtClinicName
            // 
            this.txtClinicName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtClinicName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtClinicName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClinicName.Location = new System.Drawing.Point(79, 45);
            this.txtClinicName.MaxLength = 50;
            this.txtClinicName.Name = "txtClinicName";
            this.txtClinicName.Size = new System.Drawing.Size(329, 20);
            this.txtClinicName.TabIndex = 2;
            // 
            // txtSureScriptsSPI
            // 
            this.txtSureScriptsSPI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtSureScriptsSPI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSureScriptsSPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSureScriptsSPI.Location = new System.Drawing.Point(80, 14);
            this.txtSureScriptsSPI.MaxLength = 20;
            this.txtSureScriptsSPI.Name = "txtSureScriptsSPI";
            this.txtSureScriptsSPI.Size = new System.Drawing.Size(115, 20);
            this.txtSureScriptsSPI.TabIndex = 1;
            // 
            // lblAmaSpecialityCode
            // 
            this.lblAmaSpecialityCode.AutoSize = true;
            this.lblAmaSpecialityCode.Location = new System.Drawing.Point(152, 264);
            this.lblAmaSpecialityCode.Name = "lblAmaSpecialityCode";
            this.lblAmaSpecialityCode.Size = new System.Drawing.Size(81, 13);
            this.lblAmaSpecialityCode.TabIndex = 146;
            this.lblAmaSpecialityCode.Text = "AMA Speciality ";
            // 
            // lblClinicName
            // 
            this.lblClinicName.AutoSize = true;
            this.lblClinicName.Location = new System.Drawing.Point(78, 48);
            this.lblClinicName.Name = "lblClinicName";
            this.lblClinicName.Size = new System.Drawing.Size(63, 13);
            this.lblClinicName.TabIndex = 145;
            this.lblClinicName.Text = "Clinic Name";
            // 
            // lblSureScriptsSPI
            // 
            this.lblSureScriptsSPI.AutoSize = true;
            this.lblSureScriptsSPI.Location = new System.Drawing.Point(55, 20);
            this.lblSureScriptsSPI.Name = "lblSureScriptsSPI";
            this.lblSureScriptsSPI.Size = new System.Drawing.Size(84, 13);
            this.lblSureScriptsSPI.TabIndex = 144;
            this.lblSureScriptsSPI.Text = "Sure Scripts SPI";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(80, 105);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(328, 39);
            this.txtRemark.TabIndex = 4;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(98, 107);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(44, 13);
            this.lblRemark.TabIndex = 143;
            this.lblRemark.Text = "Remark";
            // 
            // grpLicencesInfo
            // 
            this.grpLicencesInfo.Controls.Add(this.panel1);
            this.grpLicencesInfo.Controls.Add(this.txtAddressLine2);
            this.grpLicencesInfo.Controls.Add(this.txtEmailId2);
            this.grpLicencesInfo.Controls.Add(this.txtAlternatePhone2);
            this.grpLicencesInfo.Controls.Add(this.txtOfficePhone2);
            this.grpLicencesInfo.Controls.Add(this.txtFaxPhone2);
            this.grpLicencesInfo.Controls.Add(this.label7);
            this.grpLicencesInfo.Controls.Add(this.cmbState2);
            this.grpLicencesInfo.Controls.Add(this.label8);
            this.grpLicencesInfo.Controls.Add(this.label9);
            this.grpLicencesInfo.Controls.Add(this.txtCity2);
            this.grpLicencesInfo.Controls.Add(this.label10);
            this.grpLicencesInfo.Controls.Add(this.label11);
            this.grpLicencesInfo.Controls.Add(this.txtZip2);
            this.grpLicencesInfo.Controls.Add(this.label12);
            this.grpLicencesInfo.Controls.Add(this.label13);
            this.grpLicencesInfo.Controls.Add(this.label14);
            this.grpLicencesInfo.Location = new System.Drawing.Point(538, 8);
            this.grpLicencesInfo.Name = "grpLicencesInfo";
            this.grpLicencesInfo.Size = new System.Drawing.Size(528, 239);
            this.grpLicencesInfo.TabIndex = 0;
            this.grpLicencesInfo.Text = "License Info";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkbchkbServicLevelRxf);
            this.panel1.Controls.Add(this.lblSureScriptStatus);
            this.panel1.Controls.Add(this.chkbServiceLevelCng);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.chkbServiceLevelRef);
            this.panel1.Controls.Add(this.lblSureStatus);
            this.panel1.Controls.Add(this.chkbServiceLevelNew);
            this.panel1.Controls.Add(this.txtNPI);
            this.panel1.Controls.Add(this.lblServiceLevel);
            this.panel1.Controls.Add(this.lblScriptEndTime);
            this.panel1.Controls.Add(this.btnsearchiconInsPlan);
            this.panel1.Controls.Add(this.lblScriptStartTime);
            this.panel1.Controls.Add(this.lblAmaSpecialityCode);
            this.panel1.Controls.Add(this.dtpSS_ActiveEndTime);
            this.panel1.Controls.Add(this.btnsearchiconPatient);
            this.panel1.Controls.Add(this.dtpSS_ActiveStartTime);
            this.panel1.Controls.Add(this.cmbAmaSpecialityCode);
            this.panel1.Controls.Add(this.lblServiceLvl);
            this.panel1.Controls.Add(this.lblProfessionCode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtRec);
            this.panel1.Controls.Add(this.cmbProfessionCode);
            this.panel1.Controls.Add(this.txtAssPrescriber);
            this.panel1.Controls.Add(this.lblStateLicense);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtClinicName);
            this.panel1.Controls.Add(this.lblClinicName);
            this.panel1.Controls.Add(this.txtDeaNumber);
            this.panel1.Controls.Add(this.lblDeaNumber);
            this.panel1.Controls.Add(this.lblSureScriptsSPI);
            this.panel1.Controls.Add(this.txtSureScriptsSPI);
            this.panel1.Controls.Add(this.lblRemark);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Location = new System.Drawing.Point(534, 225);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 311);
            this.panel1.TabIndex = 767564916;
            this.panel1.Text = "License Info";
            this.panel1.Visible = false;
            // 
            // chkbchkbServicLevelRxf
            // 
            this.chkbchkbServicLevelRxf.AutoSize = true;
            this.chkbchkbServicLevelRxf.Location = new System.Drawing.Point(269, 13);
            this.chkbchkbServicLevelRxf.Name = "chkbchkbServicLevelRxf";
            this.chkbchkbServicLevelRxf.Size = new System.Drawing.Size(47, 17);
            this.chkbchkbServicLevelRxf.TabIndex = 8;
            this.chkbchkbServicLevelRxf.Text = "RXF";
            this.chkbchkbServicLevelRxf.UseVisualStyleBackColor = true;
            // 
            // lblSureScriptStatus
            // 
            this.lblSureScriptStatus.BackColor = System.Drawing.Color.White;
            this.lblSureScriptStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSureScriptStatus.Location = new System.Drawing.Point(316, 16);
            this.lblSureScriptStatus.Name = "lblSureScriptStatus";
            this.lblSureScriptStatus.Size = new System.Drawing.Size(92, 15);
            this.lblSureScriptStatus.TabIndex = 223;
            this.lblSureScriptStatus.Text = "__";
            this.lblSureScriptStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbServiceLevelCng
            // 
            this.chkbServiceLevelCng.AutoSize = true;
            this.chkbServiceLevelCng.Location = new System.Drawing.Point(208, 13);
            this.chkbServiceLevelCng.Name = "chkbServiceLevelCng";
            this.chkbServiceLevelCng.Size = new System.Drawing.Size(49, 17);
            this.chkbServiceLevelCng.TabIndex = 7;
            this.chkbServiceLevelCng.Text = "CHG";
            this.chkbServiceLevelCng.UseVisualStyleBackColor = true;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(357, 104);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(28, 13);
            this.linkLabel2.TabIndex = 767564915;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Web";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // chkbServiceLevelRef
            // 
            this.chkbServiceLevelRef.AutoSize = true;
            this.chkbServiceLevelRef.Location = new System.Drawing.Point(146, 13);
            this.chkbServiceLevelRef.Name = "chkbServiceLevelRef";
            this.chkbServiceLevelRef.Size = new System.Drawing.Size(47, 17);
            this.chkbServiceLevelRef.TabIndex = 6;
            this.chkbServiceLevelRef.Text = "REF";
            this.chkbServiceLevelRef.UseVisualStyleBackColor = true;
            // 
            // lblSureStatus
            // 
            this.lblSureStatus.AutoSize = true;
            this.lblSureStatus.Location = new System.Drawing.Point(201, 17);
            this.lblSureStatus.Name = "lblSureStatus";
            this.lblSureStatus.Size = new System.Drawing.Size(95, 13);
            this.lblSureStatus.TabIndex = 222;
            this.lblSureStatus.Text = "Sure Script Status ";
            // 
            // chkbServiceLevelNew
            // 
            this.chkbServiceLevelNew.AutoSize = true;
            this.chkbServiceLevelNew.Location = new System.Drawing.Point(84, 13);
            this.chkbServiceLevelNew.Name = "chkbServiceLevelNew";
            this.chkbServiceLevelNew.Size = new System.Drawing.Size(52, 17);
            this.chkbServiceLevelNew.TabIndex = 5;
            this.chkbServiceLevelNew.Text = "NEW";
            this.chkbServiceLevelNew.UseVisualStyleBackColor = true;
            // 
            // txtNPI
            // 
            this.txtNPI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtNPI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNPI.Location = new System.Drawing.Point(224, 98);
            this.txtNPI.MaxLength = 10;
            this.txtNPI.Name = "txtNPI";
            this.txtNPI.Size = new System.Drawing.Size(103, 20);
            this.txtNPI.TabIndex = 208;
            // 
            // lblServiceLevel
            // 
            this.lblServiceLevel.AutoSize = true;
            this.lblServiceLevel.Location = new System.Drawing.Point(3, 14);
            this.lblServiceLevel.Name = "lblServiceLevel";
            this.lblServiceLevel.Size = new System.Drawing.Size(75, 13);
            this.lblServiceLevel.TabIndex = 148;
            this.lblServiceLevel.Text = "Service Level ";
            // 
            // lblScriptEndTime
            // 
            this.lblScriptEndTime.AutoSize = true;
            this.lblScriptEndTime.Location = new System.Drawing.Point(255, 79);
            this.lblScriptEndTime.Name = "lblScriptEndTime";
            this.lblScriptEndTime.Size = new System.Drawing.Size(52, 13);
            this.lblScriptEndTime.TabIndex = 220;
            this.lblScriptEndTime.Text = "End Time";
            // 
            // dtpSS_ActiveEndTime
            // 
            this.dtpSS_ActiveEndTime.CustomFormat = "MM/dd/yyyy";
            this.dtpSS_ActiveEndTime.Direction = "right";
            this.dtpSS_ActiveEndTime.Enabled = false;
            this.dtpSS_ActiveEndTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSS_ActiveEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSS_ActiveEndTime.Location = new System.Drawing.Point(316, 73);
            this.dtpSS_ActiveEndTime.Name = "dtpSS_ActiveEndTime";
            this.dtpSS_ActiveEndTime.Size = new System.Drawing.Size(92, 18);
            this.dtpSS_ActiveEndTime.TabIndex = 218;
            // 
            // btnsearchiconInsPlan
            // 
            this.btnsearchiconInsPlan.BackColor = System.Drawing.Color.Gray;
            this.btnsearchiconInsPlan.FlatAppearance.BorderSize = 0;
            this.btnsearchiconInsPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsearchiconInsPlan.Location = new System.Drawing.Point(319, 181);
            this.btnsearchiconInsPlan.Name = "btnsearchiconInsPlan";
            this.btnsearchiconInsPlan.Size = new System.Drawing.Size(23, 21);
            this.btnsearchiconInsPlan.TabIndex = 212;
            this.btnsearchiconInsPlan.TabStop = false;
            this.toolTip1.SetToolTip(this.btnsearchiconInsPlan, "LIC Look Up");
            this.btnsearchiconInsPlan.UseVisualStyleBackColor = false;
            this.btnsearchiconInsPlan.Click += new System.EventHandler(this.btnsearchiconInsPlan_Click);
            // 
            // lblScriptStartTime
            // 
            this.lblScriptStartTime.AutoSize = true;
            this.lblScriptStartTime.Location = new System.Drawing.Point(87, 79);
            this.lblScriptStartTime.Name = "lblScriptStartTime";
            this.lblScriptStartTime.Size = new System.Drawing.Size(55, 13);
            this.lblScriptStartTime.TabIndex = 219;
            this.lblScriptStartTime.Text = "Start Time";
            // 
            // dtpSS_ActiveStartTime
            // 
            this.dtpSS_ActiveStartTime.CustomFormat = "MM/dd/yyyy";
            this.dtpSS_ActiveStartTime.Direction = "right";
            this.dtpSS_ActiveStartTime.Enabled = false;
            this.dtpSS_ActiveStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSS_ActiveStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSS_ActiveStartTime.Location = new System.Drawing.Point(80, 75);
            this.dtpSS_ActiveStartTime.Name = "dtpSS_ActiveStartTime";
            this.dtpSS_ActiveStartTime.Size = new System.Drawing.Size(91, 18);
            this.dtpSS_ActiveStartTime.TabIndex = 217;
            // 
            // btnsearchiconPatient
            // 
            this.btnsearchiconPatient.BackColor = System.Drawing.Color.DarkGray;
            this.btnsearchiconPatient.FlatAppearance.BorderSize = 0;
            this.btnsearchiconPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsearchiconPatient.Location = new System.Drawing.Point(328, 98);
            this.btnsearchiconPatient.Name = "btnsearchiconPatient";
            this.btnsearchiconPatient.Size = new System.Drawing.Size(23, 21);
            this.btnsearchiconPatient.TabIndex = 210;
            this.btnsearchiconPatient.TabStop = false;
            this.toolTip1.SetToolTip(this.btnsearchiconPatient, "NPI Look Up\r\n\r\n");
            this.btnsearchiconPatient.UseVisualStyleBackColor = false;
            this.btnsearchiconPatient.Click += new System.EventHandler(this.btnsearchiconPatient_Click);
            // 
            // lblServiceLvl
            // 
            this.lblServiceLvl.AutoSize = true;
            this.lblServiceLvl.BackColor = System.Drawing.Color.White;
            this.lblServiceLvl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblServiceLvl.Location = new System.Drawing.Point(79, 94);
            this.lblServiceLvl.Name = "lblServiceLvl";
            this.lblServiceLvl.Size = new System.Drawing.Size(21, 15);
            this.lblServiceLvl.TabIndex = 155;
            this.lblServiceLvl.Text = "__";
            this.lblServiceLvl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProfessionCode
            // 
            this.lblProfessionCode.AutoSize = true;
            this.lblProfessionCode.Location = new System.Drawing.Point(127, 150);
            this.lblProfessionCode.Name = "lblProfessionCode";
            this.lblProfessionCode.Size = new System.Drawing.Size(84, 13);
            this.lblProfessionCode.TabIndex = 204;
            this.lblProfessionCode.Text = "Profession Code";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 154;
            this.label5.Text = "Service Level";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 209;
            this.label1.Text = "NPI";
            // 
            // cmbProfessionCode
            // 
            this.cmbProfessionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfessionCode.DropDownWidth = 130;
            this.cmbProfessionCode.FormattingEnabled = true;
            this.cmbProfessionCode.Location = new System.Drawing.Point(223, 146);
            this.cmbProfessionCode.Name = "cmbProfessionCode";
            this.cmbProfessionCode.Size = new System.Drawing.Size(115, 21);
            this.cmbProfessionCode.TabIndex = 5;
            this.cmbProfessionCode.SelectedIndexChanged += new System.EventHandler(this.cmbProfessionCode_SelectedIndexChanged);
            // 
            // DgvAssPrescriber
            // 
            this.DgvAssPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvAssPrescriber.DataMember = "Name";
            this.DgvAssPrescriber.Location = new System.Drawing.Point(184, 366);
            this.DgvAssPrescriber.Name = "DgvAssPrescriber";
            this.DgvAssPrescriber.Size = new System.Drawing.Size(512, 136);
            this.DgvAssPrescriber.TabIndex = 767564910;
            this.DgvAssPrescriber.Visible = false;
            // 
            // txtAssPrescriber
            // 
            this.txtAssPrescriber.AllowThreading = 0;
            this.txtAssPrescriber.BackColor = System.Drawing.Color.Transparent;
            this.txtAssPrescriber.CtrlType = "";
            this.txtAssPrescriber.DatabaseName = "";
            this.txtAssPrescriber.DirectSearch = true;
            this.txtAssPrescriber.DisplayMember = "Name";
            this.txtAssPrescriber.Filter = "";
            this.txtAssPrescriber.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            this.txtAssPrescriber.LoadProfileData = false;
            this.txtAssPrescriber.Location = new System.Drawing.Point(241, 239);
            this.txtAssPrescriber.Name = "txtAssPrescriber";
            this.txtAssPrescriber.Password = "";
            this.txtAssPrescriber.Query = "";
            this.txtAssPrescriber.QueryName = "";
            this.txtAssPrescriber.SearchingMember = "";
            this.txtAssPrescriber.ServerName = "";
            this.txtAssPrescriber.SetCtr = this.DgvAssPrescriber;
            this.txtAssPrescriber.Size = new System.Drawing.Size(120, 20);
            this.txtAssPrescriber.TabIndex = 6;
            this.txtAssPrescriber.Tag = "";
            this.txtAssPrescriber.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtAssPrescriber.TotalRowAllowed = 10;
            this.txtAssPrescriber.UserId = "";
            this.txtAssPrescriber.ValueMember = "RecordID";
            this.txtAssPrescriber.x = 50;
            this.txtAssPrescriber.XMLFieldDisplay = "";
            this.txtAssPrescriber.XmlFilePath = "";
            this.txtAssPrescriber.y = 40;
            // 
            // lblStateLicense
            // 
            this.lblStateLicense.AutoSize = true;
            this.lblStateLicense.Location = new System.Drawing.Point(145, 186);
            this.lblStateLicense.Name = "lblStateLicense";
            this.lblStateLicense.Size = new System.Drawing.Size(59, 13);
            this.lblStateLicense.TabIndex = 203;
            this.lblStateLicense.Text = "State Lic #";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 207;
            this.label2.Text = "Assist Pres";
            // 
            // txtDeaNumber
            // 
            this.txtDeaNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDeaNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDeaNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeaNumber.Location = new System.Drawing.Point(241, 214);
            this.txtDeaNumber.MaxLength = 9;
            this.txtDeaNumber.Name = "txtDeaNumber";
            this.txtDeaNumber.Size = new System.Drawing.Size(120, 20);
            this.txtDeaNumber.TabIndex = 3;
            this.txtDeaNumber.Leave += new System.EventHandler(this.txtDeaNumber_Leave);
            // 
            // lblDeaNumber
            // 
            this.lblDeaNumber.AutoSize = true;
            this.lblDeaNumber.Location = new System.Drawing.Point(199, 218);
            this.lblDeaNumber.Name = "lblDeaNumber";
            this.lblDeaNumber.Size = new System.Drawing.Size(39, 13);
            this.lblDeaNumber.TabIndex = 202;
            this.lblDeaNumber.Text = "DEA #";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtAddressLine2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtAddressLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressLine2.Location = new System.Drawing.Point(86, 9);
            this.txtAddressLine2.MaxLength = 200;
            this.txtAddressLine2.Multiline = true;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.Size = new System.Drawing.Size(413, 48);
            this.txtAddressLine2.TabIndex = 767564924;
            // 
            // txtEmailId2
            // 
            this.txtEmailId2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailId2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmailId2.Location = new System.Drawing.Point(86, 149);
            this.txtEmailId2.MaxLength = 50;
            this.txtEmailId2.Name = "txtEmailId2";
            this.txtEmailId2.Size = new System.Drawing.Size(413, 20);
            this.txtEmailId2.TabIndex = 197;
            this.txtEmailId2.Leave += new System.EventHandler(this.txtEmailId2_validate);
            // 
            // txtAlternatePhone2
            // 
            this.txtAlternatePhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlternatePhone2.Location = new System.Drawing.Point(354, 122);
            this.txtAlternatePhone2.Mask = "000-000-0000";
            this.txtAlternatePhone2.Name = "txtAlternatePhone2";
            this.txtAlternatePhone2.Size = new System.Drawing.Size(145, 20);
            this.txtAlternatePhone2.TabIndex = 195;
            this.txtAlternatePhone2.Leave += new System.EventHandler(this.txtAlternatePhone2_Leave);
            // 
            // txtOfficePhone2
            // 
            this.txtOfficePhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfficePhone2.Location = new System.Drawing.Point(354, 93);
            this.txtOfficePhone2.Mask = "000-000-0000";
            this.txtOfficePhone2.Name = "txtOfficePhone2";
            this.txtOfficePhone2.Size = new System.Drawing.Size(145, 20);
            this.txtOfficePhone2.TabIndex = 194;
            this.txtOfficePhone2.Leave += new System.EventHandler(this.txtOfficePhone2_Leave);
            // 
            // txtFaxPhone2
            // 
            this.txtFaxPhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFaxPhone2.Location = new System.Drawing.Point(86, 122);
            this.txtFaxPhone2.Mask = "000-000-0000";
            this.txtFaxPhone2.Name = "txtFaxPhone2";
            this.txtFaxPhone2.Size = new System.Drawing.Size(149, 20);
            this.txtFaxPhone2.TabIndex = 196;
            this.txtFaxPhone2.Leave += new System.EventHandler(this.txtFaxPhone2_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 204;
            this.label7.Text = "Email";
            // 
            // cmbState2
            // 
            this.cmbState2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState2.FormattingEnabled = true;
            this.cmbState2.Items.AddRange(new object[] {
            "Select",
            "UP",
            "Delhi"});
            this.cmbState2.Location = new System.Drawing.Point(86, 93);
            this.cmbState2.Name = "cmbState2";
            this.cmbState2.Size = new System.Drawing.Size(149, 21);
            this.cmbState2.TabIndex = 192;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 205;
            this.label8.Text = "Postal Code ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 200;
            this.label9.Text = "Address 2";
            // 
            // txtCity2
            // 
            this.txtCity2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtCity2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity2.Location = new System.Drawing.Point(354, 67);
            this.txtCity2.MaxLength = 50;
            this.txtCity2.Name = "txtCity2";
            this.txtCity2.Size = new System.Drawing.Size(145, 20);
            this.txtCity2.TabIndex = 191;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(319, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 201;
            this.label10.Text = "City";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(45, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 198;
            this.label11.Text = "State";
            // 
            // txtZip2
            // 
            this.txtZip2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtZip2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtZip2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip2.Location = new System.Drawing.Point(86, 67);
            this.txtZip2.MaxLength = 50;
            this.txtZip2.Name = "txtZip2";
            this.txtZip2.Size = new System.Drawing.Size(149, 20);
            this.txtZip2.TabIndex = 193;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(274, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 202;
            this.label12.Text = "Office Phone";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 199;
            this.label13.Text = "Fax Phone";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(287, 126);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 203;
            this.label14.Text = "Alt. Phone";
            // 
            // txtStateLicense
            // 
            this.txtStateLicense.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtStateLicense.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtStateLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateLicense.Location = new System.Drawing.Point(375, 122);
            this.txtStateLicense.MaxLength = 10;
            this.txtStateLicense.Name = "txtStateLicense";
            this.txtStateLicense.Size = new System.Drawing.Size(111, 20);
            this.txtStateLicense.TabIndex = 4;
            // 
            // grpPrescriberGenInfo
            // 
            this.grpPrescriberGenInfo.Controls.Add(this.label29);
            this.grpPrescriberGenInfo.Controls.Add(this.cmbDefaultAddress);
            this.grpPrescriberGenInfo.Controls.Add(this.cmbLimitations);
            this.grpPrescriberGenInfo.Controls.Add(this.label25);
            this.grpPrescriberGenInfo.Controls.Add(this.cmbPerRef);
            this.grpPrescriberGenInfo.Controls.Add(this.label24);
            this.grpPrescriberGenInfo.Controls.Add(this.cmbRepeats);
            this.grpPrescriberGenInfo.Controls.Add(this.label23);
            this.grpPrescriberGenInfo.Controls.Add(this.Dtpexpdate);
            this.grpPrescriberGenInfo.Controls.Add(this.lblPresExpdate);
            this.grpPrescriberGenInfo.Controls.Add(this.label3);
            this.grpPrescriberGenInfo.Controls.Add(this.cmbPGender);
            this.grpPrescriberGenInfo.Controls.Add(this.lblPGender);
            this.grpPrescriberGenInfo.Controls.Add(this.txtMName);
            this.grpPrescriberGenInfo.Controls.Add(this.label6);
            this.grpPrescriberGenInfo.Controls.Add(this.txtFName);
            this.grpPrescriberGenInfo.Controls.Add(this.label4);
            this.grpPrescriberGenInfo.Controls.Add(this.txtCopyFrom);
            this.grpPrescriberGenInfo.Controls.Add(this.txtLastName);
            this.grpPrescriberGenInfo.Controls.Add(this.cmbActivePrescriber);
            this.grpPrescriberGenInfo.Controls.Add(this.lblCopyFrom);
            this.grpPrescriberGenInfo.Controls.Add(this.lblActivePresciber);
            this.grpPrescriberGenInfo.Controls.Add(this.lblName);
            this.grpPrescriberGenInfo.Controls.Add(this.txtStateLicense);
            this.grpPrescriberGenInfo.Location = new System.Drawing.Point(8, 8);
            this.grpPrescriberGenInfo.Name = "grpPrescriberGenInfo";
            this.grpPrescriberGenInfo.Size = new System.Drawing.Size(524, 239);
            this.grpPrescriberGenInfo.TabIndex = 0;
            this.grpPrescriberGenInfo.Text = "Contact Info";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(279, 210);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 13);
            this.label29.TabIndex = 767564943;
            this.label29.Text = "Default Address";
            // 
            // cmbDefaultAddress
            // 
            this.cmbDefaultAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultAddress.FormattingEnabled = true;
            this.cmbDefaultAddress.Items.AddRange(new object[] {
            "Address 1",
            "Address 2",
            "Address 3"});
            this.cmbDefaultAddress.Location = new System.Drawing.Point(375, 206);
            this.cmbDefaultAddress.Name = "cmbDefaultAddress";
            this.cmbDefaultAddress.Size = new System.Drawing.Size(111, 21);
            this.cmbDefaultAddress.TabIndex = 767564942;
            // 
            // cmbLimitations
            // 
            this.cmbLimitations.DisplayMember = "Active_Precriber";
            this.cmbLimitations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitations.FormattingEnabled = true;
            this.cmbLimitations.Items.AddRange(new object[] {
            "Select",
            "No Prescriptions",
            "No Narcotics"});
            this.cmbLimitations.Location = new System.Drawing.Point(129, 178);
            this.cmbLimitations.Name = "cmbLimitations";
            this.cmbLimitations.Size = new System.Drawing.Size(111, 21);
            this.cmbLimitations.TabIndex = 767564941;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(307, 127);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 767564940;
            this.label25.Text = "License ID";
            // 
            // cmbPerRef
            // 
            this.cmbPerRef.DisplayMember = "Active_Precriber";
            this.cmbPerRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerRef.FormattingEnabled = true;
            this.cmbPerRef.Location = new System.Drawing.Point(129, 121);
            this.cmbPerRef.Name = "cmbPerRef";
            this.cmbPerRef.Size = new System.Drawing.Size(111, 21);
            this.cmbPerRef.TabIndex = 767564939;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(46, 126);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 13);
            this.label24.TabIndex = 767564938;
            this.label24.Text = "Prescriber Ref";
            // 
            // cmbRepeats
            // 
            this.cmbRepeats.DisplayMember = "Active_Precriber";
            this.cmbRepeats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRepeats.FormattingEnabled = true;
            this.cmbRepeats.Items.AddRange(new object[] {
            "No Repeats",
            "No Phone Repeats",
            "No Fax Repeats",
            "Phone Repeats",
            "Fax Repeats"});
            this.cmbRepeats.Location = new System.Drawing.Point(375, 149);
            this.cmbRepeats.Name = "cmbRepeats";
            this.cmbRepeats.Size = new System.Drawing.Size(111, 21);
            this.cmbRepeats.TabIndex = 767564937;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(318, 153);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 13);
            this.label23.TabIndex = 767564936;
            this.label23.Text = "Repeats";
            // 
            // Dtpexpdate
            // 
            this.Dtpexpdate.CustomFormat = "MM/dd/yyyy";
            this.Dtpexpdate.Direction = "right";
            this.Dtpexpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Dtpexpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtpexpdate.Location = new System.Drawing.Point(129, 209);
            this.Dtpexpdate.Name = "Dtpexpdate";
            this.Dtpexpdate.Size = new System.Drawing.Size(111, 20);
            this.Dtpexpdate.TabIndex = 767564934;
            this.Dtpexpdate.Value = new System.DateTime(1911, 1, 1, 14, 47, 0, 0);
            // 
            // lblPresExpdate
            // 
            this.lblPresExpdate.AutoSize = true;
            this.lblPresExpdate.Location = new System.Drawing.Point(5, 212);
            this.lblPresExpdate.Name = "lblPresExpdate";
            this.lblPresExpdate.Size = new System.Drawing.Size(110, 13);
            this.lblPresExpdate.TabIndex = 767564933;
            this.lblPresExpdate.Text = "Methadone/ExpDate ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(68, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 767564932;
            this.label3.Text = "Limitation";
            // 
            // cmbPGender
            // 
            this.cmbPGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPGender.FormattingEnabled = true;
            this.cmbPGender.Items.AddRange(new object[] {
            "Mail",
            "Femail"});
            this.cmbPGender.Location = new System.Drawing.Point(129, 149);
            this.cmbPGender.Name = "cmbPGender";
            this.cmbPGender.Size = new System.Drawing.Size(111, 21);
            this.cmbPGender.TabIndex = 767564930;
            this.cmbPGender.TabStop = false;
            // 
            // lblPGender
            // 
            this.lblPGender.AutoSize = true;
            this.lblPGender.Location = new System.Drawing.Point(77, 153);
            this.lblPGender.Name = "lblPGender";
            this.lblPGender.Size = new System.Drawing.Size(42, 13);
            this.lblPGender.TabIndex = 767564929;
            this.lblPGender.Text = "Gender";
            // 
            // txtMName
            // 
            this.txtMName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMName.Location = new System.Drawing.Point(129, 93);
            this.txtMName.Name = "txtMName";
            this.txtMName.Size = new System.Drawing.Size(357, 20);
            this.txtMName.TabIndex = 767564927;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 767564928;
            this.label6.Text = "Middle Name";
            // 
            // txtFName
            // 
            this.txtFName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFName.Location = new System.Drawing.Point(129, 67);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(357, 20);
            this.txtFName.TabIndex = 767564925;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 767564926;
            this.label4.Text = "First Name";
            // 
            // dgvPrescriber
            // 
            this.dgvPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriber.Location = new System.Drawing.Point(10, 117);
            this.dgvPrescriber.Name = "dgvPrescriber";
            this.dgvPrescriber.Size = new System.Drawing.Size(776, 537);
            this.dgvPrescriber.TabIndex = 767564921;
            this.dgvPrescriber.Visible = false;
            // 
            // txtCopyFrom
            // 
            this.txtCopyFrom.AllowThreading = 0;
            this.txtCopyFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtCopyFrom.CtrlType = "";
            this.txtCopyFrom.DatabaseName = "";
            this.txtCopyFrom.DirectSearch = true;
            this.txtCopyFrom.DisplayMember = "Name";
            this.txtCopyFrom.Filter = "";
            this.txtCopyFrom.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            this.txtCopyFrom.LoadProfileData = false;
            this.txtCopyFrom.Location = new System.Drawing.Point(129, 9);
            this.txtCopyFrom.Name = "txtCopyFrom";
            this.txtCopyFrom.Password = "";
            this.txtCopyFrom.Query = "";
            this.txtCopyFrom.QueryName = "";
            this.txtCopyFrom.SearchingMember = "";
            this.txtCopyFrom.ServerName = "";
            this.txtCopyFrom.SetCtr = this.dgvPrescriber;
            this.txtCopyFrom.Size = new System.Drawing.Size(357, 22);
            this.txtCopyFrom.TabIndex = 767564921;
            this.txtCopyFrom.Tag = "";
            this.txtCopyFrom.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtCopyFrom.TotalRowAllowed = 10;
            this.txtCopyFrom.UserId = "";
            this.txtCopyFrom.ValueMember = "RecordID";
            this.txtCopyFrom.x = 50;
            this.txtCopyFrom.XMLFieldDisplay = "";
            this.txtCopyFrom.XmlFilePath = "";
            this.txtCopyFrom.y = 40;
            this.txtCopyFrom.Leave += new System.EventHandler(this.txtCopyFrom_Leave);
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLastName.Location = new System.Drawing.Point(129, 37);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(357, 20);
            this.txtLastName.TabIndex = 1;
            // 
            // cmbActivePrescriber
            // 
            this.cmbActivePrescriber.DisplayMember = "Active_Precriber";
            this.cmbActivePrescriber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivePrescriber.FormattingEnabled = true;
            this.cmbActivePrescriber.Location = new System.Drawing.Point(375, 178);
            this.cmbActivePrescriber.Name = "cmbActivePrescriber";
            this.cmbActivePrescriber.Size = new System.Drawing.Size(111, 21);
            this.cmbActivePrescriber.TabIndex = 10;
            // 
            // lblCopyFrom
            // 
            this.lblCopyFrom.AutoSize = true;
            this.lblCopyFrom.Location = new System.Drawing.Point(56, 12);
            this.lblCopyFrom.Name = "lblCopyFrom";
            this.lblCopyFrom.Size = new System.Drawing.Size(63, 13);
            this.lblCopyFrom.TabIndex = 767564922;
            this.lblCopyFrom.Text = "Copy Profile";
            // 
            // lblActivePresciber
            // 
            this.lblActivePresciber.AutoSize = true;
            this.lblActivePresciber.Location = new System.Drawing.Point(325, 182);
            this.lblActivePresciber.Name = "lblActivePresciber";
            this.lblActivePresciber.Size = new System.Drawing.Size(40, 13);
            this.lblActivePresciber.TabIndex = 188;
            this.lblActivePresciber.Text = "Active ";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(61, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(58, 13);
            this.lblName.TabIndex = 178;
            this.lblName.Text = "Last Name";
            // 
            // pnllist
            // 
            this.pnllist.Controls.Add(this.lblPrescriberName);
            this.pnllist.Controls.Add(this.progressBar1);
            this.pnllist.Controls.Add(this.btnExport);
            this.pnllist.Controls.Add(this.label66);
            this.pnllist.Controls.Add(this.btnDisplayAll);
            this.pnllist.Controls.Add(this.txtSNo);
            this.pnllist.Controls.Add(this.btnClose);
            this.pnllist.Controls.Add(this.btnPrint);
            this.pnllist.Controls.Add(this.txtSearchPres);
            this.pnllist.Controls.Add(this.btnsearchiconSearch);
            this.pnllist.Controls.Add(this.dgvList);
            this.pnllist.Location = new System.Drawing.Point(13, 59);
            this.pnllist.Name = "pnllist";
            this.pnllist.Size = new System.Drawing.Size(1087, 556);
            this.pnllist.TabIndex = 767564920;
            // 
            // lblPrescriberName
            // 
            this.lblPrescriberName.AutoSize = true;
            this.lblPrescriberName.Location = new System.Drawing.Point(4, 14);
            this.lblPrescriberName.Name = "lblPrescriberName";
            this.lblPrescriberName.Size = new System.Drawing.Size(85, 13);
            this.lblPrescriberName.TabIndex = 767564922;
            this.lblPrescriberName.Text = "Prescriber Name";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(23, 39);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1054, 11);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(590, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 27);
            this.btnExport.TabIndex = 767564925;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(812, 14);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(27, 13);
            this.label66.TabIndex = 483;
            this.label66.Text = "Find";
            this.label66.Visible = false;
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(388, 7);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(88, 27);
            this.btnDisplayAll.TabIndex = 767564926;
            this.btnDisplayAll.Text = "Display A&ll";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display Prescriber\r\nAlt + L");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(851, 11);
            this.txtSNo.MaxLength = 10;
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(44, 20);
            this.txtSNo.TabIndex = 482;
            this.txtSNo.Visible = false;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(682, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 27);
            this.btnClose.TabIndex = 767564925;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(498, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 27);
            this.btnPrint.TabIndex = 767564924;
            this.btnPrint.Text = "&Print ";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // txtSearchPres
            // 
            this.txtSearchPres.AllowThreading = 0;
            this.txtSearchPres.BackColor = System.Drawing.Color.Transparent;
            this.txtSearchPres.CtrlType = "";
            this.txtSearchPres.DatabaseName = "";
            this.txtSearchPres.DirectSearch = true;
            this.txtSearchPres.DisplayMember = "Name";
            this.txtSearchPres.Filter = "";
            this.txtSearchPres.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            this.txtSearchPres.LoadProfileData = false;
            this.txtSearchPres.Location = new System.Drawing.Point(99, 11);
            this.txtSearchPres.Name = "txtSearchPres";
            this.txtSearchPres.Password = "";
            this.txtSearchPres.Query = "";
            this.txtSearchPres.QueryName = "";
            this.txtSearchPres.SearchingMember = "";
            this.txtSearchPres.ServerName = "";
            this.txtSearchPres.SetCtr = this.dgvPrescriber;
            this.txtSearchPres.Size = new System.Drawing.Size(240, 22);
            this.txtSearchPres.TabIndex = 767564920;
            this.txtSearchPres.Tag = "";
            this.txtSearchPres.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearchPres.TotalRowAllowed = 10;
            this.txtSearchPres.UserId = "";
            this.txtSearchPres.ValueMember = "RecordID";
            this.txtSearchPres.x = 50;
            this.txtSearchPres.XMLFieldDisplay = "";
            this.txtSearchPres.XmlFilePath = "";
            this.txtSearchPres.y = 40;
            // 
            // btnsearchiconSearch
            // 
            this.btnsearchiconSearch.FlatAppearance.BorderSize = 0;
            this.btnsearchiconSearch.Location = new System.Drawing.Point(343, 7);
            this.btnsearchiconSearch.Name = "btnsearchiconSearch";
            this.btnsearchiconSearch.Size = new System.Drawing.Size(29, 27);
            this.btnsearchiconSearch.TabIndex = 767564921;
            this.toolTip1.SetToolTip(this.btnsearchiconSearch, "Search Prescriber\r\nCtrl + S");
            this.btnsearchiconSearch.UseVisualStyleBackColor = true;
            this.btnsearchiconSearch.Click += new System.EventHandler(this.btnsearchiconSearch_Click);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(5, 56);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1072, 491);
            this.dgvList.TabIndex = 767564923;
            this.dgvList.TabStop = false;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(476, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(226, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Prescriber\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.Location = new System.Drawing.Point(351, 6);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(107, 27);
            this.btnSaveExit.TabIndex = 2;
            this.btnSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save & Close\r\nAlt + E");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click_1);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnAddToSurescript
            // 
            this.btnAddToSurescript.Location = new System.Drawing.Point(721, 6);
            this.btnAddToSurescript.Name = "btnAddToSurescript";
            this.btnAddToSurescript.Size = new System.Drawing.Size(186, 27);
            this.btnAddToSurescript.TabIndex = 3;
            this.btnAddToSurescript.Text = "Update From&Surescripts";
            this.toolTip1.SetToolTip(this.btnAddToSurescript, "Save Prescriber\r\nAlt + S");
            this.btnAddToSurescript.UseVisualStyleBackColor = true;
            this.btnAddToSurescript.Visible = false;
            this.btnAddToSurescript.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnAddToSurescript.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnAddToSurescript.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnAddToSurescript.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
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
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // grpAddPrescriber
            // 
            this.grpAddPrescriber.Controls.Add(this.btnAddToSurescript);
            this.grpAddPrescriber.Controls.Add(this.btnCancel);
            this.grpAddPrescriber.Controls.Add(this.btnSave);
            this.grpAddPrescriber.Controls.Add(this.btnSaveExit);
            this.grpAddPrescriber.Location = new System.Drawing.Point(12, 532);
            this.grpAddPrescriber.Name = "grpAddPrescriber";
            this.grpAddPrescriber.Size = new System.Drawing.Size(1088, 38);
            this.grpAddPrescriber.TabIndex = 767564913;
            this.grpAddPrescriber.VisibleChanged += new System.EventHandler(this.grpAddPrescriber_VisibleChanged);
            // 
            // grpSureScriptInfo
            // 
            this.grpSureScriptInfo.Controls.Add(this.lblAddress);
            this.grpSureScriptInfo.Controls.Add(this.lblAlternatePhone1);
            this.grpSureScriptInfo.Controls.Add(this.txtEmailId);
            this.grpSureScriptInfo.Controls.Add(this.lblFaxPhone);
            this.grpSureScriptInfo.Controls.Add(this.lblOfficePhone);
            this.grpSureScriptInfo.Controls.Add(this.txtAlternatePhone1);
            this.grpSureScriptInfo.Controls.Add(this.txtZip);
            this.grpSureScriptInfo.Controls.Add(this.txtOfficePhone);
            this.grpSureScriptInfo.Controls.Add(this.lblState);
            this.grpSureScriptInfo.Controls.Add(this.txtFaxPhone);
            this.grpSureScriptInfo.Controls.Add(this.lblCity);
            this.grpSureScriptInfo.Controls.Add(this.txtCity);
            this.grpSureScriptInfo.Controls.Add(this.lblEmailId);
            this.grpSureScriptInfo.Controls.Add(this.txtAddress);
            this.grpSureScriptInfo.Controls.Add(this.lbZip);
            this.grpSureScriptInfo.Controls.Add(this.cmbState);
            this.grpSureScriptInfo.Location = new System.Drawing.Point(8, 251);
            this.grpSureScriptInfo.Name = "grpSureScriptInfo";
            this.grpSureScriptInfo.Size = new System.Drawing.Size(524, 181);
            this.grpSureScriptInfo.TabIndex = 0;
            this.grpSureScriptInfo.Text = "Sure Script";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(64, 14);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(54, 13);
            this.lblAddress.TabIndex = 179;
            this.lblAddress.Text = "Address 1";
            // 
            // lblAlternatePhone1
            // 
            this.lblAlternatePhone1.AutoSize = true;
            this.lblAlternatePhone1.Location = new System.Drawing.Point(302, 127);
            this.lblAlternatePhone1.Name = "lblAlternatePhone1";
            this.lblAlternatePhone1.Size = new System.Drawing.Size(56, 13);
            this.lblAlternatePhone1.TabIndex = 182;
            this.lblAlternatePhone1.Text = "Alt. Phone";
            // 
            // txtEmailId
            // 
            this.txtEmailId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmailId.Location = new System.Drawing.Point(129, 150);
            this.txtEmailId.MaxLength = 50;
            this.txtEmailId.Name = "txtEmailId";
            this.txtEmailId.Size = new System.Drawing.Size(357, 20);
            this.txtEmailId.TabIndex = 150;
            // 
            // lblFaxPhone
            // 
            this.lblFaxPhone.AutoSize = true;
            this.lblFaxPhone.Location = new System.Drawing.Point(60, 128);
            this.lblFaxPhone.Name = "lblFaxPhone";
            this.lblFaxPhone.Size = new System.Drawing.Size(58, 13);
            this.lblFaxPhone.TabIndex = 169;
            this.lblFaxPhone.Text = "Fax Phone";
            // 
            // lblOfficePhone
            // 
            this.lblOfficePhone.AutoSize = true;
            this.lblOfficePhone.Location = new System.Drawing.Point(289, 101);
            this.lblOfficePhone.Name = "lblOfficePhone";
            this.lblOfficePhone.Size = new System.Drawing.Size(69, 13);
            this.lblOfficePhone.TabIndex = 181;
            this.lblOfficePhone.Text = "Office Phone";
            // 
            // txtAlternatePhone1
            // 
            this.txtAlternatePhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlternatePhone1.Location = new System.Drawing.Point(371, 124);
            this.txtAlternatePhone1.Mask = "000-000-0000";
            this.txtAlternatePhone1.Name = "txtAlternatePhone1";
            this.txtAlternatePhone1.Size = new System.Drawing.Size(115, 20);
            this.txtAlternatePhone1.TabIndex = 7;
            // 
            // txtZip
            // 
            this.txtZip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtZip.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(129, 69);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(115, 20);
            this.txtZip.TabIndex = 5;
            this.txtZip.Leave += new System.EventHandler(this.txtZip_Leave_1);
            this.txtZip.Enter += new System.EventHandler(this.txtZip_Enter);
            // 
            // txtOfficePhone
            // 
            this.txtOfficePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfficePhone.Location = new System.Drawing.Point(371, 96);
            this.txtOfficePhone.Mask = "000-000-0000";
            this.txtOfficePhone.Name = "txtOfficePhone";
            this.txtOfficePhone.Size = new System.Drawing.Size(115, 20);
            this.txtOfficePhone.TabIndex = 6;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(86, 100);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 165;
            this.lblState.Text = "State";
            // 
            // txtFaxPhone
            // 
            this.txtFaxPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFaxPhone.Location = new System.Drawing.Point(129, 124);
            this.txtFaxPhone.Mask = "000-000-0000";
            this.txtFaxPhone.Name = "txtFaxPhone";
            this.txtFaxPhone.Size = new System.Drawing.Size(115, 20);
            this.txtFaxPhone.TabIndex = 8;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(334, 73);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 180;
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Location = new System.Drawing.Point(371, 69);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(115, 20);
            this.txtCity.TabIndex = 3;
            this.txtCity.Leave += new System.EventHandler(this.txtCity_Leave);
            // 
            // lblEmailId
            // 
            this.lblEmailId.AutoSize = true;
            this.lblEmailId.Location = new System.Drawing.Point(86, 154);
            this.lblEmailId.Name = "lblEmailId";
            this.lblEmailId.Size = new System.Drawing.Size(32, 13);
            this.lblEmailId.TabIndex = 187;
            this.lblEmailId.Text = "Email";
            // 
            // txtAddress
            // 
            this.txtAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(129, 11);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(357, 48);
            this.txtAddress.TabIndex = 2;
            // 
            // lbZip
            // 
            this.lbZip.AutoSize = true;
            this.lbZip.Location = new System.Drawing.Point(51, 73);
            this.lbZip.Name = "lbZip";
            this.lbZip.Size = new System.Drawing.Size(67, 13);
            this.lbZip.TabIndex = 189;
            this.lbZip.Text = "Postal Code ";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "Select",
            "UP",
            "Delhi"});
            this.cmbState.Location = new System.Drawing.Point(129, 96);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(115, 21);
            this.cmbState.TabIndex = 4;
            // 
            // grpaddress3Info
            // 
            this.grpaddress3Info.Controls.Add(this.label15);
            this.grpaddress3Info.Controls.Add(this.label16);
            this.grpaddress3Info.Controls.Add(this.txtEmailId3);
            this.grpaddress3Info.Controls.Add(this.label17);
            this.grpaddress3Info.Controls.Add(this.label18);
            this.grpaddress3Info.Controls.Add(this.txtAlternatePhone3);
            this.grpaddress3Info.Controls.Add(this.txtZip3);
            this.grpaddress3Info.Controls.Add(this.txtOfficePhone3);
            this.grpaddress3Info.Controls.Add(this.label19);
            this.grpaddress3Info.Controls.Add(this.txtFaxPhone3);
            this.grpaddress3Info.Controls.Add(this.label20);
            this.grpaddress3Info.Controls.Add(this.txtCity3);
            this.grpaddress3Info.Controls.Add(this.label21);
            this.grpaddress3Info.Controls.Add(this.txtAddress3);
            this.grpaddress3Info.Controls.Add(this.label22);
            this.grpaddress3Info.Controls.Add(this.cmbState3);
            this.grpaddress3Info.Location = new System.Drawing.Point(538, 251);
            this.grpaddress3Info.Name = "grpaddress3Info";
            this.grpaddress3Info.Size = new System.Drawing.Size(528, 181);
            this.grpaddress3Info.TabIndex = 190;
            this.grpaddress3Info.Text = "Sure Script";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(24, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 13);
            this.label15.TabIndex = 179;
            this.label15.Text = "Address 3";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(287, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 182;
            this.label16.Text = "Alt. Phone";
            // 
            // txtEmailId3
            // 
            this.txtEmailId3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailId3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmailId3.Location = new System.Drawing.Point(86, 150);
            this.txtEmailId3.MaxLength = 50;
            this.txtEmailId3.Name = "txtEmailId3";
            this.txtEmailId3.Size = new System.Drawing.Size(413, 20);
            this.txtEmailId3.TabIndex = 150;
            this.txtEmailId3.Leave += new System.EventHandler(this.txtEmailId3_validate);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 126);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 169;
            this.label17.Text = "Fax Phone";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(274, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 13);
            this.label18.TabIndex = 181;
            this.label18.Text = "Office Phone";
            // 
            // txtAlternatePhone3
            // 
            this.txtAlternatePhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlternatePhone3.Location = new System.Drawing.Point(354, 124);
            this.txtAlternatePhone3.Mask = "000-000-0000";
            this.txtAlternatePhone3.Name = "txtAlternatePhone3";
            this.txtAlternatePhone3.Size = new System.Drawing.Size(145, 20);
            this.txtAlternatePhone3.TabIndex = 7;
            this.txtAlternatePhone3.Leave += new System.EventHandler(this.txtAlternatePhone3_Leave);
            // 
            // txtZip3
            // 
            this.txtZip3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtZip3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtZip3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip3.Location = new System.Drawing.Point(86, 69);
            this.txtZip3.MaxLength = 50;
            this.txtZip3.Name = "txtZip3";
            this.txtZip3.Size = new System.Drawing.Size(149, 20);
            this.txtZip3.TabIndex = 5;
            // 
            // txtOfficePhone3
            // 
            this.txtOfficePhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfficePhone3.Location = new System.Drawing.Point(354, 96);
            this.txtOfficePhone3.Mask = "000-000-0000";
            this.txtOfficePhone3.Name = "txtOfficePhone3";
            this.txtOfficePhone3.Size = new System.Drawing.Size(145, 20);
            this.txtOfficePhone3.TabIndex = 6;
            this.txtOfficePhone3.Leave += new System.EventHandler(this.txtOfficePhone3_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(46, 99);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 165;
            this.label19.Text = "State";
            // 
            // txtFaxPhone3
            // 
            this.txtFaxPhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFaxPhone3.Location = new System.Drawing.Point(86, 124);
            this.txtFaxPhone3.Mask = "000-000-0000";
            this.txtFaxPhone3.Name = "txtFaxPhone3";
            this.txtFaxPhone3.Size = new System.Drawing.Size(149, 20);
            this.txtFaxPhone3.TabIndex = 8;
            this.txtFaxPhone3.Leave += new System.EventHandler(this.txtFaxPhone3_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(319, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 13);
            this.label20.TabIndex = 180;
            this.label20.Text = "City";
            // 
            // txtCity3
            // 
            this.txtCity3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtCity3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCity3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity3.Location = new System.Drawing.Point(354, 69);
            this.txtCity3.MaxLength = 50;
            this.txtCity3.Name = "txtCity3";
            this.txtCity3.Size = new System.Drawing.Size(145, 20);
            this.txtCity3.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(46, 154);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 187;
            this.label21.Text = "Email";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtAddress3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtAddress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress3.Location = new System.Drawing.Point(86, 11);
            this.txtAddress3.MaxLength = 200;
            this.txtAddress3.Multiline = true;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(413, 48);
            this.txtAddress3.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 72);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 189;
            this.label22.Text = "Postal Code ";
            // 
            // cmbState3
            // 
            this.cmbState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState3.FormattingEnabled = true;
            this.cmbState3.Items.AddRange(new object[] {
            "Select",
            "UP",
            "Delhi"});
            this.cmbState3.Location = new System.Drawing.Point(86, 96);
            this.cmbState3.Name = "cmbState3";
            this.cmbState3.Size = new System.Drawing.Size(149, 21);
            this.cmbState3.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 59);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1087, 469);
            this.tabControl1.TabIndex = 767564922;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpLicencesInfo);
            this.tabPage1.Controls.Add(this.grpPrescriberGenInfo);
            this.tabPage1.Controls.Add(this.grpSureScriptInfo);
            this.tabPage1.Controls.Add(this.grpaddress3Info);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1079, 443);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Prescriber Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1079, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Document";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Controls.Add(this.btnAttach);
            this.panel4.Controls.Add(this.btnRefreshDoc);
            this.panel4.Controls.Add(this.btnScan);
            this.panel4.Controls.Add(this.label52);
            this.panel4.Controls.Add(this.DocumentPanel);
            this.panel4.Controls.Add(this.lblDocumentCount1);
            this.panel4.Location = new System.Drawing.Point(13, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1060, 425);
            this.panel4.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(383, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(499, 287);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.Visible = false;
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(304, 13);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(73, 22);
            this.btnAttach.TabIndex = 767564937;
            this.btnAttach.Text = "Attach";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Visible = false;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnRefreshDoc
            // 
            this.btnRefreshDoc.Location = new System.Drawing.Point(126, 13);
            this.btnRefreshDoc.Name = "btnRefreshDoc";
            this.btnRefreshDoc.Size = new System.Drawing.Size(73, 22);
            this.btnRefreshDoc.TabIndex = 767564936;
            this.btnRefreshDoc.Text = "Refresh";
            this.btnRefreshDoc.UseVisualStyleBackColor = true;
            this.btnRefreshDoc.Click += new System.EventHandler(this.btnRefreshDoc_Click);
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(24, 13);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(88, 22);
            this.btnScan.TabIndex = 767564933;
            this.btnScan.Text = "Scan &New";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Green;
            this.label52.Location = new System.Drawing.Point(613, 12);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(166, 20);
            this.label52.TabIndex = 767564935;
            this.label52.Text = "Total Documents :- ";
            // 
            // DocumentPanel
            // 
            this.DocumentPanel.Location = new System.Drawing.Point(7, 41);
            this.DocumentPanel.Name = "DocumentPanel";
            this.DocumentPanel.Size = new System.Drawing.Size(1038, 372);
            this.DocumentPanel.TabIndex = 767564932;
            this.DocumentPanel.Text = "Family Details";
            // 
            // lblDocumentCount1
            // 
            this.lblDocumentCount1.AutoSize = true;
            this.lblDocumentCount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentCount1.ForeColor = System.Drawing.Color.Green;
            this.lblDocumentCount1.Location = new System.Drawing.Point(778, 12);
            this.lblDocumentCount1.Name = "lblDocumentCount1";
            this.lblDocumentCount1.Size = new System.Drawing.Size(19, 20);
            this.lblDocumentCount1.TabIndex = 767564934;
            this.lblDocumentCount1.Text = "0";
            // 
            // AddNewPrescriber
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 709);
            this.ControlBox = false;
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.DgvAssPrescriber);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.dgvPrescriber);
            this.Controls.Add(this.grpAddPrescriber);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnllist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AddNewPrescriber";
            this.Load += new System.EventHandler(this.AddNewPrescriber_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpLicencesInfo.ResumeLayout(false);
            this.grpLicencesInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAssPrescriber)).EndInit();
            this.grpPrescriberGenInfo.ResumeLayout(false);
            this.grpPrescriberGenInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).EndInit();
            this.pnllist.ResumeLayout(false);
            this.pnllist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpAddPrescriber.ResumeLayout(false);
            this.grpSureScriptInfo.ResumeLayout(false);
            this.grpSureScriptInfo.PerformLayout();
            this.grpaddress3Info.ResumeLayout(false);
            this.grpaddress3Info.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
