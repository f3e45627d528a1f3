namespace GARLADOR
{
    partial class Rx_Sig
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpAddNew = new System.Windows.Forms.Panel();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblPNurshingHome = new System.Windows.Forms.Label();
            this.chkIsPRN = new System.Windows.Forms.CheckBox();
            this.cmbShift6 = new System.Windows.Forms.ComboBox();
            this.cmbSHift5 = new System.Windows.Forms.ComboBox();
            this.cmbTime6 = new System.Windows.Forms.ComboBox();
            this.cmbTime5 = new System.Windows.Forms.ComboBox();
            this.cmbShift4 = new System.Windows.Forms.ComboBox();
            this.cmbTime4 = new System.Windows.Forms.ComboBox();
            this.cmbShift3 = new System.Windows.Forms.ComboBox();
            this.cmbTime3 = new System.Windows.Forms.ComboBox();
            this.cmbShift2 = new System.Windows.Forms.ComboBox();
            this.cmbTime2 = new System.Windows.Forms.ComboBox();
            this.cmbShift1 = new System.Windows.Forms.ComboBox();
            this.cmbTime1 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtDay = new GARLADOR.Controls.NumGARLADORCtrl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.txtSigName = new System.Windows.Forms.TextBox();
            this.lblSigInfo = new System.Windows.Forms.Label();
            this.txtSigInfo = new System.Windows.Forms.TextBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblSigName = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNHSearch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSig = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.grpAddNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpHeader.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAddNew
            // 
            this.grpAddNew.Controls.Add(this.btnSaveExit);
            this.grpAddNew.Controls.Add(this.cmbNursingHome);
            this.grpAddNew.Controls.Add(this.lblPNurshingHome);
            this.grpAddNew.Controls.Add(this.chkIsPRN);
            this.grpAddNew.Controls.Add(this.cmbShift6);
            this.grpAddNew.Controls.Add(this.cmbSHift5);
            this.grpAddNew.Controls.Add(this.cmbTime6);
            this.grpAddNew.Controls.Add(this.cmbTime5);
            this.grpAddNew.Controls.Add(this.cmbShift4);
            this.grpAddNew.Controls.Add(this.cmbTime4);
            this.grpAddNew.Controls.Add(this.cmbShift3);
            this.grpAddNew.Controls.Add(this.cmbTime3);
            this.grpAddNew.Controls.Add(this.cmbShift2);
            this.grpAddNew.Controls.Add(this.cmbTime2);
            this.grpAddNew.Controls.Add(this.cmbShift1);
            this.grpAddNew.Controls.Add(this.cmbTime1);
            this.grpAddNew.Controls.Add(this.label66);
            this.grpAddNew.Controls.Add(this.label65);
            this.grpAddNew.Controls.Add(this.label64);
            this.grpAddNew.Controls.Add(this.label63);
            this.grpAddNew.Controls.Add(this.label61);
            this.grpAddNew.Controls.Add(this.label60);
            this.grpAddNew.Controls.Add(this.btnCancel);
            this.grpAddNew.Controls.Add(this.txtDay);
            this.grpAddNew.Controls.Add(this.btnSave);
            this.grpAddNew.Controls.Add(this.btnRemove);
            this.grpAddNew.Controls.Add(this.txtSigName);
            this.grpAddNew.Controls.Add(this.lblSigInfo);
            this.grpAddNew.Controls.Add(this.txtSigInfo);
            this.grpAddNew.Controls.Add(this.lblDay);
            this.grpAddNew.Controls.Add(this.lblSigName);
            this.grpAddNew.ForeColor = System.Drawing.Color.SlateGray;
            this.grpAddNew.Location = new System.Drawing.Point(16, 69);
            this.grpAddNew.Margin = new System.Windows.Forms.Padding(4);
            this.grpAddNew.Name = "grpAddNew";
            this.grpAddNew.Padding = new System.Windows.Forms.Padding(4);
            this.grpAddNew.Size = new System.Drawing.Size(849, 472);
            this.grpAddNew.TabIndex = 1;
            this.grpAddNew.Text = "Sig Info";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 180;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(198, 167);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(305, 21);
            this.cmbNursingHome.TabIndex = 767565038;
            this.cmbNursingHome.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.cmbNursingHome.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPNurshingHome
            // 
            this.lblPNurshingHome.AutoSize = true;
            this.lblPNurshingHome.Location = new System.Drawing.Point(119, 171);
            this.lblPNurshingHome.Name = "lblPNurshingHome";
            this.lblPNurshingHome.Size = new System.Drawing.Size(74, 13);
            this.lblPNurshingHome.TabIndex = 767565037;
            this.lblPNurshingHome.Text = "Nursing Home";
            // 
            // chkIsPRN
            // 
            this.chkIsPRN.AutoSize = true;
            this.chkIsPRN.BackColor = System.Drawing.Color.Transparent;
            this.chkIsPRN.Location = new System.Drawing.Point(636, 29);
            this.chkIsPRN.Name = "chkIsPRN";
            this.chkIsPRN.Size = new System.Drawing.Size(49, 17);
            this.chkIsPRN.TabIndex = 767565036;
            this.chkIsPRN.Text = "PRN";
            this.chkIsPRN.UseVisualStyleBackColor = false;
            this.chkIsPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkIsPRN_KeyPress);
            // 
            // cmbShift6
            // 
            this.cmbShift6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift6.FormattingEnabled = true;
            this.cmbShift6.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift6.Location = new System.Drawing.Point(636, 139);
            this.cmbShift6.Name = "cmbShift6";
            this.cmbShift6.Size = new System.Drawing.Size(50, 21);
            this.cmbShift6.TabIndex = 767565034;
            this.cmbShift6.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift6_KeyPress);
            this.cmbShift6.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbSHift5
            // 
            this.cmbSHift5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSHift5.FormattingEnabled = true;
            this.cmbSHift5.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbSHift5.Location = new System.Drawing.Point(636, 111);
            this.cmbSHift5.Name = "cmbSHift5";
            this.cmbSHift5.Size = new System.Drawing.Size(50, 21);
            this.cmbSHift5.TabIndex = 767565035;
            this.cmbSHift5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSHift5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSHift5_KeyPress);
            this.cmbSHift5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime6
            // 
            this.cmbTime6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime6.FormattingEnabled = true;
            this.cmbTime6.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime6.Location = new System.Drawing.Point(557, 139);
            this.cmbTime6.Name = "cmbTime6";
            this.cmbTime6.Size = new System.Drawing.Size(73, 21);
            this.cmbTime6.TabIndex = 767565032;
            this.cmbTime6.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime6_KeyPress);
            this.cmbTime6.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime5
            // 
            this.cmbTime5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime5.FormattingEnabled = true;
            this.cmbTime5.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime5.Location = new System.Drawing.Point(557, 111);
            this.cmbTime5.Name = "cmbTime5";
            this.cmbTime5.Size = new System.Drawing.Size(73, 21);
            this.cmbTime5.TabIndex = 767565033;
            this.cmbTime5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime5_KeyPress);
            this.cmbTime5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift4
            // 
            this.cmbShift4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift4.FormattingEnabled = true;
            this.cmbShift4.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift4.Location = new System.Drawing.Point(453, 139);
            this.cmbShift4.Name = "cmbShift4";
            this.cmbShift4.Size = new System.Drawing.Size(50, 21);
            this.cmbShift4.TabIndex = 767565031;
            this.cmbShift4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift4_KeyPress);
            this.cmbShift4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime4
            // 
            this.cmbTime4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime4.FormattingEnabled = true;
            this.cmbTime4.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime4.Location = new System.Drawing.Point(375, 139);
            this.cmbTime4.Name = "cmbTime4";
            this.cmbTime4.Size = new System.Drawing.Size(73, 21);
            this.cmbTime4.TabIndex = 767565030;
            this.cmbTime4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime4_KeyPress);
            this.cmbTime4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift3
            // 
            this.cmbShift3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift3.FormattingEnabled = true;
            this.cmbShift3.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift3.Location = new System.Drawing.Point(453, 111);
            this.cmbShift3.Name = "cmbShift3";
            this.cmbShift3.Size = new System.Drawing.Size(50, 21);
            this.cmbShift3.TabIndex = 767565029;
            this.cmbShift3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift3_KeyPress);
            this.cmbShift3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime3
            // 
            this.cmbTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime3.FormattingEnabled = true;
            this.cmbTime3.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime3.Location = new System.Drawing.Point(375, 111);
            this.cmbTime3.Name = "cmbTime3";
            this.cmbTime3.Size = new System.Drawing.Size(73, 21);
            this.cmbTime3.TabIndex = 767565028;
            this.cmbTime3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime3_KeyPress);
            this.cmbTime3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift2
            // 
            this.cmbShift2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift2.FormattingEnabled = true;
            this.cmbShift2.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift2.Location = new System.Drawing.Point(275, 139);
            this.cmbShift2.Name = "cmbShift2";
            this.cmbShift2.Size = new System.Drawing.Size(50, 21);
            this.cmbShift2.TabIndex = 767565027;
            this.cmbShift2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift2_KeyPress);
            this.cmbShift2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime2
            // 
            this.cmbTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime2.FormattingEnabled = true;
            this.cmbTime2.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime2.Location = new System.Drawing.Point(198, 139);
            this.cmbTime2.Name = "cmbTime2";
            this.cmbTime2.Size = new System.Drawing.Size(73, 21);
            this.cmbTime2.TabIndex = 767565026;
            this.cmbTime2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime2_KeyPress);
            this.cmbTime2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift1
            // 
            this.cmbShift1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift1.FormattingEnabled = true;
            this.cmbShift1.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift1.Location = new System.Drawing.Point(275, 111);
            this.cmbShift1.Name = "cmbShift1";
            this.cmbShift1.Size = new System.Drawing.Size(50, 21);
            this.cmbShift1.TabIndex = 767565025;
            this.cmbShift1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift1_KeyPress);
            this.cmbShift1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime1
            // 
            this.cmbTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime1.FormattingEnabled = true;
            this.cmbTime1.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime1.Location = new System.Drawing.Point(198, 111);
            this.cmbTime1.Name = "cmbTime1";
            this.cmbTime1.Size = new System.Drawing.Size(73, 21);
            this.cmbTime1.TabIndex = 767565024;
            this.cmbTime1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime1_KeyPress);
            this.cmbTime1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(513, 143);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(34, 13);
            this.label66.TabIndex = 767565023;
            this.label66.Text = "Slot 6";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(332, 143);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(34, 13);
            this.label65.TabIndex = 767565022;
            this.label65.Text = "Slot 4";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(332, 115);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(34, 13);
            this.label64.TabIndex = 767565021;
            this.label64.Text = "Slot 3";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(152, 143);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(34, 13);
            this.label63.TabIndex = 767565020;
            this.label63.Text = "Slot 2";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(152, 115);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(34, 13);
            this.label61.TabIndex = 767565019;
            this.label61.Text = "Slot 1";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(513, 115);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(34, 13);
            this.label60.TabIndex = 767565018;
            this.label60.Text = "Slot 5";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(558, 208);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&CANCEL";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.button1_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // txtDay
            // 
            this.txtDay.BackColor = System.Drawing.Color.Transparent;
            this.txtDay.IsValidateFired = true;
            this.txtDay.Location = new System.Drawing.Point(534, 27);
            this.txtDay.MinValue = ((long)(0));
            this.txtDay.Name = "txtDay";
            this.txtDay.Size = new System.Drawing.Size(83, 19);
            this.txtDay.TabIndex = 1;
            this.txtDay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Location = new System.Drawing.Point(207, 208);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&SAVE";
            this.toolTip1.SetToolTip(this.btnSave, "Save Sig\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnRemove
            // 
            this.btnRemove.ForeColor = System.Drawing.Color.Black;
            this.btnRemove.Location = new System.Drawing.Point(441, 208);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(83, 27);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "DELE&TE";
            this.toolTip1.SetToolTip(this.btnRemove, "Remove Sig\r\nAlt + T");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnRemove.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // txtSigName
            // 
            this.txtSigName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigName.Location = new System.Drawing.Point(198, 28);
            this.txtSigName.MaxLength = 50;
            this.txtSigName.Name = "txtSigName";
            this.txtSigName.Size = new System.Drawing.Size(255, 20);
            this.txtSigName.TabIndex = 0;
            this.txtSigName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSigName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigName_KeyPress);
            this.txtSigName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblSigInfo
            // 
            this.lblSigInfo.AutoSize = true;
            this.lblSigInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigInfo.ForeColor = System.Drawing.Color.Black;
            this.lblSigInfo.Location = new System.Drawing.Point(143, 60);
            this.lblSigInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSigInfo.Name = "lblSigInfo";
            this.lblSigInfo.Size = new System.Drawing.Size(43, 13);
            this.lblSigInfo.TabIndex = 10;
            this.lblSigInfo.Text = "Sig Info";
            // 
            // txtSigInfo
            // 
            this.txtSigInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo.Location = new System.Drawing.Point(198, 55);
            this.txtSigInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSigInfo.MaxLength = 500;
            this.txtSigInfo.Multiline = true;
            this.txtSigInfo.Name = "txtSigInfo";
            this.txtSigInfo.Size = new System.Drawing.Size(488, 49);
            this.txtSigInfo.TabIndex = 2;
            this.txtSigInfo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSigInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigInfo_KeyPress);
            this.txtSigInfo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.ForeColor = System.Drawing.Color.Black;
            this.lblDay.Location = new System.Drawing.Point(460, 30);
            this.lblDay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(64, 13);
            this.lblDay.TabIndex = 6;
            this.lblDay.Text = "Qty Per Day";
            // 
            // lblSigName
            // 
            this.lblSigName.AutoSize = true;
            this.lblSigName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigName.ForeColor = System.Drawing.Color.Black;
            this.lblSigName.Location = new System.Drawing.Point(133, 31);
            this.lblSigName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSigName.Name = "lblSigName";
            this.lblSigName.Size = new System.Drawing.Size(53, 13);
            this.lblSigName.TabIndex = 5;
            this.lblSigName.Text = "Sig Name";
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(4, 54);
            this.dgvList.Margin = new System.Windows.Forms.Padding(4);
            this.dgvList.Name = "dgvList";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Tan;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvList.Size = new System.Drawing.Size(842, 415);
            this.dgvList.TabIndex = 10;
            this.dgvList.TabStop = false;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(770, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(803, 10);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(39, 20);
            this.txtSNo.TabIndex = 5;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnDisplay
            // 
            this.btnDisplay.ForeColor = System.Drawing.Color.Black;
            this.btnDisplay.Location = new System.Drawing.Point(475, 9);
            this.btnDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(87, 27);
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.Text = "&DISPLAY";
            this.toolTip1.SetToolTip(this.btnDisplay, "Clear All Controls\r\nAlt + R");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnClear
            // 
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(379, 9);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&EDIT";
            this.toolTip1.SetToolTip(this.btnClear, "Clear All Controls\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Location = new System.Drawing.Point(284, 9);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&ADD";
            this.toolTip1.SetToolTip(this.btnAdd, "Add Sig\r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExport
            // 
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.Location = new System.Drawing.Point(639, 5);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(61, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnCancel1
            // 
            this.btnCancel1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel1.Location = new System.Drawing.Point(705, 5);
            this.btnCancel1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(64, 27);
            this.btnCancel1.TabIndex = 3;
            this.btnCancel1.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancel1, "Excel Export\r\nAlt + E");
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            this.btnCancel1.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnCancel1.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnCancel1.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(423, 5);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Clear All Controls\r\nAlt + R");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.ForeColor = System.Drawing.Color.Black;
            this.btnDisplayAll.Location = new System.Drawing.Point(495, 5);
            this.btnDisplayAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(79, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Display All";
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(579, 5);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 27);
            this.btnPrint.TabIndex = 26326;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 15);
            this.label2.TabIndex = 26322;
            this.label2.Text = "SIG INFORMATION";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.cmbNHSearch);
            this.grpHeader.Controls.Add(this.btnPrint);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.txtSig);
            this.grpHeader.Controls.Add(this.dgvList);
            this.grpHeader.Controls.Add(this.btnDisplayAll);
            this.grpHeader.Controls.Add(this.btnCancel1);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.txtSNo);
            this.grpHeader.Location = new System.Drawing.Point(16, 70);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(850, 473);
            this.grpHeader.TabIndex = 26323;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(150, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767565040;
            this.label4.Text = "LTC";
            // 
            // cmbNHSearch
            // 
            this.cmbNHSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNHSearch.DropDownWidth = 180;
            this.cmbNHSearch.FormattingEnabled = true;
            this.cmbNHSearch.Location = new System.Drawing.Point(185, 10);
            this.cmbNHSearch.Name = "cmbNHSearch";
            this.cmbNHSearch.Size = new System.Drawing.Size(235, 21);
            this.cmbNHSearch.TabIndex = 767565039;
            this.cmbNHSearch.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNHSearch.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 26325;
            this.label3.Text = "Sig";
            // 
            // txtSig
            // 
            this.txtSig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSig.Location = new System.Drawing.Point(32, 10);
            this.txtSig.Name = "txtSig";
            this.txtSig.Size = new System.Drawing.Size(112, 20);
            this.txtSig.TabIndex = 0;
            this.txtSig.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSig_KeyPress);
            this.txtSig.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(832, 10);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.btnDisplay);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.btnAdd);
            this.panel3.Location = new System.Drawing.Point(16, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(849, 46);
            this.panel3.TabIndex = 26326;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSaveExit.Location = new System.Drawing.Point(324, 208);
            this.btnSaveExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(83, 27);
            this.btnSaveExit.TabIndex = 767565039;
            this.btnSaveExit.Text = "&SAVE && Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save & Exit\r\nAlt + S");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // Rx_Sig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 553);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.grpAddNew);
            this.Controls.Add(this.grpHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Rx_Sig";
            this.Load += new System.EventHandler(this.Rx_Sig_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rx_Sig_KeyDown);
            this.grpAddNew.ResumeLayout(false);
            this.grpAddNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpAddNew;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblSigInfo;
        private System.Windows.Forms.TextBox txtSigInfo;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.Label lblSigName;
        private GARLADOR.Controls.NumGARLADORCtrl txtDay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.TextBox txtSigName;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSig;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        public System.Windows.Forms.ComboBox cmbShift6;
        public System.Windows.Forms.ComboBox cmbSHift5;
        public System.Windows.Forms.ComboBox cmbTime6;
        public System.Windows.Forms.ComboBox cmbTime5;
        public System.Windows.Forms.ComboBox cmbShift4;
        public System.Windows.Forms.ComboBox cmbTime4;
        public System.Windows.Forms.ComboBox cmbShift3;
        public System.Windows.Forms.ComboBox cmbTime3;
        public System.Windows.Forms.ComboBox cmbShift2;
        public System.Windows.Forms.ComboBox cmbTime2;
        public System.Windows.Forms.ComboBox cmbShift1;
        public System.Windows.Forms.ComboBox cmbTime1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckBox chkIsPRN;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblPNurshingHome;
        private System.Windows.Forms.ComboBox cmbNHSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSaveExit;
    }
}
