/*
 * Shows a patient's medical conditions in a grid and lets the user add more. On load,
 * medconditions queries the database for the IDs in PatientID and binds the result, then
 * dgvsetting1 formats the columns. The add button opens a popup dialog for the same patient and
 * reloads the grid when it closes. PatientID must be set before the form loads, because Load reads
 * it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BelmeRix.PopUp;
using GARLADOR.BLL;

namespace BelmeRix.Patients
{
	public partial class PatientMedCondition : Form
	{
		/// <summary>
		/// Empty or "0" means no patient, and the grid stays unfilled.
		/// </summary>
		public string PatientID = "";

		public PatientMedCondition()
		{


			Tag = true;
			InitializeComponent();
		}

		/// <summary>
		/// Scratch results shared by the focus handlers below.
		/// </summary>
		System.Windows.Forms.Control[] Allctrls;
		string[] CtrlNames;

		#region "General Control's Events"
		private void obj_KeyDown_Enter(object sender, System.EventArgs e)
		{

			// Searches nested panels by the sender's name, and the first match gets the highlight
			// colour.
			Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
			if (Allctrls.Length > 0)
				GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);


		}
		private void obj_KeyDown_Leave(object sender, System.EventArgs e)
		{

			Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
			if (Allctrls.Length > 0)
				GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);



		}

		/// <summary>
		/// Keyboard focus reuses the hover styling, so both look the same.
		/// </summary>
		private void btnClose_Enter(object sender, System.EventArgs e)
		{
			btnClose_MouseEnter(sender, e);
		}

		private void btnClose_Leave(object sender, System.EventArgs e)
		{
			btnClose_MouseLeave(sender, e);
		}

		private void btnClose_MouseEnter(object sender, System.EventArgs e)
		{
			GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnClose_MouseLeave(object sender, System.EventArgs e)
		{
			// Restores the normal look according to the button's current Enabled state.
			GARLADOR.ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
		}

		#endregion

		#region Events

		private void PatientMedCondition_Load(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				medconditions();

			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);

			}

			finally
			{
				// The finally block runs even when loading fails, so the exit button still gets
				// focus.
				btnClose.Focus();
				btnClose.Select();
				Cursor.Current = Cursors.Arrow;
			}

		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void btnAddMedCondi_Click(object sender, System.EventArgs e)
		{
			try
			{

				if ((PatientID.Trim() != "") && (PatientID.Trim() != "0"))
				{
					BelmeRix.PopUp.PatientMedConditions s = new BelmeRix.PopUp.PatientMedConditions();
					PatientAllergyInfo patientmedcondition = new PatientAllergyInfo();
					s.PatientId = PatientID.Trim();
					GARLADOR.ClsGeneral.MDIFormSetting(s);
					s.ShowDialog();
					// Reloads after the dialog closes so that newly added conditions appear.
					medconditions();
				}
				else
				{
					GARLADOR.Validation.v.MsgBox("Invalid Patient.");
				}
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
			}

		}
		private void medconditions()
		{
			try
			{
				// Only digits are accepted, optionally comma-separated with spaces: "12, 15"
				// passes but "12a" fails, and then the grid is left as it was.
				if ((PatientID.Trim() != "") && (PatientID.Trim() != "0")
					&& System.Text.RegularExpressions.Regex.IsMatch(PatientID.Trim(), @"^\d+(\s*,\s*\d+)*$"))
				{
					DataTable dtreminder;
					// SNo numbers the rows from 1 in record-id order. The left join keeps rows
					// with an unmatched condition id, leaving Condition null.
					dtreminder = DB.GetData("Select row_number() over (order by medi.recordid asc ) as 'SNo',medi.Recordid,medcon.Condition from Rx_MediCondAdded medi left join rx_medconditions medcon on medi.conditionid = medcon.recordid where medi.PatientId in (" + PatientID.Trim() + ")");
					if (dtreminder.Rows.Count > 0)
					{
						dgvmedcond.DataSource = dtreminder;
						dgvsetting1();
					}
					else
					{
						// Clears the grid so an earlier result doesn't linger.
						dgvmedcond.DataSource = null;
					}
				}
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
			}
		}
		private void dgvsetting1()
		{
			try
			{
				if (dgvmedcond.Rows.Count > 0)
				{
					GARLADOR.ClsGeneral.DgvSetting(dgvmedcond);

					dgvmedcond.DefaultCellStyle.Font = new System.Drawing.Font(dgvmedcond.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);
					// These column names come from the query's aliases, so renaming them in the
					// SQL breaks these lookups.
					dgvmedcond.Columns["Recordid"].Visible = false;
					try
					{
						dgvmedcond.Columns["SNo"].Width = 30;
						dgvmedcond.Columns["SNo"].HeaderText = "";
					}
					catch
					{
						dgvmedcond.Columns["SNo"].Width = 30;
						dgvmedcond.Columns["SNo"].HeaderText = "";
					}
				}
			}
			catch
			{
				throw;
			}
		}
		#endregion

	}
}
