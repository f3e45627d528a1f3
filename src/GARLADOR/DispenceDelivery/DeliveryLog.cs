using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;
using static GARLADOR.Validation;
using BelmeRix.DispenceDelivery;
using GlobalData;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;
using System.Data.SQLite;
using SystemValidation = GARLADOR.Validation;

namespace GARLADOR.DispenceDelivery
{

    public partial class DeliveryLog : Form
    {
        /// <summary>
        /// Holds "1" or "0", read from rx_setting at load. When it is "1", btnPrint_Click hands off
        /// to PreviewReport, so every print goes through the viewer first.
        /// </summary>
        private string DeliveryPreviewMandatory = "0";
        /// <summary>
        /// Data-access object behind the delivery queries on this screen: the date search, both Rx#
        /// lookups, the driver list and the tables that feed each report layout.
        /// </summary>
        private BLL.DeliveryDriver objDriver = new BLL.DeliveryDriver();
        /// <summary>
        /// Crystal template for the drug-detail layout with a remark. getPrintWthDrug fills it and
        /// also loads its file into crReportDocument for printing.
        /// </summary>
        private RetailDelivery obj = new RetailDelivery();
        /// <summary>
        /// Template for the plain delivery sheet used by GetReport, which also prints the retail
        /// part of the retail/LTC layout.
        /// </summary>
        private RetailDeliveryMain objMain = new RetailDeliveryMain();
        /// <summary>
        /// Template for the three-prescriptions-per-line layout filled by GetReportNew.
        /// </summary>
        private RetailDeliveryNew objNew = new RetailDeliveryNew();
        /// <summary>
        /// Created on first use inside GenerateRetailLTCReport and then reused for every
        /// nursing-home group that follows.
        /// </summary>
        private BelmeRix.DispenceDelivery.RetailLtcReport objRetailLtcReport;
        /// <summary>
        /// One viewer form is reused for all previews. Its isPrinted flag is cleared before each
        /// showing and read back afterwards as the report method's result.
        /// </summary>
        private Reportview objReportview = new Reportview();
        /// <summary>
        /// Carries patient, Rx and driver values into AddDeliveryStatus and UpdateDeliveryStatus.
        /// Its fields are overwritten on each call, so it holds no state between calls.
        /// </summary>
        private DB objDb = new DB();

        /// <summary>
        /// Scratch result of the last Controls.Find run by the focus-highlight handlers.
        /// </summary>
        private Control[] Allctrls;
        private String[] CtrlNames;
        public DataView Dv = null;
        /// <summary>
        /// Right string returned by CheckUserRights. Only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" disables BtnReport at the end of load.
        /// </summary>
        public String Flag1 = "";
        /// <summary>
        /// Scratch patient id, written for each row by DeliveryStatus before each AddDeliveryrecord
        /// call.
        /// </summary>
        private String PatientId = "";

        /// <summary>
        /// Comma-separated RecordIDs of the checked grid rows for the current print or preview.
        /// Queued items and a trailing comma are removed before a report method gets it. For layout
        /// 3 it is replaced by the ids that actually printed, so only those get a status.
        /// </summary>
        private String RxIDs = "";

        /// <summary>
        /// Set to 1 as soon as a checked row is found. Left at 0, it means nothing is selected and
        /// printing stops with a message.
        /// </summary>
        private Int32 Res = 0;
        /// <summary>
        /// Read by GetReport, getPrintWthDrug and GetReportNew to choose between the viewer and the
        /// print dialog. PreviewReport sets it true and the direct branch of btnPrint_Click sets it
        /// false, so it must be set before those methods are reached.
        /// </summary>
        public Boolean isPreview = false;
        private Int32 LinesPrinted = 0;
        /// <summary>
        /// RecordID currently handled by DeliveryStatus; cleared at the start of each call.
        /// </summary>
        private String rxno = "";

        /// <summary>
        /// Names of the columns hidden by PrintReport1 for the summary print, each followed by a
        /// comma, so printDocument1_EndPrint can show them again afterwards.
        /// </summary>
        private String AllVisibleColumns = "";
        /// <summary>
        /// Set true when an Rx# lookup finds nothing. The next search with an empty Rx box then
        /// shows the invalid Rx# message; a lookup that finds rows sets it false again.
        /// </summary>
        private Boolean ShowMessage = false;
        /// <summary>
        /// Read again from RX_Miscellaneous on every scan. True moves scanned items in status 2, 4
        /// or 5 to status "5"; false moves them to "9".
        /// </summary>
        private bool IsDeliveryApplied = false;
        /// <summary>
        /// Last value read from the device's count file by CheckTotalRxCount.
        /// </summary>
        private string RxCountInApp = "0";

        /// <summary>
        /// True only when SelLablel found a row in RX_PhrmRxProsessing, so SaveDeliveryLbl writes
        /// the layout back only to a row that exists.
        /// </summary>
        private bool EditModeLbl = false;
        /// <summary>
        /// Loaded by SelLablel. When true, prescriptions from different nursing homes may be
        /// printed together, and a scanned item from another home is offered with a yes/no prompt
        /// instead of being refused.
        /// </summary>
        private bool AllowDistinctNHDelivery = false;
        /// <summary>
        /// Set after a date search. The next Rx# scan then clears the grid first, so scanned items
        /// start a new list instead of being added to the date-search result.
        /// </summary>
        private bool BlankGrid = false;
        /// <summary>
        /// Report loaded fresh from a template's file for each print or preview. Its parameters are
        /// set by name, and it is the object that PrintToPrinter and the preview viewer use.
        /// </summary>
        private ReportDocument crReportDocument;
        /// <summary>
        /// Tooltip state for the Drug column: the grid's current cell, the hovered cell's rectangle
        /// and the wrapped SIG text.
        /// </summary>
        private DataGridViewCell cell = null;
        private System.Drawing.Rectangle cellDisplayRect;
        private string tip = "";

