namespace GARLADOR
{
    partial class Rx_ClinicalInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rx_ClinicalInfo));
            this.groupBox10 = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSerDig10 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul10 = new System.Windows.Forms.ComboBox();
            this.txtSerDig9 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul9 = new System.Windows.Forms.ComboBox();
            this.txtSerDig8 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul8 = new System.Windows.Forms.ComboBox();
            this.txtSerDig7 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul7 = new System.Windows.Forms.ComboBox();
            this.txtSerDig6 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul6 = new System.Windows.Forms.ComboBox();
            this.txtSerDig2 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul2 = new System.Windows.Forms.ComboBox();
            this.txtSerDig1 = new System.Windows.Forms.TextBox();
            this.txtSerDig4 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul4 = new System.Windows.Forms.ComboBox();
            this.txtSerDig3 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul3 = new System.Windows.Forms.ComboBox();
            this.txtSerDig5 = new System.Windows.Forms.TextBox();
            this.cmbDigcodeQul5 = new System.Windows.Forms.ComboBox();
            this.cmbDigcodeQul1 = new System.Windows.Forms.ComboBox();
            this.lblDignosisCodeQualifier = new System.Windows.Forms.Label();
            this.grpDignosisCode = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.txtValue10 = new System.Windows.Forms.TextBox();
            this.txtValue9 = new System.Windows.Forms.TextBox();
            this.txtValue8 = new System.Windows.Forms.TextBox();
            this.txtValue7 = new System.Windows.Forms.TextBox();
            this.txtValue6 = new System.Windows.Forms.TextBox();
            this.txtValue5 = new System.Windows.Forms.TextBox();
            this.txtValue4 = new System.Windows.Forms.TextBox();
            this.txtValue3 = new System.Windows.Forms.TextBox();
            this.txtValue2 = new System.Windows.Forms.TextBox();
            this.txtValue1 = new System.Windows.Forms.TextBox();
            this.cmbUnit10 = new System.Windows.Forms.ComboBox();
            this.cmbUnit9 = new System.Windows.Forms.ComboBox();
            this.cmbUnit8 = new System.Windows.Forms.ComboBox();
            this.cmbUnit7 = new System.Windows.Forms.ComboBox();
            this.cmbUnit6 = new System.Windows.Forms.ComboBox();
            this.cmbUnit5 = new System.Windows.Forms.ComboBox();
            this.cmbUnit4 = new System.Windows.Forms.ComboBox();
            this.cmbUnit3 = new System.Windows.Forms.ComboBox();
            this.cmbUnit2 = new System.Windows.Forms.ComboBox();
            this.cmbUnit1 = new System.Windows.Forms.ComboBox();
            this.cmbDimension10 = new System.Windows.Forms.ComboBox();
            this.cmbDimension9 = new System.Windows.Forms.ComboBox();
            this.cmbDimension8 = new System.Windows.Forms.ComboBox();
            this.cmbDimension7 = new System.Windows.Forms.ComboBox();
            this.cmbDimension6 = new System.Windows.Forms.ComboBox();
            this.cmbDimension5 = new System.Windows.Forms.ComboBox();
            this.cmbDimension4 = new System.Windows.Forms.ComboBox();
            this.cmbDimension3 = new System.Windows.Forms.ComboBox();
            this.cmbDimension2 = new System.Windows.Forms.ComboBox();
            this.cmbDimension1 = new System.Windows.Forms.ComboBox();
            this.dtpTime10 = new Date();
            this.dtpTime9 = new Date();
            this.dtpTime8 = new Date();
            this.dtpTime7 = new Date();
            this.dtpTime6 = new Date();
            this.dtpTime5 = new Date();
            this.dtpTime4 = new Date();
            this.dtpTime3 = new Date();
            this.dtpTime2 = new Date();
            this.dtpTime1 = new Date();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnDigSearchClear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker10 = new Date();
            this.dateTimePicker9 = new Date();
            this.dateTimePicker8 = new Date();
            this.dateTimePicker7 = new Date();
            this.dateTimePicker6 = new Date();
            this.dateTimePicker5 = new Date();
            this.dateTimePicker4 = new Date();
            this.dateTimePicker3 = new Date();
            this.dateTimePicker2 = new Date();
            this.dateTimePicker1 = new Date();
            this.groupBox10.SuspendLayout();
            this.grpDignosisCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnClear);
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Controls.Add(this.txtSerDig10);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul10);
            this.groupBox10.Controls.Add(this.txtSerDig9);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul9);
            this.groupBox10.Controls.Add(this.txtSerDig8);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul8);
            this.groupBox10.Controls.Add(this.txtSerDig7);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul7);
            this.groupBox10.Controls.Add(this.txtSerDig6);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul6);
            this.groupBox10.Controls.Add(this.txtSerDig2);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul2);
            this.groupBox10.Controls.Add(this.txtSerDig1);
            this.groupBox10.Controls.Add(this.txtSerDig4);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul4);
            this.groupBox10.Controls.Add(this.txtSerDig3);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul3);
            this.groupBox10.Controls.Add(this.txtSerDig5);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul5);
            this.groupBox10.Controls.Add(this.cmbDigcodeQul1);
            this.groupBox10.Controls.Add(this.lblDignosisCodeQualifier);
            this.groupBox10.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox10.Location = new System.Drawing.Point(10, 29);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(585, 156);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.Text = "Diagnosis Info";
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(260, 120);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 29);
            this.btnClear.TabIndex = 168;
            this.btnClear.Text = "C&LEAR";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.button4_Click);
            this.btnClear.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnClear.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(499, 14);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(66, 13);
            this.label44.TabIndex = 167;
            this.label44.Text = "DIAG CODE";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(109, 14);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(66, 13);
            this.label43.TabIndex = 166;
            this.label43.Text = "DIAG CODE";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(412, 14);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(63, 13);
            this.label42.TabIndex = 165;
            this.label42.Text = "QUALIFIER";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(217, 14);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(63, 13);
            this.label41.TabIndex = 164;
            this.label41.Text = "QUALIFIER";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(305, 14);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 163;
            this.label40.Text = "DIAG CODE";
            // 
            // txtSerDig10
            // 
            this.txtSerDig10.BackColor = System.Drawing.Color.White;
            this.txtSerDig10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig10.Location = new System.Drawing.Point(101, 115);
            this.txtSerDig10.Name = "txtSerDig10";
            this.txtSerDig10.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig10.TabIndex = 162;
            // 
            // cmbDigcodeQul10
            // 
            this.cmbDigcodeQul10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul10.FormattingEnabled = true;
            this.cmbDigcodeQul10.Location = new System.Drawing.Point(9, 115);
            this.cmbDigcodeQul10.Name = "cmbDigcodeQul10";
            this.cmbDigcodeQul10.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul10.TabIndex = 161;
            // 
            // txtSerDig9
            // 
            this.txtSerDig9.BackColor = System.Drawing.Color.White;
            this.txtSerDig9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig9.Location = new System.Drawing.Point(490, 89);
            this.txtSerDig9.Name = "txtSerDig9";
            this.txtSerDig9.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig9.TabIndex = 160;
            // 
            // cmbDigcodeQul9
            // 
            this.cmbDigcodeQul9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul9.FormattingEnabled = true;
            this.cmbDigcodeQul9.Location = new System.Drawing.Point(399, 89);
            this.cmbDigcodeQul9.Name = "cmbDigcodeQul9";
            this.cmbDigcodeQul9.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul9.TabIndex = 159;
            // 
            // txtSerDig8
            // 
            this.txtSerDig8.BackColor = System.Drawing.Color.White;
            this.txtSerDig8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig8.Location = new System.Drawing.Point(295, 89);
            this.txtSerDig8.Name = "txtSerDig8";
            this.txtSerDig8.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig8.TabIndex = 158;
            // 
            // cmbDigcodeQul8
            // 
            this.cmbDigcodeQul8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul8.FormattingEnabled = true;
            this.cmbDigcodeQul8.Location = new System.Drawing.Point(204, 89);
            this.cmbDigcodeQul8.Name = "cmbDigcodeQul8";
            this.cmbDigcodeQul8.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul8.TabIndex = 157;
            // 
            // txtSerDig7
            // 
            this.txtSerDig7.BackColor = System.Drawing.Color.White;
            this.txtSerDig7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig7.Location = new System.Drawing.Point(101, 88);
            this.txtSerDig7.Name = "txtSerDig7";
            this.txtSerDig7.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig7.TabIndex = 156;
            // 
            // cmbDigcodeQul7
            // 
            this.cmbDigcodeQul7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul7.FormattingEnabled = true;
            this.cmbDigcodeQul7.Location = new System.Drawing.Point(9, 88);
            this.cmbDigcodeQul7.Name = "cmbDigcodeQul7";
            this.cmbDigcodeQul7.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul7.TabIndex = 155;
            // 
            // txtSerDig6
            // 
            this.txtSerDig6.BackColor = System.Drawing.Color.White;
            this.txtSerDig6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig6.Location = new System.Drawing.Point(490, 61);
            this.txtSerDig6.Name = "txtSerDig6";
            this.txtSerDig6.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig6.TabIndex = 154;
            // 
            // cmbDigcodeQul6
            // 
            this.cmbDigcodeQul6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul6.FormattingEnabled = true;
            this.cmbDigcodeQul6.Location = new System.Drawing.Point(399, 61);
            this.cmbDigcodeQul6.Name = "cmbDigcodeQul6";
            this.cmbDigcodeQul6.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul6.TabIndex = 153;
            // 
            // txtSerDig2
            // 
            this.txtSerDig2.BackColor = System.Drawing.Color.White;
            this.txtSerDig2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig2.Location = new System.Drawing.Point(295, 33);
            this.txtSerDig2.Name = "txtSerDig2";
            this.txtSerDig2.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig2.TabIndex = 147;
            // 
            // cmbDigcodeQul2
            // 
            this.cmbDigcodeQul2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul2.FormattingEnabled = true;
            this.cmbDigcodeQul2.Location = new System.Drawing.Point(204, 33);
            this.cmbDigcodeQul2.Name = "cmbDigcodeQul2";
            this.cmbDigcodeQul2.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul2.TabIndex = 146;
            // 
            // txtSerDig1
            // 
            this.txtSerDig1.BackColor = System.Drawing.Color.White;
            this.txtSerDig1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig1.Location = new System.Drawing.Point(101, 33);
            this.txtSerDig1.Name = "txtSerDig1";
            this.txtSerDig1.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig1.TabIndex = 2;
            // 
            // txtSerDig4
            // 
            this.txtSerDig4.BackColor = System.Drawing.Color.White;
            this.txtSerDig4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig4.Location = new System.Drawing.Point(101, 61);
            this.txtSerDig4.Name = "txtSerDig4";
            this.txtSerDig4.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig4.TabIndex = 145;
            // 
            // cmbDigcodeQul4
            // 
            this.cmbDigcodeQul4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul4.FormattingEnabled = true;
            this.cmbDigcodeQul4.Location = new System.Drawing.Point(9, 61);
            this.cmbDigcodeQul4.Name = "cmbDigcodeQul4";
            this.cmbDigcodeQul4.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul4.TabIndex = 144;
            // 
            // txtSerDig3
            // 
            this.txtSerDig3.BackColor = System.Drawing.Color.White;
            this.txtSerDig3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig3.Location = new System.Drawing.Point(490, 33);
            this.txtSerDig3.Name = "txtSerDig3";
            this.txtSerDig3.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig3.TabIndex = 143;
            // 
            // cmbDigcodeQul3
            // 
            this.cmbDigcodeQul3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul3.FormattingEnabled = true;
            this.cmbDigcodeQul3.Location = new System.Drawing.Point(399, 33);
            this.cmbDigcodeQul3.Name = "cmbDigcodeQul3";
            this.cmbDigcodeQul3.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul3.TabIndex = 142;
            // 
            // txtSerDig5
            // 
            this.txtSerDig5.BackColor = System.Drawing.Color.White;
            this.txtSerDig5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerDig5.Location = new System.Drawing.Point(295, 61);
            this.txtSerDig5.Name = "txtSerDig5";
            this.txtSerDig5.Size = new System.Drawing.Size(88, 20);
            this.txtSerDig5.TabIndex = 141;
            // 
            // cmbDigcodeQul5
            // 
            this.cmbDigcodeQul5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul5.FormattingEnabled = true;
            this.cmbDigcodeQul5.Location = new System.Drawing.Point(204, 61);
            this.cmbDigcodeQul5.Name = "cmbDigcodeQul5";
            this.cmbDigcodeQul5.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul5.TabIndex = 140;
            // 
            // cmbDigcodeQul1
            // 
            this.cmbDigcodeQul1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul1.FormattingEnabled = true;
            this.cmbDigcodeQul1.Location = new System.Drawing.Point(9, 33);
            this.cmbDigcodeQul1.Name = "cmbDigcodeQul1";
            this.cmbDigcodeQul1.Size = new System.Drawing.Size(88, 21);
            this.cmbDigcodeQul1.TabIndex = 1;
            // 
            // lblDignosisCodeQualifier
            // 
            this.lblDignosisCodeQualifier.AutoSize = true;
            this.lblDignosisCodeQualifier.ForeColor = System.Drawing.Color.Black;
            this.lblDignosisCodeQualifier.Location = new System.Drawing.Point(25, 14);
            this.lblDignosisCodeQualifier.Name = "lblDignosisCodeQualifier";
            this.lblDignosisCodeQualifier.Size = new System.Drawing.Size(63, 13);
            this.lblDignosisCodeQualifier.TabIndex = 3;
            this.lblDignosisCodeQualifier.Text = "QUALIFIER";
            // 
            // grpDignosisCode
            // 
            this.grpDignosisCode.Controls.Add(this.dateTimePicker10);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker9);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker8);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker7);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker6);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker5);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker4);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker3);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker2);
            this.grpDignosisCode.Controls.Add(this.dateTimePicker1);
            this.grpDignosisCode.Controls.Add(this.btnok);
            this.grpDignosisCode.Controls.Add(this.label38);
            this.grpDignosisCode.Controls.Add(this.txtValue10);
            this.grpDignosisCode.Controls.Add(this.txtValue9);
            this.grpDignosisCode.Controls.Add(this.txtValue8);
            this.grpDignosisCode.Controls.Add(this.txtValue7);
            this.grpDignosisCode.Controls.Add(this.txtValue6);
            this.grpDignosisCode.Controls.Add(this.txtValue5);
            this.grpDignosisCode.Controls.Add(this.txtValue4);
            this.grpDignosisCode.Controls.Add(this.txtValue3);
            this.grpDignosisCode.Controls.Add(this.txtValue2);
            this.grpDignosisCode.Controls.Add(this.txtValue1);
            this.grpDignosisCode.Controls.Add(this.cmbUnit10);
            this.grpDignosisCode.Controls.Add(this.cmbUnit9);
            this.grpDignosisCode.Controls.Add(this.cmbUnit8);
            this.grpDignosisCode.Controls.Add(this.cmbUnit7);
            this.grpDignosisCode.Controls.Add(this.cmbUnit6);
            this.grpDignosisCode.Controls.Add(this.cmbUnit5);
            this.grpDignosisCode.Controls.Add(this.cmbUnit4);
            this.grpDignosisCode.Controls.Add(this.cmbUnit3);
            this.grpDignosisCode.Controls.Add(this.cmbUnit2);
            this.grpDignosisCode.Controls.Add(this.cmbUnit1);
            this.grpDignosisCode.Controls.Add(this.cmbDimension10);
            this.grpDignosisCode.Controls.Add(this.cmbDimension9);
            this.grpDignosisCode.Controls.Add(this.cmbDimension8);
            this.grpDignosisCode.Controls.Add(this.cmbDimension7);
            this.grpDignosisCode.Controls.Add(this.cmbDimension6);
            this.grpDignosisCode.Controls.Add(this.cmbDimension5);
            this.grpDignosisCode.Controls.Add(this.cmbDimension4);
            this.grpDignosisCode.Controls.Add(this.cmbDimension3);
            this.grpDignosisCode.Controls.Add(this.cmbDimension2);
            this.grpDignosisCode.Controls.Add(this.cmbDimension1);
            this.grpDignosisCode.Controls.Add(this.dtpTime10);
            this.grpDignosisCode.Controls.Add(this.dtpTime9);
            this.grpDignosisCode.Controls.Add(this.dtpTime8);
            this.grpDignosisCode.Controls.Add(this.dtpTime7);
            this.grpDignosisCode.Controls.Add(this.dtpTime6);
            this.grpDignosisCode.Controls.Add(this.dtpTime5);
            this.grpDignosisCode.Controls.Add(this.dtpTime4);
            this.grpDignosisCode.Controls.Add(this.dtpTime3);
            this.grpDignosisCode.Controls.Add(this.dtpTime2);
            this.grpDignosisCode.Controls.Add(this.dtpTime1);
            this.grpDignosisCode.Controls.Add(this.label35);
            this.grpDignosisCode.Controls.Add(this.label36);
            this.grpDignosisCode.Controls.Add(this.label37);
            this.grpDignosisCode.Controls.Add(this.label39);
            this.grpDignosisCode.Controls.Add(this.btnDigSearchClear);
            this.grpDignosisCode.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpDignosisCode.Location = new System.Drawing.Point(10, 196);
            this.grpDignosisCode.Name = "grpDignosisCode";
            this.grpDignosisCode.Size = new System.Drawing.Size(585, 351);
            this.grpDignosisCode.TabIndex = 3;
            this.grpDignosisCode.Text = "Measurement Info";
            // 
            // btnok
            // 
            this.btnok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnok.ForeColor = System.Drawing.Color.Black;
            this.btnok.Location = new System.Drawing.Point(308, 316);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 29);
            this.btnok.TabIndex = 275;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnok.Click += new System.EventHandler(this.button2_Click);
            this.btnok.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnok.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnok.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(486, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(42, 13);
            this.label38.TabIndex = 274;
            this.label38.Text = "VALUE";
            // 
            // txtValue10
            // 
            this.txtValue10.BackColor = System.Drawing.Color.White;
            this.txtValue10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue10.Location = new System.Drawing.Point(467, 282);
            this.txtValue10.Name = "txtValue10";
            this.txtValue10.Size = new System.Drawing.Size(89, 20);
            this.txtValue10.TabIndex = 263;
            // 
            // txtValue9
            // 
            this.txtValue9.BackColor = System.Drawing.Color.White;
            this.txtValue9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue9.Location = new System.Drawing.Point(467, 254);
            this.txtValue9.Name = "txtValue9";
            this.txtValue9.Size = new System.Drawing.Size(89, 20);
            this.txtValue9.TabIndex = 262;
            // 
            // txtValue8
            // 
            this.txtValue8.BackColor = System.Drawing.Color.White;
            this.txtValue8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue8.Location = new System.Drawing.Point(467, 226);
            this.txtValue8.Name = "txtValue8";
            this.txtValue8.Size = new System.Drawing.Size(89, 20);
            this.txtValue8.TabIndex = 261;
            // 
            // txtValue7
            // 
            this.txtValue7.BackColor = System.Drawing.Color.White;
            this.txtValue7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue7.Location = new System.Drawing.Point(467, 198);
            this.txtValue7.Name = "txtValue7";
            this.txtValue7.Size = new System.Drawing.Size(89, 20);
            this.txtValue7.TabIndex = 260;
            // 
            // txtValue6
            // 
            this.txtValue6.BackColor = System.Drawing.Color.White;
            this.txtValue6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue6.Location = new System.Drawing.Point(467, 170);
            this.txtValue6.Name = "txtValue6";
            this.txtValue6.Size = new System.Drawing.Size(89, 20);
            this.txtValue6.TabIndex = 259;
            // 
            // txtValue5
            // 
            this.txtValue5.BackColor = System.Drawing.Color.White;
            this.txtValue5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue5.Location = new System.Drawing.Point(467, 142);
            this.txtValue5.Name = "txtValue5";
            this.txtValue5.Size = new System.Drawing.Size(89, 20);
            this.txtValue5.TabIndex = 258;
            // 
            // txtValue4
            // 
            this.txtValue4.BackColor = System.Drawing.Color.White;
            this.txtValue4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue4.Location = new System.Drawing.Point(467, 114);
            this.txtValue4.Name = "txtValue4";
            this.txtValue4.Size = new System.Drawing.Size(89, 20);
            this.txtValue4.TabIndex = 257;
            // 
            // txtValue3
            // 
            this.txtValue3.BackColor = System.Drawing.Color.White;
            this.txtValue3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue3.Location = new System.Drawing.Point(467, 86);
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.Size = new System.Drawing.Size(89, 20);
            this.txtValue3.TabIndex = 256;
            // 
            // txtValue2
            // 
            this.txtValue2.BackColor = System.Drawing.Color.White;
            this.txtValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue2.Location = new System.Drawing.Point(467, 58);
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.Size = new System.Drawing.Size(89, 20);
            this.txtValue2.TabIndex = 255;
            // 
            // txtValue1
            // 
            this.txtValue1.BackColor = System.Drawing.Color.White;
            this.txtValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue1.Location = new System.Drawing.Point(467, 30);
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.Size = new System.Drawing.Size(89, 20);
            this.txtValue1.TabIndex = 254;
            // 
            // cmbUnit10
            // 
            this.cmbUnit10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit10.FormattingEnabled = true;
            this.cmbUnit10.Location = new System.Drawing.Point(351, 282);
            this.cmbUnit10.Name = "cmbUnit10";
            this.cmbUnit10.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit10.TabIndex = 253;
            // 
            // cmbUnit9
            // 
            this.cmbUnit9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit9.FormattingEnabled = true;
            this.cmbUnit9.Location = new System.Drawing.Point(351, 254);
            this.cmbUnit9.Name = "cmbUnit9";
            this.cmbUnit9.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit9.TabIndex = 252;
            // 
            // cmbUnit8
            // 
            this.cmbUnit8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit8.FormattingEnabled = true;
            this.cmbUnit8.Location = new System.Drawing.Point(351, 226);
            this.cmbUnit8.Name = "cmbUnit8";
            this.cmbUnit8.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit8.TabIndex = 251;
            // 
            // cmbUnit7
            // 
            this.cmbUnit7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit7.FormattingEnabled = true;
            this.cmbUnit7.Location = new System.Drawing.Point(351, 198);
            this.cmbUnit7.Name = "cmbUnit7";
            this.cmbUnit7.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit7.TabIndex = 250;
            // 
            // cmbUnit6
            // 
            this.cmbUnit6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit6.FormattingEnabled = true;
            this.cmbUnit6.Location = new System.Drawing.Point(351, 170);
            this.cmbUnit6.Name = "cmbUnit6";
            this.cmbUnit6.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit6.TabIndex = 249;
            // 
            // cmbUnit5
            // 
            this.cmbUnit5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit5.FormattingEnabled = true;
            this.cmbUnit5.Location = new System.Drawing.Point(351, 142);
            this.cmbUnit5.Name = "cmbUnit5";
            this.cmbUnit5.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit5.TabIndex = 248;
            // 
            // cmbUnit4
            // 
            this.cmbUnit4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit4.FormattingEnabled = true;
            this.cmbUnit4.Location = new System.Drawing.Point(351, 114);
            this.cmbUnit4.Name = "cmbUnit4";
            this.cmbUnit4.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit4.TabIndex = 247;
            // 
            // cmbUnit3
            // 
            this.cmbUnit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit3.FormattingEnabled = true;
            this.cmbUnit3.Location = new System.Drawing.Point(351, 86);
            this.cmbUnit3.Name = "cmbUnit3";
            this.cmbUnit3.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit3.TabIndex = 246;
            // 
            // cmbUnit2
            // 
            this.cmbUnit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit2.FormattingEnabled = true;
            this.cmbUnit2.Location = new System.Drawing.Point(351, 58);
            this.cmbUnit2.Name = "cmbUnit2";
            this.cmbUnit2.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit2.TabIndex = 245;
            // 
            // cmbUnit1
            // 
            this.cmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit1.FormattingEnabled = true;
            this.cmbUnit1.Location = new System.Drawing.Point(351, 30);
            this.cmbUnit1.Name = "cmbUnit1";
            this.cmbUnit1.Size = new System.Drawing.Size(89, 21);
            this.cmbUnit1.TabIndex = 244;
            // 
            // cmbDimension10
            // 
            this.cmbDimension10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension10.FormattingEnabled = true;
            this.cmbDimension10.Location = new System.Drawing.Point(234, 282);
            this.cmbDimension10.Name = "cmbDimension10";
            this.cmbDimension10.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension10.TabIndex = 243;
            // 
            // cmbDimension9
            // 
            this.cmbDimension9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension9.FormattingEnabled = true;
            this.cmbDimension9.Location = new System.Drawing.Point(234, 254);
            this.cmbDimension9.Name = "cmbDimension9";
            this.cmbDimension9.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension9.TabIndex = 242;
            // 
            // cmbDimension8
            // 
            this.cmbDimension8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension8.FormattingEnabled = true;
            this.cmbDimension8.Location = new System.Drawing.Point(234, 226);
            this.cmbDimension8.Name = "cmbDimension8";
            this.cmbDimension8.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension8.TabIndex = 241;
            // 
            // cmbDimension7
            // 
            this.cmbDimension7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension7.FormattingEnabled = true;
            this.cmbDimension7.Location = new System.Drawing.Point(234, 198);
            this.cmbDimension7.Name = "cmbDimension7";
            this.cmbDimension7.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension7.TabIndex = 240;
            // 
            // cmbDimension6
            // 
            this.cmbDimension6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension6.FormattingEnabled = true;
            this.cmbDimension6.Location = new System.Drawing.Point(234, 170);
            this.cmbDimension6.Name = "cmbDimension6";
            this.cmbDimension6.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension6.TabIndex = 239;
            // 
            // cmbDimension5
            // 
            this.cmbDimension5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension5.FormattingEnabled = true;
            this.cmbDimension5.Location = new System.Drawing.Point(234, 142);
            this.cmbDimension5.Name = "cmbDimension5";
            this.cmbDimension5.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension5.TabIndex = 238;
            // 
            // cmbDimension4
            // 
            this.cmbDimension4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension4.FormattingEnabled = true;
            this.cmbDimension4.Location = new System.Drawing.Point(234, 114);
            this.cmbDimension4.Name = "cmbDimension4";
            this.cmbDimension4.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension4.TabIndex = 237;
            // 
            // cmbDimension3
            // 
            this.cmbDimension3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension3.FormattingEnabled = true;
            this.cmbDimension3.Location = new System.Drawing.Point(234, 86);
            this.cmbDimension3.Name = "cmbDimension3";
            this.cmbDimension3.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension3.TabIndex = 236;
            // 
            // cmbDimension2
            // 
            this.cmbDimension2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension2.FormattingEnabled = true;
            this.cmbDimension2.Location = new System.Drawing.Point(234, 58);
            this.cmbDimension2.Name = "cmbDimension2";
            this.cmbDimension2.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension2.TabIndex = 235;
            // 
            // cmbDimension1
            // 
            this.cmbDimension1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimension1.FormattingEnabled = true;
            this.cmbDimension1.Location = new System.Drawing.Point(234, 30);
            this.cmbDimension1.Name = "cmbDimension1";
            this.cmbDimension1.Size = new System.Drawing.Size(89, 21);
            this.cmbDimension1.TabIndex = 234;
            // 
            // dtpTime10
            // 
            this.dtpTime10.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime10.Location = new System.Drawing.Point(120, 282);
            this.dtpTime10.Name = "dtpTime10";
            this.dtpTime10.ShowUpDown = true;
            this.dtpTime10.Size = new System.Drawing.Size(93, 20);
            this.dtpTime10.TabIndex = 233;
            // 
            // dtpTime9
            // 
            this.dtpTime9.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime9.Location = new System.Drawing.Point(120, 254);
            this.dtpTime9.Name = "dtpTime9";
            this.dtpTime9.ShowUpDown = true;
            this.dtpTime9.Size = new System.Drawing.Size(93, 20);
            this.dtpTime9.TabIndex = 232;
            // 
            // dtpTime8
            // 
            this.dtpTime8.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime8.Location = new System.Drawing.Point(120, 226);
            this.dtpTime8.Name = "dtpTime8";
            this.dtpTime8.ShowUpDown = true;
            this.dtpTime8.Size = new System.Drawing.Size(93, 20);
            this.dtpTime8.TabIndex = 231;
            // 
            // dtpTime7
            // 
            this.dtpTime7.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime7.Location = new System.Drawing.Point(120, 198);
            this.dtpTime7.Name = "dtpTime7";
            this.dtpTime7.ShowUpDown = true;
            this.dtpTime7.Size = new System.Drawing.Size(93, 20);
            this.dtpTime7.TabIndex = 230;
            // 
            // dtpTime6
            // 
            this.dtpTime6.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime6.Location = new System.Drawing.Point(120, 170);
            this.dtpTime6.Name = "dtpTime6";
            this.dtpTime6.ShowUpDown = true;
            this.dtpTime6.Size = new System.Drawing.Size(93, 20);
            this.dtpTime6.TabIndex = 229;
            // 
            // dtpTime5
            // 
            this.dtpTime5.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime5.Location = new System.Drawing.Point(120, 142);
            this.dtpTime5.Name = "dtpTime5";
            this.dtpTime5.ShowUpDown = true;
            this.dtpTime5.Size = new System.Drawing.Size(93, 20);
            this.dtpTime5.TabIndex = 228;
            // 
            // dtpTime4
            // 
            this.dtpTime4.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime4.Location = new System.Drawing.Point(120, 114);
            this.dtpTime4.Name = "dtpTime4";
            this.dtpTime4.ShowUpDown = true;
            this.dtpTime4.Size = new System.Drawing.Size(93, 20);
            this.dtpTime4.TabIndex = 227;
            // 
            // dtpTime3
            // 
            this.dtpTime3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime3.Location = new System.Drawing.Point(120, 86);
            this.dtpTime3.Name = "dtpTime3";
            this.dtpTime3.ShowUpDown = true;
            this.dtpTime3.Size = new System.Drawing.Size(93, 20);
            this.dtpTime3.TabIndex = 226;
            // 
            // dtpTime2
            // 
            this.dtpTime2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime2.Location = new System.Drawing.Point(120, 58);
            this.dtpTime2.Name = "dtpTime2";
            this.dtpTime2.ShowUpDown = true;
            this.dtpTime2.Size = new System.Drawing.Size(93, 20);
            this.dtpTime2.TabIndex = 225;
            // 
            // dtpTime1
            // 
            this.dtpTime1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime1.Location = new System.Drawing.Point(120, 30);
            this.dtpTime1.Name = "dtpTime1";
            this.dtpTime1.ShowUpDown = true;
            this.dtpTime1.Size = new System.Drawing.Size(94, 20);
            this.dtpTime1.TabIndex = 224;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(599, 13);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(34, 13);
            this.label35.TabIndex = 213;
            this.label35.Text = "Value";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(375, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 13);
            this.label36.TabIndex = 212;
            this.label36.Text = "UNIT";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(241, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(68, 13);
            this.label37.TabIndex = 211;
            this.label37.Text = "DIMENSION";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(38, 11);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(154, 13);
            this.label39.TabIndex = 209;
            this.label39.Text = "MEASURMENT DATE && TIME";
            // 
            // btnDigSearchClear
            // 
            this.btnDigSearchClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigSearchClear.ForeColor = System.Drawing.Color.Black;
            this.btnDigSearchClear.Location = new System.Drawing.Point(202, 316);
            this.btnDigSearchClear.Name = "btnDigSearchClear";
            this.btnDigSearchClear.Size = new System.Drawing.Size(64, 29);
            this.btnDigSearchClear.TabIndex = 127;
            this.btnDigSearchClear.Text = "&CLEAR";
            this.btnDigSearchClear.UseVisualStyleBackColor = true;
            this.btnDigSearchClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnDigSearchClear.Click += new System.EventHandler(this.btnDigSearchClear_Click);
            this.btnDigSearchClear.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnDigSearchClear.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnDigSearchClear.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(225, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 13);
            this.label1.TabIndex = 26322;
            this.label1.Text = "DIAGNOSIS INFORMATION";
            // 
            // dateTimePicker10
            // 
            this.dateTimePicker10.Checked = false;
            this.dateTimePicker10.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker10.Direction = "right";
            this.dateTimePicker10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker10.Location = new System.Drawing.Point(12, 281);
            this.dateTimePicker10.Name = "dateTimePicker10";
            this.dateTimePicker10.ShowCheckBox = true;
            this.dateTimePicker10.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker10.TabIndex = 284;
            // 
            // dateTimePicker9
            // 
            this.dateTimePicker9.Checked = false;
            this.dateTimePicker9.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker9.Direction = "right";
            this.dateTimePicker9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker9.Location = new System.Drawing.Point(12, 255);
            this.dateTimePicker9.Name = "dateTimePicker9";
            this.dateTimePicker9.ShowCheckBox = true;
            this.dateTimePicker9.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker9.TabIndex = 283;
            // 
            // dateTimePicker8
            // 
            this.dateTimePicker8.Checked = false;
            this.dateTimePicker8.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker8.Direction = "right";
            this.dateTimePicker8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker8.Location = new System.Drawing.Point(12, 227);
            this.dateTimePicker8.Name = "dateTimePicker8";
            this.dateTimePicker8.ShowCheckBox = true;
            this.dateTimePicker8.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker8.TabIndex = 282;
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.Checked = false;
            this.dateTimePicker7.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker7.Direction = "right";
            this.dateTimePicker7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker7.Location = new System.Drawing.Point(12, 198);
            this.dateTimePicker7.Name = "dateTimePicker7";
            this.dateTimePicker7.ShowCheckBox = true;
            this.dateTimePicker7.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker7.TabIndex = 281;
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Checked = false;
            this.dateTimePicker6.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker6.Direction = "right";
            this.dateTimePicker6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker6.Location = new System.Drawing.Point(12, 169);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.ShowCheckBox = true;
            this.dateTimePicker6.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker6.TabIndex = 280;
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Checked = false;
            this.dateTimePicker5.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker5.Direction = "right";
            this.dateTimePicker5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new System.Drawing.Point(12, 143);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.ShowCheckBox = true;
            this.dateTimePicker5.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker5.TabIndex = 279;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Checked = false;
            this.dateTimePicker4.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker4.Direction = "right";
            this.dateTimePicker4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(12, 115);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.ShowCheckBox = true;
            this.dateTimePicker4.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker4.TabIndex = 278;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Checked = false;
            this.dateTimePicker3.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker3.Direction = "right";
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(12, 87);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.ShowCheckBox = true;
            this.dateTimePicker3.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker3.TabIndex = 277;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Checked = false;
            this.dateTimePicker2.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker2.Direction = "right";
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(12, 58);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowCheckBox = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker2.TabIndex = 276;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.CustomFormat = "MM/dd/yyyy";
            this.dateTimePicker1.Direction = "right";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 31);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // Rx_ClinicalInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnok;
            this.ClientSize = new System.Drawing.Size(592, 556);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.grpDignosisCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Rx_ClinicalInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Rx_ClinicalInfo_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.grpDignosisCode.ResumeLayout(false);
            this.grpDignosisCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel groupBox10;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.Label label41;
        public System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox txtSerDig10;
        public System.Windows.Forms.ComboBox cmbDigcodeQul10;
        public System.Windows.Forms.TextBox txtSerDig9;
        public System.Windows.Forms.ComboBox cmbDigcodeQul9;
        public System.Windows.Forms.TextBox txtSerDig8;
        public System.Windows.Forms.ComboBox cmbDigcodeQul8;
        public System.Windows.Forms.TextBox txtSerDig7;
        public System.Windows.Forms.ComboBox cmbDigcodeQul7;
        public System.Windows.Forms.TextBox txtSerDig6;
        public System.Windows.Forms.ComboBox cmbDigcodeQul6;
        public System.Windows.Forms.TextBox txtSerDig2;
        public System.Windows.Forms.ComboBox cmbDigcodeQul2;
        public System.Windows.Forms.TextBox txtSerDig1;
        public System.Windows.Forms.TextBox txtSerDig4;
        public System.Windows.Forms.ComboBox cmbDigcodeQul4;
        public System.Windows.Forms.TextBox txtSerDig3;
        public System.Windows.Forms.ComboBox cmbDigcodeQul3;
        public System.Windows.Forms.TextBox txtSerDig5;
        public System.Windows.Forms.ComboBox cmbDigcodeQul5;
        public System.Windows.Forms.ComboBox cmbDigcodeQul1;
        public System.Windows.Forms.Label lblDignosisCodeQualifier;
        public System.Windows.Forms.Panel grpDignosisCode;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox txtValue10;
        public System.Windows.Forms.TextBox txtValue9;
        public System.Windows.Forms.TextBox txtValue8;
        public System.Windows.Forms.TextBox txtValue7;
        public System.Windows.Forms.TextBox txtValue6;
        public System.Windows.Forms.TextBox txtValue5;
        public System.Windows.Forms.TextBox txtValue4;
        public System.Windows.Forms.TextBox txtValue3;
        public System.Windows.Forms.TextBox txtValue2;
        public System.Windows.Forms.TextBox txtValue1;
        public System.Windows.Forms.ComboBox cmbUnit10;
        public System.Windows.Forms.ComboBox cmbUnit9;
        public System.Windows.Forms.ComboBox cmbUnit8;
        public System.Windows.Forms.ComboBox cmbUnit7;
        public System.Windows.Forms.ComboBox cmbUnit6;
        public System.Windows.Forms.ComboBox cmbUnit5;
        public System.Windows.Forms.ComboBox cmbUnit4;
        public System.Windows.Forms.ComboBox cmbUnit3;
        public System.Windows.Forms.ComboBox cmbUnit2;
        public System.Windows.Forms.ComboBox cmbUnit1;
        public System.Windows.Forms.ComboBox cmbDimension10;
        public System.Windows.Forms.ComboBox cmbDimension9;
        public System.Windows.Forms.ComboBox cmbDimension8;
        public System.Windows.Forms.ComboBox cmbDimension7;
        public System.Windows.Forms.ComboBox cmbDimension6;
        public System.Windows.Forms.ComboBox cmbDimension5;
        public System.Windows.Forms.ComboBox cmbDimension4;
        public System.Windows.Forms.ComboBox cmbDimension3;
        public System.Windows.Forms.ComboBox cmbDimension2;
        public System.Windows.Forms.ComboBox cmbDimension1;
        public Date dtpTime10;
        public Date dtpTime9;
        public Date dtpTime8;
        public Date dtpTime7;
        public Date dtpTime6;
        public Date dtpTime5;
        public Date dtpTime4;
        public Date dtpTime3;
        public Date dtpTime2;
        public Date dtpTime1;
        public System.Windows.Forms.Label label35;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.Label label37;
        public System.Windows.Forms.Label label39;
        public System.Windows.Forms.Button btnok;
        public System.Windows.Forms.Button btnDigSearchClear;
        private Date dateTimePicker1;
        private Date dateTimePicker10;
        private Date dateTimePicker9;
        private Date dateTimePicker8;
        private Date dateTimePicker7;
        private Date dateTimePicker6;
        private Date dateTimePicker5;
        private Date dateTimePicker4;
        private Date dateTimePicker3;
        private Date dateTimePicker2;
        public System.Windows.Forms.Label label1;
    }
}
