namespace GARLADOR
{
    partial class Printing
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
            this.cmbDrugEduMsgWithLabel = new System.Windows.Forms.ComboBox();
            this.grrpPharmacyDetails = new System.Windows.Forms.Panel();
            this.cmbCompoundPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbCompoundPrinter = new System.Windows.Forms.ComboBox();
            this.lblCompoundPrinter = new System.Windows.Forms.Label();
            this.cmbPhOrderTray = new System.Windows.Forms.ComboBox();
            this.cmbPhOrderSeat = new System.Windows.Forms.ComboBox();
            this.lblPhOrderSeat = new System.Windows.Forms.Label();
            this.cmbFaxModem = new System.Windows.Forms.ComboBox();
            this.cmbCasseteLabel = new System.Windows.Forms.ComboBox();
            this.cmbMTSlabel = new System.Windows.Forms.ComboBox();
            this.cmbNhLabel = new System.Windows.Forms.ComboBox();
            this.cmbLogLabel = new System.Windows.Forms.ComboBox();
            this.cmbRxMarPrinter = new System.Windows.Forms.ComboBox();
            this.cmbDefaultPrinter = new System.Windows.Forms.ComboBox();
            this.cmbRxlabelPrinter = new System.Windows.Forms.ComboBox();
            this.cmbCassetTray = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbMTSTray = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPageSize = new System.Windows.Forms.ComboBox();
            this.txtHE = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtVE = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtHR = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVR = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbScanner = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNHLabelTray = new System.Windows.Forms.ComboBox();
            this.cmbLogLabelTray = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblHarddiskno = new System.Windows.Forms.Label();
            this.CMBMarPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbLabelPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbDefaultPrinterTray = new System.Windows.Forms.ComboBox();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.lblFaxMachine = new System.Windows.Forms.Label();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.lblRxMARPrinter = new System.Windows.Forms.Label();
            this.lblRxLabelPrinter = new System.Windows.Forms.Label();
            this.lblDefaultPrinter = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblDrugEduMsgWithLabel = new System.Windows.Forms.Label();
            this.btnPhmySave = new System.Windows.Forms.Button();
            this.btnPhmySaveExit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grrpPharmacyDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbDrugEduMsgWithLabel
            // 
            this.cmbDrugEduMsgWithLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugEduMsgWithLabel.FormattingEnabled = true;
            this.cmbDrugEduMsgWithLabel.Location = new System.Drawing.Point(6, 14);
            this.cmbDrugEduMsgWithLabel.Name = "cmbDrugEduMsgWithLabel";
            this.cmbDrugEduMsgWithLabel.Size = new System.Drawing.Size(103, 21);
            this.cmbDrugEduMsgWithLabel.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmbDrugEduMsgWithLabel, "Select default value for Drug education message for lable");
            this.cmbDrugEduMsgWithLabel.Visible = false;
            // 
            // grrpPharmacyDetails
            // 
            this.grrpPharmacyDetails.Controls.Add(this.cmbCompoundPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCompoundPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblCompoundPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbPhOrderTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbPhOrderSeat);
            this.grrpPharmacyDetails.Controls.Add(this.lblPhOrderSeat);
            this.grrpPharmacyDetails.Controls.Add(this.cmbFaxModem);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCasseteLabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbMTSlabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbNhLabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbLogLabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbRxMarPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbDefaultPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbRxlabelPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCassetTray);
            this.grrpPharmacyDetails.Controls.Add(this.label10);
            this.grrpPharmacyDetails.Controls.Add(this.cmbMTSTray);
            this.grrpPharmacyDetails.Controls.Add(this.label9);
            this.grrpPharmacyDetails.Controls.Add(this.cmbPageSize);
            this.grrpPharmacyDetails.Controls.Add(this.txtHE);
            this.grrpPharmacyDetails.Controls.Add(this.label8);
            this.grrpPharmacyDetails.Controls.Add(this.txtVE);
            this.grrpPharmacyDetails.Controls.Add(this.label7);
            this.grrpPharmacyDetails.Controls.Add(this.txtHR);
            this.grrpPharmacyDetails.Controls.Add(this.label6);
            this.grrpPharmacyDetails.Controls.Add(this.txtVR);
            this.grrpPharmacyDetails.Controls.Add(this.label5);
            this.grrpPharmacyDetails.Controls.Add(this.cmbScanner);
            this.grrpPharmacyDetails.Controls.Add(this.label4);
            this.grrpPharmacyDetails.Controls.Add(this.cmbNHLabelTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbLogLabelTray);
            this.grrpPharmacyDetails.Controls.Add(this.label1);
            this.grrpPharmacyDetails.Controls.Add(this.label2);
            this.grrpPharmacyDetails.Controls.Add(this.label3);
            this.grrpPharmacyDetails.Controls.Add(this.lblHarddiskno);
            this.grrpPharmacyDetails.Controls.Add(this.CMBMarPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbLabelPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbDefaultPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.txtPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblFaxMachine);
            this.grrpPharmacyDetails.Controls.Add(this.txtRec);
            this.grrpPharmacyDetails.Controls.Add(this.lblRxMARPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblRxLabelPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblDefaultPrinter);
            this.grrpPharmacyDetails.Location = new System.Drawing.Point(13, 61);
            this.grrpPharmacyDetails.Name = "grrpPharmacyDetails";
            this.grrpPharmacyDetails.Size = new System.Drawing.Size(1103, 360);
            this.grrpPharmacyDetails.TabIndex = 1;
            this.grrpPharmacyDetails.Text = "Printing";
            // 
            // cmbCompoundPrinterTray
            // 
            this.cmbCompoundPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundPrinterTray.FormattingEnabled = true;
            this.cmbCompoundPrinterTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbCompoundPrinterTray.Location = new System.Drawing.Point(477, 250);
            this.cmbCompoundPrinterTray.Name = "cmbCompoundPrinterTray";
            this.cmbCompoundPrinterTray.Size = new System.Drawing.Size(161, 21);
            this.cmbCompoundPrinterTray.TabIndex = 20;
            this.cmbCompoundPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCompoundPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbCompoundPrinter
            // 
            this.cmbCompoundPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundPrinter.FormattingEnabled = true;
            this.cmbCompoundPrinter.Items.AddRange(new object[] {
            "Select"});
            this.cmbCompoundPrinter.Location = new System.Drawing.Point(192, 246);
            this.cmbCompoundPrinter.Name = "cmbCompoundPrinter";
            this.cmbCompoundPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbCompoundPrinter.TabIndex = 18;
            this.toolTip1.SetToolTip(this.cmbCompoundPrinter, " ");
            this.cmbCompoundPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCompoundPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblCompoundPrinter
            // 
            this.lblCompoundPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblCompoundPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompoundPrinter.Location = new System.Drawing.Point(67, 250);
            this.lblCompoundPrinter.Name = "lblCompoundPrinter";
            this.lblCompoundPrinter.Size = new System.Drawing.Size(112, 13);
            this.lblCompoundPrinter.TabIndex = 181;
            this.lblCompoundPrinter.Text = "Compound Label";
            this.lblCompoundPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPhOrderTray
            // 
            this.cmbPhOrderTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhOrderTray.FormattingEnabled = true;
            this.cmbPhOrderTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbPhOrderTray.Location = new System.Drawing.Point(477, 223);
            this.cmbPhOrderTray.Name = "cmbPhOrderTray";
            this.cmbPhOrderTray.Size = new System.Drawing.Size(161, 21);
            this.cmbPhOrderTray.TabIndex = 17;
            this.toolTip1.SetToolTip(this.cmbPhOrderTray, "Select default value for Order Seat message for lable");
            this.cmbPhOrderTray.SelectedIndexChanged += new System.EventHandler(this.cmbPhOrderTray_SelectedIndexChanged);
            this.cmbPhOrderTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPhOrderTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPhOrderSeat
            // 
            this.cmbPhOrderSeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhOrderSeat.FormattingEnabled = true;
            this.cmbPhOrderSeat.Items.AddRange(new object[] {
            "Select"});
            this.cmbPhOrderSeat.Location = new System.Drawing.Point(192, 219);
            this.cmbPhOrderSeat.Name = "cmbPhOrderSeat";
            this.cmbPhOrderSeat.Size = new System.Drawing.Size(267, 21);
            this.cmbPhOrderSeat.TabIndex = 16;
            this.toolTip1.SetToolTip(this.cmbPhOrderSeat, "Select default value for Drug education message for lable");
            this.cmbPhOrderSeat.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPhOrderSeat.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblPhOrderSeat
            // 
            this.lblPhOrderSeat.BackColor = System.Drawing.Color.Transparent;
            this.lblPhOrderSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhOrderSeat.Location = new System.Drawing.Point(67, 223);
            this.lblPhOrderSeat.Name = "lblPhOrderSeat";
            this.lblPhOrderSeat.Size = new System.Drawing.Size(112, 13);
            this.lblPhOrderSeat.TabIndex = 178;
            this.lblPhOrderSeat.Text = "Phy Order Sheet";
            this.lblPhOrderSeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFaxModem
            // 
            this.cmbFaxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaxModem.FormattingEnabled = true;
            this.cmbFaxModem.Items.AddRange(new object[] {
            "Select"});
            this.cmbFaxModem.Location = new System.Drawing.Point(192, 275);
            this.cmbFaxModem.Name = "cmbFaxModem";
            this.cmbFaxModem.Size = new System.Drawing.Size(267, 21);
            this.cmbFaxModem.TabIndex = 21;
            this.cmbFaxModem.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFaxModem.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbCasseteLabel
            // 
            this.cmbCasseteLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCasseteLabel.FormattingEnabled = true;
            this.cmbCasseteLabel.Items.AddRange(new object[] {
            "Select"});
            this.cmbCasseteLabel.Location = new System.Drawing.Point(192, 191);
            this.cmbCasseteLabel.Name = "cmbCasseteLabel";
            this.cmbCasseteLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbCasseteLabel.TabIndex = 14;
            this.cmbCasseteLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCasseteLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbMTSlabel
            // 
            this.cmbMTSlabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSlabel.FormattingEnabled = true;
            this.cmbMTSlabel.Items.AddRange(new object[] {
            "Select"});
            this.cmbMTSlabel.Location = new System.Drawing.Point(192, 165);
            this.cmbMTSlabel.Name = "cmbMTSlabel";
            this.cmbMTSlabel.Size = new System.Drawing.Size(267, 21);
            this.cmbMTSlabel.TabIndex = 12;
            this.cmbMTSlabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMTSlabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbNhLabel
            // 
            this.cmbNhLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNhLabel.FormattingEnabled = true;
            this.cmbNhLabel.Items.AddRange(new object[] {
            "Select"});
            this.cmbNhLabel.Location = new System.Drawing.Point(192, 138);
            this.cmbNhLabel.Name = "cmbNhLabel";
            this.cmbNhLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbNhLabel.TabIndex = 10;
            this.cmbNhLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNhLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbLogLabel
            // 
            this.cmbLogLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogLabel.FormattingEnabled = true;
            this.cmbLogLabel.Items.AddRange(new object[] {
            "Select"});
            this.cmbLogLabel.Location = new System.Drawing.Point(192, 110);
            this.cmbLogLabel.Name = "cmbLogLabel";
            this.cmbLogLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbLogLabel.TabIndex = 8;
            this.cmbLogLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLogLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbRxMarPrinter
            // 
            this.cmbRxMarPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxMarPrinter.FormattingEnabled = true;
            this.cmbRxMarPrinter.Items.AddRange(new object[] {
            "Select"});
            this.cmbRxMarPrinter.Location = new System.Drawing.Point(192, 77);
            this.cmbRxMarPrinter.Name = "cmbRxMarPrinter";
            this.cmbRxMarPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbRxMarPrinter.TabIndex = 6;
            this.cmbRxMarPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxMarPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbDefaultPrinter
            // 
            this.cmbDefaultPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultPrinter.FormattingEnabled = true;
            this.cmbDefaultPrinter.Items.AddRange(new object[] {
            "Select"});
            this.cmbDefaultPrinter.Location = new System.Drawing.Point(192, 44);
            this.cmbDefaultPrinter.Name = "cmbDefaultPrinter";
            this.cmbDefaultPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbDefaultPrinter.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbDefaultPrinter, "Select default value for Drug education message for lable");
            this.cmbDefaultPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbRxlabelPrinter
            // 
            this.cmbRxlabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxlabelPrinter.FormattingEnabled = true;
            this.cmbRxlabelPrinter.Items.AddRange(new object[] {
            "Select"});
            this.cmbRxlabelPrinter.Location = new System.Drawing.Point(192, 11);
            this.cmbRxlabelPrinter.Name = "cmbRxlabelPrinter";
            this.cmbRxlabelPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbRxlabelPrinter.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbRxlabelPrinter, "Select default value for Drug education message for lable");
            this.cmbRxlabelPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxlabelPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbCassetTray
            // 
            this.cmbCassetTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCassetTray.FormattingEnabled = true;
            this.cmbCassetTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbCassetTray.Location = new System.Drawing.Point(477, 193);
            this.cmbCassetTray.Name = "cmbCassetTray";
            this.cmbCassetTray.Size = new System.Drawing.Size(161, 21);
            this.cmbCassetTray.TabIndex = 15;
            this.toolTip1.SetToolTip(this.cmbCassetTray, "Select default value for Drug education message for lable");
            this.cmbCassetTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCassetTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(49, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 168;
            this.label10.Text = "OPUS Cassette Label";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMTSTray
            // 
            this.cmbMTSTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSTray.FormattingEnabled = true;
            this.cmbMTSTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbMTSTray.Location = new System.Drawing.Point(477, 164);
            this.cmbMTSTray.Name = "cmbMTSTray";
            this.cmbMTSTray.Size = new System.Drawing.Size(161, 21);
            this.cmbMTSTray.TabIndex = 13;
            this.toolTip1.SetToolTip(this.cmbMTSTray, "Select default value for Drug education message for lable");
            this.cmbMTSTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMTSTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMTSTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMTSTray_KeyPress);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(91, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 165;
            this.label9.Text = "MTS Label";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPageSize
            // 
            this.cmbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSize.FormattingEnabled = true;
            this.cmbPageSize.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbPageSize.Location = new System.Drawing.Point(654, 12);
            this.cmbPageSize.Name = "cmbPageSize";
            this.cmbPageSize.Size = new System.Drawing.Size(122, 21);
            this.cmbPageSize.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmbPageSize, "Select default value for Drug education message for lable");
            this.cmbPageSize.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPageSize.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPageSize_KeyPress);
            // 
            // txtHE
            // 
            this.txtHE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHE.Location = new System.Drawing.Point(623, 305);
            this.txtHE.MaxLength = 50;
            this.txtHE.Name = "txtHE";
            this.txtHE.Size = new System.Drawing.Size(72, 20);
            this.txtHE.TabIndex = 25;
            this.txtHE.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtHE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHE_KeyPress);
            this.txtHE.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(620, 290);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 161;
            this.label8.Text = "Horizontal Ext";
            // 
            // txtVE
            // 
            this.txtVE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVE.Location = new System.Drawing.Point(704, 305);
            this.txtVE.MaxLength = 50;
            this.txtVE.Name = "txtVE";
            this.txtVE.Size = new System.Drawing.Size(72, 20);
            this.txtVE.TabIndex = 26;
            this.txtVE.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtVE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVE_KeyPress);
            this.txtVE.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(701, 289);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 159;
            this.label7.Text = "Vertical Ext";
            // 
            // txtHR
            // 
            this.txtHR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHR.Location = new System.Drawing.Point(465, 305);
            this.txtHR.MaxLength = 50;
            this.txtHR.Name = "txtHR";
            this.txtHR.Size = new System.Drawing.Size(72, 20);
            this.txtHR.TabIndex = 23;
            this.txtHR.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtHR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHR_KeyPress);
            this.txtHR.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(464, 291);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 157;
            this.label6.Text = "Horizontal Res";
            // 
            // txtVR
            // 
            this.txtVR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVR.Location = new System.Drawing.Point(545, 305);
            this.txtVR.MaxLength = 50;
            this.txtVR.Name = "txtVR";
            this.txtVR.Size = new System.Drawing.Size(72, 20);
            this.txtVR.TabIndex = 24;
            this.txtVR.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtVR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVR_KeyPress);
            this.txtVR.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(550, 292);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 155;
            this.label5.Text = "Verticle Res";
            // 
            // cmbScanner
            // 
            this.cmbScanner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanner.FormattingEnabled = true;
            this.cmbScanner.Location = new System.Drawing.Point(192, 305);
            this.cmbScanner.Name = "cmbScanner";
            this.cmbScanner.Size = new System.Drawing.Size(267, 21);
            this.cmbScanner.TabIndex = 22;
            this.toolTip1.SetToolTip(this.cmbScanner, "Select default value for Drug education message for lable");
            this.cmbScanner.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbScanner.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbScanner_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(67, 309);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 153;
            this.label4.Text = "Scanner";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNHLabelTray
            // 
            this.cmbNHLabelTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNHLabelTray.FormattingEnabled = true;
            this.cmbNHLabelTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbNHLabelTray.Location = new System.Drawing.Point(477, 137);
            this.cmbNHLabelTray.Name = "cmbNHLabelTray";
            this.cmbNHLabelTray.Size = new System.Drawing.Size(161, 21);
            this.cmbNHLabelTray.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cmbNHLabelTray, "Select default value for Drug education message for lable");
            this.cmbNHLabelTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNHLabelTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNHLabelTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNHLabelTray_KeyPress);
            // 
            // cmbLogLabelTray
            // 
            this.cmbLogLabelTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogLabelTray.FormattingEnabled = true;
            this.cmbLogLabelTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbLogLabelTray.Location = new System.Drawing.Point(477, 110);
            this.cmbLogLabelTray.Name = "cmbLogLabelTray";
            this.cmbLogLabelTray.Size = new System.Drawing.Size(161, 21);
            this.cmbLogLabelTray.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cmbLogLabelTray, "Select default value for Drug education message for lable");
            this.cmbLogLabelTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLogLabelTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLogLabelTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLogLabelTray_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(91, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 150;
            this.label1.Text = "NH Label";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(39, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 149;
            this.label2.Text = "Rx Log Label";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(84, 329);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 146;
            this.label3.Text = "Machine ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHarddiskno
            // 
            this.lblHarddiskno.BackColor = System.Drawing.Color.Transparent;
            this.lblHarddiskno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHarddiskno.Location = new System.Drawing.Point(192, 329);
            this.lblHarddiskno.Name = "lblHarddiskno";
            this.lblHarddiskno.Size = new System.Drawing.Size(425, 15);
            this.lblHarddiskno.TabIndex = 141;
            this.lblHarddiskno.Text = "Report Printer";
            // 
            // CMBMarPrinterTray
            // 
            this.CMBMarPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBMarPrinterTray.FormattingEnabled = true;
            this.CMBMarPrinterTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.CMBMarPrinterTray.Location = new System.Drawing.Point(477, 77);
            this.CMBMarPrinterTray.Name = "CMBMarPrinterTray";
            this.CMBMarPrinterTray.Size = new System.Drawing.Size(161, 21);
            this.CMBMarPrinterTray.TabIndex = 7;
            this.toolTip1.SetToolTip(this.CMBMarPrinterTray, "Select default value for Drug education message for lable");
            this.CMBMarPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.CMBMarPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CMBMarPrinterTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CMBMarPrinterTray_KeyPress);
            // 
            // cmbLabelPrinterTray
            // 
            this.cmbLabelPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPrinterTray.FormattingEnabled = true;
            this.cmbLabelPrinterTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbLabelPrinterTray.Location = new System.Drawing.Point(477, 12);
            this.cmbLabelPrinterTray.Name = "cmbLabelPrinterTray";
            this.cmbLabelPrinterTray.Size = new System.Drawing.Size(161, 21);
            this.cmbLabelPrinterTray.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbLabelPrinterTray, "Select default value for Drug education message for lable");
            this.cmbLabelPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLabelPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLabelPrinterTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLabelPrinterTray_KeyPress);
            // 
            // cmbDefaultPrinterTray
            // 
            this.cmbDefaultPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultPrinterTray.FormattingEnabled = true;
            this.cmbDefaultPrinterTray.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbDefaultPrinterTray.Location = new System.Drawing.Point(477, 44);
            this.cmbDefaultPrinterTray.Name = "cmbDefaultPrinterTray";
            this.cmbDefaultPrinterTray.Size = new System.Drawing.Size(161, 21);
            this.cmbDefaultPrinterTray.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbDefaultPrinterTray, "Select default value for Drug education message for lable");
            this.cmbDefaultPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultPrinterTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDefaultPrinterTray_KeyPress);
            // 
            // txtPrinter
            // 
            this.txtPrinter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrinter.Location = new System.Drawing.Point(922, 3);
            this.txtPrinter.Multiline = true;
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPrinter.Size = new System.Drawing.Size(126, 75);
            this.txtPrinter.TabIndex = 136;
            this.txtPrinter.Visible = false;
            // 
            // lblFaxMachine
            // 
            this.lblFaxMachine.BackColor = System.Drawing.Color.Transparent;
            this.lblFaxMachine.Location = new System.Drawing.Point(75, 278);
            this.lblFaxMachine.Name = "lblFaxMachine";
            this.lblFaxMachine.Size = new System.Drawing.Size(104, 13);
            this.lblFaxMachine.TabIndex = 135;
            this.lblFaxMachine.Text = "Fax Machine";
            this.lblFaxMachine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(43, 26);
            this.txtRec.Name = "txtRec";
            this.txtRec.ReadOnly = true;
            this.txtRec.Size = new System.Drawing.Size(100, 20);
            this.txtRec.TabIndex = 133;
            this.txtRec.Visible = false;
            // 
            // lblRxMARPrinter
            // 
            this.lblRxMARPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblRxMARPrinter.Location = new System.Drawing.Point(63, 79);
            this.lblRxMARPrinter.Name = "lblRxMARPrinter";
            this.lblRxMARPrinter.Size = new System.Drawing.Size(116, 13);
            this.lblRxMARPrinter.TabIndex = 10;
            this.lblRxMARPrinter.Text = "Rx MAR Printer";
            this.lblRxMARPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRxLabelPrinter
            // 
            this.lblRxLabelPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblRxLabelPrinter.Location = new System.Drawing.Point(61, 14);
            this.lblRxLabelPrinter.Name = "lblRxLabelPrinter";
            this.lblRxLabelPrinter.Size = new System.Drawing.Size(118, 13);
            this.lblRxLabelPrinter.TabIndex = 6;
            this.lblRxLabelPrinter.Text = "Rx Label Printer";
            this.lblRxLabelPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultPrinter.Location = new System.Drawing.Point(71, 47);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(108, 13);
            this.lblDefaultPrinter.TabIndex = 2;
            this.lblDefaultPrinter.Text = "Report Printer";
            this.lblDefaultPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(922, 7);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(126, 25);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "View All &Printers";
            this.toolTip1.SetToolTip(this.btnClear, "View All Printers\r\nAlt + P");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnClear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnClear_KeyPress);
            this.btnClear.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblDrugEduMsgWithLabel
            // 
            this.lblDrugEduMsgWithLabel.AutoSize = true;
            this.lblDrugEduMsgWithLabel.BackColor = System.Drawing.Color.Transparent;
            this.lblDrugEduMsgWithLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugEduMsgWithLabel.Location = new System.Drawing.Point(3, 6);
            this.lblDrugEduMsgWithLabel.Name = "lblDrugEduMsgWithLabel";
            this.lblDrugEduMsgWithLabel.Size = new System.Drawing.Size(178, 13);
            this.lblDrugEduMsgWithLabel.TabIndex = 4;
            this.lblDrugEduMsgWithLabel.Text = "Drug Education Message with Label";
            this.lblDrugEduMsgWithLabel.Visible = false;
            // 
            // btnPhmySave
            // 
            this.btnPhmySave.Location = new System.Drawing.Point(367, 6);
            this.btnPhmySave.Name = "btnPhmySave";
            this.btnPhmySave.Size = new System.Drawing.Size(80, 27);
            this.btnPhmySave.TabIndex = 1;
            this.btnPhmySave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnPhmySave, " Save  Data\r\nAlt + S");
            this.btnPhmySave.UseVisualStyleBackColor = true;
            this.btnPhmySave.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPhmySave.Click += new System.EventHandler(this.btnPhmySave_Click);
            this.btnPhmySave.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnPhmySave.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPhmySave.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnPhmySaveExit
            // 
            this.btnPhmySaveExit.Location = new System.Drawing.Point(468, 6);
            this.btnPhmySaveExit.Name = "btnPhmySaveExit";
            this.btnPhmySaveExit.Size = new System.Drawing.Size(88, 27);
            this.btnPhmySaveExit.TabIndex = 2;
            this.btnPhmySaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnPhmySaveExit, "Enter Save and Exit\r\nAlt + E");
            this.btnPhmySaveExit.UseVisualStyleBackColor = true;
            this.btnPhmySaveExit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPhmySaveExit.Click += new System.EventHandler(this.btnPhmySaveExit_Click);
            this.btnPhmySaveExit.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnPhmySaveExit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPhmySaveExit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(577, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPhmySave);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnPhmySaveExit);
            this.groupBox1.Controls.Add(this.lblDrugEduMsgWithLabel);
            this.groupBox1.Controls.Add(this.cmbDrugEduMsgWithLabel);
            this.groupBox1.Location = new System.Drawing.Point(13, 427);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1104, 38);
            this.groupBox1.TabIndex = 2;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnClear);
            this.grpHeader.Location = new System.Drawing.Point(13, 13);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1103, 42);
            this.grpHeader.TabIndex = 767564882;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(15, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(110, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Printer Setting";
            // 
            // Printing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 509);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grrpPharmacyDetails);
            this.Name = "Printing";
            this.Text = "Printing";
            this.Load += new System.EventHandler(this.Printing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Printing_KeyDown);
            this.grrpPharmacyDetails.ResumeLayout(false);
            this.grrpPharmacyDetails.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbDrugEduMsgWithLabel;
        private System.Windows.Forms.Panel grrpPharmacyDetails;
        private System.Windows.Forms.Label lblRxLabelPrinter;
        private System.Windows.Forms.Label lblDrugEduMsgWithLabel;
        private System.Windows.Forms.Label lblDefaultPrinter;
        private System.Windows.Forms.Button btnPhmySave;
        private System.Windows.Forms.Button btnPhmySaveExit;
        private System.Windows.Forms.Label lblRxMARPrinter;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label lblFaxMachine;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txtPrinter;
        private System.Windows.Forms.ComboBox cmbDefaultPrinterTray;
        private System.Windows.Forms.ComboBox CMBMarPrinterTray;
        private System.Windows.Forms.ComboBox cmbLabelPrinterTray;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbNHLabelTray;
        private System.Windows.Forms.ComboBox cmbLogLabelTray;
        private System.Windows.Forms.ComboBox cmbPageSize;
        private System.Windows.Forms.ComboBox cmbMTSTray;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCassetTray;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbRxlabelPrinter;
        private System.Windows.Forms.ComboBox cmbCasseteLabel;
        private System.Windows.Forms.ComboBox cmbMTSlabel;
        private System.Windows.Forms.ComboBox cmbNhLabel;
        private System.Windows.Forms.ComboBox cmbLogLabel;
        private System.Windows.Forms.ComboBox cmbRxMarPrinter;
        private System.Windows.Forms.ComboBox cmbDefaultPrinter;
        private System.Windows.Forms.ComboBox cmbFaxModem;
        private System.Windows.Forms.Label lblPhOrderSeat;
        private System.Windows.Forms.ComboBox cmbPhOrderTray;
        private System.Windows.Forms.ComboBox cmbPhOrderSeat;
        private System.Windows.Forms.TextBox txtHE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtVE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtHR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtVR;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbScanner;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblHarddiskno;
        private System.Windows.Forms.ComboBox cmbCompoundPrinterTray;
        private System.Windows.Forms.ComboBox cmbCompoundPrinter;
        private System.Windows.Forms.Label lblCompoundPrinter;
    }
}
