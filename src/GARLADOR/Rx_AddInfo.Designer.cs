namespace GARLADOR
{
    public partial class Rx_AddInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the dialog layout; every weekday box starts checked, with Daily checked too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rx_AddInfo));
            this.grpEnterNursingHome = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOtherQty1 = new System.Windows.Forms.TextBox();
            this.cmbOtherShift1 = new System.Windows.Forms.ComboBox();
            this.cmbOtherTime1 = new System.Windows.Forms.ComboBox();
            this.chkOtherTime = new System.Windows.Forms.CheckBox();
            this.cmbOtherTime = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkAlternateDays = new System.Windows.Forms.CheckBox();
            this.grpdays = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDaily6 = new System.Windows.Forms.CheckBox();
            this.ChkSunday6 = new System.Windows.Forms.CheckBox();
            this.Chksaturday6 = new System.Windows.Forms.CheckBox();
            this.Chkfriday6 = new System.Windows.Forms.CheckBox();
            this.Chkthursday6 = new System.Windows.Forms.CheckBox();
            this.Chktuesday6 = new System.Windows.Forms.CheckBox();
            this.ChkMonday6 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday6 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chkDaily5 = new System.Windows.Forms.CheckBox();
            this.ChkSunday5 = new System.Windows.Forms.CheckBox();
            this.Chksaturday5 = new System.Windows.Forms.CheckBox();
            this.Chkfriday5 = new System.Windows.Forms.CheckBox();
            this.Chkthursday5 = new System.Windows.Forms.CheckBox();
            this.Chktuesday5 = new System.Windows.Forms.CheckBox();
            this.ChkMonday5 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday5 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkDaily4 = new System.Windows.Forms.CheckBox();
            this.ChkSunday4 = new System.Windows.Forms.CheckBox();
            this.Chksaturday4 = new System.Windows.Forms.CheckBox();
            this.Chkfriday4 = new System.Windows.Forms.CheckBox();
            this.Chkthursday4 = new System.Windows.Forms.CheckBox();
            this.Chktuesday4 = new System.Windows.Forms.CheckBox();
            this.ChkMonday4 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday4 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkDaily3 = new System.Windows.Forms.CheckBox();
            this.ChkSunday3 = new System.Windows.Forms.CheckBox();
            this.Chksaturday3 = new System.Windows.Forms.CheckBox();
            this.Chkfriday3 = new System.Windows.Forms.CheckBox();
            this.Chkthursday3 = new System.Windows.Forms.CheckBox();
            this.Chktuesday3 = new System.Windows.Forms.CheckBox();
            this.ChkMonday3 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday3 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkDaily2 = new System.Windows.Forms.CheckBox();
            this.ChkSunday2 = new System.Windows.Forms.CheckBox();
            this.Chksaturday2 = new System.Windows.Forms.CheckBox();
            this.Chkfriday2 = new System.Windows.Forms.CheckBox();
            this.Chkthursday2 = new System.Windows.Forms.CheckBox();
            this.Chktuesday2 = new System.Windows.Forms.CheckBox();
            this.ChkMonday2 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday2 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkDaily1 = new System.Windows.Forms.CheckBox();
            this.ChkSunday1 = new System.Windows.Forms.CheckBox();
            this.Chksaturday1 = new System.Windows.Forms.CheckBox();
            this.Chkfriday1 = new System.Windows.Forms.CheckBox();
            this.Chkthursday1 = new System.Windows.Forms.CheckBox();
            this.Chktuesday1 = new System.Windows.Forms.CheckBox();
            this.ChkMonday1 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday1 = new System.Windows.Forms.CheckBox();
            this.txtQty6 = new System.Windows.Forms.TextBox();
            this.cmbShift6 = new System.Windows.Forms.ComboBox();
            this.cmbTime6 = new System.Windows.Forms.ComboBox();
            this.lblTime6 = new System.Windows.Forms.Label();
            this.chkMidNight = new System.Windows.Forms.CheckBox();
            this.chkBedTime = new System.Windows.Forms.CheckBox();
            this.chkEvening = new System.Windows.Forms.CheckBox();
            this.chkNoon = new System.Windows.Forms.CheckBox();
            this.chkMorning = new System.Windows.Forms.CheckBox();
            this.chkTextFormat = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQty5 = new System.Windows.Forms.TextBox();
            this.txtQty4 = new System.Windows.Forms.TextBox();
            this.txtQty3 = new System.Windows.Forms.TextBox();
            this.txtQty2 = new System.Windows.Forms.TextBox();
            this.txtQty1 = new System.Windows.Forms.TextBox();
            this.cmbShift5 = new System.Windows.Forms.ComboBox();
            this.cmbShift4 = new System.Windows.Forms.ComboBox();
            this.cmbShift3 = new System.Windows.Forms.ComboBox();
            this.cmbShift2 = new System.Windows.Forms.ComboBox();
            this.cmbShift1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTime5 = new System.Windows.Forms.ComboBox();
            this.cmbTime4 = new System.Windows.Forms.ComboBox();
            this.cmbTime3 = new System.Windows.Forms.ComboBox();
            this.cmbTime2 = new System.Windows.Forms.ComboBox();
            this.cmbTime1 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtOtherTime = new System.Windows.Forms.TextBox();
            this.cmbTreatment = new System.Windows.Forms.ComboBox();
            this.cmbPRN = new System.Windows.Forms.ComboBox();
            this.lblTreatment = new System.Windows.Forms.Label();
            this.lblPRN = new System.Windows.Forms.Label();
            this.lblTime5 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblDiscontinue = new System.Windows.Forms.Label();
            this.cmbSigCode = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbRoute = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkRepackChargesWithDispense = new System.Windows.Forms.CheckBox();
            this.txtSplitQty6 = new System.Windows.Forms.TextBox();
            this.txtSplitQty5 = new System.Windows.Forms.TextBox();
            this.txtSplitQty4 = new System.Windows.Forms.TextBox();
            this.txtSplitQty3 = new System.Windows.Forms.TextBox();
            this.txtSplitQty2 = new System.Windows.Forms.TextBox();
            this.txtSplitQty1 = new System.Windows.Forms.TextBox();
            this.chkSplitLabels = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRePackCharges = new System.Windows.Forms.TextBox();
            this.chkRepackCharges = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPrnType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.lblForm = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dtOtherTimeStartDate = new Date();
            this.dtStartDate = new Date();
            this.dtDiscontinueDate = new Date();
            this.grpEnterNursingHome.SuspendLayout();
            this.grpdays.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEnterNursingHome
            // 
            this.grpEnterNursingHome.Controls.Add(this.label18);
            this.grpEnterNursingHome.Controls.Add(this.dtOtherTimeStartDate);
            this.grpEnterNursingHome.Controls.Add(this.label17);
            this.grpEnterNursingHome.Controls.Add(this.label16);
            this.grpEnterNursingHome.Controls.Add(this.txtOtherQty1);
            this.grpEnterNursingHome.Controls.Add(this.cmbOtherShift1);
            this.grpEnterNursingHome.Controls.Add(this.cmbOtherTime1);
            this.grpEnterNursingHome.Controls.Add(this.chkOtherTime);
            this.grpEnterNursingHome.Controls.Add(this.cmbOtherTime);
            this.grpEnterNursingHome.Controls.Add(this.label11);
            this.grpEnterNursingHome.Controls.Add(this.dtStartDate);
            this.grpEnterNursingHome.Controls.Add(this.chkAlternateDays);
            this.grpEnterNursingHome.Controls.Add(this.grpdays);
            this.grpEnterNursingHome.Controls.Add(this.txtQty6);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift6);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime6);
            this.grpEnterNursingHome.Controls.Add(this.lblTime6);
            this.grpEnterNursingHome.Controls.Add(this.chkMidNight);
            this.grpEnterNursingHome.Controls.Add(this.chkBedTime);
            this.grpEnterNursingHome.Controls.Add(this.chkEvening);
            this.grpEnterNursingHome.Controls.Add(this.chkNoon);
            this.grpEnterNursingHome.Controls.Add(this.chkMorning);
            this.grpEnterNursingHome.Controls.Add(this.chkTextFormat);
            this.grpEnterNursingHome.Controls.Add(this.label4);
            this.grpEnterNursingHome.Controls.Add(this.txtQty5);
            this.grpEnterNursingHome.Controls.Add(this.txtQty4);
            this.grpEnterNursingHome.Controls.Add(this.txtQty3);
            this.grpEnterNursingHome.Controls.Add(this.txtQty2);
            this.grpEnterNursingHome.Controls.Add(this.txtQty1);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift5);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift4);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift3);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift2);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift1);
            this.grpEnterNursingHome.Controls.Add(this.dtDiscontinueDate);
            this.grpEnterNursingHome.Controls.Add(this.label2);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime5);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime4);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime3);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime2);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime1);
            this.grpEnterNursingHome.Controls.Add(this.label45);
            this.grpEnterNursingHome.Controls.Add(this.txtOtherTime);
            this.grpEnterNursingHome.Controls.Add(this.cmbTreatment);
            this.grpEnterNursingHome.Controls.Add(this.cmbPRN);
            this.grpEnterNursingHome.Controls.Add(this.lblTreatment);
            this.grpEnterNursingHome.Controls.Add(this.lblPRN);
            this.grpEnterNursingHome.Controls.Add(this.lblTime5);
            this.grpEnterNursingHome.Controls.Add(this.lblTime4);
            this.grpEnterNursingHome.Controls.Add(this.lblTime3);
            this.grpEnterNursingHome.Controls.Add(this.lblTime2);
            this.grpEnterNursingHome.Controls.Add(this.lblTime1);
            this.grpEnterNursingHome.Controls.Add(this.lblDiscontinue);
            this.grpEnterNursingHome.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpEnterNursingHome.Location = new System.Drawing.Point(13, 29);
            this.grpEnterNursingHome.Name = "grpEnterNursingHome";
            this.grpEnterNursingHome.Size = new System.Drawing.Size(642, 351);
            this.grpEnterNursingHome.TabIndex = 26317;
            this.grpEnterNursingHome.Text = "Nursing Home";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(123, 80);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 26380;
            this.label18.Text = "Start From";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(308, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 26378;
            this.label17.Text = "Time";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(517, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 13);
            this.label16.TabIndex = 26377;
            this.label16.Text = "Qty";
            // 
            // txtOtherQty1
            // 
            this.txtOtherQty1.BackColor = System.Drawing.Color.White;
            this.txtOtherQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherQty1.Location = new System.Drawing.Point(546, 78);
            this.txtOtherQty1.MaxLength = 30;
            this.txtOtherQty1.Name = "txtOtherQty1";
            this.txtOtherQty1.Size = new System.Drawing.Size(58, 20);
            this.txtOtherQty1.TabIndex = 26376;
            // 
            // cmbOtherShift1
            // 
            this.cmbOtherShift1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherShift1.FormattingEnabled = true;
            this.cmbOtherShift1.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbOtherShift1.Location = new System.Drawing.Point(438, 77);
            this.cmbOtherShift1.Name = "cmbOtherShift1";
            this.cmbOtherShift1.Size = new System.Drawing.Size(50, 21);
            this.cmbOtherShift1.TabIndex = 26375;
            // 
            // cmbOtherTime1
            // 
            this.cmbOtherTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherTime1.FormattingEnabled = true;
            this.cmbOtherTime1.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbOtherTime1.Location = new System.Drawing.Point(347, 77);
            this.cmbOtherTime1.Name = "cmbOtherTime1";
            this.cmbOtherTime1.Size = new System.Drawing.Size(85, 21);
            this.cmbOtherTime1.TabIndex = 26374;
            // 
            // chkOtherTime
            // 
            this.chkOtherTime.AutoSize = true;
            this.chkOtherTime.ForeColor = System.Drawing.Color.Black;
            this.chkOtherTime.Location = new System.Drawing.Point(104, 55);
            this.chkOtherTime.Name = "chkOtherTime";
            this.chkOtherTime.Size = new System.Drawing.Size(15, 14);
            this.chkOtherTime.TabIndex = 26324;
            this.chkOtherTime.UseVisualStyleBackColor = true;
            this.chkOtherTime.CheckedChanged += new System.EventHandler(this.chkOtherTime_CheckedChanged);
            // 
            // cmbOtherTime
            // 
            this.cmbOtherTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherTime.DropDownWidth = 300;
            this.cmbOtherTime.FormattingEnabled = true;
            this.cmbOtherTime.Items.AddRange(new object[]
            {
                "Select",
                "1- Alternate Day",
                "2- BiWeekly",
                "3- Monthly"
            });
            this.cmbOtherTime.Location = new System.Drawing.Point(184, 52);
            this.cmbOtherTime.Name = "cmbOtherTime";
            this.cmbOtherTime.Size = new System.Drawing.Size(69, 21);
            this.cmbOtherTime.TabIndex = 26373;
            this.cmbOtherTime.SelectedIndexChanged += new System.EventHandler(this.cmbOtherTime_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(387, 125);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 26372;
            this.label11.Text = "Start From";
            this.label11.Visible = false;
            // 
            // chkAlternateDays
            // 
            this.chkAlternateDays.AutoSize = true;
            this.chkAlternateDays.ForeColor = System.Drawing.Color.Black;
            this.chkAlternateDays.Location = new System.Drawing.Point(244, 123);
            this.chkAlternateDays.Name = "chkAlternateDays";
            this.chkAlternateDays.Size = new System.Drawing.Size(95, 17);
            this.chkAlternateDays.TabIndex = 26370;
            this.chkAlternateDays.Text = "Alternate Days";
            this.chkAlternateDays.UseVisualStyleBackColor = true;
            this.chkAlternateDays.Visible = false;
            this.chkAlternateDays.CheckedChanged += new System.EventHandler(this.chkAlternateDays_CheckedChanged);
            // 
            // grpdays
            // 
            this.grpdays.Controls.Add(this.label6);
            this.grpdays.Controls.Add(this.chkDaily6);
            this.grpdays.Controls.Add(this.ChkSunday6);
            this.grpdays.Controls.Add(this.Chksaturday6);
            this.grpdays.Controls.Add(this.Chkfriday6);
            this.grpdays.Controls.Add(this.Chkthursday6);
            this.grpdays.Controls.Add(this.Chktuesday6);
            this.grpdays.Controls.Add(this.ChkMonday6);
            this.grpdays.Controls.Add(this.Chkwednesday6);
            this.grpdays.Controls.Add(this.label15);
            this.grpdays.Controls.Add(this.chkDaily5);
            this.grpdays.Controls.Add(this.ChkSunday5);
            this.grpdays.Controls.Add(this.Chksaturday5);
            this.grpdays.Controls.Add(this.Chkfriday5);
            this.grpdays.Controls.Add(this.Chkthursday5);
            this.grpdays.Controls.Add(this.Chktuesday5);
            this.grpdays.Controls.Add(this.ChkMonday5);
            this.grpdays.Controls.Add(this.Chkwednesday5);
            this.grpdays.Controls.Add(this.label14);
            this.grpdays.Controls.Add(this.chkDaily4);
            this.grpdays.Controls.Add(this.ChkSunday4);
            this.grpdays.Controls.Add(this.Chksaturday4);
            this.grpdays.Controls.Add(this.Chkfriday4);
            this.grpdays.Controls.Add(this.Chkthursday4);
            this.grpdays.Controls.Add(this.Chktuesday4);
            this.grpdays.Controls.Add(this.ChkMonday4);
            this.grpdays.Controls.Add(this.Chkwednesday4);
            this.grpdays.Controls.Add(this.label13);
            this.grpdays.Controls.Add(this.chkDaily3);
            this.grpdays.Controls.Add(this.ChkSunday3);
            this.grpdays.Controls.Add(this.Chksaturday3);
            this.grpdays.Controls.Add(this.Chkfriday3);
            this.grpdays.Controls.Add(this.Chkthursday3);
            this.grpdays.Controls.Add(this.Chktuesday3);
            this.grpdays.Controls.Add(this.ChkMonday3);
            this.grpdays.Controls.Add(this.Chkwednesday3);
            this.grpdays.Controls.Add(this.label12);
            this.grpdays.Controls.Add(this.chkDaily2);
            this.grpdays.Controls.Add(this.ChkSunday2);
            this.grpdays.Controls.Add(this.Chksaturday2);
            this.grpdays.Controls.Add(this.Chkfriday2);
            this.grpdays.Controls.Add(this.Chkthursday2);
            this.grpdays.Controls.Add(this.Chktuesday2);
            this.grpdays.Controls.Add(this.ChkMonday2);
            this.grpdays.Controls.Add(this.Chkwednesday2);
            this.grpdays.Controls.Add(this.label7);
            this.grpdays.Controls.Add(this.chkDaily1);
            this.grpdays.Controls.Add(this.ChkSunday1);
            this.grpdays.Controls.Add(this.Chksaturday1);
            this.grpdays.Controls.Add(this.Chkfriday1);
            this.grpdays.Controls.Add(this.Chkthursday1);
            this.grpdays.Controls.Add(this.Chktuesday1);
            this.grpdays.Controls.Add(this.ChkMonday1);
            this.grpdays.Controls.Add(this.Chkwednesday1);
            this.grpdays.Location = new System.Drawing.Point(238, 142);
            this.grpdays.Name = "grpdays";
            this.grpdays.Size = new System.Drawing.Size(389, 199);
            this.grpdays.TabIndex = 26356;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(65, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 26372;
            this.label6.Text = "OR";
            // 
            // chkDaily6
            // 
            this.chkDaily6.AutoSize = true;
            this.chkDaily6.Checked = true;
            this.chkDaily6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDaily6.ForeColor = System.Drawing.Color.Black;
            this.chkDaily6.Location = new System.Drawing.Point(6, 176);
            this.chkDaily6.Name = "chkDaily6";
            this.chkDaily6.Size = new System.Drawing.Size(49, 17);
            this.chkDaily6.TabIndex = 26371;
            this.chkDaily6.Text = "Daily";
            this.chkDaily6.UseVisualStyleBackColor = true;
            this.chkDaily6.CheckedChanged += new System.EventHandler(this.chkDaily6_CheckedChanged);
            // 
            // ChkSunday6
            // 
            this.ChkSunday6.AutoSize = true;
            this.ChkSunday6.Checked = true;
            this.ChkSunday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday6.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday6.Location = new System.Drawing.Point(104, 176);
            this.ChkSunday6.Name = "ChkSunday6";
            this.ChkSunday6.Size = new System.Drawing.Size(39, 17);
            this.ChkSunday6.TabIndex = 26370;
            this.ChkSunday6.Text = "Su";
            this.ChkSunday6.UseVisualStyleBackColor = true;
            this.ChkSunday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // Chksaturday6
            // 
            this.Chksaturday6.AutoSize = true;
            this.Chksaturday6.Checked = true;
            this.Chksaturday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday6.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday6.Location = new System.Drawing.Point(343, 176);
            this.Chksaturday6.Name = "Chksaturday6";
            this.Chksaturday6.Size = new System.Drawing.Size(39, 17);
            this.Chksaturday6.TabIndex = 26369;
            this.Chksaturday6.Text = "Sa";
            this.Chksaturday6.UseVisualStyleBackColor = true;
            this.Chksaturday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // Chkfriday6
            // 
            this.Chkfriday6.AutoSize = true;
            this.Chkfriday6.Checked = true;
            this.Chkfriday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday6.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday6.Location = new System.Drawing.Point(307, 176);
            this.Chkfriday6.Name = "Chkfriday6";
            this.Chkfriday6.Size = new System.Drawing.Size(35, 17);
            this.Chkfriday6.TabIndex = 26368;
            this.Chkfriday6.Text = "Fr";
            this.Chkfriday6.UseVisualStyleBackColor = true;
            this.Chkfriday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // Chkthursday6
            // 
            this.Chkthursday6.AutoSize = true;
            this.Chkthursday6.Checked = true;
            this.Chkthursday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday6.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday6.Location = new System.Drawing.Point(269, 176);
            this.Chkthursday6.Name = "Chkthursday6";
            this.Chkthursday6.Size = new System.Drawing.Size(39, 17);
            this.Chkthursday6.TabIndex = 26367;
            this.Chkthursday6.Text = "Th";
            this.Chkthursday6.UseVisualStyleBackColor = true;
            this.Chkthursday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // Chktuesday6
            // 
            this.Chktuesday6.AutoSize = true;
            this.Chktuesday6.Checked = true;
            this.Chktuesday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday6.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday6.Location = new System.Drawing.Point(186, 176);
            this.Chktuesday6.Name = "Chktuesday6";
            this.Chktuesday6.Size = new System.Drawing.Size(39, 17);
            this.Chktuesday6.TabIndex = 26365;
            this.Chktuesday6.Text = "Tu";
            this.Chktuesday6.UseVisualStyleBackColor = true;
            this.Chktuesday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // ChkMonday6
            // 
            this.ChkMonday6.AutoSize = true;
            this.ChkMonday6.Checked = true;
            this.ChkMonday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday6.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday6.Location = new System.Drawing.Point(145, 176);
            this.ChkMonday6.Name = "ChkMonday6";
            this.ChkMonday6.Size = new System.Drawing.Size(41, 17);
            this.ChkMonday6.TabIndex = 26364;
            this.ChkMonday6.Text = "Mo";
            this.ChkMonday6.UseVisualStyleBackColor = true;
            this.ChkMonday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // Chkwednesday6
            // 
            this.Chkwednesday6.AutoSize = true;
            this.Chkwednesday6.Checked = true;
            this.Chkwednesday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday6.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday6.Location = new System.Drawing.Point(226, 176);
            this.Chkwednesday6.Name = "Chkwednesday6";
            this.Chkwednesday6.Size = new System.Drawing.Size(43, 17);
            this.Chkwednesday6.TabIndex = 26366;
            this.Chkwednesday6.Text = "We";
            this.Chkwednesday6.UseVisualStyleBackColor = true;
            this.Chkwednesday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(65, 147);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 26363;
            this.label15.Text = "OR";
            // 
            // chkDaily5
            // 
            this.chkDaily5.AutoSize = true;
            this.chkDaily5.Checked = true;
            this.chkDaily5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDaily5.ForeColor = System.Drawing.Color.Black;
            this.chkDaily5.Location = new System.Drawing.Point(6, 145);
            this.chkDaily5.Name = "chkDaily5";
            this.chkDaily5.Size = new System.Drawing.Size(49, 17);
            this.chkDaily5.TabIndex = 26362;
            this.chkDaily5.Text = "Daily";
            this.chkDaily5.UseVisualStyleBackColor = true;
            this.chkDaily5.CheckedChanged += new System.EventHandler(this.chkDaily5_CheckedChanged);
            // 
            // ChkSunday5
            // 
            this.ChkSunday5.AutoSize = true;
            this.ChkSunday5.Checked = true;
            this.ChkSunday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday5.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday5.Location = new System.Drawing.Point(104, 145);
            this.ChkSunday5.Name = "ChkSunday5";
            this.ChkSunday5.Size = new System.Drawing.Size(39, 17);
            this.ChkSunday5.TabIndex = 26361;
            this.ChkSunday5.Text = "Su";
            this.ChkSunday5.UseVisualStyleBackColor = true;
            this.ChkSunday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // Chksaturday5
            // 
            this.Chksaturday5.AutoSize = true;
            this.Chksaturday5.Checked = true;
            this.Chksaturday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday5.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday5.Location = new System.Drawing.Point(343, 145);
            this.Chksaturday5.Name = "Chksaturday5";
            this.Chksaturday5.Size = new System.Drawing.Size(39, 17);
            this.Chksaturday5.TabIndex = 26360;
            this.Chksaturday5.Text = "Sa";
            this.Chksaturday5.UseVisualStyleBackColor = true;
            this.Chksaturday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // Chkfriday5
            // 
            this.Chkfriday5.AutoSize = true;
            this.Chkfriday5.Checked = true;
            this.Chkfriday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday5.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday5.Location = new System.Drawing.Point(307, 145);
            this.Chkfriday5.Name = "Chkfriday5";
            this.Chkfriday5.Size = new System.Drawing.Size(35, 17);
            this.Chkfriday5.TabIndex = 26359;
            this.Chkfriday5.Text = "Fr";
            this.Chkfriday5.UseVisualStyleBackColor = true;
            this.Chkfriday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // Chkthursday5
            // 
            this.Chkthursday5.AutoSize = true;
            this.Chkthursday5.Checked = true;
            this.Chkthursday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday5.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday5.Location = new System.Drawing.Point(269, 145);
            this.Chkthursday5.Name = "Chkthursday5";
            this.Chkthursday5.Size = new System.Drawing.Size(39, 17);
            this.Chkthursday5.TabIndex = 26358;
            this.Chkthursday5.Text = "Th";
            this.Chkthursday5.UseVisualStyleBackColor = true;
            this.Chkthursday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // Chktuesday5
            // 
            this.Chktuesday5.AutoSize = true;
            this.Chktuesday5.Checked = true;
            this.Chktuesday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday5.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday5.Location = new System.Drawing.Point(186, 145);
            this.Chktuesday5.Name = "Chktuesday5";
            this.Chktuesday5.Size = new System.Drawing.Size(39, 17);
            this.Chktuesday5.TabIndex = 26356;
            this.Chktuesday5.Text = "Tu";
            this.Chktuesday5.UseVisualStyleBackColor = true;
            this.Chktuesday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // ChkMonday5
            // 
            this.ChkMonday5.AutoSize = true;
            this.ChkMonday5.Checked = true;
            this.ChkMonday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday5.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday5.Location = new System.Drawing.Point(145, 145);
            this.ChkMonday5.Name = "ChkMonday5";
            this.ChkMonday5.Size = new System.Drawing.Size(41, 17);
            this.ChkMonday5.TabIndex = 26355;
            this.ChkMonday5.Text = "Mo";
            this.ChkMonday5.UseVisualStyleBackColor = true;
            this.ChkMonday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // Chkwednesday5
            // 
            this.Chkwednesday5.AutoSize = true;
            this.Chkwednesday5.Checked = true;
            this.Chkwednesday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday5.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday5.Location = new System.Drawing.Point(226, 145);
            this.Chkwednesday5.Name = "Chkwednesday5";
            this.Chkwednesday5.Size = new System.Drawing.Size(43, 17);
            this.Chkwednesday5.TabIndex = 26357;
            this.Chkwednesday5.Text = "We";
            this.Chkwednesday5.UseVisualStyleBackColor = true;
            this.Chkwednesday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(65, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 13);
            this.label14.TabIndex = 26354;
            this.label14.Text = "OR";
            // 
            // chkDaily4
            // 
            this.chkDaily4.AutoSize = true;
            this.chkDaily4.Checked = true;
            this.chkDaily4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDaily4.ForeColor = System.Drawing.Color.Black;
            this.chkDaily4.Location = new System.Drawing.Point(6, 109);
            this.chkDaily4.Name = "chkDaily4";
            this.chkDaily4.Size = new System.Drawing.Size(49, 17);
            this.chkDaily4.TabIndex = 26353;
            this.chkDaily4.Text = "Daily";
            this.chkDaily4.UseVisualStyleBackColor = true;
            this.chkDaily4.CheckedChanged += new System.EventHandler(this.chkDaily4_CheckedChanged);
            // 
            // ChkSunday4
            // 
            this.ChkSunday4.AutoSize = true;
            this.ChkSunday4.Checked = true;
            this.ChkSunday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday4.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday4.Location = new System.Drawing.Point(104, 109);
            this.ChkSunday4.Name = "ChkSunday4";
            this.ChkSunday4.Size = new System.Drawing.Size(39, 17);
            this.ChkSunday4.TabIndex = 26352;
            this.ChkSunday4.Text = "Su";
            this.ChkSunday4.UseVisualStyleBackColor = true;
            this.ChkSunday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // Chksaturday4
            // 
            this.Chksaturday4.AutoSize = true;
            this.Chksaturday4.Checked = true;
            this.Chksaturday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday4.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday4.Location = new System.Drawing.Point(343, 109);
            this.Chksaturday4.Name = "Chksaturday4";
            this.Chksaturday4.Size = new System.Drawing.Size(39, 17);
            this.Chksaturday4.TabIndex = 26351;
            this.Chksaturday4.Text = "Sa";
            this.Chksaturday4.UseVisualStyleBackColor = true;
            this.Chksaturday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // Chkfriday4
            // 
            this.Chkfriday4.AutoSize = true;
            this.Chkfriday4.Checked = true;
            this.Chkfriday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday4.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday4.Location = new System.Drawing.Point(307, 109);
            this.Chkfriday4.Name = "Chkfriday4";
            this.Chkfriday4.Size = new System.Drawing.Size(35, 17);
            this.Chkfriday4.TabIndex = 26350;
            this.Chkfriday4.Text = "Fr";
            this.Chkfriday4.UseVisualStyleBackColor = true;
            this.Chkfriday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // Chkthursday4
            // 
            this.Chkthursday4.AutoSize = true;
            this.Chkthursday4.Checked = true;
            this.Chkthursday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday4.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday4.Location = new System.Drawing.Point(269, 109);
            this.Chkthursday4.Name = "Chkthursday4";
            this.Chkthursday4.Size = new System.Drawing.Size(39, 17);
            this.Chkthursday4.TabIndex = 26349;
            this.Chkthursday4.Text = "Th";
            this.Chkthursday4.UseVisualStyleBackColor = true;
            this.Chkthursday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // Chktuesday4
            // 
            this.Chktuesday4.AutoSize = true;
            this.Chktuesday4.Checked = true;
            this.Chktuesday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday4.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday4.Location = new System.Drawing.Point(186, 109);
            this.Chktuesday4.Name = "Chktuesday4";
            this.Chktuesday4.Size = new System.Drawing.Size(39, 17);
            this.Chktuesday4.TabIndex = 26347;
            this.Chktuesday4.Text = "Tu";
            this.Chktuesday4.UseVisualStyleBackColor = true;
            this.Chktuesday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // ChkMonday4
            // 
            this.ChkMonday4.AutoSize = true;
            this.ChkMonday4.Checked = true;
            this.ChkMonday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday4.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday4.Location = new System.Drawing.Point(145, 109);
            this.ChkMonday4.Name = "ChkMonday4";
            this.ChkMonday4.Size = new System.Drawing.Size(41, 17);
            this.ChkMonday4.TabIndex = 26346;
            this.ChkMonday4.Text = "Mo";
            this.ChkMonday4.UseVisualStyleBackColor = true;
            this.ChkMonday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // Chkwednesday4
            // 
            this.Chkwednesday4.AutoSize = true;
            this.Chkwednesday4.Checked = true;
            this.Chkwednesday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday4.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday4.Location = new System.Drawing.Point(226, 109);
            this.Chkwednesday4.Name = "Chkwednesday4";
            this.Chkwednesday4.Size = new System.Drawing.Size(43, 17);
            this.Chkwednesday4.TabIndex = 26348;
            this.Chkwednesday4.Text = "We";
            this.Chkwednesday4.UseVisualStyleBackColor = true;
            this.Chkwednesday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(65, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 13);
            this.label13.TabIndex = 26345;
            this.label13.Text = "OR";
            // 
            // chkDaily3
            // 
            this.chkDaily3.AutoSize = true;
            this.chkDaily3.Checked = true;
            this.chkDaily3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDaily3.ForeColor = System.Drawing.Color.Black;
            this.chkDaily3.Location = new System.Drawing.Point(6, 72);
            this.chkDaily3.Name = "chkDaily3";
            this.chkDaily3.Size = new System.Drawing.Size(49, 17);
            this.chkDaily3.TabIndex = 26344;
            this.chkDaily3.Text = "Daily";
            this.chkDaily3.UseVisualStyleBackColor = true;
            this.chkDaily3.CheckedChanged += new System.EventHandler(this.chkDaily3_CheckedChanged);
            // 
            // ChkSunday3
            // 
            this.ChkSunday3.AutoSize = true;
            this.ChkSunday3.Checked = true;
            this.ChkSunday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday3.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday3.Location = new System.Drawing.Point(104, 72);
            this.ChkSunday3.Name = "ChkSunday3";
            this.ChkSunday3.Size = new System.Drawing.Size(39, 17);
            this.ChkSunday3.TabIndex = 26343;
            this.ChkSunday3.Text = "Su";
            this.ChkSunday3.UseVisualStyleBackColor = true;
            this.ChkSunday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // Chksaturday3
            // 
            this.Chksaturday3.AutoSize = true;
            this.Chksaturday3.Checked = true;
            this.Chksaturday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday3.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday3.Location = new System.Drawing.Point(343, 72);
            this.Chksaturday3.Name = "Chksaturday3";
            this.Chksaturday3.Size = new System.Drawing.Size(39, 17);
            this.Chksaturday3.TabIndex = 26342;
            this.Chksaturday3.Text = "Sa";
            this.Chksaturday3.UseVisualStyleBackColor = true;
            this.Chksaturday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // Chkfriday3
            // 
            this.Chkfriday3.AutoSize = true;
            this.Chkfriday3.Checked = true;
            this.Chkfriday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday3.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday3.Location = new System.Drawing.Point(307, 72);
            this.Chkfriday3.Name = "Chkfriday3";
            this.Chkfriday3.Size = new System.Drawing.Size(35, 17);
            this.Chkfriday3.TabIndex = 26341;
            this.Chkfriday3.Text = "Fr";
            this.Chkfriday3.UseVisualStyleBackColor = true;
            this.Chkfriday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // Chkthursday3
            // 
            this.Chkthursday3.AutoSize = true;
            this.Chkthursday3.Checked = true;
            this.Chkthursday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday3.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday3.Location = new System.Drawing.Point(269, 72);
            this.Chkthursday3.Name = "Chkthursday3";
            this.Chkthursday3.Size = new System.Drawing.Size(39, 17);
            this.Chkthursday3.TabIndex = 26340;
            this.Chkthursday3.Text = "Th";
            this.Chkthursday3.UseVisualStyleBackColor = true;
            this.Chkthursday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // Chktuesday3
            // 
            this.Chktuesday3.AutoSize = true;
            this.Chktuesday3.Checked = true;
            this.Chktuesday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday3.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday3.Location = new System.Drawing.Point(186, 72);
            this.Chktuesday3.Name = "Chktuesday3";
            this.Chktuesday3.Size = new System.Drawing.Size(39, 17);
            this.Chktuesday3.TabIndex = 26338;
            this.Chktuesday3.Text = "Tu";
            this.Chktuesday3.UseVisualStyleBackColor = true;
            this.Chktuesday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // ChkMonday3
            // 
            this.ChkMonday3.AutoSize = true;
            this.ChkMonday3.Checked = true;
            this.ChkMonday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday3.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday3.Location = new System.Drawing.Point(145, 72);
            this.ChkMonday3.Name = "ChkMonday3";
            this.ChkMonday3.Size = new System.Drawing.Size(41, 17);
            this.ChkMonday3.TabIndex = 26337;
            this.ChkMonday3.Text = "Mo";
            this.ChkMonday3.UseVisualStyleBackColor = true;
            this.ChkMonday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // Chkwednesday3
            // 
            this.Chkwednesday3.AutoSize = true;
            this.Chkwednesday3.Checked = true;
            this.Chkwednesday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday3.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday3.Location = new System.Drawing.Point(226, 72);
            this.Chkwednesday3.Name = "Chkwednesday3";
            this.Chkwednesday3.Size = new System.Drawing.Size(43, 17);
            this.Chkwednesday3.TabIndex = 26339;
            this.Chkwednesday3.Text = "We";
            this.Chkwednesday3.UseVisualStyleBackColor = true;
            this.Chkwednesday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(65, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 26336;
            this.label12.Text = "OR";
            // 
            // chkDaily2
            // 
            this.chkDaily2.AutoSize = true;
            this.chkDaily2.Checked = true;
            this.chkDaily2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDaily2.ForeColor = System.Drawing.Color.Black;
            this.chkDaily2.Location = new System.Drawing.Point(6, 39);
            this.chkDaily2.Name = "chkDaily2";
            this.chkDaily2.Size = new System.Drawing.Size(49, 17);
            this.chkDaily2.TabIndex = 26335;
            this.chkDaily2.Text = "Daily";
            this.chkDaily2.UseVisualStyleBackColor = true;
            this.chkDaily2.CheckedChanged += new System.EventHandler(this.chkDaily2_CheckedChanged);
            // 
            // ChkSunday2
            // 
            this.ChkSunday2.AutoSize = true;
            this.ChkSunday2.Checked = true;
            this.ChkSunday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday2.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday2.Location = new System.Drawing.Point(104, 39);
            this.ChkSunday2.Name = "ChkSunday2";
            this.ChkSunday2.Size = new System.Drawing.Size(39, 17);
            this.ChkSunday2.TabIndex = 26334;
            this.ChkSunday2.Text = "Su";
            this.ChkSunday2.UseVisualStyleBackColor = true;
            this.ChkSunday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // Chksaturday2
            // 
            this.Chksaturday2.AutoSize = true;
            this.Chksaturday2.Checked = true;
            this.Chksaturday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday2.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday2.Location = new System.Drawing.Point(343, 39);
            this.Chksaturday2.Name = "Chksaturday2";
            this.Chksaturday2.Size = new System.Drawing.Size(39, 17);
            this.Chksaturday2.TabIndex = 26333;
            this.Chksaturday2.Text = "Sa";
            this.Chksaturday2.UseVisualStyleBackColor = true;
            this.Chksaturday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // Chkfriday2
            // 
            this.Chkfriday2.AutoSize = true;
            this.Chkfriday2.Checked = true;
            this.Chkfriday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday2.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday2.Location = new System.Drawing.Point(307, 39);
            this.Chkfriday2.Name = "Chkfriday2";
            this.Chkfriday2.Size = new System.Drawing.Size(35, 17);
            this.Chkfriday2.TabIndex = 26332;
            this.Chkfriday2.Text = "Fr";
            this.Chkfriday2.UseVisualStyleBackColor = true;
            this.Chkfriday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // Chkthursday2
            // 
            this.Chkthursday2.AutoSize = true;
            this.Chkthursday2.Checked = true;
            this.Chkthursday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday2.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday2.Location = new System.Drawing.Point(269, 39);
            this.Chkthursday2.Name = "Chkthursday2";
            this.Chkthursday2.Size = new System.Drawing.Size(39, 17);
            this.Chkthursday2.TabIndex = 26331;
            this.Chkthursday2.Text = "Th";
            this.Chkthursday2.UseVisualStyleBackColor = true;
            this.Chkthursday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // Chktuesday2
            // 
            this.Chktuesday2.AutoSize = true;
            this.Chktuesday2.Checked = true;
            this.Chktuesday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday2.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday2.Location = new System.Drawing.Point(186, 39);
            this.Chktuesday2.Name = "Chktuesday2";
            this.Chktuesday2.Size = new System.Drawing.Size(39, 17);
            this.Chktuesday2.TabIndex = 26329;
            this.Chktuesday2.Text = "Tu";
            this.Chktuesday2.UseVisualStyleBackColor = true;
            this.Chktuesday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // ChkMonday2
            // 
            this.ChkMonday2.AutoSize = true;
            this.ChkMonday2.Checked = true;
            this.ChkMonday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday2.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday2.Location = new System.Drawing.Point(145, 39);
            this.ChkMonday2.Name = "ChkMonday2";
            this.ChkMonday2.Size = new System.Drawing.Size(41, 17);
            this.ChkMonday2.TabIndex = 26328;
            this.ChkMonday2.Text = "Mo";
            this.ChkMonday2.UseVisualStyleBackColor = true;
            this.ChkMonday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // Chkwednesday2
            // 
            this.Chkwednesday2.AutoSize = true;
            this.Chkwednesday2.Checked = true;
            this.Chkwednesday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday2.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday2.Location = new System.Drawing.Point(226, 39);
            this.Chkwednesday2.Name = "Chkwednesday2";
            this.Chkwednesday2.Size = new System.Drawing.Size(43, 17);
            this.Chkwednesday2.TabIndex = 26330;
            this.Chkwednesday2.Text = "We";
            this.Chkwednesday2.UseVisualStyleBackColor = true;
            this.Chkwednesday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(66, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 26327;
            this.label7.Text = "OR";
            // 
            // chkDaily1
            // 
            this.chkDaily1.AutoSize = true;
            this.chkDaily1.Checked = true;
            this.chkDaily1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDaily1.ForeColor = System.Drawing.Color.Black;
            this.chkDaily1.Location = new System.Drawing.Point(6, 6);
            this.chkDaily1.Name = "chkDaily1";
            this.chkDaily1.Size = new System.Drawing.Size(49, 17);
            this.chkDaily1.TabIndex = 26326;
            this.chkDaily1.Text = "Daily";
            this.chkDaily1.UseVisualStyleBackColor = true;
            this.chkDaily1.CheckedChanged += new System.EventHandler(this.chkDaily1_CheckedChanged);
            // 
            // ChkSunday1
            // 
            this.ChkSunday1.AutoSize = true;
            this.ChkSunday1.Checked = true;
            this.ChkSunday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday1.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday1.Location = new System.Drawing.Point(103, 6);
            this.ChkSunday1.Name = "ChkSunday1";
            this.ChkSunday1.Size = new System.Drawing.Size(39, 17);
            this.ChkSunday1.TabIndex = 19;
            this.ChkSunday1.Text = "Su";
            this.ChkSunday1.UseVisualStyleBackColor = true;
            this.ChkSunday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // Chksaturday1
            // 
            this.Chksaturday1.AutoSize = true;
            this.Chksaturday1.Checked = true;
            this.Chksaturday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday1.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday1.Location = new System.Drawing.Point(342, 6);
            this.Chksaturday1.Name = "Chksaturday1";
            this.Chksaturday1.Size = new System.Drawing.Size(39, 17);
            this.Chksaturday1.TabIndex = 18;
            this.Chksaturday1.Text = "Sa";
            this.Chksaturday1.UseVisualStyleBackColor = true;
            this.Chksaturday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // Chkfriday1
            // 
            this.Chkfriday1.AutoSize = true;
            this.Chkfriday1.Checked = true;
            this.Chkfriday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday1.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday1.Location = new System.Drawing.Point(306, 6);
            this.Chkfriday1.Name = "Chkfriday1";
            this.Chkfriday1.Size = new System.Drawing.Size(35, 17);
            this.Chkfriday1.TabIndex = 17;
            this.Chkfriday1.Text = "Fr";
            this.Chkfriday1.UseVisualStyleBackColor = true;
            this.Chkfriday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // Chkthursday1
            // 
            this.Chkthursday1.AutoSize = true;
            this.Chkthursday1.Checked = true;
            this.Chkthursday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday1.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday1.Location = new System.Drawing.Point(268, 6);
            this.Chkthursday1.Name = "Chkthursday1";
            this.Chkthursday1.Size = new System.Drawing.Size(39, 17);
            this.Chkthursday1.TabIndex = 16;
            this.Chkthursday1.Text = "Th";
            this.Chkthursday1.UseVisualStyleBackColor = true;
            this.Chkthursday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // Chktuesday1
            // 
            this.Chktuesday1.AutoSize = true;
            this.Chktuesday1.Checked = true;
            this.Chktuesday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday1.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday1.Location = new System.Drawing.Point(185, 6);
            this.Chktuesday1.Name = "Chktuesday1";
            this.Chktuesday1.Size = new System.Drawing.Size(39, 17);
            this.Chktuesday1.TabIndex = 13;
            this.Chktuesday1.Text = "Tu";
            this.Chktuesday1.UseVisualStyleBackColor = true;
            this.Chktuesday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // ChkMonday1
            // 
            this.ChkMonday1.AutoSize = true;
            this.ChkMonday1.Checked = true;
            this.ChkMonday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday1.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday1.Location = new System.Drawing.Point(144, 6);
            this.ChkMonday1.Name = "ChkMonday1";
            this.ChkMonday1.Size = new System.Drawing.Size(41, 17);
            this.ChkMonday1.TabIndex = 12;
            this.ChkMonday1.Text = "Mo";
            this.ChkMonday1.UseVisualStyleBackColor = true;
            this.ChkMonday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // Chkwednesday1
            // 
            this.Chkwednesday1.AutoSize = true;
            this.Chkwednesday1.Checked = true;
            this.Chkwednesday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday1.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday1.Location = new System.Drawing.Point(225, 6);
            this.Chkwednesday1.Name = "Chkwednesday1";
            this.Chkwednesday1.Size = new System.Drawing.Size(43, 17);
            this.Chkwednesday1.TabIndex = 14;
            this.Chkwednesday1.Text = "We";
            this.Chkwednesday1.UseVisualStyleBackColor = true;
            this.Chkwednesday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            // 
            // txtQty6
            // 
            this.txtQty6.BackColor = System.Drawing.Color.White;
            this.txtQty6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty6.Location = new System.Drawing.Point(186, 318);
            this.txtQty6.MaxLength = 30;
            this.txtQty6.Name = "txtQty6";
            this.txtQty6.Size = new System.Drawing.Size(38, 20);
            this.txtQty6.TabIndex = 26351;
            // 
            // cmbShift6
            // 
            this.cmbShift6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift6.FormattingEnabled = true;
            this.cmbShift6.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbShift6.Location = new System.Drawing.Point(138, 318);
            this.cmbShift6.Name = "cmbShift6";
            this.cmbShift6.Size = new System.Drawing.Size(42, 21);
            this.cmbShift6.TabIndex = 26350;
            // 
            // cmbTime6
            // 
            this.cmbTime6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime6.FormattingEnabled = true;
            this.cmbTime6.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbTime6.Location = new System.Drawing.Point(70, 318);
            this.cmbTime6.Name = "cmbTime6";
            this.cmbTime6.Size = new System.Drawing.Size(60, 21);
            this.cmbTime6.TabIndex = 26349;
            // 
            // lblTime6
            // 
            this.lblTime6.AutoSize = true;
            this.lblTime6.ForeColor = System.Drawing.Color.Black;
            this.lblTime6.Location = new System.Drawing.Point(23, 321);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new System.Drawing.Size(46, 13);
            this.lblTime6.TabIndex = 26348;
            this.lblTime6.Text = "DOSE 6";
            // 
            // chkMidNight
            // 
            this.chkMidNight.AutoSize = true;
            this.chkMidNight.ForeColor = System.Drawing.Color.Black;
            this.chkMidNight.Location = new System.Drawing.Point(42, 286);
            this.chkMidNight.Name = "chkMidNight";
            this.chkMidNight.Size = new System.Drawing.Size(71, 17);
            this.chkMidNight.TabIndex = 26347;
            this.chkMidNight.Text = "Mid Night";
            this.chkMidNight.UseVisualStyleBackColor = true;
            this.chkMidNight.Visible = false;
            // 
            // chkBedTime
            // 
            this.chkBedTime.AutoSize = true;
            this.chkBedTime.ForeColor = System.Drawing.Color.Black;
            this.chkBedTime.Location = new System.Drawing.Point(42, 251);
            this.chkBedTime.Name = "chkBedTime";
            this.chkBedTime.Size = new System.Drawing.Size(71, 17);
            this.chkBedTime.TabIndex = 26346;
            this.chkBedTime.Text = "Bed Time";
            this.chkBedTime.UseVisualStyleBackColor = true;
            this.chkBedTime.Visible = false;
            // 
            // chkEvening
            // 
            this.chkEvening.AutoSize = true;
            this.chkEvening.ForeColor = System.Drawing.Color.Black;
            this.chkEvening.Location = new System.Drawing.Point(42, 216);
            this.chkEvening.Name = "chkEvening";
            this.chkEvening.Size = new System.Drawing.Size(65, 17);
            this.chkEvening.TabIndex = 26345;
            this.chkEvening.Text = "Evening";
            this.chkEvening.UseVisualStyleBackColor = true;
            this.chkEvening.Visible = false;
            // 
            // chkNoon
            // 
            this.chkNoon.AutoSize = true;
            this.chkNoon.ForeColor = System.Drawing.Color.Black;
            this.chkNoon.Location = new System.Drawing.Point(42, 179);
            this.chkNoon.Name = "chkNoon";
            this.chkNoon.Size = new System.Drawing.Size(52, 17);
            this.chkNoon.TabIndex = 26344;
            this.chkNoon.Text = "Noon";
            this.chkNoon.UseVisualStyleBackColor = true;
            this.chkNoon.Visible = false;
            // 
            // chkMorning
            // 
            this.chkMorning.AutoSize = true;
            this.chkMorning.ForeColor = System.Drawing.Color.Black;
            this.chkMorning.Location = new System.Drawing.Point(42, 150);
            this.chkMorning.Name = "chkMorning";
            this.chkMorning.Size = new System.Drawing.Size(64, 17);
            this.chkMorning.TabIndex = 26343;
            this.chkMorning.Text = "Morning";
            this.chkMorning.UseVisualStyleBackColor = true;
            this.chkMorning.Visible = false;
            // 
            // chkTextFormat
            // 
            this.chkTextFormat.AutoSize = true;
            this.chkTextFormat.ForeColor = System.Drawing.Color.Black;
            this.chkTextFormat.Location = new System.Drawing.Point(24, 123);
            this.chkTextFormat.Name = "chkTextFormat";
            this.chkTextFormat.Size = new System.Drawing.Size(82, 17);
            this.chkTextFormat.TabIndex = 26342;
            this.chkTextFormat.Text = "Text Format";
            this.chkTextFormat.UseVisualStyleBackColor = true;
            this.chkTextFormat.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(186, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 26341;
            this.label4.Text = "Qty";
            // 
            // txtQty5
            // 
            this.txtQty5.BackColor = System.Drawing.Color.White;
            this.txtQty5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty5.Location = new System.Drawing.Point(186, 284);
            this.txtQty5.MaxLength = 30;
            this.txtQty5.Name = "txtQty5";
            this.txtQty5.Size = new System.Drawing.Size(38, 20);
            this.txtQty5.TabIndex = 26340;
            // 
            // txtQty4
            // 
            this.txtQty4.BackColor = System.Drawing.Color.White;
            this.txtQty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty4.Location = new System.Drawing.Point(186, 248);
            this.txtQty4.MaxLength = 30;
            this.txtQty4.Name = "txtQty4";
            this.txtQty4.Size = new System.Drawing.Size(38, 20);
            this.txtQty4.TabIndex = 26339;
            // 
            // txtQty3
            // 
            this.txtQty3.BackColor = System.Drawing.Color.White;
            this.txtQty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty3.Location = new System.Drawing.Point(186, 214);
            this.txtQty3.MaxLength = 30;
            this.txtQty3.Name = "txtQty3";
            this.txtQty3.Size = new System.Drawing.Size(38, 20);
            this.txtQty3.TabIndex = 26338;
            // 
            // txtQty2
            // 
            this.txtQty2.BackColor = System.Drawing.Color.White;
            this.txtQty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty2.Location = new System.Drawing.Point(186, 177);
            this.txtQty2.MaxLength = 30;
            this.txtQty2.Name = "txtQty2";
            this.txtQty2.Size = new System.Drawing.Size(38, 20);
            this.txtQty2.TabIndex = 26337;
            // 
            // txtQty1
            // 
            this.txtQty1.BackColor = System.Drawing.Color.White;
            this.txtQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty1.Location = new System.Drawing.Point(186, 148);
            this.txtQty1.MaxLength = 30;
            this.txtQty1.Name = "txtQty1";
            this.txtQty1.Size = new System.Drawing.Size(38, 20);
            this.txtQty1.TabIndex = 26336;
            // 
            // cmbShift5
            // 
            this.cmbShift5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift5.FormattingEnabled = true;
            this.cmbShift5.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbShift5.Location = new System.Drawing.Point(138, 284);
            this.cmbShift5.Name = "cmbShift5";
            this.cmbShift5.Size = new System.Drawing.Size(42, 21);
            this.cmbShift5.TabIndex = 26335;
            // 
            // cmbShift4
            // 
            this.cmbShift4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift4.FormattingEnabled = true;
            this.cmbShift4.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbShift4.Location = new System.Drawing.Point(138, 248);
            this.cmbShift4.Name = "cmbShift4";
            this.cmbShift4.Size = new System.Drawing.Size(42, 21);
            this.cmbShift4.TabIndex = 26334;
            // 
            // cmbShift3
            // 
            this.cmbShift3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift3.FormattingEnabled = true;
            this.cmbShift3.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbShift3.Location = new System.Drawing.Point(138, 214);
            this.cmbShift3.Name = "cmbShift3";
            this.cmbShift3.Size = new System.Drawing.Size(42, 21);
            this.cmbShift3.TabIndex = 26333;
            // 
            // cmbShift2
            // 
            this.cmbShift2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift2.FormattingEnabled = true;
            this.cmbShift2.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbShift2.Location = new System.Drawing.Point(138, 177);
            this.cmbShift2.Name = "cmbShift2";
            this.cmbShift2.Size = new System.Drawing.Size(42, 21);
            this.cmbShift2.TabIndex = 26332;
            // 
            // cmbShift1
            // 
            this.cmbShift1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift1.FormattingEnabled = true;
            this.cmbShift1.Items.AddRange(new object[]
            {
                "AM",
                "PM"
            });
            this.cmbShift1.Location = new System.Drawing.Point(138, 148);
            this.cmbShift1.Name = "cmbShift1";
            this.cmbShift1.Size = new System.Drawing.Size(42, 21);
            this.cmbShift1.TabIndex = 26331;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 26329;
            this.label2.Text = "OTHER TIMING";
            // 
            // cmbTime5
            // 
            this.cmbTime5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime5.FormattingEnabled = true;
            this.cmbTime5.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbTime5.Location = new System.Drawing.Point(70, 284);
            this.cmbTime5.Name = "cmbTime5";
            this.cmbTime5.Size = new System.Drawing.Size(60, 21);
            this.cmbTime5.TabIndex = 26327;
            // 
            // cmbTime4
            // 
            this.cmbTime4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime4.FormattingEnabled = true;
            this.cmbTime4.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbTime4.Location = new System.Drawing.Point(70, 248);
            this.cmbTime4.Name = "cmbTime4";
            this.cmbTime4.Size = new System.Drawing.Size(60, 21);
            this.cmbTime4.TabIndex = 26327;
            // 
            // cmbTime3
            // 
            this.cmbTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime3.FormattingEnabled = true;
            this.cmbTime3.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbTime3.Location = new System.Drawing.Point(70, 214);
            this.cmbTime3.Name = "cmbTime3";
            this.cmbTime3.Size = new System.Drawing.Size(60, 21);
            this.cmbTime3.TabIndex = 26327;
            // 
            // cmbTime2
            // 
            this.cmbTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime2.FormattingEnabled = true;
            this.cmbTime2.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbTime2.Location = new System.Drawing.Point(70, 177);
            this.cmbTime2.Name = "cmbTime2";
            this.cmbTime2.Size = new System.Drawing.Size(60, 21);
            this.cmbTime2.TabIndex = 26327;
            // 
            // cmbTime1
            // 
            this.cmbTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime1.FormattingEnabled = true;
            this.cmbTime1.Items.AddRange(new object[]
            {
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
                "11:30"
            });
            this.cmbTime1.Location = new System.Drawing.Point(70, 148);
            this.cmbTime1.Name = "cmbTime1";
            this.cmbTime1.Size = new System.Drawing.Size(60, 21);
            this.cmbTime1.TabIndex = 26327;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(126, 56);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(45, 13);
            this.label45.TabIndex = 26321;
            this.label45.Text = "OTHER";
            // 
            // txtOtherTime
            // 
            this.txtOtherTime.BackColor = System.Drawing.Color.White;
            this.txtOtherTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherTime.Location = new System.Drawing.Point(259, 52);
            this.txtOtherTime.MaxLength = 30;
            this.txtOtherTime.Name = "txtOtherTime";
            this.txtOtherTime.Size = new System.Drawing.Size(345, 20);
            this.txtOtherTime.TabIndex = 11;
            // 
            // cmbTreatment
            // 
            this.cmbTreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTreatment.FormattingEnabled = true;
            this.cmbTreatment.Items.AddRange(new object[]
            {
                "Select",
                "Yes",
                "No"
            });
            this.cmbTreatment.Location = new System.Drawing.Point(375, 6);
            this.cmbTreatment.Name = "cmbTreatment";
            this.cmbTreatment.Size = new System.Drawing.Size(80, 21);
            this.cmbTreatment.TabIndex = 8;
            // 
            // cmbPRN
            // 
            this.cmbPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRN.FormattingEnabled = true;
            this.cmbPRN.Items.AddRange(new object[]
            {
                "NO",
                "YES"
            });
            this.cmbPRN.Location = new System.Drawing.Point(524, 6);
            this.cmbPRN.Name = "cmbPRN";
            this.cmbPRN.Size = new System.Drawing.Size(80, 21);
            this.cmbPRN.TabIndex = 9;
            this.cmbPRN.SelectedIndexChanged += new System.EventHandler(this.cmbPRN_SelectedIndexChanged);
            // 
            // lblTreatment
            // 
            this.lblTreatment.AutoSize = true;
            this.lblTreatment.ForeColor = System.Drawing.Color.Black;
            this.lblTreatment.Location = new System.Drawing.Point(253, 10);
            this.lblTreatment.Name = "lblTreatment";
            this.lblTreatment.Size = new System.Drawing.Size(117, 13);
            this.lblTreatment.TabIndex = 275;
            this.lblTreatment.Text = "Maint/Treatment/Cycle";
            // 
            // lblPRN
            // 
            this.lblPRN.AutoSize = true;
            this.lblPRN.ForeColor = System.Drawing.Color.Black;
            this.lblPRN.Location = new System.Drawing.Point(487, 10);
            this.lblPRN.Name = "lblPRN";
            this.lblPRN.Size = new System.Drawing.Size(30, 13);
            this.lblPRN.TabIndex = 274;
            this.lblPRN.Text = "PRN";
            // 
            // lblTime5
            // 
            this.lblTime5.AutoSize = true;
            this.lblTime5.ForeColor = System.Drawing.Color.Black;
            this.lblTime5.Location = new System.Drawing.Point(21, 287);
            this.lblTime5.Name = "lblTime5";
            this.lblTime5.Size = new System.Drawing.Size(46, 13);
            this.lblTime5.TabIndex = 28;
            this.lblTime5.Text = "DOSE 5";
            // 
            // lblTime4
            // 
            this.lblTime4.AutoSize = true;
            this.lblTime4.ForeColor = System.Drawing.Color.Black;
            this.lblTime4.Location = new System.Drawing.Point(21, 251);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(46, 13);
            this.lblTime4.TabIndex = 27;
            this.lblTime4.Text = "DOSE 4";
            // 
            // lblTime3
            // 
            this.lblTime3.AutoSize = true;
            this.lblTime3.ForeColor = System.Drawing.Color.Black;
            this.lblTime3.Location = new System.Drawing.Point(21, 217);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(46, 13);
            this.lblTime3.TabIndex = 25;
            this.lblTime3.Text = "DOSE 3";
            // 
            // lblTime2
            // 
            this.lblTime2.AutoSize = true;
            this.lblTime2.ForeColor = System.Drawing.Color.Black;
            this.lblTime2.Location = new System.Drawing.Point(21, 180);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(46, 13);
            this.lblTime2.TabIndex = 23;
            this.lblTime2.Text = "DOSE 2";
            // 
            // lblTime1
            // 
            this.lblTime1.AutoSize = true;
            this.lblTime1.ForeColor = System.Drawing.Color.Black;
            this.lblTime1.Location = new System.Drawing.Point(21, 150);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(46, 13);
            this.lblTime1.TabIndex = 21;
            this.lblTime1.Text = "DOSE 1";
            // 
            // lblDiscontinue
            // 
            this.lblDiscontinue.AutoSize = true;
            this.lblDiscontinue.ForeColor = System.Drawing.Color.Black;
            this.lblDiscontinue.Location = new System.Drawing.Point(12, 10);
            this.lblDiscontinue.Name = "lblDiscontinue";
            this.lblDiscontinue.Size = new System.Drawing.Size(113, 13);
            this.lblDiscontinue.TabIndex = 18;
            this.lblDiscontinue.Text = "DISCONTINUE DATE";
            // 
            // cmbSigCode
            // 
            this.cmbSigCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSigCode.DropDownWidth = 500;
            this.cmbSigCode.FormattingEnabled = true;
            this.cmbSigCode.Location = new System.Drawing.Point(61, 76);
            this.cmbSigCode.Name = "cmbSigCode";
            this.cmbSigCode.Size = new System.Drawing.Size(275, 21);
            this.cmbSigCode.TabIndex = 26369;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(10, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 26368;
            this.label9.Text = "Sig Code";
            // 
            // cmbRoute
            // 
            this.cmbRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoute.DropDownWidth = 250;
            this.cmbRoute.FormattingEnabled = true;
            this.cmbRoute.Location = new System.Drawing.Point(397, 76);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.Size = new System.Drawing.Size(213, 21);
            this.cmbRoute.TabIndex = 26367;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(355, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 26366;
            this.label10.Text = "Route";
            // 
            // chkRepackChargesWithDispense
            // 
            this.chkRepackChargesWithDispense.AutoSize = true;
            this.chkRepackChargesWithDispense.ForeColor = System.Drawing.Color.Black;
            this.chkRepackChargesWithDispense.Location = new System.Drawing.Point(126, 9);
            this.chkRepackChargesWithDispense.Name = "chkRepackChargesWithDispense";
            this.chkRepackChargesWithDispense.Size = new System.Drawing.Size(154, 17);
            this.chkRepackChargesWithDispense.TabIndex = 26365;
            this.chkRepackChargesWithDispense.Text = "Dispense With Re-Packing";
            this.chkRepackChargesWithDispense.UseVisualStyleBackColor = true;
            this.chkRepackChargesWithDispense.CheckedChanged +=
                new System.EventHandler(this.chkRepackChargesWithDispense_CheckedChanged);
            // 
            // txtSplitQty6
            // 
            this.txtSplitQty6.BackColor = System.Drawing.Color.White;
            this.txtSplitQty6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty6.Location = new System.Drawing.Point(420, 43);
            this.txtSplitQty6.MaxLength = 30;
            this.txtSplitQty6.Name = "txtSplitQty6";
            this.txtSplitQty6.Size = new System.Drawing.Size(38, 20);
            this.txtSplitQty6.TabIndex = 26364;
            // 
            // txtSplitQty5
            // 
            this.txtSplitQty5.BackColor = System.Drawing.Color.White;
            this.txtSplitQty5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty5.Location = new System.Drawing.Point(376, 43);
            this.txtSplitQty5.MaxLength = 30;
            this.txtSplitQty5.Name = "txtSplitQty5";
            this.txtSplitQty5.Size = new System.Drawing.Size(38, 20);
            this.txtSplitQty5.TabIndex = 26363;
            // 
            // txtSplitQty4
            // 
            this.txtSplitQty4.BackColor = System.Drawing.Color.White;
            this.txtSplitQty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty4.Location = new System.Drawing.Point(332, 43);
            this.txtSplitQty4.MaxLength = 30;
            this.txtSplitQty4.Name = "txtSplitQty4";
            this.txtSplitQty4.Size = new System.Drawing.Size(38, 20);
            this.txtSplitQty4.TabIndex = 26362;
            // 
            // txtSplitQty3
            // 
            this.txtSplitQty3.BackColor = System.Drawing.Color.White;
            this.txtSplitQty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty3.Location = new System.Drawing.Point(285, 43);
            this.txtSplitQty3.MaxLength = 30;
            this.txtSplitQty3.Name = "txtSplitQty3";
            this.txtSplitQty3.Size = new System.Drawing.Size(38, 20);
            this.txtSplitQty3.TabIndex = 26361;
            // 
            // txtSplitQty2
            // 
            this.txtSplitQty2.BackColor = System.Drawing.Color.White;
            this.txtSplitQty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty2.Location = new System.Drawing.Point(241, 43);
            this.txtSplitQty2.MaxLength = 30;
            this.txtSplitQty2.Name = "txtSplitQty2";
            this.txtSplitQty2.Size = new System.Drawing.Size(38, 20);
            this.txtSplitQty2.TabIndex = 26360;
            // 
            // txtSplitQty1
            // 
            this.txtSplitQty1.BackColor = System.Drawing.Color.White;
            this.txtSplitQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty1.Location = new System.Drawing.Point(197, 43);
            this.txtSplitQty1.MaxLength = 30;
            this.txtSplitQty1.Name = "txtSplitQty1";
            this.txtSplitQty1.Size = new System.Drawing.Size(38, 20);
            this.txtSplitQty1.TabIndex = 26358;
            // 
            // chkSplitLabels
            // 
            this.chkSplitLabels.AutoSize = true;
            this.chkSplitLabels.ForeColor = System.Drawing.Color.Black;
            this.chkSplitLabels.Location = new System.Drawing.Point(14, 46);
            this.chkSplitLabels.Name = "chkSplitLabels";
            this.chkSplitLabels.Size = new System.Drawing.Size(80, 17);
            this.chkSplitLabels.TabIndex = 26357;
            this.chkSplitLabels.Text = "Split Labels";
            this.chkSplitLabels.UseVisualStyleBackColor = true;
            this.chkSplitLabels.CheckedChanged += new System.EventHandler(this.chkSplitLabels_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(117, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 26359;
            this.label8.Text = "Qty per Label";
            // 
            // txtRePackCharges
            // 
            this.txtRePackCharges.BackColor = System.Drawing.Color.White;
            this.txtRePackCharges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRePackCharges.Location = new System.Drawing.Point(400, 10);
            this.txtRePackCharges.MaxLength = 30;
            this.txtRePackCharges.Name = "txtRePackCharges";
            this.txtRePackCharges.Size = new System.Drawing.Size(115, 20);
            this.txtRePackCharges.TabIndex = 26354;
            // 
            // chkRepackCharges
            // 
            this.chkRepackCharges.AutoSize = true;
            this.chkRepackCharges.ForeColor = System.Drawing.Color.Black;
            this.chkRepackCharges.Location = new System.Drawing.Point(14, 11);
            this.chkRepackCharges.Name = "chkRepackCharges";
            this.chkRepackCharges.Size = new System.Drawing.Size(106, 17);
            this.chkRepackCharges.TabIndex = 26353;
            this.chkRepackCharges.Text = "Re-Packing Only";
            this.chkRepackCharges.UseVisualStyleBackColor = true;
            this.chkRepackCharges.CheckedChanged += new System.EventHandler(this.chkRepackCharges_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(289, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 26355;
            this.label5.Text = "Repacking Charges";
            // 
            // cmbPrnType
            // 
            this.cmbPrnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrnType.FormattingEnabled = true;
            this.cmbPrnType.Items.AddRange(new object[]
            {
                "Any Time",
                "Weekly",
                "Biweekly",
                "Monthly"
            });
            this.cmbPrnType.Location = new System.Drawing.Point(698, 37);
            this.cmbPrnType.Name = "cmbPrnType";
            this.cmbPrnType.Size = new System.Drawing.Size(103, 21);
            this.cmbPrnType.TabIndex = 10;
            this.cmbPrnType.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(629, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 26323;
            this.label1.Text = "PRN TYPE";
            this.label1.Visible = false;
            // 
            // cmbFormType
            // 
            this.cmbFormType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormType.FormattingEnabled = true;
            this.cmbFormType.Location = new System.Drawing.Point(698, 64);
            this.cmbFormType.Name = "cmbFormType";
            this.cmbFormType.Size = new System.Drawing.Size(105, 21);
            this.cmbFormType.TabIndex = 1;
            this.cmbFormType.Visible = false;
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.ForeColor = System.Drawing.Color.Black;
            this.lblForm.Location = new System.Drawing.Point(655, 68);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(38, 13);
            this.lblForm.TabIndex = 16;
            this.lblForm.Text = "FORM";
            this.lblForm.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(232, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 13);
            this.label3.TabIndex = 26322;
            this.label3.Text = "NURSING HOME INFORMATION";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tip
            // 
            this.tip.AutoPopDelay = 3000;
            this.tip.BackColor = System.Drawing.Color.DarkOrange;
            this.tip.InitialDelay = 500;
            this.tip.ReshowDelay = 100;
            this.tip.ShowAlways = true;
            this.tip.UseAnimation = false;
            this.tip.UseFading = false;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(302, 529);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 27);
            this.button1.TabIndex = 26324;
            this.button1.Text = "Ca&ncel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbSigCode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkRepackCharges);
            this.panel1.Controls.Add(this.txtRePackCharges);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmbRoute);
            this.panel1.Controls.Add(this.chkSplitLabels);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtSplitQty1);
            this.panel1.Controls.Add(this.chkRepackChargesWithDispense);
            this.panel1.Controls.Add(this.txtSplitQty2);
            this.panel1.Controls.Add(this.txtSplitQty6);
            this.panel1.Controls.Add(this.txtSplitQty3);
            this.panel1.Controls.Add(this.txtSplitQty5);
            this.panel1.Controls.Add(this.txtSplitQty4);
            this.panel1.Location = new System.Drawing.Point(15, 411);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 108);
            this.panel1.TabIndex = 26326;
            this.panel1.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(580, 384);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 26327;
            this.button2.Text = "More";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(219, 531);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 26330;
            this.button4.Text = "Ok";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dtOtherTimeStartDate
            // 
            this.dtOtherTimeStartDate.CustomFormat = "MM/dd/yyyy";
            this.dtOtherTimeStartDate.Direction = "right";
            this.dtOtherTimeStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtOtherTimeStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOtherTimeStartDate.Location = new System.Drawing.Point(184, 78);
            this.dtOtherTimeStartDate.Name = "dtOtherTimeStartDate";
            this.dtOtherTimeStartDate.Size = new System.Drawing.Size(98, 20);
            this.dtOtherTimeStartDate.TabIndex = 26379;
            // 
            // dtStartDate
            // 
            this.dtStartDate.CustomFormat = "MM/dd/yyyy";
            this.dtStartDate.Direction = "right";
            this.dtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartDate.Location = new System.Drawing.Point(448, 121);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(98, 20);
            this.dtStartDate.TabIndex = 26371;
            this.dtStartDate.Visible = false;
            // 
            // dtDiscontinueDate
            // 
            this.dtDiscontinueDate.CustomFormat = "MM/dd/yyyy";
            this.dtDiscontinueDate.Direction = "right";
            this.dtDiscontinueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtDiscontinueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDiscontinueDate.Location = new System.Drawing.Point(136, 6);
            this.dtDiscontinueDate.Name = "dtDiscontinueDate";
            this.dtDiscontinueDate.Size = new System.Drawing.Size(98, 20);
            this.dtDiscontinueDate.TabIndex = 26330;
            // 
            // Rx_AddInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(669, 560);
            this.ControlBox = false;
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpEnterNursingHome);
            this.Controls.Add(this.cmbFormType);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.cmbPrnType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Rx_AddInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Rx_AddInfo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Rx_AddInfo_KeyUp);
            this.grpEnterNursingHome.ResumeLayout(false);
            this.grpEnterNursingHome.PerformLayout();
            this.grpdays.ResumeLayout(false);
            this.grpdays.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
