/*
 * Loads one prescription's medication-administration timing settings from several tables into this
 * form's controls, and keeps the per-slot day checkboxes consistent while the user edits them.
 * loadMarTiming queries rx_setting, rx_process, rx_rxother, rx_splitLabels and rx_dispilltiming in
 * turn. It writes into controls found by a base name plus a slot number 1 to 6, such as cmbTime3
 * or Chkfriday3. The shared islocked flag is raised whenever code changes checkboxes, so the
 * CheckedChanged handlers that test it return early instead of cascading. HideAndShowTimingControl
 * switches between a five-checkbox text layout and six time/shift rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;

namespace GARLADOR
{
    public partial class Rx_AddInfo : Form
    {
        /// <summary>
        /// Fills the form in a fixed order: global settings, combo lists, other-time fields, PRN
        /// state, split labels, treatment, discontinue date, dose times, quantities and finally the
        /// weekday grid. The combo lists must be filled before their SelectedValue is set, or the
        /// stored codes would find no matching item.
        /// </summary>
        private void loadMarTiming()
        {
            long rxId;
            // If Rxid does not parse, TryParse leaves rxId at 0 and every query below runs with
            // that id.
            long.TryParse(Rxid, out rxId);

            // Only the first settings row is read, and isnull turns missing values into 0, so
            // DefaultRoute and SigCodeMandatory hold "0" when nothing is configured.
            DataTable dt = DB.GetData("select top 1 isnull(ShowOverDueBal,0) ShowOverDueBal, isnull(HL7Route,0) DefaultRoute ,isnull(SigCodeMandatory,0) SigCodeMandatory  from  Rx_setting");
            DefaultRoute = ClsGeneral.GetDataField(dt, "DefaultRoute");
            SigCodeMandatory = ClsGeneral.GetDataField(dt, "SigCodeMandatory");

            // A provisional treatment choice; it is set again from IsTreatment further down.
            cmbTreatment.SelectedIndex = 0;
            DataTable dtTemp = DB.GetData("Select patientid from rx_process where recordid = " + rxId);
            // The sig combo is filled for the prescription's patient, whose id is looked up in
            // rx_process first.
            fillSigInfoComb(ClsGeneral.GetDataField(dtTemp, "patientid"));
            fillComboRoute();

            // The isnull defaults mean a row with empty columns still loads: start date becomes
            // today, info becomes empty, and quantity, format, route and sig become "0".
            dtTemp = DB.GetData("Select isnull(OtherTimeStartDate,getdate())  OtherTimeStartDate,isnull(OtherTimeInfo,'') OtherTimeInfo,isnull(OtherTimeQty,'0') OtherTimeQty ,isnull(OtherTimeFormat,'0') OtherTimeFormat, isnull(RouteCode,'0') RouteCode,isnull(SigCode,'0') SigCode from rx_rxother where rxid=" + rxId + "");
            if (dtTemp.Rows.Count > 0)
            {
                cmbSigCode.SelectedValue = dtTemp.Rows[0]["SigCode"].ToString();
                cmbRoute.SelectedValue = dtTemp.Rows[0]["RouteCode"].ToString();
                // The stored OtherTimeFormat is used directly as a list index, so "2" selects the
                // third entry.
                cmbOtherTime.SelectedIndex = Convert.ToInt32(dtTemp.Rows[0]["OtherTimeFormat"].ToString());
                dtOtherTimeStartDate.Value = Convert.ToDateTime(dtTemp.Rows[0]["OtherTimeStartDate"].ToString()).Date;
                string OtherTimeInfo = dtTemp.Rows[0]["OtherTimeInfo"].ToString();
                txtOtherQty1.Text = dtTemp.Rows[0]["OtherTimeQty"].ToString();

                // OtherTimeInfo holds a time with an AM/PM suffix. For example, "08:00 PM" sets
                // the shift combo to index 1 and selects "08:00" in the time combo. A suffix that
                // is neither AM nor PM leaves the shift unchanged.
                if (OtherTimeInfo != "")
                {
                    if (OtherTimeInfo.Substring(OtherTimeInfo.Length - 2) == "AM")
                    {
                        cmbOtherShift1.SelectedIndex = 0;
                    }
                    else if (OtherTimeInfo.Substring(OtherTimeInfo.Length - 2) == "PM")
                    {
                        cmbOtherShift1.SelectedIndex = 1;
                    }
                    cmbOtherTime1.SelectedItem = OtherTimeInfo.Replace("AM", "").Replace("PM", "").Trim();

                }
                else
                {
                    cmbOtherTime1.SelectedIndex = 0;
                    cmbOtherShift1.SelectedIndex = 0;
                }
            }
            else
            {
                // With no rx_rxother row, every other-time control is reset. The route is set to
                // "0" and then to the configured default route by text when one exists.
                cmbOtherTime.SelectedIndex = 0;
                cmbOtherTime1.SelectedIndex = 0;
                cmbOtherShift1.SelectedIndex = 0;
                txtOtherQty1.Text = "";
                dtOtherTimeStartDate.Value = System.DateTime.Now.Date;
                cmbSigCode.SelectedValue = "0";                
                cmbRoute.SelectedValue = "0";
                if (DefaultRoute != "0")
                {
                    cmbRoute.Text = DefaultRoute;
                }
            }
            // The full rx_process row is kept in DtEditRxData and read field by field for the rest
            // of this method.
            DtEditRxData = DB.GetData("Select * from rx_process where recordid=" + rxId + "");
            // IsPRN is taken as an integer and cast to YesOrNo, whose name is then shown as the
            // combo text.
            YesOrNo PRN = (YesOrNo)Convert.ToInt32(GetDataField(DtEditRxData, "IsPRN"));
            emarid = GetDataField(DtEditRxData, "emarid");
            // islocked is raised while the PRN and other-time controls change, so handlers that
            // test it do nothing during the load.
            islocked = true;
            cmbPRN.Text = PRN.ToString();
            // A PRN prescription flagged IsOtherTime = "1" is shown as PRN "No" with the
            // other-time box checked and PrnType in its text box. Any other PRN prescription stays
            // "Yes" with the other-time fields cleared.
            if (cmbPRN.Text.ToUpper().ToString() == "YES")
            {
                if (GetDataField(DtEditRxData, "IsOtherTime") == "1")
                {
                    chkOtherTime.Checked = true;
                    cmbPRN.Text = YesOrNo.No.ToString();
                    txtOtherTime.Text = GetDataField(DtEditRxData, "PrnType");
                }
                else
                {
                    chkOtherTime.Checked = false;
                    cmbPRN.Text = YesOrNo.Yes.ToString();
                    txtOtherTime.Text = "";
                }
            }
            islocked = false;


            chkSplitLabels.Checked = false;
            txtSplitQty1.Text = "";
            txtSplitQty2.Text = "";
            txtSplitQty3.Text = "";
            txtSplitQty4.Text = "";
            txtSplitQty5.Text = "";
            txtSplitQty6.Text = "";

            QtyFilled = GetDataField(DtEditRxData, "QtyFilled");

            dtTemp = DB.GetData("Select active,LabelQty1,LabelQty2,LabelQty3,LabelQty4,LabelQty5,LabelQty6 from rx_splitLabels where rxid=" + rxId + "");
            // A split-label row counts as switched on only when active is exactly "1". With no
            // row, the box is unchecked and all six quantities are blank.
            if (dtTemp.Rows.Count > 0)
            {
                chkSplitLabels.Checked = GetDataField(dtTemp, "active") == "1" ? true : false;
                txtSplitQty1.Text = GetDataField(dtTemp, "LabelQty1");
                txtSplitQty2.Text = GetDataField(dtTemp, "LabelQty2");
                txtSplitQty3.Text = GetDataField(dtTemp, "LabelQty3");
                txtSplitQty4.Text = GetDataField(dtTemp, "LabelQty4");
                txtSplitQty5.Text = GetDataField(dtTemp, "LabelQty5");
                txtSplitQty6.Text = GetDataField(dtTemp, "LabelQty6");
            }
            else
            {
                chkSplitLabels.Checked = false;
                txtSplitQty1.Text = "";
                txtSplitQty2.Text = "";
                txtSplitQty3.Text = "";
                txtSplitQty4.Text = "";
                txtSplitQty5.Text = "";
                txtSplitQty6.Text = "";
            }
            // Runs only after the split-label checkbox and quantities have their loaded values.
            splitlabelsetting();

        

            // IsTreatment maps "1" to index 1 and "0" to index 2. Any other value, including an
            // empty one, maps to index 0.
            string th = GetDataField(DtEditRxData, "IsTreatment");
            if (th == "0")
            {
                cmbTreatment.SelectedIndex = 2;
            }
            else if (th == "1")
            {
                cmbTreatment.SelectedIndex = 1;
            }
            else
            {
                cmbTreatment.SelectedIndex = 0;
            }

            // An empty discontinue date is shown as the current date plus 20 years, so the picker
            // always holds a value.
            if (GetDataField(DtEditRxData, "DiscontinueDate") == "")
            {
                dtDiscontinueDate.Value = GlobalData.GlobalVariables.CurrentDate.Date.AddYears(20).Date;
            }
            else
            {
                dtDiscontinueDate.Value = Convert.ToDateTime(GetDataField(DtEditRxData, "DiscontinueDate"));
            }
            // Timings is a comma-separated list of times, and MarTextTiming = "1" selects the text
            // layout instead of the six time rows.
            Timings = GetDataField(DtEditRxData, "Timings");
            MarTextTiming = GetDataField(DtEditRxData, "MarTextTiming");
            int i = 1;
            if (MarTextTiming != "1")
            {
                chkTextFormat.Checked = false;
                HideAndShowTimingControl();
                // Each entry fills the next slot. For "08:00 AM,,09:00 PM": slot 1 gets 08:00 AM.
                // Slot 2 is blank, so it gets the first time item with shift index 1 (PM). Slot 3
                // gets 09:00 PM.
                if (Timings.Trim() != "")
                {
                    i = 1;
                    foreach (string s in Timings.Split(Convert.ToChar(",")))
                    {
                        if (s.Trim() != "")
                        {
                            if (s.Substring(s.Length - 2) == "AM")
                            {
                                ((ComboBox)grpEnterNursingHome.Controls["cmbShift" + i]).SelectedIndex = 0;
                            }
                            else if (s.Substring(s.Length - 2) == "PM")
                            {
                                ((ComboBox)grpEnterNursingHome.Controls["cmbShift" + i]).SelectedIndex = 1;
                            }
                            ((ComboBox)grpEnterNursingHome.Controls["cmbTime" + i]).SelectedItem = s.Replace("AM", "").Replace("PM", "").Trim();
                        }
                        else
                        {
                            // Blank entries past slot 6 are skipped. Because continue also skips
                            // the i++ below, i stays above 6.
                            if (i > 6)
                                continue;

                            ((ComboBox)grpEnterNursingHome.Controls["cmbTime" + i]).SelectedIndex = 0;

                            // A blank first slot defaults to shift index 0 (AM); blank later slots
                            // default to index 1 (PM).
                            if (i <= 1)
                            {
                                ((ComboBox)grpEnterNursingHome.Controls["cmbShift" + i]).SelectedIndex = 0;
                            }
                            else
                            {
                                ((ComboBox)grpEnterNursingHome.Controls["cmbShift" + i]).SelectedIndex = 1;
                            }
                        }
                        i++;
                    }
                }
            }
            else if (MarTextTiming == "1")
            {
                // In text mode, the five boxes are cleared and then set by exact, case-insensitive
                // matches against fixed times. Both the padded and unpadded forms of 6 and 2
                // o'clock are accepted, so "6:00 am" checks chkMorning. Entries that match none of
                // the fixed times are ignored.
                chkTextFormat.Checked = true;
                chkMorning.Checked = false;
                chkNoon.Checked = false;
                chkEvening.Checked = false;
                chkBedTime.Checked = false;
                chkMidNight.Checked = false;
                foreach (string s in Timings.Split(Convert.ToChar(",")))
                {
                    if (s.ToLower().Trim() == "06:00 AM".ToLower().Trim() || s.ToLower().Trim() == "6:00 AM".ToLower().Trim()) chkMorning.Checked = true;
                    if (s.ToLower().Trim() == "11:00 AM".ToLower().Trim()) chkNoon.Checked = true;
                    if (s.ToLower().Trim() == "06:00 PM".ToLower().Trim() || s.ToLower().Trim() == "6:00 PM".ToLower().Trim()) chkEvening.Checked = true;
                    if (s.ToLower().Trim() == "10:00 PM".ToLower().Trim()) chkBedTime.Checked = true;
                    if (s.ToLower().Trim() == "02:00 AM".ToLower().Trim() || s.ToLower().Trim() == "2:00 AM".ToLower().Trim()) chkMidNight.Checked = true;
                }
            }
            // Dispillqty is a comma list copied into txtQty1 to txtQty6 in order. "1,2" fills only
            // the first two boxes, and a seventh value stops the loop.
            dispillqty = GetDataField(DtEditRxData, "Dispillqty");
            i = 1;
            if (dispillqty.Trim() != "")
            {
                foreach (string s in dispillqty.Split(Convert.ToChar(",")))
                {
                    if (i > 6)
                    {
                        break;
                    }
                    ((TextBox)grpEnterNursingHome.Controls["txtQty" + i]).Text = s;
                    i++;
                }
            }

            // Every day checkbox in all six slots is cleared before the stored day selections are
            // applied.
            for (i = 1; i <= 6; i++)
            {
                LoadRxDays(i, false);
            }
            string PRNDays = "";
            // A rx_dispilltiming row takes precedence over the PRNDays column of rx_process.
            DataTable dt1 = DB.GetData("Select days1,days2,days3,days4,days5,days6,isnull(IsAlternateDays,0) IsAlternateDays,AlternateDaysStartDate from rx_dispilltiming where rxid = " + rxId);
            if (dt1.Rows.Count > 0)
            {
                if (GetDataField(dt1, "IsAlternateDays") == "1")
                {
                    chkAlternateDays.Checked = true;
                    // The alternate-days start date is applied only when it parses as a date;
                    // otherwise the picker keeps its current value.
                    if (ClsGeneral.IsValidateDate(GetDataField(dt1, "AlternateDaysStartDate")))
                        dtStartDate.Value = Convert.ToDateTime(GetDataField(dt1, "AlternateDaysStartDate")).Date;
                }
                else
                {
                    for (i = 1; i <= 6; i++)
                    {
                        PRNDays = GetDataField(dt1, "days" + i);
                        // A slot whose days list contains "1,2,3,4,5,6,7" is shown as daily.
                        // Otherwise each number is turned into a checkbox base name by getdayname.
                        // An empty name is ignored by LoadRxDays.
                        if (PRNDays.ToLower().Trim().Contains("1,2,3,4,5,6,7"))
                        {
                            LoadRxDays(i, "chkdaily", true);
                        }
                        else
                        {
                            foreach (string s in PRNDays.Split(Convert.ToChar(",")))
                            {
                                LoadRxDays(i, getdayname(s), true);

                            }
                        }
                    }
                }
            }
            else
            {
                // Without per-slot timing rows, the single PRNDays list is applied identically to
                // all six slots. For example, "2,4" checks the same two weekday boxes in every
                // slot.
                PRNDays = GetDataField(DtEditRxData, "PRNDays");
                if (PRNDays.ToLower().Trim().Contains("1,2,3,4,5,6,7"))
                {
                    for (i = 1; i <= 6; i++)
                    {
                        LoadRxDays(i, "chkdaily", true);
                    }
                }
                else
                {
                    foreach (string s in PRNDays.Split(Convert.ToChar(",")))
                    {
                        for (i = 1; i <= 6; i++)
                        {
                            LoadRxDays(i, getdayname(s), true);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Sets the daily box and all seven weekday boxes of slot i to the same value.
        /// Controls.Find searches nested containers, and indexing [0] requires each named box to
        /// exist. islocked keeps the day handlers from reacting to these changes.
        /// </summary>
        private void LoadRxDays(int i, bool select)
        {
            islocked = true;
            ((CheckBox)grpdays.Controls.Find("chkDaily" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("ChkSunday" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("ChkMonday" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("Chktuesday" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("Chkwednesday" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("Chkthursday" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("Chkfriday" + i, true)[0]).Checked = select;
            ((CheckBox)grpdays.Controls.Find("Chksaturday" + i, true)[0]).Checked = select;
            islocked = false;
        }
        /// <summary>
        /// Sets one day box, whose name is the base name plus the slot number. An empty name
        /// returns before islocked is touched.
        /// </summary>
        private void LoadRxDays(int i,string MyDay, bool select)
        {
            if (MyDay == "") return;
            islocked = true;
            ((CheckBox)grpdays.Controls.Find(MyDay + i, true)[0]).Checked = select;
            islocked = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick of timer1 refreshes the tooltip display.
            tooltipshow();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the text-format box switches the timing layout.
            HideAndShowTimingControl();
        }
        /// <summary>
        /// The five text-time boxes are always unchecked first, so switching layouts discards any
        /// text-time choice. Text mode shows those five boxes and hides all six time/shift rows. It
        /// also hides slot 6's quantity, label and day boxes, while slots 1 to 5 keep theirs. The
        /// other mode reverses every change.
        /// </summary>
        public void HideAndShowTimingControl()
        {
            chkMorning.Checked = false;
            chkNoon.Checked = false;
            chkEvening.Checked = false;
            chkBedTime.Checked = false;
            chkMidNight.Checked = false;

            if (chkTextFormat.Checked)
            {
                chkMorning.Visible = true;
                chkNoon.Visible = true;
                chkEvening.Visible = true;
                chkBedTime.Visible = true;
                chkMidNight.Visible = true;
                chkMidNight.Checked = false;
                cmbTime1.Visible = false;
                cmbShift1.Visible = false;
                lblTime1.Visible = false;
                cmbTime2.Visible = false;
                cmbShift2.Visible = false;
                lblTime2.Visible = false;
                cmbTime3.Visible = false;
                cmbShift3.Visible = false;
                lblTime3.Visible = false;
                cmbTime4.Visible = false;
                cmbShift4.Visible = false;
                lblTime4.Visible = false;
                cmbTime5.Visible = false;
                cmbShift5.Visible = false;
                lblTime5.Visible = false;
                cmbTime6.Visible = false;
                cmbShift6.Visible = false;
                lblTime6.Visible = false;
                txtQty6.Visible = false;
                chkDaily6.Visible = false;
                ChkSunday6.Visible = false;
                ChkMonday6.Visible = false;
                Chktuesday6.Visible = false;
                Chkwednesday6.Visible = false;
                Chkthursday6.Visible = false;
                Chkfriday6.Visible = false;
                Chksaturday6.Visible = false;
                label6.Visible = false;
            }
            else
            {
                chkMorning.Visible = false;
                chkNoon.Visible = false;
                chkEvening.Visible = false;
                chkBedTime.Visible = false;
                chkMidNight.Visible = false;
                cmbTime1.Visible = true;
                cmbShift1.Visible = true;
                lblTime1.Visible = true;
                cmbTime2.Visible = true;
                cmbShift2.Visible = true;
                lblTime2.Visible = true;
                cmbTime3.Visible = true;
                cmbShift3.Visible = true;
                lblTime3.Visible = true;
                cmbTime4.Visible = true;
                cmbShift4.Visible = true;
                lblTime4.Visible = true;
                cmbTime5.Visible = true;
                cmbShift5.Visible = true;
                lblTime5.Visible = true;
                cmbTime6.Visible = true;
                cmbShift6.Visible = true;
                lblTime6.Visible = true;
                txtQty6.Visible = true;
                label6.Visible = true;
                chkDaily6.Visible = true;
                ChkSunday6.Visible = true;
                ChkMonday6.Visible = true;
                Chktuesday6.Visible = true;
                Chkwednesday6.Visible = true;
                Chkthursday6.Visible = true;
                Chkfriday6.Visible = true;
                Chksaturday6.Visible = true;
            }
        }

        private void RepackingEnabled()
        {
            try
            {
                // The charge box is editable when either repack option is checked, and disabled
                // only when both are unchecked.
                if (chkRepackCharges.Checked || chkRepackChargesWithDispense.Checked)
                {
                    txtRePackCharges.Enabled = true;
                }
                else
                {
                    txtRePackCharges.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_AddInfo", "HideAndShowTimingControl", ex.Message, ex);
                v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// The two repack options are mutually exclusive. The default charge from RX_Miscellaneous
        /// is filled in only when the box is blank or "0", so an existing amount is kept. Unchecking
        /// disables and clears the box.
        /// </summary>
        private void chkRepackCharges_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRepackCharges.Checked) chkRepackChargesWithDispense.Checked = false;

            if (chkRepackCharges.Checked)
            {
                txtRePackCharges.Enabled = true;
                if (txtRePackCharges.Text.Trim() == "" || txtRePackCharges.Text.Trim() == "0")
                    txtRePackCharges.Text = ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("select top 1 isnull(RePackCharges,0) RePackCharges from RX_Miscellaneous"), "RePackCharges");
            }
            else
            {
                txtRePackCharges.Enabled = false;
                txtRePackCharges.Text = "";
            }
        }

        /// <summary>
        /// Checking daily for slot 1 turns off alternate days, disables the start-date picker and
        /// clears that slot's seven weekday boxes. islocked keeps the weekday handlers from
        /// reacting to those changes. Unchecking daily changes nothing else.
        /// </summary>
        private void chkDaily1_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            islocked = true;
            if (chkDaily1.Checked)
            {
                chkAlternateDays.Checked = false;
                dtStartDate.Enabled = false;
                ChkMonday1.Checked = false;
                Chktuesday1.Checked = false;
                Chkwednesday1.Checked = false;
                Chkthursday1.Checked = false;
                Chkfriday1.Checked = false;
                Chksaturday1.Checked = false;
                ChkSunday1.Checked = false;
            }
            islocked = false;
        }

        /// <summary>
        /// Same rule as slot 1, applied to slot 2's boxes.
        /// </summary>
        private void chkDaily2_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            islocked = true;
            if (chkDaily2.Checked)
            {
                chkAlternateDays.Checked = false;
                dtStartDate.Enabled = false;
                ChkMonday2.Checked = false;
                Chktuesday2.Checked = false;
                Chkwednesday2.Checked = false;
                Chkthursday2.Checked = false;
                Chkfriday2.Checked = false;
                Chksaturday2.Checked = false;
                ChkSunday2.Checked = false;
            }
            islocked = false;
        }

        /// <summary>
        /// Same rule as slot 1, applied to slot 3's boxes.
        /// </summary>
        private void chkDaily3_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            islocked = true;
            if (chkDaily3.Checked)
            {
                chkAlternateDays.Checked = false;
                dtStartDate.Enabled = false;
                ChkMonday3.Checked = false;
                Chktuesday3.Checked = false;
                Chkwednesday3.Checked = false;
                Chkthursday3.Checked = false;
                Chkfriday3.Checked = false;
                Chksaturday3.Checked = false;
                ChkSunday3.Checked = false;
            }
            islocked = false;
        }

        /// <summary>
        /// Same rule as slot 1, applied to slot 4's boxes.
        /// </summary>
        private void chkDaily4_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            islocked = true;
            if (chkDaily4.Checked)
            {
                chkAlternateDays.Checked = false;
                dtStartDate.Enabled = false;
                ChkMonday4.Checked = false;
                Chktuesday4.Checked = false;
                Chkwednesday4.Checked = false;
                Chkthursday4.Checked = false;
                Chkfriday4.Checked = false;
                Chksaturday4.Checked = false;
                ChkSunday4.Checked = false;
            }
            islocked = false;
        }

        /// <summary>
        /// Same rule as slot 1, applied to slot 5's boxes.
        /// </summary>
        private void chkDaily5_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            islocked = true;
            if (chkDaily5.Checked)
            {
                chkAlternateDays.Checked = false;
                dtStartDate.Enabled = false;
                ChkMonday5.Checked = false;
                Chktuesday5.Checked = false;
                Chkwednesday5.Checked = false;
                Chkthursday5.Checked = false;
                Chkfriday5.Checked = false;
                Chksaturday5.Checked = false;
                ChkSunday5.Checked = false;
            }
            islocked = false;
        }

        /// <summary>
        /// Same rule as slot 1, applied to slot 6's boxes.
        /// </summary>
        private void chkDaily6_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            islocked = true;
            if (chkDaily6.Checked)
            {
                chkAlternateDays.Checked = false;
                dtStartDate.Enabled = false;
                ChkMonday6.Checked = false;
                Chktuesday6.Checked = false;
                Chkwednesday6.Checked = false;
                Chkthursday6.Checked = false;
                Chkfriday6.Checked = false;
                Chksaturday6.Checked = false;
                ChkSunday6.Checked = false;
            }
            islocked = false;
        }

        /// <summary>
        /// Reads the box from sender, so it can serve any box wired to it. Checking a box clears
        /// slot 1's daily box, which triggers that handler with Checked false, so nothing more
        /// happens there. Checking or unchecking always turns off alternate days and disables the
        /// start-date picker.
        /// </summary>
        private void ChkSunday1_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (((CheckBox)sender).Checked) chkDaily1.Checked = false;
            chkAlternateDays.Checked = false;
            dtStartDate.Enabled = false;
        }

        /// <summary>
        /// Same rule as slot 1, clearing chkDaily2 when the sending box is checked.
        /// </summary>
        private void ChkSunday2_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (((CheckBox)sender).Checked) chkDaily2.Checked = false;
            chkAlternateDays.Checked = false;
            dtStartDate.Enabled = false;
        }

        /// <summary>
        /// Same rule as slot 1, clearing chkDaily3 when the sending box is checked.
        /// </summary>
        private void ChkSunday3_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (((CheckBox)sender).Checked) chkDaily3.Checked = false;
            chkAlternateDays.Checked = false;
            dtStartDate.Enabled = false;
        }

        /// <summary>
        /// Same rule as slot 1, clearing chkDaily4 when the sending box is checked.
        /// </summary>
        private void ChkSunday4_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (((CheckBox)sender).Checked) chkDaily4.Checked = false;
            chkAlternateDays.Checked = false;
            dtStartDate.Enabled = false;
        }

        /// <summary>
        /// Same rule as slot 1, clearing chkDaily5 when the sending box is checked.
        /// </summary>
        private void ChkSunday5_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (((CheckBox)sender).Checked) chkDaily5.Checked = false;
            chkAlternateDays.Checked = false;
            dtStartDate.Enabled = false;
        }

        /// <summary>
        /// Same rule as slot 1, clearing chkDaily6 when the sending box is checked.
        /// </summary>
        private void ChkSunday6_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (((CheckBox)sender).Checked) chkDaily6.Checked = false;
            chkAlternateDays.Checked = false;
            dtStartDate.Enabled = false;
        }
    }
}
