using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class Patient
    {
        private System.ComponentModel.IContainer components = null;

        private Button btnAdd;
        private Button btnEdit;
        private Button btnDisplay;
        private Panel pnlSearch;
        private Label lblSearch;
        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgvSearch;
        private Panel pnlPatient;
        private Label lblLName;
        private TextBox txtLName;
        private Label lblFName;
        private TextBox txtFName;
        private Label lblMName;
        private TextBox txtMName;
        private Label lblDOB;
        private DateTimePicker dtpDOB;
        private Label lblGender;
        private ComboBox cmbGender;
        private Label lblPatientType;
        private ComboBox cmbPatientType;
        private Label lblStatus;
        private ComboBox cmbStatus;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblAddressLine2;
        private TextBox txtAddressLine2;
        private Label lblCity;
        private TextBox txtCity;
        private Label lblState;
        private ComboBox cmbState;
        private Label lblZip;
        private TextBox txtZip;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblCellPhone;
        private TextBox txtCellPhone;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblRemark;
        private TextBox txtRemark;
        private CheckBox chkChargeAccount;
        private Label lblChargeAccGroup;
        private ComboBox cmbChargeAccGroup;
        private Label lblNursingHome;
        private ComboBox cmbNursingHome;
        private GroupBox grpAllergy;
        private ComboBox cmbAllergyType;
        private TextBox txtAllergy;
        private Button btnAddAllergy;
        private Button btnRemoveAllergy;
        private DataGridView dgvAllergy;
        private GroupBox grpPlans;
        private Button btnAddPlan;
        private Button btnEditPlan;
        private DataGridView dgvPlans;
        private Panel pnlButtons;
        private Button btnSave;
        private Button btnCancel;
        private Button btnClose;
        private ToolTip toolTip1;

        /// <summary>Disposes the components of the form.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Creates the controls and lays them out.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDisplay = new Button();
            this.pnlSearch = new Panel();
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.dgvSearch = new DataGridView();
            this.pnlPatient = new Panel();
            this.lblLName = new Label();
            this.txtLName = new TextBox();
            this.lblFName = new Label();
            this.txtFName = new TextBox();
            this.lblMName = new Label();
            this.txtMName = new TextBox();
            this.lblDOB = new Label();
            this.dtpDOB = new DateTimePicker();
            this.lblGender = new Label();
            this.cmbGender = new ComboBox();
            this.lblPatientType = new Label();
            this.cmbPatientType = new ComboBox();
            this.lblStatus = new Label();
            this.cmbStatus = new ComboBox();
            this.lblAddress = new Label();
            this.txtAddress = new TextBox();
            this.lblAddressLine2 = new Label();
            this.txtAddressLine2 = new TextBox();
            this.lblCity = new Label();
            this.txtCity = new TextBox();
            this.lblState = new Label();
            this.cmbState = new ComboBox();
            this.lblZip = new Label();
            this.txtZip = new TextBox();
            this.lblPhone = new Label();
            this.txtPhone = new TextBox();
            this.lblCellPhone = new Label();
            this.txtCellPhone = new TextBox();
            this.lblEmail = new Label();
            this.txtEmail = new TextBox();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.chkChargeAccount = new CheckBox();
            this.lblChargeAccGroup = new Label();
            this.cmbChargeAccGroup = new ComboBox();
            this.lblNursingHome = new Label();
            this.cmbNursingHome = new ComboBox();
            this.grpAllergy = new GroupBox();
            this.cmbAllergyType = new ComboBox();
            this.txtAllergy = new TextBox();
            this.btnAddAllergy = new Button();
            this.btnRemoveAllergy = new Button();
            this.dgvAllergy = new DataGridView();
            this.grpPlans = new GroupBox();
            this.btnAddPlan = new Button();
            this.btnEditPlan = new Button();
            this.dgvPlans = new DataGridView();
            this.pnlButtons = new Panel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.btnClose = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.pnlSearch.SuspendLayout();
            this.pnlPatient.SuspendLayout();
            this.grpAllergy.SuspendLayout();
            this.grpPlans.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlans)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 6);
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(92, 6);
            this.btnEdit.Size = new System.Drawing.Size(80, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(178, 6);
            this.btnDisplay.Size = new System.Drawing.Size(80, 24);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Text = "&Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(5, 35);
            this.pnlSearch.Size = new System.Drawing.Size(890, 510);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Visible = false;
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.dgvSearch);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(6, 6);
            this.lblSearch.Size = new System.Drawing.Size(110, 20);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Patient";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(122, 6);
            this.txtSearch.Size = new System.Drawing.Size(300, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 3;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(428, 6);
            this.btnSearch.Size = new System.Drawing.Size(80, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvSearch
            // 
            this.dgvSearch.Location = new System.Drawing.Point(6, 34);
            this.dgvSearch.Size = new System.Drawing.Size(880, 460);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToDeleteRows = false;
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.RowHeadersVisible = false;
            this.dgvSearch.ReadOnly = true;
            this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearch.TabIndex = 5;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // pnlPatient
            // 
            this.pnlPatient.Location = new System.Drawing.Point(5, 35);
            this.pnlPatient.Size = new System.Drawing.Size(890, 510);
            this.pnlPatient.Name = "pnlPatient";
            this.pnlPatient.Controls.Add(this.lblLName);
            this.pnlPatient.Controls.Add(this.txtLName);
            this.pnlPatient.Controls.Add(this.lblFName);
            this.pnlPatient.Controls.Add(this.txtFName);
            this.pnlPatient.Controls.Add(this.lblMName);
            this.pnlPatient.Controls.Add(this.txtMName);
            this.pnlPatient.Controls.Add(this.lblDOB);
            this.pnlPatient.Controls.Add(this.dtpDOB);
            this.pnlPatient.Controls.Add(this.lblGender);
            this.pnlPatient.Controls.Add(this.cmbGender);
            this.pnlPatient.Controls.Add(this.lblPatientType);
            this.pnlPatient.Controls.Add(this.cmbPatientType);
            this.pnlPatient.Controls.Add(this.lblAddress);
            this.pnlPatient.Controls.Add(this.txtAddress);
            this.pnlPatient.Controls.Add(this.lblAddressLine2);
            this.pnlPatient.Controls.Add(this.txtAddressLine2);
            this.pnlPatient.Controls.Add(this.lblCity);
            this.pnlPatient.Controls.Add(this.txtCity);
            this.pnlPatient.Controls.Add(this.lblState);
            this.pnlPatient.Controls.Add(this.cmbState);
            this.pnlPatient.Controls.Add(this.lblZip);
            this.pnlPatient.Controls.Add(this.txtZip);
            this.pnlPatient.Controls.Add(this.lblPhone);
            this.pnlPatient.Controls.Add(this.txtPhone);
            this.pnlPatient.Controls.Add(this.lblCellPhone);
            this.pnlPatient.Controls.Add(this.txtCellPhone);
            this.pnlPatient.Controls.Add(this.lblEmail);
            this.pnlPatient.Controls.Add(this.txtEmail);
            this.pnlPatient.Controls.Add(this.lblRemark);
            this.pnlPatient.Controls.Add(this.txtRemark);
            this.pnlPatient.Controls.Add(this.lblStatus);
            this.pnlPatient.Controls.Add(this.cmbStatus);
            this.pnlPatient.Controls.Add(this.chkChargeAccount);
            this.pnlPatient.Controls.Add(this.lblChargeAccGroup);
            this.pnlPatient.Controls.Add(this.cmbChargeAccGroup);
            this.pnlPatient.Controls.Add(this.lblNursingHome);
            this.pnlPatient.Controls.Add(this.cmbNursingHome);
            this.pnlPatient.Controls.Add(this.grpAllergy);
            this.pnlPatient.Controls.Add(this.grpPlans);
            // 
            // lblLName
            // 
            this.lblLName.Location = new System.Drawing.Point(6, 6);
            this.lblLName.Size = new System.Drawing.Size(110, 20);
            this.lblLName.Name = "lblLName";
            this.lblLName.Text = "Last Name *";
            this.lblLName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLName
            // 
            this.txtLName.Location = new System.Drawing.Point(122, 6);
            this.txtLName.Size = new System.Drawing.Size(150, 20);
            this.txtLName.Name = "txtLName";
            this.txtLName.TabIndex = 6;
            // 
            // lblFName
            // 
            this.lblFName.Location = new System.Drawing.Point(278, 6);
            this.lblFName.Size = new System.Drawing.Size(110, 20);
            this.lblFName.Name = "lblFName";
            this.lblFName.Text = "First Name *";
            this.lblFName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFName
            // 
            this.txtFName.Location = new System.Drawing.Point(394, 6);
            this.txtFName.Size = new System.Drawing.Size(150, 20);
            this.txtFName.Name = "txtFName";
            this.txtFName.TabIndex = 7;
            // 
            // lblMName
            // 
            this.lblMName.Location = new System.Drawing.Point(550, 6);
            this.lblMName.Size = new System.Drawing.Size(110, 20);
            this.lblMName.Name = "lblMName";
            this.lblMName.Text = "Middle Name";
            this.lblMName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMName
            // 
            this.txtMName.Location = new System.Drawing.Point(666, 6);
            this.txtMName.Size = new System.Drawing.Size(150, 20);
            this.txtMName.Name = "txtMName";
            this.txtMName.TabIndex = 8;
            // 
            // lblDOB
            // 
            this.lblDOB.Location = new System.Drawing.Point(6, 30);
            this.lblDOB.Size = new System.Drawing.Size(110, 20);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Text = "Date of Birth *";
            this.lblDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDOB
            // 
            this.dtpDOB.Location = new System.Drawing.Point(122, 30);
            this.dtpDOB.Size = new System.Drawing.Size(110, 20);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDOB.TabIndex = 9;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(238, 30);
            this.lblGender.Size = new System.Drawing.Size(110, 20);
            this.lblGender.Name = "lblGender";
            this.lblGender.Text = "Gender";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbGender
            // 
            this.cmbGender.Location = new System.Drawing.Point(354, 30);
            this.cmbGender.Size = new System.Drawing.Size(150, 21);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.TabIndex = 10;
            // 
            // lblPatientType
            // 
            this.lblPatientType.Location = new System.Drawing.Point(510, 30);
            this.lblPatientType.Size = new System.Drawing.Size(110, 20);
            this.lblPatientType.Name = "lblPatientType";
            this.lblPatientType.Text = "Patient Type";
            this.lblPatientType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.Location = new System.Drawing.Point(626, 30);
            this.cmbPatientType.Size = new System.Drawing.Size(150, 21);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.TabIndex = 11;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(528, 128);
            this.lblStatus.Size = new System.Drawing.Size(110, 20);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(644, 128);
            this.cmbStatus.Size = new System.Drawing.Size(150, 21);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] { "Inactive", "Active" });
            this.cmbStatus.TabIndex = 12;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(6, 55);
            this.lblAddress.Size = new System.Drawing.Size(110, 20);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(122, 55);
            this.txtAddress.Size = new System.Drawing.Size(260, 20);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 13;
            // 
            // lblAddressLine2
            // 
            this.lblAddressLine2.Location = new System.Drawing.Point(388, 55);
            this.lblAddressLine2.Size = new System.Drawing.Size(110, 20);
            this.lblAddressLine2.Name = "lblAddressLine2";
            this.lblAddressLine2.Text = "Address Line 2";
            this.lblAddressLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.Location = new System.Drawing.Point(504, 55);
            this.txtAddressLine2.Size = new System.Drawing.Size(260, 20);
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.TabIndex = 14;
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(6, 79);
            this.lblCity.Size = new System.Drawing.Size(110, 20);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(122, 79);
            this.txtCity.Size = new System.Drawing.Size(150, 20);
            this.txtCity.Name = "txtCity";
            this.txtCity.TabIndex = 15;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(278, 79);
            this.lblState.Size = new System.Drawing.Size(110, 20);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(394, 79);
            this.cmbState.Size = new System.Drawing.Size(150, 21);
            this.cmbState.Name = "cmbState";
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.TabIndex = 16;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(550, 79);
            this.lblZip.Size = new System.Drawing.Size(110, 20);
            this.lblZip.Name = "lblZip";
            this.lblZip.Text = "Zip";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(666, 79);
            this.txtZip.Size = new System.Drawing.Size(150, 20);
            this.txtZip.Name = "txtZip";
            this.txtZip.TabIndex = 17;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(6, 104);
            this.lblPhone.Size = new System.Drawing.Size(110, 20);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(122, 104);
            this.txtPhone.Size = new System.Drawing.Size(150, 20);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 18;
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.Location = new System.Drawing.Point(278, 104);
            this.lblCellPhone.Size = new System.Drawing.Size(110, 20);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Text = "Cell Phone";
            this.lblCellPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Location = new System.Drawing.Point(394, 104);
            this.txtCellPhone.Size = new System.Drawing.Size(150, 20);
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.TabIndex = 19;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(550, 104);
            this.lblEmail.Size = new System.Drawing.Size(110, 20);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(666, 104);
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 20;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(6, 128);
            this.lblRemark.Size = new System.Drawing.Size(110, 20);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "Remark";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(122, 128);
            this.txtRemark.Size = new System.Drawing.Size(400, 20);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.TabIndex = 21;
            // 
            // chkChargeAccount
            // 
            this.chkChargeAccount.Location = new System.Drawing.Point(122, 153);
            this.chkChargeAccount.Size = new System.Drawing.Size(150, 20);
            this.chkChargeAccount.Name = "chkChargeAccount";
            this.chkChargeAccount.Text = "Charge Account";
            this.chkChargeAccount.UseVisualStyleBackColor = true;
            this.chkChargeAccount.TabIndex = 33;
            // 
            // lblChargeAccGroup
            // 
            this.lblChargeAccGroup.Location = new System.Drawing.Point(278, 153);
            this.lblChargeAccGroup.Size = new System.Drawing.Size(110, 20);
            this.lblChargeAccGroup.Name = "lblChargeAccGroup";
            this.lblChargeAccGroup.Text = "Charge Acc. Group";
            this.lblChargeAccGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbChargeAccGroup
            // 
            this.cmbChargeAccGroup.Location = new System.Drawing.Point(394, 153);
            this.cmbChargeAccGroup.Size = new System.Drawing.Size(200, 21);
            this.cmbChargeAccGroup.Name = "cmbChargeAccGroup";
            this.cmbChargeAccGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAccGroup.FormattingEnabled = true;
            this.cmbChargeAccGroup.TabIndex = 34;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.Location = new System.Drawing.Point(600, 153);
            this.lblNursingHome.Size = new System.Drawing.Size(90, 20);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Text = "Nursing Home";
            this.lblNursingHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.Location = new System.Drawing.Point(696, 153);
            this.cmbNursingHome.Size = new System.Drawing.Size(170, 21);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.TabIndex = 35;
            // 
            // grpAllergy
            // 
            this.grpAllergy.Location = new System.Drawing.Point(6, 178);
            this.grpAllergy.Size = new System.Drawing.Size(430, 300);
            this.grpAllergy.Name = "grpAllergy";
            this.grpAllergy.Text = "Allergies";
            this.grpAllergy.Controls.Add(this.cmbAllergyType);
            this.grpAllergy.Controls.Add(this.txtAllergy);
            this.grpAllergy.Controls.Add(this.btnAddAllergy);
            this.grpAllergy.Controls.Add(this.btnRemoveAllergy);
            this.grpAllergy.Controls.Add(this.dgvAllergy);
            // 
            // cmbAllergyType
            // 
            this.cmbAllergyType.Location = new System.Drawing.Point(6, 18);
            this.cmbAllergyType.Size = new System.Drawing.Size(150, 21);
            this.cmbAllergyType.Name = "cmbAllergyType";
            this.cmbAllergyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllergyType.FormattingEnabled = true;
            this.cmbAllergyType.Items.AddRange(new object[] { "Allergy", "Drug Allergy", "Other" });
            this.cmbAllergyType.TabIndex = 22;
            // 
            // txtAllergy
            // 
            this.txtAllergy.Location = new System.Drawing.Point(162, 18);
            this.txtAllergy.Size = new System.Drawing.Size(260, 20);
            this.txtAllergy.Name = "txtAllergy";
            this.txtAllergy.TabIndex = 23;
            // 
            // btnAddAllergy
            // 
            this.btnAddAllergy.Location = new System.Drawing.Point(6, 43);
            this.btnAddAllergy.Size = new System.Drawing.Size(97, 24);
            this.btnAddAllergy.Name = "btnAddAllergy";
            this.btnAddAllergy.Text = "Add Allergy";
            this.btnAddAllergy.UseVisualStyleBackColor = true;
            this.btnAddAllergy.TabIndex = 24;
            this.btnAddAllergy.Click += new System.EventHandler(this.btnAddAllergy_Click);
            // 
            // btnRemoveAllergy
            // 
            this.btnRemoveAllergy.Location = new System.Drawing.Point(109, 43);
            this.btnRemoveAllergy.Size = new System.Drawing.Size(118, 24);
            this.btnRemoveAllergy.Name = "btnRemoveAllergy";
            this.btnRemoveAllergy.Text = "Remove Allergy";
            this.btnRemoveAllergy.UseVisualStyleBackColor = true;
            this.btnRemoveAllergy.TabIndex = 25;
            this.btnRemoveAllergy.Click += new System.EventHandler(this.btnRemoveAllergy_Click);
            // 
            // dgvAllergy
            // 
            this.dgvAllergy.Location = new System.Drawing.Point(6, 71);
            this.dgvAllergy.Size = new System.Drawing.Size(415, 200);
            this.dgvAllergy.Name = "dgvAllergy";
            this.dgvAllergy.AllowUserToAddRows = false;
            this.dgvAllergy.AllowUserToDeleteRows = false;
            this.dgvAllergy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllergy.RowHeadersVisible = false;
            this.dgvAllergy.ReadOnly = true;
            this.dgvAllergy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllergy.TabIndex = 26;
            // 
            // grpPlans
            // 
            this.grpPlans.Location = new System.Drawing.Point(442, 178);
            this.grpPlans.Size = new System.Drawing.Size(430, 300);
            this.grpPlans.Name = "grpPlans";
            this.grpPlans.Text = "Insurance Plans";
            this.grpPlans.Controls.Add(this.btnAddPlan);
            this.grpPlans.Controls.Add(this.btnEditPlan);
            this.grpPlans.Controls.Add(this.dgvPlans);
            // 
            // btnAddPlan
            // 
            this.btnAddPlan.Location = new System.Drawing.Point(6, 18);
            this.btnAddPlan.Size = new System.Drawing.Size(80, 24);
            this.btnAddPlan.Name = "btnAddPlan";
            this.btnAddPlan.Text = "Add Plan";
            this.btnAddPlan.UseVisualStyleBackColor = true;
            this.btnAddPlan.TabIndex = 27;
            this.btnAddPlan.Click += new System.EventHandler(this.btnAddPlan_Click);
            // 
            // btnEditPlan
            // 
            this.btnEditPlan.Location = new System.Drawing.Point(92, 18);
            this.btnEditPlan.Size = new System.Drawing.Size(83, 24);
            this.btnEditPlan.Name = "btnEditPlan";
            this.btnEditPlan.Text = "Edit Plan";
            this.btnEditPlan.UseVisualStyleBackColor = true;
            this.btnEditPlan.TabIndex = 28;
            this.btnEditPlan.Click += new System.EventHandler(this.btnEditPlan_Click);
            // 
            // dgvPlans
            // 
            this.dgvPlans.Location = new System.Drawing.Point(6, 46);
            this.dgvPlans.Size = new System.Drawing.Size(415, 230);
            this.dgvPlans.Name = "dgvPlans";
            this.dgvPlans.AllowUserToAddRows = false;
            this.dgvPlans.AllowUserToDeleteRows = false;
            this.dgvPlans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlans.RowHeadersVisible = false;
            this.dgvPlans.ReadOnly = true;
            this.dgvPlans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlans.TabIndex = 29;
            this.dgvPlans.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlans_CellDoubleClick);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(5, 550);
            this.pnlButtons.Size = new System.Drawing.Size(890, 40);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnClose);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.TabIndex = 30;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(92, 6);
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(178, 6);
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Cl&ose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.TabIndex = 32;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Patient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlPatient);
            this.Controls.Add(this.pnlButtons);
            this.KeyPreview = true;
            this.Name = "Patient";
            this.Text = "Patient";
            this.Load += new System.EventHandler(this.Patient_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Patient_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlans)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.grpPlans.ResumeLayout(false);
            this.grpAllergy.ResumeLayout(false);
            this.pnlPatient.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
