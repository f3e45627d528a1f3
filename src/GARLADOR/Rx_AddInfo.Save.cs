/*
 * Saves the dosing schedule entered on the Rx additional-info form and prefills split-label
 * quantities. saveclick first enforces per-slot MAR quantities, then, only when isMARTimingChange
 * is set, validates via validatemar and checks that split quantities add up to QtyFilled. It then
 * rewrites Rx_SplitLabels and checks route and sig code. Finally it takes one of three save paths:
 * PRN, other-time, or scheduled timings. Each path updates RX_Process, runs Rxp_DispillProcess and
 * ManageMarRx, updates rx_rxother, stores per-slot weekday sets through SaveDispillPRNDays, then
 * sets IsSaved and closes. The builders share the form fields Timings, Timings_EzMar, dispillqty
 * and MarTextTiming.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using SystemValidation = GARLADOR.Validation;

namespace GARLADOR
{
    public partial class Rx_AddInfo : Form
    {
        /// <summary>
        /// Each validation failure shows a message, focuses the offending control and returns
        /// without closing; only a completed save path sets IsSaved.
        /// </summary>
        private void saveclick()
        {
            // Once the flag is true it stays true. Otherwise it becomes true only when the picked
            // date differs from PreviousDiscontinueDate by calendar day, with time of day ignored.
            if (!IsManualChanged_DiscontinueDate)
                IsManualChanged_DiscontinueDate = PreviousDiscontinueDate.Date != dtDiscontinueDate.Value.Date;

            // In mode 1 every active slot needs a positive numeric quantity. A slot is active when
            // its time combo is past the first entry or its text-format checkbox is ticked. Both
            // controls count whatever format is chosen, so "0" or "abc" is rejected and "0.5"
            // passes.
            if (GlobalVariables.IsMarQtyManadatory == 1)
            {
                if (cmbTime1.SelectedIndex > 0 || chkMorning.Checked == true)
                {
                    // The || short-circuits, so Convert.ToDecimal only runs on text
                    // ClsGeneral.IsNumeric has accepted.
                    if (!ClsGeneral.IsNumeric(txtQty1.Text) || Convert.ToDecimal(txtQty1.Text) <= 0)
                    {
                        SystemValidation.v.MsgBox("Invalid Qty");
                        txtQty1.Focus(); txtQty1.Select();
                        return;
                    }
                }

                if (cmbTime2.SelectedIndex > 0 || chkNoon.Checked == true)
                {
                    if (!ClsGeneral.IsNumeric(txtQty2.Text) || Convert.ToDecimal(txtQty2.Text) <= 0)
                    {
                        SystemValidation.v.MsgBox("Invalid Qty");
                        txtQty2.Focus(); txtQty2.Select(); 
                        return;
                    }
                }

                if (cmbTime3.SelectedIndex > 0 || chkEvening.Checked == true)
                {
                    if (!ClsGeneral.IsNumeric(txtQty3.Text) || Convert.ToDecimal(txtQty3.Text) <= 0)
                    {
                        SystemValidation.v.MsgBox("Invalid Qty");
                        txtQty3.Focus(); txtQty3.Select(); 
                        return;
                    }
                }

                if (cmbTime4.SelectedIndex > 0 || chkBedTime.Checked == true)
                {
                    if (!ClsGeneral.IsNumeric(txtQty4.Text) || Convert.ToDecimal(txtQty4.Text) <= 0)
                    {
                        SystemValidation.v.MsgBox("Invalid Qty");
                        txtQty4.Focus(); txtQty4.Select(); 
                        return;
                    }
                }

                if (cmbTime5.SelectedIndex > 0 || chkMidNight.Checked == true)
                {
                    if (!ClsGeneral.IsNumeric(txtQty5.Text) || Convert.ToDecimal(txtQty5.Text) <= 0)
                    {
                        SystemValidation.v.MsgBox("Invalid Qty");
                        txtQty5.Focus(); txtQty5.Select();
                        return;
                    }
                }

                // Slot 6 has no checkbox counterpart, so only its combo makes it active.
                if (cmbTime6.SelectedIndex > 0)
                {
                    if (!ClsGeneral.IsNumeric(txtQty6.Text) || Convert.ToDecimal(txtQty6.Text) <= 0)
                    {
                        SystemValidation.v.MsgBox("Invalid Qty");
                        txtQty6.Focus(); txtQty6.Select();
                        return;
                    }
                }

            }

            // Without a timing change nothing is written and the form simply closes.
            if (isMARTimingChange)
            {
                if (!validatemar())
                    return;

                #region Split Markings

                // The inner test can only match a QtyFilled of exactly 0. In that case every split
                // box is cleared, so the total becomes 0 and the equality check passes. A
                // non-numeric QtyFilled skips the whole check.
                if (chkSplitLabels.Checked && ClsGeneral.IsNumeric(QtyFilled) && Convert.ToDecimal(QtyFilled) >= 0)
                {
                    if (ClsGeneral.IsNumeric(QtyFilled) && Convert.ToDecimal(QtyFilled) <= 0)
                    {
                        txtSplitQty1.Text = "";
                        txtSplitQty2.Text = "";
                        txtSplitQty3.Text = "";
                        txtSplitQty4.Text = "";
                        txtSplitQty5.Text = "";
                        txtSplitQty6.Text = "";
                    }

                    // Non-numeric or empty split boxes count as 0. For QtyFilled 90, splits 30,
                    // 30, 30 pass, while 30, 30, 20 total 80 and are rejected.
                    decimal total = (ClsGeneral.IsNumeric(txtSplitQty1.Text) ? Convert.ToDecimal(txtSplitQty1.Text) : 0) +
                          (ClsGeneral.IsNumeric(txtSplitQty2.Text) ? Convert.ToDecimal(txtSplitQty2.Text) : 0) +
                          (ClsGeneral.IsNumeric(txtSplitQty3.Text) ? Convert.ToDecimal(txtSplitQty3.Text) : 0) +
                          (ClsGeneral.IsNumeric(txtSplitQty4.Text) ? Convert.ToDecimal(txtSplitQty4.Text) : 0) +
                          (ClsGeneral.IsNumeric(txtSplitQty5.Text) ? Convert.ToDecimal(txtSplitQty5.Text) : 0) +
                          (ClsGeneral.IsNumeric(txtSplitQty6.Text) ? Convert.ToDecimal(txtSplitQty6.Text) : 0);

                    if (Convert.ToDecimal(QtyFilled) != Convert.ToDecimal(total))
                    {
                        Validation.v.MsgBox("total split labels qty should be equal to '" + QtyFilled.ToString() + "'");
                        txtSplitQty1.Focus(); txtSplitQty1.Select();
                        return;
                    }
                   
                }

                string sql;
                if (chkSplitLabels.Checked)
                {
                    // The delete runs before the insert in the same batch, so this path leaves one
                    // active row per rxid holding the six box texts as typed, including empty
                    // ones.
                    sql = "delete from Rx_SplitLabels where rxid = " + Rxid +
                        ";  insert into Rx_SplitLabels (rxid,active,LabelQty1,LabelQty2,LabelQty3,LabelQty4,LabelQty5,LabelQty6) values " +
                        "('" + Rxid.Trim() + "',1,'" + txtSplitQty1.Text.Trim().Replace("'", "''") + "','" + txtSplitQty2.Text.Trim().Replace("'", "''") + "','" + txtSplitQty3.Text.Trim().Replace("'", "''") + "'," +
                        "'" + txtSplitQty4.Text.Trim().Replace("'", "''") + "','" + txtSplitQty5.Text.Trim().Replace("'", "''") + "','" + txtSplitQty6.Text.Trim().Replace("'", "''") + "')";
                    GARLADOR.BLL.DB.GetData(sql);
                }
                else
                {
                    // Unchecking keeps existing split rows but marks them inactive.
                    sql = "update Rx_SplitLabels set active = 0 where rxid = " + Rxid;
                    GARLADOR.BLL.DB.GetData(sql);
                }

                #endregion Split Markings

                // Rx_SplitLabels is already written by this point, so a failed route or sig check
                // returns with that change kept. Route is required only when emarid is neither
                // empty nor "0".
                if (emarid != "" && emarid != "0")
                {
                    if (cmbRoute.SelectedValue == null || cmbRoute.SelectedValue.ToString() == "" || cmbRoute.SelectedValue.ToString() == "0")
                    {
                        Validation.v.MsgBox("Invalide Route..!!");
                        cmbRoute.Focus(); cmbRoute.Select();
                        return;
                    }

                    if (SigCodeMandatory == "1")
                    {
                        if (cmbSigCode.SelectedValue == null || cmbSigCode.SelectedValue.ToString() == "" || cmbSigCode.SelectedValue.ToString() == "0")
                        {
                            Validation.v.MsgBox("Invalide SigCode..!!");
                            cmbSigCode.Focus(); cmbSigCode.Select();
                            return;
                        }
                    }
                }
                string Day1 = "0", Day2 = "0", Day3 = "0", Day4 = "0", Day5 = "0", Day6 = "0";
                try
                {
                    string Treatment = "0";
                    // MarTextTiming and Timings are reset here because the builders below append
                    // to Timings and set MarTextTiming per format.
                    MarTextTiming = "0";
                    Timings = "";
                    // Index 1 stores "1", index 2 stores "0", and any other index, including no
                    // selection, stores "-1".
                    if (cmbTreatment.SelectedIndex == 1)
                        Treatment = "1";
                    else if (cmbTreatment.SelectedIndex == 2)
                        Treatment = "0";
                    else
                        Treatment = "-1";

                    string PRN = "0";
                    // Only the second entry of cmbPRN selects the PRN path.
                    if (cmbPRN.SelectedIndex.ToString() == "1")
                        PRN = "1";

                    // PRN path: the schedule is cleared, with empty Timings and dispillqty,
                    // PRNType anyday and IsOtherTime 0. All six day sets are passed as "0". The
                    // update, Rxp_DispillProcess and ManageMarRx go in one batch, so both
                    // procedures run after the row is changed.
                    if (PRN == "1")
                    {
                        if (GlobalVariables.IsEzMARImplemented)
                        {
                            DataTable dtforezmaruid = DB.GetData("select ezmaruniqueid from rx_process where RecordID =" + Rxid.Trim());
                            string ezmaruid = ClsGeneral.GetDataField(dtforezmaruid, "ezmaruniqueid");
                        }
                        Day1 = "0"; Day2 = "0"; Day3 = "0"; Day4 = "0"; Day5 = "0"; Day6 = "0";

                        sql = "update RX_Process set modifieddate=getdate(), IsTreatment='" + Treatment + "', DiscontinueDate='"
                            + dtDiscontinueDate.Value.ToString("MM/dd/yyyy") + "', IsPRN=1, IsOtherTime=0,"
                            + "PRNType='anyday', PRNDays=0,Timings='',MarTextTiming='0',dispillqty='' where recordid='" + Rxid.Trim() + "';exec  "
                            + "Rxp_DispillProcess " + Rxid.Trim() + "; exec ManageMarRx  " + Rxid + "   ";
                        GARLADOR.BLL.DB.GetData(sql);

                        // This rx_rxother update is repeated on every save path. OtherTimeInfo
                        // stores the time and shift texts joined by a space.
                        sql = "update rx_rxother set OtherTimeFormat=" + cmbOtherTime.SelectedIndex + ", OtherTimeStartDate= '" + dtOtherTimeStartDate.Value.ToString("MM/dd/yyyy") +
                            "', OtherTimeInfo='" + cmbOtherTime1.Text.Replace("'", "''") + " " + cmbOtherShift1.Text.Replace("'", "''") + "', OtherTimeQty='" + txtOtherQty1.Text.Trim().Replace("'", "''") + "' where rxid="
                            + Rxid.Trim();
                        GARLADOR.BLL.DB.GetData(sql);
                        // objRxProcess is created lazily and reused on later calls.
                        if(objRxProcess==null) objRxProcess = new Rxprocessing();
                        objRxProcess.SaveDispillPRNDays(Rxid, Day1, Day2, Day3, Day4, Day5, Day6, (chkAlternateDays.Checked ? "1" : "0"),dtStartDate.Value);
                        IsSaved = true;
                        this.Close();
                        return;
                    }
                    // Other-time path: the same writes as PRN, except IsOtherTime=1 and PRNType
                    // takes the trimmed txtOtherTime text.
                    if (chkOtherTime.Checked)
                    {
                        if (GlobalVariables.IsEzMARImplemented)
                        {
                            DataTable dtforezmaruid = DB.GetData("select ezmaruniqueid from rx_process where RecordID =" + Rxid.Trim());
                            string ezmaruid = ClsGeneral.GetDataField(dtforezmaruid, "ezmaruniqueid");
                        }
                        Day1 = "0"; Day2 = "0"; Day3 = "0"; Day4 = "0"; Day5 = "0"; Day6 = "0";
                        sql = "update RX_Process set modifieddate=getdate(),IsTreatment='" + Treatment + "', DiscontinueDate='"
                            + dtDiscontinueDate.Value.ToString("MM/dd/yyyy") + "', IsPRN=1, IsOtherTime=1,"
                            + "PRNType='" + txtOtherTime.Text.Trim().Replace("'", "''") + "', PRNDays=0,Timings='',MarTextTiming='0',dispillqty='' where recordid='" + Rxid.Trim() + "';exec  "
                            + "Rxp_DispillProcess " + Rxid.Trim() + "; exec ManageMarRx  " + Rxid + "   ";
                        GARLADOR.BLL.DB.GetData(sql);

                        sql = "update rx_rxother set OtherTimeFormat=" + cmbOtherTime.SelectedIndex + ", OtherTimeStartDate= '" + dtOtherTimeStartDate.Value.ToString("MM/dd/yyyy") +
                           "', OtherTimeInfo='" + cmbOtherTime1.Text.Replace("'", "''") + " " + cmbOtherShift1.Text.Replace("'", "''") + "', OtherTimeQty='" + txtOtherQty1.Text.Trim().Replace("'", "''") + "' where rxid="
                           + Rxid.Trim();
                        GARLADOR.BLL.DB.GetData(sql);
                        if (objRxProcess == null) objRxProcess = new Rxprocessing();
                        objRxProcess.SaveDispillPRNDays(Rxid, Day1, Day2, Day3, Day4, Day5, Day6, (chkAlternateDays.Checked ? "1" : "0"), dtStartDate.Value);
                        IsSaved = true;
                        this.Close();
                        return;
                    }

                    Day1 = "0"; Day2 = "0"; Day3 = "0"; Day4 = "0"; Day5 = "0"; Day6 = "0";
                    // These values become the per-slot quantities. Mode 1 keeps numeric text or
                    // uses "". Mode 2 defaults non-numeric text to "1" and then zeroes inactive
                    // slots. Any other mode behaves like mode 1 without the earlier validation.
                    string _time1 = "0", _time2 = "0", _time3 = "0", _time4 = "0", _time5 = "0", _time6 = "0";
                    if (GlobalVariables.IsMarQtyManadatory == 1)
                    {
                        _time1 = !ClsGeneral.IsNumeric(txtQty1.Text) ? "" : txtQty1.Text.Trim();
                        _time2 = !ClsGeneral.IsNumeric(txtQty2.Text) ? "" : txtQty2.Text.Trim();
                        _time3 = !ClsGeneral.IsNumeric(txtQty3.Text) ? "" : txtQty3.Text.Trim();
                        _time4 = !ClsGeneral.IsNumeric(txtQty4.Text) ? "" : txtQty4.Text.Trim();
                        _time5 = !ClsGeneral.IsNumeric(txtQty5.Text) ? "" : txtQty5.Text.Trim();
                        _time6 = !ClsGeneral.IsNumeric(txtQty6.Text) ? "" : txtQty6.Text.Trim();
                    }
                    else if (GlobalVariables.IsMarQtyManadatory == 2)
                    {
                        _time1 = !ClsGeneral.IsNumeric(txtQty1.Text) ? "1" : txtQty1.Text.Trim();
                        _time2 = !ClsGeneral.IsNumeric(txtQty2.Text) ? "1" : txtQty2.Text.Trim();
                        _time3 = !ClsGeneral.IsNumeric(txtQty3.Text) ? "1" : txtQty3.Text.Trim();
                        _time4 = !ClsGeneral.IsNumeric(txtQty4.Text) ? "1" : txtQty4.Text.Trim();
                        _time5 = !ClsGeneral.IsNumeric(txtQty5.Text) ? "1" : txtQty5.Text.Trim();
                        _time6 = !ClsGeneral.IsNumeric(txtQty6.Text) ? "1" : txtQty6.Text.Trim();

                        // The text format has only five checkboxes, so in mode 2 slot 6 is always
                        // "0" there.
                        if (chkTextFormat.Checked)
                        {
                            if (chkMorning.Checked == false)
                            {
                                _time1 = "0";
                            }

                            if (chkNoon.Checked == false)
                            {
                                _time2 = "0";
                            }

                            if (chkEvening.Checked == false)
                            {
                                _time3 = "0";
                            }

                            if (chkBedTime.Checked == false)
                            {
                                _time4 = "0";
                            }

                            if (chkMidNight.Checked == false)
                            {
                                _time5 = "0";
                            }
                            _time6 = "0";
                        }
                        else
                        {
                            if (cmbTime1.SelectedIndex <= 0)
                            {
                                _time1 = "0";
                            }
                            if (cmbTime2.SelectedIndex <= 0)
                            {
                                _time2 = "0";
                            }
                            if (cmbTime3.SelectedIndex <= 0)
                            {
                                _time3 = "0";
                            }
                            if (cmbTime4.SelectedIndex <= 0)
                            {
                                _time4 = "0";
                            }
                            if (cmbTime5.SelectedIndex <= 0)
                            {
                                _time5 = "0";
                            }
                            if (cmbTime6.SelectedIndex <= 0)
                            {
                                _time6 = "0";
                            }
                        }


                    }
                    else
                    {
                        _time1 = !ClsGeneral.IsNumeric(txtQty1.Text) ? "" : txtQty1.Text.Trim();
                        _time2 = !ClsGeneral.IsNumeric(txtQty2.Text) ? "" : txtQty2.Text.Trim();
                        _time3 = !ClsGeneral.IsNumeric(txtQty3.Text) ? "" : txtQty3.Text.Trim();
                        _time4 = !ClsGeneral.IsNumeric(txtQty4.Text) ? "" : txtQty4.Text.Trim();
                        _time5 = !ClsGeneral.IsNumeric(txtQty5.Text) ? "" : txtQty5.Text.Trim();
                        _time6 = !ClsGeneral.IsNumeric(txtQty6.Text) ? "" : txtQty6.Text.Trim();
                    }

                    dispillqty = "";

                    // Text format uses fixed clock times per checkbox. Every slot appends exactly
                    // one field and one comma whether ticked or not, keeping positions aligned.
                    // Example with Morning qty 1 and Evening qty 2 in mode 1: Timings ends as
                    // "06:00 AM,,06:00 PM,,,," and dispillqty as "1,,2,,,,", including the sixth
                    // empty slot added below.
                    if (chkTextFormat.Checked)
                    {
                        if (chkMorning.Checked == true)
                        {
                            dispillqty = dispillqty + _time1 + ",";
                            Timings += "06:00 AM,";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime("06:00").ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            // An unticked slot still writes any numeric quantity it holds, such as
                            // the "0" set in mode 2, and writes "" otherwise.
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time1.Trim()) ? "" : _time1.Trim()) + ",";
                            Timings += ",";
                        }

                        if (chkNoon.Checked == true)
                        {
                            dispillqty = dispillqty + _time2 + ",";
                            Timings += "11:00 AM ,";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime("11:00").ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time2.Trim()) ? "" : _time2.Trim()) + ",";
                            Timings += ",";
                        }

                        if (chkEvening.Checked == true)
                        {
                            dispillqty = dispillqty + _time3 + ",";
                            Timings += "06:00 PM,";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime("18:00").ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time3.Trim()) ? "" : _time3.Trim()) + ",";
                            Timings += ",";
                        }

                        if (chkBedTime.Checked == true)
                        {
                            dispillqty = dispillqty + _time4 + ",";
                            Timings += "10:00 PM,";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime("22:00").ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time4.Trim()) ? "" : _time4.Trim()) + ",";
                            Timings += ",";
                        }

                        if (chkMidNight.Checked == true)
                        {
                            dispillqty = dispillqty + _time5 + ",";
                            Timings += "02:00 AM,";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime("02:00").ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time5.Trim()) ? "" : _time5.Trim()) + ",";
                            Timings += ",";
                        }
                        // Pads a sixth empty slot so text-format strings have the same six
                        // positions as the combo format.
                        Timings += ",";
                        dispillqty += ",";
                        MarTextTiming = "1";
                    }
                    else
                    {
                        // Combo format takes the time from each combo's text plus its shift text.
                        // Slots left at the first entry contribute an empty field.
                        if (cmbTime1.SelectedIndex > 0)
                        {
                            dispillqty = dispillqty + _time1 + ",";
                            Timings += cmbTime1.Text.Trim() + " " + cmbShift1.Text.Trim() + ",";
                            // Convert.ToDateTime parses the combined text and HH:mm:ss rewrites it
                            // in 24-hour form, so "08:00" with "PM" becomes "20:00:00". Unparsable
                            // text throws into the catch below before RX_Process is updated.
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime(cmbTime1.Text.Trim() + " " + cmbShift1.Text.Trim()).ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time1.Trim()) ? "" : _time1.Trim()) + ",";
                            Timings += ",";
                        }

                        if (cmbTime2.SelectedIndex > 0)
                        {
                            dispillqty = dispillqty + _time2 + ",";
                            Timings += cmbTime2.Text.Trim() + " " + cmbShift2.Text.Trim() + ",";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime(cmbTime2.Text.Trim() + " " + cmbShift2.Text.Trim()).ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time2.Trim()) ? "" : _time2.Trim()) + ",";
                            Timings += ",";
                        }

                        if (cmbTime3.SelectedIndex > 0)
                        {
                            dispillqty = dispillqty + _time3 + ",";
                            Timings += cmbTime3.Text.Trim() + " " + cmbShift3.Text.Trim() + ",";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime(cmbTime3.Text.Trim() + " " + cmbShift3.Text.Trim()).ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time3.Trim()) ? "" : _time3.Trim()) + ",";
                            Timings += ",";
                        }

                        if (cmbTime4.SelectedIndex > 0)
                        {
                            dispillqty = dispillqty + _time4 + ",";
                            Timings += cmbTime4.Text.Trim() + " " + cmbShift4.Text.Trim() + ",";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime(cmbTime4.Text.Trim() + " " + cmbShift4.Text.Trim()).ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time4.Trim()) ? "" : _time4.Trim()) + ",";
                            Timings += ",";
                        }

                        if (cmbTime5.SelectedIndex > 0)
                        {
                            dispillqty = dispillqty + _time5 + ",";
                            Timings += cmbTime5.Text.Trim() + " " + cmbShift5.Text.Trim() + ",";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime(cmbTime5.Text.Trim() + " " + cmbShift5.Text.Trim()).ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time5.Trim()) ? "" : _time5.Trim()) + ",";
                            Timings += ",";
                        }

                        if (cmbTime6.SelectedIndex > 0)
                        {
                            dispillqty = dispillqty + _time6 + ",";
                            Timings += cmbTime6.Text.Trim() + " " + cmbShift6.Text.Trim() + ",";
                            Timings_EzMar = Timings_EzMar + Convert.ToDateTime(cmbTime6.Text.Trim() + " " + cmbShift6.Text.Trim()).ToString("HH:mm:ss") + ",";
                        }
                        else
                        {
                            dispillqty = dispillqty + (!ClsGeneral.IsNumeric(_time6.Trim()) ? "" : _time6.Trim()) + ",";
                            Timings += ",";
                        }
                        MarTextTiming = "0";

                    }

                    // Drops only the final comma, so the six-field example above becomes "06:00
                    // AM,,06:00 PM,,,". Timings_EzMar is trimmed only when it has content.
                    if (Timings != null && Timings.Contains(","))
                    {
                        Timings = Timings.Remove(Timings.Length - 1);
                        if (Timings_EzMar.Length > 0)
                        {
                            Timings_EzMar = Timings_EzMar.Remove(Timings_EzMar.Length - 1);
                        }
                    }
                    if (dispillqty != null && dispillqty.Contains(","))
                    {
                        dispillqty = dispillqty.Remove(dispillqty.Length - 1);
                    }
                    if (Timings == ",,,,")
                    {
                        Validation.v.MsgBox("Invalid Timings..!!");
                        return;
                    }

                    //Morning
                    if (chkTextFormat.Checked)
                    {
                        // Each ticked slot is passed to validatedays with its slot number and
                        // control, and a false result aborts the save.
                        if (chkMorning.Checked == true)
                        {
                            if (!validatedays(1, chkMorning))
                            {
                                return;
                            }
                        }

                        //Noon
                        if (chkNoon.Checked == true)
                        {
                            if (!validatedays(2, chkNoon))
                            {
                                return;
                            }
                        }

                        //Evening
                        if (chkEvening.Checked == true)
                        {
                            if (!validatedays(3, chkEvening))
                            {
                                return;
                            }
                        }

                        //BedTime
                        if (chkBedTime.Checked == true)
                        {
                            if (!validatedays(4, chkBedTime))
                            {
                                return;
                            }

                        }

                        //MidNight
                        if (chkMidNight.Checked == true)
                        {
                            if (!validatedays(5, chkMidNight))
                            {
                                return;
                            }

                        }
                    }
                    else
                    {

                        // Combo names cmbTime1 to cmbTime6 are looked up in
                        // grpEnterNursingHome.Controls by key, which searches only that group's
                        // direct children.
                        for (int j = 1; j < 7; j++)
                        {
                            if ((((ComboBox)grpEnterNursingHome.Controls["cmbTime" + j.ToString()]).SelectedIndex > 0))
                            {
                                if (!validatedays(j, ((ComboBox)grpEnterNursingHome.Controls["cmbTime" + j.ToString()])))
                                {
                                    return;
                                }
                            }
                        }
                    }


                    // Builds one weekday list per slot, 1 for Monday through 7 for Sunday. Daily
                    // overrides the individual boxes. Controls.Find searches nested controls, and
                    // [0] requires each named checkbox to exist. The lists are built for all six
                    // slots, whether or not their timing is active.
                    for (int i = 1; i <= 6; i++)
                    {
                        CheckBox chk = ((CheckBox)grpdays.Controls.Find("chkDaily" + i.ToString(), true)[0]);
                        string A = "";
                        if (chk.Checked)
                        {
                            A = "1,2,3,4,5,6,7,";
                        }
                        else
                        {
                            if (((CheckBox)grpdays.Controls.Find("ChkMonday" + i.ToString(), true)[0]).Checked)
                                A += "1,";
                            if (((CheckBox)grpdays.Controls.Find("Chktuesday" + i.ToString(), true)[0]).Checked)
                                A += "2,";
                            if (((CheckBox)grpdays.Controls.Find("Chkwednesday" + i.ToString(), true)[0]).Checked)
                                A += "3,";
                            if (((CheckBox)grpdays.Controls.Find("Chkthursday" + i.ToString(), true)[0]).Checked)
                                A += "4,";
                            if (((CheckBox)grpdays.Controls.Find("Chkfriday" + i.ToString(), true)[0]).Checked)
                                A += "5,";
                            if (((CheckBox)grpdays.Controls.Find("Chksaturday" + i.ToString(), true)[0]).Checked)
                                A += "6,";
                            if (((CheckBox)grpdays.Controls.Find("ChkSunday" + i.ToString(), true)[0]).Checked)
                                A += "7,";
                        }

                        //Added because not saving data if reday count is 6 and rx has 6 timings.
                        if (i == 1)
                        {
                            Day1 = A;
                        }
                        else if (i == 2)
                        {
                            Day2 = A;
                        }
                        else if (i == 3)
                        {
                            Day3 = A;
                        }
                        else if (i == 4)
                        {
                            Day4 = A;
                        }
                        else if (i == 5)
                        {
                            Day5 = A;
                        }
                        else if (i == 6)
                        {
                            Day6 = A;
                        }
                    }

                    // Strips the trailing comma: Monday and Friday give "1,5,", which becomes
                    // "1,5". A slot with no days stays "".
                    if (Day1 != null && Day1 != "")
                    {
                        Day1 = Day1.Substring(0, Day1.Length - 1);
                    }
                    if (Day2 != null && Day2 != "")
                    {
                        Day2 = Day2.Substring(0, Day2.Length - 1);
                    }
                    if (Day3 != null && Day3 != "")
                    {
                        Day3 = Day3.Substring(0, Day3.Length - 1);
                    }
                    if (Day4 != null && Day4 != "")
                    {
                        Day4 = Day4.Substring(0, Day4.Length - 1);
                    }
                    if (Day5 != null && Day5 != "")
                    {
                        Day5 = Day5.Substring(0, Day5.Length - 1);
                    }
                    if (Day6 != null && Day6 != "")
                    {
                        Day6 = Day6.Substring(0, Day6.Length - 1);
                    }

                    if (GlobalVariables.IsEzMARImplemented)
                    {
                        DataTable dtforezmaruid = DB.GetData("select ezmaruniqueid from rx_process where RecordID =" + Rxid.Trim());
                        string ezmaruid = ClsGeneral.GetDataField(dtforezmaruid, "ezmaruniqueid");
                    }
                    // Scheduled path: IsPRN=0, IsOtherTime=0 and PRNType empty, with the built
                    // Timings and dispillqty stored. The procedures run after the update in the
                    // same batch.
                    sql = "update RX_Process set modifieddate=getdate(),IsTreatment='" + Treatment + "',MarTextTiming='" + MarTextTiming.Trim() + "', Timings='" + Timings.Replace("'", "''") + "', "
                        + " dispillqty = '" + dispillqty.Replace("'", "''") + "',PRNType='', DiscontinueDate='"
                    + dtDiscontinueDate.Value.ToString("MM/dd/yyyy") + "', IsPRN=0, IsOtherTime=0, PRNDays='0' where recordid='" + Rxid.Trim() + "';exec  "
                    + "Rxp_DispillProcess " + Rxid.Trim() + "; exec ManageMarRx  " + Rxid + "   ";

                    string sqlOther = "update rx_rxother set OtherTimeFormat=" + cmbOtherTime.SelectedIndex + ", OtherTimeStartDate= '" + dtOtherTimeStartDate.Value.ToString("MM/dd/yyyy") +
                           "', OtherTimeInfo='" + cmbOtherTime1.Text.Replace("'", "''") + " " + cmbOtherShift1.Text.Replace("'", "''") + "', OtherTimeQty='" + txtOtherQty1.Text.Trim().Replace("'", "''") + "' where rxid="
                           + Rxid.Trim();
                    // rx_rxother is written before the RX_Process batch, so it is already saved if
                    // that batch fails.
                    GARLADOR.BLL.DB.GetData(sqlOther);

                    GARLADOR.BLL.DB.GetData(sql);
                    if (objRxProcess == null) objRxProcess = new Rxprocessing();
                    // The alternate-days flag and start date go with the six day lists.
                    objRxProcess.SaveDispillPRNDays(Rxid, Day1, Day2, Day3, Day4, Day5, Day6, (chkAlternateDays.Checked ? "1" : "0"), dtStartDate.Value);
                    IsSaved = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any exception is logged and shown and the form stays open. Writes made
                    // before the failure are kept.
                    Errorlog.WriteError("Rx_Addinfo", "button2_Click_1", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }
            else
            {
                this.Close();
            }
        }
        //Added for split function
        private void chkSplitLabels_CheckedChanged(object sender, EventArgs e)
        {
            // While islocked is set the handler does nothing, not even splitlabelsetting.
            if (islocked) return;
            splitlabelsetting();

            if (chkSplitLabels.Checked)
            {
                // Prefilling happens only when the first box is empty, so quantities the user
                // already typed are kept. QtyFilled must convert to a decimal here.
                if (txtSplitQty1.Text == "")
                {
                    txtSplitQty2.Text = "";
                    txtSplitQty3.Text = "";
                    txtSplitQty4.Text = "";
                    txtSplitQty5.Text = "";
                    txtSplitQty6.Text = "";

                    // Up to 30 goes entirely into the first box.
                    if (Convert.ToDecimal(QtyFilled) <= 30)
                    {
                        txtSplitQty1.Text = QtyFilled;
                    }
                    else
                    {
                        // Larger amounts are cut into 30s with the remainder in the next box. For
                        // 75, count is 2 and remind is 15, giving 30, 30, 15. An exact multiple
                        // such as 60 leaves "0" in the next box.
                        decimal remind = Convert.ToDecimal(QtyFilled) % 30;
                        int count = (int)(Convert.ToDecimal(QtyFilled) / 30);

                        if (count == 1)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = remind.ToString();
                        }
                        else if (count == 2)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = remind.ToString();
                        }
                        else if (count == 3)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = remind.ToString();
                        }
                        else if (count == 4)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = "30";
                            txtSplitQty5.Text = remind.ToString();
                        }
                        else if (count == 5)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = "30";
                            txtSplitQty5.Text = "30";
                            txtSplitQty6.Text = remind.ToString();
                        }
                        else if (count >= 6)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = "30";
                            txtSplitQty5.Text = "30";

                            count = count - 5;
                            txtSplitQty6.Text = (30 * count + remind).ToString();
                        }
                    }
                }
                txtSplitQty1.Focus();
                txtSplitQty1.Select();
            }
        }
    }
}
