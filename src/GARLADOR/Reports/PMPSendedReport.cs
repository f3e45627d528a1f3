/*
 * Lets a user with the right permission pick a date range and list sent PMP transactions in a
 * grid, with per-row buttons to read the stored request, read the response or add a response. The
 * constructor checks rights before building the controls. Load sets the default range and creates
 * objPMP, which the Request and ReadResponse buttons need. GetData is the single refresh path: the
 * Generate button calls it, and so do the popups when they report success. The column names set in
 * SetDisplayColumnWidth and read in the click handlers must match the columns of the table the
 * report returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GlobalData;
using GARLADOR.BLL;
using System.Configuration;
using GARLADOR.PMP;
using GARLADOR.Reports;
namespace GARLADOR.Reports
{
	public partial class PMPSendedReport : Form
	{
		/// <summary>
		/// Created in Load and used only by the Request and ReadResponse branches of
		/// dgvReport_CellClick.
		/// </summary>
		PMBProcess objPMP;
		Insurance objInsurance = new Insurance();
		GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
		/// <summary>
		/// Replaced with a fresh result set on every GetData call; only its first table is bound.
		/// </summary>
		DataSet dsReport;
		DataTable dtRxId;
		 /// <summary>
		 /// Holds the rights string from ClsGeneral.GetUserRights for screen "223"; only
		 /// "FullAccess" and "ReadOnly" let the form build.
		 /// </summary>
		 public string  Flag="";
		/// <summary>
		/// Rebuilt on each double-click as a comma-joined list of RXIDs for the clicked
		/// transaction.
		/// </summary>
		string AllRxId = "";
		/// <summary>
		/// Scratch holder for Controls.Find results, shared by the Enter and Leave colour handlers.
		/// </summary>
		Control[] Allctrls;
		public PMPSendedReport()
		{
			try
			{
                // Tag stores the rights result as a boxed bool, and InitializeComponent runs only
                // when it is true.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                     Close();
                else
				    InitializeComponent();
			}
			catch (Exception ex)
			{
                v.MsgBox( ex.Message  );
				BLL.Errorlog.WriteError("PMPSendedReport", "PMPSendedReport", ex.Message, ex);
			}
		}
        private bool CheckUserRights()
        {
            try
            {
                // Any other rights value, or any exception here, yields false.
                Flag = ClsGeneral.GetUserRights("223");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                 v.MsgBox( ex.Message  );
                BLL.Errorlog.WriteError("PMPSendedReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
		private void PMPSendedReport_Load(object sender, EventArgs e)
		{
			try
			{
				dtpFrom.Focus();
				dtpFrom.Select();
				// Default range runs from one month before the current date up to the current
				// date, with time parts dropped.
				dtpFrom.Value = GlobalVariables.CurrentDate.Date.AddMonths(-1);
				dtpTo.Value = GlobalVariables.CurrentDate.Date;
				// The connection string is passed through ClsGeneral.DecodePassword before
				// PMBProcess gets it.
				objPMP = new PMBProcess(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
				// The designer creates btnResend disabled; this call passes true for it once the
				// form has loaded.
				ClsGeneral.EnabledButton(new Button[] { btnResend }, true);
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				BLL.Errorlog.WriteError("PMPSendedReport", "PMPSendedReport_Load", ex.Message, ex);
			}
		}
		private void btnReport_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// Only a From date later than the To date is rejected, so both pickers on the same
				// day is a valid range.
				if (DateTime.Compare(Convert.ToDateTime(dtpFrom.Text), Convert.ToDateTime(dtpTo.Text)) > 0)
				{
					MessageBox.Show("From Date should be less than To Date");
					dtpFrom.Focus();
					dtpFrom.Select();
				}
				else
					GetData();
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				BLL.Errorlog.WriteError("PMPSendedReport", "btnReport_Click", ex.Message, ex);
			}
			finally
			{
				// Runs even when validation or loading throws, so the wait cursor set above never
				// stays on.
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		private void GetData()
		{
			try
			{
				dsReport = new DataSet();
				dsReport =  (DataSet)objReport.PMPSendedReport(Convert.ToDateTime(dtpFrom.Text.Trim()), Convert.ToDateTime(dtpTo.Text.Trim()));
				if (dsReport.Tables[0].Rows.Count > 0)
				{
					this.dgvReport.Visible = true;
					// More than one column means an earlier load already added the three button
					// columns; they are removed before rebinding so SetDisplayColumnWidth does not
					// add duplicates with the same names.
					if (dgvReport.Columns.Count > 1)
					{
						dgvReport.CurrentCell = null;
						dgvReport.Columns.Remove("Request");
						dgvReport.Columns.Remove("ReadResponse");
						dgvReport.Columns.Remove("AddResponse");
					}
					dgvReport.DataSource = dsReport.Tables[0];
					SetDisplayColumnWidth();
				}
				else
				{
                    // With no rows the grid is unbound and focus returns to the From picker.
                    v.MsgBox("Record not found..!!");
					dgvReport.DataSource = null;
					dtpFrom.Focus();
					dtpFrom.Select();
					return;
				}
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				BLL.Errorlog.WriteError("PMPSendedReport", "GetData", ex.Message, ex);
			}
		}
		private void SetDisplayColumnWidth()
		{
			try
			{
				// Button columns are appended after the bound data columns, and their names are
				// what GetData removes and CellClick dispatches on.
				DataGridViewButtonColumn btnReq = new DataGridViewButtonColumn();
				btnReq.HeaderText = "";
				btnReq.Text = "Read Request";
				btnReq.Name = "Request";
				btnReq.Width = 80;
				btnReq.UseColumnTextForButtonValue = true;
				dgvReport.Columns.Add(btnReq);

				DataGridViewButtonColumn btnResponse = new DataGridViewButtonColumn();
				btnResponse.HeaderText = "";
				btnResponse.Text = "ReadResponse";
				btnResponse.Name = "ReadResponse";
				btnResponse.Width = 85;
				btnResponse.UseColumnTextForButtonValue = true;
				dgvReport.Columns.Add(btnResponse);

				DataGridViewButtonColumn btnAddResponse = new DataGridViewButtonColumn();
				btnAddResponse.HeaderText = "";
				btnAddResponse.Text = "Add Response";
				btnAddResponse.Name = "AddResponse";
				btnAddResponse.Width = 80;
				btnAddResponse.UseColumnTextForButtonValue = true;
				dgvReport.Columns.Add(btnAddResponse);

				ClsGeneral.DgvSetting(dgvReport, false, "", "SNo");
				// AllRxId and IsAccepted are hidden but still read: IsAccepted decides which
				// CellClick actions are allowed.
				dgvReport.Columns["AllRxId"].Visible = false;
				dgvReport.Columns["IsAccepted"].Visible = false;
				dgvReport.Columns["SNo"].Width = 30;
				dgvReport.Columns["SNo"].HeaderText = "";
				dgvReport.Columns["TransType"].HeaderText = "Type";
				dgvReport.Columns["Transaction Control No."].Width = 150;
				dgvReport.Columns["TransType"].Width = 100;
				dgvReport.Columns["Total Rx"].Width = 85;
				dgvReport.Columns["Sent Date"].Width = 70;
				dgvReport.Columns["From Date"].Width = 75;
				dgvReport.Columns["To Date"].Width = 75;
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				BLL.Errorlog.WriteError("PMPSendedReport", "SetDisplayColumnWidth", ex.Message, ex);
			}
		}
		private void onlyread()
		{
			try
			{
				// The loop starts at index 1, so the first column's ReadOnly setting is left
				// unchanged.
				for (int i = 1; i < dgvReport.Columns.Count; i++)
				{
					dgvReport.Columns[i].ReadOnly = true;
				}
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				BLL.Errorlog.WriteError("PMPSendedReport", "onlyread", ex.Message, ex);
			}
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				dtRxId = new DataTable();
				AllRxId = "";
				// RowIndex -1 is the header row, so header double-clicks do nothing.
				if (e.RowIndex > -1)
				{
					PMPAllRxIdRecord obj = new PMPAllRxIdRecord();
					// Fetches RXIDs for this transaction control number that are sent and not
					// reversed, with single quotes doubled inside the literal.
					dtRxId = DB.GetData("select RXID from rx_pmpprocess where TransControlNo='" + Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["Transaction Control No."].Value).Replace("'", "''") + "' and IsSent=1 and IsReveresed=0");
					if (dtRxId.Rows.Count > 0)
					{
						for (int i = 0; i < dtRxId.Rows.Count; i++)
						{
							// Example: RXIDs 12 and 15 give "12,15,", and the trim below turns
							// that into "12,15".
							AllRxId = AllRxId + dtRxId.Rows[i]["RXID"].ToString() + ",";
						}
						// A lone comma only arises from a single row whose RXID text is empty, and
						// it is treated as no IDs.
						if (AllRxId == ",")
							AllRxId = "";
						else if ((AllRxId != ",") && (AllRxId != ""))
						{
							AllRxId = AllRxId.Substring(0, AllRxId.Length - 1);
						}
					}
					obj.TransControlNo = dgvReport.Rows[e.RowIndex].Cells["Transaction Control No."].Value.ToString();
					// The row counts as reversed when TransType, trimmed and lowercased, equals
					// "reversed".
					obj.isrevered = dgvReport.Rows[e.RowIndex].Cells["TransType"].Value.ToString().Trim().ToLower() == "Reversed".ToLower() ? true : false;
					obj.RxId = AllRxId;
					ClsGeneral.FormSetting(obj);
					obj.FormBorderStyle = FormBorderStyle.FixedSingle;
					ClsGeneral.BackGroundPopup(obj);
					// The grid is reloaded only when the popup reports a result.
					if (obj.IsResult)
						GetData();
				}
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMPSendedReport", "dgvReport_CellDoubleClick", ex.Message, ex);
			}
		}
		private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex > -1)
				{
					// Actions are chosen by the name of the clicked column, and clicks on data
					// columns fall through untouched.
					if (dgvReport.Columns[e.ColumnIndex].Name == "AddResponse")
					{
						// A response can be added only while IsAccepted is "no", compared
						// case-insensitively.
						if (dgvReport.CurrentRow.Cells["IsAccepted"].Value.ToString().ToLower() == "no")
						{
							AddResponse obj = new AddResponse();
							// The lowercase column name still matches, because DataGridView looks
							// columns up by name without regard to case.
							obj.TransControlNo = dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString();
							ClsGeneral.FormSetting(obj);
							obj.FormBorderStyle = FormBorderStyle.FixedSingle;
							ClsGeneral.BackGroundPopup(obj);
							obj.txtResponse.Focus();
							if (obj.IsSuccess)
								this.GetData();
						}
						else
						{
                            v.MsgBox("Response already added..!!");
							return;
						}
					}
					else if (dgvReport.Columns[e.ColumnIndex].Name == "Request")
					{
						TestReadData frm = new TestReadData();
						frm.Text = "PMP Report Request Detail-TCN # " + dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString();
						// textBox2 shows the stored complete request text, and textBox1 shows
						// objPMP's formatted extraction of the same transaction.
						frm.textBox2.Text = objPMP.ReadData(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString(), "CompleteRequest");
						frm.textBox1.Text = objPMP.WriteToText(objPMP.ExtractRequest(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString()));
						ClsGeneral.FormSetting(frm);
						frm.FormBorderStyle = FormBorderStyle.FixedSingle;
						frm.ControlBox = true;
						ClsGeneral.BackGroundPopup(frm);
					}
					else if (dgvReport.Columns[e.ColumnIndex].Name == "ReadResponse")
					{
						// A response can be viewed only when IsAccepted is "yes".
						if (dgvReport.CurrentRow.Cells["IsAccepted"].Value.ToString().ToLower() == "yes")
						{
							TestReadData frm = new TestReadData();
							frm.Text = "PMP Report Response Detail-TCN # " + dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString();
							frm.textBox2.Text = objPMP.ReadData(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString(), "Response");
							frm.textBox1.Text = objPMP.WriteToText(objPMP.ExtractResponse(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString()));
							ClsGeneral.FormSetting(frm);
							frm.FormBorderStyle = FormBorderStyle.FixedSingle;
							frm.ControlBox = true;
							ClsGeneral.BackGroundPopup(frm);
						}
						else
						{
                            v.MsgBox("No Response available..!!");
							return;
						}
					}
				}
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMPSendedReport", "dgvReport_CellClick", ex.Message, ex);
			}
		}
		private void bynResend_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the resend popup without refreshing the grid afterwards.
				ResendReversePMPReport obj = new ResendReversePMPReport();
				ClsGeneral.FormSetting(obj);
				ClsGeneral.BackGroundPopup(obj);
			}
			catch (Exception ex)
			{
                 v.MsgBox( ex.Message  );
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMPSendedReport", "bynResend_Click", ex.Message, ex);
			}
		}
		private void groupBox2_Paint(object sender, PaintEventArgs e)
		{

		}
		/// <summary>
		/// Keyboard focus reuses the mouse-hover handlers, so tabbing onto any of the three buttons
		/// highlights it the same way.
		/// </summary>
		private void btnReport_Enter(object sender, EventArgs e)
		{
			btnReport_MouseEnter(sender, e);
		}

		private void btnReport_Leave(object sender, EventArgs e)
		{
			btnReport_MouseLeave(sender, e);
		}

		private void btnReport_MouseEnter(object sender, EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnReport_MouseLeave(object sender, EventArgs e)
		{
			// Passes the button's current Enabled state back to ClsGeneral.EnabledButton when the
			// pointer or focus leaves, and the cast assumes the sender is a Button.
			ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
		}

		private void dtpFrom_Enter(object sender, EventArgs e)
		{
			// Searches child controls recursively by the sender's Name and colours the first
			// match; both date pickers share this handler.
			Allctrls = this.Controls.Find(((Control)sender).Name, true);
			if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
		}

		private void dtpFrom_Leave(object sender, EventArgs e)
		{
			Allctrls = this.Controls.Find(((Control)sender).Name, true);
			if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
		}

		private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
		{
            // Character 13 is Enter, which moves focus from the From picker to the To picker and
            // then, below, on to Generate Report.
            if (e.KeyChar == Convert.ToChar(13))
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
		}

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnReport.Focus();
                btnReport.Select();
            }
        }

        private void PMPSendedReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; the designer also sets btnCancel as the CancelButton.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception thrown while applying the sort settings is ignored.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch { }
        }
	}
}
