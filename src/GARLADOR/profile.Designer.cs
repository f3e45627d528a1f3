using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Threading;
using GARLADORCustomControl;
using CrystalDecisions.Windows.Forms;
using Scanner;
using CrystalDecisions.CrystalReports.Engine;
using System.Runtime.ConstrainedExecution;
using System.Security;
using CrystalDecisions.Shared;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class profile : Form
    {
        /// <summary>
        /// Builds the profile screen's controls. Most action buttons share the btnselectall1 enter,
        /// leave and hover handlers, so changes there affect every button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPatient = new System.Windows.Forms.DataGridView();
            this.grpPatientProfileDetails = new System.Windows.Forms.Panel();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalDue = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblPatStatus = new System.Windows.Forms.Label();
            this.lblLTC = new System.Windows.Forms.Label();
            this.txtPAddress = new System.Windows.Forms.TextBox();
            this.DtpDOB = new GARLADOR.Date();
            this.lblPageing = new System.Windows.Forms.Label();
            this.txtHomePhone = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.txtWorkPhone = new System.Windows.Forms.TextBox();
            this.chkSearchByRxID = new System.Windows.Forms.CheckBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblDOB = new System.Windows.Forms.Label();
            this.txtCellPhone = new System.Windows.Forms.TextBox();
            this.lblCell = new System.Windows.Forms.Label();
            this.lblWorkPhone = new System.Windows.Forms.Label();
            this.lbllHomePhone = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.lblTotalThisMOnthPayment = new System.Windows.Forms.Label();
            this.lblTotalTillLastMonth = new System.Windows.Forms.Label();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnMTSWeekly = new System.Windows.Forms.Button();
            this.Select_Refills = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.parentrxid_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SNo_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RxPrintID_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FillDate_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugName_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ref_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plan_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Days_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Copay_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RxS_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dis_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prescriber_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rxid_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordID_Refills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnReverseRx = new System.Windows.Forms.Button();
            this.btnPrintRxLog = new System.Windows.Forms.Button();
            this.btnCompoundLabel = new System.Windows.Forms.Button();
            this.txtMtsCopy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNHNoOfCopy = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnNewRx = new System.Windows.Forms.Button();
            this.txtNoOfCopyRetail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnQuickRefill = new System.Windows.Forms.Button();
            this.btnLabelPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnFax = new System.Windows.Forms.Button();
            this.txtViewHis = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.BtnRefill = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.btnselectall1 = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPendingQue = new System.Windows.Forms.Button();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPatient = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.grpPatientProfileDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlPatient.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPatient
            // 
            this.dgvPatient.AllowUserToAddRows = false;
            this.dgvPatient.AllowUserToDeleteRows = false;
            this.dgvPatient.AllowUserToResizeColumns = false;
            this.dgvPatient.AllowUserToResizeRows = false;
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.Location = new System.Drawing.Point(0, 0);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.Size = new System.Drawing.Size(1139, 485);
            this.dgvPatient.TabIndex = 479;
            this.dgvPatient.TabStop = false;
            this.dgvPatient.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatient_CellMouseLeave_1);
            this.dgvPatient.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPatient_ColumnHeaderMouseClick);
            this.dgvPatient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvPatient_MouseClick);
            this.dgvPatient.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatient_CellMouseEnter);
            this.dgvPatient.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatient_CellClick);
            // 
            // grpPatientProfileDetails
            // 
            this.grpPatientProfileDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpPatientProfileDetails.Controls.Add(this.cmbSort);
            this.grpPatientProfileDetails.Controls.Add(this.label6);
            this.grpPatientProfileDetails.Controls.Add(this.lblTotalDue);
            this.grpPatientProfileDetails.Controls.Add(this.progressBar1);
            this.grpPatientProfileDetails.Controls.Add(this.lblAge);
            this.grpPatientProfileDetails.Controls.Add(this.lblPatStatus);
            this.grpPatientProfileDetails.Controls.Add(this.lblLTC);
            this.grpPatientProfileDetails.Controls.Add(this.txtPAddress);
            this.grpPatientProfileDetails.Controls.Add(this.DtpDOB);
            this.grpPatientProfileDetails.Controls.Add(this.lblPageing);
            this.grpPatientProfileDetails.Controls.Add(this.txtHomePhone);
            this.grpPatientProfileDetails.Controls.Add(this.lblHeader);
            this.grpPatientProfileDetails.Controls.Add(this.txtWorkPhone);
            this.grpPatientProfileDetails.Controls.Add(this.chkSearchByRxID);
            this.grpPatientProfileDetails.Controls.Add(this.lblAddress);
            this.grpPatientProfileDetails.Controls.Add(this.btnSearch);
            this.grpPatientProfileDetails.Controls.Add(this.cmbGender);
            this.grpPatientProfileDetails.Controls.Add(this.lblRemark);
            this.grpPatientProfileDetails.Controls.Add(this.lblGender);
            this.grpPatientProfileDetails.Controls.Add(this.lblDOB);
            this.grpPatientProfileDetails.Controls.Add(this.txtCellPhone);
            this.grpPatientProfileDetails.Controls.Add(this.lblCell);
            this.grpPatientProfileDetails.Controls.Add(this.lblWorkPhone);
            this.grpPatientProfileDetails.Controls.Add(this.lbllHomePhone);
            this.grpPatientProfileDetails.Controls.Add(this.lblName);
            this.grpPatientProfileDetails.Controls.Add(this.txtRemark);
            this.grpPatientProfileDetails.Controls.Add(this.txtPName);
            this.grpPatientProfileDetails.Location = new System.Drawing.Point(3, 1);
            this.grpPatientProfileDetails.Name = "grpPatientProfileDetails";
            this.grpPatientProfileDetails.Size = new System.Drawing.Size(1140, 91);
            this.grpPatientProfileDetails.TabIndex = 1;
            this.grpPatientProfileDetails.TabStop = true;
            this.grpPatientProfileDetails.Text = "Patient\'s Rx Profile";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "Fill Date ",
            "Drug",
            "Active",
            "In-Active"});
            this.cmbSort.Location = new System.Drawing.Point(743, 64);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(87, 21);
            this.cmbSort.TabIndex = 767564926;
            this.cmbSort.TabStop = false;
            this.cmbSort.SelectedIndexChanged += new System.EventHandler(this.cmbSort_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(710, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 767564927;
            this.label6.Text = "Sort";
            // 
            // lblTotalDue
            // 
            this.lblTotalDue.AutoSize = true;
            this.lblTotalDue.Location = new System.Drawing.Point(832, 17);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(34, 13);
            this.lblTotalDue.TabIndex = 767564925;
            this.lblTotalDue.Text = "---------";
            this.lblTotalDue.Click += new System.EventHandler(this.lblTotalDue_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(159, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(651, 8);
            this.progressBar1.TabIndex = 767564922;
            this.progressBar1.Visible = false;
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(616, 39);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(35, 13);
            this.lblAge.TabIndex = 767564921;
            this.lblAge.Text = "Age : ";
            this.lblAge.Visible = false;
            // 
            // lblPatStatus
            // 
            this.lblPatStatus.AutoSize = true;
            this.lblPatStatus.Location = new System.Drawing.Point(421, 17);
            this.lblPatStatus.Name = "lblPatStatus";
            this.lblPatStatus.Size = new System.Drawing.Size(37, 13);
            this.lblPatStatus.TabIndex = 767564920;
            this.lblPatStatus.Text = "Active";
            // 
            // lblLTC
            // 
            this.lblLTC.AutoSize = true;
            this.lblLTC.Location = new System.Drawing.Point(119, 17);
            this.lblLTC.Name = "lblLTC";
            this.lblLTC.Size = new System.Drawing.Size(34, 13);
            this.lblLTC.TabIndex = 38;
            this.lblLTC.Text = "---------";
            // 
            // txtPAddress
            // 
            this.txtPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPAddress.Location = new System.Drawing.Point(53, 64);
            this.txtPAddress.Name = "txtPAddress";
            this.txtPAddress.ReadOnly = true;
            this.txtPAddress.Size = new System.Drawing.Size(290, 20);
            this.txtPAddress.TabIndex = 4;
            this.txtPAddress.TabStop = false;
            // 
            // DtpDOB
            // 
            this.DtpDOB.CustomFormat = "MM/dd/yyyy";
            this.DtpDOB.Direction = "right";
            this.DtpDOB.Enabled = false;
            this.DtpDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.DtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpDOB.Location = new System.Drawing.Point(528, 36);
            this.DtpDOB.Name = "DtpDOB";
            this.DtpDOB.Size = new System.Drawing.Size(85, 18);
            this.DtpDOB.TabIndex = 2;
            this.DtpDOB.TabStop = false;
            // 
            // lblPageing
            // 
            this.lblPageing.AutoSize = true;
            this.lblPageing.ForeColor = System.Drawing.Color.Crimson;
            this.lblPageing.Location = new System.Drawing.Point(1031, 17);
            this.lblPageing.Name = "lblPageing";
            this.lblPageing.Size = new System.Drawing.Size(13, 13);
            this.lblPageing.TabIndex = 37;
            this.lblPageing.Text = "--";
            this.lblPageing.Visible = false;
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHomePhone.Location = new System.Drawing.Point(377, 64);
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.ReadOnly = true;
            this.txtHomePhone.Size = new System.Drawing.Size(82, 20);
            this.txtHomePhone.TabIndex = 7;
            this.txtHomePhone.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lblHeader.Location = new System.Drawing.Point(2, 2);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(102, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Display Profile";
            // 
            // txtWorkPhone
            // 
            this.txtWorkPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWorkPhone.Location = new System.Drawing.Point(503, 64);
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.ReadOnly = true;
            this.txtWorkPhone.Size = new System.Drawing.Size(82, 20);
            this.txtWorkPhone.TabIndex = 8;
            this.txtWorkPhone.TabStop = false;
            // 
            // chkSearchByRxID
            // 
            this.chkSearchByRxID.AutoSize = true;
            this.chkSearchByRxID.Location = new System.Drawing.Point(418, 37);
            this.chkSearchByRxID.Name = "chkSearchByRxID";
            this.chkSearchByRxID.Size = new System.Drawing.Size(64, 17);
            this.chkSearchByRxID.TabIndex = 2;
            this.chkSearchByRxID.Text = "By Rx #";
            this.chkSearchByRxID.UseVisualStyleBackColor = true;
            this.chkSearchByRxID.CheckedChanged += new System.EventHandler(this.chkSearchByRxID_CheckedChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(3, 68);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 23;
            this.lblAddress.Text = "Address";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(348, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 25);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnSearch, "Display Patient\r\nAlt + D");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.Enabled = false;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(722, 35);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(54, 21);
            this.cmbGender.TabIndex = 3;
            this.cmbGender.TabStop = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(783, 39);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(44, 13);
            this.lblRemark.TabIndex = 35;
            this.lblRemark.Text = "Remark";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(676, 39);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(42, 13);
            this.lblGender.TabIndex = 33;
            this.lblGender.Text = "Gender";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.Location = new System.Drawing.Point(492, 39);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(30, 13);
            this.lblDOB.TabIndex = 31;
            this.lblDOB.Text = "DOB";
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCellPhone.Location = new System.Drawing.Point(621, 64);
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.ReadOnly = true;
            this.txtCellPhone.Size = new System.Drawing.Size(82, 20);
            this.txtCellPhone.TabIndex = 9;
            this.txtCellPhone.TabStop = false;
            // 
            // lblCell
            // 
            this.lblCell.AutoSize = true;
            this.lblCell.Location = new System.Drawing.Point(590, 68);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(24, 13);
            this.lblCell.TabIndex = 29;
            this.lblCell.Text = "Cell";
            // 
            // lblWorkPhone
            // 
            this.lblWorkPhone.AutoSize = true;
            this.lblWorkPhone.Location = new System.Drawing.Point(464, 68);
            this.lblWorkPhone.Name = "lblWorkPhone";
            this.lblWorkPhone.Size = new System.Drawing.Size(33, 13);
            this.lblWorkPhone.TabIndex = 27;
            this.lblWorkPhone.Text = "Work";
            // 
            // lbllHomePhone
            // 
            this.lbllHomePhone.AutoSize = true;
            this.lbllHomePhone.Location = new System.Drawing.Point(348, 68);
            this.lbllHomePhone.Name = "lbllHomePhone";
            this.lbllHomePhone.Size = new System.Drawing.Size(23, 13);
            this.lbllHomePhone.TabIndex = 25;
            this.lbllHomePhone.Text = "Ph.";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Patient ";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(835, 36);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(301, 49);
            this.txtRemark.TabIndex = 10;
            this.txtRemark.TabStop = false;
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
            this.txtPName.Location = new System.Drawing.Point(53, 35);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.Size = new System.Drawing.Size(290, 20);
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
            // 
            // lblTotalThisMOnthPayment
            // 
            this.lblTotalThisMOnthPayment.AutoSize = true;
            this.lblTotalThisMOnthPayment.Location = new System.Drawing.Point(1143, 7);
            this.lblTotalThisMOnthPayment.Name = "lblTotalThisMOnthPayment";
            this.lblTotalThisMOnthPayment.Size = new System.Drawing.Size(34, 13);
            this.lblTotalThisMOnthPayment.TabIndex = 767564924;
            this.lblTotalThisMOnthPayment.Text = "---------";
            // 
            // lblTotalTillLastMonth
            // 
            this.lblTotalTillLastMonth.AutoSize = true;
            this.lblTotalTillLastMonth.Location = new System.Drawing.Point(1143, 28);
            this.lblTotalTillLastMonth.Name = "lblTotalTillLastMonth";
            this.lblTotalTillLastMonth.Size = new System.Drawing.Size(34, 13);
            this.lblTotalTillLastMonth.TabIndex = 767564923;
            this.lblTotalTillLastMonth.Text = "---------";
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(53, 0);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(122, 78);
            this.DGVPName.TabIndex = 767564912;
            // 
            // btnMTSWeekly
            // 
            this.btnMTSWeekly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnMTSWeekly.Location = new System.Drawing.Point(885, 1);
            this.btnMTSWeekly.Name = "btnMTSWeekly";
            this.btnMTSWeekly.Size = new System.Drawing.Size(60, 27);
            this.btnMTSWeekly.TabIndex = 12;
            this.btnMTSWeekly.Text = "M&TS";
            this.toolTip1.SetToolTip(this.btnMTSWeekly, "MTS Weekly");
            this.btnMTSWeekly.UseVisualStyleBackColor = true;
            this.btnMTSWeekly.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnMTSWeekly.Click += new System.EventHandler(this.btnMTSWeekly_Click);
            this.btnMTSWeekly.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnMTSWeekly.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnMTSWeekly.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // Select_Refills
            // 
            this.Select_Refills.HeaderText = "";
            this.Select_Refills.Name = "Select_Refills";
            this.Select_Refills.Visible = false;
            // 
            // parentrxid_Refills
            // 
            this.parentrxid_Refills.DataPropertyName = "parentrxid";
            this.parentrxid_Refills.HeaderText = "parentrxid";
            this.parentrxid_Refills.Name = "parentrxid_Refills";
            this.parentrxid_Refills.ReadOnly = true;
            this.parentrxid_Refills.Visible = false;
            // 
            // SNo_Refills
            // 
            this.SNo_Refills.DataPropertyName = "SNo";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SNo_Refills.DefaultCellStyle = dataGridViewCellStyle1;
            this.SNo_Refills.HeaderText = "";
            this.SNo_Refills.Name = "SNo_Refills";
            this.SNo_Refills.ReadOnly = true;
            // 
            // RxPrintID_Refills
            // 
            this.RxPrintID_Refills.DataPropertyName = "RxPrintID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RxPrintID_Refills.DefaultCellStyle = dataGridViewCellStyle2;
            this.RxPrintID_Refills.HeaderText = "Rx#";
            this.RxPrintID_Refills.Name = "RxPrintID_Refills";
            this.RxPrintID_Refills.ReadOnly = true;
            this.RxPrintID_Refills.Width = 50;
            // 
            // FillDate_Refills
            // 
            this.FillDate_Refills.DataPropertyName = "FillDate";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FillDate_Refills.DefaultCellStyle = dataGridViewCellStyle3;
            this.FillDate_Refills.HeaderText = "FillDate";
            this.FillDate_Refills.Name = "FillDate_Refills";
            this.FillDate_Refills.ReadOnly = true;
            // 
            // DrugName_Refills
            // 
            this.DrugName_Refills.DataPropertyName = "DrugName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DrugName_Refills.DefaultCellStyle = dataGridViewCellStyle4;
            this.DrugName_Refills.HeaderText = "DrugName";
            this.DrugName_Refills.Name = "DrugName_Refills";
            this.DrugName_Refills.ReadOnly = true;
            // 
            // Qty_Refills
            // 
            this.Qty_Refills.DataPropertyName = "Qty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Qty_Refills.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty_Refills.HeaderText = "Qty";
            this.Qty_Refills.Name = "Qty_Refills";
            this.Qty_Refills.ReadOnly = true;
            // 
            // Ref_Refills
            // 
            this.Ref_Refills.DataPropertyName = "Ref";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Ref_Refills.DefaultCellStyle = dataGridViewCellStyle6;
            this.Ref_Refills.HeaderText = "Ref";
            this.Ref_Refills.Name = "Ref_Refills";
            this.Ref_Refills.ReadOnly = true;
            // 
            // Plan_Refills
            // 
            this.Plan_Refills.DataPropertyName = "Plan";
            this.Plan_Refills.HeaderText = "Plan";
            this.Plan_Refills.Name = "Plan_Refills";
            this.Plan_Refills.ReadOnly = true;
            // 
            // Days_Refills
            // 
            this.Days_Refills.DataPropertyName = "Days";
            this.Days_Refills.HeaderText = "Days";
            this.Days_Refills.Name = "Days_Refills";
            this.Days_Refills.ReadOnly = true;
            // 
            // Total_Refills
            // 
            this.Total_Refills.DataPropertyName = "Total";
            this.Total_Refills.HeaderText = "Total";
            this.Total_Refills.Name = "Total_Refills";
            this.Total_Refills.ReadOnly = true;
            // 
            // Copay_Refills
            // 
            this.Copay_Refills.DataPropertyName = "Copay";
            this.Copay_Refills.HeaderText = "Copay";
            this.Copay_Refills.Name = "Copay_Refills";
            this.Copay_Refills.ReadOnly = true;
            // 
            // RxS_Refills
            // 
            this.RxS_Refills.DataPropertyName = "RxS";
            this.RxS_Refills.HeaderText = "RxS";
            this.RxS_Refills.Name = "RxS_Refills";
            this.RxS_Refills.ReadOnly = true;
            // 
            // Dis_Refills
            // 
            this.Dis_Refills.DataPropertyName = "Dis";
            this.Dis_Refills.HeaderText = "Dis";
            this.Dis_Refills.Name = "Dis_Refills";
            this.Dis_Refills.ReadOnly = true;
            // 
            // Prescriber_Refills
            // 
            this.Prescriber_Refills.DataPropertyName = "Prescriber";
            this.Prescriber_Refills.HeaderText = "Prescriber";
            this.Prescriber_Refills.Name = "Prescriber_Refills";
            this.Prescriber_Refills.ReadOnly = true;
            // 
            // Rxid_Refills
            // 
            this.Rxid_Refills.DataPropertyName = "Rxid";
            this.Rxid_Refills.HeaderText = "Rxid";
            this.Rxid_Refills.Name = "Rxid_Refills";
            this.Rxid_Refills.ReadOnly = true;
            this.Rxid_Refills.Visible = false;
            // 
            // RecordID_Refills
            // 
            this.RecordID_Refills.DataPropertyName = "RecordID";
            this.RecordID_Refills.HeaderText = "RecordID";
            this.RecordID_Refills.Name = "RecordID_Refills";
            this.RecordID_Refills.ReadOnly = true;
            this.RecordID_Refills.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.btnReverseRx);
            this.groupBox1.Controls.Add(this.btnPrintRxLog);
            this.groupBox1.Controls.Add(this.btnCompoundLabel);
            this.groupBox1.Controls.Add(this.txtMtsCopy);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNHNoOfCopy);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnNewRx);
            this.groupBox1.Controls.Add(this.txtNoOfCopyRetail);
            this.groupBox1.Controls.Add(this.btnMTSWeekly);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnQuickRefill);
            this.groupBox1.Controls.Add(this.btnLabelPrint);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSNo);
            this.groupBox1.Controls.Add(this.btnFax);
            this.groupBox1.Controls.Add(this.txtViewHis);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.BtnRefill);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.btnUnselectall);
            this.groupBox1.Controls.Add(this.btnselectall1);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Location = new System.Drawing.Point(3, 579);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1140, 32);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = true;
            // 
            // btnReverseRx
            // 
            this.btnReverseRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnReverseRx.Location = new System.Drawing.Point(391, 2);
            this.btnReverseRx.Name = "btnReverseRx";
            this.btnReverseRx.Size = new System.Drawing.Size(64, 27);
            this.btnReverseRx.TabIndex = 767564936;
            this.btnReverseRx.Text = "Rev &Rx";
            this.toolTip1.SetToolTip(this.btnReverseRx, "Fill Refill\r\nAlt + R");
            this.btnReverseRx.UseVisualStyleBackColor = true;
            this.btnReverseRx.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnReverseRx.Click += new System.EventHandler(this.btnReverseRx_Click);
            this.btnReverseRx.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnReverseRx.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnReverseRx.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnPrintRxLog
            // 
            this.btnPrintRxLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnPrintRxLog.Location = new System.Drawing.Point(653, 1);
            this.btnPrintRxLog.Name = "btnPrintRxLog";
            this.btnPrintRxLog.Size = new System.Drawing.Size(63, 27);
            this.btnPrintRxLog.TabIndex = 9;
            this.btnPrintRxLog.Text = "RxLog";
            this.btnPrintRxLog.UseVisualStyleBackColor = true;
            this.btnPrintRxLog.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnPrintRxLog.Click += new System.EventHandler(this.btnPrintRxLog_Click);
            this.btnPrintRxLog.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnPrintRxLog.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnPrintRxLog.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnCompoundLabel
            // 
            this.btnCompoundLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnCompoundLabel.Location = new System.Drawing.Point(717, 1);
            this.btnCompoundLabel.Name = "btnCompoundLabel";
            this.btnCompoundLabel.Size = new System.Drawing.Size(113, 27);
            this.btnCompoundLabel.TabIndex = 10;
            this.btnCompoundLabel.Text = "Compound &Lbl";
            this.toolTip1.SetToolTip(this.btnCompoundLabel, "Compound Label");
            this.btnCompoundLabel.UseVisualStyleBackColor = true;
            this.btnCompoundLabel.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnCompoundLabel.Click += new System.EventHandler(this.btnCompoundLabel_Click);
            this.btnCompoundLabel.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnCompoundLabel.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnCompoundLabel.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // txtMtsCopy
            // 
            this.txtMtsCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMtsCopy.Location = new System.Drawing.Point(867, 5);
            this.txtMtsCopy.Name = "txtMtsCopy";
            this.txtMtsCopy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMtsCopy.Size = new System.Drawing.Size(16, 20);
            this.txtMtsCopy.TabIndex = 11;
            this.txtMtsCopy.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(832, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 767564935;
            this.label5.Text = "MTS";
            // 
            // txtNHNoOfCopy
            // 
            this.txtNHNoOfCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNHNoOfCopy.Location = new System.Drawing.Point(543, 6);
            this.txtNHNoOfCopy.Name = "txtNHNoOfCopy";
            this.txtNHNoOfCopy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNHNoOfCopy.Size = new System.Drawing.Size(17, 20);
            this.txtNHNoOfCopy.TabIndex = 7;
            this.txtNHNoOfCopy.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(458, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 767564932;
            this.label2.Text = "Retail";
            // 
            // btnNewRx
            // 
            this.btnNewRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnNewRx.Location = new System.Drawing.Point(291, 2);
            this.btnNewRx.Name = "btnNewRx";
            this.btnNewRx.Size = new System.Drawing.Size(97, 27);
            this.btnNewRx.TabIndex = 5;
            this.btnNewRx.Text = "&Gen New Rx";
            this.toolTip1.SetToolTip(this.btnNewRx, "New Rx With Same Data\r\nAlt + T");
            this.btnNewRx.UseVisualStyleBackColor = true;
            this.btnNewRx.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnNewRx.Click += new System.EventHandler(this.btnNewRx_Click);
            this.btnNewRx.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnNewRx.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnNewRx.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // txtNoOfCopyRetail
            // 
            this.txtNoOfCopyRetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfCopyRetail.Location = new System.Drawing.Point(496, 6);
            this.txtNoOfCopyRetail.Name = "txtNoOfCopyRetail";
            this.txtNoOfCopyRetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoOfCopyRetail.Size = new System.Drawing.Size(17, 20);
            this.txtNoOfCopyRetail.TabIndex = 6;
            this.txtNoOfCopyRetail.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(518, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 767564933;
            this.label4.Text = "NH";
            // 
            // btnQuickRefill
            // 
            this.btnQuickRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnQuickRefill.Location = new System.Drawing.Point(224, 2);
            this.btnQuickRefill.Name = "btnQuickRefill";
            this.btnQuickRefill.Size = new System.Drawing.Size(65, 27);
            this.btnQuickRefill.TabIndex = 4;
            this.btnQuickRefill.Text = "&Q Refill";
            this.toolTip1.SetToolTip(this.btnQuickRefill, "Quick Refill\r\nAlt + Q");
            this.btnQuickRefill.UseVisualStyleBackColor = true;
            this.btnQuickRefill.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnQuickRefill.Click += new System.EventHandler(this.btnQuickRefill_Click);
            this.btnQuickRefill.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnQuickRefill.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnQuickRefill.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnLabelPrint
            // 
            this.btnLabelPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnLabelPrint.Location = new System.Drawing.Point(562, 1);
            this.btnLabelPrint.Name = "btnLabelPrint";
            this.btnLabelPrint.Size = new System.Drawing.Size(89, 27);
            this.btnLabelPrint.TabIndex = 8;
            this.btnLabelPrint.Text = "Print &Label";
            this.toolTip1.SetToolTip(this.btnLabelPrint, "Label Print\r\nAlt + L");
            this.btnLabelPrint.UseVisualStyleBackColor = true;
            this.btnLabelPrint.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnLabelPrint.Click += new System.EventHandler(this.btnLabelPrint_Click);
            this.btnLabelPrint.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnLabelPrint.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnLabelPrint.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1069, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564919;
            this.label3.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1099, 4);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(35, 20);
            this.txtSNo.TabIndex = 15;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnFax.Location = new System.Drawing.Point(946, 1);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(51, 27);
            this.btnFax.TabIndex = 13;
            this.btnFax.Text = "&Fax";
            this.toolTip1.SetToolTip(this.btnFax, "Select All\r\nAlt + A");
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click_1);
            this.btnFax.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnFax.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // txtViewHis
            // 
            this.txtViewHis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViewHis.Location = new System.Drawing.Point(1102, 3);
            this.txtViewHis.Name = "txtViewHis";
            this.txtViewHis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtViewHis.Size = new System.Drawing.Size(15, 20);
            this.txtViewHis.TabIndex = 767564922;
            this.txtViewHis.Visible = false;
            this.txtViewHis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViewHis_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1071, -5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 767564923;
            this.label1.Text = "View His";
            this.label1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnCancel.Location = new System.Drawing.Point(998, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnEdit.Location = new System.Drawing.Point(121, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(48, 27);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edi&t";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Profile\r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click_1);
            this.btnEdit.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // BtnRefill
            // 
            this.BtnRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.BtnRefill.Location = new System.Drawing.Point(171, 2);
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.Size = new System.Drawing.Size(51, 27);
            this.BtnRefill.TabIndex = 3;
            this.BtnRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.BtnRefill, "Fill Refill\r\nAlt + R");
            this.BtnRefill.UseVisualStyleBackColor = true;
            this.BtnRefill.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.BtnRefill.Click += new System.EventHandler(this.BtnRefill_Click_1);
            this.BtnRefill.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.BtnRefill.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.BtnRefill.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(57, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(62, 27);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Sel &Due";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All Dues\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(1, 2);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(54, 27);
            this.btnUnselectall.TabIndex = 0;
            this.btnUnselectall.Text = "&Un Sel";
            this.toolTip1.SetToolTip(this.btnUnselectall, "Unsec All\r\nAlt + U");
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnUnselectall.Click += new System.EventHandler(this.button3_Click);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnselectall1
            // 
            this.btnselectall1.Location = new System.Drawing.Point(27, 4);
            this.btnselectall1.Name = "btnselectall1";
            this.btnselectall1.Size = new System.Drawing.Size(19, 18);
            this.btnselectall1.TabIndex = 1;
            this.btnselectall1.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnselectall1, "Select All\r\nAlt + A");
            this.btnselectall1.UseVisualStyleBackColor = true;
            this.btnselectall1.Visible = false;
            this.btnselectall1.MouseLeave += new System.EventHandler(this.btnselectall1_MouseLeave);
            this.btnselectall1.Click += new System.EventHandler(this.button2_Click);
            this.btnselectall1.Leave += new System.EventHandler(this.btnselectall1_Leave);
            this.btnselectall1.Enter += new System.EventHandler(this.btnselectall1_Enter);
            this.btnselectall1.MouseEnter += new System.EventHandler(this.btnselectall1_MouseEnter);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnOk.Location = new System.Drawing.Point(926, 1);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(54, 27);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnOk, "Select All\r\nAlt + O");
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            // btnPendingQue
            // 
            this.btnPendingQue.BackColor = System.Drawing.Color.DarkGray;
            this.btnPendingQue.BackgroundImage = global::BelmeRix.Properties.Resources.silver_left_nav_active;
            this.btnPendingQue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPendingQue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPendingQue.FlatAppearance.BorderSize = 0;
            this.btnPendingQue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingQue.Location = new System.Drawing.Point(1146, 46);
            this.btnPendingQue.Name = "btnPendingQue";
            this.btnPendingQue.Size = new System.Drawing.Size(26, 22);
            this.btnPendingQue.TabIndex = 767564918;
            this.btnPendingQue.TabStop = false;
            this.btnPendingQue.Text = "---------------";
            this.btnPendingQue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPendingQue.UseVisualStyleBackColor = false;
            this.btnPendingQue.Visible = false;
            // 
            // Select
            // 
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            // 
            // SNo
            // 
            this.SNo.DataPropertyName = "SNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.SNo.HeaderText = "";
            this.SNo.Name = "SNo";
            // 
            // pnlPatient
            // 
            this.pnlPatient.Controls.Add(this.dgvPatient);
            this.pnlPatient.Controls.Add(this.DGVPName);
            this.pnlPatient.Location = new System.Drawing.Point(3, 93);
            this.pnlPatient.Name = "pnlPatient";
            this.pnlPatient.Size = new System.Drawing.Size(1140, 485);
            this.pnlPatient.TabIndex = 767564919;
            // 
            // profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 615);
            this.Controls.Add(this.pnlPatient);
            this.Controls.Add(this.btnPendingQue);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTotalTillLastMonth);
            this.Controls.Add(this.lblTotalThisMOnthPayment);
            this.Controls.Add(this.grpPatientProfileDetails);
            this.Name = "profile";
            this.Text = "Profile";
            this.Load += new System.EventHandler(this.profile_Load);
            this.Enter += new System.EventHandler(this.profile_Enter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.profile_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.grpPatientProfileDetails.ResumeLayout(false);
            this.grpPatientProfileDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlPatient.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
