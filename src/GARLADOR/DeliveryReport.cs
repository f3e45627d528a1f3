/*
 * Builds a delivery report window that loads delivery statuses and nursing homes into filter
 * lists, then queries dispensed prescriptions for a fill-date range and shows them in a grid that
 * can be sorted or exported. The constructor checks user rights first and builds the controls only
 * when access is granted. The Load handler fills the lists. The generate button validates the
 * dates and calls genReport, which turns the three list selections into extra SQL conditions. The
 * shared dt field holds the status list first and then each report result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class DeliveryReport : Form
    {
        GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Holds the rights value returned for this screen. Only "FullAccess" and "ReadOnly" count
        /// as allowed.
        /// </summary>
        public string Flag = "";
        #region Constructor
        /// <summary>
        /// Shared by BindPlan and genReport. Reassigning it for a report leaves the status list
        /// bound to the table it already holds, because the list keeps its own reference.
        /// </summary>
        DataTable dt = new DataTable();
        public DeliveryReport()
        {
            try
            {
                // The rights result is kept in Tag so callers can tell whether the form was
                // allowed to open.
                this.Tag = CheckUserRights();

                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                    // The default range runs from one month before the current date to the current
                    // date, with times dropped. For example, a current date of the 15th gives the
                    // 15th of the previous month through the 15th.
                    dtpFrom.Value = GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    dtpTo.Value = GlobalVariables.CurrentDate.Date;
                }
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryReport", "DeliveryReport", ex.Message, ex);
            }
        }
        #endregion
        /// <summary>
        /// Returns false after showing a message when the user's rights value is neither full nor
        /// read-only access, or when the lookup throws.
        /// </summary>
        private bool CheckUserRights()
        {

            try
            {
                Flag = ClsGeneral.GetUserRights("237");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        
        private Control[] Allctrls;
        /// <summary>
        /// Finds the focused control by name across nested containers such as panel1, so controls
        /// inside the panel are found too. Only the first match is highlighted.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Fills the delivery status list with a leading "Select" row that has no ID. When that row
        /// is selected, its value turns into an empty string and genReport adds no status filter.
        /// </summary>
        private void BindPlan()
        {
            try
            {
                dt = DB.GetData("select ID,Status from mrxdeliverystatus");
                DataRow dr = dt.NewRow();
                dr[1] = "Select";
                dt.Rows.InsertAt(dr, 0);
                // AcceptChanges commits the inserted placeholder so the table holds no pending row
                // changes when it is bound.
                dt.AcceptChanges();
                cmbDeliveryType.DataSource = dt;
                cmbDeliveryType.ValueMember = "ID";
                cmbDeliveryType.DisplayMember = "Status";
                cmbDeliveryType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryReport", "BindPlans", ex.Message, ex);
            }
        }
        private void DeliveryReport_Load(object sender, EventArgs e)
        {
            dtpFrom.Focus();
            dtpFrom.Select();
            // Must run before the patient type index is set. The patient type change handler
            // resets the nursing home list to index 0, so that list needs at least one row by
            // then.
            PopulateNursingHome();
            cmbPatientType.SelectedIndex = 0;
            BindPlan();
        }

        private void PopulateNursingHome()
        {
            try
            {
                // Rows whose Status is '0' or '2' are left out, and the rest are sorted by name. A
                // "Select" row with value "0" is inserted at the top.
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0"; dt.Rows[0][1] = "Select";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex);
            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // A From date later than the To date only shows a message. Equal dates are
                    // allowed and give a single day.
                    if (DateTime.Compare(Convert.ToDateTime(dtpFrom.Value), Convert.ToDateTime(dtpTo.Value)) > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To Date");
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        genReport();
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("GARLADOR.DeliveryReport", "btnGenReport_Click", ex.Message, ex);
                }
            }
            finally
            {
                // Runs after success or failure, so the wait cursor never stays on. Focus then
                // returns to the From date for the next search.
                Cursor.Current = Cursors.Default;
            }
            dtpFrom.Focus();
            dtpFrom.Select();
        }
        /// <summary>
        /// Builds the filter text in order: delivery status, then patient type, then nursing home.
        /// Each condition is joined with "and". Choosing Retail (index 1) limits rows to NursingID
        /// 0. LTC (index 2) adds nothing by itself. A chosen nursing home limits rows to its record
        /// id.
        /// </summary>
        private void genReport()
        {
            string where = "";

            if (cmbDeliveryType.SelectedValue.ToString().Trim() != "")
            {
                where = " and rxv.dispense_status = " + cmbDeliveryType.SelectedValue.ToString();
            }
            if (cmbPatientType.SelectedIndex > 0)
            {
                if (cmbPatientType.SelectedIndex == 1)
                {
                    if (where == "")
                        where = "and rxv.NursingID = " + 0;
                    else
                        where = where + " and rxv.NursingID = " + 0;
                }
            }
            if (cmbNursingHome.SelectedIndex > 0)
            {
                if (where == "")
                    where = "and rxv.NursingID = " + cmbNursingHome.SelectedValue.ToString();
                else
                    where = where + " and rxv.NursingID = " + cmbNursingHome.SelectedValue.ToString();
            }
            // Fill_Date and both picker dates are turned into MM/dd/yyyy text and back into dates,
            // which drops the time, so both ends of the range take in whole days. Only rows whose
            // patient status is '1' are kept. A missing patient counts as '0' and is dropped.
            // Total is rounded to two decimals and returned as float.
            dt = DB.GetData("select rxv.RxPrintId as 'Rx#', convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate'," +
                "rxv.dispense_status,m.Status as 'RxStatus',rxv.[Patient Name] as 'Patient',rxv.Drug_Name as 'Drug',cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) as Total,d.Status as 'Delivery Status' from rxv_process rxv  left join  mrxstatus m on rxv.RxStatus = m.ID left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID " +
                " left join rx_Patient pat on rxv.patientID=pat.recordID where isnull(pat.status,'0')='1' and convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToString("MM/dd/yyyy") +
                "',101))"+where+"order by FillDate");
            // An empty result hides the grid and clears its source, so an earlier report does not
            // stay on screen.
            if (dt.Rows.Count > 0)
            {
                dgvDelivery.DataSource = dt;
                dgvsetting();
                dgvDelivery.Visible = true;
            }
            else
            {
                Validation.v.MsgBox("Data not found");
                dgvDelivery.DataSource = null;
                dgvDelivery.Visible = false;
            }

        }
        private void dgvsetting()
        {
            // The column names used below must match the aliases in the genReport query. The raw
            // dispense status column is hidden because the joined 'Delivery Status' text is shown
            // instead.
            ClsGeneral.DgvSetting(dgvDelivery, false, "Total", "Rx#,Delivery Status");
            dgvDelivery.DefaultCellStyle.Font = new System.Drawing.Font(dgvDelivery.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);
            dgvDelivery.Columns["Dispense_status"].Visible = false;
            dgvDelivery.Columns["Rx#"].Width = 60;
            dgvDelivery.Columns["FillDate"].Width = 70;
            dgvDelivery.Columns["RxStatus"].Width = 100;
            dgvDelivery.Columns["Delivery Status"].Width = 50;
            dgvDelivery.Columns["Patient"].Width = 250;
            dgvDelivery.Columns["Drug"].Width = 250;
            dgvDelivery.Columns["Total"].Width = 60;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing to the Generate, Export or
        /// Cancel button shows the same highlight as pointing at it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look based on whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export runs only when the grid has rows, and progressBar1 is passed in to show
                // its progress.
                if (dgvDelivery.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDelivery, "DeliveryReport", progressBar1);

                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Delivery Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter moves focus from the From date to the To date, then to the status list, then to
        /// the Generate button.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbDeliveryType.Focus();
                cmbDeliveryType.Select();
            }
        }

        private void cmbDeliveryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void DeliveryReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)//Escape key
            {
                this.Close();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing Retail disables the nursing home list, since Retail already limits rows to
            // NursingID 0. Any other choice enables it. Both paths reset the list to "Select".
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                if (cmbPatientType.SelectedIndex.ToString() == "1")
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

        private void dgvDelivery_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from sorting is discarded without a message or log entry, unlike
                // the other handlers.
                ClsGeneral.DgvSortingSetting(dgvDelivery);
            }
            catch
            { }
        }

    }
}