        /// <summary>
        /// Checks rights before building any controls. If CheckUserRights returns false, Close runs
        /// and InitializeComponent is skipped, so the form has no controls. The result is kept in
        /// Tag as a boxed bool. Errors are shown and logged, not thrown.
        /// </summary>
        public DeliveryLog()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DeliveryLog", ex.Message, ex);
            }
        }

        #region DefaultSettings
        private void DefaultSettings()
        {
            try
            {
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DefaultSettings", ex.Message, ex);
            }
            finally
            {
                //IF USER HAS Readonly ACCESS
                if (Flag1 == "ReadOnly")
                {
                }
                else
                {
                }
            }
        }

        #endregion DefaultSettings

        #region Custom Functions

        /// <summary>
        /// Returns true only when the right read for this screen is "FullAccess" or "ReadOnly". Any
        /// other value shows the not-authorized message and returns false; an exception is shown,
        /// logged and also treated as no access.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                // The right string is kept in Flag1 as well, because load uses it to decide
                // whether BtnReport is enabled.
                Flag1 = ClsGeneral.GetUserRights("176");

                //IF USER HAS NO ACCESS
                if ((Flag1 != "FullAccess") && (Flag1 != "ReadOnly"))
                {
                    SystemValidation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "CheckUserRights", ex.Message, ex);
                return false;
            }

        }

        /// <summary>
        /// Colours the control that got focus. The sender is found again by name, searching nested
        /// controls, and the first match is highlighted. At load this handler is attached to the
        /// patient lookup's inner text box.
        /// </summary>
        private void obj_KeyDown_Enter(Object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal background on the control that lost focus. The control is found by
        /// name, in the same way as in obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(Object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Stores the names of the screen's input controls and buttons in CtrlNames; an error here
        /// is shown and logged.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[] { "txtRx", "btnSearch", "txtPatient", "dtpFrom", "dtpTo", "cmbNursingHome", "cmbType", "chkDuplicatePrint", "btnShow", "btnCancel", "btnSelect", "btnUnSelect", "btnSelPatient", "cmbDeliveryDeriver", "btnPrintSummary", "BtnReport", "btnPrint", "btnExport", "txtSNo", "txtPatient" };
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryLog", "GetFocus", ex.Message, ex);
            }
        }

        #endregion Custom Functions

        /// <summary>
        /// Fills the nursing-home filter with homes whose Status is neither '2' nor '0', sorted by
        /// name, and puts a "Select" row with value "0" at index 0. getdata and
        /// cmbPatientType_SelectedIndexChanged treat index 0 as no home chosen.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                var dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    var dr = dt.NewRow();
                    // The placeholder is written by column position 0 and 1, so the query's first
                    // two columns have to be the id and the name that ValueMember and
                    // DisplayMember bind to.
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the saved layout index and the mixed nursing-home setting from the first row of
        /// RX_PhrmRxProsessing. The stored DeliveryLbl becomes the combo index directly, so it has
        /// to be 0 to 3. Index 1 also shows the remark box, because only that layout prints a
        /// remark.
        /// </summary>
        private void SelLablel()
        {
            DataTable dtLable = DB.GetData("select DeliveryLbl, isnull(AllowDistinctNHDelivery,0) AllowDistinctNHDelivery from RX_PhrmRxProsessing");

            if (dtLable.Rows.Count > 0)
            {
                // Only the stored value "1" turns mixed nursing-home delivery on; any other value
                // leaves the field false.
                if (dtLable.Rows[0]["AllowDistinctNHDelivery"] != null && dtLable.Rows[0]["AllowDistinctNHDelivery"].ToString() == "1")
                {
                    AllowDistinctNHDelivery = true;
                }
                cmbDeliveryLbl.SelectedIndex = Convert.ToInt32(dtLable.Rows[0]["DeliveryLbl"].ToString());
                // Records that a settings row exists, so SaveDeliveryLbl may update it.
                EditModeLbl = true;
                if (cmbDeliveryLbl.SelectedIndex == 1)
                {
                    lblRemark.Visible = true;
                    txtRemarks.Visible = true;
                }
                else
                {
                    lblRemark.Visible = false;
                    txtRemarks.Visible = false;
                }
            }
            else
            {
                // With no settings row the plain layout is chosen and writing back is turned off.
                cmbDeliveryLbl.SelectedIndex = 0;
                EditModeLbl = false;
            }
        }

        /// <summary>
        /// Prepares the form. It reads the preview-mandatory flag, wires the patient box events,
        /// sets both dates to the program's current date, and loads the label setting, the driver
        /// list and the nursing homes. Focus ends in the Rx box, ready for scanning.
        /// </summary>
        private void DeliveryLog_Load(object sender, EventArgs e)
        {
            // This read happens before the try block, so a failure here is not caught by this
            // handler's message and log.
            DeliveryPreviewMandatory = GARLADOR.ClsGeneral.GetDataField(DB.GetData("select isnull(DeliveryPreviewMandatory,0) DeliveryPreviewMandatory from rx_setting"), "DeliveryPreviewMandatory", 0);

            try
            {
                cmbNursingHome.DropDownWidth = 250;
                // The patient lookup control's inner TextBox gets the focus colouring and the
                // Enter-to-next-field key handling.
                txtPatient.TextBox1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                txtPatient.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
                txtPatient.TextBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);

                // txtRx accepts only digits, '-' and control keys, and Enter there runs the Rx#
                // search.
                txtRx.KeyPress += new KeyPressEventHandler(txtRx_KeyPress);
                cmbType.SelectedIndex = 0;
                txtPatient.TextBox1.Width = txtPatient.Width;
                txtRx.Width = txtRx.Width;

                DefaultSettings();
                dtpFrom.Value = GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalVariables.CurrentDate;
                dtpFrom.Focus();
                // SelLablel runs before anything reads cmbDeliveryLbl or AllowDistinctNHDelivery.
                SelLablel();
                DriverList();
                GetFocus();
                // The serial search box and its label stay hidden until the grid has rows.
                txtSNo.Visible = false;
                label2.Visible = false;
                PopulateNursingHome();
                cmbPatientType.SelectedIndex = 0;

                txtPatient.CtrlType = "patient";
                DGVsearchGrid.BringToFront();
                txtRx.Focus();
                txtRx.Select();
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DeliveryLog_Load", ex.Message, ex);
            }
            finally
            {
                //SET BUTTON VISIBLE
                if (Flag1 == "ReadOnly")
                {
                    // These lines are in finally, so the button state is set even if load failed
                    // part way. Only "ReadOnly" users lose BtnReport.
                    this.BtnReport.Enabled = false;
                }
                else
                {
                    this.BtnReport.Enabled = true;
                }
                // A fresh form has no date-search result, so the first scan does not clear
                // anything.
                BlankGrid = false;
            }
        }

        /// <summary>
        /// Binds the driver combo with a placeholder at index 0. The print, preview and export
        /// paths check SelectedIndex &gt; 0 to require a real driver.
        /// </summary>
        private void DriverList()
        {
            try
            {
                var dt = objDriver.DeliveryDriverList();
                if (dt != null)
                {
                    var dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // The placeholder is written by position into columns 1 and 2, which must be
                    // the RecordID value and the "Driver Name" text that the combo binds to.
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    // AcceptChanges clears the placeholder's added row state before the table is
                    // bound.
                    dt.AcceptChanges();
                    cmbDeliveryDeriver.DataSource = dt;
                    cmbDeliveryDeriver.DisplayMember = "Driver Name";
                    cmbDeliveryDeriver.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DriverList", ex.Message, ex);
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the date-range search and binds the grid. The optional patient, retail and
        /// nursing-home choices become a DataView RowFilter joined with "or", so each choice widens
        /// the result rather than narrowing it. For patient 17 and home 5 the filter is " PatientID
        /// = 17 or NursingID = 5". With no choice the filter is empty and every row is kept.
        /// RecordId is not read; showmsg controls the not-found message.
        /// </summary>
        private void getdata(String RecordId, Boolean showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string FilterPatientNh = "";
                // The patient filter applies only when the lookup holds a non-zero id in Tag and
                // its text is not blank. Clearing the text therefore drops the filter even if Tag
                // is still set.
                if (txtPatient.Tag != null && txtPatient.Tag.ToString() != "" && txtPatient.TextBox1.Text.Trim() != "" && txtPatient.Tag.ToString() != "0")
                {
                    FilterPatientNh = " PatientID = " + txtPatient.Tag.ToString() + "";
                }

                if (cmbPatientType.SelectedIndex > 0)
                {
                    // Retail is index 1 and adds NursingID = 0, the value that rows with no home
                    // carry.
                    if (cmbPatientType.SelectedIndex == 1)//Retail
                    {
                        if (FilterPatientNh == "")
                        {
                            FilterPatientNh = " NursingID = " + 0 + "";
                        }
                        else
                        {
                            FilterPatientNh += " or NursingID = " + 0 + "";
                        }
                    }
                }


                // Index 0 is the "Select" placeholder added in PopulateNursingHome.
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    if (FilterPatientNh == "")
                    {
                        FilterPatientNh = " NursingID = " + cmbNursingHome.SelectedValue.ToString() + "";
                    }
                    else
                    {
                        FilterPatientNh = FilterPatientNh + " or NursingID = " + cmbNursingHome.SelectedValue.ToString() + "";
                    }
                }
                string PRN;
                // The type combo's index is sent as text, for example "0" for the first entry.
                PRN = cmbType.SelectedIndex.ToString();
                // Both dates go as MM/dd/yyyy text, and the duplicate-print box is passed straight
                // to the query.
                var dt = objDriver.DeliveryLog(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), chkDuplicatePrint.Checked, PRN);
                dt.DefaultView.RowFilter = FilterPatientNh;

                if (dt.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    btnSelect.Visible = true;
                    btnUnSelect.Visible = true;
                    btnSelPatient.Visible = true;
                    // ToTable copies only the rows that pass the filter, so the grid is bound to a
                    // separate table, not to the view.
                    dgvList.DataSource = dt.DefaultView.ToTable();
                    // setgrid numbers the rows and sets widths, then onlyread locks every column
                    // except the first.
                    setgrid();
                    onlyread();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // The not-found message appears only when showmsg is true; refreshes after
                    // printing pass false.
                    if (showmsg)
                        SystemValidation.v.MsgBox("Record not found..!!");
                    dgvList.DataSource = null;
                    dtpFrom.Focus();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// Starts a date search with the not-found message, then sets BlankGrid so the next Rx#
        /// scan replaces this list instead of adding to it.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                dgvList.DataSource = null;
                getdata("", true);
                BlankGrid = true;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnShow_Click", ex.Message, ex);
            }
        }

        #region setgrid

        /// <summary>
        /// Formats the bound grid: shared settings, a 6.75-point font, hidden id columns, fixed
        /// widths, short headers, a serial number in SNo from 1, and a red DisS cell on rows whose
        /// Dstatus is "d" in any case. Every named column except PatPaid must be present; a missing
        /// one throws, and the error is shown and logged.
        /// </summary>
        private void setgrid()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true, "PatPaid", "SNo,Select,TotalRx,SendToMobile,RStatus,Dstatus");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                // The grid is left editable as a whole so the selection checkbox can change;
                // onlyread locks the other columns afterwards.
                dgvList.ReadOnly = false;
                dgvList.Columns["PatientId"].Visible = false;
                dgvList.Columns["RecordID"].Visible = false;
                dgvList.Columns["NursingID"].Visible = false;

                // Widths are in pixels; the SNo and Select headers are blanked to keep those
                // narrow columns clean.
                dgvList.Columns["SNo"].Width = 40;
                if (dgvList.Columns["PatPaid"] != null) dgvList.Columns["PatPaid"].Width = 55;
                dgvList.Columns["Select"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 65;
                dgvList.Columns["Dstatus"].HeaderText = "DisS";
                dgvList.Columns["Dstatus"].Width = 65;
                dgvList.Columns["RStatus"].HeaderText = "RxS";
                dgvList.Columns["RStatus"].Width = 65;
                dgvList.Columns["Fill Date"].Width = 70;
                dgvList.Columns["Drug"].Width = 160;
                dgvList.Columns["Patient Name"].Width = 210;
                dgvList.Columns["SendToMobile"].Width = 90;

                // just to display S.No.
                int serial = 0;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    serial = serial + 1; // next serial no.
                    // Serial numbers follow the current display order, so after a sort they are
                    // renumbered only on the next call.
                    dr.Cells["SNo"].Value = serial.ToString().Trim();

                    // Dstatus must not be null here. It is trimmed and lower-cased, so "D " also
                    // turns red.
                    if (dgvList.Rows[dr.Index].Cells["Dstatus"].Value.ToString().ToLower().Trim() == "d")
                    {
                        dgvList.Rows[dr.Index].Cells["Dstatus"].Style.BackColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "setgrid", ex.Message, ex);
            }
        }

        #endregion setgrid

        /// <summary>
        /// Locks every column from index 1 onward. Column 0 stays editable because it holds the
        /// selection checkbox, which the select buttons write through Cells[0].
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvList.Columns.Count; i++)
                {
                    dgvList.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "onlyread", ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks every row through column 0, then repaints the serial and select cells so the
        /// colours match the new state.
        /// </summary>
        private void btnSelect_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow itm in dgvList.Rows)
                {
                    itm.Cells[0].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnSelect_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Unchecks every row and repaints the same way as btnSelect_Click_1.
        /// </summary>
        private void btnUnSelect_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow itm in dgvList.Rows)
                {
                    itm.Cells[0].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnUnSelect_Click_1", ex.Message, ex);
            }
        }

        private void btnPrintLog_Click(object sender, EventArgs e)
        {
            try
            {
                MainRxData();
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnPrintLog_Click", ex.Message, ex);
            }
        }

        private void SubRxData()
        {
        }

        private void MainRxData()
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                SubRxData();
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "button2_Click", ex.Message, ex);
            }
        }

        private void btnSelPatient_Click_1(object sender, EventArgs e)
        {
            try
            {
                MainRxData();
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnSelPatient_Click_1", ex.Message, ex);
            }
        }

        //OLD CODE
        private Boolean GetReportold(string RxIDs)
        {
            try
            {
                RetailDeliveryDS ds1 = new RetailDeliveryDS();
                DataTable dtPharmacy = null;
                DataTable dt = null;

                dtPharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();
                dt = objDriver.GetRetailReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();
                ds1.Tables.Clear();
                ds1.Tables.Add(dt);
                ds1.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds1.Tables.Add(dtPharmacy);
                ds1.Tables[1].TableName = "RX_Pharmacy";

                objMain.SetDataSource(ds1);
                objReportview.Rpt.ReportSource = objMain;
                ParameterFields parameterFields = new ParameterFields();
                ParameterField parameterField = new ParameterField();
                ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
                parameterDiscreteValue.Value = cmbDeliveryDeriver.Text;
                parameterField.Name = "Delivery";
                parameterField.CurrentValues.Add(parameterDiscreteValue);
                parameterFields.Add(parameterField);
                objReportview.Rpt.ParameterFieldInfo = parameterFields;
                objReportview.isPrinted = false;
                objReportview.Rpt.ShowPrintButton = false;
                objReportview.Rpt.Show();
                ClsGeneral.BackGroundPopup(objReportview);
                return objReportview.isPrinted;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Builds the drug-detail delivery sheet for the given RecordIDs, then prints or previews
        /// it according to isPreview. The driver combo is set to DriverID first, because its text
        /// becomes the Delivery parameter. A non-empty FutureFilldate overwrites Fill_Date on every
        /// row; a row that rejects the value keeps its date. Returns true when printing is
        /// confirmed and does not throw, or in preview when the viewer reports a print. Cancelling
        /// the dialog returns false.
        /// </summary>
        public Boolean getPrintWthDrug(string RxIDs, string FutureFilldate, string DriverID, string Remark)
        {
            try
            {
                RetailDelivery2 ds1 = new RetailDelivery2();
                DataTable dtPharmacy = null;
                DataTable dt = null;

                cmbDeliveryDeriver.SelectedValue = DriverID;
                // Pharmacy header row: the name, an address line built from street, city, state
                // code and zip, and the phone and fax text placed in the City column.
                dtPharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();
                // Copy gives this method its own table, so the edits and the DataSet ownership
                // below do not touch the source table.
                dt = objDriver.GetRetailTempReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();

                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            dr["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }
                // The report expects exactly these two table names, in this order.
                ds1.Tables.Clear();
                ds1.Tables.Add(dt);
                ds1.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds1.Tables.Add(dtPharmacy);
                ds1.Tables[1].TableName = "RX_Pharmacy";
                // The template object feeds the viewer's ReportSource; crReportDocument below is
                // the object that is actually printed or previewed.
                obj.SetDataSource(ds1);
                crReportDocument = new ReportDocument();
                objReportview.Rpt.ReportSource = obj;
                // A new ReportDocument is loaded from the template's file and given the same data,
                // so printing works on an instance separate from the template object.
                crReportDocument.Load(obj.FileName);
                crReportDocument.SetDataSource(ds1);
                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);
                // RecCount is the number of rows on the sheet, for example "4" for four
                // prescriptions.
                crReportDocument.SetParameterValue("RecCount", dt.Rows.Count.ToString());

                // A non-empty remark gets a label: "Leave at door" prints as "Remark : Leave at
                // door". An empty remark stays empty.
                if (Remark.Trim() != "")
                    Remark = "Remark : " + Remark;

                crReportDocument.SetParameterValue("Remark", Remark);

                // The same Delivery and RecCount values are also given to the viewer through
                // ParameterFieldInfo.
                ParameterFields parameterFields = new ParameterFields();
                ParameterField parameterField = new ParameterField();
                ParameterField parameterField1 = new ParameterField();
                ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
                ParameterDiscreteValue parameterDiscreteValue1 = new ParameterDiscreteValue();
                parameterDiscreteValue.Value = cmbDeliveryDeriver.Text;
                parameterDiscreteValue1.Value = dt.Rows.Count.ToString();
                parameterField.Name = "Delivery";
                parameterField1.Name = "RecCount";
                parameterField.CurrentValues.Add(parameterDiscreteValue);
                parameterField1.CurrentValues.Add(parameterDiscreteValue1);
                parameterFields.Add(parameterField1);
                parameterFields.Add(parameterField);
                objReportview.Rpt.ParameterFieldInfo = parameterFields;

                #region New Print Click

                // Printing path. The PrintDialog only collects the printer, the copy count and the
                // page range; the PrintDocument itself is not printed, and the Crystal report does
                // the printing.
                if (isPreview == false)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog printDlg = new PrintDialog();
                    printDlg.Document = pd;
                    // The configured default printer is applied before the dialog opens.
                    myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                    DialogResult result = printDlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int iCopies = pd.PrinterSettings.Copies;
                        int frompage = pd.PrinterSettings.FromPage;
                        int topage = pd.PrinterSettings.ToPage;
                        string printerName = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (printerName != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = printerName;
                                // Prints iCopies uncollated copies of pages frompage to topage on
                                // the chosen printer.
                                crReportDocument.PrintToPrinter(iCopies, false, frompage, topage);
                            }
                        }
                        catch (Exception exPrint)
                        {
                            SystemValidation.v.MsgBox(exPrint.Message);
                            Errorlog.WriteError("DeliveryLog", "getPrintWthDrug", exPrint.Message, exPrint);
                            // A print error is shown and logged and the method returns false, so
                            // the caller records no delivery status.
                            return false;
                        }
                        // Success means the dialog was confirmed and printing raised no exception.
                        return true;
                    }
                }
                #endregion New Print Click
                else
                {
                    // Preview shows the loaded report document. isPrinted is cleared first, so
                    // only a print made from this showing counts as success.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }
                // Reached when the print dialog is cancelled.
                return false;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Shows the plain RetailDelivery layout in the viewer for the given ids, without the
        /// print-dialog path, and returns the viewer's isPrinted flag. The local objMain here is a
        /// new RetailDelivery and hides the field with the same name.
        /// </summary>
        private Boolean GetWithDrugReport(string RxIDs)
        {
            try
            {
                RetailDelivery2 ds1 = new RetailDelivery2();
                DataTable dtPharmacy = null;
                DataTable dt = null;

                dtPharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();
                dt = objDriver.GetRetailTempReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();

                ds1.Tables.Clear();
                ds1.Tables.Add(dt);
                ds1.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds1.Tables.Add(dtPharmacy);
                ds1.Tables[1].TableName = "RX_Pharmacy";
                RetailDelivery objMain = new RetailDelivery();
                objMain.SetDataSource(ds1);
                objReportview.Rpt.ReportSource = objMain;
                ParameterFields parameterFields = new ParameterFields();
                ParameterField parameterField = new ParameterField();
                ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
                parameterDiscreteValue.Value = cmbDeliveryDeriver.Text;
                parameterField.Name = "Delivery";
                parameterField.CurrentValues.Add(parameterDiscreteValue);
                parameterFields.Add(parameterField);
                objReportview.Rpt.ParameterFieldInfo = parameterFields;
                objReportview.isPrinted = false;
                objReportview.Rpt.ShowPrintButton = false;
                objReportview.Rpt.Show();
                ClsGeneral.BackGroundPopup(objReportview);
                return objReportview.isPrinted;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Turns a state RecordID into the separator used inside an address. A numeric id that has
        /// a code XX gives ", XX - ". A non-numeric id, an id with no row, or a query error gives "
        /// - ".
        /// </summary>
        private string getState(string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";
            else
            {
                try
                {
                    var dt = DB.GetData("Select Code from rx_master where recordid = '" + state + "'");
                    if (dt.Rows.Count > 0)
                    {
                        return ", " + dt.Rows[0]["code"].ToString() + " - ";
                    }
                    else
                    {
                        return " - ";
                    }
                }
                catch
                {
                    return " - ";
                }
            }
        }

        /// <summary>
        /// Joins the chosen column of each checked row that has an Rx# as "value,". Each row whose
        /// Rx# is empty adds "#", checked or not. Checked rows 5 and 9 with a blank-Rx row between
        /// them give "5,#9,". A null Rx# cell throws, and the exception is passed on to the caller.
        /// </summary>
        private string GetCheckedDetail(string field)
        {
            var detail = string.Empty;
            try
            {
                for (int i = 0; i <= dgvList.Rows.Count - 1; i++)
                {
                    if ((bool)dgvList.Rows[i].Cells["Select"].FormattedValue == true && (dgvList.Rows[i].Cells["RX#"].Value.ToString() != ""))
                    {
                        detail = detail + dgvList.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                    else if (dgvList.Rows[i].Cells["RX#"].Value.ToString() == "")
                    {
                        detail += "#";
                    }
                }
                return detail;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Page count for a number of rows, rounding up, with at least one page. 25 rows at 10 per
        /// page give (24 / 10) + 1 = 3, 20 rows give 2, and 0 rows give 1. recordsPerPage must be
        /// positive or the integer division throws.
        /// </summary>
        public int countPages(int totalRecords, int recordsPerPage)
        {
            if (totalRecords == 0)
            {
                return 1;
            }
            else
                return (((totalRecords - 1) / recordsPerPage) + 1);
        }

        #region drawstringDoc

        /// <summary>
        /// Draws Value in bold black at (X, Y) in the given font family and size. A drawing error
        /// is logged only, so the page keeps printing.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string FontFamily)
        {
            try
            {
                e.Graphics.DrawString(Value, new Font(FontFamily, (float)font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y);
            }

            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "drawstringdoc", ex.Message, ex);
            }
        }
        #endregion

        #region Print - Using Generated C# Code

        /// <summary>
        /// Draws a page for PrintReportNew. The pharmacy name, phone and address go at (400, 25) in
        /// 7-point bold Arial, then each row gets border lines starting at (10, 50), its RxPrintId
        /// and its fill date. Errors are shown and logged.
        /// </summary>
        private void DrawstringNew(PrintPageEventArgs e, DataTable dtData)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StringFormat format = new StringFormat();
                string fontFamily = "Arial";
                float font = (float)Convert.ToDecimal(7);
                float y = 0;
                float x = 0;
                float ii = 0;
                float itemplus = 0;

                x = (float)Convert.ToDecimal(400);
                y = (float)Convert.ToDecimal(25);

                // Line breaks in the address become spaces, and runs of 5, 4, 3 and 2 spaces are
                // cut down in that order, so "A      B" with six spaces ends as "A B".
                string strPharmacy = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PhPhone + "\r\n" +
                                      GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                e.Graphics.DrawString(strPharmacy, new Font(fontFamily, (float)Convert.ToDecimal(7), FontStyle.Bold), new SolidBrush(Color.Black), x, y, format);

                foreach (DataRow dr in dtData.Rows)
                {
                    x = 10;
                    y = 50;
                    itemplus = 10;
                    ii = 50;
                    e.Graphics.DrawLine(Pens.Black, (float)Convert.ToDecimal(x), (float)Convert.ToDecimal(y), (float)Convert.ToDecimal(x + 800), (float)Convert.ToDecimal(y));
                    e.Graphics.DrawLine(Pens.Black, (float)Convert.ToDecimal(x), (float)Convert.ToDecimal(y), (float)Convert.ToDecimal(x), (float)Convert.ToDecimal(y + ii));

                    // When the row has an Rx#, the x position moves right by itemplus, 10, before
                    // the number is drawn.
                    if (dr["RxPrintId"].ToString() != "")
                    {
                        x = x + itemplus;
                        ii = 0;
                        drawStringDoc(e, dr["RxPrintId"].ToString(), x, y, font, "", "", fontFamily);

                    }
                    e.Graphics.DrawLine(Pens.Black, (float)Convert.ToDecimal(x), (float)Convert.ToDecimal(y), (float)Convert.ToDecimal(x), (float)Convert.ToDecimal(y + 30));

                    if (dr["Fill_Date"].ToString() != "")
                    {
                        // The fill date goes 10 to the right of x and ii below y, where ii is x +
                        // 10 at that moment. With an Rx# present x is 20, so ii is 30 and the date
                        // lands at (30, 80).
                        ii = x + 10;
                        itemplus = 10;

                        drawStringDoc(e, dr["Fill_Date"].ToString(), x + itemplus, y + ii, font, "", "", fontFamily);

                    }
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Prints the rows through DrawstringNew. Type "PrintPriview" shows a landscape preview
        /// with no margins, on a 1000 by 1000 paper size whose RawKind is set to Legal. Any other
        /// type prints straight to the configured cassette printer and tray, or shows an error when
        /// no printer is set.
        /// </summary>
        private void PrintReportNew(DataTable dtLabel, string type)
        {
            PrintDocument myDocument = new System.Drawing.Printing.PrintDocument();
            // The page handler closes over dtLabel, so the same table is drawn on every page
            // event.
            myDocument.PrintPage += (sender1, e) =>
            {
                this.DrawstringNew(e, dtLabel);
            };
            if (type == "PrintPriview")
            {
                try
                {
                    System.Drawing.Printing.PaperSize newPaperSize = new System.Drawing.Printing.PaperSize("My NH Label", 1000, 1000);
                    newPaperSize.RawKind = (int)System.Drawing.Printing.PaperKind.Legal;
                    myDocument.DefaultPageSettings.PaperSize = newPaperSize;
                    myDocument.DefaultPageSettings.Landscape = true;
                    myDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    PrintPreviewDialog PrtPrv = new PrintPreviewDialog();
                    PrtPrv.Height = 850;
                    PrtPrv.Width = 850;
                    PrtPrv.Document = myDocument;
                    PrtPrv.PrintPreviewControl.Zoom = 1;
                    PrtPrv.PointToClient(new Point(0, 0));
                    PrtPrv.ShowDialog();
                    // The document is disposed after the preview dialog closes; a preview error
                    // returns before this point.
                    myDocument.Dispose();
                }
                catch (Exception ex)
                {
                    SystemValidation.v.MsgBox(ex.Message);
                    return;
                }
            }
            else
            {
                if (GlobalVariables.CassetPrinter != "")
                {
                    myDocument.PrinterSettings.PrinterName = GlobalVariables.CassetPrinter;
                    foreach (System.Drawing.Printing.PaperSource paperSource in myDocument.PrinterSettings.PaperSources)
                    {
                        // The tray is matched by name, ignoring case and surrounding spaces. With
                        // no match, the printer's default source is kept.
                        if (paperSource.SourceName.ToUpper().Trim() == GlobalVariables.CassetTray.ToUpper().Trim())
                        {
                            myDocument.DefaultPageSettings.PaperSource = paperSource;
                            break;
                        }
                    }
                    try
                    {
                        myDocument.Print();
                    }
                    catch (Exception ex)
                    {
                        SystemValidation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    SystemValidation.v.MsgBox("Invalid printer Specified");
                }
            }
        }

        /// <summary>
        /// Builds the three-per-line layout. Each patient's prescriptions are spread across the
        /// Rx1/Rx2/Rx3 slot pairs of that patient's first rows, and rows left with no slot are
        /// removed. The report is then printed or previewed exactly as in GetReport, and the return
        /// rules are the same as in getPrintWthDrug.
        /// </summary>
        public Boolean GetReportNew(string RxIds, string FutureFilldate, string DriverID)
        {
            try
            {
                RetailDeliveryDSNew ds1 = new RetailDeliveryDSNew();
                DataTable dtPharmacy = null;
                DataTable dt = null;

                cmbDeliveryDeriver.SelectedValue = DriverID;
                dtPharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();
                dt = objDriver.GetRetailTempReportNew(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();

                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            dr["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }

                //Create new Columns
                if (dt.Rows.Count > 0)
                {
                    // The six slot columns are added only when there are rows; an empty result
                    // goes to the report without them.
                    dt.Columns.Add("Rx1", typeof(string));
                    dt.Columns.Add("FillDate1", typeof(DateTime));
                    dt.Columns.Add("Rx2", typeof(string));
                    dt.Columns.Add("FillDate2", typeof(DateTime));
                    dt.Columns.Add("Rx3", typeof(string));
                    dt.Columns.Add("FillDate3", typeof(DateTime));

                    // Sorting by PatientId keeps each patient's rows together, so the first free
                    // slot found when scanning from the top belongs to that patient's earliest
                    // rows.
                    dt.DefaultView.Sort = "PatientId";
                    dt = dt.DefaultView.ToTable();
                    string PatId1 = "";
                    DataView view = new DataView(dt);
                    // Distinct patient ids; the slot filling below runs once per patient.
                    DataTable PatDt = view.ToTable(true, "PatientId");
                    foreach (DataRow row in PatDt.Rows)
                    {
                        PatId1 = row["PatientId"].ToString();
                        DataRow[] rows = dt.Select("PatientId = '" + PatId1 + "'");
                        if (rows.Length > 0)
                        {
                            int no = 0;

                            #region For 1,2,3

                            // no is the number of lines a patient needs. For n prescriptions it
                            // starts at 1 when n is at most 3, otherwise at n / 3, and gains one
                            // more when n is not a multiple of 3. So n = 3 gives 1, n = 2 gives 2,
                            // and n = 7 gives 3.
                            if (rows.Length <= 3)
                            {
                                no = 1;
                            }
                            else
                            {
                                no = rows.Length / 3;
                            }

                            if (rows.Length % 3 > 0)
                            {
                                no = no + 1;
                            }

                            // Prescription i goes to slot 1 while i + 1 <= no, to slot 2 up to 2 *
                            // no, and to slot 3 up to 3 * no. Each time it fills the next of the
                            // patient's rows whose slot is still empty. For n = 7 and no = 3:
                            // items 1 to 3 fill Rx1 on rows 1 to 3, items 4 to 6 fill Rx2 on rows
                            // 1 to 3, and item 7 fills Rx3 on row 1.
                            for (int i = 0; i < rows.Length; i++)
                            {
                                if (i + 1 <= no)
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == rows[i]["patientid"].ToString() && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx1"] = rows[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate1"] = rows[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }

                                else if (i + 1 > no && i + 1 <= 2 * no)
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == rows[i]["patientid"].ToString() && dt.Rows[j]["Rx2"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx2"] = rows[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate2"] = rows[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else if (i + 1 > 2 * no && i + 1 <= 3 * no)
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == rows[i]["patientid"].ToString() && dt.Rows[j]["Rx3"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx3"] = rows[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate3"] = rows[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == rows[i]["patientid"].ToString() && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx1"] = rows[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate1"] = rows[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }

                    }

                    //Deleting rx# IF LTC Rx ( RETURN Rx not problem)
                    DataRow[] rw = dt.Select("rx1 is null and rx2 is null and rx3 is null");
                    // Rows that received no slot value are dropped. For n = 7, rows 4 to 7 go and
                    // the patient prints on three lines.
                    for (int i = 0; i < rw.Length; i++)
                    {
                        dt.Rows.Remove(rw[i]);
                    }
                }

                // AcceptChanges commits the removals before the table is handed to the report
                // DataSet.
                dt.AcceptChanges();
                ds1.Tables.Clear();
                ds1.Tables.Add(dt);
                ds1.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds1.Tables.Add(dtPharmacy);
                ds1.Tables[1].TableName = "RX_Pharmacy";
                objNew.SetDataSource(ds1);
                crReportDocument = new ReportDocument();
                objReportview.Rpt.ReportSource = objNew;
                // As in getPrintWthDrug, a separate ReportDocument is loaded from the template's
                // file and then printed or previewed; only the Delivery parameter is set for this
                // layout.
                crReportDocument.Load(objNew.FileName);
                crReportDocument.SetDataSource(ds1);
                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);

                ParameterFields parameterFields = new ParameterFields();
                ParameterField parameterField = new ParameterField();
                ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
                parameterDiscreteValue.Value = cmbDeliveryDeriver.Text;
                parameterField.Name = "Delivery";
                parameterField.CurrentValues.Add(parameterDiscreteValue);
                parameterFields.Add(parameterField);
                objReportview.Rpt.ParameterFieldInfo = parameterFields;

                #region New Print Click

                if (isPreview == false)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog printDlg = new PrintDialog();
                    printDlg.Document = pd;
                    myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                    DialogResult result = printDlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int iCopies = pd.PrinterSettings.Copies;
                        int frompage = pd.PrinterSettings.FromPage;
                        int topage = pd.PrinterSettings.ToPage;
                        string printerName = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (printerName != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = printerName;
                                crReportDocument.PrintToPrinter(iCopies, false, frompage, topage);
                            }
                        }
                        catch (Exception exPrint)
                        {
                            SystemValidation.v.MsgBox(exPrint.Message);
                            Errorlog.WriteError("DeliveryLog", "GetReportNew", exPrint.Message, exPrint);
                            return false;
                        }
                        return true;
                    }
                }
                #endregion New Print Click
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);

                    return objReportview.isPrinted;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Plain delivery sheet for the given RecordIDs, with the same steps as getPrintWthDrug but
        /// without the RecCount and Remark parameters. GetRetailLtcReport also calls it for the
        /// retail part of layout 3. In that case the isPreview field, not GetRetailLtcReport's
        /// IsPreview argument, decides between print and preview.
        /// </summary>
        public Boolean GetReport(string RxIDs, string FutureFilldate, string DriverID)
        {
            try
            {
                RetailDeliveryDS ds1 = new RetailDeliveryDS();
                DataTable dtPharmacy = null;
                DataTable dt = null;

                // Setting the combo makes its text, the driver name, the report's Delivery
                // parameter.
                cmbDeliveryDeriver.SelectedValue = DriverID;
                dtPharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();
                dt = objDriver.GetRetailTempReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();

                // A future fill date replaces Fill_Date on each row that accepts the value; rows
                // that reject it keep their date.
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            dr["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }
                ds1.Tables.Clear();
                ds1.Tables.Add(dt);
                ds1.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds1.Tables.Add(dtPharmacy);
                ds1.Tables[1].TableName = "RX_Pharmacy";
                objMain.SetDataSource(ds1);
                // A fresh ReportDocument replaces the previous one in the shared field on every
                // call.
                crReportDocument = new ReportDocument();
                objReportview.Rpt.ReportSource = objMain;
                crReportDocument.Load(objMain.FileName);
                crReportDocument.SetDataSource(ds1);
                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);
                ParameterFields parameterFields = new ParameterFields();
                ParameterField parameterField = new ParameterField();
                ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
                parameterDiscreteValue.Value = cmbDeliveryDeriver.Text;
                parameterField.Name = "Delivery";
                parameterField.CurrentValues.Add(parameterDiscreteValue);
                parameterFields.Add(parameterField);
                objReportview.Rpt.ParameterFieldInfo = parameterFields;

                #region New Print Click

                if (isPreview == false)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog printDlg = new PrintDialog();
                    printDlg.Document = pd;
                    myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                    DialogResult result = printDlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int iCopies = pd.PrinterSettings.Copies;
                        int frompage = pd.PrinterSettings.FromPage;
                        int topage = pd.PrinterSettings.ToPage;
                        string printerName = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (printerName != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = printerName;
                                crReportDocument.PrintToPrinter(iCopies, false, frompage, topage);
                            }
                        }
                        catch (Exception exPrint)
                        {
                            SystemValidation.v.MsgBox(exPrint.Message);
                            Errorlog.WriteError("DeliveryLog", "GetReport", exPrint.Message, exPrint);
                            return false;
                        }
                        return true;
                    }
                }
                #endregion New Print Click
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);

                    return objReportview.isPrinted;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex);
                return false;
            }
        }

        private void BtnReport_Click_1(object sender, EventArgs e)
        {
            // The report button always takes the preview path.
            PreviewReport();
        }
        /// <summary>
        /// Preview flow for the checked rows. It needs at least one checked row, a single nursing
        /// home unless mixing is allowed, and a chosen driver. Unless duplicate print is checked,
        /// ids still listed in PrintingLog are removed without asking. The label combo picks one of
        /// four report methods. Only when that method returns true are delivery records added for
        /// the printed ids, and the list is then reloaded by date without the not-found message.
        /// </summary>
        private void PreviewReport()
        {
            try
            {
                // Set first, so the report methods reached below show the viewer instead of the
                // print dialog.
                isPreview = true;
                Res = 0;
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvList.Rows.Count; ++i)
                    {
                        if (Convert.ToBoolean(dgvList.Rows[i].Cells["Select"].Value) == true)
                        {
                            Res = 1;
                            break;
                        }
                    }

                    if (Res == 0)
                    {
                        SystemValidation.v.MsgBox("No Record Selected");
                        return;
                    }

                    // Nursing homes are validated across all checked ids, before queued ids are
                    // removed.
                    if (!(ValidateDeliverylog(ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid"))))
                        return;

                    // Index 0 is the placeholder, so a real driver must be chosen.
                    if (cmbDeliveryDeriver.SelectedIndex > 0)
                    {
                        RxIDs = ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid");

                        string RxINformation = RxIDs;
                        // With duplicate print off, each id that has a PrintingLog row is removed
                        // from RxIDs one at a time. "5,9,12" with 9 queued becomes "5,12".
                        if (!(chkDuplicatePrint.Checked))
                        {
                            string[] recordIDs = RxINformation.Split(',');
                            DataTable dt = null;
                            foreach (string rid in recordIDs)
                            {
                                // PrintingLog is joined to RX_Process by record id; any row means
                                // the id is still in the label print queue, as btnPrint_Click's
                                // message calls it.
                                dt = DB.GetData("Select x.RxPrintID FROM   dbo.PrintingLog p inner join RX_Process x on x.recordid = convert(bigint,p.[No]) where p.No = " + rid);
                                if (dt.Rows.Count > 0)
                                {
                                    RxIDs = RxIDs.Replace(rid + ",", "").Replace(rid, "");
                                }

                            }
                        }

                        if (RxIDs.Length <= 0)
                            return;
                        if (RxIDs.Trim() == "") return;
                        // Removes a single trailing comma left when the last id was dropped, so
                        // "5,9," becomes "5,9". If nothing is left, the method stops without
                        // printing.
                        if (RxIDs.Substring(RxIDs.Length - 1, 1).Trim() == ",")
                        {
                            RxIDs = RxIDs.Remove(RxIDs.Length - 1, 1);
                        }
                        if (RxIDs.Trim() == "") return;
                        bool val = false;
                        // The combo index selects the layout: 1 calls getPrintWthDrug with the
                        // remark, 0 calls GetReport, 2 calls GetReportNew and 3 calls
                        // GetRetailLtcReport.
                        if (cmbDeliveryLbl.SelectedIndex.ToString() == "1")
                        {
                            val = getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), this.txtRemarks.Text.Trim());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "0")
                        {
                            val = GetReport(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "2")
                        {
                            val = GetReportNew(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "3")
                        {
                            string RxIDS = "";
                            // Layout 3 returns the ids it actually printed through the ref
                            // argument, and RxIDs is narrowed to them.
                            val = GetRetailLtcReport(RxIDs, true, "", cmbDeliveryDeriver.SelectedValue.ToString(), ref RxIDS);
                            RxIDs = RxIDS;
                        }

                        // In preview, a true result leads to delivery records through
                        // AddDeliveryrecord, not to the status-only path.
                        if (val == true)
                        {
                            DeliveryStatus(RxIDs, true);
                        }

                        // Reloads without a message so the list shows the updated statuses.
                        getdata("", false);
                    }
                    else
                    {
                        // Without a driver nothing is printed, and focus goes to the driver combo.
                        SystemValidation.v.MsgBox("Select delivery driver");
                        cmbDeliveryDeriver.Focus();
                        cmbDeliveryDeriver.SelectAll();
                    }

                }
                else
                {
                    SystemValidation.v.MsgBox("No Record found");
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "BtnReport_Click_1", ex.Message, ex);
            }

        }
        /// <summary>
        /// Splits the selected prescriptions into rows with PatientType '233', which the code
        /// treats as retail and prints together through GetReport, and the rest, which print one
        /// report per nursing home through GenerateRetailLTCReport. rxid_printed collects the ids
        /// of each report that succeeded, separated by commas. The result is true when at least one
        /// report succeeded. An error in one part is shown and logged, and the other part still
        /// runs.
        /// </summary>
        public Boolean GetRetailLtcReport(string RxIds, Boolean IsPreview, string FutureFilldate, string DriverID, ref string rxid_printed)
        {
            int IsReportcreated = 0;
            DataTable dt;
            try
            {
                cmbDeliveryDeriver.SelectedValue = DriverID;
                // An empty id list returns false without querying.
                if (RxIds == "") return false;
                dt = objDriver.GetRetailLTCDeliveryReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // In this layout the date column is FillDate, not Fill_Date as in the
                            // other layouts.
                            dr["FillDate"] = FutureFilldate;
                        }
                        catch { }
                    }
                }
                // search retail rx
                try
                {
                    DataRow[] RetailRx = dt.Select("PatientType='233'");
                    if (RetailRx.Length > 0)
                    {
                        string LTCrxids = "";
                        foreach (DataRow dr in RetailRx)
                        {
                            // Retail rows with no RxID stay in the table and go on to the LTC
                            // part.
                            if (dr["RxID"].ToString().Trim() == "") continue;

                            LTCrxids = LTCrxids + dr["RxID"].ToString().Trim() + ",";

                            // Rows are removed through the array that Select returned, so the loop
                            // does not walk the table it changes.
                            dt.Rows.Remove(dr);
                            dt.AcceptChanges();
                        }

                        // The trailing comma is stripped, so "3,4," becomes "3,4" before printing.
                        if ((LTCrxids.Length > 0) && (LTCrxids.Trim() != ""))
                        {
                            if (LTCrxids.Substring(LTCrxids.Length - 1, 1).Trim() == ",")
                            {
                                LTCrxids = LTCrxids.Remove(LTCrxids.Length - 1, 1);
                            }
                        }
                        if ((LTCrxids.Length > 0) && (LTCrxids.Trim() != ""))
                        {
                            // The driver is read back from the combo set above. On success
                            // rxid_printed is replaced by these retail ids.
                            if (GetReport(LTCrxids, FutureFilldate, cmbDeliveryDeriver.SelectedValue.ToString()))
                            {
                                rxid_printed = LTCrxids;
                                IsReportcreated++;
                            }
                        }
                    }
                }
                catch (Exception ex1)
                {
                    SystemValidation.v.MsgBox(ex1.Message);
                    Errorlog.WriteError("DeliveryLog", "GetRetailLtcReport + Retail Report", ex1.Message, ex1);
                }

                // search ltc rx
                try
                {
                    // Only rows left after the retail part reach the per-home printing.
                    if (dt.Rows.Count > 0)
                    {
                        // Sorting by NursingID groups each home's rows. ToTable returns a new
                        // table, and the slot columns are added to it.
                        dt.DefaultView.Sort = "NursingID asc";
                        dt = dt.DefaultView.ToTable();

                        // create coloumns
                        dt.Columns.Add("Rx1", typeof(System.String));
                        dt.Columns.Add("FillDate1", typeof(System.String));
                        dt.Columns.Add("Rx2", typeof(System.String));
                        dt.Columns.Add("FillDate2", typeof(System.String));
                        dt.Columns.Add("Rx3", typeof(System.String));
                        dt.Columns.Add("FillDate3", typeof(System.String));

                        //clone table
                        DataTable cloneDT = dt.Clone();
                        String nhid = "";
                        String rx = "";

                        // Each pass takes the home of the first remaining row, moves all of that
                        // home's rows into cloneDT and prints them. The loop therefore ends once
                        // every row has been moved or dropped.
                        while (dt.Rows.Count > 0)
                        {
                            rx = "";

                            cloneDT.Clear();
                            cloneDT.AcceptChanges();

                            nhid = dt.Rows[0]["NursingID"].ToString().Trim();

                            // A row with a blank NursingID is dropped without printing, so it
                            // never appears in rxid_printed.
                            if (nhid == "")
                            {
                                dt.Rows.RemoveAt(0);
                                continue;
                            }

                            // The id is compared as text, so a value of 5 selects every row whose
                            // NursingID is 5.
                            DataRow[] rows = dt.Select("NursingID='" + nhid + "'");

                            if (rows.Length < 1)
                            {
                                dt.Rows.RemoveAt(0);
                                continue;
                            }

                            // copy first nh rx's
                            foreach (DataRow row1 in rows)
                            {
                                rx = rx + row1["rxid"].ToString() + ",";
                                cloneDT.ImportRow(row1);
                                dt.Rows.Remove(row1);
                                cloneDT.AcceptChanges();
                                dt.AcceptChanges();
                            }

                            if (cloneDT.Rows.Count > 0)
                            {
                                if (GenerateRetailLTCReport(cloneDT, IsPreview, FutureFilldate))
                                {
                                    // The group's ids lose their trailing comma and are appended
                                    // to rxid_printed with a comma between groups: "3,4" followed
                                    // by "8" gives "3,4,8".
                                    if ((rx.Length > 0) && (rx.Trim() != ""))
                                    {
                                        if (rx.Substring(rx.Length - 1, 1).Trim() == ",")
                                        {
                                            rx = rx.Remove(rx.Length - 1, 1);
                                        }
                                    }

                                    if (rxid_printed != "")
                                        rxid_printed += ",";

                                    rxid_printed += rx;
                                    IsReportcreated++;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex2)
                {
                    SystemValidation.v.MsgBox(ex2.Message);
                    Errorlog.WriteError("DeliveryLog", "GetRetailLtcReport + LTC Report", ex2.Message, ex2);
                }
            }
            catch (Exception exp)
            {
                SystemValidation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", exp.Message, exp);
            }
            // Counts both parts, so one retail sheet plus two homes gives 3. Any non-zero count is
            // reported as success.
            return (IsReportcreated > 0);
        }

        /// <summary>
        /// Prints or previews one nursing home's rows in the retail/LTC layout. Each patient's
        /// prescriptions are spread over the Rx1 to Rx3 slots with the same line-count rule as
        /// GetReportNew, using FillDate, and rows that got no slot are dropped. The pharmacy
        /// details and the driver name are passed as parameters. Preview true shows the viewer and
        /// returns its isPrinted flag; false opens the print dialog and returns true when printing
        /// does not throw.
        /// </summary>
        private Boolean GenerateRetailLTCReport(DataTable dt, Boolean Preview, string FutureFillDate)
        {
            try
            {
                dt.DefaultView.Sort = "PatientID";// Sorted by PatientID
                // Slot filling works on the sorted copy from ToTable, not on the caller's table.
                dt = dt.DefaultView.ToTable();
                string PatId1 = "";
                DataView view = new DataView(dt);
                DataTable PatDt = view.ToTable(true, "PatientID");
                foreach (DataRow row in PatDt.Rows)
                {
                    PatId1 = row["PatientID"].ToString();
                    DataRow[] rows = dt.Select("PatientID = '" + PatId1 + "'");
                    if (rows.Length > 0)
                    {
                        int no = 0;
                        #region For 1,2,3
                        // Same line-count rule as in GetReportNew: 2 prescriptions need 2 lines, 3
                        // need 1, and 7 need 3.
                        if (rows.Length <= 3)
                        {
                            no = 1;
                        }
                        else
                        {
                            no = rows.Length / 3;
                        }
                        if (rows.Length % 3 > 0)
                        {
                            no = no + 1;
                        }
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (i + 1 <= no)
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == rows[i]["PatientID"].ToString() && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx1"] = rows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate1"] = rows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }

                            else if (i + 1 > no && i + 1 <= 2 * no)
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == rows[i]["PatientID"].ToString() && dt.Rows[j]["Rx2"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx2"] = rows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate2"] = rows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }
                            else if (i + 1 > 2 * no && i + 1 <= 3 * no)
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == rows[i]["PatientID"].ToString() && dt.Rows[j]["Rx3"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx3"] = rows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate3"] = rows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }

                            else
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == rows[i]["PatientID"].ToString() && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx1"] = rows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate1"] = rows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }

                //Deleting rx# IF LTC Rx ( RETURN Rx not problem)
                DataRow[] rw = dt.Select("rx1 is null and rx2 is null and rx3 is null");
                // Rows without any slot value are removed, so each patient prints only on the
                // lines the rule gave.
                for (int i = 0; i < rw.Length; i++)
                {
                    dt.Rows.Remove(rw[i]);
                }
                dt.AcceptChanges();

                // The template object is created once and reused for later groups.
                if (objRetailLtcReport == null) objRetailLtcReport = new RetailLtcReport();
                // A new DataSet is built on each call, holding the single table under the name the
                // report expects.
                DataSet ds1 = new DataSet();
                ds1.Clear();
                ds1.Tables.Add(dt);
                ds1.Tables[0].TableName = "RetailLTCDataTable";
                objRetailLtcReport.SetDataSource(ds1);

                crReportDocument = new ReportDocument();
                objReportview.Rpt.ReportSource = objRetailLtcReport;
                crReportDocument.Load(objRetailLtcReport.FileName);
                crReportDocument.SetDataSource(ds1);
                // Pharmacy name, address and phone come from global settings, not from the
                // pharmacy query used by the other layouts.
                crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress);
                crReportDocument.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone);
                crReportDocument.SetParameterValue("DriverName", cmbDeliveryDeriver.Text);

                // Preview comes from the Preview argument, not from the isPreview field.
                if (!Preview)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog printDlg = new PrintDialog();
                    printDlg.Document = pd;
                    myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                    DialogResult result = printDlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int iCopies = pd.PrinterSettings.Copies;
                        int frompage = pd.PrinterSettings.FromPage;
                        int topage = pd.PrinterSettings.ToPage;
                        string printerName = pd.PrinterSettings.PrinterName;
                        try
                        {
                            if (printerName != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = printerName;
                                crReportDocument.PrintToPrinter(iCopies, false, frompage, topage);
                            }
                        }
                        catch (Exception exPrint)
                        {
                            SystemValidation.v.MsgBox(exPrint.Message);
                            Errorlog.WriteError("DeliveryLog", "GenerateRetailLTCReport", exPrint.Message, exPrint);
                            return false;
                        }
                        return true;
                    }
                }
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);

                    return objReportview.isPrinted;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GenerateRetailLTCReport", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Records the outcome of a successful print for the given ids. With IsChangeDeliver true,
        /// it reads the rows again through GetRetailReport for the current dates and adds one
        /// delivery record per returned RecordID, using the chosen driver. With false, it sets each
        /// id to status "9" through ChangeRxDeliveryStatus and skips blank entries.
        /// </summary>
        private void DeliveryStatus(string RxIDs, Boolean IsChangeDeliver)
        {
            try
            {
                rxno = "";
                if (IsChangeDeliver) // CHANGE DELIVER STATUS
                {
                    var dt = objDriver.GetRetailReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; ++i)
                        {
                            rxno = dt.Rows[i]["RecordID"].ToString();
                            PatientId = dt.Rows[i]["PatientId"].ToString();
                            AddDeliveryrecord(PatientId, rxno);
                        }
                        dt.Clear();
                    }
                }
                else
                {
                    // "5,,9" splits into three parts; the empty middle part is skipped below.
                    string[] array = RxIDs.Split(',');
                    foreach (string txt in array)
                    {
                        rxno = txt;
                        if (rxno.Trim() == "") continue;
                        ChangeRxDeliveryStatus(rxno,"9");
                    }
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DeliveryStatus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends one patient's id, with the current user and pharmacist ids, to the delivery-status
        /// update; errors are shown and logged.
        /// </summary>
        private void UpdateDeliveryStatus(String pid)
        {
            try
            {
                objDb.Patientid = pid.ToString().Trim();
                objDb.UpdateDeliveryStatus(objDb, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "UpdateDeliveryStatus", ex.Message, ex);
            }
        }
        /// <summary>
        /// Adds one delivery record for a patient and Rx, using the driver from the combo's
        /// selected value. A combo with no selected value makes ToString throw, and the error is
        /// shown and logged.
        /// </summary>
        private void AddDeliveryrecord(String pid, String RxNo)
        {
            try
            {

                objDb.Patientid = pid.ToString().Trim();
                objDb.RxNo = RxNo.ToString().Trim();
                objDb.DeliveredBy = cmbDeliveryDeriver.SelectedValue.ToString();
                objDb.AddDeliveryStatus(objDb, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "AddDeliveryrecord", ex.Message, ex);
            }
        }

        /// <summary>
        /// Prints the grid as it stands, under the "Delivery Log" title with the date range,
        /// through a preview dialog.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                PrintDocument pd1 = new PrintDocument(); // object for PrintDocument

                ClsGeneral.DgvPrinting(dgvList, pd1, "Delivery Log", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                //to view report before printing
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = pd1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes the chosen layout index back to RX_PhrmRxProsessing as "0" to "3", but only when
        /// SelLablel found a settings row. Any other index is stored as "0".
        /// </summary>
        private void SaveDeliveryLbl()
        {
            try
            {
                string delLBL = "0";
                if (cmbDeliveryLbl.SelectedIndex == 0)
                {
                    delLBL = "0";
                }
                else if (cmbDeliveryLbl.SelectedIndex == 1)
                {
                    delLBL = "1";
                }
                else if (cmbDeliveryLbl.SelectedIndex == 2)
                {
                    delLBL = "2";
                }
                else if (cmbDeliveryLbl.SelectedIndex == 3)
                {
                    delLBL = "3";
                }

                if (EditModeLbl)
                {
                    DB.GetData("Update RX_PhrmRxProsessing set DeliveryLbl = '" + delLBL + "'");
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "SaveDeliveryLbl", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the column picker for the summary print, allowing up to 8 columns. Closing it with
        /// no selection prints nothing.
        /// </summary>
        private void btnPrintSummary_Click_1(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup printSelect = new PrintSelectPopup();
                printSelect.originalGRDView = this.dgvList;
                ClsGeneral.MDIFormSetting(printSelect);
                printSelect.maxcolallowed = 8;
                printSelect.txtSNo.Focus();
                printSelect.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(printSelect);
                if (printSelect.selectedcolumns == "")
                    return;
                try
                {
                    PrintReport1(printSelect.selectedcolumns);
                }
                catch (Exception ex)
                {
                    SystemValidation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Hides every visible column whose name is not in visiblecolumns, remembers those names in
        /// AllVisibleColumns, and prints the grid through a preview. printDocument1_EndPrint brings
        /// the columns back, so both handlers must stay attached to the document.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared first, so only the columns hidden by this print are restored.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn column in this.dgvList.Columns)
                {
                    if (this.dgvList.Columns[column.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            this.dgvList.Columns[column.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + column.Name + ",";
                        }
                    }
                }
                PrintDocument pd1 = new PrintDocument(); // object for PrintDocument
                // The page handler draws the grid page by page, and EndPrint restores the hidden
                // columns when printing finishes.
                pd1.PrintPage += printDocument1_PrintPage;
                pd1.EndPrint += printDocument1_EndPrint;

                ClsGeneral.DgvPrinting(dgvList, pd1, " Delivery Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                //to view report before printing
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = pd1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });

            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Draws the next page of the grid. HasMorePages is set only when the helper reports more,
        /// which makes the print system call this handler again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Boolean morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void BtnReport_Leave(object sender, EventArgs e)
        {
            try
            {
                // Tabbing off the report button sends focus back to the start date, closing the
                // focus loop.
                this.dtpFrom.Focus();
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "BtnReport_Leave", ex.Message, ex);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, searches the grid by the serial numbers typed into txtSNo through
        /// ClsGeneral.MultipleSearchSN0, then repaints with the "find" colours. With an empty or
        /// hidden grid, focus moves to the start date instead.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (dgvList.Rows.Count > 0 && dgvList.Visible)
                {
                    ClsGeneral.MultipleSearchSN0(txtSNo, this.dgvList);
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    this.dtpFrom.Focus();
                }
                DgvSNoChangeColor("find");
            }
        }

        private void btnShow_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gives the button the same hover look that the mouse gives.
            btnShow_MouseEnter(sender, e);
        }

        private void btnShow_Leave(object sender, EventArgs e)
        {
            btnShow_MouseLeave(sender, e);
        }

        private void btnShow_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnShow_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to whether it is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// A click on any cell except column 0 toggles the row's selection, so the whole row works
        /// as the checkbox while column 0 keeps the checkbox's own editing. Header clicks, row
        /// index -1, are ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex > -1) && (e.ColumnIndex > 0))
            {
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value) == true)
                {
                    // SelectionBackColor is set because the clicked row is the selected one and is
                    // drawn with selection colours.
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Repaints the select and SNo cells of every row from its checkbox value. With "find",
        /// checked rows get the selection colours with a black serial, so rows picked by serial
        /// search stand out while selected; otherwise plain back colours are used.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a checkbox that is still being edited, so its new value counts.
            dgvList.EndEdit();
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvList.EndEdit();
        }

        /// <summary>
        /// Lets the user pick patients in a popup. Each row whose PatientID text appears in the
        /// returned selection is checked and all other rows are unchecked. An empty selection
        /// leaves the grid as it was.
        /// </summary>
        private void btnSelPatient_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount > 0)
            {
                PrintSelectPopup printSelect = new PrintSelectPopup();
                printSelect.Column = "Patient Name";
                printSelect.ColumnID = "PatientID";
                printSelect.label1.Text = "Please select Patient..";
                printSelect.originalGRDView = this.dgvList;
                ClsGeneral.MDIFormSetting(printSelect);
                printSelect.txtSNo.Focus();
                printSelect.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(printSelect);

                if (printSelect.selectedcolumns == "")
                    return;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    if (printSelect.selectedcolumns.Contains(dr.Cells["PatientID"].Value.ToString()))
                    {
                        dr.Cells[0].Value = true;
                    }
                    else
                    {
                        dr.Cells[0].Value = false;
                    }
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Print flow. When preview is mandatory it runs PreviewReport instead. Otherwise it checks
        /// for a driver and a checked row and validates nursing homes. Unless duplicate print is
        /// on, it asks whether the automatic delivered status should apply, and asks about each id
        /// still in the label print queue, dropping the ones the user declines. After a successful
        /// report, DeliveryStatus runs with that yes/no answer, and the grid is reloaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DeliveryPreviewMandatory == "1")
            {
                PreviewReport();
            }
            else
            {
                try
                {
                    // Set false so the report methods print through the dialog.
                    isPreview = false;
                    Res = 0;
                    Cursor.Current = Cursors.WaitCursor;
                    if (dgvList.Rows.Count > 0)
                    {
                        // The driver is checked before selection here, the reverse of
                        // PreviewReport's order.
                        if (cmbDeliveryDeriver.SelectedIndex > 0)
                        {
                            DataTable dt;
                            for (int i = 0; i < dgvList.Rows.Count; ++i)
                            {
                                if (Convert.ToBoolean(dgvList.Rows[i].Cells["Select"].Value) == true)
                                {
                                    Res = 1;
                                    break;
                                }
                            }
                            if (Res == 0)
                            {
                                SystemValidation.v.MsgBox("No Record Selected");
                                return;
                            }

                            // Unlike PreviewReport, validation here runs on the same id list that
                            // is printed.
                            RxIDs = ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid");

                            if (!(ValidateDeliverylog(RxIDs)))
                                return;

                            string RxINformation = RxIDs;
                            // Stays false when duplicate print is checked, so reprints get only
                            // the status "9" update.
                            bool IsApply = false;
                            if (!(chkDuplicatePrint.Checked))
                            {
                                // The user is asked only when IsDeliveryApplied is "1". Yes makes
                                // DeliveryStatus add delivery records; No, or any other setting,
                                // leaves only the status change.
                                dt = DB.GetData("select top 1 Isnull(IsDeliveryApplied,'0') as 'IsDeliveryApplied' from RX_Miscellaneous ");
                                if (dt.Rows.Count > 0)
                                {
                                    if (dt.Rows[0]["IsDeliveryApplied"].ToString().Trim() == "1")
                                    {
                                        if (Validation.v.MsgBoxWarningYesNo("Rx# Delivery status will be automatic change to delivered.\r\n\r\nMake sure you get all the prints for delivery.\r\nDo you want to continue ?") == DialogResult.Yes)
                                        {
                                            IsApply = true;
                                        }
                                        else
                                        {
                                            IsApply = false;
                                        }
                                    }
                                    else
                                    {
                                        IsApply = false;
                                    }
                                }
                                else
                                {
                                    IsApply = false;
                                }

                                string[] recordIDs = RxINformation.Split(',');
                                foreach (string rid in recordIDs)
                                {
                                    if (rid.Trim() == "") continue;

                                    dt = DB.GetData("Select x.RxPrintID FROM   dbo.PrintingLog p inner join RX_Process x on x.recordid = convert(bigint,p.[No]) where p.No = " + rid);
                                    if (dt.Rows.Count > 0)
                                    {
                                        // Unlike preview, a queued id is kept unless the user
                                        // answers No for that Rx#.
                                        if (Validation.v.MsgBoxWarningYesNo("Rx# " + dt.Rows[0]["RxPrintID"].ToString() + " is in LabelPrintQ\r\n\r\nDo you want to continue ?") == DialogResult.No)
                                        {
                                            RxIDs = RxIDs.Replace(rid + ",", "").Replace(rid, "");
                                        }
                                    }
                                }
                            }

                            if (RxIDs.Length <= 0)
                                return;

                            if (RxIDs.Trim() == "") return;
                            // A trailing comma left by a removed last id is stripped, as in
                            // PreviewReport.
                            if (RxIDs.Substring(RxIDs.Length - 1, 1).Trim() == ",")
                            {
                                RxIDs = RxIDs.Remove(RxIDs.Length - 1, 1);
                            }
                            if (RxIDs.Trim() == "") return;

                            bool val = false;
                            if (cmbDeliveryLbl.SelectedIndex.ToString() == "1")
                            {
                                val = getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), this.txtRemarks.Text.Trim());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "0")
                            {
                                val = GetReport(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "2")
                            {
                                val = GetReportNew(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "3")
                            {
                                string Retaildrx = "";
                                // The ids printed by the retail and LTC parts replace RxIDs, so
                                // only they get a status.
                                val = GetRetailLtcReport(RxIDs, false, "", cmbDeliveryDeriver.SelectedValue.ToString(), ref Retaildrx);
                                RxIDs = Retaildrx;
                            }
                            if (val == true)
                                DeliveryStatus(RxIDs, IsApply);
                            // Reloads the list without a message, whether or not printing
                            // succeeded.
                            getdata("", false);
                        }
                        else
                        {
                            SystemValidation.v.MsgBox("Select delivery driver");
                            cmbDeliveryDeriver.Focus();
                            cmbDeliveryDeriver.SelectAll();
                        }

                    }
                    else
                    {
                        SystemValidation.v.MsgBox("No Record found");
                    }
                }
                catch (Exception ex)
                {
                    SystemValidation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("DeliveryLog", "BtnReport_Click_1", ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Returns true when mixing homes is allowed, or when the selected ids map to at most one
        /// distinct nursingid in rxv_process_new. Ids "10,11" in homes 3 and 0 give two values and
        /// are refused with a message. A query error also returns false.
        /// </summary>
        private bool ValidateDeliverylog(String RxIDs)
        {
            try
            {
                if (AllowDistinctNHDelivery)
                    return true;
                DataTable dt = DB.GetData("select distinct nursingid from rxv_process_new where recordid in  (select distinct [value] from dbo.fn_ParseDelimitedStrings('" + RxIDs + "', ',')) ");
                if (dt.Rows.Count > 1)
                {
                    SystemValidation.v.MsgBox("Selected Rx# belongs to different NursingHome,\r\n\r\nwhich can not be printed simultaneously");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Delivery Log", "ValidateDeliverylog", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Shows again each hidden column whose name appears in AllVisibleColumns, undoing
        /// PrintReport1 after printing ends.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn column in this.dgvList.Columns)
            {
                if (!this.dgvList.Columns[column.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(column.Name))
                    {
                        this.dgvList.Columns[column.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport with the progress bar. The cursor is
        /// reset in finally, even after an error.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "DeliveryLog", progressBar1);
                }
                else
                {
                    SystemValidation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Delivery Log", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Looks up the typed Rx#, then clears the box for the next scan.
            GetDeliveryByRxID();

            txtRx.Text = "";
            txtRx.Focus();
            txtRx.SelectAll();
        }


        /// <summary>
        /// Checks one scanned prescription before it is added, using the first row's
        /// dispense_status. "1" or "3" asks whether to add a prescription reported as picked up or
        /// delivered, unless the settings turn that prompt off; No empties dtRetail so nothing is
        /// added. "2", "4" or "5" moves it to status 5 or 9 depending on IsDeliveryApplied. An
        /// empty table returns at once. The RX_Miscellaneous settings row must exist.
        /// </summary>
        private void GetRxByBarcodeScan(DataTable dtRetail)
        {
            try
            {
                bool dlConfirmmsg = true;
                if (dtRetail.Rows.Count <= 0) return;
                IsDeliveryApplied = false;

                DataTable dt = DB.GetData("select top 1 Isnull(IsDeliveryApplied,'0') as 'IsDeliveryApplied' from RX_Miscellaneous ");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["IsDeliveryApplied"].ToString().Trim() == "1")
                    {
                        IsDeliveryApplied = true;
                    }
                }

                DataTable dtStatus = DB.GetData("select isnull(dispense_status,0) as 'dispense_status' from rx_process  where recordid=" + dtRetail.Rows[0]["Recordid"].ToString().Trim());
                DataTable dt1 = DB.GetData("select isnull(IsDeliveryLogMsg,0) as 'IsDeliveryLogMsg',isnull(IsShowPreviousRx,0) as 'IsShowPreviousRx'  from RX_Miscellaneous");

                // The prompts are off only when IsShowPreviousRx is "1" and IsDeliveryLogMsg is
                // "0".
                if (dt1.Rows[0]["IsShowPreviousRx"].ToString().Trim() == "1")
                {
                    if (dt1.Rows[0]["IsDeliveryLogMsg"].ToString().Trim() == "0")
                    {
                        dlConfirmmsg = false;
                    }
                }

                if ((dtStatus.Rows[0]["dispense_status"].ToString().Trim() == "1") && dlConfirmmsg)
                {
                    if (SystemValidation.v.MsgBoxWarningYesNo("Rx# '" + dtRetail.Rows[0]["Rx#"].ToString().Trim() + "' is Picked Up.\r\n Do You want to add this Rx#?") == DialogResult.No)
                    {
                        // Clearing the caller's table is how a refusal reaches GetDeliveryByRxID.
                        dtRetail.Clear();
                    }
                }
                else if ((dtStatus.Rows[0]["dispense_status"].ToString().Trim() == "3") && dlConfirmmsg)
                {
                    if (SystemValidation.v.MsgBoxWarningYesNo("Rx# '" + dtRetail.Rows[0]["Rx#"].ToString().Trim() + "' is Delivered.\r\n Do You want to add this Rx#?") == DialogResult.No)
                    {
                        dtRetail.Clear();
                    }
                }
                else if ("2,4,5".Contains(dtStatus.Rows[0]["dispense_status"].ToString().Trim())) // Carrier OR  Dispatch
                {
                    // Only these statuses change here. A picked-up or delivered item that the user
                    // keeps is added without a status change.
                    if (IsDeliveryApplied)
                        ChangeRxDeliveryStatus(dtRetail.Rows[0]["Recordid"].ToString().Trim(), "5");
                    else
                        ChangeRxDeliveryStatus(dtRetail.Rows[0]["Recordid"].ToString().Trim(), "9");
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetRxByBarcodeScan", ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves one prescription to a new dispense status and logs the move. It does nothing when
        /// the status or id is blank, when the id is "0", or when the prescription already has that
        /// status. Status "9" also inserts a delivery transaction with DeliveredBy '0' for the
        /// prescription's patient and logs "Out For Delivery". Any other status only updates the
        /// row and logs "to To Be Delivered". Each case is sent as one batch of statements in a
        /// single GetData call.
        /// </summary>
        private void ChangeRxDeliveryStatus(string RxID, string DeliveryStatus)
        {
            try
            {
                if (DeliveryStatus.Trim() == "") return;
                if ((RxID.Trim() == "") || (RxID.Trim() == "0")) return;

                // The status is compared as text, so an item already at the target status is left
                // alone, and repeated scans add no extra log rows.
                DataTable dt = DB.GetData("select Recordid from Rx_Process where recordid=" + RxID + " and Dispense_Status='" + DeliveryStatus + "'");

                if (dt.Rows.Count <= 0)
                {
                    if (DeliveryStatus.Trim() == "9")
                    {
                        // The patient defaults to "0" when the prescription row is not found.
                        string PatId = "0";
                        DataTable DtPId = DB.GetData("select isnull(Patientid,0) Patientid from Rx_Process where recordid=" +   RxID);
                        if (DtPId.Rows.Count>0) PatId = DtPId.Rows[0]["Patientid"].ToString().Trim();
                        DB.GetData("INSERT INTO dbo.Rx_Deliverytransaction(PatientId,RxNo,DeliveryStatus,DeliveredBy,DeliveryDate,CreatedDate) " +
                                        "  values("+ PatId +"," + RxID + ",'9','0',getdate(),getdate())" +
                                        "  update Rx_Process set  Dispense_Status='9'" +
                                        "  where recordid=convert(bigint," + RxID + ")" +
                                        "  Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) " +
                                        "   values('" + GlobalVariables.RPH_RecordID + "', 52,convert(bigint," + RxID + ") ,'Out For Delivery','" + GlobalVariables.CurrentDate + "','" + GlobalVariables.UserRID + "') ");
                    }
                    else
                    {
                        DB.GetData("update Rx_Process set Dispense_Status='" + DeliveryStatus + "' where RecordID=" + RxID + "" +
                                  " Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) " +
                                  " values('" + GlobalVariables.RPH_RecordID + "', 36,convert(bigint," + RxID + ") ,'to To Be Delivered','" + GlobalVariables.CurrentDate + "','" + GlobalVariables.UserRID + "')");
                    }
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "ChangeRxDeliveryStatus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds the prescription typed or scanned into txtRx to the grid. When the settings allow
        /// it and the lookup returns more than one prescription for the patient in the last 14
        /// days, as the message says, the user may take all of them; those only get a status
        /// change, without the single-scan checks. Otherwise the one prescription goes through
        /// GetRxByBarcodeScan. New rows are then bound to an empty grid, or added to the top of the
        /// existing list after the nursing-home checks.
        /// </summary>
        private void GetDeliveryByRxID()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string RxNo = "";

                if (txtRx.Text.Trim() != "" && txtRx.Text.ToString() != "0")
                {
                    // After a date search the grid is cleared, so the scan starts a new list.
                    if (BlankGrid)
                    {
                        dgvList.DataSource = null;
                        BlankGrid = false;
                    }
                    // Hyphens are removed, so "12-345" is searched as "12345".
                    RxNo = txtRx.Text.Trim().Replace("-", "");

                    IsDeliveryApplied = false;

                    DataTable dt = DB.GetData("select top 1 Isnull(IsDeliveryApplied,'0') as 'IsDeliveryApplied' from RX_Miscellaneous ");
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["IsDeliveryApplied"].ToString().Trim() == "1")
                        {
                            IsDeliveryApplied = true;
                        }
                    }

                    DataTable dt1 = DB.GetData("select isnull(IsDeliveryLogMsg,0) as 'IsDeliveryLogMsg',isnull(IsShowPreviousRx,0) as 'IsShowPreviousRx' from RX_Miscellaneous");

                    DataTable dttemp = objDriver.DeliveryLogAll14DaysRx(RxNo);

                    // The all-prescriptions path needs more than one row and IsShowPreviousRx "1".
                    // IsDeliveryLogMsg "0" then takes every row without asking.
                    if (dttemp.Rows.Count > 1 && dt1.Rows[0]["IsShowPreviousRx"].ToString().Trim()=="1")
                    {
                        if (dt1.Rows[0]["IsDeliveryLogMsg"].ToString().Trim() == "0")
                        {
                            for (int i = 0; i < dttemp.Rows.Count; ++i)
                            {
                                if (IsDeliveryApplied)
                                    ChangeRxDeliveryStatus(dttemp.Rows[i]["Recordid"].ToString().Trim(), "5");
                                else
                                    ChangeRxDeliveryStatus(dttemp.Rows[i]["Recordid"].ToString().Trim(), "9");
                            }
                        }
                        else
                        {
                            DataTable dtPatInfo = DB.GetData("select pname from rx_patient where recordid=" + dttemp.Rows[0]["patientid"].ToString().Trim());
                            // The prompt shows the patient name and the row count. No falls back
                            // to the single Rx# lookup and its checks.
                            if (SystemValidation.v.MsgBoxWarningYesNo("Patient (" + ClsGeneral.GetDataField(dtPatInfo, "pname", 0) + ") has '" + dttemp.Rows.Count.ToString().Trim() + "' more Rx in last 14 days...\r\n\r\n Do You want to scan all Rx?") == DialogResult.Yes)
                            {
                                for (int i = 0; i < dttemp.Rows.Count; ++i)
                                {
                                    if (IsDeliveryApplied)
                                        ChangeRxDeliveryStatus(dttemp.Rows[i]["Recordid"].ToString().Trim(), "5");
                                    else
                                        ChangeRxDeliveryStatus(dttemp.Rows[i]["Recordid"].ToString().Trim(), "9");
                                }
                            }
                            else
                            {
                                dttemp.Clear();
                                dttemp = objDriver.DeliveryLogByRxID(RxNo);
                                GetRxByBarcodeScan(dttemp);
                            }
                        }
                    }
                    else
                    {
                        dttemp = objDriver.DeliveryLogByRxID(RxNo);
                        GetRxByBarcodeScan(dttemp);
                    }

                    // The grid's DataSource must be a DataTable or null at this point.
                    DataTable dgdt = (DataTable)dgvList.DataSource;
                    if (dgdt == null)
                    {
                        if (dttemp.Rows.Count > 0)
                        {
                            // A scan that GetRxByBarcodeScan emptied has no rows, so it goes to
                            // the not-found branch.
                            dgvList.DataSource = dttemp; setgrid();
                            ShowMessage = false;
                            txtSNo.Visible = true;
                            label2.Visible = true;
                            btnSelect.Visible = true;
                            btnUnSelect.Visible = true;
                            btnSelPatient.Visible = true;
                            txtSNo.Focus();
                            txtSNo.SelectAll();
                            txtRx.Text = "";
                        }
                        else
                        {
                            ShowMessage = true;
                            txtRx.Focus();
                            txtRx.Text = "";
                            txtSNo.Visible = false;
                            label2.Visible = false;
                        }
                    }
                    else
                    {
                        if (dgdt.Rows.Count > 0)
                        {
                            ShowMessage = false;
                            foreach (DataRow item in dttemp.Rows)
                            {
                                // Rows already in the list, matched by Recordid, are skipped, so
                                // scanning the same Rx# twice adds it once.
                                DataRow[] dr = dgdt.Select("Recordid=" + item["Recordid"].ToString().Trim());
                                if (dr.Length == 0)
                                {
                                    // When the list holds LTC rows (NursingID > 0), a new item has
                                    // to share one of their homes unless mixing is allowed.
                                    DataRow[] dr1 = dgdt.Select("NursingID  > 0");
                                    if (dr1.Length > 0)
                                    {
                                        DataTable dtcheckLTC = dr1.CopyToDataTable();
                                        if (dtcheckLTC.Rows.Count > 0)
                                        {
                                            if (item["NursingID"].ToString().Trim() != "" && item["NursingID"].ToString().Trim() != "0")
                                            {
                                                DataRow[] drNH = dtcheckLTC.Select("NursingID=" + item["NursingID"].ToString().Trim());
                                                // A home not yet in the list is named in the
                                                // message. Without mixing the item is refused; with
                                                // mixing the user decides.
                                                if (drNH.Length <= 0)
                                                {
                                                    string NhName = "";

                                                    DataTable dtNh = DB.GetData("select isnull(Nursing_HomeName,'') as 'NhName' from rx_nursinghome where recordid=" + item["NursingID"].ToString().Trim());
                                                    if (dtNh.Rows.Count > 0)
                                                    {
                                                        NhName = dtNh.Rows[0]["NhName"].ToString().Trim();
                                                        if (NhName.Trim() != "")
                                                            NhName = "( " + NhName + " )";
                                                    }
                                                    if (!(AllowDistinctNHDelivery))
                                                    {
                                                        SystemValidation.v.MsgBox("This Rx # " + item["Rx#"].ToString().Trim() + " belongs to different LTC '" + NhName + "'");
                                                        continue;
                                                    }

                                                    if (SystemValidation.v.MsgBoxWarningYesNo("This Rx # '" + item["Rx#"].ToString().Trim() + "' belongs to different LTC '" + NhName + "'.\r\n\r\n Are you sure you want to add this Rx# in Delivery Log?") == DialogResult.No)
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                            // if Rx # has not any NH but search has NH Rx's, then this Rx not add
                                            else
                                            {
                                                if ((item["NursingID"].ToString().Trim() != "") && (item["NursingID"].ToString().Trim() != "0"))
                                                {
                                                    if (!(AllowDistinctNHDelivery))
                                                    {
                                                        SystemValidation.v.MsgBox("LTC Rx # " + item["Rx#"].ToString().Trim() + " can not be delivered with non-ltc Rx# ");
                                                        continue;
                                                    }
                                                    if (SystemValidation.v.MsgBoxWarningYesNo("This Rx # '" + item["Rx#"].ToString().Trim() + "' belongs to LTC ''.\r\n\r\n Are you sure you want to add this Rx# in Delivery Log?") == DialogResult.No)
                                                    {
                                                        continue;
                                                    }

                                                }
                                                else
                                                {
                                                    // A non-LTC item cannot join a list that holds LTC
                                                    // rows unless mixing is allowed, and even then only
                                                    // after a Yes.
                                                    if (!(AllowDistinctNHDelivery))
                                                    {
                                                        SystemValidation.v.MsgBox("LTC Rx # " + item["Rx#"].ToString().Trim() + " does not belong to any ltc, so it can not be delivered with ltc Rx# ");
                                                        continue;
                                                    }
                                                    if (SystemValidation.v.MsgBoxWarningYesNo("This Rx # '" + item["Rx#"].ToString().Trim() + "' does not belongs to any LTC \r\n\r\n Are you sure you want to add this Rx# in Delivery Log?") == DialogResult.No)
                                                    {
                                                        continue;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When the list has no LTC rows, an LTC item is refused or
                                        // asked about in the same way. The home's id is shown if
                                        // its name is not found.
                                        string NursingId = item["NursingID"].ToString();
                                        if ((NursingId != "0") && (NursingId != ""))
                                        {
                                            string NhName = NursingId;

                                            DataTable dtNh = DB.GetData("select isnull(Nursing_HomeName,'') as 'NhName' from rx_nursinghome where recordid=" + NursingId.Trim());
                                            if (dtNh.Rows.Count > 0)
                                            {
                                                NhName = dtNh.Rows[0]["NhName"].ToString().Trim();
                                                if (NhName.Trim() != "")
                                                    NhName = "( " + NhName + " )";
                                            }

                                            if ((NhName != "") && (NhName != "0"))
                                            {
                                                if (!(AllowDistinctNHDelivery))
                                                {
                                                    SystemValidation.v.MsgBox("This Rx # " + item["Rx#"].ToString().Trim() + " belongs to LTC " + NhName);
                                                    continue;
                                                }
                                                if (SystemValidation.v.MsgBoxWarningYesNo("This Rx # '" + item["Rx#"].ToString().Trim() + "'  belongs to LTC '" + NhName + "'.\r\n\r\n Are you sure you want to add this Rx# in Delivery Log?") == DialogResult.No)
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                    try
                                    {
                                        // New rows go to the top of the list and are accepted at
                                        // once. If copying the values by position fails, ImportRow
                                        // adds the row at the end and matches columns by name.
                                        DataRow dnew = dgdt.NewRow();
                                        dnew.ItemArray = item.ItemArray; //Copy Datarow
                                        dgdt.Rows.InsertAt(dnew, 0);
                                        dgdt.AcceptChanges();
                                    }
                                    catch
                                    {
                                        dgdt.ImportRow(item);
                                    }
                                }
                            }
                            // The list is rebound and renumbered whenever the lookup returned
                            // rows, even if all of them were skipped.
                            if (dttemp.Rows.Count > 0)
                            {
                                dgvList.DataSource = dgdt;
                                setgrid();
                                setSNO();
                                ShowMessage = false;
                                txtSNo.Visible = true;
                                label2.Visible = true;
                                btnSelect.Visible = true;
                                btnUnSelect.Visible = true;
                                btnSelPatient.Visible = true;
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                                txtRx.Text = "";
                            }
                            else
                            {
                                // Nothing found, so the next empty search will show the invalid
                                // Rx# message.
                                ShowMessage = true;
                                return;
                            }
                        }
                        else if (dttemp.Rows.Count > 0)
                        {
                            dgvList.DataSource = dttemp;
                            setgrid();
                            txtSNo.Visible = true;
                            label2.Visible = true;
                            btnSelect.Visible = true;
                            btnUnSelect.Visible = true;
                            btnSelPatient.Visible = true;
                            txtSNo.Focus();
                            txtSNo.SelectAll();
                            txtRx.Text = "";
                        }
                        else
                        {
                            txtRx.Focus();
                            txtRx.Text = "";
                            txtSNo.Visible = false;
                            label2.Visible = false;
                        }

                    }


                }
                else
                {
                    // An empty or "0" Rx# moves focus to the serial box. The message appears only
                    // if the previous lookup found nothing.
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    if (ShowMessage)
                        SystemValidation.v.MsgBox("Invalid Rx#..!!");
                }
            }
            catch (Exception ex)
            {
                SystemValidation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetDeliveryByRxID", ex.Message, ex);
            }
        }

        /// <summary>
        /// Numbers the SNo cells 1, 2, 3 in display order, but only when the grid has an SNo
        /// column.
        /// </summary>
        private void setSNO()
        {
            int serial = 1;
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (dgvList.Columns.Contains("SNo")) // check if the column has existed
                {
                    dgvList.Rows[dr.Index].Cells["SNo"].Value = serial.ToString(); // assigning it
                    serial++;
                }
            }
        }

        #region HD 9091

        /// <summary>
        /// Replaces all grid columns with nine plain text columns, to be filled row by row through
        /// FillOTCDataForRx.
        /// </summary>
        private void CreateOTCTable()
        {
            try
            {
                DataGridViewCheckBoxCell mycheckbox = new DataGridViewCheckBoxCell();
                dgvList.Columns.Clear();
                dgvList.Columns.Add("PatientId", "PatientId");
                dgvList.Columns.Add("RecordID", "RecordID");
                dgvList.Columns.Add("NursingID", "NursingID");
                dgvList.Columns.Add("SNo", "SNo");
                dgvList.Columns.Add("Rx#", "Rx#");
                dgvList.Columns.Add("Fill Date", "Fill Date");
                dgvList.Columns.Add("Drug", "Drug");
                dgvList.Columns.Add("Patient Name", "Patient Name");
                dgvList.Columns.Add("Address", "Address");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "CreateOTCTable", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Removes all rows and hides the column headers; the columns themselves stay.
        /// </summary>
        private void clearallcolumns()
        {
            try
            {
                dgvList.Rows.Clear();
                dgvList.ColumnHeadersVisible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "clearallcolumns", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Adds one grid row and copies the prescription's ids, Rx#, date, drug, patient name and
        /// address into it. A negative rowid writes into the last row and numbers it with the new
        /// row count. Otherwise the values go into the row before the last, numbered one less than
        /// the count when loop is true and 1 when false. For a grid of 3 rows, rowid 0 adds a
        /// fourth row and fills index 2. Focus returns to txtRx in every case.
        /// </summary>
        private void FillOTCDataForRx(DataRow drRx, int rowid, bool loop)
        {
            try
            {
                if (rowid < 0)
                {
                    dgvList.Rows.Add();
                    rowid = dgvList.Rows.Count - 1;
                    dgvList.Rows[rowid].Cells["SNo"].Value = dgvList.Rows.Count;
                }
                else
                {
                    dgvList.Rows.Add();
                    rowid = dgvList.Rows.Count - 2;
                    if (loop)
                        dgvList.Rows[rowid].Cells["SNo"].Value = dgvList.Rows.Count - 1;
                    else
                        dgvList.Rows[rowid].Cells["SNo"].Value = 1;
                }
                dgvList.Rows[rowid].Cells["PatientId"].Value = drRx["PatientId"].ToString();
                dgvList.Rows[rowid].Cells["RecordID"].Value = drRx["RecordID"].ToString();
                dgvList.Rows[rowid].Cells["NursingID"].Value = drRx["NursingID"].ToString();
                dgvList.Rows[rowid].Cells["Rx#"].Value = drRx["Rx#"].ToString();
                dgvList.Rows[rowid].Cells["Fill Date"].Value = drRx["Fill Date"].ToString();
                dgvList.Rows[rowid].Cells["Drug"].Value = drRx["Drug"].ToString();
                dgvList.Rows[rowid].Cells["Patient Name"].Value = drRx["Patient Name"].ToString();
                dgvList.Rows[rowid].Cells["Address"].Value = drRx["Address"].ToString();
                dgvList.EndEdit();
                // Formatting and locking run again after each added row.
                setgrid();
                onlyread();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "FillOTCDataForRx", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }
            finally
            {
                txtRx.Focus();
                txtRx.SelectAll();
            }
        }

        #endregion

        private void txtRx_Enter(object sender, EventArgs e)
        {
            // While the Rx box has focus, Enter triggers the search button.
            AcceptButton = btnSearch;
        }

        private void txtPatient_Enter(object sender, EventArgs e)
        {
            // The patient box clears AcceptButton, so Enter there only moves focus on.
            AcceptButton = null;
        }

        #region Keyboards

        private void DeliveryLog_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Esc, key code 27, closes the form.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        private void txtRx_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Blocks everything except digits, '-' and control keys. Enter is a control key, so it
            // passes and starts the search.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-'
                && !(e.KeyChar == (char)Keys.Back);
            if (e.KeyChar == '\r')
            {
                btnSearch_Click(null, null);
            }
        }

        private void txtPatient_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter moves through the filters in order: patient, start date, end date, nursing
            // home, type, and then the show button.
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
            }
        }

        private void dtpFrom_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
            }
        }

        private void dtpTo_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbNursingHome.Focus();
            }
        }

        private void cmbNursingHome_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbType.Focus();
            }
        }

        #endregion Keyboards

        /// <summary>
        /// Chooses a delivery device's import folder from up to four configured paths. With none
        /// existing, it shows a message and returns empty. With one, it returns that path, checked
        /// in A to D order. With more, it opens DeliveryDeviceList with a button enabled for each
        /// existing folder, that path in the button's Tag, and returns the dialog's
        /// DeviceImportPath.
        /// </summary>
        private string GetDeliveryDevicePath(string DeviceA, string DeviceB, string DeviceC, string DeviceD)
        {
            try
            {
                int ExportPathCount = 0;

                if (Directory.Exists(DeviceA))
                {
                    ExportPathCount++;
                }
                if (Directory.Exists(DeviceB))
                {
                    ExportPathCount++;
                }
                if (Directory.Exists(DeviceC))
                {
                    ExportPathCount++;
                }
                if (Directory.Exists(DeviceD))
                {
                    ExportPathCount++;
                }

                if (ExportPathCount == 0)
                {
                    SystemValidation.v.MsgBox("Invalid Import Directory Path.");
                    this.btnSendToMobile.Focus();
                    this.btnSendToMobile.Select();
                    return "";
                }
                else if (ExportPathCount == 1)
                {
                    if (Directory.Exists(DeviceA))
                    {
                        return DeviceA;
                    }
                    if (Directory.Exists(DeviceB))
                    {
                        return DeviceB;
                    }
                    if (Directory.Exists(DeviceC))
                    {
                        return DeviceC;
                    }
                    if (Directory.Exists(DeviceD))
                    {
                        return DeviceD;
                    }
                }
                else if (ExportPathCount > 1)
                {
                    DeliveryDeviceList frmDeliveryDeviceList = new DeliveryDeviceList();
                    if (Directory.Exists(DeviceA))
                    {
                        frmDeliveryDeviceList.btnDeviceA.Enabled = true;
                        frmDeliveryDeviceList.btnDeviceA.Tag = DeviceA;
                    }
                    else
                    {
                        frmDeliveryDeviceList.btnDeviceA.Enabled = false;
                        frmDeliveryDeviceList.btnDeviceA.Tag = "";
                    }

                    if (Directory.Exists(DeviceB))
                    {
                        frmDeliveryDeviceList.btnDeviceB.Enabled = true;
                        frmDeliveryDeviceList.btnDeviceB.Tag = DeviceB;
                    }
                    else
                    {
                        frmDeliveryDeviceList.btnDeviceB.Enabled = false;
                        frmDeliveryDeviceList.btnDeviceB.Tag = "";
                    }
                    if (Directory.Exists(DeviceC))
                    {
                        frmDeliveryDeviceList.btnDeviceC.Enabled = true;
                        frmDeliveryDeviceList.btnDeviceC.Tag = DeviceC;
                    }
                    else
                    {
                        frmDeliveryDeviceList.btnDeviceC.Enabled = false;
                        frmDeliveryDeviceList.btnDeviceC.Tag = "";
                    }
                    if (Directory.Exists(DeviceD))
                    {
                        frmDeliveryDeviceList.btnDeviceD.Enabled = true;
                        frmDeliveryDeviceList.btnDeviceD.Tag = DeviceD;
                    }
                    else
                    {
                        frmDeliveryDeviceList.btnDeviceD.Enabled = false;
                        frmDeliveryDeviceList.btnDeviceD.Tag = "";
                    }

                    ClsGeneral.MDIFormSetting(frmDeliveryDeviceList);
                    frmDeliveryDeviceList.ShowDialog();
                    // The dialog returns the path the user picked, or whatever DeviceImportPath
                    // holds if the dialog is closed without a pick.
                    return frmDeliveryDeviceList.DeviceImportPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "GetDeliveryDevicePath", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Exports the checked prescriptions to the mobile e-sign device. It needs a driver and a
        /// checked row, and the local SQLite template database must already exist. The target is
        /// the device import folder chosen through GetDeliveryDevicePath when e-sign is on, or a
        /// local import folder otherwise. The rows are written into the template, the template is
        /// copied to the target under a new timestamped name, and the grid is reloaded.
        /// </summary>
        private void btnSendToMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbDeliveryDeriver.SelectedIndex <= 0)
                {
                    SystemValidation.v.MsgBox("Select delivery driver.");
                    cmbDeliveryDeriver.Focus();
                    cmbDeliveryDeriver.SelectAll();
                    return;
                }

                // Comma-separated RecordIDs of the checked rows; empty means nothing is checked.
                string Rxnumber = ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid");

                if (Rxnumber == "")
                {
                    SystemValidation.v.MsgBox("No Record Selected.");
                    return;
                }

                // The folder is created if it is missing, but the database file inside it has to
                // be supplied already.
                string SqlLiteDBPath = ClsGeneral.LocalPath(@"C:\AdvancedRx\DeliveryEsign\");

                if (!Directory.Exists(SqlLiteDBPath))
                {
                    Directory.CreateDirectory(SqlLiteDBPath);
                }
                SqlLiteDBPath = ClsGeneral.LocalPath(@"C:\AdvancedRx\DeliveryEsign\hlsesign.db");
                FileInfo fi = new FileInfo(SqlLiteDBPath);
                if (!fi.Exists)
                {
                    SystemValidation.v.MsgBox("Invalid Delivery Module Setting." + "\r\n" + "Please Contact to admin.");
                    this.btnSendToMobile.Focus();
                    this.btnSendToMobile.Select();
                    return;
                }

                Boolean ISDelDevice = false;
                string SqlLiteExportFilePath = ClsGeneral.LocalPath(@"C:\AdvancedRx\DeliveryEsignDevice\Import\");

                DataTable dtGetExportPath = DB.GetData("select top 1 isnull(IsDeliveryEsign,0) as 'IsDeliveryEsign', isnull(EsignImportPath,'') as 'EsignImportPath', isnull(EsignExportPath,'') as 'EsignExportPath', isnull(DeliveryDeviceBImportPath,'') as 'DeliveryDeviceBImportPath', isnull(DeliveryDeviceCImportPath,'') as 'DeliveryDeviceCImportPath', isnull(DeliveryDeviceDImportPath,'') as 'DeliveryDeviceDImportPath',TotalRxAllowedInEsignApp from RX_Miscellaneous");
                if (dtGetExportPath.Rows.Count > 0)
                {
                    if (dtGetExportPath.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                    {
                        string DeviceA = dtGetExportPath.Rows[0]["EsignImportPath"].ToString().Trim();
                        string DeviceB = dtGetExportPath.Rows[0]["DeliveryDeviceBImportPath"].ToString().Trim();
                        string DeviceC = dtGetExportPath.Rows[0]["DeliveryDeviceCImportPath"].ToString().Trim();
                        string DeviceD = dtGetExportPath.Rows[0]["DeliveryDeviceDImportPath"].ToString().Trim();

                        // An empty path means the user cancelled or no folder exists, and the
                        // export stops.
                        SqlLiteExportFilePath = GetDeliveryDevicePath(DeviceA, DeviceB, DeviceC, DeviceD);
                        if (SqlLiteExportFilePath == "") return;

                        if (!Directory.Exists(SqlLiteExportFilePath))
                        {
                            SystemValidation.v.MsgBox("Invalid Import Directory Path.");
                            this.btnSendToMobile.Focus();
                            this.btnSendToMobile.Select();
                            return;
                        }
                        // A backslash is added so the file name can be appended directly.
                        SqlLiteExportFilePath += "\\";

                        ISDelDevice = true;
                        // The count file sits beside the import folder: a path ending in "IMPORT\"
                        // becomes one ending in "TotalCount.txt", so Dev\IMPORT\ gives
                        // Dev\TotalCount.txt.
                        string TotalCountFilePath = SqlLiteExportFilePath.Replace("IMPORT\\", "TotalCount.txt").Trim();
                        FileInfo fi1 = new FileInfo(TotalCountFilePath);
                        if (fi1.Exists)
                        {
                            // The limit is checked only when that file exists. The total is the
                            // count already in the app, plus rows waiting in .db files, plus the
                            // ids being sent.
                            string TotalCount = CheckTotalRxCount(SqlLiteExportFilePath, TotalCountFilePath);
                            string TotalRxAllowedInEsignApp = dtGetExportPath.Rows[0]["TotalRxAllowedInEsignApp"].ToString();
                            // A blank limit defaults to 300.
                            if (TotalRxAllowedInEsignApp != null && TotalRxAllowedInEsignApp == "")
                            {
                                TotalRxAllowedInEsignApp = "300";
                            }
                            string[] Arr = Rxnumber.Split(',');
                            // With 280 in the app, 30 selected and a limit of 300, the total is
                            // 310, so the export stops and says 20 more can be added.
                            var TotalRx = (Convert.ToUInt32(TotalCount) + Arr.Length);
                            if (TotalRx != 0)
                            {
                                if (TotalRx > Convert.ToInt32(TotalRxAllowedInEsignApp))
                                {
                                    SystemValidation.v.MsgBox("There are " + TotalCount + " Rx# in Esign App..!! " + "\r\n" + " and you can Have only " + (Convert.ToInt32(TotalRxAllowedInEsignApp) - Convert.ToInt32(TotalCount)) + " more Rx# in Esign APP..!!");
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With e-sign off, the local import folder is created when missing.
                        if (!Directory.Exists(SqlLiteExportFilePath))
                        {
                            Directory.CreateDirectory(SqlLiteExportFilePath);
                        }
                    }
                }
                else
                {
                    if (!Directory.Exists(SqlLiteExportFilePath))
                    {
                        Directory.CreateDirectory(SqlLiteExportFilePath);
                    }
                }
                Cursor = Cursors.WaitCursor;
                // Only prescriptions whose dispense_status is 4, 5 or 9 are exported. Each goes
                // with status 'undelivered', a blank recipient and signature, and the chosen
                // driver id.
                string Qry = "select distinct p.recordid as 'RxId',isnull(p.rxprintid,'') as 'RxNumber',isnull(convert(varchar,p.fill_date,101),'') as 'Fill_Date' , " +
                      "isnull(pt.pname,'') as 'Patient_Name',upper(isnull(pt.address,'')) + ', ' + upper(isnull(pt.City,'')) + ' - ' + upper(isnull(m.Description,'')) + ' - ' + isnull(pt.zip,'') as 'Address' ,isnull(nh.Nursing_HomeName,'') as 'Nursing_Home_Name',  " +
                      "isnull(dr.Drug_Name,'') as 'Drug','undelivered' as 'Status','' as 'Recipient','' as 'Sign',isnull(pt.Recordid,0) as 'PatientID',  " +
                      "isnull(nh.Recordid,0) as 'NurshingHomeID','' as 'Delivered_Date_Time','" + cmbDeliveryDeriver.SelectedValue.ToString() + "' as 'DriverID'  from rx_process p  " +
                      "left join rx_patient pt on p.patientid=pt.recordid left join rx_master m on m.recordid=pt.state  " +
                      "left join rx_drug dr on p.drugid=dr.recordid  left join RX_NursingHome nh on pt.NursingID=nh.recordid   where p.recordid in (" + Rxnumber + ") and isnull(p.dispense_status,0) in (4,5,9)";

                DataTable dtGetData = DB.GetData(Qry);
                if (dtGetData.Rows.Count > 0)
                {
                    // The rows are written into the local template file, which is then copied out;
                    // the template stays where it is.
                    fillSqliteTable(dtGetData, SqlLiteDBPath);

                    // Copy sqlLite file to Device Export folder
                    string fileName = "GARLADOREsign_" + GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GlobalVariables.CurrentDate.ToString("hh_mm_ss") + "_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 4);
                    // The copy is named with the prefix, the current date as MM_dd_yyyy, the
                    // 12-hour time as hh_mm_ss and the first four digits of a unique id, and keeps
                    // the template's extension.
                    fi = new FileInfo(SqlLiteDBPath);
                    bool iscopy = false;
                    if (fi.Exists)
                    {
                        if (!Directory.Exists(SqlLiteExportFilePath))
                        {
                            SystemValidation.v.MsgBox("Invalid Import Directory Path.");
                            this.btnSendToMobile.Focus();
                            this.btnSendToMobile.Select();
                            return;
                        }

                        try
                        {
                            fi.CopyTo(string.Format("{0}{1}{2}", SqlLiteExportFilePath, fileName, fi.Extension));
                            iscopy = true;
                        }
                        catch
                        {
                            // If the device folder cannot be written, the user may send the file
                            // to a local import folder instead. No ends the export without a
                            // message.
                            if (SystemValidation.v.MsgBoxWarningYesNo("Access Denied to write file at path " + SqlLiteExportFilePath + " \r\n Do You want to write file at Local system.") == DialogResult.Yes)
                            {
                                SqlLiteExportFilePath = ClsGeneral.LocalPath(@"C:\AdvancedRx\GARLADOREsignature\Import\");
                                if (!Directory.Exists(SqlLiteExportFilePath))
                                {
                                    Directory.CreateDirectory(SqlLiteExportFilePath);
                                }

                                fi.CopyTo(string.Format("{0}{1}{2}", SqlLiteExportFilePath, fileName, fi.Extension));

                                iscopy = true;
                            }
                            else
                            {
                                iscopy = false;
                                return;
                            }
                        }
                    }
                    if (iscopy)
                        SystemValidation.v.MsgBox("Selected Rx# Sent to Delivery Esign successfully.");
                    // In local mode the target folder is opened through Process.Start.
                    if (!ISDelDevice)
                        Process.Start(SqlLiteExportFilePath);
                    // The grid is reloaded from the date search, with the not-found message.
                    getdata("", true);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("DeliveryLog", "btnSendToMobile_Click", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        // check Sqllite Files written in esign device
        private string CheckTotalRxCount(string SqlLiteDBPath, string TotalCountPath)
        {
            try
            {
                // Starts from the number in the count file, keeps it in RxCountInApp, and adds the
                // deliveryLog row count of each .db file waiting in the import folder. A count of
                // 120 with files of 10 and 15 rows gives "145". A file that cannot be read is
                // skipped; any other failure returns an empty string.
                string RxCount = File.ReadAllText(TotalCountPath);

                RxCountInApp = RxCount;

                IEnumerable<string> dbs = Directory.GetFiles(SqlLiteDBPath, "*.db");
                if (dbs.Count() > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    foreach (string dblst in dbs)
                    {
                        try
                        {
                            DataTable dt = getDataCountFromSqlLite(dblst);
                            if (dt.Rows.Count > 0)
                            {
                                RxCount = Convert.ToString(Convert.ToDouble(RxCount) + Convert.ToDouble(dt.Rows[0][0].ToString()));
                            }
                        }
                        catch { }
                    }
                }
                return RxCount;
            }
            catch { return ""; }
        }

        private void fillSqliteTable(DataTable dt, string SqlLiteDbFilePath)
        {
            try
            {
                // The connection string opens an existing version 3 file; New=False means the file
                // is not created.
                SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + SqlLiteDbFilePath + ";Version=3;New=False;Compress=True;");
                m_dbConnection.Open();
                // Clearing the table first means the exported file carries only this batch.
                SQLiteCommand sqlSelect = new SQLiteCommand("delete from deliveryLog", m_dbConnection);
                sqlSelect.ExecuteNonQuery();

                string qry = "";

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // The per-row delete leaves only the last insert when an RxID repeats
                        // within the batch.
                        sqlSelect = new SQLiteCommand("delete from deliveryLog where rxID=@RxID", m_dbConnection);
                        sqlSelect.Parameters.AddWithValue("@RxID", dr["RxId"].ToString());
                        sqlSelect.ExecuteNonQuery();
                        qry = "insert into deliveryLog(RxID,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient,[Sign],PatientID, " +
                            "NurshingHomeID,Delivered_Date_Time,DriverID) values (@RxID,@RxNumber,@FillDate,@PatientName,@Address,@NursingHomeName,@Drug,@Status,'','',@PatientID,@NursingHomeID,'',@DriverID)";
                        sqlSelect = new SQLiteCommand(qry, m_dbConnection);
                        sqlSelect.Parameters.AddWithValue("@RxID", dr["rxID"].ToString());
                        sqlSelect.Parameters.AddWithValue("@RxNumber", dr["RxNumber"].ToString());
                        sqlSelect.Parameters.AddWithValue("@FillDate", dr["Fill_Date"].ToString());
                        // Text fields are cleaned with ReplaceDeliveryEsignSpecialCharac before
                        // they are bound as parameters.
                        sqlSelect.Parameters.AddWithValue("@PatientName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Patient_Name"].ToString()));
                        sqlSelect.Parameters.AddWithValue("@Address", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Address"].ToString()));
                        sqlSelect.Parameters.AddWithValue("@NursingHomeName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Nursing_Home_Name"].ToString()));
                        sqlSelect.Parameters.AddWithValue("@Drug", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Drug"].ToString()));
                        sqlSelect.Parameters.AddWithValue("@Status", dr["Status"].ToString());
                        sqlSelect.Parameters.AddWithValue("@PatientID", dr["PatientID"].ToString());
                        sqlSelect.Parameters.AddWithValue("@NursingHomeID", dr["NurshingHomeID"].ToString());
                        sqlSelect.Parameters.AddWithValue("@DriverID", dr["DriverID"].ToString());
                        sqlSelect.ExecuteNonQuery();
                        // After each insert, the main database marks the prescription as sent with
                        // SendToMobile = 1.
                        DB.GetData("update rx_process set SendToMobile=1 where recordid=" + dr["rxID"].ToString());
                    }
                    catch { }
                }

                // Rows that fail are skipped silently and the rest continue; the connection is
                // closed after the loop.
                m_dbConnection.Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "fillSqliteTable", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Reads signed results back from the device export folders. With exactly one existing
        /// folder, its .db files are imported, or a message says none are there. With several, only
        /// the first folder in A to D order that has .db files is imported. With none, an
        /// invalid-path message is shown.
        /// </summary>
        private void GetDataExportPathFromDeliveryDevice(string DeviceA, string DeviceB, string DeviceC, string DeviceD)
        {
            try
            {
                int ExportPathCount = 0;

                if (Directory.Exists(DeviceA))
                {
                    ExportPathCount++;
                }
                if (Directory.Exists(DeviceB))
                {
                    ExportPathCount++;
                }
                if (Directory.Exists(DeviceC))
                {
                    ExportPathCount++;
                }
                if (Directory.Exists(DeviceD))
                {
                    ExportPathCount++;
                }

                if (ExportPathCount == 1)
                {
                    if (Directory.Exists(DeviceA))
                    {
                        if (Directory.GetFiles(DeviceA, "*.db").Count() <= 0)
                        {
                            SystemValidation.v.MsgBox("File Not Fount in directory " + DeviceA);
                            this.btnGetFrmMoblie.Focus();
                            this.btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceA);
                        }
                    }
                    if (Directory.Exists(DeviceB))
                    {
                        if (Directory.GetFiles(DeviceB, "*.db").Count() <= 0)
                        {
                            SystemValidation.v.MsgBox("File Not Fount in directory " + DeviceB);
                            this.btnGetFrmMoblie.Focus();
                            this.btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceB);
                        }
                    }
                    if (Directory.Exists(DeviceC))
                    {
                        if (Directory.GetFiles(DeviceC, "*.db").Count() <= 0)
                        {
                            SystemValidation.v.MsgBox("File Not Fount in directory " + DeviceC);
                            this.btnGetFrmMoblie.Focus();
                            this.btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceC);
                        }
                    }
                    if (Directory.Exists(DeviceD))
                    {
                        if (Directory.GetFiles(DeviceD, "*.db").Count() <= 0)
                        {
                            SystemValidation.v.MsgBox("File Not Fount in directory " + DeviceD);
                            this.btnGetFrmMoblie.Focus();
                            this.btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceD);
                        }
                    }
                }
                else if (ExportPathCount > 1)
                {
                    if (Directory.Exists(DeviceA) && Directory.GetFiles(DeviceA, "*.db").Count() > 0)
                    {
                        UpdateDataFromDevice(DeviceA);
                    }
                    else if (Directory.Exists(DeviceB) && Directory.GetFiles(DeviceB, "*.db").Count() > 0)
                    {
                        UpdateDataFromDevice(DeviceB);
                    }
                    else if (Directory.Exists(DeviceC) && Directory.GetFiles(DeviceC, "*.db").Count() > 0)
                    {
                        UpdateDataFromDevice(DeviceC);
                    }
                    else if (Directory.Exists(DeviceD) && Directory.GetFiles(DeviceD, "*.db").Count() > 0)
                    {
                        UpdateDataFromDevice(DeviceD);
                    }
                    else
                    {
                        SystemValidation.v.MsgBox("File Not Fount in Device.");
                        this.btnGetFrmMoblie.Focus();
                        this.btnGetFrmMoblie.Select();
                    }
                }
                else
                {
                    SystemValidation.v.MsgBox("Invalid Export Directory Path.");
                    this.btnGetFrmMoblie.Focus();
                    this.btnGetFrmMoblie.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "GetDeliveryDevicePath", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Imports every .db file in the folder through UpdateFromSqlLiteFile, then deletes the
        /// files that imported without an exception. Failed files are kept for another try. The
        /// success message is shown once every file has been tried. An error while listing the
        /// folder shows an access-denied message.
        /// </summary>
        private void UpdateDataFromDevice(string SqlLiteExportFilePath)
        {

            if (!Directory.Exists(SqlLiteExportFilePath))
            {
                SystemValidation.v.MsgBox("Invalid Export Directory Path.");
                this.btnGetFrmMoblie.Focus();
                this.btnGetFrmMoblie.Select();
            }
            else
            {
                try
                {
                    IEnumerable<string> dbs = Directory.GetFiles(SqlLiteExportFilePath, "*.db");
                    if (dbs.Count() > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        List<string> failedFiles = new List<string>();
                        foreach (string sqlLitedbname in dbs)
                        {
                            try
                            {
                                UpdateFromSqlLiteFile(sqlLitedbname);
                            }
                            catch
                            {
                                failedFiles.Add(sqlLitedbname);
                            }
                        }

                        foreach (string sqlLitedbname in dbs)
                        {
                            // Only files that imported cleanly are deleted.
                            if (failedFiles.Contains(sqlLitedbname)) continue;
                            try
                            {
                                // Forcing collection and waiting for finalizers releases file
                                // handles still held by collected SQLite objects, so File.Delete
                                // can remove the file.
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                                File.Delete(sqlLitedbname);
                            }
                            catch { }
                        }

                        SystemValidation.v.MsgBox("Rx# Esign Updated from Delivery Esign Device successfully.");
                    }
                }
                catch
                {
                    this.Cursor = Cursors.Arrow;
                    SystemValidation.v.MsgBox("Access Denied of path " + SqlLiteExportFilePath);
                }
            }
        }

        private void btnGetFrmMoblie_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtSetting = DB.GetData("select top 1 isnull(IsDeliveryEsign,0) as 'IsDeliveryEsign', isnull(EsignImportPath,'') as 'EsignImportPath', isnull(EsignExportPath,'') as 'EsignExportPath', isnull(DeliveryDeviceBExportPath,'') as 'DeliveryDeviceBExportPath', isnull(DeliveryDeviceCExportPath,'') as 'DeliveryDeviceCExportPath', isnull(DeliveryDeviceDExportPath,'') as 'DeliveryDeviceDExportPath' from RX_Miscellaneous");
                // With e-sign on, results are read from the four configured export folders.
                // Otherwise the user picks one file, which is imported and then deleted.
                if (dtSetting.Rows.Count > 0 && dtSetting.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                {
                    if (dtSetting.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                    {
                        string DeviceA = dtSetting.Rows[0]["EsignExportPath"].ToString().Trim();
                        string DeviceB = dtSetting.Rows[0]["DeliveryDeviceBExportPath"].ToString().Trim();
                        string DeviceC = dtSetting.Rows[0]["DeliveryDeviceCExportPath"].ToString().Trim();
                        string DeviceD = dtSetting.Rows[0]["DeliveryDeviceDExportPath"].ToString().Trim();

                        GetDataExportPathFromDeliveryDevice(DeviceA, DeviceB, DeviceC, DeviceD);
                    }
                }
                else
                {
                    OpenFileDialog fd1 = new OpenFileDialog();
                    fd1.InitialDirectory = "C:\\AdvancedRx";
                    fd1.Title = "Select Delivery Esign File........";
                    string ResultFileName = "";

                    if (fd1.ShowDialog() == DialogResult.OK)
                        ResultFileName = fd1.FileName;
                    // Cancelling the dialog leaves the name empty and shows the not-found message.
                    if (ResultFileName == string.Empty || ResultFileName == "")
                    {
                        SystemValidation.v.MsgBox("File Not Found in directory...");
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // A failed import returns before the delete, so the file stays.
                        UpdateFromSqlLiteFile(ResultFileName);
                    }
                    catch
                    {
                        return;
                    }

                    try
                    {
                        // A file that cannot be deleted is reported, and the user is asked to
                        // remove it by hand.
                        File.Delete(ResultFileName);
                    }
                    catch (Exception Ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        SystemValidation.v.MsgBox(Ex.Message + "\r\n\r\n File can not deleted." + "\r\n Please Remove it manually.");
                    }
                }

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        // update Rx# from SqlLite file
        private void UpdateFromSqlLiteFile(string SqlLitedbFilePath)
        {
            // Applies each delivered row of the file to rx_process. A non-empty signature blob is
            // saved as a JPEG named by a new unique id under the EsignImage folder. The
            // prescription then gets the upper-cased recipient, dispense status 3, the image name,
            // IsEsigned 1 and the delivered time as PickupDate. A row that fails is logged and
            // skipped. A failure reading the file is shown, logged and rethrown, so callers keep
            // the file.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = getDataFromSqlLite(SqlLitedbFilePath);
                if (dt.Rows.Count > 0)
                {
                    string qry = "";
                    string ImgPath = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            qry = "";
                            ImgPath = "";
                            byte[] arrByte = null;
                            // A row whose Sign is not a byte array fails here and is skipped by
                            // the row handler.
                            arrByte = (byte[])dr["Sign"];
                            if (arrByte.Length > 0)
                            {
                                ImgPath = ClsGeneral.GenerateUniqueIntegerID().ToString();
                                MemoryStream ms = new MemoryStream(arrByte, 0, arrByte.Length);
                                ms.Write(arrByte, 0, arrByte.Length);
                                ms.Position = 0;
                                Image img = Image.FromStream(ms);
                                string EsignImagepath = GlobalVariables.BarcodededRxPath + "\\EsignImage";
                                string path = EsignImagepath + "//" + ImgPath + ".jpg";
                                if (!Directory.Exists(EsignImagepath))
                                {
                                    Directory.CreateDirectory(EsignImagepath);
                                }
                                img.Save(ClsGeneral.LocalPath(path), System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            long RxRecordId;
                            // Rows whose rxID is not a whole number are skipped without an update;
                            // by then the signature image has already been saved.
                            if (!long.TryParse(dr["rxID"].ToString().Trim(), out RxRecordId)) continue;
                            // Single quotes in the recipient and the date are doubled for the SQL
                            // text, so ST. JOHN'S is stored with the quote doubled.
                            qry = "update rx_process set ReceipentName='" + dr["Recipient"].ToString().ToUpper().Trim().Replace("'", "''") + "', Dispense_Status=3, EsignImage='" + ImgPath + "',IsEsigned=1, PickupDate= '" + dr["Delivered_Date_Time"].ToString().Trim().Replace("'", "''") + "' where recordid=" + RxRecordId + "";
                            DB.GetData(qry);
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("DeliveryLog", "UpdateFromSqlLiteFile -  foreach (DataRow dr in dt.Rows)", ex.Message, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "UpdateFromSqlLiteFile", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns a one-cell table holding the row count of deliveryLog in the given file, or null
        /// after showing and logging an error.
        /// </summary>
        public DataTable getDataCountFromSqlLite(string SqlLitedbFilePath)
        {
            try
            {

                SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
                SQLiteCommand sqlSelect;
                SQLiteDataAdapter Dadap;
                DataSet DS = new DataSet();
                DataTable DT = new DataTable();

                m_dbConnection.Open();

                sqlSelect = m_dbConnection.CreateCommand();
                string query = "select count(*) from deliveryLog";
                Dadap = new SQLiteDataAdapter(query, m_dbConnection);
                DS.Reset();


                Dadap.Fill(DS);

                m_dbConnection.Close();
                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the deliveryLog rows whose Status is 'delivered' in any case, with the signature
        /// in Sign. On error it returns null after showing and logging; UpdateFromSqlLiteFile then
        /// fails on the null table and rethrows.
        /// </summary>
        public DataTable getDataFromSqlLite(string SqlLitedbFilePath)
        {
            try
            {

                SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
                SQLiteCommand sqlSelect;
                SQLiteDataAdapter Dadap;
                DataSet DS = new DataSet();
                DataTable DT = new DataTable();

                m_dbConnection.Open();

                sqlSelect = m_dbConnection.CreateCommand();
                string query = "select recordId,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient, [Sign] as 'Sign',RxID,PatientID,NurshingHomeID,Delivered_Date_Time " +
                               "from deliveryLog where lower(Status) = 'delivered'";
                Dadap = new SQLiteDataAdapter(query, m_dbConnection);
                DS.Reset();


                Dadap.Fill(DS);

                m_dbConnection.Close();
                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex);
                SystemValidation.v.MsgBox(ex.Message);
                return null;
            }
        }

        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the type combo moves focus to the show button, the last step of the
                // filter chain.
                btnShow.Focus();
            }
        }

        /// <summary>
        /// Hovering a Drug cell looks up that prescription's siginfo and shows it in the tooltip,
        /// wrapped at 40 characters, placed right of and below the hovered cell by the current
        /// cell's size. An empty SIG shows "NO SIG". Nothing is shown when the grid has no current
        /// cell or no row is found.
        /// </summary>
        private void dgvList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex > 0) && (e.RowIndex > -1))
            {
                cellDisplayRect = new System.Drawing.Rectangle();
                if (dgvList.Columns[e.ColumnIndex].Name == "Drug")
                {
                    cell = dgvList.CurrentCell;
                    if (cell == null)
                        return;
                    cellDisplayRect = this.dgvList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                    // A query runs on every hover over a Drug cell, keyed by the row's Recordid.
                    DataTable dtSigInfo = DB.GetData("select siginfo from rx_process where recordid='" + dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim() + "'");
                    if (dtSigInfo.Rows.Count > 0)
                    {
                        if (dtSigInfo.Rows[0][0].ToString() != "")
                        {
                            tip = ClsGeneral.InsertNewLine(40, dtSigInfo.Rows[0][0].ToString(), " ",true);
                            this.toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", this.dgvList, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                        else
                        {
                            this.toolTip1.Show("SIG INFO \r\n\t\tNO SIG", this.dgvList, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }
                }

                // The grid's own cell tooltips are turned off so they do not appear alongside this
                // one.
                dgvList.ShowCellToolTips = false;
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            // Sizes the tooltip to fit its text, measured in a 10-point font.
            using (Font toolTipFont = new Font("Comics", 10.0f, FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(this.toolTip1.GetToolTip(e.AssociatedControl), toolTipFont);
            }
        }

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {

            // Owner-draws the tooltip with a light edge on the top and left, a dark edge on the
            // bottom and right, and the text centred.
            e.DrawBackground();
            e.Graphics.DrawLines(System.Drawing.SystemPens.ControlLightLight, new Point[3] { new Point(0, e.Bounds.Height + 40), new Point(0, 0), new Point(e.Bounds.Width - 1, 0) });
            e.Graphics.DrawLines(System.Drawing.SystemPens.ControlDarkDark, new Point[3] { new Point(0, e.Bounds.Height + 40), new Point(e.Bounds.Width - 1, e.Bounds.Height - 1), new Point(e.Bounds.Width - 1, 0) });

            e.DrawText(TextFormatFlags.HorizontalCenter | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter);
        }

        private void dgvList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving a cell hides the tooltip.
            this.toolTip1.Hide(this.dgvList);
        }

        private void cmbDeliveryLbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only layout 1, the drug-detail sheet, uses a remark, so the remark box appears only
            // for it.
            if (cmbDeliveryLbl.SelectedIndex == 1)
            {
                this.lblRemark.Visible = true;
                this.txtRemarks.Visible = true;
            }
            else
            {
                this.lblRemark.Visible = false;
                this.txtRemarks.Visible = false;
            }
        }

        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes every checked row from the bound table, then renumbers
            // Sno from 1. Errors are ignored.
            if (Validation.v.MsgBoxWarningYesNo("Are you sure to remove this Rx# from list\r\n\r\nDo you want to continue ?") == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    int nx = 0;

                    // The loop runs from the last row up, so a deletion does not shift rows that
                    // are still to be checked.
                    for (int i = dgvList.Rows.Count - 1; i >= 0; i--)
                    {
                        if (Convert.ToBoolean(dgvList.Rows[i].Cells["Select"].Value) == true)
                        {
                            ((DataRowView)dgvList.Rows[i].DataBoundItem).Delete();
                        }
                    }

                    // Deleted rows have left the bound view, so the renumbering covers only the
                    // remaining rows.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        nx = nx + 1;
                        dr.Cells["Sno"].Value = nx;
                    }
                }
                catch { }
            }
        }

        private void btnTestEsign_Click(object sender, EventArgs e)
        {
            string SqlLitedbFilePath = "G:\\AdvancedRx\\Esign\\Export\\GARLADOREsign_08_29_2014_16_11_20.db";
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
            SQLiteCommand sqlSelect;
            SQLiteDataAdapter Dadap;
            DataSet DS = new DataSet();
            DataTable DT = new DataTable();

            m_dbConnection.Open();

            sqlSelect = m_dbConnection.CreateCommand();
            string query = "SELECT * FROM sqlite_master";
            Dadap = new SQLiteDataAdapter(query, m_dbConnection);
            DS.Reset();


            Dadap.Fill(DS);

            m_dbConnection.Close();
            DataTable dt = DS.Tables[0];
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing Retail (index 1) disables the nursing-home filter. Every choice resets that
            // filter to the placeholder, so Retail is not combined with a home in getdata.
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                if (cmbPatientType.SelectedIndex.ToString() == "1")// Retail
                {
                    cmbNursingHome.Enabled = false;
                    cmbNursingHome.SelectedIndex = 0;
                }
                else
                {
                    cmbNursingHome.Enabled = true;
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header click applies the shared sorting settings; any error is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
    }

}
