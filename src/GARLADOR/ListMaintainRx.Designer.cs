using System;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;

namespace GARLADOR
{
    public partial class ListMaintainRx
    {

        #region Local Variables

        // Variable 'components'.
        private System.ComponentModel.IContainer components = null;

        #endregion #region Local Variables


        #region Designer Auto Generated

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	
		/// <summary>
		/// Required method for Designer support - do not modify the contents 
		/// of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblTotalRx = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPRINTONMAR = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.lblPatient = new System.Windows.Forms.Label();
            this.cmbIsTreatment = new System.Windows.Forms.ComboBox();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUnSellectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSendTOBatchRefill = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFax = new System.Windows.Forms.Button();
            this.cmbDeliveryLbl = new System.Windows.Forms.ComboBox();
            this.btnDeliveryLogPrint = new System.Windows.Forms.Button();
            this.BtnDeliveryLogPreview = new System.Windows.Forms.Button();
            this.btnAutoRefill = new System.Windows.Forms.Button();
            this.chkOneTimeRefill = new System.Windows.Forms.CheckBox();
            this.chkFillDate = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpLabelFillDate = new Date();
            this.dtpOn = new Date();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(6, 4);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(133, 27);
            this.btnGenerateReport.TabIndex = 1;
            this.btnGenerateReport.Text = "Gen&erate Report";
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.lblTotalRx);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbRxStatus);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbPRINTONMAR);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPatient);
            this.panel1.Controls.Add(this.lblPatient);
            this.panel1.Controls.Add(this.cmbIsTreatment);
            this.panel1.Controls.Add(this.lblChangeAmt);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 93);
            this.panel1.TabIndex = 1;
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(248, 35);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(398, 21);
            this.cmbNursingHome.TabIndex = 2;
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // lblTotalRx
            // 
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new System.Drawing.Point(945, 68);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new System.Drawing.Size(44, 13);
            this.lblTotalRx.TabIndex = 44;
            this.lblTotalRx.Text = "TotalRx";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(211, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "LTC ";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Retail",
            "Ltc",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(83, 35);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(101, 21);
            this.cmbPatientType.TabIndex = 1;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(785, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Status";
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatus.DropDownWidth = 90;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmbRxStatus.Location = new System.Drawing.Point(828, 64);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(102, 21);
            this.cmbRxStatus.TabIndex = 8;
            this.cmbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxStatus_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(614, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Refills";
            // 
            // cmbPRINTONMAR
            // 
            this.cmbPRINTONMAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRINTONMAR.DropDownWidth = 90;
            this.cmbPRINTONMAR.FormattingEnabled = true;
            this.cmbPRINTONMAR.Items.AddRange(new object[] {
            "All",
            "Zero",
            "Non-Zero"});
            this.cmbPRINTONMAR.Location = new System.Drawing.Point(655, 64);
            this.cmbPRINTONMAR.Name = "cmbPRINTONMAR";
            this.cmbPRINTONMAR.Size = new System.Drawing.Size(124, 21);
            this.cmbPRINTONMAR.TabIndex = 7;
            this.cmbPRINTONMAR.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPRINTONMAR.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPRINTONMAR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPRINTONMAR_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Crimson;
            this.label2.Location = new System.Drawing.Point(286, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "--------";
            this.label2.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Patient Type";
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(705, 34);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "Pname";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DgvsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(367, 23);
            this.txtPatient.TabIndex = 3;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 50;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 40;
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress_1);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(133, 81);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(790, 320);
            this.DgvsearchGrid.TabIndex = 16;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(660, 39);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 17;
            this.lblPatient.Text = "Patient";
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
            this.cmbIsTreatment.Location = new System.Drawing.Point(434, 64);
            this.cmbIsTreatment.Name = "cmbIsTreatment";
            this.cmbIsTreatment.Size = new System.Drawing.Size(161, 21);
            this.cmbIsTreatment.TabIndex = 6;
            this.cmbIsTreatment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIsTreatment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIsTreatment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsTreatment_KeyPress);
            // 
            // lblChangeAmt
            // 
            this.lblChangeAmt.AutoSize = true;
            this.lblChangeAmt.Location = new System.Drawing.Point(381, 68);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(47, 13);
            this.lblChangeAmt.TabIndex = 24;
            this.lblChangeAmt.Text = "Rx Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(450, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(622, 13);
            this.progressBar1.TabIndex = 20;
            this.progressBar1.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(248, 65);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(101, 18);
            this.dtpTo.TabIndex = 5;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(222, 68);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 44;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(83, 65);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(101, 18);
            this.dtpFrom.TabIndex = 4;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(50, 68);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 43;
            this.lblFrom.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Batch Refill Process";
            // 
            // btnUnSellectAll
            // 
            this.btnUnSellectAll.Location = new System.Drawing.Point(254, 4);
            this.btnUnSellectAll.Name = "btnUnSellectAll";
            this.btnUnSellectAll.Size = new System.Drawing.Size(104, 27);
            this.btnUnSellectAll.TabIndex = 3;
            this.btnUnSellectAll.Text = "Unselect &All";
            this.btnUnSellectAll.UseVisualStyleBackColor = true;
            this.btnUnSellectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnUnSellectAll.Click += new System.EventHandler(this.btnUnSellectAll_Click);
            this.btnUnSellectAll.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnUnSellectAll.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnUnSellectAll.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(148, 4);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(97, 27);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnSendTOBatchRefill
            // 
            this.btnSendTOBatchRefill.Location = new System.Drawing.Point(367, 4);
            this.btnSendTOBatchRefill.Name = "btnSendTOBatchRefill";
            this.btnSendTOBatchRefill.Size = new System.Drawing.Size(88, 27);
            this.btnSendTOBatchRefill.TabIndex = 4;
            this.btnSendTOBatchRefill.Text = "Batch &Refill";
            this.btnSendTOBatchRefill.UseVisualStyleBackColor = true;
            this.btnSendTOBatchRefill.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSendTOBatchRefill.Click += new System.EventHandler(this.btnSendTOBatchRefill_Click);
            this.btnSendTOBatchRefill.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSendTOBatchRefill.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSendTOBatchRefill.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(938, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(66, 27);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1011, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(211, 34);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(103, 27);
            this.btnPrintLabel.TabIndex = 13;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(12, 103);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1091, 427);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellMouseLeave);
            this.dgvNonPaid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            this.dgvNonPaid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellMouseEnter);
            this.dgvNonPaid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.BackColor = System.Drawing.Color.DarkOrange;
            this.toolTip1.ForeColor = System.Drawing.Color.Black;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.Tag = "Sig Info";
            this.toolTip1.ToolTipTitle = "Sig Info";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFax.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFax.Location = new System.Drawing.Point(464, 4);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(75, 27);
            this.btnFax.TabIndex = 5;
            this.btnFax.Text = "&Fax";
            this.btnFax.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.btnFax, "Fax \r\nAlt + F");
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click);
            this.btnFax.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnFax.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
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
            this.cmbDeliveryLbl.Location = new System.Drawing.Point(645, 36);
            this.cmbDeliveryLbl.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDeliveryLbl.Name = "cmbDeliveryLbl";
            this.cmbDeliveryLbl.Size = new System.Drawing.Size(142, 21);
            this.cmbDeliveryLbl.TabIndex = 15;
            this.toolTip1.SetToolTip(this.cmbDeliveryLbl, "Select the mandatory status for  Rx Origin Code");
            // 
            // btnDeliveryLogPrint
            // 
            this.btnDeliveryLogPrint.Location = new System.Drawing.Point(954, 34);
            this.btnDeliveryLogPrint.Name = "btnDeliveryLogPrint";
            this.btnDeliveryLogPrint.Size = new System.Drawing.Size(134, 27);
            this.btnDeliveryLogPrint.TabIndex = 17;
            this.btnDeliveryLogPrint.Text = "Print &DeliveryLog ";
            this.toolTip1.SetToolTip(this.btnDeliveryLogPrint, "Print Log\r\nAlt + P");
            this.btnDeliveryLogPrint.UseVisualStyleBackColor = true;
            this.btnDeliveryLogPrint.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnDeliveryLogPrint.Click += new System.EventHandler(this.btnDeliveryLogPrint_Click);
            this.btnDeliveryLogPrint.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnDeliveryLogPrint.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnDeliveryLogPrint.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // BtnDeliveryLogPreview
            // 
            this.BtnDeliveryLogPreview.Location = new System.Drawing.Point(792, 34);
            this.BtnDeliveryLogPreview.Name = "BtnDeliveryLogPreview";
            this.BtnDeliveryLogPreview.Size = new System.Drawing.Size(159, 27);
            this.BtnDeliveryLogPreview.TabIndex = 16;
            this.BtnDeliveryLogPreview.Text = "P&review DeliveryLog";
            this.toolTip1.SetToolTip(this.BtnDeliveryLogPreview, "Preview\r\nAlt + R");
            this.BtnDeliveryLogPreview.UseVisualStyleBackColor = true;
            this.BtnDeliveryLogPreview.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.BtnDeliveryLogPreview.Click += new System.EventHandler(this.BtnDeliveryLogPreview_Click);
            this.BtnDeliveryLogPreview.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.BtnDeliveryLogPreview.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.BtnDeliveryLogPreview.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnAutoRefill
            // 
            this.btnAutoRefill.Location = new System.Drawing.Point(689, 5);
            this.btnAutoRefill.Name = "btnAutoRefill";
            this.btnAutoRefill.Size = new System.Drawing.Size(242, 25);
            this.btnAutoRefill.TabIndex = 8;
            this.btnAutoRefill.Text = "Set to be &Refilled on (One-Time)";
            this.btnAutoRefill.UseVisualStyleBackColor = true;
            this.btnAutoRefill.MouseLeave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnAutoRefill.Click += new System.EventHandler(this.btnAutoRefill_Click);
            this.btnAutoRefill.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnAutoRefill.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnAutoRefill.MouseEnter += new System.EventHandler(this.btnGenerateReport_Enter);
            // 
            // chkOneTimeRefill
            // 
            this.chkOneTimeRefill.AutoSize = true;
            this.chkOneTimeRefill.Location = new System.Drawing.Point(557, 10);
            this.chkOneTimeRefill.Name = "chkOneTimeRefill";
            this.chkOneTimeRefill.Size = new System.Drawing.Size(15, 14);
            this.chkOneTimeRefill.TabIndex = 6;
            this.chkOneTimeRefill.UseVisualStyleBackColor = true;
            this.chkOneTimeRefill.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkFillDate
            // 
            this.chkFillDate.AutoSize = true;
            this.chkFillDate.Location = new System.Drawing.Point(6, 38);
            this.chkFillDate.Name = "chkFillDate";
            this.chkFillDate.Size = new System.Drawing.Size(97, 17);
            this.chkFillDate.TabIndex = 11;
            this.chkFillDate.Text = "Future Fill Date";
            this.chkFillDate.UseVisualStyleBackColor = true;
            this.chkFillDate.CheckedChanged += new System.EventHandler(this.chkFillDate_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(542, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 13);
            this.label20.TabIndex = 24;
            this.label20.Text = "Delivery Log Type";
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriver.FormattingEnabled = true;
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(401, 36);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(133, 21);
            this.cmbDeliveryDeriver.TabIndex = 14;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(317, 41);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(76, 13);
            this.lblDrugName.TabIndex = 22;
            this.lblDrugName.Text = "Delivery Driver";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDeliveryLogPrint);
            this.panel2.Controls.Add(this.BtnDeliveryLogPreview);
            this.panel2.Controls.Add(this.btnPrintLabel);
            this.panel2.Controls.Add(this.chkOneTimeRefill);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.cmbDeliveryLbl);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.dtpLabelFillDate);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Controls.Add(this.btnFax);
            this.panel2.Controls.Add(this.btnGenerateReport);
            this.panel2.Controls.Add(this.dtpOn);
            this.panel2.Controls.Add(this.btnSendTOBatchRefill);
            this.panel2.Controls.Add(this.chkFillDate);
            this.panel2.Controls.Add(this.btnUnSellectAll);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.cmbDeliveryDeriver);
            this.panel2.Controls.Add(this.btnAutoRefill);
            this.panel2.Controls.Add(this.lblDrugName);
            this.panel2.Location = new System.Drawing.Point(12, 533);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1091, 64);
            this.panel2.TabIndex = 25;
            // 
            // dtpLabelFillDate
            // 
            this.dtpLabelFillDate.CustomFormat = "yyyy-MM-dd";
            this.dtpLabelFillDate.Direction = "center";
            this.dtpLabelFillDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpLabelFillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLabelFillDate.Location = new System.Drawing.Point(107, 37);
            this.dtpLabelFillDate.Name = "dtpLabelFillDate";
            this.dtpLabelFillDate.Size = new System.Drawing.Size(99, 18);
            this.dtpLabelFillDate.TabIndex = 12;
            this.dtpLabelFillDate.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // dtpOn
            // 
            this.dtpOn.CustomFormat = "yyyy-MM-dd";
            this.dtpOn.Direction = "center";
            this.dtpOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpOn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOn.Location = new System.Drawing.Point(578, 8);
            this.dtpOn.Name = "dtpOn";
            this.dtpOn.Size = new System.Drawing.Size(105, 18);
            this.dtpOn.TabIndex = 7;
            this.dtpOn.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpOn_KeyPress);
            // 
            // ListMaintainRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 625);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.DgvsearchGrid);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "ListMaintainRx";
            this.Text = "Batch Refill Report";
            this.Load += new System.EventHandler(this.NonPaidReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion Designer Auto Generated

        #region Local UI Variables
        private Button btnGenerateReport;
        private Panel panel1;
        private DataGridView dgvNonPaid;
        private Button btnCancel;
        private Label label1;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblFrom;
        private Button btnExport;
        private ProgressBar progressBar1;
        private Label lblTotalRx;
        private ComboBox cmbIsTreatment;
        private Label lblChangeAmt;
        private GARLADOR.Controls.SearchCombo txtPatient;
        private Label lblPatient;
        private Label label6;
        private ComboBox cmbPatientType;
        private Button btnUnSellectAll;
        private Button btnSelectAll;
        private Button btnSendTOBatchRefill;
        private DataGridView DgvsearchGrid;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label label2;
        private Label label3;
        private ComboBox cmbPRINTONMAR;
        private Label label4;
        private ComboBox cmbRxStatus;
        private ComboBox cmbNursingHome;
        private Label label5;
        private Button btnPrintLabel;
        private ToolTip toolTip1;
        private Button btnAutoRefill;
        private Date dtpOn;
        private CheckBox chkOneTimeRefill;
        private Button btnFax;
        private CheckBox chkFillDate;
        private Date dtpLabelFillDate;
        private ComboBox cmbDeliveryLbl;
        private Label label20;
        private ComboBox cmbDeliveryDeriver;
        private Label lblDrugName;
        private Panel panel2;
        private Button btnDeliveryLogPrint;
        private Button BtnDeliveryLogPreview;
        #endregion
    

    }
}
