/*
 * Lists purchase order requests sent to vendors within a chosen date range and lets the user open
 * the drug lines of one order. On load, the date range is preset from GlobalData's current date.
 * Get Data runs getSentMsg, which queries Sup_PORequest joined to vendor and user names and binds
 * the rows to the grid. DgvWidth then sizes and hides columns, and SetGridButton turns each row's
 * Req cell into a button. Clicking a Req cell passes that row's Request text to ShowResponse.
 * Clicking any other data cell loads the order's lines from Sup_POOrderList into a
 * PODrugListPopup. Most errors go to Errorlog instead of reaching the user.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;

#endregion

namespace BelmeRix
{
    public partial class ViewSentPORequest : Form
    {
        #region Constructor

        public ViewSentPORequest()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region ViewSentMessages_Load

        private void ViewSentPORequest_Load(object sender, EventArgs e)
        {
            // Both pickers start at midnight, with From seven days before To. For example, a
            // current date of the 10th gives From on the 3rd and To on the 10th. Because the query
            // includes the whole To day, that range covers eight calendar days.
            dtpFrom.Value =  GlobalData.GlobalVariables.CurrentDate.Date.AddDays(-7);
            dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
        }

        #endregion

        #region btnCancel_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region btnView_Click

        private void btnView_Click(object sender, EventArgs e)
        {
            getSentMsg();
        }

        #endregion

        #region  getSentMsg
        private void getSentMsg()
        {
            try
            {
                // SNo numbers the rows from the newest record down. Null submitted or invoiced
                // flags read as false bits. RPH is built as "last, first". SentDate uses style 101
                // (mm/dd/yyyy), and SentTime keeps the last 8 characters of style 100, which hold
                // the hour, minutes and AM/PM. The constant 'Req' column gives SetGridButton a
                // cell in every row to replace. The left joins keep requests whose vendor or user
                // has no match; for those rows VendorName or RPH comes back null.
                string strquery = "select row_number() over( order by pr.recordid desc) as 'SNo',pr.Recordid,v.VendorName, pr.OrderNO,pr.MsgType, isnull(pr.POFileName,'') as 'File',Request,Response,convert(bit,isnull(issubmitted,0)) as 'Sent',convert(bit,isnull(isinvoiced,0)) as 'Invoiced',u.lastname + ', ' +u.firstname as 'RPH',convert(varchar(20),pr.CreatedDate,101) as 'SentDate',right(convert(varchar,pr.CreatedDate,100),8) as 'SentTime', 'Req' as 'Req' from Sup_PORequest pr " +
                    " left join rx_vendor v on v.recordid=pr.vendorid left join rx_user u on u.recordid=pr.createdby";
                // The date filter compares datetime values, from the start of the From day up to the
                // end of the To day. Picker values are passed as yyyymmdd text (style 112), which
                // SQL Server reads the same under any date settings.
                DataTable dt = DB.GetData(strquery + " where pr.CreatedDate>=convert(datetime,'" + dtpFrom.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "',112) and pr.CreatedDate<dateadd(day,1,convert(datetime,'" + dtpTo.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "',112)) order by recordid desc");
                // An empty result clears the grid and skips the column setup entirely.
                if (dt.Rows.Count > 0)
                {
                    dgvDetail.DataSource = dt;
                    DgvWidth();
                }
                else
                {
                    dgvDetail.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                // If the query fails, the exception is only logged, so the grid keeps whatever it
                // showed before.
                Errorlog.WriteError("ViewSentMessages", "getSentMsg", ex.Message, ex);
            }
        }
        #endregion

        #region DgvWidth
        private void DgvWidth()
        {
            try
            {
                // Every column name used below must match an alias in getSentMsg's query. A
                // missing name throws, and the catch then leaves the remaining widths and the Req
                // buttons unapplied.
                GARLADOR.ClsGeneral.DgvSetting(dgvDetail, false,"","SNo,Sent,Invoiced,Req");
                dgvDetail.Columns["Recordid"].Visible = false;
                dgvDetail.Columns["Response"].Visible = false;               
                this.dgvDetail.Columns["SNo"].Width = 35;
                // The row-number column gets no header text.
                this.dgvDetail.Columns["SNo"].HeaderText = "";                
                this.dgvDetail.Columns["OrderNO"].Width = 70;
                this.dgvDetail.Columns["VendorName"].Width = 100;
                this.dgvDetail.Columns["File"].Width = 180;
                this.dgvDetail.Columns["Request"].Width = 100;              
                this.dgvDetail.Columns["MsgType"].Width = 70;
                this.dgvDetail.Columns["Sent"].Width = 50;
                this.dgvDetail.Columns["Invoiced"].Width = 70;
                this.dgvDetail.Columns["Req"].Width = 50;
                this.dgvDetail.Columns["RPH"].Width = 100;                
                this.dgvDetail.Columns["SentDate"].Width = 80;
                this.dgvDetail.Columns["SentTime"].Width = 80;

                 // Runs after binding and sizing because it replaces cells in rows that already
                 // exist.
                 SetGridButton();
               
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewSentPORequest", "DgvWidth", ex.Message, ex);
            }
        }
        #endregion

        #region SetGridButton

        private void SetGridButton()
        {
            try
            {
                foreach (DataGridViewRow r in dgvDetail.Rows)
                {
                    // The query puts the literal 'Req' in every row, so each row's Req cell is
                    // swapped for a button cell showing the same text.
                    if (r.Cells["Req"].Value.ToString() == "Req")
                    {
                        DataGridViewButtonCell bt = new DataGridViewButtonCell();
                        bt.Value = "Req";
                        bt.Style.BackColor = System.Drawing.Color.Crimson;
                        bt.Style.ForeColor = System.Drawing.Color.Crimson;
                        bt.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        this.dgvDetail.Rows[r.Index].Cells["Req"] = bt;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "SetGridButton", ex.Message, ex);
            }
        }

        #endregion

        #region Button Properties

        /// <summary>
        /// Enter and Leave reuse the mouse handlers, so keyboard focus gets the same highlight as
        /// hovering. On leave, the button's look is restored according to its Enabled state.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        #endregion

        #region dgvDetail_CellClick

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column-header clicks arrive with row index -1 and row-header clicks with column
            // index -1. Both are ignored here, so only data cells open details; header clicks go
            // to the sort handler instead.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvDetail.Columns[e.ColumnIndex].Name == "Req")
                {
                    // The Request text is trimmed before it is handed over.
                    ShowResponse(Convert.ToString(dgvDetail.Rows[e.RowIndex].Cells["Request"].Value).Trim());
                }
                else
                {
                    MsgSummaryPopup(Convert.ToString(dgvDetail.Rows[e.RowIndex].Cells["OrderNO"].Value).Trim());
                }
            }
        }
        #endregion

        #region MsgSummaryPopup
        public void MsgSummaryPopup(string OrderNO)
        {
            try
            {
                // The order number is trimmed and its single quotes are doubled so it stays one
                // SQL string literal. Replacing '.00' shortens whole-number sizes and quantities,
                // so "100.00" shows as "100".
                string strquery = "select row_number() over( order by pr.recordid desc) as 'SNo',pr.Recordid,v.VendorName,pr.OrderNO, pr.DrugName,pr.DrugID,pr.NDC,ItemNo,replace(pr.PkgSize,'.00','') as 'PkgSize', replace(pr.OrderedQty,'.00','') as 'OrderedQty',convert(bit,isnull(issubmitted,0)) as 'Sent'  ,convert(bit,isnull(isinvoiced,0)) as 'Invoiced', u.lastname + ', ' +u.firstname as 'RPH',convert(varchar(20),pr.CreatedDate,101) as 'SentDate',right(convert(varchar,pr.CreatedDate,100),8) as 'SentTime' from Sup_POOrderList pr " +
                                   " left join rx_vendor v on v.recordid=pr.vendorid left join rx_user u on u.recordid=pr.createdby where pr.OrderNO='" + OrderNO.Trim().Replace("'", "''") + "'";

                DataTable dt = DB.GetData(strquery);
                // If the order has no drug lines, no popup opens.
                if (dt.Rows.Count > 0)
                {
                    RxTransmit.PODrugListPopup PODrugListPopup = new RxTransmit.PODrugListPopup();
                    // The table is assigned before the ClsGeneral helpers receive the popup form.
                    PODrugListPopup.dtList = dt;
                    GARLADOR.ClsGeneral.MDIFormSetting(PODrugListPopup);
                    GARLADOR.ClsGeneral.BackGroundPopup(PODrugListPopup);

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewSentMessages", "MsgSummaryPopup", ex.Message, ex);
            }
        }
        #endregion

        #region ShowResponse

        public void ShowResponse(string PORequest)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewSentPORequest", "ShowResponse", ex.Message, ex);
            }
        }
        #endregion

        #region ExtractInvoice810SegmentRequest

        public void ExtractInvoice810SegmentRequest(string SegmentRequest)
        {
            try
            {
                string IterationValue = "";

                string InterchangeSegment = "";
                string FunctionalGroupSegment = "";
                string TrnsactionSegment = "";
                string TransReceivingOrg = "";
                string VendorOrg = "";
                string AmpersandSymbol = "";
                string POText = "";
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        #region Sort Grid Column

        private void dgvDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to the shared helper. Any exception it raises is ignored,
                // so a header click never interrupts the user.
                GARLADOR.ClsGeneral.DgvSortingSetting(this.dgvDetail);
               
            }
            catch
            {
            }
        }

        #endregion
    }
}
