/*
 * Shows fills flagged for repackaging within a date range, with their repack charges and a total.
 * The constructor checks user rights first and builds the controls only when access is allowed.
 * Load then fills the nursing-home list and sets the patient type to "All". Generate turns the
 * patient type, chosen patient and nursing home into extra SQL conditions, runs the query through
 * the data layer, binds the grid, sums the charge column and sizes the columns. Export and column
 * sorting work on whatever the grid currently holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
namespace GARLADOR
{
    public partial class RePackingCharges : Form
    {
        private GARLADOR.BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Holds the rights string returned for this screen; it is public, so it can be read after
        /// construction.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result of the last report query; it is reassigned on every generate and bound to the
        /// grid when it has rows.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Sum of RePackCharges for the last result; reset to zero at the start of each generate.
        /// </summary>
        decimal Total = 0;
        /// <summary>
        /// Extra WHERE text appended after the date conditions; each piece starts with " and " so
        /// the pieces can be chained, and it is rebuilt on every generate.
        /// </summary>
        private string PatType = "";
        public RePackingCharges()
        {
            try
            {
                // The rights result is boxed into Tag. When it is false, Close runs before
                // InitializeComponent, so none of the designer controls are ever created.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                    return;
                }
                else
                {
                    InitializeComponent();
                    // The default range runs from one month before the current date to the current
                    // date. Taking the Date property keeps only the date part.
                    dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RePacking Report", "RePacking Report", ex.Message, ex);
            }
        }

        /// <summary>
        /// to check the user rights..
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Only the exact strings "FullAccess" and "ReadOnly" pass; any other value shows
                // the message and returns false. An exception also returns false, so the
                // constructor closes the form.
                Flag = ClsGeneral.GetUserRights("236");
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
                GARLADOR.BLL.Errorlog.WriteError("RePacking Report", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers; it holds the result of the latest
        /// lookup by name.
        /// </summary>
        Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Passing true to Find also searches nested children, so the combo boxes inside panel1
            // are found; only the first match gets the highlight colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally even when genReport throws; its
                // exceptions are rethrown and shown and logged here.
                Cursor.Current = Cursors.WaitCursor;

                genReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RePacking Report", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void genReport()
        {
            try
            {
                lblTotalRx.Text = "";
                Total = 0;
                // The selection is trimmed and lowercased. "Ltc" appends " and rxp.patienttype =
                // 234", "Retail" appends 233, and "All" adds no condition.
                if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
                {
                    PatType = " and rxp.patienttype = 234";
                }
                else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
                {
                    PatType = " and rxp.patienttype = 233";
                }
                else
                {
                    PatType = "";
                }

                // A patient condition applies only while the search control's Tag holds a value.
                // If the text box was cleared, the Tag is reset and the method returns without
                // querying: the label is already blank, but the grid keeps its earlier rows.
                if (txtPatient.Tag != null && txtPatient.Tag.ToString() != "")
                {
                    if (txtPatient.TextBox1.Text == "" || txtPatient.TextBox1.Text == null)
                    {
                        txtPatient.Tag = null;
                        return;
                    }
                    // Convert.ToInt64 only lets a number into the SQL text; a non-numeric Tag
                    // throws, and the click handler reports the error.
                    PatType = PatType + " and rxp.patientid = " + Convert.ToInt64(txtPatient.Tag).ToString();
                }
                // Index 0 is the "Select all" row added by NursingHome, so only a real home adds a
                // condition. For example, index 2 appends " and rxp.nursingid = " followed by that
                // row's RecordId.
                if (cmbNursingHome.SelectedIndex > 0) 
                {
                    PatType = PatType + " and rxp.nursingid = " + Convert.ToInt64(cmbNursingHome.SelectedValue).ToString();
                }



                // Keeps only rows with IsRePack=1. Fill_Date is cut to its date through style 101
                // and compared inclusively against both pickers formatted as MM/dd/yyyy, so fills
                // at any time on either end day are included. SNo is numbered in RxPrintid order.
                // A null charge becomes 0 and comes back as text through a money conversion.
                dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by RxPrintid ) AS 'SNo',RxPrintid as 'Rx#',"
                    + "convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName',drug_name as 'DrugName',[Plan],ms.ShortDesc as 'RxS',mrxd.ShortDesc as 'DisS',"
                    + "PrescriberName, convert(varchar(20),convert(money,isnull(RepackCharges,0))) as RePackCharges from rxv_process rxp"
                    + " inner join mrxstatus ms on rxp.rxstatus = ms.id"
                    + " inner join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id"
                    + " inner join rx_Rxother other on rxp.rxid = other.rxid"
                    + " where  IsRePack=1 and convert(datetime,convert(varchar(50),rxp.Fill_Date,101)) "
                    + " >= convert(varchar(30),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101) and convert(datetime,convert(varchar(50),rxp.Fill_Date,101)) <= convert(varchar(30),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101) " + PatType);

                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    for (int cnt = 0; cnt < dt.Rows.Count; cnt++)
                    {
                        // Sums from the freshly bound grid in dt order. The charge column is text
                        // such as "12.50", so it is parsed with the invariant culture. For
                        // example, "12.50" and "3.00" give a Total of 15.50.
                        Total = Total + Convert.ToDecimal(dgvNonPaid.Rows[cnt].Cells["RePackCharges"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    }

                    lblTotalRx.Visible = true;
                    lblTotalRx.Text = "Total: " + Total;
                    // Runs after binding, because it addresses columns by the names that exist
                    // only once DataSource is set.
                    dgvsetting();
                    
                }
                else
                {
                    // When nothing is found, the grid and the total are hidden and the old rows
                    // are unbound, so Export does not see them.
                    Total = 0;
                    lblTotalRx.Visible = false;
                    Validation.v.MsgBox("Data not found.");
                    dgvNonPaid.DataSource = null;
                    dgvNonPaid.Visible = false;
                }
            }

            catch (Exception r)
            {
                // Passes any failure up to btnGenerateReport_Click, which shows and logs it.
                throw r;
            }
        }


        private void dgvsetting()
        {
            // The column names passed here and used below must match the aliases in the genReport
            // query.
            ClsGeneral.DgvSetting(dgvNonPaid, false, "RePackCharges", "Sno,Rx#,Plan,FillDate,RxS,DisS");
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvNonPaid.Columns["PatientName"].Width = 200;
            dgvNonPaid.Columns["Rx#"].Width = 70;
            dgvNonPaid.Columns["Sno"].Width = 30;
            dgvNonPaid.Columns["FillDate"].Width = 70;
            dgvNonPaid.Columns["DrugName"].Width = 150;
            dgvNonPaid.Columns["Plan"].Width = 50;
            dgvNonPaid.Columns["RxS"].Width = 50;
            dgvNonPaid.Columns["DisS"].Width = 50;
            dgvNonPaid.Columns["PrescriberName"].Width = 150;
            dgvNonPaid.Columns["RePackCharges"].Width = 100;
        }

        private void RePacking_Load(object sender, EventArgs e)
        {
            try
            {
                // The inner text box is widened to match the control. The nursing list is filled
                // before the patient type is set, because setting SelectedIndex raises
                // SelectedIndexChanged, and the Retail branch there sets the nursing index.
                txtPatient.TextBox1.Width = txtPatient.Width;
                NursingHome();       
                cmbPatientType.SelectedIndex = 2;
                cmbPatientType.Focus();
                cmbPatientType.Select();
                // Enter in the inner text box moves focus to Generate, the same handler the
                // designer attaches to the outer control.
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RePackingCharges", "RePacking_Load", ex.Message, ex);
            }
        }

        private void NursingHome()
        {
            try
            {
                DataTable dt = new DataTable();
                // Lists only homes whose Status is neither '2' nor '0', sorted by name.
                dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!= '0'order by Nursing_HomeName");
                if (dt != null)
                {
                    // The placeholder row is written by position, columns 0 and 1, while the
                    // binding uses RecordId and Nursing_HomeName. Those must be the first two
                    // columns for "Select all" to show with value "0".
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select all";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ListNursing", "PopulateNursingHome", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region  Light up Button on focus.
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover handlers, so tabbing onto a button lights it the
            // same way the mouse does.
            this.btnGenerateReport_MouseEnter(sender, e);
          
        }
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            this.btnCancel_MouseLeave(sender, e);
        }
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look for its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This count comes from whatever the grid last held.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    // The shared routine receives the grid, this form's name and the progress bar.
                    ClsGeneral.ExportReport(dgvNonPaid,this.Name,progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RePacking Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape; it closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) moves to the nursing-home list, or skips straight to the patient box when
            // the list is disabled, which happens for Retail.
            if (cmbNursingHome.Enabled == false)
            {

                if (e.KeyChar == 13)
                {
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            else
            {
                if (e.KeyChar == 13)
                {
                    cmbNursingHome.Focus();
                    cmbNursingHome.Select();
                }
            }
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();

            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
            {
                cmbNursingHome.Enabled = true;
            }
            else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
            {
                // Retail resets the list to "Select all" before disabling it, so a home chosen
                // earlier adds no nursingid condition. Ltc and All leave it usable.
                cmbNursingHome.SelectedIndex = 0;
                cmbNursingHome.Enabled = false;
            }
            else
            {
                cmbNursingHome.Enabled = true;
            }
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                // Enter moves on to the patient search box.
                txtPatient.TextBox1.Focus();
                txtPatient.TextBox1.Select();

            }
        }

        #region ColumnsSorting...
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //To sorting colunm wise..
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            {
                //Added Empty Catch for User frendly....
            }
        }
        #endregion
    }
}
