/*
 * Lists prescriptions whose group had a fill in a date range, filtered by patient type, nursing
 * home, patient, Rx type, refills remaining and status, and then acts on the rows checked in the
 * grid's "select" column: batch refill, back-dated or one-time refill scheduling, label printing,
 * delivery log preview and print, fax and Excel export. Batch refill processes one row per
 * BackgroundWorker run. The start handler collects checked grid row indexes into ArrRxid. DoWork
 * refills row ArrRxid[CurrentIndex], reading and writing controls only through Invoke.
 * RunWorkerCompleted advances CurrentIndex and restarts the worker until the list ends or Cancel
 * has set Iscancelpressed. Most other actions read the checked rows with
 * ClsGeneral.GetCheckedDetail and clear every check afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// GARLADOR.ListMaintainRx lists prescriptions for batch refill, one-time refill scheduling, label printing, delivery logs, fax and export.
    /// </summary>
    public partial class ListMaintainRx : System.Windows.Forms.Form
    {
        #region Local Variables

        /// <summary>
        /// Object of 'GARLADOR.BLL.Reports'. To Invoke Methods of 'ObjReports'.
        /// </summary>
        private GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();

        #endregion

        /// <summary>
        /// Receives the rights string from CheckUserRights; only "FullAccess" or "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result of Controls.Find, refilled by the Enter and Leave highlight handlers on
        /// every focus change.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Grid row indexes, not record ids, of the rows checked when a batch started. DoWork reads
        /// the entry at CurrentIndex, and the field is set back to null when the batch ends.
        /// </summary>
        System.Collections.ArrayList ArrRxid;
        /// <summary>
        /// Raised by Cancel while a batch runs and checked in RunWorkerCompleted only after the
        /// current row finishes, so the row in progress always completes before the batch stops.
        /// </summary>
        bool Iscancelpressed = false;
        /// <summary>
        /// True from the first DoWork until the batch ends; btnCancel_Click uses it to choose
        /// between stopping the batch and closing the form.
        /// </summary>
        bool Isprocessesstarted = false;
        /// <summary>
        /// Position in ArrRxid of the row being refilled; only RunWorkerCompleted advances it, and
        /// it goes back to 0 when the batch ends.
        /// </summary>
        int CurrentIndex = 0;
        /// <summary>
        /// Replaced with a new instance for every row that DoWork processes.
        /// </summary>
        RxBatchRefill objBatchRefill;
        /// <summary>
        /// 1 when the batch was started by BackdatedRefill, 0 otherwise. DoWork uses it to choose
        /// the dtpOn date instead of today and passes it on to BatchRefillProcess.
        /// </summary>
        int IsBackDated = 0;
        /// <summary>
        /// Message returned by BatchRefillProcess through its out parameter; it is written into the
        /// processed row's RefillStatus cell whether or not the refill succeeded.
        /// </summary>
        string Result = "";
        /// <summary>
        /// Cell whose size offsets the sig tooltip; it is taken from the grid's current cell, not
        /// from the hovered one.
        /// </summary>
        System.Windows.Forms.DataGridViewCell cell;
        /// <summary>
        /// Display rectangle of the hovered Days cell, used as the tooltip origin.
        /// </summary>
        Rectangle cellDisplayRect;
        /// <summary>
        /// Sig text after ClsGeneral.InsertNewLine, shown in the tooltip.
        /// </summary>
        string tip = "";
        /// <summary>
        /// New profile instance created for each fax run in FaxMultyRefill.
        /// </summary>
        profile objFax;
        /// <summary>
        /// Per-row result messages from btnAutoRefill_Click, bound to the log popup shown at the
        /// end of that handler.
        /// </summary>
        DataTable dtShowMsg = null;

        /// <summary>
        /// Created the first time DriverList or a delivery log button needs it and kept for the
        /// form's life. Its driver combo is bound to the same DataTable as cmbDeliveryDeriver.
        /// </summary>
        GARLADOR.DispenceDelivery.DeliveryLog objDeliveryLog;

        /// <summary>
        /// Form contructor.
        /// </summary>
        public ListMaintainRx()
        {
            // Any exception while checking rights or building controls is shown and logged, and
            // the form is left as far as it got.
            try
            {
                // Tag holds the boxed result of the rights check. When it is false, Close runs and
                // the constructor returns before InitializeComponent, so no controls are built on
                // that path.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                    return;
                }
                InitializeComponent();
                // Taking the Date property drops the time part, so the range
                // starts at midnight one month before the current date. For example, a current
                // date of 15 March gives a From date of 15 February 00:00.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                // The To date is today at midnight, so a freshly opened form covers exactly one
                // month back to today.
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;

            }
            catch (System.Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport", err.Message, err); }
        }

        /// <summary>
        /// Check User Rights.
        /// </summary>
        /// <returns>Return specified Permissions for the Users.</returns>
        private bool CheckUserRights()
        {
            // A failure inside the rights lookup counts as no access, and the caller then closes
            // the form.
            try
            {
                // Looks up this user's rights under the key passed. Any value other than the two
                // accepted strings is refused below.
                Flag = ClsGeneral.GetUserRights("236");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    // Refusal is shown before returning false; the constructor then closes the
                    // form.
                    Validation.v.MsgBox("You are not Authorized. \n\r " +
                                        "Please contact your Administrator");
                    return false;
                }
                // Both full and read-only rights reach this point. Nothing in this form checks
                // Flag again, so read-only users get the same buttons.
                return true;
            }
            catch (System.Exception err)
            {
                Validation.v.MsgBox(err.Message);
                // Logs the failure and reports no access.
                GARLADOR.BLL.Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", err.Message, err);
                return false;
            }
        }

        /// <summary>
        /// Click event of generate report button that gets Details from the database and add to data grid.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e"> e in Event Arguments.</param>
        private void btnGenerateReport_Click(object sender, System.EventArgs e)
        {
            // Validation and report errors are shown and logged here. This includes the exceptions
            // that genReport rethrows, such as a non-numeric patient or nursing-home id.
            try
            {
                // Clears the batch flags so that a Cancel after the report closes the form instead
                // of flagging a batch. The Generate button is disabled while a batch runs, so a
                // batch is never interrupted from here.
                Isprocessesstarted = false;
                Iscancelpressed = false;
                // Compares full DateTime values. Equal dates pass, and a From even one day after
                // To is refused.
                DateTime dtF = Convert.ToDateTime(dtpFrom.Value);
                DateTime dtT = Convert.ToDateTime(dtpTo.Value);
                // An inverted range shows a message and moves focus to To without querying.
                if (DateTime.Compare(dtF, dtT) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpTo.Focus();
                }
                else
                {
                    // Wait cursor while the query runs; the finally block always restores it.
                    Cursor.Current = Cursors.WaitCursor;
                    // Builds the filtered query and binds the result to dgvNonPaid.
                    genReport();
                }
            }
            catch (System.Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", err.Message, err);
            }
            finally
            {
                // Restores the cursor whether or not the report succeeded.
                Cursor.Current = Cursors.Default;
            }
            // Focus always returns to From, even after an error, so the user can start the range
            // again.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        /// <summary>
        /// To Generate Report.
        /// </summary>
        private void genReport()
        {
            // Filter collects SQL fragments that each begin with " and ". They are appended to the
            // inner WHERE clause of the report query, so the default of "" adds no condition.
            string Filter = "";
            // Any failure is rethrown to btnGenerateReport_Click, which shows and logs it.
            try
            {
                // additional cond
                if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
                {
                    // The lowercased combo text "ltc" filters on patient type 234, the same value
                    // the select list below labels 'LTC'.
                    Filter = " and p.patienttype = 234";
                }
                else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
                {
                    // "Retail" filters on patient type 233. "All" falls through to the empty
                    // filter.
                    Filter = " and p.patienttype = 233";
                }
                else
                {
                    Filter = "";
                }

                // Rx Type by index: 1 gives IsTreatment = 1, 2 gives IsTreatment = 0, 3 gives
                // isprn = 1 and 4 gives isprn != 1. Index 0 ("All") adds nothing. isnull turns a
                // null flag into 0, so such rows fall under Non-Maintenance and Non-PRN.
                if (cmbIsTreatment.SelectedIndex == 1)
                {
                    Filter += " and isnull(r.IsTreatment,0) = 1 ";
                }
                else if (cmbIsTreatment.SelectedIndex == 2)
                {
                    Filter += " and isnull(r.IsTreatment,0) = 0 ";

                }
                else if (cmbIsTreatment.SelectedIndex == 3)
                {
                    Filter += " and isnull(r.isprn,0)=1 ";

                }
                else if (cmbIsTreatment.SelectedIndex == 4)
                {
                    Filter += " and isnull(r.isprn,0)!=1 ";

                }
                // Refills by index: 1 ("Zero") keeps rows whose remaining quantity is 0 after
                // conversion to money, 2 keeps the rest. A null remaining quantity counts as zero.
                if (cmbPRINTONMAR.SelectedIndex == 1)
                {
                    Filter += " and convert(money,isnull(r.qtyrem,0))=0  ";
                }
                else if (cmbPRINTONMAR.SelectedIndex == 2)
                {
                    Filter += " and convert(money,isnull(r.qtyrem,0))!=0  ";
                }

                // Status by index: 1 keeps Status = 1, 2 keeps Status = 0 (a null status counts as
                // 0). Index 0 ("All") adds nothing.
                if (cmbRxStatus.SelectedIndex == 1)
                {
                    Filter += " and isnull(r.Status,0) = 1 ";
                }
                else if (cmbRxStatus.SelectedIndex == 2)
                {
                    Filter += " and isnull(r.Status,0) = 0 ";
                }
                // txtPatient.Tag is used as the patient id. A blank Tag skips the filter, and a
                // non-numeric Tag makes Convert.ToInt64 throw, which ends the report with an
                // error.
                if (txtPatient.Tag != null && txtPatient.Tag.ToString() != "")
                {
                    Filter += " and r.patientid = " + Convert.ToInt64(txtPatient.Tag.ToString().Trim());
                }
                // Index 0 is the "Select all" row that PopulateNursingHome inserts, so only a real
                // home adds a filter.
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    Filter += " and p.nursingid = " + Convert.ToInt64(cmbNursingHome.SelectedValue.ToString().Trim());
                }
                // The innermost select finds the rx groups that have an unsuspended fill between
                // From and To (both dates inclusive, compared as MM/dd/yyyy strings) and that pass
                // Filter. rx_patientprofile maps each group to its rxid, and rxv_process supplies
                // the displayed rows for those rxids. Qty and Rem lose a trailing ".0000" or
                // ".00", so "30.0000" shows as "30" while "30.5000" stays as it is. RefillStatus
                // starts empty for the batch refill to fill. lbls, hidden later, is the label copy
                // count that PrintLabel uses.
                DataTable dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by  patientid,fill_date desc  ) AS 'SNo',rxgroupid,parentrxid,recordid, RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName', drug_name as 'DrugName',PrescriberName,[Plan],replace(replace(rxp.QtyFilled,'.0000',''),'.00','') as 'Qty', replace(replace(rxp.qtyrem,'.0000',''),'.00','') as 'Rem',rxp.[days] as Days, case convert(int,isnull(PrintOnMAR,'0')) when 1 then 'Yes' else 'No' end PrintOnMAR , case convert(int,isnull(IsTreatment,'0')) when 1 then 'Y' else 'N' end MaintenanceMAR,  case isnull(patienttype,0) when 234 then 'LTC' else 'RETAIL' end as 'PatType', ms.ShortDesc as 'RxS', mrxd.ShortDesc as 'DisS', '' RefillStatus,lbls from rxv_process rxp left join mrxstatus ms on  rxp.rxstatus = ms.id left join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id where rxp.recordid in  (select rxid from rx_patientprofile where rxgroupid in (select distinct rxgroupid from rx_process r left join  rx_patient P on p.recordid = r.patientid   where isnull(Suspended,0) !=1 and r.Fill_Date >= '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "' and r.Fill_Date <= '" + dtpTo.Value.ToString("MM/dd/yyyy") + "'  " + Filter + ")) order by patientid,fill_date desc ");
                // An empty result clears and hides the grid and the total instead of leaving the
                // previous report in view.
                if (dt.Rows.Count > 0)
                {
                    // Binding replaces any earlier report, including the RefillStatus values
                    // written by an earlier batch.
                    dgvNonPaid.DataSource = dt;
                    lblTotalRx.Text = "TotalRx: " + dt.Rows.Count;
                    dgvNonPaid.Visible = true;
                    lblTotalRx.Visible = true;
                    // Column layout must run after binding, because it indexes the columns the
                    // query produced.
                    dgvsetting();
                }
                else
                {
                    // With the DataSource cleared the grid has no rows, so the select, print and
                    // export handlers find nothing to act on.
                    dgvNonPaid.DataSource = null;
                    lblTotalRx.Visible = false;
                    Validation.v.MsgBox("No Record found.!!.");
                    dgvNonPaid.Visible = false;
                }

            }
            catch (System.Exception err)
            {
                // Rethrown so that the button handler shows the message and logs it.
                throw err;
            }
        }

        /// <summary>
        /// To Set Data in Data Grid View.
        /// </summary>
        private void dgvsetting()
        {
            // Every name indexed below must match a query alias or a column this call provides.
            // "select" is not in the query but is used on the next lines. The column indexer
            // returns null for an unknown name, so renaming a SQL alias breaks this method with an
            // exception.
            ClsGeneral.DgvSetting(dgvNonPaid, true, "Qty,Rem,Days", "select,Sno,MaintenanceMAR,rxs,DisS");
            // Keeps the font family and shrinks the size to 6.75 points to fit the many columns.
            dgvNonPaid.DefaultCellStyle.Font = new System.Drawing.Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            // Freezing a column also freezes every column to its left in display order, so
            // everything up to RefillStatus stays put when the grid scrolls sideways.
            dgvNonPaid.Columns["RefillStatus"].Frozen = true;
            // Narrow, untitled checkbox column; its value drives every batch action on this form.
            dgvNonPaid.Columns["select"].Width = 30;
            dgvNonPaid.Columns["select"].HeaderText = "";
            dgvNonPaid.Columns["PatientName"].Width = 130;
            dgvNonPaid.Columns["PatientName"].HeaderText = "Patient";
            dgvNonPaid.Columns["Rx#"].Width = 56;
            dgvNonPaid.Columns["Sno"].Width = 30;
            dgvNonPaid.Columns["Sno"].HeaderText = "";
            dgvNonPaid.Columns["FillDate"].Width = 65;
            dgvNonPaid.Columns["DrugName"].Width = 177;
            dgvNonPaid.Columns["DrugName"].HeaderText = "Drug";
            dgvNonPaid.Columns["Plan"].Width = 60;
            dgvNonPaid.Columns["Qty"].Width = 35;
            dgvNonPaid.Columns["Rem"].Width = 35;
            dgvNonPaid.Columns["Days"].Width = 35;
            // PrintOnMAR stays in the data source but is hidden in the grid.
            dgvNonPaid.Columns["printonmar"].Visible = false;

            dgvNonPaid.Columns["PatType"].Width = 50;

            dgvNonPaid.Columns["MaintenanceMAR"].Width = 55;
            dgvNonPaid.Columns["MaintenanceMAR"].HeaderText = "MaintMar";

            dgvNonPaid.Columns["RxS"].Width = 40;
            dgvNonPaid.Columns["DisS"].Width = 40;

            dgvNonPaid.Columns["PrescriberName"].Width = 125;
            dgvNonPaid.Columns["PrescriberName"].HeaderText = "Prescriber";
            dgvNonPaid.Columns["RefillStatus"].Width = 125;

            // The hidden id columns are still read by value: rxgroupid by btnAutoRefill_Click,
            // lbls by btnPrintLabel_Click, and recordid by refill, print, fax, delivery log and
            // the sig tooltip.
            dgvNonPaid.Columns["rxgroupid"].Visible = false;
            dgvNonPaid.Columns["lbls"].Visible = false;
            dgvNonPaid.Columns["parentrxid"].Visible = false;
            dgvNonPaid.Columns["recordid"].Visible = false;
        }

        /// <summary>
        /// Method to set Focus On Controls.
        /// </summary>
        /// <param name="sender"> sender in Object.</param>
        /// <param name="e"> e in Event Arguments.</param>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Finds the sender by name anywhere in the form's control tree and highlights the
            // first match as the current field.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Method to set Focus On Controls.
        /// </summary>
        /// <param name="sender"> sender in Object.</param>
        /// <param name="e"> e in Event Arguments.</param>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Restores the normal back colour of the control that lost focus, found the same way.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Form Load Event.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event arguments.</param>
        private void NonPaidReport_Load(object sender, System.EventArgs e)
        {
            // Load failures are shown and logged; controls set up before the failure keep their
            // values.
            try
            {
                // The nursing homes must be bound before cmbPatientType changes, because its
                // SelectedIndexChanged handler reads and resets cmbNursingHome.
                cmbNursingHome.DropDownWidth = 250;
                PopulateNursingHome();
                // Defaults are patient type "All", status "Active", Rx Type "All" and refills
                // "All".
                cmbPatientType.SelectedIndex = 2;
                cmbRxStatus.SelectedIndex = 1;
                cmbIsTreatment.SelectedIndex = 0;
                cmbPRINTONMAR.SelectedIndex = 0;

                // CtrlType makes the search combo look up patients; its DisplayMember and
                // ValueMember are set in InitializeComponent.
                txtPatient.CtrlType = "Patient";
                // Stretches the inner text box to the full width of the search control.
                txtPatient.TextBox1.Width = txtPatient.Width;

                lblTotalRx.Visible = false;
                cmbPatientType.Focus();
                cmbPatientType.SelectAll();

                // Enter in the inner text box jumps to From. The outer control has a handler with
                // the same effect wired in InitializeComponent.
                txtPatient.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPatient_KeyPress);

                // The label fill date defaults to today. The one-time refill date defaults to
                // tomorrow, so btnAutoRefill starts on the scheduling path rather than the
                // back-dated one.
                dtpLabelFillDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpOn.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(1);

                // Binds the driver list with its "Select" row at index 0. The SelectedIndex = 0
                // below relies on that row, because setting index 0 on an empty combo throws into
                // the catch.
                DriverList();
                // Restores the stored default delivery log type before the user picks one.
                SelLablel();
                // Disables the label fill date until Future Fill Date is checked.
                SetFutureLabelVisiblility();
                cmbDeliveryDeriver.SelectedIndex = 0;
                // Called directly so that btnAutoRefill and dtpOn start disabled to match the
                // unchecked one-time refill box.
                checkBox1_CheckedChanged(sender, e);

            }
            catch (System.Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", err.Message, err); }
        }
        
        /// <summary>
        /// Uses DeliveryLbl from the first row of RX_PhrmRxProsessing as the index into the four
        /// delivery log types. An empty table, a non-numeric value or an out-of-range index all
        /// leave "WithOut Drug &amp; Qty" (index 0) selected.
        /// </summary>
        void SelLablel()
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select DeliveryLbl from RX_PhrmRxProsessing");

                if (dt.Rows.Count > 0)
                {
                    cmbDeliveryLbl.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DeliveryLbl"].ToString());
                }
                else
                {
                    cmbDeliveryLbl.SelectedIndex = 0;
                }
            }
            catch
            {
                cmbDeliveryLbl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Loads delivery drivers and prepends a placeholder. Both delivery log buttons refuse to
        /// run while index 0 is selected, so the placeholder's value "0" never reaches a report.
        /// </summary>
        private void DriverList()
        {
            try
            {
                GARLADOR.BLL.DeliveryDriver objDriver = new GARLADOR.BLL.DeliveryDriver();
                DataTable dt = objDriver.DeliveryDriverList();
                // A null table leaves both driver combos unbound; Load's SelectedIndex = 0 then
                // fails into its catch.
                if (dt != null)
                {
                    DataRow row;
                    row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    // Written by position, so "0" and "Select" land in RecordID and Driver Name
                    // only when those are the table's second and third columns.
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    // Marks the inserted row as unchanged so it is not treated as pending data.
                    dt.AcceptChanges();
                    cmbDeliveryDeriver.DataSource = dt;
                    cmbDeliveryDeriver.DisplayMember = "Driver Name";//driver Name
                    cmbDeliveryDeriver.ValueMember = "RecordID";

                    // Creates the delivery log object early so its own driver combo shares this
                    // list, placeholder included.
                    if (objDeliveryLog == null) objDeliveryLog = new GARLADOR.DispenceDelivery.DeliveryLog();
                    objDeliveryLog.cmbDeliveryDeriver.DataSource = dt;
                    objDeliveryLog.cmbDeliveryDeriver.DisplayMember = "Driver Name";//driver Name
                    objDeliveryLog.cmbDeliveryDeriver.ValueMember = "RecordID";

                }
            }
            catch (System.Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "DriverList", err.Message, err); }
        }

        /// <summary>
        /// To Set Data to Nursing Home Combo Box.
        /// </summary>
        private void PopulateNursingHome()
        {
            // Failures are shown and logged, leaving the combo unbound.
            try
            {
                DataTable dtNursing = new DataTable();
                // Homes whose Status is '2' or '0' are left out; the rest are sorted by name.
                dtNursing = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!= '0'order by Nursing_HomeName");
                if (dtNursing != null)
                {
                    DataRow row;
                    row = dtNursing.NewRow();
                    dtNursing.Rows.InsertAt(row, 0);
                    // Positional like DriverList: the placeholder's id "0" and text "Select all"
                    // go into the first two columns, which are bound as RecordId and
                    // Nursing_HomeName.
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "Select all";

                    // Index 0 is the placeholder that genReport treats as no nursing-home filter.
                    cmbNursingHome.DataSource = dtNursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (System.Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("ListNursing", "PopulateNursingHome", err.Message, err); }
        }

        /// <summary>
        /// Click event of cancel button that is used to make form Close.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e"> e in Event Arguments.</param>        
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // During a batch the click only raises the flag; RunWorkerCompleted stops after the
            // current row and resets everything. Otherwise the form closes.
            if (Isprocessesstarted == true)
            {
                Iscancelpressed = true;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// To Focus On Generate Report Button.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event arguments.</param>
        private void btnGenerateReport_Enter(object sender, System.EventArgs e)
        {
            // Keyboard focus gets the same highlight as mouse hover.
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// To Loose Focus from the Generate Report Button.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event arguments.</param>
        private void btnGenerateReport_Leave(object sender, System.EventArgs e)
        {
            // Losing focus restores the style the same way the mouse leaving does.
            btnCancel_MouseLeave(sender, e);
        }

        /// <summary>
        /// Call 'MouseHoverSelect' method to set Background color of control.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event arguments.</param>
        private void btnGenerateReport_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover highlight for whichever button raised the event; the cast requires a Button
            // sender.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Call 'EnabledButton' method to set Background color of control.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event arguments.</param>
        private void btnCancel_MouseLeave(object sender, System.EventArgs e)
        {
            // Redraws the button for its current Enabled state, so disabled buttons keep their
            // disabled look after hover.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Click event of export button that is used export date to excel.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event arguments.</param>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports only when the grid has rows; an empty or cleared grid shows a message
                // instead.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    // Passes the form name and progress bar to ClsGeneral.ExportReport.
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (System.Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("Non Paid Report", "btnExport_Click", err.Message, err); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// KeyPress event of dateTime picker: From Date that moves focus to To Date on Enter.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event KeyPress Event Arguments.</param>
        private void dtpFrom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter moves through the fields in this order: Patient Type, Nursing Home, Patient,
            // From, To, Rx Type, Refills, Status, Generate Report.
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        /// <summary>
        /// KeyPress event of dateTime picker: To Date that moves focus to Rx Type on Enter.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in KeyPress Event Arguments.</param>
        private void dtpTo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Enter in To continues to Rx Type.
            if (e.KeyChar == '\r')
            {
                cmbIsTreatment.Focus();
                cmbIsTreatment.Select();
            }
        }

        /// <summary>
        /// KeyDown event of the form that closes it on Escape.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in KeyEvent Arguments.</param>
        private void NonPaidReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape closes the form at any time; unlike Cancel, it does not check for a batch in
            // progress.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 'Click' event of 'btnSelectAll' to set 'true' value to 'dgvNonPaid.Rows.Cell("Select")'.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event Arguments.</param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every row, including rows an earlier batch marked as failed or done.
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    // Rows[row.Index] is the same row as the loop variable.
                    dgvNonPaid.Rows[row.Index].Cells["Select"].Value = true;
                }
            }
            catch (Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnSelectAll_Click", err.Message, err); }
        }

        /// <summary>
        /// 'Click' event of 'btnUnSellectAll' to set 'false' value to 'dgvNonPaid.Rows.Cell("Select")'.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in Event Arguments.</param>
        private void btnUnSellectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every check so that later actions find nothing selected.
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    dgvNonPaid.Rows[row.Index].Cells["Select"].Value = false;
                }
            }
            catch (Exception err)
            { Validation.v.MsgBox(err.Message); GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnSelectAll_Click", err.Message, err); }
        }

        /// <summary>
        /// To toggle the 'Select' column in 'dgvNonPaid'.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in 'DataGridViewCellEventArgs' Event Arguments.</param>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Errors are shown but not logged.
            try
            {
                // A click on any cell of a data row toggles its check, not only a click in the
                // checkbox column. Header clicks (index -1) are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean(null) is false, so an unset cell becomes checked on the
                    // first click.
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);
                    // The select and SNo cells get a colour that shows the new state while the row
                    // is selected.
                    if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Refill the selected Rxs one by one in the background.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e"> e in Event Arguments.</param>
        private void btnSendTOBatchRefill_Click(object sender, EventArgs e)
        {
            // Errors before the worker starts are logged, shown, and focus returns to the button.
            try
            {
                // Resets all batch state before collecting rows, so an earlier run leaves nothing
                // behind.
                Isprocessesstarted = false;
                Iscancelpressed = false;
                ArrRxid = null;
                CurrentIndex = 0;
                progressBar1.Visible = false;
                label2.Visible = false;
                label2.Text = "";
                IsBackDated = 0;

                // Comma-joined recordids of the checked rows; an empty string means nothing is
                // checked.
                string selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSendTOBatchRefill.Focus();
                    return;
                }
                progressBar1.Visible = true;
                label2.Visible = true;
                // One progress step per selected record. For three checked rows, Maximum is 3 and
                // Value starts at 1; RunWorkerCompleted raises Value once per row and never past
                // Maximum.
                progressBar1.Maximum = selectedRecord.Split(',').Length;
                progressBar1.Minimum = 1;
                progressBar1.Value = 1;

                ArrRxid = new System.Collections.ArrayList();
                // Rows are collected by grid index in display order. DoWork later reads these rows
                // back by index, so re-sorting or regenerating the grid during a batch changes
                // which rows are read.
                for (int count = 0; count <= dgvNonPaid.Rows.Count - 1; count++)
                {
                    // FormattedValue of a checkbox cell is a bool, so unchecked or empty cells are
                    // skipped.
                    if ((bool)dgvNonPaid.Rows[count].Cells["select"].FormattedValue)
                    {
                        ArrRxid.Add(count);
                    }
                }
                // The wait cursor stays until RunWorkerCompleted finishes the last row.
                this.Cursor = Cursors.WaitCursor;
                // 0 makes DoWork use today's date.
                IsBackDated = 0;
                // Starts the first row. BackgroundWorker throws InvalidOperationException if it is
                // already busy; the catch shows that.
                backgroundWorker1.RunWorkerAsync();

            }
            catch (System.Exception ERR)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnSendTOBatchRefill_Click", ERR.Message, ERR);
                Validation.v.MsgBox(ERR.Message);
                btnSendTOBatchRefill.Focus();
            }
        }

        /// <summary>
        /// Same setup as btnSendTOBatchRefill_Click, except that IsBackDated is 1 so every row is
        /// refilled on the dtpOn date. It is called only from btnAutoRefill_Click after the user
        /// confirms a past date.
        /// </summary>
        private void BackdatedRefill()
        {
            try
            {
                Isprocessesstarted = false;
                IsBackDated = 0;
                Iscancelpressed = false;
                ArrRxid = null;
                CurrentIndex = 0;
                progressBar1.Visible = false;
                label2.Visible = false;
                label2.Text = "";

                // Nothing checked: shows a message and starts no worker.
                string selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSendTOBatchRefill.Focus();
                    return;
                }
                progressBar1.Visible = true;
                label2.Visible = true;
                // One progress step per selected record, as in the normal batch.
                progressBar1.Maximum = selectedRecord.Split(',').Length;
                progressBar1.Minimum = 1;
                progressBar1.Value = 1;

                ArrRxid = new System.Collections.ArrayList();
                for (int count = 0; count <= dgvNonPaid.Rows.Count - 1; count++)
                {
                    if ((bool)dgvNonPaid.Rows[count].Cells["select"].FormattedValue)
                    {
                        ArrRxid.Add(count);
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                // Set just before starting, so DoWork reads the back-dated mode for every row of
                // this batch.
                IsBackDated = 1;
                backgroundWorker1.RunWorkerAsync();

            }
            catch (System.Exception ERR)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnSendTOBatchRefill_Click", ERR.Message, ERR);
                Validation.v.MsgBox(ERR.Message);
                btnSendTOBatchRefill.Focus();
            }
        }

        /// <summary>
        /// Runs on a worker thread and handles exactly one row. It hands every control read and
        /// write to the UI thread through Invoke; an exception thrown here arrives in
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Past the end of the list: returns without work, and RunWorkerCompleted then ends the
            // batch.
            if (CurrentIndex > ArrRxid.Count - 1)
            {
                return;
            }
            // Invoke blocks until the UI thread has run the delegate, so these buttons are
            // disabled before the row is processed.
            this.Invoke((MethodInvoker)delegate
            {
                btnGenerateReport.Enabled = false;
                btnSendTOBatchRefill.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                btnSelectAll.Enabled = false;
                btnUnSellectAll.Enabled = false;
            });
            // From this point Cancel only raises Iscancelpressed instead of closing the form.
            Isprocessesstarted = true;
            int index = (int)ArrRxid[CurrentIndex];
            objBatchRefill = new RxBatchRefill();
            // Defaults to the system clock's date at midnight; replaced below for a back-dated
            // batch.
            DateTime dt = System.DateTime.Now.Date;
            string recordId = "";
            string rxNo = "";
            // Reads the picker and the row's cells on the UI thread. The date is formatted as
            // MM/dd/yyyy and parsed back to drop its time part.
            this.Invoke((MethodInvoker)delegate
            {
                if (IsBackDated == 1)
                {
                    dt = Convert.ToDateTime(dtpOn.Value.ToString("MM/dd/yyyy"));
                }
                recordId = dgvNonPaid.Rows[index].Cells["Recordid"].Value.ToString();
                rxNo = dgvNonPaid.Rows[index].Cells["Rx#"].Value.ToString();
            });
            // The refill itself runs on the worker thread, outside Invoke, so the form stays
            // responsive. It returns success and fills Result with the status text.
            bool refilled = objBatchRefill.BatchRefillProcess(GlobalVariables.UserRID, recordId, rxNo, IsBackDated, dt, out Result);
            this.Invoke((MethodInvoker)delegate
            {
                // A success paints the status blue and unchecks the row. A failure paints it red
                // and leaves it checked, so pressing Batch Refill again retries only the failed
                // rows.
                if (refilled)
                {
                    dgvNonPaid.Rows[index].Cells["refillstatus"].Value = Result;
                    dgvNonPaid.Rows[index].Cells["refillstatus"].Style.BackColor = Color.SteelBlue;
                    dgvNonPaid.Rows[index].Cells["select"].Value = false;
                }
                else
                {
                    dgvNonPaid.Rows[index].Cells["refillstatus"].Value = Result;
                    dgvNonPaid.Rows[index].Cells["refillstatus"].Style.BackColor = Color.Red;
                    dgvNonPaid.Rows[index].Cells["select"].Value = true;
                }
                label2.Visible = true;
                // Shows progress as "Processed n of total" with n counted from 1.
                label2.Text = "Processed " + (CurrentIndex + 1).ToString() + " of " + ArrRxid.Count.ToString();
            });

        }



        /// <summary>
        /// Runs on the UI thread after each row. The worker is no longer busy inside this handler,
        /// so RunWorkerAsync can start the next row from here.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // An exception that escaped DoWork marks the current row red with the exception
                // message and keeps it checked, like a failed refill.
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "backgroundWorker1_DoWork", e.Error.Message, e.Error);
                int errorIndex = (int)ArrRxid[CurrentIndex];
                dgvNonPaid.Rows[errorIndex].Cells["refillstatus"].Value = e.Error.Message;
                dgvNonPaid.Rows[errorIndex].Cells["refillstatus"].Style.BackColor = Color.Red;
                dgvNonPaid.Rows[errorIndex].Cells["select"].Value = true;
            }
            // Raises progress by one step and stops at Maximum, so for three rows it moves from 1
            // to 2 to 3 and stays there.
            if (progressBar1.Value < progressBar1.Maximum)
            {
                progressBar1.Value = progressBar1.Value + 1;
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
            }
            label2.Visible = true;
            label2.Text = "Processed " + (CurrentIndex + 1).ToString() + " of " + ArrRxid.Count.ToString();
            // Moves to the next row. A cancel or the end of the list ends the batch; otherwise the
            // worker restarts for the next row.
            CurrentIndex += 1;
            if (Iscancelpressed || CurrentIndex > ArrRxid.Count - 1)
            {
                // Restores the cursor, hides progress, re-enables the buttons DoWork disabled and
                // resets all batch state.
                this.Cursor = Cursors.Arrow;
                progressBar1.Visible = false;
                label2.Text = "";
                label2.Visible = false;
                btnGenerateReport.Enabled = true;
                btnSendTOBatchRefill.Enabled = true;
                btnSelectAll.Enabled = true;
                btnUnSellectAll.Enabled = true;
                CurrentIndex = 0;
                ArrRxid = null;
                Isprocessesstarted = false;
                Iscancelpressed = false;
                btnSendTOBatchRefill.Focus();
                // Clears the back-dated mode so the next batch defaults to today.
                IsBackDated = 0;
            }
            else
            {
                // Runs the next row; the loop goes on one row per worker run.
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 'SelectedIndexChanged' event of 'cmbPatientType' to change 'Enabled' value of 'cmbNursingHome'.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e"> e in EventArgs Event Arguments.</param>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Retail forces the nursing home back to "Select all" and disables it, so a retail
            // report never filters by home. LTC and All leave it enabled.
            if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
            {
                cmbNursingHome.Enabled = true;
            }
            else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
            {
                cmbNursingHome.SelectedIndex = 0;
                cmbNursingHome.Enabled = false;
            }
            else
            {
                cmbNursingHome.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves from Patient Type to Nursing Home.
        /// </summary>
        private void cmbPatientType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
        }

        /// <summary>
        /// Enter moves from Nursing Home into the patient search text box.
        /// </summary>
        private void cmbNursingHome_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPatient.TextBox1.Focus();
                txtPatient.TextBox1.SelectAll();
            }
        }

        /// <summary>
        /// Enter moves from Rx Type to Refills.
        /// </summary>
        private void cmbIsTreatment_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                cmbPRINTONMAR.Focus();
                cmbPRINTONMAR.SelectAll();
            }
        }
        /// <summary>
        /// Enter moves from Refills to Status.
        /// </summary>
        private void cmbPRINTONMAR_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                cmbRxStatus.Focus();
                cmbRxStatus.SelectAll();
            }
        }
        /// <summary>
        /// Enter in the patient search box goes to From; attached to the inner text box in Load.
        /// </summary>
        private void txtPatient_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }
        /// <summary>
        /// Enter in Status goes to Generate Report, ending the field chain.
        /// </summary>
        private void cmbRxStatus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }
        /// <summary>
        /// 'Click' event of 'btnPrintLabel' to print label for the Rxs in 'dgvNonPaid'. 
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e"> e in EventArgs Event Arguments.</param>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {

                // Builds two comma lists from the checked rows, record ids and label copy counts,
                // paired by position. For example, rows 10 and 12 with lbls 2 and 1 give "10,12"
                // and "2,1": two labels for 10 and one for 12.
                string selectedRxNo = ClsGeneral.GetCheckedDetail(dgvNonPaid, "Select", "recordid");
                string selectedLBL = ClsGeneral.GetCheckedDetail(dgvNonPaid, "Select", "lbls");
                // Nothing checked: shows a message, sends focus to Select All and prints nothing.
                if (selectedRxNo.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                string FillFutureFillDate = "";

                // The future fill date is passed only while the picker is enabled by Future Fill
                // Date. It uses the two-digit year format MM/dd/yy, while the delivery logs use
                // MM/dd/yyyy.
                if (dtpLabelFillDate.Enabled == true) FillFutureFillDate = dtpLabelFillDate.Value.ToString("MM/dd/yy");

                string[] rxNos = selectedRxNo.Split(',');
                string[] lbls = selectedLBL.Split(',');
                // Each id is printed with the copy count at the same index in the lbls list.
                for (int index = 0; index < rxNos.Length; index++)
                {
                    // Empty entries are skipped without printing.
                    if (rxNos[index].Trim() == "")
                    { continue; }
                    else
                        PrintLabel(lbls[index], rxNos[index].Trim(), FillFutureFillDate);
                }

                // Every row is unchecked after printing, including rows that printed nothing.
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    dgvNonPaid.Rows[row.Index].Cells["Select"].Value = false;
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnPrintLabel_Click", err.Message, err);
            }
            finally
            {
                // Cursor and focus are restored whether or not printing succeeded.
                this.Cursor = Cursors.Arrow;
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }

        }

        /// <summary>
        /// Prints noofcopies labels for one Rx in the format chosen by the patient's label
        /// language. A non-numeric copy count or id returns without printing and without a message.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID, string FutureFillDate)
        {
            try
            {
                if (ClsGeneral.IsNumeric(noofcopies) == false)
                {
                    return;
                }
                if (ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()) == false)
                {
                    return;
                }

                // Label language of the patient who owns this Rx.
                DataTable dt = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");

                // No matching patient row: one retail label is printed whatever the copy count.
                if (dt.Rows.Count > 0)
                {
                    // Prints once per copy; a copy count of 0 prints nothing.
                    for (int count = 1; count <= Convert.ToInt32(noofcopies); count++)
                    {

                        // Language "2" uses NHLabelDesignSetting.printNHLabel, "3" uses
                        // RxOPUSLabelSetting, and any other value uses the retail label.
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            // Each print call swallows its own exceptions, so one failed copy
                            // neither stops the remaining copies nor shows a message.
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting obj = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                obj.printNHLabel(RxID, "", FutureFillDate);
                            }
                            catch { }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting obj = new BelmeRix.Administration.RxOPUSLabelSetting();
                                obj.printRxOpusLabel("", RxID, false, FutureFillDate);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // Retail label path.
                                new PrintQueue(false).printRetailLabel("", RxID, false, FutureFillDate);
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Single retail label for an Rx whose patient row was not found.
                        new PrintQueue(false).printRetailLabel("", RxID, false, FutureFillDate);
                    }
                    catch { }
                }
            }
            catch (Exception err)
            {
                // Failures outside the print calls, such as the lookup query, are logged and
                // shown, and focus returns to Print Label.
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "PrintLabel", err.Message, err);
                Validation.v.MsgBox(err.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }

        }


        /// <summary>
        /// Shows the Rx's sig text in a tooltip when the mouse enters a Days cell.
        /// </summary>
        private void dgvNonPaid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips the first column and header cells; only the Days column shows a tooltip.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    cellDisplayRect = new Rectangle();
                    if (dgvNonPaid.Columns[e.ColumnIndex].Name == "Days")
                    {
                        // The offset comes from the grid's current cell, not the hovered one; with
                        // no current cell the method returns before any query.
                        cell = this.dgvNonPaid.CurrentCell;
                        if (null == cell) return;
                        cellDisplayRect = dgvNonPaid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                        // One database query per hover, for the hovered row's recordid.
                        DataTable dt = GARLADOR.BLL.DB.GetData("select siginfo from rx_process where recordid='" + Convert.ToInt64(dgvNonPaid.Rows[e.RowIndex].Cells["recordid"].Value.ToString().Trim()) + "'");

                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0].ToString() != "")
                            {
                                // Sig text goes through ClsGeneral.InsertNewLine with 40 and a
                                // space before display.
                                tip = ClsGeneral.InsertNewLine(40, dt.Rows[0][0].ToString(), " ", true);
                                // Positioned right of and below the cell by the current cell's
                                // width and height plus a 15- or 10-pixel gap.
                                toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvNonPaid, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                            else
                            {
                                // A blank sig shows a "NO SIG" tooltip instead of an empty one.
                                toolTip1.Show("SIG INFO \r\n\t\tNO SIG", dgvNonPaid, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }

                    // Turns off the grid's own cell tooltips so they do not appear alongside this
                    // one.
                    dgvNonPaid.ShowCellToolTips = false;
                }
            }
            catch (Exception err)
            {
                // Errors are logged and shown, and focus returns to Generate Report.
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "dgvNonPaid_CellMouseEnter", err.Message, err);
                Validation.v.MsgBox(err.Message);
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void dgvNonPaid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Hides the sig tooltip as soon as the mouse leaves the cell.
            toolTip1.Hide(dgvNonPaid);
        }

        /// <summary>
        /// toolTip1 is owner-drawn, so this sets its size from the control's registered tooltip
        /// text measured in Verdana 10.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            //here you define size of tooltip
            using (Font f = new Font("Verdana", 10, FontStyle.Regular))
            {
                // The size comes from GetToolTip for the associated control.
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), f);
            }
        }

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Fills the background with toolTip1's BackColor.
            e.DrawBackground();

            //draw 3D border
            e.Graphics.DrawLines(System.Drawing.SystemPens.ControlLightLight, new Point[] {
                  new Point(0, e.Bounds.Height + 40),
                  new Point(0,0),
                  new Point(e.Bounds.Width - 1, 0)});

            // The dark lines on the bottom and right edges pair with the light ones on the top and
            // left to give a raised look.
            e.Graphics.DrawLines(System.Drawing.SystemPens.ControlDarkDark, new Point[] {
                  new Point(0, e.Bounds.Height + 40),
                  new Point(e.Bounds.Width - 1, e.Bounds.Height - 1),
                  new Point(e.Bounds.Width - 1, 0)});

            //Draw centered text
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;
            // Draws the text centred both ways.
            e.DrawText(flags);
        }

        /// <summary>
        /// 'Click' event of 'btnAutoRefill' to set the selected Rxs to be refilled once on the selected date.
        /// </summary>
        /// <param name="sender"> sender in object.</param>
        /// <param name="e">e in EventArgs Event Arguments.</param>
        private void btnAutoRefill_Click(object sender, EventArgs e)
        {
            // Schedules each checked Rx to be refilled once on the dtpOn date, or for a past date
            // runs an immediate back-dated batch instead.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // When no batch is running, clears IsBackDated so the scheduling path leaves no
                // back-dated mode behind.
                if (!backgroundWorker1.IsBusy) IsBackDated = 0;

                // Compares full date-time values, so a date earlier than the current moment takes
                // the back-dated path.
                if (dtpOn.Value <= GlobalVariables.CurrentDateTime)
                {
                    // A back-dated refill cannot start while a batch worker is busy.
                    if (backgroundWorker1.IsBusy)
                    {
                        Validation.v.MsgBox("Batch refill is in progress..!!");
                        return;
                    }
                    // After confirmation BackdatedRefill starts the worker; either way the method
                    // returns without scheduling anything.
                    if (Validation.v.MsgBoxWarningYesNo("Selected Date is back date..!!\r\n\r\nDo you want to refill Selected Rxs# on '" + dtpOn.Value.ToString("MM/dd/yyyy") + "' ? ") == DialogResult.Yes)
                    {
                        BackdatedRefill();
                    }
                    else
                    {
                        btnAutoRefill.Focus();
                    }
                    return;
                }
                // Collects every insert and update as one SQL batch. Nothing is written until all
                // rows have been checked, and an exception inside the loop leaves the database
                // untouched.
                string str = "";

                string currenttime = GlobalData.GlobalVariables.CurrentDateTime.ToString();

                // One message row per checked Rx that was refused, scheduled or overridden,
                // numbered 1, 2, 3 and so on by count.
                dtShowMsg = new DataTable("LogDetails");
                dtShowMsg.Columns.Add("SNO");
                dtShowMsg.Columns.Add("Rx#");
                dtShowMsg.Columns.Add("Message");
                int count = 1;
                foreach (DataGridViewRow Dr in this.dgvNonPaid.Rows)
                {

                    // Only checked rows are considered.
                    if (Convert.ToBoolean(dgvNonPaid.Rows[Dr.Index].Cells["select"].Value))
                    {
                        long rxGroupId = Convert.ToInt64(dgvNonPaid.Rows[Dr.Index].Cells["rxgroupid"].Value.ToString().Trim());
                        // Latest fill date in the Rx's group.
                        DataTable dtcheckdate = GARLADOR.BLL.DB.GetData("select max(fill_date) MaxDate from  rx_process where rxGroupID=" + rxGroupId);

                        // A date on or before the group's latest fill is refused with a message.
                        // For example, a last fill on day D refuses D and earlier and accepts D+1.
                        // A group with no fill date makes Convert.ToDateTime fail on the empty
                        // string, which ends the click with an error.
                        if (dtcheckdate.Rows.Count > 0 && dtpOn.Value.Date <= Convert.ToDateTime(dtcheckdate.Rows[0]["MaxDate"].ToString()).Date)
                        {
                            DataRow row1;
                            row1 = dtShowMsg.NewRow();
                            row1["SNO"] = count++;
                            row1["Rx#"] = dgvNonPaid.Rows[Dr.Index].Cells["Rx#"].Value.ToString();
                            row1["Message"] = "Rx# '" + dgvNonPaid.Rows[Dr.Index].Cells["Rx#"].Value + "' can not set on  or before '" + dtpOn.Value.Date + "'. Since last Rx# is filled on '" + Convert.ToDateTime(dtcheckdate.Rows[0]["MaxDate"].ToString()).Date.ToString() + "'.";

                            dtShowMsg.Rows.Add(row1);
                        }
                        else
                        {

                            // rxid that the Rx's group maps to in rx_patientprofile, taken from
                            // the first row. It is the id a new schedule is inserted under, and a
                            // non-numeric value throws.
                            string oldrxid = Convert.ToInt64(ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("select rxid from rx_patientprofile where rxgroupid = " + rxGroupId), "rxid", 0).Trim()).ToString();
                            // Looks for an active (Status=1) one-time schedule for any Rx in the
                            // group.
                            DataTable dtgrp = GARLADOR.BLL.DB.GetData("select x.RxGroupid, convert(varchar(30),O.ProcessDate) ProcessDate from Rx_OnceAutoRefill  O left join RX_Process x  on x.recordid = O.rxid where x.RxGroupid=" + rxGroupId + " and O.Status=1;");
                            if (dtgrp.Rows.Count > 0)
                            {
                                // An existing schedule is changed only after the user agrees to
                                // override it. Declining adds no SQL and no message for that row.
                                if (Validation.v.MsgBoxWarningYesNo("Rx# '" + dtgrp.Rows[0]["RxGroupid"].ToString() + "' already set to be Refilled on '" + dtgrp.Rows[0]["ProcessDate"].ToString() + "'\r\n\r\nDo you want to override it.") == DialogResult.Yes)
                                {

                                    // Moves every active schedule in the group to the new date and
                                    // stamps ModifyDate.
                                    str = str + " update Rx_OnceAutoRefill set ModifyDate = '" + currenttime + "',ProcessDate = '" + dtpOn.Value + "' where  RxID in (select recordid from RX_Process where RxGroupid=" + rxGroupId + ") and Status=1;";
                                    DataRow row1;
                                    row1 = dtShowMsg.NewRow();
                                    row1["SNO"] = count++;
                                    row1["Rx#"] = dgvNonPaid.Rows[Dr.Index].Cells["Rx#"].Value.ToString();
                                    row1["Message"] = "Set To be Refilled on '" + dtpOn.Value.ToString("MM/dd/yyyy") + "' Successfully..!!";
                                    dtShowMsg.Rows.Add(row1);
                                }
                            }
                            else
                            {
                                // No active schedule: inserts a new one with the chosen date, the
                                // current time as create and modify dates, and the current user.
                                str += " insert into Rx_OnceAutoRefill (RxID,ProcessDate,CreateDate,ModifyDate,CreateBy) values (" + oldrxid + ",'" + dtpOn.Value + "','" + currenttime + "','" + currenttime + "'," + GlobalData.GlobalVariables.UserRID + ");";
                                DataRow row1;
                                row1 = dtShowMsg.NewRow();
                                row1["SNO"] = count++;
                                row1["Rx#"] = dgvNonPaid.Rows[Dr.Index].Cells["Rx#"].Value.ToString();
                                row1["Message"] = "Set To be Refilled on '" + dtpOn.Value.ToString("MM/dd/yyyy") + "' Successfully..!!";
                                dtShowMsg.Rows.Add(row1);
                            }
                        }
                    }
                }
                // Runs all statements together only when at least one row produced SQL.
                if (str != "")
                {
                    GARLADOR.BLL.DB.ExecuteQuery(str);
                }
                // The popup and the reset below run only when some message exists. If every
                // override was declined, the checks stay as they were.
                if (dtShowMsg.Rows.Count > 0)
                {
                    try
                    {
                        // Disposes the popup after ClsGeneral.BackGroundPopup returns.
                        using (BelmeRix.TransferIn.ShowTransfereLog frm = new BelmeRix.TransferIn.ShowTransfereLog())
                        {

                            ClsGeneral.MDIFormSetting(frm);
                            frm.FormBorderStyle = FormBorderStyle.None;
                            frm.dgvShowLogDetails.DataSource = dtShowMsg;
                            frm.lblHeader.Text = "Refill Message : ";
                            ClsGeneral.DgvSetting(frm.dgvShowLogDetails, false, "", "SNO");
                            frm.dgvShowLogDetails.DefaultCellStyle.Font = new System.Drawing.Font(frm.dgvShowLogDetails.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                            frm.FromWhichForm = "ListmaintainRx";
                            ClsGeneral.BackGroundPopup(frm);
                        }
                    }
                    catch (Exception rr)
                    {
                        Validation.v.MsgBox(rr.Message);
                        GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnAutoRefill_Click", rr.Message, rr);
                    }

                    // Unchecks every row once the messages have been shown.
                    foreach (DataGridViewRow Dr in this.dgvNonPaid.Rows)
                    {

                        dgvNonPaid.Rows[Dr.Index].Cells["Select"].Value = false;

                    }
                    // Unchecking the box runs checkBox1_CheckedChanged, which disables
                    // btnAutoRefill and dtpOn again.
                    chkOneTimeRefill.Checked = false;
                }

                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ERR)
            {
                Validation.v.MsgBox(ERR.Message);
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnAutoRefill_Click", ERR.Message, ERR);
            }
            finally
            {
                // Cursor and focus are restored on every path, including the early returns.
                this.Cursor = Cursors.Arrow;
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        /// <summary>
        /// Enter in the one-time refill date keeps focus on that picker.
        /// </summary>
        private void dtpOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpOn.Focus();
                dtpOn.Select();
            }
        }

        /// <summary>
        /// The one-time refill checkbox enables both the date picker and the button, and
        /// EnabledButton redraws the button for its state.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            btnAutoRefill.Enabled = chkOneTimeRefill.Checked;
            dtpOn.Enabled = chkOneTimeRefill.Checked;
            ClsGeneral.EnabledButton(new Button[] { btnAutoRefill }, chkOneTimeRefill.Checked);

        }

        /// <summary>
        /// Faxes the checked rows and then unchecks every row, even when FaxPrint found nothing
        /// selected or failed.
        /// </summary>
        private void btnFax_Click(object sender, EventArgs e)
        {
            FaxPrint(dgvNonPaid);
            foreach (DataGridViewRow row in dgvNonPaid.Rows)
            {
                dgvNonPaid.Rows[row.Index].Cells["Select"].Value = false;
            }
        }

        string selectedRecord = "";

        /// <summary>
        /// Report rows from the latest FaxPrint call, handed to FaxMultyRefill.
        /// </summary>
        DataTable dtMultyReport = null;

        /// <summary>
        /// Loads the multi-drug profile report for the checked rows, ordered to match the grid's
        /// current sort when there is one, then opens the fax options.
        /// </summary>
        public void FaxPrint(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                selectedRecord = ClsGeneral.GetCheckedDetail(dgv, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }

                // SortedColumn is null until the grid has been sorted by a header click.
                DataGridViewColumn NewCol = dgv.SortedColumn;

                if (NewCol != null)
                {
                    string columnname = NewCol.Name.ToString();
                    string direction = "";
                    direction = NewCol.HeaderCell.SortGlyphDirection.ToString();
                    // Works out the sort direction; only the column name is passed to the
                    // procedure.
                    if (direction.ToLower() == "Descending".ToLower())
                    {
                        direction = "desc";
                    }
                    else
                    {
                        direction = "";
                    }

                    // Maps the sorted grid column to an order-by name by substring: "prescriber"
                    // gives PrescriberName, "patient" gives PaName, "drug" gives Drug_Name,
                    // "lastfill" gives Fill_Date. A name containing "duedate" is kept as it is,
                    // and anything else gives PrescriberName. For example, a sort on FillDate
                    // orders by PrescriberName, because "filldate" does not contain "lastfill".
                    if (columnname.ToLower().Contains("prescriber"))
                    {
                        columnname = "PrescriberName";
                    }
                    else if (columnname.ToLower().Contains("patient"))
                    {
                        columnname = "PaName";
                    }
                    else if (columnname.ToLower().Contains("drug"))
                    {
                        columnname = "Drug_Name";
                    }
                    else if (columnname.ToLower().Contains("lastfill"))
                    {
                        columnname = "Fill_Date";
                    }
                    else if (columnname.ToLower().Contains("duedate"))
                    {

                    }
                    else
                    {
                        columnname = "PrescriberName";
                    }



                    // Calls the stored procedure with the comma list of record ids and the mapped
                    // order.
                    dtMultyReport = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord, "@OrderBy", columnname);
                }
                else
                {
                    // With no sort applied, the procedure is called without @OrderBy.
                    dtMultyReport = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                }


                // Opens the fax options with the report rows.
                FaxMultyRefill(dtMultyReport, dgvNonPaid);


                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ERR)
            {
                // Errors are shown and logged, and focus returns to Fax.
                Validation.v.MsgBox(ERR.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "FaxRefillReport", ERR.Message, ERR);
                btnFax.Focus();
            }
        }

        /// <summary>
        /// Shows an option popup with only its fax group visible. After the popup returns, its
        /// Action is lowercased and passed with the report rows and progress bar to
        /// profile.RefillActions. Nothing happens when the grid has no rows.
        /// </summary>
        public void FaxMultyRefill(DataTable dt, DataGridView dgv)
        {

            if (dgv.Rows.Count > 0)
            {
                objFax = new profile();
                Rx_ProfileOption f1 = new Rx_ProfileOption();

                // Hides the expired and no-refill groups and moves the fax group to the top-left
                // of a popup 346 pixels wide.
                f1.grpExpired.Visible = false;
                f1.grpFax.Visible = true;
                f1.grpNoRefillRemaining.Visible = false;
                f1.grpFax.Text = f1.grpExpired.Text;
                f1.grpFax.Location = new Point(0, 0);
                f1.grpFax.Text = "Patient Name : ";
                f1.Width = 346;
                f1.grpFax.Visible = true;
                f1.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(f1);
                f1.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(f1);
                // The lowercased Action chosen in the popup decides what RefillActions does with
                // the rows.
                objFax.RefillActions(f1.Action.ToLower(), dt, progressBar1);
            }


        }

        /// <summary>
        /// Keeps the label fill date picker in step with its checkbox.
        /// </summary>
        private void chkFillDate_CheckedChanged(object sender, EventArgs e)
        {
            SetFutureLabelVisiblility();
        }

        /// <summary>
        /// The label fill date is used by label printing and the delivery logs only while its
        /// picker is enabled.
        /// </summary>
        private void SetFutureLabelVisiblility()
        {
            if (chkFillDate.Checked == true)
            {
                dtpLabelFillDate.Enabled = true;

            }
            else
            {
                dtpLabelFillDate.Enabled = false;
            }
        }

        /// <summary>
        /// Previews the chosen delivery log type for the checked rows and the selected driver.
        /// </summary>
        private void BtnDeliveryLogPreview_Click(object sender, EventArgs e)
        {

            try
            {

                // Comma list of the checked rows' record ids; empty means nothing is checked.
                string selectedRxNo = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Recordid");
                if (selectedRxNo.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                // Index 0 is DriverList's "Select" placeholder, so a real driver is required.
                if (cmbDeliveryDeriver.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Select delivery driver.");
                    cmbDeliveryDeriver.Focus();
                    cmbDeliveryDeriver.SelectAll();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                string FillFutureFillDate = "";

                // The future fill date is passed only when Future Fill Date is checked.
                if (dtpLabelFillDate.Enabled == true) FillFutureFillDate = dtpLabelFillDate.Value.ToString("MM/dd/yyyy");

                if (objDeliveryLog == null) objDeliveryLog = new GARLADOR.DispenceDelivery.DeliveryLog();
                // Preview mode; the print button sets this flag to false on the same shared
                // object.
                objDeliveryLog.isPreview = true;

                // Log type by index: 0 uses GetReport, 1 uses getPrintWthDrug, 2 uses GetReportNew
                // and 3 uses GetRetailLtcReport in preview mode. With no selection (index -1), no
                // report runs.
                if (cmbDeliveryLbl.SelectedIndex.ToString() == "0")
                {
                    objDeliveryLog.GetReport(selectedRxNo, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString());
                }
                else if (cmbDeliveryLbl.SelectedIndex.ToString() == "1")
                {
                    objDeliveryLog.getPrintWthDrug(selectedRxNo, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString(),"");
                }
                else if (cmbDeliveryLbl.SelectedIndex.ToString() == "2")
                {
                    objDeliveryLog.GetReportNew(selectedRxNo, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString());
                }
                else if (cmbDeliveryLbl.SelectedIndex.ToString() == "3")
                {
                    string printedlist = "";
                    objDeliveryLog.GetRetailLtcReport(selectedRxNo, true, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString(), ref printedlist);
                }
               
                // After a preview, all checks are cleared and Future Fill Date is unchecked, which
                // disables the label fill date again.
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    dgvNonPaid.Rows[row.Index].Cells["Select"].Value = false;
                }
                chkFillDate.Checked = false;

            }
            catch (Exception err)
            {
                // Errors are shown and logged; the finally block restores the cursor and focus.
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "BtnDeliveryLogPreview_Click", err.Message, err);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }


        /// <summary>
        /// Prints the chosen delivery log type with the same checks as the preview, but with
        /// isPreview false and the print flag passed to GetRetailLtcReport.
        /// </summary>
        private void btnDeliveryLogPrint_Click(object sender, EventArgs e)
        {

            try
            {

                string selectedRxNo = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Recordid");
                if (selectedRxNo.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                // The placeholder driver at index 0 is refused here as well.
                if (cmbDeliveryDeriver.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Select delivery driver.");
                    cmbDeliveryDeriver.Focus();
                    cmbDeliveryDeriver.SelectAll();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                string FillFutureFillDate = "";

                if (dtpLabelFillDate.Enabled == true) FillFutureFillDate = dtpLabelFillDate.Value.ToString("MM/dd/yyyy");

                if (objDeliveryLog == null) objDeliveryLog = new GARLADOR.DispenceDelivery.DeliveryLog();
                // Print mode on the same shared DeliveryLog object.
                objDeliveryLog.isPreview = false;

                // Same index-to-report mapping as the preview.
                if (cmbDeliveryLbl.SelectedIndex.ToString() == "0")
                {
                    objDeliveryLog.GetReport(selectedRxNo, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString());
                }
                else if (cmbDeliveryLbl.SelectedIndex.ToString() == "1")
                {
                    objDeliveryLog.getPrintWthDrug(selectedRxNo, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString(),"");
                }
                else if (cmbDeliveryLbl.SelectedIndex.ToString() == "2")
                {
                    objDeliveryLog.GetReportNew(selectedRxNo, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString());
                }
                else if (cmbDeliveryLbl.SelectedIndex.ToString() == "3")
                {
                    string printedlist = "";
                    objDeliveryLog.GetRetailLtcReport(selectedRxNo, false, FillFutureFillDate, cmbDeliveryDeriver.SelectedValue.ToString(), ref printedlist);
                }
               

                // Clears all checks but, unlike the preview, leaves Future Fill Date as it was.
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    dgvNonPaid.Rows[row.Index].Cells["Select"].Value = false;
                }

            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnDeliveryLogPrint_Click", err.Message, err);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        /// <summary>
        /// Enter on the outer patient search control goes to From, matching the handler on its
        /// inner text box.
        /// </summary>
        private void txtPatient_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Header clicks go to ClsGeneral.DgvSortingSetting and any exception is ignored. FaxPrint
        /// later reads the resulting SortedColumn.
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            { }
        }
    }
}
