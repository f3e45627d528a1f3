/*
 * Lists patients with their billing contact details in a report grid. The Load handler presets
 * four drop-down filters. Generate Report turns the chosen filters into SQL conditions, picks one
 * of four queries by patient type and charge-account choice, and binds the result to the grid. A
 * rights check in the constructor decides whether the form's controls are built, and its result is
 * kept in Tag. Export passes the grid as it stands, with the progress bar, to a shared export
 * routine, and the Enter, Leave and mouse handlers only restyle the control that raised them.
 */
using System;
using System.Data;
using GARLADOR.BLL;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class ListChargeAcc : Form
    {
        /// <summary>
        /// Holds the matches from the last Controls.Find in the Enter/Leave handlers; only the
        /// first element is ever styled.
        /// </summary>
        Control[] Allctrls;
        GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Set by CheckUserRights to the rights string returned for this screen; only "FullAccess"
        /// or "ReadOnly" let the form build its controls.
        /// </summary>
        public string Flag = "";

        public ListChargeAcc()
        {
            try
            {
                // Tag keeps the boolean from CheckUserRights as an object, and Convert.ToBoolean
                // reads it back; InitializeComponent runs only when it is true.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("236");
                // Any other value, including an empty string, denies access after showing the
                // message.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", ex.Message, ex);
                // A failure while reading rights is treated as no access.
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search includes nested controls, so the combo boxes inside panel1 are found by
            // the sender's name; Enter applies the current-control colour and Leave restores the
            // normal one.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Filled by a grid row click from the row's Recordid cell.
        /// </summary>
        public string recordid;

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor even when genReport throws; genReport's
                // exceptions land in this catch to be shown and logged.
                Cursor.Current = Cursors.WaitCursor;
                genReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The last query result; each report run replaces it, and the grid binds to it.
        /// </summary>
        DataTable dt = new DataTable();
        private void genReport()
        {
            try
            {

                string str_Status = "";
                string str_PatType = "";
                string str_BillingType = "";
                String str_Where = "";

                // Status items are All, Active and In-Active: index 1 gives "1", index 2 gives
                // "0", and All leaves the value empty so the status condition below takes its
                // "all" form.
                if (cmbStatus.SelectedIndex == 1)
                    str_Status = "1";
                else if (cmbStatus.SelectedIndex == 2)
                    str_Status = "0";
                else 
                    str_Status = "";

                // Same mapping for the Billing Account filter, applied to the billing row's status
                // rather than the patient's.
                if (cmbBilling.SelectedIndex == 1)
                    str_BillingType = "1";
                else if (cmbBilling.SelectedIndex == 2)
                    str_BillingType = "0";                
                else
                    str_BillingType = "";

                // Choosing Yes requires chargeaccount = '1'; No adds nothing here because both No
                // queries already filter on chargeaccount = 0 in their own WHERE.
                if (cmbChargeAcc.SelectedIndex == 0)  // YES
                {
                    str_Where = str_Where + " and isnull(p.chargeaccount,0) ='1' ";
                }
                // Example: Active appends " and isnull(p.status,0) ='1' "; All appends "!=2", so
                // status 2 rows stay out even under All.
                if (str_Status.Trim() != "")

                    str_Where = str_Where + " and isnull(p.status,0) ='" + str_Status + "' ";
                else
                    str_Where = str_Where + " and isnull(p.status,0) !=2 ";  //ALL


                // The billing condition refers to alias b, which only the Yes queries join, so it
                // is left out when Charge Account is No.
                if (str_BillingType.Trim() != "" && cmbChargeAcc.SelectedIndex != 1)
                {
                    str_Where = str_Where + " and isnull(b.status,0) ='" + str_BillingType + "' ";
                }

                // Index 1 of Pat Type selects the PatientType 234 queries, which also join the
                // nursing home table and return an extra NHName column; any other index uses 233
                // without NHName.
                if (cmbPatType.SelectedIndex == 1)
                {
                    if (cmbChargeAcc.SelectedIndex == 1)
                    {                        
                        // Empty literal columns give the No result the same column names as the
                        // Yes result, so dgvsetting can size them the same way.
                        dt = GARLADOR.BLL.DB.GetData(@"select Row_Number() Over(order by p.Recordid ) AS 'SNo',p.Pname as 'PatientName',
                                   '' as 'ContactName',  '' Address,'' Description,'' GroupName,'' as 'BillingType',
                                   n.Nursing_HomeName as 'NHName' 
                                   from rx_patient p   left join rx_nursinghome n on p.nursingid = n.recordid 
                                   where isnull(p.chargeaccount,0)=0 and isnull(p.PatientType,0) = 234 " + str_Where);               
                    }
                    else
                    {                        
                        // rx_billing is a left join, but the inner join on rx_master drops any row
                        // whose billing mode, or '0' when there is no billing row, has no matching
                        // rx_master recordid.
                        dt = GARLADOR.BLL.DB.GetData(@"select Row_Number() Over(order by p.Recordid ) AS 'SNo',p.Pname as 'PatientName',
                        b.Pname as 'ContactName', b.Address,b.Description,cg.GroupName,m.Code as 'BillingType',n.Nursing_HomeName as 'NHName'
                        from rx_patient p
                        left join rx_billing b on p.recordid = b.patientid
                        inner join rx_master m on isnull(b.billingmode,'0') = isnull(m.recordid,'0')
                        left join rx_nursinghome n on p.nursingid = n.recordid
                        left join RX_ChargeAccountGroup cg on b.ChargeAccGroup = cg.recordid
                        where isnull(p.PatientType,0) = 234 " + str_Where);                       
                    }
                }
                else
                {
                    if (cmbChargeAcc.SelectedIndex == 1)
                    {
                        dt = GARLADOR.BLL.DB.GetData(@"select Row_Number() Over(order by p.Recordid ) AS 'SNo',p.Pname as 'PatientName',
                                   '' as 'ContactName',  '' Address,'' Description,'' GroupName,'' as 'BillingType'
                                   from rx_patient p   where  isnull(p.chargeaccount,0)=0 and isnull(p.PatientType,0) = 233 " + str_Where);                        
                    }
                    else
                    {                        
                        dt = GARLADOR.BLL.DB.GetData(@"select Row_Number() Over(order by p.Recordid ) AS 'SNo',p.Pname as 'PatientName',
                        b.Pname as 'ContactName', b.Address,b.Description,cg.GroupName,m.Code as 'BillingType'
                        from rx_patient p
                        left join rx_billing b on p.recordid = b.patientid
                        inner join rx_master m on isnull(b.billingmode,'0') = isnull(m.recordid,'0')
                        left join RX_ChargeAccountGroup cg on b.ChargeAccGroup = cg.recordid
                        where isnull(p.PatientType,0) = 233 " + str_Where);                        
                    }
                }

                // With no rows, the grid and total label are hidden and the grid's source is
                // cleared so an older result is not shown.
                if (dt.Rows.Count > 0)
                {                    
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    dgvsetting();
                }
                else
                {
                    lblTotalRx.Visible = false;
                    Validation.v.MsgBox("Data not found.");
                    dgvNonPaid.Visible = false;
                    dgvNonPaid.DataSource = null;
                    return;
                }

            }
            catch (Exception ex)
            {
                // The exception goes back to btnGenerateReport_Click, which shows and logs it.
                throw ex;
            }
        }


        private void dgvsetting()
        {
            // Column widths are looked up by the query aliases; NHName is checked for null because
            // only the PatientType 234 queries return it.
            ClsGeneral.DgvSetting(dgvNonPaid, false, "", "");
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvNonPaid.Columns["Sno"].Width = 40;
            dgvNonPaid.Columns["PatientName"].Width = 160;
            dgvNonPaid.Columns["ContactName"].Width = 160;
            dgvNonPaid.Columns["Address"].Width = 250;
            dgvNonPaid.Columns["Description"].Width = 120;
            dgvNonPaid.Columns["GroupName"].Width = 120;
            dgvNonPaid.Columns["BillingType"].Width = 100;
            if (dgvNonPaid.Columns["NHName"] != null)
                dgvNonPaid.Columns["NHName"].Width = 120;
        }

        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Defaults are Status Active, Billing Active, Charge Account Yes and the second
                // Pat Type item; setting Charge Account raises its SelectedIndexChanged, which
                // enables Billing.
                cmbStatus.SelectedIndex = 1;
                cmbBilling.SelectedIndex = 1;
                cmbChargeAcc.SelectedIndex = 0;              
                cmbPatType.SelectedIndex = 1;

                lblTotalRx.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so a focused button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Casts the sender to Button, so this handler is wired only to buttons; it reapplies the
        /// button's enabled look.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The export routine gets the grid and the progress bar, and reports progress on
                // that bar.
                if (dgvNonPaid.Rows.Count > 0)
                {
                   ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1); 
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Non Paid Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
           
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// A row click clears every other checked "select" cell, then toggles the clicked one, so
        /// at most one row stays selected. The listing's grid has no "select" or "Recordid" column,
        /// so a click returns at once and leaves the list as it is.
        /// </summary>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !dgvNonPaid.Columns.Contains("select")) return;

            foreach (DataGridViewRow row in dgvNonPaid.Rows)
            {
                if (Convert.ToBoolean(dgvNonPaid.Rows[row.Index].Cells["select"].Value))
                {
                    dgvNonPaid.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvNonPaid.Rows[row.Index].Cells["select"].Value = false;
                }
            }

            if (e.RowIndex > -1)
            {
                dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);
                recordid = Convert.ToString(dgvNonPaid.Rows[e.RowIndex].Cells["Recordid"].Value);

                if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Drug drug = new Drug();
            GlobalData.GlobalVariables.DrugRID_2 = recordid; 
            ((ProcessRx)this.ParentForm).LoadForm(drug);
        }

        private void cmbChargeAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing No disables Billing, matching genReport, which skips the billing condition
            // for No.
            if (cmbChargeAcc.SelectedIndex == 1)
            {
                cmbBilling.Enabled = false;
                    
            }
            else
                cmbBilling.Enabled = true;
        }

        private void dgvNonPaid_ColumnHeadersDefaultCellStyleChanged(object sender, EventArgs e)
        {
            try
            {
                // Reapplies the grid's sorting setup whenever the header style changes; any error
                // from it is ignored so a style change cannot break the form.
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            { }
        }

        
    }
}
