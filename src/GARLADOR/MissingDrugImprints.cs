/*
 * Lists active drugs whose imprint and back identifier are both empty, lets the user pick one to
 * open for editing, and exports the list. The constructor checks access rights and only builds the
 * controls when they pass. Generate Report runs the query in genReport, binds the result to the
 * grid and then styles it in dgvsetting. CellClick keeps at most one checked row and records its
 * Recordid in recordid, which Edit stores in a global variable before loading the Drug form. The
 * four buttons share one set of hover and focus highlight handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class MissingDrugImprints : Form
    {
        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Access level returned for right "236"; CheckUserRights accepts only FullAccess and
        /// ReadOnly.
        /// </summary>
        public string Flag = "";
        int differenceInDays = 0;
        /// <summary>
        /// Result of the last query, bound directly to the grid as its DataSource.
        /// </summary>
        DataTable dt = new DataTable();
        Decimal Total = 0;
        Decimal RxCount = 0;
        Decimal CoPay = 0;
        Decimal CaRx = 0;
        Decimal PatCount = 0;
        /// <summary>
        /// SNo of the last row read from dt, shown in lblTotalRx.
        /// </summary>
        String TotalDrugs = "";
        Control[] Allctrls;

        public MissingDrugImprints()
        {
            try
            {
                // Tag holds the rights result as a boxed bool. When rights are denied, Close is
                // called before InitializeComponent, so no controls are created for that instance.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                   
                }
            }
            catch (Exception ex)
            {
                // Failures here, including those from InitializeComponent, are shown and logged
                // rather than thrown, so construction still returns an object.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);
            }
        }

        
                        
        /// <summary>
        /// Reads rights for id "236" and accepts only the exact strings FullAccess or ReadOnly. Any
        /// other value, or an exception during the lookup, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("236");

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
                return false;
            }
        }


        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }

        

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally even when genReport throws; its exceptions
                // land in the catch below to be shown and logged.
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

        private void genReport()
        {
            try
            {  
                // Selects drugs with active_drug = 1 whose drugimprint and backid are null or
                // empty; isnull turns null into '' before the comparison. SNo numbers the rows
                // 1..n by Recordid. The aliases DrugName, DIN and Dosage are the column names
                // dgvsetting looks up later.
                dt = DB.GetData("select Row_Number() Over(order by Recordid ) AS 'SNo',Recordid,Drug_Name as 'DrugName',NDC_ProductID as 'DIN',DrugDosageForm as 'Dosage',DrugStrength,DrugRoute from rx_drug where isnull(drugimprint,'') = '' and isnull(backid,'') = '' and isnull(active_drug,'0') = 1");
                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // After the loop TotalDrugs holds the SNo of the table's last row; three
                        // rows returned as SNo 1, 2, 3 make the label read "TotalDrugs: 3".
                        TotalDrugs = dr["SNo"].ToString();
                    }
                    lblTotalRx.Visible = true;
                    lblTotalRx.Text = "TotalDrugs: " + TotalDrugs;
                    // Styling must follow binding, because it addresses columns by the names the
                    // binding created.
                    dgvsetting();
                }
                else
                {
                    // With no rows, the totals label and grid are hidden and the grid is unbound,
                    // clearing any earlier result.
                    Total = 0;
                    TotalDrugs = "";
                    lblTotalRx.Visible = false;
                    Validation.v.MsgBox("Data not found.");
                    dgvNonPaid.Visible = false;
                    dgvNonPaid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to btnGenerateReport_Click, which shows and logs the error.
                throw ex;
            }
        }
        /// <summary>
        /// Needs a "Select" column once ClsGeneral.DgvSetting returns, since the query itself
        /// returns none; CellClick uses that column as each row's check flag.
        /// </summary>
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvNonPaid, true, "", "");
            // Keeps the current font family and only shrinks the size to 6.75 points.
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvNonPaid.Columns["Sno"].Width = 40;
            dgvNonPaid.Columns["Select"].Width = 40;
            dgvNonPaid.Columns["Select"].HeaderText = "";

            dgvNonPaid.Columns["DrugName"].Width = 180;
            dgvNonPaid.Columns["DIN"].Width = 90;
            dgvNonPaid.Columns["Dosage"].Width = 100;
            dgvNonPaid.Columns["DrugStrength"].Width = 100;
            dgvNonPaid.Columns["DrugRoute"].Width = 90;

            // Recordid stays in the grid but is hidden, because CellClick reads it from the
            // clicked row.
            dgvNonPaid.Columns["Recordid"].Visible = false;
        }

        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The total label stays hidden until a query returns rows.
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
            this.Close();
        }

        /// <summary>
        /// Keyboard focus entering or leaving a button calls the mouse handlers, so tabbing gives
        /// the same look as hovering.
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
            // The cast to Button holds because these handlers are attached only to buttons.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports only when the grid has rows, passing the form's Name and progressBar1 to
                // ClsGeneral.ExportReport.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, Name, progressBar1);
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
            if (e.KeyChar == 13)
            {
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter; pressing it moves focus to Generate Report.
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }
        /// <summary>
        /// Recordid of the last clicked row. It stays null until a row is clicked, and
        /// btnEdit_Click reads it.
        /// </summary>
        public string recordid;
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are handled by ColumnHeaderMouseClick
            // instead.
            if (e.RowIndex < 0)
                return;

            // Unchecks every checked row first, so at most one row stays checked. The clicked row
            // is cleared too, so the toggle below always ends checked: clicking an already checked
            // row 2 clears it, then flips it back to checked.
            foreach (DataGridViewRow dr in dgvNonPaid.Rows)
            {
                if (Convert.ToBoolean(dgvNonPaid.Rows[dr.Index].Cells["select"].Value))
                {
                    dgvNonPaid.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvNonPaid.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvNonPaid.Rows[dr.Index].Cells["select"].Value = false;
                }
            }

            if (e.RowIndex > -1)
            {
                dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);
                // recordid is taken from the clicked row whatever its check state ends up being.
                recordid = Convert.ToString(dgvNonPaid.Rows[e.RowIndex].Cells["Recordid"].Value);
                if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
            }

            else
            {
                dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
            }        
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }   

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Drug drugview = new Drug();
            // The id is stored before the Drug form is loaded. recordid is null if no row was
            // clicked, and the cast needs this form's ParentForm to be a ProcessRx.
            GlobalData.GlobalVariables.DrugRID_2 = recordid;
            ((ProcessRx)this.ParentForm).LoadForm(drugview);
        }

        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sort helper is swallowed, with no message and no log
                // entry.
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            {
            }
        }
      
    }
}
