/*
 * Handles the prescriber form's lookups, saving, searching, clearing and record loading. save
 * copies every field, including three address blocks, into a Prescriber object and passes it to
 * AddPrescriber. It then publishes the returned id through GlobalData and clears the form with
 * BlankField. Search fills dgvList from objPrescriber.Search and lays out the columns with
 * DgvSetting. getID fills the controls from one stored row, then getServiceLevel uses the date
 * pickers getID has just set to pick the SureScript status, with HideControl and changeLocation
 * moving the remark box. Every handler catches its own exceptions, logs them through Errorlog and
 * shows a message box, so no error reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        #region Leave

        /// <summary>
        /// Fills city and state from the first patient row with the same zip. The lookup runs only
        /// when the zip is non-empty, differs from OldZip and the city has not been flagged as
        /// changed.
        /// </summary>
        public void txtZip_Leave(Object sender, EventArgs e)
        {
            try
            {
                Validation Valid = new Validation();
                if (!string.IsNullOrEmpty(txtZip.Text))
                {
                    // OldZip is cleared after a lookup, so on the next leave any non-empty zip
                    // differs from it and the lookup runs again.
                    if (OldZip != txtZip.Text.Trim())
                    {
                        if (!isCityChanged)
                        {
                            isCityChanged = false;
                            // Single quotes are doubled so that a zip containing an apostrophe
                            // stays inside the SQL string literal; top 1 keeps the result to at
                            // most one row.
                            DataTable dt = DB.GetData("select top 1 city,state from rx_patient where zip='" + txtZip.Text.Trim().Replace("'", "''") + "'");
                            // With no matching patient the city and state are left as typed; only
                            // an exact single-row hit overwrites them.
                            if (dt.Rows.Count == 1)
                            {
                                txtCity.Text = dt.Rows[0][0].ToString().Trim();
                                // The state column is converted to Int32 because cmbState's values
                                // are integers, and SelectedValue only matches when the types
                                // agree; a non-numeric value throws and is caught below.
                                cmbState.SelectedValue = Convert.ToInt32(dt.Rows[0][1].ToString().Trim());
                            }
                            isCityChanged = false;
                            // Resetting OldZip and OldCity means the next comparison is made
                            // against empty strings rather than the zip just looked up.
                            OldZip = "";
                            OldCity = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtZip_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        public void txtOfficePhone_Leave(Object sender, EventArgs e)
        {
        }

        public void txtFaxPhone_Leave(Object sender, EventArgs e)
        {
        }

        public void txtAlternatePhone1_Leave(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills only the DEA box, from the first row of objPrescriber.List() whose RecordID equals
        /// the given id; an empty or blank id leaves the box empty.
        /// </summary>
        public void prescriberList(string RecordId)
        {
            try
            {
                // Cleared first so that an id with no match shows an empty DEA number rather than
                // the previous prescriber's.
                txtDeaNumber.Text = "";
                if (RecordId.Trim() != "")
                {
                    // RecordId is spliced into the DataTable filter without quotes, so it must be
                    // numeric; any other text makes Select throw, which the catch reports.
                    DataRow[] rtn = objPrescriber.List().Select("RecordID= " + RecordId);
                    foreach (DataRow row in rtn)
                    {
                        txtDeaNumber.Text = row["DEA#"].ToString();
                        // Only the first match is used; break ends the loop even if duplicate
                        // RecordIDs exist.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "prescriberList", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        public void txtEmailId_validate(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the shared e-mail check on the second e-mail box only when it holds text, so an
        /// empty box is always accepted.
        /// </summary>
        public void txtEmailId2_validate(Object sender, EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (txtEmailId2.Text.Trim() != string.Empty)
                {
                    v.EmailValidation(txtEmailId2);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtEmailId_validate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same rule as the second e-mail box, applied to the third: blank passes, anything else
        /// goes through EmailValidation.
        /// </summary>
        public void txtEmailId3_validate(Object sender, EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (txtEmailId3.Text.Trim() != string.Empty)
                {
                    v.EmailValidation(txtEmailId3);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtEmailId_validate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region Save

        /// <summary>
        /// Builds a Prescriber from every control on the form, hands it to AddPrescriber, publishes
        /// the new id and then clears the form. The method returns true on every path, so a caller
        /// cannot learn from the result whether an exception was caught.
        /// </summary>
        private bool save()
        {
            Prescriber _object = new Prescriber();
            try
            {
                _object.FName = txtFName.Text.Trim();
                _object.LName = txtLastName.Text.Trim();
                _object.MName = txtMName.Text.Trim();
                // The display name is "Last,First Middle", with no space after the comma; with an
                // empty middle name it ends in a trailing space, e.g. "SMITH,JOHN ".
                _object.PrescriberName = txtLastName.Text.Trim() + "," + txtFName.Text.Trim() + " " + txtMName.Text.Trim();
                _object.Address = txtAddress.Text.Trim();
                _object.AddressLine2 = txtAddressLine2.Text.Trim();
                _object.AssPresciber = txtAssPrescriber.TextBox1.Text.Trim();
                // Tag is read with ToString, so txtAssPrescriber.Tag must never be null when
                // saving; BlankField leaves it untouched, while getID always sets it to an id or
                // "".
                _object.AssPresciberID = txtAssPrescriber.Tag.ToString();
                _object.City = txtCity.Text.Trim();
                // The placeholder text "Select", or no text at all, is stored as an empty state;
                // otherwise the combo's value, not its display text, is saved.
                if (cmbState.Text == "Select" || cmbState.Text == string.Empty)
                {
                    _object.State = string.Empty;
                }
                else
                {
                    _object.State = cmbState.SelectedValue.ToString().Trim();
                }
                _object.Zip = txtZip.Text.Trim().Trim();
                // Masked phone boxes can hold only literal mask characters; MaskTextBoxNotEmpty
                // decides whether real digits were typed, and an empty mask is stored as "".
                if (MaskTextBoxNotEmpty(txtOfficePhone.Text.Trim()))
                    _object.Office_Phone = txtOfficePhone.Text.Trim(); else _object.Office_Phone = "";
                if (MaskTextBoxNotEmpty(txtFaxPhone.Text.Trim()))
                    _object.Fax_Phone = txtFaxPhone.Text.Trim(); else _object.Fax_Phone = "";
                if (MaskTextBoxNotEmpty(txtAlternatePhone1.Text.Trim()))
                    _object.Alt_Phone = txtAlternatePhone1.Text.Trim(); else _object.Alt_Phone = "";
                _object.AddressLine2 = txtAddressLine2.Text.Trim();
                _object.City2 = txtCity2.Text.Trim();
                if (cmbState2.Text == "Select" || cmbState2.Text == string.Empty)
                {
                    _object.State2 = string.Empty;
                }
                else
                {
                    _object.State2 = cmbState2.SelectedValue.ToString().Trim();
                }
                _object.Zip2 = txtZip2.Text.Trim().Trim();
                if (MaskTextBoxNotEmpty(txtOfficePhone2.Text.Trim()))
                    _object.Office_Phone2 = txtOfficePhone2.Text.Trim(); else _object.Office_Phone2 = "";
                if (MaskTextBoxNotEmpty(txtFaxPhone2.Text.Trim()))
                    _object.Fax_Phone2 = txtFaxPhone2.Text.Trim(); else _object.Fax_Phone2 = "";
                if (MaskTextBoxNotEmpty(txtAlternatePhone2.Text.Trim()))
                    _object.Alt_Phone2 = txtAlternatePhone2.Text.Trim(); else _object.Alt_Phone2 = "";
                _object.EmailID2 = txtEmailId2.Text.Trim();

                _object.Address3 = txtAddress3.Text.Trim();
                _object.City3 = txtCity3.Text.Trim();
                if (cmbState3.Text == "Select" || cmbState3.Text == string.Empty)
                {
                    _object.State3 = string.Empty;
                }
                else
                {
                    _object.State3 = cmbState3.SelectedValue.ToString().Trim();
                }
                _object.Zip3 = txtZip3.Text.Trim().Trim();
                if (MaskTextBoxNotEmpty(txtOfficePhone3.Text.Trim()))
                    _object.Office_Phone3 = txtOfficePhone3.Text.Trim(); else _object.Office_Phone3 = "";
                if (MaskTextBoxNotEmpty(txtFaxPhone3.Text.Trim()))
                    _object.Fax_Phone3 = txtFaxPhone3.Text.Trim(); else _object.Fax_Phone3 = "";
                if (MaskTextBoxNotEmpty(txtAlternatePhone3.Text.Trim()))
                    _object.Alt_Phone3 = txtAlternatePhone3.Text.Trim(); else _object.Alt_Phone3 = "";
                _object.EmailID3 = txtEmailId3.Text.Trim();


                // Index 0 is the placeholder row, so any combo left there is stored as "0" rather
                // than its value; the same rule applies to reference, profession code and AMA
                // speciality below.
                if (cmbPGender.SelectedIndex > 0)
                {
                    _object.Gender = cmbPGender.SelectedValue.ToString();
                }
                else
                {
                    _object.Gender = "0";
                }
                if (cmbPerRef.SelectedIndex > 0)
                {
                    _object.PrescriberIDReference = cmbPerRef.SelectedValue.ToString();
                }
                else
                {
                    _object.PrescriberIDReference = "0";
                }
                // Limitations is stored as its index, not its text; getID maps "0" or empty back
                // to the placeholder, "1" to index 1 and anything else to index 2.
                _object.Limition = Convert.ToString(cmbLimitations.SelectedIndex);
                // SelectedItem must not be null here; BlankField and getID set cmbRepeats to index
                // 0 or to a stored item, and a null item throws and is caught.
                _object.Repeats = cmbRepeats.SelectedItem.ToString().Trim();
                // The date is stored in the current culture's default text form, and getID reads
                // it back with Convert.ToDateTime under the same culture.
                _object.Expdate = Convert.ToString(Dtpexpdate.Value);
                _object.DEA_Number = txtDeaNumber.Text.Trim();
                _object.NPI = txtNPI.Text.Trim();
                _object.State_License = txtStateLicense.Text.Trim();
                if (cmbProfessionCode.SelectedIndex > 0)
                {
                    _object.Profession_Code = cmbProfessionCode.SelectedValue.ToString();
                }
                else
                {
                    _object.Profession_Code = "0";
                }
                _object.IPI = txtNPI.Text.Trim();
                _object.EmailID = txtEmailId.Text.Trim();
                _object.Remark = txtRemark.Text.Trim();
                // Unlike the other combos, index 0 here leaves Active_Presciber and
                // Default_Address at whatever the new Prescriber object holds, instead of writing
                // "0".
                if (cmbActivePrescriber.SelectedIndex > 0)
                {
                    _object.Active_Presciber = cmbActivePrescriber.SelectedIndex.ToString();
                }
                if (cmbDefaultAddress.SelectedIndex > 0)
                {
                    _object.Default_Address = cmbDefaultAddress.SelectedIndex.ToString();
                }
                _object.Sure_Scripts_SPI = txtSureScriptsSPI.Text.Trim();
                _object.Clinic_Name = txtClinicName.Text.Trim();
                if (cmbAmaSpecialityCode.SelectedIndex > 0)
                {
                    _object.AMA_Speciality_Code = cmbAmaSpecialityCode.SelectedValue.ToString();
                }
                else
                {
                    _object.AMA_Speciality_Code = "0";
                }
                // GetHashCode on an enum value returns its underlying integer, so Status is saved
                // as the number behind ACTIVE, not the word.
                _object.Status = Status.ACTIVE.GetHashCode().ToString();
                // A checked service-level box stores its own caption, an unchecked one "N/A";
                // getID maps "NEW", "REF", "CNG" and "RXF" back to checked, so the captions must
                // stay in step with those codes.
                if (chkbServiceLevelNew.Checked)
                {
                    _object.Service_Level_New = chkbServiceLevelNew.Text.Trim();
                }
                else
                {
                    _object.Service_Level_New = "N/A";
                }
                if (chkbServiceLevelRef.Checked)
                {
                    _object.Service_Level_Ref = chkbServiceLevelRef.Text.Trim();
                }
                else
                {
                    _object.Service_Level_Ref = "N/A";
                }
                if (chkbServiceLevelCng.Checked)
                {
                    // The CNG level stores a fixed "CNG" rather than the checkbox caption, so it
                    // still matches getID even if the caption changes.
                    _object.Service_Level_Cng = "CNG";
                }
                else
                {
                    _object.Service_Level_Cng = "N/A";
                }
                if (chkbchkbServicLevelRxf.Checked)
                {
                    _object.Service_Level_Rxf = chkbchkbServicLevelRxf.Text.Trim();
                }
                else
                {
                    _object.Service_Level_Rxf = "N/A";
                }

                Int64 WriteOffReason;
                // WriteOffReason receives the id returned through AddPrescriber's out parameter;
                // it is used below as the prescriber record id.
                string result = _object.AddPrescriber(_object, out WriteOffReason).ToString();
                // When the form was opened with FromRx "Add", FromRx is replaced by the new id, so
                // the FromRx != "0" check below then triggers a refresh.
                if (FromRx == "Add")
                {
                    FromRx = WriteOffReason.ToString();
                }
                // These globals tell other screens to reload their prescriber lists and which
                // record and name to select; they are set before the form is cleared so that the
                // typed name can still be read.
                GlobalData.GlobalVariables.IsPrescriberToRefresh = true;
                GlobalData.GlobalVariables.PrescriberRID = WriteOffReason.ToString();
                GlobalData.GlobalVariables.Prescriber_Name = txtLastName.Text.Trim() + "," + txtFName.Text.Trim() + " " + txtMName.Text.Trim();
                if (FromRx != "0")
                {
                    RefreshPrescriber(WriteOffReason.ToString());
                }
                // Clearing runs only when AddPrescriber and the refresh did not throw, so after a
                // failure the user's input stays on screen.
                BlankField();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "save", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

            return true;
        }

        #endregion
        #region Search

        /// <summary>
        /// Searches only when the search box has resolved a prescriber id; otherwise it warns,
        /// empties the grid and puts focus back in the search text.
        /// </summary>
        private void btnsearchiconSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, so it never stays on screen after an
                // exception.
                Cursor.Current = Cursors.WaitCursor;
                if (txtSearchPres.GetID.ToString() == "" || txtSearchPres.GetID.ToString() == null)
                {
                    Validation.v.MsgBox("Invalid prescriber name");
                    dgvList.DataSource = null;
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                }
                else
                {
                    Search();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "btnsearchiconSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces dtSource with the rows for the chosen id. With no rows it hides the
        /// serial-number entry and empties the grid; with rows it binds and formats the grid and
        /// moves focus to txtSNo to pick a row.
        /// </summary>
        private void Search()
        {
            try
            {
                // Clearing before reassigning also empties any grid still bound to the old table,
                // even if the search then throws.
                dtSource.Clear();
                dtSource = objPrescriber.Search(txtSearchPres.GetID.ToString());
                if (dtSource.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found");
                    dgvList.DataSource = null;
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
                else
                {
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DgvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "Search", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
        #region BlankField

        /// <summary>
        /// Resets every control to its blank state after a save. Fields are cleared before the
        /// helper calls at the end, which rely on the cleared controls.
        /// </summary>
        private void BlankField()
        {
            try
            {
                txtAddress.Text = string.Empty;
                txtAlternatePhone1.Text = string.Empty;
                txtCity.Text = string.Empty;
                txtClinicName.Text = string.Empty;
                txtDeaNumber.Text = string.Empty;
                txtNPI.Text = string.Empty;
                txtFaxPhone3.Text = string.Empty;
                txtFaxPhone.Text = string.Empty;
                txtFaxPhone.Text = string.Empty;
                txtEmailId.Text = string.Empty;
                txtLastName.Text = string.Empty;
                txtFName.Text = "";
                txtMName.Text = "";
                txtAddressLine2.Text = "";
                txtOfficePhone.Text = string.Empty;
                txtRemark.Text = string.Empty;
                // Index 0 on each combo is the "Select" placeholder, which save treats as no
                // value.
                cmbState.SelectedIndex = 0;
                cmbPerRef.SelectedIndex = 0;
                cmbPGender.SelectedIndex = 0;
                txtStateLicense.Text = string.Empty;
                txtSureScriptsSPI.Text = string.Empty;
                txtZip.Text = string.Empty;
                cmbActivePrescriber.SelectedIndex = 0;
                cmbDefaultAddress.SelectedIndex = 0;
                cmbAmaSpecialityCode.SelectedIndex = 0;
                cmbProfessionCode.SelectedIndex = 0;
                cmbAmaSpecialityCode.SelectedIndex = 0;
                cmbProfessionCode.SelectedIndex = 0;
                cmbProfessionCode.SelectedIndex = 0;
                chkbchkbServicLevelRxf.Checked = false;
                chkbServiceLevelCng.Checked = false;
                chkbServiceLevelNew.Checked = false;
                chkbServiceLevelRef.Checked = false;

                cmbState2.SelectedIndex = 0;
                txtZip2.Text = string.Empty;
                txtCity2.Text = string.Empty;
                txtEmailId2.Text = string.Empty;
                txtOfficePhone2.Text = string.Empty;
                txtFaxPhone2.Text = string.Empty;
                txtAlternatePhone2.Text = string.Empty;

                cmbState3.SelectedIndex = 0;
                txtZip3.Text = string.Empty;
                txtCity3.Text = string.Empty;
                txtEmailId3.Text = string.Empty;
                txtOfficePhone3.Text = string.Empty;
                txtAddress3.Text = string.Empty;
                txtFaxPhone2.Text = string.Empty;
                txtAlternatePhone3.Text = string.Empty;
                txtRec.Text = string.Empty;
                txtAssPrescriber.TextBox1.Text = string.Empty;
                txtCopyFrom.TextBox1.Text = string.Empty;
                preflag = "";
                // Active prescriber is set to index 0 above and finally to index 1 here, so a
                // blank form defaults to the entry at index 1.
                cmbActivePrescriber.SelectedIndex = 1;
                cmbDefaultAddress.SelectedIndex = 0;
                VisibleSureScript();
                ProfessionCode();
                // The copy-from tag is reset to "" so a later copy does not reuse the previous
                // prescriber's id.
                txtCopyFrom.Tag = "";
                // Passing "0" loads the document list for no record, emptying it for the next
                // entry.
                GetPatientDocument("0");
                tabControl1.SelectedIndex = 0;
                cmbLimitations.SelectedIndex = 0;
                // The expiry picker is reset to 1 January 1911, a fixed default value rather than
                // today's date.
                Dtpexpdate.Value = new DateTime(1911, 01, 01);
                cmbRepeats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "BlankField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
        #region GridSetting

        /// <summary>
        /// Formats the search grid; every column named below must exist in the Search result,
        /// because indexing Columns by a missing name throws and aborts the rest of the layout.
        /// </summary>
        private void DgvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "", "Select,RecordId,SNo,IsSureScript,DEA#,SPI,PrescriberID,State License");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvList.Visible = true;
                // RecordId stays bound but hidden, so selection code can still read it from the
                // row.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["Prescriber Name"].Width = 150;
                dgvList.Columns["DEA#"].Width = 80;
                dgvList.Columns["DEA#"].HeaderText = "DEA";
                dgvList.Columns["State License"].Width = 80;
                dgvList.Columns["State License"].HeaderText = "State Lic";
                dgvList.Columns["State License"].Visible = false;
                dgvList.Columns["PrescriberID"].Width = 80;
                // The PrescriberID column is relabelled NPI; only the header changes, the bound
                // data name stays PrescriberID.
                dgvList.Columns["PrescriberID"].HeaderText = "NPI";
                dgvList.Columns["SPI"].Width = 90;
                dgvList.Columns["Address"].Width = 300;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "DgvSetting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
        #region Edit

        /// <summary>
        /// Moves focus to the last-name box and then fills the form from the stored record through
        /// getID.
        /// </summary>
        public void EditPrescriberDetail(string presriberID)
        {
            try
            {
                txtLastName.Focus();
                getID(presriberID);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "EditPrescriberDetail", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads one stored prescriber into every control, decides the SureScript layout through
        /// getServiceLevel, and in finally always refreshes the document list. A non-numeric id
        /// makes Convert.ToInt64 throw before anything is loaded.
        /// </summary>
        public void getID(string presriberID)
        {
            DataTable dt = new DataTable();
            Prescriber _objPre = new Prescriber();
            try
            {
                dt = _objPre.GetId(Convert.ToInt64(presriberID));
                // With no row the fields keep their current values, but cmbActivePrescriber is
                // still enabled and the finally block still runs.
                if (dt.Rows.Count > 0)
                {
                    PrescriberRecordID = presriberID;
                    txtLastName.Focus();
                    txtRec.Text = dt.Rows[0]["RecordID"].ToString();
                    txtLastName.Text = dt.Rows[0]["LName"].ToString().ToUpper();
                    txtFName.Text = dt.Rows[0]["FName"].ToString().ToUpper();
                    txtMName.Text = dt.Rows[0]["MName"].ToString().ToUpper();
                    // The replacements run from longest to shortest, so a run of two to five line
                    // breaks collapses to one: "A\r\n\r\n\r\nB" becomes "A\r\nB". The space
                    // replacement is a single pass, so three spaces shrink to two.
                    txtAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                    txtAddressLine2.Text = dt.Rows[0]["AddressLine2"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                    txtCity.Text = dt.Rows[0]["City"].ToString();
                    if (dt.Rows[0]["State"].ToString() == string.Empty)
                    {
                        cmbState.Text = "Select";
                    }
                    else
                    {
                        // SelectedValue is set from the stored text; if no item has that value the
                        // combo keeps no valid selection, and save would then read a null value.
                        cmbState.SelectedValue = dt.Rows[0]["State"].ToString();
                    }
                    txtZip.Text = dt.Rows[0]["Zip"].ToString();
                    txtOfficePhone.Text = dt.Rows[0]["Office_Phone"].ToString();
                    txtFaxPhone.Text = dt.Rows[0]["Fax_Phone"].ToString();
                    txtAlternatePhone1.Text = dt.Rows[0]["Alt_Phone"].ToString();
                    txtDeaNumber.Text = dt.Rows[0]["DEA_Number"].ToString();
                    // Each SureScript date is shown only when it is present, non-empty and parses
                    // as a date; otherwise the picker and its label are hidden. getServiceLevel
                    // later reads both the values and the visibility.
                    if (dt.Rows[0]["SS_ActiveStartTime"] != DBNull.Value && !string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveStartTime"].ToString()) && ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveStartTime"].ToString()))
                    {
                        dtpSS_ActiveStartTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                        dtpSS_ActiveStartTime.Visible = true;
                        lblScriptStartTime.Visible = true;
                    }
                    else
                    {
                        dtpSS_ActiveStartTime.Visible = false;
                        lblScriptStartTime.Visible = false;
                    }
                    if (dt.Rows[0]["SS_ActiveEndTime"] != DBNull.Value && !string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveEndTime"].ToString()) && ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveEndTime"].ToString()))
                    {
                        dtpSS_ActiveEndTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                        dtpSS_ActiveEndTime.Visible = true;
                        lblScriptEndTime.Visible = true;
                    }
                    else
                    {
                        dtpSS_ActiveEndTime.Visible = false;
                        lblScriptEndTime.Visible = false;
                    }
                    txtStateLicense.Text = dt.Rows[0]["State_License"].ToString();
                    txtAssPrescriber.TextBox1.Text = dt.Rows[0]["AssPresciber"].ToString();
                    if (!string.IsNullOrEmpty(dt.Rows[0]["AssPresciberID"].ToString()))
                    {
                        txtAssPrescriber.Tag = dt.Rows[0]["AssPresciberID"].ToString();
                    }
                    else
                    {
                        txtAssPrescriber.Tag = "";
                    }

                    // flagAssPre is true only while the profession code combo is being set from
                    // the record, and is lowered straight afterwards.
                    flagAssPre = true;
                    if (dt.Rows[0]["Profession_Code"].ToString() == string.Empty)
                    {
                        cmbProfessionCode.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbProfessionCode.SelectedValue = dt.Rows[0]["Profession_Code"].ToString();
                    }
                    flagAssPre = false;
                    txtEmailId.Text = dt.Rows[0]["EmailID"].ToString();
                    txtNPI.Text = dt.Rows[0]["NPI"].ToString();
                    // The stored value is used directly as a combo index, mirroring save, which
                    // writes SelectedIndex; a value beyond the item count throws and is caught.
                    if (dt.Rows[0]["Active_Presciber"].ToString() != "" && dt.Rows[0]["Active_Presciber"].ToString() != null)
                        cmbActivePrescriber.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Active_Presciber"].ToString());
                    if (dt.Rows[0]["DefaultAddress"].ToString() != "" && dt.Rows[0]["DefaultAddress"].ToString() != null)
                        cmbDefaultAddress.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DefaultAddress"].ToString());
                    else
                        cmbDefaultAddress.SelectedIndex = 0;

                    txtSureScriptsSPI.Text = dt.Rows[0]["Sure_Scripts_SPI"].ToString();
                    txtClinicName.Text = dt.Rows[0]["Clinic_Name"].ToString();
                    if (dt.Rows[0]["AMA_Speciality_Code"].ToString() == string.Empty)
                    {
                        cmbAmaSpecialityCode.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbAmaSpecialityCode.SelectedValue = dt.Rows[0]["AMA_Speciality_Code"].ToString();
                    }

                    // A value that is neither "N/A" nor the expected code leaves the checkbox as
                    // it was, so a previously loaded state can carry over.
                    if (dt.Rows[0]["Service_Level_New"].ToString() == "N/A")
                    {
                        chkbServiceLevelNew.Checked = false;
                    }
                    else if (dt.Rows[0]["Service_Level_New"].ToString() == "NEW")
                    {
                        chkbServiceLevelNew.Checked = true;
                    }
                    if (dt.Rows[0]["Service_Level_Ref"].ToString() == "N/A")
                    {
                        chkbServiceLevelRef.Checked = false;
                    }
                    else if (dt.Rows[0]["Service_Level_Ref"].ToString() == "REF")
                    {
                        chkbServiceLevelRef.Checked = true;
                    }
                    if (dt.Rows[0]["Service_Level_Cng"].ToString() == "N/A")
                    {
                        chkbServiceLevelCng.Checked = false;
                    }
                    else if (dt.Rows[0]["Service_Level_Cng"].ToString() == "CNG")
                    {
                        chkbServiceLevelCng.Checked = true;
                    }
                    if (dt.Rows[0]["Service_Level_Rxf"].ToString() == "N/A")
                    {
                        chkbchkbServicLevelRxf.Checked = false;
                    }
                    else if (dt.Rows[0]["Service_Level_Rxf"].ToString() == "RXF")
                    {
                        chkbchkbServicLevelRxf.Checked = true;
                    }
                    if (dt.Rows[0]["Address"] == null)
                    {
                        txtRemark.Text = "";
                    }
                    else
                    {
                        txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                    }

                    // AddressLine2 is loaded a second time with the same clean-up as above, which
                    // leaves the same text in the box.
                    txtAddressLine2.Text = dt.Rows[0]["AddressLine2"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                    txtCity2.Text = dt.Rows[0]["City2"].ToString();
                    if (dt.Rows[0]["State2"].ToString() == string.Empty)
                    {
                        cmbState2.Text = "Select";
                    }
                    else
                    {
                        cmbState2.SelectedValue = dt.Rows[0]["State2"].ToString();
                    }
                    txtZip2.Text = dt.Rows[0]["Zip2"].ToString();
                    txtOfficePhone2.Text = dt.Rows[0]["Office_Phone2"].ToString();
                    txtFaxPhone2.Text = dt.Rows[0]["Fax_Phone2"].ToString();
                    txtAlternatePhone2.Text = dt.Rows[0]["Alt_Phone2"].ToString();
                    txtEmailId2.Text = dt.Rows[0]["EmailID2"].ToString();

                    txtAddress3.Text = dt.Rows[0]["Address3"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                    txtCity3.Text = dt.Rows[0]["City3"].ToString();
                    if (dt.Rows[0]["State3"].ToString() == string.Empty)
                    {
                        cmbState3.Text = "Select";
                    }
                    else
                    {
                        cmbState3.SelectedValue = dt.Rows[0]["State3"].ToString();
                    }
                    txtZip3.Text = dt.Rows[0]["Zip3"].ToString();
                    txtOfficePhone3.Text = dt.Rows[0]["Office_Phone3"].ToString();
                    txtFaxPhone3.Text = dt.Rows[0]["Fax_Phone3"].ToString();
                    txtAlternatePhone3.Text = dt.Rows[0]["Alt_Phone3"].ToString();
                    txtEmailId3.Text = dt.Rows[0]["EmailID3"].ToString();

                    if (dt.Rows[0]["Gender"].ToString() == string.Empty)
                    {
                        cmbPGender.Text = "Select";
                    }
                    else
                    {
                        cmbPGender.SelectedValue = dt.Rows[0]["Gender"].ToString();
                    }
                    if (dt.Rows[0]["PrescriberIDReference"].ToString() == string.Empty)
                    {
                        cmbPerRef.Text = "Select";
                    }
                    else
                    {
                        cmbPerRef.SelectedValue = dt.Rows[0]["PrescriberIDReference"].ToString();
                    }

                    // Mirrors save, which writes the Limitations index: empty or "0" shows the
                    // placeholder, "1" picks index 1, and any other value, e.g. "2", picks index
                    // 2.
                    if (dt.Rows[0]["Limition"].ToString() == string.Empty | dt.Rows[0]["Limition"].ToString() == "0")
                    {
                        cmbLimitations.Text = "Select";
                    }
                    else if (dt.Rows[0]["Limition"].ToString() == "1")
                    {
                        cmbLimitations.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbLimitations.SelectedIndex = 2;
                    }
                    if (dt.Rows[0]["Repeats"].ToString() == string.Empty)
                    {
                        cmbRepeats.Text = "Select";
                    }
                    else
                    {
                        // SelectedItem matches the stored text against the combo's items; if none
                        // matches, the selection is left as it was.
                        cmbRepeats.SelectedItem = dt.Rows[0]["Repeats"].ToString();
                    }
                    // An empty or unparsable Expdate throws here, so the SureScript fields below
                    // are skipped, while the finally block still loads documents.
                    Dtpexpdate.Value = Convert.ToDateTime(dt.Rows[0]["Expdate"].ToString());


                    // For a SureScript prescriber only the button caption changes; the read-only
                    // state of the name, NPI, DEA and SPI boxes is left as it was, while other
                    // records get them unlocked.
                    if (dt.Rows[0]["IsSureScript"].ToString().Trim() == "1")
                    {
                        btnAddToSurescript.Text = "Update &From SureScript";
                    }
                    else
                    {
                        txtLastName.ReadOnly = false;
                        txtNPI.ReadOnly = false;
                        txtDeaNumber.ReadOnly = false;
                        txtSureScriptsSPI.ReadOnly = false;
                        btnAddToSurescript.Text = "Add &To SureScript";
                    }
                    // Must run after the SureScript pickers above, because getServiceLevel decides
                    // the layout from their values and visibility.
                    getServiceLevel(ClsGeneral.GetServiceCodes(dt.Rows[0]["ss_ServiceLevel"].ToString()));
                }
                cmbActivePrescriber.Enabled = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "getID", ex.Message, ex);
            }
            finally
            {
                // The finally block runs even when loading failed, so the associated-prescriber
                // grid is hidden whenever that box holds text, and documents load for the form's
                // recordid field.
                if (txtAssPrescriber.TextBox1.Text.Trim() != "")
                {
                    DgvAssPrescriber.Visible = false;
                }
                GetPatientDocument(recordid);
            }
        }

        /// <summary>
        /// Lists the descriptions of the given service codes in lblServiceLvl and sets the
        /// SureScript status. A null list means no service level: the status is set to INACTIVE,
        /// the SureScript controls are hidden, and the method returns before any lookup.
        /// </summary>
        private void getServiceLevel(System.Collections.ArrayList ServiceLevelID)
        {
            try
            {
                lblServiceLvl.Text = "";
                if (ServiceLevelID == null)
                {
                    lblServiceLvl.Text = "            ";
                    HideControl();
                    lblSureScriptStatus.Text = "Inactive".ToUpper();
                    return;
                }
                // Counts only codes that have a row in ss_master; unknown codes are skipped and do
                // not count toward Active.
                int ActiveServLvl = 0;

                DataTable dt = DB.GetData("select Description,code from ss_master where type = 'ServiceLevel' order by recordid");

                foreach (object serviceCode in ServiceLevelID)
                {
                    // Each code is quoted into the filter as text, so it is matched against Code
                    // as a string.
                    DataRow[] rows = dt.Select("Code='" + serviceCode + "'");
                    if (rows.Length > 0)
                    {
                        // Each match appends a " - Description" line, e.g. two codes give " - A\n
                        // - B\n"; HideControl below replaces this text with blanks.
                        lblServiceLvl.Text = lblServiceLvl.Text + " - " + rows[0]["Description"].ToString() + "\n";
                        ActiveServLvl++;
                    }
                }
                // The dates are compared with the local clock. A start or end on today's date
                // hides the SureScript block, as does a start in the future or an end in the past.
                if (dtpSS_ActiveStartTime.Value.Date == DateTime.Now.Date || dtpSS_ActiveEndTime.Value.Date == DateTime.Now.Date)
                {
                    HideControl();
                }
                else if (dtpSS_ActiveStartTime.Value.Date > DateTime.Now.Date || dtpSS_ActiveEndTime.Value.Date < DateTime.Now.Date)
                {
                    HideControl();
                }
                else if (!dtpSS_ActiveStartTime.Visible || !dtpSS_ActiveEndTime.Visible)
                {
                    if (dtpSS_ActiveStartTime.Value.Date > DateTime.Now.Date || dtpSS_ActiveEndTime.Value.Date < DateTime.Now.Date)
                    {
                        HideControl();
                    }
                    else
                    {
                        changeLocation("DOWN");
                        // The status uses the server date and the count of matched codes: for
                        // example, an end time later than the server date with 2 matched codes
                        // gives ACTIVE, while 0 matched codes gives INACTIVE.
                        if (dtpSS_ActiveEndTime.Value < ClsGeneral.ServerDate() || ActiveServLvl <= 0)
                        {
                            lblSureScriptStatus.Text = "Inactive".ToUpper();
                        }
                        else
                        {
                            lblSureScriptStatus.Text = "Active".ToUpper();
                        }

                    }

                }
                else if (dtpSS_ActiveStartTime.Visible || dtpSS_ActiveEndTime.Visible)
                {
                    changeLocation("DOWN");
                    if (dtpSS_ActiveEndTime.Value < ClsGeneral.ServerDate() || ActiveServLvl <= 0)
                    {
                        lblSureScriptStatus.Text = "Inactive".ToUpper();
                    }
                    else
                    {
                        lblSureScriptStatus.Text = "Active".ToUpper();
                    }

                }
                else
                {
                    HideControl();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "getServiceLevel", ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves the remark label and box between two fixed positions: "UP" when the SureScript
        /// dates are hidden and "DOWN" to make room for them. Any other argument leaves them where
        /// they are.
        /// </summary>
        private void changeLocation(string UpDown)
        {
            if (UpDown == "UP")
            {
                lblRemark.Location = new Point(101, 72);
                txtRemark.Location = new Point(164, 72);
            }
            else if (UpDown == "DOWN")
            {
                lblRemark.Location = new Point(112, 104);
                txtRemark.Location = new Point(164, 104);
            }
        }

        /// <summary>
        /// Hides both SureScript date pickers and their labels, blanks the service-level list, sets
        /// the status to INACTIVE and moves the remark box up into the space they leave.
        /// </summary>
        private void HideControl()
        {
            lblScriptStartTime.Visible = false;
            dtpSS_ActiveStartTime.Visible = false;
            dtpSS_ActiveEndTime.Visible = false;
            lblScriptEndTime.Visible = false;
            lblServiceLvl.Text = "            ";
            lblSureScriptStatus.Text = "Inactive".ToUpper();
            changeLocation("UP");
        }
        #endregion
    }
}
