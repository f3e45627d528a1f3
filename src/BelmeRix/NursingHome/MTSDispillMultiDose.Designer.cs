namespace BelmeRix.NursingHome
{
    partial class MTSDispillMultiDose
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MTSDispillMultiDose));
            this.lblName = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.chkOption = new System.Windows.Forms.CheckBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cmbIsTreatment = new System.Windows.Forms.ComboBox();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMar = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtlblStrtsfrm = new System.Windows.Forms.TextBox();
            this.txtCopy = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLabel = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.cmbFromTime = new System.Windows.Forms.ComboBox();
            this.cmbToTime = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtfilldate = new GARLADOR.Date();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpPrintMARDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(196, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564950;
            this.lblName.Text = "Patient ";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(726, 39);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(62, 23);
            this.btnSelectAll.TabIndex = 11;
            this.btnSelectAll.Text = "Sel &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All NH\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(422, 273);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(118, 78);
            this.DGVPName.TabIndex = 767564929;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(866, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(84, 23);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "Print &Label";
            this.toolTip1.SetToolTip(this.btnPrint, "Print MTS Label\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new System.Drawing.Point(549, 14);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new System.Drawing.Size(59, 17);
            this.chkOption.TabIndex = 2;
            this.chkOption.Text = "Patient";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkOption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkOption_KeyPress);
            this.chkOption.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkOption.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(646, 39);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(76, 23);
            this.btnGenReport.TabIndex = 10;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate the Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(792, 39);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(70, 23);
            this.btnUnselect.TabIndex = 12;
            this.btnUnselect.Text = "Unsel &All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(9, 72);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1088, 517);
            this.dgvSearch.TabIndex = 767564928;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1018, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(62, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(954, 39);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 23);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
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
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.cmbFromTime);
            this.grpPrintMARDetails.Controls.Add(this.cmbToTime);
            this.grpPrintMARDetails.Controls.Add(this.lblFrom);
            this.grpPrintMARDetails.Controls.Add(this.lblTo);
            this.grpPrintMARDetails.Controls.Add(this.checkBox1);
            this.grpPrintMARDetails.Controls.Add(this.dtfilldate);
            this.grpPrintMARDetails.Controls.Add(this.cmbIsTreatment);
            this.grpPrintMARDetails.Controls.Add(this.lblChangeAmt);
            this.grpPrintMARDetails.Controls.Add(this.label4);
            this.grpPrintMARDetails.Controls.Add(this.cmbMar);
            this.grpPrintMARDetails.Controls.Add(this.label3);
            this.grpPrintMARDetails.Controls.Add(this.label2);
            this.grpPrintMARDetails.Controls.Add(this.txtlblStrtsfrm);
            this.grpPrintMARDetails.Controls.Add(this.txtCopy);
            this.grpPrintMARDetails.Controls.Add(this.label1);
            this.grpPrintMARDetails.Controls.Add(this.cmbLabel);
            this.grpPrintMARDetails.Controls.Add(this.progressBar1);
            this.grpPrintMARDetails.Controls.Add(this.btnExport);
            this.grpPrintMARDetails.Controls.Add(this.btnSelectAll);
            this.grpPrintMARDetails.Controls.Add(this.chkOption);
            this.grpPrintMARDetails.Controls.Add(this.btnPrint);
            this.grpPrintMARDetails.Controls.Add(this.btnUnselect);
            this.grpPrintMARDetails.Controls.Add(this.lblName);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Controls.Add(this.lblNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.txtPName);
            this.grpPrintMARDetails.Controls.Add(this.cmbNursingHome);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(9, 4);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1088, 66);
            this.grpPrintMARDetails.TabIndex = 767564914;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(611, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(93, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Apply Fill Date";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // cmbIsTreatment
            // 
            this.cmbIsTreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsTreatment.FormattingEnabled = true;
            this.cmbIsTreatment.Items.AddRange(new object[] {
            "All",
            "Maintanence",
            "Non-Maintanence",
            "PRN",
            "Non-PRN"});
            this.cmbIsTreatment.Location = new System.Drawing.Point(515, 40);
            this.cmbIsTreatment.Name = "cmbIsTreatment";
            this.cmbIsTreatment.Size = new System.Drawing.Size(129, 21);
            this.cmbIsTreatment.TabIndex = 9;
            this.cmbIsTreatment.SelectedIndexChanged += new System.EventHandler(this.cmbIsTreatment_SelectedIndexChanged);
            this.cmbIsTreatment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIsTreatment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblChangeAmt
            // 
            this.lblChangeAmt.AutoSize = true;
            this.lblChangeAmt.Location = new System.Drawing.Point(464, 44);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(47, 13);
            this.lblChangeAmt.TabIndex = 767564973;
            this.lblChangeAmt.Text = "Rx Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(367, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 767564970;
            this.label4.Text = "Mar";
            // 
            // cmbMar
            // 
            this.cmbMar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMar.DropDownWidth = 160;
            this.cmbMar.FormattingEnabled = true;
            this.cmbMar.Items.AddRange(new object[] {
            "All",
            "Yes",
            "No"});
            this.cmbMar.Location = new System.Drawing.Point(397, 40);
            this.cmbMar.Name = "cmbMar";
            this.cmbMar.Size = new System.Drawing.Size(63, 21);
            this.cmbMar.TabIndex = 8;
            this.cmbMar.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMar.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 767564969;
            this.label3.Text = "Start From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(216, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 767564968;
            this.label2.Text = "Copy";
            // 
            // txtlblStrtsfrm
            // 
            this.txtlblStrtsfrm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlblStrtsfrm.Location = new System.Drawing.Point(341, 40);
            this.txtlblStrtsfrm.Name = "txtlblStrtsfrm";
            this.txtlblStrtsfrm.Size = new System.Drawing.Size(20, 20);
            this.txtlblStrtsfrm.TabIndex = 7;
            // 
            // txtCopy
            // 
            this.txtCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopy.Location = new System.Drawing.Point(252, 40);
            this.txtCopy.Name = "txtCopy";
            this.txtCopy.Size = new System.Drawing.Size(21, 20);
            this.txtCopy.TabIndex = 6;
            this.txtCopy.Text = "1";
            this.txtCopy.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCopy.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Label Type";
            // 
            // cmbLabel
            // 
            this.cmbLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabel.DropDownWidth = 160;
            this.cmbLabel.FormattingEnabled = true;
            this.cmbLabel.Location = new System.Drawing.Point(66, 40);
            this.cmbLabel.Name = "cmbLabel";
            this.cmbLabel.Size = new System.Drawing.Size(144, 21);
            this.cmbLabel.TabIndex = 5;
            this.cmbLabel.SelectedIndexChanged += new System.EventHandler(this.cmbLabel_SelectedIndexChanged);
            this.cmbLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(252, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(513, 9);
            this.progressBar1.TabIndex = 767564966;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(163, 20);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Print Multi Dose Label";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(212, 16);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 8;
            this.lblNursingHome.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 220;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(242, 12);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(301, 21);
            this.cmbNursingHome.TabIndex = 1;
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // cmbFromTime
            // 
            this.cmbFromTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromTime.FormattingEnabled = true;
            this.cmbFromTime.Items.AddRange(new object[] {
            "12:00 AM",
            "12:30 AM",
            "01:00 AM",
            "01:30 AM",
            "02:00 AM",
            "02:30 AM",
            "03:00 AM",
            "03:30 AM",
            "04:00 AM",
            "04:30 AM",
            "05:00 AM",
            "05:30 AM",
            "06:00 AM",
            "06:30 AM",
            "07:00 AM",
            "07:30 AM",
            "08:00 AM",
            "08:30 AM",
            "09:00 AM",
            "09:30 AM",
            "10:00 AM",
            "10:30 AM",
            "11:00 AM",
            "11:30 AM",
            "12:00 PM",
            "12:30 PM",
            "01:00 PM",
            "01:30 PM",
            "02:00 PM",
            "02:30 PM",
            "03:00 PM",
            "03:30 PM",
            "04:00 PM",
            "04:30 PM",
            "05:00 PM",
            "05:30 PM",
            "06:00 PM",
            "06:30 PM",
            "07:00 PM",
            "07:30 PM",
            "08:00 PM",
            "08:30 PM",
            "09:00 PM",
            "09:30 PM",
            "10:00 PM",
            "10:30 PM",
            "11:00 PM",
            "11:30 PM"});
            this.cmbFromTime.Location = new System.Drawing.Point(906, 12);
            this.cmbFromTime.Name = "cmbFromTime";
            this.cmbFromTime.Size = new System.Drawing.Size(74, 21);
            this.cmbFromTime.TabIndex = 767564974;
            this.cmbFromTime.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFromTime.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbToTime
            // 
            this.cmbToTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToTime.FormattingEnabled = true;
            this.cmbToTime.Items.AddRange(new object[] {
            "12:00 AM",
            "12:30 AM",
            "01:00 AM",
            "01:30 AM",
            "02:00 AM",
            "02:30 AM",
            "03:00 AM",
            "03:30 AM",
            "04:00 AM",
            "04:30 AM",
            "05:00 AM",
            "05:30 AM",
            "06:00 AM",
            "06:30 AM",
            "07:00 AM",
            "07:30 AM",
            "08:00 AM",
            "08:30 AM",
            "09:00 AM",
            "09:30 AM",
            "10:00 AM",
            "10:30 AM",
            "11:00 AM",
            "11:30 AM",
            "12:00 PM",
            "12:30 PM",
            "01:00 PM",
            "01:30 PM",
            "02:00 PM",
            "02:30 PM",
            "03:00 PM",
            "03:30 PM",
            "04:00 PM",
            "04:30 PM",
            "05:00 PM",
            "05:30 PM",
            "06:00 PM",
            "06:30 PM",
            "07:00 PM",
            "07:30 PM",
            "08:00 PM",
            "08:30 PM",
            "09:00 PM",
            "09:30 PM",
            "10:00 PM",
            "10:30 PM",
            "11:00 PM",
            "11:30 PM"});
            this.cmbToTime.Location = new System.Drawing.Point(1009, 12);
            this.cmbToTime.Name = "cmbToTime";
            this.cmbToTime.Size = new System.Drawing.Size(71, 21);
            this.cmbToTime.TabIndex = 767564975;
            this.cmbToTime.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbToTime.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Location = new System.Drawing.Point(824, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(75, 13);
            this.lblFrom.TabIndex = 767564976;
            this.lblFrom.Text = "Timings : From";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Location = new System.Drawing.Point(985, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 767564977;
            this.lblTo.Text = "To ";
            // 
            // dtfilldate
            // 
            this.dtfilldate.Checked = false;
            this.dtfilldate.CustomFormat = "MM/dd/yyyy";
            this.dtfilldate.Direction = "right";
            this.dtfilldate.Enabled = false;
            this.dtfilldate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold);
            this.dtfilldate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtfilldate.Location = new System.Drawing.Point(714, 13);
            this.dtfilldate.Name = "dtfilldate";
            this.dtfilldate.Size = new System.Drawing.Size(104, 18);
            this.dtfilldate.TabIndex = 4;
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(242, 13);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new System.Drawing.Size(301, 18);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            this.txtPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // MTSDispillMultiDose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 619);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Controls.Add(this.DGVPName);
            this.Name = "MTSDispillMultiDose";
            this.Text = "DispillMultiDose";
            this.Load += new System.EventHandler(this.DispillMultiDose_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MTSDispillMultiDose_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnSelectAll;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chkOption;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Panel grpPrintMARDetails;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridView DGVPName;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox txtCopy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbLabel;
        private System.Windows.Forms.TextBox txtlblStrtsfrm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMar;
        private System.Windows.Forms.ComboBox cmbIsTreatment;
        private System.Windows.Forms.Label lblChangeAmt;
        private GARLADOR.Date dtfilldate;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cmbFromTime;
        private System.Windows.Forms.ComboBox cmbToTime;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
    }
}
