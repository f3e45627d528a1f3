namespace GARLADOR
{
    partial class DBAdmin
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.chkIsNonQuery = new System.Windows.Forms.CheckBox();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.btnDecrypt2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnGetRxId = new System.Windows.Forms.Button();
            this.txtRxId = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.txtInsertQuery = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbClient = new System.Windows.Forms.ComboBox();
            this.cmbExecuted = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblActive = new System.Windows.Forms.Label();
            this.cmbActive = new System.Windows.Forms.ComboBox();
            this.txtProcedureName = new System.Windows.Forms.TextBox();
            this.chkCreateNew = new System.Windows.Forms.CheckBox();
            this.chkAlter = new System.Windows.Forms.CheckBox();
            this.btnInsertAutoSP = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnEncryptAllCreditCardNo = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDBChange = new System.Windows.Forms.TabPage();
            this.tabEmailUpdate = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVersionText = new System.Windows.Forms.TextBox();
            this.btnDB_Backup = new System.Windows.Forms.Button();
            this.btnInsertVersionInfo = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.dgvEmail = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabDBChange.SuspendLayout();
            this.tabEmailUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(377, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Get";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(101, 9);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(246, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // chkIsNonQuery
            // 
            this.chkIsNonQuery.AutoSize = true;
            this.chkIsNonQuery.Location = new System.Drawing.Point(463, 13);
            this.chkIsNonQuery.Name = "chkIsNonQuery";
            this.chkIsNonQuery.Size = new System.Drawing.Size(134, 17);
            this.chkIsNonQuery.TabIndex = 2;
            this.chkIsNonQuery.Text = "Execute Insert/Update";
            this.chkIsNonQuery.UseVisualStyleBackColor = true;
            // 
            // txtQueryName
            // 
            this.txtQueryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQueryName.Location = new System.Drawing.Point(101, 46);
            this.txtQueryName.MaxLength = 30;
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(249, 20);
            this.txtQueryName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Query Name";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 33);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1165, 352);
            this.dataGridView1.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Select";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(500, 43);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(116, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Execute";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(584, 74);
            this.textBox2.MaxLength = 32000;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(580, 66);
            this.textBox2.TabIndex = 8;
            // 
            // txtQuery
            // 
            this.txtQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuery.Location = new System.Drawing.Point(6, 74);
            this.txtQuery.MaxLength = 32000;
            this.txtQuery.Multiline = true;
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQuery.Size = new System.Drawing.Size(575, 66);
            this.txtQuery.TabIndex = 9;
            this.txtQuery.Leave += new System.EventHandler(this.txtQuery_Leave);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(369, 43);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(121, 23);
            this.button3.TabIndex = 10;
            this.button3.Text = "Save Query";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotal.Location = new System.Drawing.Point(695, 10);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(17, 17);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(612, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Total Record : ";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(860, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 13;
            this.button4.Text = "Encrypt";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(953, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 14;
            this.button5.Text = "Encrypt2";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.Location = new System.Drawing.Point(860, 43);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(75, 23);
            this.btnDecrypt.TabIndex = 15;
            this.btnDecrypt.Text = "Decrypt";
            this.btnDecrypt.UseVisualStyleBackColor = true;
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // btnDecrypt2
            // 
            this.btnDecrypt2.Location = new System.Drawing.Point(953, 43);
            this.btnDecrypt2.Name = "btnDecrypt2";
            this.btnDecrypt2.Size = new System.Drawing.Size(75, 23);
            this.btnDecrypt2.TabIndex = 15;
            this.btnDecrypt2.Text = "Decrypt2";
            this.btnDecrypt2.UseVisualStyleBackColor = true;
            this.btnDecrypt2.Click += new System.EventHandler(this.btnDecrypt2_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(639, 43);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(107, 23);
            this.button6.TabIndex = 16;
            this.button6.Text = "Read Response";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnGetRxId
            // 
            this.btnGetRxId.Location = new System.Drawing.Point(728, 7);
            this.btnGetRxId.Name = "btnGetRxId";
            this.btnGetRxId.Size = new System.Drawing.Size(75, 23);
            this.btnGetRxId.TabIndex = 17;
            this.btnGetRxId.Text = "RxID";
            this.btnGetRxId.UseVisualStyleBackColor = true;
            this.btnGetRxId.Click += new System.EventHandler(this.btnGetRxId_Click);
            // 
            // txtRxId
            // 
            this.txtRxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxId.Location = new System.Drawing.Point(747, 42);
            this.txtRxId.MaxLength = 32000;
            this.txtRxId.Multiline = true;
            this.txtRxId.Name = "txtRxId";
            this.txtRxId.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRxId.Size = new System.Drawing.Size(107, 24);
            this.txtRxId.TabIndex = 18;
            this.txtRxId.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(334, 6);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(154, 23);
            this.btnInsert.TabIndex = 19;
            this.btnInsert.Text = "Insert to Selected Client";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // txtInsertQuery
            // 
            this.txtInsertQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsertQuery.Location = new System.Drawing.Point(6, 143);
            this.txtInsertQuery.MaxLength = 999999999;
            this.txtInsertQuery.Multiline = true;
            this.txtInsertQuery.Name = "txtInsertQuery";
            this.txtInsertQuery.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInsertQuery.Size = new System.Drawing.Size(662, 144);
            this.txtInsertQuery.TabIndex = 21;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(980, 6);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(87, 23);
            this.button7.TabIndex = 24;
            this.button7.Text = "Get All Query";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(492, 6);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(236, 23);
            this.button8.TabIndex = 25;
            this.button8.Text = "Give All DB Update To Selected Client";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Clients";
            // 
            // cmbClient
            // 
            this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClient.FormattingEnabled = true;
            this.cmbClient.Location = new System.Drawing.Point(47, 7);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Size = new System.Drawing.Size(281, 21);
            this.cmbClient.TabIndex = 26;
            // 
            // cmbExecuted
            // 
            this.cmbExecuted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExecuted.FormattingEnabled = true;
            this.cmbExecuted.Items.AddRange(new object[] {
            "All",
            "Executed",
            "Non-Executed"});
            this.cmbExecuted.Location = new System.Drawing.Point(787, 7);
            this.cmbExecuted.Name = "cmbExecuted";
            this.cmbExecuted.Size = new System.Drawing.Size(77, 21);
            this.cmbExecuted.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(731, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Executed";
            // 
            // lblActive
            // 
            this.lblActive.AutoSize = true;
            this.lblActive.Location = new System.Drawing.Point(866, 11);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(37, 13);
            this.lblActive.TabIndex = 767564963;
            this.lblActive.Text = "Active";
            // 
            // cmbActive
            // 
            this.cmbActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActive.FormattingEnabled = true;
            this.cmbActive.Items.AddRange(new object[] {
            "All",
            "Active",
            "Non-Active"});
            this.cmbActive.Location = new System.Drawing.Point(906, 7);
            this.cmbActive.Name = "cmbActive";
            this.cmbActive.Size = new System.Drawing.Size(67, 21);
            this.cmbActive.TabIndex = 767564962;
            // 
            // txtProcedureName
            // 
            this.txtProcedureName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProcedureName.Location = new System.Drawing.Point(672, 163);
            this.txtProcedureName.MaxLength = 32000;
            this.txtProcedureName.Multiline = true;
            this.txtProcedureName.Name = "txtProcedureName";
            this.txtProcedureName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtProcedureName.Size = new System.Drawing.Size(329, 124);
            this.txtProcedureName.TabIndex = 767564964;
            this.txtProcedureName.Visible = false;
            // 
            // chkCreateNew
            // 
            this.chkCreateNew.AutoSize = true;
            this.chkCreateNew.Location = new System.Drawing.Point(1007, 162);
            this.chkCreateNew.Name = "chkCreateNew";
            this.chkCreateNew.Size = new System.Drawing.Size(134, 17);
            this.chkCreateNew.TabIndex = 767564965;
            this.chkCreateNew.Text = "Create New Procedure";
            this.chkCreateNew.UseVisualStyleBackColor = true;
            this.chkCreateNew.Visible = false;
            // 
            // chkAlter
            // 
            this.chkAlter.AutoSize = true;
            this.chkAlter.Location = new System.Drawing.Point(1007, 185);
            this.chkAlter.Name = "chkAlter";
            this.chkAlter.Size = new System.Drawing.Size(138, 17);
            this.chkAlter.TabIndex = 767564966;
            this.chkAlter.Text = "Alter Existing Precedure";
            this.chkAlter.UseVisualStyleBackColor = true;
            this.chkAlter.Visible = false;
            // 
            // btnInsertAutoSP
            // 
            this.btnInsertAutoSP.Location = new System.Drawing.Point(1006, 206);
            this.btnInsertAutoSP.Name = "btnInsertAutoSP";
            this.btnInsertAutoSP.Size = new System.Drawing.Size(171, 23);
            this.btnInsertAutoSP.TabIndex = 767564967;
            this.btnInsertAutoSP.Text = "Insert SP to Selected Client";
            this.btnInsertAutoSP.UseVisualStyleBackColor = true;
            this.btnInsertAutoSP.Visible = false;
            this.btnInsertAutoSP.Click += new System.EventHandler(this.btnInsertAutoSP_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(774, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(367, 13);
            this.label6.TabIndex = 767564968;
            this.label6.Text = "Make Sure Each Stored Precedure Should be in ( , ) seperated.";
            // 
            // btnEncryptAllCreditCardNo
            // 
            this.btnEncryptAllCreditCardNo.Location = new System.Drawing.Point(1065, 7);
            this.btnEncryptAllCreditCardNo.Name = "btnEncryptAllCreditCardNo";
            this.btnEncryptAllCreditCardNo.Size = new System.Drawing.Size(99, 54);
            this.btnEncryptAllCreditCardNo.TabIndex = 767564969;
            this.btnEncryptAllCreditCardNo.Text = "EncryptAllCreditCardNo";
            this.btnEncryptAllCreditCardNo.UseVisualStyleBackColor = true;
            this.btnEncryptAllCreditCardNo.Visible = false;
            this.btnEncryptAllCreditCardNo.Click += new System.EventHandler(this.btnEncryptAllCreditCardNo_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDBChange);
            this.tabControl1.Controls.Add(this.tabEmailUpdate);
            this.tabControl1.Location = new System.Drawing.Point(4, 290);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1173, 411);
            this.tabControl1.TabIndex = 767564970;
            // 
            // tabDBChange
            // 
            this.tabDBChange.Controls.Add(this.button7);
            this.tabDBChange.Controls.Add(this.btnInsert);
            this.tabDBChange.Controls.Add(this.button8);
            this.tabDBChange.Controls.Add(this.cmbClient);
            this.tabDBChange.Controls.Add(this.label4);
            this.tabDBChange.Controls.Add(this.cmbExecuted);
            this.tabDBChange.Controls.Add(this.lblActive);
            this.tabDBChange.Controls.Add(this.label5);
            this.tabDBChange.Controls.Add(this.cmbActive);
            this.tabDBChange.Controls.Add(this.dataGridView1);
            this.tabDBChange.Location = new System.Drawing.Point(4, 22);
            this.tabDBChange.Name = "tabDBChange";
            this.tabDBChange.Padding = new System.Windows.Forms.Padding(3);
            this.tabDBChange.Size = new System.Drawing.Size(1165, 385);
            this.tabDBChange.TabIndex = 0;
            this.tabDBChange.Text = "DB Change";
            this.tabDBChange.UseVisualStyleBackColor = true;
            // 
            // tabEmailUpdate
            // 
            this.tabEmailUpdate.Controls.Add(this.label7);
            this.tabEmailUpdate.Controls.Add(this.txtVersionText);
            this.tabEmailUpdate.Controls.Add(this.btnDB_Backup);
            this.tabEmailUpdate.Controls.Add(this.btnInsertVersionInfo);
            this.tabEmailUpdate.Controls.Add(this.btnEmail);
            this.tabEmailUpdate.Controls.Add(this.btnUnselectAll);
            this.tabEmailUpdate.Controls.Add(this.btnSelectAll);
            this.tabEmailUpdate.Controls.Add(this.dgvEmail);
            this.tabEmailUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabEmailUpdate.Name = "tabEmailUpdate";
            this.tabEmailUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmailUpdate.Size = new System.Drawing.Size(1165, 385);
            this.tabEmailUpdate.TabIndex = 1;
            this.tabEmailUpdate.Text = "E-mail Version Update To Client";
            this.tabEmailUpdate.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(614, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "E-Mail/ Version No";
            // 
            // txtVersionText
            // 
            this.txtVersionText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVersionText.Location = new System.Drawing.Point(716, 4);
            this.txtVersionText.MaxLength = 32000;
            this.txtVersionText.Multiline = true;
            this.txtVersionText.Name = "txtVersionText";
            this.txtVersionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionText.Size = new System.Drawing.Size(445, 296);
            this.txtVersionText.TabIndex = 30;
            this.txtVersionText.Text = "Dear Customer ,\r\n\r\nA new version of AdvancedRX is available now.\r\nPlease check d" +
                "etails by visiting view updates at the Home Screen.\r\n\r\nThank you.";
            // 
            // btnDB_Backup
            // 
            this.btnDB_Backup.Location = new System.Drawing.Point(1018, 344);
            this.btnDB_Backup.Name = "btnDB_Backup";
            this.btnDB_Backup.Size = new System.Drawing.Size(124, 23);
            this.btnDB_Backup.TabIndex = 29;
            this.btnDB_Backup.Text = "Version &DBBackup";
            this.btnDB_Backup.UseVisualStyleBackColor = true;
            this.btnDB_Backup.Click += new System.EventHandler(this.btnDB_Backup_Click);
            // 
            // btnInsertVersionInfo
            // 
            this.btnInsertVersionInfo.Location = new System.Drawing.Point(873, 344);
            this.btnInsertVersionInfo.Name = "btnInsertVersionInfo";
            this.btnInsertVersionInfo.Size = new System.Drawing.Size(127, 23);
            this.btnInsertVersionInfo.TabIndex = 28;
            this.btnInsertVersionInfo.Text = "Insert Version Info";
            this.btnInsertVersionInfo.UseVisualStyleBackColor = true;
            this.btnInsertVersionInfo.Click += new System.EventHandler(this.btnInsertVersionInfo_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(1018, 306);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(124, 23);
            this.btnEmail.TabIndex = 27;
            this.btnEmail.Text = "E-mail Update Notification";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(873, 306);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(130, 23);
            this.btnUnselectAll.TabIndex = 26;
            this.btnUnselectAll.Text = "Unselect &All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(751, 306);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(107, 23);
            this.btnSelectAll.TabIndex = 25;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // dgvEmail
            // 
            this.dgvEmail.AllowUserToAddRows = false;
            this.dgvEmail.AllowUserToDeleteRows = false;
            this.dgvEmail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmail.Location = new System.Drawing.Point(0, 0);
            this.dgvEmail.Name = "dgvEmail";
            this.dgvEmail.ReadOnly = true;
            this.dgvEmail.Size = new System.Drawing.Size(608, 385);
            this.dgvEmail.TabIndex = 6;
            // 
            // DBAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 703);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnEncryptAllCreditCardNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnInsertAutoSP);
            this.Controls.Add(this.chkAlter);
            this.Controls.Add(this.chkCreateNew);
            this.Controls.Add(this.txtProcedureName);
            this.Controls.Add(this.txtInsertQuery);
            this.Controls.Add(this.txtRxId);
            this.Controls.Add(this.btnGetRxId);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.btnDecrypt2);
            this.Controls.Add(this.btnDecrypt);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtQueryName);
            this.Controls.Add(this.chkIsNonQuery);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Name = "DBAdmin";
            this.Text = "DBAdmin";
            this.Load += new System.EventHandler(this.DBAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabDBChange.ResumeLayout(false);
            this.tabDBChange.PerformLayout();
            this.tabEmailUpdate.ResumeLayout(false);
            this.tabEmailUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Collections.ArrayList arr;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox chkIsNonQuery;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnDecrypt;
        private System.Windows.Forms.Button btnDecrypt2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnGetRxId;
        private System.Windows.Forms.TextBox txtRxId;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.TextBox txtInsertQuery;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbClient;
        private System.Windows.Forms.ComboBox cmbExecuted;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblActive;
        private System.Windows.Forms.ComboBox cmbActive;
        private System.Windows.Forms.TextBox txtProcedureName;
        private System.Windows.Forms.CheckBox chkCreateNew;
        private System.Windows.Forms.CheckBox chkAlter;
        private System.Windows.Forms.Button btnInsertAutoSP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnEncryptAllCreditCardNo;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDBChange;
        private System.Windows.Forms.TabPage tabEmailUpdate;
        private System.Windows.Forms.DataGridView dgvEmail;
        private System.Windows.Forms.Button btnDB_Backup;
        private System.Windows.Forms.Button btnInsertVersionInfo;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtVersionText;

    }
}
