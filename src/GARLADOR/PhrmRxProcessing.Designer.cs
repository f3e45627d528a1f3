namespace GARLADOR
{
    partial class PhrmRxProcessing
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDefaultDaw = new System.Windows.Forms.Label();
            this.lblDefaultRxOriginCode = new System.Windows.Forms.Label();
            this.lblDispDefaultWrittenDate = new System.Windows.Forms.Label();
            this.lblStopCursorRxOriginCode = new System.Windows.Forms.Label();
            this.lblCalDaysSupply = new System.Windows.Forms.Label();
            this.lblPercentageMarkup = new System.Windows.Forms.Label();
            this.txtPercentageMarkup = new System.Windows.Forms.TextBox();
            this.lblIndicateRefillDue = new System.Windows.Forms.Label();
            this.lblAutomaticInactive = new System.Windows.Forms.Label();
            this.cmbDispDefaultWrittenDate = new System.Windows.Forms.ComboBox();
            this.cmbDispDefaultRxOriginCode = new System.Windows.Forms.ComboBox();
            this.cmbStopCursorRxOriginCode = new System.Windows.Forms.ComboBox();
            this.cmbCalDaysSupply = new System.Windows.Forms.ComboBox();
            this.cmbIndicateRefillDue = new System.Windows.Forms.ComboBox();
            this.lblIndicateControlRefillDue = new System.Windows.Forms.Label();
            this.txtIndicateControlRefillDue = new System.Windows.Forms.TextBox();
            this.cmbIndicateControlRefillDue = new System.Windows.Forms.ComboBox();
            this.cmbAutomaticInactive = new System.Windows.Forms.ComboBox();
            this.grrpRxpro = new System.Windows.Forms.Panel();
            this.chkAllowDistinctNHDelivery = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNetCostpercentGeneric = new System.Windows.Forms.TextBox();
            this.lblNetCostpercentGeneric = new System.Windows.Forms.Label();
            this.txtNetCost = new System.Windows.Forms.TextBox();
            this.labNetCost = new System.Windows.Forms.Label();
            this.cmbDeliveryLbl = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbMTSWeakly = new System.Windows.Forms.ComboBox();
            this.cmbNHLabel = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGenericFee = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDispenseFee = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbBasisOfCost = new System.Windows.Forms.ComboBox();
            this.cmbDaw = new System.Windows.Forms.ComboBox();
            this.txtIndicateRefillDue = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbPdmpAutomatic = new System.Windows.Forms.ComboBox();
            this.txtPdmpUploadDir = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtFTPUserName = new System.Windows.Forms.TextBox();
            this.txtPMPEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGet = new System.Windows.Forms.Button();
            this.lblPMPDays = new System.Windows.Forms.Label();
            this.lblCompName = new System.Windows.Forms.Label();
            this.txtCompName = new System.Windows.Forms.TextBox();
            this.cmbPMPDays = new System.Windows.Forms.ComboBox();
            this.txtSSPassword = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSSMailID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSSAccName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSSID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataBasePath = new System.Windows.Forms.TextBox();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.txtFTPURL = new System.Windows.Forms.TextBox();
            this.txtDrugImagePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarCodeRxPath = new System.Windows.Forms.TextBox();
            this.lblBarCodeRxPath = new System.Windows.Forms.Label();
            this.txtScanRxPath = new System.Windows.Forms.TextBox();
            this.lblScanRxPath = new System.Windows.Forms.Label();
            this.cmbDURRefillAction = new System.Windows.Forms.ComboBox();
            this.lblDURRefillAction = new System.Windows.Forms.Label();
            this.cmbTheme = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRecno = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPhmySave = new System.Windows.Forms.Button();
            this.btnPhmySaveExit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbPDMPUploadMethod = new System.Windows.Forms.ComboBox();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.grrpRxpro.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDefaultDaw
            // 
            this.lblDefaultDaw.AutoSize = true;
            this.lblDefaultDaw.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultDaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultDaw.Location = new System.Drawing.Point(199, 15);
            this.lblDefaultDaw.Margin = new System.Windows.Forms.Padding(0);
            this.lblDefaultDaw.Name = "lblDefaultDaw";
            this.lblDefaultDaw.Size = new System.Drawing.Size(66, 13);
            this.lblDefaultDaw.TabIndex = 2;
            this.lblDefaultDaw.Text = "Default Daw";
            this.lblDefaultDaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultRxOriginCode
            // 
            this.lblDefaultRxOriginCode.AutoSize = true;
            this.lblDefaultRxOriginCode.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultRxOriginCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultRxOriginCode.Location = new System.Drawing.Point(175, 41);
            this.lblDefaultRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblDefaultRxOriginCode.Name = "lblDefaultRxOriginCode";
            this.lblDefaultRxOriginCode.Size = new System.Drawing.Size(90, 13);
            this.lblDefaultRxOriginCode.TabIndex = 4;
            this.lblDefaultRxOriginCode.Text = " Default Rx Origin";
            this.lblDefaultRxOriginCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDispDefaultWrittenDate
            // 
            this.lblDispDefaultWrittenDate.AutoSize = true;
            this.lblDispDefaultWrittenDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDispDefaultWrittenDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispDefaultWrittenDate.Location = new System.Drawing.Point(161, 124);
            this.lblDispDefaultWrittenDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDispDefaultWrittenDate.Name = "lblDispDefaultWrittenDate";
            this.lblDispDefaultWrittenDate.Size = new System.Drawing.Size(104, 13);
            this.lblDispDefaultWrittenDate.TabIndex = 6;
            this.lblDispDefaultWrittenDate.Text = "Default Written Date";
            this.lblDispDefaultWrittenDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStopCursorRxOriginCode
            // 
            this.lblStopCursorRxOriginCode.AutoSize = true;
            this.lblStopCursorRxOriginCode.BackColor = System.Drawing.Color.Transparent;
            this.lblStopCursorRxOriginCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopCursorRxOriginCode.Location = new System.Drawing.Point(162, 67);
            this.lblStopCursorRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblStopCursorRxOriginCode.Name = "lblStopCursorRxOriginCode";
            this.lblStopCursorRxOriginCode.Size = new System.Drawing.Size(103, 13);
            this.lblStopCursorRxOriginCode.TabIndex = 8;
            this.lblStopCursorRxOriginCode.Text = "Rx Origin Mandatory";
            this.lblStopCursorRxOriginCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalDaysSupply
            // 
            this.lblCalDaysSupply.BackColor = System.Drawing.Color.Transparent;
            this.lblCalDaysSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalDaysSupply.Location = new System.Drawing.Point(159, 94);
            this.lblCalDaysSupply.Margin = new System.Windows.Forms.Padding(0);
            this.lblCalDaysSupply.Name = "lblCalDaysSupply";
            this.lblCalDaysSupply.Size = new System.Drawing.Size(106, 18);
            this.lblCalDaysSupply.TabIndex = 10;
            this.lblCalDaysSupply.Text = "Get Days from Sig";
            this.lblCalDaysSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentageMarkup
            // 
            this.lblPercentageMarkup.AutoSize = true;
            this.lblPercentageMarkup.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentageMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentageMarkup.Location = new System.Drawing.Point(909, 11);
            this.lblPercentageMarkup.Margin = new System.Windows.Forms.Padding(0);
            this.lblPercentageMarkup.Name = "lblPercentageMarkup";
            this.lblPercentageMarkup.Size = new System.Drawing.Size(147, 13);
            this.lblPercentageMarkup.TabIndex = 12;
            this.lblPercentageMarkup.Text = "Markup % For U && C  Charges";
            this.lblPercentageMarkup.Visible = false;
            // 
            // txtPercentageMarkup
            // 
            this.txtPercentageMarkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercentageMarkup.Location = new System.Drawing.Point(947, 122);
            this.txtPercentageMarkup.Margin = new System.Windows.Forms.Padding(0);
            this.txtPercentageMarkup.MaxLength = 3;
            this.txtPercentageMarkup.Name = "txtPercentageMarkup";
            this.txtPercentageMarkup.Size = new System.Drawing.Size(64, 20);
            this.txtPercentageMarkup.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtPercentageMarkup, "Enter default value for percantage markup For U & C  Charges");
            this.txtPercentageMarkup.Visible = false;
            this.txtPercentageMarkup.WordWrap = false;
            // 
            // lblIndicateRefillDue
            // 
            this.lblIndicateRefillDue.AutoSize = true;
            this.lblIndicateRefillDue.BackColor = System.Drawing.Color.Transparent;
            this.lblIndicateRefillDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicateRefillDue.Location = new System.Drawing.Point(611, 15);
            this.lblIndicateRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.lblIndicateRefillDue.Name = "lblIndicateRefillDue";
            this.lblIndicateRefillDue.Size = new System.Drawing.Size(61, 13);
            this.lblIndicateRefillDue.TabIndex = 20;
            this.lblIndicateRefillDue.Text = "Refills  Due";
            this.lblIndicateRefillDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAutomaticInactive
            // 
            this.lblAutomaticInactive.BackColor = System.Drawing.Color.Transparent;
            this.lblAutomaticInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutomaticInactive.Location = new System.Drawing.Point(902, 30);
            this.lblAutomaticInactive.Name = "lblAutomaticInactive";
            this.lblAutomaticInactive.Size = new System.Drawing.Size(167, 44);
            this.lblAutomaticInactive.TabIndex = 28;
            this.lblAutomaticInactive.Text = "Automatic Inactive old Rxs When creating new number";
            this.lblAutomaticInactive.Visible = false;
            // 
            // cmbDispDefaultWrittenDate
            // 
            this.cmbDispDefaultWrittenDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispDefaultWrittenDate.FormattingEnabled = true;
            this.cmbDispDefaultWrittenDate.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDispDefaultWrittenDate.Location = new System.Drawing.Point(278, 121);
            this.cmbDispDefaultWrittenDate.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDispDefaultWrittenDate.Name = "cmbDispDefaultWrittenDate";
            this.cmbDispDefaultWrittenDate.Size = new System.Drawing.Size(167, 21);
            this.cmbDispDefaultWrittenDate.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbDispDefaultWrittenDate, "Select the default value for Written Date");
            this.cmbDispDefaultWrittenDate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDispDefaultWrittenDate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDispDefaultWrittenDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDispDefaultWrittenDate_KeyPress);
            // 
            // cmbDispDefaultRxOriginCode
            // 
            this.cmbDispDefaultRxOriginCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispDefaultRxOriginCode.FormattingEnabled = true;
            this.cmbDispDefaultRxOriginCode.Location = new System.Drawing.Point(278, 39);
            this.cmbDispDefaultRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDispDefaultRxOriginCode.Name = "cmbDispDefaultRxOriginCode";
            this.cmbDispDefaultRxOriginCode.Size = new System.Drawing.Size(167, 21);
            this.cmbDispDefaultRxOriginCode.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbDispDefaultRxOriginCode, "Select the default value for Rx Origin Code");
            this.cmbDispDefaultRxOriginCode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDispDefaultRxOriginCode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDispDefaultRxOriginCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDispDefaultRxOriginCode_KeyPress);
            // 
            // cmbStopCursorRxOriginCode
            // 
            this.cmbStopCursorRxOriginCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopCursorRxOriginCode.FormattingEnabled = true;
            this.cmbStopCursorRxOriginCode.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbStopCursorRxOriginCode.Location = new System.Drawing.Point(278, 65);
            this.cmbStopCursorRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbStopCursorRxOriginCode.Name = "cmbStopCursorRxOriginCode";
            this.cmbStopCursorRxOriginCode.Size = new System.Drawing.Size(167, 21);
            this.cmbStopCursorRxOriginCode.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbStopCursorRxOriginCode, "Select the mandatory status for  Rx Origin Code");
            this.cmbStopCursorRxOriginCode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStopCursorRxOriginCode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStopCursorRxOriginCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStopCursorRxOriginCode_KeyPress);
            // 
            // cmbCalDaysSupply
            // 
            this.cmbCalDaysSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalDaysSupply.FormattingEnabled = true;
            this.cmbCalDaysSupply.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCalDaysSupply.Location = new System.Drawing.Point(278, 94);
            this.cmbCalDaysSupply.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCalDaysSupply.Name = "cmbCalDaysSupply";
            this.cmbCalDaysSupply.Size = new System.Drawing.Size(167, 21);
            this.cmbCalDaysSupply.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmbCalDaysSupply, "Select  Days supply  calculation option");
            this.cmbCalDaysSupply.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCalDaysSupply.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCalDaysSupply.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCalDaysSupply_KeyPress);
            // 
            // cmbIndicateRefillDue
            // 
            this.cmbIndicateRefillDue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicateRefillDue.Enabled = false;
            this.cmbIndicateRefillDue.FormattingEnabled = true;
            this.cmbIndicateRefillDue.Items.AddRange(new object[] {
            "Days Early"});
            this.cmbIndicateRefillDue.Location = new System.Drawing.Point(732, 13);
            this.cmbIndicateRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.cmbIndicateRefillDue.Name = "cmbIndicateRefillDue";
            this.cmbIndicateRefillDue.Size = new System.Drawing.Size(114, 21);
            this.cmbIndicateRefillDue.TabIndex = 8;
            this.cmbIndicateRefillDue.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIndicateRefillDue.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIndicateRefillDue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIndicateRefillDue_KeyPress);
            // 
            // lblIndicateControlRefillDue
            // 
            this.lblIndicateControlRefillDue.AutoSize = true;
            this.lblIndicateControlRefillDue.BackColor = System.Drawing.Color.Transparent;
            this.lblIndicateControlRefillDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicateControlRefillDue.Location = new System.Drawing.Point(575, 46);
            this.lblIndicateControlRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.lblIndicateControlRefillDue.Name = "lblIndicateControlRefillDue";
            this.lblIndicateControlRefillDue.Size = new System.Drawing.Size(97, 13);
            this.lblIndicateControlRefillDue.TabIndex = 117;
            this.lblIndicateControlRefillDue.Text = "Control Refills  Due";
            this.lblIndicateControlRefillDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIndicateControlRefillDue
            // 
            this.txtIndicateControlRefillDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIndicateControlRefillDue.Location = new System.Drawing.Point(681, 44);
            this.txtIndicateControlRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.txtIndicateControlRefillDue.MaxLength = 2;
            this.txtIndicateControlRefillDue.Name = "txtIndicateControlRefillDue";
            this.txtIndicateControlRefillDue.Size = new System.Drawing.Size(46, 20);
            this.txtIndicateControlRefillDue.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtIndicateControlRefillDue, "Enter default value for indicate control refills due");
            this.txtIndicateControlRefillDue.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtIndicateControlRefillDue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIndicateControlRefillDue_KeyPress);
            this.txtIndicateControlRefillDue.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbIndicateControlRefillDue
            // 
            this.cmbIndicateControlRefillDue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicateControlRefillDue.Enabled = false;
            this.cmbIndicateControlRefillDue.FormattingEnabled = true;
            this.cmbIndicateControlRefillDue.Items.AddRange(new object[] {
            "Days Early"});
            this.cmbIndicateControlRefillDue.Location = new System.Drawing.Point(732, 44);
            this.cmbIndicateControlRefillDue.Name = "cmbIndicateControlRefillDue";
            this.cmbIndicateControlRefillDue.Size = new System.Drawing.Size(114, 21);
            this.cmbIndicateControlRefillDue.TabIndex = 10;
            this.cmbIndicateControlRefillDue.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIndicateControlRefillDue.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIndicateControlRefillDue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIndicateControlRefillDue_KeyPress);
            // 
            // cmbAutomaticInactive
            // 
            this.cmbAutomaticInactive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutomaticInactive.FormattingEnabled = true;
            this.cmbAutomaticInactive.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutomaticInactive.Location = new System.Drawing.Point(887, 82);
            this.cmbAutomaticInactive.Name = "cmbAutomaticInactive";
            this.cmbAutomaticInactive.Size = new System.Drawing.Size(169, 21);
            this.cmbAutomaticInactive.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cmbAutomaticInactive, "Select New Number for Automatic inactive old Rxs");
            this.cmbAutomaticInactive.Visible = false;
            // 
            // grrpRxpro
            // 
            this.grrpRxpro.Controls.Add(this.chkAllowDistinctNHDelivery);
            this.grrpRxpro.Controls.Add(this.label6);
            this.grrpRxpro.Controls.Add(this.txtNetCostpercentGeneric);
            this.grrpRxpro.Controls.Add(this.lblNetCostpercentGeneric);
            this.grrpRxpro.Controls.Add(this.txtNetCost);
            this.grrpRxpro.Controls.Add(this.labNetCost);
            this.grrpRxpro.Controls.Add(this.cmbDeliveryLbl);
            this.grrpRxpro.Controls.Add(this.cmbAutomaticInactive);
            this.grrpRxpro.Controls.Add(this.label20);
            this.grrpRxpro.Controls.Add(this.lblAutomaticInactive);
            this.grrpRxpro.Controls.Add(this.cmbMTSWeakly);
            this.grrpRxpro.Controls.Add(this.cmbNHLabel);
            this.grrpRxpro.Controls.Add(this.label17);
            this.grrpRxpro.Controls.Add(this.label16);
            this.grrpRxpro.Controls.Add(this.label15);
            this.grrpRxpro.Controls.Add(this.txtPercentageMarkup);
            this.grrpRxpro.Controls.Add(this.txtGenericFee);
            this.grrpRxpro.Controls.Add(this.label10);
            this.grrpRxpro.Controls.Add(this.txtDispenseFee);
            this.grrpRxpro.Controls.Add(this.label9);
            this.grrpRxpro.Controls.Add(this.cmbBasisOfCost);
            this.grrpRxpro.Controls.Add(this.cmbDaw);
            this.grrpRxpro.Controls.Add(this.cmbIndicateControlRefillDue);
            this.grrpRxpro.Controls.Add(this.txtIndicateControlRefillDue);
            this.grrpRxpro.Controls.Add(this.lblIndicateControlRefillDue);
            this.grrpRxpro.Controls.Add(this.cmbIndicateRefillDue);
            this.grrpRxpro.Controls.Add(this.cmbCalDaysSupply);
            this.grrpRxpro.Controls.Add(this.cmbStopCursorRxOriginCode);
            this.grrpRxpro.Controls.Add(this.cmbDispDefaultRxOriginCode);
            this.grrpRxpro.Controls.Add(this.cmbDispDefaultWrittenDate);
            this.grrpRxpro.Controls.Add(this.txtIndicateRefillDue);
            this.grrpRxpro.Controls.Add(this.lblIndicateRefillDue);
            this.grrpRxpro.Controls.Add(this.lblPercentageMarkup);
            this.grrpRxpro.Controls.Add(this.lblCalDaysSupply);
            this.grrpRxpro.Controls.Add(this.lblStopCursorRxOriginCode);
            this.grrpRxpro.Controls.Add(this.lblDispDefaultWrittenDate);
            this.grrpRxpro.Controls.Add(this.lblDefaultRxOriginCode);
            this.grrpRxpro.Controls.Add(this.lblDefaultDaw);
            this.grrpRxpro.Location = new System.Drawing.Point(13, 45);
            this.grrpRxpro.Name = "grrpRxpro";
            this.grrpRxpro.Size = new System.Drawing.Size(1079, 231);
            this.grrpRxpro.TabIndex = 2;
            this.grrpRxpro.Text = "Rx Default Settings";
            // 
            // chkAllowDistinctNHDelivery
            // 
            this.chkAllowDistinctNHDelivery.AutoSize = true;
            this.chkAllowDistinctNHDelivery.Location = new System.Drawing.Point(119, 211);
            this.chkAllowDistinctNHDelivery.Name = "chkAllowDistinctNHDelivery";
            this.chkAllowDistinctNHDelivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllowDistinctNHDelivery.Size = new System.Drawing.Size(149, 17);
            this.chkAllowDistinctNHDelivery.TabIndex = 767564903;
            this.chkAllowDistinctNHDelivery.Text = "Allow Distinct NH Delivery";
            this.chkAllowDistinctNHDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAllowDistinctNHDelivery.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.chkAllowDistinctNHDelivery.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 17);
            this.label6.TabIndex = 767564902;
            this.label6.Text = "General Setting";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNetCostpercentGeneric
            // 
            this.txtNetCostpercentGeneric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetCostpercentGeneric.Location = new System.Drawing.Point(682, 175);
            this.txtNetCostpercentGeneric.Margin = new System.Windows.Forms.Padding(0);
            this.txtNetCostpercentGeneric.MaxLength = 4;
            this.txtNetCostpercentGeneric.Name = "txtNetCostpercentGeneric";
            this.txtNetCostpercentGeneric.Size = new System.Drawing.Size(49, 20);
            this.txtNetCostpercentGeneric.TabIndex = 16;
            this.toolTip1.SetToolTip(this.txtNetCostpercentGeneric, "Enter default value for indicate refills due");
            // 
            // lblNetCostpercentGeneric
            // 
            this.lblNetCostpercentGeneric.AutoSize = true;
            this.lblNetCostpercentGeneric.BackColor = System.Drawing.Color.Transparent;
            this.lblNetCostpercentGeneric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetCostpercentGeneric.Location = new System.Drawing.Point(563, 178);
            this.lblNetCostpercentGeneric.Name = "lblNetCostpercentGeneric";
            this.lblNetCostpercentGeneric.Size = new System.Drawing.Size(105, 13);
            this.lblNetCostpercentGeneric.TabIndex = 767564900;
            this.lblNetCostpercentGeneric.Text = "Net Cost % (Generic)";
            // 
            // txtNetCost
            // 
            this.txtNetCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetCost.Location = new System.Drawing.Point(682, 144);
            this.txtNetCost.Margin = new System.Windows.Forms.Padding(0);
            this.txtNetCost.MaxLength = 4;
            this.txtNetCost.Name = "txtNetCost";
            this.txtNetCost.Size = new System.Drawing.Size(49, 20);
            this.txtNetCost.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtNetCost, "Enter default value for indicate refills due");
            this.txtNetCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtNetCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // labNetCost
            // 
            this.labNetCost.AutoSize = true;
            this.labNetCost.BackColor = System.Drawing.Color.Transparent;
            this.labNetCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNetCost.Location = new System.Drawing.Point(572, 148);
            this.labNetCost.Name = "labNetCost";
            this.labNetCost.Size = new System.Drawing.Size(96, 13);
            this.labNetCost.TabIndex = 767564898;
            this.labNetCost.Text = "Net Cost % (Brand)";
            // 
            // cmbDeliveryLbl
            // 
            this.cmbDeliveryLbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryLbl.FormattingEnabled = true;
            this.cmbDeliveryLbl.Items.AddRange(new object[] {
            "WithOut Drug & Qty",
            "With Drug & Qty ",
            "Multi Rx",
            "LTC/Retail Delivery Log"});
            this.cmbDeliveryLbl.Location = new System.Drawing.Point(278, 176);
            this.cmbDeliveryLbl.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDeliveryLbl.Name = "cmbDeliveryLbl";
            this.cmbDeliveryLbl.Size = new System.Drawing.Size(167, 21);
            this.cmbDeliveryLbl.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmbDeliveryLbl, "Select the mandatory status for  Rx Origin Code");
            this.cmbDeliveryLbl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeliveryLbl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryLbl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDeliveryLbl_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(194, 179);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 13);
            this.label20.TabIndex = 767564896;
            this.label20.Text = "Delivery Label";
            // 
            // cmbMTSWeakly
            // 
            this.cmbMTSWeakly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSWeakly.FormattingEnabled = true;
            this.cmbMTSWeakly.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbMTSWeakly.Location = new System.Drawing.Point(681, 111);
            this.cmbMTSWeakly.Margin = new System.Windows.Forms.Padding(0);
            this.cmbMTSWeakly.Name = "cmbMTSWeakly";
            this.cmbMTSWeakly.Size = new System.Drawing.Size(50, 21);
            this.cmbMTSWeakly.TabIndex = 13;
            this.toolTip1.SetToolTip(this.cmbMTSWeakly, "Select the mandatory status for  Rx Origin Code");
            this.cmbMTSWeakly.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMTSWeakly.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMTSWeakly.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMTSWeakly_KeyPress);
            // 
            // cmbNHLabel
            // 
            this.cmbNHLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNHLabel.FormattingEnabled = true;
            this.cmbNHLabel.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNHLabel.Location = new System.Drawing.Point(790, 110);
            this.cmbNHLabel.Margin = new System.Windows.Forms.Padding(0);
            this.cmbNHLabel.Name = "cmbNHLabel";
            this.cmbNHLabel.Size = new System.Drawing.Size(54, 21);
            this.cmbNHLabel.TabIndex = 14;
            this.toolTip1.SetToolTip(this.cmbNHLabel, "Select the mandatory status for  Rx Origin Code");
            this.cmbNHLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNHLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNHLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNHLabel_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(734, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 767564889;
            this.label17.Text = "NH Label";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(613, 114);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 767564886;
            this.label16.Text = "MTS Label";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(727, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 767564884;
            this.label15.Text = "Generic Fees";
            // 
            // txtGenericFee
            // 
            this.txtGenericFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenericFee.Location = new System.Drawing.Point(804, 77);
            this.txtGenericFee.Name = "txtGenericFee";
            this.txtGenericFee.Size = new System.Drawing.Size(41, 20);
            this.txtGenericFee.TabIndex = 12;
            this.txtGenericFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtGenericFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGenericFee_KeyPress);
            this.txtGenericFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(553, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 767564870;
            this.label10.Text = "Brand Dispensing Fees";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDispenseFee
            // 
            this.txtDispenseFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDispenseFee.Location = new System.Drawing.Point(681, 77);
            this.txtDispenseFee.Name = "txtDispenseFee";
            this.txtDispenseFee.Size = new System.Drawing.Size(42, 20);
            this.txtDispenseFee.TabIndex = 11;
            this.txtDispenseFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDispenseFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispenseFee_KeyPress);
            this.txtDispenseFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(197, 152);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 767564868;
            this.label9.Text = "Basis of Cost";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBasisOfCost
            // 
            this.cmbBasisOfCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBasisOfCost.DropDownWidth = 220;
            this.cmbBasisOfCost.FormattingEnabled = true;
            this.cmbBasisOfCost.Location = new System.Drawing.Point(278, 149);
            this.cmbBasisOfCost.Name = "cmbBasisOfCost";
            this.cmbBasisOfCost.Size = new System.Drawing.Size(167, 21);
            this.cmbBasisOfCost.TabIndex = 5;
            this.cmbBasisOfCost.TabStop = false;
            this.cmbBasisOfCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBasisOfCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBasisOfCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBasisOfCost_KeyPress);
            // 
            // cmbDaw
            // 
            this.cmbDaw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaw.DropDownWidth = 400;
            this.cmbDaw.FormattingEnabled = true;
            this.cmbDaw.Location = new System.Drawing.Point(278, 13);
            this.cmbDaw.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDaw.Name = "cmbDaw";
            this.cmbDaw.Size = new System.Drawing.Size(167, 21);
            this.cmbDaw.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbDaw, "Select the default value for DAW");
            this.cmbDaw.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaw.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDaw_KeyPress);
            // 
            // txtIndicateRefillDue
            // 
            this.txtIndicateRefillDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIndicateRefillDue.Location = new System.Drawing.Point(681, 13);
            this.txtIndicateRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.txtIndicateRefillDue.MaxLength = 2;
            this.txtIndicateRefillDue.Name = "txtIndicateRefillDue";
            this.txtIndicateRefillDue.Size = new System.Drawing.Size(46, 20);
            this.txtIndicateRefillDue.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtIndicateRefillDue, "Enter default value for indicate refills due");
            this.txtIndicateRefillDue.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtIndicateRefillDue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIndicateRefillDue_KeyPress);
            this.txtIndicateRefillDue.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(149, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(116, 13);
            this.label19.TabIndex = 767564895;
            this.label19.Text = "PDMP Send Automatic";
            // 
            // cmbPdmpAutomatic
            // 
            this.cmbPdmpAutomatic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdmpAutomatic.FormattingEnabled = true;
            this.cmbPdmpAutomatic.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPdmpAutomatic.Location = new System.Drawing.Point(278, 77);
            this.cmbPdmpAutomatic.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPdmpAutomatic.Name = "cmbPdmpAutomatic";
            this.cmbPdmpAutomatic.Size = new System.Drawing.Size(167, 21);
            this.cmbPdmpAutomatic.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmbPdmpAutomatic, "Select the mandatory status for  Rx Origin Code");
            this.cmbPdmpAutomatic.SelectedIndexChanged += new System.EventHandler(this.cmbPdmpAutomatic_SelectedIndexChanged);
            this.cmbPdmpAutomatic.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPdmpAutomatic.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPdmpAutomatic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPdmpAutomatic_KeyPress);
            // 
            // txtPdmpUploadDir
            // 
            this.txtPdmpUploadDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPdmpUploadDir.Location = new System.Drawing.Point(682, 43);
            this.txtPdmpUploadDir.MaxLength = 100;
            this.txtPdmpUploadDir.Name = "txtPdmpUploadDir";
            this.txtPdmpUploadDir.Size = new System.Drawing.Size(167, 20);
            this.txtPdmpUploadDir.TabIndex = 5;
            this.txtPdmpUploadDir.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPdmpUploadDir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPdmpUploadDir_KeyPress);
            this.txtPdmpUploadDir.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(593, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 13);
            this.label18.TabIndex = 767564893;
            this.label18.Text = "PDMP Dir Path";
            // 
            // txtFTPUserName
            // 
            this.txtFTPUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFTPUserName.Location = new System.Drawing.Point(682, 76);
            this.txtFTPUserName.Name = "txtFTPUserName";
            this.txtFTPUserName.Size = new System.Drawing.Size(167, 20);
            this.txtFTPUserName.TabIndex = 7;
            this.txtFTPUserName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtFTPUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFTPUserName_KeyPress);
            this.txtFTPUserName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtPMPEmail
            // 
            this.txtPMPEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPMPEmail.Location = new System.Drawing.Point(278, 109);
            this.txtPMPEmail.MaxLength = 100;
            this.txtPMPEmail.Name = "txtPMPEmail";
            this.txtPMPEmail.Size = new System.Drawing.Size(167, 20);
            this.txtPMPEmail.TabIndex = 8;
            this.txtPMPEmail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPMPEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPMPEmail_KeyPress);
            this.txtPMPEmail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(199, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 767564865;
            this.label5.Text = "PDMP Email";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(609, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 767564865;
            this.label3.Text = "PDMP User";
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(403, 42);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(43, 23);
            this.btnGet.TabIndex = 4;
            this.btnGet.Text = "Get";
            this.toolTip1.SetToolTip(this.btnGet, "Click for Clear Control\r\nAlt + C");
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGet.Click += new System.EventHandler(this.button1_Click);
            this.btnGet.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnGet_KeyPress);
            this.btnGet.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGet.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblPMPDays
            // 
            this.lblPMPDays.AutoSize = true;
            this.lblPMPDays.BackColor = System.Drawing.Color.Transparent;
            this.lblPMPDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPMPDays.Location = new System.Drawing.Point(210, 48);
            this.lblPMPDays.Name = "lblPMPDays";
            this.lblPMPDays.Size = new System.Drawing.Size(55, 13);
            this.lblPMPDays.TabIndex = 767564882;
            this.lblPMPDays.Text = "PDMP PC";
            // 
            // lblCompName
            // 
            this.lblCompName.AutoSize = true;
            this.lblCompName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompName.Location = new System.Drawing.Point(162, 18);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(103, 13);
            this.lblCompName.TabIndex = 767564881;
            this.lblCompName.Text = "PDMP Reminder On";
            // 
            // txtCompName
            // 
            this.txtCompName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompName.Location = new System.Drawing.Point(278, 44);
            this.txtCompName.Name = "txtCompName";
            this.txtCompName.Size = new System.Drawing.Size(119, 20);
            this.txtCompName.TabIndex = 3;
            this.txtCompName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCompName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompName_KeyPress);
            this.txtCompName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPMPDays
            // 
            this.cmbPMPDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPMPDays.FormattingEnabled = true;
            this.cmbPMPDays.Items.AddRange(new object[] {
            "Select",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thrusday",
            "Friday",
            "Saturday",
            "Sunday",
            "Daily"});
            this.cmbPMPDays.Location = new System.Drawing.Point(278, 13);
            this.cmbPMPDays.Name = "cmbPMPDays";
            this.cmbPMPDays.Size = new System.Drawing.Size(167, 21);
            this.cmbPMPDays.TabIndex = 1;
            this.cmbPMPDays.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPMPDays.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPMPDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPMPDays_KeyPress);
            // 
            // txtSSPassword
            // 
            this.txtSSPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSPassword.Location = new System.Drawing.Point(682, 7);
            this.txtSSPassword.Name = "txtSSPassword";
            this.txtSSPassword.PasswordChar = '*';
            this.txtSSPassword.Size = new System.Drawing.Size(167, 20);
            this.txtSSPassword.TabIndex = 2;
            this.txtSSPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSSPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSSPassword_KeyPress);
            this.txtSSPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(602, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 767564878;
            this.label14.Text = "SS Password";
            // 
            // txtSSMailID
            // 
            this.txtSSMailID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSMailID.Location = new System.Drawing.Point(682, 36);
            this.txtSSMailID.Name = "txtSSMailID";
            this.txtSSMailID.Size = new System.Drawing.Size(167, 20);
            this.txtSSMailID.TabIndex = 4;
            this.txtSSMailID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSSMailID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSSMailID_KeyPress);
            this.txtSSMailID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(598, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 767564876;
            this.label13.Text = "SS Mailbox ID";
            // 
            // txtSSAccName
            // 
            this.txtSSAccName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSAccName.Location = new System.Drawing.Point(278, 35);
            this.txtSSAccName.Name = "txtSSAccName";
            this.txtSSAccName.Size = new System.Drawing.Size(167, 20);
            this.txtSSAccName.TabIndex = 3;
            this.txtSSAccName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSSAccName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSSAccName_KeyPress);
            this.txtSSAccName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(170, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 767564874;
            this.label12.Text = "SS Account Name";
            // 
            // txtSSID
            // 
            this.txtSSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSID.Location = new System.Drawing.Point(278, 7);
            this.txtSSID.Name = "txtSSID";
            this.txtSSID.Size = new System.Drawing.Size(167, 20);
            this.txtSSID.TabIndex = 1;
            this.txtSSID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSSID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSSID_KeyPress);
            this.txtSSID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(192, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 767564872;
            this.label11.Text = "Sure Script ID";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(160, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 16);
            this.label7.TabIndex = 767564865;
            this.label7.Text = "DB Backup Path";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(585, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 767564865;
            this.label4.Text = "PDMP Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(609, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 767564864;
            this.label2.Text = "PDMP Host";
            // 
            // txtDataBasePath
            // 
            this.txtDataBasePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataBasePath.Location = new System.Drawing.Point(278, 11);
            this.txtDataBasePath.MaxLength = 100;
            this.txtDataBasePath.Name = "txtDataBasePath";
            this.txtDataBasePath.Size = new System.Drawing.Size(167, 20);
            this.txtDataBasePath.TabIndex = 1;
            this.txtDataBasePath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDataBasePath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataBasePath_KeyPress);
            this.txtDataBasePath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFTPPassword.Location = new System.Drawing.Point(682, 107);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.PasswordChar = '*';
            this.txtFTPPassword.Size = new System.Drawing.Size(167, 20);
            this.txtFTPPassword.TabIndex = 9;
            this.txtFTPPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtFTPPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFTPPassword_KeyPress);
            this.txtFTPPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtFTPURL
            // 
            this.txtFTPURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFTPURL.Location = new System.Drawing.Point(682, 13);
            this.txtFTPURL.MaxLength = 100;
            this.txtFTPURL.Name = "txtFTPURL";
            this.txtFTPURL.Size = new System.Drawing.Size(167, 20);
            this.txtFTPURL.TabIndex = 2;
            this.txtFTPURL.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtFTPURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFTPURL_KeyPress);
            this.txtFTPURL.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtDrugImagePath
            // 
            this.txtDrugImagePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugImagePath.Location = new System.Drawing.Point(682, 38);
            this.txtDrugImagePath.MaxLength = 100;
            this.txtDrugImagePath.Name = "txtDrugImagePath";
            this.txtDrugImagePath.Size = new System.Drawing.Size(167, 20);
            this.txtDrugImagePath.TabIndex = 4;
            this.txtDrugImagePath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugImagePath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugImagePath_KeyPress);
            this.txtDrugImagePath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(585, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 767564863;
            this.label1.Text = "Drug Image Path";
            // 
            // txtBarCodeRxPath
            // 
            this.txtBarCodeRxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarCodeRxPath.Location = new System.Drawing.Point(682, 8);
            this.txtBarCodeRxPath.MaxLength = 100;
            this.txtBarCodeRxPath.Name = "txtBarCodeRxPath";
            this.txtBarCodeRxPath.Size = new System.Drawing.Size(167, 20);
            this.txtBarCodeRxPath.TabIndex = 2;
            this.txtBarCodeRxPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtBarCodeRxPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCodeRxPath_KeyPress);
            this.txtBarCodeRxPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblBarCodeRxPath
            // 
            this.lblBarCodeRxPath.AutoSize = true;
            this.lblBarCodeRxPath.BackColor = System.Drawing.Color.Transparent;
            this.lblBarCodeRxPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarCodeRxPath.Location = new System.Drawing.Point(583, 11);
            this.lblBarCodeRxPath.Name = "lblBarCodeRxPath";
            this.lblBarCodeRxPath.Size = new System.Drawing.Size(89, 13);
            this.lblBarCodeRxPath.TabIndex = 767564861;
            this.lblBarCodeRxPath.Text = "Rx BarCode Path";
            // 
            // txtScanRxPath
            // 
            this.txtScanRxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScanRxPath.Location = new System.Drawing.Point(278, 39);
            this.txtScanRxPath.MaxLength = 100;
            this.txtScanRxPath.Name = "txtScanRxPath";
            this.txtScanRxPath.Size = new System.Drawing.Size(167, 20);
            this.txtScanRxPath.TabIndex = 3;
            this.txtScanRxPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtScanRxPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScanRxPath_KeyPress);
            this.txtScanRxPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblScanRxPath
            // 
            this.lblScanRxPath.AutoSize = true;
            this.lblScanRxPath.BackColor = System.Drawing.Color.Transparent;
            this.lblScanRxPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanRxPath.Location = new System.Drawing.Point(192, 42);
            this.lblScanRxPath.Name = "lblScanRxPath";
            this.lblScanRxPath.Size = new System.Drawing.Size(73, 13);
            this.lblScanRxPath.TabIndex = 767564859;
            this.lblScanRxPath.Text = "Scan Rx Path";
            // 
            // cmbDURRefillAction
            // 
            this.cmbDURRefillAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURRefillAction.FormattingEnabled = true;
            this.cmbDURRefillAction.Location = new System.Drawing.Point(749, 101);
            this.cmbDURRefillAction.Name = "cmbDURRefillAction";
            this.cmbDURRefillAction.Size = new System.Drawing.Size(71, 21);
            this.cmbDURRefillAction.TabIndex = 12;
            this.toolTip1.SetToolTip(this.cmbDURRefillAction, "Select DUR for refill action");
            this.cmbDURRefillAction.Visible = false;
            // 
            // lblDURRefillAction
            // 
            this.lblDURRefillAction.AutoSize = true;
            this.lblDURRefillAction.BackColor = System.Drawing.Color.Transparent;
            this.lblDURRefillAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDURRefillAction.Location = new System.Drawing.Point(725, 85);
            this.lblDURRefillAction.Name = "lblDURRefillAction";
            this.lblDURRefillAction.Size = new System.Drawing.Size(90, 13);
            this.lblDURRefillAction.TabIndex = 125;
            this.lblDURRefillAction.Text = "DUR Refill Action";
            this.lblDURRefillAction.Visible = false;
            // 
            // cmbTheme
            // 
            this.cmbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTheme.FormattingEnabled = true;
            this.cmbTheme.Location = new System.Drawing.Point(769, 130);
            this.cmbTheme.Name = "cmbTheme";
            this.cmbTheme.Size = new System.Drawing.Size(46, 21);
            this.cmbTheme.TabIndex = 22;
            this.cmbTheme.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(766, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 767564865;
            this.label8.Text = "Theme";
            this.label8.Visible = false;
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // txtRecno
            // 
            this.txtRecno.Location = new System.Drawing.Point(769, 175);
            this.txtRecno.Name = "txtRecno";
            this.txtRecno.ReadOnly = true;
            this.txtRecno.Size = new System.Drawing.Size(51, 20);
            this.txtRecno.TabIndex = 767564855;
            this.txtRecno.TabStop = false;
            this.txtRecno.Visible = false;
            this.txtRecno.TextChanged += new System.EventHandler(this.txtRecno_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(589, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Click for Clear Control\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.button1_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnPhmySave
            // 
            this.btnPhmySave.Location = new System.Drawing.Point(412, 7);
            this.btnPhmySave.Name = "btnPhmySave";
            this.btnPhmySave.Size = new System.Drawing.Size(80, 27);
            this.btnPhmySave.TabIndex = 1;
            this.btnPhmySave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnPhmySave, "Save Data\r\nAlt + S ");
            this.btnPhmySave.UseVisualStyleBackColor = true;
            this.btnPhmySave.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPhmySave.Click += new System.EventHandler(this.btnPhmySave_Click_1);
            this.btnPhmySave.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPhmySave.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPhmySave.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnPhmySaveExit
            // 
            this.btnPhmySaveExit.Location = new System.Drawing.Point(499, 7);
            this.btnPhmySaveExit.Name = "btnPhmySaveExit";
            this.btnPhmySaveExit.Size = new System.Drawing.Size(85, 27);
            this.btnPhmySaveExit.TabIndex = 2;
            this.btnPhmySaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnPhmySaveExit, "Enter Save Data and Exit\r\nAlt + E\r\n");
            this.btnPhmySaveExit.UseVisualStyleBackColor = true;
            this.btnPhmySaveExit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPhmySaveExit.Click += new System.EventHandler(this.btnPhmySaveExit_Click_1);
            this.btnPhmySaveExit.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPhmySaveExit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPhmySaveExit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // cmbPDMPUploadMethod
            // 
            this.cmbPDMPUploadMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPDMPUploadMethod.FormattingEnabled = true;
            this.cmbPDMPUploadMethod.Items.AddRange(new object[] {
            "SFTP",
            "FTP"});
            this.cmbPDMPUploadMethod.Location = new System.Drawing.Point(277, 137);
            this.cmbPDMPUploadMethod.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPDMPUploadMethod.Name = "cmbPDMPUploadMethod";
            this.cmbPDMPUploadMethod.Size = new System.Drawing.Size(167, 21);
            this.cmbPDMPUploadMethod.TabIndex = 767564904;
            this.toolTip1.SetToolTip(this.cmbPDMPUploadMethod, "Select the mandatory status for  Rx Origin Code");
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(13, 10);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1079, 33);
            this.grpHeader.TabIndex = 767564881;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(10, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(83, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Rx Setting";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnPhmySave);
            this.panel1.Controls.Add(this.btnPhmySaveExit);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(13, 586);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1081, 37);
            this.panel1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.txtScanRxPath);
            this.panel2.Controls.Add(this.lblScanRxPath);
            this.panel2.Controls.Add(this.txtDataBasePath);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtDrugImagePath);
            this.panel2.Controls.Add(this.lblBarCodeRxPath);
            this.panel2.Controls.Add(this.txtBarCodeRxPath);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(13, 515);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1080, 68);
            this.panel2.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(5, 5);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(97, 17);
            this.label23.TabIndex = 767564904;
            this.label23.Text = "Path Setting";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.txtSSAccName);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.txtSSID);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.txtSSMailID);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.txtSSPassword);
            this.panel3.Location = new System.Drawing.Point(13, 448);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1080, 64);
            this.panel3.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(5, 6);
            this.label22.Margin = new System.Windows.Forms.Padding(0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 17);
            this.label22.TabIndex = 767564904;
            this.label22.Text = "SS SETTINGS";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.cmbPDMPUploadMethod);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.cmbPMPDays);
            this.panel4.Controls.Add(this.lblCompName);
            this.panel4.Controls.Add(this.txtPdmpUploadDir);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.btnGet);
            this.panel4.Controls.Add(this.cmbPdmpAutomatic);
            this.panel4.Controls.Add(this.txtCompName);
            this.panel4.Controls.Add(this.lblPMPDays);
            this.panel4.Controls.Add(this.txtPMPEmail);
            this.panel4.Controls.Add(this.txtFTPUserName);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.txtFTPURL);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtFTPPassword);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(13, 279);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1080, 165);
            this.panel4.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(151, 140);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(114, 13);
            this.label25.TabIndex = 767564905;
            this.label25.Text = "PDMP Upload Method";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 7);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 17);
            this.label21.TabIndex = 767564903;
            this.label21.Text = "PDMP Setting";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PhrmRxProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 673);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grrpRxpro);
            this.Controls.Add(this.cmbTheme);
            this.Controls.Add(this.txtRecno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbDURRefillAction);
            this.Controls.Add(this.lblDURRefillAction);
            this.Name = "PhrmRxProcessing";
            this.Text = "PhrmRxProcessing";
            this.Load += new System.EventHandler(this.PhrmRxProcessing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PhrmRxProcessing_KeyDown);
            this.grrpRxpro.ResumeLayout(false);
            this.grrpRxpro.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDefaultDaw;
        private System.Windows.Forms.Label lblDefaultRxOriginCode;
        private System.Windows.Forms.Label lblDispDefaultWrittenDate;
        private System.Windows.Forms.Label lblStopCursorRxOriginCode;
        private System.Windows.Forms.Label lblCalDaysSupply;
        private System.Windows.Forms.Label lblPercentageMarkup;
        private System.Windows.Forms.TextBox txtPercentageMarkup;
        private System.Windows.Forms.Label lblIndicateRefillDue;
        private System.Windows.Forms.Label lblAutomaticInactive;
        private System.Windows.Forms.ComboBox cmbDispDefaultWrittenDate;
        private System.Windows.Forms.ComboBox cmbDispDefaultRxOriginCode;
        private System.Windows.Forms.ComboBox cmbStopCursorRxOriginCode;
        private System.Windows.Forms.ComboBox cmbCalDaysSupply;
        private System.Windows.Forms.ComboBox cmbIndicateRefillDue;
        private System.Windows.Forms.Label lblIndicateControlRefillDue;
        private System.Windows.Forms.TextBox txtIndicateControlRefillDue;
        private System.Windows.Forms.ComboBox cmbIndicateControlRefillDue;
        private System.Windows.Forms.ComboBox cmbAutomaticInactive;
        private System.Windows.Forms.Panel grrpRxpro;
        private System.Windows.Forms.ComboBox cmbDURRefillAction;
        private System.Windows.Forms.Label lblDURRefillAction;
        private System.Windows.Forms.TextBox txtRecno;
        private System.Windows.Forms.ComboBox cmbDaw;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtBarCodeRxPath;
        private System.Windows.Forms.Label lblBarCodeRxPath;
        private System.Windows.Forms.TextBox txtScanRxPath;
        private System.Windows.Forms.Label lblScanRxPath;
        private System.Windows.Forms.TextBox txtDrugImagePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFTPURL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPMPEmail;
        private System.Windows.Forms.TextBox txtFTPPassword;
        private System.Windows.Forms.TextBox txtFTPUserName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPhmySave;
        private System.Windows.Forms.Button btnPhmySaveExit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDataBasePath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTheme;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbBasisOfCost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDispenseFee;
        private System.Windows.Forms.TextBox txtSSPassword;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSSMailID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSSAccName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSSID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPMPDays;
        private System.Windows.Forms.Label lblCompName;
        private System.Windows.Forms.TextBox txtCompName;
        private System.Windows.Forms.ComboBox cmbPMPDays;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGenericFee;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbMTSWeakly;
        private System.Windows.Forms.ComboBox cmbNHLabel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPdmpUploadDir;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbPdmpAutomatic;
        private System.Windows.Forms.ComboBox cmbDeliveryLbl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labNetCost;
        private System.Windows.Forms.TextBox txtIndicateRefillDue;
        private System.Windows.Forms.TextBox txtNetCost;
        private System.Windows.Forms.TextBox txtNetCostpercentGeneric;
        private System.Windows.Forms.Label lblNetCostpercentGeneric;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chkAllowDistinctNHDelivery;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbPDMPUploadMethod;
    }
}
