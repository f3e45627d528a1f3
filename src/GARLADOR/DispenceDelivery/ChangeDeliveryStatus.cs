/*
 * Lets a user search prescriptions by patient, Rx number, delivery-date range and a status group,
 * then change the delivery status of one or more listed rows. The constructor checks access rights
 * first and stores the result in Flag, which the Load handler later reads to enable or disable
 * printing. getdata builds a SQL WHERE fragment from the filter controls, passes it to
 * DeliveryDriver.ChangeDeliveryStatusData, and binds the first returned table to dgvList. Rows are
 * chosen with the "select" cell or by serial number in txtSNo, and each chosen row is handed to
 * dgvList_Pop, which opens a ChangeStatus form. The grid is reloaded afterwards so it shows the
 * new statuses.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using GARLADOR.BLL;
namespace GARLADOR.DispenceDelivery
{
    public partial class ChangeDeliveryStatus : Form
    {
        #region "Variable Declearation"

        /// <summary>
        /// Scratch array reused by the focus Enter/Leave handlers; it holds only the last Find
        /// result and carries no state between calls.
        /// </summary>
        private Control[] Allctrls;
        BLL.DeliveryDriver objDriver = new BLL.DeliveryDriver();
        DB objDb = new DB();
        /// <summary>
        /// Rights level set by CheckUserRights during construction; ChangeDeliveryStatus_Load reads
        /// it in its finally block to decide whether Print Log is enabled.
        /// </summary>
        public string Flag = "";

        #endregion

        #region "Constructor"

        public ChangeDeliveryStatus()
        {
            // The rights result is kept in Tag as a bool; when it is false the form is closed and
            // the constructor returns before InitializeComponent, so no controls are built.
            this.Tag = CheckUserRights();
            if ((bool)this.Tag == false)
            {
                Close();
                return;
            }
            InitializeComponent();
        }

        #endregion

        #region " Methods"

        private bool CheckUserRights()
        {
            // Only "FullAccess" or "ReadOnly" pass; any other string, including an empty one,
            // shows the message and denies access.
            Flag = ClsGeneral.GetUserRights("178");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Looks the sender up again by name across all child controls, searching recursively, and
        /// colours only the first match. This also works for the SearchCombo's inner TextBox1,
        /// which Load wires to this handler.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal background on the first control
        /// whose name matches the sender's.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        #region " Events"

        
        private void ChangeDeliveryStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // TextBox1 is the editable part inside the SearchCombo, so focus colouring and
                // Enter-key navigation are attached to it here at load time rather than in the
                // designer.
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                // The default range runs from the day before the application's current date to the
                // current date.
                dtpFrom.Value= GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                txtPatienName.CtrlType = "Patient";
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                txtPatienName.TextBox1.Focus();

                // Index 0 is the widest status group, so the first search is not narrowed by
                // status; grid and find box stay hidden until a search returns rows.
                cmbDeliveryStatus.SelectedIndex = 0;
                dgvList.Visible = false;
                txtSNo.Visible = false;
                label2.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "ChangeDeliveryStatus_Load", ex.Message, ex);
            }
            finally
            {
                // This sits in finally so Print Log is set by rights level even if the setup above
                // throws: disabled for "ReadOnly" and enabled otherwise.
                if (Flag == "ReadOnly")
                {
                    btnPrintLog.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrintLog }, false);
                }
                else
                {
                    btnPrintLog.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrintLog }, true);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            
            getdata();
        }

        /// <summary>
        /// Rebuilds the filter from the current control values and reloads the grid; the search
        /// button, the serial-number search and the status-change paths all call it to refresh the
        /// list.
        /// </summary>
        private void getdata()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string TP = "";
                // Clearing the patient text also clears the stored patient id in Tag, so a patient
                // picked earlier cannot keep filtering the results.
                if (txtPatienName.TextBox1.Text.Trim() == "")
                {
                    txtPatienName.Tag = "";
                }

                // Both dates go through an MM/dd/yyyy string and back, which drops the time of
                // day. Two values on the same calendar day therefore compare equal and pass, even
                // when From has a later time than To.
                if (Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")) > Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")))
                {
                    Validation.v.MsgBox("Invaild from date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }

                // The date range is tested against the DeliveryDate of the highest-ID
                // Rx_Deliverytransaction row for each prescription. Style 101 cuts that date to
                // its calendar day, and both ends of the range are inclusive.
                TP = " where CONVERT(DATETIME,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') " +
                     " <=CONVERT(DATETIME,CONVERT(VARCHAR(50),(select top 1 DeliveryDate " +
                     " from Rx_Deliverytransaction where rxNo= P.Recordid  order by ID desc ), 101))  " +
                     " AND CONVERT(DATETIME,CONVERT(VARCHAR(50),(select top 1 DeliveryDate " +
                     " from Rx_Deliverytransaction where rxNo= P.Recordid " +
                        "order by ID desc ), 101))  " +
                     " <=CONVERT(DATETIME,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";

                

                // The patient filter is added only when there is text and the Tag id is neither
                // blank nor "0"; otherwise every patient is included.
                if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim()!="" && txtPatienName.Tag.ToString().Trim() != "0")
                {
                    TP = TP + " and P.PatientId = '" + (txtPatienName.Tag.ToString().Trim() == "" ? "0" : txtPatienName.Tag.ToString().Trim().Replace("'", "''")) + "' ";
                }
                if (txtRxNo.Text.Trim() != "")
                {
                    // Hyphens are removed from the typed value and from the literal inside SQL,
                    // and single quotes are doubled. For example, typing 12-345 compares
                    // rxsearchid with 12345.
                    TP = TP + " and p.rxsearchid=replace('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "' ,'-','') ";
                }

                // Each dropdown position adds a fixed set of Dispense_Status codes. Any index
                // above 2 falls through to the last branch.
                if (cmbDeliveryStatus.SelectedIndex == 0)//All
                {
                    TP = TP + " and P.Dispense_Status in(" + "3,4,5,9" + ") ";
                }
                else if (cmbDeliveryStatus.SelectedIndex == 1)
                {
                    TP = TP + " and P.Dispense_Status in(" + "3" + ") ";
                }
                else if (cmbDeliveryStatus.SelectedIndex == 2)
                {
                    TP = TP + " and P.Dispense_Status in(" + "4,5,9" + ") ";
                }
                else//Out For Delivery
                {
                    TP = TP + " and P.Dispense_Status in(" + "9" + ") ";                    
                }

                DataSet ds = objDriver.ChangeDeliveryStatusData(TP);
                DataTable dt = ds.Tables[0];

                // When rows come back, the grid and find box are shown and focus moves to txtSNo
                // so a serial number can be typed straight away. On zero rows, all three are
                // hidden and focus returns to the patient field.
                if (dt.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    SetGridWidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    dgvList.DataSource = null;
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvList.Visible = false;
                    txtPatienName.TextBox1.Focus();
                }

            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "getdata", ex.Message, ex);
            }
        }
        /// <summary>
        /// A click on any data cell toggles that row's "select" flag; header clicks have index -1
        /// and are ignored. The selection colour of the select and SNo cells follows the new value,
        /// then focus moves to Change Status.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    btnChangeStatus.Focus();
                    btnChangeStatus.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "dgvList_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens a ChangeStatus form filled from row Srno, read through fixed column names. After
        /// BackGroundPopup returns, the grid is reloaded only when IsGetData is true and the form
        /// reports IsChanged. Batch callers pass false and reload once at the end instead.
        /// </summary>
        private void dgvList_Pop(int Srno,bool IsGetData)
        {
            try
            {
                ChangeStatus frm = new ChangeStatus();
                frm.Pid =dgvList.Rows[Srno].Cells["PatientId"].Value.ToString();
                frm.PName = dgvList.Rows[Srno].Cells["Patient Name"].Value.ToString();
                frm.RxNo = dgvList.Rows[Srno].Cells["RxID"].Value.ToString();
                frm.PrintRxNo = dgvList.Rows[Srno].Cells["Rx#"].Value.ToString();
                frm.CurrentStatus = dgvList.Rows[Srno].Cells["Status"].Value.ToString();
                frm.DeliveredDate = dgvList.Rows[Srno].Cells["DeliveryDate"].Value.ToString();
                ClsGeneral.FormSetting(frm);
                frm.FormBorderStyle = FormBorderStyle.Fixed3D;
                DataTable dts = GARLADOR.BLL.DB.GetData("Select * from rx_Process where recordid='" + frm.RxNo.Replace("'", "''") + "'");
                // Payment is marked mandatory only when both checks read "0"; any other value, or
                // a missing row, leaves IsPaymentMandatory at its default.
                if (ClsGeneral.GetDataField(dts, "PaymentStatus", 0) == "0")  //If Payment Pending
                {
                    dts = GARLADOR.BLL.DB.GetData("Select * from rx_Patient where recordid='" + frm.Pid.Replace("'", "''") + "'");
                    if (ClsGeneral.GetDataField(dts, "ChargeAccount", 0) == "0")  //Check Paymetn charge accout type, if cash or other then Payment is Mandatory
                    {
                        frm.IsPaymentMandatory = true;
                    }
                }
                ClsGeneral.BackGroundPopup(frm);
                if (IsGetData)
                {
                    if (frm.IsChanged)
                    {
                        getdata();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "dgvList_Pop", ex.Message, ex);
            }
        }

        /// <summary>
        /// Depends on the result set containing every column named here; if one is missing, the
        /// exception is caught and logged and the remaining widths are not applied.
        /// </summary>
        private void SetGridWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true, "", "Select,SNo,Rx#");
                dgvList.Columns["PatientId"].Visible = false;
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].Width = 35;
                dgvList.Columns["Select"].HeaderText = "";

                dgvList.Columns["Rx#"].Width = 45;
                dgvList.Columns["FillDate"].Width = 70;
                dgvList.Columns["DeliveryDate"].Width = 70;
                dgvList.Columns["Status"].Width = 250;
                dgvList.Columns["Patient Name"].Width = 300;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "SetGridWidth", ex.Message, ex);  
            }
        }

        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // DgvPrinting prepares printDocument1 from the grid with a title and the chosen
                // date range. The preview then drives printDocument1_PrintPage for each page.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Delivered Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog frm = new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                };
                ClsGeneral.BackGroundPopup(frm);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "PrintReport", ex.Message, ex);
            }
        }

        private void btnPrintLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows.Count is 0 when no search has bound data, which is the case where the
                // message is shown instead of printing.
                if (dgvList.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "btnPrintLog_Click", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain, and setting HasMorePages makes
                // the print system call this handler again for the next page.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box. Enter is a control character, so it
            // still arrives here and starts the search.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            if (e.KeyChar == (char)13)
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    // Search_SNo checks the typed number against MaxRowCount, set just above.
                    // Every row whose SNo matches opens its popup without reloading, and the grid
                    // is refreshed once afterwards.
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow r in dgvList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == r.Cells["SNo"].Value.ToString())
                            {
                                dgvList_Pop(r.Index,false);
                            }
                        }
                        getdata();
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
            }
        }

        #region "UI"

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button gives it the
        /// same look as hovering over it.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's appearance according to its current Enabled state, so a
            // disabled button such as Print Log in read-only mode keeps its disabled look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #region "Export"
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                                
                // Export runs only when the grid has rows; progressBar1 is passed in for
                // ExportReport to use.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "ChangeDeliveryStatusReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Change Delivery Status Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
         #endregion       

        private void ChangeDeliveryStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 27 is Escape, which closes the form; any exception here is ignored.
                if (e.KeyChar == (char)27)
                {
                    Close();
                }
            }
            catch (Exception )
            {
            }
            
        }

        /// <summary>
        /// Enter moves focus through the filters in order: patient, Rx number, From date, To date.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpFrom.Focus();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpTo.Focus();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void chkDelivered_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void chkUndelivered_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        
        /// <summary>
        /// Enter here moves focus to the Display button.
        /// </summary>
        private void chkShowAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSearch.Focus();
            }
        }

        /// <summary>
        /// Cells[0] is set by position while colours go by column name, so this relies on the
        /// select column being the first column. BackColor is set here, whereas a single click
        /// changes SelectionBackColor.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvList.Rows)
            {
                r.Cells[0].Value = true;
                r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
            }
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvList.Rows)
            {
                r.Cells[0].Value = false;
                r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
            }
        }

        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // GetCheckedDetail returns the SNo values of checked rows as a comma-separated
                // string; each SNo minus one is used as a row index.
                string sSNo = ClsGeneral.GetCheckedDetail(dgvList, "Select", "SNo");
                if (sSNo.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnChangeStatus.Focus();
                    btnChangeStatus.Select();
                }
                int I = 0;
                string[] arraySNo = sSNo.Split(',');
                // For example, "2,5" opens popups for rows 1 and 4. Blank, non-numeric or
                // out-of-range entries are skipped, and each entry's exceptions are swallowed so
                // one bad entry does not stop the rest.
                foreach (string SNo in arraySNo)
                {
                    try
                    {
                        if (SNo.Trim() == "")
                            continue;
                        I = Convert.ToInt32(SNo) - 1;
                        if (I < 0)
                            continue;
                        if (I > dgvList.Rows.Count - 1)
                            continue;
                        dgvList_Pop(I, false);
                    }
                    catch
                    {
                    }
                }
                // A single reload after all popups, because each dgvList_Pop call above passes
                // false.
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "btnChangeStatus_Click", ex.Message, ex);
            }
        }

      

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is excluded, so double-clicking the select column only toggles it through
            // CellClick. Other data cells open the popup and reload if the status was changed.
            if (e.ColumnIndex > 0 && e.RowIndex > -1)
            {
                dgvList_Pop(e.RowIndex, true);
            }
        }
        #endregion

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to ClsGeneral, and any error raised while sorting is
                // ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        } 
  }
}
