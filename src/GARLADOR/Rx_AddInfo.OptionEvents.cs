/*
 * Event handlers for the Rx_AddInfo form that keep its option controls consistent. Checkboxes
 * enable or disable the inputs that depend on them, and the two repack-charge options are kept
 * from both being checked. A PRN choice can force a treatment choice, and Escape either closes the
 * form or saves. The PRN handler does nothing while islocked is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.Utils;
using GARLADOR.BLL;
namespace GARLADOR
{
	public partial class Rx_AddInfo : System.Windows.Forms.Form
	{
		#region Event Handling
		
		/// <summary>
		/// All six split-quantity boxes follow the checkbox; disabling them leaves their values in
		/// place.
		/// </summary>
		private void splitlabelsetting()
		{
			txtSplitQty1.Enabled = chkSplitLabels.Checked;
			txtSplitQty2.Enabled = chkSplitLabels.Checked;
			txtSplitQty3.Enabled = chkSplitLabels.Checked;
			txtSplitQty4.Enabled = chkSplitLabels.Checked;
			txtSplitQty5.Enabled = chkSplitLabels.Checked;
			txtSplitQty6.Enabled = chkSplitLabels.Checked;
		}
		/// <summary>
		/// Checking this clears chkRepackCharges, so both repack options cannot end up checked from
		/// this side.
		/// </summary>
		private void chkRepackChargesWithDispense_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkRepackChargesWithDispense.Checked)
				chkRepackCharges.Checked = false;
			// Only an empty or zero charge gets the store default, so a charge already typed in is
			// kept. Unchecking clears and disables the box.
			if(chkRepackChargesWithDispense.Checked)
			{
				txtRePackCharges.Enabled = true;
				if(txtRePackCharges.Text.Trim()==""||txtRePackCharges.Text.Trim()=="0")
					txtRePackCharges.Text = ClsGeneral.GetDataField(DB.GetData("select top 1 isnull(RePackCharges,0) RePackCharges from RX_Miscellaneous"), "RePackCharges", 0);
			}
			else
			{
				txtRePackCharges.Text = "";
				txtRePackCharges.Enabled = false;
			}
		}
		/// <summary>
		/// Alternate days uses a start date in place of the weekday group, and LoadRxDays is called
		/// for rows 1 to 6 with "chkdaily" and false.
		/// </summary>
		private void chkAlternateDays_CheckedChanged(object sender, System.EventArgs e)
		{
			dtStartDate.Enabled = chkAlternateDays.Checked;
			grpdays.Enabled = !chkAlternateDays.Checked;
			for(int i = 1 ; i<= 6; i++)
			{
				LoadRxDays(i,"chkdaily",false);
			}
		}
		private void cmbPRN_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(islocked)return;
			// Only PRN index 1 changes treatment, setting it to index 2.
			if(cmbPRN.SelectedIndex==1)
			{
				cmbTreatment.SelectedIndex = 2;
			}
		}
		private void button2_Click_1(object sender, System.EventArgs e)
		{
			panel1.Visible = !panel1.Visible;
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			saveclick();
		}

		private void Rx_AddInfo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// If isMARTimingChange is set, Escape closes without saving; otherwise it saves the
			// same way button4 does.
			if(e.KeyCode == Keys.Escape)
			{
				if(isMARTimingChange)
				{
					Close();
				}
				else
				{
					saveclick();
				}
			}
		}

		private void chkOtherTime_CheckedChanged(object sender, System.EventArgs e)
		{
			othertimesetting();
		}

		private void othertimesetting()
		{
			txtOtherTime.Enabled = chkOtherTime.Checked;
			cmbOtherTime.Enabled = chkOtherTime.Checked;
			// The second-time controls depend only on the combo index being above 0, not on the
			// checkbox.
			cmbOtherTime1.Enabled =cmbOtherTime.SelectedIndex>0;
			cmbOtherShift1.Enabled =cmbOtherTime.SelectedIndex>0;
			txtOtherQty1.Enabled =cmbOtherTime.SelectedIndex>0;
			dtOtherTimeStartDate.Enabled =cmbOtherTime.SelectedIndex>0;
		}

		private void cmbOtherTime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbOtherTime1.Enabled =cmbOtherTime.SelectedIndex>0;
			cmbOtherShift1.Enabled =cmbOtherTime.SelectedIndex>0;
			txtOtherQty1.Enabled =cmbOtherTime.SelectedIndex>0;
			dtOtherTimeStartDate.Enabled =cmbOtherTime.SelectedIndex>0;
		}
		#endregion
	}
}
