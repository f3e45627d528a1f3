namespace BelmeRix.Administration
{
    partial class HomePage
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelDailyActivity = new System.Windows.Forms.Panel();
            this.lblDailyActivity = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblYesterday = new System.Windows.Forms.Label();
            this.lblInvRecordYest = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblInvoiceRecords = new System.Windows.Forms.Label();
            this.lblYestRecord = new System.Windows.Forms.Label();
            this.lblTodayRecords = new System.Windows.Forms.Label();
            this.lblDrugUpdatedYesterday = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button14 = new System.Windows.Forms.Button();
            this.btnClaimReversal = new System.Windows.Forms.Button();
            this.btnDisplayClaimResponse = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnRxHistory = new System.Windows.Forms.Button();
            this.btnInsPlan = new System.Windows.Forms.Button();
            this.btnDisplayRefills = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnSearchOnlineDrug = new System.Windows.Forms.Button();
            this.btnDrug = new System.Windows.Forms.Button();
            this.btnDrugEducation = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnMergePrescriber = new System.Windows.Forms.Button();
            this.btnPrescriber = new System.Windows.Forms.Button();
            this.btnDrugDURCodes = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnPatientProfile = new System.Windows.Forms.Button();
            this.btnElgVarification = new System.Windows.Forms.Button();
            this.btnPatient = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelDailyActivity.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.panel2);
            this.panelMain.Controls.Add(this.panelDailyActivity);
            this.panelMain.Controls.Add(this.panel12);
            this.panelMain.Controls.Add(this.panel9);
            this.panelMain.Controls.Add(this.panel11);
            this.panelMain.Controls.Add(this.panel10);
            this.panelMain.Controls.Add(this.panel8);
            this.panelMain.Controls.Add(this.panel4);
            this.panelMain.Controls.Add(this.panel6);
            this.panelMain.Controls.Add(this.panel3);
            this.panelMain.Controls.Add(this.panel5);
            this.panelMain.Controls.Add(this.panel7);
            this.panelMain.Controls.Add(this.panel13);
            this.panelMain.Location = new System.Drawing.Point(3, 4);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1300, 599);
            this.panelMain.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BelmeRix.Properties.Resources.silver_grey_box;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(37, 459);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(898, 39);
            this.panel2.TabIndex = 92;
            this.panel2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(11, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "View Updates";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // panelDailyActivity
            // 
            this.panelDailyActivity.BackColor = System.Drawing.Color.PowderBlue;
            this.panelDailyActivity.BackgroundImage = global::BelmeRix.Properties.Resources.silver_grey_box;
            this.panelDailyActivity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDailyActivity.Controls.Add(this.lblDailyActivity);
            this.panelDailyActivity.Controls.Add(this.label1);
            this.panelDailyActivity.Controls.Add(this.lblYesterday);
            this.panelDailyActivity.Controls.Add(this.lblInvRecordYest);
            this.panelDailyActivity.Controls.Add(this.label7);
            this.panelDailyActivity.Controls.Add(this.lblInvoiceRecords);
            this.panelDailyActivity.Controls.Add(this.lblYestRecord);
            this.panelDailyActivity.Controls.Add(this.lblTodayRecords);
            this.panelDailyActivity.Controls.Add(this.lblDrugUpdatedYesterday);
            this.panelDailyActivity.Location = new System.Drawing.Point(37, 366);
            this.panelDailyActivity.Name = "panelDailyActivity";
            this.panelDailyActivity.Size = new System.Drawing.Size(898, 91);
            this.panelDailyActivity.TabIndex = 91;
            this.panelDailyActivity.Visible = false;
            // 
            // lblDailyActivity
            // 
            this.lblDailyActivity.AutoSize = true;
            this.lblDailyActivity.BackColor = System.Drawing.Color.Transparent;
            this.lblDailyActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDailyActivity.Location = new System.Drawing.Point(3, 3);
            this.lblDailyActivity.Name = "lblDailyActivity";
            this.lblDailyActivity.Size = new System.Drawing.Size(136, 25);
            this.lblDailyActivity.TabIndex = 11;
            this.lblDailyActivity.Text = "Daily Activity";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(556, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Today";
            // 
            // lblYesterday
            // 
            this.lblYesterday.AutoSize = true;
            this.lblYesterday.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYesterday.Location = new System.Drawing.Point(458, 6);
            this.lblYesterday.Name = "lblYesterday";
            this.lblYesterday.Size = new System.Drawing.Size(72, 17);
            this.lblYesterday.TabIndex = 9;
            this.lblYesterday.Text = "Yesterday";
            // 
            // lblInvRecordYest
            // 
            this.lblInvRecordYest.AutoSize = true;
            this.lblInvRecordYest.BackColor = System.Drawing.Color.Lavender;
            this.lblInvRecordYest.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvRecordYest.Location = new System.Drawing.Point(471, 64);
            this.lblInvRecordYest.Name = "lblInvRecordYest";
            this.lblInvRecordYest.Size = new System.Drawing.Size(46, 17);
            this.lblInvRecordYest.TabIndex = 8;
            this.lblInvRecordYest.Text = "label1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(262, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(187, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Total Invoice Files Updated  ";
            // 
            // lblInvoiceRecords
            // 
            this.lblInvoiceRecords.AutoSize = true;
            this.lblInvoiceRecords.BackColor = System.Drawing.Color.LavenderBlush;
            this.lblInvoiceRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceRecords.Location = new System.Drawing.Point(562, 64);
            this.lblInvoiceRecords.Name = "lblInvoiceRecords";
            this.lblInvoiceRecords.Size = new System.Drawing.Size(46, 17);
            this.lblInvoiceRecords.TabIndex = 3;
            this.lblInvoiceRecords.Text = "label1";
            // 
            // lblYestRecord
            // 
            this.lblYestRecord.AutoSize = true;
            this.lblYestRecord.BackColor = System.Drawing.Color.Lavender;
            this.lblYestRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYestRecord.Location = new System.Drawing.Point(471, 34);
            this.lblYestRecord.Name = "lblYestRecord";
            this.lblYestRecord.Size = new System.Drawing.Size(46, 17);
            this.lblYestRecord.TabIndex = 5;
            this.lblYestRecord.Text = "label2";
            // 
            // lblTodayRecords
            // 
            this.lblTodayRecords.AutoSize = true;
            this.lblTodayRecords.BackColor = System.Drawing.Color.LavenderBlush;
            this.lblTodayRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodayRecords.Location = new System.Drawing.Point(561, 34);
            this.lblTodayRecords.Name = "lblTodayRecords";
            this.lblTodayRecords.Size = new System.Drawing.Size(46, 17);
            this.lblTodayRecords.TabIndex = 3;
            this.lblTodayRecords.Text = "label1";
            // 
            // lblDrugUpdatedYesterday
            // 
            this.lblDrugUpdatedYesterday.AutoSize = true;
            this.lblDrugUpdatedYesterday.BackColor = System.Drawing.Color.Transparent;
            this.lblDrugUpdatedYesterday.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugUpdatedYesterday.Location = new System.Drawing.Point(262, 34);
            this.lblDrugUpdatedYesterday.Name = "lblDrugUpdatedYesterday";
            this.lblDrugUpdatedYesterday.Size = new System.Drawing.Size(169, 17);
            this.lblDrugUpdatedYesterday.TabIndex = 0;
            this.lblDrugUpdatedYesterday.Text = "Total Drug Price Updated";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.BackgroundImage = global::BelmeRix.Properties.Resources.body_link_background;
            this.panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel12.Controls.Add(this.button14);
            this.panel12.Controls.Add(this.btnClaimReversal);
            this.panel12.Controls.Add(this.btnDisplayClaimResponse);
            this.panel12.Location = new System.Drawing.Point(768, 205);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(171, 155);
            this.panel12.TabIndex = 90;
            // 
            // button14
            // 
            this.button14.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button14.FlatAppearance.BorderSize = 0;
            this.button14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.ForeColor = System.Drawing.Color.Black;
            this.button14.Location = new System.Drawing.Point(12, 107);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(148, 32);
            this.button14.TabIndex = 29;
            this.button14.Text = "Charge Acc History";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button14.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.button14.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.button14.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.button14.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnClaimReversal
            // 
            this.btnClaimReversal.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnClaimReversal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClaimReversal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClaimReversal.FlatAppearance.BorderSize = 0;
            this.btnClaimReversal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClaimReversal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClaimReversal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClaimReversal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClaimReversal.ForeColor = System.Drawing.Color.Black;
            this.btnClaimReversal.Location = new System.Drawing.Point(12, 30);
            this.btnClaimReversal.Name = "btnClaimReversal";
            this.btnClaimReversal.Size = new System.Drawing.Size(148, 32);
            this.btnClaimReversal.TabIndex = 27;
            this.btnClaimReversal.Text = "View Response";
            this.btnClaimReversal.UseVisualStyleBackColor = true;
            this.btnClaimReversal.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnClaimReversal.Click += new System.EventHandler(this.btnClaimReversal_Click);
            this.btnClaimReversal.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnClaimReversal.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnClaimReversal.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnClaimReversal.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnDisplayClaimResponse
            // 
            this.btnDisplayClaimResponse.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnDisplayClaimResponse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisplayClaimResponse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisplayClaimResponse.FlatAppearance.BorderSize = 0;
            this.btnDisplayClaimResponse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDisplayClaimResponse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDisplayClaimResponse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisplayClaimResponse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplayClaimResponse.ForeColor = System.Drawing.Color.Black;
            this.btnDisplayClaimResponse.Location = new System.Drawing.Point(12, 69);
            this.btnDisplayClaimResponse.Name = "btnDisplayClaimResponse";
            this.btnDisplayClaimResponse.Size = new System.Drawing.Size(148, 32);
            this.btnDisplayClaimResponse.TabIndex = 28;
            this.btnDisplayClaimResponse.Text = "Req/Res Form";
            this.btnDisplayClaimResponse.UseVisualStyleBackColor = true;
            this.btnDisplayClaimResponse.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDisplayClaimResponse.Click += new System.EventHandler(this.btnDisplayClaimResponse_Click);
            this.btnDisplayClaimResponse.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDisplayClaimResponse.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnDisplayClaimResponse.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnDisplayClaimResponse.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.BackgroundImage = global::BelmeRix.Properties.Resources.body_link_background;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.btnRxHistory);
            this.panel9.Controls.Add(this.btnInsPlan);
            this.panel9.Controls.Add(this.btnDisplayRefills);
            this.panel9.Location = new System.Drawing.Point(591, 205);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(171, 155);
            this.panel9.TabIndex = 89;
            // 
            // btnRxHistory
            // 
            this.btnRxHistory.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnRxHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRxHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRxHistory.FlatAppearance.BorderSize = 0;
            this.btnRxHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRxHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRxHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRxHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRxHistory.ForeColor = System.Drawing.Color.Black;
            this.btnRxHistory.Location = new System.Drawing.Point(12, 107);
            this.btnRxHistory.Name = "btnRxHistory";
            this.btnRxHistory.Size = new System.Drawing.Size(148, 32);
            this.btnRxHistory.TabIndex = 26;
            this.btnRxHistory.Text = "Rx History";
            this.btnRxHistory.UseVisualStyleBackColor = true;
            this.btnRxHistory.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnRxHistory.Click += new System.EventHandler(this.btnRxHistory_Click);
            this.btnRxHistory.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnRxHistory.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnRxHistory.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnRxHistory.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnInsPlan
            // 
            this.btnInsPlan.BackColor = System.Drawing.Color.Transparent;
            this.btnInsPlan.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnInsPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInsPlan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsPlan.FlatAppearance.BorderSize = 0;
            this.btnInsPlan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInsPlan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInsPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsPlan.ForeColor = System.Drawing.Color.Black;
            this.btnInsPlan.Location = new System.Drawing.Point(12, 30);
            this.btnInsPlan.Name = "btnInsPlan";
            this.btnInsPlan.Size = new System.Drawing.Size(148, 32);
            this.btnInsPlan.TabIndex = 24;
            this.btnInsPlan.Text = "Insurance Plan";
            this.btnInsPlan.UseVisualStyleBackColor = false;
            this.btnInsPlan.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnInsPlan.Click += new System.EventHandler(this.btnInsPlan_Click);
            this.btnInsPlan.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnInsPlan.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnInsPlan.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnInsPlan.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnDisplayRefills
            // 
            this.btnDisplayRefills.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnDisplayRefills.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisplayRefills.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisplayRefills.FlatAppearance.BorderSize = 0;
            this.btnDisplayRefills.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDisplayRefills.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDisplayRefills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisplayRefills.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplayRefills.ForeColor = System.Drawing.Color.Black;
            this.btnDisplayRefills.Location = new System.Drawing.Point(12, 69);
            this.btnDisplayRefills.Name = "btnDisplayRefills";
            this.btnDisplayRefills.Size = new System.Drawing.Size(148, 32);
            this.btnDisplayRefills.TabIndex = 25;
            this.btnDisplayRefills.Text = "Rx Status";
            this.btnDisplayRefills.UseVisualStyleBackColor = true;
            this.btnDisplayRefills.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDisplayRefills.Click += new System.EventHandler(this.btnDisplayRefills_Click);
            this.btnDisplayRefills.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDisplayRefills.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnDisplayRefills.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnDisplayRefills.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.BackgroundImage = global::BelmeRix.Properties.Resources.body_link_background;
            this.panel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel11.Controls.Add(this.btnSearchOnlineDrug);
            this.panel11.Controls.Add(this.btnDrug);
            this.panel11.Controls.Add(this.btnDrugEducation);
            this.panel11.Location = new System.Drawing.Point(414, 205);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(171, 155);
            this.panel11.TabIndex = 88;
            // 
            // btnSearchOnlineDrug
            // 
            this.btnSearchOnlineDrug.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnSearchOnlineDrug.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchOnlineDrug.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchOnlineDrug.FlatAppearance.BorderSize = 0;
            this.btnSearchOnlineDrug.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSearchOnlineDrug.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSearchOnlineDrug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchOnlineDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchOnlineDrug.ForeColor = System.Drawing.Color.Black;
            this.btnSearchOnlineDrug.Location = new System.Drawing.Point(12, 107);
            this.btnSearchOnlineDrug.Name = "btnSearchOnlineDrug";
            this.btnSearchOnlineDrug.Size = new System.Drawing.Size(148, 32);
            this.btnSearchOnlineDrug.TabIndex = 23;
            this.btnSearchOnlineDrug.Text = "Search Online Drug";
            this.btnSearchOnlineDrug.UseVisualStyleBackColor = true;
            this.btnSearchOnlineDrug.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnSearchOnlineDrug.Click += new System.EventHandler(this.btnSearchOnlineDrug_Click);
            this.btnSearchOnlineDrug.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnSearchOnlineDrug.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnSearchOnlineDrug.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnSearchOnlineDrug.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnDrug
            // 
            this.btnDrug.BackColor = System.Drawing.Color.Transparent;
            this.btnDrug.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnDrug.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDrug.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDrug.FlatAppearance.BorderSize = 0;
            this.btnDrug.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDrug.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDrug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrug.ForeColor = System.Drawing.Color.Black;
            this.btnDrug.Location = new System.Drawing.Point(12, 30);
            this.btnDrug.Name = "btnDrug";
            this.btnDrug.Size = new System.Drawing.Size(148, 32);
            this.btnDrug.TabIndex = 21;
            this.btnDrug.Text = "Drugs";
            this.btnDrug.UseVisualStyleBackColor = false;
            this.btnDrug.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDrug.Click += new System.EventHandler(this.btnDrug_Click);
            this.btnDrug.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDrug.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnDrug.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnDrug.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnDrugEducation
            // 
            this.btnDrugEducation.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnDrugEducation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDrugEducation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDrugEducation.FlatAppearance.BorderSize = 0;
            this.btnDrugEducation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDrugEducation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDrugEducation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrugEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrugEducation.ForeColor = System.Drawing.Color.Black;
            this.btnDrugEducation.Location = new System.Drawing.Point(12, 69);
            this.btnDrugEducation.Name = "btnDrugEducation";
            this.btnDrugEducation.Size = new System.Drawing.Size(148, 32);
            this.btnDrugEducation.TabIndex = 22;
            this.btnDrugEducation.Text = "Drug Interaction";
            this.btnDrugEducation.UseVisualStyleBackColor = true;
            this.btnDrugEducation.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDrugEducation.Click += new System.EventHandler(this.btnDrugEducation_Click);
            this.btnDrugEducation.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDrugEducation.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnDrugEducation.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnDrugEducation.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.BackgroundImage = global::BelmeRix.Properties.Resources.body_link_background;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.btnMergePrescriber);
            this.panel10.Controls.Add(this.btnPrescriber);
            this.panel10.Controls.Add(this.btnDrugDURCodes);
            this.panel10.Location = new System.Drawing.Point(231, 205);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(177, 155);
            this.panel10.TabIndex = 87;
            // 
            // btnMergePrescriber
            // 
            this.btnMergePrescriber.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnMergePrescriber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMergePrescriber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMergePrescriber.FlatAppearance.BorderSize = 0;
            this.btnMergePrescriber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMergePrescriber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMergePrescriber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMergePrescriber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMergePrescriber.ForeColor = System.Drawing.Color.Black;
            this.btnMergePrescriber.Location = new System.Drawing.Point(14, 107);
            this.btnMergePrescriber.Name = "btnMergePrescriber";
            this.btnMergePrescriber.Size = new System.Drawing.Size(148, 32);
            this.btnMergePrescriber.TabIndex = 20;
            this.btnMergePrescriber.Text = "Merge Prescriber";
            this.btnMergePrescriber.UseVisualStyleBackColor = true;
            this.btnMergePrescriber.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnMergePrescriber.Click += new System.EventHandler(this.btnMergePrescriber_Click);
            this.btnMergePrescriber.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnMergePrescriber.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnMergePrescriber.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnMergePrescriber.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnPrescriber
            // 
            this.btnPrescriber.BackColor = System.Drawing.Color.Transparent;
            this.btnPrescriber.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnPrescriber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrescriber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrescriber.FlatAppearance.BorderSize = 0;
            this.btnPrescriber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrescriber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrescriber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrescriber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrescriber.ForeColor = System.Drawing.Color.Black;
            this.btnPrescriber.Location = new System.Drawing.Point(14, 30);
            this.btnPrescriber.Name = "btnPrescriber";
            this.btnPrescriber.Size = new System.Drawing.Size(148, 32);
            this.btnPrescriber.TabIndex = 18;
            this.btnPrescriber.Text = "Prescriber";
            this.btnPrescriber.UseVisualStyleBackColor = false;
            this.btnPrescriber.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnPrescriber.Click += new System.EventHandler(this.btnPrescriber_Click);
            this.btnPrescriber.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnPrescriber.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnPrescriber.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnPrescriber.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnDrugDURCodes
            // 
            this.btnDrugDURCodes.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnDrugDURCodes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDrugDURCodes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDrugDURCodes.FlatAppearance.BorderSize = 0;
            this.btnDrugDURCodes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDrugDURCodes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDrugDURCodes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrugDURCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrugDURCodes.ForeColor = System.Drawing.Color.Black;
            this.btnDrugDURCodes.Location = new System.Drawing.Point(14, 69);
            this.btnDrugDURCodes.Name = "btnDrugDURCodes";
            this.btnDrugDURCodes.Size = new System.Drawing.Size(148, 32);
            this.btnDrugDURCodes.TabIndex = 19;
            this.btnDrugDURCodes.Text = "NPI LookUp";
            this.btnDrugDURCodes.UseVisualStyleBackColor = true;
            this.btnDrugDURCodes.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDrugDURCodes.Click += new System.EventHandler(this.btnDrugDURCodes_Click);
            this.btnDrugDURCodes.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnDrugDURCodes.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnDrugDURCodes.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnDrugDURCodes.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.BackgroundImage = global::BelmeRix.Properties.Resources.body_link_background;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.btnPatientProfile);
            this.panel8.Controls.Add(this.btnElgVarification);
            this.panel8.Controls.Add(this.btnPatient);
            this.panel8.Location = new System.Drawing.Point(31, 205);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(194, 155);
            this.panel8.TabIndex = 86;
            // 
            // btnPatientProfile
            // 
            this.btnPatientProfile.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnPatientProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPatientProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPatientProfile.FlatAppearance.BorderSize = 0;
            this.btnPatientProfile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPatientProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPatientProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPatientProfile.ForeColor = System.Drawing.Color.Black;
            this.btnPatientProfile.Location = new System.Drawing.Point(14, 69);
            this.btnPatientProfile.Name = "btnPatientProfile";
            this.btnPatientProfile.Size = new System.Drawing.Size(168, 32);
            this.btnPatientProfile.TabIndex = 16;
            this.btnPatientProfile.Text = "Profile";
            this.btnPatientProfile.UseVisualStyleBackColor = true;
            this.btnPatientProfile.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnPatientProfile.Click += new System.EventHandler(this.btnPatientProfile_Click);
            this.btnPatientProfile.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnPatientProfile.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnPatientProfile.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnPatientProfile.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnElgVarification
            // 
            this.btnElgVarification.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnElgVarification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnElgVarification.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElgVarification.FlatAppearance.BorderSize = 0;
            this.btnElgVarification.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnElgVarification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElgVarification.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElgVarification.ForeColor = System.Drawing.Color.Black;
            this.btnElgVarification.Location = new System.Drawing.Point(14, 108);
            this.btnElgVarification.Name = "btnElgVarification";
            this.btnElgVarification.Size = new System.Drawing.Size(168, 32);
            this.btnElgVarification.TabIndex = 17;
            this.btnElgVarification.Text = "Merge Patient";
            this.btnElgVarification.UseVisualStyleBackColor = true;
            this.btnElgVarification.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnElgVarification.Click += new System.EventHandler(this.btnElgVarification_Click);
            this.btnElgVarification.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnElgVarification.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnElgVarification.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnElgVarification.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // btnPatient
            // 
            this.btnPatient.BackColor = System.Drawing.Color.Transparent;
            this.btnPatient.BackgroundImage = global::BelmeRix.Properties.Resources.silver_button;
            this.btnPatient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPatient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPatient.FlatAppearance.BorderSize = 0;
            this.btnPatient.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPatient.ForeColor = System.Drawing.Color.Black;
            this.btnPatient.Location = new System.Drawing.Point(14, 30);
            this.btnPatient.Name = "btnPatient";
            this.btnPatient.Size = new System.Drawing.Size(168, 32);
            this.btnPatient.TabIndex = 15;
            this.btnPatient.Text = "Patient";
            this.btnPatient.UseVisualStyleBackColor = false;
            this.btnPatient.MouseLeave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnPatient.Click += new System.EventHandler(this.btnPatient_Click);
            this.btnPatient.Leave += new System.EventHandler(this.btnPatient_MouseLeave);
            this.btnPatient.Enter += new System.EventHandler(this.btnPatient_MouseEnter);
            this.btnPatient.MouseHover += new System.EventHandler(this.btnPatient_MouseHover);
            this.btnPatient.MouseEnter += new System.EventHandler(this.btnPatient_MouseEnter);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::BelmeRix.Properties.Resources.big_icon_insurance;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel4.Location = new System.Drawing.Point(605, 85);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(153, 128);
            this.panel4.TabIndex = 84;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BackgroundImage = global::BelmeRix.Properties.Resources.advanced_rx_logo;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(938, 84);
            this.panel6.TabIndex = 81;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::BelmeRix.Properties.Resources.big_icon_drugs;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(430, 85);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(153, 128);
            this.panel3.TabIndex = 83;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::BelmeRix.Properties.Resources.big_icon_doctor;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel5.Location = new System.Drawing.Point(245, 85);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(153, 128);
            this.panel5.TabIndex = 82;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.BackgroundImage = global::BelmeRix.Properties.Resources.big_icon_paitent;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel7.Location = new System.Drawing.Point(62, 85);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(153, 128);
            this.panel7.TabIndex = 80;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.BackgroundImage = global::BelmeRix.Properties.Resources.big_icon_refill;
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel13.Location = new System.Drawing.Point(785, 85);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(153, 128);
            this.panel13.TabIndex = 85;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 609);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1157, 18);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1307, 639);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel1);
            this.Name = "HomePage";
            this.Text = "HomePage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.HomePage_Load);
            this.panelMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelDailyActivity.ResumeLayout(false);
            this.panelDailyActivity.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button btnClaimReversal;
        private System.Windows.Forms.Button btnDisplayClaimResponse;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnRxHistory;
        private System.Windows.Forms.Button btnInsPlan;
        private System.Windows.Forms.Button btnDisplayRefills;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button btnSearchOnlineDrug;
        private System.Windows.Forms.Button btnDrug;
        private System.Windows.Forms.Button btnDrugEducation;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnMergePrescriber;
        private System.Windows.Forms.Button btnPrescriber;
        private System.Windows.Forms.Button btnDrugDURCodes;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnPatientProfile;
        private System.Windows.Forms.Button btnElgVarification;
        private System.Windows.Forms.Button btnPatient;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelDailyActivity;
        private System.Windows.Forms.Label lblDailyActivity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblYesterday;
        private System.Windows.Forms.Label lblInvRecordYest;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblInvoiceRecords;
        private System.Windows.Forms.Label lblYestRecord;
        private System.Windows.Forms.Label lblTodayRecords;
        private System.Windows.Forms.Label lblDrugUpdatedYesterday;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
    }
}
