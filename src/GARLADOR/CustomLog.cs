/*
 * Windows form that collects a date range and optional patient, drug, prescriber, plan and Rx
 * status filters, runs the custom dispensing log query through objReports, and shows the rows in
 * dgvList with a totals strip below. Generate copies the filters into objReports and binds the
 * first returned table. It then sums the money and quantity columns into the totals labels, sets
 * column widths and hides each column whose Yes/No combo reads No; the same combos toggle columns
 * live once rows exist. Print hides the columns the user did not pick for one print run and shows
 * them again on EndPrint, and Export hands the grid to a shared exporter. Keyboard movement
 * follows the ordered name list CtrlNames: Tab and Shift+Tab wrap at the ends, Enter stops at the
 * last name, and hidden or disabled controls are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;
using SerializeIT;

namespace GARLADOR
{
    /// <summary>
    /// This class  is used to create the report for Custom log containing dispensed Rx details based on the user specifed condition
    /// </summary>
    internal class CustomLog : Form
    {
            /// <summary>
            /// Panel that holds every filter, Yes/No display combo and action button, laid out
            /// above dgvList.
            /// </summary>
            private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
            private System.Windows.Forms.Button btnPrintSummary;
            private System.Windows.Forms.Button btnCancel;
            private System.Windows.Forms.Button btnGenReport;
            private Date dtpTo;
            private System.Windows.Forms.Label lblTo;
            private Date dtpFrom;
            private System.Windows.Forms.Label lblFrom;
            private System.Windows.Forms.Label lblStatusToDisplay;
            private System.Windows.Forms.Label lblHeader;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.Label label2;
            /// <summary>
            /// Result grid. GetData binds the first table returned by objReports.CustomLog to it,
            /// and the totals, print, export and Yes/No handlers all read its columns by name.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvList;
            /// <summary>
            /// Rx status filter. FillStatusCombo rebinds it to the status table with an 'All Rx'
            /// row at index 0, which GetData sends as an empty status.
            /// </summary>
            private System.Windows.Forms.ComboBox cmbRxType;
            /// <summary>
            /// Insurance plan filter bound by FillPlanCombo. Index 0 is the inserted 'All Plan' row
            /// and means no plan filter.
            /// </summary>
            private System.Windows.Forms.ComboBox cmbIns;
            /// <summary>
            /// cmbStatus and the other two-item combos below hold 'Yes' or 'No'. 'No' hides the
            /// matching result column, both in SetDisplayColumnWidth and in that combo's
            /// SelectedIndexChanged handler.
            /// </summary>
            private System.Windows.Forms.ComboBox cmbStatus;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.ComboBox cmbTotal;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.ComboBox cmbCopay;
            private System.Windows.Forms.Label label7;
            private System.Windows.Forms.ComboBox cmbDrug;
            private System.Windows.Forms.Label label8;
            private System.Windows.Forms.Label label9;
            private System.Windows.Forms.ComboBox cmbPrAddress;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.ComboBox cmbPrescriber;
            private System.Windows.Forms.Label label11;
            private System.Windows.Forms.ComboBox cmbPAddress;
            private System.Windows.Forms.Label label12;
            private System.Windows.Forms.ComboBox cmbPName;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.ComboBox cmbPlan;
            private System.Windows.Forms.Label label14;
            private System.Windows.Forms.ComboBox cmbSig;
            private System.Windows.Forms.Label label15;
            private System.Windows.Forms.ComboBox cmbFee;
            private System.Windows.Forms.Label label16;
            private System.Windows.Forms.ComboBox cmbAWP;
            private System.Windows.Forms.Label label17;
            /// <summary>
            /// The three search boxes share DGVsearchGrid as their suggestion list. Each box's
            /// Enter handler hands that grid to itself and clears it from the other two.
            /// </summary>
            private SearchCombo txtPrescriber;
            private SearchCombo txtPatient;
            private SearchCombo txtDrug;
            /// <summary>
            /// Shared suggestion grid for the search boxes. It starts hidden and overlaps the top
            /// of dgvList, so each search box's Enter handler brings it to the front.
            /// </summary>
            private System.Windows.Forms.DataGridView DGVsearchGrid;
            private System.Windows.Forms.ToolTip toolTip1;
            /// <summary>
            /// Print document driven by PrintCustomReport. Its PrintPage handler draws grid pages
            /// and its EndPrint handler shows again the columns hidden for printing.
            /// </summary>
            private System.Drawing.Printing.PrintDocument printDocument1;
            /// <summary>
            /// Hidden by default; btnExport_Click passes it to ClsGeneral.ExportReport.
            /// </summary>
            private System.Windows.Forms.ProgressBar progressBar1;
            private System.Windows.Forms.Button btnExport;
            /// <summary>
            /// Totals strip under the grid. GetData shows it when rows come back and hides it on an
            /// empty result, and getTotal writes the sums into its lbl labels.
            /// </summary>
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.Label label18;
            private System.Windows.Forms.Label label21;
            private System.Windows.Forms.Label label22;
            private System.Windows.Forms.Label label23;
            private System.Windows.Forms.Label label24;
            private System.Windows.Forms.Label label25;
            private System.Windows.Forms.Label lblAWP;
            private System.Windows.Forms.Label lblRx;
            private System.Windows.Forms.Label lblFee;
            private System.Windows.Forms.Label lblTotal;
            private System.Windows.Forms.Label lblCopay;
            private System.Windows.Forms.Label label19;
            private System.Windows.Forms.Label lblFill;
            /// <summary>
            /// Scratch result of the latest Controls.Find call. Many methods and event handlers
            /// overwrite it, so its contents hold only right after the Find that filled it.
            /// </summary>
            private Control[] Allctrls;
            /// <summary>
            /// Ordered control names set by EnterChange. Tab, Shift+Tab and Enter move focus by
            /// index in this list, and each entry must match a control's Name exactly.
            /// </summary>
            private string[] CtrlNames;

            /// <summary>
            /// Designer component container (it owns toolTip1), released in Dispose.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            /// <summary>
            /// Business object that carries the filters GetData sets (dates, drug, patient,
            /// prescriber, plan and status) and runs the CustomLog query.
            /// </summary>
            private GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
            /// <summary>
            /// Used only by FillPlanCombo to list insurance plans.
            /// </summary>
            private GARLADOR.BLL.Insurance objIns = new GARLADOR.BLL.Insurance();
            /// <summary>
            /// Rights string returned by ClsGeneral.GetUserRights in CheckUserRights; only
            /// 'FullAccess' or 'ReadOnly' lets the form build its controls.
            /// </summary>
            public string Flag = "";
            /// <summary>
            /// Comma list of the columns PrintCustomReport hid for the current print run.
            /// printDocument1_EndPrint reads it to show them again, and each print run starts it
            /// empty.
            /// </summary>
            private string AllVisibleColumns = "";

            /// <summary>
            /// Releases the designer container along with the form. When the constructor skipped
            /// InitializeComponent, components stays null and only the base disposal runs.
            /// </summary>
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
            /// Builds and lays out the controls and wires their events. All three search boxes
            /// start with SetCtr pointing at DGVsearchGrid. The four action buttons share the
            /// btnGenReport hover and focus handlers. The constructor replaces the date values set
            /// here with the current month.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
                this.btnExport = new System.Windows.Forms.Button();
                this.progressBar1 = new System.Windows.Forms.ProgressBar();
                this.txtPatient = new SearchCombo();
                this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
                this.txtDrug = new SearchCombo();
                this.btnCancel = new System.Windows.Forms.Button();
                this.txtPrescriber = new SearchCombo();
                this.btnPrintSummary = new System.Windows.Forms.Button();
                this.cmbIns = new System.Windows.Forms.ComboBox();
                this.label3 = new System.Windows.Forms.Label();
                this.cmbRxType = new System.Windows.Forms.ComboBox();
                this.label2 = new System.Windows.Forms.Label();
                this.cmbSig = new System.Windows.Forms.ComboBox();
                this.cmbPlan = new System.Windows.Forms.ComboBox();
                this.label15 = new System.Windows.Forms.Label();
                this.label14 = new System.Windows.Forms.Label();
                this.btnGenReport = new System.Windows.Forms.Button();
                this.lblHeader = new System.Windows.Forms.Label();
                this.cmbPrAddress = new System.Windows.Forms.ComboBox();
                this.label11 = new System.Windows.Forms.Label();
                this.label10 = new System.Windows.Forms.Label();
                this.cmbPrescriber = new System.Windows.Forms.ComboBox();
                this.cmbDrug = new System.Windows.Forms.ComboBox();
                this.label8 = new System.Windows.Forms.Label();
                this.cmbPAddress = new System.Windows.Forms.ComboBox();
                this.label12 = new System.Windows.Forms.Label();
                this.cmbPName = new System.Windows.Forms.ComboBox();
                this.cmbFee = new System.Windows.Forms.ComboBox();
                this.label16 = new System.Windows.Forms.Label();
                this.cmbAWP = new System.Windows.Forms.ComboBox();
                this.label17 = new System.Windows.Forms.Label();
                this.label13 = new System.Windows.Forms.Label();
                this.cmbStatus = new System.Windows.Forms.ComboBox();
                this.label6 = new System.Windows.Forms.Label();
                this.cmbTotal = new System.Windows.Forms.ComboBox();
                this.cmbCopay = new System.Windows.Forms.ComboBox();
                this.label7 = new System.Windows.Forms.Label();
                this.label9 = new System.Windows.Forms.Label();
                this.dtpTo = new Date();
                this.lblTo = new System.Windows.Forms.Label();
                this.dtpFrom = new Date();
                this.lblFrom = new System.Windows.Forms.Label();
                this.lblStatusToDisplay = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.label1 = new System.Windows.Forms.Label();
                this.label5 = new System.Windows.Forms.Label();
                this.dgvList = new System.Windows.Forms.DataGridView();
                this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
                this.printDocument1 = new System.Drawing.Printing.PrintDocument();
                this.panel1 = new System.Windows.Forms.Panel();
                this.label18 = new System.Windows.Forms.Label();
                this.label21 = new System.Windows.Forms.Label();
                this.label22 = new System.Windows.Forms.Label();
                this.label23 = new System.Windows.Forms.Label();
                this.label24 = new System.Windows.Forms.Label();
                this.label25 = new System.Windows.Forms.Label();
                this.lblAWP = new System.Windows.Forms.Label();
                this.lblRx = new System.Windows.Forms.Label();
                this.lblFee = new System.Windows.Forms.Label();
                this.lblTotal = new System.Windows.Forms.Label();
                this.lblCopay = new System.Windows.Forms.Label();
                this.label19 = new System.Windows.Forms.Label();
                this.lblFill = new System.Windows.Forms.Label();
                this.grpUnbilledPrescriptionLog.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
                this.panel1.SuspendLayout();
                this.SuspendLayout();
                // 
                // grpUnbilledPrescriptionLog
                // 
                this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.txtPatient);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.txtDrug);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.txtPrescriber);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintSummary);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbIns);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label3);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbRxType);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label2);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbSig);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label15);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label14);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPrAddress);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label11);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label10);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPrescriber);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbDrug);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label8);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPAddress);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label12);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPName);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbFee);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label16);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbAWP);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label17);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label13);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbStatus);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label6);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbTotal);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbCopay);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label7);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label9);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpTo);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFrom);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.lblStatusToDisplay);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
                this.grpUnbilledPrescriptionLog.Controls.Add(this.label5);
                this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(13, 5);
                this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
                this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(940, 102);
                this.grpUnbilledPrescriptionLog.TabIndex = 79;
                // 
                // btnExport
                // 
                this.btnExport.Location = new System.Drawing.Point(773, 52);
                this.btnExport.Name = "btnExport";
                this.btnExport.Size = new System.Drawing.Size(80, 27);
                this.btnExport.TabIndex = 564290;
                this.btnExport.Text = "&Export";
                this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
                this.btnExport.UseVisualStyleBackColor = true;
                this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
                this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
                this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
                this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
                this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
                // 
                // progressBar1
                // 
                this.progressBar1.Location = new System.Drawing.Point(4, 82);
                this.progressBar1.Name = "progressBar1";
                this.progressBar1.Size = new System.Drawing.Size(932, 12);
                this.progressBar1.TabIndex = 564289;
                this.progressBar1.Visible = false;
                // 
                // txtPatient
                // 
                this.txtPatient.AllowThreading = 0;
                this.txtPatient.BackColor = System.Drawing.Color.Transparent;
                this.txtPatient.CtrlType = "Patient";
                this.txtPatient.DatabaseName = "";
                this.txtPatient.DisplayMember = "PName";
                this.txtPatient.HidenMember = "RecordID,ChargeAccount";
                this.txtPatient.LoadProfileData = false;
                this.txtPatient.Location = new System.Drawing.Point(390, 5);
                this.txtPatient.Name = "txtPatient";
                this.txtPatient.Password = "";
                this.txtPatient.QueryName = "";
                this.txtPatient.SearchingMember = "PName";
                this.txtPatient.ServerName = "";
                this.txtPatient.SetCtr = this.DGVsearchGrid;
                this.txtPatient.Size = new System.Drawing.Size(150, 21);
                this.txtPatient.TabIndex = 5;
                this.txtPatient.Tag = "";
                this.txtPatient.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
                this.txtPatient.TotalRowAllowed = 10;
                this.txtPatient.UserId = "";
                this.txtPatient.ValueMember = "RecordId";
                this.txtPatient.x = 0;
                this.txtPatient.XMLFieldDisplay = "";
                this.txtPatient.XmlFilePath = "";
                this.txtPatient.y = 0;
                this.txtPatient.Enter += new System.EventHandler(this.txtPatient_Enter);
                // 
                // DGVsearchGrid
                // 
                this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.DGVsearchGrid.Location = new System.Drawing.Point(14, 91);
                this.DGVsearchGrid.Name = "DGVsearchGrid";
                this.DGVsearchGrid.Size = new System.Drawing.Size(937, 510);
                this.DGVsearchGrid.TabIndex = 564270;
                this.DGVsearchGrid.Visible = false;
                // 
                // txtDrug
                // 
                this.txtDrug.AllowThreading = 0;
                this.txtDrug.BackColor = System.Drawing.Color.Transparent;
                this.txtDrug.CtrlType = "";
                this.txtDrug.DatabaseName = "";
                this.txtDrug.DisplayMember = "DrugName";
                this.txtDrug.HidenMember = "RecordID";
                this.txtDrug.LoadProfileData = false;
                this.txtDrug.Location = new System.Drawing.Point(576, 5);
                this.txtDrug.Name = "txtDrug";
                this.txtDrug.Password = "";
                this.txtDrug.QueryName = "";
                this.txtDrug.SearchingMember = "DrugName,NDC_ProductId";
                this.txtDrug.ServerName = "";
                this.txtDrug.SetCtr = this.DGVsearchGrid;
                this.txtDrug.Size = new System.Drawing.Size(155, 21);
                this.txtDrug.TabIndex = 3;
                this.txtDrug.Tag = "";
                this.txtDrug.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
                this.txtDrug.TotalRowAllowed = 10;
                this.txtDrug.UserId = "";
                this.txtDrug.ValueMember = "Recordid";
                this.txtDrug.x = 0;
                this.txtDrug.XMLFieldDisplay = "";
                this.txtDrug.XmlFilePath = "";
                this.txtDrug.y = 0;
                this.txtDrug.Leave += new System.EventHandler(this.txtDrug_Leave);
                this.txtDrug.Enter += new System.EventHandler(this.txtDrug_Enter);
                // 
                // btnCancel
                // 
                this.btnCancel.Location = new System.Drawing.Point(856, 52);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(80, 27);
                this.btnCancel.TabIndex = 22;
                this.btnCancel.Text = "&Cancel";
                this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
                this.btnCancel.UseVisualStyleBackColor = true;
                this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
                this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
                this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
                // 
                // txtPrescriber
                // 
                this.txtPrescriber.AllowThreading = 0;
                this.txtPrescriber.BackColor = System.Drawing.Color.Transparent;
                this.txtPrescriber.CtrlType = "";
                this.txtPrescriber.DatabaseName = "";
                this.txtPrescriber.DisplayMember = "Name";
                this.txtPrescriber.HidenMember = "RecordID";
                this.txtPrescriber.LoadProfileData = false;
                this.txtPrescriber.Location = new System.Drawing.Point(790, 5);
                this.txtPrescriber.Name = "txtPrescriber";
                this.txtPrescriber.Password = "";
                this.txtPrescriber.QueryName = "";
                this.txtPrescriber.SearchingMember = "";
                this.txtPrescriber.ServerName = "";
                this.txtPrescriber.SetCtr = this.DGVsearchGrid;
                this.txtPrescriber.Size = new System.Drawing.Size(145, 21);
                this.txtPrescriber.TabIndex = 6;
                this.txtPrescriber.Tag = "";
                this.txtPrescriber.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
                this.txtPrescriber.TotalRowAllowed = 10;
                this.txtPrescriber.UserId = "";
                this.txtPrescriber.ValueMember = "RecordID";
                this.txtPrescriber.x = 0;
                this.txtPrescriber.XMLFieldDisplay = "";
                this.txtPrescriber.XmlFilePath = "";
                this.txtPrescriber.y = 0;
                this.txtPrescriber.Enter += new System.EventHandler(this.txtPrescriber_Enter);
                // 
                // btnPrintSummary
                // 
                this.btnPrintSummary.Location = new System.Drawing.Point(690, 52);
                this.btnPrintSummary.Name = "btnPrintSummary";
                this.btnPrintSummary.Size = new System.Drawing.Size(80, 27);
                this.btnPrintSummary.TabIndex = 21;
                this.btnPrintSummary.Text = "&Print";
                this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
                this.btnPrintSummary.UseVisualStyleBackColor = true;
                this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
                this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
                this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
                this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
                this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
                // 
                // cmbIns
                // 
                this.cmbIns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbIns.FormattingEnabled = true;
                this.cmbIns.Location = new System.Drawing.Point(203, 28);
                this.cmbIns.Name = "cmbIns";
                this.cmbIns.Size = new System.Drawing.Size(121, 21);
                this.cmbIns.TabIndex = 7;
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(172, 32);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(28, 13);
                this.label3.TabIndex = 88;
                this.label3.Text = "Plan";
                // 
                // cmbRxType
                // 
                this.cmbRxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbRxType.FormattingEnabled = true;
                this.cmbRxType.Items.AddRange(new object[] {
                "Paid & Transmitted",
                "All But Hold",
                "All Status"});
                this.cmbRxType.Location = new System.Drawing.Point(57, 28);
                this.cmbRxType.Name = "cmbRxType";
                this.cmbRxType.Size = new System.Drawing.Size(111, 21);
                this.cmbRxType.TabIndex = 4;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(1, 32);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(53, 13);
                this.label2.TabIndex = 94;
                this.label2.Text = "Rx Status";
                // 
                // cmbSig
                // 
                this.cmbSig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbSig.FormattingEnabled = true;
                this.cmbSig.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbSig.Location = new System.Drawing.Point(553, 55);
                this.cmbSig.Name = "cmbSig";
                this.cmbSig.Size = new System.Drawing.Size(47, 21);
                this.cmbSig.TabIndex = 19;
                this.cmbSig.SelectedIndexChanged += new System.EventHandler(this.cmbSig_SelectedIndexChanged);
                // 
                // cmbPlan
                // 
                this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbPlan.FormattingEnabled = true;
                this.cmbPlan.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbPlan.Location = new System.Drawing.Point(56, 55);
                this.cmbPlan.Name = "cmbPlan";
                this.cmbPlan.Size = new System.Drawing.Size(44, 21);
                this.cmbPlan.TabIndex = 13;
                this.cmbPlan.SelectedIndexChanged += new System.EventHandler(this.cmbPlan_SelectedIndexChanged);
                // 
                // label15
                // 
                this.label15.AutoSize = true;
                this.label15.Location = new System.Drawing.Point(523, 59);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(28, 13);
                this.label15.TabIndex = 564288;
                this.label15.Text = "Sig :";
                // 
                // label14
                // 
                this.label14.AutoSize = true;
                this.label14.Location = new System.Drawing.Point(15, 59);
                this.label14.Name = "label14";
                this.label14.Size = new System.Drawing.Size(34, 13);
                this.label14.TabIndex = 564282;
                this.label14.Text = "Plan :";
                // 
                // btnGenReport
                // 
                this.btnGenReport.Location = new System.Drawing.Point(606, 52);
                this.btnGenReport.Name = "btnGenReport";
                this.btnGenReport.Size = new System.Drawing.Size(80, 27);
                this.btnGenReport.TabIndex = 20;
                this.btnGenReport.Text = "&Generate";
                this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
                this.btnGenReport.UseVisualStyleBackColor = true;
                this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
                this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
                this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
                this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
                this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
                // 
                // lblHeader
                // 
                this.lblHeader.AutoSize = true;
                this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblHeader.Location = new System.Drawing.Point(4, 5);
                this.lblHeader.Name = "lblHeader";
                this.lblHeader.Size = new System.Drawing.Size(111, 17);
                this.lblHeader.TabIndex = 0;
                this.lblHeader.Text = "CUSTOM LOG";
                // 
                // cmbPrAddress
                // 
                this.cmbPrAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbPrAddress.FormattingEnabled = true;
                this.cmbPrAddress.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbPrAddress.Location = new System.Drawing.Point(890, 28);
                this.cmbPrAddress.Name = "cmbPrAddress";
                this.cmbPrAddress.Size = new System.Drawing.Size(46, 21);
                this.cmbPrAddress.TabIndex = 12;
                this.cmbPrAddress.SelectedIndexChanged += new System.EventHandler(this.cmbPrAddress_SelectedIndexChanged);
                // 
                // label11
                // 
                this.label11.AutoSize = true;
                this.label11.Location = new System.Drawing.Point(722, 32);
                this.label11.Name = "label11";
                this.label11.Size = new System.Drawing.Size(60, 13);
                this.label11.TabIndex = 564277;
                this.label11.Text = "Prescriber :";
                // 
                // label10
                // 
                this.label10.AutoSize = true;
                this.label10.Location = new System.Drawing.Point(834, 32);
                this.label10.Name = "label10";
                this.label10.Size = new System.Drawing.Size(51, 13);
                this.label10.TabIndex = 564280;
                this.label10.Text = "Address :";
                // 
                // cmbPrescriber
                // 
                this.cmbPrescriber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbPrescriber.FormattingEnabled = true;
                this.cmbPrescriber.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbPrescriber.Location = new System.Drawing.Point(787, 28);
                this.cmbPrescriber.Name = "cmbPrescriber";
                this.cmbPrescriber.Size = new System.Drawing.Size(44, 21);
                this.cmbPrescriber.TabIndex = 11;
                this.cmbPrescriber.SelectedIndexChanged += new System.EventHandler(this.cmbPrescriber_SelectedIndexChanged);
                // 
                // cmbDrug
                // 
                this.cmbDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbDrug.FormattingEnabled = true;
                this.cmbDrug.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbDrug.Location = new System.Drawing.Point(666, 28);
                this.cmbDrug.Name = "cmbDrug";
                this.cmbDrug.Size = new System.Drawing.Size(46, 21);
                this.cmbDrug.TabIndex = 10;
                this.cmbDrug.SelectedIndexChanged += new System.EventHandler(this.cmbDrug_SelectedIndexChanged);
                // 
                // label8
                // 
                this.label8.AutoSize = true;
                this.label8.Location = new System.Drawing.Point(625, 32);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(36, 13);
                this.label8.TabIndex = 564268;
                this.label8.Text = "Drug :";
                // 
                // cmbPAddress
                // 
                this.cmbPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbPAddress.FormattingEnabled = true;
                this.cmbPAddress.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbPAddress.Location = new System.Drawing.Point(571, 28);
                this.cmbPAddress.Name = "cmbPAddress";
                this.cmbPAddress.Size = new System.Drawing.Size(47, 21);
                this.cmbPAddress.TabIndex = 9;
                this.cmbPAddress.SelectedIndexChanged += new System.EventHandler(this.cmbPAddress_SelectedIndexChanged);
                // 
                // label12
                // 
                this.label12.AutoSize = true;
                this.label12.Location = new System.Drawing.Point(516, 32);
                this.label12.Name = "label12";
                this.label12.Size = new System.Drawing.Size(51, 13);
                this.label12.TabIndex = 564278;
                this.label12.Text = "Address :";
                // 
                // cmbPName
                // 
                this.cmbPName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbPName.FormattingEnabled = true;
                this.cmbPName.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbPName.Location = new System.Drawing.Point(467, 28);
                this.cmbPName.Name = "cmbPName";
                this.cmbPName.Size = new System.Drawing.Size(46, 21);
                this.cmbPName.TabIndex = 8;
                this.cmbPName.SelectedIndexChanged += new System.EventHandler(this.cmbPName_SelectedIndexChanged);
                // 
                // cmbFee
                // 
                this.cmbFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbFee.FormattingEnabled = true;
                this.cmbFee.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbFee.Location = new System.Drawing.Point(212, 55);
                this.cmbFee.Name = "cmbFee";
                this.cmbFee.Size = new System.Drawing.Size(44, 21);
                this.cmbFee.TabIndex = 15;
                this.cmbFee.SelectedIndexChanged += new System.EventHandler(this.cmbFee_SelectedIndexChanged);
                // 
                // label16
                // 
                this.label16.AutoSize = true;
                this.label16.Location = new System.Drawing.Point(180, 59);
                this.label16.Name = "label16";
                this.label16.Size = new System.Drawing.Size(31, 13);
                this.label16.TabIndex = 564285;
                this.label16.Text = "Fee :";
                // 
                // cmbAWP
                // 
                this.cmbAWP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbAWP.FormattingEnabled = true;
                this.cmbAWP.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbAWP.Location = new System.Drawing.Point(135, 55);
                this.cmbAWP.Name = "cmbAWP";
                this.cmbAWP.Size = new System.Drawing.Size(44, 21);
                this.cmbAWP.TabIndex = 14;
                this.cmbAWP.SelectedIndexChanged += new System.EventHandler(this.cmbAWP_SelectedIndexChanged);
                // 
                // label17
                // 
                this.label17.AutoSize = true;
                this.label17.Location = new System.Drawing.Point(255, 59);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(43, 13);
                this.label17.TabIndex = 564286;
                this.label17.Text = "Copay :";
                // 
                // label13
                // 
                this.label13.AutoSize = true;
                this.label13.Location = new System.Drawing.Point(387, 32);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(77, 13);
                this.label13.TabIndex = 564276;
                this.label13.Text = "Patient Name :";
                // 
                // cmbStatus
                // 
                this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbStatus.FormattingEnabled = true;
                this.cmbStatus.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbStatus.Location = new System.Drawing.Point(474, 55);
                this.cmbStatus.Name = "cmbStatus";
                this.cmbStatus.Size = new System.Drawing.Size(47, 21);
                this.cmbStatus.TabIndex = 18;
                this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(430, 59);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(43, 13);
                this.label6.TabIndex = 564272;
                this.label6.Text = "Status :";
                // 
                // cmbTotal
                // 
                this.cmbTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbTotal.FormattingEnabled = true;
                this.cmbTotal.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbTotal.Location = new System.Drawing.Point(385, 55);
                this.cmbTotal.Name = "cmbTotal";
                this.cmbTotal.Size = new System.Drawing.Size(44, 21);
                this.cmbTotal.TabIndex = 17;
                this.cmbTotal.SelectedIndexChanged += new System.EventHandler(this.cmbTotal_SelectedIndexChanged);
                // 
                // cmbCopay
                // 
                this.cmbCopay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbCopay.FormattingEnabled = true;
                this.cmbCopay.Items.AddRange(new object[] {
                "Yes",
                "No"});
                this.cmbCopay.Location = new System.Drawing.Point(302, 55);
                this.cmbCopay.Name = "cmbCopay";
                this.cmbCopay.Size = new System.Drawing.Size(46, 21);
                this.cmbCopay.TabIndex = 16;
                this.cmbCopay.SelectedIndexChanged += new System.EventHandler(this.cmbCopay_SelectedIndexChanged);
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(99, 59);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(38, 13);
                this.label7.TabIndex = 564270;
                this.label7.Text = "AWP :";
                // 
                // label9
                // 
                this.label9.AutoSize = true;
                this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label9.Location = new System.Drawing.Point(329, 32);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(55, 13);
                this.label9.TabIndex = 564267;
                this.label9.Text = "Display?";
                // 
                // dtpTo
                // 
                this.dtpTo.CustomFormat = "yyyy-MM-dd";
                this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.dtpTo.Location = new System.Drawing.Point(261, 5);
                this.dtpTo.Name = "dtpTo";
                this.dtpTo.Size = new System.Drawing.Size(80, 20);
                this.dtpTo.TabIndex = 2;
                this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
                // 
                // lblTo
                // 
                this.lblTo.AutoSize = true;
                this.lblTo.Location = new System.Drawing.Point(237, 8);
                this.lblTo.Name = "lblTo";
                this.lblTo.Size = new System.Drawing.Size(20, 13);
                this.lblTo.TabIndex = 40;
                this.lblTo.Text = "To";
                // 
                // dtpFrom
                // 
                this.dtpFrom.CustomFormat = "yyyy-MM-dd";
                this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.dtpFrom.Location = new System.Drawing.Point(153, 5);
                this.dtpFrom.Name = "dtpFrom";
                this.dtpFrom.Size = new System.Drawing.Size(80, 20);
                this.dtpFrom.TabIndex = 1;
                this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
                // 
                // lblFrom
                // 
                this.lblFrom.AutoSize = true;
                this.lblFrom.Location = new System.Drawing.Point(119, 8);
                this.lblFrom.Name = "lblFrom";
                this.lblFrom.Size = new System.Drawing.Size(30, 13);
                this.lblFrom.TabIndex = 39;
                this.lblFrom.Text = "From";
                // 
                // lblStatusToDisplay
                // 
                this.lblStatusToDisplay.AutoSize = true;
                this.lblStatusToDisplay.Location = new System.Drawing.Point(541, 8);
                this.lblStatusToDisplay.Name = "lblStatusToDisplay";
                this.lblStatusToDisplay.Size = new System.Drawing.Size(30, 13);
                this.lblStatusToDisplay.TabIndex = 37;
                this.lblStatusToDisplay.Text = "Drug";
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(730, 8);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(54, 13);
                this.label4.TabIndex = 91;
                this.label4.Text = "Prescriber";
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(343, 9);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(40, 13);
                this.label1.TabIndex = 85;
                this.label1.Text = "Patient";
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(347, 59);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(37, 13);
                this.label5.TabIndex = 564269;
                this.label5.Text = "Total :";
                // 
                // dgvList
                // 
                this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvList.Location = new System.Drawing.Point(13, 105);
                this.dgvList.Name = "dgvList";
                this.dgvList.Size = new System.Drawing.Size(940, 455);
                this.dgvList.TabIndex = 564269;
                // 
                // printDocument1
                // 
                this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.label19);
                this.panel1.Controls.Add(this.lblFill);
                this.panel1.Controls.Add(this.label18);
                this.panel1.Controls.Add(this.label21);
                this.panel1.Controls.Add(this.label22);
                this.panel1.Controls.Add(this.label23);
                this.panel1.Controls.Add(this.label24);
                this.panel1.Controls.Add(this.label25);
                this.panel1.Controls.Add(this.lblAWP);
                this.panel1.Controls.Add(this.lblRx);
                this.panel1.Controls.Add(this.lblFee);
                this.panel1.Controls.Add(this.lblTotal);
                this.panel1.Controls.Add(this.lblCopay);
                this.panel1.Location = new System.Drawing.Point(12, 566);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(939, 32);
                this.panel1.TabIndex = 564271;
                // 
                // label18
                // 
                this.label18.AutoSize = true;
                this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label18.Location = new System.Drawing.Point(5, 11);
                this.label18.Name = "label18";
                this.label18.Size = new System.Drawing.Size(48, 13);
                this.label18.TabIndex = 564266;
                this.label18.Text = "Totals :";
                // 
                // label21
                // 
                this.label21.AutoSize = true;
                this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label21.ForeColor = System.Drawing.Color.Navy;
                this.label21.Location = new System.Drawing.Point(736, 10);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(35, 13);
                this.label21.TabIndex = 564263;
                this.label21.Text = "Total :";
                // 
                // label22
                // 
                this.label22.AutoSize = true;
                this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label22.ForeColor = System.Drawing.Color.Navy;
                this.label22.Location = new System.Drawing.Point(603, 10);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(43, 13);
                this.label22.TabIndex = 564262;
                this.label22.Text = "Copay :";
                // 
                // label23
                // 
                this.label23.AutoSize = true;
                this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label23.ForeColor = System.Drawing.Color.Navy;
                this.label23.Location = new System.Drawing.Point(491, 10);
                this.label23.Name = "label23";
                this.label23.Size = new System.Drawing.Size(31, 13);
                this.label23.TabIndex = 564261;
                this.label23.Text = "Fee :";
                // 
                // label24
                // 
                this.label24.AutoSize = true;
                this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label24.ForeColor = System.Drawing.Color.Navy;
                this.label24.Location = new System.Drawing.Point(360, 10);
                this.label24.Name = "label24";
                this.label24.Size = new System.Drawing.Size(36, 13);
                this.label24.TabIndex = 564260;
                this.label24.Text = "AWP :";
                // 
                // label25
                // 
                this.label25.AutoSize = true;
                this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label25.ForeColor = System.Drawing.Color.Navy;
                this.label25.Location = new System.Drawing.Point(118, 10);
                this.label25.Name = "label25";
                this.label25.Size = new System.Drawing.Size(25, 13);
                this.label25.TabIndex = 564259;
                this.label25.Text = "Rx :";
                // 
                // lblAWP
                // 
                this.lblAWP.AutoSize = true;
                this.lblAWP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblAWP.ForeColor = System.Drawing.Color.Navy;
                this.lblAWP.Location = new System.Drawing.Point(393, 10);
                this.lblAWP.Name = "lblAWP";
                this.lblAWP.Size = new System.Drawing.Size(30, 13);
                this.lblAWP.TabIndex = 564253;
                this.lblAWP.Text = "AWP";
                // 
                // lblRx
                // 
                this.lblRx.AutoSize = true;
                this.lblRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblRx.ForeColor = System.Drawing.Color.Navy;
                this.lblRx.Location = new System.Drawing.Point(140, 10);
                this.lblRx.Name = "lblRx";
                this.lblRx.Size = new System.Drawing.Size(19, 13);
                this.lblRx.TabIndex = 564252;
                this.lblRx.Text = "Rx";
                // 
                // lblFee
                // 
                this.lblFee.AutoSize = true;
                this.lblFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblFee.ForeColor = System.Drawing.Color.Navy;
                this.lblFee.Location = new System.Drawing.Point(519, 10);
                this.lblFee.Name = "lblFee";
                this.lblFee.Size = new System.Drawing.Size(25, 13);
                this.lblFee.TabIndex = 564254;
                this.lblFee.Text = "Fee";
                // 
                // lblTotal
                // 
                this.lblTotal.AutoSize = true;
                this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblTotal.ForeColor = System.Drawing.Color.Navy;
                this.lblTotal.Location = new System.Drawing.Point(768, 10);
                this.lblTotal.Name = "lblTotal";
                this.lblTotal.Size = new System.Drawing.Size(29, 13);
                this.lblTotal.TabIndex = 564256;
                this.lblTotal.Text = "Total";
                // 
                // lblCopay
                // 
                this.lblCopay.AutoSize = true;
                this.lblCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCopay.ForeColor = System.Drawing.Color.Navy;
                this.lblCopay.Location = new System.Drawing.Point(643, 10);
                this.lblCopay.Name = "lblCopay";
                this.lblCopay.Size = new System.Drawing.Size(37, 13);
                this.lblCopay.TabIndex = 564255;
                this.lblCopay.Text = "Copay";
                // 
                // label19
                // 
                this.label19.AutoSize = true;
                this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label19.ForeColor = System.Drawing.Color.Navy;
                this.label19.Location = new System.Drawing.Point(221, 11);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(25, 13);
                this.label19.TabIndex = 564268;
                this.label19.Text = "Fill :";
                // 
                // lblFill
                // 
                this.lblFill.AutoSize = true;
                this.lblFill.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblFill.ForeColor = System.Drawing.Color.Navy;
                this.lblFill.Location = new System.Drawing.Point(245, 11);
                this.lblFill.Name = "lblFill";
                this.lblFill.Size = new System.Drawing.Size(19, 13);
                this.lblFill.TabIndex = 564267;
                this.lblFill.Text = "Fill";
                // 
                // CustomLog
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1034, 682);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.dgvList);
                this.Controls.Add(this.grpUnbilledPrescriptionLog);
                this.Controls.Add(this.DGVsearchGrid);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "CustomLog";
                this.Padding = new System.Windows.Forms.Padding(9);
                this.ShowIcon = false;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "CustomLog";
                this.Load += new System.EventHandler(this.CustomLog_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomLog_KeyDown);
                this.grpUnbilledPrescriptionLog.ResumeLayout(false);
                this.grpUnbilledPrescriptionLog.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.ResumeLayout(false);
            }

            #endregion

            /// <summary>
            /// Checks rights before any control is created. The result is kept in Tag as a boxed
            /// bool and can be read after construction.
            /// </summary>
            public CustomLog()
        {
            try
            {
                Tag = CheckUserRights();
                // On refusal Close is called and InitializeComponent is skipped, so none of the
                // designer controls exist on this instance.
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    // Controls must exist before the picker values below can be set; these values
                    // replace the ones InitializeComponent assigned.
                    InitializeComponent();

                    // The default range is the whole current month. In a 30-day month From is day
                    // 1 and To is day 30; DaysInMonth also gives 28 or 29 for February, depending
                    // on the leap year.
                    DateTime dt = DateTime.Now;
                    DateTime lastDayOfMonth = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));
                    dtpFrom.Value = new DateTime(dt.Year, dt.Month, 1);
                    dtpTo.Value =  lastDayOfMonth;
                }
            }
            catch (Exception ex)
            {
                // A failure here is written to the error log and then shown to the user; most
                // handlers on this form follow the same log-and-show pattern.
                Errorlog.WriteError("CustomLog", "CustomLog", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            }

            /// <summary>
            /// This function is used to check whether the user is having the valid rights to view this report
            /// </summary>
            /// <returns></returns>
            private bool CheckUserRights()
            {
                try
                {
                    // The rights key is passed as it stands. Any result other than the two
                    // accepted strings, including an empty one, denies access and shows the
                    // message below.
                    Flag = ClsGeneral.GetUserRights("217");
                    if (Flag != "FullAccess" && Flag != "ReadOnly")
                    {
                        Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                        return false;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "CheckUserRights", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                    // A failure during the lookup also denies access, so the constructor skips
                    // building the form.
                    return false;
                }
            }

            /// <summary>
            /// This function is used to change the flow of the screen focus based on the tag number assigned for each control
            /// </summary>
            private void ChangeControlonEnter()
            {
                try
                {
                    // Attaches the Enter-key navigation and highlight handlers to each control
                    // named in CtrlNames. EnterChange calls it once during Load; a second call
                    // would attach every handler again, so each key press would run it twice.
                    foreach (string str in CtrlNames)
                    {
                        // Find with searchAllChildren true looks inside nested containers, which
                        // is needed because the filters sit inside grpUnbilledPrescriptionLog. A
                        // name with no match makes Allctrls[0] throw, and the catch then leaves
                        // the remaining names without handlers.
                        Allctrls = Controls.Find(str, true);
                        // Names starting with 'btn' or 'tab' get no handler, so Enter on a focused
                        // button is not intercepted by obj_KeyDown.
                        if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        {
                        }
                        else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        {
                        }
                        else
                        {
                            // Only a single match is wired. The type tests compare the exact
                            // runtime type name, so a subclass of one of these controls matches
                            // none of the branches. For SearchCombo and NumGARLADORCtrl the
                            // handler goes on the inner text box, which is why obj_KeyDown checks
                            // the sender's Parent.
                            if (Allctrls.Length == 1)
                            {
                                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                                {
                                    // TabStop is cleared, leaving Tab movement to ProcessCmdKey.
                                    // Text boxes are also forced to upper case, and their Enter
                                    // and Leave events recolor them through ClsGeneral.
                                    Allctrls[0].TabStop = false; Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown); ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter); Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                                {
                                    // Combo boxes get the same Enter-key and highlight handlers as
                                    // text boxes but keep their casing.
                                    Allctrls[0].TabStop = false; Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter); Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                                {
                                    Allctrls[0].TabStop = false; Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter); Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                                {
                                    ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown); ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                    ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                {
                                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown); ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                                {
                                    // Date pickers, check boxes and the Date control get only the
                                    // Enter-key handler, with no highlight on focus.
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown); Allctrls[0].TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                                {
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown); Allctrls[0].TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                                {
                                    ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown); ((Date)Allctrls[0]).TabStop = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", ex.Message, ex);
                }
            }

            /// <summary>
            /// Looks the sender up again by name and highlights the first control found. If two
            /// controls shared a name, the first match would be colored rather than the sender.
            /// </summary>
            private void obj_KeyDown_Enter(object sender, EventArgs e)
            {
                Allctrls = this.Controls.Find(((Control)sender).Name, true);
                if (Allctrls.Length > 0)
                    ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            }


            /// <summary>
            /// Restores the normal background when focus leaves, mirroring obj_KeyDown_Enter.
            /// </summary>
            private void obj_KeyDown_Leave(object sender, EventArgs e)
            {
                Allctrls = this.Controls.Find(((Control)sender).Name, true);
                if (Allctrls.Length > 0)
                    ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }

            /// <summary>
            /// Moves focus to the control that follows str in CtrlNames, not to str itself. Each
            /// branch fakes an Enter key on str, and obj_KeyDown then calls GetFocusOnNextControl.
            /// ProcessCmdKey relies on this: it passes the current index for Tab and an index two
            /// back for Shift+Tab.
            /// </summary>
            private void SetFocus(String str)
            {
                try
                {
                    // A name that is not found makes Allctrls[0] throw. The catch shows and logs
                    // the message, and focus stays where it was.
                    Allctrls = Controls.Find(str, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        // Buttons have no KeyDown handler attached, but calling obj_KeyDown
                        // directly still moves focus past them.
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    }
                    else
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            // SearchCombo and NumGARLADORCtrl are faked through their inner text
                            // box, so obj_KeyDown sees the wrapper as the sender's Parent and uses
                            // its listed name.
                            obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", ex.Message, ex);
                }
            }

            //Sets Focus when key is pressed

            protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
            {
                // i counts the index of the name being compared; j receives the index from
                // findPreviouscontrolIndex.
                int i = 0, j = 0;

                // Only two window message codes are handled. Every other message, and any key not
                // matched below, goes to the base implementation. CtrlNames must already be set by
                // EnterChange when a matching key arrives.
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    // Keys.ToString renders Shift+Tab as 'Tab, Shift'. Other modifier combinations
                    // produce different strings and pass through unhandled.
                    if (keyData.ToString().Trim() == "Tab, Shift")
                    {
                        i = 0;
                        foreach (string str in CtrlNames)
                        {
                            if (this.ActiveControl != null)
                            {
                                if (str.Equals(this.ActiveControl.Name))
                                {
                                    // Example with txtDrug (index 3) active:
                                    // findPreviouscontrolIndex(3) sees txtPatient at index 2
                                    // visible and returns 1. SetFocus(dtpTo) then moves one
                                    // forward, which lands on txtPatient.
                                    j = findPreviouscontrolIndex(i);

                                    // -1 means the previous visible control is the first name. It
                                    // is focused directly because SetFocus would move past it.
                                    if (j == -1)
                                    {
                                        
                                        setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                    }
                                    else if (j<-1)
                                    {
                                        // Values below -1 come from reaching index 0, so Shift+Tab
                                        // on the first control wraps to the last name in the list.
                                        setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                    }
                                    else
                                    {
                                        
                                        // SetFocus moves to the name after j, which is the
                                        // previous visible control.
                                        SetFocus(CtrlNames[j]);
                                    }
                                    // The key is consumed once handled. When ActiveControl is null
                                    // or its name is not in CtrlNames, the loop finds nothing and
                                    // the key is still consumed without moving focus.
                                    return true;
                                }
                            }
                            i = i + 1;
                        }
                        return true;
                    }
                    if (keyData.ToString().Trim() == "Tab")
                    {
                        i = 0;
                        foreach (string str in CtrlNames)
                        {
                            if (this.ActiveControl != null)
                            {
                                if (str.Equals(this.ActiveControl.Name))
                                {
                                    
                                    // On the last name, i - (Length - 1) is 0, so Tab wraps to the
                                    // first name. With the 23 names set in EnterChange, i = 22
                                    // gives CtrlNames[0]. The wrap does not check visibility.
                                    if (i == CtrlNames.Length - 1)
                                    {
                                     setctrlfocus(Controls.Find(CtrlNames[i -(CtrlNames.Length-1)], true)[0]);
                                        return true;
                                    }
                                    else
                                    {
                                       
                                        // Passing the current name makes SetFocus move to the next
                                        // visible, enabled control after it.
                                        SetFocus(CtrlNames[i]);
                                        return true;
                                    }
                                }
                            }
                            i++;
                        }
                        return true;
                    }
                    // Page Up scrolls the result grid by one row rather than a page; at the top it
                    // stays at row 0.
                    if (keyData.ToString().Trim() == "PageUp")
                    {
                        if (dgvList.Rows.Count > 0)
                        {
                            if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                            {
                                dgvList.FirstDisplayedScrollingRowIndex = 0;
                            }
                            else
                            {
                                if (dgvList.FirstDisplayedScrollingRowIndex < (dgvList.Rows.Count - 1))
                                {
                                    dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                                }
                                else
                                {
                                    dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                                }
                            }
                        }
                        return true;
                    }
                    // 'Next' is the Keys name for Page Down. It scrolls down one row and never
                    // past the last row: with 10 rows, index 8 becomes 9 and index 9 stays 9, and
                    // a one-row grid stays at 0.
                    if (keyData.ToString().Trim() == "Next")
                    {
                        if (dgvList.Rows.Count > 0)
                        {
                            if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                            {
                                dgvList.FirstDisplayedScrollingRowIndex = Math.Min(dgvList.FirstDisplayedScrollingRowIndex + 1, dgvList.Rows.Count - 1);
                            }
                            else
                            {
                                if (dgvList.FirstDisplayedScrollingRowIndex < (dgvList.Rows.Count - 1))
                                {
                                    dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                                }
                                else
                                {
                                    dgvList.FirstDisplayedScrollingRowIndex = (dgvList.Rows.Count - 1);
                                }
                            }
                        }
                        return true;
                    }
                    // Escape closes the form wherever focus is, because this runs before the
                    // focused control sees the key.
                    if (keyData.ToString().Trim() == "Escape")
                    {
                        Close(); return true;
                    }

                }

                // Keys not handled above keep their normal processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }

            /// <summary>
            /// Returns two less than the index of the nearest visible, enabled control before
            /// currentIndex, so that SetFocus, which moves one forward, lands on it. From index 5
            /// with index 4 visible it returns 3. If index 4 is hidden and 3 is visible, it
            /// recurses and returns 2.
            /// </summary>
            private int findPreviouscontrolIndex(int currentIndex)
            {
                // Reaching index 0 returns -2, which ProcessCmdKey treats as 'wrap to the last
                // name'.
                if (currentIndex == 0)
                {
                    return currentIndex - 2;
                }
                else
                {
                    Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                    if (Allctrls[0].Visible && Allctrls[0].Enabled)
                    {
                        // For a TabPage, the owning TabControl moves back one page unless it is
                        // already on the first, and the search carries on before it.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                        {
                            if (((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedIndex > 0)
                            {
                                ((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedIndex = ((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedIndex - 1;
                            }
                            return findPreviouscontrolIndex(currentIndex - 1);
                        }
                        return currentIndex - 2;
                    }
                    else
                    {
                        // Hidden or disabled controls are skipped by recursing one step further
                        // back.
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                }
            }

            /// <summary>
            /// Forces typed text to upper case. Replacing Text moves the caret, so each branch puts
            /// it back after the last character. The sender is matched by exact runtime type name.
            /// </summary>
            private void obj_TextChanged(object sender, EventArgs e)
            {
                try
                {
                    if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                        ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                    }
                    else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                        ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                    }
                    else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                        ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                    }
                    else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                        ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrescriberUsageSummary", "obj_TextChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// Moves focus to the first visible, enabled control after CurrentCtrl in CtrlNames. At
            /// the last name it returns without wrapping, so Enter on btnCancel leaves focus there.
            /// </summary>
            private void GetFocusOnNextControl(String CurrentCtrl)
            {
                try
                {
                    // j is the index of the name being compared, and spl is the candidate index
                    // just after it.
                    int j = 0, spl = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str == CurrentCtrl)
                        {
                            spl = j + 1;

                            // The current name is the last in the list, so there is nothing to
                            // move to.
                            if (CtrlNames.Length <= spl) return;

                            Allctrls = Controls.Find(CtrlNames[spl], true);
                            // A candidate whose name contains 'tb' ends the search without moving
                            // focus.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                break;
                            }
                            while (true)
                            {
                                spl++;
                                // A visible, enabled candidate with a single match gets focus and
                                // the search ends.
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    // A hidden or disabled candidate becomes the new CurrentCtrl,
                                    // so the outer loop matches it on its next pass and tries the
                                    // name after it. From index 5 with index 6 hidden, index 7 is
                                    // tried next.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        j++;
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrescriberUsageSummary", "GetFocusOnNextControl", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// Focuses a control. For SearchCombo and NumGARLADORCtrl it focuses the inner text box
            /// so the caret lands where the user types. Matching is by exact runtime type name, and
            /// any other control gets plain Focus and Select.
            /// </summary>
            private void setctrlfocus(Control ctrl)
            {
                if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)ctrl).Focus(); ((TextBox)ctrl).Select();
                }
                else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)ctrl).Focus(); ((MaskedTextBox)ctrl).Select();
                }
                else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((SearchCombo)ctrl).TextBox1.Focus(); ((SearchCombo)ctrl).TextBox1.Select();
                }
                else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)ctrl).textBox1.Focus(); ((NumGARLADORCtrl)ctrl).textBox1.Select();
                }
                else
                {
                    ctrl.Focus(); ctrl.Select();
                }
            }

            /// <summary>
            /// Shared KeyDown handler attached by ChangeControlonEnter and also called directly by
            /// SetFocus. Only the Enter key does anything: it moves focus to the next control in
            /// CtrlNames.
            /// </summary>
            private void obj_KeyDown(object sender, KeyEventArgs e)
            {
                try
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                        {
                            GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                        }
                        // When the sender is the inner text box of a composite control, the
                        // composite's name is used, because that is the name listed in CtrlNames.
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                        else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            try
                            {
                                // While a SearchCombo's suggestion grid is showing, Enter does not
                                // move focus and the user stays in the box.
                                if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                                {
                                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                                }
                            }
                            catch
                            {
                                // A box whose SetCtr was cleared by another box's Enter handler
                                // throws on the Visible check. This catch then moves focus on as
                                // if no grid were showing.
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        else
                        {
                            // Plain controls, including buttons reached through SetFocus, are
                            // listed under their own name.
                            GetFocusOnNextControl(((Control)sender).Name);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrescriberUsageSummary", "obj_KeyDown", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// This method is used to cange the flow of the screen when Enter Key is pressed
            /// </summary>
            private void EnterChange()
            {
                try
                {

                    // Defines the keyboard order: Tab, Shift+Tab and Enter move through these
                    // names in sequence. A new input control needs its Name added here at the
                    // right position, and every name must exist on the form or the wiring and
                    // movement lookups throw.
                    CtrlNames = new String[] { "dtpFrom", "dtpTo", "txtPatient", "txtDrug",
                                     "txtPrescriber", "cmbRxType", "cmbIns","cmbPName","cmbPAddress",
                                     "cmbDrug", "cmbPrescriber", "cmbPrAddress", "cmbPlan",
                                     "cmbAWP", "cmbFee", "cmbCopay", "cmbTotal","cmbStatus",
                                     "cmbSig",
                                     "btnGenReport","btnPrintSummary","btnExport", "btnCancel"};
                    // Wires the handlers for the names just listed; the controls must already
                    // exist, which is why this runs from Load.
                    ChangeControlonEnter();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrescriberUsageSummary", "EnterChange", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// This function executes on Loading of the form
            /// It fills the default values for the controls
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void CustomLog_Load(object sender, EventArgs e)
            {
                try
                {

                    // These widths override the sizes set in InitializeComponent.
                    txtDrug.Width = 150;
                    txtPatient.Width = 145;
                    txtPrescriber.Width = 143;
                    // Both lookup combos are filled before the Yes/No defaults are set;
                    // FillPlanCombo selects 'All Plan' itself.
                    FillStatusCombo();
                    FillPlanCombo();
                    // The SelectedIndex changes in DefaultSettings fire the Yes/No handlers while
                    // dgvList is still empty, so they change no columns.
                    DefaultSettings();
                    // CtrlType is reset to lower-case values after the designer's settings.
                    txtPatient.CtrlType = "patient";
                    txtDrug.CtrlType = "drug";
                    txtPrescriber.CtrlType = "prescriber";
                    // Runs after every control exists, since EnterChange finds controls by name.
                    EnterChange();
                    
                    // The first name in CtrlNames gets the initial focus.
                    dtpFrom.Focus();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "CustomLog_Load", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// This function  is used to set the Default values to the controls
            /// </summary>
            private void DefaultSettings()
            {
                try
                {
                    // Index 0 is 'Yes' in each of these twelve combos, so every optional column
                    // starts visible.
                    cmbPName.SelectedIndex = 0;
                    cmbPAddress.SelectedIndex = 0;
                    cmbDrug.SelectedIndex = 0;
                    cmbPrescriber.SelectedIndex = 0;
                    cmbPrAddress.SelectedIndex = 0;
                    cmbPlan.SelectedIndex = 0;
                    cmbAWP.SelectedIndex = 0;
                    cmbFee.SelectedIndex = 0;
                    cmbCopay.SelectedIndex = 0;
                    cmbTotal.SelectedIndex = 0;
                    cmbStatus.SelectedIndex = 0;
                    cmbSig.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "DefaultSettings", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// This function is used to fill status in the Combo
            /// </summary>
            private void FillStatusCombo()
            {
                try
                {
                    // Reads every row of mRxStatus directly through DB.GetData.
                    DataTable dt = DB.GetData("select * from mRxStatus");

                    // When the table is empty the combo is not rebound and keeps the items it
                    // already has.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr;
                        // Inserts an 'All Rx' row at index 0. Values go in by column position, so
                        // the table's first column is taken as the ID and its second as the Status
                        // text. GetData treats index 0 as no status filter.
                        dr = dt.NewRow();
                        dt.Rows.InsertAt(dr, 0);
                        dt.Rows[0][0] = "0";
                        dt.Rows[0][1] = "All Rx";
                        // AcceptChanges marks the inserted row as unchanged, so the bound table
                        // holds no pending edits.
                        dt.AcceptChanges();
                        
                        // DisplayMember and ValueMember name the Status and ID columns of the
                        // status table.
                        cmbRxType.DataSource = dt;
                        cmbRxType.DisplayMember = "Status";
                        cmbRxType.ValueMember = "ID";
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "FillStatusCombo", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// This function is used to fill the Insurance plan in the combo
            /// </summary>
            private void FillPlanCombo()
            {
                try
                {
                    // There is no empty check here, so 'All Plan' is inserted even when the list
                    // has no plans. A null list throws and the catch reports it.
                    DataTable dt = objIns.List();
                    DataRow dr;
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // The ID goes in column 0 and the text in column 2, by position. For 'All
                    // Plan' to appear, the third column must be the one DisplayMember names,
                    // PlanCode.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][2] = "All Plan";
                    dt.AcceptChanges();
                    cmbIns.DataSource = dt;
                    cmbIns.DisplayMember = "PlanCode";
                    cmbIns.ValueMember = "RecordID";
                        
                    // Starts on 'All Plan', which GetData sends as an empty plan ID.
                    cmbIns.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "FillPlanCombo", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            /// <summary>
            /// This function call a function to get the data based on the user specified condition and display the same in the grid
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void btnGenReport_Click(object sender, EventArgs e)
            {
                try
                {
                    // Focus returns to the first filter before the query runs.
                    dtpFrom.Focus(); dtpFrom.Select();
                    // The wait cursor covers the query and is reset in finally, even when GetData
                    // fails.
                    Cursor.Current = Cursors.WaitCursor;
                    GetData();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "btnGenReport_Click", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

            }

            /// <summary>
            /// This function is used to retrieve the data based on the user specified condition
            /// </summary>
            private void GetData()
            {
                try
                {
                    // Dates are parsed from the pickers' text. From later than To stops here with
                    // a message, while equal dates pass as a one-day range: Compare returns 0,
                    // which is not greater than 0.
                    DateTime From = Convert.ToDateTime(dtpFrom.Text);
                    DateTime To = Convert.ToDateTime(dtpTo.Text);
                    if (DateTime.Compare(From, To) > 0)
                    {
                        MessageBox.Show("From Date should be less than To Date");
                    }
                    else
                    {
                        // Dates are parsed again from the same text for the query.
                        objReports.FromDate = Convert.ToDateTime(dtpFrom.Text);
                        objReports.ToDate = Convert.ToDateTime(dtpTo.Text);
                        // Each search box's Tag must be non-null; ToString on a null Tag throws
                        // and the catch below reports it. An empty Tag or box means no filter on
                        // that field.
                        objReports.NameOrNDC = txtDrug.TextBox1.Text.Trim() == "" ? "" : txtDrug.Tag.ToString().Trim();
                        objReports.PatientID = txtPatient.TextBox1.Text.Trim() == "" ? "" : txtPatient.Tag.ToString().Trim();
                        objReports.PrescriberID = txtPrescriber.TextBox1.Text.Trim() == "" ? "" : txtPrescriber.Tag.ToString().Trim();
                        // Index 0 of each bound combo is the inserted 'All' row and becomes an
                        // empty filter; any other row sends its ValueMember value.
                        if (cmbIns.SelectedIndex == 0)
                            objReports.InsurancePlanID = "";
                        else
                            objReports.InsurancePlanID = cmbIns.SelectedValue.ToString();
                        
                        if (cmbRxType.SelectedIndex == 0)
                            objReports.RxStatus = "";
                        else
                            objReports.RxStatus = cmbRxType.SelectedValue.ToString();
                        
                        // Only the first table of the returned set is used.
                        DataSet ds = objReports.CustomLog();
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count != 0)
                        {
                            // Binding comes first, because getTotal reads the table and
                            // SetDisplayColumnWidth looks up the columns this binding creates.
                            dgvList.DataSource = dt;
                            // Totals are only recalculated when rows come back; an empty result
                            // hides them.
                            panel1.Visible = true;
                            getTotal(dt);
                            SetDisplayColumnWidth();
                        }
                        else
                        {
                            // An empty result clears the grid, so print and export then find no
                            // rows.
                            Validation.v.MsgBox("Record not Found..!!");
                            dgvList.DataSource = null;
                            panel1.Visible = false;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "GetData", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }
            /// <summary>
            /// Fills the totals strip: lblRx gets the row count, and AWP, Fee, Copay, Total and Qty
            /// are summed into the other labels with two decimals. Empty or null cells are skipped,
            /// since a DBNull cell gives an empty string. AWP cells 10.5, empty and 4.25 give
            /// '14.75'; Qty 30 and 60 shows '90.00' in lblFill.
            /// </summary>
            public void getTotal(DataTable dtTotal)
            {
                try
                {
                    if (dtTotal.Rows.Count > 0)
                    {
                        // Labels turn blue and lblRx is set before the loop. A cell that fails to
                        // parse therefore leaves these changes in place while the sum labels keep
                        // their previous text.
                        lblRx.ForeColor = Color.Blue;
                        lblAWP.ForeColor = Color.Blue;
                        lblFee.ForeColor = Color.Blue;
                        lblCopay.ForeColor = Color.Blue;
                        lblTotal.ForeColor = Color.Blue;
                        lblFill.ForeColor = Color.Blue;
                        double  AWP = 0,Fee=0,Copay=0,Total=0,Qty=0;
                        lblRx.Text = dtTotal.Rows.Count.ToString();
                       
                        // Each of the five columns must exist in the table. A missing column or a
                        // non-numeric value throws, and the catch reports it.
                        for (int i = 0; i < dtTotal.Rows.Count; i++)
                        {
                            if (string.IsNullOrEmpty(dtTotal.Rows[i]["AWP"].ToString()))
                            {
                            }
                            else
                            {
                                AWP = AWP + Convert.ToDouble(dtTotal.Rows[i]["AWP"].ToString());
                            }
                            if (string.IsNullOrEmpty(dtTotal.Rows[i]["Fee"].ToString()))
                            {
                            }
                            else
                            {
                                Fee = Fee + Convert.ToDouble(dtTotal.Rows[i]["Fee"].ToString());
                            }
                            if (string.IsNullOrEmpty(dtTotal.Rows[i]["Copay"].ToString()))
                            {
                            }
                            else
                            {
                                Copay = Copay + Convert.ToDouble(dtTotal.Rows[i]["Copay"].ToString());
                            }
                            if (string.IsNullOrEmpty(dtTotal.Rows[i]["Total"].ToString()))
                            {
                            }
                            else
                            {
                                Total = Total + Convert.ToDouble(dtTotal.Rows[i]["Total"].ToString());
                            }
                            if (string.IsNullOrEmpty(dtTotal.Rows[i]["Qty"].ToString()))
                            {
                            }
                            else
                            {
                                Qty = Qty + Convert.ToDouble(dtTotal.Rows[i]["Qty"].ToString());
                            }
                        }
                        // '{0:0.00}' always shows two decimals, rounding any further digits.
                        lblAWP.Text = string.Format("{0:0.00}", AWP);
                        lblFee.Text = string.Format("{0:0.00}", Fee);
                        lblCopay.Text = string.Format("{0:0.00}", Copay);
                        lblTotal.Text = string.Format("{0:0.00}", Total);
                        lblFill.Text = string.Format("{0:0.00}", Qty);
                        
                        
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("CustomLog", "getTotal", ex.Message, ex);
                }
            }

            /// <summary>
            ///  This function is used to Set the Display width of the Column in the data grid view
            /// </summary>
            private void SetDisplayColumnWidth()
            {
                try
                {
                    // Passes the grid and two comma lists of column names to ClsGeneral.DgvSetting
                    // before the local settings below.
                    ClsGeneral.DgvSetting(dgvList, false, "Rx#,Ref,AWP,Fee,Copay,Total,Qty", "SNo,Days,RxStatus");
                    // Sets a small font and AutoSizeColumnsMode None, so the fixed widths below
                    // are kept instead of being recalculated.
                    dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular); dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    //Rx# , Patient Name, Address, DrugName,Prescriber, PrAddress, Plan, Qty, Ref,Days, AWP, Fee, Copay, Total, RxStatus, Sig
                    dgvList.Columns["RecordId"].Visible = false;
                    // SNo gets an empty header. Every column named below must be in the result; a
                    // missing one throws, the catch reports it, and the Yes/No hiding further down
                    // is skipped.
                    dgvList.Columns["SNo"].Width = 40; dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["Rx#"].Width = 50;
                    dgvList.Columns["FillDate"].Width = 80;
                    dgvList.Columns["Patient Name"].Width = 150;
                    dgvList.Columns["Address"].Width = 200;
                    dgvList.Columns["DrugName"].Width = 150;
                    dgvList.Columns["Prescriber"].Width = 150;
                    dgvList.Columns["PrAddress"].Width = 200;
                    dgvList.Columns["Plan"].Width = 70;
                    dgvList.Columns["Qty"].Width = 50;
                    dgvList.Columns["Ref"].Width = 50;
                    dgvList.Columns["Days"].Width = 50;
                    dgvList.Columns["AWP"].Width = 70;
                    dgvList.Columns["Fee"].Width = 70;

                    dgvList.Columns["Fee"].Width = 70;
                    dgvList.Columns["Copay"].Width = 70;
                    dgvList.Columns["Total"].Width = 70;
                    dgvList.Columns["RxStatus"].Width = 75;
                    dgvList.Columns["Sig"].Width = 100;
                    // '0.00##' shows two to four decimals: 3.5 displays as 3.50 and 1.23456 as
                    // 1.2346.
                    foreach (string money in new[] { "AWP", "Fee", "Copay", "Total", "InsPaid", "PatPaid", "AcqCost", "NetProfit" })
                        dgvList.Columns[money].DefaultCellStyle.Format = "0.00##";

                    // This pass only hides columns; 'Yes' leaves a column as the steps above left
                    // it. Later changes are applied by each combo's SelectedIndexChanged handler
                    // without running the report again.
                    if (cmbPName.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Patient Name"].Visible = false;
                    }
                    if (cmbPAddress.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Address"].Visible = false;
                    }
                    if (cmbDrug.Text.ToLower() == "no")
                    {
                        dgvList.Columns["DrugName"].Visible = false;
                    }
                    if (cmbPrescriber.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Prescriber"].Visible = false;
                    }
                    if (cmbPrAddress.Text.ToLower() == "no")
                    {
                        dgvList.Columns["PrAddress"].Visible = false;
                    }
                    if (cmbPlan.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Plan"].Visible = false;
                    }
                    if (cmbAWP.Text.ToLower() == "no")
                    {
                        dgvList.Columns["AWP"].Visible = false;
                    }
                    if (cmbFee.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Fee"].Visible = false;
                    }
                    if (cmbCopay.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Copay"].Visible = false;
                    }
                    if (cmbTotal.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Total"].Visible = false;
                    }
                    if (cmbStatus.Text.ToLower() == "no")
                    {
                        dgvList.Columns["RxStatus"].Visible = false;
                    }
                    if (cmbSig.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Sig"].Visible = false;
                    }

                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "SetDisplayColumnWidth", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }

            }

            /// <summary>
            ///  Closes the form when the escape key is pressed
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void CustomLog_KeyDown(object sender, KeyEventArgs e)
            {
                try
                {
                    // Closes on Escape, the same action ProcessCmdKey takes for that key.
                    if (e.KeyCode == Keys.Escape)
                    {
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "CustomLog_KeyDown", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }


            /// <summary>
            /// This Function is used to close the current form
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void btnCancel_Click(object sender, EventArgs e)
            {
                // Closes the form directly; no filter or result state is kept.
                Close();
            }

            private void txtDrug_Enter(object sender, EventArgs e)
            {
                try
                {
                    // Clears SetCtr on all three search boxes, then gives the shared grid only to
                    // the box being entered, so only the focused box holds it. The grid is brought
                    // in front of dgvList, which it overlaps.
                    txtDrug.SetCtr = null;
                    txtPatient.SetCtr = null;
                    txtPrescriber.SetCtr = null;
                    ((SearchCombo)sender).SetCtr = DGVsearchGrid;
                    DGVsearchGrid.BringToFront();
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("CustomLog", "txtDrug_Enter", ex.Message, ex);
                }
            }

            private void txtPatient_Enter(object sender, EventArgs e)
            {
                try
                {
                    // Same hand-over of the shared suggestion grid as txtDrug_Enter, here for the
                    // patient box.
                    txtDrug.SetCtr = null;
                    txtPatient.SetCtr = null;
                    txtPrescriber.SetCtr = null;
                    ((SearchCombo)sender).SetCtr = DGVsearchGrid;
                    DGVsearchGrid.BringToFront();
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("CustomLog", "txtPatient_Enter", ex.Message, ex);
                }
            }

            private void txtPrescriber_Enter(object sender, EventArgs e)
            {
                try
                {
                    // Same hand-over of the shared suggestion grid, here for the prescriber box.
                    txtDrug.SetCtr = null;
                    txtPatient.SetCtr = null;
                    txtPrescriber.SetCtr = null;
                    ((SearchCombo)sender).SetCtr = DGVsearchGrid;
                    DGVsearchGrid.BringToFront();
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("CustomLog", "txtPrescriber_Enter", ex.Message, ex);
                }
            }

            private void cmbPName_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Acts only once the grid has rows. Before any report, as when DefaultSettings
                    // runs in Load, nothing changes, and SetDisplayColumnWidth applies the choice
                    // after the next report.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbPName.Text.ToLower() == "no")
                        {
                            // Unlike SetDisplayColumnWidth, these handlers also show a column
                            // again when 'Yes' is picked.
                            dgvList.Columns["Patient Name"].Visible = false;
                        }
                        else if (cmbPName.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Patient Name"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbPName_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbPAddress_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule as cmbPName, applied to the patient Address column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbPAddress.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Address"].Visible = false;
                        }
                        else if (cmbPAddress.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Address"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbPAddress_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbDrug_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the DrugName column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbDrug.Text.ToLower() == "no")
                        {
                            dgvList.Columns["DrugName"].Visible = false;
                        }
                        else if (cmbDrug.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["DrugName"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbDrug_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbPrescriber_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the Prescriber column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbPrescriber.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Prescriber"].Visible = false;
                        }
                        else if (cmbPrescriber.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Prescriber"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbPrescriber_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbPrAddress_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the PrAddress column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbPrAddress.Text.ToLower() == "no")
                        {
                            dgvList.Columns["PrAddress"].Visible = false;
                        }
                        else if (cmbPrAddress.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["PrAddress"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbPrAddress_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the Plan column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbPlan.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Plan"].Visible = false;
                        }
                        else if (cmbPlan.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Plan"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbPlan_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbAWP_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the AWP column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbAWP.Text.ToLower() == "no")
                        {
                            dgvList.Columns["AWP"].Visible = false;
                        }
                        else if (cmbAWP.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["AWP"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbAWP_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbFee_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the Fee column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbFee.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Fee"].Visible = false;
                        }
                        else if (cmbFee.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Fee"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbFee_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbCopay_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the Copay column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbCopay.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Copay"].Visible = false;
                        }
                        else if (cmbCopay.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Copay"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbCopay_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbTotal_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the Total column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbTotal.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Total"].Visible = false;
                        }
                        else if (cmbTotal.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Total"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbTotal_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // The Status combo controls the RxStatus column, under the same rule.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbStatus.Text.ToLower() == "no")
                        {
                            dgvList.Columns["RxStatus"].Visible = false;
                        }
                        else if (cmbStatus.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["RxStatus"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbStatus_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void cmbSig_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Same rule, applied to the Sig column.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (cmbSig.Text.ToLower() == "no")
                        {
                            dgvList.Columns["Sig"].Visible = false;
                        }
                        else if (cmbSig.Text.ToLower() == "yes")
                        {
                            dgvList.Columns["Sig"].Visible = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("CustomLog", "cmbSig_SelectedIndexChanged", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }

            private void btnPrintSummary_Click(object sender, EventArgs e)
            {
                // Printing needs rows; with an empty grid the click does nothing.
                if (dgvList.Rows.Count > 0)
                {
                    // The popup gets the grid itself and a limit of eight columns, and the chosen
                    // column names come back in selectedcolumns.
                    PrintSelectPopup prntPopup = new PrintSelectPopup();
                    prntPopup.originalGRDView = dgvList;
                    ClsGeneral.MDIFormSetting(prntPopup);
                    prntPopup.maxcolallowed = 8;
                    prntPopup.txtSNo.Focus();

                    ClsGeneral.BackGroundPopup(prntPopup);

                    // An empty selection ends here without printing.
                    if (prntPopup.selectedcolumns == "") return;
                    try
                    {
                        PrintCustomReport(prntPopup.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }
            }
            private void PrintCustomReport(string visiblecolumns)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Hides every visible column whose name is not found in visiblecolumns and
                    // records it in AllVisibleColumns. Columns already hidden, such as those set
                    // to 'No', are left alone and not recorded, so EndPrint keeps them hidden.
                    AllVisibleColumns = "";
                    foreach (DataGridViewColumn c in dgvList.Columns)
                    {
                        if (dgvList.Columns[c.Name].Visible)
                        {
                            if (!visiblecolumns.Contains(c.Name))
                            {
                                dgvList.Columns[c.Name].Visible = false;
                                AllVisibleColumns += c.Name + ",";
                            }
                        }
                    }
                    // ClsGeneral.DgvPrinting prepares printDocument1 with the report title and the
                    // From and To dates in MM/dd/yyyy form.
                    ClsGeneral.DgvPrinting(dgvList, printDocument1, "Custom Log Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                    // Shows a print preview of printDocument1 at 850 by 600 and full zoom;
                    // rendering it raises the document's PrintPage and EndPrint events.
                    ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.0 } });
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
                }
            }

            private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
            {
                try
                {
                    // DrawDataGridView draws one page and returns true while rows remain;
                    // HasMorePages then requests another page.
                    bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                    if (more)
                        e.HasMorePages = true;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
                }
            }
            private void printDocument1_EndPrint(object sender, PrintEventArgs e)
            {
                // Shows again each hidden column whose name appears in AllVisibleColumns, undoing
                // PrintCustomReport. Columns hidden by the user's 'No' choices were never recorded
                // and stay hidden.
                foreach (DataGridViewColumn c in dgvList.Columns)
                {
                    if (!dgvList.Columns[c.Name].Visible)
                    {
                        if (AllVisibleColumns.Contains(c.Name))
                        {
                            dgvList.Columns[c.Name].Visible = true;
                        }
                    }
                }
            }

            private void btnGenReport_Enter(object sender, EventArgs e)
            {
                // Keyboard focus reuses the mouse-hover look, so tabbing onto a button highlights
                // it the same way.
                btnGenReport_MouseEnter(sender, e);
            }

            private void btnGenReport_Leave(object sender, EventArgs e)
            {
                // Losing focus restores the button's look, as leaving it with the mouse does.
                btnGenReport_MouseLeave(sender, e);
            }

            private void btnGenReport_MouseEnter(object sender, EventArgs e)
            {
                // All four action buttons share these handlers, so the sender is cast to Button.
                ClsGeneral.MouseHoverSelect((Button)sender);
            }

            private void btnGenReport_MouseLeave(object sender, EventArgs e)
            {
                // Restores the button's normal look according to its current Enabled state.
                ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
            }

            /// <summary>
            /// Collapses the selection to the start of the drug text when the box loses focus.
            /// </summary>
            private void txtDrug_Leave(object sender, EventArgs e)
            {
                ((SearchCombo)sender).TextBox1.Select(0, 0);
            }

            

            private void btnExport_Click(object sender, EventArgs e)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Export needs rows; an empty grid shows a message instead.
                    if (dgvList.Rows.Count > 0)
                    {
                        try
                        {
                            // Hands the grid, a name string and the hidden progress bar to
                            // ClsGeneral.ExportReport. The inner catch shows and logs any failure
                            // inside the export.
                            ClsGeneral.ExportReport(dgvList, "CustomeLog", progressBar1);
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            Errorlog.WriteError("CustomLog", "btnExport_Click", ex.Message, ex);
     
                        }

                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                    }


                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("CustomLog", "btnExport_Click", ex.Message, ex);
                }
                finally
                {
                    // The cursor is restored even when the export fails.
                    Cursor.Current = Cursors.Default;
                }
            }

           
    }

}
