using BelmeRix.Properties;

namespace GARLADOR
{
    partial class InsPlan
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFacility = new System.Windows.Forms.Label();
            this.btnInsSaveExit = new System.Windows.Forms.Button();
            this.btnInsSave = new System.Windows.Forms.Button();
            this.btnInsClear = new System.Windows.Forms.Button();
            this.dgvInsSearch = new System.Windows.Forms.DataGridView();
            this.lblCHoName = new System.Windows.Forms.Label();
            this.txtInsBIN = new System.Windows.Forms.TextBox();
            this.lblBIN = new System.Windows.Forms.Label();
            this.txtInsCHoName = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnsearchiconInsSearchPlan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInsOPID = new System.Windows.Forms.TextBox();
            this.lblOPId = new System.Windows.Forms.Label();
            this.txtMedigapId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbInsOPIDQuel = new System.Windows.Forms.ComboBox();
            this.lblQual = new System.Windows.Forms.Label();
            this.txtInsPlanName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInsHomePlan = new System.Windows.Forms.TextBox();
            this.lblPlanId = new System.Windows.Forms.Label();
            this.txtPatientPlanInfoCode = new System.Windows.Forms.TextBox();
            this.lblCopeyGen = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInsCoPayGen = new System.Windows.Forms.TextBox();
            this.lblCoPay = new System.Windows.Forms.Label();
            this.txtInsCoPayBrand = new System.Windows.Forms.TextBox();
            this.lblDepEig = new System.Windows.Forms.Label();
            this.txtMedicadId = new System.Windows.Forms.TextBox();
            this.cmbInsDepEig = new System.Windows.Forms.ComboBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.txtPlanId = new System.Windows.Forms.TextBox();
            this.grp1 = new System.Windows.Forms.Panel();
            this.btnInsCusDin = new System.Windows.Forms.Button();
            this.cmbIdType = new System.Windows.Forms.ComboBox();
            this.lblIdType = new System.Windows.Forms.Label();
            this.cmbCardIdRef = new System.Windows.Forms.ComboBox();
            this.lblcardidRef = new System.Windows.Forms.Label();
            this.txtInsCHoFullName = new System.Windows.Forms.TextBox();
            this.txtInsCarrierId = new System.Windows.Forms.TextBox();
            this.lblCarrierId = new System.Windows.Forms.Label();
            this.lblExpiryDate = new System.Windows.Forms.Label();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.txtInsCode = new System.Windows.Forms.TextBox();
            this.txtInsId = new System.Windows.Forms.TextBox();
            this.txtInsGroup = new System.Windows.Forms.TextBox();
            this.txtInsCardId = new System.Windows.Forms.TextBox();
            this.lblcode = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.txtInsPersonCode = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblCardId = new System.Windows.Forms.Label();
            this.lblcustomdin = new System.Windows.Forms.Label();
            this.cmbInactive = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbInsPrimaryPlan = new System.Windows.Forms.ComboBox();
            this.lblfullname = new System.Windows.Forms.Label();
            this.lblPrimaryPlan = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.lblPersonCode = new System.Windows.Forms.Label();
            this.cmbInsRelation = new System.Windows.Forms.ComboBox();
            this.lblRelation = new System.Windows.Forms.Label();
            this.txtInsPCH = new System.Windows.Forms.TextBox();
            this.lblPCH = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.txtCouponValueAmount = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtCHName = new System.Windows.Forms.TextBox();
            this.txtAgency = new System.Windows.Forms.TextBox();
            this.CmbProviderAssignment = new System.Windows.Forms.ComboBox();
            this.txtInsFacilityId = new System.Windows.Forms.TextBox();
            this.txtCouponNumber = new System.Windows.Forms.TextBox();
            this.cmbCouponType = new System.Windows.Forms.ComboBox();
            this.txtMedicadState = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.txtInsPlan = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).BeginInit();
            this.grp1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(500, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 73;
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(297, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 70;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(433, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 78;
            this.label11.Text = " Amount";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(207, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 77;
            this.label12.Text = "Coupon Number";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(81, 17);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 69;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 13);
            this.label13.TabIndex = 76;
            this.label13.Text = "Coupon Type";
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox3.Location = new System.Drawing.Point(669, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 62;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(619, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 72;
            this.label14.Text = "Facility ID";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightGray;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(594, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 71;
            this.button1.Text = "Save&Exit";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightGray;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(513, 48);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 66;
            this.button2.Text = "&Save";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.LightGray;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(677, 48);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 68;
            this.button3.Text = "Clear";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(433, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = " Amount";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "Coupon Number";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 76;
            this.label2.Text = "Coupon Type";
            // 
            // lblFacility
            // 
            this.lblFacility.AutoSize = true;
            this.lblFacility.Location = new System.Drawing.Point(619, 26);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 72;
            this.lblFacility.Text = "Facility ID";
            // 
            // btnInsSaveExit
            // 
            this.btnInsSaveExit.BackColor = System.Drawing.Color.LightGray;
            this.btnInsSaveExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsSaveExit.Location = new System.Drawing.Point(594, 48);
            this.btnInsSaveExit.Name = "btnInsSaveExit";
            this.btnInsSaveExit.Size = new System.Drawing.Size(75, 23);
            this.btnInsSaveExit.TabIndex = 71;
            this.btnInsSaveExit.Text = "Save&Exit";
            this.btnInsSaveExit.UseVisualStyleBackColor = false;
            this.btnInsSaveExit.Visible = false;
            // 
            // btnInsSave
            // 
            this.btnInsSave.BackColor = System.Drawing.Color.LightGray;
            this.btnInsSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsSave.Location = new System.Drawing.Point(513, 48);
            this.btnInsSave.Name = "btnInsSave";
            this.btnInsSave.Size = new System.Drawing.Size(75, 23);
            this.btnInsSave.TabIndex = 66;
            this.btnInsSave.Text = "&Save";
            this.btnInsSave.UseVisualStyleBackColor = false;
            this.btnInsSave.Visible = false;
            // 
            // btnInsClear
            // 
            this.btnInsClear.BackColor = System.Drawing.Color.LightGray;
            this.btnInsClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsClear.Location = new System.Drawing.Point(677, 48);
            this.btnInsClear.Name = "btnInsClear";
            this.btnInsClear.Size = new System.Drawing.Size(75, 23);
            this.btnInsClear.TabIndex = 68;
            this.btnInsClear.Text = "Clear";
            this.btnInsClear.UseVisualStyleBackColor = false;
            this.btnInsClear.Visible = false;
            // 
            // dgvInsSearch
            // 
            this.dgvInsSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsSearch.Location = new System.Drawing.Point(96, 84);
            this.dgvInsSearch.Name = "dgvInsSearch";
            this.dgvInsSearch.Size = new System.Drawing.Size(494, 182);
            this.dgvInsSearch.TabIndex = 52;
            // 
            // lblCHoName
            // 
            this.lblCHoName.AutoSize = true;
            this.lblCHoName.Location = new System.Drawing.Point(174, 239);
            this.lblCHoName.Name = "lblCHoName";
            this.lblCHoName.Size = new System.Drawing.Size(97, 13);
            this.lblCHoName.TabIndex = 52;
            this.lblCHoName.Text = "CardHolder Identity";
            // 
            // txtInsBIN
            // 
            this.txtInsBIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsBIN.Location = new System.Drawing.Point(623, 16);
            this.txtInsBIN.Name = "txtInsBIN";
            this.txtInsBIN.Size = new System.Drawing.Size(144, 20);
            this.txtInsBIN.TabIndex = 2;
            // 
            // lblBIN
            // 
            this.lblBIN.AutoSize = true;
            this.lblBIN.Location = new System.Drawing.Point(586, 20);
            this.lblBIN.Name = "lblBIN";
            this.lblBIN.Size = new System.Drawing.Size(25, 13);
            this.lblBIN.TabIndex = 42;
            this.lblBIN.Text = "BIN";
            // 
            // txtInsCHoName
            // 
            this.txtInsCHoName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCHoName.Location = new System.Drawing.Point(283, 235);
            this.txtInsCHoName.MaxLength = 5;
            this.txtInsCHoName.Name = "txtInsCHoName";
            this.txtInsCHoName.Size = new System.Drawing.Size(144, 20);
            this.txtInsCHoName.TabIndex = 87;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnsearchiconInsSearchPlan
            // 
            this.btnsearchiconInsSearchPlan.BackgroundImage = global::BelmeRix.Properties.Resources.silver_searchicon;
            this.btnsearchiconInsSearchPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnsearchiconInsSearchPlan.Location = new System.Drawing.Point(434, 15);
            this.btnsearchiconInsSearchPlan.Name = "btnsearchiconInsSearchPlan";
            this.btnsearchiconInsSearchPlan.Size = new System.Drawing.Size(22, 23);
            this.btnsearchiconInsSearchPlan.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnsearchiconInsSearchPlan, "Search Insurance plan\r\nAlt + D");
            this.btnsearchiconInsSearchPlan.UseVisualStyleBackColor = true;
            // 
            // grp1
            // 
            this.grp1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grp1.Controls.Add(this.panel4);
            this.grp1.Controls.Add(this.panel3);
            this.grp1.Controls.Add(this.groupBox2);
            this.grp1.Controls.Add(this.groupBox3);
            this.grp1.Controls.Add(this.btnInsCusDin);
            this.grp1.Controls.Add(this.cmbIdType);
            this.grp1.Controls.Add(this.lblIdType);
            this.grp1.Controls.Add(this.cmbCardIdRef);
            this.grp1.Controls.Add(this.lblcardidRef);
            this.grp1.Controls.Add(this.txtInsCHoFullName);
            this.grp1.Controls.Add(this.txtInsCHoName);
            this.grp1.Controls.Add(this.txtInsCarrierId);
            this.grp1.Controls.Add(this.lblCarrierId);
            this.grp1.Controls.Add(this.lblExpiryDate);
            this.grp1.Controls.Add(this.dtpExpiryDate);
            this.grp1.Controls.Add(this.txtInsCode);
            this.grp1.Controls.Add(this.txtInsId);
            this.grp1.Controls.Add(this.txtInsGroup);
            this.grp1.Controls.Add(this.txtInsPlan);
            this.grp1.Controls.Add(this.txtInsCardId);
            this.grp1.Controls.Add(this.lblcode);
            this.grp1.Controls.Add(this.btnsearchiconInsSearchPlan);
            this.grp1.Controls.Add(this.lblId);
            this.grp1.Controls.Add(this.txtInsPersonCode);
            this.grp1.Controls.Add(this.lblGroup);
            this.grp1.Controls.Add(this.lblCardId);
            this.grp1.Controls.Add(this.txtInsBIN);
            this.grp1.Controls.Add(this.lblBIN);
            this.grp1.Controls.Add(this.lblcustomdin);
            this.grp1.Controls.Add(this.cmbInactive);
            this.grp1.Controls.Add(this.label21);
            this.grp1.Controls.Add(this.cmbInsPrimaryPlan);
            this.grp1.Controls.Add(this.lblfullname);
            this.grp1.Controls.Add(this.lblPrimaryPlan);
            this.grp1.Controls.Add(this.lblCHoName);
            this.grp1.Controls.Add(this.lblPlan);
            this.grp1.Controls.Add(this.lblPersonCode);
            this.grp1.Controls.Add(this.cmbInsRelation);
            this.grp1.Controls.Add(this.lblRelation);
            this.grp1.Controls.Add(this.txtInsPCH);
            this.grp1.Controls.Add(this.lblPCH);
            this.grp1.Location = new System.Drawing.Point(0, 2);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(944, 403);
            this.grp1.TabIndex = 49;
            // 
            // btnInsCusDin
            // 
            this.btnInsCusDin.Location = new System.Drawing.Point(623, 68);
            this.btnInsCusDin.Name = "btnInsCusDin";
            this.btnInsCusDin.Size = new System.Drawing.Size(144, 23);
            this.btnInsCusDin.TabIndex = 92;
            this.btnInsCusDin.Text = "Customize";
            this.btnInsCusDin.UseVisualStyleBackColor = true;
            this.btnInsCusDin.Click += new System.EventHandler(this.btnInsCusDin_Click);
            // 
            // cmbIdType
            // 
            this.cmbIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdType.FormattingEnabled = true;
            this.cmbIdType.Items.AddRange(new object[] {
            "Select"});
            this.cmbIdType.Location = new System.Drawing.Point(623, 151);
            this.cmbIdType.Name = "cmbIdType";
            this.cmbIdType.Size = new System.Drawing.Size(144, 21);
            this.cmbIdType.TabIndex = 90;
            // 
            // lblIdType
            // 
            this.lblIdType.AutoSize = true;
            this.lblIdType.Location = new System.Drawing.Point(567, 155);
            this.lblIdType.Name = "lblIdType";
            this.lblIdType.Size = new System.Drawing.Size(43, 13);
            this.lblIdType.TabIndex = 91;
            this.lblIdType.Text = "Id Type";
            // 
            // cmbCardIdRef
            // 
            this.cmbCardIdRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardIdRef.FormattingEnabled = true;
            this.cmbCardIdRef.Items.AddRange(new object[] {
            "Select"});
            this.cmbCardIdRef.Location = new System.Drawing.Point(623, 122);
            this.cmbCardIdRef.Name = "cmbCardIdRef";
            this.cmbCardIdRef.Size = new System.Drawing.Size(144, 21);
            this.cmbCardIdRef.TabIndex = 88;
            this.cmbCardIdRef.SelectedIndexChanged += new System.EventHandler(this.cmbCardIdRef_SelectedIndexChanged);
            // 
            // lblcardidRef
            // 
            this.lblcardidRef.AutoSize = true;
            this.lblcardidRef.Location = new System.Drawing.Point(555, 134);
            this.lblcardidRef.Name = "lblcardidRef";
            this.lblcardidRef.Size = new System.Drawing.Size(61, 13);
            this.lblcardidRef.TabIndex = 89;
            this.lblcardidRef.Text = "Card Id Ref";
            // 
            // txtInsCHoFullName
            // 
            this.txtInsCHoFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCHoFullName.Location = new System.Drawing.Point(283, 178);
            this.txtInsCHoFullName.MaxLength = 50;
            this.txtInsCHoFullName.Name = "txtInsCHoFullName";
            this.txtInsCHoFullName.Size = new System.Drawing.Size(144, 20);
            this.txtInsCHoFullName.TabIndex = 87;
            // 
            // txtInsCarrierId
            // 
            this.txtInsCarrierId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCarrierId.Location = new System.Drawing.Point(283, 95);
            this.txtInsCarrierId.MaxLength = 2;
            this.txtInsCarrierId.Name = "txtInsCarrierId";
            this.txtInsCarrierId.Size = new System.Drawing.Size(144, 20);
            this.txtInsCarrierId.TabIndex = 47;
            // 
            // lblCarrierId
            // 
            this.lblCarrierId.AutoSize = true;
            this.lblCarrierId.Location = new System.Drawing.Point(225, 99);
            this.lblCarrierId.Name = "lblCarrierId";
            this.lblCarrierId.Size = new System.Drawing.Size(51, 13);
            this.lblCarrierId.TabIndex = 48;
            this.lblCarrierId.Text = "Carrier ID";
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.AutoSize = true;
            this.lblExpiryDate.Location = new System.Drawing.Point(215, 126);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(61, 13);
            this.lblExpiryDate.TabIndex = 46;
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(283, 122);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(144, 20);
            this.dtpExpiryDate.TabIndex = 45;
            // 
            // txtInsCode
            // 
            this.txtInsCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCode.Location = new System.Drawing.Point(623, 95);
            this.txtInsCode.Name = "txtInsCode";
            this.txtInsCode.Size = new System.Drawing.Size(144, 20);
            this.txtInsCode.TabIndex = 44;
            // 
            // txtInsId
            // 
            this.txtInsId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsId.Location = new System.Drawing.Point(623, 235);
            this.txtInsId.Name = "txtInsId";
            this.txtInsId.Size = new System.Drawing.Size(144, 20);
            this.txtInsId.TabIndex = 44;
            this.txtInsId.Visible = false;
            // 
            // txtInsGroup
            // 
            this.txtInsGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsGroup.Location = new System.Drawing.Point(283, 42);
            this.txtInsGroup.MaxLength = 10;
            this.txtInsGroup.Name = "txtInsGroup";
            this.txtInsGroup.Size = new System.Drawing.Size(144, 20);
            this.txtInsGroup.TabIndex = 44;
            // 
            // txtInsCardId
            // 
            this.txtInsCardId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCardId.Location = new System.Drawing.Point(283, 69);
            this.txtInsCardId.MaxLength = 15;
            this.txtInsCardId.Name = "txtInsCardId";
            this.txtInsCardId.Size = new System.Drawing.Size(144, 20);
            this.txtInsCardId.TabIndex = 4;
            // 
            // lblcode
            // 
            this.lblcode.AutoSize = true;
            this.lblcode.Location = new System.Drawing.Point(584, 107);
            this.lblcode.Name = "lblcode";
            this.lblcode.Size = new System.Drawing.Size(32, 13);
            this.lblcode.TabIndex = 31;
            this.lblcode.Text = "Code";
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(597, 239);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(18, 13);
            this.lblId.TabIndex = 31;
            this.lblId.Text = "ID";
            this.lblId.Visible = false;
            // 
            // txtInsPersonCode
            // 
            this.txtInsPersonCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPersonCode.Location = new System.Drawing.Point(283, 207);
            this.txtInsPersonCode.MaxLength = 3;
            this.txtInsPersonCode.Name = "txtInsPersonCode";
            this.txtInsPersonCode.Size = new System.Drawing.Size(144, 20);
            this.txtInsPersonCode.TabIndex = 8;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(240, 46);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 31;
            this.lblGroup.Text = "Group";
            // 
            // lblCardId
            // 
            this.lblCardId.AutoSize = true;
            this.lblCardId.Location = new System.Drawing.Point(228, 73);
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Size = new System.Drawing.Size(43, 13);
            this.lblCardId.TabIndex = 34;
            this.lblCardId.Text = "Card ID";
            // 
            // lblcustomdin
            // 
            this.lblcustomdin.AutoSize = true;
            this.lblcustomdin.Location = new System.Drawing.Point(552, 73);
            this.lblcustomdin.Name = "lblcustomdin";
            this.lblcustomdin.Size = new System.Drawing.Size(64, 13);
            this.lblcustomdin.TabIndex = 42;
            this.lblcustomdin.Text = "Custom DIN";
            // 
            // cmbInactive
            // 
            this.cmbInactive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInactive.FormattingEnabled = true;
            this.cmbInactive.Items.AddRange(new object[] {
            "None",
            "Active",
            "InActive"});
            this.cmbInactive.Location = new System.Drawing.Point(623, 178);
            this.cmbInactive.Name = "cmbInactive";
            this.cmbInactive.Size = new System.Drawing.Size(144, 21);
            this.cmbInactive.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(565, 182);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(37, 13);
            this.label21.TabIndex = 38;
            this.label21.Text = "Status";
            // 
            // cmbInsPrimaryPlan
            // 
            this.cmbInsPrimaryPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPrimaryPlan.FormattingEnabled = true;
            this.cmbInsPrimaryPlan.Items.AddRange(new object[] {
            "None",
            "Primary Plan",
            "Secondry Plan"});
            this.cmbInsPrimaryPlan.Location = new System.Drawing.Point(623, 207);
            this.cmbInsPrimaryPlan.Name = "cmbInsPrimaryPlan";
            this.cmbInsPrimaryPlan.Size = new System.Drawing.Size(144, 21);
            this.cmbInsPrimaryPlan.TabIndex = 6;
            // 
            // lblfullname
            // 
            this.lblfullname.AutoSize = true;
            this.lblfullname.Location = new System.Drawing.Point(185, 182);
            this.lblfullname.Name = "lblfullname";
            this.lblfullname.Size = new System.Drawing.Size(91, 13);
            this.lblfullname.TabIndex = 52;
            this.lblfullname.Text = "CardHolder Name";
            // 
            // lblPrimaryPlan
            // 
            this.lblPrimaryPlan.AutoSize = true;
            this.lblPrimaryPlan.Location = new System.Drawing.Point(542, 211);
            this.lblPrimaryPlan.Name = "lblPrimaryPlan";
            this.lblPrimaryPlan.Size = new System.Drawing.Size(68, 13);
            this.lblPrimaryPlan.TabIndex = 38;
            this.lblPrimaryPlan.Text = "Primary Type";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(248, 20);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 27;
            this.lblPlan.Text = "Plan";
            // 
            // lblPersonCode
            // 
            this.lblPersonCode.AutoSize = true;
            this.lblPersonCode.Location = new System.Drawing.Point(203, 211);
            this.lblPersonCode.Name = "lblPersonCode";
            this.lblPersonCode.Size = new System.Drawing.Size(68, 13);
            this.lblPersonCode.TabIndex = 40;
            this.lblPersonCode.Text = "Person Code";
            // 
            // cmbInsRelation
            // 
            this.cmbInsRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsRelation.FormattingEnabled = true;
            this.cmbInsRelation.Items.AddRange(new object[] {
            "Select"});
            this.cmbInsRelation.Location = new System.Drawing.Point(283, 151);
            this.cmbInsRelation.Name = "cmbInsRelation";
            this.cmbInsRelation.Size = new System.Drawing.Size(144, 21);
            this.cmbInsRelation.TabIndex = 7;
            // 
            // lblRelation
            // 
            this.lblRelation.AutoSize = true;
            this.lblRelation.Location = new System.Drawing.Point(206, 155);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(65, 13);
            this.lblRelation.TabIndex = 39;
            this.lblRelation.Text = "Relationship";
            // 
            // txtInsPCH
            // 
            this.txtInsPCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPCH.Location = new System.Drawing.Point(623, 42);
            this.txtInsPCH.MaxLength = 10;
            this.txtInsPCH.Name = "txtInsPCH";
            this.txtInsPCH.Size = new System.Drawing.Size(144, 20);
            this.txtInsPCH.TabIndex = 3;
            // 
            // lblPCH
            // 
            this.lblPCH.AutoSize = true;
            this.lblPCH.Location = new System.Drawing.Point(524, 46);
            this.lblPCH.Name = "lblPCH";
            this.lblPCH.Size = new System.Drawing.Size(87, 13);
            this.lblPCH.TabIndex = 43;
            this.lblPCH.Text = "Provider number ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(12, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(102, 17);
            this.label19.TabIndex = 53;
            this.label19.Text = "Insurance Plan";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 45);
            this.panel1.TabIndex = 54;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grp1);
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 404);
            this.panel2.TabIndex = 55;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(26, 168);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(79, 40);
            this.panel4.TabIndex = 84;
            this.panel4.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(41, 299);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(201, 14);
            this.panel3.TabIndex = 56;
            this.panel3.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Controls.Add(this.txtCouponValueAmount);
            this.groupBox2.Controls.Add(this.txtCHName);
            this.groupBox2.Controls.Add(this.txtAgency);
            this.groupBox2.Controls.Add(this.CmbProviderAssignment);
            this.groupBox2.Controls.Add(this.txtInsFacilityId);
            this.groupBox2.Controls.Add(this.txtCouponNumber);
            this.groupBox2.Controls.Add(this.cmbCouponType);
            this.groupBox2.Controls.Add(this.txtMedicadState);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(527, 276);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(131, 92);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Visible = false;
            // 
            // txtCouponValueAmount
            // 
            this.txtCouponValueAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtCouponValueAmount.IsValidateFired = false;
            this.txtCouponValueAmount.Location = new System.Drawing.Point(507, 17);
            this.txtCouponValueAmount.MinValue = ((long)(0));
            this.txtCouponValueAmount.Name = "txtCouponValueAmount";
            this.txtCouponValueAmount.Size = new System.Drawing.Size(100, 26);
            this.txtCouponValueAmount.TabIndex = 10;
            // 
            // txtCHName
            // 
            this.txtCHName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCHName.Location = new System.Drawing.Point(539, 50);
            this.txtCHName.MaxLength = 20;
            this.txtCHName.Name = "txtCHName";
            this.txtCHName.Size = new System.Drawing.Size(15, 20);
            this.txtCHName.TabIndex = 86;
            this.txtCHName.Visible = false;
            this.txtCHName.WordWrap = false;
            // 
            // txtAgency
            // 
            this.txtAgency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgency.Location = new System.Drawing.Point(507, 43);
            this.txtAgency.MaxLength = 20;
            this.txtAgency.Name = "txtAgency";
            this.txtAgency.Size = new System.Drawing.Size(25, 20);
            this.txtAgency.TabIndex = 22;
            this.txtAgency.Visible = false;
            // 
            // CmbProviderAssignment
            // 
            this.CmbProviderAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProviderAssignment.FormattingEnabled = true;
            this.CmbProviderAssignment.Location = new System.Drawing.Point(507, 55);
            this.CmbProviderAssignment.Name = "CmbProviderAssignment";
            this.CmbProviderAssignment.Size = new System.Drawing.Size(26, 21);
            this.CmbProviderAssignment.TabIndex = 20;
            this.CmbProviderAssignment.Visible = false;
            // 
            // txtInsFacilityId
            // 
            this.txtInsFacilityId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsFacilityId.Location = new System.Drawing.Point(84, 55);
            this.txtInsFacilityId.MaxLength = 20;
            this.txtInsFacilityId.Name = "txtInsFacilityId";
            this.txtInsFacilityId.Size = new System.Drawing.Size(100, 20);
            this.txtInsFacilityId.TabIndex = 7;
            // 
            // txtCouponNumber
            // 
            this.txtCouponNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCouponNumber.Location = new System.Drawing.Point(313, 20);
            this.txtCouponNumber.MaxLength = 20;
            this.txtCouponNumber.Name = "txtCouponNumber";
            this.txtCouponNumber.Size = new System.Drawing.Size(100, 20);
            this.txtCouponNumber.TabIndex = 5;
            // 
            // cmbCouponType
            // 
            this.cmbCouponType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCouponType.FormattingEnabled = true;
            this.cmbCouponType.Location = new System.Drawing.Point(84, 20);
            this.cmbCouponType.Name = "cmbCouponType";
            this.cmbCouponType.Size = new System.Drawing.Size(100, 21);
            this.cmbCouponType.TabIndex = 4;
            // 
            // txtMedicadState
            // 
            this.txtMedicadState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicadState.Location = new System.Drawing.Point(507, 69);
            this.txtMedicadState.MaxLength = 20;
            this.txtMedicadState.Name = "txtMedicadState";
            this.txtMedicadState.Size = new System.Drawing.Size(26, 20);
            this.txtMedicadState.TabIndex = 19;
            this.txtMedicadState.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(458, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 83;
            this.label10.Text = "Agency";
            this.label10.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(425, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 80;
            this.label7.Text = "Medicad State";
            this.label7.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(25, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Facility ID";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(455, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = " Amount";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(220, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Coupon Number";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Coupon Type";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(422, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 81;
            this.label8.Text = "Provider Assist.";
            this.label8.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox3.Controls.Add(this.txtPlanId);
            this.groupBox3.Controls.Add(this.chkActive);
            this.groupBox3.Controls.Add(this.cmbInsDepEig);
            this.groupBox3.Controls.Add(this.txtMedicadId);
            this.groupBox3.Controls.Add(this.lblDepEig);
            this.groupBox3.Controls.Add(this.txtInsCoPayBrand);
            this.groupBox3.Controls.Add(this.lblCoPay);
            this.groupBox3.Controls.Add(this.txtInsCoPayGen);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.lblCopeyGen);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtPatientPlanInfoCode);
            this.groupBox3.Controls.Add(this.lblPlanId);
            this.groupBox3.Controls.Add(this.txtInsHomePlan);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtInsPlanName);
            this.groupBox3.Controls.Add(this.lblQual);
            this.groupBox3.Controls.Add(this.cmbInsOPIDQuel);
            this.groupBox3.Controls.Add(this.txtMedigapId);
            this.groupBox3.Controls.Add(this.lblOPId);
            this.groupBox3.Controls.Add(this.txtInsOPID);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(300, 276);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(172, 79);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.Visible = false;
            // 
            // txtInsOPID
            // 
            this.txtInsOPID.AcceptsReturn = true;
            this.txtInsOPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsOPID.Location = new System.Drawing.Point(313, 84);
            this.txtInsOPID.MaxLength = 20;
            this.txtInsOPID.Name = "txtInsOPID";
            this.txtInsOPID.Size = new System.Drawing.Size(100, 20);
            this.txtInsOPID.TabIndex = 17;
            // 
            // lblOPId
            // 
            this.lblOPId.AutoSize = true;
            this.lblOPId.Location = new System.Drawing.Point(268, 88);
            this.lblOPId.Name = "lblOPId";
            this.lblOPId.Size = new System.Drawing.Size(36, 13);
            this.lblOPId.TabIndex = 61;
            this.lblOPId.Text = "OP ID";
            // 
            // txtMedigapId
            // 
            this.txtMedigapId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedigapId.Location = new System.Drawing.Point(507, 84);
            this.txtMedigapId.MaxLength = 20;
            this.txtMedigapId.Name = "txtMedigapId";
            this.txtMedigapId.Size = new System.Drawing.Size(100, 20);
            this.txtMedigapId.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(439, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "MediGap ID";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 82;
            this.label9.Text = "Medicad ID";
            // 
            // cmbInsOPIDQuel
            // 
            this.cmbInsOPIDQuel.DropDownHeight = 130;
            this.cmbInsOPIDQuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsOPIDQuel.DropDownWidth = 180;
            this.cmbInsOPIDQuel.FormattingEnabled = true;
            this.cmbInsOPIDQuel.IntegralHeight = false;
            this.cmbInsOPIDQuel.Items.AddRange(new object[] {
            "Select"});
            this.cmbInsOPIDQuel.Location = new System.Drawing.Point(84, 84);
            this.cmbInsOPIDQuel.Name = "cmbInsOPIDQuel";
            this.cmbInsOPIDQuel.Size = new System.Drawing.Size(100, 21);
            this.cmbInsOPIDQuel.TabIndex = 16;
            // 
            // lblQual
            // 
            this.lblQual.AutoSize = true;
            this.lblQual.Location = new System.Drawing.Point(12, 89);
            this.lblQual.Name = "lblQual";
            this.lblQual.Size = new System.Drawing.Size(66, 13);
            this.lblQual.TabIndex = 74;
            this.lblQual.Text = "OP ID Qualif";
            // 
            // txtInsPlanName
            // 
            this.txtInsPlanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanName.Location = new System.Drawing.Point(507, 117);
            this.txtInsPlanName.Name = "txtInsPlanName";
            this.txtInsPlanName.Size = new System.Drawing.Size(100, 20);
            this.txtInsPlanName.TabIndex = 55;
            this.txtInsPlanName.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 60;
            this.label5.Text = "Home Plan";
            // 
            // txtInsHomePlan
            // 
            this.txtInsHomePlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsHomePlan.Location = new System.Drawing.Point(313, 51);
            this.txtInsHomePlan.MaxLength = 3;
            this.txtInsHomePlan.Name = "txtInsHomePlan";
            this.txtInsHomePlan.Size = new System.Drawing.Size(100, 20);
            this.txtInsHomePlan.TabIndex = 13;
            // 
            // lblPlanId
            // 
            this.lblPlanId.AutoSize = true;
            this.lblPlanId.Location = new System.Drawing.Point(6, 55);
            this.lblPlanId.Name = "lblPlanId";
            this.lblPlanId.Size = new System.Drawing.Size(72, 13);
            this.lblPlanId.TabIndex = 48;
            this.lblPlanId.Text = "Plan Code/ID";
            // 
            // txtPatientPlanInfoCode
            // 
            this.txtPatientPlanInfoCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatientPlanInfoCode.Location = new System.Drawing.Point(84, 51);
            this.txtPatientPlanInfoCode.MaxLength = 8;
            this.txtPatientPlanInfoCode.Name = "txtPatientPlanInfoCode";
            this.txtPatientPlanInfoCode.Size = new System.Drawing.Size(100, 20);
            this.txtPatientPlanInfoCode.TabIndex = 12;
            // 
            // lblCopeyGen
            // 
            this.lblCopeyGen.AutoSize = true;
            this.lblCopeyGen.Location = new System.Drawing.Point(427, 20);
            this.lblCopeyGen.Name = "lblCopeyGen";
            this.lblCopeyGen.Size = new System.Drawing.Size(74, 13);
            this.lblCopeyGen.TabIndex = 59;
            this.lblCopeyGen.Text = "Copay% (Gen)";
            // 
            // txtInsCoPayGen
            // 
            this.txtInsCoPayGen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCoPayGen.Location = new System.Drawing.Point(507, 17);
            this.txtInsCoPayGen.MaxLength = 20;
            this.txtInsCoPayGen.Name = "txtInsCoPayGen";
            this.txtInsCoPayGen.Size = new System.Drawing.Size(100, 20);
            this.txtInsCoPayGen.TabIndex = 11;
            // 
            // lblCoPay
            // 
            this.lblCoPay.AutoSize = true;
            this.lblCoPay.Location = new System.Drawing.Point(222, 19);
            this.lblCoPay.Name = "lblCoPay";
            this.lblCoPay.Size = new System.Drawing.Size(82, 13);
            this.lblCoPay.TabIndex = 46;
            this.lblCoPay.Text = "Copay% (Brand)";
            // 
            // txtInsCoPayBrand
            // 
            this.txtInsCoPayBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsCoPayBrand.Location = new System.Drawing.Point(313, 17);
            this.txtInsCoPayBrand.MaxLength = 20;
            this.txtInsCoPayBrand.Name = "txtInsCoPayBrand";
            this.txtInsCoPayBrand.Size = new System.Drawing.Size(100, 20);
            this.txtInsCoPayBrand.TabIndex = 10;
            // 
            // lblDepEig
            // 
            this.lblDepEig.AutoSize = true;
            this.lblDepEig.Location = new System.Drawing.Point(34, 20);
            this.lblDepEig.Name = "lblDepEig";
            this.lblDepEig.Size = new System.Drawing.Size(45, 13);
            this.lblDepEig.TabIndex = 56;
            this.lblDepEig.Text = "Dep Eig";
            // 
            // txtMedicadId
            // 
            this.txtMedicadId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicadId.Location = new System.Drawing.Point(84, 115);
            this.txtMedicadId.MaxLength = 20;
            this.txtMedicadId.Name = "txtMedicadId";
            this.txtMedicadId.Size = new System.Drawing.Size(100, 20);
            this.txtMedicadId.TabIndex = 21;
            // 
            // cmbInsDepEig
            // 
            this.cmbInsDepEig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsDepEig.DropDownWidth = 150;
            this.cmbInsDepEig.FormattingEnabled = true;
            this.cmbInsDepEig.Items.AddRange(new object[] {
            "Select"});
            this.cmbInsDepEig.Location = new System.Drawing.Point(84, 17);
            this.cmbInsDepEig.Name = "cmbInsDepEig";
            this.cmbInsDepEig.Size = new System.Drawing.Size(100, 21);
            this.cmbInsDepEig.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 79;
            this.label6.Text = "Active";
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(313, 118);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(15, 14);
            this.chkActive.TabIndex = 84;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtPlanId
            // 
            this.txtPlanId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanId.Location = new System.Drawing.Point(456, 116);
            this.txtPlanId.Name = "txtPlanId";
            this.txtPlanId.Size = new System.Drawing.Size(45, 20);
            this.txtPlanId.TabIndex = 85;
            this.txtPlanId.Visible = false;
            // 
            // txtInsPlan
            // 
            this.txtInsPlan.AllowThreading = 0;
            this.txtInsPlan.BackColor = System.Drawing.Color.Transparent;
            this.txtInsPlan.CtrlType = "PatientInsPlan";
            this.txtInsPlan.DatabaseName = "";
            this.txtInsPlan.DirectSearch = true;
            this.txtInsPlan.DisplayMember = "PlanCode";
            this.txtInsPlan.Filter = "";
            this.txtInsPlan.HidenMember = "RecordId,Plan_Bin";
            this.txtInsPlan.LoadProfileData = false;
            this.txtInsPlan.Location = new System.Drawing.Point(283, 16);
            this.txtInsPlan.Name = "txtInsPlan";
            this.txtInsPlan.Password = "";
            this.txtInsPlan.Query = "";
            this.txtInsPlan.QueryName = "";
            this.txtInsPlan.SearchingMember = "PlanCode,Plan_Bin";
            this.txtInsPlan.ServerName = "";
            this.txtInsPlan.SetCtr = this.dgvInsSearch;
            this.txtInsPlan.Size = new System.Drawing.Size(144, 20);
            this.txtInsPlan.TabIndex = 1;
            this.txtInsPlan.Tag = "";
            this.txtInsPlan.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtInsPlan.TotalRowAllowed = 10;
            this.txtInsPlan.UserId = "";
            this.txtInsPlan.ValueMember = "RecordId";
            this.txtInsPlan.x = 0;
            this.txtInsPlan.XMLFieldDisplay = "";
            this.txtInsPlan.XmlFilePath = "";
            this.txtInsPlan.y = 0;
            // 
            // InsPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.grp_fourth;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvInsSearch);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Name = "InsPlan";
            this.Size = new System.Drawing.Size(944, 448);
            this.Load += new System.EventHandler(this.InsPlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblFacility;
        public System.Windows.Forms.Button btnInsSaveExit;
        public System.Windows.Forms.Button btnInsSave;
        public System.Windows.Forms.Button btnInsClear;
        public System.Windows.Forms.Label lblPCH;
        public System.Windows.Forms.TextBox txtInsPCH;
        public System.Windows.Forms.Label lblRelation;
        public System.Windows.Forms.ComboBox cmbInsRelation;
        public System.Windows.Forms.Label lblPersonCode;
        public System.Windows.Forms.Label lblPlan;
        public System.Windows.Forms.Label lblPrimaryPlan;
        public System.Windows.Forms.ComboBox cmbInsPrimaryPlan;
        public System.Windows.Forms.Label lblBIN;
        public System.Windows.Forms.TextBox txtInsBIN;
        public System.Windows.Forms.Label lblCardId;
        public System.Windows.Forms.Label lblGroup;
        public System.Windows.Forms.TextBox txtInsPersonCode;
        public System.Windows.Forms.Button btnsearchiconInsSearchPlan;
        public System.Windows.Forms.TextBox txtInsCardId;
        public GARLADOR.Controls.SearchCombo txtInsPlan;
        public System.Windows.Forms.Label lblCHoName;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.DataGridView dgvInsSearch;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TextBox txtInsCHoName;
        public System.Windows.Forms.TextBox txtInsGroup;
        public System.Windows.Forms.Label lblExpiryDate;
        public System.Windows.Forms.DateTimePicker dtpExpiryDate;
        public System.Windows.Forms.TextBox txtInsCarrierId;
        public System.Windows.Forms.Label lblCarrierId;
        public System.Windows.Forms.TextBox txtInsCode;
        public System.Windows.Forms.TextBox txtInsId;
        public System.Windows.Forms.Label lblcode;
        public System.Windows.Forms.Label lblId;
        public System.Windows.Forms.Label lblcustomdin;
        public System.Windows.Forms.ComboBox cmbInactive;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtInsCHoFullName;
        public System.Windows.Forms.Label lblfullname;
        public System.Windows.Forms.ComboBox cmbCardIdRef;
        public System.Windows.Forms.Label lblcardidRef;
        public System.Windows.Forms.ComboBox cmbIdType;
        public System.Windows.Forms.Label lblIdType;
        private System.Windows.Forms.Button btnInsCusDin;
        
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel groupBox2;
        public GARLADOR.Controls.NumGARLADORCtrl txtCouponValueAmount;
        public System.Windows.Forms.TextBox txtCHName;
        public System.Windows.Forms.TextBox txtAgency;
        public System.Windows.Forms.ComboBox CmbProviderAssignment;
        public System.Windows.Forms.TextBox txtInsFacilityId;
        public System.Windows.Forms.TextBox txtCouponNumber;
        public System.Windows.Forms.ComboBox cmbCouponType;
        public System.Windows.Forms.TextBox txtMedicadState;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel groupBox3;
        public System.Windows.Forms.TextBox txtPlanId;
        public System.Windows.Forms.CheckBox chkActive;
        public System.Windows.Forms.ComboBox cmbInsDepEig;
        public System.Windows.Forms.TextBox txtMedicadId;
        public System.Windows.Forms.Label lblDepEig;
        public System.Windows.Forms.TextBox txtInsCoPayBrand;
        public System.Windows.Forms.Label lblCoPay;
        public System.Windows.Forms.TextBox txtInsCoPayGen;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblCopeyGen;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtPatientPlanInfoCode;
        public System.Windows.Forms.Label lblPlanId;
        public System.Windows.Forms.TextBox txtInsHomePlan;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtInsPlanName;
        public System.Windows.Forms.Label lblQual;
        public System.Windows.Forms.ComboBox cmbInsOPIDQuel;
        public System.Windows.Forms.TextBox txtMedigapId;
        public System.Windows.Forms.Label lblOPId;
        public System.Windows.Forms.TextBox txtInsOPID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
    }
}
