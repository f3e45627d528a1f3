/*
 * Builds a paid-prescription report window. A rights check runs first; then the user picks a date
 * range, a plan and status checkboxes, and Generate Report fetches one dataset through
 * Reports.PaidPrescriptionLogDetail. Its first table fills the Report grid, its second the totals
 * strip at the bottom, and its third the per-plan Summary grid. RXStatus turns the checkboxes into
 * a status list, and GetData reads that list and the plan combo, whose first row stands for all
 * plans. Printing and export act on the selected tab and only when its grid has rows. Enter moves
 * focus through the filters toward Generate Report, and Escape closes the form.
 */
using GARLADOR.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GARLADOR
{
	public partial class PaidPrescriptionLog : Form
	{
		/// <summary>
		/// Result of the latest Controls.Find in the focus Enter/Leave handlers; each call
		/// overwrites it, so it holds nothing between events.
		/// </summary>
		private Control[] Allctrls;

		public PaidPrescriptionLog()
		{
			try
			{
				// Tag keeps the outcome of the rights check. When it is false the form closes
				// here, before InitializeComponent and BindPlans run.
				Tag = CheckUserRights();
				if (((bool)Tag) == false) {
					this.Close();
					return;
				}

				InitializeComponent();
				BindPlans();
			}
			catch (Exception ex)
			{
				// Any failure while building the form or binding plans is shown to the user and
				// logged, and construction then continues.
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "PaidPrescriptionLog", ex.Message, ex);
			}
		}

		#region "Check Authentication"

		private bool CheckUserRights()
		{
			try
			{
				// The rights string is also kept in the public Flag field. Only "FullAccess" or
				// "ReadOnly" let the form open; any other value, including an empty one, is
				// refused.
				Flag = ClsGeneral.GetUserRights("213");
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
				Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message, ex);
				// A failed rights lookup counts as no access, so the constructor closes the form.
				return false;
			}
		}
		#endregion

		#region "Souce of Generated Code"

		private void obj_KeyDown_Enter(System.Object sender, System.EventArgs e)
		{
			// Searches child containers too, because the checkboxes sit inside pnlDisplayInfo.
			// Only the first control with the sender's name is recoloured.
			Allctrls = this.Controls.Find(((Control)sender).Name, true);
			if (Allctrls.Length > 0)
				ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
		}

		private void obj_KeyDown_Leave(System.Object sender, System.EventArgs e)
		{
			Allctrls = this.Controls.Find(((Control)sender).Name, true);
			// Undoes the current-control colour set on Enter, so only the focused filter control
			// is highlighted.
			if (Allctrls.Length > 0)
				ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
		}
		#endregion

		#region "Properties"
		/// <summary>
		/// Data-access object that PaidPrescriptionLogDetail is called on; one instance serves
		/// every report run.
		/// </summary>
		GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
		GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
		/// <summary>
		/// Comma-separated status codes from RXStatus, passed unchanged to the report query.
		/// </summary>
		String strRXStatus = String.Empty;
		/// <summary>
		/// Plan filter for the query; 0 when the "Select All" row is chosen.
		/// </summary>
		Int64 InsPlanId = 0;
		/// <summary>
		/// Totals table that GetData takes from the second result table.
		/// </summary>
		DataTable dtTotal = new DataTable();
		#endregion

		#region "Event Methods"

		private void PaidPrescriptionLog_Load(System.Object sender, System.EventArgs e)
		{
			try
			{
				DefaultSettings();
				dgvReport.Visible = false;
				pnlSummaryDetails.Visible = false;
				dgvSummary.Visible = false;
				// Default range runs from one month before the application's current date up to
				// that date. AddMonths clamps to the last valid day, so a 31st maps to the end of
				// a shorter month.
				dtpFrom.Value = (System.DateTime)GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1);
				dtpTo.Value = (System.DateTime)GlobalData.GlobalVariables.CurrentDate.Date;
				dtpFrom.Focus();
				dtpFrom.Select();
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "PaidPrescriptionLog_Load", ex.Message, ex);
			}
		}

		#region "Functional Events"
		private void BindPlans()
		{
			try
			{
				Insurance objIns = new Insurance();
				var dtPlanCode = objIns.ListCombo();
				// A blank row is added at the top as the "Select All" entry, and its RecordID is
				// left unset. GetData therefore checks SelectedIndex 0 rather than this row's
				// value.
				DataRow row = dtPlanCode.NewRow();
				// The caption is written by position into the second column, so it shows in the
				// list only if that column is PlanCode, the DisplayMember.
				row[1] = "Select All";
				dtPlanCode.Rows.InsertAt(row, 0);
				// Accepting the change makes the inserted row count as unchanged data, like the
				// rows that were loaded.
				dtPlanCode.AcceptChanges();
				cmbPlan.DataSource = dtPlanCode;
				cmbPlan.ValueMember = "RecordID";
				cmbPlan.DisplayMember = "PlanCode";
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "BindPlans", ex.Message, ex);
			}
		}

		private void DefaultSettings()
		{
		}
		#endregion

		#region "Close Form"

		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		private void SetSearchGrid()
		{

		}

		#region "Methods"

		public void RXStatus()
		{
			try
			{
				// Each checked box adds its own code: Paid Cash adds 1, Transmitted adds 3 and
				// Paid By Ins adds 5, always in ascending order. The branches cover all eight
				// combinations; for example, Paid Cash with Paid By Ins gives "1,5".
				if (chkPaidCash.Checked == true && chkTransmitted.Checked == true && chkPaidByIns.Checked == true)
				{
					strRXStatus = "1,3,5";
				}
				else if (chkPaidCash.Checked == true && chkTransmitted.Checked == true)
				{
					strRXStatus = "1,3";
				}
				else if (chkPaidCash.Checked == true && chkPaidByIns.Checked == true)
				{
					strRXStatus = "1,5";
				}
				else if (chkTransmitted.Checked == true && chkPaidByIns.Checked == true)
				{
					strRXStatus = "3,5";
				}
				else if (chkPaidByIns.Checked == true)
				{
					strRXStatus = "5";
				}
				else if (chkTransmitted.Checked == true)
				{
					strRXStatus = "3";
				}
				else if (chkPaidCash.Checked == true)
				{
					strRXStatus = "1";
				}
				else
				{
					strRXStatus = "";
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "RXStatus", ex.Message, ex);
			}
		}

		private void BindGrid()
		{

		}
		public string Flag = "";
		DataSet dsDetail = null;
		DataSet dsSummary = null;
		DataTable dtDetail = null;
		DataTable dtSummar = null;

		#endregion


		private void GetData()
		{
			try
			{
				// Fresh containers on each run. If the query returns null, dtDetail and dtSummar
				// stay empty, so the no-records branch and the empty-summary branch both run.
				dsDetail = new System.Data.DataSet();
				dsSummary = new System.Data.DataSet();
				dtDetail = new DataTable();
				dtSummar = new DataTable();

				RXStatus();
				// Index 0 is the "Select All" row from BindPlans, whose RecordID is unset, so 0 is
				// sent as the plan id instead.
				if (cmbPlan.SelectedIndex == 0)
					InsPlanId = 0;
				else
					InsPlanId = Convert.ToInt64(cmbPlan.SelectedValue.ToString());

				// Dates are parsed from the pickers' displayed text. btnGenReport_Click has
				// already checked that From is not after To.
				dsDetail = objReport.PaidPrescriptionLogDetail(InsPlanId, Convert.ToDateTime(dtpFrom.Text.Trim()), Convert.ToDateTime(dtpTo.Text.Trim()), strRXStatus);
				if (dsDetail != null)
				{
					// The result is expected to hold three tables in this order: detail rows, one
					// totals row, and per-plan summary rows.
					dtDetail = dsDetail.Tables[0];
					dtTotal = dsDetail.Tables[1];
					dtSummar = dsDetail.Tables[2];
					dsDetail.Dispose();
				}

				if (dtDetail.Rows.Count > 0)
				{
					dgvReport.Visible = true;
					pnlSummaryDetails.Visible = true;
					dgvReport.DataSource = dtDetail;
					// Shows the row count in the tab caption; 12 detail rows give "Report (12 Rxs)
					// ".
					tabPaidPrescriptionTab.TabPages[0].Text = "Report (" + dtDetail.Rows.Count + " Rxs) ";
					SetReportColumnWidth();
					// Totals are read only when detail rows exist, so on an empty result the strip
					// keeps being hidden by the else branch.
					getTotal(dsDetail.Tables[1]);

					dtDetail.Dispose();
					dtTotal.Dispose();
				}
				else
				{
					// With no detail rows the grid is unbound and hidden, and the caption is reset
					// so no count from an earlier run stays.
					Validation.v.MsgBox("Record not Found..!!");
					dgvReport.DataSource = null;
					tabPaidPrescriptionTab.TabPages[0].Text = "Report";
					dgvReport.Visible = false;
					pnlSummaryDetails.Visible = false;
				}

				// The summary is handled on its own, so its grid can show plans even when the
				// detail grid is empty.
				if (dtSummar.Rows.Count > 0)
				{
					dgvSummary.Visible = true;
					dgvSummary.DataSource = dtSummar;
					// 3 plans give the caption "Summary(3Plans) ".
					tabPaidPrescriptionTab.TabPages[1].Text = "Summary(" + dtSummar.Rows.Count + "Plans) ";
					dtSummar.Dispose();
				}
				else
				{
					dgvSummary.Visible = false;
					dgvSummary.DataSource = null;
					tabPaidPrescriptionTab.TabPages[1].Text = "Summary";
				}

			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "GetData", ex.Message, ex);
			}
		}

		#region "Set Data in Summary panel at Bottom"

		/// <summary>
		/// The parameter hides the field of the same name. Only row 0 of the table is read, and
		/// with no rows the labels and panel are left as they were.
		/// </summary>
		public void getTotal(DataTable dtTotal)
		{
			try
			{
				if (dtTotal.Rows.Count > 0)
				{
					lblRx.ForeColor = Color.Blue;
					lblAWP.ForeColor = Color.Blue;
					lblFee.ForeColor = Color.Blue;
					lblCopay.ForeColor = Color.Blue;
					lblTotal.ForeColor = Color.Blue;
					lblAcqCost.ForeColor = Color.Blue;
					lblNetProfit.ForeColor = Color.Blue;

					pnlSummaryDetails.Visible = true;
					if (string.IsNullOrEmpty(dtTotal.Rows[0]["Rx #"].ToString()))
					{
						lblRx.Text = "0";
					}
					else
					{
						lblRx.Text = dtTotal.Rows[0]["Rx #"].ToString();
					}

					if (string.IsNullOrEmpty(dtTotal.Rows[0]["InsPaid"].ToString()))
					{
						lblAWP.Text = "0.00";
					}
					else
					{
						// The InsPaid total goes into lblAWP, which sits beside the "Ins Paid :"
						// caption. Two decimals are fixed, so 1234.5 shows as "1234.50".
						lblAWP.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["InsPaid"].ToString()));
					}

					if (string.IsNullOrEmpty(dtTotal.Rows[0]["PatPaid"].ToString()))
					{
						lblCopay.Text = "0.00";
					}
					else
					{
						lblCopay.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PatPaid"].ToString()));
					}

					if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
					{
						lblTotal.Text = "0.00";
					}
					else
					{
						lblTotal.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
					}

					if (string.IsNullOrEmpty(dtTotal.Rows[0]["AcqCost"].ToString()))
					{
						lblAcqCost.Text = "0.00";
					}
					else
					{
						lblAcqCost.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["AcqCost"].ToString()));
					}

					if (string.IsNullOrEmpty(dtTotal.Rows[0]["NetProfit"].ToString()))
					{
						lblNetProfit.Text = "0.00";
					}
					else
					{
						lblNetProfit.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["NetProfit"].ToString()));
					}

					if (string.IsNullOrEmpty(dtTotal.Rows[0]["Fee"].ToString()))
					{
						lblFee.Text = "0.00";
					}
					else
					{
						lblFee.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
					}
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "getTotal", ex.Message, ex);
			}
		}
		#endregion

		/// <summary>
		/// Rewrites the amount columns of the summary table in place as two-decimal strings; 12.3
		/// becomes "12.30". It runs each time the Summary tab is selected, so values already
		/// written are parsed and written again.
		/// </summary>
		public void FormateSummary()
		{
			try
			{
				if (dtSummar != null)
				{
					for (int intRecCount = 0; intRecCount <= dtSummar.Rows.Count - 1; intRecCount++)
					{
						dtSummar.Rows[intRecCount]["InsPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[intRecCount]["InsPaid"].ToString()));
						dtSummar.Rows[intRecCount]["PatPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[intRecCount]["PatPaid"].ToString()));
						dtSummar.Rows[intRecCount]["Total"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[intRecCount]["Total"].ToString()));
						dtSummar.Rows[intRecCount]["AcqCost"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[intRecCount]["AcqCost"].ToString()));
						dtSummar.Rows[intRecCount]["NetProfit"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[intRecCount]["NetProfit"].ToString()));
						dtSummar.Rows[intRecCount]["Fee"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[intRecCount]["Fee"].ToString()));
					}
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "FormateSummary", ex.Message, ex);
			}
		}
		#region "Button Click Events"

		private void btnGenReport_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Focus goes back to the From date first, so it lands there for the next search
				// whatever the outcome.
				dtpFrom.Focus();
				dtpFrom.Select();
				DateTime FromDate;
				DateTime ToDate;
				FromDate = Convert.ToDateTime(dtpFrom.Text);
				ToDate = Convert.ToDateTime(dtpTo.Text);
				// Equal dates pass, because Compare returns 0; only a From date later than To is
				// rejected.
				if (DateTime.Compare(FromDate, ToDate) > 0)
				{
					MessageBox.Show("From Date should be less than To date");
					return;
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;
					GetData();
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "btnGenReport_Click", ex.Message, ex);
			}
			finally
			{
				// Restores the cursor on every path, including the early return and exceptions.
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion
		#endregion

		#region "Data grid view settings"
		private void SetSummaryColumnWidth()
		{
			try
			{
				// Columns are sized only when the grid is bound with rows. The named columns must
				// exist in the summary table, or the exception is reported by the catch.
				if (dgvSummary.Rows.Count > 0)
				{
					ClsGeneral.DgvSetting(dgvSummary, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rx #", "");
					dgvSummary.DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
					dgvSummary.Columns["Rx #"].Width = 102;
					dgvSummary.Columns["Plan"].Width = 175;
					dgvSummary.Columns["InsPaid"].Width = 110;
					dgvSummary.Columns["PatPaid"].Width = 110;
					dgvSummary.Columns["Total"].Width = 120;
					dgvSummary.Columns["AcqCost"].Width = 120;
					dgvSummary.Columns["NetProfit"].Width = 120;
					dgvSummary.Columns["Fee"].Width = 100;

				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "SetSummaryColumnWidth", ex.Message, ex);
			}
		}

		private void SetReportColumnWidth()
		{
			try
			{
				// Column names are looked up by text, so renaming a column in the query result
				// makes this fail into the catch.
				if (dgvReport.Rows.Count > 0)
				{
					ClsGeneral.DgvSetting(dgvReport, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rx#,Qty", "SNo");
					dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
					dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

					dgvReport.Columns["SNo"].HeaderText = "";
					dgvReport.Columns["SNo"].Width = 30;
					dgvReport.Columns["Dated"].Width = 65;
					dgvReport.Columns["Fill Date"].Width = 70;
					dgvReport.Columns["Rx#"].Width = 70;
					dgvReport.Columns["Patient Name"].Width = 145;
					dgvReport.Columns["Drug Name"].Width = 165;
					dgvReport.Columns["Qty"].Width = 50;
					dgvReport.Columns["Plan"].Width = 70;
					dgvReport.Columns["InsPaid"].Width = 70;
					dgvReport.Columns["PatPaid"].Width = 60;
					dgvReport.Columns["Total"].Width = 70;
					dgvReport.Columns["AcqCost"].Width = 70;
					dgvReport.Columns["NetProfit"].Width = 70;
					dgvReport.Columns["Fee"].Width = 50;
					// RxStatus is returned with each row but hidden from view.
					dgvReport.Columns["RxStatus"].Visible = false;

					// For numeric values, "0.00##" shows two to four decimals: 3.5 shows as "3.50"
					// and 3.14159 as "3.1416".
					dgvReport.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
					dgvReport.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
					dgvReport.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
					dgvReport.Columns["Total"].DefaultCellStyle.Format = "0.00##";
					dgvReport.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
					dgvReport.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";

				}

			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "SetReportColumnWidth", ex.Message, ex);
			}
		}
		#endregion

		private void tabPaidPrescriptionTab_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Sizing and formatting wait until the Summary tab is shown; the grid is bound
				// earlier in GetData.
				if (tabPaidPrescriptionTab.SelectedTab.Name == "Summary")
				{
					SetSummaryColumnWidth();
					FormateSummary();
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "tabPaidPrescriptionTab_SelectedIndexChanged", ex.Message, ex);
			}
		}

		#region "Printing"

		private void btnPrintSummary_Click(System.Object sender, System.EventArgs e)
		{
			// Prints only the grid on the selected tab, and only when it has rows; otherwise the
			// click does nothing.
			if (dgvReport.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Report")
			{
				PrintReport();
			}
			else if (dgvSummary.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Summary")
			{
				PrintSummary();
			}
		}

		private void PrintSummary()
		{
			try
			{
				// Hands the summary grid, this document, a title and the date range to ClsGeneral
				// before the preview opens; the preview then raises printDocument2's PrintPage.
				ClsGeneral.DgvPrinting(dgvSummary, printDocument2, "Profit Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
				ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument2, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
			}
		}

		private void PrintReport()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Same as PrintSummary but for the detail grid and printDocument1; the wait cursor
				// is not restored here.
				ClsGeneral.DgvPrinting(dgvReport, printDocument1, "Profit Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
				ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
			}
		}


		private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				// DrawDataGridView returns true while rows remain. Setting HasMorePages makes the
				// document raise PrintPage again for the next page.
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
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				// Same paging loop as printDocument2, used for the detail report.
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
		#endregion

		private void btnGenReport_Enter(System.Object sender, System.EventArgs e)
		{
			// Keyboard focus reuses the mouse-hover handlers, so a focused button looks the same
			// as a hovered one.
			btnGenReport_MouseEnter(sender, e);
		}

		private void btnGenReport_Leave(System.Object sender, System.EventArgs e)
		{
			btnGenReport_MouseLeave(sender, e);
		}

		private void btnGenReport_MouseEnter(System.Object sender, System.EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnGenReport_MouseLeave(System.Object sender, System.EventArgs e)
		{
			// Restores the button's normal look according to its current Enabled state.
			ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
		}

		private void btnExport_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Exports the grid on the selected tab, using a different base name for each tab;
				// progressBar1 is handed over to show the export's progress.
				if (dgvReport.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Report")
				{
					ClsGeneral.ExportReport(dgvReport, "PaidPrescription", progressBar1);
				}
				else if (dgvSummary.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Summary")
				{
					ClsGeneral.ExportReport(dgvSummary, "SummaryPaidPrescription", progressBar1);
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("PaidPrescriptionLog", "btnExport_Click", ex.Message, ex);
			}
		}

		private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter. The Enter key chain runs From, To, Plan, Paid Cash,
			// Transmitted, Paid By Ins and then Generate Report.
			if (e.KeyChar == 13)
			{
				dtpTo.Focus();
				dtpTo.Select();
			}
		}

		private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				cmbPlan.Focus();
			}
		}

		private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				chkPaidCash.Focus();
				chkPaidCash.Select();
			}
		}

		private void chkPaidCash_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				chkTransmitted.Focus();
				chkTransmitted.Select();
			}
		}

		private void chkTransmitted_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				chkPaidByIns.Focus();
				chkPaidByIns.Select();
			}
		}

		private void chkPaidByIns_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				btnGenReport.Focus();
				btnGenReport.Select();
			}
		}

		private void PaidPrescriptionLog_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				this.Close();
			}
		}

		private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// Any error from the sorting helper is dropped silently, so a failed header click
				// leaves the grid as it was.
				ClsGeneral.DgvSortingSetting(dgvReport);
			}
			catch
			{
			}
		}

		private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				ClsGeneral.DgvSortingSetting(dgvSummary);
			}
			catch
			{
			}
		}
	}
}
